/*
 * A modal picker that lists pending orders in a grid and copies values from the chosen row into
 * controls that belong to the calling form. The caller passes its controls to LoadMe, which keeps
 * them in fields, fills the grid from InventoryTransactionMaster and shows the dialog. Apply or a
 * double-click writes the row's "Order No" into the caller's order box. Create New Order instead
 * fills the caller's remarks, eat-type and token boxes. A reset button asks for confirmation and
 * then updates previous-date orders using the software date.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;

namespace GarteFen.Transactions
{
    public class frmPendingOrder : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// These four fields hold the calling form's controls, not this form's own, so text set on
        /// them shows up on the caller once the dialog closes.
        /// </summary>
        private TouchTextBox txtOrderNo;
        private TouchTextBox txtRemarks;
        private TouchTextBox txtTokenNumber;
        private System.Windows.Forms.ComboBox cbEatType;
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.DataGridView dgvItems;
        private ZenbeVia.Windows.Forms.Button btnApply;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.Button btnResetPrevDateOrders;
        private ZenbeVia.Windows.Forms.Button btnCreateNewOrder;
        private ZenbeVia.Windows.Forms.Button button1;

        public frmPendingOrder()
        {
            components = null;
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                // If no row is current, the exception is caught and discarded, and the form still
                // closes with the caller's order box unchanged.
                txtOrderNo.Text = dgvItems.CurrentRow.Cells["Order No"].FormattedValue.ToString();
            }
            catch (Exception)
            {
            }
            this.Close();
        }

        /// <summary>
        /// The fields must be assigned before ShowDialog, because the button handlers write through
        /// them while the dialog is open.
        /// </summary>
        public void LoadMe(ref TouchTextBox txtOrd, ref TouchTextBox txtRem, ref ZenbeVia.Windows.Forms.ComboBox cbEatType,ref TouchTextBox txtTokenNumber)
        {
            this.txtOrderNo = txtOrd;
            this.txtRemarks = txtRem;
            this.cbEatType = cbEatType;
            this.txtTokenNumber = txtTokenNumber;
            LoadPendingOrders();
            ShowDialog();
        }

        private void LoadPendingOrders()
        {
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster itm = new InventoryTransactionMaster();
                // The grid binds to the first table of the returned set. The column names used
                // below and in the handlers ("Order No", "MasterId", "EmployeeId", "EatType",
                // "TokenNo") must match that table's columns.
                ds = itm.LoadPendingOrderDeliveryAndOUt();
                dgvItems.DataSource = ds.Tables[0];

                dgvItems.Columns["MasterId"].Visible = false;
                dgvItems.Columns["Order No"].Width = 70;
                dgvItems.Columns["Emp. Name"].Width = 250;
                dgvItems.Columns["Outlet Order"].Width = 70;

                dgvItems.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // This runs after the widths are set, so any saved settings for the "PendingOrder"
                // grid code are applied last.
                dgvItems.LoadGridViewDesignSettings();
            }
            catch (Exception)
            {
            }
        }

        private void dgvItems_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btnApply_Click(null, null);
        }

        private void btnResetPrevDateOrders_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowMessageBox("Confirm?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
               new InventoryTransactionMaster().UpdateTableToAutoInvoiceOfPreviousDateOrder(ZenbeVia.General.SoftwareDate);
            }
        }

        private void btnCreateNewOrder_Click(object sender, EventArgs e)
        {
            try
            {
                // For example, an "Order No" of 15 gives remarks "Token No:15".
                txtRemarks.Text ="Token No:"+ dgvItems.CurrentRow.Cells["Order No"].FormattedValue.ToString();
                cbEatType.Text = dgvItems.CurrentRow.Cells["EatType"].FormattedValue.ToString();
                txtTokenNumber.Text = dgvItems.CurrentRow.Cells["TokenNo"].FormattedValue.ToString();

            }
            catch (Exception)
            {
            }
            this.Close();
        }

        private void btnSetEmployee_Click(object sender, EventArgs e)
        {
            try
            {
                long masterId = 0;
                int employeeId = 0;
                // Convert.ToInt64 and Convert.ToInt32 throw on DBNull or non-numeric values, and
                // the catch then skips both the update and the reload.
                masterId = Convert.ToInt64(dgvItems.CurrentRow.Cells["MasterId"].Value);
                employeeId = Convert.ToInt32(dgvItems.CurrentRow.Cells["EmployeeId"].Value);
                new InventoryTransactionMaster().UpdateDeliveryManofOrder(masterId, employeeId);
                // The grid is reloaded so it shows the data as it stands after the update.
                LoadPendingOrders();
            }
            catch (Exception)
            {
            }
        }

        private void dgvItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Show rather than ShowDialog opens the assignment form without blocking this dialog.
            new frmDeliveryEmployeeAssignment().Show();
        }

        protected override void Dispose(bool disposing)
        {
            // components is set to null in the constructor, so this branch is skipped unless
            // something assigns it later.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.dgvItems = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnApply = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnResetPrevDateOrders = new ZenbeVia.Windows.Forms.Button();
            this.btnCreateNewOrder = new ZenbeVia.Windows.Forms.Button();
            this.button1 = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.dgvItems.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.LightGray;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvItems.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.ControlCode = null;
            this.dgvItems.CustomeErrorText = "";
            this.dgvItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvItems.GridViewCode = "PendingOrder";
            this.dgvItems.LastKey = Keys.None;
            this.dgvItems.Location = new System.Drawing.Point(1, 32);
            this.dgvItems.MoveToNextOnEnterKey = true;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RequiredColumnIndex = 0;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.RowHeadersWidth = 30;
            this.dgvItems.RowTemplate.Height = 40;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.ShowAutoSummary = true;
            this.dgvItems.ShowSummaryRow = true;
            this.dgvItems.Size = new System.Drawing.Size(556, 318);
            this.dgvItems.TabIndex = 1;
            this.dgvItems.UserNavigation = false;
            this.dgvItems.CellClick += new DataGridViewCellEventHandler(this.dgvItems_CellClick);
            this.dgvItems.CellContentClick += new DataGridViewCellEventHandler(this.dgvItems_CellContentClick);
            this.dgvItems.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvItems_CellMouseDoubleClick);
            // 
            // btnApply
            // 
            this.btnApply.ButtonValue = null;
            this.btnApply.ControlCode = null;
            this.btnApply.Location = new System.Drawing.Point(239, 356);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(99, 67);
            this.btnApply.TabIndex = 8;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Location = new System.Drawing.Point(344, 356);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(82, 67);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnResetPrevDateOrders
            // 
            this.btnResetPrevDateOrders.ButtonValue = null;
            this.btnResetPrevDateOrders.ControlCode = null;
            this.btnResetPrevDateOrders.Location = new System.Drawing.Point(1, 356);
            this.btnResetPrevDateOrders.Name = "btnResetPrevDateOrders";
            this.btnResetPrevDateOrders.Size = new System.Drawing.Size(111, 67);
            this.btnResetPrevDateOrders.TabIndex = 10;
            this.btnResetPrevDateOrders.Text = "Reset Prev. Date Orders";
            this.btnResetPrevDateOrders.UseVisualStyleBackColor = true;
            this.btnResetPrevDateOrders.Click += new EventHandler(this.btnResetPrevDateOrders_Click);
            // 
            // btnCreateNewOrder
            // 
            this.btnCreateNewOrder.ButtonValue = null;
            this.btnCreateNewOrder.ControlCode = null;
            this.btnCreateNewOrder.Location = new System.Drawing.Point(134, 356);
            this.btnCreateNewOrder.Name = "btnCreateNewOrder";
            this.btnCreateNewOrder.Size = new System.Drawing.Size(99, 67);
            this.btnCreateNewOrder.TabIndex = 11;
            this.btnCreateNewOrder.Text = "Create New Order";
            this.btnCreateNewOrder.UseVisualStyleBackColor = true;
            this.btnCreateNewOrder.Click += new EventHandler(this.btnCreateNewOrder_Click);
            // 
            // button1
            // 
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.Location = new System.Drawing.Point(304, -1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(122, 27);
            this.button1.TabIndex = 18;
            this.button1.Text = "Assign Delivery Employee";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // frmPendingOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 428);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCreateNewOrder);
            this.Controls.Add(this.btnResetPrevDateOrders);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.dgvItems);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPendingOrder";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pending Orders";
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
