#pragma warning disable LCDAW001
namespace JalroNia.Inventory.Masters
{
    public partial class frmSchemeSettingsGlobal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchemeSettingsGlobal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnldgv = new ZenbeVia.Windows.Forms.Panel();
            this.dgvSchemeRemove = new ZenbeVia.Windows.Forms.DataGridView();
            this.Remove = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvSchemeAdd = new ZenbeVia.Windows.Forms.DataGridView();
            this.Add = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.txtRemoveSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.txtAddSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemoveSearch = new ZenbeVia.Windows.Forms.Label();
            this.lblAddSearch = new ZenbeVia.Windows.Forms.Label();
            this.ckbPurchase = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbSales = new ZenbeVia.Windows.Forms.CheckBox();
            this.titleLabel2 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.cbSchemes = new ZenleTo.SchemeCombo();
            this.cbBrands = new ZenleTo.BrandCombo();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.ckbSelectAllRemove = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbSelectAllAdd = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.pnldgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchemeRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchemeAdd)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1133, 43);
            this.labelControl1.TabIndex = 163;
            this.labelControl1.Text = "Scheme Settings";
            // 
            // pnldgv
            // 
            this.pnldgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnldgv.ControlCode = null;
            this.pnldgv.Controls.Add(this.dgvSchemeRemove);
            this.pnldgv.Controls.Add(this.dgvSchemeAdd);
            this.pnldgv.Location = new System.Drawing.Point(2, 134);
            this.pnldgv.Name = "pnldgv";
            this.pnldgv.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnldgv.Size = new System.Drawing.Size(1128, 384);
            this.pnldgv.TabIndex = 164;
            // 
            // dgvSchemeRemove
            // 
            this.dgvSchemeRemove.AllowUserToAddRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSchemeRemove.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSchemeRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSchemeRemove.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchemeRemove.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Remove});
            this.dgvSchemeRemove.ControlCode = null;
            this.dgvSchemeRemove.CustomeErrorText = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.FormatProvider = ((System.IFormatProvider)(resources.GetObject("resource")));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSchemeRemove.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSchemeRemove.FirstVisibleWritableColumnIndex = 0;
            this.dgvSchemeRemove.GridViewCode = null;
            this.dgvSchemeRemove.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSchemeRemove.Location = new System.Drawing.Point(585, 3);
            this.dgvSchemeRemove.MoveToNextOnEnterKey = true;
            this.dgvSchemeRemove.Name = "dgvSchemeRemove";
            this.dgvSchemeRemove.ReadOnly = true;
            this.dgvSchemeRemove.RequiredColumnIndex = 0;
            this.dgvSchemeRemove.RowHeadersWidth = 10;
            this.dgvSchemeRemove.ShowAutoSummary = false;
            this.dgvSchemeRemove.ShowInserRowButton = false;
            this.dgvSchemeRemove.ShowSummaryRow = false;
            this.dgvSchemeRemove.Size = new System.Drawing.Size(540, 379);
            this.dgvSchemeRemove.TabIndex = 105;
            this.dgvSchemeRemove.UserNavigation = false;
            this.dgvSchemeRemove.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSchemeRemove_CellClick);
            // 
            // Remove
            // 
            this.Remove.FalseValue = "False";
            this.Remove.HeaderText = "Remove";
            this.Remove.Name = "Remove";
            this.Remove.ReadOnly = true;
            this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remove.TrueValue = "True";
            this.Remove.Width = 50;
            // 
            // dgvSchemeAdd
            // 
            this.dgvSchemeAdd.AllowUserToAddRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSchemeAdd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSchemeAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvSchemeAdd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchemeAdd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Add});
            this.dgvSchemeAdd.ControlCode = null;
            this.dgvSchemeAdd.CustomeErrorText = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.FormatProvider = ((System.IFormatProvider)(resources.GetObject("resource2")));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSchemeAdd.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSchemeAdd.FirstVisibleWritableColumnIndex = 0;
            this.dgvSchemeAdd.GridViewCode = null;
            this.dgvSchemeAdd.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSchemeAdd.Location = new System.Drawing.Point(3, 3);
            this.dgvSchemeAdd.MoveToNextOnEnterKey = true;
            this.dgvSchemeAdd.Name = "dgvSchemeAdd";
            this.dgvSchemeAdd.ReadOnly = true;
            this.dgvSchemeAdd.RequiredColumnIndex = 0;
            this.dgvSchemeAdd.RowHeadersWidth = 10;
            this.dgvSchemeAdd.ShowAutoSummary = false;
            this.dgvSchemeAdd.ShowInserRowButton = false;
            this.dgvSchemeAdd.ShowSummaryRow = false;
            this.dgvSchemeAdd.Size = new System.Drawing.Size(576, 379);
            this.dgvSchemeAdd.TabIndex = 165;
            this.dgvSchemeAdd.UserNavigation = false;
            this.dgvSchemeAdd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSchemeAdd_CellClick);
            // 
            // Add
            // 
            this.Add.FalseValue = "False";
            this.Add.HeaderText = "Add";
            this.Add.Name = "Add";
            this.Add.ReadOnly = true;
            this.Add.TrueValue = "True";
            this.Add.Width = 50;
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.txtRemoveSearch);
            this.panel1.Controls.Add(this.txtAddSearch);
            this.panel1.Controls.Add(this.lblRemoveSearch);
            this.panel1.Controls.Add(this.lblAddSearch);
            this.panel1.Controls.Add(this.ckbPurchase);
            this.panel1.Controls.Add(this.ckbSales);
            this.panel1.Controls.Add(this.titleLabel2);
            this.panel1.Controls.Add(this.titleLabel1);
            this.panel1.Controls.Add(this.cbSchemes);
            this.panel1.Controls.Add(this.cbBrands);
            this.panel1.Controls.Add(this.cbProductGroup);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(1133, 91);
            this.panel1.TabIndex = 165;
            // 
            // txtRemoveSearch
            // 
            this.txtRemoveSearch.AllowEmptyString = true;
            this.txtRemoveSearch.AutoFocusToPreviousControl = false;
            this.txtRemoveSearch.AutoFoucsToNextControl = false;
            this.txtRemoveSearch.ControlCode = null;
            this.txtRemoveSearch.ControlValue = null;
            this.txtRemoveSearch.EnableSpecialChar = true;
            this.txtRemoveSearch.HideSelection = false;
            this.txtRemoveSearch.IsValueChanged = false;
            this.txtRemoveSearch.Location = new System.Drawing.Point(973, 58);
            this.txtRemoveSearch.Name = "txtRemoveSearch";
            this.txtRemoveSearch.Size = new System.Drawing.Size(146, 20);
            this.txtRemoveSearch.TabIndex = 176;
            this.txtRemoveSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemoveSearch_KeyDown);
            // 
            // txtAddSearch
            // 
            this.txtAddSearch.AllowEmptyString = true;
            this.txtAddSearch.AutoFocusToPreviousControl = false;
            this.txtAddSearch.AutoFoucsToNextControl = false;
            this.txtAddSearch.ControlCode = null;
            this.txtAddSearch.ControlValue = null;
            this.txtAddSearch.EnableSpecialChar = true;
            this.txtAddSearch.HideSelection = false;
            this.txtAddSearch.IsValueChanged = false;
            this.txtAddSearch.Location = new System.Drawing.Point(344, 58);
            this.txtAddSearch.Name = "txtAddSearch";
            this.txtAddSearch.Size = new System.Drawing.Size(164, 20);
            this.txtAddSearch.TabIndex = 175;
            this.txtAddSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddSearch_KeyDown);
            // 
            // lblRemoveSearch
            // 
            this.lblRemoveSearch.AutoSize = true;
            this.lblRemoveSearch.ControlCode = null;
            this.lblRemoveSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemoveSearch.Location = new System.Drawing.Point(916, 60);
            this.lblRemoveSearch.Name = "lblRemoveSearch";
            this.lblRemoveSearch.Size = new System.Drawing.Size(53, 17);
            this.lblRemoveSearch.TabIndex = 173;
            this.lblRemoveSearch.Text = "Search";
            // 
            // lblAddSearch
            // 
            this.lblAddSearch.AutoSize = true;
            this.lblAddSearch.ControlCode = null;
            this.lblAddSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddSearch.Location = new System.Drawing.Point(280, 60);
            this.lblAddSearch.Name = "lblAddSearch";
            this.lblAddSearch.Size = new System.Drawing.Size(53, 17);
            this.lblAddSearch.TabIndex = 174;
            this.lblAddSearch.Text = "Search";
            // 
            // ckbPurchase
            // 
            this.ckbPurchase.AutoFoucsToNextControl = true;
            this.ckbPurchase.AutoSize = true;
            this.ckbPurchase.ControlCode = null;
            this.ckbPurchase.ControlValue = null;
            this.ckbPurchase.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbPurchase.IsValueChanged = false;
            this.ckbPurchase.Location = new System.Drawing.Point(1024, 8);
            this.ckbPurchase.Name = "ckbPurchase";
            this.ckbPurchase.Size = new System.Drawing.Size(87, 21);
            this.ckbPurchase.TabIndex = 170;
            this.ckbPurchase.Text = "Purchase";
            this.ckbPurchase.UseVisualStyleBackColor = true;
            this.ckbPurchase.Visible = false;
            // 
            // ckbSales
            // 
            this.ckbSales.AutoFoucsToNextControl = true;
            this.ckbSales.AutoSize = true;
            this.ckbSales.ControlCode = null;
            this.ckbSales.ControlValue = null;
            this.ckbSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbSales.IsValueChanged = false;
            this.ckbSales.Location = new System.Drawing.Point(956, 8);
            this.ckbSales.Name = "ckbSales";
            this.ckbSales.Size = new System.Drawing.Size(62, 21);
            this.ckbSales.TabIndex = 169;
            this.ckbSales.Text = "Sales";
            this.ckbSales.UseVisualStyleBackColor = true;
            this.ckbSales.Visible = false;
            // 
            // titleLabel2
            // 
            this.titleLabel2.AutoSize = true;
            this.titleLabel2.ControlCode = null;
            this.titleLabel2.Font = new System.Drawing.Font(((System.Drawing.Font)(resources.GetObject("titleLabel2.Font"))).FontFamily, 15F);
            this.titleLabel2.ForeColor = System.Drawing.Color.Red;
            this.titleLabel2.Location = new System.Drawing.Point(668, 56);
            this.titleLabel2.Name = "titleLabel2";
            this.titleLabel2.Size = new System.Drawing.Size(205, 25);
            this.titleLabel2.TabIndex = 171;
            this.titleLabel2.Text = "Remove Products";
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font(((System.Drawing.Font)(resources.GetObject("titleLabel1.Font"))).FontFamily, 15F);
            this.titleLabel1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.titleLabel1.Location = new System.Drawing.Point(61, 56);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(147, 25);
            this.titleLabel1.TabIndex = 172;
            this.titleLabel1.Text = "Add Products";
            // 
            // cbSchemes
            // 
            this.cbSchemes.AllowDrop = true;
            this.cbSchemes.AllowEmptyString = true;
            this.cbSchemes.AllowNonListItem = false;
            this.cbSchemes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSchemes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSchemes.AutoFocusToPreviousControl = true;
            this.cbSchemes.AutoFoucsToNextControl = true;
            this.cbSchemes.ControlCode = null;
            this.cbSchemes.ControlValue = null;
            this.cbSchemes.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSchemes.FormattingEnabled = true;
            this.cbSchemes.HasControlKeyPressed = false;
            this.cbSchemes.IsValueChanged = false;
            this.cbSchemes.Location = new System.Drawing.Point(443, 6);
            this.cbSchemes.Name = "cbSchemes";
            this.cbSchemes.RefreshOnFocus = false;
            this.cbSchemes.SchemeType = ZenleTo.SchemeCombo.Scheme.Promotion;
            this.cbSchemes.Size = new System.Drawing.Size(208, 24);
            this.cbSchemes.TabIndex = 167;
            this.cbSchemes.SelectedIndexChanged += new System.EventHandler(this.cbSchemes_SelectedIndexChanged);
            // 
            // cbBrands
            // 
            this.cbBrands.AllowDrop = true;
            this.cbBrands.AllowEmptyString = true;
            this.cbBrands.AllowNonListItem = false;
            this.cbBrands.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBrands.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBrands.AutoFocusToPreviousControl = true;
            this.cbBrands.AutoFoucsToNextControl = true;
            this.cbBrands.ControlCode = null;
            this.cbBrands.ControlValue = null;
            this.cbBrands.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBrands.FormattingEnabled = true;
            this.cbBrands.HasControlKeyPressed = false;
            this.cbBrands.IsValueChanged = false;
            this.cbBrands.Location = new System.Drawing.Point(736, 6);
            this.cbBrands.Name = "cbBrands";
            this.cbBrands.RefreshOnFocus = false;
            this.cbBrands.Size = new System.Drawing.Size(199, 24);
            this.cbBrands.TabIndex = 168;
            this.cbBrands.Visible = false;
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
            this.cbProductGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.IsValueChanged = false;
            this.cbProductGroup.Location = new System.Drawing.Point(133, 6);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(201, 24);
            this.cbProductGroup.TabIndex = 166;
            this.cbProductGroup.SelectedIndexChanged += new System.EventHandler(this.cbProductGroup_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(363, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 18);
            this.label3.TabIndex = 163;
            this.label3.Text = "Schemes";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(672, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 18);
            this.label2.TabIndex = 164;
            this.label2.Text = "Brand";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 18);
            this.label1.TabIndex = 165;
            this.label1.Text = "Product Group";
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.ckbSelectAllRemove);
            this.panel2.Controls.Add(this.ckbSelectAllAdd);
            this.panel2.Controls.Add(this.btnClear);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(0, 521);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(1133, 84);
            this.panel2.TabIndex = 166;
            // 
            // ckbSelectAllRemove
            // 
            this.ckbSelectAllRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbSelectAllRemove.AutoFoucsToNextControl = true;
            this.ckbSelectAllRemove.AutoSize = true;
            this.ckbSelectAllRemove.ControlCode = null;
            this.ckbSelectAllRemove.ControlValue = null;
            this.ckbSelectAllRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbSelectAllRemove.IsValueChanged = false;
            this.ckbSelectAllRemove.Location = new System.Drawing.Point(869, 3);
            this.ckbSelectAllRemove.Name = "ckbSelectAllRemove";
            this.ckbSelectAllRemove.Size = new System.Drawing.Size(87, 22);
            this.ckbSelectAllRemove.TabIndex = 168;
            this.ckbSelectAllRemove.Text = "Select All";
            this.ckbSelectAllRemove.UseVisualStyleBackColor = true;
            this.ckbSelectAllRemove.CheckedChanged += new System.EventHandler(this.ckbSelectAllRemove_CheckedChanged);
            // 
            // ckbSelectAllAdd
            // 
            this.ckbSelectAllAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbSelectAllAdd.AutoFoucsToNextControl = true;
            this.ckbSelectAllAdd.AutoSize = true;
            this.ckbSelectAllAdd.ControlCode = null;
            this.ckbSelectAllAdd.ControlValue = null;
            this.ckbSelectAllAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbSelectAllAdd.IsValueChanged = false;
            this.ckbSelectAllAdd.Location = new System.Drawing.Point(222, 6);
            this.ckbSelectAllAdd.Name = "ckbSelectAllAdd";
            this.ckbSelectAllAdd.Size = new System.Drawing.Size(87, 22);
            this.ckbSelectAllAdd.TabIndex = 169;
            this.ckbSelectAllAdd.Text = "Select All";
            this.ckbSelectAllAdd.UseVisualStyleBackColor = true;
            this.ckbSelectAllAdd.CheckedChanged += new System.EventHandler(this.ckbSelectAllAdd_CheckedChanged);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(538, 40);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 107;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "Clea&r";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(428, 40);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 106;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(648, 40);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 108;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSchemeSettingsGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1133, 605);
            this.Controls.Add(this.pnldgv);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.Name = "frmSchemeSettingsGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scheme Settings";
            this.Load += new System.EventHandler(this.frmSchemeSettings_Load);
            this.pnldgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchemeRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchemeAdd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenbeVia.Windows.Forms.Panel pnldgv;
        private ZenbeVia.Windows.Forms.DataGridView dgvSchemeAdd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Add;
        private ZenbeVia.Windows.Forms.DataGridView dgvSchemeRemove;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Remove;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.TextBox txtRemoveSearch;
        private ZenbeVia.Windows.Forms.TextBox txtAddSearch;
        private ZenbeVia.Windows.Forms.Label lblRemoveSearch;
        private ZenbeVia.Windows.Forms.Label lblAddSearch;
        private ZenbeVia.Windows.Forms.CheckBox ckbPurchase;
        private ZenbeVia.Windows.Forms.CheckBox ckbSales;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel2;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenleTo.SchemeCombo cbSchemes;
        private ZenleTo.BrandCombo cbBrands;
        private ZenleTo.ProductGroupCombo cbProductGroup;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.CheckBox ckbSelectAllAdd;
        private ZenbeVia.Windows.Forms.CheckBox ckbSelectAllRemove;
    }
}
#pragma warning restore LCDAW001
