namespace JalroNia.Inventory.Reports.DevExpressReports
{
    partial class frmStockAdjusterVarienceReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenleTo.WarehouseCombo cbwarehouse;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbwarehouse = new ZenleTo.WarehouseCombo();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(960, 10);
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dtpTo
            // 
            this.dtpTo.Location = new System.Drawing.Point(604, 10);
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Location = new System.Drawing.Point(447, 10);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(720, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 49;
            this.label3.Text = "Warehouse:";
            // 
            // cbwarehouse
            // 
            this.cbwarehouse.AllowDrop = true;
            this.cbwarehouse.AllowEmptyString = true;
            this.cbwarehouse.AllowNonListItem = false;
            this.cbwarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbwarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbwarehouse.AutoFocusToPreviousControl = true;
            this.cbwarehouse.AutoFoucsToNextControl = true;
            this.cbwarehouse.ControlCode = null;
            this.cbwarehouse.ControlValue = null;
            this.cbwarehouse.FormattingEnabled = true;
            this.cbwarehouse.HasControlKeyPressed = false;
            this.cbwarehouse.Location = new System.Drawing.Point(788, 11);
            this.cbwarehouse.Name = "cbwarehouse";
            this.cbwarehouse.RefreshOnFocus = false;
            this.cbwarehouse.Size = new System.Drawing.Size(166, 21);
            this.cbwarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbwarehouse.TabIndex = 50;
            // 
            // frmStockAdjusterVarienceReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 453);
            this.Controls.Add(this.cbwarehouse);
            this.Controls.Add(this.label3);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmStockAdjusterVarienceReport";
            this.Text = "frmStockAdjusterVarienceReport";
            this.Controls.SetChildIndex(this.dtpDateFrom, 0);
            this.Controls.SetChildIndex(this.dtpTo, 0);
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.cbwarehouse, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
