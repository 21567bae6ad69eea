/*
 * Lists the current branch's edit-mode transactions and can reset branch data. On load, a stored
 * procedure fills the grid, and the reset panel is shown only when the sync-server flag is set.
 * Double-clicking a row asks for confirmation, reads the row's hidden id and type, calls
 * UpdateTransactionEditMode, then reloads the grid. The reset button is enabled only while the
 * acknowledgement box is ticked. It deletes branch data up to the picked date only after the user
 * answers Yes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;


namespace JalroNia.General
{
    public partial class frmAdvanceOptions : ZenbeVia.Windows.Forms.Form
    {
        #region Constructor

        public frmAdvanceOptions()
        {
            this.components = null;
            // The Load, CellDoubleClick, CheckedChanged and Click handlers are wired here, so this
            // must run before the form is shown.
            this.InitializeComponent();
        }
        #endregion

        #region Load Event
        private void AdvanceOptions_Load(object sender, EventArgs e)
        {
            LoadUndoEditModeTransactions();
            // The designer starts the panel hidden, so the reset controls appear only on this
            // branch of the check.
            if (ZenbeVia.General.IsSyncServerDB)
            {
                pnlBranchResetData.Visible = true;
                tabResetBranchData.Show();
            }
            else
            {
                pnlBranchResetData.Visible = false;
                tabResetBranchData.Hide();
            }            
        }        

        private void LoadUndoEditModeTransactions()
        {
            // Clearing first matters because the new table is bound only when it has rows, so an
            // empty result leaves an empty grid rather than the previous rows.
            dgvUndoEditMode.DataSource = null;
            object[,] sParams = { { "BRANCHID", ZenbeVia.General.BRANCHID } };
            DataSet dsTTransactions = new DataSet();
            dsTTransactions = DB.ExecuteQuery_SP("GetEditModeTransactions", sParams);
            // Columns exist only after binding, so the column settings below must stay inside this
            // check.
            if (dsTTransactions.Tables[0].Rows.Count > 0)
            {
                dgvUndoEditMode.DataSource = dsTTransactions.Tables[0];
                // These id columns are hidden but still read by name in the double-click handler,
                // so they must stay in the bound table.
                dgvUndoEditMode.Columns["INVTRANSMASTERID"].Visible = false;
                dgvUndoEditMode.Columns["INVPARENTMASTERID"].Visible = false;
                dgvUndoEditMode.Columns["TTYPE"].Width = 100;
                dgvUndoEditMode.Columns["STRNO"].Width = 80;
                dgvUndoEditMode.Columns["BILLNO"].Width = 80;
                dgvUndoEditMode.Columns["TTYPENAME"].Width = 100;
                dgvUndoEditMode.Columns["NAME"].Width = 300;
                dgvUndoEditMode.Columns["DATEBS"].Width = 100;
                dgvUndoEditMode.ReadOnly = true;
            }
        }
        #endregion

        #region ButtonClick Event
        /// <summary>
        /// Fills a transaction master with the row's type and id and empty edit remarks, updates
        /// its edit mode, then reloads the grid from the stored procedure.
        /// </summary>
        private void UndoEditMode(long InvTransMasterID, string TType)
        {
            IxdeNex.Transaction.InventoryTransactionMaster ObjInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            ObjInvTransMaster.TType = TType;
            ObjInvTransMaster.InvTransactionMasterID = InvTransMasterID;
            ObjInvTransMaster.EditRemarks = "";
            ObjInvTransMaster.UpdateTransactionEditMode();
            LoadUndoEditModeTransactions();
        }

        private void chkResetBranch_CheckedChanged(object sender, EventArgs e)
        {
            // The designer creates the button disabled, so the reset cannot run until the box is
            // ticked, and unticking disables it again.
            btnResetBranchData.Enabled = chkResetBranch.Checked;
        }

        /// <summary>
        /// Deletes branch data up to the picked date only when the user answers Yes. Any exception
        /// from the prompt, the reset or the success message is caught and its message is shown
        /// to the user.
        /// </summary>
        private void btnResetBranchData_Click(object sender, EventArgs e)
        {
            try
            {
                if (ZenbeVia.General.ShowMessageBox("Do you want to delete branch data up to the selected date?" +
                    "\n Caution! this task will take a long time to execute", "From the server db side the data will be deleted after a certain time gap. Please contact the support team after some time" + 
                    ". This task cannot be reversed.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {                    
                    IxdeNex.Transaction.InventoryTransactionMaster ObjInvtranMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                    // Date drops the time part, so for a pick of 15/03 at 10:30 the cutoff passed
                    // on is 15/03 at 00:00.
                    ObjInvtranMaster.ResetBranchDataForSync(dtpBranchResetDate.Value.Date);
                    ZenbeVia.General.ShowMessageBox("Task executed successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); 
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("The task could not be completed: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }            
        }
        #endregion

        #region Other events

        private void dgvUndoEditMode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report an index of -1, so clicks on row or column headers are ignored.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (MessageBox.Show("Do you want to enable edit mode for this transaction", "Undo Edit Mode", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
                {
                    Int64 invTransMasterID = 0;
                    invTransMasterID = Convert.ToInt64(dgvUndoEditMode.Rows[e.RowIndex].Cells["INVTRANSMASTERID"].Value.ToString());
                    string ttype = "";
                    ttype = dgvUndoEditMode.Rows[e.RowIndex].Cells["TTYPE"].Value.ToString();
                    // A row whose id converts to zero or less asks for confirmation but makes no
                    // update.
                    if (invTransMasterID > 0)
                    {
                        UndoEditMode(invTransMasterID, ttype);
                    }                
                }
            }
        }
        #endregion

    }
}
