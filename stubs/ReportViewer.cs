// Stand-in for Microsoft Report Viewer (Microsoft.Reporting.WinForms, not rebuilt): the code only places a hidden
// ReportViewer control on ReportTools and never reads it, so the control is a plain Control.
namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : System.Windows.Forms.Control { }
}
