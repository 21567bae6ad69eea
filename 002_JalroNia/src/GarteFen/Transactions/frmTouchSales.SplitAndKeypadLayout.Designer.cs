#region USING REGION
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;

using DevExpress.XtraPrinting;

#endregion

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Keypad button names differ from their captions (tbtnNos9 shows "0"); all digits and the
        /// dot share tbtnNos1_Click, and QTY and AMT share btnCurrency100_Click.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTouchSales));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbSplitingSeatFrom.Name = "cbSplitingSeatFrom";
            this.cbSplitingSeatFrom.Size = new System.Drawing.Size(41, 24);
            this.cbSplitingSeatFrom.TabIndex = 27;
            this.cbSplitingSeatFrom.Click += new System.EventHandler(this.chkManualTbBill_CheckedChanged);

            //
            // btnSaveSplitTables
            //
            this.btnSaveSplitTables.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveSplitTables.BackgroundImage = global::JalroNia.Properties.Resources.LoadBtn;
            this.btnSaveSplitTables.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveSplitTables.ButtonValue = null;
            this.btnSaveSplitTables.ControlCode = null;
            this.btnSaveSplitTables.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveSplitTables.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSaveSplitTables.ForeColor = System.Drawing.Color.White;
            this.btnSaveSplitTables.Location = new System.Drawing.Point(468, 4);
            this.btnSaveSplitTables.Name = "btnSaveSplitTables";
            this.btnSaveSplitTables.Size = new System.Drawing.Size(65, 28);
            this.btnSaveSplitTables.TabIndex = 26;
            this.btnSaveSplitTables.Text = "&SPLIT";
            this.btnSaveSplitTables.UseVisualStyleBackColor = false;
            this.btnSaveSplitTables.Click += new System.EventHandler(this.btnSaveSplitTables_Click);
            // 
            // dgvSplitingTables
            // 
            this.dgvSplitingTables.AllowUserToAddRows = false;
            this.dgvSplitingTables.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSplitingTables.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSplitingTables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSplitingTables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tables,  this.TableID});
            this.dgvSplitingTables.ControlCode = null;
            this.dgvSplitingTables.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSplitingTables.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSplitingTables.FirstVisibleWritableColumnIndex = 0;
            this.dgvSplitingTables.GridViewCode = null;
            this.dgvSplitingTables.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSplitingTables.Location = new System.Drawing.Point(6, 8);
            this.dgvSplitingTables.MoveToNextOnEnterKey = true;
            this.dgvSplitingTables.Name = "dgvSplitingTables";
            this.dgvSplitingTables.RequiredColumnIndex = 0;
            this.dgvSplitingTables.RowHeadersWidth = 20;
            this.dgvSplitingTables.RowTemplate.Height = 40;
            this.dgvSplitingTables.ShowAutoSummary = false;
            this.dgvSplitingTables.ShowInserRowButton = false;
            this.dgvSplitingTables.ShowSummaryRow = false;
            this.dgvSplitingTables.Size = new System.Drawing.Size(107, 284);
            this.dgvSplitingTables.TabIndex = 24;
            this.dgvSplitingTables.UserNavigation = false;
            this.dgvSplitingTables.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSplitingTables_CellClick);
            this.dgvSplitingTables.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSplitingTables_CellContentClick);
            // 
            // Tables
            // 
            this.Tables.DataPropertyName = "Table";
            this.Tables.HeaderText = "Tables";
            this.Tables.Name = "Tables";
            this.Tables.ReadOnly = true;
            
            // 
            // TableID
            // 
            this.TableID.DataPropertyName = "Table";
            this.TableID.HeaderText = "TableID";
            this.TableID.Name = "TableID";
            this.TableID.ReadOnly = true;
            this.TableID.Visible = false;

            // 
            // dgvItemToSplit
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvItemToSplit.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItemToSplit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemToSplit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SSI,
            this.ItemName,
            this.SpltRate,
            this.Quty,
            this.SpltAmount,
            this.SpltQty,
            this.SpltProductID,
            this.SpltProductBatchID,
            this.STableID,
            this.SpltUnitID});
            this.dgvItemToSplit.ControlCode = null;
            this.dgvItemToSplit.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemToSplit.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItemToSplit.FirstVisibleWritableColumnIndex = 0;
            this.dgvItemToSplit.GridViewCode = "VW_KOT_TempSplitItems_SplitInfo";
            this.dgvItemToSplit.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItemToSplit.Location = new System.Drawing.Point(116, 38);
            this.dgvItemToSplit.MoveToNextOnEnterKey = true;
            this.dgvItemToSplit.Name = "dgvItemToSplit";
            this.dgvItemToSplit.RequiredColumnIndex = 0;
            this.dgvItemToSplit.RowHeadersWidth = 25;
            this.dgvItemToSplit.RowTemplate.Height = 38;
            this.dgvItemToSplit.ShowAutoSummary = false;
            this.dgvItemToSplit.ShowInserRowButton = false;
            this.dgvItemToSplit.ShowSummaryRow = false;
            this.dgvItemToSplit.Size = new System.Drawing.Size(487, 235);
            this.dgvItemToSplit.TabIndex = 25;
            this.dgvItemToSplit.UserNavigation = false;
            // 
            // SSI
            // 
            this.SSI.HeaderText = "SI";
            this.SSI.Name = "SSI";
            this.SSI.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SSI.Width = 25;
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = "ItemName";
            this.ItemName.Name = "ItemName";
            this.ItemName.Width = 150;
            // 
            // SpltRate
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SpltRate.DefaultCellStyle = dataGridViewCellStyle5;
            this.SpltRate.HeaderText = "Rate";
            this.SpltRate.Name = "SpltRate";
            this.SpltRate.Width = 65;
            // 
            // Quty
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Quty.DefaultCellStyle = dataGridViewCellStyle6;
            this.Quty.HeaderText = "Qty";
            this.Quty.Name = "Quty";
            this.Quty.ReadOnly = true;
            this.Quty.Width = 40;
            // 
            // SpltAmount
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SpltAmount.DefaultCellStyle = dataGridViewCellStyle7;
            this.SpltAmount.HeaderText = "Amount";
            this.SpltAmount.Name = "SpltAmount";
            this.SpltAmount.Width = 70;
            // 
            // SpltQty
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SpltQty.DefaultCellStyle = dataGridViewCellStyle8;
            this.SpltQty.HeaderText = "Qty";
            this.SpltQty.Name = "SpltQty";
            this.SpltQty.Width = 60;
            // 
            // SpltProductID
            // 
            this.SpltProductID.HeaderText = "SpltProductID";
            this.SpltProductID.Name = "SpltProductID";
            this.SpltProductID.Visible = false;
            // 
            // SpltProductBatchID
            // 
            this.SpltProductBatchID.HeaderText = "SpltProductBatchID";
            this.SpltProductBatchID.Name = "SpltProductBatchID";
            this.SpltProductBatchID.Visible = false;
            // 
            // STableID
            // 
            this.STableID.HeaderText = "STableID";
            this.STableID.Name = "STableID";
            this.STableID.Visible = false;
            // 
            // SpltUnitID
            // 
            this.SpltUnitID.HeaderText = "SpltUnitID";
            this.SpltUnitID.Name = "SpltUnitID";
            this.SpltUnitID.Visible = false;
            //
            // pnlFirst
            //

            this.pnlFirst.BackColor = System.Drawing.Color.LightGray;
            this.pnlFirst.BackgroundImage = global::JalroNia.Properties.Resources.loading_Screen_POS_copy;
            this.pnlFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFirst.ControlCode = null;
            this.pnlFirst.Controls.Add(this.btnBackToMain);
            this.pnlFirst.Controls.Add(this.pbLogo);
            this.pnlFirst.Controls.Add(this.btnContinue);
            this.pnlFirst.Location = new System.Drawing.Point(1115, 126);
            this.pnlFirst.Name = "pnlFirst";
            this.pnlFirst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlFirst.Size = new System.Drawing.Size(404, 87);
            this.pnlFirst.TabIndex = 201;
            this.pnlFirst.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlFirst_Paint);
            this.btnBackToMain.BackColor = System.Drawing.Color.Transparent;
            this.btnBackToMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPay.BackgroundImage")));
            this.btnBackToMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBackToMain.ButtonValue = null;
            this.btnBackToMain.ControlCode = null;
            this.btnBackToMain.FlatAppearance.BorderSize = 0;
            this.btnBackToMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackToMain.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackToMain.ForeColor = System.Drawing.Color.White;
            this.btnBackToMain.Location = new System.Drawing.Point(542, 16);
            this.btnBackToMain.Name = "btnBackToMain";
            this.btnBackToMain.Size = new System.Drawing.Size(139, 65);
            this.btnBackToMain.TabIndex = 58;
            this.btnBackToMain.Text = "Main Menu";
            this.btnBackToMain.UseVisualStyleBackColor = false;
            this.btnBackToMain.Click += new System.EventHandler(this.btnBackToMain_Click);

            //
            // pbLogo
            //
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Image = global::JalroNia.Properties.Resources.logo;
            this.pbLogo.Location = new System.Drawing.Point(265, 62);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(248, 68);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 57;
            this.pbLogo.TabStop = false;
            this.pbLogo.Visible = false;
            //
            // btnContinue
            //
            this.btnContinue.BackColor = System.Drawing.Color.Transparent;
            this.btnContinue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPay.BackgroundImage")));
            this.btnContinue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnContinue.ButtonValue = null;
            this.btnContinue.ControlCode = null;
            this.btnContinue.FlatAppearance.BorderSize = 0;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContinue.ForeColor = System.Drawing.Color.White;
            this.btnContinue.Location = new System.Drawing.Point(687, 14);
            this.btnContinue.Name = "btnPay";
            this.btnContinue.Size = new System.Drawing.Size(139, 65);
            this.btnContinue.TabIndex = 0;
            this.btnContinue.Text = "CONTINUE";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            //
            // pnlDescriptionGrid
            //
            this.pnlDescriptionGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.pnlDescriptionGrid.BackColor = System.Drawing.Color.White;
            this.pnlDescriptionGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDescriptionGrid.ControlCode = null;
            this.pnlDescriptionGrid.Controls.Add(this.dgvDescription);
            this.pnlDescriptionGrid.Controls.Add(this.label33);
            this.pnlDescriptionGrid.Controls.Add(this.txtSearchDescription);
            this.pnlDescriptionGrid.Controls.Add(this.label32);
            this.pnlDescriptionGrid.Controls.Add(this.txtNewDesc);
            this.pnlDescriptionGrid.Controls.Add(this.btnDescriptionScrollUp);
            this.pnlDescriptionGrid.Controls.Add(this.btnDescriptionScrollDown);
            this.pnlDescriptionGrid.Controls.Add(this.btnClearDescription);
            this.pnlDescriptionGrid.Controls.Add(this.btnSelectDescription);
            this.pnlDescriptionGrid.Location = new System.Drawing.Point(498, 404);
            this.pnlDescriptionGrid.Name = "pnlDescriptionGrid";
            this.pnlDescriptionGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlDescriptionGrid.Size = new System.Drawing.Size(210, 258);
            this.pnlDescriptionGrid.TabIndex = 64;
            //
            // dgvDescription
            //
            this.dgvDescription.AllowUserToAddRows = false;
            this.dgvDescription.AllowUserToDeleteRows = false;
            this.dgvDescription.AllowUserToOrderColumns = true;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvDescription.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvDescription.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDescription.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.select,
            this.Description});
            this.dgvDescription.ControlCode = null;
            this.dgvDescription.CustomeErrorText = "";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDescription.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvDescription.FirstVisibleWritableColumnIndex = 0;
            this.dgvDescription.GridViewCode = "BriterelDesc";
            this.dgvDescription.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDescription.Location = new System.Drawing.Point(4, 25);
            this.dgvDescription.MoveToNextOnEnterKey = true;
            this.dgvDescription.Name = "dgvDescription";
            this.dgvDescription.RequiredColumnIndex = 0;
            this.dgvDescription.RowHeadersVisible = false;
            this.dgvDescription.RowHeadersWidth = 20;
            this.dgvDescription.RowTemplate.Height = 40;
            this.dgvDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvDescription.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDescription.ShowAutoSummary = false;
            this.dgvDescription.ShowInserRowButton = false;
            this.dgvDescription.ShowSummaryRow = false;
            this.dgvDescription.Size = new System.Drawing.Size(158, 201);
            this.dgvDescription.TabIndex = 1;
            this.dgvDescription.UserNavigation = false;
            this.dgvDescription.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDescription_CellClick);
            // 
            // select
            // 
            this.select.HeaderText = "SL";
            this.select.Name = "select";
            this.select.Width = 20;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 135;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(4, 5);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(37, 16);
            this.label33.TabIndex = 225;
            this.label33.Text = "Search";
            // 
            // txtSearchDescription
            // 
            this.txtSearchDescription.AllowEmptyString = true;
            this.txtSearchDescription.AutoFocusToPreviousControl = true;
            this.txtSearchDescription.AutoFoucsToNextControl = true;
            this.txtSearchDescription.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtSearchDescription.ControlCode = null;
            this.txtSearchDescription.ControlValue = null;
            this.txtSearchDescription.EnableSpecialChar = true;
            this.txtSearchDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchDescription.HideSelection = false;
            this.txtSearchDescription.IsNumericTextBox = false;
            this.txtSearchDescription.IsValueChanged = false;
            this.txtSearchDescription.Location = new System.Drawing.Point(62, 0);
            this.txtSearchDescription.Name = "txtSearchDescription";
            this.txtSearchDescription.Size = new System.Drawing.Size(100, 24);
            this.txtSearchDescription.TabIndex = 224;
            this.txtSearchDescription.TextChanged += new System.EventHandler(this.txtSearchDescription_TextChanged);
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.ControlCode = null;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(9, 232);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(37, 16);
            this.label32.TabIndex = 223;
            this.label32.Text = "Desc";
            //
            // txtNewDesc
            //
            this.txtNewDesc.AllowEmptyString = true;
            this.txtNewDesc.AutoFocusToPreviousControl = false;
            this.txtNewDesc.AutoFoucsToNextControl = false;
            this.txtNewDesc.ControlCode = null;
            this.txtNewDesc.ControlValue = null;
            this.txtNewDesc.EnableSpecialChar = true;
            this.txtNewDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewDesc.HideSelection = false;
            this.txtNewDesc.IsNumericTextBox = false;
            this.txtNewDesc.IsValueChanged = false;
            this.txtNewDesc.Location = new System.Drawing.Point(48, 226);
            this.txtNewDesc.Name = "txtNewDesc";
            this.txtNewDesc.Size = new System.Drawing.Size(114, 26);
            this.txtNewDesc.TabIndex = 222;
            this.txtNewDesc.TextChanged += new System.EventHandler(this.txtNewDesc_TextChanged);
            this.txtNewDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNewDesc_KeyDown);
            // 
            // btnDescriptionScrollUp
            // 
            this.btnDescriptionScrollUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnDescriptionScrollUp.ButtonValue = null;
            this.btnDescriptionScrollUp.ControlCode = null;
            this.btnDescriptionScrollUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDescriptionScrollUp.ForeColor = System.Drawing.Color.White;
            this.btnDescriptionScrollUp.Location = new System.Drawing.Point(163, 8);
            this.btnDescriptionScrollUp.Name = "btnDescriptionScrollUp";
            this.btnDescriptionScrollUp.Size = new System.Drawing.Size(44, 38);
            this.btnDescriptionScrollUp.TabIndex = 29;
            this.btnDescriptionScrollUp.Text = "U";
            this.btnDescriptionScrollUp.UseVisualStyleBackColor = false;
            this.btnDescriptionScrollUp.Click += new System.EventHandler(this.btnDescriptionScrollUp_Click);
            // 
            // btnDescriptionScrollDown
            // 
            this.btnDescriptionScrollDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnDescriptionScrollDown.ButtonValue = null;
            this.btnDescriptionScrollDown.ControlCode = null;
            this.btnDescriptionScrollDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDescriptionScrollDown.ForeColor = System.Drawing.Color.White;
            this.btnDescriptionScrollDown.Location = new System.Drawing.Point(163, 217);
            this.btnDescriptionScrollDown.Name = "btnDescriptionScrollDown";
            this.btnDescriptionScrollDown.Size = new System.Drawing.Size(44, 38);
            this.btnDescriptionScrollDown.TabIndex = 28;
            this.btnDescriptionScrollDown.Text = "D";
            this.btnDescriptionScrollDown.UseVisualStyleBackColor = false;
            this.btnDescriptionScrollDown.Click += new System.EventHandler(this.btnDescriptionScrollDown_Click);
            // 
            // btnClearDescription
            // 
            this.btnClearDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnClearDescription.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClearDescription.ButtonValue = null;
            this.btnClearDescription.ControlCode = null;
            this.btnClearDescription.FlatAppearance.BorderSize = 0;
            this.btnClearDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearDescription.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearDescription.Location = new System.Drawing.Point(163, 54);
            this.btnClearDescription.Name = "btnClearDescription";
            this.btnClearDescription.Size = new System.Drawing.Size(44, 74);
            this.btnClearDescription.TabIndex = 27;
            this.btnClearDescription.Text = "&C";
            this.btnClearDescription.UseVisualStyleBackColor = false;
            this.btnClearDescription.Click += new System.EventHandler(this.btnClearDescription_Click);
            // 
            // btnSelectDescription
            // 
            this.btnSelectDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnSelectDescription.ButtonValue = null;
            this.btnSelectDescription.ControlCode = null;
            this.btnSelectDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectDescription.ForeColor = System.Drawing.Color.White;
            this.btnSelectDescription.Location = new System.Drawing.Point(163, 135);
            this.btnSelectDescription.Name = "btnSelectDescription";
            this.btnSelectDescription.Size = new System.Drawing.Size(44, 74);
            this.btnSelectDescription.TabIndex = 2;
            this.btnSelectDescription.Text = "S";
            this.btnSelectDescription.UseVisualStyleBackColor = false;
            this.btnSelectDescription.Click += new System.EventHandler(this.btnSelectDescription_Click);
            //
            // pnlNumbers
            //
            this.pnlNumbers.BackColor = System.Drawing.Color.Black;
            this.pnlNumbers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlNumbers.ControlCode = null;
            this.pnlNumbers.Controls.Add(this.btnMore);
            this.pnlNumbers.Controls.Add(this.btnEnter);
            this.pnlNumbers.Controls.Add(this.btnCurrency50);
            this.pnlNumbers.Controls.Add(this.btnCurrency100);
            this.pnlNumbers.Controls.Add(this.tbtnBack);
            this.pnlNumbers.Controls.Add(this.tbtnNosDot);
            this.pnlNumbers.Controls.Add(this.tbtnDigit7);
            this.pnlNumbers.Controls.Add(this.tbtnNos9);
            this.pnlNumbers.Controls.Add(this.tbtnNos7);
            this.pnlNumbers.Controls.Add(this.tbtnDigit9);
            this.pnlNumbers.Controls.Add(this.tbtndigit8);
            this.pnlNumbers.Controls.Add(this.tbtnNos4);
            this.pnlNumbers.Controls.Add(this.tbtnNos3);
            this.pnlNumbers.Controls.Add(this.tbtnNos2);
            this.pnlNumbers.Controls.Add(this.tbtnNos8);
            this.pnlNumbers.Controls.Add(this.tbtnNos1);
            this.pnlNumbers.Location = new System.Drawing.Point(711, 405);
            this.pnlNumbers.Name = "pnlNumbers";
            this.pnlNumbers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlNumbers.Size = new System.Drawing.Size(236, 258);
            this.pnlNumbers.TabIndex = 203;
            this.btnMore.BackColor = System.Drawing.Color.FromArgb(81, 80, 85);
            this.btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMore.ButtonValue = null;
            this.btnMore.ControlCode = null;
            this.btnMore.FlatAppearance.BorderSize = 0;
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMore.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnMore.ForeColor = System.Drawing.Color.Transparent;
            this.btnMore.Location = new System.Drawing.Point(178, 130);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(56, 60);
            this.btnMore.TabIndex = 219;
            this.btnMore.Text = "&.";
            this.btnMore.UseVisualStyleBackColor = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click_1);
            // 
            // btnEnter
            // 
            this.btnEnter.BackColor = System.Drawing.Color.Teal;
            this.btnEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEnter.ButtonValue = null;
            this.btnEnter.ControlCode = null;
            this.btnEnter.FlatAppearance.BorderSize = 0;
            this.btnEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnEnter.ForeColor = System.Drawing.Color.Transparent;
            this.btnEnter.Location = new System.Drawing.Point(178, 193);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(56, 60);
            this.btnEnter.TabIndex = 213;
            this.btnEnter.Text = "OK";
            this.btnEnter.UseVisualStyleBackColor = false;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnCurrency50
            // 
            this.btnCurrency50.BackColor = System.Drawing.Color.FromArgb(81, 80, 85);
            this.btnCurrency50.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCurrency50.ButtonValue = null;
            this.btnCurrency50.ControlCode = null;
            this.btnCurrency50.FlatAppearance.BorderSize = 0;
            this.btnCurrency50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurrency50.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCurrency50.ForeColor = System.Drawing.Color.Transparent;
            this.btnCurrency50.Location = new System.Drawing.Point(178, 67);
            this.btnCurrency50.Name = "btnCurrency50";
            this.btnCurrency50.Size = new System.Drawing.Size(56, 60);
            this.btnCurrency50.TabIndex = 211;
            this.btnCurrency50.Text = "AMT";
            this.btnCurrency50.UseVisualStyleBackColor = false;
            this.btnCurrency50.Click += new System.EventHandler(this.btnCurrency100_Click);
            // 
            // btnCurrency100
            // 
            this.btnCurrency100.BackColor = System.Drawing.Color.FromArgb(81, 80, 85);
            this.btnCurrency100.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCurrency100.ButtonValue = null;
            this.btnCurrency100.ControlCode = null;
            this.btnCurrency100.FlatAppearance.BorderSize = 0;
            this.btnCurrency100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurrency100.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCurrency100.ForeColor = System.Drawing.Color.Transparent;
            this.btnCurrency100.Location = new System.Drawing.Point(178, 4);
            this.btnCurrency100.Name = "btnCurrency100";
            this.btnCurrency100.Size = new System.Drawing.Size(56, 60);
            this.btnCurrency100.TabIndex = 210;
            this.btnCurrency100.Text = "QTY";
            this.btnCurrency100.UseVisualStyleBackColor = false;
            this.btnCurrency100.Click += new System.EventHandler(this.btnCurrency100_Click);
            // 
            // tbtnBack
            // 
            this.tbtnBack.BackColor = System.Drawing.Color.FromArgb(81, 80, 85);
            this.tbtnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnBack.ButtonValue = null;
            this.tbtnBack.ControlCode = null;
            this.tbtnBack.FlatAppearance.BorderSize = 0;
            this.tbtnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbtnBack.ForeColor = System.Drawing.Color.White;
            this.tbtnBack.Location = new System.Drawing.Point(119, 193);
            this.tbtnBack.Name = "tbtnBack";
            this.tbtnBack.Size = new System.Drawing.Size(56, 60);
            this.tbtnBack.TabIndex = 11;
            this.tbtnBack.Text = "Del";
            this.tbtnBack.UseVisualStyleBackColor = false;
            this.tbtnBack.Click += new System.EventHandler(this.tbtnBack_Click);
            // 
            // tbtnNosDot
            // 
            this.tbtnNosDot.BackColor = System.Drawing.Color.FromArgb(81, 80, 85);
            this.tbtnNosDot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNosDot.ButtonValue = null;
            this.tbtnNosDot.ControlCode = null;
            this.tbtnNosDot.FlatAppearance.BorderSize = 0;
            this.tbtnNosDot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNosDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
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
            this.tbtnDigit7.BackColor = System.Drawing.Color.FromArgb(81, 80, 85);
            this.tbtnDigit7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnDigit7.ButtonValue = null;
            this.tbtnDigit7.ControlCode = null;
            this.tbtnDigit7.FlatAppearance.BorderSize = 0;
            this.tbtnDigit7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnDigit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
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
            this.tbtnNos9.BackColor = System.Drawing.Color.FromArgb(81, 80, 85);
            this.tbtnNos9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos9.ButtonValue = null;
            this.tbtnNos9.ControlCode = null;
            this.tbtnNos9.FlatAppearance.BorderSize = 0;
            this.tbtnNos9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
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
            this.tbtnNos7.BackColor = System.Drawing.Color.FromArgb(81, 80, 85);
            this.tbtnNos7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos7.ButtonValue = null;
            this.tbtnNos7.ControlCode = null;
            this.tbtnNos7.FlatAppearance.BorderSize = 0;
            this.tbtnNos7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbtnNos7.ForeColor = System.Drawing.Color.White;
            this.tbtnNos7.Location = new System.Drawing.Point(2, 67);
            this.tbtnNos7.Name = "tbtnNos7";
            this.tbtnNos7.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos7.TabIndex = 7;
            this.tbtnNos7.Text = "3";
            this.tbtnNos7.UseVisualStyleBackColor = false;
            this.tbtnNos7.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnDigit9
            // 
            this.tbtnDigit9.BackColor = System.Drawing.Color.FromArgb(81, 80, 85);
            this.tbtnDigit9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnDigit9.ButtonValue = null;
            this.tbtnDigit9.ControlCode = null;
            this.tbtnDigit9.FlatAppearance.BorderSize = 0;
            this.tbtnDigit9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnDigit9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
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
            this.tbtndigit8.BackColor = System.Drawing.Color.FromArgb(81, 80, 85);
            this.tbtndigit8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtndigit8.ButtonValue = null;
            this.tbtndigit8.ControlCode = null;
            this.tbtndigit8.FlatAppearance.BorderSize = 0;
            this.tbtndigit8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtndigit8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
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
            this.tbtnNos4.BackColor = System.Drawing.Color.FromArgb(81, 80, 85);
            this.tbtnNos4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos4.ButtonValue = null;
            this.tbtnNos4.ControlCode = null;
            this.tbtnNos4.FlatAppearance.BorderSize = 0;
            this.tbtnNos4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbtnNos4.ForeColor = System.Drawing.Color.White;
            this.tbtnNos4.Location = new System.Drawing.Point(2, 193);
            this.tbtnNos4.Name = "tbtnNos4";
            this.tbtnNos4.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos4.TabIndex = 4;
            this.tbtnNos4.Text = "2";
            this.tbtnNos4.UseVisualStyleBackColor = false;
            this.tbtnNos4.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos3
            // 
            this.tbtnNos3.BackColor = System.Drawing.Color.FromArgb(81, 80, 85);
            this.tbtnNos3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos3.ButtonValue = null;
            this.tbtnNos3.ControlCode = null;
            this.tbtnNos3.FlatAppearance.BorderSize = 0;
            this.tbtnNos3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbtnNos3.ForeColor = System.Drawing.Color.White;
            this.tbtnNos3.Location = new System.Drawing.Point(119, 130);
            this.tbtnNos3.Name = "tbtnNos3";
            this.tbtnNos3.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos3.TabIndex = 3;
            this.tbtnNos3.Text = "6";
            this.tbtnNos3.UseVisualStyleBackColor = false;
            this.tbtnNos3.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos2
            // 
            this.tbtnNos2.BackColor = System.Drawing.Color.FromArgb(81, 80, 85);
            this.tbtnNos2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos2.ButtonValue = null;
            this.tbtnNos2.ControlCode = null;
            this.tbtnNos2.FlatAppearance.BorderSize = 0;
            this.tbtnNos2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbtnNos2.ForeColor = System.Drawing.Color.White;
            this.tbtnNos2.Location = new System.Drawing.Point(60, 130);
            this.tbtnNos2.Name = "tbtnNos2";
            this.tbtnNos2.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos2.TabIndex = 2;
            this.tbtnNos2.Text = "5";
            this.tbtnNos2.UseVisualStyleBackColor = false;
            this.tbtnNos2.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos8
            // 
            this.tbtnNos8.BackColor = System.Drawing.Color.FromArgb(81, 80, 85);
            this.tbtnNos8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos8.ButtonValue = null;
            this.tbtnNos8.ControlCode = null;
            this.tbtnNos8.FlatAppearance.BorderSize = 0;
            this.tbtnNos8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbtnNos8.ForeColor = System.Drawing.Color.White;
            this.tbtnNos8.Location = new System.Drawing.Point(60, 67);
            this.tbtnNos8.Name = "tbtnNos8";
            this.tbtnNos8.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos8.TabIndex = 1;
            this.tbtnNos8.Text = "1";
            this.tbtnNos8.UseVisualStyleBackColor = false;
            this.tbtnNos8.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos1
            // 
            this.tbtnNos1.BackColor = System.Drawing.Color.FromArgb(81, 80, 85);
            this.tbtnNos1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos1.ButtonValue = null;
            this.tbtnNos1.ControlCode = null;
            this.tbtnNos1.FlatAppearance.BorderSize = 0;
            this.tbtnNos1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tbtnNos1.ForeColor = System.Drawing.Color.White;
            this.tbtnNos1.Location = new System.Drawing.Point(2, 130);
            this.tbtnNos1.Name = "tbtnNos1";
            this.tbtnNos1.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos1.TabIndex = 0;
            this.tbtnNos1.Text = "4";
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
            this.groupBox1.Text = "Order List";
            // 
            // dgvItems
            // 
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.dgvItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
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
            this.CSTPerc,
            this.CST});
            this.dgvItems.ControlCode = null;
            this.dgvItems.CustomeErrorText = "";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(5)))), ((int)(((byte)(54)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvItems.GridViewCode = "VW_KOT_Table_Items_Display";
            this.dgvItems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItems.Location = new System.Drawing.Point(2, 3);
            this.dgvItems.MoveToNextOnEnterKey = true;
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RequiredColumnIndex = 0;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.RowHeadersWidth = 30;
            this.dgvItems.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.dgvItems.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgvItems_CellEnter);
            this.dgvItems.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvItems_CellMouseDoubleClick);
            // 
            // SI
            // 
            this.SI.HeaderText = "SI.";
            this.SI.Name = "SI";
            this.SI.ReadOnly = true;
            this.SI.Width = 30;
            // 
            // Item
            // 
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Item.DefaultCellStyle = dataGridViewCellStyle15;
            this.Item.HeaderText = "Item";
            this.Item.Name = "Item";
            this.Item.ReadOnly = true;
            this.Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Item.Width = 150;
            // 
            // ItemDescription
            // 
            this.ItemDescription.HeaderText = "Desc";
            this.ItemDescription.Name = "ItemDescription";
            this.ItemDescription.ReadOnly = true;

        }
    }
}
