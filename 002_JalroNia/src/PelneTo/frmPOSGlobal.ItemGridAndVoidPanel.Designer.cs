using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelneTo
{
    partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart7()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            this.NonBCItem.HeaderText = "Product Name";
            this.NonBCItem.Name = "nPdName";
            this.NonBCItem.Width = 270;
            this.NonBCProductID.DataPropertyName = "nPdID";
            this.NonBCProductID.HeaderText = "Product Name";
            this.NonBCProductID.Name = "nPdID";
            this.NonBCProductID.Visible = false;
            this.NonBCProductID.Width = 10;
            this.NonBCBatchID.DataPropertyName = "nPdBtID";
            this.NonBCBatchID.HeaderText = "BatchID";
            this.NonBCBatchID.Name = "nPdBtID";
            this.NonBCBatchID.Visible = false;
            this.NonBCBatchID.Width = 10;
            this.txtNonBCodeItemSearch.AllowEmptyString = true;
            this.txtNonBCodeItemSearch.AutoFocusToPreviousControl = true;
            this.txtNonBCodeItemSearch.AutoFoucsToNextControl = true;
            this.txtNonBCodeItemSearch.ControlCode = null;
            this.txtNonBCodeItemSearch.ControlValue = null;
            this.txtNonBCodeItemSearch.EnableSpecialChar = true;
            this.txtNonBCodeItemSearch.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769260001), 20f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNonBCodeItemSearch.HideSelection = false;
            this.txtNonBCodeItemSearch.IsNumericTextBox = false;
            this.txtNonBCodeItemSearch.IsValueChanged = false;
            this.txtNonBCodeItemSearch.Location = new Point(8, 5);
            this.txtNonBCodeItemSearch.Name = "txtNonBCodeItemSearch";
            this.txtNonBCodeItemSearch.Size = new Size(216, 38);
            this.txtNonBCodeItemSearch.TabIndex = 0;
            this.txtNonBCodeItemSearch.TextChanged += new EventHandler(this.txtNonBCodeItemSearch_TextChanged);
            this.statusBar.ControlCode = null;
            this.statusBar.Location = new Point(0, 694);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new Size(1360, 28);
            this.statusBar.TabIndex = 163;
            this.pnlPrivilageCard.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlPrivilageCard.BorderStyle = BorderStyle.FixedSingle;
            this.pnlPrivilageCard.ControlCode = null;
            this.pnlPrivilageCard.Controls.Add(this.txtPrivilageCardNo);
            this.pnlPrivilageCard.Controls.Add(this.label34);
            this.pnlPrivilageCard.Location = new Point(1062, 513);
            this.pnlPrivilageCard.Name = "pnlPrivilageCard";
            this.pnlPrivilageCard.RightToLeft = RightToLeft.No;
            this.pnlPrivilageCard.Size = new Size(296, 63);
            this.pnlPrivilageCard.TabIndex = 162;
            this.pnlPrivilageCard.Visible = false;
            this.txtPrivilageCardNo.AllowEmptyString = true;
            this.txtPrivilageCardNo.AutoFocusToPreviousControl = false;
            this.txtPrivilageCardNo.AutoFoucsToNextControl = false;
            this.txtPrivilageCardNo.ControlCode = null;
            this.txtPrivilageCardNo.ControlValue = null;
            this.txtPrivilageCardNo.EnableSpecialChar = true;
            this.txtPrivilageCardNo.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708487172), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPrivilageCardNo.HideSelection = false;
            this.txtPrivilageCardNo.IsNumericTextBox = false;
            this.txtPrivilageCardNo.IsValueChanged = false;
            this.txtPrivilageCardNo.Location = new Point(119, 16);
            this.txtPrivilageCardNo.Name = "txtPrivilageCardNo";
            this.txtPrivilageCardNo.Size = new Size(153, 26);
            this.txtPrivilageCardNo.TabIndex = 27;
            this.txtPrivilageCardNo.TextChanged += new EventHandler(this.txtPrivilageCardNo_TextChanged);
            this.txtPrivilageCardNo.KeyDown += new KeyEventHandler(this.txtPrivilageCardNo_KeyDown);
            this.label34.AutoSize = true;
            this.label34.BackColor = Color.Transparent;
            this.label34.ControlCode = null;
            this.label34.FlatStyle = FlatStyle.Flat;
            this.label34.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387307290), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label34.ForeColor = Color.FromArgb(13, 88, 153);
            this.label34.Location = new Point(4, 21);
            this.label34.Name = "label34";
            this.label34.Size = new Size(97, 19);
            this.label34.TabIndex = 17;
            this.label34.Text = "U Don't Walk Alone";
            this.pnlVoidItem.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlVoidItem.BorderStyle = BorderStyle.FixedSingle;
            this.pnlVoidItem.ControlCode = null;
            this.pnlVoidItem.Controls.Add(this.txtVoidBarcode);
            this.pnlVoidItem.Controls.Add(this.label21);
            this.pnlVoidItem.Location = new Point(1043, 557);
            this.pnlVoidItem.Name = "pnlVoidItem";
            this.pnlVoidItem.RightToLeft = RightToLeft.No;
            this.pnlVoidItem.Size = new Size(296, 63);
            this.pnlVoidItem.TabIndex = 162;
            this.pnlVoidItem.Visible = false;
            this.txtVoidBarcode.AllowEmptyString = true;
            this.txtVoidBarcode.AutoFocusToPreviousControl = false;
            this.txtVoidBarcode.AutoFoucsToNextControl = false;
            this.txtVoidBarcode.ControlCode = null;
            this.txtVoidBarcode.ControlValue = null;
            this.txtVoidBarcode.EnableSpecialChar = true;
            this.txtVoidBarcode.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442823048), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtVoidBarcode.HideSelection = false;
            this.txtVoidBarcode.IsNumericTextBox = false;
            this.txtVoidBarcode.IsValueChanged = false;
            this.txtVoidBarcode.Location = new Point(119, 16);
            this.txtVoidBarcode.Name = "txtVoidBarcode";
            this.txtVoidBarcode.Size = new Size(153, 26);
            this.txtVoidBarcode.TabIndex = 27;
            this.txtVoidBarcode.TextChanged += new EventHandler(this.txtVoidBarcode_TextChanged);
            this.txtVoidBarcode.KeyDown += new KeyEventHandler(this.txtVoidBarcode_KeyDown);
            this.label21.AutoSize = true;
            this.label21.BackColor = Color.Transparent;
            this.label21.ControlCode = null;
            this.label21.FlatStyle = FlatStyle.Flat;
            this.label21.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242317383), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label21.ForeColor = Color.FromArgb(13, 88, 153);
            this.label21.Location = new Point(4, 21);
            this.label21.Name = "label21";
            this.label21.Size = new Size(100, 19);
            this.label21.TabIndex = 17;
            this.label21.Text = "Scan Barcode";
            this.lblFinalBalance.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.lblFinalBalance.BorderStyle = BorderStyle.FixedSingle;
            this.lblFinalBalance.ControlCode = null;
            this.lblFinalBalance.FlatStyle = FlatStyle.Flat;
            this.lblFinalBalance.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8526617), 28f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFinalBalance.ForeColor = Color.Purple;
            this.lblFinalBalance.Location = new Point(399, 626);
            this.lblFinalBalance.Name = "lblFinalBalance";
            this.lblFinalBalance.Size = new Size(196, 44);
            this.lblFinalBalance.TabIndex = 161;
            this.lblFinalBalance.Text = "0.00";
            this.lblFinalBalance.TextAlign = ContentAlignment.MiddleRight;
            this.lblMainBalance.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.lblMainBalance.AutoSize = true;
            this.lblMainBalance.BackColor = Color.Transparent;
            this.lblMainBalance.ControlCode = null;
            this.lblMainBalance.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58366094), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMainBalance.ForeColor = SystemColors.InfoText;
            this.lblMainBalance.Location = new Point(276, 638);
            this.lblMainBalance.Name = "lblMainBalance";
            this.lblMainBalance.Size = new Size(61, 18);
            this.lblMainBalance.TabIndex = 160;
            this.lblMainBalance.Text = "0.00";
            this.label41.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.label41.AutoSize = true;
            this.label41.BackColor = Color.Transparent;
            this.label41.ControlCode = null;
            this.label41.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808543067), 11.25f, FontStyle.Bold);
            this.label41.ForeColor = SystemColors.InfoText;
            this.label41.Location = new Point(6, 633);
            this.label41.Name = "label41";
            this.label41.Size = new Size(78, 18);
            this.label41.TabIndex = 159;
            this.label41.Text = "Main Balance";
            this.lblFinalCashRcvd.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.lblFinalCashRcvd.BorderStyle = BorderStyle.FixedSingle;
            this.lblFinalCashRcvd.ControlCode = null;
            this.lblFinalCashRcvd.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558604052), 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFinalCashRcvd.Location = new Point(139, 629);
            this.lblFinalCashRcvd.Name = "lblFinalCashRcvd";
            this.lblFinalCashRcvd.Size = new Size(123, 30);
            this.lblFinalCashRcvd.TabIndex = 158;
            this.lblFinalCashRcvd.Text = "0.00";
            this.lblFinalCashRcvd.TextAlign = ContentAlignment.MiddleRight;
            this.label28.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.label28.AutoSize = true;
            this.label28.BackColor = Color.Transparent;
            this.label28.ControlCode = null;
            this.label28.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120443464), 11.25f, FontStyle.Bold);
            this.label28.ForeColor = SystemColors.InfoText;
            this.label28.Location = new Point(6, 603);
            this.label28.Name = "label28";
            this.label28.Size = new Size(112, 18);
            this.label28.TabIndex = 155;
            this.label28.Text = "CARD GRN AMT";
            this.lblCardAmt.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.lblCardAmt.BorderStyle = BorderStyle.FixedSingle;
            this.lblCardAmt.ControlCode = null;
            this.lblCardAmt.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802406854), 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCardAmt.Location = new Point(139, 598);
            this.lblCardAmt.Name = "lblCardAmt";
            this.lblCardAmt.Size = new Size(123, 30);
            this.lblCardAmt.TabIndex = 154;
            this.lblCardAmt.Text = "0.00";
            this.lblCardAmt.TextAlign = ContentAlignment.MiddleRight;
            this.label8.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.ControlCode = null;
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(671, 394);
            this.label8.Name = "label8";
            this.label8.Size = new Size(27, 16);
            this.label8.TabIndex = 152;
            this.label8.Text = "Qty";
            this.txtQty.AllowEmptyString = true;
            this.txtQty.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.txtQty.AutoFocusToPreviousControl = true;
            this.txtQty.AutoFoucsToNextControl = false;
            this.txtQty.BackColor = Color.White;
            this.txtQty.ControlCode = null;
            this.txtQty.ControlValue = null;
            this.txtQty.EnableSpecialChar = true;
            this.txtQty.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769260001), 12f);
            this.txtQty.HideSelection = false;
            this.txtQty.IsNumericTextBox = true;
            this.txtQty.IsValueChanged = true;
            this.txtQty.Location = new Point(662, 412);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new Size(53, 26);
            this.txtQty.TabIndex = 1;
            this.txtQty.Text = "qw";
            this.txtQty.TextAlign = HorizontalAlignment.Right;
            this.txtQty.Click += new EventHandler(this.txtQty_Click);
            this.txtQty.KeyDown += new KeyEventHandler(this.txtQty_KeyDown);
            this.label20.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.label20.AutoSize = true;
            this.label20.BackColor = Color.Transparent;
            this.label20.ControlCode = null;
            this.label20.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833134891), 11.25f, FontStyle.Bold);
            this.label20.ForeColor = SystemColors.InfoText;
            this.label20.Location = new Point(6, 512);
            this.label20.Name = "label20";
            this.label20.Size = new Size(53, 18);
            this.label20.TabIndex = 145;
            this.label20.Text = "VAT";
            this.lblRound.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.lblRound.AutoSize = true;
            this.lblRound.BackColor = Color.Transparent;
            this.lblRound.ControlCode = null;
            this.lblRound.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814713605), 11.25f, FontStyle.Bold);
            this.lblRound.ForeColor = SystemColors.InfoText;
            this.lblRound.Location = new Point(6, 542);
            this.lblRound.Name = "lblRound";
            this.lblRound.Size = new Size(50, 18);
            this.lblRound.TabIndex = 144;
            this.lblRound.Text = "Round";
            this.lblRoundAmt.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.lblRoundAmt.BorderStyle = BorderStyle.FixedSingle;
            this.lblRoundAmt.ControlCode = null;
            this.lblRoundAmt.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120408802), 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblRoundAmt.Location = new Point(139, 536);
            this.lblRoundAmt.Name = "lblRoundAmt";
            this.lblRoundAmt.Size = new Size(123, 30);
            this.lblRoundAmt.TabIndex = 143;
            this.lblRoundAmt.Text = "0.00";
            this.lblRoundAmt.TextAlign = ContentAlignment.MiddleRight;
            this.label19.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.label19.AutoSize = true;
            this.label19.BackColor = Color.Transparent;
            this.label19.ControlCode = null;
            this.label19.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118409023), 11.25f, FontStyle.Bold);
            this.label19.ForeColor = SystemColors.InfoText;
            this.label19.Location = new Point(6, 572);
            this.label19.Name = "label19";
            this.label19.Size = new Size(84, 18);
            this.label19.TabIndex = 142;
            this.label19.Text = "CRN AMOUNT";
            this.lblCRNAmount.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.lblCRNAmount.BorderStyle = BorderStyle.FixedSingle;
            this.lblCRNAmount.ControlCode = null;
            this.lblCRNAmount.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558283822), 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCRNAmount.Location = new Point(139, 567);
            this.lblCRNAmount.Name = "lblCRNAmount";
            this.lblCRNAmount.Size = new Size(123, 30);
            this.lblCRNAmount.TabIndex = 141;
            this.lblCRNAmount.Text = "0.00";
            this.lblCRNAmount.TextAlign = ContentAlignment.MiddleRight;
            this.lblBillDiscPerc.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.lblBillDiscPerc.BorderStyle = BorderStyle.FixedSingle;
            this.lblBillDiscPerc.ControlCode = null;
            this.lblBillDiscPerc.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854633653), 12f, FontStyle.Bold);
            this.lblBillDiscPerc.Location = new Point(399, 540);
            this.lblBillDiscPerc.Name = "lblBillDiscPerc";
            this.lblBillDiscPerc.Size = new Size(79, 41);
            this.lblBillDiscPerc.TabIndex = 140;
            this.lblBillDiscPerc.Text = "0.00";
            this.lblBillDiscPerc.TextAlign = ContentAlignment.MiddleRight;
            this.dgvInventory.AllowUserToDeleteRows = false;
            dataGridViewCellStyle.BackColor = Color.LightGray;
            dataGridViewCellStyle.ForeColor = Color.Black;
            this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.dgvInventory.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.dgvInventory.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvInventory.BackgroundColor = SystemColors.Control;
            this.dgvInventory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new DataGridViewColumn[]
            {
        this.SINO,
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
        this.MRP,
        this.Free,
        this.ProductDescription,
        this.Serial,
        this.NosQty,
        this.RemoveCol,
        this.PurchaseCost,
        this.ItemType,
        this.WarehouseID,
        this.MinSalePrice,
        this.SchemeQtyLimit,
        this.SchemeFreeQty,
        this.IsSchemeProcessed,
        this.ScannedBarcode,
        this.ISWeighingScaleBarcode,
        this.ArabicName,
        this.IsSchemeItem,
        this.ActualPrice,
        this.Profit,
        this.SchemeType,
        this.HSNCode,
        this.CGSTPerc,
        this.CGST,
        this.SGSTPerc,
        this.SGST,
        this.CessPerc,
        this.Cess,
        this.AddnlCessPerc,
        this.AddnlCessAmt,
        this.AdditionalTaxPercentage,
        this.TaxPercentage,
        this.TaxMasterID,
        this.SERemarksID,
        this.Remarks,
        this.BatchCode,
        this.ExpiryDate,
        this.OrderMasterID,
        this.OrderDetailsID,
        this.UnitConversion,
        this.GiftID,
        this.GiftLineNum,
        this.GiftDisc,
        this.PriceBreakUpMasterID,
        this.ProductSKU,
        this.FreeBilledQty,
        this.FreeStock,
        this.FreeStockQty,
        this.FreeStockQtyMaster,
        this.QtyDecimalPoints,
        this.ActualQty,
        this.UOMPacking,
        this.BasePriceLevel,
        this.dgvProductColOfferDiscountPercentage,
        this.dgvProductColSchemeValueP,
        this.dgvProductColSchemeValueN,
        this.dgvProductColBillDiscPercentage,
        this.dgvProductColMrpNet,
        this.dgvProductColSpecialSchemePrice,
        this.ColSchemeName
            });
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22167125), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(82, 80, 85);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
            this.dgvInventory.GridViewCode = default(string);
            this.dgvInventory.LastKey = Keys.None;
            this.dgvInventory.Location = new Point(-6, 84);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.MultiSelect = false;
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120450888), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInventory.RowHeadersVisible = false;
            this.dgvInventory.RowHeadersWidth = 55;
            this.dgvInventory.RowTemplate.Height = 36;
            this.dgvInventory.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowInserRowButton = false;
            this.dgvInventory.ShowSummaryRow = true;
            this.dgvInventory.Size = new Size(600, 367);
            this.dgvInventory.TabIndex = 62;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellClick += new DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.dgvInventory.CellContentClick += new DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvInventory_CellDoubleClick);
            this.dgvInventory.RowLeave += new DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
            this.dgvInventory.MouseDoubleClick += new MouseEventHandler(this.dgvInventory_MouseDoubleClick);
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.SINO.DefaultCellStyle = dataGridViewCellStyle4;
            this.SINO.HeaderText = "SLNo";
            this.SINO.Name = "SINO";
            this.SINO.ReadOnly = true;
            this.SINO.Width = 25;
            this.PCode.HeaderText = "Code";
            this.PCode.Name = "PCode";
            this.PCode.Visible = false;
            this.PCode.Width = 50;
            this.BarCode.HeaderText = "Barcode";
            this.BarCode.Name = "BarCode";
            this.ProductBatchID.HeaderText = "BatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.Product.DefaultCellStyle = dataGridViewCellStyle5;
            this.Product.HeaderText = "Product";
            this.Product.Name = "Product";
            this.Product.ReadOnly = true;
            this.Product.Resizable = DataGridViewTriState.True;
            this.Product.Width = 200;
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.Visible = false;
            this.Brand.HeaderText = "brandname";
            this.Brand.Name = "brandname";
            this.Brand.Visible = false;
            this.Brand.Width = 40;
            this.BrandID.HeaderText = "brandid";
            this.BrandID.Name = "brandid";
            this.BrandID.Visible = false;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378708067), 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle6;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 50;
            this.Unit.ActiveLinkColor = Color.Magenta;
            this.Unit.HeaderText = "Unit";
            this.Unit.LinkBehavior = LinkBehavior.NeverUnderline;
            this.Unit.LinkColor = Color.Magenta;
            this.Unit.Name = "unit";
            this.Unit.ReadOnly = true;
            this.Unit.Resizable = DataGridViewTriState.True;
            this.Unit.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Unit.VisitedLinkColor = Color.Magenta;
            this.Unit.Width = 40;
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.RatePlusTax.DefaultCellStyle = dataGridViewCellStyle7;
            this.RatePlusTax.HeaderText = "Rate + Tax";
            this.RatePlusTax.Name = "RatePlusTax";
            this.RatePlusTax.ReadOnly = true;
            this.RatePlusTax.Visible = false;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle8;
            this.UnitPrice.HeaderText = "Price";
            this.UnitPrice.Name = "price";
            this.UnitPrice.ReadOnly = true;
            this.UnitPrice.Resizable = DataGridViewTriState.True;
            this.UnitPrice.Width = 55;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle9;
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Visible = false;
            this.Gross.Width = 75;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle10;
            this.DiscPerc.HeaderText = "Disc%";
            this.DiscPerc.Name = "DiscPerc";
            this.DiscPerc.Width = 40;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.NullValue = null;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle11;
            this.Discount.HeaderText = "Disc";
            this.Discount.Name = "Discount";
            this.Discount.Visible = false;
            this.Discount.Width = 55;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.NullValue = null;
            this.NetValue.DefaultCellStyle = dataGridViewCellStyle12;
            this.NetValue.HeaderText = "Net Value";
            this.NetValue.Name = "NetValue";
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.ForeColor = Color.Red;
            dataGridViewCellStyle13.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle13;
            this.Total.HeaderText = "Total";
            this.Total.Name = "price2";
            this.Total.ReadOnly = true;
            this.Total.Width = 65;
            this.StockDetails.HeaderText = "Stock";
            this.StockDetails.Name = "StockDetails";
            this.StockDetails.ReadOnly = true;
            this.StockDetails.Visible = false;
            this.MBarcode.HeaderText = "MBarcode";
            this.MBarcode.Name = "MBarcode";
            this.MBarcode.ReadOnly = true;
            this.MBarcode.Visible = false;
            this.Margin.HeaderText = "Margin";
            this.Margin.Name = "Margin";
            this.Margin.Visible = false;
            this.Margin.Width = 50;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.NullValue = null;
            this.VatPerc.DefaultCellStyle = dataGridViewCellStyle14;
            this.VatPerc.HeaderText = "Vat %";
            this.VatPerc.Name = "VatPerc";
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.VatAmount.DefaultCellStyle = dataGridViewCellStyle15;
            this.VatAmount.HeaderText = "Vat Amt";
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            this.VatAmount.Width = 55;
            this.CSTPerc.HeaderText = "CST %";
            this.CSTPerc.Name = "CSTPerc";
            this.CSTPerc.Visible = false;
            this.CSTPerc.Width = 75;
            this.CST.HeaderText = "CST";
            this.CST.Name = "CSTAmount";
            this.CST.Visible = false;
            this.CST.Width = 75;
            this.SalesPrice.HeaderText = "Sales Price";
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.Visible = false;
            this.SalesPrice.Width = 60;
            this.Size.HeaderText = "Size";
            this.Size.Name = "Size";
            this.Size.ReadOnly = true;
            this.Size.Visible = false;
            this.Size.Width = 30;
            this.StickerQty.HeaderText = "Sticker Qty";
            this.StickerQty.Name = "StickerQty";
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            this.Cost.HeaderText = "Cost";
            this.Cost.Name = "Cost";
            this.Cost.ReadOnly = true;
            this.Cost.Visible = false;
            this.Cost.Width = 60;
            this.BatchCreated.HeaderText = "Batch Created";
            this.BatchCreated.Name = "BatchCreated";
            this.BatchCreated.Visible = false;
            this.BarcodePrinted.HeaderText = "Barcode Printed";
            this.BarcodePrinted.Name = "BarcodePrinted";
            this.BarcodePrinted.Visible = false;
            this.SMCode.HeaderText = "Sales ManCode";
            this.SMCode.Name = "SMCode";
            this.SMCode.Visible = false;
            this.SMCode.Width = 50;
            this.SalesMan.HeaderText = "Sales Man";
            this.SalesMan.Name = "SalesMan";
            this.SalesMan.Visible = false;
            this.SalesMan.Width = 90;
            this.PurchasePrice.HeaderText = "Purchase Price";
            this.PurchasePrice.Name = "PurchasePrice";
            this.PurchasePrice.Visible = false;
            this.Stock.HeaderText = "Stock";
            this.Stock.Name = "Stock";
            this.Stock.Visible = false;
            this.MRP.HeaderText = "MRP";
            this.MRP.Name = "MRP";
            this.MRP.ReadOnly = true;
            this.MRP.Visible = false;
            this.Free.HeaderText = "Free";
            this.Free.Name = "Free";
            this.Free.Visible = false;
            this.Free.Width = 40;
            this.ProductDescription.HeaderText = "Desc";
            this.ProductDescription.Name = "ProductDescription";
            this.ProductDescription.Visible = false;
            this.Serial.HeaderText = "Serial No";
            this.Serial.Name = "Serial";
            this.Serial.Resizable = DataGridViewTriState.True;
            this.Serial.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Serial.Visible = false;
            this.Serial.Width = 30;
            this.NosQty.HeaderText = "NosQty";
            this.NosQty.Name = "NosQty";
            this.NosQty.Visible = false;
            this.NosQty.Width = 50;
            this.RemoveCol.HeaderText = "Void";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "Void";
            this.RemoveCol.ToolTipText = "Remove All This Row";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            this.PurchaseCost.HeaderText = "PurchaseCost";
            this.PurchaseCost.Name = "PurchaseCost";
            this.PurchaseCost.Visible = false;
            this.ItemType.HeaderText = "Brand";
            this.ItemType.Name = "ItemType";
            this.ItemType.Visible = false;
            this.WarehouseID.HeaderText = "WarehouseID";
            this.WarehouseID.Name = "WarehouseID";
            this.WarehouseID.Visible = false;
            this.MinSalePrice.HeaderText = "MinSalePrice";
            this.MinSalePrice.Name = "MinSalePrice";
            this.MinSalePrice.Visible = false;
            this.SchemeQtyLimit.HeaderText = "SchemeQtyLimit";
            this.SchemeQtyLimit.Name = "SchemeQtyLimit";
            this.SchemeQtyLimit.Visible = false;
            this.SchemeFreeQty.HeaderText = "SchemeFreeQty";
            this.SchemeFreeQty.Name = "SchemeFreeQty";
            this.SchemeFreeQty.Visible = false;
            this.IsSchemeProcessed.HeaderText = "IsSchemeProcessed";
            this.IsSchemeProcessed.Name = "IsSchemeProcessed";
            this.IsSchemeProcessed.Visible = false;
            this.ScannedBarcode.HeaderText = "ScannedBarcode";
            this.ScannedBarcode.Name = "ScannedBarcode";
            this.ScannedBarcode.Visible = false;
            this.ISWeighingScaleBarcode.HeaderText = "ISBC";
            this.ISWeighingScaleBarcode.Name = "ISWeighingScaleBarcode";
            this.ISWeighingScaleBarcode.Visible = false;
            this.ISWeighingScaleBarcode.Width = 30;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
            this.ArabicName.DefaultCellStyle = dataGridViewCellStyle16;
            this.ArabicName.HeaderText = "ArabicName";
            this.ArabicName.Name = "ArabicName";
            this.ArabicName.Visible = false;
            this.IsSchemeItem.HeaderText = "IsSchemeItem";
            this.IsSchemeItem.Name = "IsSchemeItem";
            this.IsSchemeItem.Visible = false;
            this.ActualPrice.HeaderText = "ActualPrice";
            this.ActualPrice.Name = "ActualPrice";
            this.ActualPrice.Visible = false;
            this.Profit.HeaderText = "Profit";
            this.Profit.Name = "Profit";
            this.Profit.Visible = false;
            this.SchemeType.HeaderText = "SchemeType";
            this.SchemeType.Name = "SchemeType";
            this.SchemeType.Visible = false;
            this.HSNCode.HeaderText = "HSNCode";
            this.HSNCode.Name = "HSNCode";
            this.CGSTPerc.HeaderText = "CGSTTax";
            this.CGSTPerc.Name = "CGSTPerc";
            this.CGST.HeaderText = "CGST";
            this.CGST.Name = "CGST";
            this.SGSTPerc.HeaderText = "SGSTTax";
            this.SGSTPerc.Name = "SGSTPerc";
            this.SGST.HeaderText = "SGST";
            this.SGST.Name = "SGST";
            this.CessPerc.HeaderText = "CessTax";
            this.CessPerc.Name = "CessPerc";
            this.Cess.HeaderText = "Cess";
            this.Cess.Name = "Cess";
            this.AddnlCessPerc.HeaderText = "AddCessTax";
            this.AddnlCessPerc.Name = "AddnlCessPerc";
            this.AddnlCessAmt.HeaderText = "AddlCESS";
            this.AddnlCessAmt.Name = "AddnlCessAmt";
            this.AdditionalTaxPercentage.HeaderText = "AdditionalTaxPercentage";
            this.AdditionalTaxPercentage.Name = "AdditionalTaxPercentage";
            this.AdditionalTaxPercentage.Visible = false;
            this.TaxPercentage.HeaderText = "TaxPercentage";
            this.TaxPercentage.Name = "TaxPercentage";
            this.TaxPercentage.Visible = false;
            this.TaxMasterID.HeaderText = "TaxMasterID";
            this.TaxMasterID.Name = "TaxMasterID";
            this.TaxMasterID.Visible = false;
            this.SERemarksID.HeaderText = "SERemarksID";
            this.SERemarksID.Name = "SERemarksID";
            this.SERemarksID.Visible = false;
            this.Remarks.HeaderText = "Remarks";
            this.Remarks.Name = "Remarks";
            this.Remarks.Visible = false;
            this.BatchCode.HeaderText = "BatchCode";
            this.BatchCode.Name = "BatchCode";
            this.BatchCode.Visible = false;
            this.ExpiryDate.HeaderText = "ExpiryDate";
            this.ExpiryDate.Name = "ExpiryDate";
            this.ExpiryDate.Visible = false;
            this.OrderMasterID.HeaderText = "OrderMasterID";
            this.OrderMasterID.Name = "OrderMasterID";
            this.OrderMasterID.Visible = false;
            this.OrderDetailsID.HeaderText = "OrderDetailsID";
            this.OrderDetailsID.Name = "OrderDetailsID";
            this.OrderDetailsID.Visible = false;
            this.UnitConversion.HeaderText = "UnitConversion";
            this.UnitConversion.Name = "UnitConversion";
            this.UnitConversion.Visible = false;
            this.GiftID.HeaderText = "GiftID";
            this.GiftID.Name = "GiftID";
            this.GiftID.Visible = false;
            this.GiftLineNum.HeaderText = "GiftLineNum";
            this.GiftLineNum.Name = "GiftLineNum";
            this.GiftLineNum.Visible = false;
            this.GiftDisc.HeaderText = "GiftDisc";
            this.GiftDisc.Name = "GiftDisc";
            this.GiftDisc.Visible = false;
            this.PriceBreakUpMasterID.HeaderText = "PriceBreakUpMasterID";
            this.PriceBreakUpMasterID.Name = "PriceBreakUpMasterID";
            this.PriceBreakUpMasterID.Visible = false;
            this.ProductSKU.HeaderText = "ProductSKU";
            this.ProductSKU.Name = "ProductSKU";
            this.ProductSKU.Visible = false;
            this.FreeBilledQty.HeaderText = "FreeBilledQty";
            this.FreeBilledQty.Name = "FreeBilledQty";
            this.FreeBilledQty.Visible = false;
            this.FreeStock.HeaderText = "FreeStock";
            this.FreeStock.Name = "FreeStock";
            this.FreeStock.Visible = false;
            this.FreeStockQty.HeaderText = "FreeStockQty";
            this.FreeStockQty.Name = "FreeStockQty";
            this.FreeStockQty.Visible = false;
            this.FreeStockQtyMaster.HeaderText = "FreeStockQtyMaster";
            this.FreeStockQtyMaster.Name = "FreeStockQtyMaster";
            this.FreeStockQtyMaster.Visible = false;
            this.QtyDecimalPoints.HeaderText = "QtyDecimalPoints";
            this.QtyDecimalPoints.Name = "QtyDecimalPoints";
            this.QtyDecimalPoints.Visible = false;
            this.ActualQty.HeaderText = "ActualQty";
            this.ActualQty.Name = "ActualQty";
            this.ActualQty.Visible = false;
            this.UOMPacking.HeaderText = "UOMPacking";
            this.UOMPacking.Name = "UOMPacking";
            this.UOMPacking.Visible = false;
            this.BasePriceLevel.HeaderText = "BasePriceLevel";
            this.BasePriceLevel.Name = "BasePriceLevel";
            this.BasePriceLevel.Visible = false;
            this.dgvProductColOfferDiscountPercentage.HeaderText = "dgvProductColOfferDiscountPercentage";
            this.dgvProductColOfferDiscountPercentage.Name = "dgvProductColOfferDiscountPercentage";
            this.dgvProductColOfferDiscountPercentage.Visible = false;
            this.dgvProductColSchemeValueP.HeaderText = "dgvProductColSchemeValueP";
            this.dgvProductColSchemeValueP.Name = "dgvProductColSchemeValueP";
            this.dgvProductColSchemeValueP.Visible = false;
            this.dgvProductColSchemeValueN.HeaderText = "dgvProductColSchemeValueN";
            this.dgvProductColSchemeValueN.Name = "dgvProductColSchemeValueN";
            this.dgvProductColSchemeValueN.Visible = false;
            this.dgvProductColBillDiscPercentage.HeaderText = "dgvProductColBillDiscPercentage";
            this.dgvProductColBillDiscPercentage.Name = "dgvProductColBillDiscPercentage";
            this.dgvProductColBillDiscPercentage.Visible = false;
            this.dgvProductColMrpNet.HeaderText = "dgvProductColMrpNet";
            this.dgvProductColMrpNet.Name = "dgvProductColMrpNet";
            this.dgvProductColMrpNet.Visible = false;
            this.dgvProductColSpecialSchemePrice.HeaderText = "dgvProductColSpecialSchemePrice";
            this.dgvProductColSpecialSchemePrice.Name = "dgvProductColSpecialSchemePrice";
            this.dgvProductColSpecialSchemePrice.Visible = false;
            this.ColSchemeName.HeaderText = "ColSchemeName";
            this.ColSchemeName.Name = "ColSchemeName";
            this.ColSchemeName.Visible = false;
            this.lblProductName.AutoSize = true;
            this.lblProductName.BackColor = Color.Transparent;
            this.lblProductName.ControlCode = null;
            this.lblProductName.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032780839), 9f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
            this.lblProductName.ForeColor = Color.MediumBlue;
            this.lblProductName.Location = new Point(1, 49);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new Size(98, 15);
            this.lblProductName.TabIndex = 61;
            this.lblProductName.Text = "ProductName";
            this.tabControl1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424190257), 11.25f);
            this.tabControl1.ItemSize = new Size(60, 40);
            this.tabControl1.Location = new Point(901, 3);
            this.tabControl1.Margin = new Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(124, 685);
            this.tabControl1.SizeMode = TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 60;
            this.tabPage1.BackColor = Color.Transparent;
            this.tabPage1.BackgroundImageLayout = ImageLayout.Stretch;
            this.tabPage1.Controls.Add(this.btnIncrementQty);
            this.tabPage1.Controls.Add(this.btnCreditNote);
            this.tabPage1.Controls.Add(this.btnItemlookup);
            this.tabPage1.Controls.Add(this.btnCancel);
            this.tabPage1.Controls.Add(this.btnLoyaltyCard);
            this.tabPage1.Controls.Add(this.btnDiscount);
            this.tabPage1.Controls.Add(this.btnPrintPrevBill);
            this.tabPage1.Controls.Add(this.btnVoidItem);
            this.tabPage1.Controls.Add(this.btnFinish);
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Location = new Point(4, 44);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(116, 637);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Action";
            this.tabPage1.Click += new EventHandler(this.tabPage1_Click);
            this.btnIncrementQty.BackColor = Color.FromArgb(13, 88, 153);
            this.btnIncrementQty.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnIncrementQty.ButtonValue = null;
            this.btnIncrementQty.ControlCode = null;
            this.btnIncrementQty.FlatAppearance.BorderSize = 0;
            this.btnIncrementQty.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 192, 128);
            this.btnIncrementQty.FlatAppearance.MouseOverBackColor = Color.Black;
            this.btnIncrementQty.FlatStyle = FlatStyle.Popup;
            this.btnIncrementQty.Font = new Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424190257), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnIncrementQty.ForeColor = Color.White;
            this.btnIncrementQty.Location = new Point(4, 325);
            this.btnIncrementQty.Margin = new Padding(4);
        }
    }
}
