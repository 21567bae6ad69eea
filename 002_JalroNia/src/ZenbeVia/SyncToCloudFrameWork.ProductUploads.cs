/*
 * Uploads local master data to a sync service in ID-ordered batches, resuming from the highest ID
 * the server already holds. Most Upload methods look up two MaxID values for one VoucherCode: the
 * server position in dsServerMaxIDs and the local position in dsMaxIDs, so both data sets must be
 * loaded first. Each method then loops while the local value is larger, fetching rows after the
 * server position for General.HO_BRANCHID and passing them to an objSync Insert call. After each
 * successful insert the position moves to the ID in the batch's last row, which relies on the
 * fetch returning rows in ascending ID order. The Get_ helpers run stored procedures that take a
 * branch and a starting ID.
 */
using JalroNia;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZenbeVia
{
    public partial class SyncToCloudFrameWork
    {
        /// <summary>
        /// Runs spGet_ProductPriceForUpload with the branch and a starting ID. Every Get_ helper
        /// here uses this same two-parameter shape and differs only in the stored procedure it
        /// names.
        /// </summary>
        private DataSet Get_ProductPrices(long BranchID, long MaxID)
        {
            // Each row of the array pairs a parameter name with its value, which is the form
            // DB.ExecuteQuery_SP takes.
            object[,] arrParam = new object[,] { { "@intBranchID", BranchID }, { "@lngMaxID", MaxID } };
            DataSet dsData = DB.ExecuteQuery_SP("spGet_ProductPriceForUpload", arrParam);
            return dsData;
        }

        private DataSet Get_ProductBarcodes(long BranchID, long MaxID)
        {
            object[,] arrParam = new object[,] { { "@intBranchID", BranchID }, { "@lngMaxID", MaxID } };
            DataSet dsData = DB.ExecuteQuery_SP("spGet_ProductBarcodeForUpload", arrParam);
            return dsData;
        }

        private DataSet Get_FinancialYears(long BranchID, long MaxID)
        {
            object[,] arrParam = new object[,] { { "@intBranchID", BranchID }, { "@lngMaxID", MaxID } };
            DataSet dsData = DB.ExecuteQuery_SP("spGet_FinancialYearForUpload", arrParam);
            return dsData;
        }

        private DataSet Get_Users(long BranchID, long MaxID)
        {
            object[,] arrParam = new object[,] { { "@intBranchID", BranchID }, { "@lngMaxID", MaxID } };
            DataSet dsData = DB.ExecuteQuery_SP("spGet_UserForUpload", arrParam);
            return dsData;
        }

        private DataSet Get_SupplierProducts(long BranchID, long MaxID)
        {
            object[,] arrParam = new object[,] { { "@intBranchID", BranchID }, { "@lngMaxID", MaxID } };
            DataSet dsData = DB.ExecuteQuery_SP("spGet_SupplierProductForUpload", arrParam);
            return dsData;
        }

        private DataSet Get_TaxCategory(long BranchID, long MaxID)
        {
            object[,] arrParam = new object[,] { { "@intBranchID", BranchID }, { "@lngMaxID", MaxID } };
            DataSet dsData = DB.ExecuteQuery_SP("spGet_TaxCategoryForUpload", arrParam);
            return dsData;
        }

        /// <summary>
        /// UploadUnitOfMeasures passes the last uploaded unit ID as MaxID. In that call the
        /// parameter marks where the next batch starts, not an upper limit.
        /// </summary>
        private DataSet Get_UnitOfMeasures(long BranchID, long MaxID)
        {
            object[,] arrParam = new object[,] { { "@intBranchID", BranchID }, { "@lngMaxID", MaxID } };
            DataSet dsData = DB.ExecuteQuery_SP("spGet_UnitOfMeasureForUpload", arrParam);
            return dsData;
        }

        /// <summary>
        /// Uploads privilege cards from the PRVLGCARD position. The whole body is inside a try
        /// whose empty catch swallows any exception, including a missing PRVLGCARD row, and the
        /// method then returns true.
        /// </summary>
        public bool UploadPrivilageCards()
        {
            try
            {
                SetProgressMessage("Privilage Card Uploading");
                DataSet dsUpload = new DataSet();
                // DefaultView is one shared view per table, so this RowFilter also affects later
                // readers of dsServerMaxIDs.Tables[0]. Each Upload method sets its own filter
                // before reading.
                DataView dView = dsServerMaxIDs.Tables[0].DefaultView;
                dView.RowFilter = "VoucherCode = 'PRVLGCARD'";
                // Prefixing "0" turns an empty or DBNull MaxID into 0 and leaves a number intact:
                // "125" becomes "0125", which parses to 125. Rows[0] throws if no row has this
                // VoucherCode.
                long ServerID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());
                
                dView = dsMaxIDs.Tables[0].DefaultView;
                dView.RowFilter = "VoucherCode = 'PRVLGCARD'";
                long MaxID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());

                // i counts batches starting at 1 and is used only in the progress text. SyncCount
                // holds the row count of the latest successful batch.
                int SyncCount = 0; int i = 1;

                // ErrCount is never reset, so two failed inserts anywhere in the run end the
                // method with false, whether or not they come one after another. After a single
                // failure ServerID stays where it was, so the same batch is fetched and sent
                // again.
                int ErrCount = 0;
                // The loop ends once the server position reaches the local maximum. Only a
                // successful insert moves ServerID forward.
                while (MaxID > ServerID)
                {
                    dsUpload = Get_PrivilageCards(General.HO_BRANCHID, ServerID);
                    object[,] arrData = new object[,] { { "dsData", dsUpload.Tables[0] } };
                    bool retVal = objSync.Insert_PrivilegeCards(dsUpload);
                    if (retVal)
                    {
                        SyncCount = dsUpload.Tables[0].Rows.Count;
                        // The next fetch starts after the last row's intPrvlgCardID. For example,
                        // with a local MaxID of 3400 and a batch ending at ID 3400, ServerID
                        // becomes 3400 and the loop stops. A successful batch needs at least one
                        // row, because the index SyncCount - 1 would otherwise be -1.
                        ServerID = Convert.ToInt64("0" + dsUpload.Tables[0].Rows[SyncCount - 1]["intPrvlgCardID"].ToString());
                        i++;
                        SetProgressMessage("Privilage Card Uploading" + (i * SyncCount).ToString());
                    }
                    else
                    {
                        ErrCount += 1;
                        if (ErrCount > 1) return false;
                    }
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
             
        /// <summary>
        /// Runs the same batch loop as UploadPrivilageCards. Here the two positions come from
        /// GetPrivilageCardMaxID, called on objSync for the server side and on General for the
        /// local side, rather than from the MaxID data sets. This method sets no progress text.
        /// </summary>
        public bool UploadPrivilageCardsFromPOS()
        {
            try
            {
                DataSet dsUpload = new DataSet();
                // The branch ID is cast to int for both position lookups, while the batch fetch
                // below passes it as long.
                long ServerID = objSync.GetPrivilageCardMaxID((int)General.HO_BRANCHID );
                long MaxID = General.GetPrivilageCardMaxID((int)General.HO_BRANCHID );
                
                int SyncCount = 0; int i = 1;

                int ErrCount = 0;
                while (MaxID > ServerID)
                {
                    dsUpload = Get_PrivilageCards(General.HO_BRANCHID, ServerID);
                    object[,] arrData = new object[,] { { "dsData", dsUpload.Tables[0] } };
                    bool retVal = objSync.Insert_PrivilegeCards(dsUpload);
                    if (retVal)
                    {
                        SyncCount = dsUpload.Tables[0].Rows.Count;
                        // The same rule applies here: the last row's ID is the next starting
                        // point, and an empty successful batch would index row -1.
                        ServerID = Convert.ToInt64("0" + dsUpload.Tables[0].Rows[SyncCount - 1]["intPrvlgCardID"].ToString());
                        i++;
                    }
                    else
                    {
                        ErrCount += 1;
                        if (ErrCount > 1) return false;
                    }
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

        /// <summary>
        /// Uploads products from the MPRODUCT position. There is no outer try here, so a missing
        /// MPRODUCT row or a failed fetch throws to the caller.
        /// </summary>
        private bool UploadProducts()
        {
            SetProgressMessage("Products Uploading");
            DataSet dsUpload = new DataSet();
            DataView dView = dsServerMaxIDs.Tables[0].DefaultView;
            dView.RowFilter = "VoucherCode = 'MPRODUCT'";
            long ServerID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());
            
            dView = dsMaxIDs.Tables[0].DefaultView;
            dView.RowFilter = "VoucherCode = 'MPRODUCT'";
            long MaxID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());

            // With ReloadProducts set, MaxID is 0. A ServerID that parsed successfully is never
            // negative, so the loop condition is false and no product batch is sent.
            if (ReloadProducts) MaxID = 0;
            
            int SyncCount = 0; int i = 1;

            int ErrCount = 0;
            while (MaxID > ServerID)
            {
                dsUpload = Get_Products(General.HO_BRANCHID, ServerID);
                try
                {
                    // Sets four flag columns to 0 on every fetched row before upload. A missing
                    // column throws inside the loop, and the catch stops the zeroing at that
                    // point: earlier rows keep their zeros, later rows keep their fetched values,
                    // and the batch is still sent.
                    for (int j = 0; j < dsUpload.Tables[0].Rows.Count; j++)
                    {
                        dsUpload.Tables[0].Rows[j]["intNonSalStockYN"] = 0;
                        dsUpload.Tables[0].Rows[j]["intBarcodePrintYN"] = 0;
                        dsUpload.Tables[0].Rows[j]["intUseExpiryDate"] = 0;
                        dsUpload.Tables[0].Rows[j]["intUseBatchNos"] = 0;
                    }
                }
                catch (Exception)
                {
                    //Ignore
                }

                object[,] arrData = new object[,] { { "dsData", dsUpload.Tables[0] } };
                // The DataSet sent here is the in-memory copy, so the server receives the zeroed
                // flags rather than the values as fetched.
                bool retVal = objSync.Insert_Products(dsUpload);
                if (retVal)
                {
                    SyncCount = dsUpload.Tables[0].Rows.Count;
                    // The last row's intProductID becomes the starting point of the next fetch.
                    ServerID = Convert.ToInt64("0" + dsUpload.Tables[0].Rows[SyncCount - 1]["intProductID"].ToString());
                    i++;
                    SetProgressMessage("Products Uploading" + (i * SyncCount).ToString());
                }
                else
                {
                    ErrCount += 1;
                    if (ErrCount > 1) return false;
                }
            }
            return true;
        }
                
        /// <summary>
        /// Uploads product batches from the PRODBATH position. Before each insert it zeroes several
        /// columns, including the batch ID that the position is normally read from.
        /// </summary>
        private bool UploadProductBatches()
        {
            SetProgressMessage("Prod. Batches Uploading");
            DataSet dsUpload = new DataSet();
            DataView dView = dsServerMaxIDs.Tables[0].DefaultView;
            dView.RowFilter = "VoucherCode = 'PRODBATH'";
            long ServerID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());
            
            dView = dsMaxIDs.Tables[0].DefaultView;
            dView.RowFilter = "VoucherCode = 'PRODBATH'";
            long MaxID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());

            // ReloadProducts affects this loop the same way it affects UploadProducts.
            if (ReloadProducts) MaxID = 0;
            
            int SyncCount = 0; int i = 1;

            int ErrCount = 0;
            while (MaxID > ServerID)
            {
                // The line that reads LastBatchID indexes row Count - 1. An empty fetch therefore
                // throws before anything is sent, so each fetch inside the loop needs at least one
                // row.
                dsUpload = Get_ProductBatches(General.HO_BRANCHID, ServerID);
                // The server position comes from intProdBatchID in the last row, read before the
                // loop below zeroes it.
                long LastBatchID = Convert.ToInt64("0" + dsUpload.Tables[0].Rows[dsUpload.Tables[0].Rows.Count - 1]["intProdBatchID"].ToString());

                try
                {
                    // A missing column stops the zeroing at that point, and the catch lets the
                    // batch be sent anyway with the remaining values as fetched.
                    for (int j = 0; j < dsUpload.Tables[0].Rows.Count; j++)
                    {
                        dsUpload.Tables[0].Rows[j]["intSerial"] = 0;
                        dsUpload.Tables[0].Rows[j]["intProdBatchID"] = 0;
                        dsUpload.Tables[0].Rows[j]["intSupplierID"] = 0;
                        dsUpload.Tables[0].Rows[j]["strAgentRefNo"] = 0;
                        dsUpload.Tables[0].Rows[j]["intMfgYear"] = 0;
                        dsUpload.Tables[0].Rows[j]["intMfgMonth"] = 0;
                        dsUpload.Tables[0].Rows[j]["intMfgDay"] = 0;
                    }
                }
                catch (Exception)
                {
                    //Ignore
                }
                object[,] arrData = new object[,] { { "dsData", dsUpload.Tables[0] } };
                bool retVal = objSync.Insert_ProductBatchess(dsUpload);

                if (retVal)
                {
                    SyncCount = dsUpload.Tables[0].Rows.Count;
                    // This uses the ID saved before zeroing. Reading intProdBatchID from the row
                    // at this point would give 0, and the next fetch would start again from the
                    // beginning.
                    ServerID = LastBatchID;
                    i++;
                    SetProgressMessage("Prod. Batches Uploading" + (i * SyncCount).ToString());
                }
                else
                {
                    ErrCount += 1;
                    if (ErrCount > 1) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Uploads product groups from the PRODGROUP position. Each fetched batch is sent
        /// unchanged, and the position advances on intProdGroupID.
        /// </summary>
        private bool UploadProductGroups()
        {
            SetProgressMessage("Product Groups Uploading");
            DataSet dsUpload = new DataSet();
            DataView dView = dsServerMaxIDs.Tables[0].DefaultView;
            dView.RowFilter = "VoucherCode = 'PRODGROUP'";
            long ServerID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());
            
            dView = dsMaxIDs.Tables[0].DefaultView;
            dView.RowFilter = "VoucherCode = 'PRODGROUP'";
            long MaxID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());

            // ReloadProducts affects this loop the same way it affects UploadProducts.
            if (ReloadProducts) MaxID = 0;
            
            int SyncCount = 0; int i = 1;

            int ErrCount = 0;
            while (MaxID > ServerID)
            {
                dsUpload = Get_ProductGroups(General.HO_BRANCHID, ServerID);
                bool retVal = objSync.Insert_ProductGroups(dsUpload);
                if (retVal)
                {
                    SyncCount = dsUpload.Tables[0].Rows.Count;
                    ServerID = Convert.ToInt64("0" + dsUpload.Tables[0].Rows[SyncCount - 1]["intProdGroupID"].ToString());
                    i++;
                    SetProgressMessage("Product Groups Uploading" + (i * SyncCount).ToString());
                }
                else
                {
                    ErrCount += 1;
                    if (ErrCount > 1) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Uploads group categories from the PRODGROUPCATG position using the same loop. The
        /// position advances on intGroupCategoryID, and errors other than failed inserts throw to
        /// the caller.
        /// </summary>
        private bool UploadGroupCategory()
        {
            SetProgressMessage("Group Categories Uploading");
            
            DataSet dsUpload = new DataSet();
            DataView dView = dsServerMaxIDs.Tables[0].DefaultView;
            dView.RowFilter = "VoucherCode = 'PRODGROUPCATG'";
            long ServerID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());
            
            dView = dsMaxIDs.Tables[0].DefaultView;
            dView.RowFilter = "VoucherCode = 'PRODGROUPCATG'";
            long MaxID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());

            // ReloadProducts affects this loop the same way it affects UploadProducts.
            if (ReloadProducts) MaxID = 0;

            int SyncCount = 0; int i = 1;

            int ErrCount = 0;
            while (MaxID > ServerID)
            {
                dsUpload = Get_GroupCategory(General.HO_BRANCHID, ServerID);
                bool retVal = objSync.Insert_GroupCategory(dsUpload);
                if (retVal)
                {
                    SyncCount = dsUpload.Tables[0].Rows.Count;
                    ServerID = Convert.ToInt64("0" + dsUpload.Tables[0].Rows[SyncCount - 1]["intGroupCategoryID"].ToString());
                    i++;
                    SetProgressMessage("Group Categories Uploading" + (i * SyncCount).ToString());
                }
                else
                {
                    ErrCount += 1;
                    if (ErrCount > 1) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Uploads sections from the SECTION position. The position advances on intSectionID, and
        /// ReloadProducts applies as in the other product uploads.
        /// </summary>
        private bool UploadSections()
        {
            SetProgressMessage("Sections Uploading");
            DataSet dsUpload = new DataSet();
            DataView dView = dsServerMaxIDs.Tables[0].DefaultView;
            dView.RowFilter = "VoucherCode = 'SECTION'";
            long ServerID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());
            
            dView = dsMaxIDs.Tables[0].DefaultView;
            dView.RowFilter = "VoucherCode = 'SECTION'";
            long MaxID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());

            if (ReloadProducts) MaxID = 0;

            int SyncCount = 0; int i = 1;

            int ErrCount = 0;
            while (MaxID > ServerID)
            {
                dsUpload = Get_Sections(General.HO_BRANCHID, ServerID);
                bool retVal = objSync.Insert_Sections(dsUpload);
                if (retVal)
                {
                    SyncCount = dsUpload.Tables[0].Rows.Count;
                    ServerID = Convert.ToInt64("0" + dsUpload.Tables[0].Rows[SyncCount - 1]["intSectionID"].ToString());
                    i++;
                    SetProgressMessage("Sections Uploading" + (i * SyncCount).ToString());
                }
                else
                {
                    ErrCount += 1;
                    if (ErrCount > 1) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Uploads product categories from the BPRODCATG position. ReloadProducts has no effect on
        /// this method, so it keeps sending batches whenever the local MaxID is above the server's.
        /// </summary>
        private bool UploadProductCategory()
        {
            SetProgressMessage("Prod. Categories Uploading");
            DataSet dsUpload = new DataSet();
            DataView dView = dsServerMaxIDs.Tables[0].DefaultView;
            dView.RowFilter = "VoucherCode = 'BPRODCATG'";
            long ServerID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());
            
            dView = dsMaxIDs.Tables[0].DefaultView;
            dView.RowFilter = "VoucherCode = 'BPRODCATG'";
            long MaxID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());

            int SyncCount = 0; int i = 1;

            int ErrCount = 0;
            while (MaxID > ServerID)
            {
                dsUpload = Get_ProductCategory(General.HO_BRANCHID, ServerID);
                bool retVal = objSync.Insert_ProductCategory(dsUpload);
                if (retVal)
                {
                    SyncCount = dsUpload.Tables[0].Rows.Count;
                    // The last row's intProdCatgID becomes the next starting point. A successful
                    // batch must hold at least one row for this index to exist.
                    ServerID = Convert.ToInt64("0" + dsUpload.Tables[0].Rows[SyncCount - 1]["intProdCatgID"].ToString());
                    i++;
                    SetProgressMessage("Prod. Categories Uploading" + (i * SyncCount).ToString());
                }
                else
                {
                    ErrCount += 1;
                    if (ErrCount > 1) return false;
                }
            }
            return true;
        }
               
        /// <summary>
        /// Uploads units of measure through Get_UnitOfMeasures. As in UploadPrivilageCards, an
        /// empty catch turns any exception into a true result, while a second failed insert still
        /// returns false from inside the try.
        /// </summary>
        private bool UploadUnitOfMeasures()
        {
            try
            {
                SetProgressMessage("UOM Uploading");
                DataSet dsUpload = new DataSet();
                DataView dView = dsServerMaxIDs.Tables[0].DefaultView;
                dView.RowFilter = "VoucherCode = 'UOM'";
                long ServerID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());
                
                dView = dsMaxIDs.Tables[0].DefaultView;
                dView.RowFilter = "VoucherCode = 'UOM'";
                // A missing UOM row in either data set throws at Rows[0], and the catch below then
                // makes the method return true without uploading anything.
                long MaxID = Convert.ToInt64("0" + dView.ToTable().Rows[0]["MaxID"].ToString());

                int SyncCount = 0; int i = 1;

                int ErrCount = 0;
                while (MaxID > ServerID)
                {
                    dsUpload = Get_UnitOfMeasures(General.HO_BRANCHID, ServerID);
                    bool retVal = objSync.Insert_UnitOfMeasures(dsUpload);
                    if (retVal)
                    {
                        SyncCount = dsUpload.Tables[0].Rows.Count;
                        // The last row's intUnitOfMeasureID becomes the MaxID argument of the next
                        // Get_UnitOfMeasures call.
                        ServerID = Convert.ToInt64("0" + dsUpload.Tables[0].Rows[SyncCount - 1]["intUnitOfMeasureID"].ToString());
                        i++;
                        SetProgressMessage("UOM Uploading" + (i * SyncCount).ToString());
                    }
                    else
                    {
                        ErrCount += 1;
                        if (ErrCount > 1) return false;
                    }
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
    }
}
