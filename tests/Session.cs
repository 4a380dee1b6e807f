using System;
using System.Linq;
using System.Windows.Forms;
using Account;

namespace Tests
{
    /// <summary>
    /// Sets the session values as Loginfrm does for the seeded administrator, behind the licence check
    /// (login is set by the test itself), and answers modal dialogs the way a user would.
    /// </summary>
    public static class Session
    {
        public const string FyPref = "83";

        public static void Login(string advanceCompile = null)
        {
            DatabaseConnection.aliasname = "ACCOUNT";
            DatabaseConnection.Connection();
            DatabaseConnection.gUserid = 1;
            DatabaseConnection.gUserName = "ADMIN";
            DatabaseConnection.gfirmCode = 1;
            DatabaseConnection.gFirmName = AccountFunction.FirmName(1);
            DatabaseConnection.DataBase.Open();
            DatabaseConnection.gfirmType = MyFunction.firmvalue(1);
            DatabaseConnection.DataBase.Close();
            DatabaseConnection.gFyPref = FyPref;
            DatabaseConnection.gDate = DateTime.Today;
            DatabaseConnection.gInitDt = DateTime.Today.AddDays(-30);
            DatabaseConnection.gFinalDt = DateTime.Today;
            DatabaseConnection.gUptoDt = DateTime.Today;
            DatabaseConnection.ProgramInit();
            DatabaseConnection.AccountFiscalDate(FyPref);
            ConfigValues.ConfigValue();
            if (advanceCompile != null)
                ConfigValues.gADVANCE_COMPILE = advanceCompile;
        }

        /// <summary>
        /// Runs answer on the first open form of type T (a dialog opened by the code under test) once it
        /// shows up; returns at once, the answer comes from the message loop of ShowDialog.
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                timer.Stop();
                timer.Dispose();
                answer(f);
            };
            timer.Start();
        }

        /// <summary>
        /// A control of the form by its designer name.
        /// </summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
