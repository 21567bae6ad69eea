using System;
using System.Drawing;
using System.Windows.Forms;
using StringProtection;
#pragma warning disable IDE1006
#pragma warning disable CA1303

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Summary description for frmPurchaseInvoice.
    /// </summary>
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Save, Edit and Delete start disabled, and several summary-panel controls start hidden.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseInvoice));
            this.dtpDespatch.Format = DateTimePickerFormat.Custom;
            this.dtpDespatch.Location = new System.Drawing.Point(115, 77);
            this.dtpDespatch.Name = StringDecoder.Decode(-466986250 >> 3 ^ -58556496);
            this.dtpDespatch.Size = new System.Drawing.Size(120, 20);
            this.dtpDespatch.TabIndex = 201;

            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(10, 79);
            this.label13.Name = StringDecoder.Decode(854637977 ^ 854620451);
            this.label13.Size = new System.Drawing.Size(88, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = StringDecoder.Decode(-397537090 ^ -397859402);

            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font(StringDecoder.Decode(-271879303 ^ -271880451), 9F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)0);
            this.label12.Location = new System.Drawing.Point(10, 24);
            this.label12.Name = StringDecoder.Decode(unchecked(183129106 - 1692083001) ^ -1508933039);
            this.label12.Size = new System.Drawing.Size(85, 15);
            this.label12.TabIndex = 0;
            this.label12.Text = StringDecoder.Decode(unchecked(-(1609997132)) ^ -1609674344);

            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = StringDecoder.Decode(~1833125638 ^ -1833202253);
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {this.rectangleShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(586, 347);
            this.shapeContainer1.TabIndex = 219;
            this.shapeContainer1.TabStop = false;

            this.rectangleShape1.Location = new System.Drawing.Point(7, 2);
            this.rectangleShape1.Name = StringDecoder.Decode(916993058 ^ 917438798);
            this.rectangleShape1.Size = new System.Drawing.Size(574, 329);

            this.lblPosted.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblPosted.AutoSize = true;
            this.lblPosted.BackColor = Color.Transparent;
            this.lblPosted.ControlCode = null;
            this.lblPosted.Font = new System.Drawing.Font(StringDecoder.Decode(-755190306 ^ -2003241532 ^ 1516527006), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblPosted.ForeColor = Color.Red;
            this.lblPosted.Location = new System.Drawing.Point(4, 459);
            this.lblPosted.Name = StringDecoder.Decode(-417510666 ^ -417710734);
            this.lblPosted.Size = new System.Drawing.Size(117, 15);
            this.lblPosted.TabIndex = 128;
            this.lblPosted.Text = StringDecoder.Decode(-258839518 ^ -258661628);
            this.lblPosted.Visible = false;

            this.btnMore.BackgroundImage = JalroNia.Properties.Resources.More2;
            this.btnMore.BackgroundImageLayout = ImageLayout.None;
            this.btnMore.ButtonValue = null;
            this.btnMore.ControlCode = null;
            this.btnMore.FlatStyle = FlatStyle.Flat;
            this.btnMore.Location = new System.Drawing.Point(1027, 60);
            this.btnMore.Name = StringDecoder.Decode(366508486 ^ 927279345 ^ 580705449);
            this.btnMore.Size = new System.Drawing.Size(32, 44);
            this.btnMore.TabIndex = 78;
            this.btnMore.UseVisualStyleBackColor = true;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);

            this.txtData.BackColor = Color.FromArgb(224, 224, 224);
            this.txtData.BorderStyle = BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font(StringDecoder.Decode(-1058078017 ^ -1058073709), 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(51, 164);
            this.txtData.Name = StringDecoder.Decode(2039350254 >> 5 ^ 63756309);
            this.txtData.Size = new System.Drawing.Size(100, 15);
            this.txtData.TabIndex = 7;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);

            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(-(1672068166)) ^ -1672061378), 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.btnSave, this.btnEdit, this.btnDelete, this.btnClear, this.btnPrint, this.btnRefresh, this.btnLoad,
                this.btnBarcode, this.btnSettings, this.btnRemoveLine, this.btnClose, this.btnProductSumary,
                this.tsbPartySummary, this.btnSwitchBTO, this.tspSearch
            });
            this.tsButtons.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = StringDecoder.Decode(unchecked(2073105008 + -520479411) ^ 1552490759);
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(1120, 35);
            this.tsButtons.TabIndex = 113;
            this.tsButtons.Text = StringDecoder.Decode(unchecked(1766477426 - -238587437) ^ 2004931151);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font(StringDecoder.Decode(418748919 ^ 418743411), 9.5F);
            this.btnSave.Image = (System.Drawing.Image)(resources.GetObject(StringDecoder.Decode(-354613127 >> 4 ^ -22303687)));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = StringDecoder.Decode(1031552717 ^ 1031592105);
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Text = StringDecoder.Decode(-56279581 >> 5 ^ -1713981);
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font(StringDecoder.Decode(-417510666 ^ -417507470), 9.5F);
            this.btnEdit.Image = (System.Drawing.Image)(resources.GetObject(StringDecoder.Decode(262680825 ^ 263101413)));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = StringDecoder.Decode(unchecked(1951249684 - -1740156704) ^ -603493278);
            this.btnEdit.Size = new System.Drawing.Size(51, 20);
            this.btnEdit.Text = StringDecoder.Decode(-1756183266 ^ -1756251988);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(-1101388757 + -792891739) ^ -1894281388), 9.5F);
            this.btnDelete.Image = (System.Drawing.Image)(resources.GetObject(StringDecoder.Decode(39388003 ^ 39823769)));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = StringDecoder.Decode(-1058078017 ^ -1058142859);
            this.btnDelete.Size = new System.Drawing.Size(65, 20);
            this.btnDelete.Text = StringDecoder.Decode(1780845287 ^ 1780975087);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font(StringDecoder.Decode(-1514709704 ^ -1514716996), 9.5F);
            this.btnClear.Image = (System.Drawing.Image)(resources.GetObject(StringDecoder.Decode(unchecked(350793345 - -527576921) ^ 878485828)));
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = StringDecoder.Decode(418748919 ^ 418743493);
            this.btnClear.Size = new System.Drawing.Size(58, 20);
            this.btnClear.Text = StringDecoder.Decode(~783117117 ^ -783246376);
            this.btnClear.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font(StringDecoder.Decode(~558567217 ^ -558568118), 9.5F);
            this.btnPrint.Image = (System.Drawing.Image)(resources.GetObject(StringDecoder.Decode(-1242345974 << 3 ^ -1348679650)));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = StringDecoder.Decode(202634353 ^ 202549745);
            this.btnPrint.Size = new System.Drawing.Size(55, 20);
            this.btnPrint.Text = StringDecoder.Decode(unchecked(1906668682 + -561083772) ^ 1345356484);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Font = new System.Drawing.Font(StringDecoder.Decode(-1600541238 ^ -1600540594), 9.5F);
            this.btnRefresh.Image = (System.Drawing.Image)(resources.GetObject(StringDecoder.Decode(-987591182 ^ -987411592)));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = StringDecoder.Decode(-31178817 ^ -1937841127 ^ 1918507772);
            this.btnRefresh.Size = new System.Drawing.Size(72, 20);
            this.btnRefresh.Text = StringDecoder.Decode(-521263519 << 4 ^ 249735010);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.MnuTempload, this.pendingGoodsReceiptToolStripMenuItem,
                this.pendingPurchaseOrderListToolStripMenuItem, this.removeBlankRowsToolStripMenuItem,
                this.prinInvoice2ToolStripMenuItem, this.printInvoice3ToolStripMenuItem
            });
            this.btnLoad.Font = new System.Drawing.Font(StringDecoder.Decode(-387304420 ^ -387307112), 9.5F);
            this.btnLoad.Image = (System.Drawing.Image)(resources.GetObject(StringDecoder.Decode(~1949540789 ^ -1949600718)));
            this.btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoad.Name = StringDecoder.Decode(1793992259 << 1 ^ -706966406);
            this.btnLoad.Size = new System.Drawing.Size(111, 20);
            this.btnLoad.Text = StringDecoder.Decode(-1058078017 ^ -1058527191);
            // 
            // MnuTempload
            // 
            this.MnuTempload.Name = StringDecoder.Decode(838227773 ^ 837909903);
            this.MnuTempload.Size = new System.Drawing.Size(243, 22);
            this.MnuTempload.Text = StringDecoder.Decode(421787108 ^ 421737706);
            this.MnuTempload.Click += new System.EventHandler(this.MnuTempload_Click);
            // 
            // pendingGoodsReceiptToolStripMenuItem
            // 
            this.pendingGoodsReceiptToolStripMenuItem.Name = StringDecoder.Decode(2034860183 ^ -766179166 ^ -1424252167);
            this.pendingGoodsReceiptToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.pendingGoodsReceiptToolStripMenuItem.Text = StringDecoder.Decode(1780845287 ^ 1780641631);
            this.pendingGoodsReceiptToolStripMenuItem.Click += new System.EventHandler(this.pendingGoodsReceiptToolStripMenuItem_Click);
            // 
            // pendingPurchaseOrderListToolStripMenuItem
            // 
            this.pendingPurchaseOrderListToolStripMenuItem.Name = StringDecoder.Decode(59820040 ^ 60239352);
            this.pendingPurchaseOrderListToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.pendingPurchaseOrderListToolStripMenuItem.Text = StringDecoder.Decode(unchecked(-(1672068166)) ^ -1672370692);
            this.pendingPurchaseOrderListToolStripMenuItem.Click += new System.EventHandler(this.pendingPurchaseOrderListToolStripMenuItem_Click);
            // 
            // removeBlankRowsToolStripMenuItem
            // 
            this.removeBlankRowsToolStripMenuItem.Name = StringDecoder.Decode(unchecked(-(952653700)) ^ -952124234);
            this.removeBlankRowsToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.removeBlankRowsToolStripMenuItem.Text = StringDecoder.Decode(-1600541238 ^ -1601062716);
            this.removeBlankRowsToolStripMenuItem.Visible = false;
            this.removeBlankRowsToolStripMenuItem.Click += new System.EventHandler(this.removeBlankRowsToolStripMenuItem_Click);
            // 
            // prinInvoice2ToolStripMenuItem
            // 
            this.prinInvoice2ToolStripMenuItem.Name = StringDecoder.Decode(1780845287 ^ 1781374931);
            this.prinInvoice2ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.prinInvoice2ToolStripMenuItem.Text = StringDecoder.Decode(~-1007458912 ^ 1007412151);
            this.prinInvoice2ToolStripMenuItem.Click += new System.EventHandler(this.prinInvoice2ToolStripMenuItem_Click);
            // 
            // printInvoice3ToolStripMenuItem
            // 
            this.printInvoice3ToolStripMenuItem.Name = StringDecoder.Decode(-1670894660 ^ -1670396586);
            this.printInvoice3ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.printInvoice3ToolStripMenuItem.Text = StringDecoder.Decode(-521263519 << 4 ^ 249895998);
            this.printInvoice3ToolStripMenuItem.Click += new System.EventHandler(this.printInvoice3ToolStripMenuItem_Click);
            // 
            // btnBarcode
            // 
            this.btnBarcode.Font = new System.Drawing.Font(StringDecoder.Decode(-30113691 << 2 ^ -120447984), 9.5F);
            this.btnBarcode.Image = (System.Drawing.Image)(resources.GetObject(StringDecoder.Decode(-1450003793 << 5 ^ 844206834)));
            this.btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBarcode.Name = StringDecoder.Decode(-191598498 ^ -191708390);
            this.btnBarcode.Size = new System.Drawing.Size(76, 20);
            this.btnBarcode.Text = StringDecoder.Decode(unchecked(-232493870 - 168314871) ^ -400909207);
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Font = new System.Drawing.Font(StringDecoder.Decode(-97206266 << 6 ^ -1926226940), 9.5F);
            this.btnSettings.Image = (System.Drawing.Image)(resources.GetObject(StringDecoder.Decode(2118416147 ^ 2118307797)));
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = StringDecoder.Decode(2039350254 >> 5 ^ 63790087);
            this.btnSettings.Size = new System.Drawing.Size(76, 20);
            this.btnSettings.Text = StringDecoder.Decode(-1784514076 >> 4 ^ -111484832);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(-(1102995385)) ^ -1102987837), 9.5F);
            this.btnRemoveLine.Image = (System.Drawing.Image)(resources.GetObject(StringDecoder.Decode(unchecked(1993958352 - 1906237759) ^ 87901607)));
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = StringDecoder.Decode(unchecked(-(1032776971)) ^ -1032439423);
            this.btnRemoveLine.Size = new System.Drawing.Size(102, 20);
            this.btnRemoveLine.Text = StringDecoder.Decode(-466986250 >> 3 ^ -58564404);
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font(StringDecoder.Decode(916993058 ^ 916990374), 9.5F);
            this.btnClose.Image = (System.Drawing.Image)(resources.GetObject(StringDecoder.Decode(1031552717 ^ 1031688511)));
            this.btnClose.ImageScaling = ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = StringDecoder.Decode(2037100583 ^ 726059880 ^ 1378696317);
            this.btnClose.Size = new System.Drawing.Size(61, 20);
            this.btnClose.Text = StringDecoder.Decode(1031552717 ^ 1031567449);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnProductSumary
            // 
            this.btnProductSumary.Image = JalroNia.Properties.Resources.Products;
            this.btnProductSumary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnProductSumary.Name = StringDecoder.Decode(-1242324669 ^ -1242274269);
            this.btnProductSumary.Size = new System.Drawing.Size(115, 20);
            this.btnProductSumary.Text = StringDecoder.Decode(unchecked(-1614127855 + -1122577005) ^ 1558584894);
            this.btnProductSumary.Click += new System.EventHandler(this.btnProductSumary_Click);
            // 
            // tsbPartySummary
            // 
            this.tsbPartySummary.Image = JalroNia.Properties.Resources.party;
            this.tsbPartySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPartySummary.Name = StringDecoder.Decode(-126446096 ^ -126752644);
            this.tsbPartySummary.Size = new System.Drawing.Size(119, 20);
            this.tsbPartySummary.Text = StringDecoder.Decode(1366586573 ^ 1366493539);
            this.tsbPartySummary.Click += new System.EventHandler(this.tsbPartySummary_Click);
            // 
            // btnSwitchBTO
            // 
            this.btnSwitchBTO.Image = JalroNia.Properties.Resources.Preview;
            this.btnSwitchBTO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSwitchBTO.Name = StringDecoder.Decode(-387304420 ^ -387833490);
            this.btnSwitchBTO.Size = new System.Drawing.Size(97, 20);
            this.btnSwitchBTO.Text = StringDecoder.Decode(-387304420 ^ -387833454);
            this.btnSwitchBTO.Visible = false;
            this.btnSwitchBTO.Click += new System.EventHandler(this.btnPartySummary_Click);
            // 
            // tspSearch
            // 
            this.tspSearch.Image = JalroNia.Properties.Resources.Preview;
            this.tspSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspSearch.Name = StringDecoder.Decode(854637977 ^ 855156799);
            this.tspSearch.Size = new System.Drawing.Size(69, 20);
            this.tspSearch.Text = StringDecoder.Decode(2037100583 ^ 726059880 ^ 1378717279);
            this.tspSearch.Click += new System.EventHandler(this.tspSearch_Click);
            // 
            // upDownButton1
            // 
            this.upDownButton1.Location = new System.Drawing.Point(125, 63);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = StringDecoder.Decode(unchecked(-(-1347619565)) ^ 1347692117);
            this.upDownButton1.Size = new System.Drawing.Size(16, 26);
            this.upDownButton1.TabIndex = 109;
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(upDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(upDownButton1_DownClick);
            this.upDownButton1.Scroll += new ScrollEventHandler(upDownButton1_Scroll);
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.EnableSpecialChar = true;
            this.txtVrNumber.Font = new System.Drawing.Font(StringDecoder.Decode(383550158 ^ 383554530), 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.IsValueChanged = false;
            this.txtVrNumber.Location = new System.Drawing.Point(49, 63);
            this.txtVrNumber.Name = StringDecoder.Decode(576487734 ^ 576338708);
            this.txtVrNumber.Size = new System.Drawing.Size(76, 26);
            this.txtVrNumber.TabIndex = 108;
            this.txtVrNumber.Text = StringDecoder.Decode(789150892 << 5 ^ -516980592);
            this.txtVrNumber.TextAlign = HorizontalAlignment.Right;
            this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            // 
            // txtVrPrefix
            // 
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.CharacterCasing = CharacterCasing.Upper;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.EnableSpecialChar = true;
            this.txtVrPrefix.Font = new System.Drawing.Font(StringDecoder.Decode(421787108 ^ 421740910), 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.IsValueChanged = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(8, 63);
            this.txtVrPrefix.MaxLength = 3;
            this.txtVrPrefix.Name = StringDecoder.Decode(unchecked(1951249684 - -1740156704) ^ -603922936);
            this.txtVrPrefix.ReadOnly = true;
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 107;
            // 
            // pnlAmountSummary
            // 
            this.pnlAmountSummary.BorderStyle = BorderStyle.FixedSingle;
            this.pnlAmountSummary.ControlCode = null;
            this.pnlAmountSummary.Controls.Add(this.BtnToExcel);
            this.pnlAmountSummary.Controls.Add(this.btnAdditionalAmtPlusMinus);
            this.pnlAmountSummary.Controls.Add(this.chkIsLocked);
            this.pnlAmountSummary.Controls.Add(this.btnApplydiscountstoItems);
            this.pnlAmountSummary.Controls.Add(this.cbCostCentre);
            this.pnlAmountSummary.Controls.Add(this.lblCostCentre);
            this.pnlAmountSummary.Controls.Add(this.lblTotFC);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotalFC);
            this.pnlAmountSummary.Controls.Add(this.chkRound);
            this.pnlAmountSummary.Controls.Add(this.btnGRNPrint);
            this.pnlAmountSummary.Controls.Add(this.chkAutoCalculation);
            this.pnlAmountSummary.Controls.Add(this.chkCashPaid);
            this.pnlAmountSummary.Controls.Add(this.txtCashPaid);
            this.pnlAmountSummary.Controls.Add(this.lnkAddAmont);
            this.pnlAmountSummary.Controls.Add(this.cbProductUnits);
            this.pnlAmountSummary.Controls.Add(this.label11);
            this.pnlAmountSummary.Controls.Add(this.cbPriceCategory);
            this.pnlAmountSummary.Controls.Add(this.cbWarehouse);
            this.pnlAmountSummary.Controls.Add(this.lblWarehouse);
            this.pnlAmountSummary.Controls.Add(this.btnSize);
            this.pnlAmountSummary.Controls.Add(this.txtRoundAmt);
            this.pnlAmountSummary.Controls.Add(this.txtAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRemarks);
            this.pnlAmountSummary.Controls.Add(this.txtRemarks);
            this.pnlAmountSummary.Controls.Add(this.lblTotTax);
            this.pnlAmountSummary.Controls.Add(this.label1);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotal);
            this.pnlAmountSummary.Controls.Add(this.label20);
            this.pnlAmountSummary.Controls.Add(this.label19);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
            this.pnlAmountSummary.Controls.Add(this.label18);
            this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
            this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
            this.pnlAmountSummary.Location = new System.Drawing.Point(0, 510);
            this.pnlAmountSummary.Name = StringDecoder.Decode(838227773 ^ 837909483);
            this.pnlAmountSummary.RightToLeft = RightToLeft.No;
            this.pnlAmountSummary.Size = new System.Drawing.Size(1115, 92);
            this.pnlAmountSummary.TabIndex = 86;
            this.pnlAmountSummary.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAmountSummary_Paint);
            // 
            // BtnToExcel
            // 
            this.BtnToExcel.ButtonValue = null;
            this.BtnToExcel.ControlCode = null;
            this.BtnToExcel.Image = JalroNia.Properties.Resources.export_excel;
            this.BtnToExcel.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnToExcel.Location = new System.Drawing.Point(308, 51);
            this.BtnToExcel.Name = StringDecoder.Decode(-1807952099 >> 6 ^ -27743480);
            this.BtnToExcel.Size = new System.Drawing.Size(42, 20);
            this.BtnToExcel.TabIndex = 149;
            this.BtnToExcel.Text = StringDecoder.Decode(unchecked(-27657778 + -558395309) ^ -585510323);
            this.BtnToExcel.TextAlign = ContentAlignment.MiddleRight;
            this.BtnToExcel.UseVisualStyleBackColor = true;
            this.BtnToExcel.Click += new System.EventHandler(this.BtnToExcel_Click_1);
            // 
            // btnAdditionalAmtPlusMinus
            // 
            this.btnAdditionalAmtPlusMinus.Font = new System.Drawing.Font(StringDecoder.Decode(~783117117 ^ -783120914), 10F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnAdditionalAmtPlusMinus.Location = new System.Drawing.Point(553, 24);
            this.btnAdditionalAmtPlusMinus.Name = StringDecoder.Decode(-1426562324 << 4 ^ -1349571934);
            this.btnAdditionalAmtPlusMinus.Size = new System.Drawing.Size(24, 22);
            this.btnAdditionalAmtPlusMinus.TabIndex = 148;
            this.btnAdditionalAmtPlusMinus.Text = StringDecoder.Decode(-887520324 << 3 ^ 1489787040);
            this.btnAdditionalAmtPlusMinus.UseVisualStyleBackColor = true;
            this.btnAdditionalAmtPlusMinus.Click += new System.EventHandler(this.btnAdditionalAmtPlusMinus_Click);
            // 
            // chkIsLocked
            // 
            this.chkIsLocked.AutoFoucsToNextControl = true;
            this.chkIsLocked.AutoSize = true;
            this.chkIsLocked.ControlCode = null;
            this.chkIsLocked.ControlValue = null;
            this.chkIsLocked.Font = new System.Drawing.Font(StringDecoder.Decode(~1833125638 ^ -1833130627), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkIsLocked.IsValueChanged = false;
            this.chkIsLocked.Location = new System.Drawing.Point(122, 50);
            this.chkIsLocked.Name = StringDecoder.Decode(1484560439 ^ 856860539 ^ 1802047836);
            this.chkIsLocked.Size = new System.Drawing.Size(41, 19);
            this.chkIsLocked.TabIndex = 147;
            this.chkIsLocked.Text = StringDecoder.Decode(unchecked(-27657778 + -558395309) ^ -585718773);
            this.chkIsLocked.UseVisualStyleBackColor = true;
            this.chkIsLocked.Visible = false;
            // 
            // btnApplydiscountstoItems
            // 
            this.btnApplydiscountstoItems.ButtonValue = null;
            this.btnApplydiscountstoItems.ControlCode = null;
            this.btnApplydiscountstoItems.Location = new System.Drawing.Point(816, 27);
            this.btnApplydiscountstoItems.Name = StringDecoder.Decode(-887520324 << 3 ^ 1489809378);
            this.btnApplydiscountstoItems.Size = new System.Drawing.Size(28, 23);
            this.btnApplydiscountstoItems.TabIndex = 146;
            this.btnApplydiscountstoItems.Text = StringDecoder.Decode(1793992259 << 1 ^ -706971906);
            this.btnApplydiscountstoItems.UseVisualStyleBackColor = true;
            this.btnApplydiscountstoItems.Click += new System.EventHandler(this.btnApplydiscountstoItems_Click);
            // 
            // cbCostCentre
            // 
            this.cbCostCentre.AllowDrop = true;
            this.cbCostCentre.AllowEmptyString = true;
            this.cbCostCentre.AllowNonListItem = false;
            this.cbCostCentre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCentre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCentre.AutoFocusToPreviousControl = true;
            this.cbCostCentre.AutoFoucsToNextControl = true;
            this.cbCostCentre.ControlCode = null;
            this.cbCostCentre.ControlValue = null;
            this.cbCostCentre.FormattingEnabled = true;
            this.cbCostCentre.HasControlKeyPressed = false;
            this.cbCostCentre.IsValueChanged = false;
            this.cbCostCentre.Location = new System.Drawing.Point(95, 69);
            this.cbCostCentre.Name = StringDecoder.Decode(~558567217 ^ -558664888);
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(146, 21);
            this.cbCostCentre.TabIndex = 145;
            this.cbCostCentre.Visible = false;
            // 
            // lblCostCentre
            // 
            this.lblCostCentre.AutoSize = true;
            this.lblCostCentre.ControlCode = null;
            this.lblCostCentre.Font = new System.Drawing.Font(StringDecoder.Decode(202634353 ^ 202631669), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblCostCentre.Location = new System.Drawing.Point(8, 71);
            this.lblCostCentre.Name = StringDecoder.Decode(unchecked(736677858 + 1999655556) ^ -1558273596);
            this.lblCostCentre.Size = new System.Drawing.Size(73, 15);
            this.lblCostCentre.TabIndex = 144;
            this.lblCostCentre.Text = StringDecoder.Decode(unchecked(604916215 - 1413454190) ^ -808734555);
            this.lblCostCentre.Visible = false;
            // 
            // lblTotFC
            // 
            this.lblTotFC.AutoSize = true;
            this.lblTotFC.ControlCode = null;
            this.lblTotFC.Font = new System.Drawing.Font(StringDecoder.Decode(1780845287 ^ 1780848483), 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblTotFC.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblTotFC.Location = new System.Drawing.Point(523, 68);
            this.lblTotFC.Name = StringDecoder.Decode(-617325163 ^ -616805399);
            this.lblTotFC.Size = new System.Drawing.Size(41, 15);
            this.lblTotFC.TabIndex = 143;
            this.lblTotFC.Text = StringDecoder.Decode(-367282090 ^ -882059229 ^ 562001637);
            this.lblTotFC.Visible = false;
            // 
            // lblGrandTotalFC
            // 
            this.lblGrandTotalFC.BorderStyle = BorderStyle.FixedSingle;
            this.lblGrandTotalFC.ControlCode = null;
            this.lblGrandTotalFC.Font = new System.Drawing.Font(StringDecoder.Decode(-417510666 ^ -417507470), 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblGrandTotalFC.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblGrandTotalFC.Location = new System.Drawing.Point(569, 67);
            this.lblGrandTotalFC.Name = StringDecoder.Decode(1433399309 ^ -1008411330 ^ -1769784429);
            this.lblGrandTotalFC.Size = new System.Drawing.Size(125, 19);
            this.lblGrandTotalFC.TabIndex = 142;
            this.lblGrandTotalFC.Text = StringDecoder.Decode(1780845287 ^ 1780850647);
            this.lblGrandTotalFC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblGrandTotalFC.Visible = false;
            // 
            // chkRound
            // 
            this.chkRound.AutoFoucsToNextControl = true;
            this.chkRound.AutoSize = true;
            this.chkRound.ControlCode = null;
            this.chkRound.ControlValue = null;
            this.chkRound.Font = new System.Drawing.Font(StringDecoder.Decode(-1058078017 ^ -1058070725), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkRound.IsValueChanged = false;
            this.chkRound.Location = new System.Drawing.Point(426, 47);
            this.chkRound.Name = StringDecoder.Decode(-126446096 ^ -126780814);
            this.chkRound.Size = new System.Drawing.Size(79, 19);
            this.chkRound.TabIndex = 141;
            this.chkRound.Text = StringDecoder.Decode(1366586573 ^ 1366556993);
            this.chkRound.UseVisualStyleBackColor = true;
            this.chkRound.CheckedChanged += new System.EventHandler(this.chkRound_CheckedChanged);
            // 
            // btnGRNPrint
            // 
            this.btnGRNPrint.ButtonValue = null;
            this.btnGRNPrint.ControlCode = null;
            this.btnGRNPrint.Image = JalroNia.Properties.Resources.PrintHS;
            this.btnGRNPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGRNPrint.Location = new System.Drawing.Point(308, 29);
            this.btnGRNPrint.Name = StringDecoder.Decode(-97206266 << 6 ^ -1925703870);
            this.btnGRNPrint.Size = new System.Drawing.Size(85, 23);
            this.btnGRNPrint.TabIndex = 140;
            this.btnGRNPrint.Text = StringDecoder.Decode(unchecked(-(-1347619565)) ^ 1348148273);
            this.btnGRNPrint.TextAlign = ContentAlignment.MiddleRight;
            this.btnGRNPrint.UseVisualStyleBackColor = true;
            this.btnGRNPrint.Click += new System.EventHandler(this.btnGRNPrint_Click);
            // 
            // chkAutoCalculation
            // 
            this.chkAutoCalculation.AutoFoucsToNextControl = true;
            this.chkAutoCalculation.AutoSize = true;
            this.chkAutoCalculation.Checked = true;
            this.chkAutoCalculation.CheckState = CheckState.Checked;
            this.chkAutoCalculation.ControlCode = null;
            this.chkAutoCalculation.ControlValue = null;
            this.chkAutoCalculation.Font = new System.Drawing.Font(StringDecoder.Decode(-692532868 ^ 446132648 ^ -869292720), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkAutoCalculation.IsValueChanged = false;
            this.chkAutoCalculation.Location = new System.Drawing.Point(185, 51);
            this.chkAutoCalculation.Name = StringDecoder.Decode(unchecked(736677858 + 1999655556) ^ -1558582616);
            this.chkAutoCalculation.Size = new System.Drawing.Size(115, 19);
            this.chkAutoCalculation.TabIndex = 139;
            this.chkAutoCalculation.Text = StringDecoder.Decode(-2116240102 ^ -2116258324);
            this.chkAutoCalculation.UseVisualStyleBackColor = true;
            // 
            // chkCashPaid
            // 
            this.chkCashPaid.AutoFoucsToNextControl = true;
            this.chkCashPaid.AutoSize = true;
            this.chkCashPaid.ControlCode = null;
            this.chkCashPaid.ControlValue = null;
            this.chkCashPaid.Font = new System.Drawing.Font(StringDecoder.Decode(-91424430 ^ -91429674), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.chkCashPaid.IsValueChanged = false;
            this.chkCashPaid.Location = new System.Drawing.Point(282, 6);
            this.chkCashPaid.Name = StringDecoder.Decode(unchecked(358047161 - -1257956819) ^ 1616217140);
            this.chkCashPaid.Size = new System.Drawing.Size(84, 19);
            this.chkCashPaid.TabIndex = 133;
            this.chkCashPaid.Text = StringDecoder.Decode(2108609659 >> 1 ^ 1054282649);
            this.chkCashPaid.UseVisualStyleBackColor = true;
            this.chkCashPaid.CheckedChanged += new System.EventHandler(this.chkCashPaid_CheckedChanged);
            // 
            // txtCashPaid
            // 
            this.txtCashPaid.AllowEmptyString = true;
            this.txtCashPaid.AutoFocusToPreviousControl = true;
            this.txtCashPaid.AutoFoucsToNextControl = true;
            this.txtCashPaid.CharacterCasing = CharacterCasing.Upper;
            this.txtCashPaid.ControlCode = null;
            this.txtCashPaid.ControlValue = null;
            this.txtCashPaid.EnableSpecialChar = true;
            this.txtCashPaid.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(-96740235 + 902581806) ^ 805871145), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtCashPaid.HideSelection = false;
            this.txtCashPaid.IsValueChanged = false;
            this.txtCashPaid.Location = new System.Drawing.Point(373, 4);
            this.txtCashPaid.Name = StringDecoder.Decode(unchecked(190872784 - 234649681) ^ -43793491);
            this.txtCashPaid.Size = new System.Drawing.Size(84, 21);
            this.txtCashPaid.TabIndex = 132;
            this.txtCashPaid.Text = StringDecoder.Decode(-191598498 ^ -191601298);
            this.txtCashPaid.TextAlign = HorizontalAlignment.Right;
            // 
            // lnkAddAmont
            // 
            this.lnkAddAmont.AutoSize = true;
            this.lnkAddAmont.ControlCode = null;
            this.lnkAddAmont.Font = new System.Drawing.Font(StringDecoder.Decode(1433399309 ^ -1008411330 ^ -1769262921), 9F);
            this.lnkAddAmont.Location = new System.Drawing.Point(430, 26);
            this.lnkAddAmont.Name = StringDecoder.Decode(1689007410 ^ 1688973764);
            this.lnkAddAmont.Size = new System.Drawing.Size(91, 15);
            this.lnkAddAmont.TabIndex = 131;
            this.lnkAddAmont.TabStop = true;
            this.lnkAddAmont.Text = StringDecoder.Decode(383550158 ^ 383453150);
            this.lnkAddAmont.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddAmont_LinkClicked);
            // 
            // cbProductUnits
            // 
            this.cbProductUnits.AllowDrop = true;
            this.cbProductUnits.AllowEmptyString = true;
            this.cbProductUnits.AllowNonListItem = false;
            this.cbProductUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductUnits.AutoFocusToPreviousControl = true;
            this.cbProductUnits.AutoFoucsToNextControl = true;
            this.cbProductUnits.ControlCode = null;
            this.cbProductUnits.ControlValue = null;
            this.cbProductUnits.FormattingEnabled = true;
            this.cbProductUnits.HasControlKeyPressed = false;
            this.cbProductUnits.IsValueChanged = false;
            this.cbProductUnits.Location = new System.Drawing.Point(342, 61);
            this.cbProductUnits.Name = StringDecoder.Decode(243122935 ^ 243102527);
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(60, 21);
            this.cbProductUnits.TabIndex = 130;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            this.cbProductUnits.SelectedIndexChanged += new System.EventHandler(this.cbProductUnits_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(239, 64);
            this.label11.Name = StringDecoder.Decode(563149697 ^ 563144223);
            this.label11.Size = new System.Drawing.Size(76, 13);
            this.label11.TabIndex = 129;
            this.label11.Text = StringDecoder.Decode(-1000773528 ^ -1000760930);
            this.label11.Visible = false;
            // 
            // cbPriceCategory
            // 
            this.cbPriceCategory.AllowDrop = true;
            this.cbPriceCategory.AllowEmptyString = true;
            this.cbPriceCategory.AllowNonListItem = false;
            this.cbPriceCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPriceCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPriceCategory.AutoFocusToPreviousControl = true;
            this.cbPriceCategory.AutoFoucsToNextControl = true;
            this.cbPriceCategory.ControlCode = null;
            this.cbPriceCategory.ControlValue = null;
            this.cbPriceCategory.FormattingEnabled = true;
            this.cbPriceCategory.HasControlKeyPressed = false;
            this.cbPriceCategory.IsValueChanged = false;
            this.cbPriceCategory.Location = new System.Drawing.Point(300, 70);
            this.cbPriceCategory.Name = StringDecoder.Decode(-521263519 << 4 ^ 249734328);
            this.cbPriceCategory.RefreshOnFocus = false;
            this.cbPriceCategory.Size = new System.Drawing.Size(66, 21);
            this.cbPriceCategory.TabIndex = 128;
            this.cbPriceCategory.Visible = false;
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
            this.cbWarehouse.IsValueChanged = false;
            this.cbWarehouse.Location = new System.Drawing.Point(79, 3);
            this.cbWarehouse.Name = StringDecoder.Decode(-1784514076 >> 4 ^ -111484284);
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(173, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWarehouse.TabIndex = 104;
            this.cbWarehouse.Visible = false;
            this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ControlCode = null;
            this.lblWarehouse.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(-1844429539 + -1283821419) ^ 1166716982), 9F);
            this.lblWarehouse.Location = new System.Drawing.Point(4, 7);
            this.lblWarehouse.Name = StringDecoder.Decode(unchecked(-(952653700)) ^ -952669194);
            this.lblWarehouse.Size = new System.Drawing.Size(73, 15);
            this.lblWarehouse.TabIndex = 103;
            this.lblWarehouse.Text = StringDecoder.Decode(unchecked(183129106 - 1692083001) ^ -1508904065);
            this.lblWarehouse.Visible = false;
            // 
            // btnSize
            // 
            this.btnSize.ButtonValue = null;
            this.btnSize.ControlCode = null;
            this.btnSize.Location = new System.Drawing.Point(256, 26);
            this.btnSize.Name = StringDecoder.Decode(unchecked(2052627076 + 1401580388) ^ -840646140);
            this.btnSize.Size = new System.Drawing.Size(46, 28);
            this.btnSize.TabIndex = 102;
            this.btnSize.Text = StringDecoder.Decode(unchecked(170055332 - -1946696551) ^ 2116867573);
            this.btnSize.UseVisualStyleBackColor = true;
            this.btnSize.Visible = false;
            this.btnSize.Click += new System.EventHandler(this.btnSize_Click);
            // 
            // txtRoundAmt
            // 
            this.txtRoundAmt.AllowEmptyString = true;
            this.txtRoundAmt.AutoFocusToPreviousControl = true;
            this.txtRoundAmt.AutoFoucsToNextControl = true;
            this.txtRoundAmt.CharacterCasing = CharacterCasing.Upper;
            this.txtRoundAmt.ControlCode = null;
            this.txtRoundAmt.ControlValue = null;
            this.txtRoundAmt.EnableSpecialChar = true;
            this.txtRoundAmt.Font = new System.Drawing.Font(StringDecoder.Decode(-873678444 ^ -1642917072 ^ 1442782766), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtRoundAmt.HideSelection = false;
            this.txtRoundAmt.IsValueChanged = false;
            this.txtRoundAmt.Location = new System.Drawing.Point(553, 47);
            this.txtRoundAmt.Name = StringDecoder.Decode(-1756183266 ^ -1755976862);
            this.txtRoundAmt.ReadOnly = true;
            this.txtRoundAmt.Size = new System.Drawing.Size(84, 21);
            this.txtRoundAmt.TabIndex = 100;
            this.txtRoundAmt.Text = StringDecoder.Decode(unchecked(350793345 - -527576921) ^ 878364906);
            this.txtRoundAmt.TextAlign = HorizontalAlignment.Right;
            // 
            // txtAdditionalAmount
            // 
            this.txtAdditionalAmount.AllowEmptyString = true;
            this.txtAdditionalAmount.AutoFocusToPreviousControl = true;
            this.txtAdditionalAmount.AutoFoucsToNextControl = true;
            this.txtAdditionalAmount.CharacterCasing = CharacterCasing.Upper;
            this.txtAdditionalAmount.ControlCode = null;
            this.txtAdditionalAmount.ControlValue = null;
            this.txtAdditionalAmount.EnableSpecialChar = true;
            this.txtAdditionalAmount.Font = new System.Drawing.Font(StringDecoder.Decode(-97206266 << 6 ^ -1926187766), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtAdditionalAmount.HideSelection = false;
            this.txtAdditionalAmount.IsValueChanged = false;
            this.txtAdditionalAmount.Location = new System.Drawing.Point(579, 24);
            this.txtAdditionalAmount.Name = StringDecoder.Decode(unchecked(1906668682 + -561083772) ^ 1345638864);
            this.txtAdditionalAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAdditionalAmount.TabIndex = 89;
            this.txtAdditionalAmount.Text = StringDecoder.Decode(-367282090 ^ -882059229 ^ 561476933);
            this.txtAdditionalAmount.TextAlign = HorizontalAlignment.Right;
            this.txtAdditionalAmount.TextChanged += new System.EventHandler(this.txtAdditionalAmount_TextChanged);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font(StringDecoder.Decode(-1600541238 ^ -1600540594), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblRemarks.Location = new System.Drawing.Point(4, 31);
            this.lblRemarks.Name = StringDecoder.Decode(-1242324669 ^ -1242340853);
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 97;
            this.lblRemarks.Text = StringDecoder.Decode(1780845287 ^ 1780852681);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.Font = new System.Drawing.Font(StringDecoder.Decode(1793992259 << 1 ^ -706938868), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(79, 29);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = StringDecoder.Decode(1600361560 ^ 1600371160);
            this.txtRemarks.Size = new System.Drawing.Size(173, 21);
            this.txtRemarks.TabIndex = 96;
            // 
            // lblTotTax
            // 
            this.lblTotTax.BorderStyle = BorderStyle.FixedSingle;
            this.lblTotTax.ControlCode = null;
            this.lblTotTax.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(-563389756 + -172089044) ^ -735484300), 10F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lblTotTax.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblTotTax.Location = new System.Drawing.Point(553, 2);
            this.lblTotTax.Name = StringDecoder.Decode(-1000773528 ^ -1000750004);
            this.lblTotTax.Size = new System.Drawing.Size(126, 20);
            this.lblTotTax.TabIndex = 95;
            this.lblTotTax.Text = StringDecoder.Decode(-261701108 ^ -261695684);
            this.lblTotTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(StringDecoder.Decode(-271879303 ^ -271880451), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label1.Location = new System.Drawing.Point(461, 4);
            this.label1.Name = StringDecoder.Decode(1227169828 ^ 1227175386);
            this.label1.Size = new System.Drawing.Size(42, 15);
            this.label1.TabIndex = 94;
            this.label1.Text = StringDecoder.Decode(unchecked(-(199366083)) ^ -199918569);
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.BorderStyle = BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(-1844429539 + -1283821419) ^ 1166716982), 15F);
            this.lblGrandTotal.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblGrandTotal.Location = new System.Drawing.Point(816, 52);
            this.lblGrandTotal.Name = StringDecoder.Decode(~1949540789 ^ -1949545686);
            this.lblGrandTotal.Size = new System.Drawing.Size(156, 34);
            this.lblGrandTotal.TabIndex = 92;
            this.lblGrandTotal.Text = StringDecoder.Decode(-1747223275 ^ -1747228635);
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(-(1672068166)) ^ -1672061378), 14.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(703, 57);
            this.label20.Name = StringDecoder.Decode(383550158 ^ 383561366);
            this.label20.Size = new System.Drawing.Size(107, 22);
            this.label20.TabIndex = 91;
            this.label20.Text = StringDecoder.Decode(~2146179255 ^ -2146176314);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font(StringDecoder.Decode(unchecked(-(1360328099)) ^ -1360324647), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label19.Location = new System.Drawing.Point(729, 31);
            this.label19.Name = StringDecoder.Decode(-824420023 >> 3 ^ -103075597);
            this.label19.Size = new System.Drawing.Size(76, 15);
            this.label19.TabIndex = 89;
            this.label19.Text = StringDecoder.Decode(39388003 ^ 39438367);
            // 
            // txtBillDiscount
            // 
            this.txtBillDiscount.AllowEmptyString = true;
            this.txtBillDiscount.AutoFocusToPreviousControl = true;
            this.txtBillDiscount.AutoFoucsToNextControl = true;
            this.txtBillDiscount.CharacterCasing = CharacterCasing.Upper;
            this.txtBillDiscount.ControlCode = null;
            this.txtBillDiscount.ControlValue = null;
            this.txtBillDiscount.EnableSpecialChar = true;
            this.txtBillDiscount.Font = new System.Drawing.Font(StringDecoder.Decode(1479037932 ^ 1479036520), 10F);
        }
        #endregion
    }
}
