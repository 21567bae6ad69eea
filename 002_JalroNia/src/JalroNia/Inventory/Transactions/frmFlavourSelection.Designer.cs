namespace JalroNia.Inventory.Transactions
{
    partial class frmFlavourSelection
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtNOs = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.btnApply = new ZenbeVia.Windows.Forms.Button();
            this.lblTot = new ZenbeVia.Windows.Forms.Label();
            this.dgvValues = new ZenbeVia.Windows.Forms.DataGridView();
            this.ItemFlavour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnApplyAll = new ZenbeVia.Windows.Forms.Button();
            this.cbFlavour = new ZenbeVia.Windows.Forms.ComboBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValues)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNOs
            // 
            this.txtNOs.AllowEmptyString = true;
            this.txtNOs.AutoFocusToPreviousControl = true;
            this.txtNOs.AutoFoucsToNextControl = true;
            this.txtNOs.ControlCode = null;
            this.txtNOs.ControlValue = null;
            this.txtNOs.HideSelection = false;
            this.txtNOs.Location = new System.Drawing.Point(139, 23);
            this.txtNOs.Name = "txtNOs";
            this.txtNOs.Size = new System.Drawing.Size(73, 23);
            this.txtNOs.TabIndex = 1;
            this.txtNOs.Text = "0";
            this.txtNOs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNOs.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
            // 
            // btnApply
            // 
            this.btnApply.ButtonValue = null;
            this.btnApply.ControlCode = null;
            this.btnApply.Location = new System.Drawing.Point(223, 18);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(87, 33);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "Add";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lblTot
            // 
            this.lblTot.AutoSize = true;
            this.lblTot.ControlCode = null;
            this.lblTot.Location = new System.Drawing.Point(8, 59);
            this.lblTot.Name = "lblTot";
            this.lblTot.Size = new System.Drawing.Size(65, 17);
            this.lblTot.TabIndex = 5;
            this.lblTot.Text = "Total:0";
            // 
            // dgvValues
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvValues.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemFlavour,
            this.NOS,
            this.Remove});
            this.dgvValues.ControlCode = null;
            this.dgvValues.CustomeErrorText = "";
            this.dgvValues.FirstVisibleWritableColumnIndex = 0;
            this.dgvValues.GridViewCode = null;
            this.dgvValues.LastKey = System.Windows.Forms.Keys.None;
            this.dgvValues.Location = new System.Drawing.Point(3, 85);
            this.dgvValues.MoveToNextOnEnterKey = true;
            this.dgvValues.Name = "dgvValues";
            this.dgvValues.RequiredColumnIndex = 0;
            this.dgvValues.RowHeadersVisible = false;
            this.dgvValues.ShowAutoSummary = false;
            this.dgvValues.ShowSummaryRow = false;
            this.dgvValues.Size = new System.Drawing.Size(307, 136);
            this.dgvValues.TabIndex = 3;
            this.dgvValues.UserNavigation = false;
            this.dgvValues.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvValues_CellContentClick);
            // 
            // ItemFlavour
            // 
            this.ItemFlavour.HeaderText = "Flavour";
            this.ItemFlavour.Name = "CFlavour";
            this.ItemFlavour.Width = 160;
            // 
            // NOS
            // 
            this.NOS.HeaderText = "Nos";
            this.NOS.Name = "Cnos";
            this.NOS.Width = 70;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "Remove";
            this.Remove.Name = "CRemove";
            this.Remove.Width = 45;
            // 
            // btnApplyAll
            // 
            this.btnApplyAll.ButtonValue = null;
            this.btnApplyAll.ControlCode = null;
            this.btnApplyAll.Location = new System.Drawing.Point(223, 227);
            this.btnApplyAll.Name = "btnApplyAll";
            this.btnApplyAll.Size = new System.Drawing.Size(87, 42);
            this.btnApplyAll.TabIndex = 4;
            this.btnApplyAll.Text = "Apply";
            this.btnApplyAll.UseVisualStyleBackColor = true;
            this.btnApplyAll.Click += new System.EventHandler(this.btnApplyAll_Click);
            // 
            // cbFlavour
            // 
            this.cbFlavour.AllowDrop = true;
            this.cbFlavour.AllowEmptyString = true;
            this.cbFlavour.AllowNonListItem = false;
            this.cbFlavour.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFlavour.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFlavour.AutoFocusToPreviousControl = true;
            this.cbFlavour.AutoFoucsToNextControl = true;
            this.cbFlavour.ControlCode = null;
            this.cbFlavour.ControlValue = null;
            this.cbFlavour.FormattingEnabled = true;
            this.cbFlavour.HasControlKeyPressed = false;
            this.cbFlavour.Location = new System.Drawing.Point(3, 22);
            this.cbFlavour.Name = "cbFlavour";
            this.cbFlavour.Size = new System.Drawing.Size(130, 24);
            this.cbFlavour.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(5, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Flavour";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(168, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 17);
            this.label3.TabIndex = 7;
            this.label3.Text = "Nos";
            // 
            // frmFlavourSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 272);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbFlavour);
            this.Controls.Add(this.btnApplyAll);
            this.Controls.Add(this.dgvValues);
            this.Controls.Add(this.lblTot);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.txtNOs);
            this.Controls.Add(this.label3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFlavourSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Flavour Selection";
            this.Load += new System.EventHandler(this.frmQtyFactors_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmFlavourSelection_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvValues)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.IntegerTextBox txtNOs;
        private ZenbeVia.Windows.Forms.Button btnApply;
        private ZenbeVia.Windows.Forms.Label lblTot;
        private ZenbeVia.Windows.Forms.DataGridView dgvValues;
        private ZenbeVia.Windows.Forms.Button btnApplyAll;
        private ZenbeVia.Windows.Forms.ComboBox cbFlavour;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemFlavour;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remove;
    }
}
