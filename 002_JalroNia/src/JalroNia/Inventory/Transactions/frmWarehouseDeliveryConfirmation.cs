/*
 * Confirms warehouse delivery of sales for the current branch and a chosen warehouse. One stored
 * procedure call returns a table that is split by Status into a not-delivered grid (0) and a
 * delivered grid (1). The list is reloaded when the form is shown, when the date or Datewise box
 * changes, on Refresh, after a successful confirmation, and on timer ticks while the invoice box
 * is empty. To confirm, the user needs an authorization code that matches a user, a warehouse that
 * resolves to a nonzero ID, and an invoice number. Save parses that number and searches only the
 * rows already bound to the not-delivered grid, so that grid must be loaded first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions {
    public class frmWarehouseDeliveryConfirmation : Form {
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransactionDate;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TouchTextBox txtInvoiceNumber;
        private ZenbeVia.Windows.Forms.TextBox txtAuthorizationCode;
        private ZenbeVia.Windows.Forms.DataGridView dgvNonDelivered;
        private ZenbeVia.Windows.Forms.DataGridView dgvDelivered;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Button btnUpdate;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.CheckBox chkDatewise;

        public frmWarehouseDeliveryConfirmation()
        {
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Picks the warehouse in priority order. A positive preset ID comes first. Next is the
        /// counter warehouse, used when the sales counter is allowed and that ID is positive.
        /// Otherwise the inventory default is used. Any exception returns 0, which every caller
        /// treats as "no warehouse set".
        /// </summary>
        private long GetWarehouseID() {
            long lWarehouseID = 0;
            try{
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0) {
                    lWarehouseID = ZenbeVia.General.PRESETWAREHOUSEID;
                } else {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID>0){
                        lWarehouseID=ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                    }else{
                        lWarehouseID = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }                
                }
            } catch (Exception) { }
            return lWarehouseID;
        }

        /// <summary>
        /// Sends branch, date, warehouse ID (as a string) and the Datewise flag as name/value
        /// pairs. Any exception is swallowed, so a failed load leaves both grids showing their
        /// previous rows. Both grids rely on the result having Status and SaleMasterID columns,
        /// which are hidden after binding.
        /// </summary>
        private void ShowDeliveryAndNonDeliveryList() {
            try{
                object[,] prmInventoryItems = new object[4, 2];
                prmInventoryItems[0, 0] = "BranchID";
                prmInventoryItems[0, 1] = ZenbeVia.General.BRANCHID;
                prmInventoryItems[1, 0] = "SaleEntryDate";
                prmInventoryItems[1, 1] = dtpTransactionDate.Value.Date;
                prmInventoryItems[2, 0] = "WareHouseID";
                prmInventoryItems[2, 1] = GetWarehouseID().ToString();
                prmInventoryItems[3, 0]="Datewise";
                prmInventoryItems[3, 1]=chkDatewise.Checked;
                object[,] param = prmInventoryItems;
                DataSet thelist = ZenbeVia.DB.ExecuteQuery_SP("Inventory_SP_GetWareHouseWiseDeliveryConfirmationList",param);
                System.Data.DataView dv = new System.Data.DataView();
                dv=thelist.Tables[0].DefaultView;
                // The same DefaultView is reused for the second grid, so setting Status=1 later
                // replaces this filter rather than combining with it. ToTable copies the filtered
                // rows, so each grid gets its own table.
                dv.RowFilter="Status=0";
                System.Data.DataTable dt = new System.Data.DataTable();
                dt= dv.ToTable();
                // Both grids are rebound on every load, so a change is shown even when the row
                // count stays the same.
                {
                    dgvNonDelivered.DataSource = dt;
                    dgvNonDelivered.Columns["Status"].Visible = false;
                    dgvNonDelivered.Columns["SaleMasterID"].Visible = false;
                    dgvNonDelivered.LoadGridViewDesignSettings();
                }
                dv=thelist.Tables[0].DefaultView;
                dv.RowFilter="Status=1";
                dt= dv.ToTable();
                {
                    dgvDelivered.DataSource = dt;
                    dgvDelivered.Columns["Status"].Visible = false;
                    dgvDelivered.Columns["SaleMasterID"].Visible = false;
                    dgvDelivered.LoadGridViewDesignSettings();
                }
            } catch (System.Exception) {
            }
        }

        /// <summary>
        /// Loading is refused when no warehouse resolves. After a load, focus returns to the
        /// invoice box for the next entry.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e) {
            if (GetWarehouseID() == 0) {
                ZenbeVia.General.ShowMessageBox("Please set warehouse in settings", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            } else {
                ShowDeliveryAndNonDeliveryList();
                txtInvoiceNumber.Focus();
            }
        }

        /// <summary>
        /// Checks run in this order: code not blank, warehouse set, code valid, invoice not blank.
        /// Only when all pass does Save run. An invalid code clears the code box but keeps the
        /// invoice text.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e) {
            long lAuthorizedEmployeeID = 0;
            long lWarehouseID = 0;
            if (txtAuthorizationCode.Text.Trim() == "") {
                ZenbeVia.General.ShowMessageBox("Please enter your authorization code.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            } else {
                lWarehouseID = GetWarehouseID();
                if (lWarehouseID==0) {
                    ZenbeVia.General.ShowMessageBox("Please set warehouse in settings", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else {
                    lAuthorizedEmployeeID = GetAuthorizedEmployeeID();
                    if (lAuthorizedEmployeeID == 0) {
                        ZenbeVia.General.ShowMessageBox("Sorry invalid authorization code.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtAuthorizationCode.Text = "";
                    }
                    else if (txtInvoiceNumber.Text.Trim() == "") {
                        ZenbeVia.General.ShowMessageBox("Please set invoice number", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                        Save(lAuthorizedEmployeeID,lWarehouseID);
                }
            }
        }

        /// <summary>
        /// Looks up a user by the entered code and returns the UserID from the first row, read
        /// through Int32. It returns 0 when the code is empty or no row comes back. This check is
        /// not trimmed, but btnUpdate_Click has already rejected blank codes.
        /// </summary>
        private long GetAuthorizedEmployeeID() {
            long lEmployeeID = 0;
            int auxValue = 0;
            if (txtAuthorizationCode.Text == "") {
                ZenbeVia.General.ShowMessageBox("Please enter your authorization code.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtAuthorizationCode.Focus();
            } else {
                ValraTo.Masters.Users hls = new ValraTo.Masters.Users();
                DataSet ds_EmployeeList = new DataSet();
                ds_EmployeeList = hls.SelectAuthorizationUserByPassword(txtAuthorizationCode.Text);
                if (ds_EmployeeList.Tables[0].Rows.Count > 0) {
                    auxValue = Convert.ToInt32(ds_EmployeeList.Tables[0].Rows[0]["UserID"].ToString());
                    lEmployeeID = auxValue;
                }
            }
            return lEmployeeID;
        }

        private void txtInvoiceNumber_KeyDown(object sender, KeyEventArgs e) {
        }

        private void Save(long EmpID,long WarehsID) {
            string lInvoiceNumber = "";
            string lbillSeries = "";
            lInvoiceNumber = txtInvoiceNumber.Text;
            // Parsing only happens for input longer than three characters after trimming. Shorter
            // input is matched as typed, with an empty bill series. The "SW:" prefix is matched
            // case-insensitively, and its series stays empty; for example "sw: 1001" gives number
            // "1001".
            if (txtInvoiceNumber.Text.Trim().Length > 3) {
                if (txtInvoiceNumber.Text.Substring(0, 3).ToUpper() == "SW:") {
                    lInvoiceNumber = txtInvoiceNumber.Text.Substring(3).Trim();
                } else if (txtInvoiceNumber.Text.Contains("-")) {
                    lbillSeries = "";
                    int index = txtInvoiceNumber.Text.IndexOf("-");
                    lbillSeries = txtInvoiceNumber.Text.Substring(0, index);
                    // The text before the first dash is the bill series, and the number starts
                    // three characters after the dash. For example, "S1-INV1001" gives series "S1"
                    // and number "1001". With fewer than three characters after the dash, the
                    // full text is kept and no row matches.
                    if (index + 1 + 3 <= txtInvoiceNumber.Text.Length)
                        lInvoiceNumber = txtInvoiceNumber.Text.Substring(index + 1 + 3);
                }
            }
            // b marks that a matching row was found, whether or not the save succeeded. The "does
            // not exist" message therefore appears only when no row matched. The loop stops at the
            // first row whose ReferenceNo and BillSeries both equal the parsed strings exactly.
            bool b = false;
            for (int i = 0; i < dgvNonDelivered.Rows.Count; i++) {
                if (dgvNonDelivered.Rows[i].Cells["ReferenceNo"].Value.ToString() == lInvoiceNumber && dgvNonDelivered.Rows[i].Cells["BillSeries"].Value.ToString() == lbillSeries) {
                    long lSaleMasterID = 0;
                    lSaleMasterID = Convert.ToInt64(dgvNonDelivered.Rows[i].Cells["SaleMasterID"].Value.ToString());
                    // The delivery is saved with the picker's date even when Datewise is
                    // unchecked. On success the list is reloaded and both text boxes are cleared,
                    // ready for the next invoice.
                    bool a = new IxdeNex.Transaction.InventoryTransactionMaster().SaveWarehouseWiseDeliveryList(lSaleMasterID, EmpID,WarehsID, dtpTransactionDate.Value.Date);
                    b = true;
                    if (a) {
                        ShowDeliveryAndNonDeliveryList();
                        txtInvoiceNumber.Text = "";
                        txtAuthorizationCode.Text = "";
                        txtInvoiceNumber.Focus();
                    } else {
                        ZenbeVia.General.ShowMessageBox("Sorry, there is some error", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtInvoiceNumber.Focus();
                        break;
                    }
                    break;
                }
            }
            if (b == false) {
                ZenbeVia.General.ShowMessageBox("Sorry, invoice number does not exists", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtAuthorizationCode.Text = "";
                txtInvoiceNumber.Text = "";
            }
        }

        /// <summary>
        /// Any date change reloads at once, including changes made while the picker is disabled.
        /// </summary>
        private void dtpTransactionDate_ValueChanged(object sender, EventArgs e) {
            ShowDeliveryAndNonDeliveryList();
        }

        /// <summary>
        /// Enter in the code box runs the same path as the Update button. The null arguments are
        /// safe because that handler never reads them. The key is suppressed only when a code was
        /// typed.
        /// </summary>
        private void txtAuthorizationCode_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                if (txtAuthorizationCode.Text.Trim() != "") {
                    btnUpdate_Click(null, null);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// The reload is skipped while invoice text is present, so the grid rows Save searches are
        /// not replaced while an entry is in progress.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            if (txtInvoiceNumber.Text.Trim() == "") {
                ShowDeliveryAndNonDeliveryList();
            }
        }

        /// <summary>
        /// Enter in the invoice box moves focus to the code box. This gives the flow: type the
        /// invoice, press Enter, type the code, press Enter to confirm.
        /// </summary>
        private void txtInvoiceNumber_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                if (txtInvoiceNumber.Text.Trim() != "") {
                    txtAuthorizationCode.Focus(); e.Handled = true; e.SuppressKeyPress = true;
                }
            }
        }

        private void frmWarehouseDeliveryConfirmation_Shown(object sender, EventArgs e) {
            ShowDeliveryAndNonDeliveryList();
            txtInvoiceNumber.Focus();
        }

        /// <summary>
        /// The date picker is enabled only while filtering by date. The reload goes through
        /// btnRefresh_Click so the warehouse check still applies.
        /// </summary>
        private void chkDatewise_CheckedChanged(object sender, EventArgs e) {
            dtpTransactionDate.Enabled = chkDatewise.Checked;
            btnRefresh_Click(null, null);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// chkDatewise starts checked, and its CheckedChanged handler is attached after Checked is
        /// set, so no load runs during construction. The first load comes from the Shown event.
        /// timer1 is enabled here with Interval 60000, so ticks begin without any further call.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle deliveredAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle deliveredDefaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nonDeliveredAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nonDeliveredDefaultStyle = new DataGridViewCellStyle();
            this.dgvDelivered = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvNonDelivered = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnUpdate = new ZenbeVia.Windows.Forms.Button();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransactionDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtAuthorizationCode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtInvoiceNumber = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.timer1 = new ZenbeVia.Windows.Forms.Timer();
            this.chkDatewise = new ZenbeVia.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonDelivered)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDelivered
            // 
            this.dgvDelivered.AllowUserToAddRows = false;
            this.dgvDelivered.AllowUserToDeleteRows = false;
            deliveredAlternatingStyle.BackColor = Color.FromArgb(228, 242, 255);
            this.dgvDelivered.AlternatingRowsDefaultCellStyle = deliveredAlternatingStyle;
            this.dgvDelivered.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDelivered.ControlCode = null;
            this.dgvDelivered.CustomeErrorText = "";
            deliveredDefaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            deliveredDefaultStyle.BackColor = SystemColors.Window;
            deliveredDefaultStyle.Font = new Font("Microsoft Sans Serif", 8f);
            deliveredDefaultStyle.ForeColor = SystemColors.ControlText;
            deliveredDefaultStyle.SelectionBackColor = SystemColors.Highlight;
            deliveredDefaultStyle.SelectionForeColor = SystemColors.HighlightText;
            deliveredDefaultStyle.WrapMode = DataGridViewTriState.False;
            this.dgvDelivered.DefaultCellStyle = deliveredDefaultStyle;
            this.dgvDelivered.FirstVisibleWritableColumnIndex = 0;
            this.dgvDelivered.GridViewCode = "dgvDelivered";
            this.dgvDelivered.LastKey = Keys.None;
            this.dgvDelivered.Location = new Point(510, 75);
            this.dgvDelivered.MoveToNextOnEnterKey = true;
            this.dgvDelivered.Name = "dgvDelivered";
            this.dgvDelivered.RequiredColumnIndex = 0;
            this.dgvDelivered.ShowAutoSummary = false;
            this.dgvDelivered.ShowSummaryRow = false;
            this.dgvDelivered.Size = new Size(500, 441);
            this.dgvDelivered.TabIndex = 114;
            this.dgvDelivered.UserNavigation = false;
            // 
            // dgvNonDelivered
            // 
            this.dgvNonDelivered.AllowUserToAddRows = false;
            this.dgvNonDelivered.AllowUserToDeleteRows = false;
            nonDeliveredAlternatingStyle.BackColor = Color.FromArgb(228, 242, 255);
            this.dgvNonDelivered.AlternatingRowsDefaultCellStyle = nonDeliveredAlternatingStyle;
            this.dgvNonDelivered.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonDelivered.ControlCode = null;
            this.dgvNonDelivered.CustomeErrorText = "";
            nonDeliveredDefaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            nonDeliveredDefaultStyle.BackColor = SystemColors.Window;
            nonDeliveredDefaultStyle.Font = new Font("Microsoft Sans Serif", 8f);
            nonDeliveredDefaultStyle.ForeColor = SystemColors.ControlText;
            nonDeliveredDefaultStyle.SelectionBackColor = SystemColors.Highlight;
            nonDeliveredDefaultStyle.SelectionForeColor = SystemColors.HighlightText;
            nonDeliveredDefaultStyle.WrapMode = DataGridViewTriState.False;
            this.dgvNonDelivered.DefaultCellStyle = nonDeliveredDefaultStyle;
            this.dgvNonDelivered.FirstVisibleWritableColumnIndex = 0;
            this.dgvNonDelivered.GridViewCode = "dgvNonDelivered";
            this.dgvNonDelivered.LastKey = Keys.None;
            this.dgvNonDelivered.Location = new Point(4, 75);
            this.dgvNonDelivered.MoveToNextOnEnterKey = true;
            this.dgvNonDelivered.Name = "dgvNonDelivered";
            this.dgvNonDelivered.RequiredColumnIndex = 0;
            this.dgvNonDelivered.ShowAutoSummary = false;
            this.dgvNonDelivered.ShowSummaryRow = false;
            this.dgvNonDelivered.Size = new Size(500, 441);
            this.dgvNonDelivered.TabIndex = 114;
            this.dgvNonDelivered.UserNavigation = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.ButtonValue = null;
            this.btnUpdate.ControlCode = null;
            this.btnUpdate.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnUpdate.Location = new Point(497, 18);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(124, 32);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnRefresh.Location = new Point(735, 38);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(124, 32);
            this.btnRefresh.TabIndex = 109;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label10.Location = new Point(287, 20);
            this.label10.Name = "label10";
            this.label10.Size = new Size(106, 25);
            this.label10.TabIndex = 112;
            this.label10.Text = "Auth. Code";
            // 
            // dtpTransactionDate
            // 
            this.dtpTransactionDate.AutoFoucsToNextControl = true;
            this.dtpTransactionDate.ControlCode = null;
            this.dtpTransactionDate.CustomFormat = "dd/MM/yyyy";
            this.dtpTransactionDate.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dtpTransactionDate.Format = DateTimePickerFormat.Custom;
            this.dtpTransactionDate.Location = new Point(735, 3);
            this.dtpTransactionDate.Name = "dtpTransactionDate";
            this.dtpTransactionDate.Size = new Size(124, 32);
            this.dtpTransactionDate.TabIndex = 108;
            this.dtpTransactionDate.ValueChanged += new EventHandler(this.dtpTransactionDate_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
            this.label3.ForeColor = Color.FromArgb(0, 0, 192);
            this.label3.Location = new Point(568, 53);
            this.label3.Name = "label3";
            this.label3.Size = new Size(87, 19);
            this.label3.TabIndex = 111;
            this.label3.Text = "Delivered";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
            this.label1.ForeColor = Color.FromArgb(0, 0, 192);
            this.label1.Location = new Point(114, 54);
            this.label1.Name = "label1";
            this.label1.Size = new Size(124, 19);
            this.label1.TabIndex = 111;
            this.label1.Text = "Not Delivered";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new Font("Microsoft Sans Serif", 16f);
            this.label2.Location = new Point(-1, 18);
            this.label2.Name = "label2";
            this.label2.Size = new Size(127, 27);
            this.label2.TabIndex = 111;
            this.label2.Text = "Invoice No.";
            // 
            // txtAuthorizationCode
            // 
            this.txtAuthorizationCode.AllowEmptyString = true;
            this.txtAuthorizationCode.AutoFocusToPreviousControl = false;
            this.txtAuthorizationCode.AutoFoucsToNextControl = false;
            this.txtAuthorizationCode.ControlCode = null;
            this.txtAuthorizationCode.ControlValue = null;
            this.txtAuthorizationCode.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtAuthorizationCode.HideSelection = false;
            this.txtAuthorizationCode.Location = new Point(399, 18);
            this.txtAuthorizationCode.Name = "txtAuthorizationCode";
            this.txtAuthorizationCode.PasswordChar = '*';
            this.txtAuthorizationCode.Size = new Size(92, 32);
            this.txtAuthorizationCode.TabIndex = 1;
            this.txtAuthorizationCode.KeyUp += new KeyEventHandler(this.txtAuthorizationCode_KeyUp);
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.AllowEmptyString = true;
            this.txtInvoiceNumber.AutoFocusToPreviousControl = false;
            this.txtInvoiceNumber.AutoFoucsToNextControl = false;
            this.txtInvoiceNumber.ControlCode = null;
            this.txtInvoiceNumber.ControlValue = null;
            this.txtInvoiceNumber.Font = new Font("Microsoft Sans Serif", 16f);
            this.txtInvoiceNumber.HideSelection = false;
            this.txtInvoiceNumber.Location = new Point(127, 18);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Size = new Size(154, 33);
            this.txtInvoiceNumber.TabIndex = 0;
            this.txtInvoiceNumber.KeyUp += new KeyEventHandler(this.txtInvoiceNumber_KeyUp);
            // 
            // timer1
            // 
            this.timer1.ControlCode = null;
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // chkDatewise
            // 
            this.chkDatewise.AutoFoucsToNextControl = true;
            this.chkDatewise.AutoSize = true;
            this.chkDatewise.Checked = true;
            this.chkDatewise.CheckState = CheckState.Checked;
            this.chkDatewise.ControlCode = null;
            this.chkDatewise.ControlValue = null;
            this.chkDatewise.Location = new Point(647, 9);
            this.chkDatewise.Name = "chkDatewise";
            this.chkDatewise.Size = new Size(70, 17);
            this.chkDatewise.TabIndex = 115;
            this.chkDatewise.Text = "Datewise";
            this.chkDatewise.UseVisualStyleBackColor = true;
            this.chkDatewise.CheckedChanged += new EventHandler(this.chkDatewise_CheckedChanged);
            // 
            // frmWarehouseDeliveryConfirmation
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1014, 524);
            this.Controls.Add(this.chkDatewise);
            this.Controls.Add(this.dgvDelivered);
            this.Controls.Add(this.dgvNonDelivered);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtpTransactionDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAuthorizationCode);
            this.Controls.Add(this.txtInvoiceNumber);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWarehouseDeliveryConfirmation";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Warehouse Delivery Confirmation";
            this.Shown += new EventHandler(this.frmWarehouseDeliveryConfirmation_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonDelivered)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
