using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenbeVia;
using System.Drawing;
using DevExpress.XtraEditors;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.BackColor = System.Drawing.Color.Transparent;
            this.lblProductName.ControlCode = null;
            this.lblProductName.Font = new System.Drawing.Font((StringDecryptor.Decrypt(unchecked(493489197 - 1843547559) ^ -1350062166)), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductName.ForeColor = System.Drawing.Color.DarkRed;
            this.lblProductName.Location = new System.Drawing.Point(1, 49);
            this.lblProductName.Name = (StringDecryptor.Decrypt(-417510666 ^ -417466486));
            this.lblProductName.Size = new System.Drawing.Size(98, 15);
            this.lblProductName.TabIndex = 61;
            this.lblProductName.Text = (StringDecryptor.Decrypt(unchecked(-27657778 + -558395309) ^ -586049179));
            // 
            // pnlDiscount
            // 
            this.pnlDiscount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDiscount.ControlCode = null;
            this.pnlDiscount.Controls.Add(this.btnApplydiscountstoItems);
            this.pnlDiscount.Controls.Add(this.txtDiscAuthenticationPswd);
            this.pnlDiscount.Controls.Add(this.lblDiscAuthPwsd);
            this.pnlDiscount.Controls.Add(this.btnShowDiscPerc);
            this.pnlDiscount.Controls.Add(this.btnDiscPnlApply);
            this.pnlDiscount.Controls.Add(this.lblDiscPnlBalance);
            this.pnlDiscount.Controls.Add(this.label12);
            this.pnlDiscount.Controls.Add(this.txtPnlDisc);
            this.pnlDiscount.Controls.Add(this.txtDiscPnlPerc);
            this.pnlDiscount.Controls.Add(this.label10);
            this.pnlDiscount.Controls.Add(this.label4);
            this.pnlDiscount.Controls.Add(this.lblDiscPnlTotal);
            this.pnlDiscount.Location = new System.Drawing.Point(150, 64);
            this.pnlDiscount.Name = (StringDecryptor.Decrypt(unchecked(-1792884296 + -1810018764) ^ 692108804));
            this.pnlDiscount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlDiscount.Size = new System.Drawing.Size(297, 306);
            this.pnlDiscount.TabIndex = 62;
            this.pnlDiscount.Visible = false;
            // 
            // btnApplydiscountstoItems
            // 
            this.btnApplydiscountstoItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnApplydiscountstoItems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApplydiscountstoItems.ButtonValue = null;
            this.btnApplydiscountstoItems.ControlCode = null;
            this.btnApplydiscountstoItems.FlatAppearance.BorderSize = 0;
            this.btnApplydiscountstoItems.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnApplydiscountstoItems.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnApplydiscountstoItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplydiscountstoItems.Font = new System.Drawing.Font((StringDecryptor.Decrypt(-397537090 ^ -397540974)), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplydiscountstoItems.ForeColor = System.Drawing.Color.White;
            this.btnApplydiscountstoItems.Location = new System.Drawing.Point(190, 92);
            this.btnApplydiscountstoItems.Name = (StringDecryptor.Decrypt(1227169828 ^ 1227199014));
            this.btnApplydiscountstoItems.Size = new System.Drawing.Size(100, 40);
            this.btnApplydiscountstoItems.TabIndex = 32;
            this.btnApplydiscountstoItems.Text = (StringDecryptor.Decrypt(366508486 ^ 927279345 ^ 580772609));
            this.btnApplydiscountstoItems.UseVisualStyleBackColor = false;
            this.btnApplydiscountstoItems.Click += new System.EventHandler(this.btnApplydiscountstoItems_Click);
            // 
            // txtDiscAuthenticationPswd
            // 
            this.txtDiscAuthenticationPswd.AllowEmptyString = true;
            this.txtDiscAuthenticationPswd.AutoFocusToPreviousControl = true;
            this.txtDiscAuthenticationPswd.AutoFoucsToNextControl = true;
            this.txtDiscAuthenticationPswd.ControlCode = null;
            this.txtDiscAuthenticationPswd.ControlValue = null;
            this.txtDiscAuthenticationPswd.EnableSpecialChar = true;
            this.txtDiscAuthenticationPswd.Font = new System.Drawing.Font((StringDecryptor.Decrypt(-1242324669 ^ -1242320785)), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscAuthenticationPswd.HideSelection = false;
            this.txtDiscAuthenticationPswd.IsNumericTextBox = false;
            this.txtDiscAuthenticationPswd.IsValueChanged = false;
            this.txtDiscAuthenticationPswd.Location = new System.Drawing.Point(117, 188);
            this.txtDiscAuthenticationPswd.Name = (StringDecryptor.Decrypt(unchecked(604916215 - 1413454190) ^ -808545089));
            this.txtDiscAuthenticationPswd.PasswordChar = '*';
            this.txtDiscAuthenticationPswd.Size = new System.Drawing.Size(173, 26);
            this.txtDiscAuthenticationPswd.TabIndex = 31;
            this.txtDiscAuthenticationPswd.Visible = false;
            this.txtDiscAuthenticationPswd.TextChanged += new System.EventHandler(this.txtDiscAuthenticationPswd_TextChanged);
            // 
            // lblDiscAuthPwsd
            // 
            this.lblDiscAuthPwsd.AutoSize = true;
            this.lblDiscAuthPwsd.BackColor = System.Drawing.Color.Transparent;
            this.lblDiscAuthPwsd.ControlCode = null;
            this.lblDiscAuthPwsd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDiscAuthPwsd.Font = new System.Drawing.Font((StringDecryptor.Decrypt(-30113691 << 2 ^ -120447634)), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscAuthPwsd.ForeColor = System.Drawing.Color.Black;
            this.lblDiscAuthPwsd.Location = new System.Drawing.Point(4, 191);
            this.lblDiscAuthPwsd.Name = (StringDecryptor.Decrypt(-31178817 ^ -1937841127 ^ 1918566346));
            this.lblDiscAuthPwsd.Size = new System.Drawing.Size(110, 19);
            this.lblDiscAuthPwsd.TabIndex = 30;
            this.lblDiscAuthPwsd.Text = (StringDecryptor.Decrypt(unchecked(-1101388757 + -792891739) ^ -1894271394));
            this.lblDiscAuthPwsd.Visible = false;
            this.lblDiscAuthPwsd.Click += new System.EventHandler(this.lblDiscAuthPwsd_Click);
            // 
            // btnShowDiscPerc
            // 
            this.btnShowDiscPerc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnShowDiscPerc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowDiscPerc.ButtonValue = null;
            this.btnShowDiscPerc.ControlCode = null;
            this.btnShowDiscPerc.FlatAppearance.BorderSize = 0;
            this.btnShowDiscPerc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnShowDiscPerc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnShowDiscPerc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowDiscPerc.Font = new System.Drawing.Font((StringDecryptor.Decrypt(-271879303 ^ -271883691)), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowDiscPerc.ForeColor = System.Drawing.Color.White;
            this.btnShowDiscPerc.Location = new System.Drawing.Point(92, 92);
            this.btnShowDiscPerc.Name = (StringDecryptor.Decrypt(-335091477 >> 5 ^ -10451705));
            this.btnShowDiscPerc.Size = new System.Drawing.Size(92, 40);
            this.btnShowDiscPerc.TabIndex = 29;
            this.btnShowDiscPerc.Text = (StringDecryptor.Decrypt(-387304420 ^ -387313958));
            this.btnShowDiscPerc.UseVisualStyleBackColor = false;
            this.btnShowDiscPerc.Click += new System.EventHandler(this.btnShowDiscPerc_Click);
            // 
            // btnDiscPnlApply
            // 
            this.btnDiscPnlApply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnDiscPnlApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscPnlApply.ButtonValue = null;
            this.btnDiscPnlApply.ControlCode = null;
            this.btnDiscPnlApply.FlatAppearance.BorderSize = 0;
            this.btnDiscPnlApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDiscPnlApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnDiscPnlApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiscPnlApply.Font = new System.Drawing.Font((StringDecryptor.Decrypt(-873678444 ^ -1642917072 ^ 1442821726)), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscPnlApply.ForeColor = System.Drawing.Color.White;
            this.btnDiscPnlApply.Location = new System.Drawing.Point(8, 219);
            this.btnDiscPnlApply.Name = (StringDecryptor.Decrypt(-56279581 >> 5 ^ -1766079));
            this.btnDiscPnlApply.Size = new System.Drawing.Size(282, 76);
            this.btnDiscPnlApply.TabIndex = 26;
            this.btnDiscPnlApply.Text = (StringDecryptor.Decrypt(-354613127 >> 4 ^ -22154153));
            this.btnDiscPnlApply.UseVisualStyleBackColor = false;
            this.btnDiscPnlApply.Click += new System.EventHandler(this.btnDiscPnlApply_Click);
            this.btnDiscPnlApply.Paint += new System.Windows.Forms.PaintEventHandler(this.btnItemlookup_Paint);
            // 
            // lblDiscPnlBalance
            // 
            this.lblDiscPnlBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDiscPnlBalance.ControlCode = null;
            this.lblDiscPnlBalance.Font = new System.Drawing.Font((StringDecryptor.Decrypt(-1000773528 ^ -1000769212)), 21F, System.Drawing.FontStyle.Bold);
            this.lblDiscPnlBalance.ForeColor = System.Drawing.Color.Red;
            this.lblDiscPnlBalance.Location = new System.Drawing.Point(92, 137);
            this.lblDiscPnlBalance.Name = (StringDecryptor.Decrypt(unchecked(-(1672068166)) ^ -1672023592));
            this.lblDiscPnlBalance.Size = new System.Drawing.Size(198, 46);
            this.lblDiscPnlBalance.TabIndex = 28;
            this.lblDiscPnlBalance.Text = (StringDecryptor.Decrypt(unchecked(183129106 - 1692083001) ^ -1508956695));
            this.lblDiscPnlBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ControlCode = null;
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label12.Font = new System.Drawing.Font((StringDecryptor.Decrypt(unchecked(-27657778 + -558395309) ^ -586049829)), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(4, 151);
            this.label12.Name = (StringDecryptor.Decrypt(1780845287 ^ 1780824175));
            this.label12.Size = new System.Drawing.Size(62, 19);
            this.label12.TabIndex = 27;
            this.label12.Text = (StringDecryptor.Decrypt(unchecked(170055332 - -1946696551) ^ 2116750659));
            // 
            // txtPnlDisc
            // 
            this.txtPnlDisc.AllowEmptyString = true;
            this.txtPnlDisc.AutoFocusToPreviousControl = true;
            this.txtPnlDisc.AutoFoucsToNextControl = true;
            this.txtPnlDisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPnlDisc.ControlCode = null;
            this.txtPnlDisc.ControlValue = null;
            this.txtPnlDisc.EnableSpecialChar = true;
            this.txtPnlDisc.Font = new System.Drawing.Font((StringDecryptor.Decrypt(unchecked(-(-1667425760)) ^ 1667429580)), 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPnlDisc.HideSelection = false;
            this.txtPnlDisc.IsNumericTextBox = true;
            this.txtPnlDisc.IsValueChanged = false;
            this.txtPnlDisc.Location = new System.Drawing.Point(171, 49);
            this.txtPnlDisc.Name = (StringDecryptor.Decrypt(-258839518 ^ -258810184));
            this.txtPnlDisc.Size = new System.Drawing.Size(119, 40);
            this.txtPnlDisc.TabIndex = 19;
            this.txtPnlDisc.Text = (StringDecryptor.Decrypt(unchecked(-1614127855 + -1122577005) ^ 1558259604));
            this.txtPnlDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPnlDisc.TextChanged += new System.EventHandler(this.txtPnlDisc_TextChanged);
            // 
            // txtDiscPnlPerc
            // 
            this.txtDiscPnlPerc.AllowEmptyString = true;
            this.txtDiscPnlPerc.AutoFocusToPreviousControl = true;
            this.txtDiscPnlPerc.AutoFoucsToNextControl = true;
            this.txtDiscPnlPerc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDiscPnlPerc.ControlCode = null;
            this.txtDiscPnlPerc.ControlValue = null;
            this.txtDiscPnlPerc.EnableSpecialChar = true;
            this.txtDiscPnlPerc.Font = new System.Drawing.Font((StringDecryptor.Decrypt(1689007410 ^ 1689003038)), 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscPnlPerc.HideSelection = false;
            this.txtDiscPnlPerc.IsNumericTextBox = true;
            this.txtDiscPnlPerc.IsValueChanged = false;
            this.txtDiscPnlPerc.Location = new System.Drawing.Point(92, 49);
            this.txtDiscPnlPerc.Name = (StringDecryptor.Decrypt(1710744623 ^ 1710708381));
            this.txtDiscPnlPerc.Size = new System.Drawing.Size(76, 40);
            this.txtDiscPnlPerc.TabIndex = 18;
            this.txtDiscPnlPerc.Text = (StringDecryptor.Decrypt(1479037932 ^ 1479034588));
            this.txtDiscPnlPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscPnlPerc.TextChanged += new System.EventHandler(this.txtDiscPnlPerc_TextChanged);
            this.txtDiscPnlPerc.Enter += new System.EventHandler(this.txtDiscPnlPerc_Enter);
            this.txtDiscPnlPerc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDiscPnlPerc_KeyUp);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ControlCode = null;
            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label10.Font = new System.Drawing.Font((StringDecryptor.Decrypt(unchecked(-(-1347619565)) ^ 1347622423)), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(4, 55);
            this.label10.Name = (StringDecryptor.Decrypt(unchecked(604916215 - 1413454190) ^ -808538553));
            this.label10.Size = new System.Drawing.Size(68, 19);
            this.label10.TabIndex = 16;
            this.label10.Text = (StringDecryptor.Decrypt(-1705191135 >> 3 ^ -213152152));
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ControlCode = null;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label4.Font = new System.Drawing.Font((StringDecryptor.Decrypt(2037100583 ^ 726059880 ^ 1378707381)), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(4, 11);
            this.label4.Name = (StringDecryptor.Decrypt(-271879303 ^ -271881033));
            this.label4.Size = new System.Drawing.Size(44, 19);
            this.label4.TabIndex = 13;
            this.label4.Text = (StringDecryptor.Decrypt(1393870432 ^ 1393874568));
            // 
            // lblDiscPnlTotal
            // 
            this.lblDiscPnlTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDiscPnlTotal.ControlCode = null;
            this.lblDiscPnlTotal.Font = new System.Drawing.Font((StringDecryptor.Decrypt(278896136 ^ 278892324)), 20F);
            this.lblDiscPnlTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDiscPnlTotal.Location = new System.Drawing.Point(92, 6);
            this.lblDiscPnlTotal.Name = (StringDecryptor.Decrypt(unchecked(-232493870 - 168314871) ^ -400779767));
            this.lblDiscPnlTotal.Size = new System.Drawing.Size(198, 40);
            this.lblDiscPnlTotal.TabIndex = 14;
            this.lblDiscPnlTotal.Text = (StringDecryptor.Decrypt(1031552717 ^ 1031547901));
            this.lblDiscPnlTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvInventory
            // 
            this.dgvInventory.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvInventory.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.SchemeType});
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font((StringDecryptor.Decrypt(-1747223275 ^ -1747227591)), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
            this.dgvInventory.GridViewCode = (StringDecryptor.Decrypt(unchecked(912116824 + 961402393) ^ 1873485433));
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(-6, 84);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.MultiSelect = false;
            this.dgvInventory.Name = (StringDecryptor.Decrypt(576487734 ^ 576492756));
            this.dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font((StringDecryptor.Decrypt(-126446096 ^ -126450468)), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvInventory.RowHeadersVisible = false;
            this.dgvInventory.RowHeadersWidth = 55;
            this.dgvInventory.RowTemplate.Height = 36;
            this.dgvInventory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowInserRowButton = false;
            this.dgvInventory.ShowSummaryRow = true;
            this.dgvInventory.Size = new System.Drawing.Size(600, 386);
            this.dgvInventory.TabIndex = 62;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellDoubleClick);
            this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
            this.dgvInventory.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvInventory_MouseDoubleClick);
            // 
            // SINO
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SINO.DefaultCellStyle = dataGridViewCellStyle8;
            this.SINO.HeaderText = (StringDecryptor.Decrypt(122046380 >> 4 ^ 7612900));
            this.SINO.Name = (StringDecryptor.Decrypt(unchecked(-(1609997132)) ^ -1610008982));
            this.SINO.ReadOnly = true;
            this.SINO.Width = 25;
            // 
            // PCode
            // 
            this.PCode.HeaderText = (StringDecryptor.Decrypt(unchecked(2073105008 + -520479411) ^ 1552651173));
            this.PCode.Name = (StringDecryptor.Decrypt(~-1956491969 ^ 1956506116));
            this.PCode.Visible = false;
            this.PCode.Width = 50;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = (StringDecryptor.Decrypt(-8560699 ^ -8526879));
            this.BarCode.Name = (StringDecryptor.Decrypt(unchecked(358047161 - -1257956819) ^ 1615993694));
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = (StringDecryptor.Decrypt(-1911658935 ^ -1911629199));
            this.ProductBatchID.Name = (StringDecryptor.Decrypt(-1193181301 ^ -1193186039));
            this.ProductBatchID.Visible = false;
            // 
            // Product
            // 
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.DefaultCellStyle = dataGridViewCellStyle9;
            this.Product.HeaderText = (StringDecryptor.Decrypt(-30113691 << 2 ^ -120450218));
            this.Product.Name = (StringDecryptor.Decrypt(1780845287 ^ 1780848677));
            this.Product.ReadOnly = true;
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 200;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = (StringDecryptor.Decrypt(unchecked(513238856 + -1274386562) ^ -761144214));
            this.ProductID.Name = (StringDecryptor.Decrypt(1561635062 ^ 1561639514));
            this.ProductID.Visible = false;
            // 
            // Brand
            // 
            this.Brand.HeaderText = (StringDecryptor.Decrypt(39388003 ^ 39436081));
            this.Brand.Name = (StringDecryptor.Decrypt(unchecked(1993958352 - 1906237759) ^ 87703235));
            this.Brand.Visible = false;
            this.Brand.Width = 40;
            // 
            // BrandID
            // 
            this.BrandID.HeaderText = (StringDecryptor.Decrypt(-387304420 ^ -387282820));
            this.BrandID.Name = (StringDecryptor.Decrypt(1510450214 ^ 1510414406));
            this.BrandID.Visible = false;
            // 
            // Qty
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new System.Drawing.Font((StringDecryptor.Decrypt(-873678444 ^ -1642917072 ^ 1442823048)), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle10;
            this.Qty.HeaderText = (StringDecryptor.Decrypt(789150892 << 5 ^ -516978910));
            this.Qty.Name = (StringDecryptor.Decrypt(563149697 ^ 563144995));
            this.Qty.ReadOnly = true;
            this.Qty.Width = 50;
            // 
            // Unit
            // 
            this.Unit.ActiveLinkColor = System.Drawing.Color.Magenta;
            this.Unit.HeaderText = (StringDecryptor.Decrypt(1279623877 ^ 1279646481));
            this.Unit.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.Unit.LinkColor = System.Drawing.Color.Magenta;
            this.Unit.Name = (StringDecryptor.Decrypt(1815530799 ^ -723279904 ^ -1193997541));
            this.Unit.ReadOnly = true;
            this.Unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Unit.VisitedLinkColor = System.Drawing.Color.Magenta;
            this.Unit.Width = 40;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = (StringDecryptor.Decrypt(1780845287 ^ 1780848789));
            this.UnitID.Name = (StringDecryptor.Decrypt(576487734 ^ 576492356));
            this.UnitID.Visible = false;
            // 
            // RatePlusTax
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RatePlusTax.DefaultCellStyle = dataGridViewCellStyle11;
            this.RatePlusTax.HeaderText = (StringDecryptor.Decrypt(unchecked(-1792884296 + -1810018764) ^ 692106142));
            this.RatePlusTax.Name = (StringDecryptor.Decrypt(-1450003793 << 5 ^ 844524394));
            this.RatePlusTax.ReadOnly = true;
            this.RatePlusTax.Visible = false;
            // 
            // UnitPrice
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle12;
            this.UnitPrice.HeaderText = (StringDecryptor.Decrypt(59820040 ^ 59832088));
            this.UnitPrice.Name = (StringDecryptor.Decrypt(202634353 ^ 202630279));
            this.UnitPrice.ReadOnly = true;
            this.UnitPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.UnitPrice.Width = 55;
            // 
            // Gross
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.NullValue = null;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle13;
            this.Gross.HeaderText = (StringDecryptor.Decrypt(1279623877 ^ 1279646457));
            this.Gross.Name = (StringDecryptor.Decrypt(1279623877 ^ 1279646457));
            this.Gross.ReadOnly = true;
            this.Gross.Visible = false;
            this.Gross.Width = 75;
            // 
            // DiscPerc
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.NullValue = null;
            this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle14;
            this.DiscPerc.HeaderText = (StringDecryptor.Decrypt(789150892 << 5 ^ -516978082));
            this.DiscPerc.Name = (StringDecryptor.Decrypt(unchecked(-6258476 + 1426700704) ^ 1420438176));
            this.DiscPerc.Width = 40;
            // 
            // Discount
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.NullValue = null;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle15;
            this.Discount.HeaderText = (StringDecryptor.Decrypt(unchecked(-(1016583541)) ^ -1016578105));
            this.Discount.Name = (StringDecryptor.Decrypt(1710744623 ^ 1710748003));
            this.Discount.Visible = false;
            this.Discount.Width = 55;
            // 
            // NetValue
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.NullValue = null;
            this.NetValue.DefaultCellStyle = dataGridViewCellStyle16;
            this.NetValue.HeaderText = (StringDecryptor.Decrypt(262680825 ^ 262695091));
            this.NetValue.Name = (StringDecryptor.Decrypt(1433399309 ^ -1008411330 ^ -1769245319));
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            // 
            // Total
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle17.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle17;
            this.Total.HeaderText = (StringDecryptor.Decrypt(unchecked(733999192 + 1746245247) ^ -1814718913));
            this.Total.Name = (StringDecryptor.Decrypt(-1242345974 << 3 ^ -1348837192));
            this.Total.ReadOnly = true;
            this.Total.Width = 65;
            // 
            // StockDetails
            // 
            this.StockDetails.HeaderText = (StringDecryptor.Decrypt(unchecked(-1844429539 + -1283821419) ^ 1166676428));
            this.StockDetails.Name = (StringDecryptor.Decrypt(59820040 ^ 59798676));
            this.StockDetails.ReadOnly = true;
            this.StockDetails.Visible = false;
            // 
            // MBarcode
            // 
            this.MBarcode.HeaderText = (StringDecryptor.Decrypt(2034860183 ^ -766179166 ^ -1424168781));
            this.MBarcode.Name = (StringDecryptor.Decrypt(unchecked(-(-1347619565)) ^ 1347644011));
            this.MBarcode.ReadOnly = true;
            this.MBarcode.Visible = false;
            // 
            // Margin
            // 
            this.Margin.HeaderText = (StringDecryptor.Decrypt(1815530799 ^ -723279904 ^ -1193997781));
            this.Margin.Name = (StringDecryptor.Decrypt(-1807952099 >> 6 ^ -28267592));
            this.Margin.Visible = false;
            this.Margin.Width = 50;
            // 
            // VatPerc
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.NullValue = null;
            this.VatPerc.DefaultCellStyle = dataGridViewCellStyle18;
            this.VatPerc.HeaderText = (StringDecryptor.Decrypt(1689007410 ^ 1689029002));
            this.VatPerc.Name = (StringDecryptor.Decrypt(-1450003793 << 5 ^ 844524310));
            this.VatPerc.ReadOnly = true;
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = (StringDecryptor.Decrypt(1600361560 ^ 1600333982));
            this.VatAmount.DefaultCellStyle = dataGridViewCellStyle19;
            this.VatAmount.HeaderText = (StringDecryptor.Decrypt(1815530799 ^ -723279904 ^ -1193999621));
            this.VatAmount.Name = (StringDecryptor.Decrypt(-1000773528 ^ -1000787914));
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            this.VatAmount.Width = 55;
            // 
            // CSTPerc
            // 
            this.CSTPerc.HeaderText = (StringDecryptor.Decrypt(-1426562324 << 4 ^ -1350135282));
            this.CSTPerc.Name = (StringDecryptor.Decrypt(unchecked(1766477426 - -238587437) ^ 2005052681));
            this.CSTPerc.Visible = false;
            this.CSTPerc.Width = 75;
            // 
            // CST
            // 
            this.CST.HeaderText = (StringDecryptor.Decrypt(1885528846 ^ -859391450 ^ -1130089592));
            this.CST.Name = (StringDecryptor.Decrypt(-417510666 ^ -417521578));
            this.CST.Visible = false;
            this.CST.Width = 75;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = (StringDecryptor.Decrypt(1708483368 ^ 1708473308));
            this.SalesPrice.Name = (StringDecryptor.Decrypt(unchecked(-(952653700)) ^ -952635256));
            this.SalesPrice.Visible = false;
            this.SalesPrice.Width = 60;
            // 
            // Size
            // 
            this.Size.HeaderText = (StringDecryptor.Decrypt(59820040 ^ 59806034));
            this.Size.Name = (StringDecryptor.Decrypt(-1450003793 << 5 ^ 844500154));
            this.Size.ReadOnly = true;
            this.Size.Visible = false;
            this.Size.Width = 30;
            // 
            // StickerQty
            // 
            this.StickerQty.HeaderText = (StringDecryptor.Decrypt(2118416147 ^ 2118437833));
            this.StickerQty.Name = (StringDecryptor.Decrypt(-1747223275 ^ -1747205639));
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            // 
            // Cost
            // 
            this.Cost.HeaderText = (StringDecryptor.Decrypt(1048395396 ^ 1048401040));
            this.Cost.Name = (StringDecryptor.Decrypt(unchecked(-(1032776971)) ^ -1032750879));
            this.Cost.ReadOnly = true;
            this.Cost.Visible = false;
            this.Cost.Width = 60;
            // 
            // BatchCreated
            // 
            this.BatchCreated.HeaderText = (StringDecryptor.Decrypt(286761954 ^ 286733078));
            this.BatchCreated.Name = (StringDecryptor.Decrypt(308414799 ^ 308451771));
            this.BatchCreated.Visible = false;
            // 
            // BarcodePrinted
            // 
            this.BarcodePrinted.HeaderText = (StringDecryptor.Decrypt(unchecked(-1844429539 + -1283821419) ^ 1166687590));
            this.BarcodePrinted.Name = (StringDecryptor.Decrypt(unchecked(2073105008 + -520479411) ^ 1552662377));
            this.BarcodePrinted.Visible = false;
            // 
            // SMCode
            // 
            this.SMCode.HeaderText = (StringDecryptor.Decrypt(-261701108 ^ -261711104));
            this.SMCode.Name = (StringDecryptor.Decrypt(~-1956491969 ^ 1956506572));
            this.SMCode.Visible = false;
            this.SMCode.Width = 50;
            // 
            // SalesMan
            // 
            this.SalesMan.HeaderText = (StringDecryptor.Decrypt(unchecked(1766477426 - -238587437) ^ 2005033371));
            this.SalesMan.Name = (StringDecryptor.Decrypt(838227773 ^ 838265401));
            this.SalesMan.Visible = false;
            this.SalesMan.Width = 90;
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.HeaderText = (StringDecryptor.Decrypt(1815530799 ^ -723279904 ^ -1193997493));
            this.PurchasePrice.Name = (StringDecryptor.Decrypt(-617325163 ^ -617348079));
            this.PurchasePrice.Visible = false;
            // 
            // Stock
            // 
            this.Stock.HeaderText = (StringDecryptor.Decrypt(~-1007458912 ^ 1007469465));
            this.Stock.Name = (StringDecryptor.Decrypt(308414799 ^ 308433033));
            this.Stock.Visible = false;
            // 
            // MRP
            // 
            this.MRP.HeaderText = (StringDecryptor.Decrypt(-617325163 ^ -617347173));
            this.MRP.Name = (StringDecryptor.Decrypt(unchecked(1326206921 + -619857602) ^ 706368265));
            this.MRP.ReadOnly = true;
            this.MRP.Visible = false;
            // 
            // Free
            // 
            this.Free.HeaderText = (StringDecryptor.Decrypt(unchecked(350793345 - -527576921) ^ 878371632));
            this.Free.Name = (StringDecryptor.Decrypt(-1254842356 ^ -1254842650));
            this.Free.Visible = false;
            this.Free.Width = 40;
            // 
            // ProductDescription
            // 
            this.ProductDescription.HeaderText = (StringDecryptor.Decrypt(1793992259 << 1 ^ -706991044));
            this.ProductDescription.Name = (StringDecryptor.Decrypt(unchecked(493489197 - 1843547559) ^ -1350050244));
            this.ProductDescription.Visible = false;
            // 
            // Serial
            // 
            this.Serial.HeaderText = (StringDecryptor.Decrypt(~-1007458912 ^ 1007429447));
            this.Serial.Name = (StringDecryptor.Decrypt(-987591182 ^ -987615022));
            this.Serial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Serial.Visible = false;
            this.Serial.Width = 30;
            // 
            // NosQty
            // 
            this.NosQty.HeaderText = (StringDecryptor.Decrypt(1880535598 ^ 1880493854));
            this.NosQty.Name = (StringDecryptor.Decrypt(~1949540789 ^ -1949552692));
            this.NosQty.Visible = false;
            this.NosQty.Width = 50;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = (StringDecryptor.Decrypt(202634353 ^ 202631007));
            this.RemoveCol.Name = (StringDecryptor.Decrypt(unchecked(-(199366083)) ^ -199391349));
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = (StringDecryptor.Decrypt(1484560439 ^ 856860539 ^ 1802382434));
            this.RemoveCol.ToolTipText = (StringDecryptor.Decrypt(1227169828 ^ 1227201822));
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // PurchaseCost
            // 
            this.PurchaseCost.HeaderText = (StringDecryptor.Decrypt(-755190306 ^ -2003241532 ^ 1516513850));
            this.PurchaseCost.Name = (StringDecryptor.Decrypt(-824420023 >> 3 ^ -103030519));
            this.PurchaseCost.Visible = false;
            // 
            // ItemType
            // 
            this.ItemType.HeaderText = (StringDecryptor.Decrypt(1479037932 ^ 1479029170));
            this.ItemType.Name = (StringDecryptor.Decrypt(unchecked(-(-1347619565)) ^ 1347643571));
            this.ItemType.Visible = false;
            // 
            // WarehouseID
            // 
            this.WarehouseID.HeaderText = (StringDecryptor.Decrypt(unchecked(-27657778 + -558395309) ^ -586032837));
            this.WarehouseID.Name = (StringDecryptor.Decrypt(-1756183266 ^ -1756195324));
            this.WarehouseID.Visible = false;
            // 
            // MinSalePrice
            // 
            this.MinSalePrice.HeaderText = (StringDecryptor.Decrypt(~2146179255 ^ -2146204126));
            this.MinSalePrice.Name = (StringDecryptor.Decrypt(-887520324 << 3 ^ 1489796234));
            this.MinSalePrice.Visible = false;
            // 
            // SchemeQtyLimit
            // 
            this.SchemeQtyLimit.HeaderText = (StringDecryptor.Decrypt(418748919 ^ 418774461));
            this.SchemeQtyLimit.Name = (StringDecryptor.Decrypt(-126446096 ^ -126422598));
            this.SchemeQtyLimit.Visible = false;
            // 
            // SchemeFreeQty
            // 
            this.SchemeFreeQty.HeaderText = (StringDecryptor.Decrypt(-1705191135 >> 3 ^ -213123118));
            this.SchemeFreeQty.Name = (StringDecryptor.Decrypt(~-1956491969 ^ 1956501046));
            this.SchemeFreeQty.Visible = false;
            // 
            // IsSchemeProcessed
            // 
            this.IsSchemeProcessed.HeaderText = (StringDecryptor.Decrypt(1780845287 ^ 1780870769));
            this.IsSchemeProcessed.Name = (StringDecryptor.Decrypt(39388003 ^ 39413749));
            this.IsSchemeProcessed.Visible = false;
            // 
            // ScannedBarcode
            // 
            this.ScannedBarcode.HeaderText = (StringDecryptor.Decrypt(2034860183 ^ -766179166 ^ -1424168577));
            this.ScannedBarcode.Name = (StringDecryptor.Decrypt(-692532868 ^ 446132648 ^ -869279330));
            this.ScannedBarcode.Visible = false;
            // 
            // ISWeighingScaleBarcode
            // 
            this.ISWeighingScaleBarcode.HeaderText = (StringDecryptor.Decrypt(1393870432 ^ 1393862046));
            this.ISWeighingScaleBarcode.Name = (StringDecryptor.Decrypt(1031552717 ^ 1031560499));
            this.ISWeighingScaleBarcode.Visible = false;
            this.ISWeighingScaleBarcode.Width = 30;
            // 
            // ArabicName
            // 
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ArabicName.DefaultCellStyle = dataGridViewCellStyle20;
            this.ArabicName.HeaderText = (StringDecryptor.Decrypt(-514144322 ^ -514152640));
            this.ArabicName.Name = (StringDecryptor.Decrypt(789150892 << 5 ^ -516950658));
            this.ArabicName.Visible = false;
            // 
            // IsSchemeItem
            // 
            this.IsSchemeItem.HeaderText = (StringDecryptor.Decrypt(1793992259 << 1 ^ -706991960));
            this.IsSchemeItem.Name = (StringDecryptor.Decrypt(unchecked(513238856 + -1274386562) ^ -761156888));
            this.IsSchemeItem.Visible = false;
            // 
            // ActualPrice
            // 
            this.ActualPrice.HeaderText = (StringDecryptor.Decrypt(789150892 << 5 ^ -516950428));
            this.ActualPrice.Name = (StringDecryptor.Decrypt(59820040 ^ 59812844));
            this.ActualPrice.Visible = false;
            // 
            // Profit
            // 
            this.Profit.HeaderText = (StringDecryptor.Decrypt(-56279581 >> 5 ^ -1740389));
            this.Profit.Name = (StringDecryptor.Decrypt(unchecked(-(1016583541)) ^ -1016564993));
            this.Profit.Visible = false;
            // 
            // SchemeType
            // 
            this.SchemeType.HeaderText = (StringDecryptor.Decrypt(1393870432 ^ 1393861150));
            this.SchemeType.Name = (StringDecryptor.Decrypt(unchecked(-1844429539 + -1283821419) ^ 1166723532));
            this.SchemeType.Visible = false;
            // 
            // lblBillDiscPerc
            // 
            this.lblBillDiscPerc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBillDiscPerc.ControlCode = null;
            this.lblBillDiscPerc.Font = new System.Drawing.Font((StringDecryptor.Decrypt(1780845287 ^ 1780849611)), 12F, System.Drawing.FontStyle.Bold);
            this.lblBillDiscPerc.Location = new System.Drawing.Point(399, 557);
            this.lblBillDiscPerc.Name = (StringDecryptor.Decrypt(~2146179255 ^ -2146176516));
            this.lblBillDiscPerc.Size = new System.Drawing.Size(79, 41);
            this.lblBillDiscPerc.TabIndex = 140;
            this.lblBillDiscPerc.Text = (StringDecryptor.Decrypt(-1193181301 ^ -1193186629));
            this.lblBillDiscPerc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font((StringDecryptor.Decrypt(1880535598 ^ 1880534740)), 12.5F);
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(8, 597);
            this.label19.Name = (StringDecryptor.Decrypt(unchecked(513238856 + -1274386562) ^ -761170660));
            this.label19.Size = new System.Drawing.Size(91, 21);
            this.label19.TabIndex = 142;
            this.label19.Text = (StringDecryptor.Decrypt(-358080708 ^ -358053786));
            // 
            // lblCRNAmount
            // 
            this.lblCRNAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCRNAmount.ControlCode = null;
            this.lblCRNAmount.Font = new System.Drawing.Font((StringDecryptor.Decrypt(-367282090 ^ -882059229 ^ 561501439)), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCRNAmount.Location = new System.Drawing.Point(137, 590);
            this.lblCRNAmount.Name = (StringDecryptor.Decrypt(383550158 ^ 383531298));
            this.lblCRNAmount.Size = new System.Drawing.Size(92, 30);
            this.lblCRNAmount.TabIndex = 141;
            this.lblCRNAmount.Text = (StringDecryptor.Decrypt(-258839518 ^ -258836206));
            this.lblCRNAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRound
            // 
            this.lblRound.AutoSize = true;
            this.lblRound.BackColor = System.Drawing.Color.Transparent;
            this.lblRound.ControlCode = null;
            this.lblRound.Font = new System.Drawing.Font((StringDecryptor.Decrypt(1510450214 ^ 1510455516)), 12.5F);
            this.lblRound.ForeColor = System.Drawing.Color.Black;
            this.lblRound.Location = new System.Drawing.Point(8, 566);
            this.lblRound.Name = (StringDecryptor.Decrypt(unchecked(1766477426 - -238587437) ^ 2005034753));
            this.lblRound.Size = new System.Drawing.Size(56, 21);
            this.lblRound.TabIndex = 144;
            this.lblRound.Text = (StringDecryptor.Decrypt(-1000773528 ^ -1000746022));
            // 
            // lblRoundAmt
            // 
            this.lblRoundAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRoundAmt.ControlCode = null;
            this.lblRoundAmt.Font = new System.Drawing.Font((StringDecryptor.Decrypt(-258839518 ^ -258811736)), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoundAmt.Location = new System.Drawing.Point(137, 559);
            this.lblRoundAmt.Name = (StringDecryptor.Decrypt(~1833125638 ^ -1833172167));
            this.lblRoundAmt.Size = new System.Drawing.Size(92, 30);
            this.lblRoundAmt.TabIndex = 143;
            this.lblRoundAmt.Text = (StringDecryptor.Decrypt(-1242324669 ^ -1242319757));
            this.lblRoundAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotTax
            // 
            this.lblTotTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotTax.ControlCode = null;
            this.lblTotTax.Font = new System.Drawing.Font((StringDecryptor.Decrypt(unchecked(-(1016583541)) ^ -1016580337)), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotTax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTotTax.Location = new System.Drawing.Point(137, 528);
            this.lblTotTax.Name = (StringDecryptor.Decrypt(unchecked(358047161 - -1257956819) ^ 1616048040));
            this.lblTotTax.Size = new System.Drawing.Size(92, 30);
            this.lblTotTax.TabIndex = 146;
            this.lblTotTax.Text = (StringDecryptor.Decrypt(-1426562324 << 4 ^ -1350157328));
            this.lblTotTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font((StringDecryptor.Decrypt(-1193181301 ^ -1193188495)), 12.5F);
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(8, 534);
            this.label20.Name = (StringDecryptor.Decrypt(unchecked(2052627076 + 1401580388) ^ -840750672));
            this.label20.Size = new System.Drawing.Size(59, 21);
            this.label20.TabIndex = 145;
            this.label20.Text = (StringDecryptor.Decrypt(1708483368 ^ 1708513444));
            // 
            // txtData
            //             
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font((StringDecryptor.Decrypt(-1426562324 << 4 ^ -1350156308)), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(65, 125);
            this.txtData.Name = (StringDecryptor.Decrypt(-1450003793 << 5 ^ 844561898));
            this.txtData.Size = new System.Drawing.Size(100, 19);
            this.txtData.TabIndex = 149;
            this.txtData.Visible = false;
            // 
            // pnlCard
            // 
            this.pnlCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCard.ControlCode = null;
            this.pnlCard.Controls.Add(this.btnUPIshow);
            this.pnlCard.Controls.Add(this.btnbankShow);
            this.pnlCard.Controls.Add(this.btnSendAmountToSwipingMachine);
            this.pnlCard.Controls.Add(this.txtCrCardDetails);
            this.pnlCard.Controls.Add(this.label2);
            this.pnlCard.Controls.Add(this.btnCardApply);
            this.pnlCard.Controls.Add(this.lblCardPnlBalance);
            this.pnlCard.Controls.Add(this.label23);
            this.pnlCard.Controls.Add(this.label24);
            this.pnlCard.Controls.Add(this.cbCreditCardBankAccount);
            this.pnlCard.Controls.Add(this.txtCardPnlAmnt);
            this.pnlCard.Controls.Add(this.label29);
            this.pnlCard.Controls.Add(this.lblCardTotal);
            this.pnlCard.Location = new System.Drawing.Point(997, 130);
            this.pnlCard.Name = (StringDecryptor.Decrypt(854637977 ^ 854593955));
            this.pnlCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlCard.Size = new System.Drawing.Size(302, 306);
            this.pnlCard.TabIndex = 150;
            this.pnlCard.Visible = false;
            // 
            // btnUPIshow
            // 
            this.btnUPIshow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnUPIshow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUPIshow.ButtonValue = null;
            this.btnUPIshow.ControlCode = null;
            this.btnUPIshow.FlatAppearance.BorderSize = 0;
            this.btnUPIshow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnUPIshow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUPIshow.Font = new System.Drawing.Font((StringDecryptor.Decrypt(-1625176894 ^ -1625172498)), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUPIshow.ForeColor = System.Drawing.Color.White;
            this.btnUPIshow.Location = new System.Drawing.Point(73, 85);
            this.btnUPIshow.Name = (StringDecryptor.Decrypt(unchecked(183129106 - 1692083001) ^ -1508926315));
            this.btnUPIshow.Size = new System.Drawing.Size(67, 38);
            this.btnUPIshow.TabIndex = 35;
            this.btnUPIshow.Text = (StringDecryptor.Decrypt(1484560439 ^ 856860539 ^ 1802390698));
            this.btnUPIshow.UseVisualStyleBackColor = false;
            this.btnUPIshow.Click += new System.EventHandler(this.btnUPIshow_Click);
            // 
            // btnbankShow
            // 
            this.btnbankShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnbankShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnbankShow.ButtonValue = null;
            this.btnbankShow.ControlCode = null;
            this.btnbankShow.FlatAppearance.BorderSize = 0;
            this.btnbankShow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnbankShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnbankShow.Font = new System.Drawing.Font((StringDecryptor.Decrypt(278896136 ^ 278892324)), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbankShow.ForeColor = System.Drawing.Color.White;
            this.btnbankShow.Location = new System.Drawing.Point(3, 85);
            this.btnbankShow.Name = (StringDecryptor.Decrypt(-358080708 ^ -358042792));
            this.btnbankShow.Size = new System.Drawing.Size(67, 38);
            this.btnbankShow.TabIndex = 34;
            this.btnbankShow.Text = (StringDecryptor.Decrypt(unchecked(-563389756 + -172089044) ^ -735455346));
            this.btnbankShow.UseVisualStyleBackColor = false;
            this.btnbankShow.Click += new System.EventHandler(this.btnbankShow_Click);
            // 
            // btnSendAmountToSwipingMachine
            // 
            this.btnSendAmountToSwipingMachine.BackColor = System.Drawing.Color.Transparent;
            this.btnSendAmountToSwipingMachine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSendAmountToSwipingMachine.ButtonValue = null;
            this.btnSendAmountToSwipingMachine.ControlCode = null;
            this.btnSendAmountToSwipingMachine.FlatAppearance.BorderSize = 0;
            this.btnSendAmountToSwipingMachine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnSendAmountToSwipingMachine.Font = new System.Drawing.Font((StringDecryptor.Decrypt(unchecked(-(952653700)) ^ -952649392)), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendAmountToSwipingMachine.ForeColor = System.Drawing.Color.White;
            this.btnSendAmountToSwipingMachine.Image = global::JalroNia.Properties.Resources.UpArrow;
            this.btnSendAmountToSwipingMachine.Location = new System.Drawing.Point(263, 85);
            this.btnSendAmountToSwipingMachine.Name = (StringDecryptor.Decrypt(1479037932 ^ 1479081830));
        }
    }
}
