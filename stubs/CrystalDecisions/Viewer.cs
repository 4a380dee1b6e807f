// Stand-in for Crystal Reports (a report renderer, not rebuilt): CrystalDecisions.Windows.Forms.CrystalReportViewer.
// Once ReportSource is set it shows the report's texts (and its subreports) in a read-only box and its data rows in a grid.
using System.Collections;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType { None }

    public class CrystalReportViewer : System.Windows.Forms.Control
    {
        readonly System.Windows.Forms.TextBox texts = new System.Windows.Forms.TextBox
        {
            Multiline = true, ReadOnly = true, Height = 80, Dock = System.Windows.Forms.DockStyle.Top,
            ScrollBars = System.Windows.Forms.ScrollBars.Vertical, Name = "texts"
        };
        readonly System.Windows.Forms.DataGridView grid = new System.Windows.Forms.DataGridView
        {
            ReadOnly = true, AllowUserToAddRows = false, Dock = System.Windows.Forms.DockStyle.Fill, Name = "rows"
        };
        object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(grid);
            Controls.Add(texts);
        }

        /// <summary>
        /// These three properties only store their value and change nothing on screen, unlike the
        /// real viewer.
        /// </summary>
        public int ActiveViewIndex { get; set; }
        public System.Windows.Forms.BorderStyle BorderStyle { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; ShowReport(); }
        }

        /// <summary>
        /// Zoom drops its argument and changes nothing, unlike the real viewer, which rescales the
        /// shown report.
        /// </summary>
        public void Zoom(int zoomFactor) { }

        public override void Refresh()
        {
            ShowReport();
            base.Refresh();
        }

        void ShowReport()
        {
            var doc = reportSource as ReportDocument;
            texts.Text = doc == null ? "" : doc.Render(false).Replace("\r\n", "\n").Replace("\n", "\r\n");
            object data = doc == null ? null : doc.DataSource;
            if (data != null && !(data is DataTable) && !(data is IList)) data = ToList((IEnumerable)data);
            grid.DataSource = data;
        }

        static ArrayList ToList(IEnumerable items)
        {
            var list = new ArrayList();
            foreach (object o in items) list.Add(o);
            return list;
        }
    }
}
