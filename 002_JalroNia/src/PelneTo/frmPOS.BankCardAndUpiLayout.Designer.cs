using System;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOS));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // pnlsettlmenttype
            // 
            pnlsettlmenttype.TabIndex = 5318;
            pnlsettlmenttype.Visible = false;
            // 
            // pnlbankcard
            // 
            pnlbankcard.BackColor = System.Drawing.SystemColors.ButtonShadow;
            pnlbankcard.ControlCode = null;
            pnlbankcard.Controls.Add(label47);
            pnlbankcard.Controls.Add(txtBankDescrpition);
            pnlbankcard.Controls.Add(chkledger);
            pnlbankcard.Controls.Add(cbledgerbank);
            pnlbankcard.Controls.Add(btnApplyCards);
            pnlbankcard.Controls.Add(chkmoreCard);
            pnlbankcard.Controls.Add(dgvBankcard);
            pnlbankcard.Controls.Add(cbBankcards);
            pnlbankcard.Controls.Add(label54);
            pnlbankcard.Controls.Add(txtcardTotal);
            pnlbankcard.Controls.Add(btnbankcardadd);
            pnlbankcard.Controls.Add(btnBankCnl);
            pnlbankcard.Controls.Add(label51);
            pnlbankcard.Controls.Add(labelControl1);
            pnlbankcard.Location = new System.Drawing.Point(5, 2);
            pnlbankcard.Name = "pnlbankcard";
            pnlbankcard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlbankcard.Size = new System.Drawing.Size(298, 368);
            pnlbankcard.TabIndex = 2;
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.ControlCode = null;
            label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            label47.Location = new System.Drawing.Point(4, 126);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(83, 17);
            label47.TabIndex = 5321;
            label47.Text = "Description";
            // 
            // txtBankDescrpition
            // 
            txtBankDescrpition.AllowEmptyString = true;
            txtBankDescrpition.AutoFocusToPreviousControl = true;
            txtBankDescrpition.AutoFoucsToNextControl = true;
            txtBankDescrpition.BackColor = System.Drawing.Color.White;
            txtBankDescrpition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBankDescrpition.ControlCode = null;
            txtBankDescrpition.ControlValue = null;
            txtBankDescrpition.EnableSpecialChar = true;
            txtBankDescrpition.HideSelection = false;
            txtBankDescrpition.IsNumericTextBox = false;
            txtBankDescrpition.IsValueChanged = false;
            txtBankDescrpition.Location = new System.Drawing.Point(115, 123);
            txtBankDescrpition.Name = "txtBankDescrpition";
            txtBankDescrpition.Size = new System.Drawing.Size(168, 22);
            txtBankDescrpition.TabIndex = 5320;
            // 
            // chkledger
            // 
            chkledger.AutoFoucsToNextControl = true;
            chkledger.AutoSize = true;
            chkledger.ControlCode = null;
            chkledger.ControlValue = null;
            chkledger.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            chkledger.IsValueChanged = false;
            chkledger.Location = new System.Drawing.Point(4, 63);
            chkledger.Name = "chkledger";
            chkledger.Size = new System.Drawing.Size(72, 22);
            chkledger.TabIndex = 304;
            chkledger.Text = "Ledger";
            chkledger.UseVisualStyleBackColor = true;
            chkledger.CheckedChanged += new System.EventHandler(chkledger_CheckedChanged);
            // 
            // cbledgerbank
            // 
            cbledgerbank.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            cbledgerbank.AllowDrop = true;
            cbledgerbank.AllowEmptyString = true;
            cbledgerbank.AllowNonListItem = false;
            cbledgerbank.AutoFocusToPreviousControl = true;
            cbledgerbank.AutoFoucsToNextControl = true;
            cbledgerbank.ControlCode = null;
            cbledgerbank.ControlValue = null;
            cbledgerbank.Enabled = false;
            cbledgerbank.FormattingEnabled = true;
            cbledgerbank.HasControlKeyPressed = false;
            cbledgerbank.IsValueChanged = false;
            cbledgerbank.Location = new System.Drawing.Point(115, 61);
            cbledgerbank.MaxDropDownItems = 15;
            cbledgerbank.Name = "cbledgerbank";
            cbledgerbank.RefreshOnFocus = false;
            cbledgerbank.Size = new System.Drawing.Size(169, 24);
            cbledgerbank.TabIndex = 301;
            // 
            // btnApplyCards
            // 
            btnApplyCards.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            btnApplyCards.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnApplyCards.ButtonValue = null;
            btnApplyCards.ControlCode = null;
            btnApplyCards.FlatAppearance.BorderSize = 0;
            btnApplyCards.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnApplyCards.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            btnApplyCards.ForeColor = System.Drawing.Color.Transparent;
            btnApplyCards.Location = new System.Drawing.Point(195, 165);
            btnApplyCards.Name = "btnApplyCards";
            btnApplyCards.Size = new System.Drawing.Size(81, 35);
            btnApplyCards.TabIndex = 296;
            btnApplyCards.Text = "Apply";
            btnApplyCards.UseVisualStyleBackColor = false;
            btnApplyCards.Click += new System.EventHandler(btnApplyCards_Click);
            // 
            // chkmoreCard
            // 
            chkmoreCard.AutoFoucsToNextControl = true;
            chkmoreCard.AutoSize = true;
            chkmoreCard.Checked = true;
            chkmoreCard.CheckState = System.Windows.Forms.CheckState.Checked;
            chkmoreCard.ControlCode = null;
            chkmoreCard.ControlValue = null;
            chkmoreCard.IsValueChanged = false;
            chkmoreCard.Location = new System.Drawing.Point(116, 148);
            chkmoreCard.Name = "chkmoreCard";
            chkmoreCard.Size = new System.Drawing.Size(15, 14);
            chkmoreCard.TabIndex = 295;
            chkmoreCard.UseVisualStyleBackColor = true;
            chkmoreCard.CheckedChanged += new System.EventHandler(chkmoreCard_CheckedChanged);
            // 
            // dgvBankcard
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            dgvBankcard.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvBankcard.AllowUserToAddRows = false;
            dgvBankcard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBankcard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                this.bankLedger,
                this.BankDescription,
                this.CardTypeID,
                this.bankAmount,
                this.CardType,
                this.remove2
            });
            dgvBankcard.ControlCode = null;
            dgvBankcard.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle3.FormatProvider")));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvBankcard.DefaultCellStyle = dataGridViewCellStyle3;
            dgvBankcard.Dock = System.Windows.Forms.DockStyle.Bottom;
            dgvBankcard.FirstVisibleWritableColumnIndex = 0;
            dgvBankcard.GridViewCode = null;
            dgvBankcard.LastKey = System.Windows.Forms.Keys.None;
            dgvBankcard.Location = new System.Drawing.Point(0, 206);
            dgvBankcard.MoveToNextOnEnterKey = true;
            dgvBankcard.Name = "dgvBankcard";
            dgvBankcard.RequiredColumnIndex = 0;
            dgvBankcard.RowHeadersVisible = false;
            dgvBankcard.ShowAutoSummary = false;
            dgvBankcard.ShowInserRowButton = false;
            dgvBankcard.ShowSummaryRow = false;
            dgvBankcard.Size = new System.Drawing.Size(298, 162);
            dgvBankcard.TabIndex = 294;
            dgvBankcard.UserNavigation = false;
            dgvBankcard.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvBankcard_CellClick);
            dgvBankcard.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvBankcard_KeyDown);
            // 
            // bankLedger
            // 
            this.bankLedger.HeaderText = "ledger";
            this.bankLedger.Name = "bankLedger";
            // 
            // BankDescription
            // 
            this.BankDescription.HeaderText = "Description";
            this.BankDescription.Name = "BankDescription";
            // 
            // CardTypeID
            // 
            this.CardTypeID.HeaderText = "CardTypeID";
            this.CardTypeID.Name = "CardTypeID";
            this.CardTypeID.Visible = false;
            // 
            // bankAmount
            // 
            this.bankAmount.HeaderText = "Amount";
            this.bankAmount.Name = "bankAmount";
            // 
            // CardType
            // 
            this.CardType.HeaderText = "CardType";
            this.CardType.Name = "CardType";
            // 
            // remove2
            // 
            this.remove2.HeaderText = "";
            this.remove2.Name = "remove2";
            this.remove2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.remove2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cbBankcards
            // 
            cbBankcards.AllowDrop = true;
            cbBankcards.AllowEmptyString = true;
            cbBankcards.AllowNonListItem = false;
            cbBankcards.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbBankcards.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbBankcards.AutoFocusToPreviousControl = true;
            cbBankcards.AutoFoucsToNextControl = true;
            cbBankcards.ControlCode = null;
            cbBankcards.ControlValue = null;
            cbBankcards.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbBankcards.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbBankcards.FormattingEnabled = true;
            cbBankcards.HasControlKeyPressed = false;
            cbBankcards.IsValueChanged = false;
            cbBankcards.Location = new System.Drawing.Point(115, 31);
            cbBankcards.Name = "cbBankcards";
            cbBankcards.RefreshOnFocus = false;
            cbBankcards.Size = new System.Drawing.Size(169, 27);
            cbBankcards.TabIndex = 291;
            cbBankcards.SelectedIndexChanged += new System.EventHandler(cbBankcards_SelectedIndexChanged);
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.ControlCode = null;
            label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            label54.Location = new System.Drawing.Point(4, 99);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(108, 16);
            label54.TabIndex = 290;
            label54.Text = "Transaction No.";
            // 
            // txtcardTotal
            // 
            txtcardTotal.AllowEmptyString = true;
            txtcardTotal.AutoFocusToPreviousControl = true;
            txtcardTotal.AutoFoucsToNextControl = true;
            txtcardTotal.ControlCode = null;
            txtcardTotal.ControlValue = null;
            txtcardTotal.EnableSpecialChar = true;
            txtcardTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtcardTotal.HideSelection = false;
            txtcardTotal.IsNumericTextBox = true;
            txtcardTotal.IsValueChanged = false;
            txtcardTotal.Location = new System.Drawing.Point(115, 88);
            txtcardTotal.Name = "txtcardTotal";
            txtcardTotal.Size = new System.Drawing.Size(169, 32);
            txtcardTotal.TabIndex = 289;
            txtcardTotal.Text = "0.00";
            txtcardTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnbankcardadd
            // 
            btnbankcardadd.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            btnbankcardadd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnbankcardadd.ButtonValue = null;
            btnbankcardadd.ControlCode = null;
            btnbankcardadd.FlatAppearance.BorderSize = 0;
            btnbankcardadd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnbankcardadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            btnbankcardadd.ForeColor = System.Drawing.Color.Transparent;
            btnbankcardadd.Location = new System.Drawing.Point(103, 165);
            btnbankcardadd.Name = "btnbankcardadd";
            btnbankcardadd.Size = new System.Drawing.Size(81, 35);
            btnbankcardadd.TabIndex = 285;
            btnbankcardadd.Text = "Add";
            btnbankcardadd.UseVisualStyleBackColor = false;
            btnbankcardadd.Click += new System.EventHandler(btnbankcardadd_Click);
            // 
            // btnBankCnl
            // 
            btnBankCnl.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            btnBankCnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnBankCnl.ButtonValue = null;
            btnBankCnl.ControlCode = null;
            btnBankCnl.FlatAppearance.BorderSize = 0;
            btnBankCnl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnBankCnl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            btnBankCnl.ForeColor = System.Drawing.Color.Transparent;
            btnBankCnl.Location = new System.Drawing.Point(11, 165);
            btnBankCnl.Name = "btnBankCnl";
            btnBankCnl.Size = new System.Drawing.Size(81, 35);
            btnBankCnl.TabIndex = 284;
            btnBankCnl.Text = "Cancel";
            btnBankCnl.UseVisualStyleBackColor = false;
            btnBankCnl.Click += new System.EventHandler(btnBankCnl_Click);
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.ControlCode = null;
            label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            label51.Location = new System.Drawing.Point(4, 35);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(92, 18);
            label51.TabIndex = 1;
            label51.Text = "Bank Cards";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold);
            labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(97, 5, 54);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl1.Location = new System.Drawing.Point(0, 0);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(298, 28);
            labelControl1.TabIndex = 283;
            labelControl1.Text = "Bankcard";
            // 
            // PnlUPI
            // 
            PnlUPI.BackColor = System.Drawing.SystemColors.ControlDark;
            PnlUPI.ControlCode = null;
            PnlUPI.Controls.Add(label36);
            PnlUPI.Controls.Add(btnApplyUPI);
            PnlUPI.Controls.Add(txtUPIDescription);
            PnlUPI.Controls.Add(chkmoreUPI);
            PnlUPI.Controls.Add(dgvUPI);
            PnlUPI.Controls.Add(cbUPI);
            PnlUPI.Controls.Add(label53);
            PnlUPI.Controls.Add(txtUPITotal);
            PnlUPI.Controls.Add(btnUPIadd);
            PnlUPI.Controls.Add(btnUPICanl);
            PnlUPI.Controls.Add(label42);
            PnlUPI.Controls.Add(lblTitle);
            PnlUPI.Location = new System.Drawing.Point(4, 2);
            PnlUPI.Name = "PnlUPI";
            PnlUPI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            PnlUPI.Size = new System.Drawing.Size(298, 364);
            PnlUPI.TabIndex = 0;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.ControlCode = null;
            label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            label36.Location = new System.Drawing.Point(12, 112);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(83, 17);
            label36.TabIndex = 5319;
            label36.Text = "Description";
            // 
            // btnApplyUPI
            // 
            btnApplyUPI.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            btnApplyUPI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnApplyUPI.ButtonValue = null;
            btnApplyUPI.ControlCode = null;
            btnApplyUPI.FlatAppearance.BorderSize = 0;
            btnApplyUPI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnApplyUPI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            btnApplyUPI.ForeColor = System.Drawing.Color.Transparent;
            btnApplyUPI.Location = new System.Drawing.Point(188, 157);
            btnApplyUPI.Name = "btnApplyUPI";
            btnApplyUPI.Size = new System.Drawing.Size(89, 39);
            btnApplyUPI.TabIndex = 297;
            btnApplyUPI.Text = "Apply";
            btnApplyUPI.UseVisualStyleBackColor = false;
            btnApplyUPI.Click += new System.EventHandler(btnApplyUPI_Click);
            // 
            // txtUPIDescription
            // 
            txtUPIDescription.AllowEmptyString = true;
            txtUPIDescription.AutoFocusToPreviousControl = true;
            txtUPIDescription.AutoFoucsToNextControl = true;
            txtUPIDescription.BackColor = System.Drawing.Color.White;
            txtUPIDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtUPIDescription.ControlCode = null;
            txtUPIDescription.ControlValue = null;
            txtUPIDescription.EnableSpecialChar = true;
            txtUPIDescription.HideSelection = false;
            txtUPIDescription.IsNumericTextBox = false;
            txtUPIDescription.IsValueChanged = false;
            txtUPIDescription.Location = new System.Drawing.Point(111, 110);
            txtUPIDescription.Name = "txtUPIDescription";
            txtUPIDescription.Size = new System.Drawing.Size(161, 22);
            txtUPIDescription.TabIndex = 5318;
            // 
            // chkmoreUPI
            // 
            chkmoreUPI.AutoFoucsToNextControl = true;
            chkmoreUPI.AutoSize = true;
            chkmoreUPI.Checked = true;
            chkmoreUPI.CheckState = System.Windows.Forms.CheckState.Checked;
            chkmoreUPI.ControlCode = null;
            chkmoreUPI.ControlValue = null;
            chkmoreUPI.IsValueChanged = false;
            chkmoreUPI.Location = new System.Drawing.Point(114, 137);
            chkmoreUPI.Name = "chkmoreUPI";
            chkmoreUPI.Size = new System.Drawing.Size(15, 14);
            chkmoreUPI.TabIndex = 296;
            chkmoreUPI.UseVisualStyleBackColor = true;
            chkmoreUPI.CheckedChanged += new System.EventHandler(chkmoreUPI_CheckedChanged);
            // 
            // dgvUPI
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            dgvUPI.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            dgvUPI.AllowUserToAddRows = false;
            dgvUPI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvUPI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                this.Ledger,
                this.UPIDescription,
                this.UPITypeID,
                this.Amount2,
                this.UPItype,
                this.remove
            });
            dgvUPI.ControlCode = null;
            dgvUPI.CustomeErrorText = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle7.FormatProvider")));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvUPI.DefaultCellStyle = dataGridViewCellStyle7;
            dgvUPI.Dock = System.Windows.Forms.DockStyle.Bottom;
            dgvUPI.FirstVisibleWritableColumnIndex = 0;
            dgvUPI.GridViewCode = null;
            dgvUPI.LastKey = System.Windows.Forms.Keys.None;
            dgvUPI.Location = new System.Drawing.Point(0, 206);
            dgvUPI.MoveToNextOnEnterKey = true;
            dgvUPI.Name = "dgvUPI";
            dgvUPI.RequiredColumnIndex = 0;
            dgvUPI.RowHeadersVisible = false;
            dgvUPI.ShowAutoSummary = false;
            dgvUPI.ShowInserRowButton = false;
            dgvUPI.ShowSummaryRow = false;
            dgvUPI.Size = new System.Drawing.Size(298, 158);
            dgvUPI.TabIndex = 293;
            dgvUPI.UserNavigation = false;
            dgvUPI.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvUPI_CellClick);
            dgvUPI.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvUPI_KeyDown);
            // 
            // Ledger
            // 
            this.Ledger.HeaderText = "ledger";
            this.Ledger.Name = "Ledger";
            // 
            // UPIDescription
            // 
            this.UPIDescription.HeaderText = "Description";
            this.UPIDescription.Name = "UPIDescription";
            // 
            // UPITypeID
            // 
            this.UPITypeID.HeaderText = "CardTypeID";
            this.UPITypeID.Name = "UPITypeID";
            this.UPITypeID.Visible = false;
            // 
            // Amount2
            // 
            this.Amount2.HeaderText = "Amount";
            this.Amount2.Name = "Amount2";
            // 
            // UPItype
            // 
            this.UPItype.HeaderText = "CardType";
            this.UPItype.Name = "UPItype";
            // 
            // remove
            // 
            this.remove.HeaderText = "";
            this.remove.Name = "remove";
            this.remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.remove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cbUPI
            // 
            cbUPI.AllowDrop = true;
            cbUPI.AllowEmptyString = true;
            cbUPI.AllowNonListItem = false;
            cbUPI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbUPI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbUPI.AutoFocusToPreviousControl = true;
            cbUPI.AutoFoucsToNextControl = true;
            cbUPI.ControlCode = null;
            cbUPI.ControlValue = null;
            cbUPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbUPI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbUPI.FormattingEnabled = true;
            cbUPI.HasControlKeyPressed = false;
            cbUPI.IsValueChanged = false;
            cbUPI.Location = new System.Drawing.Point(111, 41);
            cbUPI.Name = "cbUPI";
            cbUPI.RefreshOnFocus = false;
            cbUPI.Size = new System.Drawing.Size(159, 27);
            cbUPI.TabIndex = 292;
            cbUPI.SelectedIndexChanged += new System.EventHandler(cbUPI_SelectedIndexChanged);
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.ControlCode = null;
            label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            label53.Location = new System.Drawing.Point(12, 79);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(94, 17);
            label53.TabIndex = 288;
            label53.Text = "Transaction No.";
            // 
            // txtUPITotal
            // 
            txtUPITotal.AllowEmptyString = true;
            txtUPITotal.AutoFocusToPreviousControl = true;
            txtUPITotal.AutoFoucsToNextControl = true;
            txtUPITotal.ControlCode = null;
            txtUPITotal.ControlValue = null;
            txtUPITotal.EnableSpecialChar = true;
            txtUPITotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtUPITotal.HideSelection = false;
            txtUPITotal.IsNumericTextBox = true;
            txtUPITotal.IsValueChanged = false;
            txtUPITotal.Location = new System.Drawing.Point(111, 73);
            txtUPITotal.Name = "txtUPITotal";
            txtUPITotal.Size = new System.Drawing.Size(161, 32);
            txtUPITotal.TabIndex = 286;
            txtUPITotal.Text = "0.00";
            txtUPITotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnUPIadd
            // 
            btnUPIadd.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            btnUPIadd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnUPIadd.ButtonValue = null;
            btnUPIadd.ControlCode = null;
            btnUPIadd.FlatAppearance.BorderSize = 0;
            btnUPIadd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnUPIadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            btnUPIadd.ForeColor = System.Drawing.Color.Transparent;
            btnUPIadd.Location = new System.Drawing.Point(97, 157);
            btnUPIadd.Name = "btnUPIadd";
            btnUPIadd.Size = new System.Drawing.Size(86, 39);
            btnUPIadd.TabIndex = 285;
            btnUPIadd.Text = "Add";
            btnUPIadd.UseVisualStyleBackColor = false;
            btnUPIadd.Click += new System.EventHandler(btnUPIadd_Click);
            // 
            // btnUPICanl
            // 
            btnUPICanl.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            btnUPICanl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnUPICanl.ButtonValue = null;
            btnUPICanl.ControlCode = null;
            btnUPICanl.FlatAppearance.BorderSize = 0;
            btnUPICanl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnUPICanl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            btnUPICanl.ForeColor = System.Drawing.Color.Transparent;
            btnUPICanl.Location = new System.Drawing.Point(5, 157);
            btnUPICanl.Name = "btnUPICanl";
            btnUPICanl.Size = new System.Drawing.Size(87, 39);
            btnUPICanl.TabIndex = 284;
            btnUPICanl.Text = "Cancel";
            btnUPICanl.UseVisualStyleBackColor = false;
            btnUPICanl.Click += new System.EventHandler(btnUPICanl_Click);
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.ControlCode = null;
            label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            label42.ForeColor = System.Drawing.SystemColors.Desktop;
            label42.Location = new System.Drawing.Point(12, 46);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(70, 17);
            label42.TabIndex = 1;
            label42.Text = "Method";
            // 
            // lblTitle
            // 
            lblTitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold);
            lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(97, 5, 54);
            lblTitle.Appearance.Options.UseFont = true;
            lblTitle.Appearance.Options.UseForeColor = true;
            lblTitle.Appearance.Options.UseTextOptions = true;
            lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            lblTitle.Location = new System.Drawing.Point(0, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(298, 34);
            lblTitle.TabIndex = 283;
            lblTitle.Text = "UPI";
            // 
            // btnGift
            // 
            btnGift.BackColor = System.Drawing.Color.LightGreen;
            btnGift.ForeColor = System.Drawing.Color.Black;
            btnGift.Location = new System.Drawing.Point(283, 473);
            btnGift.Name = "btnGift";
            btnGift.Size = new System.Drawing.Size(112, 29);
            btnGift.TabIndex = 5319;
            btnGift.Text = "Gift";
            btnGift.UseVisualStyleBackColor = false;
            btnGift.Visible = false;
            btnGift.Click += new System.EventHandler(btnGift_Click);
            // 
            // frmPOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1360, 722);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlCard);
            this.Controls.Add(this.pnlLoyaltyCards);
            this.Controls.Add(this.btnGift);
            this.Controls.Add(this.pnlCreditNote);
            this.Controls.Add(pnlsettlmenttype);
            this.Controls.Add(this.btnBilldiscountDownTaxRate);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.txtTaxOnDisc);
            this.Controls.Add(this.lblCustomerType);
            this.Controls.Add(this.pnlCash);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.lblCouponAmountTotal);
            this.Controls.Add(this.cbProductUnits);
            this.Controls.Add(this.pnlDiscount);
            this.Controls.Add(this.chkIsReturnItem);
            this.Controls.Add(this.txtShortCut);
            this.Controls.Add(this.chkPrintAfterSave);
            this.Controls.Add(this.lblExpDate);
            this.Controls.Add(this.pnlChrKeyBoard);
            this.Controls.Add(this.pnlLastBillDetails);
            this.Controls.Add(this.pnlNonBCBatch);
            this.Controls.Add(this.lblCreditSaleInfo);
            this.Controls.Add(this.btnMinusQty);
            this.Controls.Add(this.btnAddQty);
            this.Controls.Add(this.pnlSalesOrder);
            this.Controls.Add(this.btnHold4);
            this.Controls.Add(this.btnHold3);
            this.Controls.Add(this.btnHold2);
            this.Controls.Add(this.btnHold1);
            this.Controls.Add(this.pnlGNkeyboard);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnDigit00);
            this.Controls.Add(this.btnGoToChild);
            this.Controls.Add(this.btnGoToParent);
            this.Controls.Add(this.pnlNonBarcodeItem);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.pnlPrivilageCard);
            this.Controls.Add(this.pnlVoidItem);
            this.Controls.Add(this.lblFinalBalance);
            this.Controls.Add(this.lblMainBalance);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.lblFinalCashRcvd);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.lblCardAmt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.lblTotTax);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.lblRound);
            this.Controls.Add(this.lblRoundAmt);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lblCRNAmount);
            this.Controls.Add(this.lblBillDiscPerc);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pnlTab);
            this.Controls.Add(this.lblBillDiscount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblGrandTotal);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblNetAmount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.pnlAuthorization);
            this.Controls.Add(this.pnlFirst);
            this.DoubleBuffered = false;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.ForeColor = System.Drawing.Color.Black;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPOS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POS - OFFLINE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(frmPOS_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmPOS_FormClosing);
            this.Load += new System.EventHandler(frmPOS_Load);
            this.Shown += new System.EventHandler(frmPOS_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(frmPOS_KeyDown);
            this.Resize += new System.EventHandler(frmPOS_Resize);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlGNkeyboard.ResumeLayout(false);
            this.pnlTab.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.QuickCash.ResumeLayout(false);
            this.QuickCash.PerformLayout();
            this.Details.ResumeLayout(false);
            this.Details.PerformLayout();
            this.tabFastMovingItem.ResumeLayout(false);
            this.tabFastMovingItem.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.pnlDiscount.ResumeLayout(false);
            this.pnlDiscount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.pnlCard.ResumeLayout(false);
            this.pnlCard.PerformLayout();
            this.pnlCash.ResumeLayout(false);
            this.pnlCash.PerformLayout();
            this.pnlCreditNote.ResumeLayout(false);
            this.pnlCreditNote.PerformLayout();
            this.pnlVoidItem.ResumeLayout(false);
            this.pnlVoidItem.PerformLayout();
            this.pnlNonBarcodeItem.ResumeLayout(false);
            this.pnlNonBarcodeItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonBarCodeItem)).EndInit();
            this.pnlNonBCBatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonBCBatch)).EndInit();
            this.pnlChrKeyBoard.ResumeLayout(false);
            this.pnlFirst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.pnlLoyaltyCards.ResumeLayout(false);
            this.pnlLoyaltyCards.PerformLayout();
            this.pnlAuthorization.ResumeLayout(false);
            this.pnlAuthorization.PerformLayout();
            this.pnlSalesOrder.ResumeLayout(false);
            this.pnlSalesOrder.PerformLayout();
            this.pnlPrivilageCard.ResumeLayout(false);
            this.pnlPrivilageCard.PerformLayout();
            this.pnlLastBillDetails.ResumeLayout(false);
            this.pnlLastBillDetails.PerformLayout();
            pnlsettlmenttype.ResumeLayout(false);
            pnlbankcard.ResumeLayout(false);
            pnlbankcard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvBankcard)).EndInit();
            PnlUPI.ResumeLayout(false);
            PnlUPI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvUPI)).EndInit();

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
