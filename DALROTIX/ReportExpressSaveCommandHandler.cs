/*
 * Handles the Save and Save As commands raised by the report designer panel, using file settings
 * fixed at construction. HandleCommand claims only those two commands and routes them. Save writes
 * the layout back over the current file, but only for custom reports; for any other report it
 * falls through to SaveAs. SaveAs asks for a name, builds the path from the folder, optional
 * prefix and extension, and refuses to overwrite an existing file. In both paths the panel's
 * report is marked saved only after SaveLayout returns without throwing.
 */
using System;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Windows.Forms;

namespace DALROTIX
{
	// Handles the save method from the Express print designer 
	//   (click of the save button)   

  public class ReportExpressSaveCommandHandler: ICommandHandler
  {
#region fields

	private XRDesignPanel panel;
	private string filePath, fileExtension, fileNameWithPath;
    private bool isCustomReport;
    private string Prefix;

#endregion

	public ReportExpressSaveCommandHandler(XRDesignPanel inPanel,
        bool inIsCustomReport, string inPrefix, 
		string inFilePath, string inFileExtension, string inFileNameWithPath) 
    { 
        panel = inPanel;
		fileNameWithPath = inFileNameWithPath;
        isCustomReport = inIsCustomReport;
        Prefix = inPrefix;
		filePath = inFilePath;
		fileExtension = inFileExtension;		
	}

	/// <summary>
	/// Setting handled tells the designer the command was dealt with here, including when SaveAs
	/// ends in a cancel or a refused name.
	/// </summary>
	public virtual void HandleCommand(ReportCommand command, object[] args, ref bool handled) {
		if(!CanHandleCommand(command)) return;
		if(command == ReportCommand.SaveFileAs)
			SaveAs();
		else
			Save();
		handled = true;
	}

	public virtual bool CanHandleCommand(ReportCommand command) {
		return command == ReportCommand.SaveFile || command == ReportCommand.SaveFileAs;
	}

	private void Save() {

		// This version always updates the one report , does not open the select
		try
		{
			// Non-custom reports are never written over in place, so saving one always asks for a
			// new name and creates a separate file.
			if (!isCustomReport)
			{
				SaveAs();
				return;
			}
			panel.Report.SaveLayout(fileNameWithPath);
			// Reached only if SaveLayout did not throw; on failure the state is left unchanged and
			// the error is only logged, not shown.
			panel.ReportState = ReportState.Saved;
		}
		catch(Exception e){
          DALROTIXInfo.CurrentLogger.logCritical(String.Format("DALROTIXReportExpressSaveCommandHandler:Save {0}", e.Message));
		}
	}

	private void SaveAs() {

        
        DialogResult res;

        // Get the name to save as currently using a dialog
        AskQuestion dlg = new AskQuestion();

        try
        {
            dlg.Title = "Save Report As";
            dlg.MinLength = 1;
            dlg.Question = "Enter a name for this report";
            res = dlg.ShowDialog();

            // A blank answer forces Cancel, so nothing is written even if the user pressed OK.
            if (DALROTIXConvert.IsBlank(dlg.Answer))
            {
                DALROTIXError.Warning("Blank name, file isn't saved");
                
				// Dont't change anything
				res = DialogResult.Cancel;
            }
            if (res == DialogResult.OK)
            {
                //  an action has been elected ok (not cancel)
                try
                {
                    string filename;
                    // With filePath "C:\Reports", Prefix "INV", answer "Monthly" and extension
                    // "repx", the name is "C:\Reports\INVMonthly.repx"; with no prefix it is
                    // "C:\Reports\Monthly.repx".
                    if (Prefix != null && Prefix != "")
                        filename = String.Format("{0}\\{1}{2}.{3}", filePath, Prefix, dlg.Answer, fileExtension);
                    else
                        filename = String.Format("{0}\\{1}.{2}", filePath, dlg.Answer, fileExtension);

                    // An existing file is never overwritten; the user is warned and the report
                    // state stays as it was.
                    if (File.Exists(filename) == true)
                    {
                        DALROTIXError.Warning(String.Format("File {0} already exists, file isn't saved", filename));
						 // Don't change anything
                    }
                    else
                    {
                        panel.Report.SaveLayout(filename);
                        panel.ReportState = ReportState.Saved;
                    }
                }
                catch (Exception e)
                {
                    // Unlike Save, a failure here is also reported to the user as a warning.
                    DALROTIXInfo.CurrentLogger.logCritical(String.Format("DALROTIXReportExpress:OnSaveFileAs: {0}", e.Message));
                    DALROTIXError.Warning(String.Format("Report isn't saved: {0}", e.Message));
                }
            }

            // Cancel - doesn't do anything

        }
        finally
        {
            // Disposal sits in finally so the dialog is released even if showing it or saving
            // throws.
            dlg.Dispose();
        }

	}
}
}
