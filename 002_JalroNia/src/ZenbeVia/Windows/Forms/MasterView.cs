/*
 * Shows a grid of records with a search bar that either selects the first matching row or filters
 * the grid down to the matches. Typing in the search box, or switching between the two radio
 * modes, calls searchItemsFromGrid. That method reads the column name from cbSearchType and the
 * text from txtSearchItems. Filtering keeps the grid's first DataTable in dgvData and applies each
 * filter to that table's DefaultView, so every search starts again from the full data. Toolbar
 * items close the form and export the grid to Excel or a text file, and resizing the form
 * stretches the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace ZenbeVia.Windows.Forms
{
    public partial class MasterView : Form
    {
        /// <summary>
        /// Holds the grid's original table, captured on the first filtering search; later filters
        /// read from it rather than from the filtered copy shown in the grid.
        /// </summary>
        private DataTable dgvData;

        public MasterView()
        {
            InitializeComponent();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            dgvMaster.ToExcel(this.Text);
        }

        /// <summary>
        /// Makes every row visible and clears its selection.
        /// </summary>
        private void ShowAllGridRows()
        {
            foreach (DataGridViewRow dRow in dgvMaster.Rows)
            {
                dgvMaster.Rows[dRow.Index].Visible = true;
                dgvMaster.Rows[dRow.Index].Selected = false;
            }
        }

        private void DeSelectRows()
        {
            foreach (DataGridViewRow dRow in dgvMaster.Rows)
            {
                dgvMaster.Rows[dRow.Index].Selected = false;
            }
        }

        /// <summary>
        /// In selection mode, a case-insensitive match on the formatted cell text selects and
        /// scrolls to the first matching row only, and earlier selections stay as they are. In
        /// filtering mode, the grid is rebound to a filtered copy and its first row is selected.
        /// Any exception, such as an unknown column name or an empty result at row zero, is
        /// swallowed, and the grid stays as far as the method got.
        /// </summary>
        public void searchItemsFromGrid(string searchText)
        {
            try
            {
                if (rbSelection.Checked)
                {
                    foreach (DataGridViewRow dRow in dgvMaster.Rows)
                    {
                        if ((dRow.Cells[cbSearchType.Text].Value != null) &&
                            (dRow.Cells[cbSearchType.Text].FormattedValue.ToString().ToUpper().Contains(searchText.ToUpper())))
                        {
                            dgvMaster.Rows[dRow.Index].Selected = true;
                            dgvMaster.FirstDisplayedScrollingRowIndex = dRow.Index;
                            break;
                        }
                    }
                }
                else
                {
                    int rowIndex = 0;
                    if (dgvData == null)
                        dgvData = (DataTable)dgvMaster.DataSource;

                    DataView dv = dgvData.DefaultView;
                    string inOrEq = "";
                    // When chkInSearch is unchecked, this piece stays empty and adds nothing
                    // between the column and the text.
                    if (chkInSearch.Checked)
                        inOrEq = EncodedStrings.Get(-1747223275 ^ -1747236909);

                    // IndexOf above zero means a space after the first character, and such names
                    // take a different pair of surrounding pieces. A leading space alone does not
                    // count.
                    if (cbSearchType.Text.IndexOf(' ') > 0)
                    {
                        // Single quotes are doubled so the text stays inside the RowFilter string
                        // literal; for example, O'Neil becomes O''Neil.
                        dv.RowFilter = EncodedStrings.Get(39388003 ^ 39494461) + cbSearchType.Text + EncodedStrings.Get(~-1956491969 ^ 1956516532) + inOrEq + searchText.Replace("'", "''") + EncodedStrings.Get(278896136 ^ 278883650);
                    }
                    else
                    {
                        dv.RowFilter = EncodedStrings.Get(-1000773528 ^ -1000683326) + cbSearchType.Text + EncodedStrings.Get(1561635062 ^ 1561790536) + inOrEq + searchText.Replace("'", "''") + EncodedStrings.Get(-192522735 ^ -192502437);
                    }

                    // ToTable copies the filtered rows, so the grid binds to a new table while
                    // dgvData keeps all of its rows.
                    DataTable dt = dv.ToTable();
                    dgvMaster.DataSource = dt;

                    dgvMaster.ClearSelection();
                    dgvMaster.Rows[rowIndex].Selected = true;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Throttles filtering by the row count currently shown. Above 2000 rows, typing never
        /// filters; above 1000, 500 and 300 rows, the text needs at least 5, 4 and 3 characters.
        /// For example, with 600 rows, typing abc returns without searching, but pressing Enter
        /// still runs the search. Selection mode searches on every change.
        /// </summary>
        private void txtSearchItems_TextChanged(object sender, EventArgs e)
        {
            if (rbFiltering.Checked && dgvMaster.Rows.Count > 2000)
            {
            }
            else
            {
                if (rbFiltering.Checked && dgvMaster.Rows.Count > 1000 && txtSearchItems.Text.Length < 5)
                {
                    return;
                }
                else if (rbFiltering.Checked && dgvMaster.Rows.Count > 500 && txtSearchItems.Text.Length < 4)
                {
                    return;
                }
                else if (rbFiltering.Checked && dgvMaster.Rows.Count > 300 && txtSearchItems.Text.Length < 3)
                {
                    return;
                }
                searchItemsFromGrid(txtSearchItems.Text);
            }
        }

        private void MasterView_Resize(object sender, EventArgs e)
        {
            // Width is the form width minus 15, and height is the form height minus the grid's top
            // minus 50; for example, a 422-pixel form with the grid at 91 gives a height of 281.
            dgvMaster.Width = this.Width - 15;
            dgvMaster.Height = this.Height - dgvMaster.Top - 50;
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExportText_Click(object sender, EventArgs e)
        {
            dgvMaster.ToTextFile();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private void txtSearchItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only an empty box is skipped here, although the TextChanged path can still
                // search with empty text.
                if (txtSearchItems.Text != "")
                {
                    searchItemsFromGrid(txtSearchItems.Text);
                }
            }
        }

        private void rbSelection_CheckedChanged(object sender, EventArgs e)
        {
            // Reruns the current text under the newly chosen mode; the handler does not read its
            // null arguments.
            txtSearchItems_TextChanged(null, null);
        }

        private void rbFiltering_CheckedChanged(object sender, EventArgs e)
        {
            txtSearchItems_TextChanged(null, null);
        }

    }
        public partial class MasterView
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds, lays out and wires the controls. The grid sits at y 91, below the 85-pixel top
        /// panel, and filtering mode and chkInSearch start checked. Preview, print, PDF export and
        /// text export start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterView));
            this.dgvMaster = new ZenbeVia.Windows.Forms.DataGridView();
            this.Panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.panel4 = new ZenbeVia.Windows.Forms.Panel();
            this.cbSearchType = new ZenbeVia.Windows.Forms.ComboBox();
            this.rbFiltering = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbSelection = new ZenbeVia.Windows.Forms.RadioButton();
            this.lbllookin = new ZenbeVia.Windows.Forms.Label();
            this.txtSearchItems = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAllpart = new ZenbeVia.Windows.Forms.Label();
            this.chkSummary = new ZenbeVia.Windows.Forms.CheckBox();
            this.tsButtons = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportText = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            this.Panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tsButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvMaster
            // 
            this.dgvMaster.AllowUserToAddRows = false;
            this.dgvMaster.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvMaster.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaster.ControlCode = null;
            this.dgvMaster.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(EncodedStrings.Get(-126446096 ^ -126448982), 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject(EncodedStrings.Get(789150892 << 5 ^ -516997976))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMaster.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMaster.FirstVisibleWritableColumnIndex = 0;
            this.dgvMaster.GridViewCode = EncodedStrings.Get(1598712467 >> 4 ^ 100075099);
            this.dgvMaster.LastKey = System.Windows.Forms.Keys.None;
            this.dgvMaster.Location = new System.Drawing.Point(0, 91);
            this.dgvMaster.MoveToNextOnEnterKey = false;
            this.dgvMaster.Name = EncodedStrings.Get(unchecked(-(1609426823)) ^ -1609459965);
            this.dgvMaster.ReadOnly = true;
            this.dgvMaster.RequiredColumnIndex = 0;
            this.dgvMaster.RowHeadersWidth = 25;
            this.dgvMaster.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaster.ShowAutoSummary = false;
            this.dgvMaster.ShowInserRowButton = false;
            this.dgvMaster.ShowSummaryRow = false;
            this.dgvMaster.Size = new System.Drawing.Size(914, 331);
            this.dgvMaster.TabIndex = 7;
            this.dgvMaster.UserNavigation = true;
            // 
            // Panel1
            // 
            this.Panel1.ControlCode = null;
            this.Panel1.Controls.Add(this.chkInSearch);
            this.Panel1.Controls.Add(this.panel4);
            this.Panel1.Controls.Add(this.tsButtons);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = EncodedStrings.Get(243122935 ^ 243164135);
            this.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Panel1.Size = new System.Drawing.Size(914, 85);
            this.Panel1.TabIndex = 6;
            // 
            // chkInSearch
            // 
            this.chkInSearch.AutoFoucsToNextControl = true;
            this.chkInSearch.AutoSize = true;
            this.chkInSearch.Checked = true;
            this.chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInSearch.ControlCode = null;
            this.chkInSearch.ControlValue = null;
            this.chkInSearch.Font = new System.Drawing.Font(EncodedStrings.Get(unchecked(-1844429539 + -1283821419) ^ 1166716982), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInSearch.IsValueChanged = false;
            this.chkInSearch.Location = new System.Drawing.Point(414, 17);
            this.chkInSearch.Name = EncodedStrings.Get(-1650514389 ^ -1650686197);
            this.chkInSearch.Size = new System.Drawing.Size(78, 19);
            this.chkInSearch.TabIndex = 135;
            this.chkInSearch.Text = EncodedStrings.Get(unchecked(-1101388757 + -792891739) ^ -1894501398);
            this.chkInSearch.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.ControlCode = null;
            this.panel4.Controls.Add(this.cbSearchType);
            this.panel4.Controls.Add(this.rbFiltering);
            this.panel4.Controls.Add(this.rbSelection);
            this.panel4.Controls.Add(this.lbllookin);
            this.panel4.Controls.Add(this.txtSearchItems);
            this.panel4.Controls.Add(this.lblAllpart);
            this.panel4.Controls.Add(this.chkSummary);
            this.panel4.Location = new System.Drawing.Point(0, 49);
            this.panel4.Name = EncodedStrings.Get(unchecked(183129106 - 1692083001) ^ -1509027621);
            this.panel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel4.Size = new System.Drawing.Size(914, 36);
            this.panel4.TabIndex = 17;
            // 
            // cbSearchType
            // 
            this.cbSearchType.AllowDrop = true;
            this.cbSearchType.AllowEmptyString = true;
            this.cbSearchType.AllowNonListItem = false;
            this.cbSearchType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSearchType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSearchType.AutoFocusToPreviousControl = true;
            this.cbSearchType.AutoFoucsToNextControl = true;
            this.cbSearchType.ControlCode = null;
            this.cbSearchType.ControlValue = null;
            this.cbSearchType.FormattingEnabled = true;
            this.cbSearchType.HasControlKeyPressed = false;
            this.cbSearchType.IsValueChanged = false;
            this.cbSearchType.Location = new System.Drawing.Point(51, 7);
            this.cbSearchType.Name = EncodedStrings.Get(1708483368 ^ 1708573304);
            this.cbSearchType.Size = new System.Drawing.Size(132, 21);
            this.cbSearchType.TabIndex = 21;
            // 
            // rbFiltering
            // 
            this.rbFiltering.AutoFoucsToNextControl = true;
            this.rbFiltering.AutoSize = true;
            this.rbFiltering.BackColor = System.Drawing.Color.Transparent;
            this.rbFiltering.Checked = true;
            this.rbFiltering.ControlCode = null;
            this.rbFiltering.ControlValue = null;
            this.rbFiltering.Location = new System.Drawing.Point(371, 9);
            this.rbFiltering.Name = EncodedStrings.Get(243122935 ^ 243164059);
            this.rbFiltering.Size = new System.Drawing.Size(61, 17);
            this.rbFiltering.TabIndex = 23;
            this.rbFiltering.TabStop = true;
            this.rbFiltering.Text = EncodedStrings.Get(-8560699 ^ -8454589);
            this.rbFiltering.UseVisualStyleBackColor = false;
            this.rbFiltering.CheckedChanged += new System.EventHandler(this.rbFiltering_CheckedChanged);
            // 
            // rbSelection
            // 
            this.rbSelection.AutoFoucsToNextControl = true;
            this.rbSelection.AutoSize = true;
            this.rbSelection.BackColor = System.Drawing.Color.Transparent;
            this.rbSelection.ControlCode = null;
            this.rbSelection.ControlValue = null;
            this.rbSelection.Location = new System.Drawing.Point(433, 9);
            this.rbSelection.Name = EncodedStrings.Get(-887520324 << 3 ^ 1490009212);
            this.rbSelection.Size = new System.Drawing.Size(69, 17);
            this.rbSelection.TabIndex = 22;
            this.rbSelection.TabStop = true;
            this.rbSelection.Text = EncodedStrings.Get(unchecked(1993958352 - 1906237759) ^ 87630631);
            this.rbSelection.UseVisualStyleBackColor = false;
            this.rbSelection.CheckedChanged += new System.EventHandler(this.rbSelection_CheckedChanged);
            // 
            // lbllookin
            // 
            this.lbllookin.AutoSize = true;
            this.lbllookin.BackColor = System.Drawing.Color.Transparent;
            this.lbllookin.ControlCode = null;
            this.lbllookin.Location = new System.Drawing.Point(5, 11);
            this.lbllookin.Name = EncodedStrings.Get(unchecked(350793345 - -527576921) ^ 878279702);
            this.lbllookin.Size = new System.Drawing.Size(43, 13);
            this.lbllookin.TabIndex = 20;
            this.lbllookin.Text = EncodedStrings.Get(1598712467 >> 4 ^ 100075339);
            // 
            // txtSearchItems
            // 
            this.txtSearchItems.AllowEmptyString = true;
            this.txtSearchItems.AutoFocusToPreviousControl = true;
            this.txtSearchItems.AutoFoucsToNextControl = false;
            this.txtSearchItems.ControlCode = null;
            this.txtSearchItems.ControlValue = null;
            this.txtSearchItems.EnableSpecialChar = true;
            this.txtSearchItems.HideSelection = false;
            this.txtSearchItems.IsValueChanged = false;
            this.txtSearchItems.Location = new System.Drawing.Point(242, 8);
            this.txtSearchItems.Name = EncodedStrings.Get(unchecked(-232493870 - 168314871) ^ -400587473);
            this.txtSearchItems.Size = new System.Drawing.Size(124, 20);
            this.txtSearchItems.TabIndex = 19;
            this.txtSearchItems.TextChanged += new System.EventHandler(this.txtSearchItems_TextChanged);
            this.txtSearchItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchItems_KeyDown);
            // 
            // lblAllpart
            // 
            this.lblAllpart.AutoSize = true;
            this.lblAllpart.BackColor = System.Drawing.Color.Transparent;
            this.lblAllpart.ControlCode = null;
            this.lblAllpart.Location = new System.Drawing.Point(190, 11);
            this.lblAllpart.Name = EncodedStrings.Get(1815530799 ^ -723279904 ^ -1193873189);
            this.lblAllpart.Size = new System.Drawing.Size(48, 13);
            this.lblAllpart.TabIndex = 18;
            this.lblAllpart.Text = EncodedStrings.Get(1780845287 ^ 1780885707);
            // 
            // chkSummary
            // 
            this.chkSummary.AutoFoucsToNextControl = true;
            this.chkSummary.AutoSize = true;
            this.chkSummary.Checked = true;
            this.chkSummary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSummary.ControlCode = null;
            this.chkSummary.ControlValue = null;
            this.chkSummary.IsValueChanged = false;
            this.chkSummary.Location = new System.Drawing.Point(507, 10);
            this.chkSummary.Name = EncodedStrings.Get(~910394460 ^ -910173795);
            this.chkSummary.Size = new System.Drawing.Size(69, 17);
            this.chkSummary.TabIndex = 17;
            this.chkSummary.Text = EncodedStrings.Get(~783117117 ^ -783099006);
            this.chkSummary.UseVisualStyleBackColor = true;
            // 
            // tsButtons
            // 
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSplitButton1,
            this.btnRefresh,
            this.btnPreview,
            this.btnPrint,
            this.tsbClose});
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Name = EncodedStrings.Get(~1949540789 ^ -1949413136);
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 8, 4, 0);
            this.tsButtons.Size = new System.Drawing.Size(914, 46);
            this.tsButtons.TabIndex = 5;
            this.tsButtons.Text = EncodedStrings.Get(unchecked(183129106 - 1692083001) ^ -1509081591);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::JalroNia.Properties.Resources.Add_16x161;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = EncodedStrings.Get(-1911658935 ^ -1911670941);
            this.btnAdd.Size = new System.Drawing.Size(33, 35);
            this.btnAdd.Tag = "";
            this.btnAdd.Text = EncodedStrings.Get(~-1007458912 ^ 1007621331);
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::JalroNia.Properties.Resources.Edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = EncodedStrings.Get(unchecked(736677858 + 1999655556) ^ -1558697424);
            this.btnEdit.Size = new System.Drawing.Size(31, 35);
            this.btnEdit.Tag = EncodedStrings.Get(unchecked(-1792884296 + -1810018764) ^ 692285996);
            this.btnEdit.Text = EncodedStrings.Get(-192522735 ^ -192599133);
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::JalroNia.Properties.Resources.Delete_16x16;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = EncodedStrings.Get(418748919 ^ 418684477);
            this.btnDelete.Size = new System.Drawing.Size(44, 35);
            this.btnDelete.Tag = EncodedStrings.Get(-358080708 ^ -358026592);
            this.btnDelete.Text = EncodedStrings.Get(unchecked(-455190427 - 377902438) ^ -832958985);
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportExcel,
            this.btnExportPDF,
            this.btnExportText});
            this.toolStripSplitButton1.Image = global::JalroNia.Properties.Resources.export_import;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = EncodedStrings.Get(unchecked(-455190427 - 377902438) ^ -832861081);
            this.toolStripSplitButton1.Size = new System.Drawing.Size(57, 35);
            this.toolStripSplitButton1.Text = EncodedStrings.Get(916993058 ^ 917195194);
            this.toolStripSplitButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnExportExcel.Name = EncodedStrings.Get(-271879303 ^ -272041411);
            this.btnExportExcel.Size = new System.Drawing.Size(170, 22);
            this.btnExportExcel.Text = EncodedStrings.Get(unchecked(-6258476 + 1426700704) ^ 1420407986);
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Image = global::JalroNia.Properties.Resources.exporttopdf;
            this.btnExportPDF.Name = EncodedStrings.Get(unchecked(-1014409550 + 671832952) ^ -342410444);
            this.btnExportPDF.Size = new System.Drawing.Size(170, 22);
            this.btnExportPDF.Text = EncodedStrings.Get(unchecked(513238856 + -1274386562) ^ -761116676);
            this.btnExportPDF.Visible = false;
            // 
            // btnExportText
            // 
            this.btnExportText.Image = global::JalroNia.Properties.Resources.exporttotext;
            this.btnExportText.Name = EncodedStrings.Get(unchecked(1951249684 - -1740156704) ^ -603591976);
            this.btnExportText.Size = new System.Drawing.Size(170, 22);
            this.btnExportText.Text = EncodedStrings.Get(-1242345974 << 3 ^ -1348835828);
            this.btnExportText.Visible = false;
            this.btnExportText.Click += new System.EventHandler(this.btnExportText_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = EncodedStrings.Get(59820040 ^ 59771218);
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Tag = EncodedStrings.Get(-1954570351 ^ -1954581961);
            this.btnRefresh.Text = EncodedStrings.Get(unchecked(-(952653700)) ^ -952884756);
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnPreview
            // 
            this.btnPreview.Image = global::JalroNia.Properties.Resources.Preview;
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = EncodedStrings.Get(-692532868 ^ 446132648 ^ -869518928);
            this.btnPreview.Size = new System.Drawing.Size(52, 35);
            this.btnPreview.Text = EncodedStrings.Get(unchecked(1766477426 - -238587437) ^ 2004964835);
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPreview.Visible = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = EncodedStrings.Get(-367282090 ^ -882059229 ^ 561397237);
            this.btnPrint.Size = new System.Drawing.Size(36, 35);
            this.btnPrint.Text = EncodedStrings.Get(-1000773528 ^ -1000729182);
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // tsbClose
            // 
            this.tsbClose.Image = global::JalroNia.Properties.Resources.Close;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = EncodedStrings.Get(-192522735 ^ -192554633);
            this.tsbClose.Size = new System.Drawing.Size(40, 35);
            this.tsbClose.Text = EncodedStrings.Get(-261701108 ^ -261741446);
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // MasterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(914, 422);
            this.Controls.Add(this.dgvMaster);
            this.Controls.Add(this.Panel1);
            this.FormCode = EncodedStrings.Get(unchecked(-96740235 + 902581806) ^ 806062325);
            this.KeyPreview = true;
            this.Name = EncodedStrings.Get(unchecked(-(199366083)) ^ -199341973);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = EncodedStrings.Get(unchecked(1326206921 + -619857602) ^ 706325329);
            this.Resize += new System.EventHandler(this.MasterView_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.ToolStripButton btnEdit;
        public System.Windows.Forms.ToolStripButton btnDelete;
        public System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        public System.Windows.Forms.ToolStripMenuItem btnExportExcel;
        public System.Windows.Forms.ToolStripMenuItem btnExportPDF;
        public System.Windows.Forms.ToolStripMenuItem btnExportText;
        public System.Windows.Forms.ToolStripButton btnRefresh;
        public System.Windows.Forms.ToolStripButton btnPreview;
        public System.Windows.Forms.ToolStripButton btnPrint;
        public System.Windows.Forms.ToolStripButton tsbClose;
        public Panel Panel1;
        public System.Windows.Forms.ToolStrip tsButtons;
        public ComboBox cbSearchType;
        public RadioButton rbFiltering;
        public RadioButton rbSelection;
        public TextBox txtSearchItems;
        public CheckBox chkSummary;
        public Panel panel4;
        public Label lbllookin;
        public Label lblAllpart;
        public System.Windows.Forms.ToolStripButton btnAdd;
        public DataGridView dgvMaster;
        private CheckBox chkInSearch;
    }
}
