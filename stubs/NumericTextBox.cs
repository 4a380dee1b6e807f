// Stand-in for the CodeProject NumericTextBox control (CodeProject.DaveyM69.WinForms.Controls): called members only,
// a TextBox with the DefaultText the designer sets.
namespace CodeProject.DaveyM69.WinForms.Controls
{
    public class NumericTextBox : System.Windows.Forms.TextBox
    {
        public string DefaultText { get; set; }
    }
}
