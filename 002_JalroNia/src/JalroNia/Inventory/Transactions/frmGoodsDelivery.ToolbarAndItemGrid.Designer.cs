using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Grid column order here fixes the indexes that RequiredColumnIndex and
        /// FirstVisibleWritableColumnIndex refer to.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsDelivery));
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle qtyCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ratePlusTaxCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle unitPriceCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle grossCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle discPercCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle discountCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle netValueCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle totalCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle vatPercCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle vatAmountCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // label7
            // 
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font(EncodedText.Table.Get(-1756183266 ^ -1756178278), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(279, 33);
            this.label7.Name = EncodedText.Table.Get(421787108 ^ 421781720);
            this.label7.Size = new System.Drawing.Size(68, 15);
            this.label7.TabIndex = 103;
            this.label7.Text = EncodedText.Table.Get(79750235 ^ 80202345);
            this.label7.Visible = false;
            // 
            // txtSRAmount
            // 
            this.txtSRAmount.AllowEmptyString = true;
            this.txtSRAmount.AutoFocusToPreviousControl = true;
            this.txtSRAmount.AutoFoucsToNextControl = true;
            this.txtSRAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSRAmount.ControlCode = null;
            this.txtSRAmount.ControlValue = null;
            this.txtSRAmount.EnableSpecialChar = true;
            this.txtSRAmount.Font = new System.Drawing.Font(EncodedText.Table.Get(308414799 ^ 308460997), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSRAmount.HideSelection = false;
            this.txtSRAmount.IsValueChanged = false;
            this.txtSRAmount.Location = new System.Drawing.Point(353, 30);
            this.txtSRAmount.Name = EncodedText.Table.Get(789150892 << 5 ^ -517424184);
            this.txtSRAmount.Size = new System.Drawing.Size(74, 21);
            this.txtSRAmount.TabIndex = 102;
            this.txtSRAmount.Text = EncodedText.Table.Get(unchecked(-232493870 - 168314871) ^ -400805397);
            this.txtSRAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSRAmount.Visible = false;
            this.txtSRAmount.TextChanged += new System.EventHandler(this.txtSRAmount_TextChanged);
            // 
            // lblRound
            // 
            this.lblRound.AutoSize = true;
            this.lblRound.ControlCode = null;
            this.lblRound.Font = new System.Drawing.Font(EncodedText.Table.Get(1279623877 ^ 1279631169), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRound.Location = new System.Drawing.Point(475, 52);
            this.lblRound.Name = EncodedText.Table.Get(-56279581 >> 5 ^ -1731983);
            this.lblRound.Size = new System.Drawing.Size(44, 15);
            this.lblRound.TabIndex = 101;
            this.lblRound.Text = EncodedText.Table.Get(unchecked(-563389756 + -172089044) ^ -735461310);
            // 
            // txtRoundAmt
            // 
            this.txtRoundAmt.AllowEmptyString = true;
            this.txtRoundAmt.AutoFocusToPreviousControl = true;
            this.txtRoundAmt.AutoFoucsToNextControl = true;
            this.txtRoundAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRoundAmt.ControlCode = null;
            this.txtRoundAmt.ControlValue = null;
            this.txtRoundAmt.EnableSpecialChar = true;
            this.txtRoundAmt.Font = new System.Drawing.Font(EncodedText.Table.Get(-755190306 ^ -2003241532 ^ 1516565648), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundAmt.HideSelection = false;
            this.txtRoundAmt.IsValueChanged = false;
            this.txtRoundAmt.Location = new System.Drawing.Point(524, 49);
            this.txtRoundAmt.Name = EncodedText.Table.Get(1793992259 << 1 ^ -707042566);
            this.txtRoundAmt.ReadOnly = true;
            this.txtRoundAmt.Size = new System.Drawing.Size(84, 21);
            this.txtRoundAmt.TabIndex = 100;
            this.txtRoundAmt.Text = EncodedText.Table.Get(2039350254 >> 5 ^ 63726895);
            this.txtRoundAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAdditionalAmount
            // 
            this.txtAdditionalAmount.AllowEmptyString = true;
            this.txtAdditionalAmount.AutoFocusToPreviousControl = true;
            this.txtAdditionalAmount.AutoFoucsToNextControl = true;
            this.txtAdditionalAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdditionalAmount.ControlCode = null;
            this.txtAdditionalAmount.ControlValue = null;
            this.txtAdditionalAmount.EnableSpecialChar = true;
            this.txtAdditionalAmount.Font = new System.Drawing.Font(EncodedText.Table.Get(1031552717 ^ 1031572039), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalAmount.HideSelection = false;
            this.txtAdditionalAmount.IsValueChanged = false;
            this.txtAdditionalAmount.Location = new System.Drawing.Point(524, 25);
            this.txtAdditionalAmount.Name = EncodedText.Table.Get(-1807952099 >> 6 ^ -27796094);
            this.txtAdditionalAmount.Size = new System.Drawing.Size(84, 21);
            this.txtAdditionalAmount.TabIndex = 89;
            this.txtAdditionalAmount.Text = EncodedText.Table.Get(383550158 ^ 383555582);
            this.txtAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdditionalAmount.Visible = false;
            this.txtAdditionalAmount.TextChanged += new System.EventHandler(this.txtAdditionalAmount_TextChanged);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font(EncodedText.Table.Get(-367282090 ^ -882059229 ^ 561479153), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Location = new System.Drawing.Point(5, 31);
            this.lblRemarks.Name = EncodedText.Table.Get(unchecked(513238856 + -1274386562) ^ -761197170);
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 97;
            this.lblRemarks.Text = EncodedText.Table.Get(unchecked(-27657778 + -558395309) ^ -586045681);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.Font = new System.Drawing.Font(EncodedText.Table.Get(1815530799 ^ -723279904 ^ -1193941435), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(81, 29);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = EncodedText.Table.Get(unchecked(183129106 - 1692083001) ^ -1508958887);
            this.txtRemarks.Size = new System.Drawing.Size(173, 21);
            this.txtRemarks.TabIndex = 96;
            // 
            // lblTotTax
            // 
            this.lblTotTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotTax.ControlCode = null;
            this.lblTotTax.Font = new System.Drawing.Font(EncodedText.Table.Get(-2116240102 ^ -2116247394), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotTax.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblTotTax.Location = new System.Drawing.Point(524, 73);
            this.lblTotTax.Name = EncodedText.Table.Get(1561635062 ^ 1561593042);
            this.lblTotTax.Size = new System.Drawing.Size(84, 20);
            this.lblTotTax.TabIndex = 95;
            this.lblTotTax.Text = EncodedText.Table.Get(2039350254 >> 5 ^ 63726895);
            this.lblTotTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(EncodedText.Table.Get(-31178817 ^ -1937841127 ^ 1918551586), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(472, 76);
            this.label1.Name = EncodedText.Table.Get(2034860183 ^ -766179166 ^ -1424187957);
            this.label1.Size = new System.Drawing.Size(44, 15);
            this.label1.TabIndex = 94;
            this.label1.Text = EncodedText.Table.Get(1484560439 ^ 856860539 ^ 1802405056);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font(EncodedText.Table.Get(-56279581 >> 5 ^ -1756053), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(651, 85);
            this.label20.Name = EncodedText.Table.Get(~-1007458912 ^ 1007465991);
            this.label20.Size = new System.Drawing.Size(113, 23);
            this.label20.TabIndex = 91;
            this.label20.Text = EncodedText.Table.Get(366508486 ^ 927279345 ^ 580732089);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font(EncodedText.Table.Get(-335091477 >> 5 ^ -10474813), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(707, 32);
            this.label19.Name = EncodedText.Table.Get(-1000773528 ^ -1000746062);
            this.label19.Size = new System.Drawing.Size(76, 15);
            this.label19.TabIndex = 89;
            this.label19.Text = EncodedText.Table.Get(1885528846 ^ -859391450 ^ -1130065324);
            // 
            // txtBillDiscount
            // 
            this.txtBillDiscount.AllowEmptyString = true;
            this.txtBillDiscount.AutoFocusToPreviousControl = true;
            this.txtBillDiscount.AutoFoucsToNextControl = true;
            this.txtBillDiscount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillDiscount.ControlCode = null;
            this.txtBillDiscount.ControlValue = null;
            this.txtBillDiscount.EnableSpecialChar = true;
            this.txtBillDiscount.Font = new System.Drawing.Font(EncodedText.Table.Get(2108609659 >> 1 ^ 1054334647), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscount.HideSelection = false;
            this.txtBillDiscount.IsValueChanged = false;
            this.txtBillDiscount.Location = new System.Drawing.Point(787, 28);
            this.txtBillDiscount.Name = EncodedText.Table.Get(-1514709704 ^ -1515163098);
            this.txtBillDiscount.Size = new System.Drawing.Size(157, 21);
            this.txtBillDiscount.TabIndex = 88;
            this.txtBillDiscount.Text = EncodedText.Table.Get(1433399309 ^ -1008411330 ^ -1769261053);
            this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font(EncodedText.Table.Get(262680825 ^ 262679933), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(713, 7);
            this.label18.Name = EncodedText.Table.Get(563149697 ^ 563099873);
            this.label18.Size = new System.Drawing.Size(70, 15);
            this.label18.TabIndex = 87;
            this.label18.Text = EncodedText.Table.Get(-1650514389 ^ -1650463331);
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.AllowEmptyString = true;
            this.txtNetAmount.AutoFocusToPreviousControl = true;
            this.txtNetAmount.AutoFoucsToNextControl = true;
            this.txtNetAmount.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtNetAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmount.ControlCode = null;
            this.txtNetAmount.ControlValue = null;
            this.txtNetAmount.EnableSpecialChar = true;
            this.txtNetAmount.Font = new System.Drawing.Font(EncodedText.Table.Get(unchecked(358047161 - -1257956819) ^ 1616049926), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
            this.txtNetAmount.HideSelection = false;
            this.txtNetAmount.IsValueChanged = false;
            this.txtNetAmount.Location = new System.Drawing.Point(787, 3);
            this.txtNetAmount.Name = EncodedText.Table.Get(659049525 ^ 659514229);
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.Size = new System.Drawing.Size(157, 21);
            this.txtNetAmount.TabIndex = 86;
            this.txtNetAmount.Text = EncodedText.Table.Get(-97206266 << 6 ^ -1926228816);
            this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Font = new System.Drawing.Font(EncodedText.Table.Get(2034860183 ^ -766179166 ^ -1424190031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintAfterSave.IsValueChanged = false;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(4, 58);
            this.chkPrintAfterSave.Name = EncodedText.Table.Get(unchecked(-(-1347619565)) ^ 1347664317);
            this.chkPrintAfterSave.Size = new System.Drawing.Size(107, 19);
            this.chkPrintAfterSave.TabIndex = 61;
            this.chkPrintAfterSave.Text = EncodedText.Table.Get(unchecked(733999192 + 1746245247) ^ -1814743647);
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // lblPosted
            // 
            this.lblPosted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPosted.AutoSize = true;
            this.lblPosted.BackColor = System.Drawing.Color.Transparent;
            this.lblPosted.ControlCode = null;
            this.lblPosted.Font = new System.Drawing.Font(EncodedText.Table.Get(-1193181301 ^ -1193188849), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosted.ForeColor = System.Drawing.Color.Red;
            this.lblPosted.Location = new System.Drawing.Point(1, 467);
            this.lblPosted.Name = EncodedText.Table.Get(1393870432 ^ 1393799652);
            this.lblPosted.Size = new System.Drawing.Size(113, 14);
            this.lblPosted.TabIndex = 127;
            this.lblPosted.Text = EncodedText.Table.Get(202634353 ^ 202685271);
            this.lblPosted.Visible = false;
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Font = new System.Drawing.Font(EncodedText.Table.Get(-358080708 ^ -358088008), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnEdit,
            this.btnDelete,
            this.btnClear,
            this.btnPrint,
            this.btnRefresh,
            this.btnLoad,
            this.btnBarcode,
            this.btnSettings,
            this.btnRemoveLine,
            this.btnClose,
            this.btnSpeedTest,
            this.tsbProductSummary,
            this.tsbPartySummary});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = EncodedText.Table.Get(-2052138431 ^ -2052270853);
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(1008, 43);
            this.tsButtons.TabIndex = 113;
            this.tsButtons.Text = EncodedText.Table.Get(-887520324 << 3 ^ 1489900336);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font(EncodedText.Table.Get(1689007410 ^ 1689004214), 9.5F);
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject(EncodedText.Table.Get(unchecked(513238856 + -1274386562) ^ -760761736))));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = EncodedText.Table.Get(1096465002 ^ -278913827 ^ -1371914029);
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Tag = EncodedText.Table.Get(1433399309 ^ -1008411330 ^ -1769451365);
            this.btnSave.Text = EncodedText.Table.Get(563149697 ^ 563088045);
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font(EncodedText.Table.Get(1600361560 ^ 1600358876), 9.5F);
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject(EncodedText.Table.Get(-1911658935 ^ -1912025771))));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = EncodedText.Table.Get(278896136 ^ 278828638);
            this.btnEdit.Size = new System.Drawing.Size(51, 20);
            this.btnEdit.Tag = EncodedText.Table.Get(unchecked(-1844429539 + -1283821419) ^ 1166659698);
            this.btnEdit.Text = EncodedText.Table.Get(unchecked(-(199366083)) ^ -199321713);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font(EncodedText.Table.Get(unchecked(-27657778 + -558395309) ^ -586049627), 9.5F);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(EncodedText.Table.Get(~783117117 ^ -783008200))));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = EncodedText.Table.Get(-97206266 << 6 ^ -1926166966);
            this.btnDelete.Size = new System.Drawing.Size(65, 20);
            this.btnDelete.Tag = EncodedText.Table.Get(-367282090 ^ -882059229 ^ 561483241);
            this.btnDelete.Text = EncodedText.Table.Get(-1954570351 ^ -1954705255);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font(EncodedText.Table.Get(unchecked(2052627076 + 1401580388) ^ -840755092), 9.5F);
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject(EncodedText.Table.Get(789150892 << 5 ^ -517347042))));
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = EncodedText.Table.Get(1366586573 ^ 1366583807);
            this.btnClear.Size = new System.Drawing.Size(58, 20);
            this.btnClear.Text = EncodedText.Table.Get(unchecked(912116824 + 961402393) ^ 1873390955);
            this.btnClear.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font(EncodedText.Table.Get(-261701108 ^ -261693560), 9.5F);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject(EncodedText.Table.Get(-1705191135 >> 3 ^ -213048470))));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = EncodedText.Table.Get(-91424430 ^ -91380526);
            this.btnPrint.Size = new System.Drawing.Size(55, 20);
            this.btnPrint.Tag = EncodedText.Table.Get(unchecked(-(1016583541)) ^ -1016375471);
            this.btnPrint.Text = EncodedText.Table.Get(-1600541238 ^ -1600466944);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Font = new System.Drawing.Font(EncodedText.Table.Get(unchecked(170055332 - -1946696551) ^ 2116751247), 9.5F);
            this.btnRefresh.Image = JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = EncodedText.Table.Get(unchecked(-6258476 + 1426700704) ^ 1420491566);
            this.btnRefresh.Size = new System.Drawing.Size(72, 20);
            this.btnRefresh.Text = EncodedText.Table.Get(-1705191135 >> 3 ^ -213165482);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.markAsInvoicedToolStripMenuItem,
            this.pendingOrdersToolStripMenuItem,
            this.printStdToolStripMenuItem});
            this.btnLoad.Font = new System.Drawing.Font(EncodedText.Table.Get(1880535598 ^ 1880534954), 9.5F);
            this.btnLoad.Image = ((System.Drawing.Image)(resources.GetObject(EncodedText.Table.Get(unchecked(-(952653700)) ^ -953122300))));
            this.btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoad.Name = EncodedText.Table.Get(unchecked(513238856 + -1274386562) ^ -761196998);
            this.btnLoad.Size = new System.Drawing.Size(107, 20);
            this.btnLoad.Text = EncodedText.Table.Get(383550158 ^ 383513878);
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = EncodedText.Table.Get(1433399309 ^ -1008411330 ^ -1769186623);
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.loadToolStripMenuItem.Text = EncodedText.Table.Get(1096465002 ^ -278913827 ^ -1371904071);
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // markAsInvoicedToolStripMenuItem
            // 
            this.markAsInvoicedToolStripMenuItem.Name = EncodedText.Table.Get(unchecked(-96740235 + 902581806) ^ 806327987);
            this.markAsInvoicedToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.markAsInvoicedToolStripMenuItem.Text = EncodedText.Table.Get(~-1956491969 ^ 1956253330);
            this.markAsInvoicedToolStripMenuItem.Visible = false;
            this.markAsInvoicedToolStripMenuItem.Click += new System.EventHandler(this.markAsInvoicedToolStripMenuItem_Click);
            // 
            // pendingOrdersToolStripMenuItem
            // 
            this.pendingOrdersToolStripMenuItem.Name = EncodedText.Table.Get(unchecked(-(1102995385)) ^ -1102701519);
            this.pendingOrdersToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.pendingOrdersToolStripMenuItem.Text = EncodedText.Table.Get(unchecked(1993958352 - 1906237759) ^ 87758757);
            this.pendingOrdersToolStripMenuItem.Click += new System.EventHandler(this.PendingOrdersToolStripMenuItem_Click);
            // 
            // printStdToolStripMenuItem
            // 
            this.printStdToolStripMenuItem.Name = EncodedText.Table.Get(-1911658935 ^ -1912005311);
            this.printStdToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.printStdToolStripMenuItem.Text = EncodedText.Table.Get(789150892 << 5 ^ -517411138);
            this.printStdToolStripMenuItem.Click += new System.EventHandler(this.PrintStdToolStripMenuItem_Click);
            // 
            // btnBarcode
            // 
            this.btnBarcode.Font = new System.Drawing.Font(EncodedText.Table.Get(1484560439 ^ 856860539 ^ 1802379976), 9.5F);
            this.btnBarcode.Image = JalroNia.Properties.Resources.StockAdjuster;
            this.btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBarcode.Name = EncodedText.Table.Get(-617325163 ^ -617419055);
            this.btnBarcode.Size = new System.Drawing.Size(76, 20);
            this.btnBarcode.Text = EncodedText.Table.Get(unchecked(-(1032776971)) ^ -1032345017);
            this.btnBarcode.Visible = false;
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Font = new System.Drawing.Font(EncodedText.Table.Get(unchecked(-(-1347619565)) ^ 1347622761), 9.5F);
            this.btnSettings.Image = JalroNia.Properties.Resources.settings;
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = EncodedText.Table.Get(1227169828 ^ 1227099196);
            this.btnSettings.Size = new System.Drawing.Size(76, 20);
            this.btnSettings.Text = EncodedText.Table.Get(unchecked(-(1360328099)) ^ -1360278109);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Font = new System.Drawing.Font(EncodedText.Table.Get(unchecked(1906668682 + -561083772) ^ 1345577610), 9.5F);
            this.btnRemoveLine.Image = JalroNia.Properties.Resources.Leave;
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = EncodedText.Table.Get(unchecked(-96740235 + 902581806) ^ 806289879);
            this.btnRemoveLine.Size = new System.Drawing.Size(102, 20);
            this.btnRemoveLine.Text = EncodedText.Table.Get(unchecked(604916215 - 1413454190) ^ -808871141);
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font(EncodedText.Table.Get(unchecked(-(1672068166)) ^ -1672061378), 9.5F);
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(EncodedText.Table.Get(-1911658935 ^ -1911813701))));
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = EncodedText.Table.Get(-1756183266 ^ -1756200404);
            this.btnClose.Size = new System.Drawing.Size(61, 20);
            this.btnClose.Text = EncodedText.Table.Get(1885528846 ^ -859391450 ^ -1130094660);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSpeedTest
            // 
            this.btnSpeedTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSpeedTest.Image = ((System.Drawing.Image)(resources.GetObject(EncodedText.Table.Get(unchecked(912116824 + 961402393) ^ 1873600321))));
            this.btnSpeedTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSpeedTest.Name = EncodedText.Table.Get(39388003 ^ 39747131);
            this.btnSpeedTest.Size = new System.Drawing.Size(23, 20);
            this.btnSpeedTest.Text = EncodedText.Table.Get(unchecked(-(1609997132)) ^ -1609688640);
            this.btnSpeedTest.Visible = false;
            this.btnSpeedTest.Click += new System.EventHandler(this.btnSpeedTest_Click);
            // 
            // tsbProductSummary
            // 
            this.tsbProductSummary.Image = JalroNia.Properties.Resources.Products;
            this.tsbProductSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProductSummary.Name = EncodedText.Table.Get(-397537090 ^ -397853494);
            this.tsbProductSummary.Size = new System.Drawing.Size(115, 20);
            this.tsbProductSummary.Text = EncodedText.Table.Get(~-1956491969 ^ 1956290138);
            this.tsbProductSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbProductSummary.Click += new System.EventHandler(this.tsbProductSummary_Click);
            // 
            // tsbPartySummary
            // 
            this.tsbPartySummary.Image = JalroNia.Properties.Resources.party;
            this.tsbPartySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPartySummary.Name = EncodedText.Table.Get(2118416147 ^ 2118322847);
            this.tsbPartySummary.Size = new System.Drawing.Size(119, 20);
            this.tsbPartySummary.Text = EncodedText.Table.Get(unchecked(-1792884296 + -1810018764) ^ 692548162);
            this.tsbPartySummary.Click += new System.EventHandler(this.tsbPartySummary_Click);
            // 
            // dgvInventory
            // 
            this.dgvInventory.AllowUserToOrderColumns = true;
            alternatingRowsCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvInventory.AlternatingRowsDefaultCellStyle = alternatingRowsCellStyle;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            columnHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersCellStyle.Font = new System.Drawing.Font(EncodedText.Table.Get(unchecked(2052627076 + 1401580388) ^ -840756028), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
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
            this.Unit,
            this.UnitID,
            this.RatePlusTax,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.Total,
            this.StockDetails,
            this.MBarcode,
            this.Margin,
            this.VatPerc,
            this.VatAmount,
            this.CSTPerc,
            this.CST,
            this.SalesPrice,
            this.Size,
            this.StickerQty,
            this.Cost,
            this.BatchCreated,
            this.BarcodePrinted,
            this.SMCode,
            this.SalesMan,
            this.PurchasePrice,
            this.Stock,
            this.RemoveCol,
            this.MinSalePrice,
            this.Free,
            this.ProductDescription,
            this.Serial,
            this.AdjQty,
            this.BatchNo,
            this.SOTransDetailsID,
            this.WarehouseID,
            this.ItemType,
            this.Customer_LSP,
            this.ArabicName,
            this.Memo,
            this.MemoEditor});
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font(EncodedText.Table.Get(unchecked(733999192 + 1746245247) ^ -1814718469), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = defaultCellStyle;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 1;
            this.dgvInventory.GridViewCode = null;
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(2, 168);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = EncodedText.Table.Get(unchecked(-232493870 - 168314871) ^ -400805575);
            this.dgvInventory.RequiredColumnIndex = 0;
            rowHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            rowHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersCellStyle.Font = new System.Drawing.Font(EncodedText.Table.Get(1815530799 ^ -723279904 ^ -1193983005), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
            this.dgvInventory.RowHeadersWidth = 55;
            this.dgvInventory.RowTemplate.Height = 30;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowInserRowButton = false;
            this.dgvInventory.ShowSummaryRow = true;
            this.dgvInventory.Size = new System.Drawing.Size(1003, 262);
            this.dgvInventory.TabIndex = 42;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
            this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
            this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
            this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
            this.dgvInventory.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInventory_ColumnHeaderMouseDoubleClick);
            this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
            this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
            this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
            this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
            this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown);
            this.dgvInventory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyUp);
            // 
            // PCode
            // 
            this.PCode.HeaderText = EncodedText.Table.Get(-191598498 ^ -191574970);
            this.PCode.Name = EncodedText.Table.Get(unchecked(-(-1667425760)) ^ 1667415332);
            this.PCode.Visible = false;
            this.PCode.Width = 50;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = EncodedText.Table.Get(1096465002 ^ -278913827 ^ -1371923821);
            this.BarCode.Name = EncodedText.Table.Get(-1514709704 ^ -1514732054);
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = EncodedText.Table.Get(unchecked(-(1016583541)) ^ -1016555853);
            this.ProductBatchID.Name = EncodedText.Table.Get(~1949540789 ^ -1949545272);
            this.ProductBatchID.Visible = false;
            // 
            // Product
            // 
            this.Product.HeaderText = EncodedText.Table.Get(-521263519 << 4 ^ 249722066);
            this.Product.Name = EncodedText.Table.Get(unchecked(513238856 + -1274386562) ^ -761144316);
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 250;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = EncodedText.Table.Get(1433399309 ^ -1008411330 ^ -1769259105);
            this.ProductID.Name = EncodedText.Table.Get(~910394460 ^ -910399217);
            this.ProductID.Visible = false;
            // 
            // Brand
            // 
            this.Brand.HeaderText = EncodedText.Table.Get(1031552717 ^ 1031570079);
            this.Brand.Name = EncodedText.Table.Get(-1670894660 ^ -1670866962);
            this.Brand.Visible = false;
            this.Brand.Width = 40;
            // 
            // BrandID
            // 
            this.BrandID.HeaderText = EncodedText.Table.Get(-987591182 ^ -987614830);
            this.BrandID.Name = EncodedText.Table.Get(unchecked(-455190427 - 377902438) ^ -833044833);
            this.BrandID.Visible = false;
            // 
            // Qty
            // 
            qtyCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            qtyCellStyle.Font = new System.Drawing.Font(EncodedText.Table.Get(-1242345974 << 3 ^ -1348836996), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            qtyCellStyle.NullValue = null;
            this.Qty.DefaultCellStyle = qtyCellStyle;
            this.Qty.HeaderText = EncodedText.Table.Get(~2146179255 ^ -2146175510);
            this.Qty.Name = EncodedText.Table.Get(unchecked(-(952653700)) ^ -952648994);
            this.Qty.Width = 50;
            // 
            // Unit
            // 
            this.Unit.HeaderText = EncodedText.Table.Get(unchecked(-(199366083)) ^ -199379991);
            this.Unit.Name = EncodedText.Table.Get(2108609659 >> 1 ^ 1054290921);
            this.Unit.ReadOnly = true;
            this.Unit.Width = 50;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = EncodedText.Table.Get(-1242324669 ^ -1242320079);
            this.UnitID.Name = EncodedText.Table.Get(-1254842356 ^ -1254837634);
            this.UnitID.Visible = false;
            // 
            // RatePlusTax
            // 
            ratePlusTaxCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RatePlusTax.DefaultCellStyle = ratePlusTaxCellStyle;
            this.RatePlusTax.HeaderText = EncodedText.Table.Get(-987591182 ^ -987614848);
            this.RatePlusTax.Name = EncodedText.Table.Get(1479037932 ^ 1479044454);
            this.RatePlusTax.Visible = false;
            // 
            // UnitPrice
            // 
            unitPriceCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnitPrice.DefaultCellStyle = unitPriceCellStyle;
            this.UnitPrice.HeaderText = EncodedText.Table.Get(unchecked(-1792884296 + -1810018764) ^ 692535166);
            this.UnitPrice.Name = EncodedText.Table.Get(unchecked(-(1360328099)) ^ -1360323925);
            // 
            // Gross
            // 
            grossCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            grossCellStyle.NullValue = null;
            this.Gross.DefaultCellStyle = grossCellStyle;
            this.Gross.HeaderText = EncodedText.Table.Get(unchecked(-(-1347619565)) ^ 1347637969);
            this.Gross.Name = EncodedText.Table.Get(39388003 ^ 39410527);
            this.Gross.ReadOnly = true;
            this.Gross.Width = 75;
            // 
            // DiscPerc
            // 
            discPercCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            discPercCellStyle.NullValue = null;
            this.DiscPerc.DefaultCellStyle = discPercCellStyle;
            this.DiscPerc.HeaderText = EncodedText.Table.Get(1096465002 ^ -278913827 ^ -1371883159);
            this.DiscPerc.Name = EncodedText.Table.Get(unchecked(358047161 - -1257956819) ^ 1616008024);
            this.DiscPerc.Width = 40;
            // 
            // Discount
            // 
            discountCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            discountCellStyle.NullValue = null;
            this.Discount.DefaultCellStyle = discountCellStyle;
            this.Discount.HeaderText = EncodedText.Table.Get(unchecked(-(1609426823)) ^ -1609429707);
            this.Discount.Name = EncodedText.Table.Get(~910394460 ^ -910397713);
            this.Discount.Width = 55;
            // 
            // NetValue
            // 
            netValueCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            netValueCellStyle.NullValue = null;
            this.NetValue.DefaultCellStyle = netValueCellStyle;
            this.NetValue.HeaderText = EncodedText.Table.Get(-1784514076 >> 4 ^ -111509548);
            this.NetValue.Name = EncodedText.Table.Get(unchecked(190872784 - 234649681) ^ -43754443);
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            // 
            // Total
            // 
            totalCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            totalCellStyle.ForeColor = System.Drawing.Color.Red;
            totalCellStyle.NullValue = null;
            this.Total.DefaultCellStyle = totalCellStyle;
            this.Total.HeaderText = EncodedText.Table.Get(39388003 ^ 39392139);
            this.Total.Name = EncodedText.Table.Get(-755190306 ^ -2003241532 ^ 1516523762);
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            // 
            // StockDetails
            // 
            this.StockDetails.HeaderText = EncodedText.Table.Get(1793992259 << 1 ^ -706940680);
            this.StockDetails.Name = EncodedText.Table.Get(1048395396 ^ 1048412696);
            this.StockDetails.ReadOnly = true;
            this.StockDetails.Visible = false;
            // 
            // MBarcode
            // 
            this.MBarcode.HeaderText = EncodedText.Table.Get(418748919 ^ 418773361);
            this.MBarcode.Name = EncodedText.Table.Get(1561635062 ^ 1561643120);
            this.MBarcode.ReadOnly = true;
            this.MBarcode.Visible = false;
            // 
            // Margin
            // 
            this.Margin.HeaderText = EncodedText.Table.Get(-91424430 ^ -91446858);
            this.Margin.Name = EncodedText.Table.Get(-271879303 ^ -271897699);
            this.Margin.Visible = false;
            this.Margin.Width = 50;
            // 
            // VatPerc
            // 
            vatPercCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            vatPercCellStyle.Format = EncodedText.Table.Get(unchecked(-(-1347619565)) ^ 1347521953);
            vatPercCellStyle.NullValue = null;
            this.VatPerc.DefaultCellStyle = vatPercCellStyle;
            this.VatPerc.HeaderText = EncodedText.Table.Get(-271879303 ^ -271855679);
            this.VatPerc.Name = EncodedText.Table.Get(unchecked(-1844429539 + -1283821419) ^ 1166709572);
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            vatAmountCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            vatAmountCellStyle.Format = EncodedText.Table.Get(838227773 ^ 838265851);
            this.VatAmount.DefaultCellStyle = vatAmountCellStyle;
            this.VatAmount.HeaderText = EncodedText.Table.Get(-367282090 ^ -882059229 ^ 561459265);
            this.VatAmount.Name = EncodedText.Table.Get(unchecked(-455190427 - 377902438) ^ -833070431);
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            this.VatAmount.Width = 55;
            // 
            // CSTPerc
            // 
            this.CSTPerc.HeaderText = EncodedText.Table.Get(-887520324 << 3 ^ 1489805614);
            this.CSTPerc.Name = EncodedText.Table.Get(-1911658935 ^ -1911679009);
            this.CSTPerc.Visible = false;
            this.CSTPerc.Width = 75;
            // 
            // CST
            // 
            this.CST.HeaderText = EncodedText.Table.Get(-126446096 ^ -126419120);
            this.CST.Name = EncodedText.Table.Get(unchecked(-232493870 - 168314871) ^ -400798085);
            this.CST.Visible = false;
            this.CST.Width = 75;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = EncodedText.Table.Get(unchecked(-1792884296 + -1810018764) ^ 692082456);
            this.SalesPrice.Name = EncodedText.Table.Get(1366586573 ^ 1366567993);
            this.SalesPrice.Visible = false;
            this.SalesPrice.Width = 60;
            // 
            // Size
            // 
            this.Size.HeaderText = EncodedText.Table.Get(-417510666 ^ -417524820);
            this.Size.Name = EncodedText.Table.Get(1815530799 ^ -723279904 ^ -1193997419);
            this.Size.ReadOnly = true;
            this.Size.Visible = false;
            this.Size.Width = 30;
            // 
            // StickerQty
            // 
            this.StickerQty.HeaderText = EncodedText.Table.Get(-387304420 ^ -387282746);
            this.StickerQty.Name = EncodedText.Table.Get(1227169828 ^ 1227201736);
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            // 
            // Cost
            // 
            this.Cost.HeaderText = EncodedText.Table.Get(unchecked(1766477426 - -238587437) ^ 2005055115);
            this.Cost.Name = EncodedText.Table.Get(838227773 ^ 838221097);
            this.Cost.ReadOnly = true;
            this.Cost.Visible = false;
            this.Cost.Width = 60;
            // 
            // BatchCreated
            // 
            this.BatchCreated.HeaderText = EncodedText.Table.Get(-1784514076 >> 4 ^ -111495318);
            this.BatchCreated.Name = EncodedText.Table.Get(-987591182 ^ -987620090);
            this.BatchCreated.Visible = false;
            // 
            // BarcodePrinted
            // 
            this.BarcodePrinted.HeaderText = EncodedText.Table.Get(563149697 ^ 563112789);
            this.BarcodePrinted.Name = EncodedText.Table.Get(-335091477 >> 5 ^ -10442861);
            this.BarcodePrinted.Visible = false;
            // 
            // SMCode
            // 
            this.SMCode.HeaderText = EncodedText.Table.Get(1366586573 ^ 1366568385);
            this.SMCode.Name = EncodedText.Table.Get(1018043853 >> 4 ^ 63617232);
            this.SMCode.Visible = false;
            this.SMCode.Width = 50;
            // 
            // SalesMan
            // 
            this.SalesMan.HeaderText = EncodedText.Table.Get(-417510666 ^ -417466382);
            this.SalesMan.Name = EncodedText.Table.Get(~1949540789 ^ -1949506738);
            this.SalesMan.Visible = false;
            this.SalesMan.Width = 90;
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.HeaderText = EncodedText.Table.Get(unchecked(-1101388757 + -792891739) ^ -1894266028);
            this.PurchasePrice.Name = EncodedText.Table.Get(1710744623 ^ 1710734763);
            this.PurchasePrice.Visible = false;
            // 
            // Stock
            // 
            this.Stock.HeaderText = EncodedText.Table.Get(-30113691 << 2 ^ -120432558);
            this.Stock.Name = EncodedText.Table.Get(-1242345974 << 3 ^ -1348851306);
            this.Stock.Visible = false;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = EncodedText.Table.Get(366508486 ^ 927279345 ^ 580731417);
            this.RemoveCol.Name = EncodedText.Table.Get(unchecked(-1014409550 + 671832952) ^ -342564964);
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = EncodedText.Table.Get(unchecked(-1792884296 + -1810018764) ^ 692067522);
            this.RemoveCol.ToolTipText = EncodedText.Table.Get(~2146179255 ^ -2146215310);
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // MinSalePrice
            // 
            this.MinSalePrice.HeaderText = EncodedText.Table.Get(418748919 ^ 418773149);
            this.MinSalePrice.Name = EncodedText.Table.Get(-692532868 ^ 446132648 ^ -869279298);
            this.MinSalePrice.ReadOnly = true;
            this.MinSalePrice.Visible = false;
            // 
            // Free
            // 
            this.Free.HeaderText = EncodedText.Table.Get(-887520324 << 3 ^ 1489773322);
            this.Free.Name = EncodedText.Table.Get(1880535598 ^ 1880526020);
            this.Free.Visible = false;
            this.Free.Width = 40;
            // 
            // ProductDescription
            // 
            this.ProductDescription.HeaderText = EncodedText.Table.Get(383550158 ^ 383574644);
            this.ProductDescription.Name = EncodedText.Table.Get(1510450214 ^ 1510458524);
            this.ProductDescription.Visible = false;
            // 
            // Serial
            // 
            this.Serial.HeaderText = EncodedText.Table.Get(~-1956491969 ^ 1956450264);
            this.Serial.Name = EncodedText.Table.Get(-191598498 ^ -191574658);
            this.Serial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Serial.Visible = false;
            this.Serial.Width = 30;
            // 
            // AdjQty
            // 
            this.AdjQty.HeaderText = EncodedText.Table.Get(659049525 ^ 659263619);
            this.AdjQty.Name = EncodedText.Table.Get(308414799 ^ 308401657);
            this.AdjQty.Visible = false;
            // 
            // BatchNo
            // 
            this.BatchNo.HeaderText = EncodedText.Table.Get(unchecked(183129106 - 1692083001) ^ -1509086141);
            this.BatchNo.Name = EncodedText.Table.Get(-692532868 ^ 446132648 ^ -869424050);
            this.BatchNo.Visible = false;
            // 
            // SOTransDetailsID
            // 
            this.SOTransDetailsID.HeaderText = EncodedText.Table.Get(1800436463 ^ 1800877821);
            this.SOTransDetailsID.Name = EncodedText.Table.Get(-1756183266 ^ -1756002036);
            this.SOTransDetailsID.Visible = false;
            // 
            // WarehouseID
            // 
            this.WarehouseID.HeaderText = EncodedText.Table.Get(1689007410 ^ 1689018818);
            this.WarehouseID.Name = EncodedText.Table.Get(308414799 ^ 308435541);
            this.WarehouseID.ReadOnly = true;
            this.WarehouseID.Visible = false;
            // 
            // ItemType
            // 
            this.ItemType.HeaderText = EncodedText.Table.Get(278896136 ^ 278920278);
            this.ItemType.Name = EncodedText.Table.Get(-1705191135 >> 3 ^ -213124742);
            this.ItemType.Visible = false;
            // 
            // Customer_LSP
            // 
            this.Customer_LSP.HeaderText = EncodedText.Table.Get(unchecked(-1614127855 + -1122577005) ^ 1558594310);
            this.Customer_LSP.Name = EncodedText.Table.Get(1815530799 ^ -723279904 ^ -1194196799);
            this.Customer_LSP.Visible = false;
            // 
            // ArabicName
            // 
            this.ArabicName.HeaderText = EncodedText.Table.Get(-1600541238 ^ -1600533196);
            this.ArabicName.Name = EncodedText.Table.Get(1710744623 ^ 1710720209);
            this.ArabicName.Visible = false;
            // 
            // Memo
            // 
            this.Memo.HeaderText = EncodedText.Table.Get(unchecked(-(1360328099)) ^ -1360410505);
            this.Memo.Name = EncodedText.Table.Get(unchecked(604916215 - 1413454190) ^ -808684893);
            this.Memo.Visible = false;
            // 
            // MemoEditor
            // 
            this.MemoEditor.HeaderText = EncodedText.Table.Get(~1949540789 ^ -1949618188);
            this.MemoEditor.Name = EncodedText.Table.Get(1800436463 ^ 1800877909);
            this.MemoEditor.Visible = false;
            // 
            // txtVrPrefix
            // 
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.Enabled = false;
            this.txtVrPrefix.EnableSpecialChar = true;
            this.txtVrPrefix.Font = new System.Drawing.Font(EncodedText.Table.Get(unchecked(-232493870 - 168314871) ^ -400781231), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.IsValueChanged = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(14, 66);
            this.txtVrPrefix.MaxLength = 3;
            this.txtVrPrefix.Name = EncodedText.Table.Get(-30113691 << 2 ^ -120276056);
            this.txtVrPrefix.ReadOnly = true;
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 107;
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
        }
    }
}
