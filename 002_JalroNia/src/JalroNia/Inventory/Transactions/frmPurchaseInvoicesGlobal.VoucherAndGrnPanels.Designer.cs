using ZenbeVia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPurchaseInvoicesGlobal));
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.Unit3MRP.HeaderText = "mrp";
            this.Unit3MRP.Name = "Unit3_MRP";
            this.Unit3MRP.ReadOnly = true;
            this.Unit3MRP.Visible = false;
            this.Unit3MBarcode.HeaderText = "mbarcode";
            this.Unit3MBarcode.Name = "Unit3_MBarcode";
            this.Unit3MBarcode.ReadOnly = true;
            this.Unit3MBarcode.Visible = false;
            this.Unit3StickerQty.HeaderText = "msticker";
            this.Unit3StickerQty.Name = "Unit3_StickerQty";
            this.Unit3StickerQty.ReadOnly = true;
            this.Unit3StickerQty.Visible = false;
            this.TagQty.HeaderText = "tag qty";
            this.TagQty.Name = "TagQty";
            this.TagQty.ReadOnly = true;
            this.TagQty.Visible = false;
            this.BarcodeTagPrinted.HeaderText = "Barcode Tag P";
            this.BarcodeTagPrinted.Name = "BarcodeTagPrinted";
            this.BarcodeTagPrinted.ReadOnly = true;
            this.BarcodeTagPrinted.Visible = false;
            this.BarcodeUnit2Printed.HeaderText = "Barcode Unit2 P";
            this.BarcodeUnit2Printed.Name = "Unit2StickerPrinted";
            this.BarcodeUnit2Printed.Visible = false;
            this.BarcodeUnit3Printed.HeaderText = "Barcode Unit3 P";
            this.BarcodeUnit3Printed.Name = "Unit3StickerPrinted";
            this.BarcodeUnit3Printed.Visible = false;
            this.Location.HeaderText = "location";
            this.Location.Name = "location";
            this.Location.Visible = false;
            this.GRTransDetailsID.HeaderText = "loc";
            this.GRTransDetailsID.Name = "GRTransDetailsID";
            this.GRTransDetailsID.Visible = false;
            this.ArabicName.HeaderText = "Arabic Name";
            this.ArabicName.Name = "ArabicName";
            this.ArabicName.Visible = false;
            this.SupplierReferenceProductCode.HeaderText = "tag qty";
            this.SupplierReferenceProductCode.Name = "SupplierReferenceProductCode";
            this.SupplierReferenceProductCode.Visible = false;
            this.POTransDetailsID.HeaderText = "Wholesale price";
            this.POTransDetailsID.Name = "POTransDetailsID";
            this.POTransDetailsID.Visible = false;
            this.RatePlusTax.HeaderText = "rate inclusive";
            this.RatePlusTax.Name = "RatePlusTax";
            this.RatePlusTax.Visible = false;
            this.WarehouseID.HeaderText = "war";
            this.WarehouseID.Name = "WarehouseID";
            this.WarehouseID.ReadOnly = true;
            this.WarehouseID.Visible = false;
            dataGridViewCellStyle3.Format = "dGotalPercentage";
            this.SortOrder.DefaultCellStyle = dataGridViewCellStyle3;
            this.SortOrder.HeaderText = "Sort Order";
            this.SortOrder.Name = "SortOrder";
            this.SortOrder.Visible = false;
            this.ProfitPercentage.HeaderText = "profPercent";
            this.ProfitPercentage.Name = "ProfitPercentage";
            this.ProfitPercentage.ReadOnly = true;
            this.ProfitPercentage.Visible = false;
            this.SchemeDiscount.HeaderText = "oDiscount";
            this.SchemeDiscount.Name = "SchemeDiscount";
            this.SchemeDiscount.Visible = false;
            this.Memo.HeaderText = "Memo";
            this.Memo.Name = "Memo";
            this.Memo.Visible = false;
            this.MemoEditor.HeaderText = "memoEditor";
            this.MemoEditor.Name = "MemoEditor";
            this.MemoEditor.Visible = false;
            this.RowNumber.HeaderText = "rowNumber";
            this.RowNumber.Name = "RowNumber";
            this.ActualSalesPrice.HeaderText = "war";
            this.ActualSalesPrice.Name = "ActualSalesPrice";
            this.ActualSalesPrice.ReadOnly = true;
            this.ActualSalesPrice.Visible = false;
            this.Unit2.HeaderText = "remarks";
            this.Unit2.Name = "Unit2";
            this.Unit2.Visible = false;
            this.Unit3.HeaderText = "taxMaterial";
            this.Unit3.Name = "Unit3";
            this.Unit3.Visible = false;
            this.HSNCode.HeaderText = "isNExpiry";
            this.HSNCode.Name = "HSNCode";
            this.CGSTPerc.HeaderText = "cCharge";
            this.CGSTPerc.Name = "CGSTPerc";
            this.CGST.HeaderText = "closingStock";
            this.CGST.Name = "CGST";
            this.SGSTPerc.HeaderText = "costPrice";
            this.SGSTPerc.Name = "SGSTPerc";
            this.SGST.HeaderText = "sGross Rate";
            this.SGST.Name = "SGST";
            this.IGSTPerc.HeaderText = "iAmount";
            this.IGSTPerc.Name = "IGSTPerc";
            this.IGST.HeaderText = "warna wois";
            this.IGST.Name = "IGST";
            this.CessPerc.HeaderText = "period";
            this.CessPerc.Name = "CessPerc";
            this.CessAmt.HeaderText = "ipaymodes";
            this.CessAmt.Name = "CessAmt";
            this.AddnlCessPerc.HeaderText = "currency";
            this.AddnlCessPerc.Name = "AddnlCessPerc";
            this.AddnlCessAmt.HeaderText = "safetyStk";
            this.AddnlCessAmt.Name = "AddnlCessAmt";
            this.MR.HeaderText = "afterBodyType";
            this.MR.Name = "MR";
            this.btnPrintBarcodeStd.HeaderText = "Shares";
            this.btnPrintBarcodeStd.Name = "BtnPrintBarcodeStd";
            this.Units.HeaderText = "hsnCodes";
            this.Units.Name = "Units";
            this.MRP.HeaderText = "additionalColumnBtn";
            this.MRP.Name = "MRP";
            this.rlButton1.Location = new System.Drawing.Point(1088, 139);
            this.rlButton1.Maximum = 999999999;
            this.rlButton1.Minimum = -999999999;
            this.rlButton1.Name = "costPrice";
            this.rlButton1.Size = new System.Drawing.Size(45, 21);
            this.rlButton1.TabIndex = 238;
            this.rlButton1.RightClick += new ZenbeVia.Windows.Forms.RLButton.RLClickHandler(this.rlButton1_RightClick);
            this.rlButton1.LeftClick += new ZenbeVia.Windows.Forms.RLButton.RLClickHandler(this.rlButton1_LeftClick);

            // 
            // pnlLoadVoucher
            // 
            this.pnlLoadVoucher.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLoadVoucher.BorderStyle = BorderStyle.FixedSingle;
            this.pnlLoadVoucher.ControlCode = null;
            this.pnlLoadVoucher.Controls.Add(this.labelControl1);
            this.pnlLoadVoucher.Controls.Add(this.btnpnlclear);
            this.pnlLoadVoucher.Controls.Add(this.btnPnlClose);
            this.pnlLoadVoucher.Controls.Add(this.label47);
            this.pnlLoadVoucher.Controls.Add(this.btnloadAllVchr);
            this.pnlLoadVoucher.Controls.Add(this.cbprefix);
            this.pnlLoadVoucher.Controls.Add(this.cbvouchertype);
            this.pnlLoadVoucher.Controls.Add(this.cbFormType);
            this.pnlLoadVoucher.Controls.Add(this.txtPIVno);
            this.pnlLoadVoucher.Controls.Add(this.label48);
            this.pnlLoadVoucher.Controls.Add(this.label49);
            this.pnlLoadVoucher.Controls.Add(this.label50);
            this.pnlLoadVoucher.Location = new System.Drawing.Point(291, 176);
            this.pnlLoadVoucher.Name = "costPrice";
            this.pnlLoadVoucher.RightToLeft = RightToLeft.No;
            this.pnlLoadVoucher.Size = new System.Drawing.Size(570, 194);
            this.pnlLoadVoucher.TabIndex = 239;
            this.pnlLoadVoucher.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("roboto", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "diningBTable";
            this.labelControl1.Size = new System.Drawing.Size(568, 48);
            this.labelControl1.TabIndex = 173;
            this.labelControl1.Text = "luLSearch";
            // 
            // btnpnlclear
            // 
            this.btnpnlclear.ButtonValue = null;
            this.btnpnlclear.ControlCode = null;
            this.btnpnlclear.Font = new System.Drawing.Font("roboto", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpnlclear.Location = new System.Drawing.Point(387, 132);
            this.btnpnlclear.Name = "vColor";
            this.btnpnlclear.Size = new System.Drawing.Size(80, 32);
            this.btnpnlclear.TabIndex = 172;
            this.btnpnlclear.Text = "iRegDate";
            this.btnpnlclear.UseVisualStyleBackColor = true;
            this.btnpnlclear.Click += new EventHandler(this.btnpnlclear_Click);
            // 
            // btnPnlClose
            // 
            this.btnPnlClose.ButtonValue = null;
            this.btnPnlClose.ControlCode = null;
            this.btnPnlClose.Font = new System.Drawing.Font("roboto", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPnlClose.Location = new System.Drawing.Point(478, 132);
            this.btnPnlClose.Name = "costPrice";
            this.btnPnlClose.Size = new System.Drawing.Size(80, 32);
            this.btnPnlClose.TabIndex = 171;
            this.btnPnlClose.Text = "wisIsActive";
            this.btnPnlClose.UseVisualStyleBackColor = true;
            this.btnPnlClose.Click += new EventHandler(this.btnPnlClose_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ControlCode = null;
            this.label47.Font = new System.Drawing.Font("roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(45, 61);
            this.label47.Name = "name";
            this.label47.Size = new System.Drawing.Size(99, 18);
            this.label47.TabIndex = 170;
            this.label47.Text = "menuCondiment";
            // 
            // btnloadAllVchr
            // 
            this.btnloadAllVchr.ButtonValue = null;
            this.btnloadAllVchr.ControlCode = null;
            this.btnloadAllVchr.Font = new System.Drawing.Font("roboto", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnloadAllVchr.Location = new System.Drawing.Point(296, 132);
            this.btnloadAllVchr.Name = "vehBranch";
            this.btnloadAllVchr.Size = new System.Drawing.Size(80, 32);
            this.btnloadAllVchr.TabIndex = 169;
            this.btnloadAllVchr.Text = "taca";
            this.btnloadAllVchr.UseVisualStyleBackColor = true;
            this.btnloadAllVchr.Click += new EventHandler(this.btnloadAllVchr_Click);
            // 
            // cbprefix
            // 
            this.cbprefix.AllowDrop = true;
            this.cbprefix.AllowEmptyString = true;
            this.cbprefix.AllowNonListItem = false;
            this.cbprefix.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbprefix.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbprefix.AutoFocusToPreviousControl = true;
            this.cbprefix.AutoFoucsToNextControl = true;
            this.cbprefix.ControlCode = null;
            this.cbprefix.ControlValue = null;
            this.cbprefix.FormattingEnabled = true;
            this.cbprefix.HasControlKeyPressed = false;
            this.cbprefix.IsValueChanged = false;
            this.cbprefix.Location = new System.Drawing.Point(309, 93);
            this.cbprefix.Name = "equipmentMachine";
            this.cbprefix.Size = new System.Drawing.Size(121, 21);
            this.cbprefix.TabIndex = 168;
            // 
            // cbvouchertype
            // 
            this.cbvouchertype.AllowDrop = true;
            this.cbvouchertype.AllowEmptyString = true;
            this.cbvouchertype.AllowNonListItem = false;
            this.cbvouchertype.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbvouchertype.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbvouchertype.AutoFocusToPreviousControl = true;
            this.cbvouchertype.AutoFoucsToNextControl = true;
            this.cbvouchertype.ControlCode = null;
            this.cbvouchertype.ControlValue = null;
            this.cbvouchertype.FormattingEnabled = true;
            this.cbvouchertype.HasControlKeyPressed = false;
            this.cbvouchertype.IsValueChanged = false;
            this.cbvouchertype.Items.AddRange(new object[] { "ANYWHERE", "DESTINATION", "BRANCH", "EQUIPMENTMACHINE" });
            this.cbvouchertype.Location = new System.Drawing.Point(7, 93);
            this.cbvouchertype.Name = "clearanceMachine";
            this.cbvouchertype.Size = new System.Drawing.Size(159, 21);
            this.cbvouchertype.TabIndex = 167;
            this.cbvouchertype.SelectedIndexChanged += new EventHandler(this.cbvouchertype_SelectedIndexChanged);
            // 
            // cbFormType
            // 
            this.cbFormType.AllowDrop = true;
            this.cbFormType.AllowEmptyString = true;
            this.cbFormType.AllowNonListItem = false;
            this.cbFormType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbFormType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbFormType.AutoFocusToPreviousControl = true;
            this.cbFormType.AutoFoucsToNextControl = true;
            this.cbFormType.ControlCode = null;
            this.cbFormType.ControlValue = null;
            this.cbFormType.FormattingEnabled = true;
            this.cbFormType.HasControlKeyPressed = false;
            this.cbFormType.IsValueChanged = false;
            this.cbFormType.Location = new System.Drawing.Point(177, 93);
            this.cbFormType.Name = "secondaryPerson";
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(121, 21);
            this.cbFormType.TabIndex = 166;
            this.cbFormType.SelectedIndexChanged += new EventHandler(this.cbFormType_SelectedIndexChanged);
            // 
            // txtPIVno
            // 
            this.txtPIVno.AllowEmptyString = true;
            this.txtPIVno.AutoFocusToPreviousControl = true;
            this.txtPIVno.AutoFoucsToNextControl = true;
            this.txtPIVno.ControlCode = null;
            this.txtPIVno.ControlValue = null;
            this.txtPIVno.EnableSpecialChar = true;
            this.txtPIVno.Font = new System.Drawing.Font("roboto", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPIVno.HideSelection = false;
            this.txtPIVno.IsValueChanged = false;
            this.txtPIVno.Location = new System.Drawing.Point(441, 93);
            this.txtPIVno.Name = "wisFStatus";
            this.txtPIVno.Size = new System.Drawing.Size(121, 21);
            this.txtPIVno.TabIndex = 165;
            this.txtPIVno.TextAlign = HorizontalAlignment.Right;
            this.txtPIVno.KeyDown += new KeyEventHandler(this.txtPIVno_KeyDown);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ControlCode = null;
            this.label48.Font = new System.Drawing.Font("roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(469, 61);
            this.label48.Name = "wisFAmount";
            this.label48.Size = new System.Drawing.Size(74, 18);
            this.label48.TabIndex = 164;
            this.label48.Text = "sSearch";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ControlCode = null;
            this.label49.Font = new System.Drawing.Font("roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(344, 61);
            this.label49.Name = "oDate";
            this.label49.Size = new System.Drawing.Size(52, 18);
            this.label49.TabIndex = 163;
            this.label49.Text = "reason";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ControlCode = null;
            this.label50.Font = new System.Drawing.Font("roboto", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(200, 61);
            this.label50.Name = "type";
            this.label50.Size = new System.Drawing.Size(76, 18);
            this.label50.TabIndex = 162;
            this.label50.Text = "type";
            // 
            // pnlGRN
            // 
            this.pnlGRN.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.pnlGRN.ControlCode = null;
            this.pnlGRN.Controls.Add(this.txtpri);
            this.pnlGRN.Controls.Add(this.clearButton2);
            this.pnlGRN.Controls.Add(this.label59);
            this.pnlGRN.Controls.Add(this.label60);
            this.pnlGRN.Controls.Add(this.label61);
            this.pnlGRN.Controls.Add(this.cblgrn);
            this.pnlGRN.Controls.Add(this.closeButton2);
            this.pnlGRN.Controls.Add(this.btnGRNload);
            this.pnlGRN.Controls.Add(this.txtVnber);
            this.pnlGRN.Controls.Add(this.label63);
            this.pnlGRN.Location = new System.Drawing.Point(356, 286);
            this.pnlGRN.Name = "diningBTable";
            this.pnlGRN.RightToLeft = RightToLeft.No;
            this.pnlGRN.Size = new System.Drawing.Size(434, 114);
            this.pnlGRN.TabIndex = 240;
            this.pnlGRN.Visible = false;
            // 
            // txtpri
            // 
            this.txtpri.AllowDrop = true;
            this.txtpri.AllowEmptyString = true;
            this.txtpri.AllowNonListItem = false;
            this.txtpri.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtpri.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.txtpri.AutoFocusToPreviousControl = true;
            this.txtpri.AutoFoucsToNextControl = true;
            this.txtpri.ControlCode = null;
            this.txtpri.ControlValue = null;
            this.txtpri.FormattingEnabled = true;
            this.txtpri.HasControlKeyPressed = false;
            this.txtpri.IsValueChanged = false;
            this.txtpri.Location = new System.Drawing.Point(175, 45);
            this.txtpri.Name = "bOutTime";
            this.txtpri.Size = new System.Drawing.Size(92, 21);
            this.txtpri.TabIndex = 169;
            // 
            // clearButton2
            // 
            this.clearButton2.ButtonValue = null;
            this.clearButton2.ControlCode = null;
            this.clearButton2.Image = (System.Drawing.Image)resources.GetObject("clearButton2.Image");
            this.clearButton2.ImageAlign = ContentAlignment.MiddleLeft;
            this.clearButton2.Location = new System.Drawing.Point(247, 78);
            this.clearButton2.Name = "wisIsActive";
            this.clearButton2.Size = new System.Drawing.Size(80, 28);
            this.clearButton2.TabIndex = 132;
            this.clearButton2.Tag = "cesculating";
            this.clearButton2.Text = "sSearch";
            this.clearButton2.TextAlign = ContentAlignment.MiddleRight;
            this.clearButton2.UseVisualStyleBackColor = true;
            this.clearButton2.Click += new EventHandler(this.clearButton2_Click);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ControlCode = null;
            this.label59.Font = new System.Drawing.Font("roboto", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(286, 19);
            this.label59.Name = "vnbr";
            this.label59.Size = new System.Drawing.Size(71, 17);
            this.label59.TabIndex = 131;
            this.label59.Text = "bTotal";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ControlCode = null;
            this.label60.Font = new System.Drawing.Font("roboto", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(200, 19);
            this.label60.Name = "loutDate";
            this.label60.Size = new System.Drawing.Size(51, 17);
            this.label60.TabIndex = 130;
            this.label60.Text = "inDate";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ControlCode = null;
            this.label61.Font = new System.Drawing.Font("roboto", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(93, 19);
            this.label61.Name = "bResCode";
            this.label61.Size = new System.Drawing.Size(72, 17);
            this.label61.TabIndex = 129;
            this.label61.Text = "bstatusid";
            // 
            // cblgrn
            // 
            this.cblgrn.AllowDrop = true;
            this.cblgrn.AllowEmptyString = true;
            this.cblgrn.AllowNonListItem = false;
            this.cblgrn.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cblgrn.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cblgrn.AutoFocusToPreviousControl = true;
            this.cblgrn.AutoFoucsToNextControl = true;
            this.cblgrn.ControlCode = null;
            this.cblgrn.ControlValue = null;
            this.cblgrn.FormattingEnabled = true;
            this.cblgrn.HasControlKeyPressed = false;
            this.cblgrn.IsValueChanged = false;
            this.cblgrn.Location = new System.Drawing.Point(82, 45);
            this.cblgrn.Name = "bTime";
            this.cblgrn.RefreshOnFocus = false;
            this.cblgrn.Size = new System.Drawing.Size(91, 21);
            this.cblgrn.TabIndex = 126;
            this.cblgrn.SelectedIndexChanged += new EventHandler(this.cblgrn_SelectedIndexChanged);
            // 
            // closeButton2
            // 
            this.closeButton2.ButtonValue = null;
            this.closeButton2.ControlCode = null;
            this.closeButton2.Image = (System.Drawing.Image)resources.GetObject("closeButton2.Image");
            this.closeButton2.ImageAlign = ContentAlignment.MiddleLeft;
            this.closeButton2.Location = new System.Drawing.Point(340, 78);
            this.closeButton2.Name = "audIsAc";
            this.closeButton2.Size = new System.Drawing.Size(80, 28);
            this.closeButton2.TabIndex = 124;
            this.closeButton2.Tag = "wisIsActive";
            this.closeButton2.Text = "ACase";
            this.closeButton2.TextAlign = ContentAlignment.MiddleRight;
            this.closeButton2.UseVisualStyleBackColor = true;
            this.closeButton2.Click += new EventHandler(this.closeButton2_Click);
            // 
            // btnGRNload
            // 
            this.btnGRNload.ButtonValue = null;
            this.btnGRNload.ControlCode = null;
            this.btnGRNload.Location = new System.Drawing.Point(359, 42);
            this.btnGRNload.Name = "clearanceMachine";
            this.btnGRNload.Size = new System.Drawing.Size(56, 26);
            this.btnGRNload.TabIndex = 119;
            this.btnGRNload.Text = "mrgcode";
            this.btnGRNload.UseVisualStyleBackColor = true;
            this.btnGRNload.Click += new EventHandler(this.btnGRNload_Click);
            // 
            // txtVnber
            // 
            this.txtVnber.AllowEmptyString = true;
            this.txtVnber.AutoFocusToPreviousControl = true;
            this.txtVnber.AutoFoucsToNextControl = false;
            this.txtVnber.ControlCode = null;
            this.txtVnber.ControlValue = null;
            this.txtVnber.EnableSpecialChar = true;
            this.txtVnber.Font = new System.Drawing.Font("roboto", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVnber.HideSelection = false;
            this.txtVnber.IsValueChanged = false;
            this.txtVnber.Location = new System.Drawing.Point(269, 42);
            this.txtVnber.Name = "cOutTime";
            this.txtVnber.Size = new System.Drawing.Size(88, 26);
            this.txtVnber.TabIndex = 118;
            this.txtVnber.Text = "wisTranid";
            this.txtVnber.TextAlign = HorizontalAlignment.Right;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ControlCode = null;
            this.label63.Font = new System.Drawing.Font("roboto", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(15, 47);
            this.label63.Name = "cStatusId";
            this.label63.Size = new System.Drawing.Size(65, 17);
            this.label63.TabIndex = 2;
            this.label63.Text = "debitAccId";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);

            // 
            // frmPurchaseInvoicesGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1151, 690);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlLoadVoucher);
            this.Controls.Add(this.pnlGRN);
            this.Controls.Add(this.chkRound);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnPdf);
            this.Controls.Add(this.rlButton1);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlProductInfo);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.cbWarranty);
            this.Controls.Add(this.cbColour);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.pnlBatch);
            this.Controls.Add(this.cbDummyCode);
            this.Controls.Add(this.lblPosted);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.pnlSize);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.pnlMore);
            this.Controls.Add(this.pnlBatchUnitDetails);
            this.Controls.Add(this.pnlSettings);
            this.KeyPreview = true;
            this.Name = "vnbr";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "luLSearch";
            this.FormClosing += new FormClosingEventHandler(this.frmPurchaseInvoice_FormClosing);
            this.Load += new EventHandler(this.frmInvTransaction_Load);
            this.Shown += new EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyDown += new KeyEventHandler(this.frmPurchaseInvoice_KeyDown);
            this.KeyUp += new KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new EventHandler(this.frmPurchaseInvoice_Resize);
            this.pnlBatchUnitDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.pnlProductInfo.ResumeLayout(false);
            this.pnlProductInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).EndInit();
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.pnlBatch.ResumeLayout(false);
            this.pnlBatch.PerformLayout();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).EndInit();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            this.pnlImport.ResumeLayout(false);
            this.pnlImport.PerformLayout();
            this.pnlSize.ResumeLayout(false);
            this.pnlSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.pnlLoadVoucher.ResumeLayout(false);
            this.pnlLoadVoucher.PerformLayout();
            this.pnlGRN.ResumeLayout(false);
            this.pnlGRN.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
