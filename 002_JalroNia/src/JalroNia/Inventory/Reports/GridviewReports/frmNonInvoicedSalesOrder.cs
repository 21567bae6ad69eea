/*
 * Shows sales orders for a warehouse that have not been invoiced within a date range, with a
 * BALANCE summary column. The constructor sets both dates to the software date and loads the
 * preset warehouse at once, and it ignores any failure so that the form still opens. The Show
 * button reloads the grid with the picked dates and the warehouse chosen in the combo.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using IxdeNex;
using ZenbeVia;
using ZenbeVia.Windows.Forms;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmNonInvoicedSalesOrder : ZenbeVia.Windows.Forms.ReportForm2
    {
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Button btnShow;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;

        public frmNonInvoicedSalesOrder()
        {
            components = null;

            InitializeComponent();
            ShowSummaryRow = true;
            // Fills the warehouse list before the Show button can read SelectedValue from it.
            cbWarehouse.RefreshWarehouse(true);
            this.dtpFrom.Value = this.dtpTo.Value = ZenbeVia.General.SoftwareDate;
            try {

                IxdeNex.Transaction.InventoryTransactionMaster objITM = new IxdeNex.Transaction.InventoryTransactionMaster();
                // The first load uses the preset warehouse, not the combo selection, so the combo
                // has no effect on the data until Show is clicked.
                DataSet ds = objITM.SelectNonInvoicedSalesOrder(this.dtpFrom.Value.Date, this.dtpTo.Value.Date, ZenbeVia.General.PRESETWAREHOUSEID);
                dgvReport.GridViewCode = "WF004";
                this.lblReportTitle.Text = "NON INVOICED SALE ORDER";
                this.Width = 850;
                ShowSummaryRow = true;
                this.AddSummaryCols("BALANCE");
                SetDataTable(ds.Tables[0]);
                SetupSearchBox();
            } catch (Exception) {

            }


        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // A null selection converts to 0 and is passed as the warehouse id.
            ds = new IxdeNex.Transaction.InventoryTransactionMaster().SelectNonInvoicedSalesOrder(this.dtpFrom.Value.Date, this.dtpTo.Value.Date, Convert.ToInt32(cbWarehouse.SelectedValue));
            // Rebinds only the grid data; the title, grid code and BALANCE summary set in the
            // constructor carry over.
            SetDataTable(ds.Tables[0]);
            SetupSearchBox();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOptions
            // 
            this.pnlOptions.Location = new System.Drawing.Point(0, 37);
            this.pnlOptions.Size = new System.Drawing.Size(1017, 27);
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cbWarehouse);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Location = new System.Drawing.Point(519, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(484, 59);
            this.panel1.TabIndex = 17;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(337, 9);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(92, 25);
            this.btnShow.TabIndex = 20;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(167, 10);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(141, 21);
            this.dtpTo.TabIndex = 19;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(20, 10);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(141, 21);
            this.dtpFrom.TabIndex = 18;
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.AllowDrop = true;
            this.cbWarehouse.AllowEmptyString = true;
            this.cbWarehouse.AllowNonListItem = false;
            this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouse.AutoFocusToPreviousControl = true;
            this.cbWarehouse.AutoFoucsToNextControl = true;
            this.cbWarehouse.ControlCode = null;
            this.cbWarehouse.ControlValue = null;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.Location = new System.Drawing.Point(167, 34);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(141, 23);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(40, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 15);
            this.label3.TabIndex = 22;
            this.label3.Text = "Warehouse";
            // 
            // frmNonInvoicedSalesOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 471);
            this.Controls.Add(this.panel1);
            this.Name = "frmNonInvoicedSalesOrder";
            this.Text = "Non Invoiced Sales Order";
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
