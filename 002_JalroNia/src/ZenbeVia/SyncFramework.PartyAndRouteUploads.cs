/*
 * Pushes local master-data tables (cost centres, employees, parties, account groups, sales and
 * salesman routes, designations, vehicles, product units, prices and barcodes) to a remote sync
 * service in batches. Each Upload method compares the rows for its table in the shared
 * dsServerMaxIDs and dsMaxIDs DataSets, which must be filled before any of them runs. It then
 * repeatedly fetches a batch for General.BRANCHID through a Get_ method and hands it to the
 * matching objSync Insert_ call. After each accepted batch it advances its server position from
 * that batch's last row. SetProgressMessage reports each step. One public method instead reads
 * stock for a product across branches through objSync and hides any failure behind an empty
 * DataSet.
 */
using System;
using System.Data;

namespace ZenbeVia
{
    public partial class SyncFramework
    {
        /// <summary>
        /// Each Upload method follows the same pattern. It reads the server's highest uploaded ID
        /// and the local highest ID for one table, then sends batches until the server catches up.
        /// It returns false after a second failed insert. Any exception ends the cost centre,
        /// employee, party, account group and barcode uploads with false, and the others with
        /// true.
        /// </summary>
        private bool UploadCostCentre()
        {
            try
            {
                // The message is set before any lookup, so a run that fails on a missing max-ID
                // row has still shown which table it had reached.
                SetProgressMessage("Uploading Cost Master");

                DataSet ds = new DataSet();
                DataView dv;
                long iServerMaxID, iMaxID;

                // dsServerMaxIDs and dsMaxIDs must already hold a row for each table name before
                // this runs. If no row matches the filter, Rows[0] throws, and the catch below
                // turns that into a false return.
                dv = dsServerMaxIDs.Tables[0].DefaultView;
                // DefaultView is the one view shared by the table, so this filter replaces
                // whatever the previous upload left. Each method sets its own filter just before
                // reading, so the uploads do not depend on each other's filters.
                dv.RowFilter = "TableName = 'CostCentres'";
                // Prefixing "0" turns an empty or DBNull MaxID into "0", which parses to 0, while
                // a value such as "57" becomes "057" and still parses to 57. A value that is not a
                // plain digit string, such as "-5" becoming "0-5", makes Convert.ToInt64 throw,
                // and the catch below handles it.
                iServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'CostCentres'";
                // The local maximum is read once, so rows added locally while the loop runs are
                // not targeted in this pass.
                iMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                // i starts at 1 and is incremented before each message, so the figure shown is i
                // times the size of the latest batch. With batches of 500 rows, the first message
                // reads 1000 and the second reads 1500.
                int iRows = 0, i = 1, icount = 0;
                // Example: with a server MaxID of 120 and a local MaxID of 450, batches keep going
                // until a batch's last row carries a MaxID of 450 or more. If the server is
                // already level or ahead, nothing is fetched and the method returns true.
                while (iMaxID > iServerMaxID)
                {
                    // Each pass asks for rows beyond the current server position. After a failed
                    // insert, iServerMaxID is unchanged, so the next pass fetches and sends the
                    // same batch again.
                    ds = Get_CostCentres(General.BRANCHID, iServerMaxID);
                    bool isInserted = objSync.Insert_CostCentres(ds);
                    if (isInserted)
                    {
                        iRows = ds.Tables[0].Rows.Count;
                        // The last row's MaxID becomes the new server position, so the loop only
                        // moves forward when that row holds the batch's highest MaxID and it
                        // exceeds the previous position. An empty batch makes the index -1, which
                        // throws, and the catch then decides the result.
                        iServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[iRows - 1]["MaxID"].ToString());
                        i++;
                        SetProgressMessage("CostCentres Uploaded          " + (i * iRows).ToString());
                    }
                    else
                    {
                        // icount is never reset after a success, so any two failed inserts in one
                        // run end it, whether or not they come one after the other.
                        icount++;
                        if (icount > 1) return false;
                    }
                }

            }
            catch (Exception)
            {
                return false;
            }
            // This is reached only when the loop finished without an exception.
            return true;
        }

        /// <summary>
        /// Params pairs each stored-procedure parameter name with its value, one row per parameter.
        /// The branch and the current server MaxID are all the procedure receives to choose the
        /// batch.
        /// </summary>
        private DataSet Get_CostCentres(long BranchID, long MaxID)
        {
            object[,] Params = new object[,]
            {
                {"@BranchID", BranchID},
                {"@MaxID", MaxID}
            };
            // The DataSet comes back exactly as DB.ExecuteQuery_SP returns it. The caller reads
            // only Tables[0] and its MaxID column.
            DataSet dsTemp = DB.ExecuteQuery_SP("Get_CostCenterDataInBatches", Params);
            return dsTemp;
        }

