// Stand-in for Microsoft's ReportViewer control, a report renderer that is not rebuilt here: the
// program only docks and hides it, so a plain control does.
namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : System.Windows.Forms.UserControl { }
}
