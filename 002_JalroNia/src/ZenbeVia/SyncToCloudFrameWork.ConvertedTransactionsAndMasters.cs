/*
 * Moves master and transaction data between the local database and the sync service held in
 * objSync, and reports each step's success as a bool and its progress through SetProgressMessage.
 * Most Upload methods read a table's highest ID already on the server from dsServerMaxIDs and the
 * highest local ID from dsMaxIDs. They then fetch local rows above the current starting ID through
 * a Get_ query and pass each batch to an objSync Insert call. Both ID DataSets must be loaded
 * before these methods run, since each one reads Tables[0] from them. The Download methods apply
 * renumbering rows from the server through spUpdateTransMasters and then report those rows back.
 * The two non-batched Upload methods send local renumbering rows in one call and then set BranchID
 * to minus the branch ID on the matching hoTransMasters rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Security.Authentication;
using Newtonsoft.Json;
using JalroNia.CloudSyncService;

namespace ZenbeVia
{
    public partial class SyncToCloudFrameWork
    {
        #region PDCStatus Methods

        /// <summary>
        /// Batched upload pattern shared by every Upload* master method here: the server's highest
        /// stored ID is the starting point and the local highest ID is the target, and batches are
        /// sent until the starting point reaches the target. Any exception ends the loop and the
        /// method returns false.
        /// </summary>
        private bool UploadPDCStatus()
        {
            try
            {
                SetProgressMessage("UploadPDCStatus");
                DataSet dsPDCStatus = new DataSet();
                long fromTransID, toTransID;
                // Setting RowFilter changes the table's shared DefaultView, and the filter stays
                // after the method returns. Each method sets its own filter before reading, so a
                // filter left by an earlier call does not leak into the next one. ToTable() copies
                // only the filtered rows into a new table, and Rows[0] reads from that copy.
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName ='PDCStatus'";
                // Prefixing "0" makes an empty MaxID parse as zero, so a table the server has
                // never received starts from the beginning. "12" becomes "012", which is 12. A
                // missing PDCStatus row in the filtered view throws and the catch returns false.
                fromTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                // dv now points at the local table's view. The local entry carries a qsn prefix,
                // so each method needs two different filter strings for the same data.
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'qsnPDCStatus'";
                toTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                // ProgressCount starts at 1 and is incremented before the first message, so the
                // shown figure is ProgressCount times the latest batch size. After the first
                // accepted batch of 100 rows it reads 200, after the second 300, so it is an
                // estimate rather than an exact row count.
                int RecordCount = 0, ProgressCount = 1, ErrorCount = 0;
                // The loop only ends when the last ID of an accepted batch reaches toTransID. If a
                // batch comes back empty, Rows[RecordCount - 1] throws and the upload stops while
                // reporting failure.
                while (toTransID > fromTransID)
                {
                    // fromTransID is the lower bound for the query. The next start is taken from
                    // the last row of the batch, so the order in which Get_PDCStatus returns rows
                    // decides where the next batch begins.
                    dsPDCStatus = Get_PDCStatus(General.HO_BRANCHID, fromTransID);
                    // The whole batch goes to the server in one call, and only a true result
                    // advances the starting point.
                    bool Result = objSync.Insert_PDCStatus(dsPDCStatus);
                    if (Result == true)
                    {
                        RecordCount = dsPDCStatus.Tables[0].Rows.Count;
                        // Worked trace: with fromTransID 0 and toTransID 250, batches ending at
                        // IDs 100, 200 and 250 move fromTransID to 100, 200 and then 250, and the
                        // loop stops because 250 > 250 is false.
                        fromTransID = Convert.ToInt64(0 + dsPDCStatus.Tables[0].Rows[RecordCount - 1]["PDCStatusID"].ToString());
                        ProgressCount++;
                        SetProgressMessage("Uploading PDCStatus . . . " + (ProgressCount * RecordCount).ToString());
                    }
                    else
                    {
                        // ErrorCount counts rejected batches over the whole loop, not only
                        // consecutive ones. After a rejection the loop retries with the same
                        // fromTransID. The sequence reject, accept, reject therefore ends with
                        // false.
                        ErrorCount++;
                        if (ErrorCount > 1) return false;
                    }
                }
            }
            catch (Exception) { return false; }
            // This also returns true when toTransID was not greater than fromTransID at the start,
            // meaning the server already held everything and no batch was sent.
            return true;
        }

        #endregion

        /// <summary>
        /// Applies renumbering rows supplied by the server to the local database one row at a time,
        /// then tells the server those rows were handled. The rows are fetched before the try
        /// block, so an exception from objSync.Get_UpdateTransMasters reaches the caller instead of
        /// becoming false.
        /// </summary>
        private bool DownloadUpdatedTransMasters()
        {
            bool Result = true;
            string strsql = "";
            object[,] objParam;
            DataSet dsResult = new DataSet();
            dsResult = objSync.Get_UpdateTransMasters(General.HO_BRANCHID);
            try
            {
                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    // Every value is passed as the string form of its column. The server row's
                    // Date column maps to @NewDate, and its BookID column maps to @NewBookID.
                    objParam = new object[5, 2] { { "@OldNumber", dsResult.Tables[0].Rows[i]["OldNumber"].ToString() }, { "@NewBatch", dsResult.Tables[0].Rows[i]["NewBatch"].ToString() }, { "@NewNumber", dsResult.Tables[0].Rows[i]["NewNumber"].ToString() }, { "@NewDate", dsResult.Tables[0].Rows[i]["Date"].ToString() }, { "@NewBookID", dsResult.Tables[0].Rows[i]["BookID"].ToString() } };
                    Result = DB.ExecuteNonQuery_SP("spUpdateTransMasters", objParam);
                    // The loop stops at the first row the procedure rejects. Rows already applied
                    // stay applied, and the server is not told about any of them.
                    if (Result == false) return false;
                }
                // The status call is reached only after every row succeeded, including the case of
                // zero rows. Its return value is not checked, so Result stays true whatever it
                // reports.
                if (Result == true)
                {
                    objSync.Update_UpdatedTransMastersStatus(dsResult, General.HO_BRANCHID);
                }
            }
            catch (Exception ex)
            {
                // Any exception inside the loop or in the status call turns into false. The
                // exception object itself is not used.
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Sends every local renumbering row to the server in a single call, unlike the batched
        /// master uploads. When the server accepts the rows, each row's OldNumber picks the local
        /// hoTransMasters row to mark.
        /// </summary>
        private bool UploadUpdatedTransMasters()
        {

            try
            {
                SetProgressMessage("UploadUpdatedTransMasters");
                DataSet dsUpdateTransMasters = new DataSet();
                long TransID = 0;
                int RecordCount, ErrorCount = 0;

                // This is the local query method of this class, not the objSync method of the same
                // name used by the download path.
                dsUpdateTransMasters = Get_UpdateTransMasters(General.HO_BRANCHID);
                // One call carries the whole DataSet, so a large set is not split into batches.
                bool Result = objSync.Update_UpdatedTransMasters(dsUpdateTransMasters);
                if (Result == true)
                {
                    for (int i = 0; i < dsUpdateTransMasters.Tables[0].Rows.Count; i++)
                    {
                        // Int64 conversion, matching the long TransID, so values above
                        // Int32.MaxValue do not overflow.
                        TransID = Convert.ToInt64(0 + dsUpdateTransMasters.Tables[0].Rows[i]["OldNumber"].ToString());
                        // The row is chosen by BookID 92 and TransNumber equal to the parsed
                        // OldNumber. BranchID becomes minus General.HO_BRANCHID, so a branch ID of
                        // 5 writes -5. An OldNumber with no matching row updates nothing and
                        // raises no error.
                        DB.ExecuteNonQuery("Update hoTransMasters Set BranchID=-" + General.HO_BRANCHID.ToString() + " where BookID=92 and TransNumber=" + TransID.ToString());
                        // The shown number is the zero-based row index, so the last message for 10
                        // rows reads 9.
                        SetProgressMessage("Uploading TransMasters . . . " + i.ToString());
                    }
                }
                else
                {
                    // ErrorCount is local and there is no loop, so a single rejected upload
                    // returns false.
                    ErrorCount++;
                    if (ErrorCount > 0) return false;
                }
            }
            catch (Exception) { return false; }
            return true;
        }

        private bool DownloadConvertedTransactions()
        {
            bool Result = true;
            string strsql = "";
            object[,] objParam;
            DataSet dsResult = new DataSet();
            dsResult = objSync.Get_ConvertedTransactions(General.HO_BRANCHID);
            try
            {
                for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                {
                    // @NewBookID is the integer 1 while the other four values are strings, so
                    // every converted row is written with book 1 whatever the server row holds.
                    objParam = new object[5, 2] { { "@OldNumber", dsResult.Tables[0].Rows[i]["OldNumber"].ToString() }, { "@NewBatch", dsResult.Tables[0].Rows[i]["NewBatch"].ToString() }, { "@NewNumber", dsResult.Tables[0].Rows[i]["NewNumber"].ToString() }, { "@NewDate", dsResult.Tables[0].Rows[i]["NewDate"].ToString() }, { "@NewBookID", 1 } };
                    Result = DB.ExecuteNonQuery_SP("spUpdateTransMasters", objParam);
                    if (Result == false) return false;
                }
                if (Result == true)
                {
                    // Reached only when every row was applied. The server is then told that the
                    // whole dsResult set was processed, and its return value is ignored.
                    objSync.Update_ConvertedTransactionStatus(dsResult, General.HO_BRANCHID);
                }
            }
            catch (Exception ex)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Sends local converted-transaction rows to the server in one call and then marks the
        /// matching local rows, like UploadUpdatedTransMasters, but filtering on BookID 2.
        /// </summary>
        private bool UploadConvertedTransactions()
        {

            try
            {
                SetProgressMessage("Uploading Converted Sales Transations");
                DataSet dsConvertedTransactions = new DataSet();
                long TransID = 0;
                int RecordCount, ErrorCount = 0;

                dsConvertedTransactions = Get_ConvertedTransactions(General.HO_BRANCHID);
                // A false result skips the marking loop entirely, so no local row is changed when
                // the server rejects the set.
                bool Result = objSync.Update_ConvertedTransactions(dsConvertedTransactions);
                if (Result == true)
                {
                    for (int i = 0; i < dsConvertedTransactions.Tables[0].Rows.Count; i++)
                    {
                        // Int64 conversion, matching the long TransID, so values above
                        // Int32.MaxValue do not overflow.
                        TransID = Convert.ToInt64(0 + dsConvertedTransactions.Tables[0].Rows[i]["OldNumber"].ToString());
                        // Only rows with BookID 2 and the given TransNumber are marked. For
                        // HO_BRANCHID 3 and OldNumber 1200, BranchID on that row becomes -3.
                        DB.ExecuteNonQuery("Update hoTransMasters Set BranchID=-" + General.HO_BRANCHID.ToString() + " where BookID=2 and TransNumber=" + TransID.ToString());
                        SetProgressMessage("Uploading Converted Sales . . . " + i.ToString());
                    }
                }
                else
                {
                    ErrorCount++;
                    if (ErrorCount > 0) return false;
                }
            }
            catch (Exception) { return false; }
            return true;

        }


        #region PriceCategory Methods

        /// <summary>
        /// Batched upload of price categories following the same pattern as UploadPDCStatus. The
        /// server entry is PriceCategory, the local entry is qsnPriceCategory, and PriceCategoryID
        /// carries the next start.
        /// </summary>
        private bool UploadPriceCategory()
        {
            try
            {
                SetProgressMessage("UploadPriceCategory");

                DataSet dsPriceCategory = new DataSet();
                long fromTransID, toTransID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName ='PriceCategory'";
                fromTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'qsnPriceCategory'";
                toTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                int RecordCount = 0, ProgressCount = 1, ErrorCount = 0;
                while (toTransID > fromTransID)
                {
                    dsPriceCategory = Get_PriceCategory(General.HO_BRANCHID, fromTransID);
                    bool Result = objSync.Insert_PriceCategory(dsPriceCategory);
                    if (Result == true)
                    {
                        RecordCount = dsPriceCategory.Tables[0].Rows.Count;
                        // The last row's PriceCategoryID becomes the next lower bound. The loop
                        // ends once that ID reaches toTransID.
                        fromTransID = Convert.ToInt64(0 + dsPriceCategory.Tables[0].Rows[RecordCount - 1]["PriceCategoryID"].ToString());
                        ProgressCount++;
                        SetProgressMessage("Uploading PriceCategory . . . " + (ProgressCount * RecordCount).ToString());
                    }
                    else
                    {
                        ErrorCount++;
                        if (ErrorCount > 1) return false;
                    }
                }
            }
            catch (Exception) { return false; }
            return true;
        }

        #endregion

        #region TaxCategory Methods

        /// <summary>
        /// Batched upload of tax categories following the same pattern. The server call used is
        /// Insert_TaxCategoryType, and TaxCategoryID carries the next start.
        /// </summary>
        private bool UploadTaxCategory()
        {
            try
            {
                SetProgressMessage("UploadTaxCategory");

                DataSet dsTaxCategory = new DataSet();
                long fromTransID, toTransID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName ='TaxCategory'";
                fromTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'qsnTaxCategory'";
                toTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                int RecordCount = 0, ProgressCount = 1, ErrorCount = 0;
                while (toTransID > fromTransID)
                {
                    dsTaxCategory = Get_TaxCategory(General.HO_BRANCHID, fromTransID);
                    bool Result = objSync.Insert_TaxCategoryType(dsTaxCategory);
                    if (Result == true)
                    {
                        RecordCount = dsTaxCategory.Tables[0].Rows.Count;
                        // An empty batch makes RecordCount zero, Rows[-1] throws, and the catch
                        // below returns false.
                        fromTransID = Convert.ToInt64(0 + dsTaxCategory.Tables[0].Rows[RecordCount - 1]["TaxCategoryID"].ToString());
                        ProgressCount++;
                        SetProgressMessage("Uploading TaxCategory . . . " + (ProgressCount * RecordCount).ToString());
                    }
                    else
                    {
                        ErrorCount++;
                        if (ErrorCount > 1) return false;
                    }
                }
            }
            catch (Exception) { return false; }
            return true;
        }

        #endregion

        #region Warehouse Methods

        /// <summary>
        /// The server table is named WarehouseMasters while the local entry is qsnWarehouses. If
        /// these names drift, Rows[0] throws and the upload is skipped with false returned.
        /// </summary>
        private bool UploadWarehouses()
        {
            try
            {
                SetProgressMessage("UploadWarehouses");

                DataSet dsWarehouseMasters = new DataSet();
                long fromTransID, toTransID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName ='WarehouseMasters'";
                // An empty server MaxID parses as 0 through the "0" prefix, so every local
                // warehouse above ID 0 is sent.
                fromTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'qsnWarehouses'";
                toTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                int RecordCount = 0,ProgressCount = 1, ErrorCount = 0;
                while (toTransID > fromTransID)
                {
                    dsWarehouseMasters = Get_Warehouses(General.HO_BRANCHID, fromTransID);
                    bool Result = objSync.Insert_Warehouses(dsWarehouseMasters);
                    if (Result == true)
                    {
                        RecordCount = dsWarehouseMasters.Tables[0].Rows.Count;
                        // WarehouseID from the last row is the new starting point. Batches must
                        // arrive with rising IDs for the loop to move toward toTransID.
                        fromTransID = Convert.ToInt64(0 + dsWarehouseMasters.Tables[0].Rows[RecordCount - 1]["WarehouseID"].ToString());
                        ProgressCount++;
                        SetProgressMessage("Uploading Warehouses . . . " + (ProgressCount * RecordCount).ToString());
                    }
                    else
                    {
                        ErrorCount++;
                        if (ErrorCount > 1) return false;
                    }
                }
            }
            catch (Exception) { return false; }
            return true;
        }

        #endregion

        #region Brand Methods

        /// <summary>
        /// Batched upload of brands following the same pattern. The server entry is Brand, the
        /// local entry is qsnBrand, and BrandID carries the next start.
        /// </summary>
        private bool UploadBrands()
        {
            try
            {
                SetProgressMessage("UploadBrands");

                DataSet dsBrands = new DataSet();
                long fromTransID, toTransID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName ='Brand'";
                fromTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'qsnBrand'";
                toTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                int RecordCount = 0,ProgressCount = 1, ErrorCount = 0;
                while (toTransID > fromTransID)
                {
                    dsBrands = Get_Brands(General.HO_BRANCHID, fromTransID);
                    bool Result = objSync.Insert_Brand(dsBrands);
                    if (Result == true)
                    {
                        RecordCount = dsBrands.Tables[0].Rows.Count;
                        // When a batch ends exactly at toTransID, the loop stops after this
                        // assignment and no further query is made.
                        fromTransID = Convert.ToInt64(0 + dsBrands.Tables[0].Rows[RecordCount - 1]["BrandID"].ToString());
                        ProgressCount++;
                        SetProgressMessage("Uploading Brands . . . " + (ProgressCount * RecordCount).ToString());
                    }
                    else
                    {
                        ErrorCount++;
                        if (ErrorCount > 1) return false;
                    }
                }
            }
            catch (Exception) { return false; }
            return true;
        }

        #endregion

        #region Counter Methods

        /// <summary>
        /// Batched upload of counters following the same pattern. The server entry is Counter, the
        /// local entry is qsnCounter, and CounterID carries the next start.
        /// </summary>
        private bool UploadCounter()
        {
            try
            {
                SetProgressMessage("UploadCounter");

                DataSet dsCounter = new DataSet();
                long fromTransID, toTransID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName ='Counter'";
                fromTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'qsnCounter'";
                toTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                int RecordCount = 0,ProgressCount = 1, ErrorCount = 0;
                while (toTransID > fromTransID)
                {
                    dsCounter = Get_Counter(General.HO_BRANCHID, fromTransID);
                    bool Result = objSync.Insert_Counter(dsCounter);
                    if (Result == true)
                    {
                        RecordCount = dsCounter.Tables[0].Rows.Count;
                        fromTransID = Convert.ToInt64(0 + dsCounter.Tables[0].Rows[RecordCount - 1]["CounterID"].ToString());
                        ProgressCount++;
                        SetProgressMessage("Uploading Counter . . . " + (ProgressCount * RecordCount).ToString());
                    }
                    else
                    {
                        ErrorCount++;
                        // A second rejected batch ends the upload with false. Batches already
                        // accepted stay on the server, and a later run starts from the server's
                        // MaxID.
                        if (ErrorCount > 1) return false;
                    }
                }
            }
            catch (Exception) { return false; }
            return true;
        }

        #endregion

        #region CostCentre Methods

        /// <summary>
        /// Batched upload of cost centres following the same pattern, using Get_CostCentres below
        /// to fetch each batch. CostCentreID carries the next start.
        /// </summary>
        private bool UploadCostCentre()
        {
            try
            {
                SetProgressMessage("UploadCostCentre");

                DataSet dsCostCentre = new DataSet();
                long fromTransID, toTransID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName ='CostCentre'";
                fromTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'qsnCostCentre'";
                toTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                int RecordCount = 0, ProgressCount = 1, ErrorCount = 0;
                while (toTransID > fromTransID)
                {
                    // Get_CostCentres runs the local procedure whose name matches this table's
                    // qsnCostCentre entry in dsMaxIDs.
                    dsCostCentre = Get_CostCentres(General.HO_BRANCHID, fromTransID);
                    bool Result = objSync.Insert_CostCentres(dsCostCentre);
                    if (Result == true)
                    {
                        RecordCount = dsCostCentre.Tables[0].Rows.Count;
                        fromTransID = Convert.ToInt64(0 + dsCostCentre.Tables[0].Rows[RecordCount - 1]["CostCentreID"].ToString());
                        ProgressCount++;
                        SetProgressMessage("Uploading CostCentre . . . " + (ProgressCount * RecordCount).ToString());
                    }
                    else
                    {
                        ErrorCount++;
                        if (ErrorCount > 1) return false;
                    }
                }
            }
            catch (Exception) { return false; }
            return true;
        }

        /// <summary>
        /// Returns the local rows for BranchID that lie above MaxID. UploadCostCentre passes the
        /// current starting ID as MaxID, so each call yields the next batch.
        /// </summary>
        private DataSet Get_CostCentres(long BranchID, long MaxID)
        {
            // The parameter table is an array of name and value pairs, one per row, in the form
            // DB.ExecuteQuery_SP takes.
            object[,] objParam = new object[2, 2] { { "@BranchID", BranchID }, { "@MaxID", MaxID } };
            DataSet dsResult = DB.ExecuteQuery_SP("qsnCostCentre", objParam);
            return dsResult;
        }
        #endregion

        #region Employee Methods

        /// <summary>
        /// Batched upload of employees following the same pattern. The server entry is Employee,
        /// the local entry is qsnEmployee, and EmployeeID carries the next start.
        /// </summary>
        private bool UploadEmployees()
        {
            try
            {
                SetProgressMessage("Uploading Employee Details");

                DataSet dsEmployee = new DataSet();
                long fromTransID, toTransID;
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName ='Employee'";
                fromTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'qsnEmployee'";
                toTransID = Convert.ToInt64(0 + dv.ToTable().Rows[0]["MaxID"].ToString());
                int RecordCount = 0, ProgressCount = 1,ErrorCount = 0;
                while (toTransID > fromTransID)
                {
                    dsEmployee = Get_Employees(General.HO_BRANCHID, fromTransID);
                    bool Result = objSync.Insert_Employees(dsEmployee);
                    if (Result == true)
                    {
                        RecordCount = dsEmployee.Tables[0].Rows.Count;
                        // EmployeeID from the last row becomes the next lower bound. A value that
                        // does not parse as a number throws, and the catch returns false.
                        fromTransID = Convert.ToInt64(0 + dsEmployee.Tables[0].Rows[RecordCount - 1]["EmployeeID"].ToString());
                        ProgressCount++;
                        SetProgressMessage("Uploading Employee Details . . . " + (ProgressCount * RecordCount).ToString());
                    }
                    else
                    {
                        ErrorCount++;
                        if (ErrorCount > 1) return false;
                    }
                }
            }
            catch (Exception) { return false; }
            return true;
        }

        #endregion


    }

}
