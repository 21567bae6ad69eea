/*
 * Shows a DataTable in a grouping grid with a filter text box above each visible column, an
 * optional bold summary row of column sums, Excel export, and two print paths. SetDataTable must
 * run before the form is shown: it keeps the table as dtMaster, appends a blank summary row when
 * ShowSummaryRow is set, binds it and allocates the search box array that the Shown handler then
 * fills. Typing in a box rebuilds a RowFilter over dtMaster's default view, rebinds a filtered
 * copy and recomputes the sums. Graphic printing pages through the rows with PrintDocument events,
 * carrying PrintRowIndex from page to page. Dot-matrix printing writes fixed-width text columns,
 * and print options are saved to a comma-separated file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Configuration;







namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Report window whose grid, search boxes and summary row are driven by the caller through
    /// SetDataTable, AddSummaryCols and ShowSummaryRow.
    /// </summary>
    public class GroupReportForm : Form
    {
        #region "Local Variables"

        /// <summary>
        /// True after one Escape press; a second Escape in a row closes the form, and any other key
        /// clears it.
        /// </summary>
        private bool EscPressed = false;
        /// <summary>
        /// Row where the next toolbar search starts. A search hit or a cell click sets it, and a
        /// search that finds nothing resets it to 0.
        /// </summary>
        private int SearchRowIndex = 0;
        /// <summary>
        /// Next grid row to print. It persists across PrintPage calls so each page continues where
        /// the previous one stopped, and BeginPrint resets it to 0.
        /// </summary>
        private int PrintRowIndex = 0;
        private string _reportCode = "";

        #endregion
        #region "Controls"

        protected DataGridViewGrouping dgvReport;

        public ToolStrip tsButtons;

        public ToolStripSplitButton toolStripSplitButton1;
        public ToolStripMenuItem btnExportExcel;
        public ToolStripMenuItem btnExportPDF;
        public ToolStripMenuItem btnExportText;
        public ToolStripButton btnRefresh;
        public ToolStripButton btnPreview;
        public ToolStripButton tsbClose;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintDialog printDialog1;
        public ToolStripButton btnOptions;
        private ToolStripTextBox txtSearch;
        private ToolStripLabel toolStripLabel1;
        public ToolStripSplitButton btnPrint;
        private ToolStripMenuItem btnGraphicPrint;
        private ToolStripMenuItem btnDosPrint;
        private PrintPreviewDialog printPreviewDialog1;
        private CheckBox chkPrintLineBetweenRow;
        /// <summary>
        /// The same panel instance moves between this form's Controls and the popup built by
        /// ShowPrintOptionForm.
        /// </summary>
        private Panel pnlPrintOptions;
        private Button bntCancel;
        private Button btnPreviewReport;
        private Button btnPrintReport;
        private CheckBox chkPrintLineBetweenCols;
        private Label label2;
        private Label label1;
        private UpDownButton updownTopMargin;
        private UpDownButton updownLeftMargin;
        private TextBox txtTopMargin;
        private TextBox txtLeftMargin;
        private CheckBox chkLandscape;
        protected Label lblReportTitle;

        #endregion

        #region "variables"
        /// <summary>
        /// Fixed 200 slots; only the first SummaryColCount entries are valid, so more than 200
        /// AddSummaryCols calls would overrun it.
        /// </summary>
        string[] SummaryCols = new string[200];
        /// <summary>
        /// Popup that hosts pnlPrintOptions. It is rebuilt on each ShowPrintOptionForm call that is
        /// not blocked by a visible one.
        /// </summary>
        Form frmPrintOption;
        /// <summary>
        /// When true, SetDataTable and SetSearchResult append a blank last row, and
        /// SetSummaryRowFormat writes the column sums into it. Set it before calling SetDataTable.
        /// </summary>
        public bool ShowSummaryRow = false;
        /// <summary>
        /// Gates ArrangeSearchBox. SetSearchResult clears it before rebinding, and
        /// DataBindingComplete sets it again.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// Indexed by grid column index, not display order; slots for hidden columns stay null.
        /// </summary>
        public TextBox[] txtSearchBox;
        /// <summary>
        /// Column count of the table last given to SetDataTable; it bounds the loops in
        /// SetSearchResult and ArrangeSearchBox.
        /// </summary>
        private int ColCount = 0;
        public Panel pnlOptions;
        /// <summary>
        /// Only the first SetDataTable call allocates txtSearchBox; later calls reuse it unless the
        /// caller sets this back to true.
        /// </summary>
        public bool ISFirsttime = true;
        public GroupBox groupBox1;
        public RadioButton rdExactMatch;
        public RadioButton rdContains;
        public RadioButton rdStartsWith;
        private ToolStripButton toolStripButton1;
        /// <summary>
        /// Unfiltered source. Filters are always applied to its DefaultView, and a copy is bound,
        /// so filtering never removes rows from it.
        /// </summary>
        public DataTable dtMaster = new DataTable();
        private Label label3;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Count of valid names in SummaryCols. UnloadSearchTextBox resets it to 0.
        /// </summary>
        private int SummaryColCount = 0;
        public ContextMenuStrip contextMenuStrip1;

        #endregion

        #region "Methods"
        public GroupReportForm()
        {
            InitializeComponent();
            EscPressed = false;
            // Making the grid colour equal to the cell background hides the grid lines.
            dgvReport.GridColor = dgvReport.DefaultCellStyle.BackColor;
            dgvReport.MultiSelect = false;
            dgvReport.GridColor = dgvReport.DefaultCellStyle.BackColor;
            // Restores the saved print options into the panel's controls before the form is first
            // shown.
            LoadDefaultPrinterSettigns();
        }

        /// <summary>
        /// Builds the toolbar, grid and print options panel and wires their events. The three
        /// match-mode radio buttons share one CheckedChanged handler, and the options panel starts
        /// hidden until ShowPrintOptionForm moves it into its popup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupReportForm));
            this.lblReportTitle = new ZenbeVia.Windows.Forms.Label();
            this.dgvReport = new ZenbeVia.Windows.Forms.DataGridViewGrouping();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportText = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnOptions = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnGraphicPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDosPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.chkPrintLineBetweenRow = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlPrintOptions = new ZenbeVia.Windows.Forms.Panel();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.chkLandscape = new ZenbeVia.Windows.Forms.CheckBox();
            this.updownTopMargin = new ZenbeVia.Windows.Forms.UpDownButton();
            this.updownLeftMargin = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtTopMargin = new ZenbeVia.Windows.Forms.TextBox();
            this.txtLeftMargin = new ZenbeVia.Windows.Forms.TextBox();
            this.bntCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnPreviewReport = new ZenbeVia.Windows.Forms.Button();
            this.btnPrintReport = new ZenbeVia.Windows.Forms.Button();
            this.chkPrintLineBetweenCols = new ZenbeVia.Windows.Forms.CheckBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.pnlOptions = new ZenbeVia.Windows.Forms.Panel();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.rdExactMatch = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdContains = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdStartsWith = new ZenbeVia.Windows.Forms.RadioButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.tsButtons.SuspendLayout();
            this.pnlPrintOptions.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.AutoSize = true;
            this.lblReportTitle.ControlCode = null;
            this.lblReportTitle.Font = new System.Drawing.Font("Verdana", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportTitle.ForeColor = System.Drawing.Color.Red;
            this.lblReportTitle.Location = new System.Drawing.Point(3, 1);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new System.Drawing.Size(35, 16);
            this.lblReportTitle.TabIndex = 10;
            this.lblReportTitle.Text = "TITLE";
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReport.BackgroundColor = System.Drawing.Color.White;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.ControlCode = null;
            this.dgvReport.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReport.FirstVisibleWritableColumnIndex = 0;
            this.dgvReport.GridViewCode = null;
            this.dgvReport.LastKey = System.Windows.Forms.Keys.None;
            this.dgvReport.Location = new System.Drawing.Point(1, 99);
            this.dgvReport.MoveToNextOnEnterKey = true;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RequiredColumnIndex = 0;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.ShowAutoSummary = false;
            this.dgvReport.ShowSummaryRow = false;
            this.dgvReport.Size = new System.Drawing.Size(740, 397);
            this.dgvReport.TabIndex = 9;
            this.dgvReport.UserNavigation = false;
            this.dgvReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellClick);
            this.dgvReport.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvReport_ColumnWidthChanged);
            this.dgvReport.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvReport_DataBindingComplete);
            this.dgvReport.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_RowEnter);
            this.dgvReport.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvReport_Scroll);
            // 
            // tsButtons
            // 
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.btnRefresh,
            this.btnOptions,
            this.btnPreview,
            this.btnPrint,
            this.toolStripButton1,
            this.tsbClose,
            this.toolStripLabel1,
            this.txtSearch});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(953, 38);
            this.tsButtons.TabIndex = 11;
            this.tsButtons.Text = "toolStrip1";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportExcel,
            this.btnExportPDF,
            this.btnExportText});
            this.toolStripSplitButton1.Image = global::JalroNia.Properties.Resources.export_import;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(56, 35);
            this.toolStripSplitButton1.Text = "Export";
            this.toolStripSplitButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(169, 22);
            this.btnExportExcel.Text = "Export to Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Image = global::JalroNia.Properties.Resources.exporttopdf;
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(169, 22);
            this.btnExportPDF.Text = "Export to PDF";
            this.btnExportPDF.Visible = false;
            // 
            // btnExportText
            // 
            this.btnExportText.Image = global::JalroNia.Properties.Resources.exporttotext;
            this.btnExportText.Name = "btnExportText";
            this.btnExportText.Size = new System.Drawing.Size(169, 22);
            this.btnExportText.Text = "Export to Text";
            this.btnExportText.Visible = false;
            this.btnExportText.Click += new System.EventHandler(this.btnExportText_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Tag = "";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Image = global::JalroNia.Properties.Resources.Edit;
            this.btnOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(53, 35);
            this.btnOptions.Text = "Options";
            this.btnOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOptions.Visible = false;
            // 
            // btnPreview
            // 
            this.btnPreview.Image = global::JalroNia.Properties.Resources.Preview;
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(52, 35);
            this.btnPreview.Text = "Preview";
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGraphicPrint,
            this.btnDosPrint});
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(48, 35);
            this.btnPrint.Text = "Print";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.ButtonClick += new System.EventHandler(this.btnPrint_ButtonClick);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnGraphicPrint
            // 
            this.btnGraphicPrint.Name = "btnGraphicPrint";
            this.btnGraphicPrint.Size = new System.Drawing.Size(156, 22);
            this.btnGraphicPrint.Text = "Graphic Print";
            this.btnGraphicPrint.Visible = false;
            this.btnGraphicPrint.Click += new System.EventHandler(this.btnGraphicPrint_Click);
            // 
            // btnDosPrint
            // 
            this.btnDosPrint.Name = "btnDosPrint";
            this.btnDosPrint.Size = new System.Drawing.Size(156, 22);
            this.btnDosPrint.Text = "Dot Matrix Print";
            this.btnDosPrint.Visible = false;
            this.btnDosPrint.Click += new System.EventHandler(this.btnDosPrint_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(61, 35);
            this.toolStripButton1.Text = "Go to » [";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tsbClose
            // 
            this.tsbClose.Image = global::JalroNia.Properties.Resources.Close;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(40, 35);
            this.tsbClose.Text = "Close";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(42, 35);
            this.toolStripLabel1.Text = "Search";
            this.toolStripLabel1.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 38);
            this.txtSearch.Visible = false;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click_1);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // chkPrintLineBetweenRow
            // 
            this.chkPrintLineBetweenRow.AutoFoucsToNextControl = true;
            this.chkPrintLineBetweenRow.AutoSize = true;
            this.chkPrintLineBetweenRow.ControlCode = null;
            this.chkPrintLineBetweenRow.ControlValue = null;
            this.chkPrintLineBetweenRow.Location = new System.Drawing.Point(25, 36);
            this.chkPrintLineBetweenRow.Name = "chkPrintLineBetweenRow";
            this.chkPrintLineBetweenRow.Size = new System.Drawing.Size(164, 19);
            this.chkPrintLineBetweenRow.TabIndex = 12;
            this.chkPrintLineBetweenRow.Text = "Print Line Between Row";
            this.chkPrintLineBetweenRow.UseVisualStyleBackColor = true;
            // 
            // pnlPrintOptions
            // 
            this.pnlPrintOptions.ControlCode = null;
            this.pnlPrintOptions.Controls.Add(this.label3);
            this.pnlPrintOptions.Controls.Add(this.chkLandscape);
            this.pnlPrintOptions.Controls.Add(this.updownTopMargin);
            this.pnlPrintOptions.Controls.Add(this.updownLeftMargin);
            this.pnlPrintOptions.Controls.Add(this.txtTopMargin);
            this.pnlPrintOptions.Controls.Add(this.txtLeftMargin);
            this.pnlPrintOptions.Controls.Add(this.bntCancel);
            this.pnlPrintOptions.Controls.Add(this.btnPreviewReport);
            this.pnlPrintOptions.Controls.Add(this.btnPrintReport);
            this.pnlPrintOptions.Controls.Add(this.chkPrintLineBetweenCols);
            this.pnlPrintOptions.Controls.Add(this.label2);
            this.pnlPrintOptions.Controls.Add(this.label1);
            this.pnlPrintOptions.Controls.Add(this.chkPrintLineBetweenRow);
            this.pnlPrintOptions.Location = new System.Drawing.Point(275, 70);
            this.pnlPrintOptions.Name = "pnlPrintOptions";
            this.pnlPrintOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrintOptions.Size = new System.Drawing.Size(347, 317);
            this.pnlPrintOptions.TabIndex = 13;
            this.pnlPrintOptions.Visible = false;
            // 
            // label3
            // 
            this.label3.ControlCode = null;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(3, 225);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(348, 31);
            this.label3.TabIndex = 27;
            this.label3.Text = "Please Note: Printing will works properly only for default printer";
            // 
            // chkLandscape
            // 
            this.chkLandscape.AutoFoucsToNextControl = true;
            this.chkLandscape.AutoSize = true;
            this.chkLandscape.ControlCode = null;
            this.chkLandscape.ControlValue = null;
            this.chkLandscape.Location = new System.Drawing.Point(25, 61);
            this.chkLandscape.Name = "chkLandscape";
            this.chkLandscape.Size = new System.Drawing.Size(88, 19);
            this.chkLandscape.TabIndex = 25;
            this.chkLandscape.Text = "Landscape";
            this.chkLandscape.UseVisualStyleBackColor = true;
            // 
            // updownTopMargin
            // 
            this.updownTopMargin.Location = new System.Drawing.Point(183, 119);
            this.updownTopMargin.Maximum = 5000000;
            this.updownTopMargin.Minimum = -999999999;
            this.updownTopMargin.Name = "updownTopMargin";
            this.updownTopMargin.Size = new System.Drawing.Size(18, 21);
            this.updownTopMargin.TabIndex = 24;
            this.updownTopMargin.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updownTopMargin_UpClick);
            this.updownTopMargin.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updownTopMargin_DownClick);
            // 
            // updownLeftMargin
            // 
            this.updownLeftMargin.Location = new System.Drawing.Point(183, 92);
            this.updownLeftMargin.Maximum = 500000;
            this.updownLeftMargin.Minimum = -999999999;
            this.updownLeftMargin.Name = "updownLeftMargin";
            this.updownLeftMargin.Size = new System.Drawing.Size(18, 21);
            this.updownLeftMargin.TabIndex = 23;
            this.updownLeftMargin.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updownLeftMargin_UpClick);
            this.updownLeftMargin.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updownLeftMargin_DownClick);
            this.updownLeftMargin.Scroll += new System.Windows.Forms.ScrollEventHandler(this.updownLeftMargin_Scroll);
            // 
            // txtTopMargin
            // 
            this.txtTopMargin.AllowEmptyString = true;
            this.txtTopMargin.AutoFocusToPreviousControl = true;
            this.txtTopMargin.AutoFoucsToNextControl = true;
            this.txtTopMargin.ControlCode = null;
            this.txtTopMargin.ControlValue = null;
            this.txtTopMargin.HideSelection = false;
            this.txtTopMargin.Location = new System.Drawing.Point(131, 119);
            this.txtTopMargin.Name = "txtTopMargin";
            this.txtTopMargin.Size = new System.Drawing.Size(49, 21);
            this.txtTopMargin.TabIndex = 22;
            this.txtTopMargin.Text = "0";
            // 
            // txtLeftMargin
            // 
            this.txtLeftMargin.AllowEmptyString = true;
            this.txtLeftMargin.AutoFocusToPreviousControl = true;
            this.txtLeftMargin.AutoFoucsToNextControl = true;
            this.txtLeftMargin.ControlCode = null;
            this.txtLeftMargin.ControlValue = null;
            this.txtLeftMargin.HideSelection = false;
            this.txtLeftMargin.Location = new System.Drawing.Point(131, 92);
            this.txtLeftMargin.Name = "txtLeftMargin";
            this.txtLeftMargin.Size = new System.Drawing.Size(49, 21);
            this.txtLeftMargin.TabIndex = 21;
            this.txtLeftMargin.Text = "1.2";
            // 
            // bntCancel
            // 
            this.bntCancel.ButtonValue = null;
            this.bntCancel.ControlCode = null;
            this.bntCancel.Location = new System.Drawing.Point(16, 180);
            this.bntCancel.Name = "bntCancel";
            this.bntCancel.Size = new System.Drawing.Size(84, 30);
            this.bntCancel.TabIndex = 20;
            this.bntCancel.Text = "Cancel";
            this.bntCancel.UseVisualStyleBackColor = true;
            this.bntCancel.Click += new System.EventHandler(this.bntCancel_Click);
            // 
            // btnPreviewReport
            // 
            this.btnPreviewReport.ButtonValue = null;
            this.btnPreviewReport.ControlCode = null;
            this.btnPreviewReport.Location = new System.Drawing.Point(116, 180);
            this.btnPreviewReport.Name = "btnPreviewReport";
            this.btnPreviewReport.Size = new System.Drawing.Size(84, 30);
            this.btnPreviewReport.TabIndex = 19;
            this.btnPreviewReport.Text = "Preview";
            this.btnPreviewReport.UseVisualStyleBackColor = true;
            this.btnPreviewReport.Click += new System.EventHandler(this.btnPreviewReport_Click);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.ButtonValue = null;
            this.btnPrintReport.ControlCode = null;
            this.btnPrintReport.Location = new System.Drawing.Point(216, 180);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(84, 30);
            this.btnPrintReport.TabIndex = 18;
            this.btnPrintReport.Text = "Print";
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            // 
            // chkPrintLineBetweenCols
            // 
            this.chkPrintLineBetweenCols.AutoFoucsToNextControl = true;
            this.chkPrintLineBetweenCols.AutoSize = true;
            this.chkPrintLineBetweenCols.ControlCode = null;
            this.chkPrintLineBetweenCols.ControlValue = null;
            this.chkPrintLineBetweenCols.Location = new System.Drawing.Point(25, 11);
            this.chkPrintLineBetweenCols.Name = "chkPrintLineBetweenCols";
            this.chkPrintLineBetweenCols.Size = new System.Drawing.Size(183, 19);
            this.chkPrintLineBetweenCols.TabIndex = 17;
            this.chkPrintLineBetweenCols.Text = "Print Line Between Columns";
            this.chkPrintLineBetweenCols.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(22, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 16;
            this.label2.Text = "Top Margin";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(22, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "Left Margin";
            // 
            // pnlOptions
            // 
            this.pnlOptions.ControlCode = null;
            this.pnlOptions.Controls.Add(this.lblReportTitle);
            this.pnlOptions.Location = new System.Drawing.Point(1, 37);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlOptions.Size = new System.Drawing.Size(741, 21);
            this.pnlOptions.TabIndex = 15;
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.rdExactMatch);
            this.groupBox1.Controls.Add(this.rdContains);
            this.groupBox1.Controls.Add(this.rdStartsWith);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(275, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(248, 37);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Column Header Matching";
            // 
            // rdExactMatch
            // 
            this.rdExactMatch.AutoFoucsToNextControl = true;
            this.rdExactMatch.AutoSize = true;
            this.rdExactMatch.ControlCode = null;
            this.rdExactMatch.ControlValue = null;
            this.rdExactMatch.Location = new System.Drawing.Point(156, 14);
            this.rdExactMatch.Name = "rdExactMatch";
            this.rdExactMatch.Size = new System.Drawing.Size(89, 19);
            this.rdExactMatch.TabIndex = 2;
            this.rdExactMatch.Text = "Exact Match";
            this.rdExactMatch.UseVisualStyleBackColor = true;
            this.rdExactMatch.CheckedChanged += new System.EventHandler(this.rdExactMatch_CheckedChanged);
            // 
            // rdContains
            // 
            this.rdContains.AutoFoucsToNextControl = true;
            this.rdContains.AutoSize = true;
            this.rdContains.ControlCode = null;
            this.rdContains.ControlValue = null;
            this.rdContains.Location = new System.Drawing.Point(82, 14);
            this.rdContains.Name = "rdContains";
            this.rdContains.Size = new System.Drawing.Size(75, 19);
            this.rdContains.TabIndex = 1;
            this.rdContains.Text = "Contains";
            this.rdContains.UseVisualStyleBackColor = true;
            this.rdContains.CheckedChanged += new System.EventHandler(this.rdExactMatch_CheckedChanged);
            // 
            // rdStartsWith
            // 
            this.rdStartsWith.AutoFoucsToNextControl = true;
            this.rdStartsWith.AutoSize = true;
            this.rdStartsWith.Checked = true;
            this.rdStartsWith.ControlCode = null;
            this.rdStartsWith.ControlValue = null;
            this.rdStartsWith.Location = new System.Drawing.Point(5, 14);
            this.rdStartsWith.Name = "rdStartsWith";
            this.rdStartsWith.Size = new System.Drawing.Size(75, 19);
            this.rdStartsWith.TabIndex = 0;
            this.rdStartsWith.TabStop = true;
            this.rdStartsWith.Text = "StartsWith";
            this.rdStartsWith.UseVisualStyleBackColor = true;
            this.rdStartsWith.CheckedChanged += new System.EventHandler(this.rdExactMatch_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // GroupReportForm
            // 
            this.ClientSize = new System.Drawing.Size(953, 471);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlPrintOptions);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.pnlOptions);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.KeyPreview = true;
            this.Name = "GroupReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.ReportForm_Load);
            this.Shown += new System.EventHandler(this.ReportForm_Shown);
            this.ResizeEnd += new System.EventHandler(this.ReportForm_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportForm_KeyDown);
            this.Resize += new System.EventHandler(this.ReportForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlPrintOptions.ResumeLayout(false);
            this.pnlPrintOptions.PerformLayout();
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Stored string only; no code in this form reads it.
        /// </summary>
        public string ReportCode
        {
            set { _reportCode = value; }
            get { return _reportCode; }
        }

        private void ReportForm_Load(System.Object sender, System.EventArgs e)
        {
        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Exports the grid using FormCode as the name, unlike btnExportExcel_Click, which uses the
        /// report title.
        /// </summary>
        private void tsBtnExcel_Click(object sender, EventArgs e)
        {
            dgvReport.ToExcel(this.FormCode);
        }

        /// <summary>
        /// The search boxes are built here because SetSearchBox needs the columns bound by
        /// SetDataTable and the array it allocated. The summary row is filled last, after the
        /// grid's design settings are loaded.
        /// </summary>
        private void ReportForm_Shown(object sender, EventArgs e)
        {
            SetSearchBox();
            dgvReport.SendToBack();
            dgvReport.LoadGridViewDesignSettings();
            isLoaded = true;
            SetSummaryRowFormat();
        }

        // public calls
        public void SetupSearchBox()
        {
            // Public entry that rebuilds the boxes. Each call creates new TextBox instances in the
            // array slots.
            try
            {
                SetSearchBox();
            }
            catch (Exception)
            {
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void ReportForm_ResizeEnd(object sender, EventArgs e)
        {

        }

        private void ReportForm_Resize(object sender, EventArgs e)
        {
            // Keeps the grid 15 px narrower than the form and 45 px above its bottom edge, e.g. a
            // 953 px wide form gives a 938 px wide grid.
            dgvReport.Width = this.Width - 15;
            dgvReport.Height = this.Height - dgvReport.Top - 45;
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            // Disposing a shown form also closes it, without going through the double-Escape path.
            this.Dispose();
        }

        public void AddSummaryCols(string ColName)
        {
            // The count is raised before the write, so the name lands at index count minus 1.
            // Duplicate names are not filtered out, and GetSummaryColsFormatted would list a
            // duplicate twice.
            SummaryColCount += 1;
            SummaryCols[SummaryColCount - 1] = ColName;
        }
        public void AddNonGroupingCols(string ColName)
        {
            // Same append pattern as AddSummaryCols, but the storage and count live on the grid.
            dgvReport.NonGroupingColCount += 1;
            dgvReport.NonGroupingCols[dgvReport.NonGroupingColCount - 1] = ColName;
        }

        // Verifies Column Name is summary column
        public bool IsSummaryCols(string ColName)
        {
            // Compares case-insensitively through ToUpper. A null ColName throws.
            bool blSummary = false;
            for (int i = 0; i < SummaryColCount; i++)
            {
                if (ColName.ToUpper() == SummaryCols[i].ToUpper())
                {
                    return true;
                }
            }
            return blSummary;
        }

        // Returns the Coluns in Format required in query
        public string GetSummaryColsFormatted()
        {
            // Each name gets a leading comma so the result can follow an existing select list. For
            // example, Qty and Amt give ", SUM(Qty) as Qty, SUM(Amt) as Amt". With no summary
            // columns it returns an empty string. Names are inserted unchanged.
            string tmpStr = "";
            for (int i = 0; i < SummaryColCount; i++)
            {
                tmpStr += ", SUM(" + SummaryCols[i] + ") as " + SummaryCols[i];
            }
            return tmpStr;
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the title label's text as the export name; any export failure is ignored.
                dgvReport.ToExcel(lblReportTitle.Text);
            }
            catch (Exception)
            {

            }
        }

        private void btnExportText_Click(object sender, EventArgs e)
        {
            dgvReport.ToTextFile();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Both Click and ButtonClick open the options; the visibility check in
            // ShowPrintOptionForm keeps a double fire to one window.
            ShowPrintOptionForm();

        }

        /// <summary>
        /// Draws the three header lines and the title, then the column headers in on-screen display
        /// order, then visible rows from PrintRowIndex until the page is full. Column pixel widths
        /// are used directly in the printer's default unit of hundredths of an inch, so a 100 px
        /// column prints one inch wide. The grid must have at least one row, because row 0's height
        /// is read.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float Left = 0, Top = 0, wid;
            int lineHeight = 0;
            lineHeight = dgvReport.ColumnHeadersHeight;
            // Line height is the taller of the header row and the first data row, and it spaces
            // every printed line.
            if (dgvReport.Rows[0].Height > lineHeight) lineHeight = dgvReport.Rows[0].Height;

            // Margins are in hundredths of an inch, as set by PrintWinPrint or PrintPreview.
            Left = printDocument1.DefaultPageSettings.Margins.Left;
            Top = printDocument1.DefaultPageSettings.Margins.Top;
            System.Drawing.Pen B = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            System.Drawing.Font Fnt = new System.Drawing.Font(this.dgvReport.Font.Name, (float)14, System.Drawing.FontStyle.Bold);

            e.Graphics.DrawString(HeaderFooter.Header7, Fnt, System.Drawing.Brushes.Black, Left, Top);
            Fnt = new System.Drawing.Font(this.dgvReport.Font.Name, this.dgvReport.Font.Size, System.Drawing.FontStyle.Bold); ;
            // The first two header lines advance by fixed steps of 20 and 18; later lines advance
            // by lineHeight.
            Top += 20;
            e.Graphics.DrawString(HeaderFooter.Header8, Fnt, System.Drawing.Brushes.Black, Left, Top);
            Top += 18;
            e.Graphics.DrawString(HeaderFooter.Header9, Fnt, System.Drawing.Brushes.Black, Left, Top);
            Top += lineHeight;
            Fnt = new System.Drawing.Font(this.dgvReport.Font.Name, this.dgvReport.Font.Size, System.Drawing.FontStyle.Underline); ;
            e.Graphics.DrawString(lblReportTitle.Text, Fnt, System.Drawing.Brushes.Black, Left, Top);

            Top = Top + lineHeight;
            Top++;
            float OldLeft = Left;
            int colIndex = -1;
            dgvReport.SortDisplayOrderColumns();
            int Colnum = -1;
            for (int i = 0; i < dgvReport.Columns.Count; i++)
            {
                // Maps the display position to the column index, so columns print in the order the
                // user arranged them.
                colIndex = dgvReport.GetColumnIndexByDisplayIndex(i);
                Fnt = new System.Drawing.Font(this.dgvReport.ColumnHeadersDefaultCellStyle.Font.Name, this.dgvReport.ColumnHeadersDefaultCellStyle.Font.Size, System.Drawing.FontStyle.Bold);
                Colnum = colIndex;
                wid = 0;
                OldLeft = Left;
                if (dgvReport.Columns[Colnum].Visible)
                {
                    string tmpStr = dgvReport.Columns[Colnum].HeaderText;
                    switch (dgvReport.Columns[Colnum].DefaultCellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.TopRight:
                        case DataGridViewContentAlignment.MiddleRight:
                        case DataGridViewContentAlignment.BottomRight:

                            FormatRightAlign(ref OldLeft, Fnt, dgvReport.Columns[Colnum].Width, e,ref tmpStr, ref wid);
                            break;
                        default:
                            FormatLeftAlign(ref OldLeft, Fnt, dgvReport.Columns[Colnum].Width, e, ref tmpStr, ref wid);
                            break;
                    }
                    // The optional column rule is drawn at the column's left edge and spans one
                    // line height.
                    if (chkPrintLineBetweenCols.Checked) e.Graphics.DrawLine(B, Left, Top, Left, Top + lineHeight);
                    // wid is non-zero only for right-aligned text that leaves spare room; that
                    // text starts at the shifted OldLeft, and all other text starts at the
                    // column's left edge.
                    if (wid != 0)
                    {
                        e.Graphics.DrawString(tmpStr, Fnt, System.Drawing.Brushes.Black, OldLeft, Top);
                        Left += dgvReport.Columns[Colnum].Width;
                    }
                    else
                    {
                        e.Graphics.DrawString(tmpStr, Fnt, System.Drawing.Brushes.Black, Left, Top);
                        Left += dgvReport.Columns[Colnum].Width;
                    }
                }
            }
            Fnt = new System.Drawing.Font(this.dgvReport.Font.Name, this.dgvReport.Font.Size, System.Drawing.FontStyle.Regular); ;
            // Horizontal rules end at the grid's on-screen display width, not the page width.
            if (chkPrintLineBetweenRow.Checked) e.Graphics.DrawLine(B, dgvReport.DisplayRectangle.Left + printDocument1.DefaultPageSettings.Margins.Left, Top, dgvReport.DisplayRectangle.Right, Top);
            Top += lineHeight;
            Left = printDocument1.DefaultPageSettings.Margins.Left;
            if (chkPrintLineBetweenRow.Checked) e.Graphics.DrawLine(B, dgvReport.DisplayRectangle.Left + printDocument1.DefaultPageSettings.Margins.Left, Top, dgvReport.DisplayRectangle.Right, Top);
            Top++;
            while (PrintRowIndex < dgvReport.Rows.Count)
            {
                // Hidden rows are skipped without using page space.
                if (!dgvReport.Rows[PrintRowIndex].Visible)
                {
                    PrintRowIndex = PrintRowIndex + 1;
                }
                else
                {
                    // Page break test. On Letter paper, 1100 tall with a top margin of 20,
                    // MarginBounds.Bottom is 1080 and the break comes once Top passes 1050.
                    // Returning with HasMorePages set makes the next PrintPage call redraw the
                    // headers and resume at PrintRowIndex.
                    if (Top > e.MarginBounds.Bottom - printDocument1.DefaultPageSettings.Margins.Top - 10)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    else
                    {
                        Left = printDocument1.DefaultPageSettings.Margins.Left;
                        System.Drawing.Brush cb = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

                        for (int j = 0; j < dgvReport.Columns.Count; j++)
                        {
                            colIndex = dgvReport.GetColumnIndexByDisplayIndex(j);
                            Colnum = colIndex;
                            string tmpStr = "";
                            wid = 0;
                            OldLeft = Left;
                            System.Drawing.FontStyle tf;
                            System.Drawing.FontFamily ff;
                            float fs;

                            // A row without its own font prints with the grid's default font and
                            // colour; otherwise it uses the row's style, such as a bolded summary
                            // row.
                            if (dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font == null)
                            {
                                tf = dgvReport.DefaultCellStyle.Font.Style;
                                ff = dgvReport.DefaultCellStyle.Font.FontFamily;
                                fs = this.dgvReport.DefaultCellStyle.Font.Size;
                                cb = new System.Drawing.SolidBrush(dgvReport.DefaultCellStyle.ForeColor);
                            }
                            else
                            {
                                tf = this.dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Style;
                                ff = this.dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.FontFamily;
                                fs = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Size;
                                cb = new System.Drawing.SolidBrush(this.dgvReport.Rows[PrintRowIndex].DefaultCellStyle.ForeColor);
                            }

                            if (dgvReport.Columns[Colnum].Visible)
                            {
                                // FormattedValue makes the printed text match the grid's display
                                // formatting.
                                tmpStr = dgvReport.Rows[PrintRowIndex].Cells[Colnum].FormattedValue.ToString(); 
                                switch (dgvReport.Columns[Colnum].DefaultCellStyle.Alignment)
                                {
                                    case DataGridViewContentAlignment.TopRight:
                                    case DataGridViewContentAlignment.MiddleRight:
                                    case DataGridViewContentAlignment.BottomRight:
                                        Fnt = new System.Drawing.Font(ff, fs, tf);
                                        FormatRightAlign(ref OldLeft, Fnt, dgvReport.Columns[Colnum].Width, e,ref tmpStr, ref wid);
                                        break;
                                    default:
                                        Fnt = new System.Drawing.Font(ff, fs, tf);
                                        FormatLeftAlign(ref OldLeft, Fnt, dgvReport.Columns[Colnum].Width, e,ref tmpStr, ref wid);
                                        break;
                                }
                                // The last row always prints in the grid's bold font, overriding
                                // the row font chosen above.
                                if (PrintRowIndex == dgvReport.Rows.Count - 1)
                                {
                                    Fnt = new System.Drawing.Font(this.dgvReport.Font.Name, this.dgvReport.Font.Size, System.Drawing.FontStyle.Bold); ;

                                }
                                if (chkPrintLineBetweenCols.Checked) e.Graphics.DrawLine(B, Left, Top, Left, Top + lineHeight);
                                if (wid != 0)
                                {
                                    e.Graphics.DrawString(tmpStr, Fnt, cb,new System.Drawing.RectangleF (OldLeft, Top, Left + dgvReport.Columns[Colnum].Width , Top + lineHeight));
                                    Left += dgvReport.Columns[Colnum].Width;
                                }
                                else
                                {

                                    e.Graphics.DrawString(tmpStr, Fnt, cb, new System.Drawing.RectangleF (Left, Top, Left + dgvReport.Columns[Colnum].Width , Top + lineHeight));
                                    Left += dgvReport.Columns[Colnum].Width;
                                }
                            }
                        }
                        // Each row starts again at the left margin, and the optional row rule is
                        // drawn 2 units above the next row's top.
                        Left = printDocument1.DefaultPageSettings.Margins.Left;
                        Top = Top + lineHeight;
                        if (chkPrintLineBetweenRow.Checked) e.Graphics.DrawLine(B, Left, Top - 2, dgvReport.DisplayRectangle.Right, Top - 2);
                        PrintRowIndex++;
                    }
                }
            }
        }

        /// <summary>
        /// Drops leading characters until the measured text fits the column width, then shifts X
        /// right by the spare room so the text ends at the column's right edge. For a 100 wide
        /// column and text measuring 60, X moves by 40 and wid becomes 40. An emptied string
        /// measures 0, so the loop always ends.
        /// </summary>
        private void FormatRightAlign(ref float X, System.Drawing.Font Fnt, float width, System.Drawing.Printing.PrintPageEventArgs e, ref string str, ref float wid)
        {
            float Left = 0;
            System.Drawing.SizeF s ;
            s= new System.Drawing.SizeF();
            s = e.Graphics.MeasureString(str, Fnt);
            for (; width < s.Width; s = e.Graphics.MeasureString(str, Fnt))
            {
                if (str.Length == 0) break;
                str = str.Substring(1);
            }
            wid = width - s.Width;
            X = X + (width - s.Width);
        }
        /// <summary>
        /// Drops trailing characters until the text fits. X and wid are not changed, so the caller
        /// sees wid as 0 and draws at the column's left edge.
        /// </summary>
        private void FormatLeftAlign(ref float X, System.Drawing.Font Fnt, float width, System.Drawing.Printing.PrintPageEventArgs e, ref string str, ref float wid)
        {
            float Left = 0;
            System.Drawing.SizeF s ;
            s = new System.Drawing.SizeF();
            s = e.Graphics.MeasureString(str, Fnt);
            for (; width < s.Width; s = e.Graphics.MeasureString(str, Fnt))
            {
                if (str.Length == 0) break;
                str = str.Substring(0, str.Length - 1);
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.Focus();
        }

        #region UserNavigation
        private void ReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so the form sees these keys before the focused control does.
            if (e.KeyCode == Keys.Escape)
            {
                if (EscPressed)
                {
                    this.Close();
                }
                else
                {
                    EscPressed = true;
                }
            }
            else
            {
                EscPressed = false;
            }

            // F3 jumps to the first visible column's search box.
            if (e.KeyCode == Keys.F3)
            {
                ForcustoSearchTextBox();
            }

        }
        #endregion

        private void txtSearch_Click(object sender, EventArgs e)
        {

        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs a case-insensitive substring search over the visible cells, starting at
            // SearchRowIndex. A hit on row 5 selects and scrolls to that row and sets
            // SearchRowIndex to 6, so the next Enter continues below it.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (txtSearch.Text.Trim() == "") return;
                    for (int k = SearchRowIndex; k < dgvReport.Rows.Count; k++)
                    {
                        for (int j = 0; j < dgvReport.Columns.Count; j++)
                        {
                            if (dgvReport.Columns[j].Visible)
                            {
                                if (dgvReport.Rows[k].Cells[j].FormattedValue.ToString().ToUpper().Contains(txtSearch.Text.ToUpper()))
                                {
                                    SearchRowIndex = k + 1;
                                    dgvReport.Rows[k].Selected = true;
                                    dgvReport.FirstDisplayedScrollingRowIndex = k;
                                    return;
                                }
                            }
                        }
                    }
                    // Nothing matched up to the last row, so the next Enter starts again from the
                    // top.
                    SearchRowIndex = 0;
                }
                catch (Exception)
                {

                }
            }
        }

        private void dgvReport_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked row itself is searched first on the next Enter.
            SearchRowIndex = e.RowIndex;
        }

        /// <summary>
        /// Builds a plain-text report through the DrafPrinter class, with the printer named by the
        /// PRINTERPORT app setting and a batch file path from PRINTFILEPATH. A missing setting or
        /// any print error ends the method with nothing printed. Each visible column gets its pixel
        /// width divided by 8 as its character width, plus one separating space.
        /// </summary>
        private void btnDosPrint_Click(object sender, EventArgs e)
        {
            try
            {


                string PrinterName = "";
                PrinterName = ConfigurationSettings.AppSettings["PRINTERPORT"].ToString();
                BriterelPrint.DrafPrinter drafPrinting;
                bool PrintFile = false;
                drafPrinting = new BriterelPrint.DrafPrinter(PrinterName, 0.0, 0, PrintFile);

                drafPrinting.EjectLines = 5;
                drafPrinting.PrintBatchFileName = ConfigurationSettings.AppSettings["PRINTFILEPATH"].ToString();
                int i;
                int Locx = 0;
                i = 0;
                string lineText = HeaderFooter.Line1;
                // Padding of 46 spaces. Concatenating it and then taking a fixed-length substring
                // both pads short text and truncates long text to exactly colnum characters.
                string sp = "                                              ";
                int colnum = 0;
                string tmpstr = "";
                drafPrinting.Bold = true;
                drafPrinting.WriteLine(HeaderFooter.Header7, 0);
                drafPrinting.WriteLine(HeaderFooter.Header8, 0);
                drafPrinting.WriteLine(HeaderFooter.Header9, 0);
                drafPrinting.WriteLine("", 0);
                drafPrinting.WriteLine(lblReportTitle.Text, 0);

                drafPrinting.FontSize = 10;
                int prnColNum = -1;
                dgvReport.SortDisplayOrderColumns();
                int actualCol = -1;
                for (int k = 0; k < dgvReport.Columns.Count; k++)
                {
                    prnColNum = dgvReport.GetColumnIndexByDisplayIndex(k);
                    actualCol = prnColNum;
                    if (dgvReport.Columns[prnColNum].Visible && dgvReport.Columns[prnColNum].Width > 0)
                    {
                        // Integer division, e.g. an 80 px column gets 10 characters. Zero-width
                        // columns are excluded by the condition above.
                        colnum = dgvReport.Columns[prnColNum].Width / 8;
                        switch (dgvReport.Columns[prnColNum].DefaultCellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.TopRight:
                            case DataGridViewContentAlignment.MiddleRight:
                            case DataGridViewContentAlignment.BottomRight:
                                // Keeps the last colnum characters, so text is right-aligned and
                                // long text loses its leading characters; "Amount" in 10
                                // characters becomes four spaces followed by "Amount".
                                tmpstr = (sp + dgvReport.Columns[prnColNum].HeaderText).PadLeft(colnum);
                                tmpstr = tmpstr.Substring(tmpstr.Length - colnum, colnum);
                                break;
                            case DataGridViewContentAlignment.TopCenter:
                            case DataGridViewContentAlignment.MiddleCenter:
                            case DataGridViewContentAlignment.BottomCenter:
                                // Centre alignment is treated like left alignment: the text is
                                // padded and cut from the right.
                                tmpstr = (dgvReport.Columns[prnColNum].HeaderText + sp).PadRight(colnum); 
                                tmpstr = tmpstr.Substring(0, colnum);
                                break;
                            default:
                                tmpstr = (dgvReport.Columns[prnColNum].HeaderText + sp).PadRight(colnum);
                                tmpstr = tmpstr.Substring(0, colnum);
                                break;
                        }
                        drafPrinting.Write(tmpstr, Locx);

                        // The next column starts one character after this one ends.
                        Locx = Locx + colnum + 1;
                    }
                }
                // Pads or cuts HeaderFooter.Line1 with dashes to the total width Locx, so the rule
                // under the headers matches the column span.
                drafPrinting.Write(lineText.PadRight(Locx, '-').Substring(0, Locx), 0);

                drafPrinting.Bold = false;
                for (int r = 0; r < dgvReport.Rows.Count; r++)
                {
                    Locx = 0;
                    if (!dgvReport.Rows[r].Visible)
                    {
                        continue;
                    }
                    else
                    {
                        // The last row switches bold on and keeps it, because no row follows.
                        if (r == dgvReport.Rows.Count - 1)
                            drafPrinting.Bold = true;
                        for (int k = 0; k < dgvReport.ColumnCount; k++)
                        {
                            prnColNum = dgvReport.GetColumnIndexByDisplayIndex(k);
                            actualCol = prnColNum;
                            if (dgvReport.Columns[actualCol].Visible && dgvReport.Columns[actualCol].Width > 0)
                            {
                                colnum = dgvReport.Columns[actualCol].Width / 8;
                                switch (dgvReport.Columns[actualCol].DefaultCellStyle.Alignment)
                                {
                                    case DataGridViewContentAlignment.TopRight:
                                    case DataGridViewContentAlignment.MiddleRight:
                                    case DataGridViewContentAlignment.BottomRight:
                                        // A null cell value becomes an empty string through the
                                        // null-conditional call and concatenation.
                                        tmpstr = (sp + dgvReport.RowColValues(r, k)?.ToString()).PadLeft(colnum);
                                        tmpstr = tmpstr.Substring(tmpstr.Length - colnum, colnum);
                                        break;
                                    case DataGridViewContentAlignment.TopCenter:
                                    case DataGridViewContentAlignment.MiddleCenter:
                                    case DataGridViewContentAlignment.BottomCenter:
                                        tmpstr = (dgvReport.RowColValues(r, k)?.ToString() + sp).PadRight(colnum);
                                        tmpstr = tmpstr.Substring(0, colnum);
                                        break;
                                    default:
                                        tmpstr = (dgvReport.RowColValues(r, k)?.ToString() + sp).PadRight(colnum);
                                        tmpstr = tmpstr.Substring(0, colnum);
                                        break;
                                }
                                drafPrinting.Write(tmpstr, Locx);
                                Locx = Locx + colnum + 1;
                            }
                        }
                    }
                }
                drafPrinting.Print();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shows the print dialog, then sets margins from the text boxes, read as inches and
        /// multiplied by 100, e.g. "1.2" becomes 120. The left value is used for both sides and the
        /// top value for top and bottom. The left margin is floored at 0 and the top at 20.
        /// Non-numeric text makes Convert throw, and the catch then skips printing.
        /// </summary>
        private void PrintWinPrint()
        {
            try
            {
                printDialog1.AllowSomePages = true;
                // Orientation is set before the dialog, so the dialog opens with the chosen
                // orientation.
                printDocument1.DefaultPageSettings.Landscape = chkLandscape.Checked;
                printDialog1.Document = printDocument1;
                DialogResult Result = printDialog1.ShowDialog();
                // Empty boxes are rewritten with 1.2 and 0, so the defaults are also visible to
                // the next save.
                if (txtLeftMargin.Text == "")
                    txtLeftMargin.Text = "1.2";
                if (txtTopMargin.Text == "")
                    txtTopMargin.Text = "0";
                int Left = Convert.ToInt32((Convert.ToDouble(txtLeftMargin.Text) * 100));
                int top = Convert.ToInt32((Convert.ToDouble(txtTopMargin.Text) * 100));
                if (Left <= 0)
                    Left = 0;
                if (top < 20)
                    top = 20;
                System.Drawing.Printing.Margins sm = new System.Drawing.Printing.Margins(Left, Left, top, top);
                printDocument1.DefaultPageSettings.Margins = sm;

                // Margins are applied even when the dialog is cancelled; only the printing depends
                // on OK.
                if (Result == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves the panel back onto this form before hiding the popup. frmPrintOption is non-null
        /// here because only the panel's own buttons call this method.
        /// </summary>
        private void HidePrintOptionForm()
        {
            this.Controls.Add(pnlPrintOptions);
            pnlPrintOptions.Visible = false;
            frmPrintOption.Hide();
        }

        /// <summary>
        /// Unless one is already shown, each call builds a new window and moves the shared options panel into it. It is shown
        /// modeless at 350 by 350 pixels.
        /// </summary>
        private void ShowPrintOptionForm()
        {
            // Returns while a popup is still visible, so repeated toolbar clicks never stack
            // windows.
            if (frmPrintOption != null && frmPrintOption.Visible) return;
            frmPrintOption = new Form();
            frmPrintOption.Controls.Add(pnlPrintOptions);
            pnlPrintOptions.Visible = true;
            frmPrintOption.ControlBox = false;
            frmPrintOption.Text = "  Print Options  ";
            frmPrintOption.StartPosition = FormStartPosition.CenterParent;
            // Places the panel at the popup's top-left corner.
            pnlPrintOptions.Left = pnlPrintOptions.Top = 0;
            frmPrintOption.Width = 350;
            frmPrintOption.Height = 350;
            try
            {
                frmPrintOption.Show();
            }
            catch (Exception)
            {
            }
        }

        private void btnGraphicPrint_Click(object sender, EventArgs e)
        {
            // Add the Panel to Print Options Form
            ShowPrintOptionForm();
        }

        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Runs before both preview and print, so each run starts at row 0 even if the other
            // consumed PrintRowIndex.
            PrintRowIndex = 0;
        }

        private void btnPrint_ButtonClick(object sender, EventArgs e)
        {
            ShowPrintOptionForm();
        }

        /// <summary>
        /// Overwrites prprint.txt in the application folder with five comma-separated values, e.g.
        /// "True,False,1.2,0,False". LoadDefaultPrinterSettigns reads back the first four, so the
        /// landscape flag is written but not restored. Write errors are ignored.
        /// </summary>
        private void setDefaultPrinterSettings()
        {
            try
            {
                string str = chkPrintLineBetweenCols.Checked.ToString() + "," + chkPrintLineBetweenRow.Checked.ToString() + "," + txtLeftMargin.Text + "," + txtTopMargin.Text + "," + chkLandscape.Checked.ToString();
                System.IO.StreamWriter fw = new System.IO.StreamWriter(General.APPLICATIONFOLDER + "\\prprint.txt");
                fw.Write(str);
                fw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the first line of prprint.txt. A missing or empty file throws before any control
        /// changes, and the catch leaves the designer defaults of 1.2 and 0 in place.
        /// </summary>
        private void LoadDefaultPrinterSettigns()
        {
            try
            {
                string str = "";
                System.IO.StreamReader fw = new System.IO.StreamReader(General.APPLICATIONFOLDER + "\\prprint.txt");
                str = fw.ReadLine();
                fw.Close();
                if (str != "")
                {
                    string[] strArr;
                    strArr = str.Split(',');
                    chkPrintLineBetweenCols.Checked = Convert.ToBoolean(strArr[0].ToString());
                    chkPrintLineBetweenRow.Checked = Convert.ToBoolean(strArr[1].ToString());
                    txtLeftMargin.Text = strArr[2].ToString();
                    txtTopMargin.Text = strArr[3].ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike PrintWinPrint, this returns at once on cancel, turns empty or unparsable margins
        /// into 0, and allows a top margin of 0. The preview opens at 100% zoom in a 900 by 700
        /// window.
        /// </summary>
        private void PrintPreview()
        {
            DialogResult Result;
            printDialog1.Document = printDocument1;
            printDialog1.AllowSomePages = true;
            Result = printDialog1.ShowDialog();
            if (Result != DialogResult.OK)
                return;
            if (txtLeftMargin.Text == "")
                txtLeftMargin.Text = "0";
            if (txtTopMargin.Text == "")
                txtTopMargin.Text = "0";
            double dLeft, dTop;
            if (!double.TryParse(txtLeftMargin.Text, out dLeft))
                dLeft = 0;
            if (!double.TryParse(txtTopMargin.Text, out dTop))
                dTop = 0;
            int Left = Convert.ToInt32((dLeft * 100));
            int top = Convert.ToInt32((dTop * 100));
            if (Left <= 0)
                Left = 0;
            if (top <= 0)
                top = 0;
            System.Drawing.Printing.Margins sm = new System.Drawing.Printing.Margins(Left, Left, top, top);
            printDocument1.DefaultPageSettings.Margins = sm;
            printDocument1.DefaultPageSettings.Landscape = chkLandscape.Checked;
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.PrintPreviewControl.Zoom = 1;
            printPreviewDialog1.Width = 900;
            printPreviewDialog1.Height = 700;
            printPreviewDialog1.ShowDialog();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {

            // The toolbar Preview only opens the options; the preview itself starts from the
            // panel's Preview button.
            ShowPrintOptionForm();
        }

        private void txtSearch_Click_1(object sender, EventArgs e)
        {

        }

        private void bntCancel_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();
        }

        /// <summary>
        /// Settings are saved before printing, so the next form's constructor restores them.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();
            this.Controls.Add(pnlPrintOptions);
            setDefaultPrinterSettings();
            PrintWinPrint();
        }

        private void btnPreviewReport_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();
            setDefaultPrinterSettings();
            PrintPreview();
        }

        private void updTopMargin_ValueChanged(object sender, EventArgs e)
        {

        }

        private void updownLeftMargin_DownClick(object myObject, string ButtonName)
        {
            // Steps by 0.1 inch with no lower bound; negative values are floored to 0 when
            // printing.
            double val = 0.0;
            val = General.Val(txtLeftMargin.Text);
            val -= .1;
            txtLeftMargin.Text = val.ToString();
        }

        private void updownLeftMargin_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void updownLeftMargin_UpClick(object myObject, string ButtonName)
        {
            // Same 0.1 inch step upward for the left margin.
            double val = 0.0;
            val = General.Val(txtLeftMargin.Text);
            val += .1;
            txtLeftMargin.Text = val.ToString();
        }

        private void updownTopMargin_UpClick(object myObject, string ButtonName)
        {
            // Same 0.1 inch step for the top margin; PrintWinPrint still raises any result below
            // 0.2 inch to 20.
            double val = 0.0;
            val = General.Val(txtTopMargin.Text);
            val += .1;
            txtTopMargin.Text = val.ToString();
        }

        private void updownTopMargin_DownClick(object myObject, string ButtonName)
        {
            double val = 0.0;
            val = General.Val(txtTopMargin.Text);
            val -= .1;
            txtTopMargin.Text = val.ToString();
        }

        private void dgvReport_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Width changes shift the columns to the right, so every box is realigned.
            ArrangeSearchBox();
        }
        /// <summary>
        /// Creates one box per visible column in the same array slot as the column index. Each box
        /// is tagged with the column Name, which SetSearchResult uses as the filter field, and
        /// placed just above the grid, aligned with the column's first cell. If the array is null
        /// or too short, the exception stops the loop and the remaining boxes are not created.
        /// </summary>
        private void SetSearchBox()
        {
            try
            {
                for (int cnt = 0; cnt < dgvReport.Columns.Count; cnt++)
                {
                    if (dgvReport.Columns[cnt].Visible)
                    {
                        txtSearchBox[cnt] = new TextBox();

                        txtSearchBox[cnt].Visible = true;
                        txtSearchBox[cnt].AutoFoucsToNextControl = false;
                        txtSearchBox[cnt].KeyDown += new KeyEventHandler(txtSearchBox_KeyDown);
                        // Every keystroke reruns the whole filter.
                        txtSearchBox[cnt].TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
                        txtSearchBox[cnt].Tag = dgvReport.Columns[cnt].Name;
                        txtSearchBox[cnt].BorderStyle = BorderStyle.Fixed3D;

                        txtSearchBox[cnt].Font = new Font("Verdana", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        Rectangle rec1;
                        rec1 = dgvReport.GetCellDisplayRectangle(cnt, 0, true);

                        txtSearchBox[cnt].Left = rec1.Left + 1;
                        txtSearchBox[cnt].Width = rec1.Width;

                        // The box's bottom edge rests on the grid's top edge.
                        txtSearchBox[cnt].Top = dgvReport.Top - txtSearchBox[cnt].Height;

                        txtSearchBox[cnt].BringToFront();
                        this.Controls.Add(txtSearchBox[cnt]);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #region "KeyDown Event"

        private void txtSearchBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter or the Down arrow moves focus from a search box into the grid.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                {
                    dgvReport.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion


        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SetSearchResult();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Escapes text for a DataColumn expression LIKE pattern: wildcards and brackets are
        /// wrapped in brackets and single quotes are doubled. For example, "50%" becomes "50[%]"
        /// and "O'Brien" becomes "O''Brien".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in value)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Rebuilds the filter from every non-empty visible search box, joined with "and". For the
        /// StartsWith mode, "ab" typed above Name yields " 1 = 1 and Convert([Name],
        /// 'System.String') like 'ab%'". Converting to string lets numeric and date columns be
        /// matched by text. The filtered copy is bound, and the sums are then recomputed over it.
        /// </summary>
        private void SetSearchResult()
        { 
            // dt2 is dtMaster itself, so the RowFilter stays set on dtMaster's default view
            // between calls.
            DataTable dt2 = dtMaster;
            DataView dv2 = dt2.DefaultView;
            // Keeps ArrangeSearchBox idle until the rebind below raises DataBindingComplete.
            isLoaded = false;
            string strFilter = "";
            // The always-true start lets each condition be prefixed with " and ", and it doubles
            // as the "no filter" marker tested below.
            strFilter = " 1 = 1";
            for (int i = 0; i < ColCount; i++)
            {
                if (dgvReport.Columns[i].Visible)
                {
                    if (txtSearchBox[i].Text != "")
                    {
                        if (rdStartsWith.Checked)
                        {
                            strFilter = strFilter + " and Convert([" + txtSearchBox[i].Tag.ToString() + "], 'System.String') like '" + EscapeLikeValue(txtSearchBox[i].Text) + "%'";
                        }
                        else if (rdContains.Checked)
                        {
                            strFilter = strFilter + " and Convert([" + txtSearchBox[i].Tag.ToString() + "], 'System.String') like '%" + EscapeLikeValue(txtSearchBox[i].Text) + "%'";
                        }
                        else if (rdExactMatch.Checked)
                        {
                            // Exact match compares with "=" instead of LIKE, so only quotes need
                            // doubling.
                            strFilter = strFilter + " and [" + txtSearchBox[i].Tag.ToString() + "] = '" + txtSearchBox[i].Text.Replace("'", "''") + "'";
                        }
                    }
                }
            }
            dv2.RowFilter = strFilter;

            DataTable dt=dv2.ToTable();

            // if the search works has to add the summary
            if (strFilter != " 1 = 1")
            {
                DataRow drr = dt.NewRow();
                if (ShowSummaryRow)
                {
                    DataRow drr1 = dt.NewRow();
                    dt.Rows.Add(drr1);
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                }
            }
            // Rebinding replaces the grid rows, so the sums below are written into the new last
            // row by column name.
            dgvReport.DataSource = dt;
            if (this.ShowSummaryRow)
            {
                if (this.SummaryColCount > 0)
                {
                    for (int cnt = 0; cnt < SummaryColCount; cnt++)
                    {
                        // These raw sums are replaced right after by the four-decimal text from
                        // SetSummaryRowFormat.
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[SummaryCols[cnt]].Value = dgvReport.CalculateColumnSum(SummaryCols[cnt]);
                    }
                }
            }
            ArrangeSearchBox();
            SetSummaryRowFormat();
        }

        /// <summary>
        /// Aligns each box with its column's displayed rectangle, one pixel in from the left.
        /// Columns scrolled out of view report width 0, and their boxes keep their previous
        /// position.
        /// </summary>
        public void ArrangeSearchBox()
        {
            try
            {
                if (isLoaded)
                {
                    dgvReport.BringToFront();
                    for (int cnt = 0; cnt < ColCount; cnt++)
                    {
                        if (dgvReport.Columns[cnt].Visible)
                        {
                            Rectangle rec1;
                            rec1 = dgvReport.GetColumnDisplayRectangle(cnt, true);
                            if (rec1.Width > 0)
                            {
                                txtSearchBox[cnt].Left = rec1.Left + 1;
                                txtSearchBox[cnt].Width = rec1.Width - 1;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Focuses the box of the lowest-indexed visible column, which is not necessarily the
        /// leftmost one on screen.
        /// </summary>
        public void ForcustoSearchTextBox()
        {
            try
            {
                for (int cnt = 0; cnt < txtSearchBox.Length; cnt++)
                {
                    if (dgvReport.Columns[cnt].Visible)
                    {
                        txtSearchBox[cnt].Focus();
                        break;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Hides the existing boxes and clears the summary column count. The first SetDataTable
        /// call has no array yet, so summary columns added before that call survive. Each null
        /// slot's exception is caught separately so later boxes are still hidden.
        /// </summary>
        private void UnloadSearchTextBox()
        {
            if (txtSearchBox != null)
            {
                SummaryColCount = 0;
                for (int cnt = 0; cnt < txtSearchBox.Length; cnt++)
                {
                    try
                    {
                        txtSearchBox[cnt].Visible = false;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

       
        /// <summary>
        /// Keeps the table as dtMaster and, when ShowSummaryRow is set, adds a blank row to the
        /// caller's own table to receive the sums. It then binds the table and records the column
        /// count. On the first call it also sizes the search box array to the grid's column count.
        /// Any failure is ignored, leaving whatever part completed.
        /// </summary>
        public void SetDataTable(DataTable dtData)
        {
            try
            {
                dtMaster = dtData;
                DataRow dr1 = dtData.NewRow();
                DataRow dr = dtData.NewRow();
                if (ShowSummaryRow) dtData.Rows.Add(dr);

                dgvReport.DataSource = dtData;
                dgvReport.SetColumnSortable(false);
                ColCount = dtData.Columns.Count;
                dgvReport.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
                if (ISFirsttime)
                {
                    UnloadSearchTextBox();
                    txtSearchBox = new TextBox[dgvReport.Columns.Count];
                    ISFirsttime = false;
                }
                isLoaded = false;
                isLoaded = true;
                SetSummaryRowFormat();


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes each summary column's sum into the last row as text with four decimals, e.g.
        /// 1234.5 becomes "1234.5000", then bolds that row. A name missing from the grid throws,
        /// which skips the remaining columns and the bolding.
        /// </summary>
        private void SetSummaryRowFormat()
        {
            if (ShowSummaryRow)
            {
                try
                {
                    for (int cnt = 0; cnt < SummaryColCount; cnt++)
                    {
                        // The cell is zeroed before CalculateColumnSum reads the column, so the
                        // previous total is replaced by 0 first.
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[SummaryCols[cnt]].Value = 0.0;
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[SummaryCols[cnt]].Value = dgvReport.CalculateColumnSum(SummaryCols[cnt]).ToString("f4");
                    }
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                }
                catch (Exception)
                {
                }
            }
        }

        private void dgvReport_Scroll(object sender, ScrollEventArgs e)
        {
            // Only horizontal scrolling moves the columns sideways, so only it realigns the boxes.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                ArrangeSearchBox();
            }
        }

        private void dgvReport_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
            // Set after every binding, including the rebinds done by SetSearchResult.
            isLoaded = true;
        }

        private void rdExactMatch_CheckedChanged(object sender, EventArgs e)
        {
            // Each radio button in the group fires this handler both when unchecked and when
            // checked, so one mode switch filters twice.
            SetSearchResult();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Scrolls to the last row, which is the summary row when one is shown. On an empty
                // grid the index is -1, and the resulting exception is ignored.
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
            }
            catch (Exception)
            {

            }
        }

        #endregion
    }
}
