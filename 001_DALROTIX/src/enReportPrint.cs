using System.Windows.Forms;

namespace DALROTIX
{
    /// <summary>
    /// Output modes for a report: print, print dialog, preview, design, or PDF.
    /// </summary>
    public enum enReportPrint { Print, PrintDialog, PrintPreview, Design, PrintPDF};
}
