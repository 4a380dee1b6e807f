/*
 * Static data access and text helpers for the accounting screens. Each wrapper builds a SqlCommand
 * or SqlDataAdapter on DatabaseConnection.DataBase. Single-row lookups copy the first result row
 * into a string-only struct, which stays default, with every field null, when nothing matches.
 * Writers that take a SqlTransaction neither open nor close the connection: the caller opens it,
 * begins the transaction and commits. The other writers and the struct lookups open and close the
 * connection themselves, while list queries go through CommonDataAccess and return a DataTable. A
 * second group spells numbers as words by splitting a numeric string at '.' and recursing on digit
 * groups down to ones, tens or onesNep. FirmNameGenerate fills the static firm arrays by row
 * position.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

/// <summary>
/// Being static, every member is shared process-wide, so the firm arrays and display fields keep
/// their values between calls and between screens.
/// </summary>
static class AccountFunction
{
    /// <summary>
    /// firmname, firmregno, firmtype and firmactive are parallel arrays: after FirmNameGenerate,
    /// slot i holds row i of sp_firmSelect, not firm number i. Slots past the returned rows keep
    /// their start values.
    /// </summary>
    public static String[] firmname = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
    public static String[] firmregno = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
    public static String[] firmtype = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
    /// <summary>
    /// firmactive holds text ("False" until filled), so readers compare or convert strings rather
    /// than test a bool.
    /// </summary>
    public static String[] firmactive = { "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False", "False" };

    public static string displayname;
    public static string DisplayMonth;

    /// <summary>
    /// One userlist row with every column kept as text. When no row matches, the lookups return
    /// default(TblUser), whose fields are all null rather than empty, so callers must check for
    /// null.
    /// </summary>
    public struct TblUser
    {
        public string userid;
        public string username;
        public string password;
        public string sample_collection;
        public string testresult;
        public string verify;
        public string report;
        public string setup;
        public string refid;
    } 

    /// <summary>
    /// Totals row of sp_SubLedgerReportTempSum, in local and fc_ columns, as text; every field is
    /// null when the procedure returns no row.
    /// </summary>
    public struct tblTempStatementSum
    {
        public string opening;
        public string debit;
        public string credit;
        public string balance;
        public string fc_opening;
        public string fc_debit;
        public string fc_credit;
        public string fc_balance;
    }

    /// <summary>
    /// One account row of sp_accodeselectById as text. sp_accodeselectById does not set
    /// tdsparticular or bank_particular, so after that call they stay null.
    /// </summary>
    public struct tblac_code
    {
        public string firm;
        public string ref_code;
        public string serial;
        public string gr_code;
        public string grname;
        public string sb_code;
        public string sbname;
        public string ac_code;
        public string particular;
        public string sect_code;
        public string sector;
        public string shortname;
        public string debtor;
        public string supplier;
        public string bank;
        public string crcard;
        public string regno;
        public string c_person;
        public string telephone;
        public string mobile;
        public string crlimit;
        public string crdays;
        public string tds_code;
        public string tdsparticular;
        public string bank_code;
        public string bank_particular;
        public string bank_ac;
        public string paymode;
        public string locked;
        /// <summary>
        /// fixedd carries the fixed column because fixed is a C# keyword; the same spelling is used
        /// in the other row structs.
        /// </summary>
        public string fixedd;
        public string term;
        public string boss;
        public string withheld;
        public string tds;
        public string disc;
        public string subledger;
    }

    /// <summary>
    /// Group row of sp_grcodeselectById as text; all fields null when the code is not found.
    /// </summary>
    public struct tblgr_code
    {
        public string gr_code;
        public string particular;
        public string fixedd;
        public string ac_type;
        public string serial;
        public string inactive;
    }

    /// <summary>
    /// Debit and fc_debit totals of one voucher from sp_jbookSumById; both null when no row comes
    /// back.
    /// </summary>
    public struct tbljbookSumId
    {
        public string debit;
        public string fc_debit;
    }

    /// <summary>
    /// Subgroup row of sp_sbcodeselectById with every column as text; all null when no row matches.
    /// </summary>
    public struct tblsb_code
    {
        public string sb_code;
        public string particular;
        public string fixedd;
        public string gr_code;
        public string grname;
        public string details;
        public string depriciation;
        public string serial;
        public string inactive;
        public string billmode;
    }
    /// <summary>
    /// Next-code pair: sp_MaxNum fills both fields, while sp_MaxNumLabDetail fills only newcode and
    /// leaves newcode1 null.
    /// </summary>
    public struct tblMaxSerial
    {
        public string newcode;
        public string newcode1;
    }
    public static void CrystalReportGenerate(string company, string address, string report, string caption, string init, string final, string adate, string bdate, string FIRM, string INV_NO, string poweredby, string from_date, string output)
    {
    }
    /// <summary>
    /// Writes one group row with inline SQL on the caller's transaction. With "Insert" it adds a
    /// row under the given gr_code, and with "Edit" it updates the row whose Gr_Code matches, so
    /// the code itself cannot change. The mode test is case-sensitive: any other value leaves
    /// CommandText empty and ExecuteNonQuery throws InvalidOperationException.
    /// </summary>
    public static void GrCodeSetup(String mode, string Particular, string inactive, string ac_type, bool fxd, int serial, int gr_code, SqlTransaction objTrans)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.Text;
        // Required: while a local transaction is pending on the connection, a command on it
        // without that Transaction set fails. The caller must have opened
        // DatabaseConnection.DataBase and begun objTrans on it.
        cmd.Transaction = objTrans;

        if (mode == "Insert")
        {
            cmd.CommandText = "Insert Into Gr_Code (Particular, InActive, Fixed, Ac_Type, Serial, Gr_Code   ) " +
                "values ( @Particular, @InActive, @Fixed, @Ac_Type, @Serial, @Gr_Code  ) ";
        }
        if (mode == "Edit")
        {
            cmd.CommandText = "update Gr_Code set Particular=@Particular,  InActive=@InActive, " +
                "Fixed=@Fixed, ac_type=@Ac_Type,  Serial=@Serial where Gr_Code=@Gr_Code ";
        }

        // Both SQL texts use the same six parameter names, so one parameter list serves either
        // mode; Edit uses @Gr_Code only in its WHERE clause.
        cmd.Parameters.AddWithValue("@Particular", Particular);
        cmd.Parameters.AddWithValue("@InActive", inactive);
        // fxd is a bool, so it goes to the server as a bit, while inactive is sent as the string
        // it arrived as.
        cmd.Parameters.AddWithValue("@Fixed", fxd);
        cmd.Parameters.AddWithValue("@Ac_Type", ac_type);
        cmd.Parameters.AddWithValue("@Serial", serial);
        cmd.Parameters.AddWithValue("@Gr_Code", gr_code);

        cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Inline-SQL counterpart of GrCodeSetup for subgroups, run on the caller's transaction. Edit
    /// finds the row by sb_code and may move it under another gr_code. Insert stores the caller's
    /// sb_code, so the caller must choose a free code first. Modes other than "Insert" or "Edit"
    /// leave the command text empty and the execute throws.
    /// </summary>
    public static void SbCodeSetup(SqlTransaction objTrans, string mode,
        string particular,
        int gr_code,
        int sb_code,
        double depriciation,
        Boolean details,
        Boolean fxd,
        string inactive,
        Int32 serial)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.Text;
        cmd.Transaction = objTrans;

        if (mode == "Insert")
        {
            cmd.CommandText = " insert into sb_code (gr_code, sb_code, particular, details, depriciation, fixed, inactive, serial ) values " +
                              " (@gr_code, @sb_code, @particular, @details, @depriciation, @fixed, @inactive, @serial ) ";
        }
        if (mode == "Edit")
        {
            cmd.CommandText = "update sb_code set gr_code=@gr_code, particular=@particular, details=@details, " +
                              "depriciation=@depriciation, fixed=@fixed, inactive=@inactive, serial=@serial " +
                              "where sb_code=@sb_code ";
        }

        // One parameter list serves both texts; Edit uses @sb_code only in its WHERE clause, so
        // the subgroup code itself is never rewritten.
        cmd.Parameters.AddWithValue("@particular", particular);
        cmd.Parameters.AddWithValue("@gr_code", gr_code);
        cmd.Parameters.AddWithValue("@sb_code", sb_code);
        cmd.Parameters.AddWithValue("@depriciation", depriciation);
        cmd.Parameters.AddWithValue("@details", details);
        cmd.Parameters.AddWithValue("@fixed", fxd);
        cmd.Parameters.AddWithValue("@inactive", inactive);
        cmd.Parameters.AddWithValue("@serial", serial);

        cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Returns one more than the largest FieldName in TableName, optionally narrowed by a raw SQL
    /// condition given without the word WHERE. Example: codes 1, 2 and 41 give 42. The table name,
    /// field name and condition are joined into the SQL text as given, so each must be valid SQL on
    /// its own.
    /// </summary>
    public static Int32 MaxNum(string TableName, string FieldName, string where)
    {
        string sqlCmd = "select MAX(" + FieldName + ")+1 as Newcode From " + TableName;
        // An empty where adds no filter; where must not be null, since its Length is read.
        if (where.Length > 0)
        {
            sqlCmd = sqlCmd + " where " + where;
        }

        // The adapter opens a closed connection for the fill and closes it again, and leaves an
        // already open connection open.
        SqlDataAdapter da = new SqlDataAdapter(sqlCmd, DatabaseConnection.DataBase);
        DataSet ds = new DataSet();
        // The SQL names the column Newcode and the return reads NewCode; a DataRow lookup by name
        // falls back to a case-insensitive match, so both refer to the same column.
        da.Fill(ds, "NewTable");
        // MAX of no rows is NULL: the first code is 1.
        return ds.Tables[0].Rows[0]["NewCode"] == DBNull.Value ? 1 : Convert.ToInt32(ds.Tables[0].Rows[0]["NewCode"].ToString());
    }
    /// <summary>
    /// Returns the manufacture column of the first row that sp_SelectManufactureManuid yields for
    /// manuid. With no row, Rows[0] throws instead of returning an empty string.
    /// </summary>
    public static string manufacturevalue(Int32 manuid)
    {
        string sqlCmd = "sp_SelectManufactureManuid";
        SqlDataAdapter da = new SqlDataAdapter(sqlCmd, DatabaseConnection.DataBase);
        da.SelectCommand.CommandType = CommandType.StoredProcedure;
        da.SelectCommand.Parameters.AddWithValue("@manuid", manuid);
        DataSet ds = new DataSet();
        da.Fill(ds, "NewTable");
        return ds.Tables[0].Rows[0]["manufacture"].ToString();
    }
    /// <summary>
    /// Reads the Active column of the firm row and parses its text with Convert.ToBoolean, which
    /// accepts "True" or "False" in any letter case. Other text throws FormatException, and a firm
    /// with no row throws on Rows[0].
    /// </summary>
    public static Boolean FirmActive(int Firm)
    {
        string sqlCmd = "select * from firms ";
        // Firm is an int, so it is written into the SQL text as plain digits.
        sqlCmd = sqlCmd + " where firm=" + Firm;


        SqlDataAdapter da = new SqlDataAdapter(sqlCmd, DatabaseConnection.DataBase);
        DataSet ds = new DataSet();
        da.Fill(ds, "NewTable");
        return Convert.ToBoolean(ds.Tables[0].Rows[0]["Active"].ToString());
    }
    /// <summary>
    /// Same lookup as FirmActive but returns the firmname text of the first row; a missing firm
    /// throws on Rows[0].
    /// </summary>
    public static String FirmName(int Firm)
    {
        String sqlCmd = "select * from firms ";
        sqlCmd = sqlCmd + " where firm=" + Firm;


        SqlDataAdapter da = new SqlDataAdapter(sqlCmd, DatabaseConnection.DataBase);
        DataSet ds = new DataSet();
        da.Fill(ds, "NewTable");
        return ds.Tables[0].Rows[0]["firmname"].ToString();
    }
    /// <summary>
    /// Returns the first username that starts with the given prefix, or "" when none matches. A
    /// null prefix becomes "", which matches every user, so the first row of the whole list comes
    /// back. Any % or _ in the prefix acts as a LIKE wildcard.
    /// </summary>
    public static string username(string where)
    {
        string sqlCmd = "select * from userlist where username like @where + '%'";
        SqlDataAdapter da = new SqlDataAdapter(sqlCmd, DatabaseConnection.DataBase);
        da.SelectCommand.Parameters.AddWithValue("@where", where ?? "");
        DataSet ds = new DataSet();
        da.Fill(ds, "NewTable");
        if (ds.Tables[0].Rows.Count == 0)
            return "";
        return ds.Tables[0].Rows[0]["username"].ToString();
    }
    /// <summary>
    /// Gives lowercase words with a trailing space, unlike the capitalised words of ones(); index 0
    /// gives "". Any number outside 0..9 throws IndexOutOfRangeException, so Inwords checks the
    /// range before calling.
    /// </summary>
    public static string One2Nine(int number)
    {
        string[] Ones = { "", "one ", "two ", "three ", "four ", "five ", "six ", "seven ", "eight ", "nine " };
        return Ones[number];
    }

    /// <summary>
    /// Numbers 0..9 use One2Nine, so 7 gives "seven " and 0 gives "". Everything else goes through
    /// the currency path: 12 gives "Twelve" followed by the format's two trailing spaces, and a
    /// negative number gives only spaces.
    /// </summary>
    public static string Inwords(Int32 nNumber)
    {
        string Word = "";
        if (nNumber >= 0 && nNumber < 10)
        {
            Word = One2Nine(nNumber);
        }
        else
        {
            // The cast selects the double overload, so this is a call to the other method, not a
            // recursion into this one.
            Word = Inwords((double)nNumber);
        }

        return Word;
    }
    /// <summary>
    /// Inwords(double) and the change* overloads differ only in their input type and isCurrency.
    /// Currency mode reads the fraction as two-digit paisa, while numeric mode reads all fraction
    /// digits as one whole number after "point ".
    /// </summary>
    public static String Inwords(double numb)
    {
        // double.ToString uses the current culture, and the split looks only for '.', so where the
        // decimal separator is a comma the fraction is not split off.
        return changeToWords(numb.ToString(), true);
    }
    public static String changeNumericToWords(double numb)
    {
        return changeToWords(numb.ToString(), false);
    }
    public static String changeCurrencyToWords(String numb)
    {
        return changeToWords(numb, true);
    }
    public static String changeNumericToWords(String numb)
    {
        return changeToWords(numb, false);
    }
    public static String changeCurrencyToWords(double numb)
    {
        return changeToWords(numb.ToString(), true);
    }
    /// <summary>
    /// Splits numb at the first '.', spells the whole part and any non-zero fraction, and joins
    /// them as "{whole} {and}{fraction} {unit}". Example: "1234.5" in currency mode gives paisa
    /// "50" and "One Thousand Two Hundred Thirty Four and Fifty paisa ", with the trailing space.
    /// Any exception, such as a fraction that is not digits, is swallowed and "" is returned.
    /// </summary>
    private static String changeToWords(String numb, bool isCurrency)
    {

        string val = "";
        string wholeNo = numb;
        string paisa = "",
        and = "",
        point = "",
        Rupees = isCurrency ? "" : "";
        try
        {
            int decimalPlace = numb.IndexOf(".");

            // The test is greater than zero, so a string that starts with '.', such as ".5", is
            // not split; it goes whole to translateWholeNumber, whose parse of ".5" fails in tens
            // and gives no words.
            if (decimalPlace > 0)
            {
                wholeNo = numb.Substring(0, decimalPlace);
                paisa = numb.Substring(decimalPlace + 1);
                // paisa are hundredths: one digit ".5" is fifty
                if (isCurrency) paisa = (paisa + "0").Substring(0, 2);
                // A zero fraction, as in "12.00", adds nothing. In numeric mode the fraction is
                // not shortened, so one too long for Int32 overflows here and the catch returns
                // "".
                if (Convert.ToInt32(paisa) > 0)
                {
                    // Numeric mode example: "3.25" gives "Three point Twenty Five ", because the
                    // fraction digits "25" are spelled as one whole number with no unit word.
                    and = isCurrency ? "and " : "point ";//just to separate whole numbers from points/paisa

                    Rupees = isCurrency ? "paisa " + Rupees : "";
                    point = translateWholeNumber((paisa));
                }
            }
            val = String.Format("{0} {1}{2} {3}", translateWholeNumber((wholeNo)).Trim(), and, point, Rupees);
        }
        catch { }
        return val;
    }

    /// <summary>
    /// Spells a digit string recursively. It picks a place name from the digit count, splits off
    /// the leading pos digits, and joins their words, the place name and the words of the rest; one
    /// or two digits end the recursion in ones or tens. Zero, negatives and more than ten digits
    /// give "", and a parse error is swallowed, returning the words built so far.
    /// </summary>
    private static string translateWholeNumber(String number)
    {
        string word = "";
        try
        {
            bool beginsZero = false;//tests for 0XX
            bool isDone = false;//test if already translated
            double dblAmt = (Convert.ToDouble(number));
            if (dblAmt > 0)
            {//test for zero or negative number
                // A group cut from the middle of a longer number, such as "045", can start with
                // zero; when such a group is split further its words are prefixed with " and ".
                beginsZero = number.StartsWith("0");
                int numDigits = number.Length;
                System.Int32 pos = 0;//store digit grouping
                string place = "";//digit grouping name:hundres, thousand,etc...

                // pos is how many leading digits go before the place name. Three digits give 1
                // (hundreds); 4, 5 and 6 give 1, 2 and 3 (thousands); 7, 8 and 9 give 1, 2 and 3
                // (millions); 10 gives 1 (billions). Example: "12345" splits into "12", " Thousand
                // " and "345".
                switch (numDigits)
                {
                    case 1://ones' range
                        word = ones(number);
                        isDone = true;
                        break;
                    case 2://tens' range
                        word = tens(number);
                        isDone = true;
                        break;
                    case 3://hundreds' range


                        pos = (numDigits % 3) + 1;
                        place = " Hundred ";
                        break;
                    case 4:
                    case 5:
                    case 6://thousands' range


                        pos = (numDigits % 4) + 1;
                        place = " Thousand ";
                        break;
                    case 7:
                    case 8:
                    case 9://millions' range

                        pos = (numDigits % 7) + 1;
                        place = " Million ";
                        break;
                    case 10://Billions's range

                        pos = (numDigits % 10) + 1;
                        place = " Billion ";
                        break;
                    default:
                        isDone = true;
                        break;
                }
                if (!isDone)
                {

                    // Both halves recurse: "1234" becomes "One" + " Thousand " + the words of
                    // "234", which split again into "Two" + " Hundred " + "Thirty Four". An
                    // all-zero rest such as the "000" of "1000" spells as "", leaving "One
                    // Thousand ".
                    word = translateWholeNumber(number.Substring(0, pos)) +
                        place + translateWholeNumber(number.Substring(pos));

                    if (beginsZero) word = " and " + word.Trim();
                }
                //ignore digit grouping names
                if (word.Trim().Equals(place.Trim())) word = "";
            }
        }
        catch { }
        // Trimming removes the spaces around place names at the ends, so "One Thousand " from the
        // step above is returned as "One Thousand".
        return word.Trim();
    }
    /// <summary>
    /// Names 10..19 and the round tens directly. Any other value splits into its tens digit plus
    /// "0" and its units digit, so "47" is tens("40") + " " + ones("7"). For "05", tens("00") is
    /// null, which concatenates as empty, giving " Five", trimmed later. translateWholeNumber
    /// passes only two-digit strings here; a one-digit string would reach ones("") and throw
    /// FormatException.
    /// </summary>
    private static String tens(String digit)
    {
        int digt = Convert.ToInt32(digit);
        string name = null;
        switch (digt)
        {
            case 10:
                name = "Ten";
                break;
            case 11:
                name = "Eleven";
                break;
            case 12:
                name = "Twelve";
                break;
            case 13:
                name = "Thirteen";
                break;
            case 14:
                name = "Fourteen";
                break;
            case 15:
                name = "Fifteen";
                break;
            case 16:
                name = "Sixteen";
                break;
            case 17:
                name = "Seventeen";
                break;
            case 18:
                name = "Eighteen";
                break;
            case 19:
                name = "Nineteen";
                break;
            case 20:
                name = "Twenty";
                break;
            case 30:
                name = "Thirty";
                break;
            case 40:
                name = "Fourty";
                break;
            case 50:
                name = "Fifty";
                break;
            case 60:
                name = "Sixty";
                break;
            case 70:
                name = "Seventy";
                break;
            case 80:
                name = "Eighty";
                break;
            case 90:
                name = "Ninety";
                break;
            default:
                if (digt > 0)
                {
                    name = tens(digit.Substring(0, 1) + "0") + " " + ones(digit.Substring(1));
                }
                break;
        }
        return name;
    }
    /// <summary>
    /// Names 1..9; 0 and any other value give "". The text is parsed first, so "07" also gives
    /// "Seven", and non-numeric text throws FormatException.
    /// </summary>
    private static String ones(String digit)
    {
        int digt = Convert.ToInt32(digit);
        string name = "";
        switch (digt)
        {
            case 1:
                name = "One";
                break;
            case 2:
                name = "Two";
                break;
            case 3:
                name = "Three";
                break;
            case 4:
                name = "Four";
                break;
            case 5:
                name = "Five";
                break;
            case 6:
                name = "Six";
                break;
            case 7:
                name = "Seven";
                break;
            case 8:
                name = "Eight";
                break;
            case 9:
                name = "Nine";
                break;
        }
        return name;
    }
    /// <summary>
    /// Spells a digit string one digit at a time, using "Zero" for 0 and a space before each word:
    /// "105" gives " One Zero Five", with the leading space kept. A non-digit such as '.' reaches
    /// ones() and throws FormatException, since nothing here catches it.
    /// </summary>
    private static String translateRupees(String Rupees)
    {
        string word = "";
        string digit;
        string name = "";

        for (int i = 0; i < Rupees.Length; i++)
        {
            digit = Rupees[i].ToString();
            if (digit.Equals("0"))
            {
                name = "Zero";
            }
            else
            {
                name = ones(digit);

            }
            word = word + " " + name;
        }
        return word;
    }

    /// <summary>
    /// The Nep entry points mirror the English ones but route to changeToWordsNep; currency and
    /// numeric modes differ exactly as in changeToWords.
    /// </summary>
    public static String InwordsNep(double numb)
    {
        return changeToWordsNep(numb.ToString(), true);
    }
    public static String changeNumericToWordsNep(double numb)
    {
        return changeToWordsNep(numb.ToString(), false);
    }
    public static String changeCurrencyToWordsNep(String numb)
    {
        return changeToWordsNep(numb, true);
    }
    public static String changeNumericToWordsNep(String numb)
    {
        return changeToWordsNep(numb, false);
    }
    public static String changeCurrencyToWordsNep(double numb)
    {
        return changeToWordsNep(numb.ToString(), true);
    }
    /// <summary>
    /// Uses the same split, paisa padding and format as changeToWords. The joining words "and ",
    /// "point " and "paisa " stay as they are, and only the number words come from
    /// translateWholeNumberNep.
    /// </summary>
    private static String changeToWordsNep(String numb, bool isCurrency)
    {

        string val = "";
        string wholeNo = numb;
        string paisa = "",
        and = "",
        point = "",
        Rupees = isCurrency ? "" : "";
        try
        {
            int decimalPlace = numb.IndexOf(".");

            if (decimalPlace > 0)
            {
                wholeNo = numb.Substring(0, decimalPlace);
                paisa = numb.Substring(decimalPlace + 1);
                // paisa are hundredths: one digit ".5" is fifty
                if (isCurrency) paisa = (paisa + "0").Substring(0, 2);
                if (Convert.ToInt32(paisa) > 0)
                {
                    and = isCurrency ? "and " : "point ";//just to separate whole numbers from points/paisa

                    Rupees = isCurrency ? "paisa " + Rupees : "";
                    point = translateWholeNumberNep((paisa));
                }
            }
            val = String.Format("{0} {1}{2} {3}", translateWholeNumberNep((wholeNo)).Trim(), and, point, Rupees);
        }
        catch { }
        return val;
    }

    /// <summary>
    /// Spells a digit string using this variant's place names. One or two digits go straight to
    /// onesNep, which has an entry for every value up to 99. Longer strings split off their leading
    /// pos digits before the place name and recurse on the rest. Up to thirteen digits are handled;
    /// more, zero, negatives and parse errors give "".
    /// </summary>
    private static string translateWholeNumberNep(String number)
    {
        string word = "";
        try
        {
            bool beginsZero = false;//tests for 0XX
            bool isDone = false;//test if already translated
            double dblAmt = (Convert.ToDouble(number));
            if (dblAmt > 0)
            {//test for zero or negative number
                beginsZero = number.StartsWith("0");
                int numDigits = number.Length;
                System.Int32 pos = 0;//store digit grouping
                string place = "";//digit grouping name:hundres, thousand,etc...

                // pos per digit count: 3 gives 1; 4 and 5 give 1 and 2, and so do 6 and 7, 8 and
                // 9, 10 and 11, and 12 and 13, so above the hundreds each place takes one or two
                // digits. Example: "1234567" splits into "12" and "34567", then "34" and "567",
                // then "5" and "67".
                switch (numDigits)
                {
                    case 1://ones' range
                    case 2://ones' range
                        // Two-digit groups go whole to onesNep, so this variant has no
                        // tens-and-units split and no tensNep step on this path.
                        word = onesNep(number);
                        isDone = true;
                        break;
                    case 3://hundreds' range


                        pos = (numDigits % 3) + 1;
                        place = " ;o ";
                        break;
                    case 4:
                    case 5://thousands' range


                        pos = (numDigits % 4) + 1;
                        place = " xhf/ ";
                        break;
                    case 6:
                    case 7://lac' range


                        pos = (numDigits % 3) + 1;
                        place = " nfv ";
                        break;
                    case 8:
                    case 9://crore' range

                        pos = (numDigits % 8) + 1;
                        place = " s/f]8 ";
                        break;
                    case 10:
                    case 11:
                        pos = (numDigits % 10) + 1;
                        place = " ca/ ";
                        break;
                    case 12:
                    case 13:
                        pos = (numDigits % 12) + 1;
                        place = " v/a ";
                        break;
                    default:
                        isDone = true;
                        break;
                }
                if (!isDone)
                {

                    // Example: "567" becomes the words of "5", the hundreds place string, and the
                    // onesNep entry for "67".
                    word = translateWholeNumberNep(number.Substring(0, pos)) +
                        place + translateWholeNumberNep(number.Substring(pos));

                    // A split group that starts with "0" gets " and " in front, as in the English
                    // version. Two-digit groups take the isDone path, so a final pair such as "05"
                    // is read by onesNep as 5 with no prefix.
                    if (beginsZero) word = " and " + word.Trim();
                }
                //ignore digit grouping names
                if (word.Trim().Equals(place.Trim())) word = "";
            }
        }
        catch { }
        return word.Trim();
    }
    /// <summary>
    /// Uses the same mapping as tens: round tens and 10..19 by name, and other values split into
    /// tensNep of the tens digit plus onesNep of the units digit.
    /// </summary>
    private static String tensNep(String digit)
    {
        int digt = Convert.ToInt32(digit);
        string name = null;
        switch (digt)
        {
            case 10:
                name = "Ten";
                break;
            case 11:
                name = "Eleven";
                break;
            case 12:
                name = "Twelve";
                break;
            case 13:
                name = "Thirteen";
                break;
            case 14:
                name = "Fourteen";
                break;
            case 15:
                name = "Fifteen";
                break;
            case 16:
                name = "Sixteen";
                break;
            case 17:
                name = "Seventeen";
                break;
            case 18:
                name = "Eighteen";
                break;
            case 19:
                name = "Nineteen";
                break;
            case 20:
                name = "Twenty";
                break;
            case 30:
                name = "Thirty";
                break;
            case 40:
                name = "Fourty";
                break;
            case 50:
                name = "Fifty";
                break;
            case 60:
                name = "Sixty";
                break;
            case 70:
                name = "Seventy";
                break;
            case 80:
                name = "Eighty";
                break;
            case 90:
                name = "Ninety";
                break;
            default:
                if (digt > 0)
                {
                    name = tensNep(digit.Substring(0, 1) + "0") + " " + onesNep(digit.Substring(1));
                }
                break;
        }
        return name;
    }
    /// <summary>
    /// Parses the text and returns a fixed stored string for each value from 1 to 99, so "7" and
    /// "07" give the same entry. 0 and values above 99 return "", and non-numeric text throws
    /// FormatException. The stored strings are returned exactly as they stand.
    /// </summary>
    private static String onesNep(String digit)
    {
        int digt = Convert.ToInt32(digit);
        string name = "";
        switch (digt)
        {
            case 1:
                name = "Ps";
                break;
            case 2:
                name = "b''O{";
                break;
            case 3:
                name = "tLg";
                break;
            case 4:
                name = "rf/";
                break;
            case 5:
                name = "kfFr";
                break;
            case 6:
                name = "5";
                break;
            case 7:
                name = ";ft";
                break;
            case 8:
                name = "cf7";
                break;
            case 9:
                name = "gf}";
                break;
            case 10:
                name = "bz";
                break;
            case 11:
                name = "P3f/";
                break;
            case 12:
                name = "af¥x";
                break;
            case 13:
                name = "t]¥x";
                break;
            case 14:
                name = "rf}}w";
                break;
            case 15:
                name = "kGw|";
                break;
            case 16:
                name = ";f]¥x";
                break;
            case 17:
                name = ";q";
                break;
            case 18:
                name = "c7f/";
                break;
            case 19:
                name = "pGgfO{;";
                break;
            case 20:
                name = "aL;";
                break;
            case 21:
                name = "PSsfO{;";
                break;
            case 22:
                name = "afO{;";
                break;
            case 23:
                name = "t]O{;";
                break;
            case 24:
                name = "rf}lj;";
                break;
            case 25:
                name = "kRrL;";
                break;
            case 26:
                name = "5AaL;";
                break;
            case 27:
                name = ";QfO{;";
                break;
            case 28:
                name = "c¶fO{;";
                break;
            case 29:
                name = "pGgtL;";
                break;
            case 30:
                name = "tL;";
                break;
            case 31:
                name = "PstL;";
                break;
            case 32:
                name = "aQL;";
                break;
            case 33:
                name = "t]tL;";
                break;
            case 34:
                name = "rf}tL;";
                break;
            case 35:
                name = "k}tL;";
                break;
            case 36:
                name = "5QL;";
                break;
            case 37:
                name = ";6\tL;";
                break;
            case 38:
                name = "c6\tL;";
                break;
            case 39:
                name = "pGgrfln;";
                break;
            case 40:
                name = "rfnL;";
                break;
            case 41:
                name = "PsrfnL;";
                break;
            case 42:
                name = "aofnL;";
                break;
            case 43:
                name = "lqrfnL;";
                break;
            case 44:
                name = "rf}jfnL;";
                break;
            case 45:
                name = "k}tfnL;";
                break;
            case 46:
                name = "5ofnL;";
                break;
            case 47:
                name = ";6\rfnL;";
                break;
            case 48:
                name = "c6\rfnL;";
                break;
            case 49:
                name = "pgGrf;";
                break;
            case 50:
                name = "krf;";
                break;
            case 51:
                name = "PsfpGg";
                break;
            case 52:
                name = "afpGg";
                break;
            case 53:
                name = "lqkGg";
                break;
            case 54:
                name = "rf}jGg";
                break;
            case 55:
                name = "krkGg";
                break;
            case 56:
                name = "5kGg";
                break;
            case 57:
                name = ";GtfpGg";
                break;
            case 58:
                name = "cG7fpGg";
                break;
            case 59:
                name = "pgG;f7L";
                break;
            case 60:
                name = ";f7L";
                break;
            case 61:
                name = "Ps;¶L";
                break;
            case 62:
                name = "a};¶L";
                break;
            case 63:
                name = "lq;¶L";
                break;
            case 64:
                name = "rf};¶L";
                break;
            case 65:
                name = "k};¶L";
                break;
            case 66:
                name = "5};¶L";
                break;
            case 67:
                name = ";t;¶L";
                break;
            case 68:
                name = "c7;¶L";
                break;
            case 69:
                name = "pGg;Q/L";
                break;
            case 70:
                name = ";Q/L";
                break;
            case 71:
                name = "PsxQ/";
                break;
            case 72:
                name = "axQ/";
                break;
            case 73:
                name = "lqxQ/";
                break;
            case 74:
                name = "rf}}xQ/";
                break;
            case 75:
                name = "krxQ/";
                break;
            case 76:
                name = "5}xQ/";
                break;
            case 77:
                name = ";txQ/";
                break;
            case 78:
                name = "c7xQ/";
                break;
            case 79:
                name = "pgf;L";
                break;
            case 80:
                name = "c;L";
                break;
            case 81:
                name = "Psf;L";
                break;
            case 82:
                name = "aof;L";
                break;
            case 83:
                name = "lqof;L";
                break;
            case 84:
                name = "rf}/f;L";
                break;
            case 85:
                name = "krf;L";
                break;
            case 86:
                name = "5of;L";
                break;
            case 87:
                name = ";tf;L";
                break;
            case 88:
                name = "c7f;L";
                break;
            case 89:
                name = "pgfGgAa]";
                break;
            case 90:
                name = "gAa]";
                break;
            case 91:
                name = "PsfgAa]";
                break;
            case 92:
                name = "aofgAa]";
                break;
            case 93:
                name = "lqofgAa]";
                break;
            case 94:
                name = "rf}/fgAa]";
                break;
            case 95:
                name = "kGrfgAa]";
                break;
            case 96:
                name = "5ofgAa]";
                break;
            case 97:
                name = ";GtfgAa]";
                break;
            case 98:
                name = "cG7fgAa]";
                break;
            case 99:
                name = "pgfG;o";
                break;
        }
        return name;
    }
    /// <summary>
    /// Spells digit by digit like translateRupees, taking onesNep for 1..9 and the English "Zero"
    /// for 0, with a space before each word.
    /// </summary>
    private static String translateRupeesNep(String Rupees)
    {
        string word = "";
        string digit;
        string name = "";

        for (int i = 0; i < Rupees.Length; i++)
        {
            digit = Rupees[i].ToString();
            if (digit.Equals("0"))
            {
                name = "Zero";
            }
            else
            {
                name = onesNep(digit);

            }
            word = word + " " + name;
        }
        return word;
    }
    /// <summary>
    /// Replaces each character with the character whose code is its own code XOR 254, and joins the
    /// results. Convert.ToByte throws OverflowException for any character above code 255, so only
    /// 8-bit text passes. Example: 'A' is 65, and 65 ^ 254 = 191.
    /// </summary>
    public static string encode(string s, int nCode)
    {
        string encod = "";
        int t;
        int len = s.Length;
        for (int i = 0; i < len; i++)
        {
            t = Convert.ToByte(Convert.ToChar(s.Substring(i, 1)));
            encod = encod + (Convert.ToChar(t ^ 254));
        }
        return encod;
    }
    /// <summary>
    /// Applying the same XOR twice restores the input (191 ^ 254 = 65), so running encode again
    /// undoes encode for any 8-bit string.
    /// </summary>
    public static string decode(string s, int nCode)
    {
        return encode(s, nCode);
    }

    /// <summary>
    /// Reverses encodeasc by reading comma-terminated decimal codes and turning each into a
    /// character, so "65,66," gives "AB". Only a number followed by a comma is read: "65,66" gives
    /// "A", and the loop stops at a leading comma or an empty element because pos must be above 0.
    /// Non-numeric text throws in Int16.Parse, and a negative code throws in Convert.ToChar.
    /// </summary>
    public static string decodeasc(string s)
    {
        string st1;
        string dcd = s;
        string Tmp = "";
        int pos = dcd.IndexOf(",");
        while ((pos > 0))
        {
            st1 = dcd.Substring(0, pos);
            dcd = dcd.Substring(pos + 1);
            Tmp = Tmp + (Convert.ToChar(Int16.Parse(st1)));
            pos = dcd.IndexOf(",");
        }
        return Tmp;
    }
    /// <summary>
    /// Writes each character's code in decimal followed by a comma, so "AB" becomes "65,66,". The
    /// trailing comma lets decodeasc read the last code. A character above code 255 throws
    /// OverflowException in Convert.ToByte.
    /// </summary>
    public static string encodeasc(string s)
    {
        string asci = "";
        int t;
        for (int i = 0; i < s.Length; i++)
        {
            t = Convert.ToByte(Convert.ToChar(s.Substring(i, 1)));
            asci = asci + t.ToString() + ",";
        }
        return asci;
    }
    /// <summary>
    /// Sends one voucher line, with its mode, to sp_temp_voucherEntryInsertUpdate, passing every
    /// value as a string. Unlike the transactional writers it opens the connection itself, so the
    /// connection must be closed on entry, or Open throws InvalidOperationException.
    /// </summary>
    public static void tempVoucherSetup(string mode,
        string sn,
    string ac_code,
    string naration,
    string rate,
    string debit,
    string credit,
    string fc_debit,
    string fc_credit,
    string userid,
    string sbled_code)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Connection.Open();

        cmd.CommandText = "sp_temp_voucherEntryInsertUpdate";

        // A null argument leaves its parameter without a value, which SQL Server treats as not
        // supplied: the procedure's default applies, or the call fails.
        cmd.Parameters.AddWithValue("@mode", mode);
        cmd.Parameters.AddWithValue("@sn", sn);
        cmd.Parameters.AddWithValue("@ac_code", ac_code);
        cmd.Parameters.AddWithValue("@naration", naration);
        cmd.Parameters.AddWithValue("@rate", rate);
        cmd.Parameters.AddWithValue("@debit", debit);
        cmd.Parameters.AddWithValue("@credit", credit);
        cmd.Parameters.AddWithValue("@fc_debit", fc_debit);
        cmd.Parameters.AddWithValue("@fc_credit", fc_credit);
        cmd.Parameters.AddWithValue("@userid", userid);
        cmd.Parameters.AddWithValue("@sbled_code", sbled_code);

        // The finally closes the connection even when the procedure throws, so the next method
        // that opens it can do so.
        try
        {
            cmd.ExecuteNonQuery();
        }
        finally
        {
            cmd.Connection.Close();
        }
    }
    /// <summary>
    /// Runs sp_JbookJmasterLedgerPosting for one voucher on the caller's transaction, passing
    /// dates, numbers and flags as strings for the procedure to convert. It neither opens nor
    /// commits, so it joins whatever other objTran writers the caller runs in the same unit of
    /// work.
    /// </summary>
    public static void sp_JbookJmasterLedgerPosting(String vr_type,
    String firm,
    String ddate,
    String id,
    String naration,
    String userid,
    String posted,
    String vr_no,
    String inv_no,
    String fy,
    String billtime,
    String currency, SqlTransaction objTran)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.Transaction = objTran;
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "sp_JbookJmasterLedgerPosting";

        cmd.Parameters.AddWithValue("@vr_type", vr_type);
        cmd.Parameters.AddWithValue("@firm", firm);
        cmd.Parameters.AddWithValue("@ddate", ddate);
        cmd.Parameters.AddWithValue("@id", id);
        cmd.Parameters.AddWithValue("@naration", naration);
        cmd.Parameters.AddWithValue("@userid", userid);
        cmd.Parameters.AddWithValue("@posted", posted);
        cmd.Parameters.AddWithValue("@vr_no", vr_no);
        cmd.Parameters.AddWithValue("@inv_no", inv_no);
        cmd.Parameters.AddWithValue("@fy", fy);
        cmd.Parameters.AddWithValue("@billtime", billtime);
        cmd.Parameters.AddWithValue("@currency", currency);
        cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Runs sp_temp_voucherEntryDeleteById with sn and the logged-in user's id, taken from
    /// DatabaseConnection.gUserid rather than from a parameter. It opens the connection itself, so
    /// the connection must be closed on entry.
    /// </summary>
    public static void sp_temp_voucherEntryDeleteById(string sn)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Connection.Open();

        cmd.CommandText = "sp_temp_voucherEntryDeleteById";

        cmd.Parameters.AddWithValue("@userid", DatabaseConnection.gUserid.ToString());
        cmd.Parameters.AddWithValue("@sn", sn);
        cmd.ExecuteNonQuery();
        cmd.Connection.Close();
    }
    /// <summary>
    /// Opens the connection only when it is closed, so it also works when the caller already holds
    /// it open. It then closes the connection in every case, including one the caller had opened.
    /// </summary>
    public static void sp_temp_voucherEntryDeleteAll()
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        if (cmd.Connection.State == ConnectionState.Closed)
        {
            cmd.Connection.Open();
        }
        cmd.CommandText = "sp_temp_voucherEntryDeleteAll";
        cmd.Parameters.AddWithValue("@userid", DatabaseConnection.gUserid.ToString());
        cmd.ExecuteNonQuery();
        cmd.Connection.Close();
    }
    /// <summary>
    /// Runs sp_temp_voucherEntryInsertJbook with vr_no and gUserid, outside any transaction,
    /// opening and closing the connection itself.
    /// </summary>
    public static void sp_temp_voucherEntryInsertJbook(string vr_no)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Connection.Open();

        cmd.CommandText = "sp_temp_voucherEntryInsertJbook";

        cmd.Parameters.AddWithValue("@userid", DatabaseConnection.gUserid.ToString());
        cmd.Parameters.AddWithValue("@vr_no", vr_no);
        cmd.ExecuteNonQuery();
        cmd.Connection.Close();
    }

    /// <summary>
    /// Returns the first userlist row whose username starts with name, as a TblUser. A null name
    /// becomes "" and so matches the first row of the whole list; with no match every field is
    /// null.
    /// </summary>
    public static TblUser tbluserbyname(string name)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.Text;

        string cmdtext = "select * from userlist ";
        cmdtext = cmdtext + " where username like @id + '%'";

        cmd.CommandText = cmdtext;
        cmd.Parameters.AddWithValue("@id", name ?? "");


        // The reader is loaded into a DataTable before Close, so the struct is filled from memory
        // after the connection is released.
        cmd.Connection.Open();
        SqlDataReader RD = cmd.ExecuteReader();

        DataTable dt = new DataTable();
        dt.Load(RD);
        cmd.Connection.Close();

        TblUser row1 = default(TblUser);
        if (dt.Rows.Count > 0)
        {
            row1.userid = dt.Rows[0]["userid"].ToString();
            row1.username = dt.Rows[0]["username"].ToString();
            row1.password = dt.Rows[0]["password"].ToString();
            row1.sample_collection = dt.Rows[0]["sample_collection"].ToString();
            row1.testresult = dt.Rows[0]["testresult"].ToString();
            row1.verify = dt.Rows[0]["verify"].ToString();
            row1.report = dt.Rows[0]["report"].ToString();
            row1.setup = dt.Rows[0]["setup"].ToString();
            row1.refid = dt.Rows[0]["refid"].ToString();

        }
        return row1;
    }
    /// <summary>
    /// Looks up a user by id through sp_userlistSelect and copies the same columns as tbluserbyname
    /// except refid, which stays null from this method.
    /// </summary>
    public static TblUser sp_userlistSelect(string userid)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "sp_userlistSelect";
        cmd.Parameters.AddWithValue("@userid", userid);

        cmd.Connection.Open();
        SqlDataReader RD = cmd.ExecuteReader();
        DataTable dt = new DataTable();
        dt.Load(RD);
        cmd.Connection.Close();
        TblUser row1 = default(TblUser);
        if (dt.Rows.Count > 0)
        {
            row1.userid = dt.Rows[0]["userid"].ToString();
            row1.username = dt.Rows[0]["username"].ToString();
            row1.password = dt.Rows[0]["password"].ToString();
            row1.sample_collection = dt.Rows[0]["sample_collection"].ToString();
            row1.testresult = dt.Rows[0]["testresult"].ToString();
            row1.verify = dt.Rows[0]["verify"].ToString();
            row1.report = dt.Rows[0]["report"].ToString();
            row1.setup = dt.Rows[0]["setup"].ToString();
        }
        return row1;
    }
    /// <summary>
    /// List queries from here on take their command from CommonDataAccess.CreateDBCommand and
    /// return whatever DataTable CommonDataAccess.ExecuteReaderCommand gives for it. They set only
    /// the procedure name, the parameters and, for reports, a timeout.
    /// </summary>
    public static DataTable Temp_voucherEntrySelect(string userid)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_temp_voucherEntrySelect";
        cmd.Parameters.AddWithValue("@userid", userid);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }
    /// <summary>
    /// AcCodeSeekfrm calls this on every key release in its search box, so each keystroke runs
    /// sp_accodeSearch once and rebinds the grid.
    /// </summary>
    public static DataTable accodeSelect(string search)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_accodeSearch";
        cmd.Parameters.AddWithValue("@search", search);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }
    public static DataTable sp_fiscalyrSelect(string final_dt, string show_close_fy)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_fiscalyrSelect";
        cmd.Parameters.AddWithValue("@final_dt", final_dt);
        cmd.Parameters.AddWithValue("@show_close_fy", show_close_fy);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }
    public static DataTable sp_vrSeriesSelect()
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_vrSeriesSelect";
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }
    public static DataTable sp_JbookSelect(string init, string final, string firm, string vr_type)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_JbookSelect";
        // CommandTimeout is in seconds, so 60000 allows about 16.7 hours; the report calls below
        // set 0, which removes the limit.
        cmd.CommandTimeout = 60000;
        cmd.Parameters.AddWithValue("@init", init);
        cmd.Parameters.AddWithValue("@final", final);
        cmd.Parameters.AddWithValue("@firm", firm);
        cmd.Parameters.AddWithValue("@vr_type", vr_type);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }
    public static DataTable sp_SbCodeSelect(string search)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_SbCodeSelect";
        cmd.Parameters.AddWithValue("@search", search);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }
    public static DataTable sp_GrCodeSelect(string search)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_GrCodeSelect";
        cmd.Parameters.AddWithValue("@search", search);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }
    public static DataTable sp_opbalSelect(string firm, string search)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_opbalSelect";
        cmd.Parameters.AddWithValue("@firm", firm);
        cmd.Parameters.AddWithValue("@search", search);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }
    public static DataTable rateselect(string ac_code, string firm)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_RateSelect";
        cmd.CommandTimeout = 0;
        cmd.Parameters.AddWithValue("@ac_code", ac_code);
        cmd.Parameters.AddWithValue("@firm", firm);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }
    /// <summary>
    /// Takes userid as an argument, while sp_SubLedgerReportTempSum reads
    /// DatabaseConnection.gUserid, so the two agree only when callers pass the logged-in user's id
    /// here.
    /// </summary>
    public static DataTable sp_SubLedgerReport(string userid, string init, String final, string firm, string sb_code_gr_code, string code)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandTimeout = 0;
        cmd.CommandText = "sp_SubLedgerReport";
        cmd.Parameters.AddWithValue("@userid", userid);
        cmd.Parameters.AddWithValue("@init", init);
        cmd.Parameters.AddWithValue("@final", final);
        cmd.Parameters.AddWithValue("@firm", firm);
        cmd.Parameters.AddWithValue("@sb_code_gr_code", sb_code_gr_code);
        cmd.Parameters.AddWithValue("@code", code);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }
    /// <summary>
    /// Copies the first totals row into tblTempStatementSum as text, opening and closing the
    /// connection itself; with no row every field is null.
    /// </summary>
    public static tblTempStatementSum sp_SubLedgerReportTempSum()
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "sp_SubLedgerReportTempSum";
        cmd.Parameters.AddWithValue("@userid", DatabaseConnection.gUserid.ToString());

        cmd.Connection.Open();
        SqlDataReader RD = cmd.ExecuteReader();
        DataTable dt = new DataTable();
        dt.Load(RD);
        cmd.Connection.Close();
        tblTempStatementSum row1 = default(tblTempStatementSum);
        if (dt.Rows.Count > 0)
        {
            row1.opening = dt.Rows[0]["opening"].ToString();
            row1.debit = dt.Rows[0]["debit"].ToString();
            row1.credit = dt.Rows[0]["credit"].ToString();
            row1.balance = dt.Rows[0]["balance"].ToString();
            row1.fc_opening = dt.Rows[0]["fc_opening"].ToString();
            row1.fc_debit = dt.Rows[0]["fc_debit"].ToString();
            row1.fc_credit = dt.Rows[0]["fc_credit"].ToString();
            row1.fc_balance = dt.Rows[0]["fc_balance"].ToString();
        }

        return row1;
    }
    public static DataTable sp_GeneralLedgerReportSelect(string ac_code, string init, string final, string userid, string firm)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_GeneralLedgerReportSelect";
        cmd.CommandTimeout = 0;
        cmd.Parameters.AddWithValue("@userid", userid);
        cmd.Parameters.AddWithValue("@init", init);
        cmd.Parameters.AddWithValue("@final", final);
        cmd.Parameters.AddWithValue("@firm", firm);
        cmd.Parameters.AddWithValue("@ac_code", ac_code);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }
    public static DataTable sp_TrialBalanceDrCrReport(string userid, string init, string final, string firm, string reporttype)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_TrialBalanceDrCrReport";
        cmd.CommandTimeout = 0;
        cmd.Parameters.AddWithValue("@userid", userid);
        cmd.Parameters.AddWithValue("@init", init);
        cmd.Parameters.AddWithValue("@final", final);
        cmd.Parameters.AddWithValue("@firm", firm);
        cmd.Parameters.AddWithValue("@reporttype", reporttype);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }
    public static DataTable sp_TrialBalanceReport(string opening, string ledger, string firm, string init, string final, string userid, string reporttype)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_TrialBalanceReport";
        cmd.CommandTimeout = 0;
        cmd.Parameters.AddWithValue("@opening", opening);
        cmd.Parameters.AddWithValue("@ledger", ledger);
        cmd.Parameters.AddWithValue("@firm", firm);
        cmd.Parameters.AddWithValue("@init", init);
        cmd.Parameters.AddWithValue("@final", final);
        cmd.Parameters.AddWithValue("@userid", userid);
        cmd.Parameters.AddWithValue("@reporttype", reporttype);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }
    /// <summary>
    /// All ten arguments are passed through unchanged as strings; how opening_inc, stock,
    /// closing_ex, all_firm, pl and ac affect the result is up to sp_PLBSReport.
    /// </summary>
    public static DataTable sp_PLBSReport(string init,
        string final,
        string opening_inc,
        string stock,
        string firm,
        string closing_ex,
        string userid,
        string all_firm,
        string pl,
        string ac)
    {
        SqlCommand cmd = CommonDataAccess.CreateDBCommand();
        cmd.CommandText = "sp_PLBSReport";
        cmd.CommandTimeout = 0;
        cmd.Parameters.AddWithValue("@init", init);
        cmd.Parameters.AddWithValue("@final", final);
        cmd.Parameters.AddWithValue("@opening_inc", opening_inc);
        cmd.Parameters.AddWithValue("@stock", stock);
        cmd.Parameters.AddWithValue("@firm", firm);
        cmd.Parameters.AddWithValue("@closing_ex", closing_ex);
        cmd.Parameters.AddWithValue("@userid", userid);
        cmd.Parameters.AddWithValue("@all_firm", all_firm);
        cmd.Parameters.AddWithValue("@PL", pl);
        cmd.Parameters.AddWithValue("@ac", ac);
        return CommonDataAccess.ExecuteReaderCommand(cmd);
    }
    /// <summary>
    /// Sends one account with its mode to sp_accodeInsertUpdate on the caller's transaction, with
    /// every value as a string. The caller must have opened the connection and begun objTrans on
    /// it.
    /// </summary>
    public static void sp_accodeInsertUpdate(
        string mode,
        string ac_code,
        string ref_code,
        string sb_code,
        string firm,
        string particular,
        string c_person,
        string reg_no,
        string address,
        string telephone,
        string cr_limit,
        string sect_code,
        string locked,
        string withheld,
        string fixedd,
        string boss,
        string cr_days,
        string tds_code,
        string serial,
        string inactive,
        string tds,
        string disc,
        string bank_code,
        string bank,
        string paymode,
        string category,
        string supplier,
        string shortname,
        string CrCard,
        string term,
        string mobileno,
        string subledger, SqlTransaction objTrans)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Transaction = objTrans;

        cmd.CommandText = "sp_accodeInsertUpdate";

        // A stored procedure call matches parameters by name, so @bank can sit out of signature
        // order. The names @reg_no, @cr_limit, @cr_days and @mobileno are the column names
        // sp_accodeselectById reads back, not the struct field names.
        cmd.Parameters.AddWithValue("@mode", mode);
        cmd.Parameters.AddWithValue("@ac_code", ac_code);
        cmd.Parameters.AddWithValue("@ref_code", ref_code);
        cmd.Parameters.AddWithValue("@sb_code", sb_code);
        cmd.Parameters.AddWithValue("@firm", firm);
        cmd.Parameters.AddWithValue("@particular", particular);
        cmd.Parameters.AddWithValue("@c_person", c_person);
        cmd.Parameters.AddWithValue("@reg_no", reg_no);
        cmd.Parameters.AddWithValue("@address", address);
        cmd.Parameters.AddWithValue("@telephone", telephone);
        cmd.Parameters.AddWithValue("@cr_limit", cr_limit);
        cmd.Parameters.AddWithValue("@sect_code", sect_code);
        cmd.Parameters.AddWithValue("@locked", locked);
        cmd.Parameters.AddWithValue("@withheld", withheld);
        cmd.Parameters.AddWithValue("@fixed", fixedd);
        cmd.Parameters.AddWithValue("@bank", bank);
        cmd.Parameters.AddWithValue("@boss", boss);
        cmd.Parameters.AddWithValue("@cr_days", cr_days);
        cmd.Parameters.AddWithValue("@tds_code", tds_code);
        cmd.Parameters.AddWithValue("@serial", serial);
        cmd.Parameters.AddWithValue("@inactive", inactive);
        cmd.Parameters.AddWithValue("@tds", tds);
        cmd.Parameters.AddWithValue("@disc", disc);
        cmd.Parameters.AddWithValue("@bank_code", bank_code);
        cmd.Parameters.AddWithValue("@paymode", paymode);
        cmd.Parameters.AddWithValue("@category", category);
        cmd.Parameters.AddWithValue("@supplier", supplier);
        cmd.Parameters.AddWithValue("@shortname", shortname);
        cmd.Parameters.AddWithValue("@CrCard", CrCard);
        cmd.Parameters.AddWithValue("@term", term);
        cmd.Parameters.AddWithValue("@mobileno", mobileno);
        cmd.Parameters.AddWithValue("@subledger", subledger);

        cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Procedure-based subgroup writer on the caller's transaction. It also sends billmode, and
    /// every value is text, whereas SbCodeSetup sends typed values through inline SQL.
    /// </summary>
    public static void sp_SbCodeInsertUpdate(
        string mode,
        string sb_code,
        string particular,
        string fixedd,
        string gr_code,
        string details,
        string depriciation,
        string serial,
        string inactive,
        string billmode, SqlTransaction objTrans)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Transaction = objTrans;

        cmd.CommandText = "sp_SbCodeInsertUpdate";

        cmd.Parameters.AddWithValue("@mode", mode);
        cmd.Parameters.AddWithValue("@sb_code", sb_code);
        cmd.Parameters.AddWithValue("@particular", particular);
        cmd.Parameters.AddWithValue("@fixed", fixedd);
        cmd.Parameters.AddWithValue("@gr_code", gr_code);
        cmd.Parameters.AddWithValue("@details", details);
        cmd.Parameters.AddWithValue("@depriciation", depriciation);
        cmd.Parameters.AddWithValue("@serial", serial);
        cmd.Parameters.AddWithValue("@inactive", inactive);
        cmd.Parameters.AddWithValue("@billmode", billmode);

        cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Procedure-based counterpart of GrCodeSetup: mode goes to the procedure instead of choosing
    /// SQL text here, and every value is a string.
    /// </summary>
    public static void sp_grcodeInsertUpdate(
        string mode,
        string gr_code,
        string particular,
        string fixedd,
        string ac_type,
        string serial,
        string inactive, SqlTransaction objTrans)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Transaction = objTrans;

        cmd.CommandText = "sp_grcodeInsertUpdate";

        cmd.Parameters.AddWithValue("@mode", mode);
        cmd.Parameters.AddWithValue("@gr_code", gr_code);
        cmd.Parameters.AddWithValue("@particular", particular);
        cmd.Parameters.AddWithValue("@fixed", fixedd);
        cmd.Parameters.AddWithValue("@ac_type", ac_type);
        cmd.Parameters.AddWithValue("@serial", serial);
        cmd.Parameters.AddWithValue("@inactive", inactive);

        cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Writes one opening balance line, keyed by sn, for an account and firm on the caller's
    /// transaction; balance, fc_balance and rate are strings for the procedure to convert.
    /// </summary>
    public static void sp_opbalInsertUpdate(
        string mode,
        string sn,
        string ac_code,
        string firm,
        string balance,
        string fc_balance,
        string rate, SqlTransaction objTrans)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Transaction = objTrans;

        cmd.CommandText = "sp_opbalInsertUpdate";

        cmd.Parameters.AddWithValue("@mode", mode);
        cmd.Parameters.AddWithValue("@sn", sn);
        cmd.Parameters.AddWithValue("@ac_code", ac_code);
        cmd.Parameters.AddWithValue("@firm", firm);
        cmd.Parameters.AddWithValue("@balance", balance);
        cmd.Parameters.AddWithValue("@fc_balance", fc_balance);
        cmd.Parameters.AddWithValue("@rate", rate);
        cmd.ExecuteNonQuery();
    }
    /// <summary>
    /// Loads the account with the given code into tblac_code; AcCodeSeekfrm.Data calls it after a
    /// pick to read bank and subledger. Every named column must be in the result, or the row
    /// indexer throws ArgumentException; with no row all fields are null.
    /// </summary>
    public static tblac_code sp_accodeselectById(string id)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "sp_accodeselectById";
        cmd.Parameters.AddWithValue("@ac_code", id);

        cmd.Connection.Open();
        SqlDataReader RD = cmd.ExecuteReader();
        DataTable dt = new DataTable();
        dt.Load(RD);
        cmd.Connection.Close();
        tblac_code row1 = default(tblac_code);
        if (dt.Rows.Count > 0)
        {
            row1.firm = dt.Rows[0]["firm"].ToString();
            row1.ref_code = dt.Rows[0]["ref_code"].ToString();
            row1.serial = dt.Rows[0]["serial"].ToString();
            row1.gr_code = dt.Rows[0]["gr_code"].ToString();
            row1.grname = dt.Rows[0]["grname"].ToString();
            row1.sb_code = dt.Rows[0]["sb_code"].ToString();
            row1.sbname = dt.Rows[0]["sbname"].ToString();
            row1.ac_code = dt.Rows[0]["ac_code"].ToString();
            row1.particular = dt.Rows[0]["particular"].ToString();
            row1.sect_code = dt.Rows[0]["sect_code"].ToString();
            row1.sector = dt.Rows[0]["sector"].ToString();
            row1.shortname = dt.Rows[0]["shortname"].ToString();
            row1.debtor = dt.Rows[0]["debtor"].ToString();
            row1.supplier = dt.Rows[0]["supplier"].ToString();
            row1.bank = dt.Rows[0]["bank"].ToString();
            row1.crcard = dt.Rows[0]["crcard"].ToString();
            // Several fields read columns of another name here and below: regno from reg_no,
            // mobile from mobileno, crlimit from cr_limit, crdays from cr_days, bank_ac from
            // bankno and fixedd from fixed.
            row1.regno = dt.Rows[0]["reg_no"].ToString();
            row1.c_person = dt.Rows[0]["c_person"].ToString();
            row1.telephone = dt.Rows[0]["telephone"].ToString();
            row1.mobile = dt.Rows[0]["mobileno"].ToString();
            row1.crlimit = dt.Rows[0]["cr_limit"].ToString();
            row1.crdays = dt.Rows[0]["cr_days"].ToString();
            row1.tds_code = dt.Rows[0]["tds_code"].ToString();
            row1.disc = dt.Rows[0]["disc"].ToString();
            row1.tds = dt.Rows[0]["tds"].ToString();
            row1.bank_code = dt.Rows[0]["bank_code"].ToString();
            row1.bank_ac = dt.Rows[0]["bankno"].ToString();
            row1.paymode = dt.Rows[0]["paymode"].ToString();
            row1.locked = dt.Rows[0]["locked"].ToString();
            row1.fixedd = dt.Rows[0]["fixed"].ToString();
            row1.term = dt.Rows[0]["term"].ToString();
            row1.boss = dt.Rows[0]["boss"].ToString();
            row1.withheld = dt.Rows[0]["withheld"].ToString();
            row1.subledger = dt.Rows[0]["subledger"].ToString();
        }
        return row1;
    }
    /// <summary>
    /// Same pattern for a subgroup: the first row goes into tblsb_code, and every field is null
    /// when the code is unknown.
    /// </summary>
    public static tblsb_code sp_sbcodeselectById(string id)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "sp_sbcodeselectById";
        cmd.Parameters.AddWithValue("@sb_code", id);

        cmd.Connection.Open();
        SqlDataReader RD = cmd.ExecuteReader();
        DataTable dt = new DataTable();
        dt.Load(RD);
        cmd.Connection.Close();
        tblsb_code row1 = default(tblsb_code);
        if (dt.Rows.Count > 0)
        {
            row1.sb_code = dt.Rows[0]["sb_code"].ToString();
            row1.particular = dt.Rows[0]["particular"].ToString();
            row1.fixedd = dt.Rows[0]["fixed"].ToString();
            row1.gr_code = dt.Rows[0]["gr_code"].ToString();
            row1.grname = dt.Rows[0]["grname"].ToString();
            row1.details = dt.Rows[0]["details"].ToString();
            row1.depriciation = dt.Rows[0]["depriciation"].ToString();
            row1.serial = dt.Rows[0]["serial"].ToString();
            row1.inactive = dt.Rows[0]["inactive"].ToString();
            row1.billmode = dt.Rows[0]["billmode"].ToString();
        }
        return row1;
    }
    /// <summary>
    /// Same pattern for a group; the connection is opened and closed here, so it must be closed on
    /// entry.
    /// </summary>
    public static tblgr_code sp_grcodeselectById(string id)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "sp_grcodeselectById";
        cmd.Parameters.AddWithValue("@gr_code", id);
        cmd.Connection.Open();
        SqlDataReader RD = cmd.ExecuteReader();
        DataTable dt = new DataTable();
        dt.Load(RD);
        cmd.Connection.Close();
        tblgr_code row1 = default(tblgr_code);
        if (dt.Rows.Count > 0)
        {
            row1.gr_code = dt.Rows[0]["gr_code"].ToString();
            row1.particular = dt.Rows[0]["particular"].ToString();
            row1.fixedd = dt.Rows[0]["fixed"].ToString();
            row1.ac_type = dt.Rows[0]["ac_type"].ToString();
            row1.serial = dt.Rows[0]["serial"].ToString();
            row1.inactive = dt.Rows[0]["inactive"].ToString();

        }
        return row1;
    }
    /// <summary>
    /// Asks sp_MaxNum for the next codes of tablename.fieldname and returns its newcode and
    /// newcode1 columns as text. Unlike MaxNum, this method does not supply 1 for an empty table;
    /// that case is up to the procedure, and no row leaves both fields null.
    /// </summary>
    public static tblMaxSerial sp_MaxNum(string tablename, string fieldname)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "sp_MaxNum";
        cmd.Parameters.AddWithValue("@tablename", tablename);
        cmd.Parameters.AddWithValue("@fieldname", fieldname);

        cmd.Connection.Open();
        SqlDataReader RD = cmd.ExecuteReader();
        DataTable dt = new DataTable();
        dt.Load(RD);
        cmd.Connection.Close();
        tblMaxSerial row1 = default(tblMaxSerial);

        if (dt.Rows.Count > 0)
        {
            row1.newcode = dt.Rows[0]["newcode"].ToString();
            row1.newcode1 = dt.Rows[0]["newcode1"].ToString();
        }
        return row1;
    }
    /// <summary>
    /// Lab-detail variant keyed by servid; only newcode is read.
    /// </summary>
    public static tblMaxSerial sp_MaxNumLabDetail(string servid)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "sp_MaxNumLabDetail";
        cmd.Parameters.AddWithValue("@servid", servid);

        cmd.Connection.Open();
        SqlDataReader RD = cmd.ExecuteReader();
        DataTable dt = new DataTable();
        dt.Load(RD);
        cmd.Connection.Close();
        tblMaxSerial row1 = default(tblMaxSerial);

        if (dt.Rows.Count > 0)
        {
            row1.newcode = dt.Rows[0]["newcode"].ToString();
        }
        return row1;
    }
    /// <summary>
    /// Returns the debit and fc_debit totals that sp_jbookSumById gives for vr_no, as text, or
    /// nulls when no row comes back.
    /// </summary>
    public static tbljbookSumId sp_jbookSumById(string vr_no)
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "sp_jbookSumById";
        cmd.Parameters.AddWithValue("@vr_no", vr_no);
        cmd.Connection.Open();
        SqlDataReader RD = cmd.ExecuteReader();
        DataTable dt = new DataTable();
        dt.Load(RD);
        cmd.Connection.Close();
        tbljbookSumId row1 = default(tbljbookSumId);
        if (dt.Rows.Count > 0)
        {
            row1.debit = dt.Rows[0]["debit"].ToString();
            row1.fc_debit = dt.Rows[0]["fc_debit"].ToString();
        }
        return row1;
    }
    /// <summary>
    /// Loads every firm row and writes row i into slot i of the four static arrays, stopping at the
    /// array length. Extra rows are dropped, and slots past the last row keep their previous
    /// values, which after an earlier call can be values from that call.
    /// </summary>
    public static void FirmNameGenerate()
    {
        SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.CommandText = "sp_firmSelect";

        cmd.Connection.Open();
        SqlDataReader RD = cmd.ExecuteReader();
        DataTable dt = new DataTable();
        dt.Load(RD);
        cmd.Connection.Close();

        if (dt.Rows.Count > 0)
        {
            for (int i = 0; i < firmname.Length && i < dt.Rows.Count; i++)
            {
                firmname[i] = dt.Rows[i]["firmname"].ToString();
                firmactive[i] = dt.Rows[i]["active"].ToString();
                firmtype[i] = dt.Rows[i]["firmtype"].ToString();
                firmregno[i] = dt.Rows[i]["regno"].ToString();
            }
        }

    }
}
