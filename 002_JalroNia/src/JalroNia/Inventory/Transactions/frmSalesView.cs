/*
 * Lists sales bookings for a chosen date and the current branch, lets the user pick one, adjust
 * its bill discount and cash received, and saves it through
 * frmSalesInvoices.SaveSalesBookingToSalesInvoice. The View button loads the grid from a stored
 * procedure, and clicking a row copies its totals into the detail fields and its IDs into private
 * fields. Discount edits recompute the grand total with round-off, and cash edits recompute the
 * balance. Save reads the booking ID set by the row click and stores the returned invoice ID,
 * which Print then uses.
 */
#region Using Directives
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex;
using JalroNia.Accounts.Transactions;
#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesView : ZenbeVia.Windows.Forms.Form
    {
        #region Variable Declarations
        /// <summary>
        /// ID of the booking picked in the grid, set by dgvSalesView_CellClick and passed to the
        /// save call; zero until a row is clicked.
        /// </summary>
        long InvTransactionMasterID;
        long VoucherNumber;
        string VoucherType;
        string VoucherForm;
        /// <summary>
        /// ID returned by the save call. printReceipt prints this record, so Print works on the
        /// invoice saved last by this form.
        /// </summary>
        long SIInvtransMasterID;
        #endregion

        #region Constructors
        public frmSalesView()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Zero and empty values mean no booking is picked and nothing has been saved yet.
            InvTransactionMasterID = 0;
            VoucherNumber = 0;
            VoucherType = "";
            VoucherForm = "";
            SIInvtransMasterID = 0;
        }
        #endregion

        #region Events Handling
        private void frmSalesView_Load(object sender, EventArgs e)
        {
            // Logs the screen opening for the user-action trail, and btnClose_Click logs the
            // closing.
            General.SaveUserActions(ResourceManagers.FetchLocalResourceValue("ResScreenOpened", ResourceManagers.ControlType.Forms), ResourceManagers.FetchLocalResourceValue("ResBrowseWindow"), FormCode);
            clearControls();
        }

        /// <summary>
        /// Hides and sizes grid columns by name, so it must run after refreshSalesViewList has
        /// bound the data. A column name missing from the result throws, and the catch skips the
        /// rest of the formatting.
        /// </summary>
        private void formatSalesViewList()
        {
            try
            {
                dgvSalesView.Columns["Sel"].Visible = false;
                dgvSalesView.Columns["PartyLedgerID"].Visible = false;
                dgvSalesView.Columns["QuotedTotal"].Visible = false;
                dgvSalesView.Columns["TotalDiscount"].Visible = false;
                dgvSalesView.Columns["TaxAmount"].Visible = false;
                dgvSalesView.Columns["TotalTax"].Visible = false;
                dgvSalesView.Columns["OtherCharges"].Visible = false;
                dgvSalesView.Columns["GrandTotal"].Visible = false;
                dgvSalesView.Columns["RoundOff"].Visible = false;
                dgvSalesView.Columns["VoucherNo"].Width = 80;
                dgvSalesView.Columns["Date"].Width = 60;
                dgvSalesView.Columns["Party"].Width = 100;
                dgvSalesView.Columns["Narration"].Width = 170;
                dgvSalesView.Columns["BillDiscount"].Width = 80;
                dgvSalesView.Columns["NetTotal"].Width = 80;
                dgvSalesView.Columns["SplInstruction"].Visible = false;
            }
            catch (Exception) { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions(ResourceManagers.FetchLocalResourceValue("ResScreenClosed", ResourceManagers.ControlType.Forms), ResourceManagers.FetchLocalResourceValue("ResBrowseWindow"), FormCode);
            Dispose();
            Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            clearControls();
        }

        /// <summary>
        /// Setting txtBillDisc and txtCashRcvd here fires their TextChanged handlers. Net total is
        /// reset first, so the discount recalculation reads 0, and the grand total and balance are
        /// then set to "0.00" again.
        /// </summary>
        private void clearControls()
        {
            txtVouchNo.Text = "";
            txtSalesMan.Text = "";
            txtNetTotal.Text = "0.00";
            txtBillDisc.Text = "";
            txtRoundOff.Text = "0.00";
            txtGrandTotal.Text = "0.00";
            txtCashRcvd.Text = "";
            txtBalanceToPay.Text = "0.00";
        }

        /// <summary>
        /// Reloads the bookings and tries to keep the same row position selected across the reload.
        /// </summary>
        private void refreshSalesViewList()
        {
            try
            {
                int indexSelected = 0;
                if (dgvSalesView.Rows.Count > 0)
                    indexSelected = dgvSalesView.SelectedRows[0].Index;

                // Parameters go as name/value pairs, one per row of the array. The date is sent as
                // text in the picker's own dd/MMM/yyyy form.
                object[,] param = new object[2, 2];
                param[0, 0] = "@TransDate";
                param[0, 1] = dtpTransactionDate.Value.ToString("dd/MMM/yyyy");
                param[1, 0] = "@BranchID";
                param[1, 1] = General.BRANCHID;

                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("uspGetSalesBookingViewList", param);
                if (ds.Tables.Count > 0)
                    dgvSalesView.DataSource = ds.Tables[0];

                // The old index is reselected only if the new list is still long enough. For
                // example, index 5 is dropped if only 3 rows come back.
                if (indexSelected < dgvSalesView.Rows.Count)
                {
                    dgvSalesView.Rows[indexSelected].Selected = true;
                }
            }
            catch (Exception) { }
        }

        private void dtpTransactionDate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(txtBalanceToPay.Text) >= 0 && Convert.ToDouble(txtCashRcvd.Text) >= Convert.ToDouble(txtGrandTotal.Text) && Convert.ToDouble(txtGrandTotal.Text) > 0)
                {
                    long partyLId = Convert.ToInt64(cbParty.SelectedValue);
                    // The invoice form is built only to run its save logic.
                    frmSalesInvoices frmSI = new frmSalesInvoices("0", "", "", "BOOKINGTOINVOICE", "Sales"); // since we need only to save the transaction not to show the window
                    SIInvtransMasterID = frmSI.SaveSalesBookingToSalesInvoice(InvTransactionMasterID, Convert.ToDouble(txtBillDisc.Text), Convert.ToDouble(txtCashRcvd.Text), partyLId);

                    // A positive ID marks success. The receipt is printed before DB.CommitTrans,
                    // and a zero or negative ID rolls back and shows the failure message.
                    if (SIInvtransMasterID > 0)
                    {
                        General.SaveUserActions(ResourceManagers.FetchLocalResourceValue("ResVoucherSaved") + VoucherNumber.ToString(), ResourceManagers.FetchLocalResourceValue("ResSaveSales", ResourceManagers.ControlType.ToolTip), FormCode);
                        if (chkPrintInvoice.Checked)
                            printReceipt();
                        DB.CommitTrans();
                        clearControls();
                        // The list is reloaded so the saved booking's new state shows, and focus
                        // returns to the grid for the next pick.
                        refreshSalesViewList();
                        dgvSalesView.Focus();
                    }
                    else
                    {
                        DB.RollbackTrans();
                        General.SaveUserActions(ResourceManagers.FetchLocalResourceValue("ResVoucherSaveFailed") + VoucherNumber.ToString(), ResourceManagers.FetchLocalResourceValue("ResSaveSales", ResourceManagers.ControlType.ToolTip), FormCode);
                        General.ShowMessageBox(ResourceManagers.FetchLocalResourceValue("ResVoucherSaveFailed"), ResourceManagers.FetchLocalResourceValue("ResCaptionInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception) { }
        }

        private void txtBillDisc_TextChanged(object sender, EventArgs e)
        {
            // Editing the discount recomputes the grand total and then the change due.
            calculateTotal();
            // Called directly so the balance is based on the grand total just recomputed.
            txtCashRcvd_TextChanged(sender, e);
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            double cash;
            // Text that is empty or not a number shows a zero balance instead of throwing. For
            // example, cash 150 with grand total 100.00 gives "50.00".
            if (txtCashRcvd.Text != "" && double.TryParse(txtCashRcvd.Text, out cash))
                txtBalanceToPay.Text = (cash - Convert.ToDouble(txtGrandTotal.Text)).ToString("f2");
            else
                txtBalanceToPay.Text = "0.00";
        }

        /// <summary>
        /// Grand total is the net total less any discount, adjusted by a round-off to the nearest
        /// whole unit. For example, net 105.40 with discount 5 gives 100.40, rounds to 100, sets
        /// round-off to -0.4 and the grand total to 100.00.
        /// </summary>
        private void calculateTotal()
        {
            try
            {
                if (txtBillDisc.Text != "")
                    txtGrandTotal.Text = (Convert.ToDouble(txtNetTotal.Text) - Convert.ToDouble(txtBillDisc.Text)).ToString("f2");
                else
                    txtGrandTotal.Text = (Convert.ToDouble(txtNetTotal.Text)).ToString("f2");
                // Math.Round rounds halves to the even number, so 100.50 becomes 100 (round-off
                // -0.5) while 101.50 becomes 102 (round-off 0.5).
                txtRoundOff.Text = Math.Round((Math.Round(Convert.ToDouble(txtGrandTotal.Text), 0) - Convert.ToDouble(txtGrandTotal.Text)), 2).ToString();
                if (txtRoundOff.Text != "")
                    txtGrandTotal.Text = (Convert.ToDouble(txtGrandTotal.Text) + Convert.ToDouble(txtRoundOff.Text)).ToString("f2");
            }
            catch (Exception) { }
        }

        private void dgvSalesView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a grid row moves straight to the discount box, the first editable field for
            // the picked booking.
            if (e.KeyCode == Keys.Return)
            {
                txtBillDisc.Focus();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            printReceipt();
        }

        private void printReceipt()
        {
            new PrintTrans(SIInvtransMasterID, "IBSI", VoucherForm, true);
        }

        private void txtCashRcvd_Leave(object sender, EventArgs e)
        {
            if (txtCashRcvd.Text == "")
                txtCashRcvd.Text = "0.00";
        }

        private void txtBillDisc_Leave(object sender, EventArgs e)
        {
            // Setting the text fires txtBillDisc_TextChanged, so totals and balance are recomputed
            // with a zero discount.
            if (txtBillDisc.Text == "")
                txtBillDisc.Text = "0.00";
        }

        /// <summary>
        /// Clears the details first so no totals from an earlier pick stay next to the reloaded
        /// list.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                clearControls();
                refreshSalesViewList();
                formatSalesViewList();
            }
            catch(Exception) { }
        }

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The ledger balance is looked up only when the business type is not "RT";
                // otherwise the label keeps its last text.
                if (Settings.MainSettings.BusinessType != "RT")
                {
                    lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                }
            }
            catch (Exception) { }
        }
        #endregion

        private void dgvSalesView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // All values come from the single selected row, since the grid selects full rows
                // and disallows multiselect.
                InvTransactionMasterID = Convert.ToInt64(dgvSalesView.SelectedRows[0].Cells["InvtransMasterID"].Value.ToString());
                VoucherNumber = Convert.ToInt64(dgvSalesView.SelectedRows[0].Cells["VoucherNo"].Value.ToString());
                VoucherForm = dgvSalesView.SelectedRows[0].Cells["VoucherForm"].Value.ToString();
                VoucherType = dgvSalesView.SelectedRows[0].Cells["VoucherType"].Value.ToString();
                txtVouchNo.Text = dgvSalesView.SelectedRows[0].Cells["VoucherNo"].Value.ToString();
                txtSalesMan.Text = dgvSalesView.SelectedRows[0].Cells["SalesMan"].Value.ToString();
                txtNetTotal.Text = dgvSalesView.SelectedRows[0].Cells["NetTotal"].Value.ToString();
                // Setting the discount fires a recalculation, but the next two lines overwrite
                // round-off and grand total with the row's stored values, so the stored figures
                // win.
                txtBillDisc.Text = dgvSalesView.SelectedRows[0].Cells["BillDiscount"].Value.ToString();
                txtRoundOff.Text = dgvSalesView.SelectedRows[0].Cells["RoundOff"].Value.ToString();
                txtGrandTotal.Text = dgvSalesView.SelectedRows[0].Cells["GrandTotal"].Value.ToString();
                // Balance is recomputed only after the stored grand total is in place.
                txtCashRcvd_TextChanged(sender, e);
                // Set last because this fires cbParty_SelectedIndexChanged, which refreshes the
                // ledger balance label.
                cbParty.SelectedValue = dgvSalesView.SelectedRows[0].Cells["AccLedgerId"].Value.ToString();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Fits the grid between the upper separator and the bottom button panel, with the details
        /// group to its right. At client size 963×527, the panel top is 467 and the separator
        /// bottom is 48, so the grid height is 389. The grid width is 963−255−50=658 and the
        /// group's left edge is 7+658+5=670.
        /// </summary>
        private void frmSalesView_Resize(object sender, EventArgs e)
        {
            dgvSalesView.Height = pnlButtons.Top - lineSeprator2.Bottom - 30;
            dgvSalesView.Top = lineSeprator2.Bottom + 5;
            dgvSalesView.Width = this.Width - grpDetails.Width - 50;
            grpDetails.Left = dgvSalesView.Right + 5;
            lineSeprator2.Width = this.Width - 20;
            lineSeprator1.Width = this.Width - 20;
            // The title and the button strip are centred over the grid rather than the whole form.
            // With a 658-wide grid, the title's left edge is 289.
            tlblSalesView.Left = dgvSalesView.Width / 2 - 40;
            pnlClickBtn.Left = dgvSalesView.Width / 2 - 160;
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransactionDate;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesView;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintReceiptWhileSaving;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBalanceToPay;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.NumericTextBox txtGrandTotal;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundOff;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDisc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtNetTotal;
        private ZenbeVia.Windows.Forms.TextBox txtSalesMan;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVouchNo;
        private ZenbeVia.Windows.Forms.Label lblBalanceToPay;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label lblSalesMan;
        private ZenbeVia.Windows.Forms.Label lblCashReceived;
        private ZenbeVia.Windows.Forms.Label lblRoundOff;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenbeVia.Windows.Forms.Label lblBillDiscount;
        private ZenbeVia.Windows.Forms.Label lblNetTotal;
        private ZenbeVia.Windows.Forms.Label lblVoucherNo;
        private ZenbeVia.Windows.Forms.GroupBox grpDetails;
        private ZenbeVia.Windows.Forms.TitleLabel tlblSalesView;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.PrintButton btnPrint;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.Button btnView;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintInvoice;
        private ZenbeVia.Windows.Forms.Label lblLedgerBal;
        private ZenbeVia.Windows.Forms.Panel pnlButtons;
        private ZenbeVia.Windows.Forms.Panel pnlClickBtn;

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. dtpTransactionDate uses the same dd/MMM/yyyy
        /// format that refreshSalesViewList sends to the stored procedure.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesView));
            this.dtpTransactionDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDate = new ZenbeVia.Windows.Forms.Label();
            this.dgvSalesView = new ZenbeVia.Windows.Forms.DataGridView();
            this.chkPrintReceiptWhileSaving = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtBalanceToPay = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtCashRcvd = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtGrandTotal = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtRoundOff = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtBillDisc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtNetTotal = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSalesMan = new ZenbeVia.Windows.Forms.TextBox();
            this.txtVouchNo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.lblBalanceToPay = new ZenbeVia.Windows.Forms.Label();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesMan = new ZenbeVia.Windows.Forms.Label();
            this.lblCashReceived = new ZenbeVia.Windows.Forms.Label();
            this.lblRoundOff = new ZenbeVia.Windows.Forms.Label();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.lblBillDiscount = new ZenbeVia.Windows.Forms.Label();
            this.lblNetTotal = new ZenbeVia.Windows.Forms.Label();
            this.lblVoucherNo = new ZenbeVia.Windows.Forms.Label();
            this.grpDetails = new ZenbeVia.Windows.Forms.GroupBox();
            this.lblLedgerBal = new ZenbeVia.Windows.Forms.Label();
            this.chkPrintInvoice = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.btnView = new ZenbeVia.Windows.Forms.Button();
            this.tlblSalesView = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnPrint = new ZenbeVia.Windows.Forms.PrintButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.pnlButtons = new ZenbeVia.Windows.Forms.Panel();
            this.pnlClickBtn = new ZenbeVia.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesView)).BeginInit();
            this.grpDetails.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlClickBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpTransactionDate
            // 
            this.dtpTransactionDate.AutoFoucsToNextControl = true;
            this.dtpTransactionDate.ControlCode = null;
            this.dtpTransactionDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpTransactionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransactionDate.Location = new System.Drawing.Point(70, 19);
            this.dtpTransactionDate.Name = "dtpTransactionDate";
            this.dtpTransactionDate.Size = new System.Drawing.Size(89, 20);
            this.dtpTransactionDate.TabIndex = 8;
            this.dtpTransactionDate.ValueChanged += new System.EventHandler(this.dtpTransactionDate_ValueChanged);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ControlCode = null;
            this.lblDate.Location = new System.Drawing.Point(3, 23);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(36, 13);
            this.lblDate.TabIndex = 11;
            this.lblDate.Text = "Date";
            // 
            // dgvSalesView
            // 
            this.dgvSalesView.AllowUserToAddRows = false;
            this.dgvSalesView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvSalesView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSalesView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesView.ControlCode = null;
            this.dgvSalesView.CustomeErrorText = "";
            this.dgvSalesView.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesView.GridViewCode = "dgvSalesView";
            this.dgvSalesView.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesView.Location = new System.Drawing.Point(7, 60);
            this.dgvSalesView.MoveToNextOnEnterKey = true;
            this.dgvSalesView.MultiSelect = false;
            this.dgvSalesView.Name = "dgvSalesView";
            this.dgvSalesView.ReadOnly = true;
            this.dgvSalesView.RequiredColumnIndex = 0;
            this.dgvSalesView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalesView.ShowAutoSummary = false;
            this.dgvSalesView.ShowSummaryRow = false;
            this.dgvSalesView.Size = new System.Drawing.Size(688, 402);
            this.dgvSalesView.TabIndex = 0;
            this.dgvSalesView.UserNavigation = false;
            this.dgvSalesView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSalesView_CellClick);
            this.dgvSalesView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSalesView_KeyDown);
            // 
            // chkPrintReceiptWhileSaving
            // 
            this.chkPrintReceiptWhileSaving.AutoFoucsToNextControl = true;
            this.chkPrintReceiptWhileSaving.AutoSize = true;
            this.chkPrintReceiptWhileSaving.ControlCode = null;
            this.chkPrintReceiptWhileSaving.ControlValue = null;
            this.chkPrintReceiptWhileSaving.Location = new System.Drawing.Point(7, 380);
            this.chkPrintReceiptWhileSaving.Name = "chkPrintReceiptWhileSaving";
            this.chkPrintReceiptWhileSaving.Size = new System.Drawing.Size(87, 17);
            this.chkPrintReceiptWhileSaving.TabIndex = 10;
            this.chkPrintReceiptWhileSaving.Text = "Print Receipt";
            this.chkPrintReceiptWhileSaving.UseVisualStyleBackColor = true;
            // 
            // txtBalanceToPay
            // 
            this.txtBalanceToPay.AllowEmptyString = true;
            this.txtBalanceToPay.AutoFocusToPreviousControl = true;
            this.txtBalanceToPay.AutoFoucsToNextControl = true;
            this.txtBalanceToPay.BackColor = System.Drawing.SystemColors.Window;
            this.txtBalanceToPay.ControlCode = null;
            this.txtBalanceToPay.ControlValue = null;
            this.txtBalanceToPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBalanceToPay.ForeColor = System.Drawing.Color.Red;
            this.txtBalanceToPay.HideSelection = false;
            this.txtBalanceToPay.Location = new System.Drawing.Point(160, 288);
            this.txtBalanceToPay.Multiline = true;
            this.txtBalanceToPay.Name = "txtBalanceToPay";
            this.txtBalanceToPay.ReadOnly = true;
            this.txtBalanceToPay.Size = new System.Drawing.Size(87, 26);
            this.txtBalanceToPay.TabIndex = 26;
            this.txtBalanceToPay.Text = "0.00";
            this.txtBalanceToPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCashRcvd
            // 
            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = true;
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(160, 257);
            this.txtCashRcvd.Multiline = true;
            this.txtCashRcvd.Name = "txtCashRcvd";
            this.txtCashRcvd.Size = new System.Drawing.Size(87, 26);
            this.txtCashRcvd.TabIndex = 3;
            this.txtCashRcvd.Text = "0.00";
            this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashRcvd.TextChanged += new System.EventHandler(this.txtCashRcvd_TextChanged);
            this.txtCashRcvd.Leave += new System.EventHandler(this.txtCashRcvd_Leave);
            // 
            // txtGrandTotal
            // 
            this.txtGrandTotal.AllowEmptyString = true;
            this.txtGrandTotal.AutoFocusToPreviousControl = true;
            this.txtGrandTotal.AutoFoucsToNextControl = true;
            this.txtGrandTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtGrandTotal.ControlCode = null;
            this.txtGrandTotal.ControlValue = null;
            this.txtGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrandTotal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGrandTotal.HideSelection = false;
            this.txtGrandTotal.Location = new System.Drawing.Point(160, 226);
            this.txtGrandTotal.Multiline = true;
            this.txtGrandTotal.Name = "txtGrandTotal";
            this.txtGrandTotal.ReadOnly = true;
            this.txtGrandTotal.Size = new System.Drawing.Size(87, 26);
            this.txtGrandTotal.TabIndex = 23;
            this.txtGrandTotal.Text = "0.00";
            this.txtGrandTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRoundOff
            // 
            this.txtRoundOff.AllowEmptyString = true;
            this.txtRoundOff.AutoFocusToPreviousControl = true;
            this.txtRoundOff.AutoFoucsToNextControl = true;
            this.txtRoundOff.BackColor = System.Drawing.SystemColors.Window;
            this.txtRoundOff.ControlCode = null;
            this.txtRoundOff.ControlValue = null;
            this.txtRoundOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundOff.HideSelection = false;
            this.txtRoundOff.Location = new System.Drawing.Point(160, 195);
            this.txtRoundOff.Multiline = true;
            this.txtRoundOff.Name = "txtRoundOff";
            this.txtRoundOff.ReadOnly = true;
            this.txtRoundOff.Size = new System.Drawing.Size(87, 26);
            this.txtRoundOff.TabIndex = 50;
            this.txtRoundOff.Text = "0.00";
            this.txtRoundOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBillDisc
            // 
            this.txtBillDisc.AllowEmptyString = true;
            this.txtBillDisc.AutoFocusToPreviousControl = true;
            this.txtBillDisc.AutoFoucsToNextControl = true;
            this.txtBillDisc.ControlCode = null;
            this.txtBillDisc.ControlValue = null;
            this.txtBillDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDisc.HideSelection = false;
            this.txtBillDisc.Location = new System.Drawing.Point(160, 164);
            this.txtBillDisc.Multiline = true;
            this.txtBillDisc.Name = "txtBillDisc";
            this.txtBillDisc.Size = new System.Drawing.Size(87, 26);
            this.txtBillDisc.TabIndex = 1;
            this.txtBillDisc.Text = "0.00";
            this.txtBillDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDisc.TextChanged += new System.EventHandler(this.txtBillDisc_TextChanged);
            this.txtBillDisc.Leave += new System.EventHandler(this.txtBillDisc_Leave);
            // 
            // txtNetTotal
            // 
            this.txtNetTotal.AllowEmptyString = true;
            this.txtNetTotal.AutoFocusToPreviousControl = true;
            this.txtNetTotal.AutoFoucsToNextControl = true;
            this.txtNetTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtNetTotal.ControlCode = null;
            this.txtNetTotal.ControlValue = null;
            this.txtNetTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetTotal.HideSelection = false;
            this.txtNetTotal.Location = new System.Drawing.Point(160, 133);
            this.txtNetTotal.Multiline = true;
            this.txtNetTotal.Name = "txtNetTotal";
            this.txtNetTotal.ReadOnly = true;
            this.txtNetTotal.Size = new System.Drawing.Size(87, 26);
            this.txtNetTotal.TabIndex = 19;
            this.txtNetTotal.Text = "0.00";
            this.txtNetTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSalesMan
            // 
            this.txtSalesMan.AllowEmptyString = true;
            this.txtSalesMan.AutoFocusToPreviousControl = true;
            this.txtSalesMan.AutoFoucsToNextControl = true;
            this.txtSalesMan.BackColor = System.Drawing.SystemColors.Window;
            this.txtSalesMan.ControlCode = null;
            this.txtSalesMan.ControlValue = null;
            this.txtSalesMan.HideSelection = false;
            this.txtSalesMan.Location = new System.Drawing.Point(70, 107);
            this.txtSalesMan.Name = "txtSalesMan";
            this.txtSalesMan.ReadOnly = true;
            this.txtSalesMan.Size = new System.Drawing.Size(178, 20);
            this.txtSalesMan.TabIndex = 17;
            // 
            // txtVouchNo
            // 
            this.txtVouchNo.AllowEmptyString = true;
            this.txtVouchNo.AutoFocusToPreviousControl = true;
            this.txtVouchNo.AutoFoucsToNextControl = true;
            this.txtVouchNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtVouchNo.ControlCode = null;
            this.txtVouchNo.ControlValue = null;
            this.txtVouchNo.HideSelection = false;
            this.txtVouchNo.Location = new System.Drawing.Point(70, 43);
            this.txtVouchNo.Name = "txtVouchNo";
            this.txtVouchNo.ReadOnly = true;
            this.txtVouchNo.Size = new System.Drawing.Size(89, 20);
            this.txtVouchNo.TabIndex = 13;
            this.txtVouchNo.Text = "0";
            this.txtVouchNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBalanceToPay
            // 
            this.lblBalanceToPay.AutoSize = true;
            this.lblBalanceToPay.ControlCode = null;
            this.lblBalanceToPay.Location = new System.Drawing.Point(3, 292);
            this.lblBalanceToPay.Name = "lblBalanceToPay";
            this.lblBalanceToPay.Size = new System.Drawing.Size(79, 13);
            this.lblBalanceToPay.TabIndex = 25;
            this.lblBalanceToPay.Text = "Balance To Pay";
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.AutoSize = true;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.Red;
            this.lblGrandTotal.Location = new System.Drawing.Point(3, 231);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(95, 13);
            this.lblGrandTotal.TabIndex = 22;
            this.lblGrandTotal.Text = "Grand Total";
            // 
            // lblSalesMan
            // 
            this.lblSalesMan.AutoSize = true;
            this.lblSalesMan.ControlCode = null;
            this.lblSalesMan.Location = new System.Drawing.Point(3, 111);
            this.lblSalesMan.Name = "lblSalesMan";
            this.lblSalesMan.Size = new System.Drawing.Size(54, 13);
            this.lblSalesMan.TabIndex = 16;
            this.lblSalesMan.Text = "Sales Man";
            // 
            // lblCashReceived
            // 
            this.lblCashReceived.AutoSize = true;
            this.lblCashReceived.ControlCode = null;
            this.lblCashReceived.Location = new System.Drawing.Point(3, 261);
            this.lblCashReceived.Name = "lblCashReceived";
            this.lblCashReceived.Size = new System.Drawing.Size(80, 13);
            this.lblCashReceived.TabIndex = 24;
            this.lblCashReceived.Text = "Cash Received";
            // 
            // lblRoundOff
            // 
            this.lblRoundOff.AutoSize = true;
            this.lblRoundOff.ControlCode = null;
            this.lblRoundOff.Location = new System.Drawing.Point(3, 199);
            this.lblRoundOff.Name = "lblRoundOff";
            this.lblRoundOff.Size = new System.Drawing.Size(56, 13);
            this.lblRoundOff.TabIndex = 21;
            this.lblRoundOff.Text = "Round Off";
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Location = new System.Drawing.Point(3, 85);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(31, 13);
            this.lblParty.TabIndex = 14;
            this.lblParty.Text = "Party";
            // 
            // lblBillDiscount
            // 
            this.lblBillDiscount.AutoSize = true;
            this.lblBillDiscount.ControlCode = null;
            this.lblBillDiscount.Location = new System.Drawing.Point(3, 168);
            this.lblBillDiscount.Name = "lblBillDiscount";
            this.lblBillDiscount.Size = new System.Drawing.Size(65, 13);
            this.lblBillDiscount.TabIndex = 20;
            this.lblBillDiscount.Text = "Bill Discount";
            // 
            // lblNetTotal
            // 
            this.lblNetTotal.AutoSize = true;
            this.lblNetTotal.ControlCode = null;
            this.lblNetTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNetTotal.Location = new System.Drawing.Point(3, 137);
            this.lblNetTotal.Name = "lblNetTotal";
            this.lblNetTotal.Size = new System.Drawing.Size(51, 13);
            this.lblNetTotal.TabIndex = 18;
            this.lblNetTotal.Text = "Net Total";
            // 
            // lblVoucherNo
            // 
            this.lblVoucherNo.AutoSize = true;
            this.lblVoucherNo.ControlCode = null;
            this.lblVoucherNo.Location = new System.Drawing.Point(3, 47);
            this.lblVoucherNo.Name = "lblVoucherNo";
            this.lblVoucherNo.Size = new System.Drawing.Size(64, 13);
            this.lblVoucherNo.TabIndex = 12;
            this.lblVoucherNo.Text = "Voucher No";
            // 
            // grpDetails
            // 
            this.grpDetails.ControlCode = null;
            this.grpDetails.Controls.Add(this.lblLedgerBal);
            this.grpDetails.Controls.Add(this.chkPrintInvoice);
            this.grpDetails.Controls.Add(this.cbParty);
            this.grpDetails.Controls.Add(this.btnView);
            this.grpDetails.Controls.Add(this.lblDate);
            this.grpDetails.Controls.Add(this.lblVoucherNo);
            this.grpDetails.Controls.Add(this.dtpTransactionDate);
            this.grpDetails.Controls.Add(this.chkPrintReceiptWhileSaving);
            this.grpDetails.Controls.Add(this.lblNetTotal);
            this.grpDetails.Controls.Add(this.txtBalanceToPay);
            this.grpDetails.Controls.Add(this.txtCashRcvd);
            this.grpDetails.Controls.Add(this.lblBillDiscount);
            this.grpDetails.Controls.Add(this.txtGrandTotal);
            this.grpDetails.Controls.Add(this.lblParty);
            this.grpDetails.Controls.Add(this.txtRoundOff);
            this.grpDetails.Controls.Add(this.txtBillDisc);
            this.grpDetails.Controls.Add(this.lblRoundOff);
            this.grpDetails.Controls.Add(this.lblCashReceived);
            this.grpDetails.Controls.Add(this.lblSalesMan);
            this.grpDetails.Controls.Add(this.txtNetTotal);
            this.grpDetails.Controls.Add(this.lblGrandTotal);
            this.grpDetails.Controls.Add(this.txtSalesMan);
            this.grpDetails.Controls.Add(this.lblBalanceToPay);
            this.grpDetails.Controls.Add(this.txtVouchNo);
            this.grpDetails.Location = new System.Drawing.Point(701, 54);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(255, 404);
            this.grpDetails.TabIndex = 67;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = "Details";
            // 
            // lblLedgerBal
            // 
            this.lblLedgerBal.ControlCode = null;
            this.lblLedgerBal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLedgerBal.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblLedgerBal.Location = new System.Drawing.Point(123, 64);
            this.lblLedgerBal.Name = "lblLedgerBal";
            this.lblLedgerBal.Size = new System.Drawing.Size(124, 17);
            this.lblLedgerBal.TabIndex = 111;
            this.lblLedgerBal.Text = ".00";
            this.lblLedgerBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPrintInvoice
            // 
            this.chkPrintInvoice.AutoFoucsToNextControl = true;
            this.chkPrintInvoice.AutoSize = true;
            this.chkPrintInvoice.ControlCode = null;
            this.chkPrintInvoice.ControlValue = null;
            this.chkPrintInvoice.Location = new System.Drawing.Point(6, 356);
            this.chkPrintInvoice.Name = "chkPrintInvoice";
            this.chkPrintInvoice.Size = new System.Drawing.Size(114, 17);
            this.chkPrintInvoice.TabIndex = 53;
            this.chkPrintInvoice.Text = "Print While Saving";
            this.chkPrintInvoice.UseVisualStyleBackColor = true;
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.Location = new System.Drawing.Point(70, 81);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = false;
            this.cbParty.Size = new System.Drawing.Size(178, 21);
            this.cbParty.TabIndex = 52;
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // btnView
            // 
            this.btnView.ButtonValue = null;
            this.btnView.ControlCode = null;
            this.btnView.Image = JalroNia.Properties.Resources.PrintHS;
            this.btnView.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnView.Location = new System.Drawing.Point(162, 18);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(87, 45);
            this.btnView.TabIndex = 51;
            this.btnView.Text = "View";
            this.btnView.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // tlblSalesView
            // 
            this.tlblSalesView.AutoSize = true;
            this.tlblSalesView.ControlCode = null;
            this.tlblSalesView.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.tlblSalesView.ForeColor = System.Drawing.Color.RoyalBlue;
            this.tlblSalesView.Location = new System.Drawing.Point(305, 9);
            this.tlblSalesView.Name = "tlblSalesView";
            this.tlblSalesView.Size = new System.Drawing.Size(139, 25);
            this.tlblSalesView.TabIndex = 68;
            this.tlblSalesView.Text = "Sales View";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(1, 37);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(963, 11);
            this.lineSeprator2.TabIndex = 4;
            this.lineSeprator2.TabStop = false;
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.Location = new System.Drawing.Point(8, 7);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 69;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(6, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(2, -3);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(959, 11);
            this.lineSeprator1.TabIndex = 4;
            this.lineSeprator1.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonValue = null;
            this.btnPrint.ControlCode = null;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(92, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 28);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Tag = "Print";
            this.btnPrint.Text = "&Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(264, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "Cl&ose";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(178, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 6;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "C&lear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.ControlCode = null;
            this.pnlButtons.Controls.Add(this.pnlClickBtn);
            this.pnlButtons.Controls.Add(this.lineSeprator1);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 467);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(963, 60);
            this.pnlButtons.TabIndex = 70;
            // 
            // pnlClickBtn
            // 
            this.pnlClickBtn.ControlCode = null;
            this.pnlClickBtn.Controls.Add(this.btnPrint);
            this.pnlClickBtn.Controls.Add(this.btnClear);
            this.pnlClickBtn.Controls.Add(this.btnClose);
            this.pnlClickBtn.Controls.Add(this.btnSave);
            this.pnlClickBtn.Location = new System.Drawing.Point(176, 16);
            this.pnlClickBtn.Name = "pnlClickBtn";
            this.pnlClickBtn.Size = new System.Drawing.Size(349, 31);
            this.pnlClickBtn.TabIndex = 5;
            // 
            // frmSalesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 527);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.tlblSalesView);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.dgvSalesView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "SALESVIEW";
            this.KeyPreview = true;
            this.Name = "frmSalesView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales View";
            this.Load += new System.EventHandler(this.frmSalesView_Load);
            this.Resize += new System.EventHandler(this.frmSalesView_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesView)).EndInit();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlClickBtn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
