/*
 * A form that lists ledgers under the debtor or creditor group and lets the user tick which ones
 * count as customers or suppliers. Show runs the stored procedure
 * Accounts.LoadCustomersAndSuppliers for the chosen group and binds the first table to the grid.
 * Save opens a transaction, first calls Accounts.UpdateCustSuppLedger without a ledger ID, then
 * calls it again once for each ticked row. Switching the radio choice empties the grid, so a save
 * always works on rows loaded for the current choice.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

#endregion

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmCustsuppledger : ZenbeVia.Windows.Forms.Form
    {
        #region Constructor

        public frmCustsuppledger()
        {
            InitializeComponent();
        }
        #endregion
        #region Events

        void closeButton1_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region Methods
        private int DeleteLedgers()
        {
            int result = 0;
            try
            {
                bool customer = false;
                bool supplier = false;
                // Customers checked sets supplier true and customer false; the same flag pair is
                // built in saveButton1_Click and passed under the same parameter names.
                if (rbtnCustomers.Checked)
                    supplier = true;
                else
                    customer = true;                
                object[,] sqlParms = { { "@UnderID", customer}, { "@UnSelectOthers", supplier}, { "@BranchID", General.BRANCHID } };
                result = Convert.ToInt32(DB.ExecuteScalar_SP("Accounts.UpdateCustSuppLedger", sqlParms));
            }
            catch (Exception)
            { }
            return result;
        }
        #endregion
        #region savebutton
        private void saveButton1_Click(object sender, EventArgs e)
        {
            try
            {
                int result = 0;                
                // The save passes run inside this one transaction; every path below ends in either
                // CommitTrans or RollbackTrans.
                DB.BeginTrans("");
                // Its return value is ignored, so only the per-row results decide whether the
                // transaction commits.
                DeleteLedgers();
                bool customer = false;
                bool supplier = false;
                if (rbtnCustomers.Checked)
                    supplier = true;
                else
                    customer = true;

                foreach (DataGridViewRow row in dgvLedgers.Rows)
                {
                    // Index 3 is the Show checkbox column, in the order the designer adds the
                    // columns.
                    DataGridViewCheckBoxCell chk = row.Cells[3] as DataGridViewCheckBoxCell;
                    // Rows whose checkbox was never set (null) or that have an empty LedgerID are
                    // skipped.
                    if (chk.Value != null && row.Cells["LedgerID"].FormattedValue.ToString() != "")
                    {                      
                        if (Convert.ToBoolean(chk.Value))
                        {                                 
                            object[,] sqlParms = {{"@BranchID", General.BRANCHID},{"@LedgerID",Convert.ToInt64(row.Cells["LedgerID"].FormattedValue.ToString())},{"@UnderID", customer},{"@UnSelectOthers", supplier}};

                                result = Convert.ToInt32(DB.ExecuteScalar_SP("Accounts.UpdateCustSuppLedger", sqlParms));
                                // A zero result stops the loop at once, leaving result at 0 so the
                                // rollback branch runs.
                                if (result == 0)
                                {
                                    break;
                                }
                            
                        }
                                                                              
                    }
                }
                // result holds the last call's value, so it stays 0 when no row is ticked; for
                // example, three loaded rows with none ticked end in a rollback and no message.
                if (result > 0)
                {
                    DB.CommitTrans();
                    General.ShowMessageBox("Saved Sucessfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
            catch (Exception ex)
            {
                // The rollback is wrapped on its own, so a failure there does not hide the
                // original error shown next.
                try
                {
                    DB.RollbackTrans();
                }
                catch (Exception)
                { }
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion

        private void dgvSerial_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void dgvSerial_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }


        private void frmCustSupLedger_Load(object sender, EventArgs e)
        {
        }
        #region button load
        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // Neither radio button is checked until the user picks one, and loading needs a
                // group.
                if (!rbtnCustomers.Checked && !rbtnSuppliers.Checked)
                {
                    General.ShowMessageBox("Please select one", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                LoadCustomersAndSuppliers();
            }
            catch (Exception)
            { }
        }

        private void LoadCustomersAndSuppliers()
        {
            try
            {
                string underName = "";
                // The group name chooses the rows: Customers loads ledgers under "Sundry Debtors",
                // anything else loads "Sundry Creditors".
                if (rbtnCustomers.Checked)
                    underName = "Sundry Debtors";
                else
                    underName = "Sundry Creditors";
                object[,] sqlParms = { { "@underName", underName }, { "@BranchID", General.BRANCHID } };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("Accounts.LoadCustomersAndSuppliers", sqlParms);

                // An empty result leaves the grid as it was; after a radio change that means it
                // stays cleared.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvLedgers.DataSource = ds.Tables[0];
                    // The checkbox header is renamed to match the chosen group, since the
                    // designer's header reads only "Show".
                    if (rbtnCustomers.Checked)
                        dgvLedgers.Columns[3].HeaderText = "Is Customer";
                    else
                        dgvLedgers.Columns[3].HeaderText = "Is Supplier";
                    dgvLedgers.Columns[0].Visible = false;
                    dgvLedgers.Columns[1].Width = 230;                    
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        private void rbtnCustomers_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing here keeps rows loaded for one group from being saved with the other
            // group's flags.
            dgvLedgers.ClearGridView();
        }

        private void rbtnSuppliers_CheckedChanged(object sender, EventArgs e)
        {
            dgvLedgers.ClearGridView();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int index = 0;
                foreach (DataGridViewRow row in dgvLedgers.Rows)
                {
                    // The match is a case-insensitive substring test on the ledger name, so an
                    // empty search box shows every row; a null name throws and the catch ends
                    // filtering.
                    if (row.Cells["LedgerName"].Value.ToString().ToUpper().Contains(txtSearch.Text.ToUpper()))
                    {
                        dgvLedgers.Rows[row.Index].Visible = true;
                        if (index == 0)
                            index = row.Index;
                    }
                    else
                    {
                        // The current cell is cleared before hiding a row, because a DataGridView
                        // cannot hide the row that holds its current cell.
                        dgvLedgers.CurrentCell = null;
                        dgvLedgers.Rows[row.Index].Visible = false;
                    }
                }
            }
            catch (Exception)
            { }
        }
    }
}
