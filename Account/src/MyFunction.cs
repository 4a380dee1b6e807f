/*
 * Static helpers for the accounting screens. They build SQL text from quoted strings and dates,
 * and they read configuration values, next numbers and invoice codes from SQL Server. They also
 * convert dates through a calendar table, encode EAN-13 barcode text, filter and format numeric
 * TextBox input, and send mail, SMS, FTP uploads and Base64 images. Every database helper uses the
 * one shared DatabaseConnection.DataBase connection: some open it if closed and close it at the
 * end, while firmvalue, DeleteTable and the transaction overload of MaxNum expect the caller to
 * have it open. NewInvoice relies on newnum and stringofchar to keep codes as a four-character
 * prefix plus seven digits, and NepMonth relies on ad2bs leaving the connection closed.
 */
using System;
using System.Collections.Specialized;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Net.Mail;
using Microsoft.SqlServer.Server;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Net;



/********
Many function are used for various purporse
*/
#region MyFunction
    public static class MyFunction 
    {
        public static bool gblocklastyr;
        public static bool HeaderFooterPrint;
        
        /// <summary>
        /// MonthIn must run from 1 to 12 because the lookup uses MonthIn-1: 1 gives the first
        /// entry, 12 the last, and 0 or 13 throw IndexOutOfRangeException.
        /// </summary>
        public static string MonthInNepali(int MonthIn)
        {
            
            string[] MonthArray = { "a}zfv","h]&","c;f/",";fpg","ebf}","c;f]h","sflt{s","d+l;/'","k';","df#","kmfNu'g","r}q" };
            
            return MonthArray[MonthIn-1];
                
        }
        /// <summary>
        /// Same 1-to-12 lookup as MonthInNepali but with romanized names, so 1 gives "Baisakh" and
        /// 12 gives "Chaitra".
        /// </summary>
        public static string MonthInNepaliEng(int MonthIn)
        {

            string[] MonthArray = { "Baisakh", "Jestha", "Asadh", "Shrawan", "Bhadra", "Ashwin", "Kartik", "Mangsir", "Poush", "Magh", "Falgun", "Chaitra" };

            return MonthArray[MonthIn - 1];

        }
       
       //Used for string that contains ', eg you're 
        public static string QuotedCase(string word)
        {
            string nchar = "";
            string nword = "";
            // Walks the input one character at a time and doubles every single quote, so you're
            // becomes you''re, which SQL Server reads back as one quote inside a string literal.
            // Other characters pass through unchanged, an empty string gives an empty result, and
            // a null word throws at word.Length.
            for (int i = 0; i < word.Length; i++)
            {
                if (word.Substring(i, 1) == "'")
                    nchar = "'" + word.Substring(i, 1);
                else
                    nchar = word.Substring(i, 1);

                nword = nword + nchar;
            }
            return nword;
        }
        //
        //important for string input, converts string value to 'value'
        //and 'value' converts to ''value''
        //sql understands these type of string
        public static string FillQuoted(string like)
        {
           // For example it's becomes 'it''s', ready to be spliced into SQL text built by the
           // other helpers here.
           return "'" + QuotedCase(like) + "'";

        }
        //************************

        public static string FillDoubleQuoted(string like)
        {
            // Produces exactly the same output as FillQuoted: the escaped text inside one pair of
            // single quotes.
            return "'" + QuotedCase(like) + "'";
        }

        //changes date format to 2012/10/02 format added leading zero to single digit numbers
        public static string DateQuoted(DateTime ddate)
        {
            if (DatabaseConnection.gDataBase == "ORACLE")
            {
                return "";
            }
            else
            {
                // For any other database setting the date is formatted year first, with
                // zero-padded month and day, and then quoted, so a date in month 3, day 7 comes
                // out as 'yyyy/03/07'.
                return  FillQuoted(ddate.ToString("yyyy/MM/dd"));
            }
            
        }
        //

        //This method return the max value of teh given date 

        public static DateTime MaxDate(string dataname, string tablename, string WHERE)
        {
            // Reads the latest value of the fixed ddate column in tablename. WHERE, if not empty,
            // is appended as raw SQL, so any strings or dates in it must already be quoted, e.g.
            // with FillQuoted or DateQuoted.
            string sqls = "select max(ddate)as maxdate from " + tablename;
            if (WHERE.Length > 0)
                sqls = sqls + " WHERE " + WHERE;

            // The data adapter opens the shared connection itself when it is closed and returns it
            // to that state after Fill, so no explicit Open or Close is needed here.
            SqlDataAdapter da = new SqlDataAdapter(sqls, DatabaseConnection.DataBase);
            DataSet ds = new DataSet();
            da.Fill(ds, "NewTable");
            // MAX of no rows is NULL: no date yet.
            if (ds.Tables[0].Rows[0]["maxdate"] == DBNull.Value)
                return DateTime.MinValue;
            // A non-null maximum is turned into text and parsed back, so the parse follows the
            // current culture's date format.
            return Convert.ToDateTime(ds.Tables[0].Rows[0]["maxdate"].ToString());
        }
        //This message return the value of the configration table.
        public static string configval(string item)
        {
            // Runs the sp_ConfigSelect stored procedure on the shared connection, opening it if
            // needed. The DataTable loads the whole reader before the connection is closed, so the
            // row stays readable afterwards.
            SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "sp_ConfigSelect";
            cmd.Parameters.AddWithValue("item", item);//neww syntax
            if (cmd.Connection.State == ConnectionState.Closed)
                cmd.Connection.Open();
            SqlDataReader dr = cmd.ExecuteReader();

            DataTable dt = new DataTable();
            dt.Load(dr);
            // The connection is closed whatever its state was on entry, so a caller that had it
            // open must reopen it.
            cmd.Connection.Close();
            string Value;
            try
            {
                // An item with no row makes Rows[0] throw, and the catch turns that into an empty
                // string; a NULL value also gives an empty string through ToString.
                Value = dt.Rows[0]["value"].ToString();
            }
            catch
            {
                Value = "";
            }
            return Value;
        }
        //This method updates the value of the config table from UI FORM.
        public static void sp_ConfigUpdate(string item, string value)
        {
            
            // Writes one configuration item through sp_ConfigUpdate, the counterpart of configval.
            // Like configval, it opens the shared connection when closed and closes it afterwards.
            SqlCommand cmd = DatabaseConnection.DataBase.CreateCommand();//Memory alocation for command
            cmd.CommandType = CommandType.StoredProcedure;
            if (cmd.Connection.State == ConnectionState.Closed)
                cmd.Connection.Open();
            cmd.CommandText = "sp_ConfigUpdate";//Function name
            cmd.Parameters.AddWithValue("@item", item);//Perform Query
            cmd.Parameters.AddWithValue("@value", value);
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

        }

        //******************************************************************


        // param int for the form
        //Conversion from string to int
        public static int stringtointeger(string str)
        {
            int value;
            // Any text Convert.ToInt32 rejects, such as "12.5", "abc" or a value beyond the int
            // range, gives 0, so a result of 0 cannot be told apart from bad input. A null string
            // also gives 0.
            try
            {
                value = Convert.ToInt32(str);
            }
            catch
            {
                value = 0;
            }
            return value;
        }
        //************************
        //Method Name:StringOfChar
        //Purpose: Created the String of Character
        //Input:The first argument accepts the string and
        //      second argument accepts the number of times repeatance for the character
        //Output:Concanated string to count the letter times to be displayed.
        #region "Returns the string with concated char for a number of times"
        public static string stringofchar(string text, int nLen)
        {
            string repeated = "";
            //String Concanation
            for (int i = 0; i < nLen; i++)
            {
                repeated = repeated + text;
            }
            return repeated;
        }
        #endregion
        //Method Name:FirmValue
        //Purpose: Bases on the Firm Code it will retrive Firm Type from the Database
        //Input: Integer
        //Output:string
        #region "Retrive the value from the database and check for the firm type and return the value. "
        public static string firmvalue(int Firm)
        {
            // Returns the firmtype column of the firms row for this firm code. The shared
            // connection must already be open, since this method neither opens nor closes it.
            string Qstr = "select * from firms where firm=" + Firm;
            SqlCommand Dcmd = new SqlCommand(Qstr, DatabaseConnection.DataBase);
            SqlDataReader Dr = Dcmd.ExecuteReader();
            Dr.Read();
            // If no firm matched, Read found no row and this indexer throws
            // InvalidOperationException; a NULL firmtype makes the cast throw
            // InvalidCastException.
            string result = (string)Dr["firmtype"];
            Dr.Close();
            return result;
        }
        #endregion

        #region "for managing invoice no. here compining prefix, firm type and salestype together"
        public static string NewInvoice(string gfypref, string gfirmtype, string Salestype, string tablename, string fieldname, string cWhere)
        {
            string autonum = "";
            SqlCommand Dcmd = DatabaseConnection.DataBase.CreateCommand();
            Dcmd.CommandType = CommandType.Text;
            if (Dcmd.Connection.State == ConnectionState.Closed)
                Dcmd.Connection.Open();
            // ISNULL turns the MAX of an empty selection into an empty string, which the check
            // below treats as no code yet. MAX on text compares characters, and that matches
            // numeric order only because newnum keeps the number at a fixed seven digits.
            string Qstr = "select isnull(max(" + fieldname + "),'') as newcode from " + tablename;
            if(cWhere.Length>0)
              Qstr = Qstr + " where " + cWhere;
            Dcmd.CommandText = Qstr;
            SqlDataReader dr = Dcmd.ExecuteReader();
            DataTable dt = new DataTable();
            dt.Load(dr);
            // The table is already loaded, so closing here still leaves the result readable; the
            // shared connection ends closed whatever its state was on entry.
            Dcmd.Connection.Close();
            autonum = dt.Rows[0]["newcode"].ToString();
            if (autonum.Trim().Length == 0)
            {
                // The first code joins the three prefix parts with 0000001, e.g. "80" + "A" + "C"
                // gives 80AC0000001. newnum later treats the first four characters as prefix and
                // the next seven as the number, so the three parts together must be four
                // characters long.
                autonum = gfypref + gfirmtype + Salestype + "0000001";
            }
            else 
            { autonum = MyFunction.newnum(autonum); }
            return autonum;
        }
        #endregion
        #region "this funcation returns the output in input format only for efficiency:::::"
        //Method Name:newnum
        //Purpose: Based on max doc it will return the next number
        //Input: String
        //Output:String
        #region "Increment the numeric part of the document number."
        public static string newnum(string maxdoc)
        {
            // Reads characters five to eleven as the number, so maxdoc must be at least eleven
            // characters long or Substring throws, and anything after the eleventh character is
            // dropped. For 80AC0000041 this gives 41 + 1 = 42.
            string newnum = (Convert.ToInt32(maxdoc.Substring(4, 7)) + 1).ToString();
            int lenth = newnum.Length;
            // Pads back to seven digits: "42" has length 2, so five zeros are added, giving
            // 80AC0000042. Past 9999999 the pad count turns negative, stringofchar adds nothing,
            // and the result grows to twelve characters.
            return maxdoc.Substring(0, 4) + stringofchar("0", 7 - lenth) + newnum;
        }
        #endregion
        #endregion

        #region "Used to automatically produce a consecutive number:::::"
        //Method Name:MaxNum
        //Purpose:For  Generating max number
        //Input: string , string 
        //Output: Int
        //Description: Adding 1 from max number to save as new number.
        #region "Max number generating for incermental order."
        public static int MaxNum(string tablename, string filedname, string where)
        {
            // Computes max(field)+1 over the table, so existing codes 1, 2 and 5 give 6. where, if
            // given, is appended as raw SQL.
            string Qstr = "select max(" + filedname + ")+1 as newcode from " + tablename;

            if (where.Length > 0)
            { Qstr = Qstr + " where " + where; }


            // Opens the shared connection only when closed, but the Close at the end runs in every
            // case that gets that far.
            if (DatabaseConnection.DataBase.State == ConnectionState.Closed)
                DatabaseConnection.DataBase.Open();

            int newnum;
            SqlCommand Dcmd = new SqlCommand(Qstr, DatabaseConnection.DataBase);

            SqlDataReader Dr = Dcmd.ExecuteReader();
            // An aggregate without GROUP BY always returns exactly one row, so Read always lands
            // on a row.
            Dr.Read();
            try
            {
                // With no matching rows the expression is NULL, casting DBNull to int throws, and
                // the catch starts numbering at 1.
                newnum = (int)Dr["newcode"];
            }
            catch
            {
                newnum = 1;
            }
            Dr.Close();
            DatabaseConnection.DataBase.Close();
            return newnum;//
        }
        //Method Name:MaxNum
        //Make the sequence in order
        public static int MaxNum(string tablename, string filedname, string where,SqlTransaction objTran)
        {
            // Runs the same max+1 query inside objTran and leaves the connection alone. The
            // transaction's connection is already open, and closing it would roll the transaction
            // back. objTran must belong to the shared connection, because SqlCommand rejects a
            // transaction from another connection.
            string Qstr = "select max(" + filedname + ")+1 as newcode from " + tablename;

            if (where.Length > 0)
            { Qstr = Qstr + " where " + where; }

            SqlCommand Dcmd = new SqlCommand(Qstr, DatabaseConnection.DataBase);
            Dcmd.Transaction = objTran;
            Dcmd.CommandType = CommandType.Text;

            SqlDataReader Dr = Dcmd.ExecuteReader();
            Dr.Read();
            // MAX of no rows is NULL: the first number is 1, as in the overload above.
            int newnum = Dr["newcode"] == DBNull.Value ? 1 : (int)Dr["newcode"];
            Dr.Close();
            return newnum;//
        }
        #endregion
        #endregion
        //Method Name:ad2bs
        //Convert the ad to bs
        #region "date conversion for client side and system side comparion of Nepali date and English date"
        public static string ad2bs(DateTime ad_date)
        {

            // Looks the date up in the calendar table and returns its bs_date column as text;
            // bs2ad does the reverse lookup.
            string Qstr = "select * from calendar where ad_date=@ad_date";

            if (DatabaseConnection.DataBase.State == ConnectionState.Closed)
                DatabaseConnection.DataBase.Open();

            SqlCommand Dcmd = new SqlCommand(Qstr, DatabaseConnection.DataBase);
            // The date is sent as yyyy/MM/dd text rather than as a DateTime, so any time of day is
            // dropped and SQL Server converts the text when comparing it with ad_date.
            Dcmd.Parameters.AddWithValue("@ad_date", ad_date.ToString("yyyy/MM/dd"));

            SqlDataReader Dr = Dcmd.ExecuteReader();
            Dr.Read();
            // If no calendar row matches, Read returns false and this indexer throws
            // InvalidOperationException; a NULL bs_date makes the cast throw.
            string result = (string)Dr["bs_date"];
            Dr.Close();
            // Closes the shared connection even if it was open on entry; NepMonth depends on this.
            DatabaseConnection.DataBase.Close();
            return result;//
        }
        #endregion
        //Method Name:bs2ad
        //Convert the bs to ad
        #region "date conversion from Nepali date to English date."
        public static DateTime bs2ad(string bs_date)
        {
            // Finds the calendar row whose bs_date equals the input exactly, so the input must be
            // written the same way as the stored values, e.g. as returned by ad2bs.
            string Qstr = "select * from calendar where bs_date=@bs_date";

            if (DatabaseConnection.DataBase.State == ConnectionState.Closed)
                DatabaseConnection.DataBase.Open();

            SqlCommand Dcmd = new SqlCommand(Qstr, DatabaseConnection.DataBase);
            // A null input is sent as DB NULL, which the = comparison matches to no row, so the
            // read below throws.
            Dcmd.Parameters.AddWithValue("@bs_date", (object)bs_date ?? DBNull.Value);

            SqlDataReader Dr = Dcmd.ExecuteReader();
            Dr.Read();
            DateTime result = (DateTime)Dr["ad_date"];
            Dr.Close();
            DatabaseConnection.DataBase.Close();
            return result;//
        }
        #endregion
        #region "Printing char in the range of 3 and here our char range is from 65 and 122" 
        public static string EAN13(string chaine)
        {
            int x, y;
            int somme=0;
            string resultat = "";

            // Only a string of exactly twelve digits is encoded; any other input returns an empty
            // string.
            if (System.Text.RegularExpressions.Regex.IsMatch(chaine, @"^\d{12}$"))
            {

                // Check digit per EAN-13: digits at zero-based odd positions are weighted 3 and
                // the rest 1. For 400638133393 the odd positions sum to 0+6+8+3+3+3 = 23, times 3
                // gives 69, and the even positions 4+0+3+1+3+9 = 20 bring the total to 89.
                for (x = 1; x <= 11; x += 2)
                {
                    System.Diagnostics.Debug.WriteLine(chaine.Substring(x, 1));
                    somme += Convert.ToInt32(chaine.Substring(x, 1));
                }
                somme = somme * 3;
                for (x = 0; x <= 10; x += 2)
                {
                    somme += Convert.ToInt32(chaine.Substring(x, 1));
                }
                // (10 - 89 % 10) % 10 = 1, giving 4006381333931; the outer % 10 turns a check
                // value of 10 into 0.
                chaine = chaine + ((10 - somme % 10) % 10);
                // The result starts with the first digit as plain text, then the second digit as a
                // letter counted from A, so 0 is A and 1 is B.
                resultat = chaine.Substring(0, 1) + ((char)(65 + Convert.ToInt32(chaine.Substring(1, 1))));
                // The first digit y decides, for each of digits three to seven, which of two
                // letter sets encodes it, following the EAN-13 parity pattern for that leading
                // digit.
                y = Convert.ToInt32(chaine.Substring(0, 1));
                for (x = 2; x <= 6; x++)
                {
                    Boolean flag = false;
                    switch (x)
                    {
                        case 2:
                            if ((y >= 0) && (y <= 3))
                                flag = true;
                            break;
                        case 3:
                            if ((y == 0) || (y == 4) || (y == 7) || (y == 8))
                                flag = true;
                            break;
                        case 4:
                            if ((y == 0) || (y == 1) || (y == 4) || (y == 5) || (y == 9))
                                flag = true;
                            break;
                        case 5:
                            if ((y == 0) || (y == 2) || (y == 5) || (y == 6) || (y == 7))
                                flag = true;
                            break;
                        case 6:
                            if ((y == 0) || (y == 3) || (y == 6) || (y == 8) || (y == 9))
                                flag = true;
                            break;
                    }
                    // The first set maps 0 to 9 onto A to J, the other onto K to T. For y = 4, the
                    // digits 0, 6, 3, 8, 1 become K, G, D, S, L.
                    if (flag == true)
                        resultat += ((char)(65 + Convert.ToInt32(chaine.Substring(x, 1)))).ToString();
                    else
                        resultat += ((char)(75 + Convert.ToInt32(chaine.Substring(x, 1)))).ToString();
                }
                // The asterisk separates the two halves. The last six digits, check digit
                // included, map onto a to j, and a plus closes the string, so the example yields
                // 4AKGDSL*dddjdb+.
                resultat += "*";
                for (x = 7; x <= 12; x++)
                {
                    resultat += ((char)(97 + Convert.ToInt32(chaine.Substring(x, 1)))).ToString();
                }
                resultat += "+";
            }
            return resultat;
        }
        #endregion
        #region "Converting ad date to nepali month, count till 12"
        //	Method Name: NepMonth
        //	Purpose: For converting months in for the nepali calendar
        //	Input: DateTime
        //	Output: string
        public static string NepMonth(DateTime cMonth)
        {
            // Takes the two characters at index 5 and 6 of the bs_date text. For text laid out as
            // yyyy/MM/dd that is the two-digit month with its leading zero, e.g. "06".
            string serial = MyFunction.ad2bs(cMonth).Substring(5, 2);
            // Open is called without a state check. That works because ad2bs has just closed the
            // shared connection; an already open connection would make Open throw.
            DatabaseConnection.DataBase.Open();
            string Qstr = "select MonthName from NepaliMonth where serial=@serial";

            SqlCommand Dcmd = new SqlCommand(Qstr, DatabaseConnection.DataBase);
            Dcmd.Parameters.AddWithValue("@serial", serial);

            SqlDataReader Dr = Dcmd.ExecuteReader();
            Dr.Read();
            string Months = (string)Dr["MonthName"];
            Dr.Close();
            DatabaseConnection.DataBase.Close();
            return Months;//Months

            
        }
        #endregion
        #region "chek date of load&test is in the accounting year for the validation."
        // Method Name: FiscalDate
        // Purpose: It will retrive date for purchase or Load Test
        //Input: Datetime
        //Output: boolean
        public static Boolean FiscalDate(DateTime Fiscaldt)
        {
            Boolean result = false;
            // Both ends are inclusive, so gStartDate and gEndDate themselves count as inside the
            // accounting year. DateTime comparison includes the time of day, so a moment later
            // than gEndDate on the same day counts as outside.
            if (Fiscaldt < DatabaseConnection.gStartDate || Fiscaldt > DatabaseConnection.gEndDate)
            {
                result = false;
            }
            else
            {
                result = true;
            }

            return result;
        }
        #endregion
        // Method Name: DeleteTable
        //Delete the record from the database
        //various table name is accepted.
        #region "delete the table in bulk or single."
        public static void DeleteTable(string TableName, string where, SqlTransaction objTrans)
        {
             // Deletes within objTran on the shared connection. Neither overload opens or closes
             // the connection, so the caller must have it open, and an empty where deletes every
             // row of the table.
             SqlCommand Dcmd = DatabaseConnection.DataBase.CreateCommand(); 
                    Dcmd.CommandType = CommandType.Text; 
                         Dcmd.Transaction = objTrans;
                     
                    //Assigning the delete statement to the select command
                    Dcmd.CommandText = "Delete From " + TableName;
                    if (where.Length > 0 )
                         Dcmd.CommandText = Dcmd.CommandText + " where "+ where;
                Dcmd.ExecuteNonQuery();

        }
        public static void DeleteTable(string TableName, string where)
        {
            // Same delete without a transaction, so it takes effect as its own statement.
            SqlCommand Dcmd = DatabaseConnection.DataBase.CreateCommand();
            Dcmd.CommandType = CommandType.Text;
            //Assigning the delete statement to the select command

            Dcmd.CommandText = "Delete From " + TableName;
            if (where.Length > 0)
                Dcmd.CommandText = Dcmd.CommandText + " where " + where;


             Dcmd.ExecuteNonQuery();
        }

        #endregion
        #region "Twisted case to perform proper case"
        //This is itslef the twisted case in the program or the different with action in the program
        public static string ProperCase(string Word)
        {
            string newchar = "";
            string newWord = "";
            // Lowercases the whole word first, then uppercases the first character and every
            // character that follows a space, so "hELLO wORLD" becomes "Hello World". Characters
            // after tabs or hyphens stay lowercase.
            string Lword = Word.ToLower();
            for (int i = 0; i <= Lword.Length - 1; i += 1)
            {
                if (i == 0)
                    newchar = Lword.Substring(i, 1).ToUpper();
                else
                {
                    // newchar still holds the previous character at this point, which is how the
                    // loop knows the current one follows a space.
                    if (newchar == " ")
                        newchar = Lword.Substring(i, 1).ToUpper();
                    else

                        newchar = Lword.Substring(i, 1);

                }
                newWord = newWord + newchar;

            }
            return newWord;
        }
        #endregion

        #region "numeric value should be used in the program."
        /// <summary>
        /// Meant to be called from a TextBox KeyPress handler: setting Handled stops the key from
        /// reaching the box, and the same e is returned. Control keys such as Backspace always
        /// pass.
        /// </summary>
        public static KeyPressEventArgs NumberOnly(object sender, KeyPressEventArgs e, string NumberFormat, string minus)
        {
            //return only Double upto two decimal
            if (NumberFormat == "Double")
            {
                //KeyChar 
                if (minus == "YES")
                {
                    // With minus "YES", digits, '.', '-' and control keys pass; any other minus
                    // value also refuses '-'.
                    if (!char.IsControl(e.KeyChar)
                         && !char.IsDigit(e.KeyChar)
                         && e.KeyChar != '.'
                         && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsControl(e.KeyChar)
                         && !char.IsDigit(e.KeyChar)
                         && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                }
                // only allow one decimal point
                if (e.KeyChar == '.'
                    && (sender as TextBox).Text.IndexOf('.') > -1)
                {
                    // A second decimal point is refused by checking the box's current text, so
                    // sender must be a TextBox; with any other sender the as-cast gives null and
                    // pressing '.' throws.
                    e.Handled = true;
                }

            }
            //return only Integer
            else
            {
                // Any NumberFormat other than "Double" lands here and allows whole numbers only.
                if (minus == "YES")
                {
                    if (!char.IsControl(e.KeyChar)
                         && !char.IsDigit(e.KeyChar)
                         && e.KeyChar != '-')
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                    {
                        e.Handled = true;
                    }
                }
            }
            return e;
        }
        #endregion
        #region "Integer and double has to be use in the project."
        public static void NumericFormat(TextBox textbox, string NumericFormat)
        {
            if (NumericFormat == "Double")
            {
                try
                {
                    // Rewrites the box with two decimals, so "3.5" becomes "3.50", and text that
                    // is not a number becomes "0.00".
                    textbox.Text = Convert.ToDouble(textbox.Text).ToString("#0.#0");
                }
                catch
                {
                    textbox.Text = "0.00";
                }
            }

            if (NumericFormat == "Integer")
            {
                try
                {
                    // Convert.ToInt32 on text rejects decimals, so "12.7" becomes "0" just like
                    // "abc" or empty text. A format other than "Double" or "Integer" leaves the
                    // text untouched.
                    textbox.Text = Convert.ToInt32(textbox.Text).ToString("#0");
                }
                catch
                {
                    textbox.Text = "0";
                }
            }

        }
        #endregion
        #region "Email-SMS-Ftp"
        public static void EmailSend(string to, string cc, string bcc, string subject, string attachmentfile)
        {//microsoft object model,  microsoft activex
            // Starts Outlook through COM by class id and casts it to the interop Application type,
            // so Outlook must be installed. The message is built but only shown with Display,
            // leaving the user to send it.
            Microsoft.Office.Interop.Outlook.Application oApp = (Microsoft.Office.Interop.Outlook.Application)System.Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046"))); 
            Microsoft.Office.Interop.Outlook.MailItem oMsg = (Microsoft.Office.Interop.Outlook.MailItem)oApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);

            oMsg.Subject = subject;
            oMsg.To = to;
            oMsg.CC = cc;
            oMsg.BCC = bcc;
            if (attachmentfile.Length > 0)
            {
                // The file is attached by value, as a copy, at position 1 with its full path as
                // the display name; an empty path adds no attachment.
                oMsg.Attachments.Add(attachmentfile, Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue, 1, attachmentfile);
            }
            oMsg.Display();
        }

        /// <summary>
        /// Sends one SMS as a GET request to an HTTP gateway and returns the gateway's raw reply
        /// text. Only the message is URL-escaped; the other values go into the query string as
        /// given.
        /// </summary>
        public static string SendSMS(string client_id, string username, string password, string phone, string message)//: function sends text message to the recipent
        {
            System.Text.StringBuilder responseString = new System.Text.StringBuilder();
            byte[] buf = new byte[1024];

            string url = "http://api.sparrowsms.com/call_in.php/?client_id=" + client_id + "&username=" + username + "&password=" + password + "&to=" + phone + "&text=" + Uri.EscapeDataString(message);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            // GetResponse throws WebException when the gateway answers with an error status, so
            // such replies never reach the read loop.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            Stream resStream = response.GetResponseStream();
            int count = 0;

            do
            {
                // Reads the body in 1024-byte chunks until Read returns 0. ASCII decoding is one
                // byte per character, so splitting between chunks loses nothing, but non-ASCII
                // bytes come out as '?'.
                count = resStream.Read(buf, 0, buf.Length);
                if (count != 0)
                {
                    responseString.Append(Encoding.ASCII.GetString(buf, 0, count));
                }
            }
            while (count > 0);
            response.Close();

           


            return responseString.ToString();

        }
        #endregion
        #region "FtpUploadFile"
        /// <summary>
        /// Uploads a local file to the full FTP URI given, which must name the target file, using
        /// username and password credentials.
        /// </summary>
        public static void FtpUploadFile(string filename, string to_uri, string user_name, string password)
        {
            // Get the object used to communicate with the server.
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(to_uri);
            request.Method = WebRequestMethods.Ftp.UploadFile;//Indicating that we are going to upload a file

            // Provide login user credential to access to your ftp account. 
            request.Credentials = new NetworkCredential(user_name, password); //Username and Password.

            // Get file contents as byte array
            byte[] fileContents = System.IO.File.ReadAllBytes(filename);
            // The whole file is read into memory first so that its length can be set before the
            // request stream is opened.
            request.ContentLength = fileContents.Length;//For providing file stream data length

            // Get the request stream, and write the bytes into it.
            using (System.IO.Stream request_stream = request.GetRequestStream())
            {
                request_stream.Write(fileContents, 0, fileContents.Length);
                request_stream.Close();
            }
        }

        #endregion
        /// <summary>
        /// Follows the same pattern as SendSMS for another HTTP gateway: it builds a GET query with
        /// only the message escaped, reads the reply in 1024-byte ASCII chunks and returns it.
        /// </summary>
        public static string xceltextSMS(string username, string password, string source, string destination, string message)
        {
            using (WebClient client = new WebClient())
            {
                string quary = "http://xceltext.com/api/api.php?";
                quary += "username=" + username;
                quary += "&password=" + password;
                quary += "&source=" + source;
                quary += "&destination=" + destination;
                quary += "&dlr=1";
                quary += "&type=1";
                quary += "&message=" + Uri.EscapeDataString(message);

                System.Text.StringBuilder responseString = new System.Text.StringBuilder();
                byte[] buf = new byte[1024];
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(quary);
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                Stream resStream = response.GetResponseStream();
                int count = 0;

                do
                {
                    count = resStream.Read(buf, 0, buf.Length);
                    if (count != 0)
                    {
                        responseString.Append(Encoding.ASCII.GetString(buf, 0, count));
                    }
                } while (count > 0);
                response.Close();
                return responseString.ToString();

            }
        }

        /// <summary>
        /// Posts from, token, to and text as form fields rather than in the query string, and
        /// decodes the reply bytes with Encoding.Default.
        /// </summary>
        public static string PostSendSMS(string from, string token, string to, string text)
        {
            using (WebClient wc = new WebClient())
            {
                var data = new NameValueCollection();
                data["from"] = from;
                data["token"] = token;
                data["to"] = to;
                data["text"] = text;
                var response = wc.UploadValues("http://api.sparrowsms.com/v2/sms/", "Post", data);
                return Encoding.Default.GetString(response);

            }
        }


        #region "Get Image  and Save"
        /// <summary>
        /// Base64-encodes the raw bytes of any file; nothing here checks that the file is an image.
        /// Base64StringToBitmap turns the text back into a bitmap.
        /// </summary>
        public static string GetBase64StringForImage(string imgPath)
        {
            byte[] imageBytes = System.IO.File.ReadAllBytes(imgPath);
            return Convert.ToBase64String(imageBytes);
        }
        public static Bitmap Base64StringToBitmap(string base64String)
        {
            Bitmap bmpReturn = null;

            // Text that is not valid Base64 throws FormatException here, and bytes that GDI+
            // cannot read as an image make FromStream throw ArgumentException. The returned Bitmap
            // belongs to the caller to dispose.
            byte[] byteBuffer = Convert.FromBase64String(base64String);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(byteBuffer);

            memoryStream.Position = 0;
            
            // A copy, as the image read from the stream needs the stream for as long as it lives.
            using (Image image = Bitmap.FromStream(memoryStream)) bmpReturn = new Bitmap(image);

            memoryStream.Close();
            memoryStream = null;
            byteBuffer = null;

            return bmpReturn;
        }
        #endregion

    }
   #endregion
