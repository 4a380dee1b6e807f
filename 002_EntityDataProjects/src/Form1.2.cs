using System;
using System.Windows.Forms;

namespace EntityDataProjects
{
    /// <summary>
    /// Static helper that sends one lab report upload to the database through a context created
    /// once and shared by every call.
    /// </summary>
    public static class LabWebFunction
    {
        public static LabWebEntities db = new LabWebEntities();
        /// <summary>
        /// Each value goes straight to sp_LabWebReportUploadInsert. A null string is sent as a
        /// typed null parameter, not rejected.
        /// </summary>
        public static void LabWebReportUploadInsert(
            int hospid, string inv_no, string pname, string address, string telephone, string password, string filenames)
        {
            db.sp_LabWebReportUploadInsert(hospid, inv_no, pname, address, telephone, password, filenames);
            db.SaveChanges();
        }
    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created; once a form exists the call throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
