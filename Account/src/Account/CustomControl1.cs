/*
 * A bare Control subclass that paints only what the base Control paints. It owns a component
 * container, created in InitializeComponent and disposed along with the control.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Account
{
    public class CustomControl1 : Control
    {
        private System.ComponentModel.IContainer components = null;

        public CustomControl1()
        {
            InitializeComponent();
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
