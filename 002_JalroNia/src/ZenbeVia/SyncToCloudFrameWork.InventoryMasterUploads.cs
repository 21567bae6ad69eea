/*
 * Sends local inventory and service transaction rows to a remote sync service in batches, one
 * table per method. Each method reads two bounds for its table from the shared dsServerMaxIDs and
 * dsMaxIDs tables by filtering on TableName: the highest ID already on the server and the highest
 * local ID. It then loops, fetching the rows above the server bound with a Get_...ForUpLoad method
 * and passing them to the matching objSync insert. On success the bound moves to the last row's
 * TransactionMasterID, and the loop ends once the bound reaches the local maximum. Both max-ID
 * datasets must be filled before any of these methods runs, and progress text goes through
 * SetProgressMessage.
 */
using JalroNia;
using System;
using System.Data;

namespace ZenbeVia
{
    public partial class SyncToCloudFrameWork
    {
        /// <summary>
        /// Uploads InvTransactionMaster rows batch by batch. A rejected batch leaves ServerMaxID
        /// unchanged, so the next pass asks for the same range again and passes the false result
        /// into the fetch. A second rejection ends the method with true.
        /// </summary>
        public bool UploadInvTransactionMaster()
        {
            int Temp = 0;
            int iTrasactions = -1;
            try
            {
                SetProgressMessage("Data Sending : Transaction Master");
                System.Data.DataSet ds = new System.Data.DataSet();
                long ServerMaxID, MaxID;
                // This sets RowFilter on the table's shared DefaultView, so the filter stays on
                // that view after the method returns. If no row matches the table name, Rows[0]
                // throws and the catch below returns false.
                System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionMaster'";
                // Prefixing "0" makes an empty or DBNull Id parse as 0, because DBNull's
                // ToString() is empty. For example "" becomes "0", which reads as 0, and "125"
                // becomes "0125", which reads as 125.
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionMaster'";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                int counter = 1;
                bool syncResult = false;
                int failCount = 0;
                // If the local maximum is not above the server's, nothing is fetched and the
                // method returns true.
                while (MaxID > ServerMaxID)
                {
                    // The first fetch receives false, because syncResult starts false. Each later
                    // fetch receives the result of the previous insert.
                    ds = Get_InvTransactionMasterForUpLoad(General.HO_BRANCHID, ServerMaxID, syncResult);

                    // The shared stockUpdated flag is cleared before every batch is sent.
                    stockUpdated = false;
                    string strXml = ds.GetXml();
                    iTrasactions = ds.Tables[0].Rows.Count;
                    syncResult = objSync.Insert_InvTransactionMaster(ds);
                    if (syncResult)
                    {
                        Temp = ds.Tables[0].Rows.Count;
                        // The new server bound is the TransactionMasterID in the last row of the
                        // batch. For example, a 500-row batch ending at ID 1500 moves the bound
                        // from 1000 to 1500, and the loop stops once the bound is no longer below
                        // MaxID. An empty batch makes Temp - 1 equal -1, which throws and is
                        // handled by the catch.
                        ServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Temp - 1]["TransactionMasterID"].ToString());
                        counter = counter + 1;
                    }
                    else
                    {
                        // failCount is never reset, so two rejections anywhere in the run end the
                        // upload, whether or not they are consecutive.
                        failCount++;
                        if (failCount > 1)
                            return true;
                    }

                    // The figure shown is counter * Temp. counter starts at 1 and is raised before
                    // display, so a first batch of 200 rows shows 400. After a rejected batch,
                    // Temp still holds the previous batch's size.
                    SetProgressMessage("Data Sending : Transaction Master" + "  " + (counter * Temp).ToString());
                }
            }
            catch (Exception)
            {
                // Any exception lands here, such as a missing max-ID row, an empty batch or a
                // service error. Unlike most methods here, this one then returns false.
                return false;
            }
            // The result is true when every batch was sent or the upload stopped after failures;
            // an exception caught above gives false.
            return true;
        }
        /// <summary>
        /// Follows the same loop as UploadInvTransactionMaster for the InvTransactionMaster2 bounds
        /// and its own fetch and insert pair. The bound is still read from the TransactionMasterID
        /// column, and exceptions also give false.
        /// </summary>
        private bool UploadInvTransactionMaster2()
        {
            int Temp = 0;
            int iTrasactions = -1;
            try
            {
                SetProgressMessage("Data Sending : Transaction Master 2");
                System.Data.DataSet ds = new System.Data.DataSet();
                long ServerMaxID, MaxID;
                System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionMaster2'";
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionMaster2'";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                int counter = 1;
                bool syncResult = false;
                int failCount = 0;
                while (MaxID > ServerMaxID)
                {
                    ds = Get_InvTransactionMaster2ForUpLoad(General.HO_BRANCHID, ServerMaxID, syncResult);

                    stockUpdated = false;
                    string strXml = ds.GetXml();
                    iTrasactions = ds.Tables[0].Rows.Count;
                    syncResult = objSync.Insert_InvTransactionMaster2(ds);
                    if (syncResult)
                    {
                        Temp = ds.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Temp - 1]["TransactionMasterID"].ToString());
                        counter = counter + 1;
                    }
                    else
                    {
                        failCount++;
                        if (failCount > 1)
                            return true;
                    }

                    SetProgressMessage("Data Sending : Transaction Master 2" + "  " + (counter * Temp).ToString());
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Follows the same loop for InvTransactionMaster3. Here the catch block is empty, so an
        /// exception ends the upload and the method still returns true.
        /// </summary>
        private bool UploadInvTransactionMaster3()
        {
            int Temp = 0;
            int iTrasactions = -1;
            try
            {
                SetProgressMessage("Data Sending : Transaction Master 3");
                System.Data.DataSet ds = new System.Data.DataSet();
                long ServerMaxID, MaxID;
                System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionMaster3'";
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionMaster3'";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                int counter = 1;
                bool syncResult = false;
                int failCount = 0;
                while (MaxID > ServerMaxID)
                {
                    ds = Get_InvTransactionMaster3ForUpLoad(General.HO_BRANCHID, ServerMaxID, syncResult);

                    stockUpdated = false;
                    string strXml = ds.GetXml();
                    iTrasactions = ds.Tables[0].Rows.Count;
                    syncResult = objSync.Insert_InvTransactionMaster3(ds);
                    if (syncResult)
                    {
                        Temp = ds.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Temp - 1]["TransactionMasterID"].ToString());
                        counter = counter + 1;
                    }
                    else
                    {
                        failCount++;
                        if (failCount > 1)
                            return true;
                    }

                    SetProgressMessage("Data Sending : Transaction Master 3" + "  " + (counter * Temp).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
        /// <summary>
        /// Uploads InvTransactionMasterEInvoice rows. Its fetch takes only the branch and the
        /// server bound, with no previous-result argument, so a retried batch is requested the same
        /// way as the first.
        /// </summary>
        private bool UploadInvTransactionMasterEinvoice()
        {
            int Temp = 0;
            int iTrasactions = -1;
            try
            {
                SetProgressMessage("Data Sending : Transaction Master EInvoice");
                System.Data.DataSet ds = new System.Data.DataSet();
                long ServerMaxID, MaxID;
                System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionMasterEInvoice'";
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionMasterEInvoice'";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                int counter = 1;
                bool syncResult = false;
                int failCount = 0;
                while (MaxID > ServerMaxID)
                {
                    ds = Get_InvTransactionMasterEInvoiceForUpLoad(General.HO_BRANCHID, ServerMaxID);

                    stockUpdated = false;
                    string strXml = ds.GetXml();
                    iTrasactions = ds.Tables[0].Rows.Count;
                    syncResult = objSync.Insert_InvTransactionMasterEInvoice(ds);
                    if (syncResult)
                    {
                        Temp = ds.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Temp - 1]["TransactionMasterID"].ToString());
                        counter = counter + 1;
                    }
                    else
                    {
                        failCount++;
                        if (failCount > 1)
                            return true;
                    }

                    SetProgressMessage("Data Sending : Transaction Master EInvoice" + "  " + (counter * Temp).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
        /// <summary>
        /// Uploads taxable detail rows. The bound taken from each batch is the last row's
        /// TransactionMasterID, not a detail-row ID, so the stored bounds for this table are
        /// compared on that same scale.
        /// </summary>
        private bool UploadInvTransactionTaxableDetails()
        {
            int Temp = 0;
            int iTrasactions = -1;
            try
            {
                SetProgressMessage("Data Sending : Transaction Master Taxables");
                System.Data.DataSet ds = new System.Data.DataSet();
                long ServerMaxID, MaxID;
                System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionTaxableDetails'";
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionTaxableDetails'";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                int counter = 1;
                bool syncResult = false;
                int failCount = 0;
                while (MaxID > ServerMaxID)
                {
                    // A rejected batch leaves ServerMaxID unchanged, so this call fetches the same
                    // range again.
                    ds = Get_InvTransactionTaxableDetailsForUpLoad(General.HO_BRANCHID, ServerMaxID);

                    stockUpdated = false;
                    string strXml = ds.GetXml();
                    iTrasactions = ds.Tables[0].Rows.Count;
                    syncResult = objSync.Insert_InvTransactionTaxableDetails(ds);
                    if (syncResult)
                    {
                        Temp = ds.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Temp - 1]["TransactionMasterID"].ToString());
                        counter = counter + 1;
                    }
                    else
                    {
                        failCount++;
                        if (failCount > 1)
                            return true;
                    }

                    SetProgressMessage("Data Sending : Transaction Master Taxables" + "  " + (counter * Temp).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
        /// <summary>
        /// Uploads InvTransactionCouponDetails rows with the same fetch, insert and advance loop.
        /// Exceptions are swallowed and give true.
        /// </summary>
        private bool UploadInvTransactionCouponDetails()
        {
            int Temp = 0;
            int iTrasactions = -1;
            try
            {
                SetProgressMessage("Data Sending : Transaction Master Coupons");
                System.Data.DataSet ds = new System.Data.DataSet();
                long ServerMaxID, MaxID;
                System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionCouponDetails'";
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionCouponDetails'";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                int counter = 1;
                bool syncResult = false;
                int failCount = 0;
                while (MaxID > ServerMaxID)
                {
                    // The coupon fetch takes no previous-result argument, like the EInvoice and
                    // taxable loops.
                    ds = Get_InvTransactionCouponDetailsForUpLoad(General.HO_BRANCHID, ServerMaxID);

                    stockUpdated = false;
                    string strXml = ds.GetXml();
                    iTrasactions = ds.Tables[0].Rows.Count;
                    syncResult = objSync.Insert_InvTransactionCouponDetails(ds);
                    if (syncResult)
                    {
                        Temp = ds.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Temp - 1]["TransactionMasterID"].ToString());
                        counter = counter + 1;
                    }
                    else
                    {
                        failCount++;
                        if (failCount > 1)
                            return true;
                    }

                    SetProgressMessage("Data Sending : Transaction Master Coupons" + "  " + (counter * Temp).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
        /// <summary>
        /// Uploads account rows. Its bounds are looked up under the TableName 'InvTransAccounts',
        /// which must match the key used in both max-ID datasets.
        /// </summary>
        private bool UploadInvTransAccountDetails()
        {
            int Temp = 0;
            int iTrasactions = -1;
            try
            {
                SetProgressMessage("Data Sending : Transaction Master Accounts");
                System.Data.DataSet ds = new System.Data.DataSet();
                long ServerMaxID, MaxID;
                System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransAccounts'";
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransAccounts'";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                int counter = 1;
                bool syncResult = false;
                int failCount = 0;
                while (MaxID > ServerMaxID)
                {
                    ds = Get_InvTransAccountsForUpLoad(General.HO_BRANCHID, ServerMaxID);

                    stockUpdated = false;
                    string strXml = ds.GetXml();
                    iTrasactions = ds.Tables[0].Rows.Count;
                    syncResult = objSync.Insert_InvTransAccounts(ds);
                    if (syncResult)
                    {
                        Temp = ds.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Temp - 1]["TransactionMasterID"].ToString());
                        counter = counter + 1;
                    }
                    else
                    {
                        failCount++;
                        if (failCount > 1)
                            return true;
                    }

                    SetProgressMessage("Data Sending : Transaction Master Accounts" + "  " + (counter * Temp).ToString());
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
        /// <summary>
        /// This overload takes both bounds from the caller instead of the max-ID datasets. It shows
        /// no progress, does not touch stockUpdated, always fetches with false and has no catch, so
        /// exceptions reach the caller. Without an exception it returns true, including after two
        /// rejected batches.
        /// </summary>
        public bool UploadInvTransactionMaster(long ServerMaxID, long MaxID)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            int Temp = 0;
            int counter = 1;
            bool syncResult = false;
            int failCount = 0;
            while (MaxID > ServerMaxID)
            {
                // Passing false on every call means a refetch after a rejected batch is requested
                // the same way as the first fetch.
                ds = Get_InvTransactionMasterForUpLoad(General.HO_BRANCHID, ServerMaxID, false);
                syncResult = objSync.Insert_InvTransactionMaster(ds);
                if (syncResult)
                {
                    Temp = ds.Tables[0].Rows.Count;
                    ServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Temp - 1]["TransactionMasterID"].ToString());
                    counter = counter + 1;
                }
                else
                {
                    failCount++;
                    if (failCount > 1)
                        return true;
                }
            }
            return true;
        }
        /// <summary>
        /// There is no failure count and no catch. If the server rejects a batch, the boundary
        /// does not advance and false is returned.
        /// </summary>
        private bool UploadServiceTransactionMaster()
        {
            // Nothing here is wrapped in try, so a missing max-ID row or an empty batch throws to
            // the caller.
            SetProgressMessage("Data Sending : Service Transaction Master");
            System.Data.DataSet ds = new System.Data.DataSet();
            long ServerMaxID, MaxID;
            System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='InvServiceTransactionMaster'";
            ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
            dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "TableName='InvServiceTransactionMaster'";
            MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
            int Temp = 0;
            int counter = 1;
            while (MaxID > ServerMaxID)
            {
                ds = Get_ServiceTransactionMasterForUpLoad(General.HO_BRANCHID, ServerMaxID);
                // Batches inserted before the rejected one are not undone, so a later run starts
                // from whatever bound is stored on the server.
                if (!objSync.Insert_InvServiceTransactionMaster(ds))
                    return false;
                Temp = ds.Tables[0].Rows.Count;
                ServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Temp - 1]["TransactionMasterID"].ToString());
                counter = counter + 1;
                // Unlike the transaction loops, the progress text is only updated after a
                // successful batch, because a rejection returns before reaching this line.
                SetProgressMessage("Data Sending : Service Transaction Master" + "  " + (counter * Temp).ToString());
            }
            return true;
        }
        /// <summary>
        /// Walks the service transaction rows from ID 0 up to the server's current bound and sends
        /// them again. Each batch's last TransactionMasterID becomes the next lower bound. The
        /// insert result is not checked, so the lower bound advances whether or not the server
        /// accepts a batch, and the method returns true in every case.
        /// </summary>
        private bool UploadModifiedServiceTransactionMaster()
        {
            try
            {
                SetProgressMessage("Data Sending: Modified Service Transaction Master");
                System.Data.DataSet ds = new System.Data.DataSet();
                long ServerMaxID, MaxID;
                System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvServiceTransactionMaster'";
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                // MaxID is reused here as the moving lower bound starting at 0, so dsMaxIDs is not
                // read by this method.
                MaxID = 0;
                int Temp = 0;
                int counter = 1;
                while (MaxID < ServerMaxID)
                {
                    // The call passes both the lower bound and the server bound, so each batch
                    // covers IDs between them.
                    ds = Get_ModifiedServiceTransactionMaster(General.HO_BRANCHID, MaxID, ServerMaxID);
                    // An empty batch ends the walk early. It also keeps the Rows[Temp - 1] lookup
                    // below from being reached with Temp at 0.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        break;
                    }
                    objSync.Insert_InvServiceTransactionMaster(ds);
                    Temp = ds.Tables[0].Rows.Count;
                    // For example, with a server bound of 900 and a batch ending at ID 300, the
                    // next call asks for rows from 300 up to 900.
                    MaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Temp - 1]["TransactionMasterID"].ToString());
                    counter = counter + 1;
                    SetProgressMessage("Data Sending: Modified Service Transaction Master" + "  " + (counter * Temp).ToString());
                }
            }
            catch (Exception)
            {
            }

            return true;
        }
        /// <summary>
        /// This is an overload with the bounds supplied by the caller. Like
        /// UploadServiceTransactionMaster it returns false on a rejected batch and does not catch
        /// exceptions.
        /// </summary>
        public bool UploadServiceTransactionMaster(long ServerMaxID, long MaxID)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            int Temp = 0;
            int counter = 1;
            while (MaxID > ServerMaxID)
            {
                ds = Get_ServiceTransactionMasterForUpLoad(General.HO_BRANCHID, ServerMaxID);
                if (!objSync.Insert_InvServiceTransactionMaster(ds))
                    return false;
                Temp = ds.Tables[0].Rows.Count;
                ServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Temp - 1]["TransactionMasterID"].ToString());
                counter = counter + 1;
            }
            return true;
        }
        /// <summary>
        /// Uploads InvTransactionDetails with the same retry rule as the master uploads. Here
        /// stockUpdated is cleared before the fetch rather than after it, and exceptions are
        /// swallowed with true returned.
        /// </summary>
        private bool UploadInvTransactionDetails()
        {
            try
            {
                SetProgressMessage("Data Sending : Transaction Details");
                System.Data.DataSet ds = new System.Data.DataSet();
                long ServerMaxID, MaxID;
                System.Data.DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionDetails'";
                ServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName='InvTransactionDetails'";
                MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["Id"].ToString());
                int Temp = 0;
                int counter = 1;
                bool syncResult = false;
                int failCount = 0;
                while (MaxID > ServerMaxID)
                {
                    stockUpdated = false;
                    // The previous insert result is passed into the fetch, so after a rejection
                    // the same range is requested with false.
                    ds = Get_InvTransactionDetailsForUpLoad(General.HO_BRANCHID, ServerMaxID, syncResult);
                    syncResult = objSync.Insert_InvTransactionDetails(ds);
                    if (syncResult)
                    {
                        Temp = ds.Tables[0].Rows.Count;
                        // The detail bound is the TransactionMasterID of the last detail row.
                        // Every row of a batch up to that master ID counts as sent.
                        ServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[Temp - 1]["TransactionMasterID"].ToString());
                        counter = counter + 1;
                    }
                    else
                    {
                        // As in the other loops, failCount persists across batches, so a second
                        // rejection at any point ends the upload with true.
                        failCount++;
                        if (failCount > 1)
                            return true;
                    }
                    SetProgressMessage("Data Sending : Transaction Details" + "  " + (counter * Temp).ToString());

                }
            }
            catch (Exception)
            {
            }
            return true;
        }
    }

}
