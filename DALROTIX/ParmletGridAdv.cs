using System;
using System.IO;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace DALROTIX
{
    /// <summary>
    /// ParmletGrid that also saves and resets the layout of its view. The view's layout file is
    /// the one ParmletGrid restores from: the base name plus the view name, so "DalbelioItem" and
    /// "gridViewItems" give "DALROTIXFormDalbelioItemgridViewItems.XML". The grid and the form
    /// may be null, e.g. for a view whose grid is saved elsewhere.
    /// </summary>
    public class ParmletGridAdv : ParmletGrid
    {
        private string viewFileName;

        public ParmletGridAdv(string name, DALROTIXParmUser inParm, GridControl inGrid, XtraForm inForm, GridView inView)
            : base(name, inParm, inGrid, inForm, inView)
        {
            if (theView != null)
            {
                viewFileName = baseParm.BaseDirectory + Path.DirectorySeparatorChar + "DALROTIXForm" + name + theView.Name + ".XML";
            }
        }

        public override string ClassName()
        {
            return "ParmletGridAdv";
        }

        public override void Save()
        {
            if (theView != null)
            {
                theView.SaveLayoutToXml(viewFileName, null);
            }
            base.Save();
        }

        /// <summary>
        /// The grid's files go through ParmletGrid; the view's file is removed here, so a view
        /// without a grid is reset too.
        /// </summary>
        public override void Disable()
        {
            base.Disable();
            try
            {
                if (theView != null)
                {
                    File.Delete(viewFileName);
                }
            }
            catch (Exception error)
            {
                DALROTIXInfo.CurrentLogger.logError(error.Message);
            }
        }
    }
}
