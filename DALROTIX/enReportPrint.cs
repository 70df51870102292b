using System.Windows.Forms;

namespace DALROTIX
{
    /// <summary>
    /// Output modes for a report: print, print dialog, preview, design, or PDF.
    /// AlwaysShow and AskOnce tell the report dialog (DALROTIXReportEdit) how to ask: show its
    /// choices every time, or ask once.
    /// </summary>
    public enum enReportPrint { Print, PrintDialog, PrintPreview, Design, PrintPDF, AlwaysShow, AskOnce};
}
