/*
 * Loads the data for a named report into a DataSet by matching a report key against a fixed set of
 * strings and calling Fill with a table name of a stored procedure. The adapter's own select
 * command decides which rows arrive; the key only chooses the name of the DataTable that receives
 * them. Each key is tested separately, and the comparisons are exact and case-sensitive. A key
 * that matches nothing leaves the DataSet unchanged.
 */
using Account;
using System.Data;
using System.Data.SqlClient;

    public static class DataAdaptorSettings
    {
        public static SqlDataAdapter SqlDataAdaptorSet(string report, SqlDataAdapter sqlAdapter, DataSet ds)
        {
            // Constraint checks are turned off before any Fill, so loaded rows are not rejected
            // for breaking keys or relations already defined on the DataSet. The setting stays off
            // after the method returns.
            ds.EnforceConstraints = false;
            if (report == "JBOOK")
            {
                sqlAdapter.Fill(ds, "sp_jbookSelect");
            }
            if (report == "JBOOKALL")
            {
                sqlAdapter.Fill(ds, "sp_JbookSelectAll");
            }
            if (report == "GENERALLEDGER")
            {
                sqlAdapter.Fill(ds, "sp_temp_GeneralReportLedgerSelect");
            }
            if (report == "STATEMENT")
            {
                sqlAdapter.Fill(ds, "sp_SubLedgerReport");
            }
            if (report == "TRIALBALANCE")
            {
                sqlAdapter.Fill(ds, "sp_temp_TrialBalanceReportSelect");
                
            }
            
             if (report == "PROFITLOSS")
            {
                sqlAdapter.Fill(ds, "sp_PLBSReportSelect");
                
            }
             if (report == "TRIALDRCR")
             {
                 sqlAdapter.Fill(ds, "sp_TrialBalanceDrCrSelect");

             }

            if (report == "VOUCHER")
            {
                sqlAdapter.Fill(ds, "sp_jbookselectbyId");
                
            }
            // Both lab keys fill the same table, so either one produces the same table name.
            if (report == "LABREPORTTEST" || report == "LABREPORTREQUISTION")
            {
               sqlAdapter.Fill(ds, "sp_TestReqNewReport");

            }

            if (report == "BARCODE")
            {
                // Only the exact string "YES" picks the single-sample table name. Any other value,
                // including null, falls through to the else branch.
                if ( ConfigValues.gBarCodeSampleSingle == "YES")
                {
                    sqlAdapter.Fill(ds, "sp_OpdBillBarcodeSelectSingle");
                }
                else { sqlAdapter.Fill(ds, "sp_OpdBillBarcodeSelect"); }

            }

            if (report == "ASSETPURCH")
            {
                sqlAdapter.Fill(ds, "sp_AssetPurchReport");
            }

            if (report == "STUDENTBILL")
            {
                sqlAdapter.Fill(ds, "sp_StudentBillingSelectById");
            }
            if (report == "EYEDISCHARGESUMMARY" )
            {
                sqlAdapter.Fill(ds, "sp_eye_discharge_summarySelect");
            }
            if (report == "TESTREQGRAPH")
            {
                sqlAdapter.Fill(ds, "sp_testreqforResult");
            }
            if (report == "SERVICEWISEPATHOCOUNT")
            {
                sqlAdapter.Fill(ds, "sp_ServicewisePathoCount");
            }
            // The adapter passed in is returned as it is, so callers can chain on it. The data
            // itself is only in the DataSet.
            return sqlAdapter;
        }
    }
