/*
 * Holds the application's shared database connection and the session-wide globals, such as firm,
 * user, fiscal-year dates and feature flags, as static fields that any code can read. Connection
 * must run first, because it builds the SqlConnection that ProgramInit, ExecuteNonQueryCommand and
 * CreateDBCommand all use. ProgramInit then reads settings from configuration and fills the
 * overall and current fiscal-year dates from the fiscalyr and calendar tables, and it needs
 * gFyPref to be set beforehand. AccountFiscalDate fills Acc_InitDt and Acc_FinalDt, and
 * Account_Date checks a date against that range and warns the user through a message box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using Dapper;


#region DatabaseConnection

    public static class DatabaseConnection
    {
        

        #region "Public Members"

        
        public static string DEVELOPED;
        /// <summary>
        /// Starts as true, but ProgramInit overwrites it from the LABNEWSYSTEM setting.
        /// </summary>
        public static bool LabNewSystem = true;
        
        public static bool DataConnected;
        public static bool login;

        public static string gFirmName;
        public static string gAddress;
        public static string gfirmType;
        public static string gUserName;

        
        public static int gfirmCode;
        public static int gUserid;
        public static int gRefid;
      

        #endregion

        //This class is designed to make an sql connection.
        #region "Data Type objects to handle Databse"
        public static SqlConnection DataBase;
        #endregion

        #region Client Use

        public static bool gPATHOLOGIST_RIGHTS;
        #endregion


        public static string aliasname;

        
        public static string DateType;//option of whether the transactions is BS or AD.
        

        public static string gDataBase;
        public static string gCurrentFiscalYear;//Denotes the current Fiscal year in BS
        public static string gFilePath;//folder path to be used for filemanagement

        
        public static DateTime gDate;
        public static DateTime gInitDt;//stores the initial date
        public static DateTime gFinalDt;//stores the final date
        public static DateTime gUptoDt;

        public static DateTime Acc_InitDt; //Account fiscaldates
        public static DateTime Acc_FinalDt; //Account fiscal end date

        public static DateTime gStartDate;
        public static DateTime gStarttingDate;//stores First date of the current fiscal year in AD
        public static DateTime gEndingDate;//stores End of first date of the current fiscal year in AD

        public static DateTime gEndDate;//stores End date of the current fiscal year in AD

        
        
        public static string Acc_Pref;
        public static string gFyPref;//stores the prefix of the current fiscal year.
        public static string gFirstPref;//stores the first prefix of the database.

        

        public static bool sample_collection;
        public static bool testresult;
        public static bool verify;
        public static bool report;
        public static bool setup;

       
        public static int  refid_userid;

        #region "Configration values"

        public static string gPassword;
        public static string gHOSTING_API;
        public static string gLAB_FLAGOFF;
        
        
        #endregion

        /// <summary>
        /// Opens and closes DataBase twice, once for each query, so Connection must already have
        /// assigned it. Both readers read only their first row, and the values are cast directly. A
        /// missing row, or a null ad_date from the left join to calendar, makes the casts throw.
        /// </summary>
        public static void ProgramInit()
        {
            gAddress = MyFunction.configval("ADDRESS");
           gHOSTING_API= MyFunction.configval("HOSTING_API");
          gLAB_FLAGOFF= MyFunction.configval("LAB_FLAGOFF");
          // Only the exact string "YES" turns the new lab system on.
          if (MyFunction.configval("LABNEWSYSTEM") == "YES")
          {
              LabNewSystem = true;
          }
          else { LabNewSystem = false; }

            //this will query the fiscalyr,calendar  table to get the the fiscalyears.
            string Qstr = "select a.*, b.ad_date, b.ad_date-1 as end_date " +
                          "from fiscalyr a left join calendar b on a.startdate=b.bs_date " +
                          "order by startdate";
            DataBase.Open();

            SqlCommand Dcmd = new SqlCommand(Qstr, DataBase);

            SqlDataReader Dr = Dcmd.ExecuteReader();
            Dr.Read();


            // The first row in startdate order is the earliest fiscal year, which gives the first
            // year's start date, prefix and end date.
            gStarttingDate = (DateTime)Dr["ad_date"];
            gFirstPref = (string)Dr["prefix"];
            /* vvi >>>> fiscal year end date */
            gEndingDate = (DateTime)Dr["end_date"];


            Dr.Close();
            DataBase.Close();
            
            //Query to get first Startdate and end date of the Current Fiscal Year.


            Qstr = "select a.*, b.ad_date, b.ad_date-1 as end_date " +
                           "from fiscalyr a left join calendar b on a.startdate=b.bs_date " +
                           "where a.startdate>= (select startdate from fiscalyr where prefix=@prefix) " +
                           " order by a.startdate ";

            DataBase.Open();

            Dcmd = new SqlCommand(Qstr, DataBase);
            // A null gFyPref is sent as DBNull, so the subquery matches no prefix and no row comes
            // back.
            Dcmd.Parameters.AddWithValue("@prefix", (object)gFyPref ?? DBNull.Value);

            Dr = Dcmd.ExecuteReader();
            Dr.Read();

            // The rows are ordered by start date from the current fiscal year onward, so the first
            // row is the current year itself.
            gStartDate = (DateTime)Dr["ad_date"];
            gCurrentFiscalYear = (string)Dr["fiscalyear"];
            gEndDate = (DateTime)Dr["end_date"];

            Dr.Close();
            DataBase.Close();

        }
         
        #region Connection string logic

        //Implements database connection logic
        //Assign to the connection variable
        public static void Connection()
        {
            //Perform database connection by alias name 
            if (aliasname != null)
            {

                //Read the connection string from config file then assign to variable connString
                string strConnString = ConfigurationManager.AppSettings.Get(aliasname).ToString();


                // Only the connection object is created here; it is opened per call by the other
                // methods. If aliasname is null, DataBase keeps its previous value.
                DataBase = new SqlConnection(strConnString);
            }


        }
        #endregion
        //Closing Database and Open connection function
        //By passing to select command and database will perform Executereader command function
        #region "Execute QUERY THROUGH COMMON FUNCTION WITH "
        public static int ExecuteNonQueryCommand(SqlCommand cmd)
        {
            int rowCount = -1;
            try
            {
                // Open the connection
                DataBase.Open();

                // Execute the database command
                rowCount = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Close the connection if it is not in a transaction
                if (cmd.Transaction == null)
                    DataBase.Close();
            }
            // Returns the count that ExecuteNonQuery reports for cmd.
            return rowCount;
        }
        //Closing Database and Open connection function
        //By passing to select command and database will perform Executereader command function
        //Down this will open the database and it will perform execute reader command  
        public static DataTable ExecuteReaderCommand(SqlCommand cmd)
        {
            DataTable dt = new DataTable();
            try
            {
                // Open the connection
                cmd.Connection.Open();

                // Execute the database command
                SqlDataReader dr = cmd.ExecuteReader();
                // Load reads every row from the reader into the table, so the data is still
                // available after the connection is closed.
                dt.Load(dr);
            }
            catch
            { throw; }
            finally
            {
                // Close the connection
                cmd.Connection.Close();
            }
            return dt;
        }
        //This method Cmd variable will allocate the memory 
        public static SqlCommand CreateDBCommand()
        {
            // Create a database command
            SqlCommand cmd = DataBase.CreateCommand();
            // Indicate that the command text is a stored procedure name
          cmd.CommandType = CommandType.StoredProcedure;
            // The caller still sets CommandText to a procedure name and adds parameters. The
            // command is bound to DataBase, which pairs it with ExecuteNonQueryCommand.
            return cmd;
        }

        #endregion

        #region Account 2
        // To get Start and end date of Fiscal year for the account fiscal year.

        private class fiscalyr_dt
        {
            /// <summary>
            /// Dapper maps result columns to these properties by name, so the procedure's columns
            /// must be called prefix, ad_startdate and ad_endDate.
            /// </summary>
            public  string prefix { get; set; }
            public DateTime ad_startdate { get; set; }
            public DateTime ad_endDate { get; set; }
        }

        private class fiscalyr1_dt
        {
            public string prefix { get; set; }
        }

        /// <summary>
        /// Runs sp_AccountFiscalDate with the given prefix as its only parameter and takes the
        /// first row returned. Its start and end dates become the global account range that callers
        /// pass to Account_Date.
        /// </summary>
        public static void AccountFiscalDate(string prefix)
        {
            fiscalyr1_dt obj1 = new fiscalyr1_dt();
            obj1.prefix = prefix;

            // The anonymous-style holder fiscalyr1_dt supplies a single property, prefix, as the
            // parameter object.
            fiscalyr_dt fsdtenddt = Account.Helpers.DapperHelper.QueryStoredProcedure<fiscalyr_dt>("sp_AccountFiscalDate",obj1).ToList().FirstOrDefault();

            Acc_InitDt = fsdtenddt.ad_startdate;
            Acc_FinalDt = fsdtenddt.ad_endDate;
        }

        // Checking for the Account Date is in the Fiscal year or Not while assigning.
        public static Boolean Account_Date(DateTime Acc_InitDt, DateTime Acc_FinalDt, DateTime Fiscaldt)
        {
            Boolean result = false;
            if (Fiscaldt < Acc_InitDt || Fiscaldt > Acc_FinalDt)
            {
                // The warning is shown before returning false, so callers only need to act on the
                // result and not tell the user again.
                MessageBox.Show("The Date Is Beyond Fiscal Period", "The Date Is Beyond Fiscal Period", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }

        #endregion
    }
    #endregion
