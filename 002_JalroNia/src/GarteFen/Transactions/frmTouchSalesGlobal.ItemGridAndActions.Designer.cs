using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTouchSalesGlobal));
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
            this.tbtnBack.Name = "tbtnBack";
            this.tbtnBack.Size = new System.Drawing.Size(56, 60);
            this.tbtnBack.TabIndex = 11;
            this.tbtnBack.Text = "↵";
            this.tbtnBack.UseVisualStyleBackColor = false;
            this.tbtnBack.Click += new System.EventHandler(this.tbtnBack_Click);
            // 
            // tbtnNosDot
            // 
            this.tbtnNosDot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNosDot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNosDot.ButtonValue = null;
            this.tbtnNosDot.ControlCode = null;
            this.tbtnNosDot.FlatAppearance.BorderSize = 0;
            this.tbtnNosDot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNosDot.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbtnNosDot.ForeColor = System.Drawing.Color.White;
            this.tbtnNosDot.Location = new System.Drawing.Point(119, 67);
            this.tbtnNosDot.Name = "tbtnNosDot";
            this.tbtnNosDot.Size = new System.Drawing.Size(56, 60);
            this.tbtnNosDot.TabIndex = 10;
            this.tbtnNosDot.Text = ".";
            this.tbtnNosDot.UseVisualStyleBackColor = false;
            this.tbtnNosDot.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnDigit7
            // 
            this.tbtnDigit7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnDigit7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnDigit7.ButtonValue = null;
            this.tbtnDigit7.ControlCode = null;
            this.tbtnDigit7.FlatAppearance.BorderSize = 0;
            this.tbtnDigit7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnDigit7.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbtnDigit7.ForeColor = System.Drawing.Color.White;
            this.tbtnDigit7.Location = new System.Drawing.Point(2, 4);
            this.tbtnDigit7.Name = "tbtnDigit7";
            this.tbtnDigit7.Size = new System.Drawing.Size(56, 60);
            this.tbtnDigit7.TabIndex = 9;
            this.tbtnDigit7.Text = "7";
            this.tbtnDigit7.UseVisualStyleBackColor = false;
            this.tbtnDigit7.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos9
            // 
            this.tbtnNos9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNos9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos9.ButtonValue = null;
            this.tbtnNos9.ControlCode = null;
            this.tbtnNos9.FlatAppearance.BorderSize = 0;
            this.tbtnNos9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos9.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbtnNos9.ForeColor = System.Drawing.Color.White;
            this.tbtnNos9.Location = new System.Drawing.Point(60, 193);
            this.tbtnNos9.Name = "tbtnNos9";
            this.tbtnNos9.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos9.TabIndex = 8;
            this.tbtnNos9.Text = "0";
            this.tbtnNos9.UseVisualStyleBackColor = false;
            this.tbtnNos9.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos7
            // 
            this.tbtnNos7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNos7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos7.ButtonValue = null;
            this.tbtnNos7.ControlCode = null;
            this.tbtnNos7.FlatAppearance.BorderSize = 0;
            this.tbtnNos7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos7.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbtnNos7.ForeColor = System.Drawing.Color.White;
            this.tbtnNos7.Location = new System.Drawing.Point(2, 67);
            this.tbtnNos7.Name = "tbtnNos7";
            this.tbtnNos7.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos7.TabIndex = 7;
            this.tbtnNos7.Text = "4";
            this.tbtnNos7.UseVisualStyleBackColor = false;
            this.tbtnNos7.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnDigit9
            // 
            this.tbtnDigit9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnDigit9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnDigit9.ButtonValue = null;
            this.tbtnDigit9.ControlCode = null;
            this.tbtnDigit9.FlatAppearance.BorderSize = 0;
            this.tbtnDigit9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnDigit9.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbtnDigit9.ForeColor = System.Drawing.Color.White;
            this.tbtnDigit9.Location = new System.Drawing.Point(119, 4);
            this.tbtnDigit9.Name = "tbtnDigit9";
            this.tbtnDigit9.Size = new System.Drawing.Size(56, 60);
            this.tbtnDigit9.TabIndex = 6;
            this.tbtnDigit9.Text = "9";
            this.tbtnDigit9.UseVisualStyleBackColor = false;
            this.tbtnDigit9.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtndigit8
            // 
            this.tbtndigit8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtndigit8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtndigit8.ButtonValue = null;
            this.tbtndigit8.ControlCode = null;
            this.tbtndigit8.FlatAppearance.BorderSize = 0;
            this.tbtndigit8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtndigit8.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbtndigit8.ForeColor = System.Drawing.Color.White;
            this.tbtndigit8.Location = new System.Drawing.Point(60, 4);
            this.tbtndigit8.Name = "tbtndigit8";
            this.tbtndigit8.Size = new System.Drawing.Size(56, 60);
            this.tbtndigit8.TabIndex = 5;
            this.tbtndigit8.Text = "8";
            this.tbtndigit8.UseVisualStyleBackColor = false;
            this.tbtndigit8.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos4
            // 
            this.tbtnNos4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNos4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos4.ButtonValue = null;
            this.tbtnNos4.ControlCode = null;
            this.tbtnNos4.FlatAppearance.BorderSize = 0;
            this.tbtnNos4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos4.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbtnNos4.ForeColor = System.Drawing.Color.White;
            this.tbtnNos4.Location = new System.Drawing.Point(2, 193);
            this.tbtnNos4.Name = "tbtnNos4";
            this.tbtnNos4.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos4.TabIndex = 4;
            this.tbtnNos4.Text = "1";
            this.tbtnNos4.UseVisualStyleBackColor = false;
            this.tbtnNos4.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos3
            // 
            this.tbtnNos3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNos3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos3.ButtonValue = null;
            this.tbtnNos3.ControlCode = null;
            this.tbtnNos3.FlatAppearance.BorderSize = 0;
            this.tbtnNos3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos3.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbtnNos3.ForeColor = System.Drawing.Color.White;
            this.tbtnNos3.Location = new System.Drawing.Point(119, 130);
            this.tbtnNos3.Name = "tbtnNos3";
            this.tbtnNos3.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos3.TabIndex = 3;
            this.tbtnNos3.Text = "3";
            this.tbtnNos3.UseVisualStyleBackColor = false;
            this.tbtnNos3.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos2
            // 
            this.tbtnNos2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNos2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos2.ButtonValue = null;
            this.tbtnNos2.ControlCode = null;
            this.tbtnNos2.FlatAppearance.BorderSize = 0;
            this.tbtnNos2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbtnNos2.ForeColor = System.Drawing.Color.White;
            this.tbtnNos2.Location = new System.Drawing.Point(60, 130);
            this.tbtnNos2.Name = "tbtnNos2";
            this.tbtnNos2.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos2.TabIndex = 2;
            this.tbtnNos2.Text = "2";
            this.tbtnNos2.UseVisualStyleBackColor = false;
            this.tbtnNos2.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos8
            // 
            this.tbtnNos8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNos8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos8.ButtonValue = null;
            this.tbtnNos8.ControlCode = null;
            this.tbtnNos8.FlatAppearance.BorderSize = 0;
            this.tbtnNos8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos8.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbtnNos8.ForeColor = System.Drawing.Color.White;
            this.tbtnNos8.Location = new System.Drawing.Point(60, 67);
            this.tbtnNos8.Name = "tbtnNos8";
            this.tbtnNos8.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos8.TabIndex = 1;
            this.tbtnNos8.Text = "5";
            this.tbtnNos8.UseVisualStyleBackColor = false;
            this.tbtnNos8.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos1
            // 
            this.tbtnNos1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNos1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos1.ButtonValue = null;
            this.tbtnNos1.ControlCode = null;
            this.tbtnNos1.FlatAppearance.BorderSize = 0;
            this.tbtnNos1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tbtnNos1.ForeColor = System.Drawing.Color.White;
            this.tbtnNos1.Location = new System.Drawing.Point(2, 130);
            this.tbtnNos1.Name = "tbtnNos1";
            this.tbtnNos1.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos1.TabIndex = 0;
            this.tbtnNos1.Text = "6";
            this.tbtnNos1.UseVisualStyleBackColor = false;
            this.tbtnNos1.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.dgvItems);
            this.groupBox1.Controls.Add(this.pnlGrid);
            this.groupBox1.Location = new System.Drawing.Point(5, 202);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(494, 307);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Item Details...!!!";
            // 
            // dgvItems
            // 
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.dgvItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SI,
            this.Item,
            this.ItemDescription,
            this.Qty,
            this.Rate,
            this.Amount,
            this.RemoveCol,
            this.ProductID,
            this.ProductBatchID,
            this.UnitID,
            this.ProductCode,
            this.ProductGroupID,
            this.VATPerc,
            this.VatAmount,
            this.Gross,
            this.RatePlusTax,
            this.ArabicName,
            this.Name_ArabicName,
            this.HSNCode,
            this.CGSTPerc,
            this.CGST,
            this.SGSTPerc,
            this.SGST,
            this.CessPerc,
            this.Cess,
            this.AddnlCessPerc,
            this.AddnlCessAmt,
            this.dgcItemNote,
            this.dgcInventoryDetailAlID,
            this.dgcRefInventoryDetailAlID});
            this.dgvItems.Columns.AddRange(this.dgcAddPathColumns);
            this.dgvItems.ControlCode = null;
            this.dgvItems.CustomeErrorText = "";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvItems.GridViewCode = "SIDETAILS";
            this.dgvItems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItems.Location = new System.Drawing.Point(2, 3);
            this.dgvItems.MoveToNextOnEnterKey = true;
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RequiredColumnIndex = 0;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.RowHeadersWidth = 30;
            this.dgvItems.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvItems.RowTemplate.Height = 42;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.ShowAutoSummary = true;
            this.dgvItems.ShowInserRowButton = false;
            this.dgvItems.ShowSummaryRow = true;
            this.dgvItems.Size = new System.Drawing.Size(490, 284);
            this.dgvItems.TabIndex = 0;
            this.dgvItems.UserNavigation = false;
            this.dgvItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellClick);
            this.dgvItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellContentClick);
            this.dgvItems.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellEnter);
            this.dgvItems.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvItems_CellMouseDoubleClick);
            // 
            // SI
            // 
            this.SI.HeaderText = "SI #";
            this.SI.Name = "SlNo";
            this.SI.ReadOnly = true;
            this.SI.Width = 30;
            // 
            // Item
            // 
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Item.DefaultCellStyle = dataGridViewCellStyle11;
            this.Item.HeaderText = "Item";
            this.Item.Name = "Product";
            this.Item.ReadOnly = true;
            this.Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Item.Width = 150;
            // 
            // ItemDescription
            // 
            this.ItemDescription.HeaderText = "Description";
            this.ItemDescription.Name = "ItemDescription";
            this.ItemDescription.ReadOnly = true;
            this.ItemDescription.Width = 80;
            // 
            // Qty
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle12;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 40;
            // 
            // Rate
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Rate.DefaultCellStyle = dataGridViewCellStyle13;
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.ReadOnly = true;
            this.Rate.Width = 65;
            // 
            // Amount
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle14;
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 70;
            // 
            // RemoveCol
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RemoveCol.DefaultCellStyle = dataGridViewCellStyle15;
            this.RemoveCol.HeaderText = "";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "X";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 25;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchHIDDEN";
            this.ProductBatchID.ReadOnly = true;
            this.ProductBatchID.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UOMUnitIDHIDDEN";
            this.UnitID.ReadOnly = true;
            this.UnitID.Visible = false;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "ProductCode";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Visible = false;
            // 
            // ProductGroupID
            // 
            this.ProductGroupID.HeaderText = "ProductGroupID";
            this.ProductGroupID.Name = "ProductGroupID";
            this.ProductGroupID.ReadOnly = true;
            this.ProductGroupID.Visible = false;
            // 
            // VATPerc
            // 
            this.VATPerc.HeaderText = "VATPerc";
            this.VATPerc.Name = "VATPerc";
            this.VATPerc.ReadOnly = true;
            this.VATPerc.Visible = false;
            // 
            // VatAmount
            // 
            this.VatAmount.HeaderText = "Vat_Amount";
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            // 
            // Gross
            // 
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Visible = false;
            // 
            // RatePlusTax
            // 
            this.RatePlusTax.HeaderText = "RatePlusTax";
            this.RatePlusTax.Name = "RatePlusTax";
            this.RatePlusTax.ReadOnly = true;
            this.RatePlusTax.Visible = false;
            // 
            // ArabicName
            // 
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ArabicName.DefaultCellStyle = dataGridViewCellStyle16;
            this.ArabicName.HeaderText = "English Product Name";
            this.ArabicName.Name = "ArabicName";
            this.ArabicName.ReadOnly = true;
            this.ArabicName.Visible = false;
            // 
            // Name_ArabicName
            // 
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Name_ArabicName.DefaultCellStyle = dataGridViewCellStyle17;
            this.Name_ArabicName.HeaderText = "Arabic Product Name";
            this.Name_ArabicName.Name = "Name_ArabicName";
            this.Name_ArabicName.ReadOnly = true;
            this.Name_ArabicName.Visible = false;
            // 
            // HSNCode
            // 
            this.HSNCode.HeaderText = "HSN Code";
            this.HSNCode.Name = "HSNHIDDEN";
            this.HSNCode.ReadOnly = true;
            // 
            // CGSTPerc
            // 
            this.CGSTPerc.HeaderText = "CGSTPerc";
            this.CGSTPerc.Name = "CGSTPer";
            this.CGSTPerc.ReadOnly = true;
            // 
            // CGST
            // 
            this.CGST.HeaderText = "CGST";
            this.CGST.Name = "CGST";
            this.CGST.ReadOnly = true;
            // 
            // SGSTPerc
            // 
            this.SGSTPerc.HeaderText = "SGSTPerc";
            this.SGSTPerc.Name = "SGSTPerc";
            this.SGSTPerc.ReadOnly = true;
            // 
            // SGST
            // 
            this.SGST.HeaderText = "SGST";
            this.SGST.Name = "SGST";
            this.SGST.ReadOnly = true;
            // 
            // CessPerc
            // 
            this.CessPerc.HeaderText = "CessPerc";
            this.CessPerc.Name = "CESSPer";
            this.CessPerc.ReadOnly = true;
            // 
            // Cess
            // 
            this.Cess.HeaderText = "CessAmt";
            this.Cess.Name = "Cess";
            this.Cess.ReadOnly = true;
            // 
            // AddnlCessPerc
            // 
            this.AddnlCessPerc.HeaderText = "AdCessPerc";
            this.AddnlCessPerc.Name = "AddlCessPer";
            this.AddnlCessPerc.ReadOnly = true;
            // 
            // AddnlCessAmt
            // 
            this.AddnlCessAmt.HeaderText = "AdCessAmt";
            this.AddnlCessAmt.Name = "AddlCessAmount";
            this.AddnlCessAmt.ReadOnly = true;
            // 
            // pnlGrid
            // 
            this.pnlGrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlGrid.ControlCode = null;
            this.pnlGrid.Location = new System.Drawing.Point(0, 3);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlGrid.Size = new System.Drawing.Size(485, 256);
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
            this.cbBankAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBankAccount.FormattingEnabled = true;
            this.cbBankAccount.HasControlKeyPressed = false;
            this.cbBankAccount.IsValueChanged = false;
            this.cbBankAccount.Location = new System.Drawing.Point(984, 616);
            this.cbBankAccount.MaxDropDownItems = 15;
            this.cbBankAccount.Name = "cbBankAccount";
            this.cbBankAccount.RefreshOnFocus = false;
            this.cbBankAccount.Size = new System.Drawing.Size(197, 32);
            this.cbBankAccount.TabIndex = 153;
            this.cbBankAccount.Visible = false;
            this.cbBankAccount.SelectedIndexChanged += new System.EventHandler(this.cbBankAccount_SelectedIndexChanged);
            // 
            // pnlGroup
            // 
            this.pnlGroup.AutoScroll = true;
            this.pnlGroup.BackColor = System.Drawing.Color.Transparent;
            this.pnlGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlGroup.BackgroundImage")));
            this.pnlGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlGroup.ControlCode = null;
            this.pnlGroup.Controls.Add(this.btnAllGroupsTbBill);
            this.pnlGroup.Location = new System.Drawing.Point(1078, 10);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlGroup.Size = new System.Drawing.Size(550, 110);
            this.pnlGroup.TabIndex = 60;
            this.pnlGroup.Visible = false;
            // 
            // btnAllGroupsTbBill
            // 
            this.btnAllGroupsTbBill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnAllGroupsTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAllGroupsTbBill.ButtonValue = null;
            this.btnAllGroupsTbBill.ControlCode = null;
            this.btnAllGroupsTbBill.FlatAppearance.BorderSize = 0;
            this.btnAllGroupsTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllGroupsTbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnAllGroupsTbBill.ForeColor = System.Drawing.Color.White;
            this.btnAllGroupsTbBill.Location = new System.Drawing.Point(6, 7);
            this.btnAllGroupsTbBill.Name = "btnAllGroupsTbBill";
            this.btnAllGroupsTbBill.Size = new System.Drawing.Size(168, 67);
            this.btnAllGroupsTbBill.TabIndex = 19;
            this.btnAllGroupsTbBill.Text = "All";
            this.btnAllGroupsTbBill.UseVisualStyleBackColor = false;
            this.btnAllGroupsTbBill.Visible = false;
            this.btnAllGroupsTbBill.Click += new System.EventHandler(this.ProductGroupButtons_Click);
            // 
            // pnlSubAction
            // 
            this.pnlSubAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlSubAction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSubAction.ControlCode = null;
            this.pnlSubAction.Controls.Add(this.chkCometActive);
            this.pnlSubAction.Controls.Add(this.chkLargeView);
            this.pnlSubAction.Controls.Add(this.chkPrintAfterSave);
            this.pnlSubAction.Controls.Add(this.chkPrintPreview);
            this.pnlSubAction.Controls.Add(this.chkTableWise);
            this.pnlSubAction.Controls.Add(this.chkShowTables);
            this.pnlSubAction.Controls.Add(this.lblPriceCategory);
            this.pnlSubAction.Controls.Add(this.cbPriceCategory);
            this.pnlSubAction.Location = new System.Drawing.Point(503, 663);
            this.pnlSubAction.Name = "pnlSubAction";
            this.pnlSubAction.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSubAction.Size = new System.Drawing.Size(442, 54);
            this.pnlSubAction.TabIndex = 73;
            // 
            // chkCometActive
            // 
            this.chkCometActive.AutoFoucsToNextControl = true;
            this.chkCometActive.AutoSize = true;
            this.chkCometActive.BackColor = System.Drawing.Color.Transparent;
            this.chkCometActive.ControlCode = null;
            this.chkCometActive.ControlValue = null;
            this.chkCometActive.ForeColor = System.Drawing.Color.Black;
            this.chkCometActive.IsValueChanged = false;
            this.chkCometActive.Location = new System.Drawing.Point(202, 40);
            this.chkCometActive.Name = "chkCometActive";
            this.chkCometActive.Size = new System.Drawing.Size(89, 17);
            this.chkCometActive.TabIndex = 218;
            this.chkCometActive.Text = "CPanel Active";
            this.chkCometActive.UseVisualStyleBackColor = false;
            this.chkCometActive.Visible = false;
            this.chkCometActive.CheckedChanged += new System.EventHandler(this.chkCometActive_CheckedChanged);
            // 
            // chkLargeView
            // 
            this.chkLargeView.AutoFoucsToNextControl = true;
            this.chkLargeView.AutoSize = true;
            this.chkLargeView.BackColor = System.Drawing.Color.Transparent;
            this.chkLargeView.ControlCode = null;
            this.chkLargeView.ControlValue = null;
            this.chkLargeView.ForeColor = System.Drawing.Color.Black;
            this.chkLargeView.IsValueChanged = false;
            this.chkLargeView.Location = new System.Drawing.Point(353, 6);
            this.chkLargeView.Name = "chkLargeView";
            this.chkLargeView.Size = new System.Drawing.Size(79, 17);
            this.chkLargeView.TabIndex = 218;
            this.chkLargeView.Text = "Text View";
            this.chkLargeView.UseVisualStyleBackColor = false;
            this.chkLargeView.CheckedChanged += new System.EventHandler(this.ChkLargeView_CheckedChanged);
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintAfterSave.Checked = true;
            this.chkPrintAfterSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.IsValueChanged = false;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(8, 6);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(100, 17);
            this.chkPrintAfterSave.TabIndex = 24;
            this.chkPrintAfterSave.Text = "Print After Save";
            this.chkPrintAfterSave.UseVisualStyleBackColor = false;
            this.chkPrintAfterSave.CheckedChanged += new System.EventHandler(this.chkPrintAfterSave_CheckedChanged);
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.IsValueChanged = false;
            this.chkPrintPreview.Location = new System.Drawing.Point(106, 6);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Size = new System.Drawing.Size(88, 17);
            this.chkPrintPreview.TabIndex = 25;
            this.chkPrintPreview.Text = "Print Preview";
            this.chkPrintPreview.UseVisualStyleBackColor = false;
            // 
            // chkTableWise
            // 
            this.chkTableWise.AutoFoucsToNextControl = true;
            this.chkTableWise.AutoSize = true;
            this.chkTableWise.BackColor = System.Drawing.Color.Transparent;
            this.chkTableWise.Checked = true;
            this.chkTableWise.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTableWise.ControlCode = null;
            this.chkTableWise.ControlValue = null;
            this.chkTableWise.IsValueChanged = false;
            this.chkTableWise.Location = new System.Drawing.Point(192, 6);
            this.chkTableWise.Name = "chkTableWise";
            this.chkTableWise.Size = new System.Drawing.Size(74, 17);
            this.chkTableWise.TabIndex = 29;
            this.chkTableWise.Text = "Table Wise";
            this.chkTableWise.UseVisualStyleBackColor = false;
            this.chkTableWise.CheckedChanged += new System.EventHandler(this.chkTableWise_CheckedChanged);
            // 
            // chkShowTables
            // 
            this.chkShowTables.AutoFoucsToNextControl = true;
            this.chkShowTables.AutoSize = true;
            this.chkShowTables.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTables.ControlCode = null;
            this.chkShowTables.ControlValue = null;
            this.chkShowTables.ForeColor = System.Drawing.Color.Black;
            this.chkShowTables.IsValueChanged = false;
            this.chkShowTables.Location = new System.Drawing.Point(267, 6);
            this.chkShowTables.Name = "chkShowTables";
            this.chkShowTables.Size = new System.Drawing.Size(88, 17);
            this.chkShowTables.TabIndex = 202;
            this.chkShowTables.Text = "Show Tables";
            this.chkShowTables.UseVisualStyleBackColor = false;
            // 
            // lblPriceCategory
            // 
            this.lblPriceCategory.AutoSize = true;
            this.lblPriceCategory.ControlCode = null;
            this.lblPriceCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceCategory.Location = new System.Drawing.Point(10, 26);
            this.lblPriceCategory.Name = "lblPriceCategory";
            this.lblPriceCategory.Size = new System.Drawing.Size(65, 16);
            this.lblPriceCategory.TabIndex = 35;
            this.lblPriceCategory.Text = "Category";
            // 
            // cbPriceCategory
            // 
            this.cbPriceCategory.AllowDrop = true;
            this.cbPriceCategory.AllowEmptyString = true;
            this.cbPriceCategory.AllowNonListItem = false;
            this.cbPriceCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPriceCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPriceCategory.AutoFocusToPreviousControl = true;
            this.cbPriceCategory.AutoFoucsToNextControl = true;
            this.cbPriceCategory.BackColor = System.Drawing.Color.White;
            this.cbPriceCategory.ControlCode = null;
            this.cbPriceCategory.ControlValue = null;
            this.cbPriceCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPriceCategory.FormattingEnabled = true;
            this.cbPriceCategory.HasControlKeyPressed = false;
            this.cbPriceCategory.IsValueChanged = false;
            this.cbPriceCategory.Location = new System.Drawing.Point(76, 23);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.Size = new System.Drawing.Size(121, 21);
            this.cbPriceCategory.TabIndex = 3;
            // 
            // pnlTransType
            // 
            this.pnlTransType.ControlCode = null;
            this.pnlTransType.Controls.Add(this.btnOrder);
            this.pnlTransType.Controls.Add(this.btnKitchenStatus);
            this.pnlTransType.Controls.Add(this.btnSettlement);
            this.pnlTransType.Controls.Add(this.btnOrderPending);
            this.pnlTransType.Controls.Add(this.btnBilling);
            this.pnlTransType.Location = new System.Drawing.Point(6, 2);
            this.pnlTransType.Name = "pnlTransType";
            this.pnlTransType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTransType.Size = new System.Drawing.Size(495, 43);
            this.pnlTransType.TabIndex = 21;
            // 
            // btnOrder
            // 
            this.btnOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOrder.ButtonValue = null;
            this.btnOrder.ControlCode = null;
            this.btnOrder.FlatAppearance.BorderSize = 0;
            this.btnOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrder.ForeColor = System.Drawing.Color.White;
            this.btnOrder.Location = new System.Drawing.Point(3, 1);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(72, 40);
            this.btnOrder.TabIndex = 17;
            this.btnOrder.Text = "Order";
            this.btnOrder.UseVisualStyleBackColor = false;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // btnKitchenStatus
            // 
            this.btnKitchenStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnKitchenStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKitchenStatus.ButtonValue = null;
            this.btnKitchenStatus.ControlCode = null;
            this.btnKitchenStatus.FlatAppearance.BorderSize = 0;
            this.btnKitchenStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKitchenStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKitchenStatus.ForeColor = System.Drawing.Color.Transparent;
            this.btnKitchenStatus.Location = new System.Drawing.Point(445, 0);
            this.btnKitchenStatus.Name = "btnKitchenStatus";
            this.btnKitchenStatus.Size = new System.Drawing.Size(51, 40);
            this.btnKitchenStatus.TabIndex = 76;
            this.btnKitchenStatus.Text = "K Status";
            this.btnKitchenStatus.UseVisualStyleBackColor = false;
            this.btnKitchenStatus.Visible = false;
            this.btnKitchenStatus.Click += new System.EventHandler(this.btnKitchenStatus_Click);
            // 
            // btnSettlement
            // 
            this.btnSettlement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnSettlement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSettlement.ButtonValue = null;
            this.btnSettlement.ControlCode = null;
            this.btnSettlement.FlatAppearance.BorderSize = 0;
            this.btnSettlement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettlement.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettlement.ForeColor = System.Drawing.Color.Transparent;
            this.btnSettlement.Location = new System.Drawing.Point(351, 1);
            this.btnSettlement.Name = "btnSettlement";
            this.btnSettlement.Size = new System.Drawing.Size(77, 40);
            this.btnSettlement.TabIndex = 76;
            this.btnSettlement.Text = "Settled";
            this.btnSettlement.UseVisualStyleBackColor = false;
            this.btnSettlement.Click += new System.EventHandler(this.btnSettlement_Click);
            // 
            // btnOrderPending
            // 
            this.btnOrderPending.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnOrderPending.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOrderPending.ButtonValue = null;
            this.btnOrderPending.ControlCode = null;
            this.btnOrderPending.FlatAppearance.BorderSize = 0;
            this.btnOrderPending.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrderPending.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderPending.ForeColor = System.Drawing.Color.White;
            this.btnOrderPending.Location = new System.Drawing.Point(209, 1);
            this.btnOrderPending.Name = "btnOrderPending";
            this.btnOrderPending.Size = new System.Drawing.Size(120, 40);
            this.btnOrderPending.TabIndex = 211;
            this.btnOrderPending.Tag = "";
            this.btnOrderPending.Text = "Order Pending";
            this.btnOrderPending.UseVisualStyleBackColor = false;
            this.btnOrderPending.Click += new System.EventHandler(this.btnOrderPending_Click);
            // 
            // btnBilling
            // 
            this.btnBilling.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            this.btnBilling.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBilling.ButtonValue = null;
            this.btnBilling.ControlCode = null;
            this.btnBilling.FlatAppearance.BorderSize = 0;
            this.btnBilling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBilling.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBilling.ForeColor = System.Drawing.Color.White;
            this.btnBilling.Location = new System.Drawing.Point(107, 1);
            this.btnBilling.Name = "btnBilling";
            this.btnBilling.Size = new System.Drawing.Size(82, 40);
            this.btnBilling.TabIndex = 18;
            this.btnBilling.Text = "Bill";
            this.btnBilling.UseVisualStyleBackColor = false;
            this.btnBilling.Click += new System.EventHandler(this.btnBilling_Click);
            // 
            // btnAddLess
            // 
            this.btnAddLess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(27)))), ((int)(((byte)(60)))));
            this.btnAddLess.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddLess.ButtonValue = null;
            this.btnAddLess.ControlCode = null;
            this.btnAddLess.FlatAppearance.BorderSize = 0;
            this.btnAddLess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddLess.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnAddLess.ForeColor = System.Drawing.Color.Transparent;
            this.btnAddLess.Location = new System.Drawing.Point(975, 6);
            this.btnAddLess.Name = "btnAddLess";
            this.btnAddLess.Size = new System.Drawing.Size(76, 46);
            this.btnAddLess.TabIndex = 72;
            this.btnAddLess.Text = "D/O";
            this.btnAddLess.UseVisualStyleBackColor = false;
            this.btnAddLess.Visible = false;
            this.btnAddLess.Click += new System.EventHandler(this.btnAddLess_Click);
            // 
            // pnlTotal
            // 
            this.pnlTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlTotal.BackColor = System.Drawing.Color.Transparent;
            this.pnlTotal.ControlCode = null;
            this.pnlTotal.Controls.Add(this.touchTextBox3);
            this.pnlTotal.Controls.Add(this.txtTaxValue);
            this.pnlTotal.Controls.Add(this.label50);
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
            this.pnlTotal.Controls.Add(this.label43);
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
            this.pnlTotal.Controls.Add(this.txtCardAmt);
            this.pnlTotal.Controls.Add(this.label10);
            this.pnlTotal.Location = new System.Drawing.Point(6, 558);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTotal.Size = new System.Drawing.Size(492, 151);
            this.pnlTotal.TabIndex = 23;
            // 
            // touchTextBox3
            // 
            this.touchTextBox3.AllowEmptyString = true;
            this.touchTextBox3.AutoFocusToPreviousControl = true;
            this.touchTextBox3.AutoFoucsToNextControl = true;
            this.touchTextBox3.BackColor = System.Drawing.Color.White;
            this.touchTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.touchTextBox3.ControlCode = null;
            this.touchTextBox3.ControlValue = null;
            this.touchTextBox3.EnableSpecialChar = true;
            this.touchTextBox3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.touchTextBox3.ForeColor = System.Drawing.Color.Black;
            this.touchTextBox3.HideSelection = false;
            this.touchTextBox3.IsNumericTextBox = true;
            this.touchTextBox3.IsValueChanged = false;
            this.touchTextBox3.Location = new System.Drawing.Point(67, 4);
            this.touchTextBox3.Name = "touchTextBox3";
            this.touchTextBox3.Size = new System.Drawing.Size(46, 30);
            this.touchTextBox3.TabIndex = 140;
            this.touchTextBox3.Text = "Bill";
            this.touchTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.touchTextBox3.Visible = false;
            // 
            // txtTaxValue
            // 
            this.txtTaxValue.EditValue = 0D;
            this.txtTaxValue.Location = new System.Drawing.Point(113, 94);
            this.txtTaxValue.Name = "txtTaxValue";
            this.txtTaxValue.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.txtTaxValue.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxValue.Properties.Appearance.Options.UseFont = true;
            this.txtTaxValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTaxValue.Properties.NullText = "0.00";
            this.txtTaxValue.Properties.ReadOnly = true;
            this.txtTaxValue.Properties.ShowFooter = false;
            this.txtTaxValue.Properties.ShowHeader = false;
            this.txtTaxValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        }

        #endregion

    }
}
