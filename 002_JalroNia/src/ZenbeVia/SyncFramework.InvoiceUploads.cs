/*
 * Pushes local inventory and service transaction rows to the server in batches, one method per
 * table. Most methods read the table's server-side high-water ID from dsServerMaxIDs and the local
 * highest ID from dsMaxIDs, so both datasets must be filled before any of them runs. Each pass of
 * the loop then fetches the next batch after the server cursor through a Get_...ForUpLoad method,
 * sends it through objSync.Insert_..., and moves the cursor to the last row's ID or FromID. The
 * public overloads take both IDs from the caller and skip the lookup and the progress messages.
 * Most Inv_ uploads retry a rejected batch once, give up after a second rejection and still return
 * true, and several of them swallow exceptions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenbeVia {
    public partial class SyncFramework {

        /// <summary>
        /// Uploads Inv_TransactionMaster3 rows until the server cursor reaches the local highest
        /// ID. Every path returns true, including exceptions and repeated rejection, so the result
        /// does not show whether rows were sent.
        /// </summary>
        bool UploadInvTransactionMaster3() {
            int noOfRows = 0;
            int retRows = -1;
            try {
                SetProgressMessage("Master3...");
                DataSet myDS = new DataSet();
                long ServerMaxID;
                long MaxID;
                DataView dvV = dsServerMaxIDs.Tables[0].DefaultView;
                // RowFilter changes the table's shared DefaultView, and the filter stays in place
                // after the method returns. Each upload sets its own filter before reading, so the
                // result does not depend on the order the uploads run in.
                dvV.RowFilter = "TableName = 'Inv_TransactionMaster3'";
                // Prefixing "0" turns an empty or DBNull ID into "0", so a table with no recorded
                // ID starts from zero. For example, "" gives "0" → 0 and "1234" gives "01234" →
                // 1234. If no row matches the filter, Rows[0] throws and the catch below ends the
                // method.
                ServerMaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
                dvV = dsMaxIDs.Tables[0].DefaultView;
                dvV.RowFilter = "TableName = 'Inv_TransactionMaster3'";
                MaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
                int started = 1;
                bool retVal = false;
                int errorcount = 0;
                while (MaxID > ServerMaxID) {
                    myDS = Get_InvTransactionMaster3ForUpLoad(General.BRANCHID, ServerMaxID);
                    // Clears the class-level stockUpdated flag before each batch is sent.
                    stockUpdated = false;
                    string xml = myDS.GetXml();
                    retRows = myDS.Tables[0].Rows.Count;

                    // On success the cursor moves forward. On failure it stays where it is, so the
                    // next pass fetches the same batch again.
                    retVal = objSync.Insert_InvTransactionMaster3(myDS);
                    if (retVal) {
                        noOfRows = myDS.Tables[0].Rows.Count;
                        // The next fetch starts from the last row's FromID, so progress depends on
                        // that row holding the highest value in the batch. An empty batch makes
                        // the index -1, which throws and is caught below.
                        ServerMaxID = Convert.ToInt64("0" + myDS.Tables[0].Rows[noOfRows - 1]["FromID"].ToString());
                        started++;
                    } else {
                        errorcount++;
                        // The first rejection is retried with the unchanged cursor. errorcount is
                        // never reset after a success, so a second rejection anywhere in the run
                        // ends the method.
                        if (errorcount > 1) return true;
                    }
                    // The figure shown is started times the latest batch size, not a running sum.
                    // After a first successful batch of 500 rows, started is 2 and the message
                    // shows 1000. After a rejection, noOfRows keeps the previous batch size, or 0
                    // if nothing has succeeded yet.
                    SetProgressMessage("Total Trans3. Uploaded :" + (started * noOfRows).ToString());
                }
            } catch (Exception ex) {
            }
            return true;
        }

        /// <summary>
        /// Runs the same batch loop for Inv_TransactionMasterEInvoice. The cursor comes from
        /// FromID, a second rejection ends the method, and exceptions are swallowed.
        /// </summary>
        private bool UploadInvTransactionMasterEinvoice() {
            int noOfRows = 0;
            int retRows = -1;
            try {
                SetProgressMessage("MasterEinvoice...");
                DataSet myDS = new DataSet();
                long ServerMaxID;
                long MaxID;
                DataView dvV = dsServerMaxIDs.Tables[0].DefaultView;
                dvV.RowFilter = "TableName = 'Inv_TransactionMasterEInvoice'";
                ServerMaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
                dvV = dsMaxIDs.Tables[0].DefaultView;
                dvV.RowFilter = "TableName = 'Inv_TransactionMasterEInvoice'";
                MaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
                int started = 1;
                bool retVal = false;
                int errorcount = 0;
                while (MaxID > ServerMaxID) {
                    myDS = Get_InvTransactionMasterEInvoiceForUpLoad(General.BRANCHID, ServerMaxID);
                    stockUpdated = false;
                    string xml = myDS.GetXml();
                    retRows = myDS.Tables[0].Rows.Count;

                    retVal = objSync.Insert_InvTransactionMasterEInvoice(myDS);
                    if (retVal) {
                        noOfRows = myDS.Tables[0].Rows.Count;
                        // As in the other uploads, a batch with no rows makes this index -1; the
                        // exception is caught below and the method returns true.
                        ServerMaxID = Convert.ToInt64("0" + myDS.Tables[0].Rows[noOfRows - 1]["FromID"].ToString());
                        started++;
                    } else {
                        errorcount++;
                        if (errorcount > 1) return true;
                    }
                    SetProgressMessage("Total Trans MERP. Uploaded :" + (started * noOfRows).ToString());
                }
            } catch (Exception ex) {
            }
            return true;
        }

        /// <summary>
        /// Uploads Inv_TransactionTaxableDetails with the same one-retry rule and the same
        /// swallowing of exceptions.
        /// </summary>
        private bool UploadInvTransactionTaxableDetails() {
            int noOfRows = 0;
            int retRows = -1;
            try {
                SetProgressMessage("Taxable...");
                DataSet myDS = new DataSet();
                long ServerMaxID;
                long MaxID;
                DataView dvV = dsServerMaxIDs.Tables[0].DefaultView;
                dvV.RowFilter = "TableName = 'Inv_TransactionTaxableDetails'";
                ServerMaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
                dvV = dsMaxIDs.Tables[0].DefaultView;
                dvV.RowFilter = "TableName = 'Inv_TransactionTaxableDetails'";
                MaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
                int started = 1;
                bool retVal = false;
                int errorcount = 0;
                while (MaxID > ServerMaxID) {
                    myDS = Get_InvTransactionTaxableDetailsForUpLoad(General.BRANCHID, ServerMaxID);
                    stockUpdated = false;
                    string xml = myDS.GetXml();
                    retRows = myDS.Tables[0].Rows.Count;

                    retVal = objSync.Insert_InvTransactionTaxableDetails(myDS);
                    if (retVal) {
                        noOfRows = myDS.Tables[0].Rows.Count;
                        // The column is looked up as "FROMID". DataTable column lookup by name
                        // ignores case unless two columns differ only in case.
                        ServerMaxID = Convert.ToInt64("0" + myDS.Tables[0].Rows[noOfRows - 1]["FROMID"].ToString());
                        started++;
                    } else {
                        errorcount++;
                        if (errorcount > 1) return true;
                    }
                    SetProgressMessage("Total Taxables. Uploaded :" + (started * noOfRows).ToString());
                }
            } catch (Exception ex) {
            }
            return true;
        }

        /// <summary>
        /// Uploads Inv_TransactionCouponDetails with the same cursor, retry and progress logic as
        /// the taxable upload.
        /// </summary>
        private bool UploadInvTransactionCouponDetails() {
            int noOfRows = 0;
            int retRows = -1;
            try {
                SetProgressMessage("Coupon...");
                DataSet myDS = new DataSet();
                long ServerMaxID;
                long MaxID;
                DataView dvV = dsServerMaxIDs.Tables[0].DefaultView;
                dvV.RowFilter = "TableName = 'Inv_TransactionCouponDetails'";
                ServerMaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
                dvV = dsMaxIDs.Tables[0].DefaultView;
                dvV.RowFilter = "TableName = 'Inv_TransactionCouponDetails'";
                MaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
                int started = 1;
                bool retVal = false;
                int errorcount = 0;
                while (MaxID > ServerMaxID) {
                    myDS = Get_InvTransactionCouponDetailsForUpLoad(General.BRANCHID, ServerMaxID);
                    stockUpdated = false;
                    string xml = myDS.GetXml();
                    retRows = myDS.Tables[0].Rows.Count;

                    retVal = objSync.Insert_InvTransactionCouponDetails(myDS);
                    if (retVal) {
                        noOfRows = myDS.Tables[0].Rows.Count;
                        // As in the taxable upload, the cursor comes from the column looked up by
                        // name "FROMID".
                        ServerMaxID = Convert.ToInt64("0" + myDS.Tables[0].Rows[noOfRows - 1]["FROMID"].ToString());
                        started++;
                    } else {
                        errorcount++;
                        if (errorcount > 1) return true;
                    }
                    SetProgressMessage("Total Coupons. Uploaded :" + (started * noOfRows).ToString());
                }
            } catch (Exception ex) {
            }
            return true;
        }

        /// <summary>
        /// Uploads Inv_TransAccounts rows, advancing by FromID, with one retry and exceptions
        /// swallowed.
        /// </summary>
        private bool UploadInvTransAccountDetails() {
            int noOfRows = 0;
            int retRows = -1;
            try {
                SetProgressMessage("Details3...");
                DataSet myDS = new DataSet();
                long ServerMaxID;
                long MaxID;
                DataView dvV = dsServerMaxIDs.Tables[0].DefaultView;
                dvV.RowFilter = "TableName = 'Inv_TransAccounts'";
                ServerMaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
                dvV = dsMaxIDs.Tables[0].DefaultView;
                dvV.RowFilter = "TableName = 'Inv_TransAccounts'";
                MaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
                int started = 1;
                bool retVal = false;
                int errorcount = 0;
                while (MaxID > ServerMaxID) {
                    myDS = Get_InvTransAccountsForUpLoad(General.BRANCHID, ServerMaxID);
                    stockUpdated = false;
                    string xml = myDS.GetXml();
                    retRows = myDS.Tables[0].Rows.Count;

                    retVal = objSync.Insert_InvTransAccounts(myDS);
                    if (retVal) {
                        noOfRows = myDS.Tables[0].Rows.Count;
                        ServerMaxID = Convert.ToInt64("0" + myDS.Tables[0].Rows[noOfRows - 1]["FromID"].ToString());
                        started++;
                    } else {
                        errorcount++;
                        if (errorcount > 1) return true;
                    }
                    SetProgressMessage("Total Rel Trans. Uploaded :" + (started * noOfRows).ToString());
                }
            } catch (Exception ex) {
            }
            return true;
        }

        /// <summary>
        /// The caller supplies both the starting cursor and the upper bound, so no ID lookup or
        /// progress message happens here. With no try/catch, an exception from the fetch, the
        /// insert or an empty batch reaches the caller. A second rejection still returns true.
        /// </summary>
        public bool UploadInvTransactionMaster(long ServerMaxID, long MaxID) {
            DataSet ds = new DataSet();
            int noOfRows = 0;
            int started = 1;
            bool retVal = false;
            int errorcount = 0;
            while (MaxID > ServerMaxID) {
                ds = Get_InvTransactionMasterForUpLoad(General.BRANCHID, ServerMaxID);
                retVal = objSync.Insert_InvTransactionMaster(ds);
                if (retVal) {
                    noOfRows = ds.Tables[0].Rows.Count;
                    // The cursor is a local parameter, so the caller's copy of ServerMaxID is not
                    // advanced.
                    ServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[noOfRows - 1]["FromID"].ToString());
                    started++;
                } else {
                    errorcount++;
                    if (errorcount > 1) return true;
                }
            }
            return true;
        }

        /// <summary>
        /// Uploads service transactions. A batch the server rejects stops the upload without
        /// moving the cursor past it, and the method returns false. There is no try/catch
        /// here.
        /// </summary>
        private bool UploadServiceTransactionMaster() {
            SetProgressMessage("Service Trans. Uploading...");
            DataSet myDS = new DataSet();
            long ServerMaxID;
            long MaxID;
            DataView dvV = dsServerMaxIDs.Tables[0].DefaultView;
            dvV.RowFilter = "TableName = 'Inv_ServiceTransactionMaster'";
            ServerMaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
            dvV = dsMaxIDs.Tables[0].DefaultView;
            dvV.RowFilter = "TableName = 'Inv_ServiceTransactionMaster'";
            MaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
            int noOfRows = 0;
            int started = 1;
            while (MaxID > ServerMaxID) {
                myDS = Get_ServiceTransactionMasterForUpLoad(General.BRANCHID, ServerMaxID);
                // Unlike the Inv_ uploads, a rejected batch is not retried even once.
                if (!objSync.Insert_InvServiceTransactionMaster(myDS)) return false;
                noOfRows = myDS.Tables[0].Rows.Count;
                // This upload advances by the last row's ID column rather than FromID.
                ServerMaxID = Convert.ToInt64("0" + myDS.Tables[0].Rows[noOfRows - 1]["ID"].ToString());
                started++;
                // Uses the same started-times-batch-size figure as the other uploads.
                SetProgressMessage("Total Trans. Uploaded :" + (started * noOfRows).ToString());

            }
            return true;
        }
        /// <summary>
        /// Re-sends modified service transactions, walking a cursor up from 0 toward the server's
        /// highest Inv_ServiceTransactionMaster ID. Only dsServerMaxIDs is read here, not dsMaxIDs.
        /// </summary>
        private bool UploadModifiedServiceTransactionMaster() {
            try {
                SetProgressMessage("Service Trans. Uploading...");
                System.Data.DataSet dataSet = new System.Data.DataSet();
                long iD;
                long num;
                System.Data.DataView defaultView = this.dsServerMaxIDs.Tables[0].DefaultView;
                defaultView.RowFilter = "TableName = 'Inv_ServiceTransactionMaster'";
                iD = Convert.ToInt64("0" + defaultView.ToTable().Rows[0]["ID"].ToString());
                num = 0;
                int start = 0;
                int started = 1;
                // The range is bounded by the server ID iD. Because the loop breaks on an empty
                // batch, the walk ends once no modified rows are left below iD.
                while (num < iD) {
                    dataSet = Get_ModifiedServiceTransactionMaster(General.BRANCHID, num, iD);
                    if (dataSet.Tables[0].Rows.Count == 0) {
                        break;
                    }

                    // The insert result is not checked, so the cursor moves past a batch whether
                    // or not the server accepted it.
                    this.objSync.Insert_InvServiceTransactionMaster(dataSet);
                    start = dataSet.Tables[0].Rows.Count;
                    // If the last row's ID is 120, the next fetch passes 120 as its lower argument
                    // with the same upper bound iD.
                    num = Convert.ToInt64("0" + dataSet.Tables[0].Rows[start - 1]["ID"].ToString());
                    started++;
                    this.SetProgressMessage("Total Trans. Uploaded :" + (started * start).ToString());
                }
            } catch (Exception ex) {

            }
            // Returns true on every path, including exceptions caught above.
            return true;
        }
        /// <summary>
        /// Bounded version of UploadServiceTransactionMaster. Like that method, it stops and returns
        /// false when the insert fails, and has no progress message and no exception handling.
        /// </summary>
        public bool UploadServiceTransactionMaster(long ServerMaxID, long MaxID) {
            DataSet myDS = new DataSet();
            int noOfRows = 0;
            int started = 1;
            while (MaxID > ServerMaxID) {
                myDS = Get_ServiceTransactionMasterForUpLoad(General.BRANCHID, ServerMaxID);
                if (!objSync.Insert_InvServiceTransactionMaster(myDS)) return false;
                noOfRows = myDS.Tables[0].Rows.Count;
                // As in the parameterless overload, the cursor is the last row's ID. An empty
                // batch throws out to the caller, since there is no exception handling here.
                ServerMaxID = Convert.ToInt64("0" + myDS.Tables[0].Rows[noOfRows - 1]["ID"].ToString());
                started++;
            }
            return true;
        }

        /// <summary>
        /// Uploads Inv_TransactionDetails, advancing by the ID column, with one retry and
        /// exceptions swallowed.
        /// </summary>
        private bool UploadInvTransactionDetails() {
            try {
                SetProgressMessage("Details...");
                DataSet myDS = new DataSet();
                long ServerMaxID;
                long MaxID;
                DataView dvV = dsServerMaxIDs.Tables[0].DefaultView;
                dvV.RowFilter = "TableName = 'Inv_TransactionDetails'";
                ServerMaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
                dvV = dsMaxIDs.Tables[0].DefaultView;
                dvV.RowFilter = "TableName = 'Inv_TransactionDetails'";
                MaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
                int start = 0, started = 1;
                bool retVal = false;
                int errorcount = 0;
                while (MaxID > ServerMaxID) {
                    // Here stockUpdated is cleared before the fetch rather than after it.
                    stockUpdated = false;
                    myDS = Get_InvTransactionDetailsForUpLoad(General.BRANCHID, ServerMaxID);

                    retVal = objSync.Insert_InvTransactionDetails(myDS);
                    if (retVal) {
                        start = myDS.Tables[0].Rows.Count;
                        // A batch with no rows makes this index -1; the exception is caught below
                        // and the method returns true.
                        ServerMaxID = Convert.ToInt64("0" + myDS.Tables[0].Rows[start - 1]["ID"].ToString());
                        started++;
                    } else {
                        errorcount++;
                        if (errorcount > 1) return true;
                    }
                    // start holds the size of the latest successful batch and is 0 until one
                    // succeeds.
                    SetProgressMessage("Total Trans. Uploaded :" + (started * start).ToString());
                }
            } catch (Exception ex) {
            }
            return true;
        }

        /// <summary>
        /// Same loop as UploadInvTransactionDetails for Inv_TransactionDetails2, but without a
        /// try/catch. A missing filter row, an empty batch or a failing fetch throws to the caller,
        /// while a second rejection returns true.
        /// </summary>
        private bool UploadInvTransactionDetails2() {
            SetProgressMessage("Details2...");
            DataSet myDS = new DataSet();
            long ServerMaxID;
            long MaxID;
            DataView dvV = dsServerMaxIDs.Tables[0].DefaultView;
            dvV.RowFilter = "TableName = 'Inv_TransactionDetails2'";
            ServerMaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
            dvV = dsMaxIDs.Tables[0].DefaultView;
            dvV.RowFilter = "TableName = 'Inv_TransactionDetails2'";
            MaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
            int start = 0, started = 1;
            bool retVal = false;
            int errorcount = 0;
            while (MaxID > ServerMaxID) {
                stockUpdated = false;
                myDS = Get_InvTransactionDetails2ForUpLoad(General.BRANCHID, ServerMaxID);

                retVal = objSync.Insert_InvTransactionDetails2(myDS);
                if (retVal) {
                    start = myDS.Tables[0].Rows.Count;
                    // The cursor advances by the last row's ID, so the batch needs at least one
                    // row.
                    ServerMaxID = Convert.ToInt64("0" + myDS.Tables[0].Rows[start - 1]["ID"].ToString());
                    started++;
                } else {
                    errorcount++;
                    if (errorcount > 1) return true;
                }
                SetProgressMessage("Total Trans. Uploaded :" + (started * start).ToString());
            }
            return true;
        }
        /// <summary>
        /// Uploads Inv_TransactionMoreDetails with the same loop and retry rule as the Details2
        /// upload. Exceptions likewise propagate to the caller.
        /// </summary>
        private bool UploadInvTransactionMoreDetails() {
            SetProgressMessage("More Details...");
            DataSet myDS = new DataSet();
            long ServerMaxID;
            long MaxID;
            DataView dvV = dsServerMaxIDs.Tables[0].DefaultView;
            dvV.RowFilter = "TableName = 'Inv_TransactionMoreDetails'";
            ServerMaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
            dvV = dsMaxIDs.Tables[0].DefaultView;
            dvV.RowFilter = "TableName = 'Inv_TransactionMoreDetails'";
            MaxID = Convert.ToInt64("0" + dvV.ToTable().Rows[0]["ID"].ToString());
            int start = 0, started = 1;
            bool retVal = false;
            int errorcount = 0;
            while (MaxID > ServerMaxID) {
                stockUpdated = false;
                myDS = Get_InvTransactionMoreDetailsForUpLoad(General.BRANCHID, ServerMaxID);
                retVal = objSync.Insert_InvTransactionMoreDetails(myDS);
                if (retVal) {
                    start = myDS.Tables[0].Rows.Count;
                    // An empty batch makes this index -1 and throws out of the method.
                    ServerMaxID = Convert.ToInt64("0" + myDS.Tables[0].Rows[start - 1]["ID"].ToString());
                    started++;
                } else {
                    errorcount++;
                    if (errorcount > 1) return true;
                }
                SetProgressMessage("Total Trans. Uploaded :" + (started * start).ToString());

            }
            return true;
        }

        /// <summary>
        /// Detail upload over a range supplied by the caller, with no lookup, no progress messages
        /// and no exception handling. Like the master overload, it returns true both on completion
        /// and after a second rejection.
        /// </summary>
        public bool UploadInvTransactionDetails(long ServerMaxID, long MaxID) {
            DataSet ds = new DataSet();
            int noOfRows = 0;
            int started = 1;
            bool retVal = false;
            int errorcount = 0;
            while (MaxID > ServerMaxID) {
                stockUpdated = false;
                ds = Get_InvTransactionDetailsForUpLoad(General.BRANCHID, ServerMaxID);
                retVal = objSync.Insert_InvTransactionDetails(ds);
                if (retVal) {
                    noOfRows = ds.Tables[0].Rows.Count;
                    // The cursor here is the last row's ID, matching the parameterless detail
                    // upload.
                    ServerMaxID = Convert.ToInt64("0" + ds.Tables[0].Rows[noOfRows - 1]["ID"].ToString());
                    started++;
                } else {
                    errorcount++;
                    if (errorcount > 1) return true;
                }
            }
            return true;
        }
    }
}
