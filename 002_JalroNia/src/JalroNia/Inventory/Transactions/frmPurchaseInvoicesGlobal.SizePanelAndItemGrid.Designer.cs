using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Column order in each AddRange sets grid column order; the size panel starts hidden.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            txtPartyName.ControlValue = null;
            txtPartyName.EnableSpecialChar = true;
            txtPartyName.Font = new System.Drawing.Font(EncodedStrings.Decode(421787108 ^ 421740910), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPartyName.HideSelection = false;
            txtPartyName.IsValueChanged = false;
            txtPartyName.Location = new System.Drawing.Point(524, 27);
            txtPartyName.Name = EncodedStrings.Decode(2118416147 ^ 2118413775);
            txtPartyName.Size = new System.Drawing.Size(297, 21);
            txtPartyName.TabIndex = 3;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ControlCode = null;
            label5.Font = new System.Drawing.Font(EncodedStrings.Decode(~-1956491969 ^ 1956491076), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(477, 31);
            label5.Name = EncodedStrings.Decode(-466986250 >> 3 ^ -58370856);
            label5.Size = new System.Drawing.Size(41, 15);
            label5.TabIndex = 71;
            label5.Text = EncodedStrings.Decode(-1954570351 ^ -1954562529);
            // 
            // dtpRefDate
            // 
            dtpRefDate.AutoFoucsToNextControl = true;
            dtpRefDate.ControlCode = null;
            dtpRefDate.CustomFormat = EncodedStrings.Decode(1800436463 ^ 1800420427);
            dtpRefDate.Font = new System.Drawing.Font(EncodedStrings.Decode(-887520324 << 3 ^ 1489807722), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpRefDate.Location = new System.Drawing.Point(914, 51);
            dtpRefDate.Name = EncodedStrings.Decode(1885528846 ^ -859391450 ^ -1130062346);
            dtpRefDate.Size = new System.Drawing.Size(111, 21);
            dtpRefDate.TabIndex = 7;
            this.dtpRefDate.ValueChanged += new System.EventHandler(dtpRefDate_ValueChanged);
            this.dtpRefDate.KeyDown += new System.Windows.Forms.KeyEventHandler(dtpRefDate_KeyDown);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ControlCode = null;
            label4.Font = new System.Drawing.Font(EncodedStrings.Decode(unchecked(183129106 - 1692083001) ^ -1508954787), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(832, 53);
            label4.Name = EncodedStrings.Decode(854637977 ^ 854630999);
            label4.Size = new System.Drawing.Size(52, 15);
            label4.TabIndex = 70;
            label4.Text = EncodedStrings.Decode(1780845287 ^ 1780830191);
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = EncodedStrings.Decode(unchecked(-(1032776971)) ^ -1032726591);
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(524, 4);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = EncodedStrings.Decode(2037100583 ^ 726059880 ^ 1378729475);
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(297, 21);
            this.cbParty.TabIndex = 2;
            this.cbParty.ValueMember = EncodedStrings.Decode(-30113691 << 2 ^ -120433982);
            this.cbParty.SelectedIndexChanged += new System.EventHandler(cbParty_SelectedIndexChanged);
            // 
            // lblParty
            // 
            lblParty.AutoSize = true;
            lblParty.ControlCode = null;
            lblParty.Font = new System.Drawing.Font(EncodedStrings.Decode(unchecked(358047161 - -1257956819) ^ 1616010760), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblParty.Location = new System.Drawing.Point(480, 8);
            lblParty.Name = EncodedStrings.Decode(unchecked(-(1672068166)) ^ -1672363160);
            lblParty.Size = new System.Drawing.Size(34, 15);
            lblParty.TabIndex = 67;
            lblParty.Text = EncodedStrings.Decode(-1954570351 ^ -1954814771);
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = false;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.IsValueChanged = false;
            this.cbEmployee.Location = new System.Drawing.Point(302, 4);
            this.cbEmployee.Name = EncodedStrings.Decode(~1949540789 ^ -1949539546);
            this.cbEmployee.RefreshOnFocus = false;
            this.cbEmployee.Size = new System.Drawing.Size(145, 21);
            this.cbEmployee.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ControlCode = null;
            label2.Font = new System.Drawing.Font(EncodedStrings.Decode(202634353 ^ 202631669), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(2, 3);
            label2.Name = EncodedStrings.Decode(1800436463 ^ 1800432091);
            label2.Size = new System.Drawing.Size(112, 15);
            label2.TabIndex = 64;
            label2.Text = EncodedStrings.Decode(-1000773528 ^ -1000353102);
            // 
            // txtRefNo
            // 
            this.txtRefNo.AllowEmptyString = true;
            this.txtRefNo.AutoFocusToPreviousControl = true;
            this.txtRefNo.AutoFoucsToNextControl = true;
            this.txtRefNo.ControlCode = null;
            this.txtRefNo.ControlValue = null;
            this.txtRefNo.EnableSpecialChar = true;
            this.txtRefNo.Font = new System.Drawing.Font(EncodedStrings.Decode(unchecked(2052627076 + 1401580388) ^ -840715934), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.HideSelection = false;
            this.txtRefNo.IsValueChanged = false;
            this.txtRefNo.Location = new System.Drawing.Point(914, 27);
            this.txtRefNo.Name = EncodedStrings.Decode(2034860183 ^ -766179166 ^ -1424246687);
            this.txtRefNo.Size = new System.Drawing.Size(111, 21);
            this.txtRefNo.TabIndex = 6;
            this.txtRefNo.TextChanged += new System.EventHandler(txtRefNo_TextChanged);
            // 
            // lblSalesman
            // 
            lblSalesman.AutoSize = true;
            lblSalesman.ControlCode = null;
            lblSalesman.Font = new System.Drawing.Font(EncodedStrings.Decode(383550158 ^ 383557450), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSalesman.Location = new System.Drawing.Point(234, 7);
            lblSalesman.Name = EncodedStrings.Decode(1600361560 ^ 1600346038);
            lblSalesman.Size = new System.Drawing.Size(64, 15);
            lblSalesman.TabIndex = 52;
            lblSalesman.Text = EncodedStrings.Decode(-1670894660 ^ -1670564902);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ControlCode = null;
            label8.Font = new System.Drawing.Font(EncodedStrings.Decode(unchecked(604916215 - 1413454190) ^ -808538867), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.Location = new System.Drawing.Point(834, 30);
            label8.Name = EncodedStrings.Decode(unchecked(-(-1347619565)) ^ 1347662225);
            label8.Size = new System.Drawing.Size(48, 15);
            label8.TabIndex = 50;
            label8.Text = EncodedStrings.Decode(2037100583 ^ 726059880 ^ 1378503463);
            // 
            // dtpTransDate
            // 
            dtpTransDate.AutoFoucsToNextControl = true;
            dtpTransDate.ControlCode = null;
            dtpTransDate.CustomFormat = EncodedStrings.Decode(1018043853 >> 4 ^ 63612792);
            dtpTransDate.Font = new System.Drawing.Font(EncodedStrings.Decode(-261701108 ^ -261720442), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpTransDate.Location = new System.Drawing.Point(142, 23);
            dtpTransDate.Name = EncodedStrings.Decode(unchecked(1906668682 + -561083772) ^ 1345534770);
            dtpTransDate.Size = new System.Drawing.Size(100, 21);
            dtpTransDate.TabIndex = 34;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ControlCode = null;
            label3.Font = new System.Drawing.Font(EncodedStrings.Decode(1689007410 ^ 1689004214), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(146, 3);
            label3.Name = EncodedStrings.Decode(~558567217 ^ -558570138);
            label3.Size = new System.Drawing.Size(33, 15);
            label3.TabIndex = 38;
            label3.Text = EncodedStrings.Decode(-97206266 << 6 ^ -1926183446);
            // 
            // pnlSize
            // 
            this.pnlSize.ControlCode = null;
            this.pnlSize.Controls.Add(this.btnSizeClose);
            this.pnlSize.Controls.Add(this.txtSizeMargin);
            this.pnlSize.Controls.Add(this.txtSizeRateDiff);
            this.pnlSize.Controls.Add(this.label10);
            this.pnlSize.Controls.Add(this.btnSizeGenerate);
            this.pnlSize.Controls.Add(this.btnSizeApply);
            this.pnlSize.Controls.Add(this.dgvSize);
            this.pnlSize.Controls.Add(this.txtSizeTo);
            this.pnlSize.Controls.Add(this.txtSizeStep);
            this.pnlSize.Controls.Add(this.txtSizeFrom);
            this.pnlSize.Controls.Add(this.label9);
            this.pnlSize.Controls.Add(this.cbSizeTypes);
            this.pnlSize.Controls.Add(this.label7);
            this.pnlSize.Location = new System.Drawing.Point(654, 164);
            this.pnlSize.Name = EncodedStrings.Decode(789150892 << 5 ^ -517451408);
            this.pnlSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSize.Size = new System.Drawing.Size(222, 239);
            this.pnlSize.TabIndex = 126;
            this.pnlSize.Visible = false;
            // 
            // btnSizeClose
            // 
            this.btnSizeClose.ButtonValue = null;
            this.btnSizeClose.ControlCode = null;
            this.btnSizeClose.Location = new System.Drawing.Point(178, 212);
            this.btnSizeClose.Name = EncodedStrings.Decode(1279623877 ^ 1279412167);
            this.btnSizeClose.Size = new System.Drawing.Size(42, 23);
            this.btnSizeClose.TabIndex = 127;
            this.btnSizeClose.Text = EncodedStrings.Decode(1479037932 ^ 1479062938);
            this.btnSizeClose.UseVisualStyleBackColor = true;
            this.btnSizeClose.Click += new System.EventHandler(this.btnSizeClose_Click);
            // 
            // txtSizeMargin
            // 
            this.txtSizeMargin.AllowEmptyString = true;
            this.txtSizeMargin.AutoFocusToPreviousControl = true;
            this.txtSizeMargin.AutoFoucsToNextControl = true;
            this.txtSizeMargin.ControlCode = null;
            this.txtSizeMargin.ControlValue = null;
            this.txtSizeMargin.EnableSpecialChar = true;
            this.txtSizeMargin.HideSelection = false;
            this.txtSizeMargin.IsValueChanged = false;
            this.txtSizeMargin.Location = new System.Drawing.Point(152, 3);
            this.txtSizeMargin.Name = EncodedStrings.Decode(-1193181301 ^ -1192838507);
            this.txtSizeMargin.Size = new System.Drawing.Size(43, 20);
            this.txtSizeMargin.TabIndex = 121;
            this.txtSizeMargin.Text = EncodedStrings.Decode(-191598498 ^ -191601298);
            this.txtSizeMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSizeRateDiff
            // 
            this.txtSizeRateDiff.AllowEmptyString = true;
            this.txtSizeRateDiff.AutoFocusToPreviousControl = true;
            this.txtSizeRateDiff.AutoFoucsToNextControl = true;
            this.txtSizeRateDiff.ControlCode = null;
            this.txtSizeRateDiff.ControlValue = null;
            this.txtSizeRateDiff.EnableSpecialChar = true;
            this.txtSizeRateDiff.HideSelection = false;
            this.txtSizeRateDiff.IsValueChanged = false;
            this.txtSizeRateDiff.Location = new System.Drawing.Point(125, 46);
            this.txtSizeRateDiff.Name = EncodedStrings.Decode(-367282090 ^ -882059229 ^ 561030473);
            this.txtSizeRateDiff.Size = new System.Drawing.Size(43, 20);
            this.txtSizeRateDiff.TabIndex = 125;
            this.txtSizeRateDiff.Text = EncodedStrings.Decode(-1242324669 ^ -1242319757);
            this.txtSizeRateDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font(EncodedStrings.Decode(-1242324669 ^ -1242320785), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(103, 4);
            this.label10.Name = EncodedStrings.Decode(2108609659 >> 1 ^ 1054307571);
            this.label10.Size = new System.Drawing.Size(50, 16);
            this.label10.TabIndex = 115;
            this.label10.Text = EncodedStrings.Decode(79750235 ^ 80158981);
            // 
            // btnSizeGenerate
            // 
            this.btnSizeGenerate.ButtonValue = null;
            this.btnSizeGenerate.ControlCode = null;
            this.btnSizeGenerate.Location = new System.Drawing.Point(179, 71);
            this.btnSizeGenerate.Name = EncodedStrings.Decode(-1747223275 ^ -1747142535);
            this.btnSizeGenerate.Size = new System.Drawing.Size(39, 22);
            this.btnSizeGenerate.TabIndex = 126;
            this.btnSizeGenerate.Text = EncodedStrings.Decode(418748919 ^ 418694425);
            this.btnSizeGenerate.UseVisualStyleBackColor = true;
            this.btnSizeGenerate.Click += new System.EventHandler(this.btnSizeGenerate_Click);
            // 
            // btnSizeApply
            // 
            this.btnSizeApply.ButtonValue = null;
            this.btnSizeApply.ControlCode = null;
            this.btnSizeApply.Location = new System.Drawing.Point(178, 153);
            this.btnSizeApply.Name = EncodedStrings.Decode(1031552717 ^ 1031535427);
            this.btnSizeApply.Size = new System.Drawing.Size(42, 23);
            this.btnSizeApply.TabIndex = 113;
            this.btnSizeApply.Text = EncodedStrings.Decode(~910394460 ^ -910401677);
            this.btnSizeApply.UseVisualStyleBackColor = true;
            this.btnSizeApply.Click += new System.EventHandler(this.btnSizeApply_Click);
            // 
            // dgvSize
            // 
            this.dgvSize.AllowUserToAddRows = false;
            this.dgvSize.AllowUserToDeleteRows = false;
            this.dgvSize.AllowUserToOrderColumns = true;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSize.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font(EncodedStrings.Decode(-2116240102 ^ -2116244426), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSize.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvSize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sizeName,
            this.sizeQty,
            this.sizeRate,
            this.SizeMargin});
            this.dgvSize.ControlCode = null;
            this.dgvSize.CustomeErrorText = "";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font(EncodedStrings.Decode(421787108 ^ 421782728), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSize.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvSize.FirstVisibleWritableColumnIndex = 0;
            this.dgvSize.GridViewCode = EncodedStrings.Decode(-1747223275 ^ -1747069921);
            this.dgvSize.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSize.Location = new System.Drawing.Point(6, 67);
            this.dgvSize.MoveToNextOnEnterKey = true;
            this.dgvSize.Name = EncodedStrings.Decode(-91424430 ^ -91538184);
            this.dgvSize.RequiredColumnIndex = 0;
            this.dgvSize.RowHeadersVisible = false;
            this.dgvSize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSize.ShowAutoSummary = false;
            this.dgvSize.ShowInserRowButton = false;
            this.dgvSize.ShowSummaryRow = false;
            this.dgvSize.Size = new System.Drawing.Size(167, 170);
            this.dgvSize.TabIndex = 112;
            this.dgvSize.UserNavigation = false;
            // 
            // sizeName
            // 
            this.sizeName.HeaderText = EncodedStrings.Decode(unchecked(1326206921 + -619857602) ^ 706367581);
            this.sizeName.Name = EncodedStrings.Decode(unchecked(-(1360328099)) ^ -1360213931);
            this.sizeName.Width = 40;
            // 
            // sizeQty
            // 
            this.sizeQty.HeaderText = EncodedStrings.Decode(-824420023 >> 3 ^ -103048821);
            this.sizeQty.Name = EncodedStrings.Decode(838227773 ^ 837915937);
            this.sizeQty.Width = 25;
            // 
            // sizeRate
            // 
            this.sizeRate.HeaderText = EncodedStrings.Decode(-987591182 ^ -987614848);
            this.sizeRate.Name = EncodedStrings.Decode(1885528846 ^ -859391450 ^ -1130128634);
            this.sizeRate.Width = 45;
            // 
            // SizeMargin
            // 
            this.SizeMargin.HeaderText = EncodedStrings.Decode(-1812836950 ^ -1268641849 ^ 664242129);
            this.SizeMargin.Name = EncodedStrings.Decode(278896136 ^ 278420554);
            this.SizeMargin.Width = 35;
            // 
            // txtSizeTo
            // 
            this.txtSizeTo.AllowEmptyString = true;
            this.txtSizeTo.AutoFocusToPreviousControl = true;
            this.txtSizeTo.AutoFoucsToNextControl = true;
            this.txtSizeTo.ControlCode = null;
            this.txtSizeTo.ControlValue = null;
            this.txtSizeTo.EnableSpecialChar = true;
            this.txtSizeTo.HideSelection = false;
            this.txtSizeTo.IsValueChanged = false;
            this.txtSizeTo.Location = new System.Drawing.Point(43, 44);
            this.txtSizeTo.Name = EncodedStrings.Decode(unchecked(-1014409550 + 671832952) ^ -342657052);
            this.txtSizeTo.Size = new System.Drawing.Size(37, 20);
            this.txtSizeTo.TabIndex = 123;
            // 
            // txtSizeStep
            // 
            this.txtSizeStep.AllowEmptyString = true;
            this.txtSizeStep.AutoFocusToPreviousControl = true;
            this.txtSizeStep.AutoFoucsToNextControl = true;
            this.txtSizeStep.ControlCode = null;
            this.txtSizeStep.ControlValue = null;
            this.txtSizeStep.EnableSpecialChar = true;
            this.txtSizeStep.HideSelection = false;
            this.txtSizeStep.IsValueChanged = false;
            this.txtSizeStep.Location = new System.Drawing.Point(82, 44);
            this.txtSizeStep.Name = EncodedStrings.Decode(1433399309 ^ -1008411330 ^ -1769150249);
            this.txtSizeStep.Size = new System.Drawing.Size(37, 20);
            this.txtSizeStep.TabIndex = 124;
            this.txtSizeStep.Text = EncodedStrings.Decode(unchecked(183129106 - 1692083001) ^ -1508950337);
            // 
            // txtSizeFrom
            // 
            this.txtSizeFrom.AllowEmptyString = true;
            this.txtSizeFrom.AutoFocusToPreviousControl = true;
            this.txtSizeFrom.AutoFoucsToNextControl = true;
            this.txtSizeFrom.ControlCode = null;
            this.txtSizeFrom.ControlValue = null;
            this.txtSizeFrom.EnableSpecialChar = true;
            this.txtSizeFrom.HideSelection = false;
            this.txtSizeFrom.IsValueChanged = false;
            this.txtSizeFrom.Location = new System.Drawing.Point(6, 44);
            this.txtSizeFrom.Name = EncodedStrings.Decode(unchecked(190872784 - 234649681) ^ -43794047);
            this.txtSizeFrom.Size = new System.Drawing.Size(37, 20);
            this.txtSizeFrom.TabIndex = 122;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font(EncodedStrings.Decode(unchecked(358047161 - -1257956819) ^ 1616007840), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 25);
            this.label9.Name = EncodedStrings.Decode(unchecked(-1614127855 + -1122577005) ^ 1558314810);
            this.label9.Size = new System.Drawing.Size(170, 16);
            this.label9.TabIndex = 2;
            this.label9.Text = EncodedStrings.Decode(-1254842356 ^ -1254922732);
            // 
            // cbSizeTypes
            // 
            this.cbSizeTypes.AllowDrop = true;
            this.cbSizeTypes.AllowEmptyString = true;
            this.cbSizeTypes.AllowNonListItem = false;
            this.cbSizeTypes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSizeTypes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSizeTypes.AutoFocusToPreviousControl = true;
            this.cbSizeTypes.AutoFoucsToNextControl = true;
            this.cbSizeTypes.ControlCode = null;
            this.cbSizeTypes.ControlValue = null;
            this.cbSizeTypes.FormattingEnabled = true;
            this.cbSizeTypes.HasControlKeyPressed = false;
            this.cbSizeTypes.IsValueChanged = false;
            this.cbSizeTypes.Items.AddRange(new object[] {
            EncodedStrings.Decode(-397537090 ^ -397815084),
            EncodedStrings.Decode(1793992259 << 1 ^ -707031716),
            EncodedStrings.Decode(-97206266 << 6 ^ -1925725192),
            EncodedStrings.Decode(-1242324669 ^ -1242274863),
            EncodedStrings.Decode(-1747223275 ^ -1747140785)});
            this.cbSizeTypes.Location = new System.Drawing.Point(45, 3);
            this.cbSizeTypes.Name = EncodedStrings.Decode(~910394460 ^ -910443015);
            this.cbSizeTypes.Size = new System.Drawing.Size(57, 21);
            this.cbSizeTypes.TabIndex = 120;
            this.cbSizeTypes.Leave += new System.EventHandler(this.cbSizeTypes_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font(EncodedStrings.Decode(-755190306 ^ -2003241532 ^ 1516523830), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(6, 4);
            this.label7.Name = EncodedStrings.Decode(-1812836950 ^ -1268641849 ^ 663770961);
            this.label7.Size = new System.Drawing.Size(39, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = EncodedStrings.Decode(-56279581 >> 5 ^ -1746391);
            // 
            // dgvInventory
            // 
            this.dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font(EncodedStrings.Decode(unchecked(-(-1347619565)) ^ 1347623873), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.BarCode,
            this.ProductBatchID,
            this.Product,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Qty,
            this.Free,
            this.UnitID,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.Total,
            this.Stock,
            this.ManualBarcode,
            this.StockDetails,
            this.Margin,
            this.SalesPrice,
            this.LPR,
            this.LPC,
            this.StickerQty,
            this.Profit,
            this.Size,
            this.VatPerc,
            this.VatAmount,
            this.CST,
            this.CSTPerc,
            this.Cost,
            this.BatchNo,
            this.MfdDate,
            this.ExpDate,
            this.ExpDays,
            this.BD,
            this.btnPrintBarcode,
            this.BarcodePrinted,
            this.BatchCreated,
            this.RemoveCol,
            this.ProductDescription,
            this.Serial,
            this.MinSalePrice,
            this.AdditionalExpense,
            this.UnitPriceFC,
            this.Colour,
            this.Warranty,
            this.NosQty,
            this.TotalAddExpense,
            this.GrossConvert,
            this.GrossFC,
            this.UnitID2,
            this.Unit2Qty,
            this.Unit2SalesRate,
            this.Unit2MRP,
            this.Unit2MBarcode,
            this.Unit2StickerQty,
            this.UnitID3,
            this.Unit3Qty,
            this.Unit3SalesRate,
            this.Unit3MRP,
            this.Unit3MBarcode,
            this.Unit3StickerQty,
            this.TagQty,
            this.BarcodeTagPrinted,
            this.BarcodeUnit2Printed,
            this.BarcodeUnit3Printed,
            this.Location,
            this.GRTransDetailsID,
            this.ArabicName,
            this.SupplierReferenceProductCode,
            this.POTransDetailsID,
            this.RatePlusTax,
            this.WarehouseID,
            this.SortOrder,
            this.ProfitPercentage,
            this.SchemeDiscount,
            this.Memo,
            this.MemoEditor,
            this.RowNumber,
            this.ActualSalesPrice,
            this.Unit2,
            this.Unit3,
            this.HSNCode,
            this.CGSTPerc,
            this.CGST,
            this.SGSTPerc,
            this.SGST,
            this.IGSTPerc,
            this.IGST,
            this.CessPerc,
            this.CessAmt,
            this.AddnlCessPerc,
            this.AddnlCessAmt,
            this.MR,
            this.btnPrintBarcodeStd,
            this.Units,
            this.MRP});
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font(EncodedStrings.Decode(659049525 ^ 659053849), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
            this.dgvInventory.GridViewCode = null;
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(2, 171);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = EncodedStrings.Decode(1815530799 ^ -723279904 ^ -1193982163);
            this.dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font(EncodedStrings.Decode(~2146179255 ^ -2146175388), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvInventory.RowHeadersWidth = 60;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowInserRowButton = false;
            this.dgvInventory.ShowSummaryRow = false;
            this.dgvInventory.Size = new System.Drawing.Size(1139, 314);
            this.dgvInventory.TabIndex = 8;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
            this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
            this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
            this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
            this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
            this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
            this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
            this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
            this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown_1);
            // 
            // PCode
            // 
            this.PCode.HeaderText = EncodedStrings.Decode(unchecked(2052627076 + 1401580388) ^ -840713744);
            this.PCode.Name = EncodedStrings.Decode(-1058078017 ^ -1058055557);
            this.PCode.Width = 50;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = EncodedStrings.Decode(1393870432 ^ 1393850948);
            this.BarCode.Name = EncodedStrings.Decode(789150892 << 5 ^ -516960942);
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = EncodedStrings.Decode(-358080708 ^ -358046972);
            this.ProductBatchID.Name = EncodedStrings.Decode(-97206266 << 6 ^ -1926229246);
            this.ProductBatchID.Visible = false;
            // 
            // Product
            // 
            this.Product.HeaderText = EncodedStrings.Decode(243122935 ^ 243126325);
            this.Product.Name = EncodedStrings.Decode(-271879303 ^ -271883845);
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 150;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = EncodedStrings.Decode(-1058078017 ^ -1058074605);
            this.ProductID.Name = EncodedStrings.Decode(unchecked(1951249684 - -1740156704) ^ -603556200);
            this.ProductID.Visible = false;
            // 
            // Brand
            // 
            this.Brand.HeaderText = EncodedStrings.Decode(1710744623 ^ 1710708861);
            this.Brand.Name = EncodedStrings.Decode(-1747223275 ^ -1747205817);
            this.Brand.Visible = false;
            this.Brand.Width = 40;
            // 
            // BrandID
            // 
            this.BrandID.HeaderText = EncodedStrings.Decode(-271879303 ^ -271855847);
            this.BrandID.Name = EncodedStrings.Decode(659049525 ^ 659091541);
            this.BrandID.Visible = false;
            // 
            // Qty
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle20;
            this.Qty.HeaderText = EncodedStrings.Decode(~2146179255 ^ -2146175510);
            this.Qty.Name = EncodedStrings.Decode(unchecked(736677858 + 1999655556) ^ -1558630204);
            this.Qty.Width = 40;
            // 
            // Free
            // 
            this.Free.HeaderText = EncodedStrings.Decode(~783117117 ^ -783111640);
            this.Free.Name = EncodedStrings.Decode(-191598498 ^ -191607116);
            this.Free.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = EncodedStrings.Decode(unchecked(-1014409550 + 671832952) ^ -342581160);
            this.UnitID.Name = EncodedStrings.Decode(unchecked(1326206921 + -619857602) ^ 706354037);
            this.UnitID.Visible = false;
            // 
            // UnitPrice
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.NullValue = null;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle21;
            this.UnitPrice.HeaderText = EncodedStrings.Decode(-258839518 ^ -258646864);
            this.UnitPrice.Name = EncodedStrings.Decode(-521263519 << 4 ^ 249722598);
            this.UnitPrice.Width = 75;
            // 
            // Gross
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.NullValue = null;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle22;
            this.Gross.HeaderText = EncodedStrings.Decode(-1450003793 << 5 ^ 844500444);
            this.Gross.Name = EncodedStrings.Decode(-1670894660 ^ -1670876288);
            this.Gross.ReadOnly = true;
            this.Gross.Width = 75;
            // 
            // DiscPerc
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.NullValue = null;
            this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle23;
            this.DiscPerc.HeaderText = EncodedStrings.Decode(1510450214 ^ 1510456312);
            this.DiscPerc.Name = EncodedStrings.Decode(1018043853 >> 4 ^ 63631624);
            this.DiscPerc.Width = 40;
            // 
            // Discount
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.NullValue = null;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle24;
            this.Discount.HeaderText = EncodedStrings.Decode(unchecked(-(199366083)) ^ -199360655);
            this.Discount.Name = EncodedStrings.Decode(-1193181301 ^ -1193186617);
            this.Discount.Width = 55;
            // 
            // NetValue
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.NullValue = null;
            this.NetValue.DefaultCellStyle = dataGridViewCellStyle25;
            this.NetValue.HeaderText = EncodedStrings.Decode(278896136 ^ 278906434);
            this.NetValue.Name = EncodedStrings.Decode(-1911658935 ^ -1911669245);
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            // 
            // Total
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle26.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle26;
            this.Total.HeaderText = EncodedStrings.Decode(-987591182 ^ -987587302);
            this.Total.Name = EncodedStrings.Decode(-1426562324 << 4 ^ -1350156760);
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            // 
            // Stock
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Stock.DefaultCellStyle = dataGridViewCellStyle27;
            this.Stock.HeaderText = EncodedStrings.Decode(-387304420 ^ -387289638);
            this.Stock.Name = EncodedStrings.Decode(unchecked(-(-1347619565)) ^ 1347638059);
            this.Stock.ReadOnly = true;
            this.Stock.Width = 75;
            // 
            // ManualBarcode
            // 
            this.ManualBarcode.HeaderText = EncodedStrings.Decode(1279623877 ^ 1279648323);
            this.ManualBarcode.Name = EncodedStrings.Decode(unchecked(2073105008 + -520479411) ^ 1552718039);
            this.ManualBarcode.Width = 70;
            // 
            // StockDetails
            // 
            this.StockDetails.HeaderText = EncodedStrings.Decode(unchecked(604916215 - 1413454190) ^ -808579849);
            this.StockDetails.Name = EncodedStrings.Decode(854637977 ^ 854589701);
            this.StockDetails.ReadOnly = true;
            this.StockDetails.Visible = false;
            // 
            // Margin
            // 
            this.Margin.HeaderText = EncodedStrings.Decode(-987591182 ^ -987572970);
            this.Margin.Name = EncodedStrings.Decode(383550158 ^ 383572522);
            this.Margin.Visible = false;
            this.Margin.Width = 50;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = EncodedStrings.Decode(unchecked(-(1360328099)) ^ -1360309591);
            this.SalesPrice.Name = EncodedStrings.Decode(1096465002 ^ -278913827 ^ -1371865533);
            this.SalesPrice.Width = 60;
            // 
            // LPR
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = EncodedStrings.Decode(1031552717 ^ 1031715201);
            dataGridViewCellStyle28.NullValue = null;
            this.LPR.DefaultCellStyle = dataGridViewCellStyle28;
            this.LPR.HeaderText = EncodedStrings.Decode(unchecked(2052627076 + 1401580388) ^ -840671350);
            this.LPR.Name = EncodedStrings.Decode(789150892 << 5 ^ -517419038);
            this.LPR.ReadOnly = true;
            this.LPR.Width = 70;
            // 
            // LPC
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = EncodedStrings.Decode(39388003 ^ 39552047);
            dataGridViewCellStyle29.NullValue = null;
            this.LPC.DefaultCellStyle = dataGridViewCellStyle29;
            this.LPC.HeaderText = EncodedStrings.Decode(unchecked(-1844429539 + -1283821419) ^ 1166931934);
            this.LPC.Name = EncodedStrings.Decode(unchecked(-(1672068166)) ^ -1672406570);
            this.LPC.ReadOnly = true;
            this.LPC.Visible = false;
            this.LPC.Width = 70;
            // 
            // StickerQty
            // 
            this.StickerQty.HeaderText = EncodedStrings.Decode(-1756183266 ^ -1756202556);
            this.StickerQty.Name = EncodedStrings.Decode(-30113691 << 2 ^ -120406664);
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            // 
            // Profit
            // 
            this.Profit.HeaderText = EncodedStrings.Decode(~-1956491969 ^ 1956506292);
            this.Profit.Name = EncodedStrings.Decode(unchecked(604916215 - 1413454190) ^ -808523523);
            this.Profit.ReadOnly = true;
            // 
            // Size
            // 
            this.Size.HeaderText = EncodedStrings.Decode(421787108 ^ 421768382);
            this.Size.Name = EncodedStrings.Decode(1600361560 ^ 1600376066);
            this.Size.Visible = false;
            this.Size.Width = 30;
            // 
            // VatPerc
            // 
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = EncodedStrings.Decode(-1812836950 ^ -1268641849 ^ 663930145);
            dataGridViewCellStyle30.NullValue = null;
            this.VatPerc.DefaultCellStyle = dataGridViewCellStyle30;
            this.VatPerc.HeaderText = EncodedStrings.Decode(unchecked(-455190427 - 377902438) ^ -833044921);
            this.VatPerc.Name = EncodedStrings.Decode(unchecked(1993958352 - 1906237759) ^ 87735399);
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = EncodedStrings.Decode(-1058078017 ^ -1058029959);
            this.VatAmount.DefaultCellStyle = dataGridViewCellStyle31;
            this.VatAmount.HeaderText = EncodedStrings.Decode(-56279581 >> 5 ^ -1738277);
            this.VatAmount.Name = EncodedStrings.Decode(-358080708 ^ -358070430);
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            this.VatAmount.Width = 55;
            // 
            // CST
            // 
            this.CST.HeaderText = EncodedStrings.Decode(2037100583 ^ 726059880 ^ 1378685423);
            this.CST.Name = EncodedStrings.Decode(-987591182 ^ -987568302);
            this.CST.Visible = false;
            // 
            // CSTPerc
            // 
            this.CSTPerc.HeaderText = EncodedStrings.Decode(-755190306 ^ -2003241532 ^ 1516567764);
            this.CSTPerc.Name = EncodedStrings.Decode(576487734 ^ 576516256);
            this.CSTPerc.Visible = false;
            // 
            // Cost
            // 
            this.Cost.HeaderText = EncodedStrings.Decode(1689007410 ^ 1689018150);
            this.Cost.Name = EncodedStrings.Decode(-987591182 ^ -987568154);
            this.Cost.ReadOnly = true;
            this.Cost.Width = 60;
            // 
            // BatchNo
            // 
            this.BatchNo.HeaderText = EncodedStrings.Decode(-335091477 >> 5 ^ -10343459);
            this.BatchNo.Name = EncodedStrings.Decode(unchecked(-232493870 - 168314871) ^ -400672703);
            this.BatchNo.Visible = false;
            // 
            // MfdDate
            // 
            this.MfdDate.HeaderText = EncodedStrings.Decode(unchecked(-455190427 - 377902438) ^ -832954429);
            this.MfdDate.Name = EncodedStrings.Decode(-1600541238 ^ -1600409354);
            this.MfdDate.Visible = false;
            // 
            // ExpDate
            // 
            this.ExpDate.HeaderText = EncodedStrings.Decode(-258839518 ^ -258969458);
            this.ExpDate.Name = EncodedStrings.Decode(unchecked(-1614127855 + -1122577005) ^ 1558392328);
            this.ExpDate.Visible = false;
            // 
            // ExpDays
            // 
            this.ExpDays.HeaderText = EncodedStrings.Decode(unchecked(-27657778 + -558395309) ^ -585918817);
            this.ExpDays.Name = EncodedStrings.Decode(1096465002 ^ -278913827 ^ -1372014071);
            this.ExpDays.Visible = false;
            // 
            // BD
            // 
            this.BD.HeaderText = EncodedStrings.Decode(-30113691 << 2 ^ -120278298);
            this.BD.Name = EncodedStrings.Decode(unchecked(912116824 + 961402393) ^ 1873613059);
            this.BD.Visible = false;
            this.BD.Width = 30;
            // 
            // btnPrintBarcode
            // 
            this.btnPrintBarcode.HeaderText = EncodedStrings.Decode(-1812836950 ^ -1268641849 ^ 664220663);
            this.btnPrintBarcode.Name = EncodedStrings.Decode(366508486 ^ 927279345 ^ 580525231);
            this.btnPrintBarcode.Visible = false;
            this.btnPrintBarcode.Width = 30;
            // 
            // BarcodePrinted
            // 
            this.BarcodePrinted.HeaderText = EncodedStrings.Decode(1096465002 ^ -278913827 ^ -1371916701);
            this.BarcodePrinted.Name = EncodedStrings.Decode(-887520324 << 3 ^ 1489800500);
            this.BarcodePrinted.Visible = false;
            // 
            // BatchCreated
            // 
            this.BatchCreated.HeaderText = EncodedStrings.Decode(2118416147 ^ 2118445031);
            this.BatchCreated.Name = EncodedStrings.Decode(-97206266 << 6 ^ -1926196876);
            this.BatchCreated.Visible = false;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = EncodedStrings.Decode(-1600541238 ^ -1600536860);
            this.RemoveCol.Name = EncodedStrings.Decode(-417510666 ^ -417519808);
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = EncodedStrings.Decode(-1000773528 ^ -1000768698);
            this.RemoveCol.ToolTipText = EncodedStrings.Decode(unchecked(358047161 - -1257956819) ^ 1616051894);
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // ProductDescription
            // 
            this.ProductDescription.HeaderText = EncodedStrings.Decode(-358080708 ^ -358056058);
            this.ProductDescription.Name = EncodedStrings.Decode(421787108 ^ 421762398);
            this.ProductDescription.Visible = false;
            // 
            // Serial
            // 
            this.Serial.HeaderText = EncodedStrings.Decode(-261701108 ^ -261718252);
            this.Serial.Name = EncodedStrings.Decode(1479037932 ^ 1479077580);
            this.Serial.Visible = false;
            this.Serial.Width = 30;
            // 
            // MinSalePrice
            // 
            this.MinSalePrice.HeaderText = EncodedStrings.Decode(1598712467 >> 4 ^ 99928003);
            this.MinSalePrice.Name = EncodedStrings.Decode(unchecked(358047161 - -1257956819) ^ 1615995622);
            this.MinSalePrice.Visible = false;
            this.MinSalePrice.Width = 70;
            // 
            // AdditionalExpense
            // 
            this.AdditionalExpense.HeaderText = EncodedStrings.Decode(unchecked(-1014409550 + 671832952) ^ -342466062);
            this.AdditionalExpense.Name = EncodedStrings.Decode(418748919 ^ 418859567);
            this.AdditionalExpense.Visible = false;
            this.AdditionalExpense.Width = 60;
            // 
            // UnitPriceFC
            // 
            this.UnitPriceFC.HeaderText = EncodedStrings.Decode(1880535598 ^ 1880384538);
            this.UnitPriceFC.Name = EncodedStrings.Decode(366508486 ^ 927279345 ^ 580880131);
            this.UnitPriceFC.Width = 90;
            // 
            // Colour
            // 
            this.Colour.HeaderText = EncodedStrings.Decode(576487734 ^ 576230808);
            this.Colour.Name = EncodedStrings.Decode(-258839518 ^ -258574196);
            this.Colour.Visible = false;
            this.Colour.Width = 70;
            // 
            // Warranty
            // 
            this.Warranty.HeaderText = EncodedStrings.Decode(unchecked(-96740235 + 902581806) ^ 806025829);
            this.Warranty.Name = EncodedStrings.Decode(-521263519 << 4 ^ 249607894);
            this.Warranty.Visible = false;
            this.Warranty.Width = 70;
            // 
            // NosQty
            // 
            this.NosQty.HeaderText = EncodedStrings.Decode(1793992259 << 1 ^ -706940490);
            this.NosQty.Name = EncodedStrings.Decode(unchecked(183129106 - 1692083001) ^ -1508949665);
            this.NosQty.Visible = false;
            this.NosQty.Width = 50;
            // 
            // TotalAddExpense
            // 
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TotalAddExpense.DefaultCellStyle = dataGridViewCellStyle32;
            this.TotalAddExpense.HeaderText = EncodedStrings.Decode(-258839518 ^ -258316528);
            this.TotalAddExpense.Name = EncodedStrings.Decode(122046380 >> 4 ^ 8154952);
            this.TotalAddExpense.ReadOnly = true;
            this.TotalAddExpense.Visible = false;
            this.TotalAddExpense.Width = 70;
            // 
            // GrossConvert
            // 
            this.GrossConvert.HeaderText = EncodedStrings.Decode(916993058 ^ 917469680);
            this.GrossConvert.Name = EncodedStrings.Decode(unchecked(1766477426 - -238587437) ^ 2005242189);
            this.GrossConvert.ReadOnly = true;
            this.GrossConvert.Visible = false;
            this.GrossConvert.Width = 50;
            // 
            // GrossFC
            // 
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.GrossFC.DefaultCellStyle = dataGridViewCellStyle33;
            this.GrossFC.HeaderText = EncodedStrings.Decode(unchecked(-(1609997132)) ^ -1609846022);
            this.GrossFC.Name = EncodedStrings.Decode(1484560439 ^ 856860539 ^ 1802299650);
            this.GrossFC.Visible = false;
            this.GrossFC.Width = 75;
            // 
            // UnitID2
            // 
            this.UnitID2.HeaderText = EncodedStrings.Decode(1031552717 ^ 1031558959);
            this.UnitID2.Name = EncodedStrings.Decode(2039350254 >> 5 ^ 63707645);
            this.UnitID2.ReadOnly = true;
            this.UnitID2.Visible = false;
            // 
            // Unit2Qty
            // 
            this.Unit2Qty.HeaderText = EncodedStrings.Decode(79750235 ^ 79726031);
            this.Unit2Qty.Name = EncodedStrings.Decode(-91424430 ^ -91449146);
            this.Unit2Qty.ReadOnly = true;
            this.Unit2Qty.Visible = false;
            // 
            // Unit2SalesRate
            // 
            this.Unit2SalesRate.HeaderText = EncodedStrings.Decode(unchecked(493489197 - 1843547559) ^ -1350051982);
            this.Unit2SalesRate.Name = EncodedStrings.Decode(2034860183 ^ -766179166 ^ -1424170559);
            this.Unit2SalesRate.ReadOnly = true;
            this.Unit2SalesRate.Visible = false;
            // 
            // Unit2MRP
            // 
            this.Unit2MRP.HeaderText = EncodedStrings.Decode(1393870432 ^ 1393862570);
            this.Unit2MRP.Name = EncodedStrings.Decode(unchecked(493489197 - 1843547559) ^ -1350049972);
            this.Unit2MRP.ReadOnly = true;
            this.Unit2MRP.Visible = false;
            // 
            // Unit2MBarcode
            // 
            this.Unit2MBarcode.HeaderText = EncodedStrings.Decode(~2146179255 ^ -2146138480);
            this.Unit2MBarcode.Name = EncodedStrings.Decode(308414799 ^ 308635799);
            this.Unit2MBarcode.ReadOnly = true;
            this.Unit2MBarcode.Visible = false;
            // 
            // Unit2StickerQty
            // 
            this.Unit2StickerQty.HeaderText = EncodedStrings.Decode(2037100583 ^ 726059880 ^ 1378184447);
            this.Unit2StickerQty.Name = EncodedStrings.Decode(-1812836950 ^ -1268641849 ^ 664216539);
            this.Unit2StickerQty.ReadOnly = true;
            this.Unit2StickerQty.Visible = false;
            // 
            // UnitID3
            // 
            this.UnitID3.HeaderText = EncodedStrings.Decode(1227169828 ^ 1227014620);
            this.UnitID3.Name = EncodedStrings.Decode(unchecked(-(1360328099)) ^ -1360204891);
            this.UnitID3.ReadOnly = true;
            this.UnitID3.Visible = false;
            // 
            // Unit3Qty
            // 
            this.Unit3Qty.HeaderText = EncodedStrings.Decode(576487734 ^ 576512218);
            this.Unit3Qty.Name = EncodedStrings.Decode(-8560699 ^ -8569303);
            this.Unit3Qty.ReadOnly = true;
            this.Unit3Qty.Visible = false;
            // 
            // Unit3SalesRate
            // 
            this.Unit3SalesRate.HeaderText = EncodedStrings.Decode(1279623877 ^ 1279451309);
            this.Unit3SalesRate.Name = EncodedStrings.Decode(unchecked(190872784 - 234649681) ^ -43817449);
            this.Unit3SalesRate.ReadOnly = true;
            this.Unit3SalesRate.Visible = false;
        }
    }
}
