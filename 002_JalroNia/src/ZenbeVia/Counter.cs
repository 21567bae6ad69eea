/*
 * Wraps stored-procedure calls for one branch's cash counters. Each call builds a two-column array
 * of parameter names and values, always including General.BRANCHID, and hands it to a DB helper.
 * Save, Edit, Delete and the two ID lookups convert the scalar result to int and turn any
 * exception into 0, so 0 means either a zero result or a failure. The loaders fetch the branch's
 * counter list and either bind its first table to a Windows Forms or ASP.NET control or return the
 * DataSet. SetCounterWiseCashLedger writes the ledger and warehouse for General.COUNTERID into
 * shared General fields, falling back to defaults from the settings.
 */
using System;
using System.Data;
using ZenbeVia;

namespace ZenbeVia
{
    public class Counter
    {
        /// <summary>
        /// Inserts a counter with General.USERID as the entering user and returns the procedure's
        /// scalar as int. A null scalar gives 0 through Convert.ToInt32, and a DBNull or any other
        /// exception is caught and also gives 0.
        /// </summary>
        public int Save(string CounterName,string Descriptions,int CashLedgerID)
        {
            try
            {
                // Names are passed exactly as written: the cash ledger parameter carries an '@'
                // prefix and the others do not.
                object[,] obj2 = new object[5,2] { {"BRANCHID", General.BRANCHID}, 
                    {"COUNTERNAME", CounterName},{"DESCRIPTIONS", Descriptions},{"ENTEREDUSERID", General.USERID},
                    {"@CASHLEDGERID",CashLedgerID}};
                return Convert.ToInt32(DB.ExecuteScalar_SP("spCashCounterMasterNEW", obj2));
            }
            catch (Exception)
            {
                return 0;
            }
           
        }

