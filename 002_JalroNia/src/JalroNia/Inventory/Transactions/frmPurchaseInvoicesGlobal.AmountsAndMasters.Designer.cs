#pragma warning disable

using System.Windows.Forms;
using System.Drawing;
using ZenbeVia.Windows.Forms;
using System;
using static lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal
    {

        private void InitializeComponentPart4()
        {
            chkCashPaid.AutoSize = true;
            chkCashPaid.ControlCode = null;
            chkCashPaid.ControlValue = null;
            chkCashPaid.Font = new Font(VSb8aYHvXo(1780845287 ^ 1780848483), 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkCashPaid.IsValueChanged = false;
            chkCashPaid.Location = new Point(311, 24);
            chkCashPaid.Name = VSb8aYHvXo(1708483368 ^ 1708303504);
            chkCashPaid.Size = new Size(91, 20);
            chkCashPaid.TabIndex = 133;
            chkCashPaid.Text = VSb8aYHvXo(-617325163 ^ -617339855);
            chkCashPaid.UseVisualStyleBackColor = true;
            chkCashPaid.CheckedChanged += new EventHandler(chkCashPaid_CheckedChanged);
            // 
            // txtCashPaid
            // 
            txtCashPaid.AllowEmptyString = true;
            txtCashPaid.AutoFocusToPreviousControl = true;
            txtCashPaid.AutoFoucsToNextControl = true;
            txtCashPaid.CharacterCasing = CharacterCasing.Upper;
            txtCashPaid.ControlCode = null;
            txtCashPaid.ControlValue = null;
            txtCashPaid.EnableSpecialChar = true;
            txtCashPaid.Font = new Font(VSb8aYHvXo(1600361560 ^ 1600331986), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtCashPaid.HideSelection = false;
            txtCashPaid.IsValueChanged = false;
            txtCashPaid.Location = new Point(409, 24);
            txtCashPaid.Name = VSb8aYHvXo(-192522735 ^ -192835133);
            txtCashPaid.Size = new Size(138, 21);
            txtCashPaid.TabIndex = 132;
            txtCashPaid.Text = VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814719513);
            txtCashPaid.TextAlign = HorizontalAlignment.Right;
            // 
            // lnkAddAmont
            // 
            lnkAddAmont.AutoSize = true;
            lnkAddAmont.ControlCode = null;
            lnkAddAmont.Font = new Font(VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586048755), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lnkAddAmont.Location = new Point(571, 52);
            lnkAddAmont.Name = VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873553031);
            lnkAddAmont.Size = new Size(103, 16);
            lnkAddAmont.TabIndex = 131;
            lnkAddAmont.TabStop = true;
            lnkAddAmont.Text = VSb8aYHvXo(-1670894660 ^ -1670402388);
            lnkAddAmont.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkAddAmont_LinkClicked);
            // 
            // cbProductUnits
            // 
            cbProductUnits.AllowDrop = true;
            cbProductUnits.AllowEmptyString = true;
            cbProductUnits.AllowNonListItem = false;
            cbProductUnits.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbProductUnits.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbProductUnits.AutoFocusToPreviousControl = true;
            cbProductUnits.AutoFoucsToNextControl = true;
            cbProductUnits.ControlCode = null;
            cbProductUnits.ControlValue = null;
            cbProductUnits.FormattingEnabled = true;
            cbProductUnits.HasControlKeyPressed = false;
            cbProductUnits.IsValueChanged = false;
            cbProductUnits.Location = new Point(441, 105);
            cbProductUnits.Name = VSb8aYHvXo(1708483368 ^ 1708511968);
            cbProductUnits.RefreshOnFocus = false;
            cbProductUnits.Size = new Size(106, 21);
            cbProductUnits.TabIndex = 130;
            cbProductUnits.UnitID = 0;
            cbProductUnits.Visible = false;
            cbProductUnits.SelectedIndexChanged += new EventHandler(cbProductUnits_SelectedIndexChanged);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ControlCode = null;
            label11.Font = new Font(VSb8aYHvXo(-261701108 ^ -261696736), 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new Point(311, 52);
            label11.Name = VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833085599);
            label11.Size = new Size(96, 16);
            label11.TabIndex = 129;
            label11.Text = VSb8aYHvXo(122046380 >> 4 ^ 7640460);
            label11.Visible = false;
            // 
            // cbPriceCategory
            // 
            cbPriceCategory.AllowDrop = true;
            cbPriceCategory.AllowEmptyString = true;
            cbPriceCategory.AllowNonListItem = false;
            cbPriceCategory.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbPriceCategory.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbPriceCategory.AutoFocusToPreviousControl = true;
            cbPriceCategory.AutoFoucsToNextControl = true;
            cbPriceCategory.ControlCode = null;
            cbPriceCategory.ControlValue = null;
            cbPriceCategory.FormattingEnabled = true;
            cbPriceCategory.HasControlKeyPressed = false;
            cbPriceCategory.IsValueChanged = false;
            cbPriceCategory.Location = new Point(409, 50);
            cbPriceCategory.Name = VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918507278);
            cbPriceCategory.RefreshOnFocus = false;
            cbPriceCategory.Size = new Size(138, 21);
            cbPriceCategory.TabIndex = 128;
            cbPriceCategory.Visible = false;
            // 
            // cbWarehouse
            // 
            cbWarehouse.AllowDrop = true;
            cbWarehouse.AllowEmptyString = true;
            cbWarehouse.AllowNonListItem = false;
            cbWarehouse.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbWarehouse.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbWarehouse.AutoFocusToPreviousControl = true;
            cbWarehouse.AutoFoucsToNextControl = true;
            cbWarehouse.ControlCode = null;
            cbWarehouse.ControlValue = null;
            cbWarehouse.FormattingEnabled = true;
            cbWarehouse.HasControlKeyPressed = false;
            cbWarehouse.IsValueChanged = false;
            cbWarehouse.Location = new Point(95, 23);
            cbWarehouse.Name = VSb8aYHvXo(-1911658935 ^ -1911643309);
            cbWarehouse.RefreshOnFocus = false;
            cbWarehouse.Size = new Size(201, 21);
            cbWarehouse.StockWarehouse = WarehouseCombo.StockType.Stock_WareHouse;
            cbWarehouse.TabIndex = 104;
            cbWarehouse.Visible = false;
            cbWarehouse.SelectedIndexChanged += new EventHandler(cbWarehouse_SelectedIndexChanged);
            // 
            // lblWarehouse
            // 
            lblWarehouse.AutoSize = true;
            lblWarehouse.ControlCode = null;
            lblWarehouse.Font = new Font(VSb8aYHvXo(-191598498 ^ -191602318), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblWarehouse.Location = new Point(11, 26);
            lblWarehouse.Name = VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672052688);
            lblWarehouse.Size = new Size(80, 16);
            lblWarehouse.TabIndex = 103;
            lblWarehouse.Text = VSb8aYHvXo(-1705191135 >> 3 ^ -213165950);
            lblWarehouse.Visible = false;
            // 
            // btnSize
            // 
            btnSize.ButtonValue = null;
            btnSize.ControlCode = null;
            btnSize.Location = new Point(299, 101);
            btnSize.Name = VSb8aYHvXo(unchecked(-(1672068166)) ^ -1672379306);
            btnSize.Size = new Size(46, 28);
            btnSize.TabIndex = 102;
            btnSize.Text = VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894755026);
            btnSize.UseVisualStyleBackColor = true;
            btnSize.Visible = false;
            btnSize.Click += new EventHandler(btnSize_Click);
            // 
            // txtRoundAmt
            // 
            txtRoundAmt.AllowEmptyString = true;
            txtRoundAmt.AutoFocusToPreviousControl = true;
            txtRoundAmt.AutoFoucsToNextControl = true;
            txtRoundAmt.CharacterCasing = CharacterCasing.Upper;
            txtRoundAmt.ControlCode = null;
            txtRoundAmt.ControlValue = null;
            txtRoundAmt.EnableSpecialChar = true;
            txtRoundAmt.Font = new Font(VSb8aYHvXo(-617325163 ^ -617289441), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtRoundAmt.HideSelection = false;
            txtRoundAmt.IsValueChanged = false;
            txtRoundAmt.Location = new Point(680, 75);
            txtRoundAmt.Name = VSb8aYHvXo(-617325163 ^ -617384983);
            txtRoundAmt.ReadOnly = true;
            txtRoundAmt.Size = new Size(125, 21);
            txtRoundAmt.TabIndex = 100;
            txtRoundAmt.Text = VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878364906);
            txtRoundAmt.TextAlign = HorizontalAlignment.Right;
            // 
            // txtAdditionalAmount
            // 
            txtAdditionalAmount.AllowEmptyString = true;
            txtAdditionalAmount.AutoFocusToPreviousControl = true;
            txtAdditionalAmount.AutoFoucsToNextControl = true;
            txtAdditionalAmount.CharacterCasing = CharacterCasing.Upper;
            txtAdditionalAmount.ControlCode = null;
            txtAdditionalAmount.ControlValue = null;
            txtAdditionalAmount.Enabled = false;
            txtAdditionalAmount.EnableSpecialChar = true;
            txtAdditionalAmount.Font = new Font(VSb8aYHvXo(278896136 ^ 278866562), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtAdditionalAmount.HideSelection = false;
            txtAdditionalAmount.IsValueChanged = false;
            txtAdditionalAmount.Location = new Point(680, 50);
            txtAdditionalAmount.Name = VSb8aYHvXo(-1058078017 ^ -1058526111);
            txtAdditionalAmount.Size = new Size(125, 21);
            txtAdditionalAmount.TabIndex = 89;
            txtAdditionalAmount.Text = VSb8aYHvXo(-887520324 << 3 ^ 1489766608);
            txtAdditionalAmount.TextAlign = HorizontalAlignment.Right;
            txtAdditionalAmount.TextChanged += new EventHandler(txtAdditionalAmount_TextChanged);
            // 
            // lblRemarks
            // 
            lblRemarks.AutoSize = true;
            lblRemarks.ControlCode = null;
            lblRemarks.Font = new Font(VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603556584), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblRemarks.Location = new Point(11, 49);
            lblRemarks.Name = VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805890539);
            lblRemarks.Size = new Size(62, 16);
            lblRemarks.TabIndex = 97;
            lblRemarks.Text = VSb8aYHvXo(-1807952099 >> 6 ^ -28254606);
            // 
            // txtRemarks
            // 
            txtRemarks.AllowEmptyString = true;
            txtRemarks.AutoFocusToPreviousControl = true;
            txtRemarks.AutoFoucsToNextControl = true;
            txtRemarks.ControlCode = null;
            txtRemarks.ControlValue = null;
            txtRemarks.EnableSpecialChar = true;
            txtRemarks.Font = new Font(VSb8aYHvXo(-2052138431 ^ -2052165941), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtRemarks.HideSelection = false;
            txtRemarks.IsValueChanged = false;
            txtRemarks.Location = new Point(95, 48);
            txtRemarks.MaxLength = 100;
            txtRemarks.Name = VSb8aYHvXo(1031552717 ^ 1031541581);
            txtRemarks.Size = new Size(201, 21);
            txtRemarks.TabIndex = 96;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ControlCode = null;
            label1.Font = new Font(VSb8aYHvXo(unchecked(170055332 - -1946696551) ^ 2116751247), 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(571, 26);
            label1.Name = VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420439434);
            label1.Size = new Size(55, 16);
            label1.TabIndex = 94;
            label1.Text = VSb8aYHvXo(-1670894660 ^ -1670406126);
            // 
            // lblGrandTotal
            // 
            lblGrandTotal.BorderStyle = BorderStyle.FixedSingle;
            lblGrandTotal.ControlCode = null;
            lblGrandTotal.Font = new Font(VSb8aYHvXo(854637977 ^ 854630429), 15F);
            lblGrandTotal.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            lblGrandTotal.Location = new Point(930, 81);
            lblGrandTotal.Name = VSb8aYHvXo(-1954570351 ^ -1954575631);
            lblGrandTotal.Size = new Size(175, 34);
            lblGrandTotal.TabIndex = 92;
            lblGrandTotal.Text = VSb8aYHvXo(39388003 ^ 39392851);
            lblGrandTotal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.ControlCode = null;
            label20.Font = new Font(VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873526773), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = Color.Red;
            label20.Location = new Point(817, 87);
            label20.Name = VSb8aYHvXo(308414799 ^ 308421911);
            label20.Size = new Size(107, 22);
            label20.TabIndex = 91;
            label20.Text = VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345579648);
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.ControlCode = null;
            label19.Font = new Font(VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43771397), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label19.Location = new Point(830, 52);
            label19.Name = VSb8aYHvXo(1366586573 ^ 1366609687);
            label19.Size = new Size(89, 17);
            label19.TabIndex = 89;
            label19.Text = VSb8aYHvXo(-692532868 ^ 446132648 ^ -869305432);
            // 
            // txtBillDiscount
            // 
            txtBillDiscount.AllowEmptyString = true;
            txtBillDiscount.AutoFocusToPreviousControl = true;
            txtBillDiscount.AutoFoucsToNextControl = true;
            txtBillDiscount.CharacterCasing = CharacterCasing.Upper;
            txtBillDiscount.ControlCode = null;
            txtBillDiscount.ControlValue = null;
            txtBillDiscount.EnableSpecialChar = true;
            txtBillDiscount.Font = new Font(VSb8aYHvXo(~-1007458912 ^ 1007454171), 10F);
            txtBillDiscount.HideSelection = false;
            txtBillDiscount.IsValueChanged = false;
            txtBillDiscount.Location = new Point(961, 49);
            txtBillDiscount.Name = VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552679075);
            txtBillDiscount.Size = new Size(144, 23);
            txtBillDiscount.TabIndex = 88;
            txtBillDiscount.Text = VSb8aYHvXo(383550158 ^ 383555582);
            txtBillDiscount.TextAlign = HorizontalAlignment.Right;
            txtBillDiscount.TextChanged += new EventHandler(txtBillDiscount_TextChanged);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.ControlCode = null;
            label18.Font = new Font(VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552626233), 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label18.Location = new Point(830, 26);
            label18.Name = VSb8aYHvXo(~-1007458912 ^ 1007442239);
            label18.Size = new Size(83, 17);
            label18.TabIndex = 87;
            label18.Text = VSb8aYHvXo(-1450003793 << 5 ^ 844537430);
            // 
            // txtNetAmount
            // 
            txtNetAmount.AllowEmptyString = true;
            txtNetAmount.AutoFocusToPreviousControl = true;
            txtNetAmount.AutoFoucsToNextControl = true;
            txtNetAmount.BackColor = SystemColors.ButtonFace;
            txtNetAmount.CharacterCasing = CharacterCasing.Upper;
            txtNetAmount.ControlCode = null;
            txtNetAmount.ControlValue = null;
            txtNetAmount.EnableSpecialChar = true;
            txtNetAmount.Font = new Font(VSb8aYHvXo(-1650514389 ^ -1650486623), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtNetAmount.ForeColor = Color.Red;
            txtNetAmount.HideSelection = false;
            txtNetAmount.IsValueChanged = false;
            txtNetAmount.Location = new Point(929, 24);
            txtNetAmount.Name = VSb8aYHvXo(1479037932 ^ 1479507116);
            txtNetAmount.ReadOnly = true;
            txtNetAmount.Size = new Size(176, 21);
            txtNetAmount.TabIndex = 86;
            txtNetAmount.Text = VSb8aYHvXo(-335091477 >> 5 ^ -10476937);
            txtNetAmount.TextAlign = HorizontalAlignment.Right;
            // 
            // chkPrintAfterSave
            // 
            chkPrintAfterSave.AutoFoucsToNextControl = true;
            chkPrintAfterSave.AutoSize = true;
            chkPrintAfterSave.ControlCode = null;
            chkPrintAfterSave.ControlValue = null;
            chkPrintAfterSave.Font = new Font(VSb8aYHvXo(-192522735 ^ -192525419), 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkPrintAfterSave.IsValueChanged = false;
            chkPrintAfterSave.Location = new Point(10, 99);
            chkPrintAfterSave.Name = VSb8aYHvXo(39388003 ^ 39432243);
            chkPrintAfterSave.Size = new Size(115, 20);
            chkPrintAfterSave.TabIndex = 61;
            chkPrintAfterSave.Text = VSb8aYHvXo(1510450214 ^ 1510414160);
            chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // btnPdf
            // 
            btnPdf.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnPdf.ButtonValue = null;
            btnPdf.ControlCode = null;
            btnPdf.Image = Properties.Resources.exporttopdf;
            btnPdf.ImageAlign = ContentAlignment.MiddleLeft;
            btnPdf.Location = new Point(90, 651);
            btnPdf.Name = VSb8aYHvXo(916993058 ^ 917492440);
            btnPdf.Size = new Size(74, 27);
            btnPdf.TabIndex = 296;
            btnPdf.Text = VSb8aYHvXo(-354613127 >> 4 ^ -22401563);
            btnPdf.UseVisualStyleBackColor = true;
            btnPdf.Click += new EventHandler(btnPdf_Click);
            // 
            // chkRound
            // 
            chkRound.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkRound.AutoFoucsToNextControl = true;
            chkRound.AutoSize = true;
            chkRound.Checked = true;
            chkRound.CheckState = CheckState.Checked;
            chkRound.ControlCode = null;
            chkRound.ControlValue = null;
            chkRound.Font = new Font(VSb8aYHvXo(-1242345974 << 3 ^ -1348836996), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkRound.IsValueChanged = false;
            chkRound.Location = new Point(573, 579);
            chkRound.Name = VSb8aYHvXo(-1747223275 ^ -1747152233);
            chkRound.Size = new Size(83, 20);
            chkRound.TabIndex = 141;
            chkRound.Text = VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016570105);
            chkRound.UseVisualStyleBackColor = true;
            chkRound.CheckedChanged += new EventHandler(chkRound_CheckedChanged);
            // 
            // btnExcel
            // 
            btnExcel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnExcel.ButtonValue = null;
            btnExcel.ControlCode = null;
            btnExcel.Image = Properties.Resources.export_excel;
            btnExcel.ImageAlign = ContentAlignment.MiddleLeft;
            btnExcel.Location = new Point(12, 651);
            btnExcel.Name = VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -760862698);
            btnExcel.Size = new Size(74, 27);
            btnExcel.TabIndex = 295;
            btnExcel.Text = VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609171299);
            btnExcel.UseVisualStyleBackColor = true;
            btnExcel.Click += new EventHandler(btnExcel_Click);
            // 
            // pnlMasters
            // 
            pnlMasters.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnlMasters.BorderStyle = BorderStyle.Fixed3D;
            pnlMasters.ControlCode = null;
            pnlMasters.Controls.Add(this.label51);
            pnlMasters.Controls.Add(this.barcodeLabelCombo1);
            pnlMasters.Controls.Add(this.label28);
            pnlMasters.Controls.Add(this.cbbarcodeLabelDevexpress);
            pnlMasters.Controls.Add(this.lblprintCols);
            pnlMasters.Controls.Add(this.txtInvValue);
            pnlMasters.Controls.Add(this.label57);
            pnlMasters.Controls.Add(this.btnGRn);
            pnlMasters.Controls.Add(this.lblCustomerType);
            pnlMasters.Controls.Add(this.btnSortByRowNumber);
            pnlMasters.Controls.Add(this.chkSelectDebitAccount);
            pnlMasters.Controls.Add(this.cbDebitLedger);
            pnlMasters.Controls.Add(this.cbProject);
            pnlMasters.Controls.Add(this.lblProject);
            pnlMasters.Controls.Add(this.chkTemporaryVATNumber);
            pnlMasters.Controls.Add(this.txtVatNumber);
            pnlMasters.Controls.Add(this.lblLedgerBal);
            pnlMasters.Controls.Add(this.chkInSearch);
            pnlMasters.Controls.Add(this.pnlImport);
            pnlMasters.Controls.Add(this.btnPartySearch);
            pnlMasters.Controls.Add(this.cbPartyCode);
            pnlMasters.Controls.Add(this.lblCode);
            pnlMasters.Controls.Add(this.txtAddress2);
            pnlMasters.Controls.Add(this.txtAddress);
            pnlMasters.Controls.Add(this.label6);
            pnlMasters.Controls.Add(this.txtPartyName);
            pnlMasters.Controls.Add(this.label5);
            pnlMasters.Controls.Add(this.dtpRefDate);
            pnlMasters.Controls.Add(this.label4);
            pnlMasters.Controls.Add(this.cbParty);
            pnlMasters.Controls.Add(this.lblParty);
            pnlMasters.Controls.Add(this.cbEmployee);
            pnlMasters.Controls.Add(this.label2);
            pnlMasters.Controls.Add(this.txtRefNo);
            pnlMasters.Controls.Add(this.lblSalesman);
            pnlMasters.Controls.Add(this.label8);
            pnlMasters.Controls.Add(this.dtpTransDate);
            pnlMasters.Controls.Add(this.label3);
            pnlMasters.Location = new Point(0, 38);
            pnlMasters.Name = VSb8aYHvXo(-1450003793 << 5 ^ 844200636);
            pnlMasters.RightToLeft = RightToLeft.No;
            pnlMasters.Size = new Size(1141, 128);
            pnlMasters.TabIndex = 57;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.ControlCode = null;
            label51.Font = new Font(VSb8aYHvXo(-1426562324 << 4 ^ -1350159548), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label51.Location = new Point(824, 102);
            label51.Name = VSb8aYHvXo(-30113691 << 2 ^ -120411232);
            label51.Size = new Size(81, 15);
            label51.TabIndex = 1188;
            label51.Text = VSb8aYHvXo(421787108 ^ 421794552);
            // 
            // barcodeLabelCombo1
            // 
            barcodeLabelCombo1.AllowDrop = true;
            barcodeLabelCombo1.AllowEmptyString = true;
            barcodeLabelCombo1.AllowNonListItem = false;
            barcodeLabelCombo1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            barcodeLabelCombo1.AutoCompleteSource = AutoCompleteSource.ListItems;
            barcodeLabelCombo1.AutoFocusToPreviousControl = true;
            barcodeLabelCombo1.AutoFoucsToNextControl = true;
            barcodeLabelCombo1.ControlCode = null;
            barcodeLabelCombo1.ControlValue = null;
            barcodeLabelCombo1.FormattingEnabled = true;
            barcodeLabelCombo1.HasControlKeyPressed = false;
            barcodeLabelCombo1.IsValueChanged = false;
            barcodeLabelCombo1.Location = new Point(914, 75);
            barcodeLabelCombo1.Name = VSb8aYHvXo(-987591182 ^ -987413132);
            barcodeLabelCombo1.Size = new Size(111, 21);
            barcodeLabelCombo1.TabIndex = 78;
            barcodeLabelCombo1.SelectedIndexChanged += new EventHandler(barcodeLabelCombo1_SelectedIndexChanged);
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.ControlCode = null;
            label28.Font = new Font(VSb8aYHvXo(-1747223275 ^ -1747230575), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label28.Location = new Point(824, 78);
            label28.Name = VSb8aYHvXo(383550158 ^ 383531428);
            label28.Size = new Size(88, 15);
            label28.TabIndex = 1187;
            label28.Text = VSb8aYHvXo(-1784514076 >> 4 ^ -112053908);
            // 
            // cbbarcodeLabelDevexpress
            // 
            cbbarcodeLabelDevexpress.AllowDrop = true;
            cbbarcodeLabelDevexpress.AllowEmptyString = true;
            cbbarcodeLabelDevexpress.AllowNonListItem = false;
            cbbarcodeLabelDevexpress.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbbarcodeLabelDevexpress.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbbarcodeLabelDevexpress.AutoFocusToPreviousControl = true;
            cbbarcodeLabelDevexpress.AutoFoucsToNextControl = true;
            cbbarcodeLabelDevexpress.ControlCode = null;
            cbbarcodeLabelDevexpress.ControlValue = null;
            cbbarcodeLabelDevexpress.FormattingEnabled = true;
            cbbarcodeLabelDevexpress.HasControlKeyPressed = false;
            cbbarcodeLabelDevexpress.IsValueChanged = false;
            cbbarcodeLabelDevexpress.Location = new Point(914, 99);
            cbbarcodeLabelDevexpress.Name = VSb8aYHvXo(838227773 ^ 837922827);
            cbbarcodeLabelDevexpress.Size = new Size(111, 21);
            cbbarcodeLabelDevexpress.TabIndex = 1186;
            // 
            // lblprintCols
            // 
            lblprintCols.AllowEmptyString = true;
            lblprintCols.AutoFocusToPreviousControl = true;
            lblprintCols.AutoFoucsToNextControl = true;
            lblprintCols.ControlCode = null;
            lblprintCols.ControlValue = null;
            lblprintCols.EnableSpecialChar = true;
            lblprintCols.HideSelection = false;
            lblprintCols.IsValueChanged = false;
            lblprintCols.Location = new Point(1030, 76);
            lblprintCols.Name = VSb8aYHvXo(~910394460 ^ -910451511);
            lblprintCols.Size = new Size(57, 20);
            lblprintCols.TabIndex = 1185;
            lblprintCols.Text = VSb8aYHvXo(-1747223275 ^ -1747226917);
            lblprintCols.TextAlign = HorizontalAlignment.Right;
            // 
            // txtInvValue
            // 
            txtInvValue.AllowEmptyString = true;
            txtInvValue.AutoFocusToPreviousControl = true;
            txtInvValue.AutoFoucsToNextControl = true;
            txtInvValue.ControlCode = null;
            txtInvValue.ControlValue = null;
            txtInvValue.Enabled = false;
            txtInvValue.EnableSpecialChar = true;
            txtInvValue.HideSelection = false;
            txtInvValue.IsValueChanged = false;
            txtInvValue.Location = new Point(302, 52);
            txtInvValue.Name = VSb8aYHvXo(-358080708 ^ -357566044);
            txtInvValue.Size = new Size(145, 20);
            txtInvValue.TabIndex = 1184;
            txtInvValue.Text = VSb8aYHvXo(916993058 ^ 916988178);
            txtInvValue.TextAlign = HorizontalAlignment.Right;
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.ControlCode = null;
            label57.Enabled = false;
            label57.Font = new Font(VSb8aYHvXo(2039350254 >> 5 ^ 63725875), 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label57.Location = new Point(218, 53);
            label57.Name = VSb8aYHvXo(1031552717 ^ 1031597729);
            label57.Size = new Size(79, 15);
            label57.TabIndex = 1183;
            label57.Text = VSb8aYHvXo(1689007410 ^ 1688982400);
            // 
            // btnGRn
            // 
            btnGRn.ButtonValue = null;
            btnGRn.ControlCode = null;
            btnGRn.Location = new Point(7, 74);
            btnGRn.Name = VSb8aYHvXo(-2116240102 ^ -2116769270);
            btnGRn.Size = new Size(75, 23);
            btnGRn.TabIndex = 239;
            btnGRn.Text = VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833612321);
            btnGRn.UseVisualStyleBackColor = true;
            btnGRn.Click += new EventHandler(btnGRn_Click);
            // 
            // lblCustomerType
            // 
            lblCustomerType.AutoSize = true;
            lblCustomerType.ControlCode = null;
            lblCustomerType.Font = new Font(VSb8aYHvXo(-97206266 << 6 ^ -1926226940), 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            lblCustomerType.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            lblCustomerType.Location = new Point(317, 102);
            lblCustomerType.Name = VSb8aYHvXo(-126446096 ^ -126469282);
            lblCustomerType.Size = new Size(40, 18);
            lblCustomerType.TabIndex = 238;
            lblCustomerType.Text = VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400799625);
            lblCustomerType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnSortByRowNumber
            // 
            btnSortByRowNumber.AutoSize = true;
            btnSortByRowNumber.ButtonValue = null;
            btnSortByRowNumber.ControlCode = null;
            btnSortByRowNumber.ForeColor = SystemColors.ControlText;
            btnSortByRowNumber.Location = new Point(875, 3);
            btnSortByRowNumber.Name = VSb8aYHvXo(-1756183266 ^ -1756033774);
            btnSortByRowNumber.Size = new Size(77, 23);
            btnSortByRowNumber.TabIndex = 237;
            btnSortByRowNumber.Text = VSb8aYHvXo(2108609659 >> 1 ^ 1053860361);
            btnSortByRowNumber.UseVisualStyleBackColor = true;
            btnSortByRowNumber.Click += new EventHandler(btnSortByRowNumber_Click);
            // 
            // chkSelectDebitAccount
            // 
            chkSelectDebitAccount.AutoFoucsToNextControl = true;
            chkSelectDebitAccount.AutoSize = true;
            chkSelectDebitAccount.CheckAlign = ContentAlignment.MiddleRight;
            chkSelectDebitAccount.ControlCode = null;
            chkSelectDebitAccount.ControlValue = null;
            chkSelectDebitAccount.Enabled = false;
            chkSelectDebitAccount.Font = new Font(VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420437488), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkSelectDebitAccount.IsValueChanged = false;
            chkSelectDebitAccount.Location = new Point(90, 77);
            chkSelectDebitAccount.Name = VSb8aYHvXo(unchecked(-(1609997132)) ^ -1610517632);
            chkSelectDebitAccount.Size = new Size(100, 19);
            chkSelectDebitAccount.TabIndex = 151;
            chkSelectDebitAccount.Text = VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 664294671);
            chkSelectDebitAccount.UseVisualStyleBackColor = true;
            chkSelectDebitAccount.CheckedChanged += new EventHandler(chkSelectDebitAccount_CheckedChanged);
            // 
            // cbDebitLedger
            // 
            cbDebitLedger.AccLedgerType = AccLedgerCombo.LedgerType.PurchaseAndDirectExpense;
            cbDebitLedger.AllowDrop = true;
            cbDebitLedger.AllowEmptyString = true;
            cbDebitLedger.AllowNonListItem = false;
            cbDebitLedger.AutoFocusToPreviousControl = true;
            cbDebitLedger.AutoFoucsToNextControl = true;
            cbDebitLedger.ControlCode = null;
            cbDebitLedger.ControlValue = null;
            cbDebitLedger.DisplayMember = VSb8aYHvXo(-335091477 >> 5 ^ -10423693);
            cbDebitLedger.Enabled = false;
            cbDebitLedger.FormattingEnabled = true;
            cbDebitLedger.HasControlKeyPressed = false;
            cbDebitLedger.IsValueChanged = false;
            cbDebitLedger.Location = new Point(194, 76);
            cbDebitLedger.MaxDropDownItems = 15;
            cbDebitLedger.Name = VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102465081);
            cbDebitLedger.RefreshOnFocus = true;
            cbDebitLedger.Size = new Size(252, 21);
            cbDebitLedger.TabIndex = 150;
            cbDebitLedger.ValueMember = VSb8aYHvXo(789150892 << 5 ^ -516962602);
            // 
            // cbProject
            // 
            cbProject.AllowDrop = true;
            cbProject.AllowEmptyString = true;
            cbProject.AllowNonListItem = false;
            cbProject.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbProject.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbProject.AutoFocusToPreviousControl = true;
            cbProject.AutoFoucsToNextControl = true;
            cbProject.ControlCode = null;
            cbProject.ControlValue = null;
            cbProject.FormattingEnabled = true;
            cbProject.HasControlKeyPressed = false;
            cbProject.IsValueChanged = false;
            cbProject.Location = new Point(95, 102);
            cbProject.Name = VSb8aYHvXo(-987591182 ^ -987368586);
            cbProject.RefreshOnFocus = true;
            cbProject.Size = new Size(179, 21);
            cbProject.TabIndex = 149;
            cbProject.Visible = false;
            // 
            // lblProject
            // 
            lblProject.AutoSize = true;
            lblProject.ControlCode = null;
            lblProject.Font = new Font(VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347622761), 10F);
            lblProject.Location = new Point(32, 105);
            lblProject.Name = VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814890399);
            lblProject.Size = new Size(51, 16);
            lblProject.TabIndex = 148;
            lblProject.Text = VSb8aYHvXo(122046380 >> 4 ^ 7543476);
            lblProject.Visible = false;
            // 
            // chkTemporaryVATNumber
            // 
            chkTemporaryVATNumber.AutoFoucsToNextControl = true;
            chkTemporaryVATNumber.AutoSize = true;
            chkTemporaryVATNumber.ControlCode = null;
            chkTemporaryVATNumber.ControlValue = null;
            chkTemporaryVATNumber.Font = new Font(VSb8aYHvXo(-617325163 ^ -617332719), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkTemporaryVATNumber.IsValueChanged = false;
            chkTemporaryVATNumber.Location = new Point(450, 100);
            chkTemporaryVATNumber.Name = VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616232610);
            chkTemporaryVATNumber.Size = new Size(62, 19);
            chkTemporaryVATNumber.TabIndex = 143;
            chkTemporaryVATNumber.Text = VSb8aYHvXo(1793992259 << 1 ^ -707014694);
            chkTemporaryVATNumber.UseVisualStyleBackColor = true;
            chkTemporaryVATNumber.CheckedChanged += new EventHandler(chkTemporaryVATNumber_CheckedChanged);
            // 
            // txtVatNumber
            // 
            txtVatNumber.AllowEmptyString = true;
            txtVatNumber.AutoFocusToPreviousControl = false;
            txtVatNumber.AutoFoucsToNextControl = true;
            txtVatNumber.ControlCode = null;
            txtVatNumber.ControlValue = null;
            txtVatNumber.Enabled = false;
            txtVatNumber.EnableSpecialChar = true;
            txtVatNumber.Font = new Font(VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769236039), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtVatNumber.HideSelection = false;
            txtVatNumber.IsValueChanged = false;
            txtVatNumber.Location = new Point(524, 96);
            txtVatNumber.MaxLength = 20;
            txtVatNumber.Name = VSb8aYHvXo(-30113691 << 2 ^ -120141210);
            txtVatNumber.Size = new Size(297, 21);
            txtVatNumber.TabIndex = 142;
            // 
            // lblLedgerBal
            // 
            lblLedgerBal.ControlCode = null;
            lblLedgerBal.Font = new Font(VSb8aYHvXo(~910394460 ^ -910399961), 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            lblLedgerBal.ForeColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            lblLedgerBal.Location = new Point(964, 3);
            lblLedgerBal.Name = VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692547606);
            lblLedgerBal.Size = new Size(124, 17);
            lblLedgerBal.TabIndex = 141;
            lblLedgerBal.Text = VSb8aYHvXo(-2116240102 ^ -2116338420);
            lblLedgerBal.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chkInSearch
            // 
            chkInSearch.AutoFoucsToNextControl = true;
            chkInSearch.AutoSize = true;
            chkInSearch.Checked = true;
            chkInSearch.CheckState = CheckState.Checked;
            chkInSearch.ControlCode = null;
            chkInSearch.ControlValue = null;
            chkInSearch.Font = new Font(VSb8aYHvXo(-354613127 >> 4 ^ -22164221), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkInSearch.IsValueChanged = false;
            chkInSearch.Location = new Point(8, 54);
            chkInSearch.Name = VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802346092);
            chkInSearch.Size = new Size(78, 19);
            chkInSearch.TabIndex = 134;
            chkInSearch.Text = VSb8aYHvXo(854637977 ^ 854793379);
            chkInSearch.UseVisualStyleBackColor = true;
            chkInSearch.CheckedChanged += new EventHandler(chkInSearch_CheckedChanged);
            // 
            // pnlImport
            // 
            pnlImport.ControlCode = null;
            pnlImport.Controls.Add(this.btnSet);
            pnlImport.Controls.Add(this.label42);
            pnlImport.Controls.Add(this.txtExchangeRate);
            pnlImport.Controls.Add(this.cbCurrency);
            pnlImport.Controls.Add(this.label43);
            pnlImport.Location = new Point(144, 128);
            pnlImport.Name = VSb8aYHvXo(~1833125638 ^ -1833206565);
            pnlImport.RightToLeft = RightToLeft.No;
            pnlImport.Size = new Size(303, 27);
            pnlImport.TabIndex = 140;
            // 
            // btnSet
            // 
            btnSet.AutoSize = true;
            btnSet.ButtonValue = null;
            btnSet.ControlCode = null;
            btnSet.Location = new Point(253, 5);
            btnSet.Name = VSb8aYHvXo(1710744623 ^ 1710235671);
            btnSet.Size = new Size(38, 23);
            btnSet.TabIndex = 141;
            btnSet.Text = VSb8aYHvXo(1710744623 ^ 1710670671);
            btnSet.UseVisualStyleBackColor = true;
            btnSet.Visible = false;
            btnSet.Click += new EventHandler(btnSet_Click_1);
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.ControlCode = null;
            label42.Location = new Point(133, 7);
            label42.Name = VSb8aYHvXo(-1193181301 ^ -1193168675);
            label42.Size = new Size(45, 13);
            label42.TabIndex = 139;
            label42.Text = VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378184401);
            // 
            // txtExchangeRate
            // 
            txtExchangeRate.AllowEmptyString = true;
            txtExchangeRate.AutoFocusToPreviousControl = true;
            txtExchangeRate.AutoFoucsToNextControl = true;
            txtExchangeRate.ControlCode = null;
            txtExchangeRate.ControlValue = null;
            txtExchangeRate.EnableSpecialChar = true;
            txtExchangeRate.HideSelection = false;
            txtExchangeRate.IsValueChanged = false;
            txtExchangeRate.Location = new Point(179, 7);
            txtExchangeRate.Name = VSb8aYHvXo(-1426562324 << 4 ^ -1350073236);
            txtExchangeRate.Size = new Size(61, 20);
            txtExchangeRate.TabIndex = 140;
            txtExchangeRate.Text = VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378710825);
            txtExchangeRate.TextAlign = HorizontalAlignment.Right;
            // 
            // cbCurrency
            // 
            cbCurrency.AllowDrop = true;
            cbCurrency.AllowEmptyString = true;
            cbCurrency.AllowNonListItem = false;
            cbCurrency.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbCurrency.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbCurrency.AutoFocusToPreviousControl = true;
            cbCurrency.AutoFoucsToNextControl = true;
            cbCurrency.ControlCode = null;
            cbCurrency.ControlValue = null;
            cbCurrency.FormattingEnabled = true;
            cbCurrency.HasControlKeyPressed = false;
            cbCurrency.IsValueChanged = false;
            cbCurrency.Location = new Point(51, 4);
            cbCurrency.Name = VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345476032);
            cbCurrency.RefreshOnFocus = false;
            cbCurrency.Size = new Size(80, 21);
            cbCurrency.TabIndex = 135;
            cbCurrency.SelectedIndexChanged += new EventHandler(cbCurrency_SelectedIndexChanged);
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.ControlCode = null;
            label43.Location = new Point(1, 7);
            label43.Name = VSb8aYHvXo(-30113691 << 2 ^ -120408762);
            label43.Size = new Size(49, 13);
            label43.TabIndex = 136;
            label43.Text = VSb8aYHvXo(~783117117 ^ -783073756);
            // 
            // btnPartySearch
            // 
            btnPartySearch.ButtonValue = null;
            btnPartySearch.ControlCode = null;
            btnPartySearch.Location = new Point(821, 3);
            btnPartySearch.Name = VSb8aYHvXo(308414799 ^ 308464517);
            btnPartySearch.Size = new Size(51, 23);
            btnPartySearch.TabIndex = 77;
            btnPartySearch.Text = VSb8aYHvXo(-97206266 << 6 ^ -1926184086);
            btnPartySearch.UseVisualStyleBackColor = true;
            btnPartySearch.Click += new EventHandler(btnPartySearch_Click);
            // 
            // cbPartyCode
            // 
            cbPartyCode.AccLedgerType = LedgerCodeCombo.LedgerType.Supplier;
            cbPartyCode.AllowDrop = true;
            cbPartyCode.AllowEmptyString = true;
            cbPartyCode.AllowNonListItem = true;
            cbPartyCode.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbPartyCode.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbPartyCode.AutoFocusToPreviousControl = true;
            cbPartyCode.AutoFoucsToNextControl = true;
            cbPartyCode.ControlCode = null;
            cbPartyCode.ControlValue = null;
            cbPartyCode.FormattingEnabled = true;
            cbPartyCode.HasControlKeyPressed = false;
            cbPartyCode.IsValueChanged = false;
            cbPartyCode.Location = new Point(302, 28);
            cbPartyCode.Name = VSb8aYHvXo(1710744623 ^ 1710238849);
            cbPartyCode.RefreshOnFocus = false;
            cbPartyCode.Size = new Size(145, 21);
            cbPartyCode.TabIndex = 1;
            cbPartyCode.Enter += new EventHandler(cbPartyCode_Enter);
            cbPartyCode.KeyUp += new KeyEventHandler(cbPartyCode_KeyUp);
            cbPartyCode.Leave += new EventHandler(cbPartyCode_Leave_1);
            // 
            // lblCode
            // 
            lblCode.AutoSize = true;
            lblCode.ControlCode = null;
            lblCode.Font = new Font(VSb8aYHvXo(1484560439 ^ 856860539 ^ 1802379976), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCode.Location = new Point(261, 30);
            lblCode.Name = VSb8aYHvXo(-1807952099 >> 6 ^ -28217754);
            lblCode.Size = new Size(37, 15);
            lblCode.TabIndex = 76;
            lblCode.Text = VSb8aYHvXo(1600361560 ^ 1600333888);
            // 
            // txtAddress2
            // 
            txtAddress2.AllowEmptyString = true;
            txtAddress2.AutoFocusToPreviousControl = false;
            txtAddress2.AutoFoucsToNextControl = true;
            txtAddress2.ControlCode = null;
            txtAddress2.ControlValue = null;
            txtAddress2.EnableSpecialChar = true;
            txtAddress2.Font = new Font(VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586072405), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtAddress2.HideSelection = false;
            txtAddress2.IsValueChanged = false;
            txtAddress2.Location = new Point(524, 73);
            txtAddress2.Name = VSb8aYHvXo(-1242324669 ^ -1242345351);
            txtAddress2.Size = new Size(297, 21);
            txtAddress2.TabIndex = 5;
            // 
            // txtAddress
            // 
            txtAddress.AllowEmptyString = true;
            txtAddress.AutoFocusToPreviousControl = false;
            txtAddress.AutoFoucsToNextControl = true;
            txtAddress.ControlCode = null;
            txtAddress.ControlValue = null;
            txtAddress.EnableSpecialChar = true;
            txtAddress.Font = new Font(VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342620512), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtAddress.HideSelection = false;
            txtAddress.IsValueChanged = false;
            txtAddress.Location = new Point(524, 50);
            txtAddress.Name = VSb8aYHvXo(~-1956491969 ^ 1956476514);
            txtAddress.Size = new Size(297, 21);
            txtAddress.TabIndex = 4;
            txtAddress.TextChanged += new EventHandler(txtAddress_TextChanged);
            txtAddress.KeyUp += new KeyEventHandler(txtAddress_KeyUp);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ControlCode = null;
            label6.Font = new Font(VSb8aYHvXo(2039350254 >> 5 ^ 63729051), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new Point(467, 53);
            label6.Name = VSb8aYHvXo(~1949540789 ^ -1949545676);
            label6.Size = new Size(53, 15);
            label6.TabIndex = 73;
            label6.Text = VSb8aYHvXo(308414799 ^ 308435663);
            // 
            // txtPartyName
            // 
            txtPartyName.AllowEmptyString = true;
            txtPartyName.AutoFocusToPreviousControl = true;
            txtPartyName.AutoFoucsToNextControl = true;
            txtPartyName.ControlCode = null;
        }
    }
}