        private bool UploadEmployees()
        {
            try
            {
                SetProgressMessage("Uploading Employees");

                DataSet ds = new DataSet();
                DataView dv;
                long iServerMaxID, iMaxID;

                dv = dsServerMaxIDs.Tables[0].DefaultView;
                // The steps are the same as for cost centres, keyed on the 'Employees' row of both
                // max-ID tables.
                dv.RowFilter = "TableName = 'Employees'";
                iServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'Employees'";
                iMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int iRows = 0, i = 1, icount = 0;
                while (iMaxID > iServerMaxID)
                {
                    // Get_Employees and Insert_Employees must share the MaxID sequence read from
                    // the 'Employees' rows, or the loop compares against the wrong position.
                    ds = Get_Employees(General.BRANCHID, iServerMaxID);
                    bool isInserted = objSync.Insert_Employees(ds);
                    if (isInserted)
                    {
                        iRows = ds.Tables[0].Rows.Count;
                        iServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[iRows - 1]["MaxID"].ToString());
                        i++;
                        SetProgressMessage("Employees Uploaded            " + (i * iRows).ToString());
                    }
                    else
                    {
                        icount++;
                        if(icount > 1) return false;
                    }
                }

            }
            catch (Exception)
            {
                // An exception here returns false, the same as a second failed insert, so the
                // caller cannot tell the two apart from the result.
                return false;
            }
            return true;
        }

        private bool UploadParties()
        {
            try
            {
                // Customers and vendors share one table, so a single MaxID pair under
                // 'AccPartyMaster' drives both.
                SetProgressMessage("Uploading Customers & Vendors");

                DataSet ds = new DataSet();
                DataView dv;
                long iServerMaxID, iMaxID;

                dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'AccPartyMaster'";
                iServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'AccPartyMaster'";
                iMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int iRows = 0, i = 1, icount = 0;
                while (iMaxID > iServerMaxID)
                {
                    ds = Get_Parties(General.BRANCHID, iServerMaxID);
                    bool isInserted = objSync.Insert_Parties(ds);
                    if (isInserted)
                    {
                        iRows = ds.Tables[0].Rows.Count;
                        // As with the other uploads, the server position moves to the last row of
                        // the accepted batch, so batch order from Get_Parties matters.
                        iServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[iRows - 1]["MaxID"].ToString());
                        i++;
                        SetProgressMessage("Customers & Vendors Uploaded  " + (i * iRows).ToString());
                    }
                    else
                    {
                        icount++;
                        if (icount > 1) return false;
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
        /// This method only reads data and changes none of the upload state. It passes the barcode
        /// and product code straight to objSync.
        /// </summary>
        public DataSet GetAllBranchProductStock(string Barcode,string PCode)
        {
            // The empty DataSet created here is what the caller receives if the remote call
            // throws, since the catch discards the exception. A failure therefore arrives as a
            // DataSet with no tables.
            DataSet dsTemp = new DataSet();
            try
            {
                dsTemp = objSync.GetAllBranchProductStock(Barcode, PCode);
            }
            catch (Exception)
            {
            }
            return dsTemp;
        }

        private bool UploadAccgroups()
        {
            try
            {
                SetProgressMessage("Uploading Accgroups");

                DataSet ds = new DataSet();
                DataView dv;
                long iServerMaxID, iMaxID;

                dv = dsServerMaxIDs.Tables[0].DefaultView;
                // The positions come from the 'Accgroup' rows, while the batches come from
                // Get_AccLedgers and go to Insert_AccLedgers. Those two calls must use the same
                // MaxID sequence as those rows.
                dv.RowFilter = "TableName = 'Accgroup'";
                iServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'Accgroup'";
                iMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int iRows = 0, i = 1, icount = 0;
                while (iMaxID > iServerMaxID)
                {
                    ds = Get_AccLedgers(General.BRANCHID, iServerMaxID);
                    bool isInserted = objSync.Insert_AccLedgers(ds);
                    if (isInserted)
                    {
                        iRows = ds.Tables[0].Rows.Count;
                        iServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[iRows - 1]["MaxID"].ToString());
                        i++;
                        SetProgressMessage("Accgroups Uploaded          " + (i * iRows).ToString());
                    }
                    else
                    {
                        icount++;
                        if (icount > 1) return false;
                    }
                }

            }
            catch (Exception)
            {
                // Like cost centres, employees, parties and barcodes, an exception here returns
                // false.
                return false;
            }
            return true;
        }

        private bool UploaSalesRoutes()
        {
            try
            {
                SetProgressMessage("Uploading Sales Routes");

                DataSet ds = new DataSet();
                DataView dv;
                long iServerMaxID, iMaxID;

                dv = dsServerMaxIDs.Tables[0].DefaultView;
                // The method name is spelled UploaSalesRoutes, and callers must use that spelling.
                // It is keyed on the 'SalesRoute' rows.
                dv.RowFilter = "TableName = 'SalesRoute'";
                iServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'SalesRoute'";
                iMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int iRows = 0, i = 1, icount = 0;
                while (iMaxID > iServerMaxID)
                {
                    ds = Get_SalesRoutes(General.BRANCHID, iServerMaxID);
                    // A single failed insert only triggers a retry of the same batch. Returning
                    // false needs a second one.
                    bool isInserted = objSync.Insert_SalesRoute(ds);
                    if (isInserted)
                    {
                        iRows = ds.Tables[0].Rows.Count;
                        iServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[iRows - 1]["MaxID"].ToString());
                        i++;
                        SetProgressMessage("Sales Routes Uploaded        " + (i * iRows).ToString());
                    }
                    else
                    {
                        icount++;
                        if (icount > 1) return false;
                    }
                }

            }
            catch (Exception)
            {
            }
            // This line is also reached after an exception, because the catch above is empty. From
            // this method, only two failed inserts produce false.
            return true;
        }

        private bool UploaSalesManRoutes()
        {
            try
            {
                SetProgressMessage("Uploading Sales Man Routes");

                DataSet ds = new DataSet();
                DataView dv;
                long iServerMaxID, iMaxID;

                dv = dsServerMaxIDs.Tables[0].DefaultView;
                // The steps are the same as UploaSalesRoutes, keyed on 'SalesManRoute'. Its empty
                // catch means a missing row here still yields true.
                dv.RowFilter = "TableName = 'SalesManRoute'";
                iServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'SalesManRoute'";
                iMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int iRows = 0, i = 1, icount = 0;
                while (iMaxID > iServerMaxID)
                {
                    ds = Get_SalesManRoute(General.BRANCHID, iServerMaxID);
                    bool isInserted = objSync.Insert_SalesManRoute(ds);
                    if (isInserted)
                    {
                        iRows = ds.Tables[0].Rows.Count;
                        iServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[iRows - 1]["MaxID"].ToString());
                        i++;
                        // The count shown is i times the current batch size, as in the other
                        // uploads, not a sum of the rows actually sent.
                        SetProgressMessage("Sales Man Routes Uploaded    " + (i * iRows).ToString());
                    }
                    else
                    {
                        icount++;
                        if (icount > 1) return false;
                    }
                }

            }
            catch (Exception)
            {
            }
            return true;
        }

        private bool UploadEmpDesignation()
        {
            try
            {
                SetProgressMessage("Uploading Employee Designation");

                DataSet ds = new DataSet();
                DataView dv;
                long iServerMaxID, iMaxID;

                dv = dsServerMaxIDs.Tables[0].DefaultView;
                // The 'EmpDesignation' rows are read like every other table's. A missing row
                // throws at Rows[0] and, with the empty catch, is reported as success.
                dv.RowFilter = "TableName = 'EmpDesignation'";
                iServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'EmpDesignation'";
                iMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int iRows = 0, i = 1, icount = 0;
                while (iMaxID > iServerMaxID)
                {
                    ds = Get_EmpDesignations(General.BRANCHID, iServerMaxID);
                    // Batches go to Insert_EmpDesignation. Its boolean result alone decides
                    // between advancing and retrying.
                    bool isInserted = objSync.Insert_EmpDesignation(ds);
                    if (isInserted)
                    {
                        iRows = ds.Tables[0].Rows.Count;
                        iServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[iRows - 1]["MaxID"].ToString());
                        i++;
                        SetProgressMessage("Employee Designation Uploaded " + (i * iRows).ToString());
                    }
                    else
                    {
                        icount++;
                        if (icount > 1) return false;
                    }
                }

            }
            catch (Exception)
            {
            }
            // Reached after a completed loop or after any exception caught above.
            return true;
        }

        private bool UploadVehicles()
        {
            try
            {
                SetProgressMessage("Uploading Vehicles");

                DataSet ds = new DataSet();
                DataView dv;
                long iServerMaxID, iMaxID;

                dv = dsServerMaxIDs.Tables[0].DefaultView;
                // Vehicles are keyed on 'VehicleNameMaster' and sent through Insert_Vehicle.
                dv.RowFilter = "TableName = 'VehicleNameMaster'";
                iServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'VehicleNameMaster'";
                iMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int iRows = 0, i = 1, icount = 0;
                while (iMaxID > iServerMaxID)
                {
                    ds = Get_Vehicles(General.BRANCHID, iServerMaxID);
                    bool isInserted = objSync.Insert_Vehicle(ds);
                    if (isInserted)
                    {
                        iRows = ds.Tables[0].Rows.Count;
                        // If a batch's last MaxID does not exceed the current position, the loop
                        // repeats with the same position and does not end on its own.
                        iServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[iRows - 1]["MaxID"].ToString());
                        i++;
                        SetProgressMessage("Vehicles Uploaded            " + (i * iRows).ToString());
                    }
                    else
                    {
                        icount++;
                        if (icount > 1) return false;
                    }
                }

            }
            catch (Exception)
            {
            }
            // Returns true both after the loop completes and after a swallowed exception.
            return true;
        }

        private bool UploadProductUnits()
        {
            try
            {
                SetProgressMessage("Uploading Product Units");

                DataSet ds = new DataSet();
                DataView dv;
                long iServerMaxID, iMaxID;

                dv = dsServerMaxIDs.Tables[0].DefaultView;
                // Product units are keyed on 'ProductUnitMaster'. An exception here is swallowed
                // and the method still returns true.
                dv.RowFilter = "TableName = 'ProductUnitMaster'";
                iServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'ProductUnitMaster'";
                iMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int iRows = 0, i = 1, icount = 0;
                while (iMaxID > iServerMaxID)
                {
                    ds = Get_ProductUnits(General.BRANCHID, iServerMaxID);
                    bool isInserted = objSync.Insert_ProductUnits(ds);
                    if (isInserted)
                    {
                        iRows = ds.Tables[0].Rows.Count;
                        // An empty batch from Get_ProductUnits throws here, and because the catch
                        // is empty, the method still returns true.
                        iServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[iRows - 1]["MaxID"].ToString());
                        i++;
                        SetProgressMessage("Product Units Uploaded       " + (i * iRows).ToString());
                    }
                    else
                    {
                        icount++;
                        if (icount > 1) return false;
                    }
                }

            }
            catch (Exception)
            {
            }
            return true;
        }

        private bool UploadProductPrices()
        {
            try
            {
                SetProgressMessage("Uploading Product Prices");

                DataSet ds = new DataSet();
                DataView dv;
                long iServerMaxID, iMaxID;

                dv = dsServerMaxIDs.Tables[0].DefaultView;
                // Product prices are keyed on 'ProductPriceMaster'. They follow the same batching,
                // retry and progress rules as the other tables.
                dv.RowFilter = "TableName = 'ProductPriceMaster'";
                iServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'ProductPriceMaster'";
                iMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int iRows = 0, i = 1, icount = 0;
                while (iMaxID > iServerMaxID)
                {
                    ds = Get_ProductPrices(General.BRANCHID, iServerMaxID);
                    // The server's answer is taken only as a boolean. No row count from the server
                    // is checked against the batch that was sent.
                    bool isInserted = objSync.Insert_ProductPrices(ds);
                    if (isInserted)
                    {
                        iRows = ds.Tables[0].Rows.Count;
                        iServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[iRows - 1]["MaxID"].ToString());
                        i++;
                        SetProgressMessage("Product Prices Uploaded      " + (i * iRows).ToString());
                    }
                    else
                    {
                        icount++;
                        if (icount > 1) return false;
                    }
                }

            }
            catch (Exception)
            {
            }
            // Reached after a completed loop or after any exception caught above, so only two
            // failed inserts give false.
            return true;
        }

        private bool UploadProductBarcodes()
        {
            try
            {
                SetProgressMessage("Uploading Product Barcodes");

                DataSet ds = new DataSet();
                DataView dv;
                long iServerMaxID, iMaxID;

                dv = dsServerMaxIDs.Tables[0].DefaultView;
                // Barcodes are keyed on 'ProductBarCode' and read through the shared DefaultView,
                // like the other tables.
                dv.RowFilter = "TableName = 'ProductBarCode'";
                iServerMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'ProductBarCode'";
                iMaxID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int iRows = 0, i = 1, icount = 0;
                while (iMaxID > iServerMaxID)
                {
                    ds = Get_ProductBarcodes(General.BRANCHID, iServerMaxID);
                    // Failed inserts are counted per method call, so the barcode upload gets its
                    // own two attempts regardless of what earlier uploads did.
                    bool isInserted = objSync.Insert_ProductBarcodes(ds);
                    if (isInserted)
                    {
                        iRows = ds.Tables[0].Rows.Count;
                        iServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[iRows - 1]["MaxID"].ToString());
                        i++;
                        SetProgressMessage("Product Barcodes Uploaded    " + (i * iRows).ToString());
                    }
                    else
                    {
                        icount++;
                        if (icount > 1) return false;
                    }
                }

            }
            catch (Exception)
            {
                // As with cost centres, employees, parties and account groups, an exception makes
                // the barcode upload report false.
                return false;
            }
            return true;
        }
    }
}
