/*
 * Keeps this branch's database in step with the objSync side, table by table, by comparing
 * per-table high-water marks. Each sync method reads one MaxID from the shared dsServerMaxIDs set
 * and one from dsMaxIDs, picking the row by TableName or DataTableType. Downloads run when the
 * local mark trails: they fetch newer rows through objSync from the local mark and pass them as a
 * table to a local Proc_Post_* procedure. The ledger upload runs the other way, reading local rows
 * past the server mark with Get_AccLedgers and handing them to objSync. Both mark sets must be
 * loaded, with the needed rows, before any sync method runs, and each call leaves a RowFilter set
 * on their default views.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

namespace ZenbeVia
{
    public partial class SyncFramework
    {
        /// <summary>
        /// Hands the branch and mark to Proc_Get_New_SalesRoutes and returns its DataSet unchanged.
        /// This helper and the next three private ones differ only in the procedure they name.
        /// </summary>
        private DataSet Get_SalesRoutes(long BranchID, long MaxID)
        {
            Object[,] Params = new Object[,]{
					{ "@BranchID"  , BranchID},
					{ "@MaxID"  , MaxID}
				};
            DataSet ds = DB.ExecuteQuery_SP("Proc_Get_New_SalesRoutes", Params);
            return ds;
        }

        private DataSet Get_SalesManRoute(long BranchID, long MaxID)
        {
            Object[,] Params = new Object[,]{
					{ "@BranchID"  , BranchID},
					{ "@MaxID"  , MaxID}
				};
            DataSet ds = DB.ExecuteQuery_SP("Proc_Get_New_SalesManRoute", Params);
            return ds;
        }

        private DataSet Get_Vehicles(long BranchID, long MaxID)
        {
            Object[,] Params = new Object[,]{
					{ "@BranchID"  , BranchID},
					{ "@MaxID"  , MaxID}
				};
            DataSet ds = DB.ExecuteQuery_SP("Proc_Get_New_Vehicles", Params);
            return ds;
        }

        private DataSet Get_EmpDesignations(long BranchID, long MaxID)
        {
            Object[,] Params = new Object[,]{
					{ "@BranchID"  , BranchID},
					{ "@MaxID"  , MaxID}
				};
            DataSet ds = DB.ExecuteQuery_SP("Proc_Get_New_EmpDesignations", Params);
            return ds;
        }
         
        /// <summary>
        /// UploadAccLedgers calls this with the server's mark, so what gets uploaded is whatever
        /// Proc_Get_New_AccLedgers selects for this branch past that mark. No filtering happens
        /// here.
        /// </summary>
        public DataSet Get_AccLedgers(long BranchID, long MaxID)
        {
            Object[,] Params = new Object[,]{
                    { "@BranchID"  , BranchID},
                    { "@MaxID"  , MaxID}
                };
            DataSet ds = DB.ExecuteQuery_SP("Proc_Get_New_AccLedgers", Params);
            return ds;
        }
        
        /// <summary>
        /// Runs opposite to the downloads: local rows go out through objSync.Insert_AccLedgers. It
        /// returns true whether or not anything was sent, and an exception from the reads, the
        /// query or the insert reaches the caller.
        /// </summary>
        private bool UploadAccLedgers()
        {
            SetProgressMessage("Uploading New Ledger Accounts");
            DataSet DsTemp = new DataSet();
            Int64 SMinID, SMaxID;

            // dsServerMaxIDs holds the server's highest ledger ID from this branch and dsMaxIDs
            // this branch's (the 'AccLedgers' row; DataTableType 1 is the product units' counter).
            // Upload only runs when the local value is ahead of the server's.
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            // Setting RowFilter changes the table's shared DefaultView. ToTable then copies only
            // the matching rows. Rows[0] needs exactly this row to exist, or it throws.
            dv.RowFilter = "TableName='AccLedgers'";
            // Prefixing "0" turns an empty value into "0", and DBNull.ToString() gives an empty
            // string, so a missing MaxID counts as 0. "57" becomes "057" and parses as 57. A
            // negative "-5" becomes "0-5" and throws FormatException.
            SMinID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='AccLedgers'";
            SMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
                
            // Example: server mark 120 and local 135 call Get_AccLedgers(branch, 120). Equal
            // marks, or a server mark ahead, send nothing.
            if (SMaxID > SMinID)
            {
                DsTemp = Get_AccLedgers(General.BRANCHID, SMinID);
                objSync.Insert_AccLedgers(DsTemp);
            }

            return true;
        }

        /// <summary>
        /// The only download in this class that loops over batches. As everywhere here, SMinID
        /// comes from dsServerMaxIDs and SMaxID from dsMaxIDs, so the loop runs while the local
        /// mark trails the server's.
        /// </summary>
        private bool DownloadProductUnits()
        {
            SetProgressMessage("Downloading Product");
            DataSet DsTemp = new DataSet();
            Int64 SMinID, SMaxID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 1";
            SMinID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 1";
            SMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            int iRecCnt = 0;
            int iNumFetch = 1;
            // Fetches in batches until the local mark catches up with the server's. Each batch
            // moves SMaxID forward, so the loop ends when the marks meet or a batch comes back
            // empty.
            while (SMaxID < SMinID)
            {
                // Each request passes the mark reached so far. The first request starts from the
                // local mark read above.
                DsTemp = objSync.Get_ProductUnits(General.BRANCHID, SMaxID);

                // The setting travels to the procedure next to the batch table on every post.
                object[,] Params = new Object[,]{
                        { "@dt", DsTemp.Tables[0] },
                        { "@UseBranchWiseSalesPrice", Settings.MainSettings.UseBranchWiseSalesPrice }
                    };
                // The batch is posted before its row count is checked, so an empty final batch
                // still reaches the procedure once. sResult is not read.
                string sResult = DB.ExecuteNonQuery_SP("Proc_Post_ProductsAndUnits", Params).ToString();

                iRecCnt = DsTemp.Tables[0].Rows.Count;
                if (iRecCnt == 0)
                    break;
                // The next request starts from the MaxID of the last row in this batch, so that
                // row must be the highest in the batch. An empty batch has already ended the loop.
                SMaxID = Convert.ToInt64("0" + DsTemp.Tables[0].Rows[iRecCnt - 1]["MaxID"].ToString());
                iNumFetch = iNumFetch + 1;
                // Shows the fetch counter times the size of the latest batch. Example: a first
                // batch of 500 rows raises iNumFetch to 2 and shows 1000.
                SetProgressMessage("Downloading Product No. : " + (iNumFetch * iRecCnt).ToString());

            }
            // Reached after the loop ends or breaks. Exceptions from any step are not caught here.
            return true;
        }

        /// <summary>
        /// One fetch from the local mark, with no loop as in DownloadProductUnits, gated on
        /// DataTableType 3.
        /// </summary>
        private bool DownloadProductPrices()
        {
            // Everything sits inside the try, including a missing mark row at Rows[0]. The empty
            // catch drops any exception, so the method returns true the same way after a failure
            // as after a completed post.
            try
            {
                SetProgressMessage("Downloading details of Products");
                DataSet DsTemp = new DataSet();
                Int64 SMinID, SMaxID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DataTableType = 3";
                SMinID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DataTableType = 3";
                SMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                if (SMaxID < SMinID)
                {
                    DsTemp = objSync.Get_ProductMultiPrices(General.BRANCHID, SMaxID);

                    object[,] Params = new Object[,]{
					    { "@dt", DsTemp.Tables[0] }
				    };
                    string sResult = DB.ExecuteNonQuery_SP("Proc_Post_ProductMultiPrices", Params).ToString();
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Same shape as DownloadProductPrices, including the empty catch, but for DataTableType 4
        /// and the barcode procedures.
        /// </summary>
        private bool DownloadProductBarcodes()
        {
            try
            {
                SetProgressMessage("Downloading details of Barcodes");
                DataSet DsTemp = new DataSet();
                Int64 SMinID, SMaxID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DataTableType = 4";
                SMinID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DataTableType = 4";
                SMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                if (SMaxID < SMinID)
                {
                    DsTemp = objSync.Get_ProductBarcodes(General.BRANCHID, SMaxID);

                    object[,] Params = new Object[,]{
					    { "@dt", DsTemp.Tables[0] }
				    };
                    string sResult = DB.ExecuteNonQuery_SP("Proc_Post_ProductBarcode", Params).ToString();
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Both DataTableType 2 mark rows must exist or Rows[0] throws, yet the fetch and post
        /// below do not depend on them. Get_BranchList takes no branch or mark, and its whole
        /// result is posted on every call.
        /// </summary>
        private bool DownloadBranch()
        {
            SetProgressMessage("Downloading Branch");
            DataSet DsTemp = new DataSet();
            Int64 SMinID, SMaxID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 2";
            SMinID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 2";
            SMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            DsTemp = objSync.Get_BranchList();

            object[,] Params = new Object[,]{
				{ "@dt", DsTemp.Tables[0] }
			};
            string sResult = DB.ExecuteNonQuery_SP("Proc_Post_BranchList", Params).ToString();
            return true;
        }

        /// <summary>
        /// A gated single fetch for DataTableType 5. With no try block, a missing mark row or a
        /// failed post propagates to the caller.
        /// </summary>
        private bool DownloadPriceCategory()
        {
            SetProgressMessage("Download Price Category");
            DataSet DsTemp = new DataSet();
            Int64 SMinID, SMaxID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 5";
            SMinID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 5";
            SMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            // Example: local 40 and server 55 give one fetch starting at 40. If both marks are 55,
            // nothing is fetched.
            if (SMaxID < SMinID)
            {
                DsTemp = objSync.Get_PriceCategory(General.BRANCHID, SMaxID);

                object[,] Params = new Object[,]{
					{ "@dt", DsTemp.Tables[0] }
				};
                string sResult = DB.ExecuteNonQuery_SP("Proc_Post_PriceCategory", Params).ToString();
            }
            return true;
        }

        /// <summary>
        /// No mark comparison gates this download. Get_Warehouses is always called from the local
        /// DataTableType 14 mark.
        /// </summary>
        private bool DownloadWarehouses()
        {
            SetProgressMessage("Download Warehouses");
            DataSet DsTemp = new DataSet();
            Int64 SMinID, SMaxID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 14";
            SMinID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 14";
            SMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            DsTemp = objSync.Get_Warehouses(General.BRANCHID, SMaxID);
            // Only the row count decides the post, so a result with zero rows posts nothing.
            if (DsTemp.Tables[0].Rows.Count > 0)
            {
                object[,] Params = new Object[,]{
						{ "@dt", DsTemp.Tables[0] }
					};
                string sResult = DB.ExecuteNonQuery_SP("Proc_Post_Warehouse", Params).ToString();
            }

            return true;
        }

        /// <summary>
        /// A gated single fetch for DataTableType 6. It sets no progress message of its own.
        /// </summary>
        private bool DownloadParties()
        {
            DataSet DsTemp = new DataSet();
            Int64 SMinID, SMaxID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 6";
            SMinID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 6";
            SMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (SMaxID < SMinID)
            {
                DsTemp = objSync.Get_Parties(General.BRANCHID, SMaxID);

                object[,] Params = new Object[,]{
					{ "@dt", DsTemp.Tables[0] }
				};
                string sResult = DB.ExecuteNonQuery_SP("Proc_Post_Parties", Params).ToString();
            }
            return true;
        }

        /// <summary>
        /// Wraps Proc_Get_New_Parties with the branch and mark. DownloadParties fetches through
        /// objSync.Get_Parties, not through this method.
        /// </summary>
        public DataSet Get_Parties(long BranchID, long MaxID)
        {
            Object[,] Params = new Object[,]{
                    { "@BranchID"  , BranchID},
                    { "@MaxID"  , MaxID}
                };
            DataSet ds = DB.ExecuteQuery_SP("Proc_Get_New_Parties", Params);
            return ds;
        }

        /// <summary>
        /// Same pattern for DataTableType 21. Like the price and barcode downloads, it swallows
        /// every exception in an empty catch and still returns true.
        /// </summary>
        private bool DownloadSalesRoutes()
        {
            try
            {
                SetProgressMessage("Download Sales Routes");
                DataSet DsTemp = new DataSet();
                Int64 SMinID, SMaxID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DataTableType = 21";
                SMinID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "DataTableType = 21";
                SMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                if (SMaxID < SMinID)
                {
                    DsTemp = objSync.Get_SalesRoutes(General.BRANCHID, SMaxID);
                    object[,] Params = new Object[,]{
					    { "@dt", DsTemp.Tables[0] }
				    };
                    string sResult = DB.ExecuteNonQuery_SP("Proc_Post_SalesRoutes", Params).ToString();
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// A gated single fetch for DataTableType 22 with no try block, so errors reach the caller.
        /// </summary>
        private bool DownloadSalesManRoute()
        {
            SetProgressMessage("Download Sales Routes of Sales men");
            DataSet DsTemp = new DataSet();
            Int64 SMinID, SMaxID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 22";
            SMinID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 22";
            SMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (SMaxID < SMinID)
            {
                DsTemp = objSync.Get_SalesManRoute(General.BRANCHID, SMaxID);

                object[,] Params = new Object[,]{
					{ "@dt", DsTemp.Tables[0] }
				};
                string sResult = DB.ExecuteNonQuery_SP("Proc_Post_SalesManRoute", Params).ToString();
            }
            return true;
        }

        /// <summary>
        /// A gated single fetch for DataTableType 11 that posts through Proc_Post_Vehicles. Errors
        /// are not caught.
        /// </summary>
        private bool DownloadVehicles()
        {
            SetProgressMessage("Download Vehicles");
            DataSet DsTemp = new DataSet();
            Int64 SMinID, SMaxID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 11";
            SMinID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 11";
            SMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (SMaxID < SMinID)
            {
                DsTemp = objSync.Get_Vehicles(General.BRANCHID, SMaxID);

                object[,] Params = new Object[,]{
					{ "@dt", DsTemp.Tables[0] }
				};
                string sResult = DB.ExecuteNonQuery_SP("Proc_Post_Vehicles", Params).ToString();
            }
            return true;
        }

        /// <summary>
        /// A gated single fetch for DataTableType 23. It posts to Proc_Post_EmpDesignation, while
        /// the fetch side uses the plural name.
        /// </summary>
        private bool DownloadEmpDesignations()
        {
            SetProgressMessage("Download Employee Designations");
            DataSet DsTemp = new DataSet();
            Int64 SMinID, SMaxID;

            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 23";
            SMinID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "DataTableType = 23";
            SMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

            if (SMaxID < SMinID)
            {
                DsTemp = objSync.Get_EmpDesignations(General.BRANCHID, SMaxID);

                object[,] Params = new Object[,]{
					{ "@dt", DsTemp.Tables[0] }
				};
                string sResult = DB.ExecuteNonQuery_SP("Proc_Post_EmpDesignation", Params).ToString();
            }
            return true;
        }
    }
}
