/*
 * Loads named configuration items from the database into static string fields, and checks a firm
 * name against a fixed list. Each item is read by sp_ConfigItemSelect, which runs the
 * sp_ConfigItemSelect stored procedure through DapperHelper and returns the value of the first
 * row, or an empty string when no row comes back. ConfigValue calls it once per item and must run
 * before any code reads the g-prefixed fields, which otherwise hold their defaults (null, or 0 for
 * gLabTopMargin). LicenseCheck does not use the stored settings and touches no shared state.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Account.Models;
using EntityDataProjects.Models;
using Account.Helpers;
using System.Windows.Forms;
using System.Configuration;

namespace Account
{
    public static class ConfigValues
    {
        #region Configuration Value
        #region what is those values for
        /// <summary>
        /// When ConfigValue assigns one of the string fields below, the field takes the value of
        /// the config item named in that assignment, and an item with no row becomes an empty
        /// string rather than null.
        /// </summary>
        public static string gLABNOHOSPID;
        public static string gLabNoAutoGen;//Autogenerate Laboratory number
        public static string gLABHEADERALWAYS;//Laboratory header Always
        public static string gLABGROUPWISE;//GroupWise
        public static string gImagePath;
        public static string gZoneId;
        public static string gADVANCE_COMPILE;
        public static string gLABCTRLUSER;
        public static string gSMSUSER;
        public static string gSMSPASSWORD;
        public static string gSMSTEXT;
        public static string gLabNoInvoice;//Same to same invoice
        public static string gLAB_TECH_CAPTION1;
        public static string gLAB_TECH_CAPTION2;
        public static string gLAB_TECH_CAPTION3;
        public static string gConsultantShow;
        public static string gLabReportCompile;
        public static string gLabDepartUserControl;
        public static string gLABGROUP;
        public static string gBarCodeSampleSingle;
        /// <summary>
        /// Top margin for reports, taken from the LABREPOTOP item: the parsed integer times 700, or
        /// 1740 when the text cannot be parsed, as computed in ConfigValue.
        /// </summary>
        public static int gLabTopMargin;
        #endregion
        /// <summary>
        /// To get individual value of config with given item name
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string sp_ConfigItemSelect (string item)
        {
            // The query runs outside the try block, so a connection or procedure error reaches the
            // caller instead of becoming an empty string.
            var confiList = DapperHelper.QueryStoredProcedure<config>("sp_ConfigItemSelect", new { item }).ToList();
            try
            {
                // With no matching row, FirstOrDefault yields null and reading value throws, which
                // the catch turns into an empty string; a row whose value is null is returned as
                // null.
                return confiList.FirstOrDefault().value;
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// The assignments run in order, so an exception from any query ends the method and leaves
        /// every field after it with its earlier value.
        /// </summary>
        public static void ConfigValue()
        {
            // The result of this lookup is discarded, so it only costs an extra round trip before
            // the per-item reads below.
            DapperHelper.QueryStoredProcedure<config>("sp_ConfigItemSelect", new { item = "LABNOHOSPID" }).ToList();
            gLABNOHOSPID = sp_ConfigItemSelect("LABNOHOSPID");
            gLabNoAutoGen = sp_ConfigItemSelect("LABNO_AUTOGEN");
            gLABHEADERALWAYS = sp_ConfigItemSelect("LABHEADERALWAYS");
            gLABGROUPWISE = sp_ConfigItemSelect("LABGROUPWISE");
            gImagePath = sp_ConfigItemSelect("IMAGEPATH");
            gZoneId = sp_ConfigItemSelect("ZONE_ID");
            gADVANCE_COMPILE = sp_ConfigItemSelect("ADVANCE_COMPILE");
            gLABCTRLUSER = sp_ConfigItemSelect("LABCTRLUSER");
            gSMSUSER = sp_ConfigItemSelect("SMSUSER");
            gSMSPASSWORD = sp_ConfigItemSelect("SMSPASSWORD");
            gSMSTEXT = sp_ConfigItemSelect("SMSTEXT");
            gLAB_TECH_CAPTION1 = sp_ConfigItemSelect("LAB_TECH_CAPTION1");
            gLAB_TECH_CAPTION2 = sp_ConfigItemSelect("LAB_TECH_CAPTION2");
            gLAB_TECH_CAPTION3 = sp_ConfigItemSelect("LAB_TECH_CAPTION3");
            // LABREPOTOP is read as text and converted below, and the empty string returned for a
            // missing item fails to parse.
            string toptr = sp_ConfigItemSelect("LABREPOTOP");
            try
            {
                // For example, "3" gives 3 * 700 = 2100, while a negative value such as "-1" is
                // accepted and gives -700.
                int toprep = int.Parse(toptr);                    
                gLabTopMargin = toprep * 700;
            }
            catch
            {
                // Reached when the text is null, empty or not numeric, or lies outside the int
                // range, so any unusable setting falls back to this fixed margin.
                gLabTopMargin = 1740;
            }

            // The item name contains an equals sign and is passed to the procedure exactly as
            // written.
            gLabNoInvoice = sp_ConfigItemSelect("LABNO=INVOICE");
            gConsultantShow = sp_ConfigItemSelect("CONSULTANTSHOW");
            gLabReportCompile = sp_ConfigItemSelect("LABREPORT_COMPILE");
            gLabDepartUserControl = sp_ConfigItemSelect("LABDEPART_USERCONTROL");
            gLabDepartUserControl = sp_ConfigItemSelect("LABDEPART_USERCONTROL");
            gBarCodeSampleSingle = sp_ConfigItemSelect("BARCODESAMPLE_SINGLE");
        }
        #endregion
        /// <summary>
        /// To check the firm has been licensed or not
        /// </summary>
        /// <param name="firmname"></param>
        /// <returns></returns>
        public static bool LicenseCheck(string firmname)
        {
            // The list of 100 names is rebuilt on every call, and every slot is filled below, so
            // no element is left null; names that appear twice do not change the result.
            string[] firms
                = new string[100];
            firms[0] = "EXAMPLE FIRM 01";
            firms[1] = "EXAMPLE FIRM 02";
            firms[2] = "EXAMPLE FIRM 03";
            firms[3] = "EXAMPLE FIRM 04";
            firms[4] = "EXAMPLE FIRM 05";
            firms[5] = "EXAMPLE FIRM 06";
            firms[6] = "EXAMPLE FIRM 07";
            firms[7] = "EXAMPLE FIRM 08";
            firms[8] = "EXAMPLE FIRM 09";
            firms[9] = "EXAMPLE FIRM 10";
            firms[10] = "EXAMPLE FIRM 11";
            firms[11] = "EXAMPLE FIRM 12";
            firms[12] = "EXAMPLE FIRM 13";
            firms[13] = "EXAMPLE FIRM 14";
            firms[14] = "EXAMPLE FIRM 15";
            firms[15] = "EXAMPLE FIRM 16";
            firms[16] = "EXAMPLE FIRM 17";
            firms[17] = "EXAMPLE FIRM 18";
            firms[18] = "EXAMPLE FIRM 19";
            firms[19] = "EXAMPLE FIRM 20";
            firms[20] = "EXAMPLE FIRM 01";
            firms[21] = "EXAMPLE FIRM 02";
            firms[22] = "EXAMPLE FIRM 03";
            firms[23] = "EXAMPLE FIRM 04";
            firms[24] = "EXAMPLE FIRM 05";
            firms[25] = "EXAMPLE FIRM 06";
            firms[26] = "EXAMPLE FIRM 07";
            firms[27] = "EXAMPLE FIRM 08";
            firms[28] = "EXAMPLE FIRM 09";
            firms[29] = "EXAMPLE FIRM 10";
            firms[30] = "EXAMPLE FIRM 12";
            firms[31] = "EXAMPLE FIRM 13";
            firms[32] = "EXAMPLE FIRM 14";
            firms[33] = "EXAMPLE FIRM 15";
            firms[34] = "EXAMPLE FIRM 16";
            firms[35] = "EXAMPLE FIRM 17";
            firms[36] = "EXAMPLE FIRM 18";
            firms[37] = "EXAMPLE FIRM 19";
            firms[38] = "EXAMPLE FIRM 20";
            firms[39] = "EXAMPLE FIRM 21";
            firms[40] = "EXAMPLE FIRM 22";
            firms[41] = "EXAMPLE FIRM 23";
            firms[42] = "EXAMPLE FIRM 24";
            firms[43] = "EXAMPLE FIRM 25";
            firms[44] = "EXAMPLE FIRM 26";
            firms[45] = "EXAMPLE FIRM 27";
            firms[46] = "EXAMPLE FIRM 28";
            firms[47] = "EXAMPLE FIRM 29";
            firms[48] = "EXAMPLE FIRM 30";
            firms[49] = "EXAMPLE FIRM 31";
            firms[50] = "EXAMPLE FIRM 32";
            firms[51] = "EXAMPLE FIRM 33";
            firms[52] = "EXAMPLE FIRM 34";
            firms[53] = "EXAMPLE FIRM 35";
            firms[54] = "EXAMPLE FIRM 36";
            firms[55] = "EXAMPLE FIRM 37";
            firms[56] = "EXAMPLE FIRM 38";
            firms[57] = "EXAMPLE FIRM 39";
            firms[58] = "EXAMPLE FIRM 40";
            firms[59] = "EXAMPLE FIRM 41";
            firms[60] = "EXAMPLE FIRM 42";
            firms[61] = "EXAMPLE FIRM 43";
            firms[62] = "EXAMPLE FIRM 44";
            firms[63] = "EXAMPLE FIRM 45";
            firms[64] = "EXAMPLE FIRM 46";
            firms[65] = "EXAMPLE FIRM 47";
            firms[66] = "EXAMPLE FIRM 48";
            firms[67] = "EXAMPLE FIRM 49";
            firms[68] = "EXAMPLE FIRM 50";
            firms[69] = "EXAMPLE FIRM 51";
            firms[70] = "EXAMPLE FIRM 52";
            firms[71] = "EXAMPLE FIRM 53";
            firms[72] = "EXAMPLE FIRM 54";
            firms[73] = "EXAMPLE FIRM 55";
            firms[74] = "EXAMPLE FIRM 56";
            firms[75] = "EXAMPLE FIRM 57";
            firms[76] = "EXAMPLE FIRM 58";
            firms[77] = "EXAMPLE FIRM 59";
            firms[78] = "EXAMPLE FIRM 60";
            firms[79] = "EXAMPLE FIRM 61";
            firms[80] = "EXAMPLE FIRM 62";
            firms[81] = "EXAMPLE FIRM 63";
            firms[82] = "EXAMPLE FIRM 64";
            firms[83] = "EXAMPLE FIRM 65";
            firms[84] = "EXAMPLE FIRM 66";
            firms[85] = "EXAMPLE FIRM 67";
            firms[86] = "EXAMPLE FIRM 68";
            firms[87] = "EXAMPLE FIRM 69";
            firms[88] = "EXAMPLE FIRM 70";
            firms[89] = "EXAMPLE FIRM 71";
            firms[90] = "EXAMPLE FIRM 22";
            firms[91] = "EXAMPLE FIRM 23";
            firms[92] = "EXAMPLE FIRM 24";
            firms[93] = "EXAMPLE FIRM 25";
            firms[94] = "EXAMPLE FIRM 26";
            firms[95] = "EXAMPLE FIRM 27";
            firms[96] = "EXAMPLE FIRM 28";
            firms[97] = "EXAMPLE FIRM 29";
            firms[98] = "EXAMPLE FIRM 72";
            firms[99] = "EXAMPLE FIRM 31";
            // Array.Exists stops at the first element equal to firmname under case-sensitive
            // ordinal string equality, so a difference in case or extra spaces gives false, and a
            // null firmname never matches because no slot is null.
            bool exists = Array.Exists(firms, element => element == firmname);
            bool val = exists;
            return val;
        }
    }
}
