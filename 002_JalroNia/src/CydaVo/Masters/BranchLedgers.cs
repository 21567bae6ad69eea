/*
 * Holds one branch-ledger link in public fields and moves it to and from stored procedures. Each
 * method builds an array of parameter name/value pairs and hands it, with a procedure name, to DB.
 * Save and Delete read the instance fields, convert the scalar they get back with Convert.ToInt32,
 * and turn any exception into 0. The loaders either return the procedure's DataSet or bind its
 * first table to a grid. The two LoadBranchLedgers overloads filter by General.BRANCHID rather
 * than by the BranchID field, getLedgerofRefBranches uses the BranchID and RefBranchID fields, and
 * GetBranchLedgers uses its two arguments.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace CydaVo.Masters
{
    public class BranchLedgers
    {
        public int BranchLedgerID;
        public int BranchID;
        public int RefBranchID;
        public int PurchaseLedgerID;
        public int ReceivableLedgerID;
        public int BranchPayableLedgerID;
        /// <summary>
        /// Sends all six fields, BranchLedgerID included, so each must be set before the call. A
        /// null scalar converts to 0, which is the same value a caught exception yields.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] Spparam = {
                                {"@BranchLedgerID",BranchLedgerID},
                                {"@BranchID",BranchID},
                                {"@RefBranchID",RefBranchID},
                                {"@PurchaseLedgerID",PurchaseLedgerID},
                                {"@ReceivableLedgerID",ReceivableLedgerID},
                                {"@BranchPayableLedgerID",BranchPayableLedgerID}
                                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("STP_BranchLedgers_Insert", Spparam));
            }
            catch (Exception dbex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Only BranchLedgerID and BranchID are sent to identify the row, so the other fields need
        /// not be set.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] Spparam = {
                                {"@BranchLedgerID",BranchLedgerID},
                                {"@BranchID",BranchID}
                                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("STP_BranchLedgers_Delete", Spparam));
            }
            catch (Exception dbex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Binds the first result table and then hides five ID columns by name, so the procedure's
        /// result must keep those column names. When no table comes back, the grid is left as it
        /// was. The reference passed in is never replaced; only the grid's properties are set.
        /// </summary>
        public void LoadBranchLedgers(ref DataGridView dgv)
        {
            DataSet DS = new DataSet();
            object[,] Spparam = { { "@branchid", General.BRANCHID } };
            DS = DB.ExecuteQuery_SP("STP_Load_BranchLedgers", Spparam);
            if (DS.Tables.Count > 0)
            {
                dgv.DataSource = DS.Tables[0];

                dgv.Columns["BranchLedgerID"].Visible = false;
                dgv.Columns["BranchID"].Visible = false;
                dgv.Columns["RefBranchID"].Visible = false;
                dgv.Columns["PurchaseLedgerID"].Visible = false;
                dgv.Columns["ReceivableLedgerID"].Visible = false;
    
            }
        }
        public DataSet LoadBranchLedgers()
        {
            DataSet DS = new DataSet();
            object[,] Spparam = { { "@branchid", General.BRANCHID } };
            DS = DB.ExecuteQuery_SP("STP_Load_BranchLedgers", Spparam);

            return DS;
        }

        public DataSet getLedgerofRefBranches()
        {
            DataSet DS = new DataSet();
            object[,] Spparam = {{ "@branchid", BranchID },{ "@RefBranchID", RefBranchID  }};
            DS = DB.ExecuteQuery_SP("STP_getLedgerofRefBranches", Spparam);
            return DS;
        }
        public DataSet GetBranchLedgers(long FromBranchID,long ToBranchID)
        {
            DataSet DS = new DataSet();
            object[,] Spparam = { { "@FromBranchID", FromBranchID }, { "@ToBranchID", ToBranchID } };
            DS = DB.ExecuteQuery_SP("STP_GetBranchLedgers", Spparam);
            return DS;
        }

        public BranchLedgers()
        {
        }
    }
}
