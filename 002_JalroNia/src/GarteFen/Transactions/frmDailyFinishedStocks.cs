/*
 * Runs a screen that moves products between an available list and a finished-for-the-day list,
 * both read as two tables of one DataSet. The constructor fills the two group combos and then
 * calls LoadList, which binds the tables and sets column layout. Each move button checks the
 * supervisor password, calls Products to add or remove product ids, clears both search boxes, sets
 * General.IS_PRODUCTMODIFID_FINISHED and reloads. Search boxes and group combos all write the same
 * DefaultView.RowFilter of their table, so the most recent filter replaces the earlier one instead
 * of combining with it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxdeNex.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace GarteFen.Transactions
{
    public class frmDailyFinishedStocks : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Tables[0] holds available products and Tables[1] finished ones; LoadList swaps in a new
        /// DataSet, so copies bound by earlier filters no longer reflect it.
        /// </summary>
        private DataSet dsAvailableAndFinished = new DataSet();

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvAvailableList;
        private ZenbeVia.Windows.Forms.DataGridView dgvFinishedList;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Button btnFinshed;
        private ZenbeVia.Windows.Forms.Button btnNotFinished;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPassword;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSearchAvailable;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSearchFinished;
        private ZenleTo.ProductGroupCombo cbProductGroup;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Button btnFinishAll;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenleTo.ProductGroupCombo cbProductGroupFinished;

        public frmDailyFinishedStocks()
        {
            InitializeComponent();
            cbProductGroup.RefreshProductGroups();
            // The DataSet is still empty here, so any group handler that runs before LoadList
            // finds no tables and its exception is swallowed.
            cbProductGroup.SelectedIndex = -1;
            cbProductGroupFinished.RefreshProductGroups();
            cbProductGroupFinished.SelectedIndex = -1;

            LoadList();
        }

        private void LoadList()
        {
            try
            {
                // A fresh DataSet is fetched on every call, dropping all filters set on the
                // previous tables.
                dsAvailableAndFinished = new IxdeNex.Masters.Products()
                    .SelectAvailableAndFinishedProductList();
                dgvAvailableList.DataSource = dsAvailableAndFinished.Tables[0];
                dgvFinishedList.DataSource = dsAvailableAndFinished.Tables[1];

                // These column names must exist in the returned tables; a missing one throws, and
                // the empty catch skips the rest of the layout and the flag below.
                dgvFinishedList.Columns["PURCHASERATE"].Visible = false;
                dgvFinishedList.Columns["CATEGORYID"].Visible = false;

                dgvAvailableList.Columns["PURCHASERATE"].Visible = false;
                dgvAvailableList.Columns["CATEGORYID"].Visible = false;
                dgvAvailableList.Columns["HSNCODE"].Visible = false;

                dgvAvailableList.Columns["BILLNAME"].Width = 80;
                dgvAvailableList.Columns["PRODUCTNAME"].Width = 250;
                
                dgvFinishedList.Columns["BILLNAME"].Width = 80;
                dgvFinishedList.Columns["PRODUCTNAME"].Width = 250;
                dgvFinishedList.Columns["HSNCODE"].Visible = false;
                // Runs after the hide and width settings above.
                dgvFinishedList.LoadGridViewDesignSettings();
                dgvAvailableList.LoadGridViewDesignSettings();

                // Reached only when the whole load and layout succeeded.
                General.REFRESH_PRODUCT_LIST = true;
            }
            catch (Exception)
            {
            }
        }

        private void btnFinshed_Click(object sender, EventArgs e)
        {
            // Plain string comparison; the box is never cleared, so one correct entry authorises
            // every later action.
            if (txtPassword.Text != AccountsSettings.SupervisorPassword)
            {
                General.ShowMessageBox("Please Enter Correct Supervisor Password", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return; 
            }

            try
            {
                long productId = 0;

                // With no current row this throws, is swallowed, and the form still clears and
                // reloads below.
                productId = Convert.ToInt64(dgvAvailableList.CurrentRow.Cells["PRODUCTID"].Value);
                new IxdeNex.Masters.Products().InsertDailyFinishedStock(productId);
            }
            catch (Exception)
            {
            }

            // Clearing the boxes fires their TextChanged handlers, which reset the filters on the
            // old tables before LoadList replaces them.
            txtSearchFinished.Text = string.Empty;
            txtSearchAvailable.Text = string.Empty;
            // Set even if the insert above failed.
            General.IS_PRODUCTMODIFID_FINISHED = true;
            LoadList();

        }

        /// <summary>
        /// Mirror of btnFinshed_Click for the finished grid, taking the selected product out of the
        /// finished list.
        /// </summary>
        private void btnNotFinished_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text != AccountsSettings.SupervisorPassword)
            {
                General.ShowMessageBox("Please Enter Correct Supervisor Password", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            try
            {
                long productId = 0;

                productId = Convert.ToInt64(dgvFinishedList.CurrentRow.Cells["PRODUCTID"].Value);
                new IxdeNex.Masters.Products().RemoveFromDailyFinishedStock(productId);
            }
            catch (Exception)
            {
            }
            txtSearchFinished.Text = string.Empty;
            txtSearchAvailable.Text = string.Empty;
            General.IS_PRODUCTMODIFID_FINISHED = true;
            LoadList();
        }

        /// <summary>
        /// Makes user text literal inside a DataView LIKE pattern: brackets, '*' and '%' are
        /// wrapped in brackets, and a single quote is doubled so it cannot end the quoted literal.
        /// Example: 50% o'l gives 50[%] o''l.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        private void txtSearchAvailable_TextChanged(object sender, EventArgs e)
        {
            // Empty text clears the shared RowFilter, which also drops any group filter, and
            // rebinds the full table.
            if (txtSearchAvailable.Text == "")
            {
                dsAvailableAndFinished.Tables[0].DefaultView.RowFilter = string.Empty;
                dgvAvailableList.DataSource = dsAvailableAndFinished.Tables[0];
            }
            else
            {
                DataView dv = new DataView();
                string searchText = EscapeLikeValue(txtSearchAvailable.Text);

                dv = dsAvailableAndFinished.Tables[0].DefaultView;
                // For input ab the filter becomes [PRODUCTNAME] LIKE '%ab%' OR [BILLNAME] LIKE
                // '%ab%', a substring match on either column.
                dv.RowFilter = "[PRODUCTNAME] LIKE '%" + searchText + "%'"
                               + " OR "
                               + "[BILLNAME] LIKE '%" + searchText + "%'";
                // ToTable binds a copy, so the grid shows a snapshot of the matching rows at this
                // moment.
                dgvAvailableList.DataSource = dv.ToTable();
            }


        }

        /// <summary>
        /// Same search as txtSearchAvailable_TextChanged, applied to Tables[1] and the finished
        /// grid.
        /// </summary>
        private void txtSearchFinished_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchFinished.Text == "")
            {
                dsAvailableAndFinished.Tables[1].DefaultView.RowFilter = string.Empty;
                dgvFinishedList.DataSource = dsAvailableAndFinished.Tables[1];
            }
            else
            {
                DataView dv = new DataView();
                string searchText = EscapeLikeValue(txtSearchFinished.Text);

                dv = dsAvailableAndFinished.Tables[1].DefaultView;
                dv.RowFilter = "[PRODUCTNAME] LIKE '%" + searchText + "%'"
                               + " OR "
                               + "[BILLNAME] LIKE '%" + searchText + "%'";
                dgvFinishedList.DataSource = dv.ToTable();
            }
        }

        private void cbProductGroup_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                DataView dv = new DataView();

                dv = dsAvailableAndFinished.Tables[0].DefaultView;
                // Prefixing "0" turns a null SelectedValue into "0", giving GROUPID=0, while a
                // value of 5 gives "05" and so 5; a non-numeric value throws and is swallowed,
                // leaving the grid as it was.
                dv.RowFilter = "GROUPID=" + Convert.ToInt32("0" + cbProductGroup.SelectedValue).ToString();

                DataTable dt = new DataTable();
                dt = dv.ToTable();

                dgvAvailableList.DataSource = dt;
                // The new binding gets its own columns, so the hiding and widths from LoadList are
                // applied again.
                dgvAvailableList.Columns["PURCHASERATE"].Visible = false;
                dgvAvailableList.Columns["CATEGORYID"].Visible = false;
                dgvAvailableList.Columns["HSNCODE"].Visible = false;

                dgvAvailableList.Columns["BILLNAME"].Width = 80;
                dgvAvailableList.Columns["PRODUCTNAME"].Width = 250;
                dgvAvailableList.LoadGridViewDesignSettings();

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds every row currently shown in the available grid, so a search or group filter limits
        /// which products are finished.
        /// </summary>
        private void btnFinishAll_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text != AccountsSettings.SupervisorPassword)
            {
                General.ShowMessageBox("Please Enter Correct Supervisor Password", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            try
            {
                long productId = 0;
                // Each row gets its own Products call; an exception stops the loop partway, and
                // rows already inserted stay inserted.
                for (int i = 0; i < dgvAvailableList.Rows.Count; i++)
                {
                    productId = Convert.ToInt64(dgvAvailableList.Rows[i].Cells["PRODUCTID"].Value);
                    new IxdeNex.Masters.Products().InsertDailyFinishedStock(productId);
                }
            }
            catch (Exception)
            {
            }
            txtSearchFinished.Text = string.Empty;
            txtSearchAvailable.Text = string.Empty;
            General.IS_PRODUCTMODIFID_FINISHED = true;
            LoadList();
        }

        /// <summary>
        /// Reloads without the password check and leaves the search boxes' text as it is.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadList();
        }

        /// <summary>
        /// Removes every row currently shown in the finished grid, the bulk mirror of
        /// btnNotFinished_Click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (txtPassword.Text != AccountsSettings.SupervisorPassword)
            {
                General.ShowMessageBox("Please Enter Correct Supervisor Password", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            try
            {
                long productId = 0;
                // As in btnFinishAll_Click, a failure on one row ends the loop, keeping the
                // removals already made.
                for (int i = 0; i < dgvFinishedList.Rows.Count; i++)
                {
                    productId = Convert.ToInt64(dgvFinishedList.Rows[i].Cells["PRODUCTID"].Value);
                    new IxdeNex.Masters.Products().RemoveFromDailyFinishedStock(productId);
                }

            }
            catch (Exception)
            {
            }
            txtSearchFinished.Text = string.Empty;
            txtSearchAvailable.Text = string.Empty;
            General.IS_PRODUCTMODIFID_FINISHED = true;
            LoadList();
        }

        /// <summary>
        /// Same group filter as cbProductGroup_SelectedIndexChanged, applied to Tables[1] and the
        /// finished grid.
        /// </summary>
        private void cbProductGroupFinished_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dv = new DataView();

                dv = dsAvailableAndFinished.Tables[1].DefaultView;
                // The same "0" prefix rule maps an empty selection to GROUPID=0.
                dv.RowFilter = "GROUPID=" + Convert.ToInt32("0" + cbProductGroupFinished.SelectedValue).ToString();

                DataTable dt = new DataTable();
                dt = dv.ToTable();

                dgvFinishedList.DataSource = dt;
                dgvFinishedList.Columns["PURCHASERATE"].Visible = false;
                dgvFinishedList.Columns["CATEGORYID"].Visible = false;
                dgvFinishedList.Columns["HSNCODE"].Visible = false;

                dgvFinishedList.Columns["BILLNAME"].Width = 80;
                dgvFinishedList.Columns["PRODUCTNAME"].Width = 250;
                dgvFinishedList.LoadGridViewDesignSettings();

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all controls, applies grid cell styles and layout, and wires the click, text and
        /// selection handlers; the two grids sit inside BeginInit and EndInit so their settings
        /// apply as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle availableAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle availableHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle availableCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle finishedAlternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle finishedHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle finishedCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvAvailableList = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvFinishedList = new ZenbeVia.Windows.Forms.DataGridView();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.btnFinshed = new ZenbeVia.Windows.Forms.Button();
            this.btnNotFinished = new ZenbeVia.Windows.Forms.Button();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtPassword = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.txtSearchAvailable = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtSearchFinished = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.btnFinishAll = new ZenbeVia.Windows.Forms.Button();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.button1 = new ZenbeVia.Windows.Forms.Button();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.cbProductGroupFinished = new ZenleTo.ProductGroupCombo();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailableList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinishedList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAvailableList
            // 
            availableAlternatingStyle.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.dgvAvailableList.AlternatingRowsDefaultCellStyle = availableAlternatingStyle;
            availableHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            availableHeaderStyle.BackColor = System.Drawing.Color.LightGray;
            availableHeaderStyle.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            availableHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            availableHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            availableHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            availableHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAvailableList.ColumnHeadersDefaultCellStyle = availableHeaderStyle;
            this.dgvAvailableList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAvailableList.ControlCode = null;
            this.dgvAvailableList.CustomeErrorText = "";
            availableCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            availableCellStyle.BackColor = System.Drawing.SystemColors.Window;
            availableCellStyle.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            availableCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            availableCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            availableCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            availableCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAvailableList.DefaultCellStyle = availableCellStyle;
            this.dgvAvailableList.FirstVisibleWritableColumnIndex = 1;
            this.dgvAvailableList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvAvailableList.Location = new System.Drawing.Point(1, 153);
            this.dgvAvailableList.MoveToNextOnEnterKey = true;
            this.dgvAvailableList.Name = "dgvAvailableList";
            this.dgvAvailableList.ReadOnly = true;
            this.dgvAvailableList.RequiredColumnIndex = 0;
            this.dgvAvailableList.RowHeadersVisible = false;
            this.dgvAvailableList.RowHeadersWidth = 30;
            this.dgvAvailableList.RowTemplate.Height = 40;
            this.dgvAvailableList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAvailableList.ShowAutoSummary = true;
            this.dgvAvailableList.ShowSummaryRow = true;
            this.dgvAvailableList.Size = new System.Drawing.Size(420, 309);
            this.dgvAvailableList.TabIndex = 2;
            this.dgvAvailableList.UserNavigation = false;
            // 
            // dgvFinishedList
            // 
            finishedAlternatingStyle.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.dgvFinishedList.AlternatingRowsDefaultCellStyle = finishedAlternatingStyle;
            finishedHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            finishedHeaderStyle.BackColor = System.Drawing.Color.LightGray;
            finishedHeaderStyle.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            finishedHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            finishedHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            finishedHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            finishedHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFinishedList.ColumnHeadersDefaultCellStyle = finishedHeaderStyle;
            this.dgvFinishedList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFinishedList.ControlCode = null;
            this.dgvFinishedList.CustomeErrorText = "";
            finishedCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            finishedCellStyle.BackColor = System.Drawing.SystemColors.Window;
            finishedCellStyle.Font = new System.Drawing.Font(DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            finishedCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            finishedCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            finishedCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            finishedCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFinishedList.DefaultCellStyle = finishedCellStyle;
            this.dgvFinishedList.FirstVisibleWritableColumnIndex = 1;
            this.dgvFinishedList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvFinishedList.Location = new System.Drawing.Point(432, 153);
            this.dgvFinishedList.MoveToNextOnEnterKey = true;
            this.dgvFinishedList.Name = "dgvFinishedList";
            this.dgvFinishedList.ReadOnly = true;
            this.dgvFinishedList.RequiredColumnIndex = 0;
            this.dgvFinishedList.RowHeadersVisible = false;
            this.dgvFinishedList.RowHeadersWidth = 30;
            this.dgvFinishedList.RowTemplate.Height = 40;
            this.dgvFinishedList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFinishedList.ShowAutoSummary = true;
            this.dgvFinishedList.ShowSummaryRow = true;
            this.dgvFinishedList.Size = new System.Drawing.Size(415, 309);
            this.dgvFinishedList.TabIndex = 75;
            this.dgvFinishedList.UserNavigation = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 16);
            this.label1.TabIndex = 106;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(443, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 16);
            this.label2.TabIndex = 107;
            // 
            // btnFinshed
            // 
            this.btnFinshed.ButtonValue = null;
            this.btnFinshed.ControlCode = null;
            this.btnFinshed.Location = new System.Drawing.Point(289, 112);
            this.btnFinshed.Name = "btnFinshed";
            this.btnFinshed.Size = new System.Drawing.Size(132, 35);
            this.btnFinshed.TabIndex = 108;
            this.btnFinshed.UseVisualStyleBackColor = true;
            this.btnFinshed.Click += new System.EventHandler(this.btnFinshed_Click);
            // 
            // btnNotFinished
            // 
            this.btnNotFinished.ButtonValue = null;
            this.btnNotFinished.ControlCode = null;
            this.btnNotFinished.Location = new System.Drawing.Point(721, 112);
            this.btnNotFinished.Name = "btnNotFinished";
            this.btnNotFinished.Size = new System.Drawing.Size(126, 35);
            this.btnNotFinished.TabIndex = 109;
            this.btnNotFinished.UseVisualStyleBackColor = true;
            this.btnNotFinished.Click += new System.EventHandler(this.btnNotFinished_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(12, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(178, 19);
            this.label3.TabIndex = 110;
            // 
            // txtPassword
            // 
            this.txtPassword.AllowEmptyString = true;
            this.txtPassword.AutoFocusToPreviousControl = true;
            this.txtPassword.AutoFoucsToNextControl = true;
            this.txtPassword.ControlCode = null;
            this.txtPassword.ControlValue = null;
            this.txtPassword.Font = new System.Drawing.Font(DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.HideSelection = false;
            this.txtPassword.IsNumericTextBox = false;
            this.txtPassword.Location = new System.Drawing.Point(196, 9);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(147, 27);
            this.txtPassword.TabIndex = 111;
            // 
            // txtSearchAvailable
            // 
            this.txtSearchAvailable.AllowEmptyString = true;
            this.txtSearchAvailable.AutoFocusToPreviousControl = true;
            this.txtSearchAvailable.AutoFoucsToNextControl = true;
            this.txtSearchAvailable.ControlCode = null;
            this.txtSearchAvailable.ControlValue = null;
            this.txtSearchAvailable.Font = new System.Drawing.Font(DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchAvailable.HideSelection = false;
            this.txtSearchAvailable.IsNumericTextBox = false;
            this.txtSearchAvailable.Location = new System.Drawing.Point(65, 120);
            this.txtSearchAvailable.Name = "txtSearchAvailable";
            this.txtSearchAvailable.Size = new System.Drawing.Size(186, 27);
            this.txtSearchAvailable.TabIndex = 112;
            this.txtSearchAvailable.TextChanged += new System.EventHandler(this.txtSearchAvailable_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font(DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 19);
            this.label4.TabIndex = 113;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(428, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 19);
            this.label5.TabIndex = 115;
            // 
            // txtSearchFinished
            // 
            this.txtSearchFinished.AllowEmptyString = true;
            this.txtSearchFinished.AutoFocusToPreviousControl = true;
            this.txtSearchFinished.AutoFoucsToNextControl = true;
            this.txtSearchFinished.ControlCode = null;
            this.txtSearchFinished.ControlValue = null;
            this.txtSearchFinished.Font = new System.Drawing.Font(DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchFinished.HideSelection = false;
            this.txtSearchFinished.IsNumericTextBox = false;
            this.txtSearchFinished.Location = new System.Drawing.Point(490, 120);
            this.txtSearchFinished.Name = "txtSearchFinished";
            this.txtSearchFinished.Size = new System.Drawing.Size(186, 27);
            this.txtSearchFinished.TabIndex = 114;
            this.txtSearchFinished.TextChanged += new System.EventHandler(this.txtSearchFinished_TextChanged);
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
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.Location = new System.Drawing.Point(65, 80);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(186, 21);
            this.cbProductGroup.TabIndex = 116;
            this.cbProductGroup.SelectedIndexChanged += new System.EventHandler(this.cbProductGroup_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font(DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 19);
            this.label6.TabIndex = 117;
            // 
            // btnFinishAll
            // 
            this.btnFinishAll.ButtonValue = null;
            this.btnFinishAll.ControlCode = null;
            this.btnFinishAll.Location = new System.Drawing.Point(289, 75);
            this.btnFinishAll.Name = "btnFinishAll";
            this.btnFinishAll.Size = new System.Drawing.Size(132, 35);
            this.btnFinishAll.TabIndex = 118;
            this.btnFinishAll.UseVisualStyleBackColor = true;
            this.btnFinishAll.Click += new System.EventHandler(this.btnFinishAll_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Location = new System.Drawing.Point(511, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(78, 35);
            this.btnRefresh.TabIndex = 119;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // button1
            // 
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.Location = new System.Drawing.Point(721, 75);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(126, 35);
            this.button1.TabIndex = 120;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font(DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(428, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 19);
            this.label7.TabIndex = 122;
            // 
            // cbProductGroupFinished
            // 
            this.cbProductGroupFinished.AllowDrop = true;
            this.cbProductGroupFinished.AllowEmptyString = true;
            this.cbProductGroupFinished.AllowNonListItem = false;
            this.cbProductGroupFinished.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroupFinished.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroupFinished.AutoFocusToPreviousControl = true;
            this.cbProductGroupFinished.AutoFoucsToNextControl = true;
            this.cbProductGroupFinished.ControlCode = null;
            this.cbProductGroupFinished.ControlValue = null;
            this.cbProductGroupFinished.FormattingEnabled = true;
            this.cbProductGroupFinished.HasControlKeyPressed = false;
            this.cbProductGroupFinished.Location = new System.Drawing.Point(490, 80);
            this.cbProductGroupFinished.Name = "cbProductGroupFinished";
            this.cbProductGroupFinished.RefreshOnFocus = false;
            this.cbProductGroupFinished.Size = new System.Drawing.Size(186, 21);
            this.cbProductGroupFinished.TabIndex = 121;
            this.cbProductGroupFinished.SelectedIndexChanged += new System.EventHandler(this.cbProductGroupFinished_SelectedIndexChanged);
            // 
            // frmDailyFinishedStocks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 470);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbProductGroupFinished);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnFinishAll);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSearchFinished);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSearchAvailable);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnNotFinished);
            this.Controls.Add(this.btnFinshed);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvFinishedList);
            this.Controls.Add(this.dgvAvailableList);
            this.KeyPreview = true;
            this.Name = "frmDailyFinishedStocks";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailableList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinishedList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
