/*
 * Integration tests that run against the ACCOUNT database alias and check static helpers of
 * DatabaseConnection, ConfigValues, MyFunction, AccountFunction and the EntityDataProjects
 * functions against rows the database is expected to hold. The constructor sets the alias and the
 * connection before every test. All tests share the static DatabaseConnection.DataBase connection,
 * so any test that opens it closes it again in a finally block, and some tests check that failing
 * helpers also leave it closed.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Account;
using Xunit;

namespace Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the alias is set and Connection() called
        /// before each one; the static helpers read these statics rather than taking a connection
        /// argument.
        /// </summary>
        public DatabaseTests()
        {
            DatabaseConnection.aliasname = "ACCOUNT";
            DatabaseConnection.Connection();
        }

        [Fact]
        public void Ad2bsAndBs2adCarryADateThroughTheCalendar()
        {
            // A fixed AD date and its expected BS text are checked in both directions, then a
            // second date goes through ad2bs and back to show the round trip loses nothing.
            var day = new DateTime(2026, 12, 14);
            Assert.Equal("2083/08/28", MyFunction.ad2bs(day));
            Assert.Equal(day, MyFunction.bs2ad("2083/08/28"));
            Assert.Equal(new DateTime(2024, 7, 16), MyFunction.bs2ad(MyFunction.ad2bs(new DateTime(2024, 7, 16))));
            // Month 13 does not exist in the BS calendar, so bs2ad must throw rather than roll
            // over into the next year.
            Assert.ThrowsAny<Exception>(() => MyFunction.bs2ad("2083/13/01"));
        }

        [Fact]
        public void ProgramInitReadsTheFiscalYears()
        {
            // ProgramInit reads the fiscal-year rows for the prefix held in gFyPref, so the prefix
            // has to be set first; the expected values are those of the seeded fiscal-year and
            // firm rows.
            DatabaseConnection.gFyPref = "83";
            DatabaseConnection.ProgramInit();
            Assert.Equal("81", DatabaseConnection.gFirstPref);
            Assert.Equal(new DateTime(2024, 7, 16), DatabaseConnection.gStarttingDate);
            Assert.Equal(new DateTime(2026, 7, 17), DatabaseConnection.gStartDate);
            Assert.Equal("2083/84", DatabaseConnection.gCurrentFiscalYear);
            Assert.Equal(new DateTime(2026, 7, 16), DatabaseConnection.gEndDate);
            Assert.Equal("Main Road", DatabaseConnection.gAddress);

            // AccountFiscalDate fills Acc_InitDt and Acc_FinalDt for the given prefix on its own;
            // for 83 the period starts on the same day as gStartDate and ends one day short of a
            // full year later.
            DatabaseConnection.AccountFiscalDate("83");
            Assert.Equal(new DateTime(2026, 7, 17), DatabaseConnection.Acc_InitDt);
            Assert.Equal(new DateTime(2027, 7, 16), DatabaseConnection.Acc_FinalDt);
        }

        [Fact]
        public void ConfigValueReadsTheItemsAndAMissingItemGivesEmpty()
        {
            // One ConfigValue call loads every item into the static fields; gLabTopMargin is held
            // as an int while the others stay strings.
            ConfigValues.ConfigValue();
            Assert.Equal("FULL", ConfigValues.gADVANCE_COMPILE);
            Assert.Equal("/tmp/account-images", ConfigValues.gImagePath);
            Assert.Equal("LABREPORTTEST", ConfigValues.gLabReportCompile);
            Assert.Equal(2100, ConfigValues.gLabTopMargin);
            // An item with no row gives an empty string, not null, from both the direct procedure
            // call and MyFunction.configval.
            Assert.Equal("", ConfigValues.sp_ConfigItemSelect("NO SUCH ITEM"));
            Assert.Equal("", MyFunction.configval("NO SUCH ITEM"));
        }

        [Fact]
        public void EfUserlistSelectReturnsTheAdministratorAndEfDatesAgree()
        {
            // Single throws unless exactly one user has userid 1, so a duplicated or missing
            // administrator row fails here.
            var admin = EntityDataProjects.AccountFunction.sp_UserlistSelect("").Single(o => o.userid == 1);
            Assert.Equal("ADMIN", admin.username);
            Assert.True(admin.setup == true && admin.sample_collection == true);
            var day = new DateTime(2025, 7, 17);
            // The EF-based ad2bs must give the same BS text as MyFunction.ad2bs, and its bs2ad
            // must take the matching BS text back to the same day.
            Assert.Equal(MyFunction.ad2bs(day), EntityDataProjects.EyeFunction.ad2bs(day));
            Assert.Equal(day, EntityDataProjects.EyeFunction.bs2ad("2082/04/01"));
        }

        [Fact]
        public void GrCodeSetupKeepsCommittedRowsAndDropsRolledBackOnes()
        {
            // The code is always even and at least 30000, so code + 1 is odd and cannot be another
            // run's committed code; for example, ticks ending in 123456 give 30000 + 246912 =
            // 276912, and the rolled-back row uses 276913.
            int code = 30000 + (int)(DateTime.Now.Ticks % 1000000) * 2;
            var db = DatabaseConnection.DataBase;
            db.Open();
            try
            {
                // Both transactions run on the one shared connection opened above; the first is
                // committed, and the second holds an insert plus an edit of the committed row,
                // both of which the rollback must undo.
                SqlTransaction tr = db.BeginTransaction();
                AccountFunction.GrCodeSetup("Insert", "Committed group", "False", "A", false, 1, code, tr);
                tr.Commit();
                tr = db.BeginTransaction();
                AccountFunction.GrCodeSetup("Insert", "Rolled back group", "False", "A", false, 2, code + 1, tr);
                AccountFunction.GrCodeSetup("Edit", "Renamed", "False", "A", false, 1, code, tr);
                tr.Rollback();
            }
            finally { db.Close(); }
            // Read after Close because GroupName opens the shared connection itself; the committed
            // name survives the rolled-back edit, and the rolled-back insert left no row, so its
            // lookup gives null.
            Assert.Equal("Committed group", GroupName(code));
            Assert.Null(GroupName(code + 1));
        }

        [Fact]
        public void AStatementPostgreSqlRejectsRaisesSqlException()
        {
            // The server's error must reach the caller as a SqlException whose message names the
            // missing table.
            var e = Assert.Throws<SqlException>(() => AccountFunction.MaxNum("no_such_table", "no_such_field", ""));
            Assert.Contains("no_such_table", e.Message);
            Assert.Throws<SqlException>(() => DatabaseConnection.ExecuteReaderCommand(new SqlCommand("sp_no_such_procedure", DatabaseConnection.DataBase)));
            var cmd = CommonDataAccess.CreateDBCommand();
            cmd.CommandText = "sp_no_such_procedure";
            // CommonDataAccess shows the error in a message box and still throws; Seen is cleared
            // so the single captured text belongs to this call, and Answering closes the box so
            // the call can return.
            EyeTests.Seen.Clear();
            Assert.Throws<SqlException>(() => EyeTests.Answering(() => CommonDataAccess.ExecuteNonQueryCommand(cmd)));
            Assert.Contains("sp_no_such_procedure", Assert.Single(EyeTests.Seen));
            // None of the three failures may leave the shared connection open, since the next
            // helper's Open would then throw on an already open connection.
            Assert.Equal(System.Data.ConnectionState.Closed, DatabaseConnection.DataBase.State);
        }

        [Fact]
        public void NoRowsGiveTheFirstNumberNoDateAndNoUser()
        {
            // With no matching row, MaxNum starts numbering at 1, MaxDate gives DateTime.MinValue
            // and username gives an empty string.
            Assert.Equal(1, AccountFunction.MaxNum("firms", "firm", "firm < 0"));
            Assert.Equal(DateTime.MinValue, MyFunction.MaxDate("ddate", "jmaster", "vr_no = 'none'"));
            Assert.Equal("", AccountFunction.username("no such user"));
            // The transaction overload of MaxNum runs on the caller's open connection and
            // transaction; the finally rolls back and closes so the shared connection is left
            // closed for other tests.
            DatabaseConnection.DataBase.Open();
            var tr = DatabaseConnection.DataBase.BeginTransaction();
            try { Assert.Equal(1, MyFunction.MaxNum("firms", "firm", "firm < 0", tr)); }
            finally { tr.Rollback(); DatabaseConnection.DataBase.Close(); }
        }

        [Fact]
        public void AmountsInWordsReadPaisaAsHundredths()
        {
            // Inwords on a double must read like the currency converter given the two-decimal
            // text, so 12.5 becomes twelve and fifty paisa, not five paisa; the Nepali pair
            // follows the same rule.
            Assert.Equal(AccountFunction.changeCurrencyToWords("12.50"), AccountFunction.Inwords(12.5));
            Assert.Contains("Fifty paisa", AccountFunction.Inwords(12.5));
            Assert.Equal(AccountFunction.changeCurrencyToWordsNep("12.50"), AccountFunction.InwordsNep(12.5));
            // An int and the equal whole double give the same words.
            Assert.Equal(AccountFunction.Inwords(25.0), AccountFunction.Inwords(25));
            // changeNumericToWords reads the fraction after "point" instead of as paisa.
            Assert.Contains("Twelve point Five", AccountFunction.changeNumericToWords(12.5));
        }

        [Fact]
        public void Ean13TextCarriesTheAddOnsChecksumParity()
        {
            // The expected add-on strings are compared exactly as the barcode font takes them; a
            // two-digit and a five-digit add-on give outputs of different length.
            var ean = new Account.Function.BarcodeEAN13();
            Assert.Equal("[B\\C", ean.AddOn("12"));
            Assert.Equal("[L\\C\\N\\E\\F", ean.AddOn("12345"));
            Assert.Equal("[K\\K\\A\\A\\A", ean.AddOn("00000"));
            // Input containing a non-digit gives an empty string instead of throwing.
            Assert.Equal("", ean.AddOn("1a"));
            Assert.NotEqual("", ean.ConvertEAN13("123"));
            // A short code is padded with zeros to twelve digits before encoding, so three digits
            // encode the same as those digits followed by nine zeros.
            Assert.Equal(ean.EAN13("123000000000"), ean.ConvertEAN13("123"));
        }

        static string GroupName(int code)
        {
            // Opens and closes the shared connection itself, so it must be called while that
            // connection is closed; with no row ExecuteScalar returns null, and the cast passes
            // the null through.
            var cmd = new SqlCommand("select particular from Gr_Code where Gr_Code=@code", DatabaseConnection.DataBase);
            cmd.Parameters.AddWithValue("@code", code);
            DatabaseConnection.DataBase.Open();
            try { return (string)cmd.ExecuteScalar(); }
            finally { DatabaseConnection.DataBase.Close(); }
        }
    }
}
