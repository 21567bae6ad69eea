namespace JalroNia.General
{
    partial class frmUserRightsGlobal
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.trUserRights = new ZenbeVia.Windows.Forms.TreeView();
            this.lblUser = new ZenbeVia.Windows.Forms.Label();
            this.cbUser = new ZenbeVia.Windows.Forms.ComboBox();
            this.GpUserSelection = new ZenbeVia.Windows.Forms.GroupBox();
            this.chkSelectAll = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowAll = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAllAdds = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAllEdits = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAllDeletes = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAllPrints = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAllSettings = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAllExports = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkInheritUser = new ZenbeVia.Windows.Forms.CheckBox();
            this.gpInherit = new ZenbeVia.Windows.Forms.GroupBox();
            this.lblInheritUser = new ZenbeVia.Windows.Forms.Label();
            this.cbUserInherit = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnInherit = new ZenbeVia.Windows.Forms.Button();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.GpUserSelection.SuspendLayout();
            this.gpInherit.SuspendLayout();
            this.SuspendLayout();
            // 
            // trUserRights
            // 
            this.trUserRights.CheckBoxes = true;
            this.trUserRights.Location = new System.Drawing.Point(10, 10);
            this.trUserRights.Size = new System.Drawing.Size(420, 480);
            this.trUserRights.TabIndex = 0;
            this.trUserRights.Name = "trUserRights";
            this.trUserRights.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trUserRights_AfterCheck);
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(445, 12);
            this.lblUser.Text = "User Type";
            this.lblUser.Name = "lblUser";
            // 
            // cbUser
            // 
            this.cbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUser.Location = new System.Drawing.Point(445, 32);
            this.cbUser.Size = new System.Drawing.Size(230, 24);
            this.cbUser.TabIndex = 1;
            this.cbUser.Name = "cbUser";
            this.cbUser.SelectedIndexChanged += new System.EventHandler(this.cbUser_SelectedIndexChanged);
            // 
            // GpUserSelection
            // 
            this.GpUserSelection.Controls.Add(this.chkSelectAll);
            this.GpUserSelection.Controls.Add(this.chkShowAll);
            this.GpUserSelection.Controls.Add(this.chkAllAdds);
            this.GpUserSelection.Controls.Add(this.chkAllEdits);
            this.GpUserSelection.Controls.Add(this.chkAllDeletes);
            this.GpUserSelection.Controls.Add(this.chkAllPrints);
            this.GpUserSelection.Controls.Add(this.chkAllSettings);
            this.GpUserSelection.Controls.Add(this.chkAllExports);
            this.GpUserSelection.Location = new System.Drawing.Point(445, 65);
            this.GpUserSelection.Size = new System.Drawing.Size(230, 230);
            this.GpUserSelection.Text = "Select";
            this.GpUserSelection.Name = "GpUserSelection";
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(12, 22);
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.TabIndex = 2;
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // chkShowAll
            // 
            this.chkShowAll.AutoSize = true;
            this.chkShowAll.Location = new System.Drawing.Point(12, 47);
            this.chkShowAll.Text = "Show All";
            this.chkShowAll.TabIndex = 3;
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkShowAll_CheckedChanged);
            // 
            // chkAllAdds
            // 
            this.chkAllAdds.AutoSize = true;
            this.chkAllAdds.Location = new System.Drawing.Point(12, 72);
            this.chkAllAdds.Text = "All Adds";
            this.chkAllAdds.TabIndex = 4;
            this.chkAllAdds.Name = "chkAllAdds";
            this.chkAllAdds.CheckedChanged += new System.EventHandler(this.chkAllAdds_CheckedChanged);
            // 
            // chkAllEdits
            // 
            this.chkAllEdits.AutoSize = true;
            this.chkAllEdits.Location = new System.Drawing.Point(12, 97);
            this.chkAllEdits.Text = "All Edits";
            this.chkAllEdits.TabIndex = 5;
            this.chkAllEdits.Name = "chkAllEdits";
            this.chkAllEdits.CheckedChanged += new System.EventHandler(this.chkAllEdits_CheckedChanged);
            // 
            // chkAllDeletes
            // 
            this.chkAllDeletes.AutoSize = true;
            this.chkAllDeletes.Location = new System.Drawing.Point(12, 122);
            this.chkAllDeletes.Text = "All Deletes";
            this.chkAllDeletes.TabIndex = 6;
            this.chkAllDeletes.Name = "chkAllDeletes";
            this.chkAllDeletes.CheckedChanged += new System.EventHandler(this.chkAllDeletes_CheckedChanged);
            // 
            // chkAllPrints
            // 
            this.chkAllPrints.AutoSize = true;
            this.chkAllPrints.Location = new System.Drawing.Point(12, 147);
            this.chkAllPrints.Text = "All Prints";
            this.chkAllPrints.TabIndex = 7;
            this.chkAllPrints.Name = "chkAllPrints";
            this.chkAllPrints.CheckedChanged += new System.EventHandler(this.chkAllPrints_CheckedChanged);
            // 
            // chkAllSettings
            // 
            this.chkAllSettings.AutoSize = true;
            this.chkAllSettings.Location = new System.Drawing.Point(12, 172);
            this.chkAllSettings.Text = "All Settings";
            this.chkAllSettings.TabIndex = 8;
            this.chkAllSettings.Name = "chkAllSettings";
            this.chkAllSettings.CheckedChanged += new System.EventHandler(this.chkAllSettings_CheckedChanged);
            // 
            // chkAllExports
            // 
            this.chkAllExports.AutoSize = true;
            this.chkAllExports.Location = new System.Drawing.Point(12, 197);
            this.chkAllExports.Text = "All Exports";
            this.chkAllExports.TabIndex = 9;
            this.chkAllExports.Name = "chkAllExports";
            this.chkAllExports.CheckedChanged += new System.EventHandler(this.chkAllExports_CheckedChanged);
            // 
            // chkInheritUser
            // 
            this.chkInheritUser.AutoSize = true;
            this.chkInheritUser.Location = new System.Drawing.Point(445, 305);
            this.chkInheritUser.Text = "Inherit Rights";
            this.chkInheritUser.TabIndex = 10;
            this.chkInheritUser.Name = "chkInheritUser";
            this.chkInheritUser.CheckedChanged += new System.EventHandler(this.chkLoadUser_CheckedChanged);
            // 
            // gpInherit
            // 
            this.gpInherit.Controls.Add(this.lblInheritUser);
            this.gpInherit.Controls.Add(this.cbUserInherit);
            this.gpInherit.Controls.Add(this.btnInherit);
            this.gpInherit.Enabled = false;
            this.gpInherit.Location = new System.Drawing.Point(445, 330);
            this.gpInherit.Size = new System.Drawing.Size(230, 115);
            this.gpInherit.Text = "Inherit From";
            this.gpInherit.Name = "gpInherit";
            // 
            // lblInheritUser
            // 
            this.lblInheritUser.AutoSize = true;
            this.lblInheritUser.Location = new System.Drawing.Point(10, 22);
            this.lblInheritUser.Text = "User Type";
            this.lblInheritUser.Name = "lblInheritUser";
            // 
            // cbUserInherit
            // 
            this.cbUserInherit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUserInherit.Location = new System.Drawing.Point(10, 42);
            this.cbUserInherit.Size = new System.Drawing.Size(210, 24);
            this.cbUserInherit.TabIndex = 11;
            this.cbUserInherit.Name = "cbUserInherit";
            // 
            // btnInherit
            // 
            this.btnInherit.Location = new System.Drawing.Point(10, 75);
            this.btnInherit.Size = new System.Drawing.Size(100, 28);
            this.btnInherit.Text = "Inherit";
            this.btnInherit.TabIndex = 12;
            this.btnInherit.Name = "btnInherit";
            this.btnInherit.Click += new System.EventHandler(this.btnInherit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(505, 460);
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.Text = "&Save";
            this.btnSave.TabIndex = 13;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(595, 460);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.Text = "&Close";
            this.btnClose.TabIndex = 14;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmUserRightsGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 500);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gpInherit);
            this.Controls.Add(this.chkInheritUser);
            this.Controls.Add(this.GpUserSelection);
            this.Controls.Add(this.cbUser);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.trUserRights);
            this.Name = "frmUserRightsGlobal";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Rights";
            this.Load += new System.EventHandler(this.frmUserRightsGlobal_Load);
            this.GpUserSelection.ResumeLayout(false);
            this.GpUserSelection.PerformLayout();
            this.gpInherit.ResumeLayout(false);
            this.gpInherit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
