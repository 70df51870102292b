using System;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UserDesigner;

namespace DALROTIX 
{
  /// <summary>
  /// Report type that loads a .repx layout through XtraReports and previews, prints, exports to PDF
  /// or opens it in the designer.
  /// </summary>
  public class DALROTIXReportExpress : DALROTIXReportBase
  {
    # region Constructor, setup etc

    public DALROTIXReportExpress(string inPrefix, string inTitle, 
      DALROTIXParmBase inParm, 
      DevExpress.XtraReports.UI.XtraReport inReportDef):
      base(inPrefix, inTitle, inParm, inReportDef)
    {
      setup();
    }

    public DALROTIXReportExpress(string inPref, DALROTIXParmBase inParm):
      base(inPref, inParm)
    {
      setup(); 
    }

    public DALROTIXReportExpress(string inPrefix, string inTitle, 
      DALROTIXParmBase inParm):
      base(inPrefix, inTitle, inParm)
    {
      setup();
    }

    /// <summary>
    /// Factory override that returns a fresh DALROTIXReportExpress built from the prefix and parm,
    /// using the two-argument constructor.
    /// </summary>
    override protected DALROTIXReportBase GetReport(string inprefix,
                          DALROTIXParmBase inparm)
    {
      return new DALROTIXReportExpress(inprefix, inparm);
    }

    #endregion

    // Sets the permissible extension for report files

    public override string FileExtension()
    {
      // The extension has no leading dot. The save handler adds the dot itself, so a dot here
      // would produce "name..repx".
      return ("repx");
    }

    // Connects / loads the report definition file.  By storing the 
    //   definition the report class can reload this when it needs to 

    protected override bool SetReportDef()
    {
      try
      {
          DevExpress.XtraReports.UI.XtraReport loadedDef;

          // If FromFile fails, the load falls back to LoadLayout on an empty report. If that also
          // throws, the outer catch logs the error and returns false.
          try
          {
              // Calling From file raises a security exception when on a server because the server does not have
              // permission to the load folders
              loadedDef = DevExpress.XtraReports.UI.XtraReport.FromFile(FileNameWPath, true);
          }
          catch (Exception exF)
          {
              DALROTIXInfo.CurrentLogger.logCritical(String.Format("Report Def FromFile Error{0}", exF.Message));

              loadedDef = new XtraReport();
              loadedDef.LoadLayout(FileNameWPath);
          }
          // reportDef is assigned only after a successful load, so a failed reload leaves the
          // previous definition in place.
          reportDef = loadedDef;
      }
      catch (Exception ex)
      {
        DALROTIXInfo.CurrentLogger.logCritical(String.Format("Report Def LoadLayout Error{0}", ex.Message));
        return (false);
      }
      return(true);
    }

    // Executed when the report is to be printed

    protected override void PrintReport(enReportPrint printMethod)
    {
        string infostr = printMethod.ToString();

        // With no definition loaded, this returns silently and no error dialog is shown.
        if (reportDef == null)
        {
            return;
        }
        DevExpress.XtraReports.UI.XtraReport reportTemplate = (DevExpress.XtraReports.UI.XtraReport)reportDef;

        // This only ever switches the warning off. Nothing here switches it back on for the same
        // definition.
        if (SuppressMarginWarning == true)
        {
            reportTemplate.PrintingSystem.ShowMarginsWarning = false;
        }

        // Execute the print action
        try
        {
            // Parameters are applied before any branch, so preview, print, PDF and designer all
            // see the configured values.
            UpdateParameters(reportTemplate);

            reportTemplate.RequestParameters = RequestParameters;

            switch (printMethod)
            {
                case enReportPrint.PrintPreview:
                    {
                        reportTemplate.DataSource = dataSource;

                        reportTemplate.ShowPreviewDialog();
                        break;
                    }
                case enReportPrint.PrintDialog:
                    {
                        reportTemplate.DataSource = dataSource;
                        reportTemplate.PrintDialog();
                        break;
                    }
                // The designer gets no dataSource. ShowDialog blocks until the designer closes,
                // and only then is the report closed on the panel.
                case enReportPrint.Design:
                    {
                        XRDesignFormEx designForm = new XRDesignFormEx();

                        XRDesignPanel designPanel = designForm.DesignPanel;
                        designPanel.AddCommandHandler(new ReportExpressSaveCommandHandler(designPanel, 
                            IsCustom, Prefix, FilePath, FileExtension(), FileNameWPath));

                        designPanel.OpenReport(reportTemplate);
                        designForm.ShowDialog();
                        designPanel.CloseReport();
                        
                        break;
                    }
                case enReportPrint.PrintPDF:
                    {
                        reportTemplate.DataSource = dataSource;

                        // See if we need to override the default output location
                        if (DALROTIXConvert.IsBlank(PdfPath))
                        {
                            // Defaults are written back to the properties, so later calls reuse
                            // them.
                            PdfPath = DALROTIXInfo.LocalDocumentPath;
                        }
                        if (DALROTIXConvert.IsBlank(PdfFileName))
                        {
                            PdfFileName = "PDF";
                        }
                        // Example: "Sales" becomes "Sales.PDF", while "sales.pdf" is left as it
                        // is.
                        if (!PdfFileName.EndsWith(".PDF", StringComparison.OrdinalIgnoreCase))
                        {
                            PdfFileName = String.Format("{0}.PDF", PdfFileName);
                        }
                        // See if the path ends with a slash
                        string tmpName;
                        // Example: "C:\Out" and "Sales.PDF" give "C:\Out\Sales.PDF". A path that
                        // already ends in a backslash does not get a second one.
                        if (PdfPath.EndsWith("\\"))
                        {
                            tmpName = PdfPath + PdfFileName;
                        }
                        else
                        {
                            tmpName = String.Format("{0}\\{1}", PdfPath, PdfFileName);
                        } 
                       
                        // The target file is appended so the error dialog shows where the export
                        // was going.
                        infostr = String.Format("{0}:{1}", infostr, tmpName);
                                              
                        reportTemplate.ExportToPdf(tmpName);
                        break;
                    }
                default:
                    {
                        reportTemplate.DataSource = dataSource;
                        reportTemplate.Print();
                        break;
                    }
            }
        }
        catch (Exception e)
        {
            // Any failure is shown to the user, with the print method (and the PDF target, if any)
            // as the heading text.
            using (DALROTIXError err = new DALROTIXError(infostr, e))
            {
                err.ShowDialog();
            }
        }
    }

    // these are runtime parameters for this instance of the 
    //   report.  Provided through the EXPORT config screen,
    //   because the report is shared these must be uniquely 
    //   named (report.name)

    private void UpdateParameters(XtraReport workReport)
    {
        // A null or empty dictionary leaves the layout's own parameter values untouched.
        if (repParameters == null)
        {
            return;
        }
        if (repParameters.Count < 1)
        {
            return;
        }
        ParameterCollection pc = workReport.Parameters;
        
        foreach(Parameter par in pc)
        {
            String parValue;
            // Only parameters present both in the layout and in the dictionary are set. Extra
            // dictionary keys are ignored, and values are assigned as strings.
            if (repParameters.TryGetValue(par.Name, out parValue))
            {
                par.Value = parValue;
            }
        }
    }
  }
}
