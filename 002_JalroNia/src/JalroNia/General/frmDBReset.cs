/*
 * Lets the user delete transaction records for chosen voucher types within a date range, and clear
 * chosen master tables, for the current branch after re-entering their own password. The
 * voucher-type list is filled from a stored procedure when the form opens and again after a reset
 * completes. A reset click opens one database transaction and calls one stored procedure per
 * checked voucher type, then one per checked master checkbox. The first failure rolls everything
 * back. Voucher numbers and stock are recomputed only when at least one voucher type was cleared.
 * The TableCode field carries each master code into ResetMasterTables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraEditors;
using ValraTo.Masters;

namespace JalroNia.General
{
    public partial class frmDBReset : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Assigned by the click handler just before each ResetMasterTables call, which reads it
        /// instead of taking a parameter, so it must be set first.
        /// </summary>
        string TableCode = "";
        /// <summary>
        /// Only ever set to true, never back to false, so once set it stays set for later clicks on
        /// the same form instance.
        /// </summary>
        bool ResetTransaction;

        public frmDBReset()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because loading binds data to clbTransVouchTypes,
            // which is created there.
            initializeForm();
        }

        #region Methods

        private void initializeForm()
        {
            loadVouchers();
        }

        /// <summary>
        /// Returns true only when the password box is non-empty and exactly matches the decrypted
        /// stored password of the logged-in USERID. An empty box also moves focus back to it.
        /// </summary>
        private bool ValidateControls()
        {
            if (this.txtDBResetPassword.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Enter password to continue!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                this.txtDBResetPassword.Select();
                return false;
            }
            System.Data.DataSet userDataset = new DataSet();
            userDataset = new Users().LoadUsersByID(ZenbeVia.General.USERID);
            // Plain case-sensitive string comparison against the decrypted value from the first
            // row of the first table.
            if (this.txtDBResetPassword.Text != ZenbeVia.General.Decrypt(userDataset.Tables[0].Rows[0]["Password"].ToString()))
            {
                ZenbeVia.General.ShowMessageBox("Invalid Password", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            return true;
        }
        
        private void btnResetDB_Click(object sender, EventArgs e)
        {
            string[] SelectedType = { "", "" };
            string FormType = "";
            int MethodReturnValue = 0;

            if (ValidateControls())
            {
                // The transaction is opened before the delete confirmation, so every exit path
                // below either rolls back or commits it.
                DB.BeginTrans("");
                try
                {
                    if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        for (int i = 0; i < clbTransVouchTypes.Items.Count; i++)
                        {
                            // Cleared on every item so an unchecked item never reuses the previous
                            // split result.
                            SelectedType[0] = "";
                            FormType = "";
                            if (clbTransVouchTypes.GetItemChecked(i))
                            {
                                // Selecting the item makes SelectedValue return its VTypeCode. For
                                // example, "AB-CD" splits into VType "AB" and FormType "CD", while
                                // "AB" alone leaves FormType "".
                                clbTransVouchTypes.SelectedItem = clbTransVouchTypes.Items[i];
                                SelectedType = clbTransVouchTypes.SelectedValue.ToString().Split('-');
                                if (SelectedType.Length > 1) FormType = SelectedType[1];
                                MethodReturnValue = ResetTransTables(SelectedType[0], FormType);
                                // Zero means the procedure returned 0 or threw. The rollback also
                                // undoes voucher types already deleted earlier in this click.
                                if (MethodReturnValue == 0)
                                {
                                    ZenbeVia.General.ShowMessageBox("Issue in transaction tables while deleting " + SelectedType[0], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    DB.RollbackTrans();
                                    return;
                                }
                                ResetTransaction = true;
                            }
                        }
                        // Both run inside the same transaction after all voucher deletions. Their
                        // boolean results are not acted on here.
                        if (ResetTransaction)
                        {
                            ResetVoucherNumber();
                            UpdateStocks();
                        }

                        // Checkboxes are visited in the order they were added in the designer.
                        // Each Tag holds the master table code handed to the procedure through
                        // TableCode.
                        foreach (var Control in gbAccounts.Controls)
                        {
                            if (Control is CheckBox)
                            {
                                if (((ZenbeVia.Windows.Forms.CheckBox)Control).CheckState == CheckState.Checked)
                                {
                                    TableCode = ((ZenbeVia.Windows.Forms.CheckBox)Control).Tag.ToString();
                                    if (TableCode != "")
                                    {
                                        MethodReturnValue = ResetMasterTables();
                                        if (MethodReturnValue == 0)
                                        {
                                            ZenbeVia.General.ShowMessageBox("Issue in master tables while deleting " + TableCode, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                            DB.RollbackTrans();
                                            return;
                                        }
                                    }
                                }
                            }
                        }

                        // Same handling as the Accounts group, run after it within the same
                        // transaction.
                        foreach (var Control in gbHR.Controls)
                        {
                            if (Control is CheckBox)
                            {
                                if (((ZenbeVia.Windows.Forms.CheckBox)Control).CheckState == CheckState.Checked)
                                {
                                    TableCode = ((ZenbeVia.Windows.Forms.CheckBox)Control).Tag.ToString();
                                    if (TableCode != "")
                                    {
                                        MethodReturnValue = ResetMasterTables();
                                        if (MethodReturnValue == 0)
                                        {
                                            ZenbeVia.General.ShowMessageBox("Issue in master tables while deleting " + TableCode, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                            DB.RollbackTrans();
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception rolls back and returns without showing a message.
                    DB.RollbackTrans();
                    return;
                }
                // The message and the list reload happen before the commit, while the transaction
                // is still open.
                ZenbeVia.General.ShowMessageBox("Selected information are deleted successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                loadVouchers();
                DB.CommitTrans();
            }
        }

        /// <summary>
        /// Sends the code in TableCode with the branch, user, machine name and the Maintain Records
        /// state as KeepRecords. The scalar result is converted to int. A thrown exception,
        /// including an invalid cast of the result, yields 0, which the caller treats as failure.
        /// </summary>
        private int ResetMasterTables()
        {
            try
            {
                object[,] objParms = new object[,]{
                   {"TableCode", TableCode},
                   {"BranchID", ZenbeVia.General.BRANCHID},
                   {"KeepRecords", this.chkMaintainRecords.Checked},
                   {"UserID", ZenbeVia.General.USERID},
                   { "MachineName", Environment.MachineName}
                };

                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_IUD_ResetMasterTables", objParms));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes one voucher type, optionally narrowed by FormType, between the two picked dates.
        /// Returns the procedure's scalar as int, or 0 when anything throws.
        /// </summary>
        private int ResetTransTables(string VType, string FormType)
        {
            try
            {

                // Value.Date drops the time part, so only the calendar day of each picker is sent.
                object[,] objParms = new object[,] {
                {"VoucherType", VType},
                {"FormType", FormType},
                {"FromDate", dtpDBResetFrom.Value.Date},
                {"ToDate", dtpDBResetTo.Value.Date},
                {"BranchID", ZenbeVia.General.BRANCHID},
                {"UserID", ZenbeVia.General.USERID},
                { "MachineName", Environment.MachineName}
                };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_IUD_ResetTransTables", objParms));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private void btnDBResetClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks or unchecks every voucher type in the list. The master-table checkboxes are
        /// unaffected.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSelectAll.Checked)
            {
                for (int i = 0; i < this.clbTransVouchTypes.Items.Count; i++)
                    this.clbTransVouchTypes.SetItemCheckState(i, CheckState.Checked);
            }
            else
            {
                for (int i = 0; i < this.clbTransVouchTypes.Items.Count; i++)
                    this.clbTransVouchTypes.SetItemCheckState(i, CheckState.Unchecked);
            }
        }

        /// <summary>
        /// Picks the global or branch-specific query by IS_APP_GLOBAL and binds VoucherName for
        /// display and VTypeCode as the value the click handler splits. Errors are swallowed, and a
        /// result with no tables leaves the list as it was.
        /// </summary>
        private void loadVouchers()
        {
            try
            {
                DataSet objDS = new DataSet();
                object[,] objParms = {
                { "BranchID", ZenbeVia.General.BRANCHID }
            };

                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    objDS = ZenbeVia.DB.ExecuteQuery_SP("SP_Q_GetTransVoucherTypesDeleteGlobal", objParms);
                }
                else
                {
                    objDS = ZenbeVia.DB.ExecuteQuery_SP("SP_Q_GetTransVoucherTypesDelete", objParms);
                }

                if (objDS.Tables.Count > 0)
                {
                    clbTransVouchTypes.DataSource = objDS.Tables[0];
                    clbTransVouchTypes.DisplayMember = "VoucherName";
                    clbTransVouchTypes.ValueMember = "VTypeCode";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs for the current financial year and branch. A result of 0 or an exception gives
        /// false.
        /// </summary>
        private bool ResetVoucherNumber()
        {
            try
            {
                object[,] objParms ={
                    {"FYearID", ZenbeVia.General.FINANCIALYEARID},
                    {"BranchID",ZenbeVia.General.BRANCHID}
                 };
                if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_IUD_ResetVoucherNumber", objParms)) == 0) return false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Calls the stock procedure with no parameters. A result of 0 or an exception gives false.
        /// </summary>
        private bool UpdateStocks()
        {
            try
            {
                if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SP_IUD_UpdateStock")) == 0) return false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
    }
}
