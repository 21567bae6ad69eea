namespace JalroNia.General
{
	partial class frmCommandsToBranch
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
			this.cbBranch = new ZenleTo.BranchCombo();
			this.txtCommand = new ZenbeVia.Windows.Forms.TextBox();
			this.btnSave = new ZenbeVia.Windows.Forms.Button();
			this.label1 = new ZenbeVia.Windows.Forms.Label();
			this.label2 = new ZenbeVia.Windows.Forms.Label();
			this.lblBranchID = new ZenbeVia.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cbBranch
			// 
			this.cbBranch.AllowDrop = true;
			this.cbBranch.AllowEmptyString = false;
			this.cbBranch.AllowNonListItem = false;
			this.cbBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbBranch.AutoFocusToPreviousControl = true;
			this.cbBranch.AutoFoucsToNextControl = true;
			this.cbBranch.ControlCode = null;
			this.cbBranch.ControlValue = null;
			this.cbBranch.FormattingEnabled = true;
			this.cbBranch.HasControlKeyPressed = false;
			this.cbBranch.Location = new System.Drawing.Point(118, 12);
			this.cbBranch.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43996853);
			this.cbBranch.Size = new System.Drawing.Size(433, 21);
			this.cbBranch.TabIndex = 0;
			this.cbBranch.SelectedIndexChanged += new System.EventHandler(this.cbBranch_SelectedIndexChanged);
			// 
			// txtCommand
			// 
			this.txtCommand.AllowEmptyString = true;
			this.txtCommand.AutoFocusToPreviousControl = true;
			this.txtCommand.AutoFoucsToNextControl = true;
			this.txtCommand.ControlCode = null;
			this.txtCommand.ControlValue = null;
			this.txtCommand.HideSelection = false;
			this.txtCommand.Location = new System.Drawing.Point(118, 39);
			this.txtCommand.Multiline = true;
			this.txtCommand.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1394252776);
			this.txtCommand.Size = new System.Drawing.Size(637, 427);
			this.txtCommand.TabIndex = 2;
			// 
			// btnSave
			// 
			this.btnSave.ButtonValue = null;
			this.btnSave.ControlCode = null;
			this.btnSave.Location = new System.Drawing.Point(20, 260);
			this.btnSave.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345526122);
			this.btnSave.Size = new System.Drawing.Size(92, 48);
			this.btnSave.TabIndex = 3;
			this.btnSave.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242310999);
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ControlCode = null;
			this.label1.Location = new System.Drawing.Point(26, 15);
			this.label1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563146367);
			this.label1.Size = new System.Drawing.Size(41, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514951122);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ControlCode = null;
			this.label2.Location = new System.Drawing.Point(26, 108);
			this.label2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43772085);
			this.label2.Size = new System.Drawing.Size(59, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580418339);
			// 
			// lblBranchID
			// 
			this.lblBranchID.AutoSize = true;
			this.lblBranchID.ControlCode = null;
			this.lblBranchID.Location = new System.Drawing.Point(557, 15);
			this.lblBranchID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708867208);
			this.lblBranchID.Size = new System.Drawing.Size(18, 13);
			this.lblBranchID.TabIndex = 6;
			this.lblBranchID.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609751532);
			// 
			// frmCommandsToBranch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(767, 467);
			this.Controls.Add(this.lblBranchID);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.txtCommand);
			this.Controls.Add(this.cbBranch);
			this.KeyPreview = true;
			this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118789801);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2145535246);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private ZenleTo.BranchCombo cbBranch;
		private ZenbeVia.Windows.Forms.TextBox txtCommand;
		private ZenbeVia.Windows.Forms.Button btnSave;
		private ZenbeVia.Windows.Forms.Label label1;
		private ZenbeVia.Windows.Forms.Label label2;
		private ZenbeVia.Windows.Forms.Label lblBranchID;
	}
}
