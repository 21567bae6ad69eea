namespace GarteFen.Transactions
{
    #region USING DIRECTIVES -------------------------------
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using ZenleTo;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using JalroNia.Properties;
    #endregion ----------------------------------------------
    using DevExpress.Utils;

    /// <summary>
    /// Class for KOT Sales Transactions
    /// </summary>
    public partial class frmTouchSales
    {
        private void InitializeComponentPart5()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTouchSales));
            this.ItemDescription.Width = 80;
            
            // 
            // Qty
            // 
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle2;
            this.Qty.HeaderText = StringTable.Get(unchecked(-(1032776971)) ^ -1032781737);
            this.Qty.Name = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558257670);
            this.Qty.ReadOnly = true;
            this.Qty.Width = 40;
            // 
            // Rate
            // 
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Rate.DefaultCellStyle = dataGridViewCellStyle3;
            this.Rate.HeaderText = StringTable.Get(122046380 >> 4 ^ 7657480);
            this.Rate.Name = StringTable.Get(unchecked(183129106 - 1692083001) ^ -1508930389);
            this.Rate.ReadOnly = true;
            this.Rate.Width = 65;
            // 
            // Amount
            // 
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle4;
            this.Amount.HeaderText = StringTable.Get(2034860183 ^ -766179166 ^ -1424171049);
            this.Amount.Name = StringTable.Get(1780845287 ^ 1780866309);
            this.Amount.ReadOnly = true;
            this.Amount.Width = 70;
            // 
            // RemoveCol
            // 
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new Font(StringTable.Get(~1833125638 ^ -1833129515), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.RemoveCol.DefaultCellStyle = dataGridViewCellStyle5;
            this.RemoveCol.HeaderText = StringTable.Get(unchecked(1326206921 + -619857602) ^ 706353705);
            this.RemoveCol.Name = StringTable.Get(unchecked(-563389756 + -172089044) ^ -735504826);
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = StringTable.Get(-354613127 >> 4 ^ -22166615);
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 25;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = StringTable.Get(1031552717 ^ 1031548001);
            this.ProductID.Name = StringTable.Get(1793992259 << 1 ^ -706978262);
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = StringTable.Get(unchecked(-(1032776971)) ^ -1032781705);
            this.ProductBatchID.Name = StringTable.Get(-521263519 << 4 ^ 249722002);
            this.ProductBatchID.ReadOnly = true;
            this.ProductBatchID.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = StringTable.Get(-1911658935 ^ -1911655365);
            this.UnitID.Name = StringTable.Get(unchecked(-(1672068166)) ^ -1672064568);
            this.UnitID.ReadOnly = true;
            this.UnitID.Visible = false;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = StringTable.Get(1096465002 ^ -278913827 ^ -1371865199);
            this.ProductCode.Name = StringTable.Get(2039350254 >> 5 ^ 63711545);
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Visible = false;
            // 
            // ProductGroupID
            // 
            this.ProductGroupID.HeaderText = StringTable.Get(-261701108 ^ -261665506);
            this.ProductGroupID.Name = StringTable.Get(unchecked(733999192 + 1746245247) ^ -1814727603);
            this.ProductGroupID.ReadOnly = true;
            this.ProductGroupID.Visible = false;
            // 
            // VATPerc
            // 
            this.VATPerc.HeaderText = StringTable.Get(-126446096 ^ -126473912);
            this.VATPerc.Name = StringTable.Get(-354613127 >> 4 ^ -22228365);
            this.VATPerc.ReadOnly = true;
            this.VATPerc.Visible = false;
            // 
            // VatAmount
            // 
            this.VatAmount.HeaderText = StringTable.Get(2118416147 ^ 2118395687);
            this.VatAmount.Name = StringTable.Get(unchecked(-(1360328099)) ^ -1360309757);
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            // 
            // Gross
            // 
            this.Gross.HeaderText = StringTable.Get(unchecked(-232493870 - 168314871) ^ -400786201);
            this.Gross.Name = StringTable.Get(-31178817 ^ -1937841127 ^ 1918534554);
            this.Gross.ReadOnly = true;
            this.Gross.Visible = false;
            // 
            // RatePlusTax
            // 
            this.RatePlusTax.HeaderText = StringTable.Get(unchecked(1951249684 - -1740156704) ^ -603563330);
            this.RatePlusTax.Name = StringTable.Get(916993058 ^ 916982440);
            this.RatePlusTax.ReadOnly = true;
            this.RatePlusTax.Visible = false;
            // 
            // ArabicName
            // 
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.ArabicName.DefaultCellStyle = dataGridViewCellStyle6;
            this.ArabicName.HeaderText = StringTable.Get(unchecked(-232493870 - 168314871) ^ -400708609);
            this.ArabicName.Name = StringTable.Get(-1625176894 ^ -1625185220);
            this.ArabicName.ReadOnly = true;
            this.ArabicName.Visible = false;
            // 
            // Name_ArabicName
            // 
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.Name_ArabicName.DefaultCellStyle = dataGridViewCellStyle7;
            this.Name_ArabicName.HeaderText = StringTable.Get(unchecked(-(1032776971)) ^ -1032806975);
            this.Name_ArabicName.Name = StringTable.Get(-335091477 >> 5 ^ -10398527);
            this.Name_ArabicName.ReadOnly = true;
            this.Name_ArabicName.Visible = false;
            // 
            // CSTPerc
            // 
            this.CSTPerc.HeaderText = StringTable.Get(~783117117 ^ -783073534);
            this.CSTPerc.Name = StringTable.Get(1048395396 ^ 1048399634);
            this.CSTPerc.ReadOnly = true;
            this.CSTPerc.Visible = false;
            // 
            // CST
            // 
            
            this.CST.HeaderText = StringTable.Get(1689007410 ^ 1689018258);
            this.CST.Name = StringTable.Get(1815530799 ^ -723279904 ^ -1193985937);
            this.CST.ReadOnly = true;
            this.CST.Visible = false;
            // 
            // pnlGrid
            // 
            this.pnlGrid.BackColor = Color.Transparent;
            this.pnlGrid.ControlCode = null;
            this.pnlGrid.Location = new Point(0, 3);
            this.pnlGrid.Name = StringTable.Get(unchecked(604916215 - 1413454190) ^ -808501287);
            this.pnlGrid.RightToLeft = RightToLeft.No;
            this.pnlGrid.Size = new Size(485, 256);
            this.pnlGrid.TabIndex = 22;
            // 
            // cbBankAccount
            // 
            this.cbBankAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            this.cbBankAccount.AllowDrop = true;
            this.cbBankAccount.AllowEmptyString = true;
            this.cbBankAccount.AllowNonListItem = false;
            this.cbBankAccount.AutoFocusToPreviousControl = true;
            this.cbBankAccount.AutoFoucsToNextControl = true;
            this.cbBankAccount.ControlCode = null;
            this.cbBankAccount.ControlValue = null;
            this.cbBankAccount.Enabled = false;
            this.cbBankAccount.Font = new Font(StringTable.Get(unchecked(-(-1667425760)) ^ 1667429580), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbBankAccount.FormattingEnabled = true;
            this.cbBankAccount.HasControlKeyPressed = false;
            this.cbBankAccount.IsValueChanged = false;
            this.cbBankAccount.Location = new Point(984, 616);
            this.cbBankAccount.MaxDropDownItems = 15;
            this.cbBankAccount.Name = StringTable.Get(-271879303 ^ -271965175);
            this.cbBankAccount.RefreshOnFocus = false;
            this.cbBankAccount.Size = new Size(197, 32);
            this.cbBankAccount.TabIndex = 153;
            this.cbBankAccount.Visible = false;
            this.cbBankAccount.SelectedIndexChanged += new EventHandler(this.cbBankAccount_SelectedIndexChanged);
            // 
            // pnlGroup
            // 
            this.pnlGroup.AutoScroll = true;
            this.pnlGroup.BackColor = Color.Transparent;
            this.pnlGroup.BackgroundImage = ((Image)(resources.GetObject(StringTable.Get(1393870432 ^ 1393903874))));
            this.pnlGroup.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlGroup.ControlCode = null;
            this.pnlGroup.Controls.Add(this.btnAllGroupsTbBill);
            this.pnlGroup.Location = new Point(1078, 10);
            this.pnlGroup.Name = StringTable.Get(286761954 ^ 286665844);
            this.pnlGroup.RightToLeft = RightToLeft.No;
            this.pnlGroup.Size = new Size(550, 110);
            this.pnlGroup.TabIndex = 60;
            this.pnlGroup.Visible = false;
            // 
            // btnAllGroupsTbBill
            // 
            this.btnAllGroupsTbBill.BackColor = Color.FromArgb(38, 25, 74);
            this.btnAllGroupsTbBill.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAllGroupsTbBill.ButtonValue = null;
            this.btnAllGroupsTbBill.ControlCode = null;
            this.btnAllGroupsTbBill.FlatAppearance.BorderSize = 0;
            this.btnAllGroupsTbBill.FlatStyle = FlatStyle.Flat;
            this.btnAllGroupsTbBill.Font = new Font(StringTable.Get(unchecked(-(1032776971)) ^ -1032780839), 10F);
            this.btnAllGroupsTbBill.ForeColor = Color.White;
            this.btnAllGroupsTbBill.Location = new Point(6, 7);
            this.btnAllGroupsTbBill.Name = StringTable.Get(421787108 ^ 421689934);
            this.btnAllGroupsTbBill.Size = new Size(168, 67);
            this.btnAllGroupsTbBill.TabIndex = 19;
            this.btnAllGroupsTbBill.Text = StringTable.Get(854637977 ^ 854608127);
            this.btnAllGroupsTbBill.UseVisualStyleBackColor = false;
            this.btnAllGroupsTbBill.Visible = false;
            this.btnAllGroupsTbBill.Click += new EventHandler(this.ProductGroupButtons_Click);
            // 
            // pnlSubAction
            // 
            this.pnlSubAction.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.pnlSubAction.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlSubAction.ControlCode = null;
            this.pnlSubAction.Controls.Add(this.chkCometActive);
            this.pnlSubAction.Controls.Add(this.chkLargeView);
            this.pnlSubAction.Controls.Add(this.chkPrintAfterSave);
            this.pnlSubAction.Controls.Add(this.chkPrintPreview);
            this.pnlSubAction.Controls.Add(this.chkTableWise);
            this.pnlSubAction.Controls.Add(this.chkShowTables);
            this.pnlSubAction.Controls.Add(this.lblPriceCategory);
            this.pnlSubAction.Controls.Add(this.cbPriceCategory);
            this.pnlSubAction.Location = new Point(503, 663);
            this.pnlSubAction.Name = StringTable.Get(-31178817 ^ -1937841127 ^ 1918588020);
            this.pnlSubAction.RightToLeft = RightToLeft.No;
            this.pnlSubAction.Size = new Size(442, 54);
            this.pnlSubAction.TabIndex = 73;
            // 
            // chkCometActive
            // 
            this.chkCometActive.AutoFoucsToNextControl = true;
            this.chkCometActive.AutoSize = true;
            this.chkCometActive.BackColor = Color.Transparent;
            this.chkCometActive.ControlCode = null;
            this.chkCometActive.ControlValue = null;
            this.chkCometActive.ForeColor = Color.Black;
            this.chkCometActive.IsValueChanged = false;
            this.chkCometActive.Location = new Point(202, 40);
            this.chkCometActive.Name = StringTable.Get(unchecked(1993958352 - 1906237759) ^ 87756159);
            this.chkCometActive.Size = new Size(89, 17);
            this.chkCometActive.TabIndex = 218;
            this.chkCometActive.Text = StringTable.Get(-1911658935 ^ -1911556537);
            this.chkCometActive.UseVisualStyleBackColor = false;
            this.chkCometActive.Visible = false;
            this.chkCometActive.CheckedChanged += new EventHandler(this.chkCometActive_CheckedChanged);
            // 
            // chkLargeView
            // 
            this.chkLargeView.AutoFoucsToNextControl = true;
            this.chkLargeView.AutoSize = true;
            this.chkLargeView.BackColor = Color.Transparent;
            this.chkLargeView.ControlCode = null;
            this.chkLargeView.ControlValue = null;
            this.chkLargeView.ForeColor = Color.Black;
            this.chkLargeView.IsValueChanged = false;
            this.chkLargeView.Location = new Point(353, 6);
            this.chkLargeView.Name = StringTable.Get(1708483368 ^ 1708454658);
            this.chkLargeView.Size = new Size(79, 17);
            this.chkLargeView.TabIndex = 218;
            this.chkLargeView.Text = StringTable.Get(2118416147 ^ 2118510421);
            this.chkLargeView.UseVisualStyleBackColor = false;
            this.chkLargeView.CheckedChanged += new EventHandler(this.ChkLargeView_CheckedChanged);
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.BackColor = Color.Transparent;
            this.chkPrintAfterSave.Checked = true;
            this.chkPrintAfterSave.CheckState = CheckState.Checked;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.IsValueChanged = false;
            this.chkPrintAfterSave.Location = new Point(8, 6);
            this.chkPrintAfterSave.Name = StringTable.Get(-31178817 ^ -1937841127 ^ 1918527734);
            this.chkPrintAfterSave.Size = new Size(100, 17);
            this.chkPrintAfterSave.TabIndex = 24;
            this.chkPrintAfterSave.Text = StringTable.Get(unchecked(-(1609426823)) ^ -1609389297);
            this.chkPrintAfterSave.UseVisualStyleBackColor = false;
            this.chkPrintAfterSave.CheckedChanged += new EventHandler(this.chkPrintAfterSave_CheckedChanged);
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.BackColor = Color.Transparent;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.IsValueChanged = false;
            this.chkPrintPreview.Location = new Point(106, 6);
            this.chkPrintPreview.Name = StringTable.Get(unchecked(-563389756 + -172089044) ^ -735464954);
            this.chkPrintPreview.Size = new Size(88, 17);
            this.chkPrintPreview.TabIndex = 25;
            this.chkPrintPreview.Text = StringTable.Get(854637977 ^ 854620033);
            this.chkPrintPreview.UseVisualStyleBackColor = false;
            // 
            // chkTableWise
            // 
            this.chkTableWise.AutoFoucsToNextControl = true;
            this.chkTableWise.AutoSize = true;
            this.chkTableWise.BackColor = Color.Transparent;
            this.chkTableWise.Checked = true;
            this.chkTableWise.CheckState = CheckState.Checked;
            this.chkTableWise.ControlCode = null;
            this.chkTableWise.ControlValue = null;
            this.chkTableWise.IsValueChanged = false;
            this.chkTableWise.Location = new Point(192, 6);
            this.chkTableWise.Name = StringTable.Get(unchecked(-(1672068166)) ^ -1671965724);
            this.chkTableWise.Size = new Size(74, 17);
            this.chkTableWise.TabIndex = 29;
            this.chkTableWise.Text = StringTable.Get(unchecked(-1844429539 + -1283821419) ^ 1166753224);
            this.chkTableWise.UseVisualStyleBackColor = false;
            this.chkTableWise.CheckedChanged += new EventHandler(this.chkTableWise_CheckedChanged);
            // 
            // chkShowTables
            // 
            this.chkShowTables.AutoFoucsToNextControl = true;
            this.chkShowTables.AutoSize = true;
            this.chkShowTables.BackColor = Color.Transparent;
            this.chkShowTables.ControlCode = null;
            this.chkShowTables.ControlValue = null;
            this.chkShowTables.ForeColor = Color.Black;
            this.chkShowTables.IsValueChanged = false;
            this.chkShowTables.Location = new Point(267, 6);
            this.chkShowTables.Name = StringTable.Get(122046380 >> 4 ^ 7730410);
            this.chkShowTables.Size = new Size(88, 17);
            this.chkShowTables.TabIndex = 202;
            this.chkShowTables.Text = StringTable.Get(1433399309 ^ -1008411330 ^ -1769292387);
            this.chkShowTables.UseVisualStyleBackColor = false;
            // 
            // lblPriceCategory
            // 
            this.lblPriceCategory.AutoSize = true;
            this.lblPriceCategory.ControlCode = null;
            this.lblPriceCategory.Font = new Font(StringTable.Get(286761954 ^ 286768742), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceCategory.Location = new Point(10, 26);
            this.lblPriceCategory.Name = StringTable.Get(-873678444 ^ -1642917072 ^ 1442724460);
            this.lblPriceCategory.Size = new Size(65, 16);
            this.lblPriceCategory.TabIndex = 35;
            this.lblPriceCategory.Text = StringTable.Get(unchecked(-(1609997132)) ^ -1610025896);
            // 
            // cbPriceCategory
            // 
            this.cbPriceCategory.AllowDrop = true;
            this.cbPriceCategory.AllowEmptyString = true;
            this.cbPriceCategory.AllowNonListItem = false;
            this.cbPriceCategory.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbPriceCategory.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbPriceCategory.AutoFocusToPreviousControl = true;
            this.cbPriceCategory.AutoFoucsToNextControl = true;
            this.cbPriceCategory.BackColor = Color.White;
            this.cbPriceCategory.ControlCode = null;
            this.cbPriceCategory.ControlValue = null;
            this.cbPriceCategory.FlatStyle = FlatStyle.Flat;
            this.cbPriceCategory.FormattingEnabled = true;
            this.cbPriceCategory.HasControlKeyPressed = false;
            this.cbPriceCategory.IsValueChanged = false;
            this.cbPriceCategory.Location = new Point(76, 23);
            this.cbPriceCategory.Name = StringTable.Get(-1784514076 >> 4 ^ -111483594);
            this.cbPriceCategory.Size = new Size(121, 21);
            this.cbPriceCategory.TabIndex = 3;
            this.cbPriceCategory.SelectedValueChanged += new EventHandler(this.cbPriceCategory_SelectedValueChanged);
            // 
            // pnlTransType
            // 
            this.pnlTransType.ControlCode = null;
            this.pnlTransType.Controls.Add(this.btnOrder);
            this.pnlTransType.Controls.Add(this.btnKitchenStatus);
            this.pnlTransType.Controls.Add(this.btnSettlement);
            this.pnlTransType.Controls.Add(this.btnOrderPending);
            this.pnlTransType.Controls.Add(this.btnBilling);
            this.pnlTransType.Location = new Point(6, 2);
            this.pnlTransType.Name = StringTable.Get(421787108 ^ 421684448);
            this.pnlTransType.RightToLeft = RightToLeft.No;
            this.pnlTransType.Size = new Size(495, 43);
            this.pnlTransType.TabIndex = 21;
            this.pnlTransType.Paint += new PaintEventHandler(this.pnlTransType_Paint);
            // 
            // btnOrder
            // 
            this.btnOrder.BackColor = Color.FromArgb(97, 5, 54);
            this.btnOrder.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOrder.ButtonValue = null;
            this.btnOrder.ControlCode = null;
            this.btnOrder.FlatAppearance.BorderSize = 0;
            this.btnOrder.FlatStyle = FlatStyle.Flat;
            this.btnOrder.Font = new Font(StringTable.Get(2108609659 >> 1 ^ 1054308281), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnOrder.ForeColor = Color.White;
            this.btnOrder.Location = new Point(3, 1);
            this.btnOrder.Name = StringTable.Get(1393870432 ^ 1393854740);
            this.btnOrder.Size = new Size(72, 40);
            this.btnOrder.TabIndex = 17;
            this.btnOrder.Text = StringTable.Get(-271879303 ^ -271916455);
            this.btnOrder.UseVisualStyleBackColor = false;
            this.btnOrder.Click += new EventHandler(this.btnOrder_Click);
            // 
            // btnKitchenStatus
            // 
            this.btnKitchenStatus.BackColor = Color.FromArgb(97, 5, 54);
            this.btnKitchenStatus.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnKitchenStatus.ButtonValue = null;
            this.btnKitchenStatus.ControlCode = null;
            this.btnKitchenStatus.FlatAppearance.BorderSize = 0;
            this.btnKitchenStatus.FlatStyle = FlatStyle.Flat;
            this.btnKitchenStatus.Font = new Font(StringTable.Get(unchecked(-6258476 + 1426700704) ^ 1420437488), 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnKitchenStatus.ForeColor = Color.Transparent;
            this.btnKitchenStatus.Location = new Point(445, 0);
            this.btnKitchenStatus.Name = StringTable.Get(-1514709704 ^ -1514746870);
            this.btnKitchenStatus.Size = new Size(51, 40);
            this.btnKitchenStatus.TabIndex = 76;
            this.btnKitchenStatus.Text = StringTable.Get(unchecked(-96740235 + 902581806) ^ 805944309);
            this.btnKitchenStatus.UseVisualStyleBackColor = false;
            this.btnKitchenStatus.Visible = false;
            this.btnKitchenStatus.Click += new EventHandler(this.btnKitchenStatus_Click);
            // 
            // btnSettlement
            // 
            this.btnSettlement.BackColor = Color.FromArgb(97, 5, 54);
            this.btnSettlement.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSettlement.ButtonValue = null;
            this.btnSettlement.ControlCode = null;
            this.btnSettlement.FlatAppearance.BorderSize = 0;
            this.btnSettlement.FlatStyle = FlatStyle.Flat;
            this.btnSettlement.Font = new Font(StringTable.Get(-1625176894 ^ -1625171642), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSettlement.ForeColor = Color.Transparent;
            this.btnSettlement.Location = new Point(351, 1);
            this.btnSettlement.Name = StringTable.Get(421787108 ^ 421718042);
            this.btnSettlement.Size = new Size(77, 40);
            this.btnSettlement.TabIndex = 76;
            this.btnSettlement.Text = StringTable.Get(-91424430 ^ -91396060);
            this.btnSettlement.UseVisualStyleBackColor = false;
            this.btnSettlement.Click += new EventHandler(this.btnSettlement_Click);
            // 
            // btnOrderPending
            // 
            this.btnOrderPending.BackColor = Color.FromArgb(97, 5, 54);
            this.btnOrderPending.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOrderPending.ButtonValue = null;
            this.btnOrderPending.ControlCode = null;
            this.btnOrderPending.FlatAppearance.BorderSize = 0;
            this.btnOrderPending.FlatStyle = FlatStyle.Flat;
            this.btnOrderPending.Font = new Font(StringTable.Get(-358080708 ^ -358088008), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderPending.ForeColor = Color.White;
            this.btnOrderPending.Location = new Point(209, 1);
            this.btnOrderPending.Name = StringTable.Get(unchecked(-(199366083)) ^ -199459925);
            this.btnOrderPending.Size = new Size(120, 40);
            this.btnOrderPending.TabIndex = 211;
            this.btnOrderPending.Tag = "";
            this.btnOrderPending.Text = StringTable.Get(-271879303 ^ -271916351);
            this.btnOrderPending.UseVisualStyleBackColor = false;
            this.btnOrderPending.Click += new EventHandler(this.btnOrderPending_Click);
            // 
            // btnBilling
            // 
            this.btnBilling.BackColor = Color.FromArgb(97, 5, 54);
            this.btnBilling.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnBilling.ButtonValue = null;
            this.btnBilling.ControlCode = null;
            this.btnBilling.FlatAppearance.BorderSize = 0;
            this.btnBilling.FlatStyle = FlatStyle.Flat;
            this.btnBilling.Font = new Font(StringTable.Get(278896136 ^ 278889356), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnBilling.ForeColor = Color.White;
            this.btnBilling.Location = new Point(107, 1);
            this.btnBilling.Name = StringTable.Get(unchecked(912116824 + 961402393) ^ 1873425325);
            this.btnBilling.Size = new Size(82, 40);
            this.btnBilling.TabIndex = 18;
            this.btnBilling.Text = StringTable.Get(-1954570351 ^ -1954673051);
            this.btnBilling.UseVisualStyleBackColor = false;
            this.btnBilling.Click += new EventHandler(this.btnBilling_Click);
            // 
            // btnAddLess
            // 
            this.btnAddLess.BackColor = Color.FromArgb(161, 27, 60);
            this.btnAddLess.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAddLess.ButtonValue = null;
            this.btnAddLess.ControlCode = null;
            this.btnAddLess.FlatAppearance.BorderSize = 0;
            this.btnAddLess.FlatStyle = FlatStyle.Flat;
            this.btnAddLess.Font = new Font(StringTable.Get(1366586573 ^ 1366583351), 12F);
            this.btnAddLess.ForeColor = Color.Transparent;
            this.btnAddLess.Location = new Point(975, 6);
            this.btnAddLess.Name = StringTable.Get(2037100583 ^ 726059880 ^ 1378675009);
            this.btnAddLess.Size = new Size(76, 46);
            this.btnAddLess.TabIndex = 72;
            this.btnAddLess.Text = StringTable.Get(-1600541238 ^ -1600520976);
            this.btnAddLess.UseVisualStyleBackColor = false;
            this.btnAddLess.Visible = false;
            this.btnAddLess.Click += new EventHandler(this.btnAddLess_Click);
            // 
            // pnlTotal
            // 
            this.pnlTotal.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.pnlTotal.BackColor = Color.Transparent;
            this.pnlTotal.ControlCode = null;
            this.pnlTotal.Controls.Add(this.btnBilldiscountDownTaxRate);
            this.pnlTotal.Controls.Add(this.label52);
            this.pnlTotal.Controls.Add(this.txtTaxOnDisc);
            this.pnlTotal.Controls.Add(this.chkChangeImage);
            this.pnlTotal.Controls.Add(this.lblRedeemAmt);
            this.pnlTotal.Controls.Add(this.btnViewSettings);
            this.pnlTotal.Controls.Add(this.btnPrivilage_CouponsSummary);
            this.pnlTotal.Controls.Add(this.txtCouponAmount);
            this.pnlTotal.Controls.Add(this.lblUserName);
            this.pnlTotal.Controls.Add(this.label23);
            this.pnlTotal.Controls.Add(this.txtGrossTotal);
            this.pnlTotal.Controls.Add(this.touchTextBox3);
            this.pnlTotal.Controls.Add(this.txtTaxValue);
            this.pnlTotal.Controls.Add(this.label43);
            this.pnlTotal.Controls.Add(this.lblTotalVat);
            this.pnlTotal.Controls.Add(this.txtTaxPercentage);
            this.pnlTotal.Controls.Add(this.txtAmtBalanceTbBill);
            this.pnlTotal.Controls.Add(this.label14);
            this.pnlTotal.Controls.Add(this.txtCashRcvd);
            this.pnlTotal.Controls.Add(this.label13);
            this.pnlTotal.Controls.Add(this.txtGrandtotal);
            this.pnlTotal.Controls.Add(this.txtBillDisc);
            this.pnlTotal.Controls.Add(this.txtAdAmt1TbBill);
            this.pnlTotal.Controls.Add(this.label12);
            this.pnlTotal.Controls.Add(this.label11);
            this.pnlTotal.Controls.Add(this.label10);
            this.pnlTotal.Controls.Add(this.txtCardAmt);
            this.pnlTotal.Location = new Point(6, 558);
            this.pnlTotal.Name = StringTable.Get(unchecked(-(1609997132)) ^ -1610025326);
            this.pnlTotal.RightToLeft = RightToLeft.No;
            this.pnlTotal.Size = new Size(492, 151);
            this.pnlTotal.TabIndex = 23;
            // 
            // btnBilldiscountDownTaxRate
            // 
            this.btnBilldiscountDownTaxRate.AutoSize = true;
            this.btnBilldiscountDownTaxRate.BackgroundImage = (Image)resources.GetObject(StringTable.Get(-30113691 << 2 ^ -120411076));
            this.btnBilldiscountDownTaxRate.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnBilldiscountDownTaxRate.ButtonValue = null;
            this.btnBilldiscountDownTaxRate.ControlCode = null;
            this.btnBilldiscountDownTaxRate.ForeColor = Color.Red;
            this.btnBilldiscountDownTaxRate.Location = new Point(113, 126);
            this.btnBilldiscountDownTaxRate.Name = StringTable.Get(1780845287 ^ 1780819145);
            this.btnBilldiscountDownTaxRate.Size = new Size(25, 21);
            this.btnBilldiscountDownTaxRate.TabIndex = 5318;
            this.btnBilldiscountDownTaxRate.UseVisualStyleBackColor = true;
            this.btnBilldiscountDownTaxRate.Click += new EventHandler(this.btnBilldiscountDownTaxRate_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ControlCode = null;
            this.label52.Font = new Font(StringTable.Get(-126446096 ^ -126449548), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new Point(37, 129);
            this.label52.Name = StringTable.Get(unchecked(-(-1667425760)) ^ 1667386246);
            this.label52.Size = new Size(70, 15);
            this.label52.TabIndex = 5317;
            this.label52.Text = StringTable.Get(-1193181301 ^ -1193160205);
            // 
            // txtTaxOnDisc
            // 
            this.txtTaxOnDisc.AllowEmptyString = true;
            this.txtTaxOnDisc.AutoFocusToPreviousControl = true;
            this.txtTaxOnDisc.AutoFoucsToNextControl = true;
            this.txtTaxOnDisc.BackColor = SystemColors.ButtonFace;
            this.txtTaxOnDisc.CharacterCasing = CharacterCasing.Upper;
            this.txtTaxOnDisc.ControlCode = null;
            this.txtTaxOnDisc.ControlValue = null;
            this.txtTaxOnDisc.EnableSpecialChar = true;
            this.txtTaxOnDisc.Font = new Font(StringTable.Get(-417510666 ^ -417507470), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxOnDisc.ForeColor = Color.Red;
            this.txtTaxOnDisc.HideSelection = false;
            this.txtTaxOnDisc.IsValueChanged = false;
            this.txtTaxOnDisc.Location = new Point(141, 126);
            this.txtTaxOnDisc.Name = StringTable.Get(308414799 ^ 308455389);
            this.txtTaxOnDisc.ReadOnly = true;
            this.txtTaxOnDisc.Size = new Size(92, 21);
            this.txtTaxOnDisc.TabIndex = 5316;
            this.txtTaxOnDisc.Text = StringTable.Get(-261701108 ^ -261695684);
            this.txtTaxOnDisc.TextAlign = HorizontalAlignment.Right;
            // 
            // chkChangeImage
            // 
            this.chkChangeImage.AutoFoucsToNextControl = true;
            this.chkChangeImage.AutoSize = true;
            this.chkChangeImage.BackColor = Color.Transparent;
            this.chkChangeImage.ControlCode = null;
            this.chkChangeImage.ControlValue = null;
            this.chkChangeImage.ForeColor = Color.Black;
            this.chkChangeImage.IsValueChanged = false;
            this.chkChangeImage.Location = new Point(355, 129);
            this.chkChangeImage.Name = StringTable.Get(unchecked(1906668682 + -561083772) ^ 1345482108);
            this.chkChangeImage.Size = new Size(95, 17);
            this.chkChangeImage.TabIndex = 218;
            this.chkChangeImage.Text = StringTable.Get(unchecked(1951249684 - -1740156704) ^ -603457882);
            this.chkChangeImage.UseVisualStyleBackColor = false;
            this.chkChangeImage.Visible = false;
            this.chkChangeImage.CheckedChanged += new EventHandler(this.ChkLargeView_CheckedChanged);
            // 
            // lblRedeemAmt
            // 
            this.lblRedeemAmt.AutoSize = true;
            this.lblRedeemAmt.ControlCode = null;
            this.lblRedeemAmt.Font = new Font(StringTable.Get(unchecked(-96740235 + 902581806) ^ 805844775), 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRedeemAmt.ForeColor = Color.Red;
            this.lblRedeemAmt.Location = new Point(33, 54);
            this.lblRedeemAmt.Name = StringTable.Get(~-1956491969 ^ 1956388974);
            this.lblRedeemAmt.Size = new Size(53, 14);
            this.lblRedeemAmt.TabIndex = 224;
            this.lblRedeemAmt.Text = StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840717762);
            // 
            // btnViewSettings
            // 
            this.btnViewSettings.BackColor = Color.Transparent;
            this.btnViewSettings.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnViewSettings.ButtonValue = null;
            this.btnViewSettings.ControlCode = null;
            this.btnViewSettings.FlatAppearance.BorderSize = 0;
            this.btnViewSettings.FlatStyle = FlatStyle.Flat;
            this.btnViewSettings.Font = new Font(StringTable.Get(1780845287 ^ 1780848157), 12F);
            this.btnViewSettings.ForeColor = Color.Transparent;
            this.btnViewSettings.Image = (Image)Resources.Settings_16x16;
            this.btnViewSettings.Location = new Point(458, 128);
            this.btnViewSettings.Name = StringTable.Get(unchecked(-1101388757 + -792891739) ^ -1894383590);
            this.btnViewSettings.Size = new Size(27, 21);
            this.btnViewSettings.TabIndex = 223;
            this.btnViewSettings.UseVisualStyleBackColor = false;
            this.btnViewSettings.Click += new EventHandler(this.btnViewSettings_Click);
            // 
            // btnPrivilage_CouponsSummary
            // 
            this.btnPrivilage_CouponsSummary.BackColor = Color.FromArgb(97, 5, 54);
            this.btnPrivilage_CouponsSummary.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnPrivilage_CouponsSummary.ButtonValue = null;
            this.btnPrivilage_CouponsSummary.ControlCode = null;
            this.btnPrivilage_CouponsSummary.FlatAppearance.BorderSize = 0;
            this.btnPrivilage_CouponsSummary.FlatStyle = FlatStyle.Flat;
            this.btnPrivilage_CouponsSummary.Font = new Font(StringTable.Get(-1705191135 >> 3 ^ -213153826), 12F);
            this.btnPrivilage_CouponsSummary.ForeColor = Color.Transparent;
            this.btnPrivilage_CouponsSummary.Location = new Point(235, 96);
            this.btnPrivilage_CouponsSummary.Name = StringTable.Get(unchecked(-(-1347619565)) ^ 1347590145);
            this.btnPrivilage_CouponsSummary.Size = new Size(27, 30);
            this.btnPrivilage_CouponsSummary.TabIndex = 223;
            this.btnPrivilage_CouponsSummary.Text = StringTable.Get(1600361560 ^ 1600263700);
            this.btnPrivilage_CouponsSummary.UseVisualStyleBackColor = false;
            this.btnPrivilage_CouponsSummary.Visible = false;
            this.btnPrivilage_CouponsSummary.Click += new EventHandler(this.btnPrivilage_CouponsSummary_Click);
            // 
            // txtCouponAmount
            // 
            this.txtCouponAmount.AllowEmptyString = true;
            this.txtCouponAmount.AutoFocusToPreviousControl = true;
            this.txtCouponAmount.AutoFoucsToNextControl = true;
            this.txtCouponAmount.BackColor = Color.White;
            this.txtCouponAmount.BorderStyle = BorderStyle.FixedSingle;
            this.txtCouponAmount.ControlCode = null;
            this.txtCouponAmount.ControlValue = null;
            this.txtCouponAmount.EnableSpecialChar = true;
            this.txtCouponAmount.Font = new Font(StringTable.Get(-367282090 ^ -882059229 ^ 561479153), 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCouponAmount.ForeColor = Color.Black;
            this.txtCouponAmount.HideSelection = false;
            this.txtCouponAmount.IsNumericTextBox = true;
            this.txtCouponAmount.IsValueChanged = false;
            this.txtCouponAmount.Location = new Point(176, 35);
            this.txtCouponAmount.Name = StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840788274);
            this.txtCouponAmount.ReadOnly = true;
            this.txtCouponAmount.Size = new Size(60, 27);
            this.txtCouponAmount.TabIndex = 143;
            this.txtCouponAmount.Text = StringTable.Get(-354613127 >> 4 ^ -22166121);
            this.txtCouponAmount.TextAlign = HorizontalAlignment.Right;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.ControlCode = null;
            this.lblUserName.Font = new Font(StringTable.Get(~558567217 ^ -558568118), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.ForeColor = Color.Fuchsia;
            this.lblUserName.Location = new Point(0, 91);
            this.lblUserName.Name = StringTable.Get(59820040 ^ 59802620);
            this.lblUserName.Size = new Size(36, 14);
            this.lblUserName.TabIndex = 140;
            this.lblUserName.Text = StringTable.Get(-1193181301 ^ -1193218877);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Font = new Font(StringTable.Get(-126446096 ^ -126449398), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = Color.Blue;
            this.label23.Location = new Point(261, 8);
            this.label23.Name = StringTable.Get(1279623877 ^ 1279602573);
            this.label23.Size = new Size(86, 19);
            this.label23.TabIndex = 142;
            this.label23.Text = StringTable.Get(1600361560 ^ 1600259854);
            // 
            // txtGrossTotal
            // 
            this.txtGrossTotal.AllowEmptyString = true;
            this.txtGrossTotal.AutoFocusToPreviousControl = true;
            this.txtGrossTotal.AutoFoucsToNextControl = true;
            this.txtGrossTotal.BackColor = Color.White;
            this.txtGrossTotal.BorderStyle = BorderStyle.FixedSingle;
            this.txtGrossTotal.ControlCode = null;
            this.txtGrossTotal.ControlValue = null;
            this.txtGrossTotal.Enabled = false;
            this.txtGrossTotal.EnableSpecialChar = true;
            this.txtGrossTotal.Font = new Font(StringTable.Get(unchecked(358047161 - -1257956819) ^ 1616010760), 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtGrossTotal.ForeColor = Color.Black;
            this.txtGrossTotal.HideSelection = false;
            this.txtGrossTotal.IsNumericTextBox = true;
            this.txtGrossTotal.IsValueChanged = false;
            this.txtGrossTotal.Location = new Point(354, 2);
            this.txtGrossTotal.Name = StringTable.Get(unchecked(183129106 - 1692083001) ^ -1508990039);
            this.txtGrossTotal.ReadOnly = true;
            this.txtGrossTotal.Size = new Size(131, 30);
            this.txtGrossTotal.TabIndex = 141;
            this.txtGrossTotal.Text = StringTable.Get(unchecked(-6258476 + 1426700704) ^ 1420439364);
            this.txtGrossTotal.TextAlign = HorizontalAlignment.Right;
            // 
            // touchTextBox3
            // 
            this.touchTextBox3.AllowEmptyString = true;
            this.touchTextBox3.AutoFocusToPreviousControl = true;
            this.touchTextBox3.AutoFoucsToNextControl = true;
            this.touchTextBox3.BackColor = Color.White;
            this.touchTextBox3.BorderStyle = BorderStyle.FixedSingle;
            this.touchTextBox3.ControlCode = null;
            this.touchTextBox3.ControlValue = null;
            this.touchTextBox3.EnableSpecialChar = true;
            this.touchTextBox3.Font = new Font(StringTable.Get(1031552717 ^ 1031545673), 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.touchTextBox3.ForeColor = Color.Black;
            this.touchTextBox3.HideSelection = false;
            this.touchTextBox3.IsNumericTextBox = true;
            this.touchTextBox3.IsValueChanged = false;
            this.touchTextBox3.Location = new Point(91, 8);
            this.touchTextBox3.Name = StringTable.Get(1815530799 ^ -723279904 ^ -1194016523);
            this.touchTextBox3.Size = new Size(26, 30);
            this.touchTextBox3.TabIndex = 140;
            this.touchTextBox3.Text = StringTable.Get(576487734 ^ 576492550);
            this.touchTextBox3.TextAlign = HorizontalAlignment.Right;
            this.touchTextBox3.Visible = false;
            // 
            // txtTaxValue
            // 
            this.txtTaxValue.AllowEmptyString = true;
            this.txtTaxValue.AutoFocusToPreviousControl = true;
            this.txtTaxValue.AutoFoucsToNextControl = true;
            this.txtTaxValue.BackColor = Color.White;
            this.txtTaxValue.BorderStyle = BorderStyle.FixedSingle;
            this.txtTaxValue.ControlCode = null;
            this.txtTaxValue.ControlValue = null;
            this.txtTaxValue.EnableSpecialChar = true;
            this.txtTaxValue.Font = new Font(StringTable.Get(-1254842356 ^ -1254834808), 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxValue.ForeColor = Color.Black;
            this.txtTaxValue.HideSelection = false;
            this.txtTaxValue.IsNumericTextBox = true;
            this.txtTaxValue.IsValueChanged = false;
            this.txtTaxValue.Location = new Point(113, 96);
            this.txtTaxValue.Name = StringTable.Get(1815530799 ^ -723279904 ^ -1194016617);
            this.txtTaxValue.Size = new Size(123, 30);
            this.txtTaxValue.TabIndex = 20;
            this.txtTaxValue.Text = StringTable.Get(262680825 ^ 262677961);
            this.txtTaxValue.TextAlign = HorizontalAlignment.Right;
            this.txtTaxValue.TextChanged += new EventHandler(this.txtTaxValue_TextChanged);
            this.txtTaxValue.KeyDown += new KeyEventHandler(this.txtTaxValue_KeyDown);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ControlCode = null;
            this.label43.Font = new Font(StringTable.Get(1800436463 ^ 1800431029), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new Point(21, 69);
            this.label43.Name = StringTable.Get(unchecked(183129106 - 1692083001) ^ -1508932597);
            this.label43.Size = new Size(90, 16);
            this.label43.TabIndex = 138;
            this.label43.Text = StringTable.Get(-417510666 ^ -417539720);
            // 
            // lblTotalVat
            // 
            this.lblTotalVat.AutoSize = true;
            this.lblTotalVat.ControlCode = null;
            this.lblTotalVat.Font = new Font(StringTable.Get(1227169828 ^ 1227177854), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalVat.ForeColor = Color.Black;
            this.lblTotalVat.Location = new Point(78, 103);
            this.lblTotalVat.Name = StringTable.Get(-387304420 ^ -387211310);
            this.lblTotalVat.Size = new Size(33, 16);
            this.lblTotalVat.TabIndex = 15;
            this.lblTotalVat.Text = StringTable.Get(-91424430 ^ -91401542);
            // 
            // txtTaxPercentage
            // 
            this.txtTaxPercentage.AllowEmptyString = true;
            this.txtTaxPercentage.AutoFocusToPreviousControl = true;
            this.txtTaxPercentage.AutoFoucsToNextControl = true;
            this.txtTaxPercentage.BackColor = Color.White;
            this.txtTaxPercentage.BorderStyle = BorderStyle.FixedSingle;
            this.txtTaxPercentage.ControlCode = null;
            this.txtTaxPercentage.ControlValue = null;
            this.txtTaxPercentage.EnableSpecialChar = true;
            this.txtTaxPercentage.Font = new Font(StringTable.Get(unchecked(-(1360328099)) ^ -1360324647), 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxPercentage.ForeColor = Color.Black;
            this.txtTaxPercentage.HideSelection = false;
            this.txtTaxPercentage.IsNumericTextBox = true;
            this.txtTaxPercentage.IsValueChanged = false;
            this.txtTaxPercentage.Location = new Point(13, 65);
            this.txtTaxPercentage.Name = StringTable.Get(1710744623 ^ 1710651269);
            this.txtTaxPercentage.Size = new Size(28, 30);
            this.txtTaxPercentage.TabIndex = 19;
            this.txtTaxPercentage.Text = StringTable.Get(~2146179255 ^ -2146176424);
            this.txtTaxPercentage.TextAlign = HorizontalAlignment.Right;
            this.txtTaxPercentage.Visible = false;
            this.txtTaxPercentage.TextChanged += new EventHandler(this.txtTaxPercentage_TextChanged);
            // 
            // txtAmtBalanceTbBill
            // 
            this.txtAmtBalanceTbBill.AllowEmptyString = true;
            this.txtAmtBalanceTbBill.AutoFocusToPreviousControl = true;
            this.txtAmtBalanceTbBill.AutoFoucsToNextControl = true;
            this.txtAmtBalanceTbBill.BackColor = Color.White;
            this.txtAmtBalanceTbBill.BorderStyle = BorderStyle.FixedSingle;
            this.txtAmtBalanceTbBill.ControlCode = null;
            this.txtAmtBalanceTbBill.ControlValue = null;
            this.txtAmtBalanceTbBill.EnableSpecialChar = true;
            this.txtAmtBalanceTbBill.Font = new Font(StringTable.Get(-2116240102 ^ -2116247394), 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtAmtBalanceTbBill.ForeColor = Color.Red;
            this.txtAmtBalanceTbBill.HideSelection = false;
            this.txtAmtBalanceTbBill.IsNumericTextBox = true;
            this.txtAmtBalanceTbBill.IsValueChanged = false;
            this.txtAmtBalanceTbBill.Location = new Point(354, 96);
            this.txtAmtBalanceTbBill.Name = StringTable.Get(unchecked(2073105008 + -520479411) ^ 1552596083);
            this.txtAmtBalanceTbBill.ReadOnly = true;
            this.txtAmtBalanceTbBill.Size = new Size(131, 30);
            this.txtAmtBalanceTbBill.TabIndex = 23;
            this.txtAmtBalanceTbBill.Text = StringTable.Get(unchecked(-6258476 + 1426700704) ^ 1420439364);
            this.txtAmtBalanceTbBill.TextAlign = HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Font = new Font(StringTable.Get(-617325163 ^ -617332369), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.Red;
            this.label14.Location = new Point(271, 96);
            this.label14.Name = StringTable.Get(308414799 ^ 308465027);
            this.label14.Size = new Size(76, 23);
            this.label14.TabIndex = 11;
            this.label14.Text = StringTable.Get(243122935 ^ 243129791);
            // 
            // txtCashRcvd
            // 
            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = true;
            this.txtCashRcvd.BackColor = Color.White;
            this.txtCashRcvd.BorderStyle = BorderStyle.FixedSingle;
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.EnableSpecialChar = true;
            this.txtCashRcvd.Font = new Font(StringTable.Get(-1705191135 >> 3 ^ -213154144), 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.ForeColor = Color.Black;
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.IsNumericTextBox = true;
            this.txtCashRcvd.IsValueChanged = false;
            this.txtCashRcvd.Location = new Point(354, 65);
            this.txtCashRcvd.Name = StringTable.Get(unchecked(-(1609997132)) ^ -1609990538);
            this.txtCashRcvd.Size = new Size(131, 30);
            this.txtCashRcvd.TabIndex = 22;
            this.txtCashRcvd.Text = StringTable.Get(838227773 ^ 838222349);
            this.txtCashRcvd.TextAlign = HorizontalAlignment.Right;
            this.txtCashRcvd.TextChanged += new EventHandler(this.txtCashRcvd_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Font = new Font(StringTable.Get(1598712467 >> 4 ^ 99924563), 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.Black;
            this.label13.Location = new Point(240, 66);
            this.label13.Name = StringTable.Get(-1705191135 >> 3 ^ -213164130);
            this.label13.Size = new Size(107, 19);
            this.label13.TabIndex = 9;
            this.label13.Text = StringTable.Get(789150892 << 5 ^ -516978154);
            // 
            // txtGrandtotal
            // 
            this.txtGrandtotal.AllowEmptyString = true;
            this.txtGrandtotal.AutoFocusToPreviousControl = true;
            this.txtGrandtotal.AutoFoucsToNextControl = true;
            this.txtGrandtotal.BackColor = Color.White;
            this.txtGrandtotal.BorderStyle = BorderStyle.FixedSingle;
            this.txtGrandtotal.ControlCode = null;
            this.txtGrandtotal.ControlValue = null;
            this.txtGrandtotal.Enabled = false;
            this.txtGrandtotal.EnableSpecialChar = true;
            this.txtGrandtotal.Font = new Font(StringTable.Get(-1600541238 ^ -1600540594), 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtGrandtotal.ForeColor = Color.Black;
        }
    }
}
