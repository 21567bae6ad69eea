/*
 * Moves records between this point-of-sale database and a sync service in ID-ordered batches, in
 * both directions. Most upload methods take the server's current ID for a table from
 * dsServerMaxIDs. The privilege-card upload asks objSync for it instead. Each upload then
 * repeatedly reads a Get_Modified range from BatchStart up to that ID, sends the rows through
 * objSync, and moves BatchStart to the StartID of the batch's last row. Download methods start
 * from the local MaxID in dsMaxIDs, fetch newer rows from objSync and store them with a stored
 * procedure through DB. Both ID sets, and for uploads dsModifiedDate and dsProductDbChangeIds,
 * must already be filled, with one row per table name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using JalroNia.SYNCSERVICE;
namespace ZenbeVia
{
    public partial class SyncFramework
    {
        /// <summary>
        /// Uploads changed privilege cards in batches. It returns false after two failed
        /// inserts or when an exception is raised.
        /// </summary>
        public bool UploadModifiedPrivilageCardsFromPOS()
        {
            
            // Every statement, including the service calls, sits inside this try, so any exception
            // ends the upload at the point reached and yields false.
            try
            {
                DataSet ds = new DataSet();
                long currID, maxid;

                maxid = 0;
                // The upper bound comes from the sync service for this branch, not from
                // dsServerMaxIDs, so this method does not need the shared ID tables to be loaded.
                currID = objSync.GetPrivilageCardMaxID((int)General.BRANCHID);
                int batchSize = 0;
                int batchNumber = 1;

                int tries = 0;

                // BatchStart moves only after a successful insert. With currID 300 and a first
                // batch whose last StartID is 150, the next read starts at 150, and the loop stops
                // once BatchStart reaches 300 or a read returns no rows.
                for (int BatchStart = 0; BatchStart < currID; )
                {
                    // An empty result ends the loop and the method returns true, so a branch with
                    // nothing changed succeeds without contacting the insert service.
                    ds = Get_ModifiedPrivilageCards(General.BRANCHID, BatchStart, currID);
                    if (ds.Tables[0].Rows.Count == 0)
                        break;

                    object[,] Params = new object[,] {{"@PrivilegeCards",ds.Tables[0]}};
                    
                    // The whole DataSet is sent, so the service receives every table the query
                    // returned, not only Tables[0].
                    bool Result = objSync.Insert_PrivilegeCards(ds);                    
                    
                    if (Result)
                    {
                        batchSize = ds.Tables[0].Rows.Count;
                        // Prefixing "0" makes an empty StartID parse as 0 rather than throw: ""
                        // gives "0" and 0, "125" gives "0125" and 125. A negative value such as
                        // "-5" becomes "0-5" and throws a FormatException, which the outer catch
                        // turns into false.
                        BatchStart = Convert.ToInt32("0" + ds.Tables[0].Rows[batchSize - 1]["StartID"].ToString());
                        batchNumber++;                       
                    }
                    else
                    {                        
                        // tries counts failures over the whole run, not consecutive ones. The
                        // first failure re-reads the same BatchStart range, and the second failure
                        // returns false even if successful batches came in between.
                        tries++;
                        if (tries > 1)
                            return false;
                    }
                }
                
            }
            catch (Exception ex)
            {
                return false;
            }
            // Any exception, including bad IDs or a failed service call, returns false from the
            // catch. Two failed inserts also return false.
            return true;
        }

        /// <summary>
        /// Uploads changed products from the local database in batches. It is bounded by the
        /// Products CurrID from dsServerMaxIDs and filtered by the first ModifiedDate and
        /// ProductDbChangeId rows.
        /// </summary>
        private bool UploadModifiedProducts()
        {
            try
            {
                SetProgressMessage("Uploading Products...");
                //Starting of Commonn Declarations                

                DataSet ds = new DataSet();
                long currID, maxid;
                
                // DefaultView belongs to the shared table, so setting RowFilter here also changes
                // what other code sees through that view. ToTable copies only the rows that pass
                // the filter.
                DataView dvview = dsServerMaxIDs.Tables[0].DefaultView;
                dvview.RowFilter = "TableName='Products'";
                // The filtered view must contain a Products row. If it does not, Rows[0] throws
                // and the outer catch returns false without uploading anything.
                currID = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["CurrID"].ToString());
                
                dvview = dsMaxIDs.Tables[0].DefaultView;
                dvview.RowFilter = "TableName='Products'";
                maxid = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["MaxID"].ToString());

                long DBMaxID = 0;
                
                try
                {
                    // If dsProductDbChangeIds has no table, row or column for this value, the
                    // empty catch leaves DBMaxID at 0, and 0 is then passed to
                    // Get_ModifiedProducts.
                    DBMaxID = Convert.ToInt64("0" + dsProductDbChangeIds.Tables[0].Rows[0]["ProductDbChangeId"].ToString());
                }
                catch (Exception) { }

                          
                // ModifiedDate is parsed from its string form. An empty or unparseable value
                // throws here, so the outer catch returns false before any batch is read.
                DateTime lastModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[0].Rows[0]["ModifiedDate"].ToString());
                         
                int batchSize=0;
                int batchNumber=1;
          
                int tries = 0;

                for (int BatchStart = 0; BatchStart < currID; )
                {
                    ds = Get_ModifiedProducts(General.BRANCHID, BatchStart, currID, lastModifiedDate, DBMaxID);
                    if (ds.Tables[0].Rows.Count == 0)
                        break;

                    try
                    {
                        // Each fetched row has these four columns set to 0 before it is sent. If
                        // one column is missing, the first assignment to it throws and the empty
                        // catch ends the loop, so later rows keep their fetched values.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            ds.Tables[0].Rows[i]["ProdCode"] = 0;
                            ds.Tables[0].Rows[i]["ProdName"] = 0;
                            ds.Tables[0].Rows[i]["Rate"] = 0;
                            ds.Tables[0].Rows[i]["ItemRemarks"] = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        
                        
                    }

                    object[,] Params = new object[,] {{"@Products",ds.Tables[0]}};

                    // Failure is judged only by the Boolean the service returns. A thrown
                    // exception skips the tries count and returns false through the outer catch.
                    bool Result = objSync.Insert_Products(ds);
                    
                    if (Result)
                    {
                        batchSize = ds.Tables[0].Rows.Count;
                        // The "0" prefix makes an empty StartID read as 0, which restarts the
                        // range at 0.
                        BatchStart = Convert.ToInt32("0" + ds.Tables[0].Rows[batchSize - 1]["StartID"].ToString());
                        batchNumber++;
                        // batchNumber has already been incremented, so the count shown is that
                        // number times the size of the latest batch.
                        SetProgressMessage("Products uploaded so far " + (batchNumber * batchSize).ToString());
                    }
                    else
                    {
                        tries++;
                        if (tries > 1)
                            return false;
                    }
                }
               
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
           
        }

        /// <summary>
        /// Same batch upload as UploadModifiedProducts for the ProductBatches table. It reads
        /// Tables[1] of dsProductDbChangeIds and dsModifiedDate, so both sets need at least two
        /// tables in that order.
        /// </summary>
        private bool UploadModifiedProductBatches()
        {
            try
            {
                SetProgressMessage("Uploading Product Batches...");
                //Starting of Commonn Declarations                

                DataSet ds = new DataSet();
                long currID, maxid;

                DataView dvview = dsServerMaxIDs.Tables[0].DefaultView;
                dvview.RowFilter = "TableName='ProductBatches'";
                currID = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["CurrID"].ToString());

                dvview = dsMaxIDs.Tables[0].DefaultView;
                dvview.RowFilter = "TableName='ProductBatches'";
                maxid = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["MaxID"].ToString());

                long DBMaxID = 0;

                try
                {
                    // As for products, a missing ProductBatchDbChangeId leaves DBMaxID at 0
                    // because the empty catch swallows the error.
                    DBMaxID = Convert.ToInt64("0" + dsProductDbChangeIds.Tables[1].Rows[0]["ProductBatchDbChangeId"].ToString());
                }
                catch (Exception) { }


                DateTime lastModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[1].Rows[0]["ModifiedDate"].ToString());

                int batchSize = 0;
                int batchNumber = 1;

                int tries = 0;

                for (int BatchStart = 0; BatchStart < currID; )
                {
                    ds = Get_ModifiedProductBatches(General.BRANCHID, BatchStart, currID, lastModifiedDate, DBMaxID);
                    if (ds.Tables[0].Rows.Count == 0)
                        break;

                    try
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Seven columns are set to 0 on every row before sending. A missing
                            // column stops the loop through the empty catch, leaving the remaining
                            // rows unchanged.
                            ds.Tables[0].Rows[i]["PurRate"] = 0;
                            ds.Tables[0].Rows[i]["MRP"] = 0;
                            ds.Tables[0].Rows[i]["Qty"] = 0;
                            ds.Tables[0].Rows[i]["Free"] = 0;
                            ds.Tables[0].Rows[i]["StkLoc"] = 0;
                            ds.Tables[0].Rows[i]["Remarks"] = 0;
                            ds.Tables[0].Rows[i]["WPD1"] = 0;
                        }
                    }
                    catch (Exception ex)
                    {


                    }

                    object[,] Params = new object[,] { { "@ProductBatches", ds.Tables[0] } };

                    // A false result leaves BatchStart where it was, so the same range is read
                    // again on the next pass.
                    bool Result = objSync.Insert_ProductBatchess(ds);
                    
                    if (Result)
                    {
                        batchSize = ds.Tables[0].Rows.Count;
                        BatchStart = Convert.ToInt32("0" + ds.Tables[0].Rows[batchSize - 1]["StartID"].ToString());
                        batchNumber++;
                        SetProgressMessage("Products Batches uploaded so far " + (batchNumber * batchSize).ToString());
                    }
                    else
                    {
                        tries++;
                        if (tries > 1)
                            return false;
                    }
                }

            }
            catch (Exception ex)
            {
                return false;
            }
            return true;

        }
        
        /// <summary>
        /// Uploads changed parties with no DB change ID filter, using the ModifiedDate in Tables[4]
        /// of dsModifiedDate.
        /// </summary>
        private bool UploadModifiedParties()
        {
            try
            {
                SetProgressMessage("Uploading Parties...");
                //Starting of Commonn Declarations                

                DataSet ds = new DataSet();
                long currID, maxid;

                DataView dvview = dsServerMaxIDs.Tables[0].DefaultView;
                dvview.RowFilter = "TableName='Parties'";
                currID = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["CurrID"].ToString());

                dvview = dsMaxIDs.Tables[0].DefaultView;
                dvview.RowFilter = "TableName='Parties'";
                maxid = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["MaxID"].ToString());
                // An unparseable date throws here. Unlike the product uploads, the catch below is
                // empty, so the method still returns true.
                DateTime lastModifiedDate=Convert.ToDateTime(dsModifiedDate.Tables[4].Rows[0]["ModifiedDate"].ToString());

                int batchSize = 0;
                int batchNumber = 1;

                int tries = 0;

                for (int BatchStart = 0; BatchStart < currID; )
                {
                    ds = Get_ModifiedParties(General.BRANCHID, BatchStart, currID, lastModifiedDate);
                    if (ds.Tables[0].Rows.Count == 0)
                        break;

                    object[,] Params = new object[,] { { "@Parties", ds.Tables[0] } };

                    // Only two failed inserts make this method return false. Any exception, from
                    // lookups, reads or the service, ends it with true.
                    bool Result = objSync.Insert_Parties(ds);
                    
                    if (Result)
                    {
                        batchSize = ds.Tables[0].Rows.Count;
                        BatchStart = Convert.ToInt32("0" + ds.Tables[0].Rows[batchSize - 1]["StartID"].ToString());
                        batchNumber++;
                        SetProgressMessage("Parties uploaded so far " + (batchNumber * batchSize).ToString());
                    }
                    else
                    {
                        tries++;
                        if (tries > 1)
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
        /// Uploads changed account ledgers the same way as parties, bounded by the AccLedger CurrID
        /// and using the ModifiedDate in Tables[5].
        /// </summary>
        private bool UploadModifiedAccLedgers()
        {
      
            try
            {
                SetProgressMessage("Uploading Account Ledgers...");
                //Starting of Commonn Declarations                

                DataSet ds = new DataSet();
                long currID, maxid;

                DataView dvview = dsServerMaxIDs.Tables[0].DefaultView;
                dvview.RowFilter = "TableName='AccLedger'";
                currID = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["CurrID"].ToString());

                dvview = dsMaxIDs.Tables[0].DefaultView;
                dvview.RowFilter = "TableName='AccLedger'";
                maxid = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["MaxID"].ToString());
                // dsModifiedDate needs at least six tables for this lookup. A shorter set throws,
                // and the empty catch turns the failure into a true result.
                DateTime lastModifiedDate = Convert.ToDateTime(dsModifiedDate.Tables[5].Rows[0]["ModifiedDate"].ToString());
            
                int batchSize = 0;
                int batchNumber = 1;

                int tries = 0;
                
                for (int BatchStart = 0; BatchStart < currID; )
                {
                    // Rows come from Get_ModifiedAccLedgers and are passed to Insert_AccLedgers.
                    ds = Get_ModifiedAccLedgers(General.BRANCHID, BatchStart, currID, lastModifiedDate);
                    if (ds.Tables[0].Rows.Count == 0)
                        break;

                    object[,] Params = new object[,] { { "@Parties", ds.Tables[0] } };

                    bool Result = objSync.Insert_AccLedgers(ds);
                    
                    if (Result)
                    {
                        batchSize = ds.Tables[0].Rows.Count;
                        BatchStart = Convert.ToInt32("0" + ds.Tables[0].Rows[batchSize - 1]["StartID"].ToString());
                        batchNumber++;
                        SetProgressMessage("Account Ledgers uploaded so far " + (batchNumber * batchSize).ToString());
                    }
                    else
                    {
                        tries++;
                        if (tries > 1)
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
        /// Downloads product batches from the server in batches and writes each batch locally. It
        /// has no try, so any exception reaches the caller.
        /// </summary>
        private bool DownloadProductBatches()
        {
      
            SetProgressMessage("Downloading Product Batches...");

            DataSet ds = new DataSet();
            long currID, maxid;

            DataView dvview = dsServerMaxIDs.Tables[0].DefaultView;
            dvview.RowFilter = "TableName='ProductBatches'";
            currID = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["CurrID"].ToString());

            dvview = dsMaxIDs.Tables[0].DefaultView;
            dvview.RowFilter = "TableName='ProductBatches'";
            maxid = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["MaxID"].ToString());            

            // With ReloadProducts set, the download starts from 0 and fetches every batch the
            // server holds, not just rows after the local MaxID.
            if(ReloadProducts)
                maxid=0;

            int batchSize;
            int batchNumber = 1;
            int i;

            // maxid doubles as the cursor. With a local MaxID of 1000, a server CurrID of 1500 and
            // a batch ending at StartID 1200, the next request starts at 1200, and the loop ends
            // when the cursor reaches 1500.
            while (maxid < currID)
            {
                // The request sends only the branch and the cursor, so the server chooses the
                // batch size.
                ds = objSync.Get_ProductBatches(General.BRANCHID, maxid);

                try
                {
                    // The same seven columns are set to 0 as in the batch upload. A missing column
                    // ends this loop through the empty catch.
                    for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        ds.Tables[0].Rows[i]["PurRate"] = 0;
                        ds.Tables[0].Rows[i]["MRP"] = 0;
                        ds.Tables[0].Rows[i]["Qty"] = 0;
                        ds.Tables[0].Rows[i]["Free"] = 0;
                        ds.Tables[0].Rows[i]["StkLoc"] = 0;
                        ds.Tables[0].Rows[i]["Remarks"] = 0;
                        ds.Tables[0].Rows[i]["WPD1"] = 0;
                    }
                }
                catch (Exception ex)
                {

                }

                // The stored procedure also receives the branch-wise sales price setting, so its
                // value at call time affects how each batch is stored.
                object[,] Params = new object[,] { 
                            {"@ProductBatches",ds.Tables[0]},
                            {"@@UseBranchWiseSalesPrice", Settings.MainSettings.UseBranchWiseSalesPrice }
                        };

                // The procedure's return value is turned into a string and not checked, so the
                // cursor moves on whatever the procedure returns.
                string Result = DB.ExecuteNonQuery_SP("sPosSyncProductBatchesFromServer", Params).ToString();

                batchSize = ds.Tables[0].Rows.Count;
                // An empty batch makes batchSize 0, and Rows[-1] then throws, which ends the
                // download with an exception.
                maxid = Convert.ToInt64("0" + ds.Tables[0].Rows[batchSize - 1]["StartID"].ToString());
                batchNumber++;
                SetProgressMessage("Product Batches downloaded so far " + (batchNumber * batchSize).ToString());
            }
            return true;
        }
        
        /// <summary>
        /// Fetches product groups once, not in batches, when the local MaxID is behind the server's
        /// CurrID. Without a try, a missing ProductGroup row in either ID set throws to the caller.
        /// </summary>
        private bool DownloadProductGroups()
        {

            DataSet ds = new DataSet();
            long currID, maxid;

            DataView dvview = dsServerMaxIDs.Tables[0].DefaultView;
            dvview.RowFilter = "TableName='ProductGroup'";
            currID = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["CurrID"].ToString());

            dvview = dsMaxIDs.Tables[0].DefaultView;
            dvview.RowFilter = "TableName='ProductGroup'";
            maxid = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["MaxID"].ToString());

            if (maxid < currID)
            {
                // One call returns all groups above maxid for the branch, and they are passed to
                // the procedure as a single table.
                ds = objSync.Get_ProductGroups(General.BRANCHID, maxid);

                object[,] Params = new object[,] { { "@ProductGroup", ds.Tables[0] } };

                string Result = DB.ExecuteNonQuery_SP("sPosSyncProductGroupFromServer", Params).ToString();

                SetProgressMessage("Product Groups downloaded");
            }
            return true;
        }

        /// <summary>
        /// Refreshes PDC status from the server once when the local MaxID is behind. The empty
        /// catch means lookup, fetch or procedure errors still give true.
        /// </summary>
        private bool DownloadPDCStatus()
        {
            try
            {
                DataSet ds = new DataSet();
                long currID, maxid;

                DataView dvview = dsServerMaxIDs.Tables[0].DefaultView;
                dvview.RowFilter = "TableName='PdcStatus'";
                currID = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["CurrID"].ToString());

                dvview = dsMaxIDs.Tables[0].DefaultView;
                dvview.RowFilter = "TableName='PdcStatus'";
                maxid = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["MaxID"].ToString());

                if (maxid < currID)
                {
                    ds = objSync.Get_PDCStatus(General.BRANCHID, maxid);

                    object[,] Params = new object[,] { { "@PDCStatus", ds.Tables[0] } };

                    string Result = DB.ExecuteNonQuery_SP("sPosSyncPDCStatusFromServer", Params).ToString();

                    // The message appears only when a fetch took place and the procedure call did
                    // not throw.
                    SetProgressMessage("PDC Status Updated");
                }
            }
            catch (Exception ex)
            {
                
            }
            return true;
        }

        /// <summary>
        /// Downloads group categories in one call when the local MaxID is behind the server's
        /// CurrID, with no try, so errors reach the caller.
        /// </summary>
        private bool DownloadGroupCategory()
        {

            DataSet ds = new DataSet();
            long currID, maxid;

            DataView dvview = dsServerMaxIDs.Tables[0].DefaultView;
            dvview.RowFilter = "TableName='GroupCategory'";
            currID = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["CurrID"].ToString());

            dvview = dsMaxIDs.Tables[0].DefaultView;
            dvview.RowFilter = "TableName='GroupCategory'";
            maxid = Convert.ToInt64("0" + dvview.ToTable().Rows[0]["MaxID"].ToString());

            if (maxid < currID)
            {
                ds = objSync.Get_GroupCategory(General.BRANCHID, maxid);

                // This procedure receives its table under the parameter name @Data rather than one
                // named after the table.
                object[,] Params = new object[,] { { "@Data", ds.Tables[0] } };

                string Result = DB.ExecuteNonQuery_SP("sPosSyncGroupCategoryFromServer", Params).ToString();
               

                SetProgressMessage("Product Category downloaded");
            }
            return true;
        }        
	}
}
