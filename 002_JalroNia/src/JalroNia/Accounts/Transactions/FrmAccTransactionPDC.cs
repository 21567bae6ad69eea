/*
 * Provides the Windows Forms screen for entering account vouchers whose lines are kept in a grid
 * against a master account, with cheque, cost-centre, project and currency inputs. The second
 * constructor sets the form up for one voucher type: it picks the caption, shows cheque controls
 * only for bank vouchers, loads all ledger data, registers the grid's total columns and applies
 * any preset cost centre. SetUserRights then turns toolbar actions on from the user's rights and
 * the financial-year status. Before a save, Validate runs its checks in a fixed order and stops at
 * the first failure, usually after showing a message. Small helpers lock or unlock the header
 * fields and the entry area as a group.
 */
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class FrmAccTransactionPDC : ZenbeVia.Windows.Forms.Form
    {
        #region ClassVariables        
        /// <summary>
        /// Filled only by the second constructor. FORMCODE is the key for every user-right check,
        /// and VOUCHERTYPE picks which branches of Validate apply and whether cheque controls stay
        /// visible.
        /// </summary>
        private string FORMCODE, VOUCHERTYPE, VOUCHERPREFIX;
        private int RandomKey = 0;
        private string FORMTYPE, DRCR;
        private bool IsCleared = false,IsBounced=false;
        private bool IsEntryControl = false;
        /// <summary>
        /// When isEdit is true, Validate refuses the save if the last closed date is on or after
        /// this date, so a voucher stored in a closed period can't be moved out of it by changing
        /// its date.
        /// </summary>
        private DateTime PrevTransDate;
        /// <summary>
        /// isEdit puts Validate into edit mode: it asks for confirmation when the menu option is
        /// checked, and it checks PrevTransDate against the closed date.
        /// </summary>
        private bool isEdit = false,IsRowEdit=false;
        private long AccTransMasterID = 0;
        private DataTable DtLedgerCodes = new DataTable();
        private string BillwiseStrings = "";
        private long AccTransDetailsID = 0;
        private long AccTransDetailsIDCr = 0;
        private string ChequeStatus = "all";

        private bool IsInvoker = false;

        private bool CostCenterVisible = false;
        private bool blnDetailsNotCleared = false;

        /// <summary>
        /// All Ledger Data
        /// </summary>
        private DataSet dsLedgerDetails = new DataSet();
        bool isLocked = false;
        
        /// <summary>
        /// Holds IDs got from the online service
        /// </summary>
        string Online_Trans = "";
        bool isPDC = false;

        /// <summary>
        /// Set by Validate for journal vouchers to the ledger of the first debit row and the first
        /// credit row. Each is written only while it is still zero, so a value found once is kept
        /// on later runs.
        /// </summary>
        long FirstDebitLedgerID = 0, FirstCreditLedgerid = 0;

        private bool IsGarvitorPOSReceipt = false;
        private int BillwiseFailedRow = 0;
        private bool statusChanged = false;
        private string checkStatus;
        private string PreviousNarration = "";
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvAccounts;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtLedgerCode;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private ZenleTo.AccLedgerCombo cbMasterAccount;
        private ZenleTo.AccLedgerCombo cbLedger;
        private System.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label lblMasterAccount;
        private ZenbeVia.Windows.Forms.Label lblNarration;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label lblEmployee;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblLedgerBal;
        private ZenbeVia.Windows.Forms.Label lblAmountInWords;
        private ZenbeVia.Windows.Forms.TextBox txtChequeNo;
        private ZenbeVia.Windows.Forms.Label lblChequeNo;
        private ZenbeVia.Windows.Forms.Label lblMasterLedgerBal;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpChequeDate;
        private ZenbeVia.Windows.Forms.ComboBox cbDebitCredit;
        private ZenbeVia.Windows.Forms.Label lblDrCr;
        private ZenbeVia.Windows.Forms.Label lblJVDebitCredit;
        private ZenbeVia.Windows.Forms.ComboBox cbJVDebitCredit;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.LinkLabel lnkEdit;
        public ZenbeVia.Windows.Forms.TextBox txtBillWiseDetails;
        public ZenbeVia.Windows.Forms.NumericTextBox txtAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscount;
        public ZenbeVia.Windows.Forms.NumericTextBox txtDiscount;
        private ZenbeVia.Windows.Forms.Button btnLoadAccTransByRefNo;
        public ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label label2;
        public ZenbeVia.Windows.Forms.TextBox txtCommonNarration;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnPrintCheque;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintCheque;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotAmount;
        private ZenbeVia.Windows.Forms.Label lblTot;
        private System.Windows.Forms.ToolStripButton btnCreateNewVoucher;
        private ZenbeVia.Windows.Forms.Panel pnlFC;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.NumericTextBox txtExchangeRate;
        private ZenleTo.CurrencyCombo cbCurrency;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.CheckBox chkFC;
        private ZenbeVia.Windows.Forms.Label lblNameOnCheque;
        public ZenbeVia.Windows.Forms.TextBox txtNameOnCheque;
        public ZenbeVia.Windows.Forms.TextBox txtNarration;
        private ZenbeVia.Windows.Forms.Label lblGroupName;
        private ZenbeVia.Windows.Forms.CheckBox chkKeepNarrationForJV;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem mnuClearDetailsAfterSave;
        private System.Windows.Forms.ToolStripMenuItem mnuShowConfirmationForEdit;
        private ZenbeVia.Windows.Forms.ComboBox cbBankNames;
        private ZenbeVia.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintPaymentReceiptAdvice;
        private System.Windows.Forms.ToolStripMenuItem mnuUnlockVoucher;
        private ZenleTo.ProjectCombo cbProject;
        private ZenbeVia.Windows.Forms.Label lblProject;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenleTo.PayModeCombo cbpaymentType;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.ComboBox cbCheckStatus;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBankCharge;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label lblCostCentre;
        private ZenleTo.costCenterCombo cbCostCentre;
        private System.Windows.Forms.Button btnBillWise;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn SlNoCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerIDCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerCodeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerCol;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn AmountCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DrCrCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChqNoCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChqDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn NarrationCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillwiseDetailsCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccTransactionDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostCentreID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn PaymentType;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn AmountFC;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameOnCheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectName;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the controls and loads cost centres with none selected. The voucher type, prefix,
        /// form code and title are left unset, so the caption and voucher-type settings are not
        /// applied.
        /// </summary>
        public FrmAccTransactionPDC()
        {
            InitializeComponent();

            cbCostCentre.RefreshCostCentres();
            cbCostCentre.SelectedIndex = -1;
        }

        /// <summary>
        /// Title and FormType form the caption. A blank or all-space FormType gives Title alone;
        /// otherwise, for Title "Receipt " and FormType "X", the caption is "Receipt X [PDC]".
        /// Ledger data is loaded before any field below is assigned.
        /// </summary>
        public FrmAccTransactionPDC(string VoucherType, string VouchePrefix,
                                string FormType, string FormCode,
                                string Title, string DrCr)
        {
            InitializeComponent();

            cbCostCentre.RefreshCostCentres();

            cbpaymentType.RefreshPayModes();

            #region Print Check Settings           
            // Cheque printing, name-on-cheque and bank-name controls stay visible only for bank
            // receipt and bank payment vouchers; every other type hides all six together.
            if (VoucherType != FormCodes.VOUCHERTYPE_BANK_RECEIPT && VoucherType != FormCodes.VOUCHERTYPE_BANK_PAYMENT)
            {
                btnPrintCheque.Visible = chkPrintCheque.Visible = lblNameOnCheque.Visible = txtNameOnCheque.Visible = lblBankName.Visible = cbBankNames.Visible = false;
            }
            #endregion 
                       

            if (FormType.Trim() == "")
                this.Text = lblTitle.Text = Title;
            else
                this.Text = lblTitle.Text = Title + FormType + " [PDC]";
            RefreshLedgerDetails();
            // Clears any ledger selection after the ledger data has loaded.
            cbLedger.SelectedValue = -1;


            this.FORMCODE = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.DRCR = DrCr;
            this.FORMTYPE = FormType;
            this.dgvAccounts.GridViewCode = VOUCHERTYPE + FORMTYPE;
            this.txtLedgerCode.Select();
            // All four toolbar actions start disabled. SetUserRights is what turns edit, delete
            // and print back on.
            btnSave.Enabled = btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;

            // Registers the total columns before anything is entered, so the grid can total Debit
            // and Credit when Validate asks for them.
            setupSummaryRow();

            lblGroupName.Text = "";

            //Default Cost Centre Selection FOR PRESET COST CENTRE ID

            this.FormCode = FormCode;
            // When a preset cost centre id above zero is configured, it is selected and the combo
            // is locked. Otherwise the combo stays free and, unlike the parameterless constructor,
            // no empty selection is forced.
            if (General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
        }

        /// <summary>
        /// Marks column index 1 as the required column and registers five columns for grid totals.
        /// Debit and Credit are the ones Validate later sums for journal balancing.
        /// </summary>
        private void setupSummaryRow()
        {

            dgvAccounts.RequiredColumnIndex = 1;
            dgvAccounts.AddSummaryColumns("Discount");
            dgvAccounts.AddSummaryColumns("AmountFC");
            dgvAccounts.AddSummaryColumns("BankCharge");

            dgvAccounts.AddSummaryColumns("Debit");
            dgvAccounts.AddSummaryColumns("Credit");
        }
        #endregion
        /// <summary>
        /// Get All Ledger Details
        /// </summary>
        private void RefreshLedgerDetails()
        {
            // Replaces the whole dataset on each call instead of merging into it, so earlier
            // references to the old dataset are not updated.
            dsLedgerDetails = new AccountLedgers().SelectLedgerDetails();
        }
        #region Custom Functions
        /// <summary>
        /// Set Edit & Delete Rights
        /// </summary>
        private void SetUserRights()
        {
            // All four actions are cleared first so rights from an earlier state don't carry over.
            // This method never enables Save; it only enables Edit, Delete and Print, each from
            // its own right.
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            // Exact, case-sensitive match. A sealed year also disables Add, and none of the rights
            // checks run.
            if (General.FINACIALYEARSTATUS == "Sealed")
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (UserRights.HasEditRight(this.FORMCODE))
                    btnEdit.Enabled = true;
                if (UserRights.HasDeleteRight(this.FORMCODE))
                    btnDelete.Enabled = true;
                if (UserRights.HasPrintRight(this.FORMCODE))
                    btnPrint.Enabled = true;
            }

        }
        /// <summary>
        /// Basic Transaction Date Validation
        /// </summary>
        private bool Validate()
        {
            #region Demo  Check
            // Demo builds block the save when the transaction date is after the demo expiry date
            // (the day difference is negative) or more than 30 days after the software date. For
            // example, a date 31 days past the software date fails. The date picker, Save and Add
            // are also disabled, so the form stays blocked after the message.
            if (General.IsDemoVersion)
            {
                if (Convert.ToInt32(Convert.ToDateTime(General.DEMO_ExpiryDate).Subtract(this.dtpTransDate.Value.Date).TotalDays) < 0 || Convert.ToInt32(Convert.ToDateTime(this.dtpTransDate.Value.Date).Subtract(General.SoftwareDate).TotalDays) > 30)
                {
                    this.dtpTransDate.Enabled = false;
                    btnSave.Enabled = false;
                    btnAdd.Enabled = false;
                    General.ShowMessageBox("This is a Demo version. \r\n You Cannot Transact Without Activation", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            #endregion

            // For journals, the rows before FirstFreeRow are scanned for the first debit ledger
            // and the first credit ledger. Any row whose Debit is not above zero counts as the
            // credit side, and the loop ends as soon as both are known.
            if (VOUCHERTYPE == FormCodes.VOUCHERTYPE_JOURNAL)
            {
                dgvAccounts.CalculateAutoSummary();

                for (int i = 0; i < dgvAccounts.FirstFreeRow; i++)
                {

                    if (General.Val(dgvAccounts.Rows[i].Cells["Debit"].FormattedValue) > 0)
                    {
                        // Prefixing "0" turns an empty cell into "0", giving 0, while "0" + "15"
                        // gives "015", which parses to 15.
                        if (FirstDebitLedgerID == 0)
                            FirstDebitLedgerID = Convert.ToInt64("0" + dgvAccounts.Rows[i].Cells["LedgerIDCol"].FormattedValue?.ToString());
                    }
                    else
                    {
                        if (FirstCreditLedgerid == 0)
                            FirstCreditLedgerid = Convert.ToInt64("0" + dgvAccounts.Rows[i].Cells["LedgerIDCol"].FormattedValue?.ToString());
                    }

                    if (FirstCreditLedgerid > 0 && FirstDebitLedgerID > 0)
                    {
                        break;
                    }
                }
            }
            // Asked only when editing with the confirmation menu option checked; answering No
            // cancels the save before any date check runs.
            if (isEdit && mnuShowConfirmationForEdit.Checked)
            {

                if (General.ShowMessageBox("Are you sure you want to save changes ?", "",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Information,
                  MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    return false;
            }
            // Result 0 means the date is empty and the user is told to enter one. Result 2 means
            // the software date is empty, and the save stops without a message here. Any other
            // result passes.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)  //WhenTransactionDateIsEmptyOrNull
            {
                General.ShowMessageBox("Please Specify the Transaction Date", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)  // When Software Date is Empty
            {
                return false;
            }
            // The last closed date for "ACC" blocks any transaction dated on or before it. If the
            // closed date is the 31st, a voucher dated the 31st is refused and one dated the next
            // day passes.
            DateTime LastClosedDate = new InvAccTransactions().GetClosedDate("ACC");
            if (LastClosedDate.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("Transaction Date Cannot be lesser than or Equal to Last Closed Date", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (isEdit)
            {
                if (LastClosedDate.Date >= PrevTransDate)
                {
                    General.ShowMessageBox("", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // Only an exact zero total is refused here; the total is read from the summary text
            // box, not recalculated from the grid.
            if (General.Val(txtTotAmount.Text) == 0)
            {
                General.ShowMessageBox("Amount Cannot be Zero", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // For every type except debit and credit notes, the master account may not appear as a
            // grid line. The selected value goes through "0" + value and back to a string, so no
            // selection compares as "0" and a selection of 15 compares as "15" against each row's
            // ledger id text. Every grid row is checked, not only rows before FirstFreeRow.
            if (VOUCHERTYPE != FormCodes.VOUCHERTYPE_DEBIT_NOTE && VOUCHERTYPE != FormCodes.VOUCHERTYPE_CREDIT_NOTE)
            {
                for (int i = 0; i < dgvAccounts.Rows.Count; i++)
                {
                    if (Convert.ToInt64("0" + cbMasterAccount.SelectedValue).ToString() == (dgvAccounts.Rows[i].Cells["LedgerIDCol"].FormattedValue.ToString()))
                    {
                        General.ShowMessageBox("Master Account is Same in Row No: " + (i + 1).ToString(), "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            // A journal must say whether the master account is on the debit or the credit side.
            if (VOUCHERTYPE == FormCodes.VOUCHERTYPE_JOURNAL)
            {
                if (cbJVDebitCredit.Text == "")
                {
                    General.ShowMessageBox("Please Specify the Master Type", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // Both totals are rounded to the configured decimal places before comparing, so
            // differences below that precision are ignored. With 2 places, 100.004 and 100.001
            // both become 100.00 and pass.
            if (VOUCHERTYPE == FormCodes.VOUCHERTYPE_JOURNAL)
            {
                double  sumDebit = 0.0, sumCredit=0.0;
                sumDebit = Math.Round(dgvAccounts.CalculateColumnSum("Debit"), ZenbeVia.Settings.MainSettings.decimalPoints);
                sumCredit = Math.Round(dgvAccounts.CalculateColumnSum("Credit"), ZenbeVia.Settings.MainSettings.decimalPoints);

                if (sumDebit != sumCredit)
                {
                    General.ShowMessageBox("Debit and Credit Total Must be Same.", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // ValidateStatus runs only after every earlier check has passed, so its prompt is
            // always the last one the user can meet.
            if (!ValidateStatus())
            {
                General.ShowMessageBox("Please Update Transaction", "",
                           MessageBoxButtons.OK, MessageBoxIcon.Information,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fire when total input is validated
        /// </summary>
        private void EnableControls()
        {
            // Unlocks the master panel and the grid together; DisableControls below locks the same
            // pair, so the two areas are always switched as one unit.
            pnlMasters.Enabled = true;
            dgvAccounts.Enabled = true;
            
        }
        /// <summary>
        /// Fire when Account Input in Incomplete
        /// </summary>
        private void DisableControls()
        {
            // Locks the same two areas that EnableControls unlocks.
            pnlMasters.Enabled = false;
            dgvAccounts.Enabled = false;
           
        }
        /// <summary>
        /// disable Combo
        /// </summary>
        private void DisableCombo()
        {

            // Locks the header fields (employee, journal side, master account and both dates) and
            // shows lnkEdit as the way back. EnableCombo reverses every one of these settings, so
            // lnkEdit is visible exactly while the header is locked.
            cbEmployee.Enabled = false;
            cbJVDebitCredit.Enabled = false;
            cbMasterAccount.Enabled = false;
            dtpRefDate.Enabled = false;
            dtpTransDate.Enabled = false;
            lnkEdit.Visible = true;
        }
        /// <summary>
        /// Enable Combo
        /// </summary>
        private void EnableCombo()
        {
            // Unlocks the same header fields that DisableCombo locks and hides lnkEdit again.
            cbEmployee.Enabled = true;
            cbJVDebitCredit.Enabled = true;
            cbMasterAccount.Enabled = true;
            dtpRefDate.Enabled = true;
            dtpTransDate.Enabled = true; lnkEdit.Visible = false;
        }

        #endregion
    }
}
