/*
 * Lets a user pick pending sales invoices by date range and optional salesman, route and party
 * filters, then prints the ticked ones in a background batch that can be stopped. Load Print
 * stores the filters in fields, and ShowMasters binds the query result to the grid, next to the
 * designer-made Select checkbox column. Generate Print starts ProcessInvoicePrint on a worker
 * task, which copies the grid on the UI thread and then marshals PrintVoucher back to the UI
 * thread for each ticked row. PrintVoucher may ask for reprint authorisation, then prints, logs
 * the user action and records the print. Stop cancels the shared token source, which is checked
 * between rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
using System.Threading.Tasks;
using System.Threading;
using JalroNia.Inventory.Transactions;
using Dapper;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmOderMangmentPrint : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Token source of the batch started most recently; btnStop_Click cancels it, and
        /// btnGentrate_Click replaces it with a fresh one for each new batch.
        /// </summary>
        CancellationTokenSource _cancellationPrintToken = null;
        /// <summary>
        /// Worker task of the current batch; while it is not completed, further Generate Print
        /// clicks return at once.
        /// </summary>
        Task _printTask = null;


        /// <summary>
        /// Result of the last pending-invoice query; only its first table is bound to the grid.
        /// </summary>
        private DataSet dsDetails;
        private int SelectedpartyLedgerID;
        private int RouteID;
        private int salesManID;
        private DateTime FromDate;
        private DateTime ToDate;
        /// <summary>
        /// Set to 0 in the constructor and not changed by the methods here, so every print record
        /// is inserted with 0 for it.
        /// </summary>
        private long AccTransMasterID;
        /// <summary>
        /// PrintVoucher resets this to false before showing the authorisation dialog, which is
        /// given this form, and prints only if it is true once the dialog closes.
        /// </summary>
        public bool IsAuthorised;
        private long MasterID;
        private long VoucherNumber;
        private string FormType;
        private string Prefix;
        string customerType;
        /// <summary>
        /// The salesman list can be loaded only after InitializeComponent has created cbSalesman.
        /// </summary>
        public frmOderMangmentPrint()
        {
            

            dsDetails = new DataSet();
            SelectedpartyLedgerID = 0;
            RouteID = 0;
            salesManID = 0;
            AccTransMasterID = 0;
            IsAuthorised = false;
            VoucherNumber = 0;
            customerType = "";
            InitializeComponent();
            cbSalesman.RefreshEmployees();
        }


        #region Events
        /// <summary>
        /// Each filter combo is usable only while its checkbox is ticked; the designer starts all
        /// three combos disabled.
        /// </summary>
        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            cbSalesman.Enabled = chkSalesman.Checked;
        }

        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            cbSalesRoute.Enabled = chkSalesRoute.Checked;
        }

        private void chkParty_CheckedChanged(object sender, EventArgs e)
        {
            cbParty.Enabled = chkParty.Checked;
        }

        private void btnLoadPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Time parts are dropped so the range is passed as whole days.
                FromDate = dtpFromDate.Value.Date;
                ToDate = dtpToDate.Value.Date;
                // An unticked filter is sent as -1; a ticked box with no selection gives 0, since
                // Convert.ToInt32 of null is 0. If a conversion throws, ShowMasters is skipped and
                // the grid is left as it was.
                SelectedpartyLedgerID = chkParty.Checked ? Convert.ToInt32(cbParty.SelectedValue) : -1;
                salesManID = chkSalesman.Checked ? Convert.ToInt32(cbSalesman.SelectedValue) : -1;
                RouteID = chkSalesRoute.Checked ? Convert.ToInt32(cbSalesRoute.SelectedValue) : -1;                
                ShowMasters();

            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Runs on the worker task started by btnGentrate_Click. Each Invoke blocks this thread
        /// until the UI thread finishes, so vouchers print one at a time in grid order, and an
        /// authorisation dialog or message box holds the batch until it is closed.
        /// </summary>
        private void ProcessInvoicePrint(CancellationToken token)
        {
            try
            {
                // The grid's cell text is copied on the UI thread before printing starts, so later
                // changes to the grid do not affect this batch.
                List<string[]> rowValues = new List<string[]>();
                Invoke(new Action(() =>
                {
                    foreach (DataGridViewRow gridRow in dgvPendingOrderList.Rows)
                    {
                        // The query result must supply MasterID, VoucherNumber, FormType, Prefix
                        // and CUSTOMER_TYPE columns; if one is absent this throws, and the catch
                        // below ends the batch with no message.
                        rowValues.Add(new string[] { gridRow.Cells["Select"].FormattedValue.ToString(), gridRow.Cells["MasterID"].FormattedValue.ToString(), gridRow.Cells["VoucherNumber"].FormattedValue.ToString(), gridRow.Cells["FormType"].FormattedValue.ToString(), gridRow.Cells["Prefix"].FormattedValue.ToString(), gridRow.Cells["CUSTOMER_TYPE"].FormattedValue.ToString() });
                    }
                }));
                if (rowValues.Count > 0)
                {
                    foreach (string[] ggvrow in rowValues)
                    {
                        // Cancellation is checked only between rows, so a voucher already printing
                        // completes before the loop stops.
                        if (token.IsCancellationRequested)
                        {
                            break;
                        }

                        // The Select cell's formatted text, such as "True" or "False", decides
                        // whether the row prints.
                        if (Convert.ToBoolean(ggvrow[0]))
                        {
                            long MasterID = Convert.ToInt64(ggvrow[1]);
                            long VoucherNumber = Convert.ToInt64(ggvrow[2]);
                            string FormType = ggvrow[3];
                            string Prefix = ggvrow[4];
                            string customerType = ggvrow[5];
                            Invoke(new Action(() =>
                            {
                                // The voucher type is always the sales code, so PrintVoucher's
                                // default of "SI" is not used here.
                                PrintVoucher(MasterID, FormType, customerType, Prefix, VoucherNumber, false, DesignType: "", VoucherType: General.VoucherTypeCode(VoucherType.Sales));
                            }));



                        }
                    }

                    // Runs after the loop whether it finished or broke on cancellation, emptying
                    // the grid and unticking All Check/Uncheck.
                    Invoke(new Action(ClearControls));

                }

            }
            catch (Exception)
            {

            }
        }

        private void ShowMasters()
        {
            try
            {
                InventoryTransactionMaster inventoryTransactionMaster = new InventoryTransactionMaster();
                dsDetails = inventoryTransactionMaster.SelectPendingInvoiceToPrint("1", FromDate, ToDate, SelectedpartyLedgerID, RouteID, salesManID);

                // The grid is cleared before every load, so a query with no rows leaves it empty.
                ClearControls();
                if (dsDetails.Tables[0].Rows.Count > 0)
                {
                    DataView oDataView = new DataView();
                    oDataView = dsDetails.Tables[0].DefaultView;
                    // ToTable copies the default view into a new table before binding. MasterID
                    // and VoucherType stay in the bound data although hidden, and
                    // ProcessInvoicePrint still reads MasterID.
                    dgvPendingOrderList.DataSource = oDataView.ToTable();
                    dgvPendingOrderList.Columns["MasterID"].Visible = false;
                    dgvPendingOrderList.Columns["VoucherType"].Visible = false;
                }
            }
            catch (Exception)
            {
               
            }
        }


        private void ClearControls()
        {
            try
            {
                dgvPendingOrderList.ClearGridView();
                // If the box was ticked, unticking raises chkPrintAll_CheckedChanged, which
                // unticks any rows still in the grid.
                chkPrintAll.Checked = false;
            }
            catch (Exception)
            {

            }

        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Null until the first batch starts, so a stop before that does nothing.
                if (_cancellationPrintToken != null)
                {
                    _cancellationPrintToken.Cancel();
                   
                }
            }
            catch (Exception)
            {
            }
          
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        private void btnGentrate_Click(object sender, EventArgs e)
        {
            try
            {
                // A click while a batch is still running is ignored, so Stop always cancels the
                // running batch.
                if (_printTask != null && !_printTask.IsCompleted)
                {
                    return;
                }
                // The source is held in a local so the task keeps its own token even after a later
                // batch replaces the field.
                CancellationTokenSource printTokenSource = new CancellationTokenSource();
                _cancellationPrintToken = printTokenSource;
                _printTask = Task.Run(() => ProcessInvoicePrint(printTokenSource.Token));
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Prints one voucher on the UI thread and records it. Example: VoucherType "SI", FORMTYPE
        /// "A", Vprefix "X" and VrNumber 15 log the action "PNo-SI-A-Prefix-X15", or
        /// "ReNo-SI-A-Prefix-X15" when reprint authorisation is enabled.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, string FORMTYPE, string CUSTOMER_TYPE, string Vprefix, long VrNumber,
            bool isReprint = false, string DesignType = "", string VoucherType = "SI")
        {
            // Checked per voucher, so in a batch the message box appears once for every ticked row
            // and nothing prints.
            if (General.UnpaidCustomerCareServiceExists)
            {
                General.ShowMessageBox("Customer care service is Expired.Please Contact BriterelERP and try to Active ", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // With this style the voucher is neither printed, logged nor recorded.
            if (Settings.MainSettings.InvoicePrintingStyle == "Non Printing")
            {
                return;
            }

            try
            {
                if (Settings.MainSettings.ShowReprintAuthorisation)
                {
                    DataSet ds1 = new DataSet();
                    object[,] param = {
                                {"@VoucherTypeCode", VoucherType},
                                {"@VoucherNumber", VrNumber},
                                {"@CompanyBranchID", General.BRANCHID}};
                    ds1 = DB.ExecuteQuery_SP("USP_GetReprintCount", param);

                    // Only a reprint count above 1 needs authorisation; a count of 0 or 1 prints
                    // directly. For the example above the identifier is "RePrntSI-A Prefix X15".
                    if (Convert.ToInt32(ds1.Tables[0].Rows[0]["ReprintCount"]) > 1)
                    {
                        IsAuthorised = false;
                        string IdValue = "RePrnt" + VoucherType + "-" + FORMTYPE + " Prefix " + Vprefix + VrNumber;
                        JalroNia.General.frmPrintAuthorisation frm1 = new JalroNia.General.frmPrintAuthorisation(this, IdValue, VoucherType, VrNumber);
                        frm1.ShowDialog();
                        if (!IsAuthorised)
                        {
                            return;
                        }


                    }

                    // The print form name is FORMTYPE followed by CUSTOMER_TYPE, and the hidden
                    // chkPrintPreview supplies the preview flag.
                    new Accounts.Transactions.PrintTrans(InvTransMasterID, VoucherType, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                    General.SaveUserActions("ReNo-" + VoucherType + "-" + FORMTYPE + "-Prefix-" + Vprefix + VrNumber, General.BRANCHID.ToString(), General.USERID.ToString(), Vprefix + VrNumber);
                    Accounts.Transactions.PrintTrans obj = new Accounts.Transactions.PrintTrans();
                    obj.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VoucherType, FORMTYPE,"");
                }
                else
                {
                    new Accounts.Transactions.PrintTrans(InvTransMasterID, VoucherType, FORMTYPE + CUSTOMER_TYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                    General.SaveUserActions("PNo-" + VoucherType + "-" + FORMTYPE + "-Prefix-" + Vprefix + VrNumber, General.BRANCHID.ToString(), General.USERID.ToString(), Vprefix + VrNumber);
                    Accounts.Transactions.PrintTrans obj2 = new Accounts.Transactions.PrintTrans();
                    obj2.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, VoucherType, FORMTYPE, "");
                }
            }
            catch (Exception)
            {

            }
        }

        private void chkPrintAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Sets every row's Select cell to match the box; with no rows nothing changes.
                if (dgvPendingOrderList.Rows.Count > 0 && chkPrintAll.Checked)
                {
                    foreach (DataGridViewRow ggvrow in dgvPendingOrderList.Rows)
                    {
                        ggvrow.Cells["Select"].Value = true;
                    }
                }
                else if (dgvPendingOrderList.Rows.Count > 0 && !chkPrintAll.Checked)
                {
                    foreach (DataGridViewRow ggvrow in dgvPendingOrderList.Rows)
                    {
                        ggvrow.Cells["Select"].Value = false;
                    }
                }
            }
            catch (Exception)
            {
             
            }
        }

        #endregion

        #region Designer_Editor

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not from the finalizer.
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
        /// Builds the layout. Select is the only grid column defined here; the loaded invoice
        /// columns join it when ShowMasters binds data, and chkPrintPreview is created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOderMangmentPrint));
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.dgvPendingOrderList = new ZenbeVia.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnGentrate = new GarteFen.Transactions.TouchButton();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesman = new ZenleTo.EmployeeCombo();
            this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnClear = new GarteFen.Transactions.TouchButton();
            this.btnLoadPrint = new GarteFen.Transactions.TouchButton();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.chkParty = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintAll = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnStop = new GarteFen.Transactions.TouchButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.Name, 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(801, 42);
            this.lblTitle.TabIndex = 90;
            this.lblTitle.Text = "Order Details";
            // 
            // dgvPendingOrderList
            // 
            this.dgvPendingOrderList.AllowUserToAddRows = false;
            this.dgvPendingOrderList.AllowUserToDeleteRows = false;
            this.dgvPendingOrderList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingOrderList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPendingOrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingOrderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select});
            this.dgvPendingOrderList.ControlCode = null;
            this.dgvPendingOrderList.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingOrderList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPendingOrderList.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingOrderList.GridViewCode = "dgvPendingOrderList";
            this.dgvPendingOrderList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingOrderList.Location = new System.Drawing.Point(12, 174);
            this.dgvPendingOrderList.MoveToNextOnEnterKey = true;
            this.dgvPendingOrderList.Name = "dgvPendingOrderList";
            this.dgvPendingOrderList.RequiredColumnIndex = 0;
            this.dgvPendingOrderList.ShowAutoSummary = false;
            this.dgvPendingOrderList.ShowInserRowButton = false;
            this.dgvPendingOrderList.ShowSummaryRow = false;
            this.dgvPendingOrderList.Size = new System.Drawing.Size(783, 247);
            this.dgvPendingOrderList.TabIndex = 91;
            this.dgvPendingOrderList.UserNavigation = false;
            // 
            // Select
            // 
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            // 
            // btnGentrate
            // 
            this.btnGentrate.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnGentrate.ButtonValue = null;
            this.btnGentrate.ControlCode = null;
            this.btnGentrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnGentrate.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnGentrate.Location = new System.Drawing.Point(623, 430);
            this.btnGentrate.Name = "btnGentrate";
            this.btnGentrate.Size = new System.Drawing.Size(172, 47);
            this.btnGentrate.TabIndex = 98;
            this.btnGentrate.Text = "&Generate Print";
            this.btnGentrate.UseVisualStyleBackColor = false;
            this.btnGentrate.Click += new System.EventHandler(this.btnGentrate_Click);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(266, 60);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(90, 13);
            this.lblToDate.TabIndex = 103;
            this.lblToDate.Text = "To Date (DD MM)";
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd-MM-yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(364, 56);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(134, 20);
            this.dtpToDate.TabIndex = 102;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd-MM-yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(119, 56);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(133, 20);
            this.dtpFromDate.TabIndex = 101;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(14, 60);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(100, 13);
            this.lblFromDate.TabIndex = 104;
            this.lblFromDate.Text = "From Date(DD MM)";
            // 
            // cbSalesman
            // 
            this.cbSalesman.AllowDrop = true;
            this.cbSalesman.AllowEmptyString = true;
            this.cbSalesman.AllowNonListItem = false;
            this.cbSalesman.AutoFocusToPreviousControl = true;
            this.cbSalesman.AutoFoucsToNextControl = true;
            this.cbSalesman.ControlCode = null;
            this.cbSalesman.ControlValue = null;
            this.cbSalesman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbSalesman.Enabled = false;
            this.cbSalesman.FormattingEnabled = true;
            this.cbSalesman.HasControlKeyPressed = false;
            this.cbSalesman.IsValueChanged = false;
            this.cbSalesman.Location = new System.Drawing.Point(119, 82);
            this.cbSalesman.Name = "cbSalesman";
            this.cbSalesman.RefreshOnFocus = true;
            this.cbSalesman.Size = new System.Drawing.Size(379, 21);
            this.cbSalesman.TabIndex = 100;
            // 
            // chkSalesman
            // 
            this.chkSalesman.AutoFoucsToNextControl = true;
            this.chkSalesman.AutoSize = true;
            this.chkSalesman.ControlCode = null;
            this.chkSalesman.ControlValue = null;
            this.chkSalesman.IsValueChanged = false;
            this.chkSalesman.Location = new System.Drawing.Point(14, 85);
            this.chkSalesman.Name = "chkSalesman";
            this.chkSalesman.Size = new System.Drawing.Size(82, 17);
            this.chkSalesman.TabIndex = 99;
            this.chkSalesman.Text = "Sales Man";
            this.chkSalesman.UseVisualStyleBackColor = true;
            this.chkSalesman.CheckedChanged += new System.EventHandler(this.chkSalesman_CheckedChanged);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Location = new System.Drawing.Point(651, 91);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(92, 36);
            this.btnClear.TabIndex = 106;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnLoadPrint
            // 
            this.btnLoadPrint.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnLoadPrint.ButtonValue = null;
            this.btnLoadPrint.ControlCode = null;
            this.btnLoadPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnLoadPrint.ForeColor = System.Drawing.Color.Black;
            this.btnLoadPrint.Location = new System.Drawing.Point(538, 91);
            this.btnLoadPrint.Name = "btnLoadPrint";
            this.btnLoadPrint.Size = new System.Drawing.Size(92, 36);
            this.btnLoadPrint.TabIndex = 105;
            this.btnLoadPrint.Text = "Load Print";
            this.btnLoadPrint.UseVisualStyleBackColor = false;
            this.btnLoadPrint.Click += new System.EventHandler(this.btnLoadPrint_Click);
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CustomerAndSupplier;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.Enabled = false;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(119, 136);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = false;
            this.cbParty.Size = new System.Drawing.Size(379, 21);
            this.cbParty.TabIndex = 110;
            // 
            // chkParty
            // 
            this.chkParty.AutoFoucsToNextControl = true;
            this.chkParty.AutoSize = true;
            this.chkParty.ControlCode = null;
            this.chkParty.ControlValue = null;
            this.chkParty.IsValueChanged = false;
            this.chkParty.Location = new System.Drawing.Point(14, 138);
            this.chkParty.Name = "chkParty";
            this.chkParty.Size = new System.Drawing.Size(56, 17);
            this.chkParty.TabIndex = 109;
            this.chkParty.Text = "Party";
            this.chkParty.UseVisualStyleBackColor = true;
            this.chkParty.CheckedChanged += new System.EventHandler(this.chkParty_CheckedChanged);
            // 
            // cbSalesRoute
            // 
            this.cbSalesRoute.AllowDrop = true;
            this.cbSalesRoute.AllowEmptyString = true;
            this.cbSalesRoute.AllowNonListItem = false;
            this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesRoute.AutoFocusToPreviousControl = true;
            this.cbSalesRoute.AutoFoucsToNextControl = true;
            this.cbSalesRoute.ControlCode = null;
            this.cbSalesRoute.ControlValue = null;
            this.cbSalesRoute.Enabled = false;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.IsValueChanged = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(119, 109);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(379, 21);
            this.cbSalesRoute.TabIndex = 108;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.IsValueChanged = false;
            this.chkSalesRoute.Location = new System.Drawing.Point(14, 111);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(90, 17);
            this.chkSalesRoute.TabIndex = 107;
            this.chkSalesRoute.Text = "Sales Route";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
            // 
            // chkPrintAll
            // 
            this.chkPrintAll.AutoFoucsToNextControl = true;
            this.chkPrintAll.AutoSize = true;
            this.chkPrintAll.ControlCode = null;
            this.chkPrintAll.ControlValue = null;
            this.chkPrintAll.IsValueChanged = false;
            this.chkPrintAll.Location = new System.Drawing.Point(16, 447);
            this.chkPrintAll.Name = "chkPrintAll";
            this.chkPrintAll.Size = new System.Drawing.Size(110, 17);
            this.chkPrintAll.TabIndex = 111;
            this.chkPrintAll.Text = "All Check/Uncheck";
            this.chkPrintAll.UseVisualStyleBackColor = true;
            this.chkPrintAll.CheckedChanged += new System.EventHandler(this.chkPrintAll_CheckedChanged);
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.IsValueChanged = false;
            this.chkPrintPreview.Location = new System.Drawing.Point(154, 447);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Size = new System.Drawing.Size(80, 17);
            this.chkPrintPreview.TabIndex = 112;
            this.chkPrintPreview.Text = "Print Preview";
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            this.chkPrintPreview.Visible = false;
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnStop.ButtonValue = null;
            this.btnStop.ControlCode = null;
            this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnStop.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnStop.Location = new System.Drawing.Point(449, 430);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(168, 47);
            this.btnStop.TabIndex = 113;
            this.btnStop.Text = "S&top Printing";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // frmOderMangmentPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 486);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.chkPrintPreview);
            this.Controls.Add(this.chkPrintAll);
            this.Controls.Add(this.cbParty);
            this.Controls.Add(this.chkParty);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnLoadPrint);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.cbSalesman);
            this.Controls.Add(this.chkSalesman);
            this.Controls.Add(this.btnGentrate);
            this.Controls.Add(this.dgvPendingOrderList);
            this.Controls.Add(this.lblTitle);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOderMangmentPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Order Details";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        private DevExpress.XtraEditors.LabelControl lblTitle;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderList;
        private GarteFen.Transactions.TouchButton btnGentrate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        public ZenleTo.EmployeeCombo cbSalesman;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesman;
        private DataGridViewCheckBoxColumn Select;
        private GarteFen.Transactions.TouchButton btnClear;
        private GarteFen.Transactions.TouchButton btnLoadPrint;
        public ZenleTo.AccLedgerCombo cbParty;
        public ZenbeVia.Windows.Forms.CheckBox chkParty;
        public ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAll;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private GarteFen.Transactions.TouchButton btnStop;
    }
    #endregion
}
