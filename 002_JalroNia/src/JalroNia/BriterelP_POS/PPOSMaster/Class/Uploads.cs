/*
 * Pushes master data from the local branch database to the van-sale web service. UpLoadDB runs a
 * fixed sequence of sections: ledgers, brands, sales routes, employees, units, prices, price
 * categories, users, products and van stocks. Each section is gated by a public flag, reads a
 * stored procedure filtered by the branch ID, and passes the result to a matching save method
 * along with the master database ID. Large results go in pages: ledgers and products are paged by
 * key, units and prices by position. The first save that throws stops the run with 0, and reaching
 * the end returns 1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using ZenbeVia;
using JalroNia.com.briterel.ppos3;

namespace JalroNia.BriterelP_POS.PPOSMaster.Class
{
    using General = ZenbeVia.General;

    public class Uploads
    {
        /// <summary>
        /// UpLoadDB reads these flags once per call. A section whose flag is false is skipped, but
        /// the progress bar is still advanced for it.
        /// </summary>
        public bool Ledgers;
        public bool Brands;
        public bool Employee;
        public bool Products;
        public bool SalesmanRoutes;
        public bool Unit;
        public bool Users;
        public bool VanStocks;
        public bool LastTransactions;
        public bool Devices;
        public bool PriceCategory;

        public string UploadDeviceNameID = "";
        public bool LastSalesRate;
        public bool Price;
        public bool Vehicles;
        /// <summary>
        /// Read only when VanStocks is true. Its first table must supply a DeviceID column, one row
        /// per device whose stock is uploaded.
        /// </summary>
        public DataSet DevicesDataSet;
        /// <summary>
        /// Returns 1 when every selected section finished, and 0 as soon as a save or any other
        /// step throws. Sections before the failure have already been sent, so running it again
        /// sends them again. pb is made visible at the start and hidden only on the path that
        /// returns 1.
        /// </summary>
        public int UpLoadDB(ref ZenbeVia.Windows.Forms.ProgressBar pb)
        {
            pb.Visible = true;
            DataSet ds = new DataSet();
            try
            {
                // One service proxy is shared by every section of this call.
                WebService ws = new WebService();
                // Pa holds name/value pairs for the stored procedure parameters, and each section
                // builds its own.
                object[,] Pa;

                if (Ledgers == true)
                {
                    Pa = new object[,]{{"BranchID",ZenbeVia.General.VanSaleBranchID}};
                    ds = ZenbeVia.DB.ExecuteQuery_SP("GetAccLedger_New", Pa);
                    // More than 200 ledger rows are sent in pages of 200 through
                    // Save_AccLedger_New. With 200 or fewer, the whole result goes in one call to
                    // Save_AccLedger, which is a different save method.
                    if (ds.Tables[0].Rows.Count > 200)
                    {
                        DataSet NewDs = new DataSet();
                        DataTable dt = new DataTable();
                        DataTable dt_Final = new DataTable();
                        DataView dv = new DataView();
                        long ItemCode = 0;

                        dt = ds.Tables[0];
                        // The first page is the first 200 rows in the order the procedure returned
                        // them.
                        dt_Final = dt.AsEnumerable().Take(200).CopyToDataTable(); ;
                        while (dt_Final.Rows.Count > 0)
                        {
                            NewDs = new DataSet();
                            // CopyToDataTable returns a new table that belongs to no DataSet, so
                            // it can be added to a fresh one here. A table already owned by a
                            // DataSet could not be added.
                            NewDs.Tables.Add(dt_Final);
                            try
                            {
                                ws.Save_AccLedger_New(NewDs, ZenbeVia.General.VanSaleMasterDBID);
                            }
                            catch (Exception ex)
                            {
                                // A failed page aborts the whole upload, and the earlier pages
                                // have already been sent.
                                return 0;
                            }
                            // The next page starts after the last ContactNo sent. For example,
                            // last ContactNo 457 gives 458. The next filter is built from this
                            // value, the last key plus one.
                            ItemCode = Convert.ToInt64(dt_Final.Rows[dt_Final.Rows.Count - 1]["ContactNo"].ToString()) + 1;
                            // The filter is set on the source table's DefaultView, so each pass
                            // replaces the previous filter instead of narrowing it.
                            dv = ds.Tables[0].DefaultView;
                            // dt_Final is reset before the try to end the loop. When no rows pass
                            // the filter, CopyToDataTable throws on the empty sequence. The empty
                            // catch then leaves dt_Final as this empty table, and the while
                            // condition stops.
                            dt_Final = new DataTable();
                            try
                            {
                                dv.RowFilter = "ContactNo >= " + ItemCode.ToString();
                                dv.Sort = "ContactNo ASC";
                                dt_Final = dv.ToTable().AsEnumerable().Take(200).CopyToDataTable();
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    else
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            try
                            {
                                // The small-result path hands over the procedure's own DataSet
                                // unchanged.
                                ws.Save_AccLedger(ds, ZenbeVia.General.VanSaleMasterDBID);
                            }
                            catch (Exception ex)
                            {
                                return 0;
                            }
                        }
                    }
                }
                // Progress is advanced after every section, whether or not its flag was set.
                pb.Increment(15);

                // Brands, sales routes, employees, price categories and users follow one pattern.
                // Each is fetched by branch, the whole result is sent if it has rows, and a failed
                // save returns 0.
                if (Brands == true)
                {
                    Pa = new object[,]{{"BranchID",ZenbeVia.General.VanSaleBranchID}};
                    ds = ZenbeVia.DB.ExecuteQuery_SP("GetBrand_New", Pa);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        try
                        {
                            ws.Save_Brand(ds, ZenbeVia.General.VanSaleMasterDBID);
                        }
                        catch (Exception ex)
                        {
                            return 0;
                        }
                    }
                }
                pb.Increment(20);

                if (SalesmanRoutes == true)
                {
                    Pa = new object[,]{{"BranchID",ZenbeVia.General.VanSaleBranchID}};
                    ds = ZenbeVia.DB.ExecuteQuery_SP("GetSalesRoutes_New", Pa);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        try
                        {
                            ws.Save_SalesRoutes(ds, ZenbeVia.General.VanSaleMasterDBID);
                        }
                        catch (Exception ex)
                        {
                            return 0;
                        }
                    }
                }
                pb.Increment(35);

                if (Employee == true)
                {
                    Pa = new object[,]{{"BranchID",ZenbeVia.General.VanSaleBranchID}};
                    ds = ZenbeVia.DB.ExecuteQuery_SP("GetEmployee_New", Pa);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        try
                        {
                            ws.Save_Employee(ds, ZenbeVia.General.VanSaleMasterDBID);
                        }
                        catch (Exception ex)
                        {
                            return 0;
                        }
                    }
                }
                pb.Increment(50);

                if (Unit == true)
                {
                    Pa = new object[,]{{"BranchID",ZenbeVia.General.VanSaleBranchID}};
                    ds = ZenbeVia.DB.ExecuteQuery_SP("GetUnit_New", Pa);
                    // A procedure result with no tables makes Tables[0] throw, and the outer catch
                    // returns 0.
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        // j counts rows already sent, and each pass sends at most 3000 rows
                        // starting at j. Example: 7000 rows go as pages of 3000, 3000 and 1000,
                        // with j moving to 3000, 6000 and 7000, where the loop stops.
                        int j = 0;

                        while (j != dt.Rows.Count)
                        {
                            DataTable dt_Final = dt.AsEnumerable().Skip(j).Take(dt.Rows.Count > 3000 ? 3000 : (dt.Rows.Count - j)).CopyToDataTable();

                            DataSet NewDs = new DataSet();
                            NewDs.Tables.Add(dt_Final);
                            try
                            {
                                ws.Save_Units(NewDs, ZenbeVia.General.VanSaleMasterDBID);
                                // j advances only after a successful save. A failed save returns 0
                                // instead, so a page is never retried in this loop.
                                j += (dt.Rows.Count - j) > 3000 ? 3000 : (dt.Rows.Count - j);
                            }
                            catch (Exception ex)
                            {
                                return 0;
                            }
                        }
                    }
                }
                pb.Increment(65);

                if (Price == true)
                {
                    Pa = new object[,]{{"BranchID",ZenbeVia.General.VanSaleBranchID}};
                    string NewPrice = "";
                    ds = ZenbeVia.DB.ExecuteQuery_SP("GetPrice_New", Pa);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Each Count() call walks the rows again. The table does not change during
                        // the loop, so every call gives the same number.
                        EnumerableRowCollection<DataRow> query = ds.Tables[0].AsEnumerable();
                        if (query.Count() > 0)
                        {
                            int j = 0;

                            while (j != query.Count())
                            {

                                // Same 3000-row positional paging as units, with j counting rows
                                // already sent.
                                DataTable dt_Final = query.Skip(j).Take(query.Count() > 3000 ? 3000 : query.Count() - j).CopyToDataTable();

                                DataSet NewDs = new DataSet();
                                NewDs.Tables.Add(dt_Final);
                                try
                                {
                                    ws.Save_Prices(NewDs, ZenbeVia.General.VanSaleMasterDBID);
                                    j += query.Count() - j > 3000 ? 3000 : query.Count() - j;
                                }
                                catch (Exception ex)
                                {
                                    return 0;
                                }

                            }
                        }
                    }

                }

                pb.Increment(80);


                if (PriceCategory == true)
                {
                    Pa = new object[,]{{"BranchID",ZenbeVia.General.VanSaleBranchID}};
                    // Price categories use GetPriceCategory, which has no _New suffix, unlike most
                    // sections above.
                    ds = ZenbeVia.DB.ExecuteQuery_SP("GetPriceCategory", Pa);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        try
                        {
                            ws.SavePriceCategory(ds, ZenbeVia.General.VanSaleMasterDBID);
                        }
                        catch (Exception ex)
                        {
                            return 0;
                        }
                    }
                }
                pb.Increment(95);

                if (Users == true)
                {
                    Pa = new object[,]{{"BranchID",ZenbeVia.General.VanSaleBranchID}};
                    ds = ZenbeVia.DB.ExecuteQuery_SP("GetUsers", Pa);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        try
                        {
                            ws.Save_Users(ds, ZenbeVia.General.VanSaleMasterDBID);
                        }
                        catch (Exception ex)
                        {
                            return 0;
                        }
                    }
                }
                pb.Increment(115);

                if (Products == true)
                {
                    Pa = new object[,]{{"BranchID",ZenbeVia.General.VanSaleBranchID}};
                    ds = ZenbeVia.DB.ExecuteQuery_SP("GetProduct_New", Pa);

                    // Products use the same paging as ledgers: pages of 500, with the next page
                    // filtered on the last ProductCode plus one. The same save method
                    // handles both the paged and the single-call path.
                    if (ds.Tables[0].Rows.Count > 500)
                    {
                        DataSet NewDs = new DataSet();
                        DataTable dt = new DataTable();
                        DataTable dt_Final = new DataTable();
                        DataView dv = new DataView();
                        long ItemCode = 0;

                        dt = ds.Tables[0];
                        // The first page is the first 500 rows as the procedure returned them.
                        // Later pages are sorted by ProductCode.
                        dt_Final = dt.AsEnumerable().Take(500).CopyToDataTable(); ;
                        while (dt_Final.Rows.Count > 0)
                        {
                            NewDs = new DataSet();
                            NewDs.Tables.Add(dt_Final);
                            try
                            {
                                ws.Save_Product(NewDs, ZenbeVia.General.VanSaleMasterDBID);
                            }
                            catch (Exception ex)
                            {
                                return 0;
                            }
                            // ProductCode is read as text and one is added. For example,
                            // code 1002 gives 1003. It must be all digits, or Convert.ToInt64
                            // throws and the whole upload returns 0.
                            ItemCode = Convert.ToInt64(dt_Final.Rows[dt_Final.Rows.Count - 1]["ProductCode"].ToString()) + 1;
                            dv = ds.Tables[0].DefaultView;
                            // Same end condition as ledgers. When the filter matches nothing,
                            // CopyToDataTable throws, the catch leaves dt_Final empty, and the
                            // loop stops.
                            dt_Final = new DataTable();
                            try
                            {
                                dv.RowFilter = "ProductCode >= " + ItemCode.ToString();
                                dv.Sort = "ProductCode ASC";
                                dt_Final = dv.ToTable().AsEnumerable().Take(500).CopyToDataTable();
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    else
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            try
                            {
                                // The same Save_Product call takes the whole result when it has
                                // 500 rows or fewer.
                                ws.Save_Product(ds, ZenbeVia.General.VanSaleMasterDBID);
                            }
                            catch (Exception ex)
                            {
                                return 0;
                            }
                        }
                    }
                }
                pb.Increment(125);

                // The && stops at a false VanStocks, so DevicesDataSet is touched only when van
                // stocks are selected.
                if (VanStocks == true && DevicesDataSet.Tables.Count > 0)
                {
                    int WarehouseID = 0;
                    string DeviceID = "";
                    DataView dvw;
                    if (DevicesDataSet.Tables[0].Rows.Count > 0)
                    {
                        // For each device row, the web service maps the DeviceID to a warehouse
                        // for this branch. The local stock for that warehouse is then read and
                        // saved under the same DeviceID. Devices with no stock rows are skipped.
                        for (int i = 0; i < DevicesDataSet.Tables[0].Rows.Count; i++)
                        {

                            DeviceID = DevicesDataSet.Tables[0].Rows[i]["DeviceID"].ToString();
                            // Convert.ToInt32 throws if the branch ID is not numeric, and the
                            // outer catch then returns 0.
                            WarehouseID = ws.GetWarehouseIDByDeviceID(General.VanSaleMasterDBID, Convert.ToInt32(General.VanSaleBranchID), DeviceID);
                            Pa = new object[,] { { "BranchID", ZenbeVia.General.VanSaleBranchID }, { "WarehouseID", WarehouseID } };
                            ds = DB.ExecuteQuery_SP("GetVanStockWarehouseWise", Pa);

                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                try
                                {
                                    ws.Save_VanStocks_New(ds, ZenbeVia.General.VanSaleMasterDBID, DeviceID);
                                }
                                catch (Exception ex)
                                {
                                    return 0;
                                }
                            }
                        }
                    }
                }






                // These last two increments run only if no section returned early.
                pb.Increment(140);

                pb.Increment(160);
                pb.Visible = false;
            }
            catch (Exception ex)
            {
                // Any exception not caught inside a section ends here with 0. Examples are a
                // procedure result with no tables, or VanStocks set while DevicesDataSet is null.
                return 0;
            }
            return 1;
        }


    }
}
