namespace JalroNia.Inventory.Masters
{
    partial class frmShelf
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShelf));
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtShortName = new ZenbeVia.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.lblSHName = new ZenbeVia.Windows.Forms.Label();
            this.lblWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.cmb_Warehouse = new ZenleTo.WarehouseCombo();
            this.SuspendLayout();
            // 
            // btnDesign
            // 
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.Location = new System.Drawing.Point(6, 6);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 72;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtName.HideSelection = false;
            this.txtName.Location = new System.Drawing.Point(126, 60);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(227, 22);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblName.Location = new System.Drawing.Point(12, 64);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 15);
            this.lblName.TabIndex = 71;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-21, 31);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(623, 11);
            this.lineSeprator1.TabIndex = 69;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(252, 216);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new System.Drawing.Point(166, 216);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(80, 216);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(126, 148);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(274, 22);
            this.txtRemarks.TabIndex = 3;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-25, 186);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(623, 11);
            this.lineSeprator2.TabIndex = 70;
            this.lineSeprator2.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(170, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(73, 25);
            this.lblTitle.TabIndex = 65;
            this.lblTitle.Text = "Shelf";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtShortName
            // 
            this.txtShortName.AllowEmptyString = true;
            this.txtShortName.AutoFoucsToNextControl = true;
            this.txtShortName.ControlCode = null;
            this.txtShortName.ControlValue = null;
            this.txtShortName.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtShortName.HideSelection = false;
            this.txtShortName.Location = new System.Drawing.Point(126, 89);
            this.txtShortName.MaxLength = 20;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(148, 22);
            this.txtShortName.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblRemarks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRemarks.Location = new System.Drawing.Point(12, 151);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 64;
            this.lblRemarks.Text = "Remarks";
            this.lblRemarks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSHName
            // 
            this.lblSHName.AutoSize = true;
            this.lblSHName.ControlCode = null;
            this.lblSHName.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblSHName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSHName.Location = new System.Drawing.Point(12, 93);
            this.lblSHName.Name = "lblSHName";
            this.lblSHName.Size = new System.Drawing.Size(73, 15);
            this.lblSHName.TabIndex = 62;
            this.lblSHName.Text = "Short Name";
            this.lblSHName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ControlCode = null;
            this.lblWarehouse.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarehouse.Location = new System.Drawing.Point(12, 122);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(71, 15);
            this.lblWarehouse.TabIndex = 73;
            this.lblWarehouse.Text = "Warehouse";
            this.lblWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmb_Warehouse
            // 
            this.cmb_Warehouse.AllowEmptyString = true;
            this.cmb_Warehouse.AllowNonListItem = false;
            this.cmb_Warehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_Warehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_Warehouse.AutoFoucsToNextControl = true;
            this.cmb_Warehouse.ControlCode = null;
            this.cmb_Warehouse.ControlValue = null;
            this.cmb_Warehouse.DisplayMember = "WarehouseName";
            this.cmb_Warehouse.FormattingEnabled = true;
            this.cmb_Warehouse.HasControlKeyPressed = false;
            this.cmb_Warehouse.Location = new System.Drawing.Point(126, 118);
            this.cmb_Warehouse.Name = "cmb_Warehouse";
            this.cmb_Warehouse.RefreshOnFocus = false;
            this.cmb_Warehouse.Size = new System.Drawing.Size(148, 23);
            this.cmb_Warehouse.TabIndex = 74;
            this.cmb_Warehouse.ValueMember = "WarehouseID";
            // 
            // frmShelf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 258);
            this.Controls.Add(this.cmb_Warehouse);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.lblSHName);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.KeyPreview = true;
            this.Name = "frmShelf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Shelf";
            this.Load += new System.EventHandler(this.frmShelf_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.TextBox txtShortName;
        private System.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.Label lblSHName;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenleTo.WarehouseCombo cmb_Warehouse;
    }
}
