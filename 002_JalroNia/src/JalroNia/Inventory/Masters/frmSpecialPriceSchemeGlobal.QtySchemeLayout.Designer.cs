using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Drawing;

namespace JalroNia.Inventory.Masters
{
    public partial class frmSpecialPriceSchemeGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSpecialPriceSchemeGlobal));
            this.label11.Name = EncryptedStrings.Get(-824420023 >> 3 ^ -103049545);
            this.label11.Size = new System.Drawing.Size(161, 15);
            this.label11.TabIndex = 116;
            this.label11.Text = EncryptedStrings.Get(-521263519 << 4 ^ 250179406);
            // 
            // chkGroup
            // 
            this.chkGroup.AutoFoucsToNextControl = true;
            this.chkGroup.AutoSize = true;
            this.chkGroup.ControlCode = null;
            this.chkGroup.ControlValue = null;
            this.chkGroup.Font = new System.Drawing.Font(EncryptedStrings.Get(-1784514076 >> 4 ^ -111528270), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGroup.IsValueChanged = false;
            this.chkGroup.Location = new System.Drawing.Point(20, 9);
            this.chkGroup.Name = EncryptedStrings.Get(-258839518 ^ -258382416);
            this.chkGroup.Size = new System.Drawing.Size(60, 19);
            this.chkGroup.TabIndex = 112;
            this.chkGroup.Text = EncryptedStrings.Get(1598712467 >> 4 ^ 99898319);
            this.chkGroup.UseVisualStyleBackColor = true;
            this.chkGroup.CheckedChanged += new System.EventHandler(this.chkGroup_CheckedChanged);
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.Enabled = false;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.IsValueChanged = false;
            this.cbProductGroup.Location = new System.Drawing.Point(80, 7);
            this.cbProductGroup.Name = EncryptedStrings.Get(308414799 ^ 308476937);
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(357, 21);
            this.cbProductGroup.TabIndex = 6;
            //
            //tabQtyScheme
            //
            this.tabQtyScheme.BackColor = System.Drawing.Color.Gainsboro;
            this.tabQtyScheme.Controls.Add(this.txtFreeBarcode);
            this.tabQtyScheme.Controls.Add(this.label7);
            this.tabQtyScheme.Controls.Add(this.label35);
            this.tabQtyScheme.Controls.Add(this.btnclr);
            this.tabQtyScheme.Controls.Add(this.label27);
            this.tabQtyScheme.Controls.Add(this.pnlFOCProductBatch);
            this.tabQtyScheme.Controls.Add(this.pnlFOCProduct);
            this.tabQtyScheme.Controls.Add(this.chkFOCCode);
            this.tabQtyScheme.Controls.Add(this.label18);
            this.tabQtyScheme.Controls.Add(this.txtFOCItemSearch);
            this.tabQtyScheme.Controls.Add(this.cbQtyScheme);
            this.tabQtyScheme.Controls.Add(this.lblQStdPurchasePrice);
            this.tabQtyScheme.Controls.Add(this.label19);
            this.tabQtyScheme.Controls.Add(this.lblQstdSalesPrice);
            this.tabQtyScheme.Controls.Add(this.label15);
            this.tabQtyScheme.Controls.Add(this.txtQUnit);
            this.tabQtyScheme.Controls.Add(this.label14);
            this.tabQtyScheme.Controls.Add(this.txtRemoveBuyOneGet);
            this.tabQtyScheme.Controls.Add(this.label12);
            this.tabQtyScheme.Controls.Add(this.lblFreeItem);
            this.tabQtyScheme.Controls.Add(this.lblQtyItem);
            this.tabQtyScheme.Controls.Add(this.dgvBuyOneGet);
            this.tabQtyScheme.Controls.Add(this.btnBuyOneGetFree);
            this.tabQtyScheme.Controls.Add(this.txtFreeQty);
            this.tabQtyScheme.Controls.Add(this.label10);
            this.tabQtyScheme.Controls.Add(this.txtQty);
            this.tabQtyScheme.Controls.Add(this.label9);
            this.tabQtyScheme.Controls.Add(this.txtRemarks);
            this.tabQtyScheme.Controls.Add(this.label8);
            this.tabQtyScheme.Controls.Add(this.txtQtyBarcode);
            this.tabQtyScheme.Controls.Add(this.label6);
            this.tabQtyScheme.Controls.Add(this.btnLoadQtyScheme);
            this.tabQtyScheme.Controls.Add(this.label5);
            this.tabQtyScheme.Location = new System.Drawing.Point(4, 22);
            this.tabQtyScheme.Name = EncryptedStrings.Get(1031552717 ^ 1031223147);
            this.tabQtyScheme.Padding = new System.Windows.Forms.Padding(3);
            this.tabQtyScheme.Size = new System.Drawing.Size(886, 485);
            this.tabQtyScheme.TabIndex = 1;
            this.tabQtyScheme.Text = EncryptedStrings.Get(-126446096 ^ -125985742);
            //
            // txtFreeBarcode
            //
            this.txtFreeBarcode.AllowEmptyString = true;
            this.txtFreeBarcode.AutoFocusToPreviousControl = true;
            this.txtFreeBarcode.AutoFoucsToNextControl = true;
            this.txtFreeBarcode.ControlCode = null;
            this.txtFreeBarcode.ControlValue = null;
            this.txtFreeBarcode.EnableSpecialChar = true;
            this.txtFreeBarcode.HideSelection = false;
            this.txtFreeBarcode.IsValueChanged = false;
            this.txtFreeBarcode.Location = new System.Drawing.Point(131, 87);
            this.txtFreeBarcode.Name = EncryptedStrings.Get(-354613127 >> 4 ^ -22607219);
            this.txtFreeBarcode.Size = new System.Drawing.Size(136, 20);
            this.txtFreeBarcode.TabIndex = 149;
            this.txtFreeBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFreeBarcode_KeyDown);
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font(EncryptedStrings.Get(563149697 ^ 563145389), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.label7.Location = new System.Drawing.Point(15, 92);
            this.label7.Name =  EncryptedStrings.Get(916993058 ^ 916988190);
            this.label7.Size = new System.Drawing.Size(108, 15);
            this.label7.TabIndex = 150;
            this.label7.Text = EncryptedStrings.Get(-521263519 << 4 ^ 250179530);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Font = new System.Drawing.Font(EncryptedStrings.Get(-1705191135 >> 3 ^ -213153272), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(15, 191);
            this.label35.Name = EncryptedStrings.Get(39388003 ^ 39433029);
            this.label35.Size = new System.Drawing.Size(96, 15);
            this.label35.TabIndex = 146;
            this.label35.Text = EncryptedStrings.Get(-258839518 ^ -258382302);
            // 
            // btnclr
            // 
            this.btnclr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnclr.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnclr.ButtonValue = null;
            this.btnclr.ControlCode = null;
            this.btnclr.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnclr.Location = new System.Drawing.Point(796, 112);
            this.btnclr.Name = EncryptedStrings.Get(383550158 ^ 383224046);
            this.btnclr.Size = new System.Drawing.Size(84, 44);
            this.btnclr.TabIndex = 145;
            this.btnclr.Text = EncryptedStrings.Get(unchecked(-1844429539 + -1283821419) ^ 1166720700);
            this.btnclr.UseVisualStyleBackColor = false;
            this.btnclr.Click += new System.EventHandler(this.btnclr_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Font = new System.Drawing.Font(EncryptedStrings.Get(unchecked(-1844429539 + -1283821419) ^ 1166720158), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(15, 166);
            this.label27.Name = EncryptedStrings.Get(1710744623 ^ 1710706641);
            this.label27.Size = new System.Drawing.Size(71, 15);
            this.label27.TabIndex = 144;
            this.label27.Text = EncryptedStrings.Get(unchecked(-563389756 + -172089044) ^ -735940160);
            // 
            // pnlFOCProductBatch
            // 
            this.pnlFOCProductBatch.ControlCode = null;
            this.pnlFOCProductBatch.Controls.Add(this.dgvFOCProductBatch);
            this.pnlFOCProductBatch.Location = new System.Drawing.Point(256, 333);
            this.pnlFOCProductBatch.Name = EncryptedStrings.Get(1279623877 ^ 1280215181);
            this.pnlFOCProductBatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlFOCProductBatch.Size = new System.Drawing.Size(352, 103);
            this.pnlFOCProductBatch.TabIndex = 143;
            this.pnlFOCProductBatch.Visible = false;
            // 
            // dgvFOCProductBatch
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvFOCProductBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFOCProductBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFOCProductBatch.ControlCode = null;
            this.dgvFOCProductBatch.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(EncryptedStrings.Get(-1242324669 ^ -1242320785), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFOCProductBatch.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFOCProductBatch.FirstVisibleWritableColumnIndex = ((int)(0));
            this.dgvFOCProductBatch.GridViewCode = null;
            this.dgvFOCProductBatch.LastKey = System.Windows.Forms.Keys.None;
            this.dgvFOCProductBatch.Location = new System.Drawing.Point(4, 4);
            this.dgvFOCProductBatch.MoveToNextOnEnterKey = true;
            this.dgvFOCProductBatch.Name = EncryptedStrings.Get(-1360328099 ^ -1361051603);
            this.dgvFOCProductBatch.RequiredColumnIndex = ((int)(0));
            this.dgvFOCProductBatch.RowHeadersVisible = false;
            this.dgvFOCProductBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFOCProductBatch.ShowAutoSummary = false;
            this.dgvFOCProductBatch.ShowInserRowButton = false;
            this.dgvFOCProductBatch.ShowSummaryRow = false;
            this.dgvFOCProductBatch.Size = new System.Drawing.Size(346, 96);
            this.dgvFOCProductBatch.TabIndex = 0;
            this.dgvFOCProductBatch.UserNavigation = false;
            this.dgvFOCProductBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvFOCProductBatch_KeyDown);
            // 
            // pnlFOCProduct
            // 
            this.pnlFOCProduct.ControlCode = null;
            this.pnlFOCProduct.Controls.Add(this.dgvFOCProduct);
            this.pnlFOCProduct.Location = new System.Drawing.Point(257, 213);
            this.pnlFOCProduct.Name = EncryptedStrings.Get(-1032776971 ^ -1032185747);
            this.pnlFOCProduct.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlFOCProduct.Size = new System.Drawing.Size(352, 118);
            this.pnlFOCProduct.TabIndex = 142;
            this.pnlFOCProduct.Visible = false;

            // 
            // dgvFOCProduct
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvFOCProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFOCProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFOCProduct.ControlCode = null;
            this.dgvFOCProduct.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(EncryptedStrings.Get(1347619565 ^ 1347623873), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFOCProduct.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFOCProduct.FirstVisibleWritableColumnIndex = ((int)(0));
            this.dgvFOCProduct.GridViewCode = null;
            this.dgvFOCProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvFOCProduct.Location = new System.Drawing.Point(2, 5);
            this.dgvFOCProduct.MoveToNextOnEnterKey = true;
            this.dgvFOCProduct.Name = EncryptedStrings.Get(-1705191135 >> 3 ^ -213872238);
            this.dgvFOCProduct.RequiredColumnIndex = ((int)(0));
            this.dgvFOCProduct.RowHeadersVisible = false;
            this.dgvFOCProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFOCProduct.ShowAutoSummary = false;
            this.dgvFOCProduct.ShowInserRowButton = false;
            this.dgvFOCProduct.ShowSummaryRow = false;
            this.dgvFOCProduct.Size = new System.Drawing.Size(346, 142);
            this.dgvFOCProduct.TabIndex = 0;
            this.dgvFOCProduct.UserNavigation = false;
            this.dgvFOCProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvFOCProduct_KeyDown);
            // 
            // chkFOCCode
            // 
            this.chkFOCCode.AutoFoucsToNextControl = true;
            this.chkFOCCode.AutoSize = true;
            this.chkFOCCode.ControlCode = null;
            this.chkFOCCode.ControlValue = null;
            this.chkFOCCode.Font = new System.Drawing.Font(EncryptedStrings.Get(262680825 ^ 262676949), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFOCCode.IsValueChanged = false;
            this.chkFOCCode.Location = new System.Drawing.Point(534, 112);
            this.chkFOCCode.Name = EncryptedStrings.Get(~558567217 ^ -557843942);
            this.chkFOCCode.Size = new System.Drawing.Size(55, 19);
            this.chkFOCCode.TabIndex = 141;
            this.chkFOCCode.Text = EncryptedStrings.Get(~2146179255 ^ -2146215088);
            this.chkFOCCode.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font(EncryptedStrings.Get(1048395396 ^ 1048391592), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(15, 114);
            this.label18.Name = EncryptedStrings.Get(-455190427 - 377902438 ^ -833044065);
            this.label18.Size = new System.Drawing.Size(73, 15);
            this.label18.TabIndex = 140;
            this.label18.Text = EncryptedStrings.Get(-1014409550 + 671832952 ^ -341853668);
            // 
            // txtFOCItemSearch
            // 
            this.txtFOCItemSearch.AllowEmptyString = true;
            this.txtFOCItemSearch.AutoFocusToPreviousControl = true;
            this.txtFOCItemSearch.AutoFoucsToNextControl = true;
            this.txtFOCItemSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.txtFOCItemSearch.ControlCode = null;
            this.txtFOCItemSearch.ControlValue = null;
            this.txtFOCItemSearch.EnableSpecialChar = true;
            this.txtFOCItemSearch.HideSelection = false;
            this.txtFOCItemSearch.IsValueChanged = false;
            this.txtFOCItemSearch.Location = new System.Drawing.Point(131, 111);
            this.txtFOCItemSearch.Name = EncryptedStrings.Get(~783117117 ^ -782655954);
            this.txtFOCItemSearch.Size = new System.Drawing.Size(394, 20);
            this.txtFOCItemSearch.TabIndex = 139;
            this.txtFOCItemSearch.TextChanged += new System.EventHandler(this.txtFOCItemSearch_TextChanged);
            this.txtFOCItemSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFOCItemSearch_KeyDown);
            // 
            // cbQtyScheme
            //
            this.cbQtyScheme.AllowDrop = true;
            this.cbQtyScheme.AllowEmptyString = true;
            this.cbQtyScheme.AllowNonListItem = false;
            this.cbQtyScheme.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbQtyScheme.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbQtyScheme.AutoFocusToPreviousControl = true;
            this.cbQtyScheme.AutoFoucsToNextControl = true;
            this.cbQtyScheme.ControlCode = null;
            this.cbQtyScheme.ControlValue = null;
            this.cbQtyScheme.FormattingEnabled = true;
            this.cbQtyScheme.HasControlKeyPressed = false;
            this.cbQtyScheme.IsValueChanged = false;
            this.cbQtyScheme.Location = new System.Drawing.Point(131, 14);
            this.cbQtyScheme.Name = EncryptedStrings.Get(~1833125638 ^ -1833454615);
            this.cbQtyScheme.Size = new System.Drawing.Size(452, 21);
            this.cbQtyScheme.TabIndex = 138;
            this.cbQtyScheme.SelectedIndexChanged += new System.EventHandler(this.cbQtyScheme_SelectedIndexChanged);
            // 
            // lblQStdPurchasePrice
            // 
            this.lblQStdPurchasePrice.AutoSize = true;
            this.lblQStdPurchasePrice.ControlCode = null;
            this.lblQStdPurchasePrice.Font = new System.Drawing.Font(EncryptedStrings.Get(-1705191135 >> 3 ^ -213153272), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQStdPurchasePrice.ForeColor = System.Drawing.Color.Red;
            this.lblQStdPurchasePrice.Location = new System.Drawing.Point(543, 64);
            this.lblQStdPurchasePrice.Name = EncryptedStrings.Get(~558567217 ^ -557843484);
            this.lblQStdPurchasePrice.Size = new System.Drawing.Size(31, 20);
            this.lblQStdPurchasePrice.TabIndex = 136;
            this.lblQStdPurchasePrice.Text = EncryptedStrings.Get(1227169828 ^ 1227712686);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font(EncryptedStrings.Get(-987591182 ^ -987587362), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(470, 67);
            this.label19.Name =EncryptedStrings.Get(-1784514076 >> 4 ^ -111502268);
            this.label19.Size = new System.Drawing.Size(73, 15);
            this.label19.TabIndex = 135;
            this.label19.Text = EncryptedStrings.Get(-455190427 - 377902438 ^ -833418677);
            // 
            // lblQstdSalesPrice
            //
            this.lblQstdSalesPrice.AutoSize = true;
            this.lblQstdSalesPrice.ControlCode = null;
            this.lblQstdSalesPrice.Font = new System.Drawing.Font(EncryptedStrings.Get(789150892 << 5 ^ -516979540), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQstdSalesPrice.ForeColor = System.Drawing.Color.Red;
            this.lblQstdSalesPrice.Location = new System.Drawing.Point(543, 39);
            this.lblQstdSalesPrice.Name = EncryptedStrings.Get(2073105008 + -520479411 ^ 1551901931);
            this.lblQstdSalesPrice.Size = new System.Drawing.Size(31, 20);
            this.lblQstdSalesPrice.TabIndex = 134;
            this.lblQstdSalesPrice.Text = EncryptedStrings.Get(576487734 ^ 575982012);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Font = new System.Drawing.Font(EncryptedStrings.Get(-1016583541 ^ -1016579161), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(470, 42);
            this.label15.Name = EncryptedStrings.Get(-1670894660 ^ -1670844598);
            this.label15.Size = new System.Drawing.Size(73, 15);
            this.label15.TabIndex = 133;
            this.label15.Text = EncryptedStrings.Get(-56279581 >> 5 ^ -1171229);
            this.label15.Click += new System.EventHandler(this.label15_Click);
            // 
            // txtQUnit
            // 
            this.txtQUnit.AllowEmptyString = true;
            this.txtQUnit.AutoFocusToPreviousControl = true;
            this.txtQUnit.AutoFoucsToNextControl = true;
            this.txtQUnit.ControlCode = null;
            this.txtQUnit.ControlValue = null;
            this.txtQUnit.Enabled = false;
            this.txtQUnit.EnableSpecialChar = true;
            this.txtQUnit.HideSelection = false;
            this.txtQUnit.IsValueChanged = false;
            this.txtQUnit.Location = new System.Drawing.Point(366, 67);
            this.txtQUnit.Name = EncryptedStrings.Get(-987591182 ^ -987134322);
            this.txtQUnit.Size = new System.Drawing.Size(92, 20);
            this.txtQUnit.TabIndex = 131;
            //
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Font = new System.Drawing.Font(EncryptedStrings.Get(1227169828 ^ 1227174152), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(280, 67);
            this.label14.Name = EncryptedStrings.Get(-6258476 + 1426700704 ^ 1420492472);
            this.label14.Size = new System.Drawing.Size(59, 15);
            this.label14.TabIndex = 132;
            this.label14.Text = EncryptedStrings.Get(~910394460 ^ -910725069);
            // 
            // txtRemoveBuyOneGet
            // 
            this.txtRemoveBuyOneGet.AllowEmptyString = true;
            this.txtRemoveBuyOneGet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemoveBuyOneGet.AutoFocusToPreviousControl = true;
            this.txtRemoveBuyOneGet.AutoFoucsToNextControl = true;
            this.txtRemoveBuyOneGet.ControlCode = null;
            this.txtRemoveBuyOneGet.ControlValue = null;
            this.txtRemoveBuyOneGet.EnableSpecialChar = true;
            this.txtRemoveBuyOneGet.HideSelection = false;
            this.txtRemoveBuyOneGet.IsValueChanged = false;
            this.txtRemoveBuyOneGet.Location = new System.Drawing.Point(186, 458);
            this.txtRemoveBuyOneGet.Name = EncryptedStrings.Get(-824420023 >> 3 ^ -103776127);
            this.txtRemoveBuyOneGet.Size = new System.Drawing.Size(174, 20);
            this.txtRemoveBuyOneGet.TabIndex = 129;
            this.txtRemoveBuyOneGet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemoveBuyOneGet_KeyDown);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font(EncryptedStrings.Get(-1756183266 ^ -1756179406), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(15, 457);
            this.label12.Name = EncryptedStrings.Get(576487734 ^ 576467902);
            this.label12.Size = new System.Drawing.Size(161, 15);
            this.label12.TabIndex = 130;
            this.label12.Text = EncryptedStrings.Get(1484560439 ^ 856860539 ^ 1801795090);
            // 
            // lblFreeItem
            // 
            this.lblFreeItem.AutoSize = true;
            this.lblFreeItem.ControlCode = null;
            this.lblFreeItem.Font = new System.Drawing.Font(EncryptedStrings.Get(1689007410 ^ 1689003038), 11.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreeItem.ForeColor = System.Drawing.Color.Red;
            this.lblFreeItem.Location = new System.Drawing.Point(131, 188);
            this.lblFreeItem.Name = EncryptedStrings.Get(-1747223275 ^ -1747945787);
            this.lblFreeItem.Size = new System.Drawing.Size(0, 20);
            this.lblFreeItem.TabIndex = 128;
            // 
            // lblQtyItem
            // 
            this.lblQtyItem.AutoSize = true;
            this.lblQtyItem.ControlCode = null;
            this.lblQtyItem.Font = new System.Drawing.Font(EncryptedStrings.Get(unchecked(-563389756 + -172089044) ^ -735483172), 11.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtyItem.ForeColor = System.Drawing.Color.Red;
            this.lblQtyItem.Location = new System.Drawing.Point(131, 163);
            this.lblQtyItem.Name = EncryptedStrings.Get(~1949540789 ^ -1949870688);
            this.lblQtyItem.Size = new System.Drawing.Size(0, 20);
            this.lblQtyItem.TabIndex = 127;
            // 
            // dgvBuyOneGet
            //
            this.dgvBuyOneGet.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvBuyOneGet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvBuyOneGet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.dgvBuyOneGet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBuyOneGet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.QPName,
            this.FBarcode,
            this.QSalesPrice,
            this.QUnit,
            this.Quantity,
            this.QFreeItemName,
            this.FreeQty,
            this.QtyDiscountID,
            this.QRemove});
            this.dgvBuyOneGet.ControlCode = null;
            this.dgvBuyOneGet.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font(EncryptedStrings.Get(unchecked(604916215 - 1413454190) ^ -808541787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBuyOneGet.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvBuyOneGet.FirstVisibleWritableColumnIndex = 0;
            this.dgvBuyOneGet.GridViewCode = null;
            this.dgvBuyOneGet.LastKey = System.Windows.Forms.Keys.None;
            this.dgvBuyOneGet.Location = new System.Drawing.Point(8, 216);
            this.dgvBuyOneGet.MoveToNextOnEnterKey = true;
            this.dgvBuyOneGet.Name = EncryptedStrings.Get(-1242324669 ^ -1241993919);
            this.dgvBuyOneGet.RequiredColumnIndex = 0;
            this.dgvBuyOneGet.RowHeadersVisible = false;
            this.dgvBuyOneGet.RowHeadersWidth = 45;
            this.dgvBuyOneGet.ShowAutoSummary = false;
            this.dgvBuyOneGet.ShowInserRowButton = false;
            this.dgvBuyOneGet.ShowSummaryRow = false;
            this.dgvBuyOneGet.Size = new System.Drawing.Size(875, 236);
            this.dgvBuyOneGet.TabIndex = 126;
            this.dgvBuyOneGet.UserNavigation = false;
            this.dgvBuyOneGet.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBuyOneGet_CellContentClick);
            // 
            // QPName
            // 
            this.QPName.DataPropertyName = EncryptedStrings.Get(-192522735 ^ -192065397);
            this.QPName.HeaderText = EncryptedStrings.Get(~910394460 ^ -910403027);
            this.QPName.Name = EncryptedStrings.Get(1096465002 ^ -278913827 ^ -1372478653);
            this.QPName.Width=300;
            // 
            // FBarcode
            // 
            this.FBarcode.HeaderText = EncryptedStrings.Get(-1514709704 ^ -1514714314);
            this.FBarcode.Name = EncryptedStrings.Get(-258839518 ^ -258428398);
            // 
            // QSalesPrice
            // 
            this.QSalesPrice.HeaderText = EncryptedStrings.Get(-56279581 >> 5 ^ -1740517);
            this.QSalesPrice.Name = EncryptedStrings.Get(421787108 ^ 422114260);
            this.QSalesPrice.Width=80;
            // 
            // QUnit
            // 
            this.QUnit.HeaderText = EncryptedStrings.Get(262680825 ^ 262695213);
            this.QUnit.Name = EncryptedStrings.Get(~783117117 ^ -782658848);
            this.QUnit.Width=80;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = EncryptedStrings.Get(2034860183 ^ -766179166 ^ -1424167841);
            this.Quantity.HeaderText = EncryptedStrings.Get(286761954 ^ 286765376);
            this.Quantity.Name = EncryptedStrings.Get(1793992259 << 1 ^ -706995194);
            this.Quantity.Width=70;
            // 
            // QFreeItemName
            // 
            this.QFreeItemName.DataPropertyName = EncryptedStrings.Get(-1242345974 << 3 ^ -1349421316);
            this.QFreeItemName.HeaderText = EncryptedStrings.Get(-2052138431 ^ -2052833471);
            this.QFreeItemName.Name = EncryptedStrings.Get(1600361560 ^ 1600688732);
            // 
            // FreeQty
            // 
            this.FreeQty.DataPropertyName = EncryptedStrings.Get(1347619565 ^ 1347645433);
            this.FreeQty.HeaderText = EncryptedStrings.Get(-824420023 >> 3 ^ -103722273);
            this.FreeQty.Name = EncryptedStrings.Get(1598712467 >> 4 ^ 99926973);
            this.FreeQty.Width=70;
            // 
            // QtyDiscountID
            // 
            this.QtyDiscountID.DataPropertyName = EncryptedStrings.Get(1031552717 ^ 1031201721);
            this.QtyDiscountID.HeaderText = EncryptedStrings.Get(-1911658935 ^ -1912292547);
            this.QtyDiscountID.Name = EncryptedStrings.Get(-1032776971 ^ -1032073343);
            this.QtyDiscountID.Visible = false;
            // 
            // QRemove
            // 
            this.QRemove.HeaderText = EncryptedStrings.Get(-56279581 >> 5 ^ -1754431);
            this.QRemove.Name = EncryptedStrings.Get(1031552717 ^ 1031201711);
            this.QRemove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.QRemove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.QRemove.Text = EncryptedStrings.Get(1393870432 ^ 1393874254);
            this.QRemove.UseColumnTextForLinkValue = true;
            this.QRemove.Width=30;
            // 
            // btnBuyOneGetFree
            // 
            this.btnBuyOneGetFree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuyOneGetFree.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnBuyOneGetFree.ButtonValue = null;
            this.btnBuyOneGetFree.ControlCode = null;
            this.btnBuyOneGetFree.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnBuyOneGetFree.Location = new System.Drawing.Point(706, 112);
            this.btnBuyOneGetFree.Name = EncryptedStrings.Get(~1833125638 ^ -1833454361);
            this.btnBuyOneGetFree.Size = new System.Drawing.Size(84, 44);
            this.btnBuyOneGetFree.TabIndex = 125;
            this.btnBuyOneGetFree.Text = EncryptedStrings.Get(-873678444 ^ -1642917072 ^ 1442775222);
            this.btnBuyOneGetFree.UseVisualStyleBackColor = false;
            this.btnBuyOneGetFree.Click += new System.EventHandler(this.btnBuyOneGetFree_Click);
            // 
            // txtFreeQty
            // 
            this.txtFreeQty.AllowEmptyString = true;
            this.txtFreeQty.AutoFocusToPreviousControl = true;
            this.txtFreeQty.AutoFoucsToNextControl = true;
            this.txtFreeQty.ControlCode = null;
            this.txtFreeQty.ControlValue = null;
            this.txtFreeQty.EnableSpecialChar = true;
            this.txtFreeQty.HideSelection = false;
            this.txtFreeQty.IsValueChanged = false;
            this.txtFreeQty.Location = new System.Drawing.Point(366, 39);
            this.txtFreeQty.Name = EncryptedStrings.Get(-1609426823 ^ -1608990273);
            this.txtFreeQty.ReadOnly = true;
            this.txtFreeQty.Size = new System.Drawing.Size(92, 20);
            this.txtFreeQty.TabIndex = 123;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font(EncryptedStrings.Get(1780845287 ^ 1780849611), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(280, 42);
            this.label10.Name = EncryptedStrings.Get(-2052138431 ^ -2052143985);
            this.label10.Size = new System.Drawing.Size(79, 15);
            this.label10.TabIndex = 124;
            this.label10.Text = EncryptedStrings.Get(-126446096 ^ -125986382);
            // 
            // txtQty
            // 
            this.txtQty.AllowEmptyString = true;
            this.txtQty.AutoFocusToPreviousControl = true;
            this.txtQty.AutoFoucsToNextControl = true;
            this.txtQty.ControlCode = null;
            this.txtQty.ControlValue = null;
            this.txtQty.EnableSpecialChar = true;
            this.txtQty.HideSelection = false;
            this.txtQty.IsValueChanged = false;
            this.txtQty.Location = new System.Drawing.Point(131, 39);
            this.txtQty.Name = EncryptedStrings.Get(122046380 >> 4 ^ 7609720);
            this.txtQty.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(136, 20);
            this.txtQty.TabIndex = 121;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font(EncryptedStrings.Get(916993058 ^ 916989198), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(15, 41);
            this.label9.Name = EncryptedStrings.Get(1479037932 ^ 1479057010);
            this.label9.Size = new System.Drawing.Size(51, 15);
            this.label9.TabIndex = 122;
            this.label9.Text = EncryptedStrings.Get(-126446096 ^ -126433936);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = false;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(131, 135);
            this.txtRemarks.Name = EncryptedStrings.Get(-97206266 << 6 ^ -1926222848);
            this.txtRemarks.Size = new System.Drawing.Size(452, 20);
            this.txtRemarks.TabIndex = 120;
            this.txtRemarks.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyUp);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font(EncryptedStrings.Get(unchecked(-1614127855 + -1122577005) ^ 1558258568), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(15, 139);
            this.label8.Name = EncryptedStrings.Get(-1807952099 >> 6 ^ -28293088);
            this.label8.Size = new System.Drawing.Size(57, 15);
            this.label8.TabIndex = 119;
            this.label8.Text = EncryptedStrings.Get(unchecked(-6258476 + 1426700704) ^ 1420433242);
            // 
            // txtQtyBarcode
            // 
            this.txtQtyBarcode.AllowEmptyString = true;
            this.txtQtyBarcode.AutoFocusToPreviousControl = true;
            this.txtQtyBarcode.AutoFoucsToNextControl = true;
            this.txtQtyBarcode.ControlCode = null;
            this.txtQtyBarcode.ControlValue = null;
            this.txtQtyBarcode.EnableSpecialChar = true;
            this.txtQtyBarcode.HideSelection = false;
            this.txtQtyBarcode.IsValueChanged = false;
            this.txtQtyBarcode.Location = new System.Drawing.Point(131, 63);
            this.txtQtyBarcode.Name = EncryptedStrings.Get(-1000773528 ^ -1001233400);
            this.txtQtyBarcode.Size = new System.Drawing.Size(136, 20);
            this.txtQtyBarcode.TabIndex = 115;
            this.txtQtyBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtyBarcode_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font(EncryptedStrings.Get(-1807952099 >> 6 ^ -28253584), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(15, 66);
            this.label6.Name = EncryptedStrings.Get(-192522735 ^ -192527505);
            this.label6.Size = new System.Drawing.Size(80, 15);
            this.label6.TabIndex = 116;
            this.label6.Text =EncryptedStrings.Get(-387304420 ^ -387893150);
            // 
            // btnLoadQtyScheme
            // 
            this.btnLoadQtyScheme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadQtyScheme.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnLoadQtyScheme.ButtonValue = null;
            this.btnLoadQtyScheme.ControlCode = null;
            this.btnLoadQtyScheme.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnLoadQtyScheme.Location = new System.Drawing.Point(616, 114);
            this.btnLoadQtyScheme.Name = EncryptedStrings.Get(unchecked(-27657778 + -558395309) ^ -585464133);
            this.btnLoadQtyScheme.Size = new System.Drawing.Size(84, 41);
            this.btnLoadQtyScheme.TabIndex = 114;
            this.btnLoadQtyScheme.Text = EncryptedStrings.Get(286761954 ^ 286745324);
            this.btnLoadQtyScheme.UseVisualStyleBackColor = false;
            this.btnLoadQtyScheme.Click += new System.EventHandler(this.btnLoadQtyScheme_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(EncryptedStrings.Get(-1609426823 ^ -1609430699), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(15, 14);
            this.label5.Name = EncryptedStrings.Get(1598712467 >> 4 ^ 99924271);
            this.label5.Size = new System.Drawing.Size(53, 15);
            this.label5.TabIndex = 113;
            this.label5.Text = EncryptedStrings.Get(unchecked(1326206921 + -619857602) ^ 706677491);
            //
            //tabmultiFoc
            //
            this.tabmultiFoc.BackColor = System.Drawing.Color.Gainsboro;
            this.tabmultiFoc.Controls.Add(this.MultiFOCBarcodePanel);
            this.tabmultiFoc.Controls.Add(this.txtRemoveMFoc);
            this.tabmultiFoc.Controls.Add(this.label42);
            this.tabmultiFoc.Controls.Add(this.chkLoadMFoc);
            this.tabmultiFoc.Controls.Add(this.btnclearMfoc);
            this.tabmultiFoc.Controls.Add(this.btnSaveMfoc);
            this.tabmultiFoc.Controls.Add(this.GrFreeDtls);
            this.tabmultiFoc.Controls.Add(this.GrProductdts);
            this.tabmultiFoc.Controls.Add(this.dgvMultiFOCDetails);
            this.tabmultiFoc.Location = new System.Drawing.Point(4, 22);
            this.tabmultiFoc.Name = EncryptedStrings.Get(-31178817 ^ -1937841127 ^ 1917966104);
            this.tabmultiFoc.Padding = new System.Windows.Forms.Padding(3);
            this.tabmultiFoc.Size = new System.Drawing.Size(886, 485);
            this.tabmultiFoc.TabIndex = 5;
            this.tabmultiFoc.Text = EncryptedStrings.Get(39388003 ^ 38932411);
            // 
            // MultiFOCBarcodePanel
            //
            this.MultiFOCBarcodePanel.BackColor = System.Drawing.SystemColors.Window;
            this.MultiFOCBarcodePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MultiFOCBarcodePanel.ControlCode = null;
            this.MultiFOCBarcodePanel.Controls.Add(this.button1);
            this.MultiFOCBarcodePanel.Controls.Add(this.MultiFOCBatchGrid);
            this.MultiFOCBarcodePanel.Location = new System.Drawing.Point(249, 226);
            this.MultiFOCBarcodePanel.Name = EncryptedStrings.Get(~1949540789 ^ -1949871434);
            this.MultiFOCBarcodePanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MultiFOCBarcodePanel.Size = new System.Drawing.Size(429, 178);
            this.MultiFOCBarcodePanel.TabIndex = 471;
            this.MultiFOCBarcodePanel.Visible = false;

            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.SystemColors.Highlight;
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button1.Location = new System.Drawing.Point(389, -1);
            this.button1.Name = EncryptedStrings.Get(-692532868 ^ 446132648 ^ -869291340);
            this.button1.Size = new System.Drawing.Size(38, 30);
            this.button1.TabIndex = 467;
            this.button1.Text =  "X";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // MultiFOCBatchGrid
            // 
            this.MultiFOCBatchGrid.AllowUserToAddRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.MultiFOCBatchGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.MultiFOCBatchGrid.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.MultiFOCBatchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MultiFOCBatchGrid.ControlCode = null;
            this.MultiFOCBatchGrid.CustomeErrorText = "";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font(EncryptedStrings.Get(1885528846 ^ -859391450 ^ -1130084348), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.FormatProvider = ((System.IFormatProvider)(resources.GetObject(EncryptedStrings.Get(2118416147 ^ 2118304079))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MultiFOCBatchGrid.DefaultCellStyle = dataGridViewCellStyle8;
            this.MultiFOCBatchGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MultiFOCBatchGrid.FirstVisibleWritableColumnIndex = 0;
            this.MultiFOCBatchGrid.GridViewCode = null;
            this.MultiFOCBatchGrid.LastKey = System.Windows.Forms.Keys.None;
            this.MultiFOCBatchGrid.Location = new System.Drawing.Point(0, 29);
            this.MultiFOCBatchGrid.MoveToNextOnEnterKey = true;
            this.MultiFOCBatchGrid.Name = EncryptedStrings.Get(-354613127 >> 4 ^ -22618705);
            this.MultiFOCBatchGrid.ReadOnly = true;
            this.MultiFOCBatchGrid.RequiredColumnIndex = 0;
            this.MultiFOCBatchGrid.RowHeadersVisible = false;
            this.MultiFOCBatchGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MultiFOCBatchGrid.ShowAutoSummary = false;
            this.MultiFOCBatchGrid.ShowInserRowButton = false;
            this.MultiFOCBatchGrid.ShowSummaryRow = false;
            this.MultiFOCBatchGrid.Size = new System.Drawing.Size(427, 147);
            this.MultiFOCBatchGrid.TabIndex = 131;
            this.MultiFOCBatchGrid.UserNavigation = false;
            this.MultiFOCBatchGrid.CellClick += new  System.Windows.Forms.DataGridViewCellEventHandler(this.MultiFOCBatchGrid_CellClick);
            this.MultiFOCBatchGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MultiFOCBatchGrid_KeyDown);

            // 
            // txtRemoveMFoc
            //
            this.txtRemoveMFoc.AllowEmptyString = true;
            this.txtRemoveMFoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemoveMFoc.AutoFocusToPreviousControl = true;
            this.txtRemoveMFoc.AutoFoucsToNextControl = true;
            this.txtRemoveMFoc.ControlCode = null;
            this.txtRemoveMFoc.ControlValue = null;
            this.txtRemoveMFoc.Enabled = false;
            this.txtRemoveMFoc.EnableSpecialChar = true;
            this.txtRemoveMFoc.HideSelection = false;
            this.txtRemoveMFoc.IsValueChanged = false;
            this.txtRemoveMFoc.Location = new System.Drawing.Point(186, 447);
            this.txtRemoveMFoc.Name = EncryptedStrings.Get(2108609659 >> 1 ^ 1054631795);
            this.txtRemoveMFoc.Size = new System.Drawing.Size(174, 20);
            this.txtRemoveMFoc.TabIndex = 469;
            this.txtRemoveMFoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemoveMFoc_KeyDown);
            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label42.AutoSize = true;
            this.label42.ControlCode = null;
            this.label42.Font = new System.Drawing.Font(EncryptedStrings.Get(39388003 ^ 39391823), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(15, 450);
            this.label42.Name = EncryptedStrings.Get(2108609659 >> 1 ^ 1054319979);
            this.label42.Size = new System.Drawing.Size(161, 15);
            this.label42.TabIndex = 470;
            this.label42.Text = EncryptedStrings.Get(-232493870 - 168314871 ^ -401134203);
            // 
            // chkLoadMFoc
            //
            this.chkLoadMFoc.AutoFoucsToNextControl = true;
            this.chkLoadMFoc.AutoSize = true;
            this.chkLoadMFoc.ControlCode = null;
            this.chkLoadMFoc.ControlValue = null;
            this.chkLoadMFoc.Font = new System.Drawing.Font(EncryptedStrings.Get(308414799 ^ 308418659), 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLoadMFoc.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.chkLoadMFoc.IsValueChanged = false;
            this.chkLoadMFoc.Location = new System.Drawing.Point(730, 12);
            this.chkLoadMFoc.Name = EncryptedStrings.Get(-1000773528 ^ -1001233148);
            this.chkLoadMFoc.Size = new System.Drawing.Size(135, 20);
            this.chkLoadMFoc.TabIndex = 490;
            this.chkLoadMFoc.Text = EncryptedStrings.Get(-1016583541 ^ -1016912115);
            this.chkLoadMFoc.UseVisualStyleBackColor = true;
            this.chkLoadMFoc.CheckedChanged += new System.EventHandler(this.chkLoadMFoc_CheckedChanged);
            // 
            // btnclearMfoc
            //
            this.btnclearMfoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnclearMfoc.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnclearMfoc.ButtonValue = null;
            this.btnclearMfoc.ControlCode = null;
            this.btnclearMfoc.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnclearMfoc.Location = new System.Drawing.Point(698, 433);
            this.btnclearMfoc.Name = EncryptedStrings.Get(1885528846 ^ -859391450 ^ -1129360250);
            this.btnclearMfoc.Size = new System.Drawing.Size(84, 44);
            this.btnclearMfoc.TabIndex = 466;
            this.btnclearMfoc.Text = EncryptedStrings.Get(286761954 ^ 286765292);
            this.btnclearMfoc.UseVisualStyleBackColor = false;
            this.btnclearMfoc.Click += new System.EventHandler(this.btnclearMfoc_Click);
            // 
            // btnSaveMfoc
            //
            this.btnSaveMfoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveMfoc.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnSaveMfoc.ButtonValue = null;
            this.btnSaveMfoc.ControlCode = null;
            this.btnSaveMfoc.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnSaveMfoc.Location = new System.Drawing.Point(788, 433);
            this.btnSaveMfoc.Name = EncryptedStrings.Get(59820040 ^ 60540354);
            this.btnSaveMfoc.Size = new System.Drawing.Size(84, 44);
            this.btnSaveMfoc.TabIndex = 465;
            this.btnSaveMfoc.Text = EncryptedStrings.Get(1710744623 ^ 1710724037);
            this.btnSaveMfoc.UseVisualStyleBackColor = false;
            this.btnSaveMfoc.Click += new System.EventHandler(this.btnSaveMfoc_Click);
            // 
            // GrFreeDtls
            // 
            this.GrFreeDtls.ControlCode = null;
            this.GrFreeDtls.Controls.Add(this.cbFreeMultiUnits);
            this.GrFreeDtls.Controls.Add(this.label44);
            this.GrFreeDtls.Controls.Add(this.label39);
            this.GrFreeDtls.Controls.Add(this.label40);
            this.GrFreeDtls.Controls.Add(this.label41);
            this.GrFreeDtls.Controls.Add(this.btnAddMfoc);
            this.GrFreeDtls.Controls.Add(this.txtQtyFMFOC);
            this.GrFreeDtls.Controls.Add(this.cbProductFMFOC);
            this.GrFreeDtls.Controls.Add(this.txtbarcodeFMFOC);
            this.GrFreeDtls.Font = new System.Drawing.Font(EncryptedStrings.Get(-1747223275 ^ -1747227591), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrFreeDtls.ForeColor = System.Drawing.Color.Maroon;
            this.GrFreeDtls.Location = new System.Drawing.Point(7, 111);
            this.GrFreeDtls.Name = EncryptedStrings.Get(-1450003793 << 5 ^ 844978180);
            this.GrFreeDtls.Size = new System.Drawing.Size(876, 95);
            this.GrFreeDtls.TabIndex = 464;
            this.GrFreeDtls.TabStop = false;
            this.GrFreeDtls.Text = EncryptedStrings.Get(~910394460 ^ -910723489);
            // 
            // cbFreeMultiUnits
            //
            this.cbFreeMultiUnits.AllowDrop = true;
            this.cbFreeMultiUnits.AllowEmptyString = true;
            this.cbFreeMultiUnits.AllowNonListItem = false;
            this.cbFreeMultiUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbFreeMultiUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFreeMultiUnits.AutoFocusToPreviousControl = true;
            this.cbFreeMultiUnits.AutoFoucsToNextControl = true;
            this.cbFreeMultiUnits.ControlCode = null;
            this.cbFreeMultiUnits.ControlValue = null;
            this.cbFreeMultiUnits.Enabled = false;
            this.cbFreeMultiUnits.FormattingEnabled = true;
            this.cbFreeMultiUnits.HasControlKeyPressed = false;
            this.cbFreeMultiUnits.IsValueChanged = false;
            this.cbFreeMultiUnits.Location = new System.Drawing.Point(436, 60);
            // 
            // lblQTransSPerPrice
            // 
            this.lblQTransSPerPrice = new ZenbeVia.Windows.Forms.Label();
            this.lblQTransSPerPrice.AutoSize = true;
            this.lblQTransSPerPrice.ForeColor = System.Drawing.Color.Red;
            this.lblQTransSPerPrice.Location = new System.Drawing.Point(620, 64);
            this.lblQTransSPerPrice.Name = "lblQTransSPerPrice";
            this.GrFreeDtls.Controls.Add(this.lblQTransSPerPrice);
            // 
            // lblQstdSalesPrice3
            // 
            this.lblQstdSalesPrice3 = new ZenbeVia.Windows.Forms.Label();
            this.lblQstdSalesPrice3.AutoSize = true;
            this.lblQstdSalesPrice3.ForeColor = System.Drawing.Color.Red;
            this.lblQstdSalesPrice3.Location = new System.Drawing.Point(700, 64);
            this.lblQstdSalesPrice3.Name = "lblQstdSalesPrice3";
            this.GrFreeDtls.Controls.Add(this.lblQstdSalesPrice3);
        }
    }
}
