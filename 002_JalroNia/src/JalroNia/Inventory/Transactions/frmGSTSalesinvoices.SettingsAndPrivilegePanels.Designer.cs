namespace JalroNia.Inventory.Transactions
{
public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponentPart2()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGSTSalesinvoices));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chkShowRateBeforeTax.CheckedChanged += new System.EventHandler(this.chkShowRateBeforeTax_CheckedChanged);
            // 
            // chkShowSearchPopupWindowAutomatically
            // 
            this.chkShowSearchPopupWindowAutomatically.AutoFoucsToNextControl = true;
            this.chkShowSearchPopupWindowAutomatically.AutoSize = true;
            this.chkShowSearchPopupWindowAutomatically.ControlCode = null;
            this.chkShowSearchPopupWindowAutomatically.ControlValue = null;
            this.chkShowSearchPopupWindowAutomatically.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowSearchPopupWindowAutomatically.Location = new System.Drawing.Point(6, 262);
            this.chkShowSearchPopupWindowAutomatically.Name = "chkShowSearchPopupWindowAutomatically";
            this.chkShowSearchPopupWindowAutomatically.Size = new System.Drawing.Size(259, 19);
            this.chkShowSearchPopupWindowAutomatically.TabIndex = 157;
            this.chkShowSearchPopupWindowAutomatically.Text = "Show Search Popup Window Automatically";
            this.chkShowSearchPopupWindowAutomatically.UseVisualStyleBackColor = true;
            this.chkShowSearchPopupWindowAutomatically.CheckedChanged += new System.EventHandler(this.chkShowSearchPopupWindowAutomatically_CheckedChanged);
            // 
            // chkCodeSearch
            // 
            this.chkCodeSearch.AutoFoucsToNextControl = true;
            this.chkCodeSearch.AutoSize = true;
            this.chkCodeSearch.ControlCode = null;
            this.chkCodeSearch.ControlValue = null;
            this.chkCodeSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCodeSearch.Location = new System.Drawing.Point(6, 242);
            this.chkCodeSearch.Name = "chkCodeSearch";
            this.chkCodeSearch.Size = new System.Drawing.Size(264, 19);
            this.chkCodeSearch.TabIndex = 157;
            this.chkCodeSearch.Text = "Show Result Based on Code";
            this.chkCodeSearch.UseVisualStyleBackColor = true;
            this.chkCodeSearch.CheckedChanged += new System.EventHandler(this.chkCodeSearch_CheckedChanged);
            // 
            // chkBlockZeroEntry
            // 
            this.chkBlockZeroEntry.AutoFoucsToNextControl = true;
            this.chkBlockZeroEntry.AutoSize = true;
            this.chkBlockZeroEntry.ControlCode = null;
            this.chkBlockZeroEntry.ControlValue = null;
            this.chkBlockZeroEntry.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBlockZeroEntry.Location = new System.Drawing.Point(213, 194);
            this.chkBlockZeroEntry.Name = "chkBlockZeroEntry";
            this.chkBlockZeroEntry.Size = new System.Drawing.Size(152, 19);
            this.chkBlockZeroEntry.TabIndex = 156;
            this.chkBlockZeroEntry.Text = "Block Entry When Closing Balance is 0";
            this.chkBlockZeroEntry.UseVisualStyleBackColor = true;
            this.chkBlockZeroEntry.CheckedChanged += new System.EventHandler(this.chkBlockZeroEntry_CheckedChanged);
            // 
            // chkEnableSalesMan
            // 
            this.chkEnableSalesMan.AutoFoucsToNextControl = true;
            this.chkEnableSalesMan.AutoSize = true;
            this.chkEnableSalesMan.ControlCode = null;
            this.chkEnableSalesMan.ControlValue = null;
            this.chkEnableSalesMan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableSalesMan.Location = new System.Drawing.Point(213, 172);
            this.chkEnableSalesMan.Name = "chkEnableSalesMan";
            this.chkEnableSalesMan.Size = new System.Drawing.Size(126, 19);
            this.chkEnableSalesMan.TabIndex = 155;
            this.chkEnableSalesMan.Text = "Enable SalesMan";
            this.chkEnableSalesMan.UseVisualStyleBackColor = true;
            this.chkEnableSalesMan.CheckedChanged += new System.EventHandler(this.chkEnableSalesMan_CheckedChanged);
            // 
            // chkExcessCashRcpt
            // 
            this.chkExcessCashRcpt.AutoFoucsToNextControl = true;
            this.chkExcessCashRcpt.AutoSize = true;
            this.chkExcessCashRcpt.ControlCode = null;
            this.chkExcessCashRcpt.ControlValue = null;
            this.chkExcessCashRcpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExcessCashRcpt.Location = new System.Drawing.Point(6, 221);
            this.chkExcessCashRcpt.Name = "chkExcessCashRcpt";
            this.chkExcessCashRcpt.Size = new System.Drawing.Size(176, 19);
            this.chkExcessCashRcpt.TabIndex = 154;
            this.chkExcessCashRcpt.Text = "Excess Cash Receipt as Advance";
            this.chkExcessCashRcpt.UseVisualStyleBackColor = true;
            this.chkExcessCashRcpt.CheckedChanged += new System.EventHandler(this.chkExcessCashRcpt_CheckedChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ControlCode = null;
            this.label50.Location = new System.Drawing.Point(8, 200);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(85, 13);
            this.label50.TabIndex = 153;
            this.label50.Text = "Qty.DecimalPoint";
            // 
            // cbQtyDecimalPoint
            // 
            this.cbQtyDecimalPoint.AllowDrop = true;
            this.cbQtyDecimalPoint.AllowEmptyString = true;
            this.cbQtyDecimalPoint.AllowNonListItem = false;
            this.cbQtyDecimalPoint.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbQtyDecimalPoint.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbQtyDecimalPoint.AutoFocusToPreviousControl = true;
            this.cbQtyDecimalPoint.AutoFoucsToNextControl = false;
            this.cbQtyDecimalPoint.ControlCode = null;
            this.cbQtyDecimalPoint.ControlValue = null;
            this.cbQtyDecimalPoint.FormattingEnabled = true;
            this.cbQtyDecimalPoint.HasControlKeyPressed = false;
            this.cbQtyDecimalPoint.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cbQtyDecimalPoint.Location = new System.Drawing.Point(95, 196);
            this.cbQtyDecimalPoint.Name = "cbQtyDecimalPoint";
            this.cbQtyDecimalPoint.Size = new System.Drawing.Size(69, 21);
            this.cbQtyDecimalPoint.TabIndex = 152;
            this.cbQtyDecimalPoint.SelectedIndexChanged += new System.EventHandler(this.cbQtyDecimalPoint_SelectedIndexChanged);
            // 
            // chkIntialFocusToCustomer
            // 
            this.chkIntialFocusToCustomer.AutoFoucsToNextControl = true;
            this.chkIntialFocusToCustomer.AutoSize = true;
            this.chkIntialFocusToCustomer.ControlCode = null;
            this.chkIntialFocusToCustomer.ControlValue = null;
            this.chkIntialFocusToCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIntialFocusToCustomer.Location = new System.Drawing.Point(7, 177);
            this.chkIntialFocusToCustomer.Name = "chkIntialFocusToCustomer";
            this.chkIntialFocusToCustomer.Size = new System.Drawing.Size(166, 19);
            this.chkIntialFocusToCustomer.TabIndex = 151;
            this.chkIntialFocusToCustomer.Text = "Intial Focus to Customer Control";
            this.chkIntialFocusToCustomer.UseVisualStyleBackColor = true;
            this.chkIntialFocusToCustomer.CheckedChanged += new System.EventHandler(this.chkIntialFocusToCustomer_CheckedChanged);
            // 
            // chkEnableVrPrefix
            // 
            this.chkEnableVrPrefix.AutoFoucsToNextControl = true;
            this.chkEnableVrPrefix.AutoSize = true;
            this.chkEnableVrPrefix.ControlCode = null;
            this.chkEnableVrPrefix.ControlValue = null;
            this.chkEnableVrPrefix.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableVrPrefix.Location = new System.Drawing.Point(213, 152);
            this.chkEnableVrPrefix.Name = "chkEnableVrPrefix";
            this.chkEnableVrPrefix.Size = new System.Drawing.Size(145, 19);
            this.chkEnableVrPrefix.TabIndex = 150;
            this.chkEnableVrPrefix.Text = "Enable Vr.Prefix && No";
            this.chkEnableVrPrefix.UseVisualStyleBackColor = true;
            this.chkEnableVrPrefix.CheckedChanged += new System.EventHandler(this.chkEnableVrPrefix_CheckedChanged);
            // 
            // chkClearDetailsAfterSave
            // 
            this.chkClearDetailsAfterSave.AutoFoucsToNextControl = true;
            this.chkClearDetailsAfterSave.AutoSize = true;
            this.chkClearDetailsAfterSave.Checked = true;
            this.chkClearDetailsAfterSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClearDetailsAfterSave.ControlCode = null;
            this.chkClearDetailsAfterSave.ControlValue = null;
            this.chkClearDetailsAfterSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClearDetailsAfterSave.Location = new System.Drawing.Point(7, 155);
            this.chkClearDetailsAfterSave.Name = "chkClearDetailsAfterSave";
            this.chkClearDetailsAfterSave.Size = new System.Drawing.Size(154, 19);
            this.chkClearDetailsAfterSave.TabIndex = 149;
            this.chkClearDetailsAfterSave.Text = "Clear Details After Save";
            this.chkClearDetailsAfterSave.UseVisualStyleBackColor = true;
            this.chkClearDetailsAfterSave.CheckedChanged += new System.EventHandler(this.chkClearDetailsAfterSave_CheckedChanged);
            // 
            // chkAskConfirmationForRemoveitem
            // 
            this.chkAskConfirmationForRemoveitem.AutoFoucsToNextControl = true;
            this.chkAskConfirmationForRemoveitem.AutoSize = true;
            this.chkAskConfirmationForRemoveitem.ControlCode = null;
            this.chkAskConfirmationForRemoveitem.ControlValue = null;
            this.chkAskConfirmationForRemoveitem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAskConfirmationForRemoveitem.Location = new System.Drawing.Point(6, 130);
            this.chkAskConfirmationForRemoveitem.Name = "chkAskConfirmationForRemoveitem";
            this.chkAskConfirmationForRemoveitem.Size = new System.Drawing.Size(208, 19);
            this.chkAskConfirmationForRemoveitem.TabIndex = 145;
            this.chkAskConfirmationForRemoveitem.Text = "Ask Confirmation for Remove Item";
            this.chkAskConfirmationForRemoveitem.UseVisualStyleBackColor = true;
            this.chkAskConfirmationForRemoveitem.CheckedChanged += new System.EventHandler(this.chkAskConfirmationForRemoveitem_CheckedChanged);
            // 
            // chkSetDefaultCashRcvd
            // 
            this.chkSetDefaultCashRcvd.AutoFoucsToNextControl = true;
            this.chkSetDefaultCashRcvd.AutoSize = true;
            this.chkSetDefaultCashRcvd.ControlCode = null;
            this.chkSetDefaultCashRcvd.ControlValue = null;
            this.chkSetDefaultCashRcvd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSetDefaultCashRcvd.Location = new System.Drawing.Point(213, 108);
            this.chkSetDefaultCashRcvd.Name = "chkSetDefaultCashRcvd";
            this.chkSetDefaultCashRcvd.Size = new System.Drawing.Size(176, 19);
            this.chkSetDefaultCashRcvd.TabIndex = 144;
            this.chkSetDefaultCashRcvd.Text = "Set Full Cash Received";
            this.chkSetDefaultCashRcvd.UseVisualStyleBackColor = true;
            this.chkSetDefaultCashRcvd.CheckedChanged += new System.EventHandler(this.chkSetDefaultCashRcvd_CheckedChanged);
            // 
            // chkShowProductInfoPopus
            // 
            this.chkShowProductInfoPopus.AutoFoucsToNextControl = true;
            this.chkShowProductInfoPopus.AutoSize = true;
            this.chkShowProductInfoPopus.ControlCode = null;
            this.chkShowProductInfoPopus.ControlValue = null;
            this.chkShowProductInfoPopus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowProductInfoPopus.Location = new System.Drawing.Point(213, 86);
            this.chkShowProductInfoPopus.Name = "chkShowProductInfoPopus";
            this.chkShowProductInfoPopus.Size = new System.Drawing.Size(164, 19);
            this.chkShowProductInfoPopus.TabIndex = 143;
            this.chkShowProductInfoPopus.Text = "Show Product Info While Save";
            this.chkShowProductInfoPopus.UseVisualStyleBackColor = true;
            this.chkShowProductInfoPopus.CheckedChanged += new System.EventHandler(this.chkShowProductInfoPopus_CheckedChanged);
            // 
            // chkShowPrintConfirmation
            // 
            this.chkShowPrintConfirmation.AutoFoucsToNextControl = true;
            this.chkShowPrintConfirmation.AutoSize = true;
            this.chkShowPrintConfirmation.Checked = true;
            this.chkShowPrintConfirmation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowPrintConfirmation.ControlCode = null;
            this.chkShowPrintConfirmation.ControlValue = null;
            this.chkShowPrintConfirmation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkShowPrintConfirmation.Location = new System.Drawing.Point(213, 64);
            this.chkShowPrintConfirmation.Name = "chkShowPrintConfirmation";
            this.chkShowPrintConfirmation.Size = new System.Drawing.Size(159, 19);
            this.chkShowPrintConfirmation.TabIndex = 142;
            this.chkShowPrintConfirmation.Text = "Show Print Confirmation";
            this.chkShowPrintConfirmation.UseVisualStyleBackColor = true;
            this.chkShowPrintConfirmation.CheckedChanged += new System.EventHandler(this.chkShowPrintConfirmation_CheckedChanged);
            // 
            // chkAutoIncrement
            // 
            this.chkAutoIncrement.AutoFoucsToNextControl = true;
            this.chkAutoIncrement.AutoSize = true;
            this.chkAutoIncrement.ControlCode = null;
            this.chkAutoIncrement.ControlValue = null;
            this.chkAutoIncrement.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoIncrement.Location = new System.Drawing.Point(6, 106);
            this.chkAutoIncrement.Name = "chkAutoIncrement";
            this.chkAutoIncrement.Size = new System.Drawing.Size(128, 19);
            this.chkAutoIncrement.TabIndex = 141;
            this.chkAutoIncrement.Text = "Auto Increment Qty";
            this.chkAutoIncrement.UseVisualStyleBackColor = true;
            this.chkAutoIncrement.CheckedChanged += new System.EventHandler(this.chkAutoIncrement_CheckedChanged);
            // 
            // chkQtyAfterBarcode
            // 
            this.chkQtyAfterBarcode.AutoFoucsToNextControl = true;
            this.chkQtyAfterBarcode.AutoSize = true;
            this.chkQtyAfterBarcode.Checked = true;
            this.chkQtyAfterBarcode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQtyAfterBarcode.ControlCode = null;
            this.chkQtyAfterBarcode.ControlValue = null;
            this.chkQtyAfterBarcode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkQtyAfterBarcode.Location = new System.Drawing.Point(6, 86);
            this.chkQtyAfterBarcode.Name = "chkQtyAfterBarcode";
            this.chkQtyAfterBarcode.Size = new System.Drawing.Size(118, 19);
            this.chkQtyAfterBarcode.TabIndex = 8;
            this.chkQtyAfterBarcode.Text = "Qty After Barcode";
            this.chkQtyAfterBarcode.UseVisualStyleBackColor = true;
            // 
            // chkHoldSalesman
            // 
            this.chkHoldSalesman.AutoFoucsToNextControl = true;
            this.chkHoldSalesman.AutoSize = true;
            this.chkHoldSalesman.Checked = true;
            this.chkHoldSalesman.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHoldSalesman.ControlCode = null;
            this.chkHoldSalesman.ControlValue = null;
            this.chkHoldSalesman.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkHoldSalesman.Location = new System.Drawing.Point(6, 41);
            this.chkHoldSalesman.Name = "chkHoldSalesman";
            this.chkHoldSalesman.Size = new System.Drawing.Size(112, 19);
            this.chkHoldSalesman.TabIndex = 7;
            this.chkHoldSalesman.Text = "Auto Salesman";
            this.chkHoldSalesman.UseVisualStyleBackColor = true;
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkPrintPreview.Location = new System.Drawing.Point(6, 64);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Size = new System.Drawing.Size(97, 19);
            this.chkPrintPreview.TabIndex = 6;
            this.chkPrintPreview.Text = "Print Preview";
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // chkDuplicationMessage
            // 
            this.chkDuplicationMessage.AutoFoucsToNextControl = true;
            this.chkDuplicationMessage.AutoSize = true;
            this.chkDuplicationMessage.Checked = true;
            this.chkDuplicationMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDuplicationMessage.ControlCode = null;
            this.chkDuplicationMessage.ControlValue = null;
            this.chkDuplicationMessage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDuplicationMessage.Location = new System.Drawing.Point(213, 22);
            this.chkDuplicationMessage.Name = "chkDuplicationMessage";
            this.chkDuplicationMessage.Size = new System.Drawing.Size(142, 19);
            this.chkDuplicationMessage.TabIndex = 5;
            this.chkDuplicationMessage.Text = "Duplication Message";
            this.chkDuplicationMessage.UseVisualStyleBackColor = true;
            // 
            // chkResizeGrid
            // 
            this.chkResizeGrid.AutoFoucsToNextControl = true;
            this.chkResizeGrid.AutoSize = true;
            this.chkResizeGrid.Checked = true;
            this.chkResizeGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResizeGrid.ControlCode = null;
            this.chkResizeGrid.ControlValue = null;
            this.chkResizeGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkResizeGrid.Location = new System.Drawing.Point(213, 3);
            this.chkResizeGrid.Name = "chkResizeGrid";
            this.chkResizeGrid.Size = new System.Drawing.Size(90, 19);
            this.chkResizeGrid.TabIndex = 4;
            this.chkResizeGrid.Text = "Resize Grid";
            this.chkResizeGrid.UseVisualStyleBackColor = true;
            // 
            // chkDiscAmtReadOnly
            // 
            this.chkDiscAmtReadOnly.AutoFoucsToNextControl = true;
            this.chkDiscAmtReadOnly.AutoSize = true;
            this.chkDiscAmtReadOnly.Checked = true;
            this.chkDiscAmtReadOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDiscAmtReadOnly.ControlCode = null;
            this.chkDiscAmtReadOnly.ControlValue = null;
            this.chkDiscAmtReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkDiscAmtReadOnly.Location = new System.Drawing.Point(213, 42);
            this.chkDiscAmtReadOnly.Name = "chkDiscAmtReadOnly";
            this.chkDiscAmtReadOnly.Size = new System.Drawing.Size(131, 19);
            this.chkDiscAmtReadOnly.TabIndex = 3;
            this.chkDiscAmtReadOnly.Text = "Disc.Amt as ReadOnly";
            this.chkDiscAmtReadOnly.UseVisualStyleBackColor = true;
            this.chkDiscAmtReadOnly.CheckedChanged += new System.EventHandler(this.chkDiscAmtReadOnly_CheckedChanged);
            // 
            // chkRoundOff
            // 
            this.chkRoundOff.AutoFoucsToNextControl = true;
            this.chkRoundOff.AutoSize = true;
            this.chkRoundOff.Checked = true;
            this.chkRoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRoundOff.ControlCode = null;
            this.chkRoundOff.ControlValue = null;
            this.chkRoundOff.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkRoundOff.Location = new System.Drawing.Point(6, 20);
            this.chkRoundOff.Name = "chkRoundOff";
            this.chkRoundOff.Size = new System.Drawing.Size(81, 19);
            this.chkRoundOff.TabIndex = 2;
            this.chkRoundOff.Text = "Round Off";
            this.chkRoundOff.UseVisualStyleBackColor = true;
            this.chkRoundOff.CheckedChanged += new System.EventHandler(this.ChkRoundOff_CheckedChanged);
            // 
            // chkUseBarcode
            // 
            this.chkUseBarcode.AutoFoucsToNextControl = true;
            this.chkUseBarcode.AutoSize = true;
            this.chkUseBarcode.ControlCode = null;
            this.chkUseBarcode.ControlValue = null;
            this.chkUseBarcode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkUseBarcode.Location = new System.Drawing.Point(6, 3);
            this.chkUseBarcode.Name = "chkUseBarcode";
            this.chkUseBarcode.Size = new System.Drawing.Size(98, 19);
            this.chkUseBarcode.TabIndex = 1;
            this.chkUseBarcode.Text = "Use Barcode";
            this.chkUseBarcode.UseVisualStyleBackColor = true;
            this.chkUseBarcode.CheckedChanged += new System.EventHandler(this.chkUseBarcode_CheckedChanged);
            // 
            // btnClosePnlSettings
            // 
            this.btnClosePnlSettings.ButtonValue = null;
            this.btnClosePnlSettings.ControlCode = null;
            this.btnClosePnlSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnlSettings.Image")));
            this.btnClosePnlSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClosePnlSettings.Location = new System.Drawing.Point(295, 258);
            this.btnClosePnlSettings.Name = "btnClosePnlSettings";
            this.btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
            this.btnClosePnlSettings.TabIndex = 0;
            this.btnClosePnlSettings.Tag = "Close";
            this.btnClosePnlSettings.Text = "Close";
            this.btnClosePnlSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClosePnlSettings.UseVisualStyleBackColor = true;
            this.btnClosePnlSettings.Click += new System.EventHandler(this.btnClosePnlSettings_Click);
            // 
            // chkVouhcerPrefixNo
            // 
            this.chkVouhcerPrefixNo.AutoFoucsToNextControl = true;
            this.chkVouhcerPrefixNo.AutoSize = true;
            this.chkVouhcerPrefixNo.ControlCode = null;
            this.chkVouhcerPrefixNo.ControlValue = null;
            this.chkVouhcerPrefixNo.Location = new System.Drawing.Point(13, 47);
            this.chkVouhcerPrefixNo.Name = "chkVouhcerPrefixNo";
            this.chkVouhcerPrefixNo.Size = new System.Drawing.Size(104, 17);
            this.chkVouhcerPrefixNo.TabIndex = 157;
            this.chkVouhcerPrefixNo.Text = "VoucherPrefixNo";
            this.chkVouhcerPrefixNo.UseVisualStyleBackColor = true;
            this.chkVouhcerPrefixNo.CheckedChanged += new System.EventHandler(this.chkVouhcerPrefixNo_CheckedChanged);
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSearch.ControlCode = null;
            this.pnlSearch.Controls.Add(this.txtFindBarcode);
            this.pnlSearch.Controls.Add(this.lblFindBarcode);
            this.pnlSearch.Location = new System.Drawing.Point(355, 33);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSearch.Size = new System.Drawing.Size(209, 40);
            this.pnlSearch.TabIndex = 125;
            this.pnlSearch.Visible = false;
            // 
            // txtFindBarcode
            // 
            this.txtFindBarcode.AllowEmptyString = true;
            this.txtFindBarcode.AutoFocusToPreviousControl = false;
            this.txtFindBarcode.AutoFoucsToNextControl = false;
            this.txtFindBarcode.ControlCode = null;
            this.txtFindBarcode.ControlValue = null;
            this.txtFindBarcode.HideSelection = false;
            this.txtFindBarcode.Location = new System.Drawing.Point(66, 9);
            this.txtFindBarcode.Name = "txtFindBarcode";
            this.txtFindBarcode.Size = new System.Drawing.Size(130, 20);
            this.txtFindBarcode.TabIndex = 1182;
            this.txtFindBarcode.TextChanged += new System.EventHandler(this.txtFindBarcode_TextChanged);
            this.txtFindBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindBarcode_KeyDown);
            // 
            // lblFindBarcode
            // 
            this.lblFindBarcode.AutoSize = true;
            this.lblFindBarcode.ControlCode = null;
            this.lblFindBarcode.Location = new System.Drawing.Point(3, 12);
            this.lblFindBarcode.Name = "lblFindBarcode";
            this.lblFindBarcode.Size = new System.Drawing.Size(50, 13);
            this.lblFindBarcode.TabIndex = 1181;
            this.lblFindBarcode.Text = "Barcode";
            // 
            // pnlProductInfo
            // 
            this.pnlProductInfo.ControlCode = null;
            this.pnlProductInfo.Controls.Add(this.chkShowSelectedPartyDetailsOnly);
            this.pnlProductInfo.Controls.Add(this.btnCLosePnlProductInfo);
            this.pnlProductInfo.Controls.Add(this.label48);
            this.pnlProductInfo.Controls.Add(this.label49);
            this.pnlProductInfo.Controls.Add(this.dgvSalesDetails);
            this.pnlProductInfo.Controls.Add(this.dgvPurchaseDetails);
            this.pnlProductInfo.Location = new System.Drawing.Point(4, 362);
            this.pnlProductInfo.Name = "pnlProductInfo";
            this.pnlProductInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductInfo.Size = new System.Drawing.Size(208, 57);
            this.pnlProductInfo.TabIndex = 145;
            this.pnlProductInfo.Visible = false;
            // 
            // chkShowSelectedPartyDetailsOnly
            // 
            this.chkShowSelectedPartyDetailsOnly.AutoFoucsToNextControl = true;
            this.chkShowSelectedPartyDetailsOnly.AutoSize = true;
            this.chkShowSelectedPartyDetailsOnly.ControlCode = null;
            this.chkShowSelectedPartyDetailsOnly.ControlValue = null;
            this.chkShowSelectedPartyDetailsOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowSelectedPartyDetailsOnly.Location = new System.Drawing.Point(615, 2);
            this.chkShowSelectedPartyDetailsOnly.Name = "chkShowSelectedPartyDetailsOnly";
            this.chkShowSelectedPartyDetailsOnly.Size = new System.Drawing.Size(205, 19);
            this.chkShowSelectedPartyDetailsOnly.TabIndex = 11;
            this.chkShowSelectedPartyDetailsOnly.Text = "Show Selected Party Details Only";
            this.chkShowSelectedPartyDetailsOnly.UseVisualStyleBackColor = true;
            this.chkShowSelectedPartyDetailsOnly.CheckedChanged += new System.EventHandler(this.chkShowSelectedPartyDetailsOnly_CheckedChanged);
            // 
            // btnCLosePnlProductInfo
            // 
            this.btnCLosePnlProductInfo.ButtonValue = null;
            this.btnCLosePnlProductInfo.ControlCode = null;
            this.btnCLosePnlProductInfo.Location = new System.Drawing.Point(897, 3);
            this.btnCLosePnlProductInfo.Name = "btnCLosePnlProductInfo";
            this.btnCLosePnlProductInfo.Size = new System.Drawing.Size(70, 20);
            this.btnCLosePnlProductInfo.TabIndex = 10;
            this.btnCLosePnlProductInfo.Text = "Close";
            this.btnCLosePnlProductInfo.UseVisualStyleBackColor = true;
            this.btnCLosePnlProductInfo.Click += new System.EventHandler(this.btnCLosePnlProductInfo_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ControlCode = null;
            this.label48.Location = new System.Drawing.Point(506, 4);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(68, 13);
            this.label48.TabIndex = 9;
            this.label48.Text = "Sales History";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ControlCode = null;
            this.label49.Location = new System.Drawing.Point(13, 4);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(85, 13);
            this.label49.TabIndex = 8;
            this.label49.Text = "Purchase History";
            // 
            // dgvSalesDetails
            // 
            this.dgvSalesDetails.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvSalesDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSalesDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesDetails.ControlCode = null;
            this.dgvSalesDetails.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSalesDetails.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSalesDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesDetails.GridViewCode = "SalesHistory";
            this.dgvSalesDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesDetails.Location = new System.Drawing.Point(480, 23);
            this.dgvSalesDetails.MoveToNextOnEnterKey = true;
            this.dgvSalesDetails.Name = "dgvSalesDetails";
            this.dgvSalesDetails.ReadOnly = true;
            this.dgvSalesDetails.RequiredColumnIndex = 0;
            this.dgvSalesDetails.ShowAutoSummary = false;
            this.dgvSalesDetails.ShowSummaryRow = false;
            this.dgvSalesDetails.Size = new System.Drawing.Size(488, 179);
            this.dgvSalesDetails.TabIndex = 7;
            this.dgvSalesDetails.UserNavigation = false;
            // 
            // dgvPurchaseDetails
            // 
            this.dgvPurchaseDetails.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPurchaseDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseDetails.ControlCode = null;
            this.dgvPurchaseDetails.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurchaseDetails.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPurchaseDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurchaseDetails.GridViewCode = "PurchaseHistory";
            this.dgvPurchaseDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurchaseDetails.Location = new System.Drawing.Point(3, 24);
            this.dgvPurchaseDetails.MoveToNextOnEnterKey = true;
            this.dgvPurchaseDetails.Name = "dgvPurchaseDetails";
            this.dgvPurchaseDetails.ReadOnly = true;
            this.dgvPurchaseDetails.RequiredColumnIndex = 0;
            this.dgvPurchaseDetails.ShowAutoSummary = false;
            this.dgvPurchaseDetails.ShowSummaryRow = false;
            this.dgvPurchaseDetails.Size = new System.Drawing.Size(471, 179);
            this.dgvPurchaseDetails.TabIndex = 6;
            this.dgvPurchaseDetails.UserNavigation = false;
            // 
            // pnlPrivilage
            // 
            this.pnlPrivilage.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlPrivilage.ControlCode = null;
            this.pnlPrivilage.Controls.Add(this.btnPrevilageReset);
            this.pnlPrivilage.Controls.Add(this.pnlRedeem);
            this.pnlPrivilage.Controls.Add(this.lblRedeemPoints);
            this.pnlPrivilage.Controls.Add(this.txtPBalance);
            this.pnlPrivilage.Controls.Add(this.label42);
            this.pnlPrivilage.Controls.Add(this.lblPrivilageClose);
            this.pnlPrivilage.Controls.Add(this.txtRedeem);
            this.pnlPrivilage.Controls.Add(this.label41);
            this.pnlPrivilage.Controls.Add(this.txtAddPrvAmount);
            this.pnlPrivilage.Controls.Add(this.label40);
            this.pnlPrivilage.Controls.Add(this.txtPrevOldBalance);
            this.pnlPrivilage.Controls.Add(this.label39);
            this.pnlPrivilage.Controls.Add(this.txtPCardMobileNo);
            this.pnlPrivilage.Controls.Add(this.label38);
            this.pnlPrivilage.Controls.Add(this.txtPCardAddress);
            this.pnlPrivilage.Controls.Add(this.label28);
            this.pnlPrivilage.Controls.Add(this.txtPCardCustomer);
            this.pnlPrivilage.Controls.Add(this.label11);
            this.pnlPrivilage.Controls.Add(this.txtCardNo);
            this.pnlPrivilage.Controls.Add(this.lbl);
            this.pnlPrivilage.Controls.Add(this.label9);
            this.pnlPrivilage.Location = new System.Drawing.Point(51, 221);
            this.pnlPrivilage.Name = "pnlPrivilage";
            this.pnlPrivilage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrivilage.Size = new System.Drawing.Size(450, 192);
            this.pnlPrivilage.TabIndex = 130;
            this.pnlPrivilage.Visible = false;
            // 
            // btnPrevilageReset
            // 
            this.btnPrevilageReset.ButtonValue = "Default";
            this.btnPrevilageReset.ControlCode = null;
            this.btnPrevilageReset.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevilageReset.Location = new System.Drawing.Point(294, 120);
            this.btnPrevilageReset.Name = "btnPrevilageReset";
            this.btnPrevilageReset.Size = new System.Drawing.Size(74, 23);
            this.btnPrevilageReset.TabIndex = 30;
            this.btnPrevilageReset.Tag = "Default";
            this.btnPrevilageReset.Text = "Reset";
            this.btnPrevilageReset.UseVisualStyleBackColor = true;
            this.btnPrevilageReset.Click += new System.EventHandler(this.btnPrevilageReset_Click);
            // 
            // pnlRedeem
            // 
            this.pnlRedeem.ControlCode = null;
            this.pnlRedeem.Controls.Add(this.btnRedeem100);
            this.pnlRedeem.Controls.Add(this.btnRedeem200);
            this.pnlRedeem.Controls.Add(this.btnRedeem0);
            this.pnlRedeem.Controls.Add(this.btnRedeem150);
            this.pnlRedeem.Controls.Add(this.btnRedeem50);
            this.pnlRedeem.Location = new System.Drawing.Point(0, 145);
            this.pnlRedeem.Name = "pnlRedeem";
            this.pnlRedeem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlRedeem.Size = new System.Drawing.Size(449, 41);
            this.pnlRedeem.TabIndex = 29;
            // 
            // btnRedeem100
            // 
            this.btnRedeem100.ButtonValue = "100";
            this.btnRedeem100.ControlCode = null;
            this.btnRedeem100.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem100.Location = new System.Drawing.Point(188, 4);
            this.btnRedeem100.Name = "btnRedeem100";
            this.btnRedeem100.Size = new System.Drawing.Size(74, 30);
            this.btnRedeem100.TabIndex = 25;
            this.btnRedeem100.Tag = "Redeem100";
            this.btnRedeem100.Text = "Redeem 100";
            this.btnRedeem100.UseVisualStyleBackColor = true;
            this.btnRedeem100.Click += new System.EventHandler(this.btnRedeem100_Click_1);
            // 
            // btnRedeem200
            // 
            this.btnRedeem200.ButtonValue = "200";
            this.btnRedeem200.ControlCode = null;
            this.btnRedeem200.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem200.Location = new System.Drawing.Point(26, 4);
            this.btnRedeem200.Name = "btnRedeem200";
            this.btnRedeem200.Size = new System.Drawing.Size(74, 30);
            this.btnRedeem200.TabIndex = 23;
            this.btnRedeem200.Tag = "Redeem200";
            this.btnRedeem200.Text = "Redeem 200";
            this.btnRedeem200.UseVisualStyleBackColor = true;
            this.btnRedeem200.Click += new System.EventHandler(this.btnRedeem100_Click_1);
            // 
            // btnRedeem0
            // 
            this.btnRedeem0.ButtonValue = "0";
            this.btnRedeem0.ControlCode = null;
            this.btnRedeem0.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem0.Location = new System.Drawing.Point(350, 4);
            this.btnRedeem0.Name = "btnRedeem0";
            this.btnRedeem0.Size = new System.Drawing.Size(74, 30);
            this.btnRedeem0.TabIndex = 27;
            this.btnRedeem0.Tag = "Redeem0";
            this.btnRedeem0.Text = "Redeem 0";
            this.btnRedeem0.UseVisualStyleBackColor = true;
            this.btnRedeem0.Click += new System.EventHandler(this.btnRedeem100_Click_1);
            // 
            // btnRedeem150
            // 
            this.btnRedeem150.ButtonValue = "150";
            this.btnRedeem150.ControlCode = null;
            this.btnRedeem150.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem150.Location = new System.Drawing.Point(107, 4);
            this.btnRedeem150.Name = "btnRedeem150";
            this.btnRedeem150.Size = new System.Drawing.Size(74, 30);
            this.btnRedeem150.TabIndex = 24;
            this.btnRedeem150.Tag = "Redeem150";
            this.btnRedeem150.Text = "Redeem 150";
            this.btnRedeem150.UseVisualStyleBackColor = true;
            this.btnRedeem150.Click += new System.EventHandler(this.btnRedeem100_Click_1);
            // 
            // btnRedeem50
            // 
            this.btnRedeem50.ButtonValue = "50";
            this.btnRedeem50.ControlCode = null;
            this.btnRedeem50.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem50.Location = new System.Drawing.Point(269, 4);
            this.btnRedeem50.Name = "btnRedeem50";
            this.btnRedeem50.Size = new System.Drawing.Size(74, 30);
            this.btnRedeem50.TabIndex = 26;
            this.btnRedeem50.Tag = "Redeem50";
            this.btnRedeem50.Text = "Redeem 50";
            this.btnRedeem50.UseVisualStyleBackColor = true;
            this.btnRedeem50.Click += new System.EventHandler(this.btnRedeem100_Click_1);
            // 
            // lblRedeemPoints
            // 
            this.lblRedeemPoints.AutoSize = true;
            this.lblRedeemPoints.ControlCode = null;
            this.lblRedeemPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRedeemPoints.ForeColor = System.Drawing.Color.Red;
            this.lblRedeemPoints.Location = new System.Drawing.Point(3, 122);
            this.lblRedeemPoints.Name = "lblRedeemPoints";
            this.lblRedeemPoints.Size = new System.Drawing.Size(116, 18);
            this.lblRedeemPoints.TabIndex = 28;
            this.lblRedeemPoints.Text = "Redeem Points";
            // 
            // txtPBalance
            // 
            this.txtPBalance.AllowEmptyString = true;
            this.txtPBalance.AutoFocusToPreviousControl = true;
            this.txtPBalance.AutoFoucsToNextControl = true;
            this.txtPBalance.ControlCode = null;
            this.txtPBalance.ControlValue = null;
            this.txtPBalance.HideSelection = false;
            this.txtPBalance.Location = new System.Drawing.Point(367, 94);
            this.txtPBalance.Name = "txtPBalance";
            this.txtPBalance.Size = new System.Drawing.Size(73, 20);
            this.txtPBalance.TabIndex = 17;
            this.txtPBalance.Text = "0.00";
            this.txtPBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ControlCode = null;
            this.label42.Location = new System.Drawing.Point(318, 98);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(46, 13);
            this.label42.TabIndex = 16;
            this.label42.Text = "Balance";
            // 
            // lblPrivilageClose
            // 
            this.lblPrivilageClose.AutoSize = true;
            this.lblPrivilageClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrivilageClose.ControlCode = null;
            this.lblPrivilageClose.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrivilageClose.Location = new System.Drawing.Point(429, 2);
            this.lblPrivilageClose.Name = "lblPrivilageClose";
            this.lblPrivilageClose.Size = new System.Drawing.Size(18, 17);
            this.lblPrivilageClose.TabIndex = 15;
            this.lblPrivilageClose.Text = "X";
            this.lblPrivilageClose.Click += new System.EventHandler(this.lblPrivilageClose_Click);
            // 
            // txtRedeem
            // 
            this.txtRedeem.AllowEmptyString = true;
            this.txtRedeem.AutoFocusToPreviousControl = true;
            this.txtRedeem.AutoFoucsToNextControl = true;
            this.txtRedeem.ControlCode = null;
            this.txtRedeem.ControlValue = null;
            this.txtRedeem.HideSelection = false;
            this.txtRedeem.Location = new System.Drawing.Point(367, 72);
            this.txtRedeem.Name = "txtRedeem";
            this.txtRedeem.ReadOnly = true;
            this.txtRedeem.Size = new System.Drawing.Size(73, 20);
            this.txtRedeem.TabIndex = 14;
            this.txtRedeem.Text = "0";
            this.txtRedeem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedeem.TextChanged += new System.EventHandler(this.txtRedeem_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Location = new System.Drawing.Point(317, 76);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(47, 13);
            this.label41.TabIndex = 13;
            this.label41.Text = "Redeem";
            // 
            // txtAddPrvAmount
            // 
            this.txtAddPrvAmount.AllowEmptyString = true;
            this.txtAddPrvAmount.AutoFocusToPreviousControl = true;
            this.txtAddPrvAmount.AutoFoucsToNextControl = true;
            this.txtAddPrvAmount.ControlCode = null;
            this.txtAddPrvAmount.ControlValue = null;
            this.txtAddPrvAmount.HideSelection = false;
            this.txtAddPrvAmount.Location = new System.Drawing.Point(367, 49);
            this.txtAddPrvAmount.Name = "txtAddPrvAmount";
            this.txtAddPrvAmount.ReadOnly = true;
            this.txtAddPrvAmount.Size = new System.Drawing.Size(73, 20);
            this.txtAddPrvAmount.TabIndex = 12;
            this.txtAddPrvAmount.Text = "0.00";
            this.txtAddPrvAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Location = new System.Drawing.Point(338, 53);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(26, 13);
            this.label40.TabIndex = 11;
            this.label40.Text = "New";
            // 
            // txtPrevOldBalance
            // 
            this.txtPrevOldBalance.AllowEmptyString = true;
            this.txtPrevOldBalance.AutoFocusToPreviousControl = true;
            this.txtPrevOldBalance.AutoFoucsToNextControl = true;
            this.txtPrevOldBalance.ControlCode = null;
            this.txtPrevOldBalance.ControlValue = null;
            this.txtPrevOldBalance.HideSelection = false;
            this.txtPrevOldBalance.Location = new System.Drawing.Point(367, 26);
            this.txtPrevOldBalance.Name = "txtPrevOldBalance";
            this.txtPrevOldBalance.ReadOnly = true;
            this.txtPrevOldBalance.Size = new System.Drawing.Size(73, 20);
            this.txtPrevOldBalance.TabIndex = 10;
            this.txtPrevOldBalance.Text = "0.00";
            this.txtPrevOldBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Location = new System.Drawing.Point(299, 30);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 13);
            this.label39.TabIndex = 9;
            this.label39.Text = "Prev Balance";
            // 
            // txtPCardMobileNo
            // 
            this.txtPCardMobileNo.AllowEmptyString = true;
            this.txtPCardMobileNo.AutoFocusToPreviousControl = true;
            this.txtPCardMobileNo.AutoFoucsToNextControl = true;
            this.txtPCardMobileNo.ControlCode = null;
            this.txtPCardMobileNo.ControlValue = null;
            this.txtPCardMobileNo.HideSelection = false;
            this.txtPCardMobileNo.Location = new System.Drawing.Point(91, 94);
            this.txtPCardMobileNo.Name = "txtPCardMobileNo";
            this.txtPCardMobileNo.ReadOnly = true;
            this.txtPCardMobileNo.Size = new System.Drawing.Size(121, 20);
            this.txtPCardMobileNo.TabIndex = 8;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Location = new System.Drawing.Point(29, 98);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(62, 13);
            this.label38.TabIndex = 7;
            this.label38.Text = "Mobile/Tel";
            // 
            // txtPCardAddress
            // 
            this.txtPCardAddress.AllowEmptyString = true;
            this.txtPCardAddress.AutoFocusToPreviousControl = true;
            this.txtPCardAddress.AutoFoucsToNextControl = true;
            this.txtPCardAddress.ControlCode = null;
            this.txtPCardAddress.ControlValue = null;
            this.txtPCardAddress.HideSelection = false;
            this.txtPCardAddress.Location = new System.Drawing.Point(91, 70);
            this.txtPCardAddress.Multiline = true;
            this.txtPCardAddress.Name = "txtPCardAddress";
            this.txtPCardAddress.ReadOnly = true;
            this.txtPCardAddress.Size = new System.Drawing.Size(118, 20);
            this.txtPCardAddress.TabIndex = 6;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Location = new System.Drawing.Point(50, 74);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(43, 13);
            this.label28.TabIndex = 5;
            this.label28.Text = "Address";
            // 
            // txtPCardCustomer
            // 
            this.txtPCardCustomer.AllowEmptyString = true;
            this.txtPCardCustomer.AutoFocusToPreviousControl = true;
            this.txtPCardCustomer.AutoFoucsToNextControl = true;
            this.txtPCardCustomer.ControlCode = null;
            this.txtPCardCustomer.ControlValue = null;
            this.txtPCardCustomer.HideSelection = false;
            this.txtPCardCustomer.Location = new System.Drawing.Point(91, 49);
            this.txtPCardCustomer.Name = "txtPCardCustomer";
            this.txtPCardCustomer.ReadOnly = true;
            this.txtPCardCustomer.Size = new System.Drawing.Size(120, 20);
            this.txtPCardCustomer.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(50, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Name";
            // 
            // txtCardNo
            // 
            this.txtCardNo.AllowEmptyString = true;
            this.txtCardNo.AutoFocusToPreviousControl = false;
            this.txtCardNo.AutoFoucsToNextControl = false;
            this.txtCardNo.ControlCode = null;
            this.txtCardNo.ControlValue = null;
            this.txtCardNo.HideSelection = false;
            this.txtCardNo.Location = new System.Drawing.Point(92, 28);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(120, 20);
            this.txtCardNo.TabIndex = 2;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.ControlCode = null;
            this.lbl.Location = new System.Drawing.Point(57, 32);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(36, 13);
            this.lbl.TabIndex = 1;
            this.lbl.Text = "Cardno";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(100, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(260, 15);
            this.label9.TabIndex = 0;
            this.label9.Text = "Visa Card Points - Privilege Card Program  ";
            // 
        }

        #endregion
    }
}
