/*
 * Pushes one branch's master data to a sync service in batches ordered by ID, and wraps the stored
 * procedures that read those batches. Each upload loop asks a Get method for rows after the
 * current lower bound, hands the DataSet to objSync, and moves the bound to the last row's ID
 * until it reaches the upper bound. Every Upload method except the POS one reads both bounds from
 * the cached dsServerMaxIDs and dsMaxIDs tables by filtering on a Code value. The RowFilter set on
 * each table's shared DefaultView stays set after the method returns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using ZenbeVia;
using System.Windows.Forms;
using JalroNia.SYNCSERVICE;
using Microsoft.Win32;



namespace ZenbeVia
{
    public partial class SyncFramework
    {

        /// <summary>
        /// Sends BranchID and MaxID as name/value rows of a 2x2 array. nameof supplies the name
        /// strings, so renaming a C# parameter here changes the name sent with its value.
        /// </summary>
        private DataSet Get_Warehouses(long BranchID, Int64 MaxID)
        {
            object[,] arrParam = new object[2, 2] { { nameof(BranchID), BranchID }, { nameof(MaxID), MaxID } };
            DataSet _DataSet = DB.ExecuteQuery_SP("Sync_Get_Warehouses", arrParam);
            return _DataSet;

        }
        private DataSet Get_Brands(long BranchID, Int64 MaxID)
        {
            object[,] arrParam = new object[2, 2] { { nameof(BranchID), BranchID }, { nameof(MaxID), MaxID } };
            DataSet _DataSet = DB.ExecuteQuery_SP("Sync_Get_Brands", arrParam);
            return _DataSet;

        }
        private DataSet Get_Counter(long BranchID, Int64 MaxID)
        {
            object[,] arrParam = new object[2, 2] { { nameof(BranchID), BranchID }, { nameof(MaxID), MaxID } };
            DataSet _DataSet = DB.ExecuteQuery_SP("Sync_Get_Counters", arrParam);
            return _DataSet;

        }
        private DataSet Get_Employees(long BranchID, Int64 MaxID)
        {
            object[,] arrParam = new object[2, 2] { { nameof(BranchID), BranchID }, { nameof(MaxID), MaxID } };
            DataSet _DataSet = DB.ExecuteQuery_SP("Sync_Get_Employees", arrParam);
            return _DataSet;

        }
        private DataSet Get_ProductCategory(long BranchID, Int64 MaxID)
        {
            object[,] arrParam = new object[2, 2] { { nameof(BranchID), BranchID }, { nameof(MaxID), MaxID } };
            DataSet _DataSet = DB.ExecuteQuery_SP("Sync_Get_ProductCategorys", arrParam);
            return _DataSet;

        }

        private DataSet Get_ProductUnits(long BranchID, Int64 MaxID)
        {
            object[,] arrParam = new object[2, 2] { { nameof(BranchID), BranchID }, { nameof(MaxID), MaxID } };
            DataSet _DataSet = DB.ExecuteQuery_SP("Sync_Get_ProductUnits", arrParam);
            return _DataSet;

        }

        private DataSet Get_ProductPrices(long BranchID, Int64 MaxID)
        {

            object[,] arrParam = new object[2, 2] { { nameof(BranchID), BranchID }, { nameof(MaxID), MaxID } };
            DataSet _DataSet = DB.ExecuteQuery_SP("Sync_Get_ProductPrices", arrParam);
            return _DataSet;

        }
        private DataSet Get_ProductBarcodes(long BranchID, Int64 MaxID)
        {

            object[,] arrParam = new object[2, 2] { { nameof(BranchID), BranchID }, { nameof(MaxID), MaxID } };
            DataSet _DataSet = DB.ExecuteQuery_SP("Sync_Get_ProductBarcodes", arrParam);
            return _DataSet;

        }

        private DataSet Get_FinancialYears(long BranchID, Int64 MaxID)
        {
            object[,] arrParam = new object[2, 2] { { nameof(BranchID), BranchID }, { nameof(MaxID), MaxID } };
            DataSet _DataSet = DB.ExecuteQuery_SP("Sync_Get_FinancialYears", arrParam);
            return _DataSet;

        }
        private DataSet Get_Users(long BranchID, Int64 MaxID)
        {

            object[,] arrParam = new object[2, 2] { { nameof(BranchID), BranchID }, { nameof(MaxID), MaxID } };
            DataSet _DataSet = DB.ExecuteQuery_SP("Sync_Get_Users", arrParam);
            return _DataSet;

        }
        private DataSet Get_TaxCategory(long BranchID, Int64 MaxID)
        {
            object[,] arrParam = new object[2, 2] { { nameof(BranchID), BranchID }, { nameof(MaxID), MaxID } };
            DataSet _DataSet = DB.ExecuteQuery_SP("Sync_Get_TaxCategory", arrParam);
            return _DataSet;

        }
        /// <summary>
        /// Sends BranchID as a single name/value row. Unlike the other readers here, it passes no
        /// MaxID to start from.
        /// </summary>
        private DataSet Get_ConvertedTransactions(long BranchID)
        {
            object[,] arrParam = new object[1, 2] { { nameof(BranchID), BranchID } };
            DataSet _DataSet = DB.ExecuteQuery_SP("Sync_Get_ConvertedTransactions", arrParam);
            return _DataSet;

        }




        private DataSet Get_UnitOfMeasures(long BranchID, Int64 MaxID)
        {

            object[,] arrParam = new object[2, 2] { { nameof(BranchID), BranchID }, { nameof(MaxID), MaxID } };
            DataSet _DataSet = DB.ExecuteQuery_SP("Sync_Get_UnitOfMeasures", arrParam);
            return _DataSet;

        }

        /// <summary>
        /// Uploads privilege cards in batches until the two cached max IDs meet. It returns false
        /// after two failed inserts or when an exception is thrown.
        /// </summary>
        public bool UploadPrivilageCards()
        {
            try
            {
                SetProgressMessage("Privilage Cards");
                DataSet dsTmp = new DataSet();
                Int64 Min_MaxID, Server_MaxID;
                // Min_MaxID, the lower bound, comes from dsServerMaxIDs, and Server_MaxID, the
                // upper bound, comes from dsMaxIDs. Setting RowFilter on the shared DefaultView
                // also changes what any later reader of that view sees.
                DataView dvServer = dsServerMaxIDs.Tables[0].DefaultView;
                dvServer.RowFilter = "Code='PrivilageCards'";
                // Prefixing "0" turns an empty MaxID, as from DBNull, into 0: "" parses as "0",
                // and "57" parses as "057", which is 57. ToTable copies only the filtered rows, so
                // Rows[0] is the row for this Code.
                Min_MaxID = Convert.ToInt64("0" + dvServer.ToTable().Rows[0]["MaxID"].ToString());

                DataView dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "Code='PrivilageCards'";
                Server_MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int recordscount = 0, Loop = 1, intZero = 0;

                // The loop runs while the upper bound exceeds the lower. Each successful batch
                // raises the lower bound, so the loop only ends if the last row of a batch carries
                // a higher ID than the bound it was fetched with.
                while (Server_MaxID > Min_MaxID)
                {
                    dsTmp = Get_PrivilageCards(General.BRANCHID, Min_MaxID);

                    // On failure Min_MaxID stays put, so the same batch is fetched again. intZero
                    // is never reset, so a second failure anywhere in the run returns false, even
                    // if batches succeeded in between.
                    bool status = objSync.Insert_PrivilegeCards(dsTmp);
                    if (status)
                    {
                        recordscount = dsTmp.Tables[0].Rows.Count;
                        // The last row's PrivilegeCardsID becomes the next lower bound, so rows
                        // must come back in ascending ID order. An empty batch makes recordscount
                        // - 1 equal -1; the row lookup then throws, and the catch turns that into
                        // false.
                        Min_MaxID = Convert.ToInt64("0" + dsTmp.Tables[0].Rows[recordscount - 1]["PrivilegeCardsID"].ToString());
                        Loop = Loop + 1;
                        // Loop starts at 1 and is incremented first, so after one batch of 50 rows
                        // the message reads "Privilage Cards100". The number is Loop times the
                        // latest batch size, not a running total.
                        SetProgressMessage("Privilage Cards" + (Loop * recordscount).ToString());

                    }
                    else
                    {
                        intZero += 1;
                        if (intZero > 1) return false;
                    }
                }

            }
            catch (Exception)
            {
                return false;
            }
            // Any exception thrown above, including a missing "PrivilageCards" row, ends the
            // upload and returns false.
            return true;

        }
        /// <summary>
        /// Uses the same batched loop as UploadPrivilageCards, but the bounds come from method
        /// calls instead of the cached tables, and it sets no progress message.
        /// </summary>
        public bool UploadPrivilageCardsFromPOS()
        {
            try
            {
                DataSet dsTmp = new DataSet();
                Int64 Min_MaxID, Server_MaxID;

                // The lower bound is read through objSync and the upper bound through General,
                // both with BRANCHID narrowed to Int32. A branch ID outside Int32 range throws
                // OverflowException, which the catch turns into false.
                Min_MaxID = objSync.GetPrivilageCardMaxID(Convert.ToInt32(General.BRANCHID));

                Server_MaxID = General.GetPrivilageCardMaxID(Convert.ToInt32(General.BRANCHID));

                int recordscount = 0, Loop = 1, intZero = 0;

                while (Server_MaxID > Min_MaxID)
                {
                    dsTmp = Get_PrivilageCards(General.BRANCHID, Min_MaxID);

                    bool status = objSync.Insert_PrivilegeCards(dsTmp);
                    if (status)
                    {
                        recordscount = dsTmp.Tables[0].Rows.Count;
                        Min_MaxID = Convert.ToInt64("0" + dsTmp.Tables[0].Rows[recordscount - 1]["PrivilegeCardsID"].ToString());
                        Loop = Loop + 1;

                    }
                    else
                    {
                        intZero += 1;
                        if (intZero > 1) return false;
                    }
                }

            }
            catch (Exception)
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// Only the column reset is inside a try. A missing Code row, a failed Convert or an empty
        /// batch therefore throws to the caller instead of returning false.
        /// </summary>
        private bool UploadProducts()
        {

            SetProgressMessage("Products");
            DataSet dsTmp = new DataSet();
            Int64 Min_MaxID, Server_MaxID;
            DataView dvServer = dsServerMaxIDs.Tables[0].DefaultView;
            dvServer.RowFilter = "Code='Products'";
            Min_MaxID = Convert.ToInt64("0" + dvServer.ToTable().Rows[0]["MaxID"].ToString());

            DataView dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Code='Products'";
            Server_MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            // With ReloadProducts set, the upper bound becomes 0. The "0"-prefixed parse cannot
            // yield a negative Min_MaxID, so the loop does not run and the method returns true
            // without inserting anything.
            if (ReloadProducts == true)
                Server_MaxID = 0;
            int recordscount = 0, Loop = 1, intZero = 0;




            while (Server_MaxID > Min_MaxID)
            {
                dsTmp = Get_Products(General.BRANCHID, Min_MaxID);
                try
                {
                    // Synced, SizeGroup, WhatsappSync and WarrantyDays are set to 0 on every
                    // fetched row before the insert. The empty catch swallows any error here, such
                    // as a column missing from the result; rows already changed keep their
                    // changes, and the batch is still sent.
                    for (int i = 0; i < dsTmp.Tables[0].Rows.Count; i++)
                    {
                        dsTmp.Tables[0].Rows[i]["Synced"] = 0;
                        dsTmp.Tables[0].Rows[i]["SizeGroup"] = 0;
                        dsTmp.Tables[0].Rows[i]["WhatsappSync"] = 0;
                        dsTmp.Tables[0].Rows[i]["WarrantyDays"] = 0;

                    }
                }
                catch (Exception)
                {

                }

                bool status = objSync.Insert_Products(dsTmp);
                if (status)
                {
                    recordscount = dsTmp.Tables[0].Rows.Count;
                    // The last row's ProductExtID is the next lower bound, so batches must come
                    // back ordered by that column for the loop to move forward.
                    Min_MaxID = Convert.ToInt64("0" + dsTmp.Tables[0].Rows[recordscount - 1]["ProductExtID"].ToString());
                    Loop = Loop + 1;
                    SetProgressMessage("Products" + (Loop * recordscount).ToString());
                }
                else
                {
                    intZero += 1;
                    if (intZero > 1) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Follows the same flow as UploadProducts, with ProductBatches as the Code and
        /// ProductBatchID as the bound column.
        /// </summary>
        private bool UploadProductBatches()
        {
            SetProgressMessage("ProductBatches");

            DataSet dsTmp = new DataSet();
            Int64 Min_MaxID, Server_MaxID;
            DataView dvServer = dsServerMaxIDs.Tables[0].DefaultView;
            dvServer.RowFilter = "Code='ProductBatches'";
            Min_MaxID = Convert.ToInt64("0" + dvServer.ToTable().Rows[0]["MaxID"].ToString());

            DataView dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Code='ProductBatches'";
            Server_MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            // ReloadProducts also keeps this loop from running, as in UploadProducts.
            if (ReloadProducts == true)
                Server_MaxID = 0;
            int recordscount = 0, Loop = 1, intZero = 0;




            while (Server_MaxID > Min_MaxID)
            {
                dsTmp = Get_ProductBatches(General.BRANCHID, Min_MaxID);
                try
                {
                    // Seven columns, including MRP, TaxCategoryID and both discount percentages,
                    // are zeroed on every row, so the values read are not the ones sent. A missing
                    // column stops the reset at that point through the empty catch.
                    for (int i = 0; i < dsTmp.Tables[0].Rows.Count; i++)
                    {
                        dsTmp.Tables[0].Rows[i]["Synced"] = 0;
                        dsTmp.Tables[0].Rows[i]["WhatsAppSync"] = 0;
                        dsTmp.Tables[0].Rows[i]["ImportID"] = 0;
                        dsTmp.Tables[0].Rows[i]["DiscountPercentage"] = 0;
                        dsTmp.Tables[0].Rows[i]["DiscountPercentageSales"] = 0;
                        dsTmp.Tables[0].Rows[i]["MRP"] = 0;
                        dsTmp.Tables[0].Rows[i]["TaxCategoryID"] = 0;

                    }
                }
                catch (Exception)
                {


                }
                bool status = objSync.Insert_ProductBatchess(dsTmp);
                if (status)
                {
                    recordscount = dsTmp.Tables[0].Rows.Count;
                    Min_MaxID = Convert.ToInt64("0" + dsTmp.Tables[0].Rows[recordscount - 1]["ProductBatchID"].ToString());
                    Loop = Loop + 1;
                    // This message has a " : " separator; with Loop at 2 and 30 rows it reads
                    // "ProductBatches : 60".
                    SetProgressMessage("ProductBatches" + " : " + (Loop * recordscount).ToString());
                }
                else
                {
                    intZero += 1;
                    if (intZero > 1) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs the same loop with no column reset. ReloadProducts skips the upload here as well.
        /// </summary>
        private bool UploadProductGroups()
        {
            SetProgressMessage("ProductGroups");

            DataSet dsTmp = new DataSet();
            Int64 Min_MaxID, Server_MaxID;
            DataView dvServer = dsServerMaxIDs.Tables[0].DefaultView;
            dvServer.RowFilter = "Code='ProductGroups'";
            Min_MaxID = Convert.ToInt64("0" + dvServer.ToTable().Rows[0]["MaxID"].ToString());

            DataView dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Code='ProductGroups'";
            Server_MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            if (ReloadProducts == true)
                Server_MaxID = 0;
            int recordscount = 0, Loop = 1, intZero = 0;



            while (Server_MaxID > Min_MaxID)
            {
                dsTmp = Get_ProductGroups(General.BRANCHID, Min_MaxID);

                // A failed insert refetches from the same GroupID, and a second failure returns
                // false.
                bool status = objSync.Insert_ProductGroups(dsTmp);
                if (status)
                {
                    recordscount = dsTmp.Tables[0].Rows.Count;
                    // The last row's GroupID is the next lower bound.
                    Min_MaxID = Convert.ToInt64("0" + dsTmp.Tables[0].Rows[recordscount - 1]["GroupID"].ToString());
                    Loop = Loop + 1;
                    SetProgressMessage("ProductGroups" + " : " + (Loop * recordscount).ToString());
                }
                else
                {
                    intZero += 1;
                    if (intZero > 1) return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs the same loop for GroupCategory with no column reset, and ReloadProducts also skips
        /// it.
        /// </summary>
        private bool UploadGroupCategory()
        {
            SetProgressMessage("GroupCategory");

            DataSet dsTmp = new DataSet();
            Int64 Min_MaxID, Server_MaxID;

            DataView dvServer = dsServerMaxIDs.Tables[0].DefaultView;
            dvServer.RowFilter = "Code='GroupCategory'";
            Min_MaxID = Convert.ToInt64("0" + dvServer.ToTable().Rows[0]["MaxID"].ToString());


            DataView dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Code='GroupCategory'";
            Server_MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            if (ReloadProducts == true)
                Server_MaxID = 0;
            int recordscount = 0, Loop = 1, intZero = 0;


            while (Server_MaxID > Min_MaxID)
            {
                dsTmp = Get_GroupCategory(General.BRANCHID, Min_MaxID);

                bool status = objSync.Insert_GroupCategory(dsTmp);
                if (status)
                {
                    recordscount = dsTmp.Tables[0].Rows.Count;
                    // The last row's CategoryID is the next lower bound, so rows must come back
                    // ordered by CategoryID.
                    Min_MaxID = Convert.ToInt64("0" + dsTmp.Tables[0].Rows[recordscount - 1]["CategoryID"].ToString());
                    Loop = Loop + 1;
                    // There is no separator, so 40 rows at Loop 2 read "GroupCategory80".
                    SetProgressMessage("GroupCategory" + (Loop * recordscount).ToString());
                }
                else
                {
                    intZero += 1;
                    if (intZero > 1) return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs the same loop for Sections, keyed on SectionID. Exceptions from the bound lookups
        /// or an empty batch reach the caller.
        /// </summary>
        private bool UploadSections()
        {
            SetProgressMessage("Sections");

            DataSet dsTmp = new DataSet();
            Int64 Min_MaxID, Server_MaxID;

            DataView dvServer = dsServerMaxIDs.Tables[0].DefaultView;
            dvServer.RowFilter = "Code='Sections'";
            Min_MaxID = Convert.ToInt64("0" + dvServer.ToTable().Rows[0]["MaxID"].ToString());


            DataView dv = dsMaxIDs.Tables[0].DefaultView;
            dv.RowFilter = "Code='Sections'";
            Server_MaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
            if (ReloadProducts == true)
                Server_MaxID = 0;
            int recordscount = 0, Loop = 1, intZero = 0;


            while (Server_MaxID > Min_MaxID)
            {
                dsTmp = Get_Sections(General.BRANCHID, Min_MaxID);

                bool status = objSync.Insert_Sections(dsTmp);
                if (status)
                {
                    recordscount = dsTmp.Tables[0].Rows.Count;
                    Min_MaxID = Convert.ToInt64("0" + dsTmp.Tables[0].Rows[recordscount - 1]["SectionID"].ToString());
                    Loop = Loop + 1;
                    // The count is Loop times the latest batch size, with no separator after
                    // "Sections".
                    SetProgressMessage("Sections" + (Loop * recordscount).ToString());
                }
                else
                {
                    intZero += 1;
                    if (intZero > 1) return false;
                }
            }

            return true;
        }
    }
}
