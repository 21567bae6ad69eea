namespace JalroNia.Inventory.Masters
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using ZenbeVia.Windows.Forms;

	/// <summary>
	/// Windows frmItem
	/// </summary>
	public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
		#region Designer generated code
		/// <summary>
		/// Lays out item type, batch grid and unit rows; batch cells change only from code.
		/// </summary>
		private void InitializeComponentPart3(){
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItems));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			cbItemType.Items.AddRange(new object[] {
            "Inventory",
            "Service",
            "Non-Inventory",
            "Computed",
            "Composite",
            "Fixed Asset"});
			// 
			// cbItemType
			// 
			cbItemType.Location = new System.Drawing.Point(545, 158);
			cbItemType.Name = "cbItemType";
			cbItemType.Size = new System.Drawing.Size(138, 22);
			cbItemType.TabIndex = 14;
			cbItemType.Text = "Inventory";
			cbItemType.SelectedIndexChanged += new System.EventHandler(this.cbItemType_SelectedIndexChanged);
			// 
			// dgvBatches
			// 
			this.dgvBatches.AllowUserToAddRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.dgvBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvBatches.ControlCode = null;
			this.dgvBatches.CustomeErrorText = "";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle3.FormatProvider")));
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvBatches.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvBatches.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgvBatches.FirstVisibleWritableColumnIndex = 0;
			this.dgvBatches.GridViewCode = "ITItBat";
			this.dgvBatches.LastKey = System.Windows.Forms.Keys.None;
			this.dgvBatches.Location = new System.Drawing.Point(1, 381);
			this.dgvBatches.MoveToNextOnEnterKey = true;
			this.dgvBatches.Name = "dgvBatches";
			this.dgvBatches.RequiredColumnIndex = 0;
			this.dgvBatches.RowHeadersWidth = 20;
			this.dgvBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvBatches.ShowAutoSummary = false;
			this.dgvBatches.ShowEditingIcon = false;
			this.dgvBatches.ShowInserRowButton = false;
			this.dgvBatches.ShowSummaryRow = false;
			this.dgvBatches.Size = new System.Drawing.Size(800, 84);
			this.dgvBatches.TabIndex = 34;
			this.dgvBatches.UserNavigation = false;
			this.dgvBatches.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBatches_CellClick);
			this.dgvBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBatches_CellContentClick);
			this.dgvBatches.SelectionChanged += new System.EventHandler(this.dgvBatches_SelectionChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ControlCode = null;
			this.label2.Location = new System.Drawing.Point(13, 67);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(87, 14);
			this.label2.TabIndex = 393;
			this.label2.Text = "Category Code";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.ControlCode = null;
			this.lblName.Location = new System.Drawing.Point(13, 41);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(85, 14);
			this.lblName.TabIndex = 391;
			this.lblName.Text = "Item Category";
			// 
			// lblItemCode
			// 
			this.lblItemCode.AutoSize = true;
			this.lblItemCode.ControlCode = null;
			this.lblItemCode.Location = new System.Drawing.Point(13, 15);
			this.lblItemCode.Name = "lblItemCode";
			this.lblItemCode.Size = new System.Drawing.Size(82, 14);
			this.lblItemCode.TabIndex = 392;
			this.lblItemCode.Text = "Item SubCode";
			// 
			// tpMultiUnits
			// 
			this.tpMultiUnits.Controls.Add(this.gpUnits);
			this.tpMultiUnits.Location = new System.Drawing.Point(4, 23);
			this.tpMultiUnits.Name = "tpMultiUnits";
			this.tpMultiUnits.Padding = new System.Windows.Forms.Padding(3);
			this.tpMultiUnits.Size = new System.Drawing.Size(801, 479);
			this.tpMultiUnits.TabIndex = 1;
			this.tpMultiUnits.Text = "Multi Unit/Packing";
			this.tpMultiUnits.UseVisualStyleBackColor = true;
			// 
			// gpUnits
			// 
			this.gpUnits.ControlCode = null;
			this.gpUnits.Controls.Add(this.chkSystemGeneratedBarcode);
			this.gpUnits.Controls.Add(this.txtInvUnit10);
			this.gpUnits.Controls.Add(this.txtInvUnit9);
			this.gpUnits.Controls.Add(this.txtInvUnit8);
			this.gpUnits.Controls.Add(this.txtInvUnit7);
			this.gpUnits.Controls.Add(this.txtUnitRemarks10);
			this.gpUnits.Controls.Add(this.txtUnitRemarks9);
			this.gpUnits.Controls.Add(this.txtUnitRemarks8);
			this.gpUnits.Controls.Add(this.txtUnitRemarks7);
			this.gpUnits.Controls.Add(this.txtUnitRemarks6);
			this.gpUnits.Controls.Add(this.txtUnitRemarks5);
			this.gpUnits.Controls.Add(this.txtUnitRemarks4);
			this.gpUnits.Controls.Add(this.txtUnitRemarks3);
			this.gpUnits.Controls.Add(this.txtUnitRemarks1);
			this.gpUnits.Controls.Add(this.txtUnitRemarks2);
			this.gpUnits.Controls.Add(this.label53);
			this.gpUnits.Controls.Add(this.txtPrice10);
			this.gpUnits.Controls.Add(this.txtPrice9);
			this.gpUnits.Controls.Add(this.txtPrice8);
			this.gpUnits.Controls.Add(this.txtPrice7);
			this.gpUnits.Controls.Add(this.txtPrice6);
			this.gpUnits.Controls.Add(this.txtPrice5);
			this.gpUnits.Controls.Add(this.txtPrice4);
			this.gpUnits.Controls.Add(this.txtInvUnit6);
			this.gpUnits.Controls.Add(this.txtInvUnit5);
			this.gpUnits.Controls.Add(this.txtPrice3);
			this.gpUnits.Controls.Add(this.txtPrice2);
			this.gpUnits.Controls.Add(this.label47);
			this.gpUnits.Controls.Add(this.label32);
			this.gpUnits.Controls.Add(this.label33);
			this.gpUnits.Controls.Add(this.label34);
			this.gpUnits.Controls.Add(this.label35);
			this.gpUnits.Controls.Add(this.label41);
			this.gpUnits.Controls.Add(this.label42);
			this.gpUnits.Controls.Add(this.label43);
			this.gpUnits.Controls.Add(this.label44);
			this.gpUnits.Controls.Add(this.label45);
			this.gpUnits.Controls.Add(this.label46);
			this.gpUnits.Controls.Add(this.txtInvUnit4);
			this.gpUnits.Controls.Add(this.txtInvUnit3);
			this.gpUnits.Controls.Add(this.txtInvUnit2);
			this.gpUnits.Controls.Add(this.groupBox2);
			this.gpUnits.Controls.Add(this.lblUnit1);
			this.gpUnits.Controls.Add(this.lblUnit10);
			this.gpUnits.Controls.Add(this.lblUnit9);
			this.gpUnits.Controls.Add(this.lblUnit8);
			this.gpUnits.Controls.Add(this.lblUnit7);
			this.gpUnits.Controls.Add(this.lblUnit6);
			this.gpUnits.Controls.Add(this.lblUnit5);
			this.gpUnits.Controls.Add(this.lblUnit4);
			this.gpUnits.Controls.Add(this.lblUnit3);
			this.gpUnits.Controls.Add(this.lblUnit2);
			this.gpUnits.Controls.Add(this.txtBarCode10);
			this.gpUnits.Controls.Add(this.txtBarCode9);
			this.gpUnits.Controls.Add(this.txtBarCode8);
			this.gpUnits.Controls.Add(this.txtBarCode7);
			this.gpUnits.Controls.Add(this.txtBarCode6);
			this.gpUnits.Controls.Add(this.txtBarCode5);
			this.gpUnits.Controls.Add(this.txtBarCode4);
			this.gpUnits.Controls.Add(this.txtBarCode3);
			this.gpUnits.Controls.Add(this.txtBarcode2);
			this.gpUnits.Controls.Add(this.cbUnit10);
			this.gpUnits.Controls.Add(this.txtUnit10);
			this.gpUnits.Controls.Add(this.label26);
			this.gpUnits.Controls.Add(this.cbUnit9);
			this.gpUnits.Controls.Add(this.txtUnit9);
			this.gpUnits.Controls.Add(this.label25);
			this.gpUnits.Controls.Add(this.cbUnit8);
			this.gpUnits.Controls.Add(this.txtUnit8);
			this.gpUnits.Controls.Add(this.label24);
			this.gpUnits.Controls.Add(this.cbUnit7);
			this.gpUnits.Controls.Add(this.cbUnit6);
			this.gpUnits.Controls.Add(this.txtUnit7);
			this.gpUnits.Controls.Add(this.txtUnit6);
			this.gpUnits.Controls.Add(this.label22);
			this.gpUnits.Controls.Add(this.label23);
			this.gpUnits.Controls.Add(this.cbUnit5);
			this.gpUnits.Controls.Add(this.cbUnit4);
			this.gpUnits.Controls.Add(this.cbUnit3);
			this.gpUnits.Controls.Add(this.cbUnit2);
			this.gpUnits.Controls.Add(this.cbUnit1);
			this.gpUnits.Controls.Add(this.txtUnit5);
			this.gpUnits.Controls.Add(this.txtUnit4);
			this.gpUnits.Controls.Add(this.txtUnit3);
			this.gpUnits.Controls.Add(this.txtUnit2);
			this.gpUnits.Controls.Add(this.txtUnit1);
			this.gpUnits.Controls.Add(this.label21);
			this.gpUnits.Controls.Add(this.label20);
			this.gpUnits.Controls.Add(this.label19);
			this.gpUnits.Controls.Add(this.label18);
			this.gpUnits.Controls.Add(this.label17);
			this.gpUnits.Location = new System.Drawing.Point(7, 3);
			this.gpUnits.Name = "gpUnits";
			this.gpUnits.Size = new System.Drawing.Size(796, 449);
			this.gpUnits.TabIndex = 0;
			this.gpUnits.TabStop = false;
			this.gpUnits.Enter += new System.EventHandler(this.gpUnits_Enter);
			// 
			// chkSystemGeneratedBarcode
			// 
			this.chkSystemGeneratedBarcode.AutoFoucsToNextControl = true;
			this.chkSystemGeneratedBarcode.AutoSize = true;
			this.chkSystemGeneratedBarcode.ControlCode = null;
			this.chkSystemGeneratedBarcode.ControlValue = null;
			this.chkSystemGeneratedBarcode.IsValueChanged = false;
			this.chkSystemGeneratedBarcode.Location = new System.Drawing.Point(474, 23);
			this.chkSystemGeneratedBarcode.Name = "chkSystemGeneratedBarcode";
			this.chkSystemGeneratedBarcode.Size = new System.Drawing.Size(75, 18);
			this.chkSystemGeneratedBarcode.TabIndex = 431;
			this.chkSystemGeneratedBarcode.Text = "Generator";
			this.chkSystemGeneratedBarcode.UseVisualStyleBackColor = true;
			this.chkSystemGeneratedBarcode.CheckedChanged += new System.EventHandler(this.chkSystemGeneratedBarcode_CheckedChanged);
			// 
			// txtInvUnit10
			// 
			this.txtInvUnit10.AllowEmptyString = true;
			this.txtInvUnit10.AutoFocusToPreviousControl = true;
			this.txtInvUnit10.AutoFoucsToNextControl = true;
			this.txtInvUnit10.ControlCode = null;
			this.txtInvUnit10.ControlValue = null;
			this.txtInvUnit10.EnableSpecialChar = true;
			this.txtInvUnit10.HideSelection = false;
			this.txtInvUnit10.IsValueChanged = false;
			this.txtInvUnit10.Location = new System.Drawing.Point(317, 257);
			this.txtInvUnit10.Name = "txtInvUnit10";
			this.txtInvUnit10.Size = new System.Drawing.Size(70, 22);
			this.txtInvUnit10.TabIndex = 109;
			this.txtInvUnit10.Text = "0.0000";
			this.txtInvUnit10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInvUnit10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit10_KeyUp);
			// 
			// txtInvUnit9
			// 
			this.txtInvUnit9.AllowEmptyString = true;
			this.txtInvUnit9.AutoFocusToPreviousControl = true;
			this.txtInvUnit9.AutoFoucsToNextControl = true;
			this.txtInvUnit9.ControlCode = null;
			this.txtInvUnit9.ControlValue = null;
			this.txtInvUnit9.EnableSpecialChar = true;
			this.txtInvUnit9.HideSelection = false;
			this.txtInvUnit9.IsValueChanged = false;
			this.txtInvUnit9.Location = new System.Drawing.Point(317, 230);
			this.txtInvUnit9.Name = "txtInvUnit9";
			this.txtInvUnit9.Size = new System.Drawing.Size(70, 22);
			this.txtInvUnit9.TabIndex = 108;
			this.txtInvUnit9.Text = "1.0000";
			this.txtInvUnit9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInvUnit9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit9_KeyUp);
			// 
			// txtInvUnit8
			// 
			this.txtInvUnit8.AllowEmptyString = true;
			this.txtInvUnit8.AutoFocusToPreviousControl = true;
			this.txtInvUnit8.AutoFoucsToNextControl = true;
			this.txtInvUnit8.ControlCode = null;
			this.txtInvUnit8.ControlValue = null;
			this.txtInvUnit8.EnableSpecialChar = true;
			this.txtInvUnit8.HideSelection = false;
			this.txtInvUnit8.IsValueChanged = false;
			this.txtInvUnit8.Location = new System.Drawing.Point(317, 204);
			this.txtInvUnit8.Name = "txtInvUnit8";
			this.txtInvUnit8.Size = new System.Drawing.Size(70, 22);
			this.txtInvUnit8.TabIndex = 107;
			this.txtInvUnit8.Text = "1.0000";
			this.txtInvUnit8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInvUnit8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit8_KeyUp);
			// 
			// txtInvUnit7
			// 
			this.txtInvUnit7.AllowEmptyString = true;
			this.txtInvUnit7.AutoFocusToPreviousControl = true;
			this.txtInvUnit7.AutoFoucsToNextControl = true;
			this.txtInvUnit7.ControlCode = null;
			this.txtInvUnit7.ControlValue = null;
			this.txtInvUnit7.EnableSpecialChar = true;
			this.txtInvUnit7.HideSelection = false;
			this.txtInvUnit7.IsValueChanged = false;
			this.txtInvUnit7.Location = new System.Drawing.Point(317, 177);
			this.txtInvUnit7.Name = "txtInvUnit7";
			this.txtInvUnit7.Size = new System.Drawing.Size(70, 22);
			this.txtInvUnit7.TabIndex = 106;
			this.txtInvUnit7.Text = "1.0000";
			this.txtInvUnit7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInvUnit7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit7_KeyUp);
			// 
			// txtUnitRemarks10
			// 
			this.txtUnitRemarks10.AllowEmptyString = true;
			this.txtUnitRemarks10.AutoFocusToPreviousControl = true;
			this.txtUnitRemarks10.AutoFoucsToNextControl = true;
			this.txtUnitRemarks10.ControlCode = null;
			this.txtUnitRemarks10.ControlValue = null;
			this.txtUnitRemarks10.EnableSpecialChar = true;
			this.txtUnitRemarks10.HideSelection = false;
			this.txtUnitRemarks10.IsValueChanged = false;
			this.txtUnitRemarks10.Location = new System.Drawing.Point(687, 257);
			this.txtUnitRemarks10.MaxLength = 50;
			this.txtUnitRemarks10.Name = "txtUnitRemarks10";
			this.txtUnitRemarks10.Size = new System.Drawing.Size(103, 22);
			this.txtUnitRemarks10.TabIndex = 42;
			this.txtUnitRemarks10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnitRemarks10_KeyDown);
			// 
			// txtUnitRemarks9
			// 
			this.txtUnitRemarks9.AllowEmptyString = true;
			this.txtUnitRemarks9.AutoFocusToPreviousControl = true;
			this.txtUnitRemarks9.AutoFoucsToNextControl = true;
			this.txtUnitRemarks9.ControlCode = null;
			this.txtUnitRemarks9.ControlValue = null;
			this.txtUnitRemarks9.EnableSpecialChar = true;
			this.txtUnitRemarks9.HideSelection = false;
			this.txtUnitRemarks9.IsValueChanged = false;
			this.txtUnitRemarks9.Location = new System.Drawing.Point(687, 230);
			this.txtUnitRemarks9.MaxLength = 50;
			this.txtUnitRemarks9.Name = "txtUnitRemarks9";
			this.txtUnitRemarks9.Size = new System.Drawing.Size(103, 22);
			this.txtUnitRemarks9.TabIndex = 41;
			// 
			// txtUnitRemarks8
			// 
			this.txtUnitRemarks8.AllowEmptyString = true;
			this.txtUnitRemarks8.AutoFocusToPreviousControl = true;
			this.txtUnitRemarks8.AutoFoucsToNextControl = true;
			this.txtUnitRemarks8.ControlCode = null;
			this.txtUnitRemarks8.ControlValue = null;
			this.txtUnitRemarks8.EnableSpecialChar = true;
			this.txtUnitRemarks8.HideSelection = false;
			this.txtUnitRemarks8.IsValueChanged = false;
			this.txtUnitRemarks8.Location = new System.Drawing.Point(687, 204);
			this.txtUnitRemarks8.MaxLength = 50;
			this.txtUnitRemarks8.Name = "txtUnitRemarks8";
			this.txtUnitRemarks8.Size = new System.Drawing.Size(103, 22);
			this.txtUnitRemarks8.TabIndex = 40;
			// 
			// txtUnitRemarks7
			// 
			this.txtUnitRemarks7.AllowEmptyString = true;
			this.txtUnitRemarks7.AutoFocusToPreviousControl = true;
			this.txtUnitRemarks7.AutoFoucsToNextControl = true;
			this.txtUnitRemarks7.ControlCode = null;
			this.txtUnitRemarks7.ControlValue = null;
			this.txtUnitRemarks7.EnableSpecialChar = true;
			this.txtUnitRemarks7.HideSelection = false;
			this.txtUnitRemarks7.IsValueChanged = false;
			this.txtUnitRemarks7.Location = new System.Drawing.Point(687, 177);
			this.txtUnitRemarks7.MaxLength = 50;
			this.txtUnitRemarks7.Name = "txtUnitRemarks7";
			this.txtUnitRemarks7.Size = new System.Drawing.Size(103, 22);
			this.txtUnitRemarks7.TabIndex = 39;
			// 
			// txtUnitRemarks6
			// 
			this.txtUnitRemarks6.AllowEmptyString = true;
			this.txtUnitRemarks6.AutoFocusToPreviousControl = true;
			this.txtUnitRemarks6.AutoFoucsToNextControl = true;
			this.txtUnitRemarks6.ControlCode = null;
			this.txtUnitRemarks6.ControlValue = null;
			this.txtUnitRemarks6.EnableSpecialChar = true;
			this.txtUnitRemarks6.HideSelection = false;
			this.txtUnitRemarks6.IsValueChanged = false;
			this.txtUnitRemarks6.Location = new System.Drawing.Point(687, 150);
			this.txtUnitRemarks6.MaxLength = 50;
			this.txtUnitRemarks6.Name = "txtUnitRemarks6";
			this.txtUnitRemarks6.Size = new System.Drawing.Size(103, 22);
			this.txtUnitRemarks6.TabIndex = 38;
			// 
			// txtUnitRemarks5
			// 
			this.txtUnitRemarks5.AllowEmptyString = true;
			this.txtUnitRemarks5.AutoFocusToPreviousControl = true;
			this.txtUnitRemarks5.AutoFoucsToNextControl = true;
			this.txtUnitRemarks5.ControlCode = null;
			this.txtUnitRemarks5.ControlValue = null;
			this.txtUnitRemarks5.EnableSpecialChar = true;
			this.txtUnitRemarks5.HideSelection = false;
			this.txtUnitRemarks5.IsValueChanged = false;
			this.txtUnitRemarks5.Location = new System.Drawing.Point(687, 123);
			this.txtUnitRemarks5.MaxLength = 50;
			this.txtUnitRemarks5.Name = "txtUnitRemarks5";
			this.txtUnitRemarks5.Size = new System.Drawing.Size(103, 22);
			this.txtUnitRemarks5.TabIndex = 37;
			// 
			// txtUnitRemarks4
			// 
			this.txtUnitRemarks4.AllowEmptyString = true;
			this.txtUnitRemarks4.AutoFocusToPreviousControl = true;
			this.txtUnitRemarks4.AutoFoucsToNextControl = true;
			this.txtUnitRemarks4.ControlCode = null;
			this.txtUnitRemarks4.ControlValue = null;
			this.txtUnitRemarks4.EnableSpecialChar = true;
			this.txtUnitRemarks4.HideSelection = false;
			this.txtUnitRemarks4.IsValueChanged = false;
			this.txtUnitRemarks4.Location = new System.Drawing.Point(687, 96);
			this.txtUnitRemarks4.MaxLength = 50;
			this.txtUnitRemarks4.Name = "txtUnitRemarks4";
			this.txtUnitRemarks4.Size = new System.Drawing.Size(103, 22);
			this.txtUnitRemarks4.TabIndex = 36;
			// 
			// txtUnitRemarks3
			// 
			this.txtUnitRemarks3.AllowEmptyString = true;
			this.txtUnitRemarks3.AutoFocusToPreviousControl = true;
			this.txtUnitRemarks3.AutoFoucsToNextControl = true;
			this.txtUnitRemarks3.ControlCode = null;
			this.txtUnitRemarks3.ControlValue = null;
			this.txtUnitRemarks3.EnableSpecialChar = true;
			this.txtUnitRemarks3.HideSelection = false;
			this.txtUnitRemarks3.IsValueChanged = false;
			this.txtUnitRemarks3.Location = new System.Drawing.Point(687, 69);
			this.txtUnitRemarks3.MaxLength = 50;
			this.txtUnitRemarks3.Name = "txtUnitRemarks3";
			this.txtUnitRemarks3.Size = new System.Drawing.Size(103, 22);
			this.txtUnitRemarks3.TabIndex = 35;
			// 
			// txtUnitRemarks1
			// 
			this.txtUnitRemarks1.AllowEmptyString = true;
			this.txtUnitRemarks1.AutoFocusToPreviousControl = true;
			this.txtUnitRemarks1.AutoFoucsToNextControl = true;
			this.txtUnitRemarks1.ControlCode = null;
			this.txtUnitRemarks1.ControlValue = null;
			this.txtUnitRemarks1.EnableSpecialChar = true;
			this.txtUnitRemarks1.HideSelection = false;
			this.txtUnitRemarks1.IsValueChanged = false;
			this.txtUnitRemarks1.Location = new System.Drawing.Point(687, 19);
			this.txtUnitRemarks1.MaxLength = 50;
			this.txtUnitRemarks1.Name = "txtUnitRemarks1";
			this.txtUnitRemarks1.Size = new System.Drawing.Size(103, 22);
			this.txtUnitRemarks1.TabIndex = 33;
			// 
			// txtUnitRemarks2
			// 
			this.txtUnitRemarks2.AllowEmptyString = true;
			this.txtUnitRemarks2.AutoFocusToPreviousControl = true;
			this.txtUnitRemarks2.AutoFoucsToNextControl = true;
			this.txtUnitRemarks2.ControlCode = null;
			this.txtUnitRemarks2.ControlValue = null;
			this.txtUnitRemarks2.EnableSpecialChar = true;
			this.txtUnitRemarks2.HideSelection = false;
			this.txtUnitRemarks2.IsValueChanged = false;
			this.txtUnitRemarks2.Location = new System.Drawing.Point(687, 44);
			this.txtUnitRemarks2.MaxLength = 50;
			this.txtUnitRemarks2.Name = "txtUnitRemarks2";
			this.txtUnitRemarks2.Size = new System.Drawing.Size(103, 22);
			this.txtUnitRemarks2.TabIndex = 34;
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.ControlCode = null;
			this.label53.Location = new System.Drawing.Point(703, 3);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(52, 14);
			this.label53.TabIndex = 96;
			this.label53.Text = "Remarks";
			// 
			// txtPrice10
			// 
			this.txtPrice10.AllowEmptyString = true;
			this.txtPrice10.AutoFocusToPreviousControl = true;
			this.txtPrice10.AutoFoucsToNextControl = true;
			this.txtPrice10.ControlCode = null;
			this.txtPrice10.ControlValue = null;
			this.txtPrice10.EnableSpecialChar = true;
			this.txtPrice10.HideSelection = false;
			this.txtPrice10.IsValueChanged = false;
			this.txtPrice10.Location = new System.Drawing.Point(604, 257);
			this.txtPrice10.Name = "txtPrice10";
			this.txtPrice10.Size = new System.Drawing.Size(77, 22);
			this.txtPrice10.TabIndex = 95;
			this.txtPrice10.Text = "0.0000";
			this.txtPrice10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPrice9
			// 
			this.txtPrice9.AllowEmptyString = true;
			this.txtPrice9.AutoFocusToPreviousControl = true;
			this.txtPrice9.AutoFoucsToNextControl = true;
			this.txtPrice9.ControlCode = null;
			this.txtPrice9.ControlValue = null;
			this.txtPrice9.EnableSpecialChar = true;
			this.txtPrice9.HideSelection = false;
			this.txtPrice9.IsValueChanged = false;
			this.txtPrice9.Location = new System.Drawing.Point(604, 230);
			this.txtPrice9.Name = "txtPrice9";
			this.txtPrice9.Size = new System.Drawing.Size(77, 22);
			this.txtPrice9.TabIndex = 94;
			this.txtPrice9.Text = "0.0000";
			this.txtPrice9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPrice8
			// 
			this.txtPrice8.AllowEmptyString = true;
			this.txtPrice8.AutoFocusToPreviousControl = true;
			this.txtPrice8.AutoFoucsToNextControl = true;
			this.txtPrice8.ControlCode = null;
			this.txtPrice8.ControlValue = null;
			this.txtPrice8.EnableSpecialChar = true;
			this.txtPrice8.HideSelection = false;
			this.txtPrice8.IsValueChanged = false;
			this.txtPrice8.Location = new System.Drawing.Point(604, 204);
			this.txtPrice8.Name = "txtPrice8";
			this.txtPrice8.Size = new System.Drawing.Size(77, 22);
			this.txtPrice8.TabIndex = 93;
			this.txtPrice8.Text = "0.0000";
			this.txtPrice8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrice8.TextChanged += new System.EventHandler(this.numericTextBox5_TextChanged);
			// 
			// txtPrice7
			// 
			this.txtPrice7.AllowEmptyString = true;
			this.txtPrice7.AutoFocusToPreviousControl = true;
			this.txtPrice7.AutoFoucsToNextControl = true;
			this.txtPrice7.ControlCode = null;
			this.txtPrice7.ControlValue = null;
			this.txtPrice7.EnableSpecialChar = true;
			this.txtPrice7.HideSelection = false;
			this.txtPrice7.IsValueChanged = false;
			this.txtPrice7.Location = new System.Drawing.Point(604, 177);
			this.txtPrice7.Name = "txtPrice7";
			this.txtPrice7.Size = new System.Drawing.Size(77, 22);
			this.txtPrice7.TabIndex = 92;
			this.txtPrice7.Text = "0.0000";
			this.txtPrice7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPrice6
			// 
			this.txtPrice6.AllowEmptyString = true;
			this.txtPrice6.AutoFocusToPreviousControl = true;
			this.txtPrice6.AutoFoucsToNextControl = true;
			this.txtPrice6.ControlCode = null;
			this.txtPrice6.ControlValue = null;
			this.txtPrice6.EnableSpecialChar = true;
			this.txtPrice6.HideSelection = false;
			this.txtPrice6.IsValueChanged = false;
			this.txtPrice6.Location = new System.Drawing.Point(604, 150);
			this.txtPrice6.Name = "txtPrice6";
			this.txtPrice6.Size = new System.Drawing.Size(77, 22);
			this.txtPrice6.TabIndex = 91;
			this.txtPrice6.Text = "0.0000";
			this.txtPrice6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPrice5
			// 
			this.txtPrice5.AllowEmptyString = true;
			this.txtPrice5.AutoFocusToPreviousControl = true;
			this.txtPrice5.AutoFoucsToNextControl = true;
			this.txtPrice5.ControlCode = null;
			this.txtPrice5.ControlValue = null;
			this.txtPrice5.EnableSpecialChar = true;
			this.txtPrice5.HideSelection = false;
			this.txtPrice5.IsValueChanged = false;
			this.txtPrice5.Location = new System.Drawing.Point(604, 123);
			this.txtPrice5.Name = "txtPrice5";
			this.txtPrice5.Size = new System.Drawing.Size(77, 22);
			this.txtPrice5.TabIndex = 90;
			this.txtPrice5.Text = "0.0000";
			this.txtPrice5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPrice4
			// 
			this.txtPrice4.AllowEmptyString = true;
			this.txtPrice4.AutoFocusToPreviousControl = true;
			this.txtPrice4.AutoFoucsToNextControl = true;
			this.txtPrice4.ControlCode = null;
			this.txtPrice4.ControlValue = null;
			this.txtPrice4.EnableSpecialChar = true;
			this.txtPrice4.HideSelection = false;
			this.txtPrice4.IsValueChanged = false;
			this.txtPrice4.Location = new System.Drawing.Point(604, 96);
			this.txtPrice4.Name = "txtPrice4";
			this.txtPrice4.Size = new System.Drawing.Size(77, 22);
			this.txtPrice4.TabIndex = 89;
			this.txtPrice4.Text = "0.0000";
			this.txtPrice4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrice4.TextChanged += new System.EventHandler(this.txtPrice4_TextChanged);
			// 
			// txtInvUnit6
			// 
			this.txtInvUnit6.AllowEmptyString = true;
			this.txtInvUnit6.AutoFocusToPreviousControl = true;
			this.txtInvUnit6.AutoFoucsToNextControl = true;
			this.txtInvUnit6.ControlCode = null;
			this.txtInvUnit6.ControlValue = null;
			this.txtInvUnit6.EnableSpecialChar = true;
			this.txtInvUnit6.HideSelection = false;
			this.txtInvUnit6.IsValueChanged = false;
			this.txtInvUnit6.Location = new System.Drawing.Point(317, 151);
			this.txtInvUnit6.Name = "txtInvUnit6";
			this.txtInvUnit6.Size = new System.Drawing.Size(70, 22);
			this.txtInvUnit6.TabIndex = 88;
			this.txtInvUnit6.Text = "1.0000";
			this.txtInvUnit6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInvUnit6.TextChanged += new System.EventHandler(this.txtInvUnit6_TextChanged);
			this.txtInvUnit6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit6_KeyUp);
			// 
			// txtInvUnit5
			// 
			this.txtInvUnit5.AllowEmptyString = true;
			this.txtInvUnit5.AutoFocusToPreviousControl = true;
			this.txtInvUnit5.AutoFoucsToNextControl = true;
			this.txtInvUnit5.ControlCode = null;
			this.txtInvUnit5.ControlValue = null;
			this.txtInvUnit5.EnableSpecialChar = true;
			this.txtInvUnit5.HideSelection = false;
			this.txtInvUnit5.IsValueChanged = false;
			this.txtInvUnit5.Location = new System.Drawing.Point(317, 125);
			this.txtInvUnit5.Name = "txtInvUnit5";
			this.txtInvUnit5.Size = new System.Drawing.Size(70, 22);
			this.txtInvUnit5.TabIndex = 87;
			this.txtInvUnit5.Text = "1.0000";
			this.txtInvUnit5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInvUnit5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit5_KeyUp);
			// 
			// txtPrice3
			// 
			this.txtPrice3.AllowEmptyString = true;
			this.txtPrice3.AutoFocusToPreviousControl = true;
			this.txtPrice3.AutoFoucsToNextControl = true;
			this.txtPrice3.ControlCode = null;
			this.txtPrice3.ControlValue = null;
			this.txtPrice3.EnableSpecialChar = true;
			this.txtPrice3.HideSelection = false;
			this.txtPrice3.IsValueChanged = false;
			this.txtPrice3.Location = new System.Drawing.Point(604, 69);
			this.txtPrice3.Name = "txtPrice3";
			this.txtPrice3.Size = new System.Drawing.Size(77, 22);
			this.txtPrice3.TabIndex = 86;
			this.txtPrice3.Text = "0.0000";
			this.txtPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrice3.TextChanged += new System.EventHandler(this.txtPrice3_TextChanged);
			// 
			// txtPrice2
			// 
			this.txtPrice2.AllowEmptyString = true;
			this.txtPrice2.AutoFocusToPreviousControl = true;
			this.txtPrice2.AutoFoucsToNextControl = true;
			this.txtPrice2.ControlCode = null;
			this.txtPrice2.ControlValue = null;
			this.txtPrice2.EnableSpecialChar = true;
			this.txtPrice2.HideSelection = false;
			this.txtPrice2.IsValueChanged = false;
			this.txtPrice2.Location = new System.Drawing.Point(604, 44);
			this.txtPrice2.Name = "txtPrice2";
			this.txtPrice2.Size = new System.Drawing.Size(77, 22);
			this.txtPrice2.TabIndex = 85;
			this.txtPrice2.Text = "0.0000";
			this.txtPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrice2.TextChanged += new System.EventHandler(this.txtPrice2_TextChanged);
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.ControlCode = null;
			this.label47.Location = new System.Drawing.Point(601, 23);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(33, 14);
			this.label47.TabIndex = 84;
			this.label47.Text = "Price";
			this.label47.Click += new System.EventHandler(this.label47_Click);
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.BackColor = System.Drawing.Color.Bisque;
			this.label32.ControlCode = null;
			this.label32.Location = new System.Drawing.Point(402, 18);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(11, 14);
			this.label32.TabIndex = 81;
			this.label32.Text = "-";
			this.label32.Visible = false;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.BackColor = System.Drawing.Color.Bisque;
			this.label33.ControlCode = null;
			this.label33.Location = new System.Drawing.Point(401, 262);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(11, 14);
			this.label33.TabIndex = 80;
			this.label33.Text = "-";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.BackColor = System.Drawing.Color.Bisque;
			this.label34.ControlCode = null;
			this.label34.Location = new System.Drawing.Point(401, 235);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(11, 14);
			this.label34.TabIndex = 79;
			this.label34.Text = "-";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.BackColor = System.Drawing.Color.Bisque;
			this.label35.ControlCode = null;
			this.label35.Location = new System.Drawing.Point(401, 206);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(11, 14);
			this.label35.TabIndex = 78;
			this.label35.Text = "-";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.BackColor = System.Drawing.Color.Bisque;
			this.label41.ControlCode = null;
			this.label41.Location = new System.Drawing.Point(401, 181);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(11, 14);
			this.label41.TabIndex = 77;
			this.label41.Text = "-";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.BackColor = System.Drawing.Color.Bisque;
			this.label42.ControlCode = null;
			this.label42.Location = new System.Drawing.Point(401, 153);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(11, 14);
			this.label42.TabIndex = 76;
			this.label42.Text = "-";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.BackColor = System.Drawing.Color.Bisque;
			this.label43.ControlCode = null;
			this.label43.Location = new System.Drawing.Point(401, 126);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(11, 14);
			this.label43.TabIndex = 75;
			this.label43.Text = "-";
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.BackColor = System.Drawing.Color.Bisque;
			this.label44.ControlCode = null;
			this.label44.Location = new System.Drawing.Point(401, 99);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(11, 14);
			this.label44.TabIndex = 74;
			this.label44.Text = "-";
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.BackColor = System.Drawing.Color.Bisque;
			this.label45.ControlCode = null;
			this.label45.Location = new System.Drawing.Point(401, 71);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(11, 14);
			this.label45.TabIndex = 73;
			this.label45.Text = "-";
			this.label45.Visible = false;
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.BackColor = System.Drawing.Color.Bisque;
			this.label46.ControlCode = null;
			this.label46.Location = new System.Drawing.Point(401, 44);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(11, 14);
			this.label46.TabIndex = 72;
			this.label46.Text = "-";
			this.label46.Visible = false;
			// 
			// txtInvUnit4
			// 
			this.txtInvUnit4.AllowEmptyString = true;
			this.txtInvUnit4.AutoFocusToPreviousControl = true;
			this.txtInvUnit4.AutoFoucsToNextControl = true;
			this.txtInvUnit4.ControlCode = null;
			this.txtInvUnit4.ControlValue = null;
			this.txtInvUnit4.EnableSpecialChar = true;
			this.txtInvUnit4.HideSelection = false;
			this.txtInvUnit4.IsValueChanged = false;
			this.txtInvUnit4.Location = new System.Drawing.Point(317, 99);
			this.txtInvUnit4.Name = "txtInvUnit4";
			this.txtInvUnit4.Size = new System.Drawing.Size(70, 22);
			this.txtInvUnit4.TabIndex = 71;
			this.txtInvUnit4.Text = "1.0000";
			this.txtInvUnit4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInvUnit4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit4_KeyUp);
			// 
			// txtInvUnit3
			// 
			this.txtInvUnit3.AllowEmptyString = true;
			this.txtInvUnit3.AutoFocusToPreviousControl = true;
			this.txtInvUnit3.AutoFoucsToNextControl = true;
			this.txtInvUnit3.ControlCode = null;
			this.txtInvUnit3.ControlValue = null;
			this.txtInvUnit3.EnableSpecialChar = true;
			this.txtInvUnit3.HideSelection = false;
			this.txtInvUnit3.IsValueChanged = false;
			this.txtInvUnit3.Location = new System.Drawing.Point(317, 72);
			this.txtInvUnit3.Name = "txtInvUnit3";
			this.txtInvUnit3.Size = new System.Drawing.Size(70, 22);
			this.txtInvUnit3.TabIndex = 70;
			this.txtInvUnit3.Text = "1.0000";
			this.txtInvUnit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInvUnit3.TextChanged += new System.EventHandler(this.txtInvUnit3_TextChanged);
			this.txtInvUnit3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit3_KeyUp);
			// 
			// txtInvUnit2
			// 
			this.txtInvUnit2.AllowEmptyString = true;
			this.txtInvUnit2.AutoFocusToPreviousControl = true;
			this.txtInvUnit2.AutoFoucsToNextControl = true;
			this.txtInvUnit2.ControlCode = null;
			this.txtInvUnit2.ControlValue = null;
			this.txtInvUnit2.EnableSpecialChar = true;
			this.txtInvUnit2.HideSelection = false;
			this.txtInvUnit2.IsValueChanged = false;
			this.txtInvUnit2.Location = new System.Drawing.Point(317, 45);
			this.txtInvUnit2.Name = "txtInvUnit2";
			this.txtInvUnit2.Size = new System.Drawing.Size(70, 22);
			this.txtInvUnit2.TabIndex = 69;
			this.txtInvUnit2.Text = "1.0000";
			this.txtInvUnit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtInvUnit2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit2_KeyUp);
			// 
			// groupBox2
			// 
			this.groupBox2.ControlCode = null;
			this.groupBox2.Controls.Add(this.label31);
			this.groupBox2.Controls.Add(this.cbDefReportUnit);
			this.groupBox2.Controls.Add(this.label30);
			this.groupBox2.Controls.Add(this.cbDefPurchaseUnit);
			this.groupBox2.Controls.Add(this.label29);
			this.groupBox2.Controls.Add(this.cbDefSalesUnit);
			this.groupBox2.Location = new System.Drawing.Point(9, 369);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(779, 73);
			this.groupBox2.TabIndex = 30;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Default Units";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.ControlCode = null;
			this.label31.Location = new System.Drawing.Point(351, 40);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(44, 14);
			this.label31.TabIndex = 4;
			this.label31.Text = "Report";
			// 
			// cbDefReportUnit
			// 
			this.cbDefReportUnit.AllowDrop = true;
			this.cbDefReportUnit.AllowEmptyString = true;
			this.cbDefReportUnit.AllowNonListItem = false;
			this.cbDefReportUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbDefReportUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbDefReportUnit.AutoFocusToPreviousControl = true;
			this.cbDefReportUnit.AutoFoucsToNextControl = true;
			this.cbDefReportUnit.ControlCode = null;
			this.cbDefReportUnit.ControlValue = null;
			this.cbDefReportUnit.FormattingEnabled = true;
			this.cbDefReportUnit.HasControlKeyPressed = false;
			this.cbDefReportUnit.IsValueChanged = false;
			this.cbDefReportUnit.Location = new System.Drawing.Point(414, 37);
			this.cbDefReportUnit.Name = "cbDefReportUnit";
			this.cbDefReportUnit.ProductBatchID = ((long)(0));
			this.cbDefReportUnit.RefreshOnFocus = false;
			this.cbDefReportUnit.Size = new System.Drawing.Size(89, 22);
			this.cbDefReportUnit.TabIndex = 5;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.ControlCode = null;
			this.label30.Location = new System.Drawing.Point(184, 40);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(56, 14);
			this.label30.TabIndex = 2;
			this.label30.Text = "Purchase";
			// 
			// cbDefPurchaseUnit
			// 
			this.cbDefPurchaseUnit.AllowDrop = true;
			this.cbDefPurchaseUnit.AllowEmptyString = true;
			this.cbDefPurchaseUnit.AllowNonListItem = false;
			this.cbDefPurchaseUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbDefPurchaseUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbDefPurchaseUnit.AutoFocusToPreviousControl = true;
			this.cbDefPurchaseUnit.AutoFoucsToNextControl = true;
			this.cbDefPurchaseUnit.ControlCode = null;
			this.cbDefPurchaseUnit.ControlValue = null;
			this.cbDefPurchaseUnit.FormattingEnabled = true;
			this.cbDefPurchaseUnit.HasControlKeyPressed = false;
			this.cbDefPurchaseUnit.IsValueChanged = false;
			this.cbDefPurchaseUnit.Location = new System.Drawing.Point(247, 37);
			this.cbDefPurchaseUnit.Name = "cbDefPurchaseUnit";
			this.cbDefPurchaseUnit.ProductBatchID = ((long)(0));
			this.cbDefPurchaseUnit.RefreshOnFocus = false;
			this.cbDefPurchaseUnit.Size = new System.Drawing.Size(89, 22);
			this.cbDefPurchaseUnit.TabIndex = 3;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.ControlCode = null;
			this.label29.Location = new System.Drawing.Point(12, 37);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(34, 14);
			this.label29.TabIndex = 0;
			this.label29.Text = "Sales";
			// 
			// cbDefSalesUnit
			// 
			this.cbDefSalesUnit.AllowDrop = true;
			this.cbDefSalesUnit.AllowEmptyString = true;
			this.cbDefSalesUnit.AllowNonListItem = false;
			this.cbDefSalesUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbDefSalesUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbDefSalesUnit.AutoFocusToPreviousControl = true;
			this.cbDefSalesUnit.AutoFoucsToNextControl = true;
			this.cbDefSalesUnit.ControlCode = null;
			this.cbDefSalesUnit.ControlValue = null;
			this.cbDefSalesUnit.FormattingEnabled = true;
			this.cbDefSalesUnit.HasControlKeyPressed = false;
			this.cbDefSalesUnit.IsValueChanged = false;
			this.cbDefSalesUnit.Location = new System.Drawing.Point(75, 33);
			this.cbDefSalesUnit.Name = "cbDefSalesUnit";
			this.cbDefSalesUnit.ProductBatchID = ((long)(0));
			this.cbDefSalesUnit.RefreshOnFocus = false;
			this.cbDefSalesUnit.Size = new System.Drawing.Size(89, 22);
			this.cbDefSalesUnit.TabIndex = 1;
			// 
			// lblUnit1
			// 
			this.lblUnit1.AutoSize = true;
			this.lblUnit1.BackColor = System.Drawing.Color.Bisque;
			this.lblUnit1.ControlCode = null;
			this.lblUnit1.Location = new System.Drawing.Point(259, 18);
			this.lblUnit1.Name = "lblUnit1";
			this.lblUnit1.Size = new System.Drawing.Size(11, 14);
			this.lblUnit1.TabIndex = 65;
			this.lblUnit1.Text = "-";
			// 
			// lblUnit10
			// 
			this.lblUnit10.AutoSize = true;
			this.lblUnit10.BackColor = System.Drawing.Color.Bisque;
			this.lblUnit10.ControlCode = null;
			this.lblUnit10.Location = new System.Drawing.Point(258, 262);
			this.lblUnit10.Name = "lblUnit10";
			this.lblUnit10.Size = new System.Drawing.Size(11, 14);
			this.lblUnit10.TabIndex = 64;
			this.lblUnit10.Text = "-";
			// 
			// lblUnit9
			// 
			this.lblUnit9.AutoSize = true;
			this.lblUnit9.BackColor = System.Drawing.Color.Bisque;
			this.lblUnit9.ControlCode = null;
			this.lblUnit9.Location = new System.Drawing.Point(258, 235);
			this.lblUnit9.Name = "lblUnit9";
			this.lblUnit9.Size = new System.Drawing.Size(11, 14);
			this.lblUnit9.TabIndex = 63;
			this.lblUnit9.Text = "-";
			// 
			// lblUnit8
			// 
			this.lblUnit8.AutoSize = true;
			this.lblUnit8.BackColor = System.Drawing.Color.Bisque;
			this.lblUnit8.ControlCode = null;
			this.lblUnit8.Location = new System.Drawing.Point(258, 206);
			this.lblUnit8.Name = "lblUnit8";
			this.lblUnit8.Size = new System.Drawing.Size(11, 14);
			this.lblUnit8.TabIndex = 62;
			this.lblUnit8.Text = "-";
			// 
			// lblUnit7
			// 
			this.lblUnit7.AutoSize = true;
			this.lblUnit7.BackColor = System.Drawing.Color.Bisque;
			this.lblUnit7.ControlCode = null;
			this.lblUnit7.Location = new System.Drawing.Point(258, 181);
			this.lblUnit7.Name = "lblUnit7";
			this.lblUnit7.Size = new System.Drawing.Size(11, 14);
			this.lblUnit7.TabIndex = 61;
			this.lblUnit7.Text = "-";
			// 
			// lblUnit6
			// 
			this.lblUnit6.AutoSize = true;
			this.lblUnit6.BackColor = System.Drawing.Color.Bisque;
			this.lblUnit6.ControlCode = null;
			this.lblUnit6.Location = new System.Drawing.Point(258, 153);
			this.lblUnit6.Name = "lblUnit6";
			this.lblUnit6.Size = new System.Drawing.Size(11, 14);
			this.lblUnit6.TabIndex = 60;
			this.lblUnit6.Text = "-";
			// 
			// lblUnit5
			// 
			this.lblUnit5.AutoSize = true;
			this.lblUnit5.BackColor = System.Drawing.Color.Bisque;
			this.lblUnit5.ControlCode = null;
			this.lblUnit5.Location = new System.Drawing.Point(258, 126);
			this.lblUnit5.Name = "lblUnit5";
			this.lblUnit5.Size = new System.Drawing.Size(11, 14);
			this.lblUnit5.TabIndex = 59;
			this.lblUnit5.Text = "-";
			// 
			// lblUnit4
			// 
			this.lblUnit4.AutoSize = true;
			this.lblUnit4.BackColor = System.Drawing.Color.Bisque;
			this.lblUnit4.ControlCode = null;
			this.lblUnit4.Location = new System.Drawing.Point(258, 99);
			this.lblUnit4.Name = "lblUnit4";
			this.lblUnit4.Size = new System.Drawing.Size(11, 14);
			this.lblUnit4.TabIndex = 58;
			this.lblUnit4.Text = "-";
			// 
			// lblUnit3
			// 
			this.lblUnit3.AutoSize = true;
			this.lblUnit3.BackColor = System.Drawing.Color.Bisque;
			this.lblUnit3.ControlCode = null;
			this.lblUnit3.Location = new System.Drawing.Point(258, 71);
			this.lblUnit3.Name = "lblUnit3";
			this.lblUnit3.Size = new System.Drawing.Size(11, 14);
			this.lblUnit3.TabIndex = 57;
			this.lblUnit3.Text = "-";
			// 
			// lblUnit2
			// 
			this.lblUnit2.AutoSize = true;
			this.lblUnit2.BackColor = System.Drawing.Color.Bisque;
			this.lblUnit2.ControlCode = null;
		}
		#endregion
    }
}
