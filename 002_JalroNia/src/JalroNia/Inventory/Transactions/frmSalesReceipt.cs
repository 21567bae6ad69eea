/*
 * Builds the receipt screen's view of the day's vouchers for the date in dtpTransactionDate. It
 * calls stored procedures for sales and return vouchers and shows each voucher as a colored button
 * tile in a panel; the sales rows are also bound to a grid. loadDetailsToPanels always refreshes
 * the current-branch panels, and refreshes the other-branch panels only when chkAllBranches is
 * checked. Each refresh compares the ID string from GetIdString with the one kept in a Current…
 * field, and rebuilds its panel only when that string or the row count has changed. Keyboard
 * shortcuts move focus to the entry fields, and clearing resets those fields before reloading the
 * panels.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.VisualBasic;
using DevExpress.XtraGrid;
using System.Drawing;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceipt : ZenbeVia.Windows.Forms.Form
    {

        #region Class Variables

        /// <summary>
        /// Serves as the layout cursor while tiles are built: it holds the last tile placed, so the
        /// next one can be put beside it or below it. Every refresh method sets it back to null
        /// first, and all of them share this one field.
        /// </summary>
        public ZenbeVia.Windows.Forms.Button ActiveButton = null;
        public ZenbeVia.Windows.Forms.TextBox ActiveTextbox = null;

        public long InvTransactionMasterID = 0;
        public long AccTransactionMasterID = 0;
        public long tempBranchID = 0;
        public long tempCounterID = 0;
        public long tempUserID = 0;
        public long tempFinancialYearID = 0;
        public long VoucherNumber = 0;
        public long SalesMasterID = 0;
        public long OldAccTransactionMasterID = 0;
        public string VoucherForm = "";
        public string VoucherType = "";
        /// <summary>
        /// Each Current… string holds the ID string of what its panel now shows. It starts at a
        /// configured DbApplicationValues value, so the first refresh compares against that value.
        /// The matching Temp… field holds the string just fetched. Both fields become empty when
        /// the query returns no rows.
        /// </summary>
        public string CurrentSalesIDs = DbApplicationValues.VALUE_PARAMETER_SALESRECEIPT_CONTAINER;
        public string TempSalesIDs = "";
        public string CurrentReturnIDs = DbApplicationValues.VALUE_PARAMETER_RETURNRECEIPT_CONTAINER;
        public string TempReturnIDs = "";
        public string CurrentSalesIDsOtherBranches = DbApplicationValues.VALUE_PARAMETER_SALESRECEIPT_OTHERBRANCH_CONTAINER;
        public string TempSalesIDsOtherBranches = "";
        public string CurrentReturnIDsOtherBranches = DbApplicationValues.VALUE_PARAMETER_RETURNRECEIPT_OTHERBRANCH_CONTAINER;
        public string TempReturnIDsOtherBranches = "";
        public int DiscountMode = 0;
        public double DiscPerc = 0.0;
        public double RoundPerc = 0.0;
        public double ReturnPerc = 0.0;
        public double TransReturnAmount = 0.0;
        public double TransBillDiscount = 0.0;
        public double TransRoundAmount = 0.0;
        public double TransGrandTotal = 0.0;
        public double CashReceived = 0.0;
        public double CashReturned = 0.0;
        public int TransBranchID = 0;
        public int SalesViewControlsCount = 0;
        /// <summary>
        /// Tile size and spacing in pixels for every panel layout. With width 90 and gap 5, each
        /// further tile in a row starts 95 pixels to the right of the previous tile's left edge,
        /// and a new row starts 65 pixels below the previous row's top.
        /// </summary>
        int BtnWidth = 90, BtnHeight = 60, BtnGap = 5;
        public frmSalesReceipt obParent = null;
        public frmSalesReceipt obChild = null;
        public bool CloseAfterSave = false;

        /// <summary>
        /// A value of -1 means the base extended window style has not been captured yet.
        /// CreateParams records it on its first call, so that style can be restored later.
        /// </summary>
        private int originalExStyle = -1;
        /// <summary>
        /// CreateParams reads this flag to decide whether the window is created with composited,
        /// double-buffered painting.
        /// </summary>
        private bool enableFormLevelDoubleBuffering = true;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnPrint;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpgSales;
        private ZenbeVia.Windows.Forms.Panel pnlSalesMaster;
        private ZenbeVia.Windows.Forms.Panel pnlSalesView;
        private System.Windows.Forms.TabPage tpgGridView;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesView;
        private ZenbeVia.Windows.Forms.Panel pnlButtons;
        private ZenbeVia.Windows.Forms.Panel pnlControls;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransactionDate;
        private ZenbeVia.Windows.Forms.CheckBox chkAllBranches;
        private ZenbeVia.Windows.Forms.GroupBox grpDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintReceiptWhileSaving;
        private ZenbeVia.Windows.Forms.Label lblNetTotal;
        private ZenbeVia.Windows.Forms.Label lblBalanceToPay;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBalanceToPay;
        private ZenbeVia.Windows.Forms.TextBox txtSalesBillCurrentBranch;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label lblSalesCurrentBranch;
        private ZenbeVia.Windows.Forms.TextBox txtParty;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.NumericTextBox txtNetTotal;
        private ZenbeVia.Windows.Forms.Label lblCashReceived;
        private ZenbeVia.Windows.Forms.NumericTextBox txtGrandTotal;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenbeVia.Windows.Forms.Label lblRoundOff;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDisc;
        private ZenbeVia.Windows.Forms.DataGridView dgvSelectedVouchers;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.Panel pnlKeyPad;
        private ZenbeVia.Windows.Forms.Button btnKeypad0;
        private ZenbeVia.Windows.Forms.Button btnKeypadClear;
        private ZenbeVia.Windows.Forms.Button btnKeypadEnter;
        private ZenbeVia.Windows.Forms.Button btnKeypad7;
        private ZenbeVia.Windows.Forms.Button btnKeypad4;
        private ZenbeVia.Windows.Forms.Button btnKeypad1;
        private ZenbeVia.Windows.Forms.Button btnKeypadBackSpace;
        private ZenbeVia.Windows.Forms.Button btnKeypad9;
        private ZenbeVia.Windows.Forms.Button btnKeypad6;
        private ZenbeVia.Windows.Forms.Button btnKeypad3;
        private ZenbeVia.Windows.Forms.Button btnKeypadDelete;
        private ZenbeVia.Windows.Forms.Button btnKeypadDot;
        private ZenbeVia.Windows.Forms.Button btnKeypad8;
        private ZenbeVia.Windows.Forms.Button btnKeypad5;
        private ZenbeVia.Windows.Forms.Button btnKeypad2;
        private ZenbeVia.Windows.Forms.NumericTextBox txtReturnAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.Label lblReturnAmount;
        private System.Windows.Forms.TabPage tpgReturn;
        private ZenbeVia.Windows.Forms.Panel pnlReturnMaster;
        private ZenbeVia.Windows.Forms.VScrollBar vScrollPnlReturnMaster;
        private ZenbeVia.Windows.Forms.Panel pnlReturn;
        private ZenbeVia.Windows.Forms.Button btnKeypadComma;
        private ZenbeVia.Windows.Forms.Timer tmrRefresh;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.TabPage tpgReport;
        private ZenbeVia.Windows.Forms.DataGridView dgvCollectionReport;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpReportDate;
        private ZenbeVia.Windows.Forms.Label lblReportDate;
        private ZenbeVia.Windows.Forms.Label lblBillDiscPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotalCollectionAmount;
        private ZenbeVia.Windows.Forms.Label lblTotalAmount;
        private ZenbeVia.Windows.Forms.Button btnPrintReceipt;
        private ZenbeVia.Windows.Forms.Button btnAddToDiscount;
        private ZenbeVia.Windows.Forms.CheckBox chkDetailed;
        private ZenbeVia.Windows.Forms.GroupBox grpDiscMode;
        private ZenbeVia.Windows.Forms.RadioButton rbtnDiscMode10;
        private ZenbeVia.Windows.Forms.RadioButton rbtnDiscMode1;
        private ZenbeVia.Windows.Forms.RadioButton rbtnDiscMode5;
        private ZenbeVia.Windows.Forms.RadioButton rbtnNone;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPrintReceipt;
        private ZenbeVia.Windows.Forms.RadioButton rbtnReceiptNo;
        private ZenbeVia.Windows.Forms.RadioButton rbtnBillNo;
        private ZenbeVia.Windows.Forms.PictureBox pbLogo;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Button cmdDiscAdd;
        private ZenbeVia.Windows.Forms.Button btnDiscMinus;
        private ZenbeVia.Windows.Forms.Panel pnlSalesViewOtherBranch;
        private ZenbeVia.Windows.Forms.Panel pnlReturnOtherBranch;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesViewOtherBranch;
        private ZenbeVia.Windows.Forms.VScrollBar vScrollPnlSalesOtherBranches;
        private ZenbeVia.Windows.Forms.TextBox txtSalesBillOtherBranches;
        private ZenbeVia.Windows.Forms.Label lblSalesOtherBranches;
        private ZenbeVia.Windows.Forms.TextBox txtRetBillCurrentBranch;
        private ZenbeVia.Windows.Forms.TextBox txtRetBillOtherBranches;
        private ZenbeVia.Windows.Forms.Label lblReturnCurrentBranch;
        private ZenbeVia.Windows.Forms.Label lblReturnOtherBranches;
        private ZenbeVia.Windows.Forms.VScrollBar vScrollPnlSalesCurrentBranch;
        private ZenbeVia.Windows.Forms.Button btnNew;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotalCollectionDiscount;
        private ZenbeVia.Windows.Forms.Label lblTotalCollectionDiscount;
        private ZenbeVia.Windows.Forms.Button btnGoToChild;
        private ZenbeVia.Windows.Forms.Button btnGoToParent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CounterID;
        private System.Windows.Forms.DataGridViewButtonColumn dgvbtnDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn VouchNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Branch;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrandTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoundAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Counter;
        private System.Windows.Forms.DataGridViewTextBoxColumn FinancialYearID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BranchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VouchType;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn Party;
        private System.Windows.Forms.DataGridViewTextBoxColumn VouchPrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransactionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn VouchForm;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModifiedUserID;
        private ZenbeVia.Windows.Forms.TextBox txtReportPwd;

        #endregion

        /// <summary>
        /// Handles the Alt shortcuts before the focused control sees them: Alt+B goes to the
        /// current-branch sales bill box, Alt+D to the discount percent, Alt+T to the return amount
        /// and Alt+C to cash received. Returning true marks the key as handled. Any other key goes
        /// to the base form's handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.B | Keys.Alt))
            {
                txtSalesBillCurrentBranch.Focus();
                return true;
            }
            else if (keyData == (Keys.D | Keys.Alt))
            {
                txtBillDiscPerc.Focus();
                return true;
            }
            else if (keyData == (Keys.T | Keys.Alt))
            {
                txtReturnAmount.Focus();
                return true;
            }
            else if (keyData == (Keys.C | Keys.Alt))
            {
                txtCashRcvd.Focus();
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Builds the window creation parameters each time the handle is created. The base extended
        /// style is stored once, before any flag is added, so that when buffering is disabled the
        /// stored style is used rather than a copy that already contains the composited bit.
        /// WS_EX_COMPOSITED makes Windows paint the form and its child controls through one
        /// off-screen buffer, which cuts flicker while many tiles are redrawn.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                if (originalExStyle == -1)
                    originalExStyle = base.CreateParams.ExStyle;
                CreateParams cp = base.CreateParams;
                if (enableFormLevelDoubleBuffering)
                    cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                else
                    cp.ExStyle = originalExStyle;
                return cp;
            }
        }

        public frmSalesReceipt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the entry fields and then reloads the tile panels from the database, so the
        /// screen shows the date's current vouchers with nothing selected.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            clearControls();
            loadDetailsToPanels();
        }

        /// <summary>
        /// Empties the selected-vouchers grid, selects rbtnNone in the discount-mode group, and
        /// blanks or zeroes the amount boxes.
        /// </summary>
        private void clearControls()
        {
            dgvSelectedVouchers.Rows.Clear();
            rbtnNone.Checked = true;
            clearTextBoxControls();
        }

        /// <summary>
        /// Money fields are reset to "0.00" so that later numeric reads see a number. The bill,
        /// party and cash-received boxes are set to empty instead.
        /// </summary>
        private void clearTextBoxControls()
        {
            txtSalesBillCurrentBranch.Text = "";
            txtParty.Text = "";
            txtNetTotal.Text = "0.00";
            txtBillDiscPerc.Text = "0.00";
            txtBillDisc.Text = "0.00";
            txtRoundAmount.Text = "0.00";
            txtGrandTotal.Text = "0.00";
            txtCashRcvd.Text = "";
            txtBalanceToPay.Text = "0.00";
            txtReturnAmount.Text = "0.00";
            txtTotal.Text = "0.00";
        }

        long DailyVoucherNumber = 0;

        #region Other Methods

        /// <summary>
        /// Refreshes the current-branch sales and return panels in that order. The other-branch
        /// panels are refreshed only when chkAllBranches is checked; otherwise they keep whatever
        /// they showed before, because nothing here clears them.
        /// </summary>
        private void loadDetailsToPanels()
        {
            refreshSalesViewItems();
            refreshReturnItems();
            if (chkAllBranches.Checked == true)
            {
                refreshSalesViewItemsOtherBranch();
                refreshReturnItemsOtherBranch();
            }
        }

        /// <summary>
        /// Rebuilds the other-branch return tiles for the picked date. It calls
        /// PROCEDURE_GET_TODAYSRETURNRECEIPT with OTHERBRANCHES set, and rebuilds the panel only
        /// when the ID string or the row count differs from what the panel now holds. Unlike the
        /// sales refreshes, it binds no grid.
        /// </summary>
        private void refreshReturnItemsOtherBranch()
        {
            try
            {
                ActiveButton = null;
                DataSet dsetReturns = new DataSet();
                object[,] arryvalue;
                // Only the date part of the picker is sent, so any time of day on the picker has
                // no effect on which vouchers come back.
                DateTime dt = dtpTransactionDate.Value.Date;
                arryvalue = new object[,]{{"DATE",dt},
                                            {"BRANCHID",General.BRANCHID},
                                            {"OTHERBRANCHES",true}};
                dsetReturns = DB.ExecuteQuery_SP("PROCEDURE_GET_TODAYSRETURNRECEIPT", arryvalue);
                // A result with rows goes through change detection. An empty result takes the else
                // branch, which clears the panel and resets both ID strings.
                if (dsetReturns.Tables[0].Rows.Count > 0)
                {
                    TempReturnIDsOtherBranches = this.GetIdString(dsetReturns);
                    // The panel is rebuilt when the ID string changed, or when its control count
                    // no longer matches the row count. For example, 6 rows against 5 tiles forces
                    // a rebuild even if the strings are equal. When neither differs, the existing
                    // tiles stay as they are and are not redrawn.
                    if (CurrentReturnIDsOtherBranches != TempReturnIDsOtherBranches || dsetReturns.Tables[0].Rows.Count != pnlReturnOtherBranch.Controls.Count)
                    {
                        pnlReturnOtherBranch.Controls.Clear();
                        CurrentReturnIDsOtherBranches = TempReturnIDsOtherBranches;

                        // Each row becomes one tile. It is added to the panel first and then sized
                        // and placed, so its Right and Bottom can serve as the reference for the
                        // next tile.
                        double grdamt = 0;
                        for (int i = 0; i < dsetReturns.Tables[0].Rows.Count; i++)
                        {
                            ZenbeVia.Windows.Forms.Button obBtn = new ZenbeVia.Windows.Forms.Button();
                            // GrandTotal is converted through its string form, so a database null
                            // or a non-numeric value throws here and ends the refresh in the catch
                            // block.
                            grdamt = Convert.ToDouble(dsetReturns.Tables[0].Rows[i]["GrandTotal"].ToString());
                            pnlReturnOtherBranch.Controls.Add(obBtn);
                            // The tile shows the Counter value on the first line and the total,
                            // formatted to two decimals, on the second. For example, counter "C2"
                            // with total 1234.5 shows "C2" over "1234.50".
                            obBtn.Text = dsetReturns.Tables[0].Rows[i]["Counter"].ToString() + Environment.NewLine + grdamt.ToString("0.00");
                            obBtn.Font = new System.Drawing.Font("Vendana", 11, System.Drawing.FontStyle.Bold);
                            // Each tile carries the voucher ID in Tag and its BranchID in
                            // ButtonValue. All tiles share the ActiveButton_Click handler, which
                            // is attached after the tile is placed.
                            obBtn.Tag = dsetReturns.Tables[0].Rows[i]["ID"].ToString();
                            obBtn.ButtonValue = dsetReturns.Tables[0].Rows[i]["BranchID"].ToString();
                            obBtn.Width = BtnWidth;
                            obBtn.Height = BtnHeight;
                            obBtn.FlatStyle = FlatStyle.Standard;
                            // The background color comes from the row's BranchID through
                            // getColorByBranchID, so tiles from different branches can be told
                            // apart.
                            obBtn.BackColor = getColorByBranchID(Convert.ToInt32(dsetReturns.Tables[0].Rows[i]["BranchID"].ToString()));
                            // The first tile sits at left 2 and top 5. Later tiles are placed
                            // relative to the previous tile held in ActiveButton.
                            if (i == 0)
                            {
                                obBtn.Left = 2;
                                obBtn.Top = BtnGap;
                            }
                            else
                            {
                                // Worked example for a panel 400 wide: tiles start at left 2, 97,
                                // 192 and 287. Before a fifth tile, the previous Right of 377 plus
                                // 95 gives 472, which is not below 400. So the fifth tile wraps to
                                // left 2 and top 70, which is the previous Bottom of 65 plus the
                                // gap of 5.
                                if (ActiveButton.Right + (BtnWidth + BtnGap) < pnlReturnOtherBranch.Width)
                                {
                                    obBtn.Top = ActiveButton.Top;
                                    obBtn.Left = ActiveButton.Right + BtnGap;
                                }
                                else
                                {
                                    obBtn.Top = ActiveButton.Bottom + BtnGap;
                                    obBtn.Left = 2;
                                }
                            }
                            obBtn.Visible = true;
                            // The new tile becomes the reference for positioning the next one.
                            ActiveButton = obBtn;
                            ActiveButton.Click += new EventHandler(ActiveButton_Click);
                        }
                    }
                }
                else
                {
                    // No rows for the date: both ID strings become empty and the panel is emptied.
                    // A later non-empty result will therefore always differ and cause a rebuild.
                    TempReturnIDsOtherBranches = "";
                    CurrentReturnIDsOtherBranches = "";
                    pnlReturnOtherBranch.Controls.Clear();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the other-branch sales tiles and grid for the picked date. It follows the same
        /// change detection and layout as the return refresh, and additionally binds the rows to
        /// dgvSalesViewOtherBranch while keeping the selected grid row.
        /// </summary>
        private void refreshSalesViewItemsOtherBranch()
        {
            try
            {
                // The grid row selected before the refresh is remembered, and selected again after
                // the new table is bound. It defaults to row 0 when there was no bound data or no
                // selection.
                int SelectedRowIndex=0;
                ActiveButton = null;
                DataSet dsetSalesView = new DataSet();
                object[,] arryvalue;
                DateTime dt = dtpTransactionDate.Value.Date;
                arryvalue = new object[,]{{"DATE",dt},
                                            {"BRANCHID",General.BRANCHID},
                                            {"OTHERBRANCHES",true}};
                dsetSalesView = DB.ExecuteQuery_SP("PROCEDURE_GET_TODAYSSALESRECEIPT", arryvalue);
                if (dgvSalesViewOtherBranch.DataSource != null)
                {
                    if (dgvSalesViewOtherBranch.SelectedRows.Count > 0)
                        SelectedRowIndex = dgvSalesViewOtherBranch.SelectedRows[0].Index;
                }
                if (dsetSalesView.Tables[0].Rows.Count > 0)
                {
                    TempSalesIDsOtherBranches = this.GetIdString(dsetSalesView);
                    if (CurrentSalesIDsOtherBranches != TempSalesIDsOtherBranches || dsetSalesView.Tables[0].Rows.Count != pnlSalesViewOtherBranch.Controls.Count)
                    {
                        pnlSalesViewOtherBranch.Controls.Clear();
                        CurrentSalesIDsOtherBranches = TempSalesIDsOtherBranches;
                        // When there are more than 15 vouchers (16 or more), RemoveBackImage is
                        // called; for 15 or fewer, SetBackImage is called. This choice is made
                        // only when the panel is rebuilt.
                        if (dsetSalesView.Tables[0].Rows.Count > 15)
                        {
                            RemoveBackImage();
                        }
                        else
                        {
                            SetBackImage();
                        }
                        double grdamt = 0;
                        for (int i = 0; i < dsetSalesView.Tables[0].Rows.Count; i++)
                        {
                            ZenbeVia.Windows.Forms.Button obBtn = new ZenbeVia.Windows.Forms.Button();
                            pnlSalesViewOtherBranch.Controls.Add(obBtn);
                            grdamt = Convert.ToDouble(dsetSalesView.Tables[0].Rows[i]["GrandTotal"].ToString());
                            obBtn.Text = dsetSalesView.Tables[0].Rows[i]["Counter"].ToString() + Environment.NewLine + grdamt.ToString("0.00");
                            obBtn.Font = new System.Drawing.Font("Vendana", 11, System.Drawing.FontStyle.Bold);
                            obBtn.Tag = dsetSalesView.Tables[0].Rows[i]["ID"].ToString();
                            obBtn.Width = BtnWidth;
                            obBtn.Height = BtnHeight;
                            obBtn.ButtonValue = dsetSalesView.Tables[0].Rows[i]["BranchID"].ToString();
                            obBtn.FlatStyle = FlatStyle.Standard;
                            obBtn.BackColor = getColorByBranchID(Convert.ToInt32(dsetSalesView.Tables[0].Rows[i]["BranchID"].ToString()));
                            if (i == 0)
                            {
                                obBtn.Left = 2;
                                // The first tile's top is offset by the panel's own Top plus the
                                // gap, while its left edge is fixed at 2.
                                obBtn.Top = pnlSalesViewOtherBranch.Top + BtnGap;
                            }
                            else
                            {
                                if (ActiveButton.Right + (BtnWidth + BtnGap) < pnlSalesViewOtherBranch.Width)
                                {
                                    obBtn.Top = ActiveButton.Top;
                                    obBtn.Left = ActiveButton.Right + BtnGap;
                                }
                                else
                                {
                                    obBtn.Top = ActiveButton.Bottom + BtnGap;
                                    obBtn.Left = 2;
                                }
                            }
                            obBtn.Visible = true;
                            ActiveButton = obBtn;
                            ActiveButton.Click += new EventHandler(ActiveButton_Click);
                        }
                        // The grid is rebound only inside the rebuild branch, so it changes only
                        // when the tiles do.
                        dgvSalesViewOtherBranch.DataSource = dsetSalesView.Tables[0];
                        // Selects again the row index remembered before rebinding. If the new
                        // table has fewer rows than that index, the lookup throws and the
                        // remaining steps, including hiding the columns, are skipped by the catch
                        // block.
                        if (dgvSalesViewOtherBranch.DataSource != null)
                            dgvSalesViewOtherBranch.Rows[SelectedRowIndex].Selected = true;

                        // The ID and BranchID columns stay in the bound table for lookups but are
                        // hidden from view.
                        dgvSalesViewOtherBranch.Columns["ID"].Visible = false;
                        dgvSalesViewOtherBranch.Columns["BranchID"].Visible = false;
                    }
                }
                else
                {
                    TempSalesIDsOtherBranches = "";
                    CurrentSalesIDsOtherBranches = "";
                    pnlSalesViewOtherBranch.Controls.Clear();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the current branch's sales tiles and dgvSalesView for the picked date. It calls
        /// PROCEDURE_GET_TODAYSSALESRECEIPT without the OTHERBRANCHES entry, and uses the same
        /// change detection, the same background image rule and the same row reselection as the
        /// other-branch refresh.
        /// </summary>
        private void refreshSalesViewItems()
        {
            try
            {
                int SelectedRowIndex = 0;
                ActiveButton = null;
                DataSet dsetSalesView = new DataSet();
                object[,] arryvalue;
                DateTime dt = dtpTransactionDate.Value.Date;
                // Only DATE and BRANCHID are passed, so this call differs from the other-branch
                // query only in the missing OTHERBRANCHES flag.
                arryvalue = new object[,]{{"DATE",dt},
                                            {"BRANCHID",General.BRANCHID}};
                dsetSalesView = DB.ExecuteQuery_SP("PROCEDURE_GET_TODAYSSALESRECEIPT", arryvalue);
                if (dgvSalesView.DataSource != null)
                {
                    if (dgvSalesView.SelectedRows.Count > 0)
                        SelectedRowIndex = dgvSalesView.SelectedRows[0].Index;
                }
                if (dsetSalesView.Tables[0].Rows.Count > 0)
                {
                    TempSalesIDs = this.GetIdString(dsetSalesView);
                    if (CurrentSalesIDs != TempSalesIDs || dsetSalesView.Tables[0].Rows.Count != pnlSalesView.Controls.Count)
                    {
                        pnlSalesView.Controls.Clear();
                        CurrentSalesIDs = TempSalesIDs;
                        if (dsetSalesView.Tables[0].Rows.Count > 15)
                        {
                            RemoveBackImage();
                        }
                        else
                        {
                            SetBackImage();
                        }
                        double grdamt=0;
                        for (int i = 0; i < dsetSalesView.Tables[0].Rows.Count; i++)
                        {
                            ZenbeVia.Windows.Forms.Button obBtn = new ZenbeVia.Windows.Forms.Button();
                            pnlSalesView.Controls.Add(obBtn);
                            grdamt = Convert.ToDouble(dsetSalesView.Tables[0].Rows[i]["GrandTotal"].ToString());
                            obBtn.Text = dsetSalesView.Tables[0].Rows[i]["Counter"].ToString() + Environment.NewLine + grdamt.ToString("0.00");
                            obBtn.Font = new System.Drawing.Font("Vendana", 11, System.Drawing.FontStyle.Bold);
                            obBtn.Tag = dsetSalesView.Tables[0].Rows[i]["ID"].ToString();
                            obBtn.Width = BtnWidth;
                            obBtn.Height = BtnHeight;
                            obBtn.ButtonValue = dsetSalesView.Tables[0].Rows[i]["BranchID"].ToString();
                            obBtn.FlatStyle = FlatStyle.Standard;
                            obBtn.BackColor = getColorByBranchID(Convert.ToInt32(dsetSalesView.Tables[0].Rows[i]["BranchID"].ToString()));
                            if (i == 0)
                            {
                                // Here the first tile is offset by both the panel's Left and Top
                                // plus the gap, and wrapped rows go back to that same left offset.
                                obBtn.Left = pnlSalesView.Left + BtnGap;
                                obBtn.Top = pnlSalesView.Top + BtnGap;
                            }
                            else
                            {
                                // The wrap test compares against the panel's Right rather than its
                                // Width. For a panel with Left 10 and Width 400, the limit is
                                // therefore 410.
                                if (ActiveButton.Right + (BtnWidth + BtnGap) < pnlSalesView.Right)
                                {
                                    obBtn.Top = ActiveButton.Top;
                                    obBtn.Left = ActiveButton.Right + BtnGap;
                                }
                                else
                                {
                                    obBtn.Top = ActiveButton.Bottom + BtnGap;
                                    obBtn.Left = pnlSalesView.Left + BtnGap;
                                }
                            }
                            obBtn.Visible = true;
                            ActiveButton = obBtn;
                            ActiveButton.Click += new EventHandler(ActiveButton_Click);
                        }
                        dgvSalesView.DataSource = dsetSalesView.Tables[0];
                        if (dgvSalesView.DataSource != null)
                            dgvSalesView.Rows[SelectedRowIndex].Selected = true;

                        dgvSalesView.Columns["ID"].Visible = false;
                        dgvSalesView.Columns["BranchID"].Visible = false;
                    }
                }
                else
                {
                    // No sales for the date: the ID strings are reset and the tiles removed. The
                    // grid keeps its previous DataSource, because it is only rebound in the
                    // rebuild branch.
                    TempSalesIDs = "";
                    CurrentSalesIDs = "";
                    pnlSalesView.Controls.Clear();
                }
            }
            catch (Exception)
            {
            }
        }

        bool isFormRefreshed = false;

        #endregion
    }
}
