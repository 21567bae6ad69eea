/*
 * Copies changed rows between the local database and a remote sync service, one table at a time.
 * Each method finds its table's row by `TableName` in the shared datasets `dsServerMaxIDs` and
 * `dsMaxIDs` and reads row 0. Those datasets, `dsModifiedDate` and `dsProductDbChangeIds` must
 * already be filled before any method here runs. Upload methods fetch locally modified rows in
 * chunks through the `Get_Modified*` calls and send each chunk to an `objSync.Insert_*` call.
 * Download methods fetch rows from `objSync` and pass them as table parameters to stored
 * procedures through `DB.ExecuteNonQuery_SP`. Progress goes to the UI through
 * `SetProgressMessage`.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;

namespace ZenbeVia
{
    public partial class SyncToCloudFrameWork
    {
        #region "Upload and Download"
        /// <summary>
        /// Uploads modified products in chunks. `counter` starts at 0 and moves to the last row's
        /// `OQuantity` after each accepted chunk. The loop ends when `counter` reaches the server
        /// `LastID`, a chunk comes back empty, or `Insert_Products` fails a second time. Only that
        /// second failure returns false.
        /// </summary>
        private bool UploadModifiedProducts()
        {
            // Any exception in the body is caught here and the method still returns true. This
            // includes a missing `Product` row in the ID tables, which makes `Rows[0]` throw, and
            // an unparsable sync date.
            try
            {
            SetProgressMessage("Uploading Product List");
            
            DataSet dsX = new DataSet();
            // `RowFilter` stays set on the table's shared `DefaultView` after the method returns.
            // Every method here sets its own filter before reading, so none depends on a filter
            // left by another.
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            long serveLastID, clientLastID;
            dv.RowFilter = "TableName = 'Product'";
            // Prefixing "0" makes an empty LastID parse as 0; a stored "250" becomes "0250",
            // which is 250.
            serveLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'Product'";
            clientLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

            Int64 DbchangeId = 0;
            
            // Products use table 0 of `dsModifiedDate`; the other uploads read tables 1, 4 and 5.
            // An empty value makes `Convert.ToDateTime` throw a `FormatException`, which the outer
            // catch absorbs.
            DateTime modifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[0].Rows[0]["LastSyncDate"].ToString());

            //Status Message
            int recordsProcessedCount = 0;
            // The progress figure is this serial number times the size of the latest chunk. It
            // starts at 1 and is incremented before the first message, so a first chunk of 500
            // rows shows 1000.
            int lastRecordSerialNumberProcessed = 1;

            int counter = 0;
            int errorCount = 0;

            // When the change-id table, row or column is missing, the empty catch keeps
            // `DbchangeId` at 0 and the upload goes on.
            try
            {
                 DbchangeId = Convert.ToInt64("0" + dsProductDbChangeIds.Tables[0].Rows[0]["LastProductDbChangeId"].ToString());
            }
            catch (Exception ex)
            {

            }
            
            // `counter` is an `int` compared with the `long` server `LastID`. Only an accepted
            // chunk moves it forward.
            while (counter < serveLastID)
            {
                dsX = Get_ModifiedProducts(General.HO_BRANCHID, counter, serveLastID, modifiedDate, DbchangeId);
               
                // Stopping on an empty chunk also keeps the `Rows[recordsProcessedCount - 1]`
                // lookup below from using index -1.
                if (dsX.Tables[0].Rows.Count == 0) break;

                try
                {
                    // If one of these columns is absent, the indexer throws at the first row. The
                    // catch then stops the zeroing and the chunk is sent unchanged.
                    for (int i = 0; i < dsX.Tables[0].Rows.Count; i++)
                    {
                        //removing ids
                        dsX.Tables[0].Rows[i]["ProductId"] = 0;
                        dsX.Tables[0].Rows[i]["AddLedId"] = 0;
                        dsX.Tables[0].Rows[i]["LedId"] = 0;
                        dsX.Tables[0].Rows[i]["DepartmentId"] = 0;                        
                    }
                }
                catch (Exception ex)
                {
                }
                
                object[,] param = {{"@tblProduct", dsX.Tables[0]}};
                
                // The whole `DataSet` goes to the service. The boolean result alone decides
                // whether `counter` moves forward.
                bool status = objSync.Insert_Products(dsX);
                if (status)
                {
                    recordsProcessedCount = dsX.Tables[0].Rows.Count;
                    // The last row's OQuantity, parsed in the same way, becomes the start of the
                    // next chunk. The chunk is therefore expected to be ordered by that column.
                    int MaxOfLocalDB = Convert.ToInt32("0"+dsX.Tables[0].Rows[recordsProcessedCount - 1]["OQuantity"].ToString());
                    counter = MaxOfLocalDB;
                    lastRecordSerialNumberProcessed = lastRecordSerialNumberProcessed + 1;
                    SetProgressMessage("Uploading Product List : " +(lastRecordSerialNumberProcessed * recordsProcessedCount).ToString());
                }
                else
                {
                    // A failure leaves `counter` unchanged, so the next pass asks for the same
                    // range again. `errorCount` is never reset, so any second failure in the run
                    // returns false, even if accepted chunks came in between.
                    errorCount++;
                    if (errorCount > 1)
                        return false;
                }
            }
            }
            catch (Exception ex)
            {
                
            }
            // Reached when the loop ends on its own or after the outer catch absorbed an
            // exception.
            return true;
        }
        /// <summary>
        /// Same chunked upload as the product upload, for the `ProductBatches` entry. It uses the
        /// sync date in table 1, the change id from table 1 of `dsProductDbChangeIds`, and
        /// `Insert_ProductBatchess` for sending.
        /// </summary>
        private bool UploadModifiedProductBatches()
        {
            try
            {
                SetProgressMessage("Uploading Batch List");
                
                DataSet dsX = new DataSet();
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                long serveLastID, clientLastID;
                dv.RowFilter = "TableName = 'ProductBatches'";
                serveLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'ProductBatches'";
                clientLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

                Int64 DbchangeId = 0;

                // Table 1 of `dsModifiedDate` holds the batch sync date. If that table does not
                // exist, the outer catch ends the method with true.
                DateTime modifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[1].Rows[0]["LastSyncDate"].ToString());

                //Status Message
                int recordsProcessedCount = 0;
                int lastRecordSerialNumberProcessed = 1;

                int counter = 0;
                int errorCount = 0;

                try
                {
                    // `LastProductBatchDbId` comes from the second table. A missing table, row or
                    // column leaves `DbchangeId` at 0.
                    DbchangeId = Convert.ToInt64("0" + dsProductDbChangeIds.Tables[1].Rows[0]["LastProductBatchDbId"].ToString());
                }
                catch (Exception ex)
                {

                }
                
                while (counter < serveLastID)
                {
                    dsX = Get_ModifiedProductBatches(General.HO_BRANCHID, counter, serveLastID, modifiedDate, DbchangeId);

                    // An empty chunk ends the loop before the last-row lookup can run.
                    if (dsX.Tables[0].Rows.Count == 0) break;

                    try
                    {
                        // Seven id columns are zeroed per row, including `D3`. The first missing
                        // column stops the zeroing for the rest of the chunk.
                        for (int i = 0; i < dsX.Tables[0].Rows.Count; i++)
                        {
                            //removing ids
                            dsX.Tables[0].Rows[i]["ProductBatchId"] = 0;
                            dsX.Tables[0].Rows[i]["LedgerId"] = 0;
                            dsX.Tables[0].Rows[i]["BranchId"] = 0;
                            dsX.Tables[0].Rows[i]["StockId"] = 0;
                            dsX.Tables[0].Rows[i]["ProductId"] = 0;
                            dsX.Tables[0].Rows[i]["MRP_Id"] = 0;
                            dsX.Tables[0].Rows[i]["D3"] = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    
                    object[,] param = {{"@tblProductBatches", dsX.Tables[0]}};
                    bool status = objSync.Insert_ProductBatchess(dsX);
                    if (status)
                    {
                        recordsProcessedCount = dsX.Tables[0].Rows.Count;
                        // As in the product upload, `OQuantity` of the last row becomes the start
                        // of the next request.
                        int MaxOfLocalDB = Convert.ToInt32("0" + dsX.Tables[0].Rows[recordsProcessedCount - 1]["OQuantity"].ToString());
                        counter = MaxOfLocalDB;
                        lastRecordSerialNumberProcessed = lastRecordSerialNumberProcessed + 1;
                        SetProgressMessage("Uploading Batch List : " + (lastRecordSerialNumberProcessed * recordsProcessedCount).ToString());
                    }
                    else
                    {
                        // The second failed insert in the run returns false; the first one retries
                        // the same range.
                        errorCount++;
                        if (errorCount > 1)
                            return false;
                    }
                }
            }
            catch (Exception ex)
            {
                
            }
            return true;
        }
        /// <summary>
        /// Chunked upload of modified parties. It takes its sync date from table 4 and uses no
        /// change id. Rows are sent without zeroing any id column. The loop moves forward by the
        /// last row's `OCounter` rather than `OQuantity`.
        /// </summary>
        private bool UploadModifiedParties()
        {
            try
            {
            SetProgressMessage("Uploading Party List");
            
            DataSet dsX = new DataSet();
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            long serveLastID, clientLastID;
            dv.RowFilter = "TableName = 'Party'";
            serveLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'Party'";
            clientLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

            DateTime modifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[4].Rows[0]["LastSyncDate"].ToString());

            //Status Message
            int recordsProcessedCount = 0;
            int lastRecordSerialNumberProcessed = 1;

            int counter = 0;
            int errorCount = 0;
            // Ends when `counter` reaches the server `Party` `LastID`, a chunk is empty, or a
            // second insert fails.
            while (counter < serveLastID)
            {
                dsX = Get_ModifiedParties(General.HO_BRANCHID, counter, serveLastID, modifiedDate);
                if (dsX.Tables[0].Rows.Count == 0) break;

                object[,] param = {{"@tblParty", dsX.Tables[0]}};

                bool status = objSync.Insert_Parties(dsX);
                if (status)
                {
                    recordsProcessedCount = dsX.Tables[0].Rows.Count;
                     // The "0" prefix turns an empty `OCounter` into 0. Since `counter` then
                     // starts from 0 again, the next pass asks for the range from the beginning.
                     int MaxOfLocalDB = Convert.ToInt32("0"+dsX.Tables[0].Rows[recordsProcessedCount - 1]["OCounter"].ToString());
                    counter = MaxOfLocalDB;
                    lastRecordSerialNumberProcessed = lastRecordSerialNumberProcessed + 1;
                    SetProgressMessage("Uploading Party List : " +(lastRecordSerialNumberProcessed * recordsProcessedCount).ToString());
                }
                else
                {
                    // The first failure repeats the same range; the second returns false.
                    errorCount++;
                    if (errorCount > 1)
                        return false;
                }
            }
            }
            catch (Exception ex)
            {
                
            }
            return true;
        }
        /// <summary>
        /// Chunked upload for the `AccLedger` entry. It takes its sync date from table 5, sends
        /// through `Insert_AccLedgers` and moves forward by the last row's `OQuantity`.
        /// </summary>
        private bool UploadModifiedAccLedgers()
        {
            try
            {
                SetProgressMessage("Uploading Ledger List");
                
                DataSet dsX = new DataSet();
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                long serveLastID, clientLastID;
                dv.RowFilter = "TableName = 'AccLedger'";
                serveLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'AccLedger'";
                clientLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

                DateTime modifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[5].Rows[0]["LastSyncDate"].ToString());

                //Status Message
                int recordsProcessedCount = 0;
                int lastRecordSerialNumberProcessed = 1;

                int counter = 0;
                int errorCount = 0;
                // Runs while `counter` is below the server `AccLedger` `LastID`. It stops early on
                // an empty chunk or a second failed insert.
                while (counter < serveLastID)
                {
                    dsX = Get_ModifiedParties(General.HO_BRANCHID, counter, serveLastID,modifiedDate);
                    if (dsX.Tables[0].Rows.Count == 0) break;

                    object[,] param = {{"@tblAccLedger", dsX.Tables[0]}};

                    bool status = objSync.Insert_AccLedgers(dsX);
                    if (status)
                    {
                        recordsProcessedCount = dsX.Tables[0].Rows.Count;
                        // `Convert.ToInt32` throws an `OverflowException` for values beyond `int`
                        // range, and the outer catch then ends the method with true.
                        int MaxOfLocalDB = Convert.ToInt32("0"+dsX.Tables[0].Rows[recordsProcessedCount - 1]["OQuantity"].ToString());
                        counter = MaxOfLocalDB;
                        lastRecordSerialNumberProcessed = lastRecordSerialNumberProcessed + 1;
                        SetProgressMessage("Uploading Ledger List : " + (lastRecordSerialNumberProcessed * recordsProcessedCount).ToString());
                    }
                    else
                    {
                        errorCount++;
                        if (errorCount > 1)
                            return false;
                    }
                }
            }
            catch (Exception ex)
            {
                
            }
            return true;
        }
        /// <summary>
        /// Downloads product batches in chunks, starting from the local `LastID`. Nothing here
        /// catches exceptions, so failures reach the caller. There is no empty-chunk check: an
        /// empty result makes `Rows[-1]` throw an `IndexOutOfRangeException`.
        /// </summary>
        private bool DownloadProductBatches()
        {
            SetProgressMessage("Downloading Batch List");
            
            DataSet dsX = new DataSet();
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            long serveLastID, clientLastID;
            dv.RowFilter = "TableName = 'ProductBatches'";
            serveLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'ProductBatches'";
            clientLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

            // `ReloadProducts` restarts from 0, so every batch up to the server `LastID` is
            // fetched again.
            if (ReloadProducts) clientLastID = 0;

            int recordsProcessedCount = 0;
            int lastRecordSerialNumberProcessed = 1;

            int i = 0;
           
           
            // `clientLastID` is the request start and moves forward after each chunk. The loop
            // ends once it reaches the server value.
            while (clientLastID < serveLastID)
            {
                // Only the start position is sent, so the service decides the chunk size.
                dsX = objSync.Get_ProductBatches(General.HO_BRANCHID,clientLastID);

               try
                {
                    // Zeroes the same seven id columns as the batch upload. A missing column stops
                    // the zeroing, and the chunk is stored as fetched.
                    for (i = 0; i < dsX.Tables[0].Rows.Count; i++)
                    {
                        //removing ids
                        dsX.Tables[0].Rows[i]["ProductBatchId"] = 0;
                        dsX.Tables[0].Rows[i]["LedgerId"] = 0;
                        dsX.Tables[0].Rows[i]["BranchId"] = 0;
                        dsX.Tables[0].Rows[i]["StockId"] = 0;
                        dsX.Tables[0].Rows[i]["ProductId"] = 0;
                        dsX.Tables[0].Rows[i]["MRP_Id"] = 0;
                        dsX.Tables[0].Rows[i]["D3"] = 0;
                    }
                }
                catch (Exception ex)
               {
               }
                
                // Passes the branch-wise sales price setting along with the rows, so the stored
                // procedure receives it on every chunk.
                object[,] param = {{"@tblProductBatches", dsX.Tables[0]},{"@UseBranchWiseSalesPrice",Settings.MainSettings.UseBranchWiseSalesPrice}};
                // The procedure's return value is turned into a string but is not checked, so each
                // chunk counts as stored.
                string message = DB.ExecuteNonQuery_SP("[API].[Action_Toledo_ProductBatches]", param).ToString();
                    
                recordsProcessedCount = dsX.Tables[0].Rows.Count;
                // The next request starts from the OQuantity of the last row. If this
                // value does not pass serveLastID, the loop keeps requesting.
                clientLastID = Convert.ToInt64("0"+dsX.Tables[0].Rows[recordsProcessedCount - 1]["OQuantity"].ToString());
                // Feeds only the progress message; with chunks of 200 the second message shows
                // 600.
                lastRecordSerialNumberProcessed = lastRecordSerialNumberProcessed + 1;
                
                SetProgressMessage("Downloading Batch List : " +(lastRecordSerialNumberProcessed * recordsProcessedCount).ToString());
            }
            return true;
        }
        /// <summary>
        /// Downloads product groups in a single request from the local `LastID`, with no paging. It
        /// runs only when the local value is behind the server one. Exceptions reach the caller.
        /// </summary>
        private bool DownloadProductGroups()
        {
            DataSet dsX = new DataSet();
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            long serveLastID, clientLastID;
            dv.RowFilter = "TableName = 'ProductGroup'";
            serveLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'ProductGroup'";
            clientLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

            // When the local value equals or passes the server value, nothing is fetched and no
            // progress message is shown.
            if (clientLastID < serveLastID)
            {
                dsX = objSync.Get_ProductGroups(General.HO_BRANCHID,clientLastID);
                
                object[,] param = {{"@tblProductGroup", dsX.Tables[0]}};
                string message = DB.ExecuteNonQuery_SP("[API].[Action_Toledo_ProductGroup]", param).ToString();

                // The message is set after the stored procedure has run, not before the fetch.
                SetProgressMessage("Downloading Group List");
            }
            return true;
        }
        /// <summary>
        /// Single-request download of PDC status rows, like the group download. Any exception is
        /// caught, and the method returns true whether or not the rows were stored.
        /// </summary>
        private bool DownloadPDCStatus()
        {
            try
            {
                DataSet dsX = new DataSet();
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                long serveLastID, clientLastID;
                dv.RowFilter = "TableName = 'PDCStatus'";
                serveLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'PDCStatus'";
                clientLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

                // Fetches only when the local `PDCStatus` `LastID` is below the server one.
                if (clientLastID < serveLastID)
                {
                    dsX = objSync.Get_PDCStatus(General.HO_BRANCHID, clientLastID);

                    object[,] param = { { "@tblPDCStatus", dsX.Tables[0] } };
                    string message = DB.ExecuteNonQuery_SP("[API].[Action_Toledo_PDCStatus]", param).ToString();

                    SetProgressMessage("Downloading PDCStatus List");
                }
            }
            catch (Exception ex)
            {
                
            }
            return true;
        }
        /// <summary>
        /// Single-request download of group categories when the local `GroupCategory` `LastID` is
        /// behind the server. Exceptions reach the caller, and the result is always true when it
        /// returns.
        /// </summary>
        private bool DownloadGroupCategory()
        {
            DataSet dsX = new DataSet();
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            long serveLastID, clientLastID;
            dv.RowFilter = "TableName = 'GroupCategory'";
            serveLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'GroupCategory'";
            clientLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

            if (clientLastID < serveLastID)
            {
                // All rows after `clientLastID` are expected in this one response, since no second
                // request follows.
                dsX = objSync.Get_GroupCategory(General.HO_BRANCHID,clientLastID);

                object[,] param = {{"@tblGroupCategory", dsX.Tables[0]}};
                string message = DB.ExecuteNonQuery_SP("[API].[Action_Toledo_GroupCategory]", param).ToString();

                SetProgressMessage("Downloading Sub Category");
            }
            return true;
        }
        /// <summary>
        /// Single-request download of sections, in the same shape as the group category download.
        /// It uses the `Section` entry and its own stored procedure.
        /// </summary>
        private bool DownloadSections()
        {
            DataSet dsX = new DataSet();
            DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            long serveLastID, clientLastID;
            dv.RowFilter = "TableName = 'Section'";
            serveLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName = 'Section'";
            clientLastID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["LastID"].ToString());

            // Equal or higher local values skip the fetch and the progress message.
            if (clientLastID < serveLastID)
            {
                dsX = objSync.Get_Sections(General.HO_BRANCHID,clientLastID);

                object[,] param = {{"@tblSection", dsX.Tables[0]}};
                string message = DB.ExecuteNonQuery_SP("[API].[Action_Toledo_Section]", param).ToString();

                SetProgressMessage("Downloading Sections");
            }
            return true;
        }
        #endregion
    }
}
