/*
 * Copies newly added rows of eleven tables, from m_Ledgers to r_SupplierProducts, from this branch
 * to the head office through objSync. Each upload method looks up two high-water marks by table
 * name, one in the shared DataSet dsServerMaxIDs and one in dsMaxIDs. It prefixes both with
 * General.HO_BRANCHID, then repeats a fetch-then-insert cycle until the server mark reaches the
 * branch mark. Both DataSets must be filled before any upload runs. Progress goes through
 * SetProgressMessage, and each method returns false instead of throwing. One public helper passes
 * a stock query straight to objSync.
 */
using System;
using System.Data;



using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Policy;
using System.Web;
using DevExpress.XtraReports.UI;
using System.Runtime.Versioning;
using Newtonsoft.Json.Linq;
using System.Runtime.Remoting.Channels;
using System.Security.Cryptography;
using System.Linq.Expressions;
using System.Web.UI;
using System.Diagnostics.Eventing.Reader;
using System.Security.RightsManagement;
using System.Runtime.ConstrainedExecution;


namespace ZenbeVia
{
    public partial class SyncToCloudFrameWork
    {

        #region Method

        /// <summary>
        /// Uploads new ledger rows to the head office in batches. It pages by HO_ID from the
        /// server's highest known ID up to this branch's highest ID, and returns false after
        /// two rejected inserts in a row or when any step throws.
        /// </summary>
        private bool UploadParties()
        {
            // Every failure inside lands in the catch and becomes a false return, so callers only
            // see the bool. This includes a table name with no matching row, an ID string that
            // cannot be parsed, and an exception from objSync.
            try
            {




                SetProgressMessage("Uploading Parties Please Wait..");

                // This empty DataSet is only a placeholder; each pass of the loop replaces it with
                // the batch returned by Get_Parties.
                DataSet ResultSet = new DataSet();

                Int64 ServerMaxID, BranchMaxID;

                // The filter is set on the shared DefaultView, so it stays in place after this
                // method returns. Every upload method sets its own filter before reading, so the
                // order in which they are called does not change which row each one sees.
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_Ledgers'";
                // Both marks are built by string concatenation before parsing, so a branch ID of 3
                // and a MaxID of 120 give 3120. If the filter matches no row, Rows[0] throws. A
                // non-numeric or too long string makes Convert.ToInt64 throw. Both cases end in
                // the catch.
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_Ledgers'";
                // The branch mark gets the same prefix as the server mark, so the two stay
                // comparable in the while condition below.
                BranchMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                // tRecords starts at 1 and is raised before the product is taken. After a first
                // batch of 50 rows the message reads 100, and after a second batch of 50 it reads
                // 150.
                int RecCount = 0, tRecords = 1;
                // Counts rejected inserts over the whole run. It is never reset after a success,
                // so the second rejection anywhere in the run ends the upload, whether or not the
                // two are adjacent.
                int retValDuplicates = 0;
                // The loop ends only when the watermark reaches BranchMaxID. It relies on each
                // accepted batch ending with an HO_ID above the previous mark; a batch whose last
                // HO_ID does not raise the mark leads to the same fetch again.
                while ((BranchMaxID > ServerMaxID))
                {
                    // The current watermark and the branch ID are the only inputs. How many rows
                    // one batch holds is decided inside Get_Parties, not here.
                    ResultSet = Get_Parties(General.HO_BRANCHID, ServerMaxID);

                    // A false result leaves ServerMaxID unchanged, so the next pass fetches and
                    // sends the same batch once more.
                    bool chk = objSync.Insert_Parties(ResultSet);
                    if (chk)
                    {
                        RecCount = ResultSet.Tables[0].Rows.Count;
                        // The new watermark is taken from the last row of the batch. If a batch
                        // came back empty, RecCount - 1 would be -1 and the indexer would throw,
                        // which the catch below turns into a return of false.
                        ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ResultSet.Tables[0].Rows[RecCount - 1]["HO_ID"].ToString());
                        tRecords = tRecords + 1;
                        SetProgressMessage("Uploading Parties Please Wait...Record(s) " + (tRecords * RecCount).ToString());
                    }
                    else
                    {
                        // With the counter at 1 the loop simply runs again. At 2 the method
                        // returns false directly, without going through the catch.
                        retValDuplicates = retValDuplicates + 1;
                        if (retValDuplicates > 1)
                            return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // ex is not used; the exception is dropped and only false reaches the caller.
                return false;
            }
            // This is reached only when every batch was uploaded without an exception.
            return true;
        }

        /// <summary>
        /// Passes the barcode and product code straight to objSync.GetAllBranchProductStock. Any
        /// exception is swallowed and the empty DataSet created above is returned, so a caller
        /// cannot tell a failed call from one that returned an empty DataSet.
        /// </summary>
        public DataSet GetAllBranchProductStock(string Barcode, string PCode)
        {
            DataSet dt = new DataSet();
            try
            {
                dt = objSync.GetAllBranchProductStock(Barcode, PCode);
            }
            catch (System.Exception ex)
            {
            }
            return dt;
        }

        /// <summary>
        /// Uses the same watermark loop as UploadParties for the m_AccountLedgers table, sending
        /// batches from Get_AccLedgers to objSync.Insert_AccLedgers. It returns false on the second
        /// rejected insert or on any exception.
        /// </summary>
        private bool UploadAccgroups()
        {
            try
            {

                SetProgressMessage("Uploading A/c Groups Please Wait..");

                DataSet ResultSet = new DataSet();

                Int64 ServerMaxID, BranchMaxID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                // The filter expression is a literal compared against Tablename, so a misspelt
                // name leaves the view empty and Rows[0] throws.
                dv.RowFilter = "Tablename='m_AccountLedgers'";
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_AccountLedgers'";
                BranchMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                int RecCount = 0, tRecords = 1;
                int retValDuplicates = 0;
                while ((BranchMaxID > ServerMaxID))
                {
                    ResultSet = Get_AccLedgers(General.HO_BRANCHID, ServerMaxID);

                    bool chk = objSync.Insert_AccLedgers(ResultSet);
                    if (chk)
                    {
                        RecCount = ResultSet.Tables[0].Rows.Count;
                        // The mark is taken from the last row rather than the largest HO_ID. It
                        // therefore advances correctly only if Get_AccLedgers returns rows in
                        // ascending HO_ID order.
                        ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ResultSet.Tables[0].Rows[RecCount - 1]["HO_ID"].ToString());
                        tRecords = tRecords + 1;
                        SetProgressMessage("Uploading A/c Groups Please Wait...Record(s) " + (tRecords * RecCount).ToString());
                    }
                    else
                    {
                        retValDuplicates = retValDuplicates + 1;
                        if (retValDuplicates > 1)
                            return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the watermark loop for m_SalesRoute, pairing Get_SalesRoutes with
        /// objSync.Insert_SalesRoute.
        /// </summary>
        private bool UploaSalesRoutes()
        {
            try
            {

                SetProgressMessage("Uploading Sales Routes Please Wait..");

                DataSet ResultSet = new DataSet();

                Int64 ServerMaxID, BranchMaxID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_SalesRoute'";
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_SalesRoute'";
                BranchMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                int RecCount = 0, tRecords = 1;
                int retValDuplicates = 0;
                // If the branch mark is not greater than the server mark at the start, the body
                // never runs and the method returns true without calling objSync.
                while ((BranchMaxID > ServerMaxID))
                {
                    ResultSet = Get_SalesRoutes(General.HO_BRANCHID, ServerMaxID);

                    bool chk = objSync.Insert_SalesRoute(ResultSet);
                    if (chk)
                    {
                        RecCount = ResultSet.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ResultSet.Tables[0].Rows[RecCount - 1]["HO_ID"].ToString());
                        tRecords = tRecords + 1;
                        SetProgressMessage("Uploading Sales Routes Please Wait...Record(s) " + (tRecords * RecCount).ToString());
                    }
                    else
                    {
                        retValDuplicates = retValDuplicates + 1;
                        if (retValDuplicates > 1)
                            return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the watermark loop for m_SalesManRoute, pairing Get_SalesManRoute with
        /// objSync.Insert_SalesManRoute.
        /// </summary>
        private bool UploaSalesManRoutes()
        {
            try
            {

                SetProgressMessage("Uploading Sales Man Routes Please Wait..");

                DataSet ResultSet = new DataSet();

                Int64 ServerMaxID, BranchMaxID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_SalesManRoute'";
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_SalesManRoute'";
                BranchMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                int RecCount = 0, tRecords = 1;
                int retValDuplicates = 0;
                while ((BranchMaxID > ServerMaxID))
                {
                    ResultSet = Get_SalesManRoute(General.HO_BRANCHID, ServerMaxID);

                    bool chk = objSync.Insert_SalesManRoute(ResultSet);
                    if (chk)
                    {
                        RecCount = ResultSet.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ResultSet.Tables[0].Rows[RecCount - 1]["HO_ID"].ToString());
                        tRecords = tRecords + 1;
                        // The count shown multiplies the batch counter by the size of the latest
                        // batch, so it matches the rows sent only while all batches are the same
                        // size. For batches of 100, 100 and 40 it shows 200, then 300, then 160.
                        SetProgressMessage("Uploading Sales Man Routes Please Wait...Record(s) " + (tRecords * RecCount).ToString());
                    }
                    else
                    {
                        retValDuplicates = retValDuplicates + 1;
                        if (retValDuplicates > 1)
                            return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the watermark loop for m_EmpDesignation, pairing Get_EmpDesignations with
        /// objSync.Insert_EmpDesignation.
        /// </summary>
        private bool UploadEmpDesignation()
        {
            try
            {

                SetProgressMessage("Uploading Employee Designation Please Wait..");

                DataSet ResultSet = new DataSet();

                Int64 ServerMaxID, BranchMaxID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_EmpDesignation'";
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_EmpDesignation'";
                BranchMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                int RecCount = 0, tRecords = 1;
                int retValDuplicates = 0;
                while ((BranchMaxID > ServerMaxID))
                {
                    ResultSet = Get_EmpDesignations(General.HO_BRANCHID, ServerMaxID);

                    bool chk = objSync.Insert_EmpDesignation(ResultSet);
                    if (chk)
                    {
                        RecCount = ResultSet.Tables[0].Rows.Count;
                        // The new mark gets the same HO_BRANCHID prefix as the one read from
                        // dsServerMaxIDs, so it stays comparable with BranchMaxID on the next test
                        // of the loop.
                        ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ResultSet.Tables[0].Rows[RecCount - 1]["HO_ID"].ToString());
                        tRecords = tRecords + 1;
                        SetProgressMessage("Uploading Employee Designation Please Wait...Record(s) " + (tRecords * RecCount).ToString());
                    }
                    else
                    {
                        retValDuplicates = retValDuplicates + 1;
                        if (retValDuplicates > 1)
                            return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the watermark loop for m_Vehicles, pairing Get_Vehicles with
        /// objSync.Insert_Vehicle.
        /// </summary>
        private bool UploadVehicles()
        {
            try
            {

                SetProgressMessage("Uploading Vehicles Please Wait..");

                DataSet ResultSet = new DataSet();

                Int64 ServerMaxID, BranchMaxID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_Vehicles'";
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_Vehicles'";
                BranchMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                int RecCount = 0, tRecords = 1;
                int retValDuplicates = 0;
                while ((BranchMaxID > ServerMaxID))
                {
                    ResultSet = Get_Vehicles(General.HO_BRANCHID, ServerMaxID);

                    bool chk = objSync.Insert_Vehicle(ResultSet);
                    if (chk)
                    {
                        RecCount = ResultSet.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ResultSet.Tables[0].Rows[RecCount - 1]["HO_ID"].ToString());
                        tRecords = tRecords + 1;
                        SetProgressMessage("Uploading Vehicles Please Wait...Record(s) " + (tRecords * RecCount).ToString());
                    }
                    else
                    {
                        // A rejected batch is retried as it is, with nothing changed between
                        // attempts, so a batch that objSync rejects every time leads to the false
                        // return on its second attempt.
                        retValDuplicates = retValDuplicates + 1;
                        if (retValDuplicates > 1)
                            return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Runs the watermark loop for m_ProductUnits, pairing Get_ProductUnits with
        /// objSync.Insert_ProductUnits.
        /// </summary>
        private bool UploadProductUnits()
        {
            try
            {

                SetProgressMessage("Uploading Product Units Please Wait..");

                DataSet ResultSet = new DataSet();

                Int64 ServerMaxID, BranchMaxID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_ProductUnits'";
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_ProductUnits'";
                BranchMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                int RecCount = 0, tRecords = 1;
                int retValDuplicates = 0;
                while ((BranchMaxID > ServerMaxID))
                {
                    ResultSet = Get_ProductUnits(General.HO_BRANCHID, ServerMaxID);

                    bool chk = objSync.Insert_ProductUnits(ResultSet);
                    if (chk)
                    {
                        // RecCount holds only the size of the most recent accepted batch; it feeds
                        // the progress message and the index of the row that gives the new mark.
                        RecCount = ResultSet.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ResultSet.Tables[0].Rows[RecCount - 1]["HO_ID"].ToString());
                        tRecords = tRecords + 1;
                        SetProgressMessage("Uploading Product Units Please Wait...Record(s) " + (tRecords * RecCount).ToString());
                    }
                    else
                    {
                        retValDuplicates = retValDuplicates + 1;
                        if (retValDuplicates > 1)
                            return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uploads m_ProductPrices rows in batches. Unlike the others, it writes the exception to
        /// the console before returning false.
        /// </summary>
        private bool UploadProductPrices()
        {
            try
            {

                SetProgressMessage("Uploading Product Prices Please Wait..");

                DataSet ResultSet = new DataSet();

                Int64 ServerMaxID, BranchMaxID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_ProductPrices'";
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_ProductPrices'";
                BranchMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                int RecCount = 0, tRecords = 1;
                int retValDuplicates = 0;
                while ((BranchMaxID > ServerMaxID))
                {
                    ResultSet = Get_ProductPrices(General.HO_BRANCHID, ServerMaxID);

                    bool chk = objSync.Insert_ProductPrices(ResultSet);
                    if (chk)
                    {
                        RecCount = ResultSet.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ResultSet.Tables[0].Rows[RecCount - 1]["HO_ID"].ToString());
                        tRecords = tRecords + 1;
                        SetProgressMessage("Uploading Product Prices Please Wait...Record(s) " + (tRecords * RecCount).ToString());
                    }
                    else
                    {
                        retValDuplicates = retValDuplicates + 1;
                        if (retValDuplicates > 1)
                            return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // ex.ToString() writes the exception type, message and stack trace, with no
                // trailing newline, before the method reports failure.
                Console.Write(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the watermark loop for m_ProductBarcodes, pairing Get_ProductBarcodes with
        /// objSync.Insert_ProductBarcodes.
        /// </summary>
        private bool UploadProductBarcodes()
        {
            try
            {

                SetProgressMessage("Uploading Product Barcodes Please Wait..");

                DataSet ResultSet = new DataSet();

                Int64 ServerMaxID, BranchMaxID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_ProductBarcodes'";
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_ProductBarcodes'";
                BranchMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                int RecCount = 0, tRecords = 1;
                int retValDuplicates = 0;
                while ((BranchMaxID > ServerMaxID))
                {
                    ResultSet = Get_ProductBarcodes(General.HO_BRANCHID, ServerMaxID);

                    bool chk = objSync.Insert_ProductBarcodes(ResultSet);
                    if (chk)
                    {
                        RecCount = ResultSet.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ResultSet.Tables[0].Rows[RecCount - 1]["HO_ID"].ToString());
                        tRecords = tRecords + 1;
                        SetProgressMessage("Uploading Product Barcodes Please Wait...Record(s) " + (tRecords * RecCount).ToString());
                    }
                    else
                    {
                        retValDuplicates = retValDuplicates + 1;
                        if (retValDuplicates > 1)
                            return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the watermark loop for m_FinancialYears, pairing Get_FinancialYears with
        /// objSync.Insert_FinancialYears.
        /// </summary>
        private bool UploadFinancialYears()
        {
            try
            {

                SetProgressMessage("Uploading Financial Years Please Wait..");

                DataSet ResultSet = new DataSet();

                Int64 ServerMaxID, BranchMaxID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_FinancialYears'";
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='m_FinancialYears'";
                BranchMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                // tRecords only affects the progress text; neither it nor RecCount takes part in
                // the loop condition.
                int RecCount = 0, tRecords = 1;
                int retValDuplicates = 0;
                while ((BranchMaxID > ServerMaxID))
                {
                    ResultSet = Get_FinancialYears(General.HO_BRANCHID, ServerMaxID);

                    bool chk = objSync.Insert_FinancialYears(ResultSet);
                    if (chk)
                    {
                        RecCount = ResultSet.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ResultSet.Tables[0].Rows[RecCount - 1]["HO_ID"].ToString());
                        tRecords = tRecords + 1;
                        SetProgressMessage("Uploading Financial Years Please Wait...Record(s) " + (tRecords * RecCount).ToString());
                    }
                    else
                    {
                        retValDuplicates = retValDuplicates + 1;
                        if (retValDuplicates > 1)
                            return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the watermark loop for r_SupplierProducts, pairing Get_SupplierProducts with
        /// objSync.Insert_SupplierProducts. Unlike the others it posts no opening progress message,
        /// so its first message appears only after the first accepted batch.
        /// </summary>
        private bool UploadSupplierProducts()
        {
            try
            {

                DataSet ResultSet = new DataSet();

                Int64 ServerMaxID, BranchMaxID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='r_SupplierProducts'";
                ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Tablename='r_SupplierProducts'";
                BranchMaxID = Convert.ToInt64(General.HO_BRANCHID + dv.ToTable().Rows[0]["MaxID"].ToString());

                int RecCount = 0, tRecords = 1;
                int retValDuplicates = 0;
                while ((BranchMaxID > ServerMaxID))
                {
                    ResultSet = Get_SupplierProducts(General.HO_BRANCHID, ServerMaxID);

                    bool chk = objSync.Insert_SupplierProducts(ResultSet);
                    if (chk)
                    {
                        RecCount = ResultSet.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64(General.HO_BRANCHID + ResultSet.Tables[0].Rows[RecCount - 1]["HO_ID"].ToString());
                        tRecords = tRecords + 1;
                        SetProgressMessage("Uploading Supplier Products Please Wait...Record(s) " + (tRecords * RecCount).ToString());
                    }
                    else
                    {
                        retValDuplicates = retValDuplicates + 1;
                        if (retValDuplicates > 1)
                            return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // As in the other upload methods, an exception before the loop, such as a missing
                // r_SupplierProducts row in either DataSet, returns false before any batch is
                // sent.
                return false;
            }
            return true;
        }
        #endregion

    }
}
