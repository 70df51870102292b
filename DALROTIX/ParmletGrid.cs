/*
 * Wraps a parmlet window around a grid so that the grid's column layout persists between sessions
 * as XML files in the parameter base directory. When a grid is given, a constructor restores its
 * layout. Save writes the main view layout back to that file, and Disable deletes every stored
 * layout file for the name. Printing and Excel export act on the same grid and are enabled only
 * when a grid was supplied.
 */
using System;
using System.Windows.Forms;
using System.IO;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Export;

namespace DALROTIX
{
    public class ParmletGrid : ParmletWindow
    {
        /// <summary>
        /// Null when no grid was passed; the constructors and every member check for this before
        /// using it.
        /// </summary>
        private GridControl theGrid;
        /// <summary>
        /// Set only by the five-argument constructor; its layout file appends the view's Name to
        /// the base name.
        /// </summary>
        protected GridView theView;
        /// <summary>
        /// Kept apart from the window name so that each layout file name can be rebuilt from it in
        /// Save and Disable.
        /// </summary>
        private string    basefileName;

        public ParmletGrid(string name, DALROTIXParmUser inParm, GridControl inGrid, XtraForm inForm)
            : base(name, inParm, inForm)
        {
            basefileName = name;
            theView = null;

            if (inGrid != null)
            {
                theGrid = inGrid;
                CanPrint = true;
                CanExportExcel = true;
                // Any failure while restoring, for instance when no layout has been saved yet, is
                // ignored and the grid keeps its designed layout.
                try
                {
                    theGrid.MainView.RestoreLayoutFromXml(fileName(basefileName));
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Also restores a second view: for name "Orders" and a view named "gridView2" it reads
        /// "DALROTIXFormOrdersgridView2.XML".
        /// </summary>
        public ParmletGrid(string name, DALROTIXParmUser inParm, GridControl inGrid, XtraForm inForm, GridView inView)
            : base(name, inParm, inForm)
        {
            basefileName = name;
            if (inGrid != null)
            {
                theGrid = inGrid;
                CanPrint = true;
                CanExportExcel = true;
                try
                {
                    theGrid.MainView.RestoreLayoutFromXml(fileName(basefileName));
                }
                catch
                {
                }
            }
            if (inView != null)
            {
                theView = inView;
                try
                {
                    theView.RestoreLayoutFromXml(fileName(basefileName + theView.Name));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// For base directory "C:\Data" and name "Orders" this gives
        /// "C:\Data\DALROTIXFormOrders.XML".
        /// </summary>
        private string fileName(string name)
        {
            return baseParm.BaseDirectory + Path.DirectorySeparatorChar + "DALROTIXForm" + name + ".XML";
        }
        public override string ClassName()
        {
            return "ParmletGrid";
        }
        public override void Save()
        {
            if (theGrid != null)
            {
                // Only the main view is written here, to the same file the constructors read.
                theGrid.MainView.SaveLayoutToXml(fileName(basefileName), null);
            }
            base.Save();
        }
        public override void Disable()
        {
            try
            {
                // Runs before the deletion, so an exception from it is logged and no layout files
                // are removed.
                base.Disable();
                if (theGrid != null)
                {
                    // The wildcard also matches the per-view files, for example
                    // "DALROTIXFormOrders*.XML", so the reset removes every stored layout for this
                    // grid.
                    string thespec = fileName(string.Format("{0}*", basefileName));
                    // Path.GetFileName strips the directory, so only a pattern such as
                    // "DALROTIXFormOrders*.XML" is passed as the search filter.
                    string[] fs = Directory.GetFiles(baseParm.BaseDirectory, Path.GetFileName(thespec));
                    if (fs != null && fs.Length > 0)
                    {
                        foreach (string f in fs)
                        {
                            File.Delete(f);
                        }
                    }
                }
            }
            catch (Exception error)
            {
                DALROTIXInfo.CurrentLogger.logError(error.Message);
            }
        }

        public override void Print()
        {
            try
            {
                if (CanPrint && theGrid != null)
                {
                    theGrid.ShowPrintPreview();
                }
            }
            catch (Exception error)
            {
                DALROTIXInfo.CurrentLogger.logError(error.Message);
            }
        }
        public override void ExportExcel()
        {
            // Returns silently when there is no grid or export is switched off.
            if (!CanExportExcel || theGrid == null) return;

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = "xls";
            dlg.InitialDirectory = DALROTIXInfo.LocalDocumentPath;
            dlg.FileName = excelFileName;
            dlg.Filter = "Excel Files|*.xls";
            dlg.Title = "Save Report to Excel";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                GridView gv = theGrid.MainView as GridView;
                GridViewExportLink eLink = gv.CreateExportLink( new ExportXlsProvider(dlg.FileName)) as GridViewExportLink;
                // Exports the cell values instead of their formatted display text.
                eLink.ExportCellsAsDisplayText = false;
                eLink.ExportTo(true);
            }
        }
    }
}