        /// <summary>
        /// Calls the same procedure as Save but adds CounterID and sends MODIFIEDUSERID instead of
        /// ENTEREDUSERID. The result is the scalar as int, or 0 on any exception.
        /// </summary>
        public int Edit(long CounterID, string CounterName, string Descriptions, int CashLedgerID)
        {

            try
            {
                object[,] obj2 = new object[6, 2] {{"CounterID",CounterID},  
                    {"BRANCHID", General.BRANCHID}, 
                    {"COUNTERNAME", CounterName},
                    {"DESCRIPTIONS", Descriptions},
                    {"MODIFIEDUSERID", General.USERID} ,
                    {"@CASHLEDGERID",CashLedgerID}};
                return Convert.ToInt32(DB.ExecuteScalar_SP("spCashCounterMasterNEW", obj2));
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Returns the delete procedure's scalar as int, or 0 if the call or the conversion throws.
        /// </summary>
        public int Delete(long CounterID)
        {
            try
            {
                object[,] obj2 = new object[2, 2] {{"CounterID",CounterID},{"BRANCHID", General.BRANCHID}};
                return Convert.ToInt32(DB.ExecuteScalar_SP("spCashCounterDeleteNEW", obj2));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// A null scalar and any exception both give 0, so 0 cannot be told apart from a lookup
        /// failure.
        /// </summary>
        public int GetCashLedgerID(long CounterID)   
        {
            try
            {
                object[,] obj2 = new object[2, 2] { { "BRANCHID", General.BRANCHID }, { "COUNTERID", CounterID } };
                return Convert.ToInt32( DB.ExecuteScalar_SP("SP_GETCASHLEDGERBYCOUNTERID", obj2));
 
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Follows the same pattern as GetCashLedgerID, so 0 again covers both no value and a
        /// failed call.
        /// </summary>
        public int GetWarehouseID(long CounterID)
        {
            try
            {
                object[,] obj2 = new object[2, 2] { { "BRANCHID", General.BRANCHID }, { "COUNTERID", CounterID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SP_GETWAREHOUSEIDBYCOUNTERID", obj2));

            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Has no try block, so database errors reach the caller. When the procedure returns no
        /// tables, the grid keeps its previous DataSource.
        /// </summary>
        public void LoadCounter(ref Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] obj1 = new object[1, 2] { { "BRANCHID", General.BRANCHID } };
             ds = DB.ExecuteQuery_SP("spCashCounterGetAllNEW", obj1);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// Returns the DataSet as the procedure gives it, possibly with no tables, or null if the
        /// call throws.
        /// </summary>
        public DataSet LoadCounter()
        {
            try
            {
                DataSet ds = new DataSet();
                object[,] obj1 = new object[1, 2] { { "BRANCHID", General.BRANCHID } };
                ds = DB.ExecuteQuery_SP("spCashCounterGetAllNEW", obj1);
                return ds;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Never returns null: if the procedure throws, the DataSet created at the start comes back
        /// with no tables, so callers must check Tables.Count before reading Tables[0].
        /// </summary>
        public DataSet LoadCounterByID(long CounterID)
        {
            DataSet ds = new DataSet();
            
            try
            {
                object[,] obj1 = new object[2, 2] { { "BRANCHID", General.BRANCHID }, { "COUNTERID", CounterID } };
                ds = DB.ExecuteQuery_SP("spCashCounterGetByIDNEW", obj1);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Shows COUNTERNAME in the ComboBox and yields COUNTERID as SelectedValue. Any exception
        /// is swallowed and the combo is left as it was.
        /// </summary>
        public void LoadCounterToDropdown(ref Windows.Forms.ComboBox cbParentAccountGroup)
        {
            DataSet ds = new DataSet();

            object[,] obj1 = new object[1, 2] { { "BRANCHID", General.BRANCHID } };

            try
            {
                ds = DB.ExecuteQuery_SP("spCashCounterGetAllNEW", obj1);
                if (ds.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = ds.Tables[0];
                    cbParentAccountGroup.DisplayMember = "COUNTERNAME";
                    cbParentAccountGroup.ValueMember = "COUNTERID";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// In the ASP.NET version, DataBind must run after the field mappings for the items to be
        /// created, and errors are likewise swallowed.
        /// </summary>
        public void LoadCounterToDropdown(ref System.Web.UI.WebControls.DropDownList cbCounter)
        {
            DataSet ds = new DataSet();

            object[,] obj1 = new object[1, 2] { { "BRANCHID", General.BRANCHID } };

            try
            {
                ds = DB.ExecuteQuery_SP("spCashCounterGetAllNEW", obj1);
                if (ds.Tables.Count > 0)
                {
                    cbCounter.DataSource = ds.Tables[0];
                    cbCounter.DataTextField = "COUNTERNAME";
                    cbCounter.DataValueField = "COUNTERID";
                    cbCounter.DataBind();
                }
            }
            catch (Exception)
            {
            }

        }

        public DataSet LoadCounterToDropdown()
        {
            DataSet ds = new DataSet();
            object[,] obj1 = new object[1, 2] { { "BRANCHID", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("spCashCounterGetAllNEW", obj1);
                
                return ds;
                
                
            }
            catch (Exception)
            {
                return null;
            }
            
            
        }

        /// <summary>
        /// Nothing here is guarded, so an exception from the procedure, or from reading Tables[0]
        /// when no table comes back, reaches the caller.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            object[,] obj1 = new object[1, 2] {
                                                   { "BRANCHID", General.BRANCHID } 
                                                   };
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("spCashCounterGetAllNEW", obj1);
            dgv.DataSource = ds.Tables[0];
            dgv.DataBind();
        }

        /// <summary>
        /// Runs the delete procedure once for each of the first idcount entries of idarray, in
        /// order. idcount must not exceed the array length, and an exception stops the loop with
        /// the earlier deletions already done.
        /// </summary>
        public void delete(int[] idarray, int idcount)
        { 

        for (int i = 0; i < idcount; i++)
        {
            object[,] obj1 = new object[2, 2] {
                                                    { "ID", idarray[i]}, 
                                                    {"BRANCHID", General.BRANCHID } 
                                                   };
            DB.ExecuteNonQuery_SP("spCashCounterDeleteNEW", obj1); 
        }
            
}

        /// <summary>
        /// Starts from DefaultCashLedgerID and replaces it with CASHLEDGERID from the first row. A
        /// value of 0, a missing row or column, or an unparsable value keeps the default. For
        /// example, a CASHLEDGERID of 15 returns 15, and 0 returns the default.
        /// </summary>
        public int GetCounterWiseCashLedger(int CounterID)
        {
            DataSet ds = new DataSet();
            object[,] obj1 = new object[2, 2] {
                                                   { "BRANCHID", General.BRANCHID }, 
                                                   { "COUNTERID", CounterID }
                                               };
             // The query runs outside the try, so its failures propagate; only reading the result
             // falls back to the default.
             ds = DB.ExecuteQuery_SP("spGetCentersCashLedger", obj1);
            int CounterwiseLedger = Convert.ToInt32(Settings.AccountsSettings.DefaultCashLedgerID);
            try
            {
                CounterwiseLedger = Convert.ToInt32(ds.Tables[0].Rows[0]["CASHLEDGERID"].ToString());
                if (CounterwiseLedger == 0)
                {
                    CounterwiseLedger = Convert.ToInt32(Settings.AccountsSettings.DefaultCashLedgerID);
                }
            }
            catch (Exception)
            {
            }
            return CounterwiseLedger;
        }

        /// <summary>
        /// A positive CASHLEDGERID goes into both COUNTERWISECASHLEDGERID and
        /// COUNTERASSIGNEDCASHLEDGERID. Otherwise the working ledger takes the settings default and
        /// the assigned one becomes 0, which separates a ledger set on the counter from the
        /// fallback.
        /// </summary>
        public void SetCounterWiseCashLedger()
        {
            DataSet ds = new DataSet();
            object[,] obj1 = new object[2, 2] {
                                                   { "BRANCHID", General.BRANCHID }, 
                                                   { "COUNTERID", General.COUNTERID }
                                               };
            ds = DB.ExecuteQuery_SP("spGetCentersCashLedger", obj1);
            try
            {
                int CounterwiseLedger = Convert.ToInt32(ds.Tables[0].Rows[0]["CASHLEDGERID"].ToString());
                 int CounterwiseWarehouse = Convert.ToInt32(ds.Tables[0].Rows[0]["WAREHOUSEID"].ToString());
                 if (CounterwiseLedger > 0)
                 {
                     General.COUNTERWISECASHLEDGERID = CounterwiseLedger;
                     General.COUNTERWISEWAREHOUSEID = CounterwiseWarehouse;
                     General.COUNTERASSIGNEDCASHLEDGERID = CounterwiseLedger;
                 }
                 else
                 {
                     General.COUNTERWISECASHLEDGERID = Settings.AccountsSettings.DefaultCashLedgerID;
                     General.COUNTERASSIGNEDCASHLEDGERID = 0;
                 } 	
                 // When the ledger fell back, the warehouse was not set above, so a positive
                 // counter warehouse is still applied here. If both values are 0, the warehouse
                 // field keeps its earlier value.
                 if (CounterwiseWarehouse>0)
                     General.COUNTERWISEWAREHOUSEID =  CounterwiseWarehouse;

            }
            catch (Exception)
            {
                // A missing row or column, a DBNull or a non-numeric value resets all three fields
                // to defaults, taking the warehouse from the inventory settings.
                General.COUNTERWISECASHLEDGERID = Settings.AccountsSettings.DefaultCashLedgerID;
                General.COUNTERWISEWAREHOUSEID = Settings.InventorySettings.defaultWareHouse;
                General.COUNTERASSIGNEDCASHLEDGERID = 0;
            }

            
          
        }

    }
}
