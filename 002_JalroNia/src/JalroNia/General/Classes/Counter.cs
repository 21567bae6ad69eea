/*
 * Holds the settings of one sales counter and runs the stored procedures that save, update, delete
 * and list counters and look up a counter's cash ledger and warehouse. Every call builds a
 * two-column name/value parameter array and hands it to DB.ExecuteScalar_SP or DB.ExecuteQuery_SP.
 * The branch and user ids come from ZenbeVia.General rather than from the instance. Save and Edit
 * read the public fields, so callers fill those first, while the lookup methods take a counter id
 * argument instead. Most methods swallow exceptions and return 0, null or a fallback value rather
 * than throwing.
 */
using System;
using System.Net.NetworkInformation;
using System.Data;
using ZenbeVia;

namespace JalroNia.General.Classes
{
    /// <summary>
    /// Data holder and helper for one sales counter; every database call is scoped to the current
    /// branch from ZenbeVia.General.BRANCHID.
    /// </summary>
    public class Counter
    {
        #region"Variable Declaration"

        /// <summary>
        /// Identifies the row for Edit and Delete; Save does not send it, and the lookup methods
        /// use their own CounterID parameter, which hides this field inside them.
        /// </summary>
        public long CounterID;
        public string CounterName;
        public string Description;
        public string VrPrefix;
        /// <summary>
        /// Sent by Save and Edit; GetCashLedgerID does not read it and asks the database instead.
        /// </summary>
        public int CashLedgerID;
        public int WarehouseID;
        /// <summary>
        /// Passed as a boolean parameter under the name held in Admin.pObjID.MaintainShift.
        /// </summary>
        public bool MaintainShift;

        #endregion

