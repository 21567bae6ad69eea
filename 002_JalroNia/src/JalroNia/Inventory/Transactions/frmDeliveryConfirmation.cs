/*
 * Lists the current branch's job-track invoice vouchers for the chosen date as a grid of buttons,
 * and marks one as delivered by the employee whose ID is entered. An invoice number typed or
 * scanned into txtInvoiceNumber is matched against the button texts, and the matching button is
 * clicked. The click stores the voucher's ID and first text line in shared fields, then a timer
 * moves focus to txtDeliverdBy. Pressing Enter there looks up the employee, runs the update
 * procedure, and on success clears the selection and reloads the buttons and the side grid.
 * JobTrackInvoiceDeatilsID must be set by a button click before the deliverer is entered, because
 * validate rejects zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using TouchTextBox = ZenbeVia.Windows.Forms.TouchTextBox;
    public class frmDeliveryConfirmation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// While RefreshVouchers builds the grid, this holds the previously placed button as a
        /// layout cursor. After a click it holds the selected voucher button.
        /// </summary>
        public ZenbeVia.Windows.Forms.Button ActiveButton;
        /// <summary>
        /// Set by the Enter handlers of the two text boxes. txtInvoiceNumber_KeyDown only acts when
        /// this is the invoice box.
        /// </summary>
        public ZenbeVia.Windows.Forms.TextBox ActiveTextbox;
        /// <summary>
        /// Pixel sizes for each voucher button and the gap between buttons.
        /// </summary>
        int BtnWidth = 150, BtnHeight = 90, BtnGap = 5;
        /// <summary>
        /// JobDetailsID of the selected voucher, where 0 means none is selected. Both validate and
        /// UpdateDeliveryStatus refuse to proceed on 0.
        /// </summary>
        public long JobTrackInvoiceDeatilsID = 0;
        public int DeliverdBy = 0;
        /// <summary>
        /// First text line of the clicked button, which RefreshVouchers fills with LedgerName. It
        /// is shown in the success message.
        /// </summary>
        string SelectedVoucherNum = "";

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlVouchers;
        private ZenbeVia.Windows.Forms.Panel pnlDetails;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransactionDate;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.TextBox txtDeliverdBy;
        private ZenbeVia.Windows.Forms.Label lblDeliverdBy;
        private ZenbeVia.Windows.Forms.Label label2;
        private TouchTextBox txtInvoiceNumber;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Timer tmr_active_btn_click;
        private ZenbeVia.Windows.Forms.Label lblMessage;
        private ZenbeVia.Windows.Forms.DataGridView dgvLastDeliverdList;
        private DataGridViewTextBoxColumn Party;
        private DataGridViewTextBoxColumn InvNumber;

        /// <summary>
        /// Lays out the panels by calling the resize handler before anything else. That call
        /// already runs RefreshVouchers, so the vouchers are loaded twice during construction.
        /// </summary>
        public frmDeliveryConfirmation()
        {
            ActiveButton = null;
            ActiveTextbox = null;
            InitializeComponent();
            this.frmDeliveryConfirmation_Resize(null, null);
            RefreshVouchers();
            this.txtInvoiceNumber.Focus();
            GetRecentlyDeliverdList();

        }
        /// <summary>
        /// Runs SP_GetDeliverdPendingList with the branch and the full picker value, unlike
        /// RefreshVouchers, which passes only the date part. The Party and InvNumber columns bind
        /// to LedgerName and Voucher_No. The new table is bound only when it has rows.
        /// </summary>
        private void GetRecentlyDeliverdList()
        {
            if (dgvLastDeliverdList.Rows.Count > 0)
                dgvLastDeliverdList.ClearGridView();
            DataSet dt = new DataSet();
            object[,] param = {  { "@BranchID", General.BRANCHID }, { "@Date", dtpTransactionDate.Value } };
            dt = DB.ExecuteQuery_SP("SP_GetDeliverdPendingList", param);
            if (dt.Tables[0].Rows.Count > 0)
            {
                this.dgvLastDeliverdList.DataSource = dt.Tables[0];
            }
          
        }
        /// <summary>
        /// Pins the details panel 330 px from the form's right edge and gives the vouchers panel
        /// the remaining width minus 10 px. For example, a width of 1044 gives pnlDetails.Left 714
        /// and pnlVouchers.Width 704. The buttons are then rebuilt so they wrap to the new width.
        /// </summary>
        private void frmDeliveryConfirmation_Resize(object sender, EventArgs e)
        {
            try
            {
                this.pnlDetails.Left = this.Width - 330;
                this.pnlDetails.Height = this.Height - 80;
                this.pnlVouchers.Width = this.pnlDetails.Left - 10;
                this.pnlVouchers.Height = this.Height - 80;
                this.dgvLastDeliverdList.Height = this.pnlDetails.Height - 10;
                RefreshVouchers();
                this.txtInvoiceNumber.Focus();
              

            }
            catch (Exception) { }
        }
     

        /// <summary>
        /// Repeats the resize layout without the grid height and reloads the vouchers once the form
        /// is first shown.
        /// </summary>
        private void frmDeliveryConfirmation_Shown(object sender, EventArgs e)
        {
            try
            {
                this.pnlDetails.Left = this.Width - 330;
                this.pnlDetails.Height = this.Height - 80;
                this.pnlVouchers.Width = this.pnlDetails.Left - 10;
                this.pnlVouchers.Height = this.Height - 80;
                RefreshVouchers();
                this.txtInvoiceNumber.Focus();

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reloads both the voucher buttons and the side grid, and clears the last status message.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshVouchers();
            this.lblMessage.Text = "";
            GetRecentlyDeliverdList();

        }

        /// <summary>
        /// Rebuilds one button per row of SP_GetJobTrackInvoiceDetails for the picker's date part
        /// and the current branch. When the procedure returns no rows, the panel is left as it is.
        /// </summary>
        private void RefreshVouchers()
        {
            try
            {
                // Cleared so the loop below can use it as the previous-button cursor from the
                // first row.
                this.ActiveButton = null;

                DataSet ds = new DataSet();
                object[,] param3;

                DateTime dt = dtpTransactionDate.Value.Date;

                param3 = new object[,] { { "@DeliveryConfirmationDate", dt }, { "@BranchId", General.BRANCHID } };


                ds = ZenbeVia.DB.ExecuteQuery_SP("SP_GetJobTrackInvoiceDetails", param3);
                if (ds.Tables[0].Rows.Count > 0)
                {

                    pnlVouchers.Controls.Clear();
                    double LengthCnt = 0;

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        ZenbeVia.Windows.Forms.Button DynamicBtn = new ZenbeVia.Windows.Forms.Button();
                        pnlVouchers.Controls.Add(DynamicBtn);
                        LengthCnt = Convert.ToDouble(ds.Tables[0].Rows[i]["JobDetailsID"].ToString());
                        DynamicBtn.Text = ds.Tables[0].Rows[i]["LedgerName"].ToString() + Environment.NewLine + ds.Tables[0].Rows[i]["Voucher_No"].ToString();
                        
                        DynamicBtn.Font = new Font("Segoe UI", 11, FontStyle.Bold);
                        // The JobDetailsID text in Tag is what ActiveButton_Click converts to
                        // Int64 to select the voucher.
                        DynamicBtn.Tag = ds.Tables[0].Rows[i]["JobDetailsID"].ToString();
                        DynamicBtn.Width = BtnWidth;
                        DynamicBtn.Height = BtnHeight;
                        DynamicBtn.ButtonValue = (ds.Tables[0].Rows[i]["JobDetailsID"].ToString());
                        DynamicBtn.FlatStyle = FlatStyle.Standard;
                        DynamicBtn.BackColor = Color.LightGray;

                        //Setting the positions of the dynamic button
                        if (i == 0)
                        {
                            // Left is measured from pnlVouchers.Left (5 at design size), so the
                            // first button sits at 10, 5.
                            DynamicBtn.Left = pnlVouchers.Left + BtnGap;
                            DynamicBtn.Top = BtnGap;
                        }
                        else
                        {
                            // Buttons flow left to right and wrap when the next one would pass the
                            // panel's right edge. At design size the Right edge is 733. Lefts run
                            // 10, 165, 320, 475. After the fourth button, Right 625 plus 155
                            // reaches 780, so the fifth button wraps to Left 10, Top 100.
                            if (ActiveButton.Right + (BtnWidth + BtnGap) < pnlVouchers.Right)
                            {
                                DynamicBtn.Top = ActiveButton.Top;
                                DynamicBtn.Left = ActiveButton.Right + BtnGap;
                            }
                            else
                            {
                                DynamicBtn.Top = ActiveButton.Bottom + BtnGap;
                                DynamicBtn.Left = pnlVouchers.Left + BtnGap;
                            }
                        }

                        //Setting the visibility and Active button to the button control
                        DynamicBtn.Visible = true;
                        // Advances the layout cursor, so after the loop this points to the last
                        // button created rather than to a selection.
                        ActiveButton = DynamicBtn;
                        ActiveButton.Click += new EventHandler(ActiveButton_Click);
                    }
                }

                this.txtInvoiceNumber.Focus();
            }
            catch (Exception) { }

        }
        /// <summary>
        /// Acts only on Enter. validate runs before the ID is parsed, so an unselected voucher
        /// shows its message box even when the typed text is not a number. When no branch employee
        /// has the typed ID, nothing happens.
        /// </summary>
        private void txtDeliverdBy_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                int empId;
                if (e.KeyCode == Keys.Return && validate() && int.TryParse(this.txtDeliverdBy.Text.Trim(), out empId))
                {
                    DataSet ds = new DataSet();
                    ds = ZenbeVia.DB.ExecuteQuery("Select HRM_Contact_Details.Contact_Name,HRM_Employee.Emp_ID from HRM_Employee inner join HRM_Contact_Details on HRM_Contact_Details.TableDataID =HRM_Employee.Emp_ID where HRM_Employee.Branch_ID=" +ZenbeVia.General.BRANCHID.ToString());
                    // Of the branch's employees, the one whose ID was typed in the Delivered By box.
                    DataRow[] rows = ds.Tables[0].Select("Emp_ID = " + empId);
                    if (rows.Length > 0)
                    {
                        this.lblDeliverdBy.Text = rows[0]["Contact_Name"].ToString();
                        this.DeliverdBy = Convert.ToInt32(rows[0]["Emp_ID"].ToString());
                        // Runs the update first, then reloads the side grid, then enables timer1
                        // to send focus back to the invoice box.
                        UpdateDeliveryStatus();
                        GetRecentlyDeliverdList();
                        timer1.Enabled = true;
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Checks only that a voucher button has been clicked. The deliverer is checked separately
        /// by the employee lookup.
        /// </summary>
        private bool validate()
        {
           
            if (this.JobTrackInvoiceDeatilsID == 0)
            {
                ZenbeVia.General.ShowMessageBox("Invalid Voucher!!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
           
           
            else
                return true;
        }

        /// <summary>
        /// Sends the selected JobDetailsID, the branch and the deliverer to
        /// PR_UPDATE_Delivery_Confirmation. When the call returns false, the selection and the
        /// typed deliverer are kept.
        /// </summary>
        private void UpdateDeliveryStatus()
        {
            try
            {
                if (JobTrackInvoiceDeatilsID != 0)
                {

                    object[,] param3 = {
                        {"P_JobDetailsID", JobTrackInvoiceDeatilsID},
                        {"@BranchID", General.BRANCHID },
                        {"@DeliverBY_ID", DeliverdBy}};
                    

                    if (DB.ExecuteNonQuery_SP("PR_UPDATE_Delivery_Confirmation", param3) == true)
                    {
                        this.JobTrackInvoiceDeatilsID = 0;
                        // The message is built before ClearContols empties SelectedVoucherNum, so
                        // this order is needed.
                        this.lblMessage.Text = SelectedVoucherNum+" has been marked as Delivered";
                        // ClearContols empties the button panel, and RefreshVouchers then
                        // repopulates it without the confirmed voucher.
                        ClearContols();
                        RefreshVouchers();
                    }

                }
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Resets the selection state and the deliverer box. lblDeliverdBy keeps showing the last
        /// name that was found.
        /// </summary>
        private void ClearContols()
        {
            this.DeliverdBy = 0;
            this.JobTrackInvoiceDeatilsID = 0;
            this.txtDeliverdBy.Text = "";
            pnlVouchers.Controls.Clear();
            this.SelectedVoucherNum = "";
        }

        /// <summary>
        /// Records the focused box for txtInvoiceNumber_KeyDown.
        /// </summary>
        private void txtInvoiceNumber_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtInvoiceNumber;
        }

        private void txtInvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtDeliverdBy_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtDeliverdBy;
        }

        /// <summary>
        /// One-shot: returns focus to the invoice box after the current event finishes, then turns
        /// itself off. The designer enables it, so it also fires once after the form loads.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.txtInvoiceNumber.Focus();
            timer1.Enabled = false;
        }

        /// <summary>
        /// One-shot started by ActiveButton_Click that hands focus to the deliverer box after the
        /// click handling ends.
        /// </summary>
        private void tmr_active_btn_click_Tick(object sender, EventArgs e)
        {
            this.txtDeliverdBy.Focus();
            this.tmr_active_btn_click.Enabled = false;
        }

        private void txtInvoiceNumber_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, strips a leading "GIN" in any letter case, prefixes "EXP", and clicks every
        /// voucher button whose text matches. For example, "gin 1234" becomes "1234" and InvNo
        /// "EXP1234".
        /// </summary>
        private void txtInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                lblMessage.Text = "";
                if (this.ActiveTextbox.Name == "txtInvoiceNumber")
                {
                    if (this.ActiveTextbox == null)
                        this.ActiveTextbox = this.txtInvoiceNumber;

                    if ((ActiveTextbox.Text) != "")
                    {
                        try
                        {
                            // Text shorter than three characters makes Substring throw, and the
                            // catch leaves the text unchanged.
                            if (ActiveTextbox.Text.Substring(0, 3).ToUpper() == "GIN")
                            {
                                ActiveTextbox.Text = ActiveTextbox.Text.Substring(3).Trim();

                            }
                        }
                        catch (Exception) { }

                        bool IsFound = false;
                        var InvNo = "EXP" + ActiveTextbox.Text;
                        foreach (Control item in pnlVouchers.Controls)
                        {
                            // The cast relies on pnlVouchers holding only the buttons added by
                            // RefreshVouchers.
                            ZenbeVia.Windows.Forms.Button BTN = (ZenbeVia.Windows.Forms.Button)item;
                            // Matching compares only the voucher number line of each button (the text
                            // after the line break) with the last comma-separated part of
                            // the typed number prefixed with "EXP". Every matching button is
                            // clicked, so two buttons showing the same text would both be
                            // confirmed.
                            if (BTN.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).Last() == InvNo.Split(',').Last())
                            {
                                IsFound = true;
                                ActiveButton = BTN;
                                ActiveButton_Click(ActiveButton, null);
                                ActiveTextbox.Text = "";
                            }
                        }
                        // timer1 returns focus to the invoice box so the next number can be
                        // entered.
                        if (!IsFound)
                        {
                            lblMessage.Text = "Voucher Not Found!!!";
                            this.timer1.Enabled = true;

                        }

                    }
                }

            }
        }
        /// <summary>
        /// Maps a background to a darker shade to mark a button as selected. Buttons start
        /// LightGray and become Gray. Any other colour, including Gray itself, becomes DodgerBlue.
        /// Earlier selections keep their colour until the buttons are reloaded.
        /// </summary>
        private Color GetSelectedColor(Color BGcolor)
        {
            Color color = new Color();
            color = Color.DodgerBlue;
            if (BGcolor == Color.Plum)
                color = Color.MediumOrchid;
            else if (BGcolor == Color.Wheat)
                color = Color.SandyBrown;
            else if (BGcolor == Color.LightGray)
                color = Color.Gray;
            else if (BGcolor == Color.LightGreen)
                color = Color.SeaGreen;
            return color;
        }

        /// <summary>
        /// Handles real clicks and calls from txtInvoiceNumber_KeyDown, which passes null event
        /// args. Only sender is used.
        /// </summary>
        private void ActiveButton_Click(object sender, EventArgs e)
        {
            ActiveButton = (ZenbeVia.Windows.Forms.Button)sender;
            JobTrackInvoiceDeatilsID = Convert.ToInt64(ActiveButton.Tag);
            ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);
            // Splits the text built in RefreshVouchers. Index 0 is the LedgerName line.
            string[] val = ActiveButton.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            SelectedVoucherNum = val[0];
            // Moves focus to the Delivered By box so the deliverer can be entered before the
            // voucher is confirmed.
            this.tmr_active_btn_click.Enabled = true;
        }

        /// <summary>
        /// Releases the designer component container before the base form is disposed.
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
        /// Builds the controls, wires their events, and sets KeyPreview and a maximized window. The
        /// Shown and Resize handlers are attached last.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.pnlVouchers = new ZenbeVia.Windows.Forms.Panel();
            this.pnlDetails = new ZenbeVia.Windows.Forms.Panel();
            this.lblDeliverdBy = new ZenbeVia.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.txtDeliverdBy = new ZenbeVia.Windows.Forms.TextBox();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.dtpTransactionDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.timer1 = new ZenbeVia.Windows.Forms.Timer();
            this.tmr_active_btn_click = new ZenbeVia.Windows.Forms.Timer();
            this.lblMessage = new ZenbeVia.Windows.Forms.Label();
            this.dgvLastDeliverdList = new ZenbeVia.Windows.Forms.DataGridView();
            this.Party = new DataGridViewTextBoxColumn();
            this.InvNumber = new DataGridViewTextBoxColumn();
            this.txtInvoiceNumber = new TouchTextBox();
            this.pnlDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLastDeliverdList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlVouchers
            // 
            this.pnlVouchers.AutoScroll = true;
            this.pnlVouchers.ControlCode = null;
            this.pnlVouchers.Location = new Point(5, 66);
            this.pnlVouchers.Name = "pnlVouchers";
            this.pnlVouchers.RightToLeft = RightToLeft.No;
            this.pnlVouchers.Size = new Size(728, 430);
            this.pnlVouchers.TabIndex = 0;
            // 
            // pnlDetails
            // 
            this.pnlDetails.BorderStyle = BorderStyle.FixedSingle;
            this.pnlDetails.ControlCode = null;
            this.pnlDetails.Controls.Add(this.dgvLastDeliverdList);
            this.pnlDetails.Controls.Add(this.lblDeliverdBy);
            this.pnlDetails.Location = new Point(739, 8);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.RightToLeft = RightToLeft.No;
            this.pnlDetails.Size = new Size(286, 491);
            this.pnlDetails.TabIndex = 1;
            // 
            // lblDeliverdBy
            // 
            this.lblDeliverdBy.AutoSize = true;
            this.lblDeliverdBy.ControlCode = null;
            this.lblDeliverdBy.FlatStyle = FlatStyle.Flat;
            this.lblDeliverdBy.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDeliverdBy.ForeColor = Color.FromArgb(192, 0, 0);
            this.lblDeliverdBy.Location = new Point(3, 6);
            this.lblDeliverdBy.Name = "lblDeliverdBy";
            this.lblDeliverdBy.Size = new Size(80, 17);
            this.lblDeliverdBy.TabIndex = 108;
            this.lblDeliverdBy.Text = "Deliverd By";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new Font("Segoe UI", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(245, 5);
            this.label10.Name = "label10";
            this.label10.Size = new Size(123, 25);
            this.label10.TabIndex = 106;
            this.label10.Text = "Delivered By";
            // 
            // txtDeliverdBy
            // 
            this.txtDeliverdBy.AllowEmptyString = true;
            this.txtDeliverdBy.AutoFocusToPreviousControl = false;
            this.txtDeliverdBy.AutoFoucsToNextControl = false;
            this.txtDeliverdBy.ControlCode = null;
            this.txtDeliverdBy.ControlValue = null;
            this.txtDeliverdBy.Font = new Font("Segoe UI", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDeliverdBy.HideSelection = false;
            this.txtDeliverdBy.Location = new Point(369, 3);
            this.txtDeliverdBy.Name = "txtDeliverdBy";
            this.txtDeliverdBy.Size = new Size(124, 32);
            this.txtDeliverdBy.TabIndex = 107;
            this.txtDeliverdBy.Enter += new EventHandler(this.txtDeliverdBy_Enter);
            this.txtDeliverdBy.KeyDown += new KeyEventHandler(this.txtDeliverdBy_KeyDown);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new Point(631, 2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(101, 32);
            this.btnRefresh.TabIndex = 68;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // dtpTransactionDate
            // 
            this.dtpTransactionDate.AutoFoucsToNextControl = true;
            this.dtpTransactionDate.ControlCode = null;
            this.dtpTransactionDate.CustomFormat = "dd/MM/yyyy";
            this.dtpTransactionDate.Font = new Font("Segoe UI", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransactionDate.Format = DateTimePickerFormat.Custom;
            this.dtpTransactionDate.Location = new Point(499, 3);
            this.dtpTransactionDate.Name = "dtpTransactionDate";
            this.dtpTransactionDate.Size = new Size(124, 32);
            this.dtpTransactionDate.TabIndex = 67;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new Font("Segoe UI", 16F);
            this.label2.Location = new Point(-2, 3);
            this.label2.Name = "label2";
            this.label2.Size = new Size(127, 27);
            this.label2.TabIndex = 74;
            this.label2.Text = "Invoice No.";
            // 
            // timer1
            // 
            this.timer1.ControlCode = null;
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // tmr_active_btn_click
            // 
            this.tmr_active_btn_click.ControlCode = null;
            this.tmr_active_btn_click.Tick += new EventHandler(this.tmr_active_btn_click_Tick);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ControlCode = null;
            this.lblMessage.FlatStyle = FlatStyle.Flat;
            this.lblMessage.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = Color.Red;
            this.lblMessage.Location = new Point(3, 40);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(18, 23);
            this.lblMessage.TabIndex = 109;
            this.lblMessage.Text = "";
            // 
            // dgvLastDeliverdList
            // 
            this.dgvLastDeliverdList.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(228, 242, 255);
            this.dgvLastDeliverdList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLastDeliverdList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLastDeliverdList.ColumnHeadersVisible = false;
            this.dgvLastDeliverdList.Columns.AddRange(new DataGridViewColumn[] {
            this.Party,
            this.InvNumber});
            this.dgvLastDeliverdList.ControlCode = null;
            this.dgvLastDeliverdList.CustomeErrorText = "";
            this.dgvLastDeliverdList.FirstVisibleWritableColumnIndex = 0;
            this.dgvLastDeliverdList.GridViewCode = "DeliveryConfirmation";
            this.dgvLastDeliverdList.LastKey = Keys.None;
            this.dgvLastDeliverdList.Location = new Point(3, 39);
            this.dgvLastDeliverdList.MoveToNextOnEnterKey = true;
            this.dgvLastDeliverdList.Name = "dgvLastDeliverdList";
            this.dgvLastDeliverdList.RequiredColumnIndex = 0;
            this.dgvLastDeliverdList.RowHeadersVisible = false;
            this.dgvLastDeliverdList.ShowAutoSummary = false;
            this.dgvLastDeliverdList.ShowSummaryRow = false;
            this.dgvLastDeliverdList.Size = new Size(278, 446);
            this.dgvLastDeliverdList.TabIndex = 109;
            this.dgvLastDeliverdList.UserNavigation = false;
            // 
            // Party
            // 
            this.Party.DataPropertyName = "LedgerName";
            this.Party.HeaderText = "Party";
            this.Party.Name = "Party";
            this.Party.Width = 190;
            // 
            // InvNumber
            // 
            this.InvNumber.DataPropertyName = "Voucher_No";
            this.InvNumber.HeaderText = "Inv Number";
            this.InvNumber.Name = "InvNumber";
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.AllowEmptyString = true;
            this.txtInvoiceNumber.AutoFocusToPreviousControl = true;
            this.txtInvoiceNumber.AutoFoucsToNextControl = true;
            this.txtInvoiceNumber.ControlCode = null;
            this.txtInvoiceNumber.ControlValue = null;
            this.txtInvoiceNumber.Font = new Font("Segoe UI", 16F);
            this.txtInvoiceNumber.HideSelection = false;
            this.txtInvoiceNumber.Location = new Point(126, 3);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Size = new Size(116, 33);
            this.txtInvoiceNumber.TabIndex = 73;
            this.txtInvoiceNumber.TextChanged += new EventHandler(this.txtInvoiceNumber_TextChanged);
            this.txtInvoiceNumber.Enter += new EventHandler(this.txtInvoiceNumber_Enter);
            this.txtInvoiceNumber.KeyDown += new KeyEventHandler(this.txtInvoiceNumber_KeyDown);
            this.txtInvoiceNumber.KeyPress += new KeyPressEventHandler(this.txtInvoiceNumber_KeyPress);
            // 
            // frmDeliveryConfirmation
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1028, 502);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtpTransactionDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDeliverdBy);
            this.Controls.Add(this.txtInvoiceNumber);
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.pnlVouchers);
            this.KeyPreview = true;
            this.Name = "frmDeliveryConfirmation";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Delivery Confirmation";
            this.WindowState = FormWindowState.Maximized;
            this.Shown += new EventHandler(this.frmDeliveryConfirmation_Shown);
            this.Resize += new EventHandler(this.frmDeliveryConfirmation_Resize);
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLastDeliverdList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
