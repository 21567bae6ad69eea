/*
 * Sets up and runs the entry side of a multi-purpose accounts voucher screen whose behaviour
 * depends on VOUCHERTYPE. InitializeFormControls picks the master-account ledger filter, labels
 * and layout for the voucher type. ClearControls resets the form between vouchers, resetting the
 * edit mode of a loaded transaction through UndoEditMode. btnAdd_Click copies the entry controls
 * into a row of dgvAccounts and recomputes the total. The combo handlers refresh ledger balances,
 * party tax details, cost-centre visibility and project lists. These methods share the form's
 * isEdit, IsRowEdit, AccTransMasterID and BillWiseRemarks state.
 */
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTaxOnExpensesTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Applies per-voucher-type settings: ledger filter of the master account combo, label
        /// captions, control positions and which cheque, discount and grid columns are shown. A
        /// type with no case, such as "PURCHASE", keeps the designer layout and ledger filter.
        /// </summary>
        private void InitializeFormControls()
        {
            try
            {
                // An exception inside a case, such as a grid column name that does not exist, is
                // swallowed and leaves the rest of that case unapplied.
                switch (VOUCHERTYPE)
                {
                    case "QUOTATION":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CashInHand;
                        lblMasterAccount.Text = "Cash Account";
                        lblEmployee.Text = "Saleman";
                        // The employee label and combo move into the column of the journal
                        // debit/credit selector, which only the JOURNAL case makes visible.
                        lblEmployee.Left = lblJVDebitCredit.Left;
                        cbEmployee.Left = lblJVDebitCredit.Left;
                        // The narration box shifts left by the width of cbDebitCredit and grows by
                        // the same amount, so its right edge stays fixed. For example, Left 400,
                        // Width 200 and a selector width of 80 give Left 320, Width 280, and the
                        // right edge stays at 600.
                        this.txtNarration.Left = this.txtNarration.Left - this.cbDebitCredit.Width;
                        this.txtNarration.Width = this.txtNarration.Width + this.cbDebitCredit.Width;
                        this.lblNarration.Left = this.lblNarration.Left - this.cbDebitCredit.Width;

                        chkDiscount.Visible = txtDiscount.Visible = true;

                        break;
                    case "ORDER":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CashInHand;
                        lblMasterAccount.Text = "Cash Account";
                        // The payment-days label is shown only when the sales route area setting
                        // is on.
                        if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
                            lblPaymentDays.Visible = true;
                        lblEmployee.Text = "Saleman";
                        lblEmployee.Left = lblJVDebitCredit.Left;
                        cbEmployee.Left = lblJVDebitCredit.Left;
                        this.txtNarration.Left = this.txtNarration.Left - this.cbDebitCredit.Width;
                        this.txtNarration.Width = this.txtNarration.Width + this.cbDebitCredit.Width;
                        this.lblNarration.Left = this.lblNarration.Left - this.cbDebitCredit.Width;
                        chkDiscount.Visible = txtDiscount.Visible = true;
                        break;
                    case "SALES ORDER":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
                        lblMasterAccount.Text = "Account";
                        if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
                            lblPaymentDays.Visible = true;
                        lblEmployee.Text = "Saleman";
                        lblEmployee.Left = lblJVDebitCredit.Left;
                        cbEmployee.Left = lblJVDebitCredit.Left;
                        this.txtNarration.Left = this.txtNarration.Left - this.cbDebitCredit.Width;
                        this.txtNarration.Width = this.txtNarration.Width + this.cbDebitCredit.Width;
                        this.lblNarration.Left = this.lblNarration.Left - this.cbDebitCredit.Width;
                        chkDiscount.Visible = txtDiscount.Visible = true;
                        break;
                    case "RECEIPT":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.BankAccount;
                        lblMasterAccount.Text = "Cash/Bank/Card Account";
                        lblEmployee.Text = "Employee";
                        this.txtNarration.Left = this.txtNarration.Left - this.cbDebitCredit.Width;
                        this.txtNarration.Width = this.txtNarration.Width + this.cbDebitCredit.Width;
                        this.lblNarration.Left = this.lblNarration.Left - this.cbDebitCredit.Width;

                        // RECEIPT shows the ledger code and cheque date grid columns, while
                        // PAYMENT below shows cheque number and cheque date instead.
                        this.dgvAccounts.Columns["LEDGER CODE"].Visible = true;
                        this.dgvAccounts.Columns["CHEQUE DATE"].Visible = true;
                        lblEmployee.Left = lblJVDebitCredit.Left;
                        cbEmployee.Left = lblJVDebitCredit.Left;
                        lblChequeNo.Visible = true;
                        txtChequeNo.Visible = true;
                        dtpChequeDate.Visible = true;
                        chkDiscount.Visible = txtDiscount.Visible = true;
                        break;
                    case "PAYMENT":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.BankAccount;
                        lblMasterAccount.Text = "Cash/Bank Account";
                        lblEmployee.Text = "Employee";
                        this.txtNarration.Left = this.txtNarration.Left - this.cbDebitCredit.Width;
                        this.txtNarration.Width = this.txtNarration.Width + this.cbDebitCredit.Width;
                        this.lblNarration.Left = this.lblNarration.Left - this.cbDebitCredit.Width;

                        this.dgvAccounts.Columns["CHEQUE NO"].Visible = true;
                        this.dgvAccounts.Columns["CHEQUE DATE"].Visible = true;
                        lblEmployee.Left = lblJVDebitCredit.Left;
                        cbEmployee.Left = lblJVDebitCredit.Left;
                        lblChequeNo.Visible = true;
                        txtChequeNo.Visible = true;
                        dtpChequeDate.Visible = true;
                        chkDiscount.Visible = txtDiscount.Visible = true;
                        break;
                    case "DEBIT NOTE":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CustomerAndSupplier;
                        lblMasterAccount.Text = "Supplier/Customer";
                        lblEmployee.Text = "Employee";

                        this.txtNarration.Left = this.txtNarration.Left - this.cbDebitCredit.Width;
                        this.txtNarration.Width = this.txtNarration.Width + this.cbDebitCredit.Width;
                        this.lblNarration.Left = this.lblNarration.Left - this.cbDebitCredit.Width;
                        lblEmployee.Left = lblJVDebitCredit.Left;
                        cbEmployee.Left = lblJVDebitCredit.Left;
                        break;
                    case "CREDIT NOTE":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CustomerAndSupplier;
                        lblMasterAccount.Text = "Customer/Supplier";
                        lblEmployee.Text = "Employee";
                        this.txtNarration.Left = this.txtNarration.Left - this.cbDebitCredit.Width;
                        this.txtNarration.Width = this.txtNarration.Width + this.cbDebitCredit.Width;
                        this.lblNarration.Left = this.lblNarration.Left - this.cbDebitCredit.Width;
                        lblEmployee.Left = lblJVDebitCredit.Left;
                        cbEmployee.Left = lblJVDebitCredit.Left;
                        break;
                    case "JOURNAL":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        lblMasterAccount.Text = "Ledger Account";
                        lblEmployee.Text = "Employee / Customer";
                        // JOURNAL moves the narration to the debit/credit selector's position
                        // without widening it, because the journal selector takes the employee
                        // column.
                        this.lblNarration.Left = this.cbDebitCredit.Left;
                        this.txtNarration.Left = this.cbDebitCredit.Left;
                        this.lblJVDebitCredit.Visible = this.cbJVDebitCredit.Visible = true;
                        cbJVDebitCredit.Visible = true;
                        break;
                    case "SALES":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CustomerAndSupplier;
                        lblMasterAccount.Text = "Customer";

                        this.dgvAccounts.Columns["CR/DR"].Visible = true;
                        lblDrCr.Visible = cbDebitCredit.Visible = true;
                        this.lblEmployee.Text = "Salesman";

                        // SALES hides the master account controls and puts the salesman combo in
                        // their place.
                        lblMasterAccount.Visible = lblMasterLedgerBal.Visible = cbMasterAccount.Visible = false;
                        this.cbEmployee.Left = lblMasterAccount.Left;
                        this.lblEmployee.Left = lblMasterAccount.Left;
                        break;
                }
            }
            catch (Exception)
            {
            }

            // Runs after the switch, even if it threw, so the combo reloads its ledgers with
            // whatever AccLedgerType was set above.
            cbMasterAccount.refreshAccountLedgers();
            if (VOUCHERTYPE == "SALES" || VOUCHERTYPE == "PURCHASE")
            {
                // Sales and purchase vouchers start with no party selected, so the user must
                // choose one.
                cbMasterAccount.SelectedIndex = -1;
                this.cbMasterAccount.Focus();
            }
        }
        /// <summary>
        /// Runs only for a loaded voucher: it sends the current master ID with type "ADDEDITABLE"
        /// and empty remarks to update the transaction's edit mode. It must run while
        /// AccTransMasterID still holds the loaded ID.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                InventoryTransactionMaster inventoryTransactionMaster = new InventoryTransactionMaster();
                inventoryTransactionMaster.TType = "ADDEDITABLE";
                inventoryTransactionMaster.InvTransactionMasterID = AccTransMasterID;
                inventoryTransactionMaster.EditRemarks = "";
                inventoryTransactionMaster.UpdateTransactionEditMode();
            }
        }
        /// <summary>
        /// Resets the whole form for a new voucher. Passing false for LoadNextVrNo keeps the
        /// voucher number currently shown instead of fetching the next one.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            // The default cost centre from settings is applied first, then a preset cost centre
            // above zero overrides it and locks the combo.
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
            if (General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }

            if (VOUCHERTYPE == "SALES" || VOUCHERTYPE == "PURCHASE")
            {
                cbMasterAccount.SelectedIndex = -1;
                this.cbMasterAccount.Focus();
            }
            Attchmentlist.Clear();

            BillWiseRemarks = "";
            txtRemarks.Text = "";
            txtDiscount.Text = "0";
            txtTaxableAmt.Text= txtTaxAmt.Text = txtTaxPerc.Text = "0";
            // Called before AccTransMasterID is zeroed on the next line. In the other order, ID 0
            // would be sent.
            UndoEditMode();
            AccTransMasterID = 0;
            this.txtLedgerCode.Text = "";
            this.cbLedger.SelectedIndex = -1;
            this.AccTransDetailsID = 0;
            this.AccTransDetailsIDCr = 0;
            this.txtRefNo.Text = "";
            this.dtpChequeDate.Value = DateTime.Today;
            this.dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            this.txtNarration.Text = "";
            this.txtAmount.Text = "";
            this.lblPaymentDays.Text = "";
            this.btnAdd.Text = "Add";
            this.txtTotAmount.Text = "0";
            if (LoadNextVrNo)
                GetNextVrNo();
            // Called directly with null arguments to refresh party name, tax number and master
            // balance for the cleared selection.
            cbMasterAccount_SelectedIndexChanged(null, null);
            this.dgvAccounts.ClearGridView();
            // Assumes ClearGridView leaves at least one row, since row 0 is addressed directly.
            this.dgvAccounts.CurrentCell = dgvAccounts.Rows[0].Cells[0];
            // Save, edit, delete and print stay disabled until a row is added or a voucher is
            // loaded.
            this.btnSave.Enabled = this.btnEdit.Enabled = this.btnDelete.Enabled = this.btnPrint.Enabled = false;
            EnableControls();
            this.txtLedgerCode.Select();
            isEdit = false;
            IsRowEdit = false;
            EnableCombo();
            try
            {
                // Non-admin users linked to an employee get that employee preselected and locked.
                // Any failure here, such as the ID not being in the combo's list, is ignored.
                if (General.USERTYPECODE != "ADMIN" && General.EMPLOYEEID > 0)
                {
                    this.cbEmployee.SelectedValue = General.EMPLOYEEID;
                    this.cbEmployee.Enabled = false;
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Handles four cases in order. A zero amount with a nonzero voucher total means entry is
        /// finished and offers to save. A zero amount with a zero total refocuses the amount box. A
        /// missing master account blocks entry, except for SALES. Anything else writes the entry
        /// controls into a grid row.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (General.Val(this.txtAmount.Text) == 0 && General.Val(txtTotAmount.Text) != 0)
            {
                if (ZenbeVia.General.ShowSaveMessage() == DialogResult.Yes)
                {
                    // Saving proceeds only if the save button is enabled, which btnAdd_Click
                    // itself arranges once a row exists and the user has add rights.
                    if (btnSave.Enabled) btnSave_Click(null, null);
                }
                else
                {
                    this.txtLedgerCode.Focus();
                }
            }

            else if (General.Val(this.txtAmount.Text) == 0)
                this.txtAmount.Select();
            else if (VOUCHERTYPE != "SALES" && this.cbMasterAccount.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Please Select " + this.lblMasterAccount.Text + " !",
                    "Confirm...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                this.cbMasterAccount.Select();
                return;
            }
            else
            {
                // When a row is being edited, its own index is overwritten. Otherwise the grid's
                // first free row receives the entry.
                int RI = 0;
                if (IsRowEdit)
                {
                    RI = dgvAccounts.CurrentRow.Index;
                }
                else
                {
                    RI = dgvAccounts.FirstFreeRow;
                }

                try
                {


                    // The serial number is one-based: row index 2 shows "3".
                    this.dgvAccounts.Rows[RI].Cells["SlNoCol"].Value = (RI + 1).ToString();
                    this.dgvAccounts.Rows[RI].Cells[LEDGERCODE].Value = this.txtLedgerCode.Text;
                    this.dgvAccounts.Rows[RI].Cells[LEDGERNAME].Value = this.cbLedger.Text;
                    this.dgvAccounts.Rows[RI].Cells[LEDGERID].Value = this.cbLedger.SelectedValue.ToString();
                    // Bill-wise remarks are appended to the typed narration in the stored cell.
                    this.dgvAccounts.Rows[RI].Cells[NARRATION].Value = this.txtNarration.Text + BillWiseRemarks;
                    this.dgvAccounts.Rows[RI].Cells[AMOUNT].Value = this.txtAmount.Text;

                    this.dgvAccounts.Rows[RI].Cells["DISCOUNT"].Value = this.txtDiscount.Text;

                    this.dgvAccounts.Rows[RI].Cells["ChqNoCol"].Value = this.txtChequeNo.Text;
                    // When the cheque date picker is hidden, a fixed placeholder string is stored
                    // instead of a date.
                    if (dtpChequeDate.Visible)
                        this.dgvAccounts.Rows[RI].Cells["ChqDateCol"].Value = this.dtpChequeDate.Value.ToShortDateString();
                    else this.dgvAccounts.Rows[RI].Cells["ChqDateCol"].Value = "00:00:00.0000";
                    // Every row written here gets detail ID "0", including a re-edited row.
                    this.dgvAccounts.Rows[RI].Cells["AccTransactionDetailsID"].Value = "0";
                    this.dgvAccounts.Rows[RI].Cells["DrCrCol"].Value = this.cbDebitCredit.Text;
                    this.dgvAccounts.Rows[RI].Cells["BillwiseDetailsCol"].Value = this.txtBillWiseDetails.Text;
                    this.dgvAccounts.Rows[RI].Cells["Billwise"].Value = this.txtNarration.Tag;

                    this.dgvAccounts.Rows[RI].Cells["PartyName"].Value = this.txtPartyName.Text;
                    this.dgvAccounts.Rows[RI].Cells["TaxNo"].Value = this.txtTaxNo.Text;
                    this.dgvAccounts.Rows[RI].Cells["TaxInvoiceNo"].Value = this.txtTAXInvoiceNo.Text;
                    this.dgvAccounts.Rows[RI].Cells["InvoiceDate"].Value = this.dtpInvoiceDate.Value.Date.ToString("yyyy-MM-dd");
                    this.dgvAccounts.Rows[RI].Cells["TaxPerc"].Value = this.txtTaxPerc.Text;
                    this.dgvAccounts.Rows[RI].Cells["TaxAmt"].Value = this.txtTaxAmt.Text;
                    this.dgvAccounts.Rows[RI].Cells["TaxableAmt"].Value = this.txtTaxableAmt.Text;
                    // Prefixing "0" turns a null SelectedValue into "0", which parses to 0. A
                    // value of 12 becomes "012", which parses to 12.
                    this.dgvAccounts.Rows[RI].Cells["COSTCENTREID"].Value = Convert.ToInt64("0" + cbCostCentre.SelectedValue?.ToString()).ToString();

                    // Project cells are written only when the project combo is visible. Otherwise
                    // the row's existing project values are left as they are.
                    if (cbProject.Visible)
                    {
                        this.dgvAccounts.Rows[RI].Cells["PROJECTID"].Value = Convert.ToInt64("0" + cbProject.SelectedValue?.ToString()).ToString();
                        this.dgvAccounts.Rows[RI].Cells["ProjectName"].Value = this.cbProject.Text;
                    }
                    // Rows are written cell by cell. If something throws partway, for example
                    // cbLedger having no selection so SelectedValue.ToString fails, the catch
                    // below leaves the row half-filled and the entry controls uncleared.
                    ClearEntryControls();
                    cbLedger.Select();
                    this.dgvAccounts.CurrentCell = dgvAccounts.Rows[RI + 1].Cells[0];
                    // The total is recomputed from the whole AMOUNT column, not adjusted by this
                    // row. This keeps it correct when an edited row replaces an old amount. The
                    // result is formatted with the form's DecimalPoints.
                    this.txtTotAmount.Text = dgvAccounts.CalculateColumnSum(AMOUNT).ToString(this.DecimalPoints);
                    DisableCombo();
                    // Saving becomes possible only for users with add rights on this form code.
                    if (ZenbeVia.UserRights.HasAddRight(this.FORMCODE))
                        btnSave.Enabled = true;

                    IsRowEdit = false;
                    btnAdd.Text = "Add";
                    // After every accepted row, the grid is stored as a temporary copy keyed by
                    // voucher type and form type.
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref this.dgvAccounts);
                    this.txtLedgerCode.Focus();
                    txtBillWiseDetails.Text = "";
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// For SALES and PURCHASE, copies the party name and looks up its GSTIN in tbl_Customers by
        /// the selected ID, blanking the tax number when no row matches. A null selection converts
        /// to ID 0. For every voucher type, the master account's balance text is then refreshed.
        /// </summary>
        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (VOUCHERTYPE == "SALES" || VOUCHERTYPE == "PURCHASE")
            {
                txtPartyName.Text = cbMasterAccount.Text;
                DataSet ds = new DataSet();
                try
                {
                    ds = ZenbeVia.DB.ExecuteQuery("select GSTIN from tbl_Customers where CUSTOMERID=" + Convert.ToInt32(cbMasterAccount.SelectedValue).ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        txtTaxNo.Text = ds.Tables[0].Rows[0][0].ToString();
                    }
                    else txtTaxNo.Text = "";
                }
                catch (Exception)
                {

                }
            }
            // This call sits outside any try block, so a SelectedValue that cannot convert to a
            // number throws to the caller.
            lblMasterLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbMasterAccount.SelectedValue));

        }
        private void ShowBalance()
        {

        }
        /// <summary>
        /// Refreshes the ledger balance, decides cost-centre visibility, shows ledger details and
        /// reloads the project list for the selected ledger. Errors in either block are ignored.
        /// </summary>
        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbLedger.SelectedValue));
            }
            catch (Exception)
            {

            }
            try
            { 
                long ledgerId = 0;
                ledgerId = Convert.ToInt64(cbLedger.SelectedValue);
                lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(ledgerId);
                // The cost centre is shown when the ledger itself needs one. The global
                // MaintainCostCenter setting forces it visible for every ledger.
                CostCenterVisible = new AccountLedgers().CheckIsCostCentreApplicable(ledgerId);
                if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
                    CostCenterVisible = true;
                lblCostCentre.Visible = CostCenterVisible;
                cbCostCentre.Visible = CostCenterVisible;
                ShowLedgerDetails(ledgerId);

                // The project text is cleared before reloading, so a project from the previous
                // ledger does not carry over.
                if (cbProject.Visible)
                {
                    cbProject.Text = "";
                    cbProject.LoadProjectsByLedgerID(ledgerId);
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
