/*
 * An empty Windows Forms window; its constructor only runs the designer setup.
 */
using System.Windows.Forms;

namespace EntityDataProjects
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