        #region"Public Function"
        /// <summary>
        /// Inserts a counter from the current fields plus the branch and user ids, and returns the
        /// procedure's scalar converted to int. Any exception, including a DBNull or non-numeric
        /// result that Convert.ToInt32 rejects, gives 0, so callers cannot tell a failure from a
        /// zero result.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] objSelParam = {   {"@BranchID", ZenbeVia.General.BRANCHID},
                                            {Admin.pObjID.CounterName, CounterName}, 
                                            {"@Description", Description},
                                            {"@UserID", ZenbeVia.General.USERID},
                                            {"@CashLedgerID", CashLedgerID},
                                            {"@WarehouseID", WarehouseID},
                                            {Admin.pObjID.MaintainShift, MaintainShift},
                                            {"@VrPrefix", VrPrefix}
                                        };
                return Convert.ToInt32(DB.ExecuteScalar_SP(Admin.pProcName.sprc_CounterSave, objSelParam));

            }
            catch (Exception Ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Works like Save but also sends CounterID so the procedure can find the row to update;
        /// any exception returns 0.
        /// </summary>
        public int Edit()
        {
            try
            {
                object[,] objSelParam = {   {"@CounterID", CounterID},                                           
                                            {"@BranchID", ZenbeVia.General.BRANCHID},
                                            {Admin.pObjID.CounterName, CounterName}, 
                                            {"@Description", Description},
                                            {"@UserID", ZenbeVia.General.USERID},
                                            {"@CashLedgerID", CashLedgerID},
                                            {"@WarehouseID", WarehouseID},
                                            {Admin.pObjID.MaintainShift, MaintainShift},
                                            {"@VrPrefix", VrPrefix}
                                        };
                return Convert.ToInt32(DB.ExecuteScalar_SP(Admin.pProcName.sprc_CounterUpdate, objSelParam));

            }
            catch (Exception Ex)
            {
                return 0;
            }

        }


        public int Delete()
        {
            try
            {
                // Only the counter and branch ids are sent, here under names written without an @
                // prefix.
                object[,] objSelParam = {   {"CounterID", CounterID},                                           
                                            {"BRANCHID", ZenbeVia.General.BRANCHID}
                                        };
                return Convert.ToInt32(DB.ExecuteScalar_SP("spCashCounterDeleteNEW", objSelParam));
            }
            catch (Exception Ex)
            {
                return 0;
            }

        }

        public long GetCashLedgerID(long CounterID)
        {
            long CashLedgerID = 0;
            try
            {
                object[,] objSelParam ={ {"BRANCHID", ZenbeVia.General.BRANCHID},                                           
                                         {"COUNTERID", CounterID},
                                        };
                // A null scalar converts to 0 and falls through to the default ledger below, while
                // a DBNull makes Convert.ToInt64 throw, which also ends in the default ledger
                // through the catch.
                CashLedgerID = Convert.ToInt64( DB.ExecuteScalar_SP("SP_GETCASHLEDGERBYCOUNTERID", objSelParam));
                // A counter whose stored ledger is 0 uses AccountsSettings.DefaultCashLedgerID, so
                // the method returns 0 only when that default is itself 0.
                if (CashLedgerID == 0)
                    CashLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                return CashLedgerID;
            }
            catch (Exception Ex)
            {
                return ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }

        }

        public long GetWarehouseID(long CounterID)
        {
            long WarehouseID = 0;
            try
            {
                object[,] objSelParam ={ {"BRANCHID", ZenbeVia.General.BRANCHID},                                           
                                         {"COUNTERID", CounterID},
                                        };
                // There is no default fallback here, unlike GetCashLedgerID: a zero result or any
                // exception returns 0.
                WarehouseID = Convert.ToInt64(DB.ExecuteScalar_SP("SP_GETWAREHOUSEIDBYCOUNTERID", objSelParam));
                return WarehouseID;
            }
            catch (Exception Ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Binds the first table of the branch's counters to the grid. There is no try block, so
        /// database errors reach the caller, and a result with no tables leaves the grid's
        /// DataSource unchanged.
        /// </summary>
        public void LoadCounter(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] objSelParam = { {"BRANCHID", ZenbeVia.General.BRANCHID}
        };
            ds = DB.ExecuteQuery_SP("spCashCounterGetAllNEW", objSelParam);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
            }
        }
        public string GetSystem_MAC_Address()
        {
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            string sMacAddress = string.Empty;
            foreach (NetworkInterface adapter in nics)
            {
                // After a non-empty address is found, later adapters are skipped. An adapter whose
                // address prints as empty, such as loopback, lets the loop move on. The result is
                // therefore the first non-empty address in enumeration order, or an empty string
                // if there is none.
                if (sMacAddress == string.Empty)// only return MAC Address from FIRST card  
                {
                    IPInterfaceProperties properties = adapter.GetIPProperties();
                    // PhysicalAddress.ToString gives the bytes as uppercase hex with no
                    // separators, e.g. twelve characters for a six-byte address.
                    sMacAddress = adapter.GetPhysicalAddress().ToString();
                }
            }
            return sMacAddress;
        }
        /// <summary>
        /// Runs the same branch query as the grid overload but returns the DataSet itself, or null
        /// on any exception.
        /// </summary>
        public DataSet LoadCounter()
        {
            try
            {
                DataSet ds = new DataSet();
                object[,] ObjParam = { { "BRANCHID", ZenbeVia.General.BRANCHID } };
                ds = DB.ExecuteQuery_SP("spCashCounterGetAllNEW", ObjParam);
                return ds;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Looks the counter up by id alone, without the branch. The result is never null; when the
        /// query fails, an empty DataSet is returned.
        /// </summary>
        public DataSet LoadCounterByID(long CounterID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] objSelParam = { { "@CounterID", CounterID}
                                      };
                ds = DB.ExecuteQuery_SP(Admin.pProcName.sprc_CounterLoadGridByID, objSelParam);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception Ex)
            {
                return ds;
            }
            return ds;
        }
        /// <summary>
        /// Binds the branch's counters to the combo box, showing CounterName and using CounterID as
        /// the value, so the procedure's result must contain both columns. Errors are swallowed
        /// silently.
        /// </summary>
        public void LoadCounterToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbParentAccountGroup)
        {
            DataSet ds = new DataSet();
            object[,] objSelParam = { { "BRANCHID", ZenbeVia.General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("spCashCounterGetAllNEW", objSelParam);
                if (ds.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = ds.Tables[0];
                    cbParentAccountGroup.DisplayMember = "CounterName";
                    cbParentAccountGroup.ValueMember = "CounterID";
                }
            }
            catch (Exception Ex)
            {
            }

        }

        /// <summary>
        /// Returns the same branch counter list as LoadCounter(), or null on failure, for callers
        /// that bind it themselves.
        /// </summary>
        public DataSet LoadCounterToDropdown()
        {
            DataSet ds = new DataSet();
            object[,] objSelParam = { { "BRANCHID", ZenbeVia.General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("spCashCounterGetAllNEW", objSelParam);
                return ds;
            }
            catch (Exception Ex)
            {
                return null;
            }

        }

        #endregion"Public Function"
        #region "Constructor"
        /// <summary>
        /// Starts the text fields as empty strings so Save and Edit never send null for them;
        /// numeric fields stay 0 and MaintainShift false.
        /// </summary>
        public Counter()
        {
            CounterName = "";
            Description = "";
            VrPrefix = "";
        }
        #endregion

    }
}
