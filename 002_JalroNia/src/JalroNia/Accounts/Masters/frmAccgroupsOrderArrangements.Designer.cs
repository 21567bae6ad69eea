namespace JalroNia.Accounts.Masters
{
    partial class frmAccgroupsOrderArrangements
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvAccgroups;
        private ZenbeVia.Windows.Forms.Button btnUp;
        private ZenbeVia.Windows.Forms.Button btnDown;
        private ZenbeVia.Windows.Forms.SaveButton saveButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccGroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountGroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupHead;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;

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
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccgroupsOrderArrangements));
            this.dgvAccgroups = new ZenbeVia.Windows.Forms.DataGridView();
            this.SI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccGroupID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupHead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnUp = new ZenbeVia.Windows.Forms.Button();
            this.btnDown = new ZenbeVia.Windows.Forms.Button();
            this.saveButton1 = new ZenbeVia.Windows.Forms.SaveButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccgroups)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAccgroups
            // 
            this.dgvAccgroups.AllowUserToAddRows = false;
            this.dgvAccgroups.AllowUserToDeleteRows = false;
            this.dgvAccgroups.AllowUserToOrderColumns = true;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvAccgroups.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvAccgroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccgroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SI,
            this.AccGroupID,
            this.AccountGroupName,
            this.GroupHead,
            this.ArabicName});
            this.dgvAccgroups.ControlCode = null;
            this.dgvAccgroups.CustomeErrorText = "";
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAccgroups.DefaultCellStyle = defaultCellStyle;
            this.dgvAccgroups.FirstVisibleWritableColumnIndex = 0;
            this.dgvAccgroups.LastKey = System.Windows.Forms.Keys.None;
            this.dgvAccgroups.Location = new System.Drawing.Point(12, 12);
            this.dgvAccgroups.MoveToNextOnEnterKey = true;
            this.dgvAccgroups.Name = "dgvAccgroups";
            this.dgvAccgroups.RequiredColumnIndex = 0;
            this.dgvAccgroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccgroups.ShowAutoSummary = false;
            this.dgvAccgroups.ShowSummaryRow = false;
            this.dgvAccgroups.Size = new System.Drawing.Size(754, 460);
            this.dgvAccgroups.TabIndex = 0;
            this.dgvAccgroups.UserNavigation = false;
            // 
            // SI
            // 
            this.SI.HeaderText = "SI";
            this.SI.Name = "SI";
            this.SI.Width = 50;
            // 
            // AccGroupID
            // 
            this.AccGroupID.HeaderText = "AccGroupID";
            this.AccGroupID.Name = "AccGroupID";
            this.AccGroupID.Visible = false;
            // 
            // AccountGroupName
            // 
            this.AccountGroupName.HeaderText = "Account Group Name";
            this.AccountGroupName.Name = "AccountGroupName";
            this.AccountGroupName.Width = 250;
            // 
            // GroupHead
            // 
            this.GroupHead.HeaderText = "Group Head";
            this.GroupHead.Name = "GroupHead";
            this.GroupHead.Width = 200;
            // 
            // ArabicName
            // 
            this.ArabicName.HeaderText = "ArabicName";
            this.ArabicName.Name = "ArabicName";
            this.ArabicName.Width = 200;
            // 
            // btnUp
            // 
            this.btnUp.ButtonValue = null;
            this.btnUp.ControlCode = null;
            this.btnUp.Image = global::JalroNia.Properties.Resources.account_payable;
            this.btnUp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUp.Location = new System.Drawing.Point(772, 123);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(80, 46);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "Up";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.ButtonValue = null;
            this.btnDown.ControlCode = null;
            this.btnDown.Image = global::JalroNia.Properties.Resources.account_receivabe;
            this.btnDown.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDown.Location = new System.Drawing.Point(772, 260);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(80, 46);
            this.btnDown.TabIndex = 1;
            this.btnDown.Text = "Down";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // saveButton1
            // 
            this.saveButton1.ButtonValue = null;
            this.saveButton1.ControlCode = null;
            this.saveButton1.Image = ((System.Drawing.Image)(resources.GetObject("saveButton1.Image")));
            this.saveButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButton1.Location = new System.Drawing.Point(772, 445);
            this.saveButton1.Name = "saveButton1";
            this.saveButton1.Size = new System.Drawing.Size(80, 28);
            this.saveButton1.TabIndex = 2;
            this.saveButton1.Text = "Save";
            this.saveButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveButton1.UseVisualStyleBackColor = true;
            this.saveButton1.Click += new System.EventHandler(this.saveButton1_Click);
            // 
            // frmAccgroupsOrderArrangements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 484);
            this.Controls.Add(this.saveButton1);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.dgvAccgroups);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccgroupsOrderArrangements";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account Groups Order";
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccgroups)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
