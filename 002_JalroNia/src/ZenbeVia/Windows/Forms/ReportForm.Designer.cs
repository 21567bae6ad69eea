using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.IO;

namespace ZenbeVia.Windows.Forms
{
    public class ReportForm : Form
    {
        DataTable dgvData;
        bool EscPressed = false;
        int SearchRowIndex = 0;
        private int PrintRowIndex = 0;

        private string _reportCode = "";

        protected DataGridView dgvReport;
        public ToolStrip tsButtons;
        public ToolStripSplitButton toolStripSplitButton1;
        public ToolStripMenuItem btnExportExcel;
        public ToolStripMenuItem btnExportPDF;
        public ToolStripMenuItem btnExportText;
        public ToolStripButton btnRefresh;
        public ToolStripButton btnPreview;
        public ToolStripButton tsbClose;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        public System.Windows.Forms.ToolStripButton btnOptions;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnGraphicPrint;
        private System.Windows.Forms.ToolStripMenuItem btnDosPrint;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private CheckBox chkPrintLineBetweenRow;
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
        public GroupBox groupBox1;
        protected Label lblReportTitle;
        private Label label3;
        private ToolStripButton toolStripButton2;
        public ToolStripSplitButton tsBtnMore;
        private ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ToolStripMenuItem cancelExportToolStripMenuItem;
        private LinkLabel lnkCancel;
        private Form frmPrintOption;
        public  ComboBox cbSearchType;
        public TextBox txtSearchItems;
        public RadioButton rbFiltering;
        public RadioButton rbSelection;
        public CheckBox chkInSearch;
        private bool GotoLastClicked = false;

        public ReportForm()
        {
            //
            // Required for Windows Form Designer support
            //
            EscPressed = false;
            InitializeComponent();
            EscPressed = false;
            dgvReport.GridColor = dgvReport.DefaultCellStyle.BackColor;
            dgvReport.MultiSelect = false;
            dgvReport.AlternatingRowsDefaultCellStyle.BackColor = Color.White;
            dgvReport.GridColor = dgvReport.DefaultCellStyle.BackColor;
            lblReportTitle.AutoSize = true;
            LoadDefaultPrinterSettigns();
        }

        private void cbSearchType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right )
            {
                txtSearchItems.Focus();
            }
        }
        private void searchItemsFromGrid(string searchText)
        {
            try
            {
                
                
                if (rbSelection.Checked)
                {
                    foreach (DataGridViewRow dr in dgvReport.Rows)
                    {
                        if (dr.Cells[cbSearchType.Text].Value != null)
                        {
                            if (dr.Cells[cbSearchType.Text].Value.ToString().ToUpper().Contains(searchText.ToUpper()))
                            {
                                dgvReport.Rows[dr.Index].Selected = true;
                                dgvReport.FirstDisplayedScrollingRowIndex = dr.Index;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    int rIndex = 0;
                    if (dgvData == null) dgvData = (DataTable)dgvReport.DataSource;
                    DataView dataView = dgvData.DefaultView;
                    string additionalInCharacter = "";
                    if (chkInSearch.Checked) additionalInCharacter = "%";
                    if (cbSearchType.Text.IndexOf(' ')>0)
                    {
                        dataView.RowFilter = "Convert([" + cbSearchType.Text  + "], 'System.String') Like '" + additionalInCharacter + searchText.Replace("'", "''") + "%'";
                    }
                    else
                    {
                    dataView.RowFilter = "Convert(" + cbSearchType.Text + ", 'System.String') Like '" + additionalInCharacter + searchText.Replace("'", "''") + "%'";
                    }
                    DataTable dt= dataView.ToTable();

                    dgvReport.DataSource = dt;
                    dgvReport.ClearSelection();
                    dgvReport.Rows[rIndex].Selected = true;
                }
            }
            catch(Exception)
            {
            }
        }

        private void txtSearchItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtSearchItems.Text != "")
                {
                    searchItemsFromGrid(txtSearchItems.Text);
                }
            }
            else if (e.KeyCode == Keys.Left)
            {
                cbSearchType.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (dgvReport.Rows.Count > 0)
                {
                    dgvReport.Focus();
                }
            }
        }

        private void txtSearchItems_TextChanged(object sender, EventArgs e)
        {
            if (rbFiltering.Checked && dgvReport.Rows.Count > 2000)
            {
                return;
            }

            if (rbFiltering.Checked && dgvReport.Rows.Count > 1000 && txtSearchItems.Text.Length<5)
            {
                return;
            }
            if (rbFiltering.Checked && dgvReport.Rows.Count > 500 && txtSearchItems.Text.Length < 4)
            {
                return;
            }
            if (rbFiltering.Checked && dgvReport.Rows.Count > 300 && txtSearchItems.Text.Length < 3)
            {
                return;
            }
            searchItemsFromGrid(txtSearchItems.Text);
        }

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.cbSearchType = new ComboBox();
            this.rbFiltering = new RadioButton();
            this.rbSelection = new RadioButton();
            this.chkInSearch = new CheckBox();
            this.txtSearchItems = new TextBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportText = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnOptions = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnGraphicPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDosPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.tsBtnMore = new System.Windows.Forms.ToolStripSplitButton();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.groupBox1 = new GroupBox();
            this.progressBar1 = new ProgressBar();
            this.lnkCancel = new LinkLabel();
            this.lblReportTitle = new Label();
            this.pnlPrintOptions = new Panel();
            this.label3 = new Label();
            this.chkLandscape = new CheckBox();
            this.updownTopMargin = new UpDownButton();
            this.updownLeftMargin = new UpDownButton();
            this.txtTopMargin = new TextBox();
            this.txtLeftMargin = new TextBox();
            this.bntCancel = new Button();
            this.btnPreviewReport = new Button();
            this.btnPrintReport = new Button();
            this.chkPrintLineBetweenCols = new CheckBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.chkPrintLineBetweenRow = new CheckBox();
            this.dgvReport = new DataGridView();
            this.tsButtons.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlPrintOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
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
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // tsButtons
            // 
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.btnRefresh,
            this.btnOptions,
            this.btnPreview,
            this.btnPrint,
            this.toolStripButton2,            
            this.tsBtnMore,
            this.tsbClose,
            this.toolStripLabel1,
            this.txtSearch            
            });
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(1144, 38);
            this.tsButtons.TabIndex = 11;
            this.tsButtons.Text = "toolStrip1";
            this.tsButtons.RightToLeftChanged += new System.EventHandler(this.tsButtons_RightToLeftChanged);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportExcel,
            this.btnExportPDF,
            this.btnExportText,
            this.cancelExportToolStripMenuItem});
            this.toolStripSplitButton1.Image = global::JalroNia.Properties.Resources.export_import;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(56, 35);
            this.toolStripSplitButton1.Text = "Excel";
            this.toolStripSplitButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(169, 22);
            this.btnExportExcel.Text = "Export To Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Image = global::JalroNia.Properties.Resources.exporttopdf;
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(169, 22);
            this.btnExportPDF.Text = "Export To PDF";
            this.btnExportPDF.Visible = false;
            this.btnExportPDF.Click += new System.EventHandler(this.btnExportPDF_Click);
            // 
            // btnExportText
            // 
            this.btnExportText.Image = global::JalroNia.Properties.Resources.exporttotext;
            this.btnExportText.Name = "btnExportText";
            this.btnExportText.Size = new System.Drawing.Size(169, 22);
            this.btnExportText.Text = "Export To Text";
            this.btnExportText.Visible = false;
            this.btnExportText.Click += new System.EventHandler(this.btnExportText_Click);
            // 
            // cancelExportToolStripMenuItem
            // 
            this.cancelExportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Close;
            this.cancelExportToolStripMenuItem.Name = "cancelExportToolStripMenuItem";
            this.cancelExportToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.cancelExportToolStripMenuItem.Text = "Cancel Export";
            this.cancelExportToolStripMenuItem.Click += new System.EventHandler(this.cancelExportToolStripMenuItem_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Tag = "";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            // rbSelection
            // 
            this.rbSelection.AutoFoucsToNextControl = true;
            this.rbSelection.AutoSize = true;
            this.rbSelection.BackColor = System.Drawing.Color.Transparent;
            this.rbSelection.ControlCode = null;
            this.rbSelection.ControlValue = null;
            this.rbSelection.Location = new System.Drawing.Point(925, 10);
            this.rbSelection.Name = "rbSelection";
            this.rbSelection.Size = new System.Drawing.Size(76, 19);
            this.rbSelection.TabIndex = 28;
            this.rbSelection.TabStop = true;
            this.rbSelection.Text = "Selection";
            this.rbSelection.UseVisualStyleBackColor = false;
            this.rbSelection.Visible = false;
            // 
            // chkInSearch
            // 
            this.chkInSearch.AutoFoucsToNextControl = true;
            this.chkInSearch.AutoSize = true;
            this.chkInSearch.ControlCode = null;
            this.chkInSearch.ControlValue = null;
            this.chkInSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInSearch.Location = new System.Drawing.Point(925, 13);
            this.chkInSearch.Name = "chkInSearch";
            this.chkInSearch.Size = new System.Drawing.Size(78, 19);
            this.chkInSearch.TabIndex = 137;
            this.chkInSearch.Text = "In Search";
            this.chkInSearch.UseVisualStyleBackColor = true;
            this.chkInSearch.Visible = false;
            // 
            // rbFiltering
            // 
            this.rbFiltering.AutoFoucsToNextControl = true;
            this.rbFiltering.AutoSize = true;
            this.rbFiltering.BackColor = System.Drawing.Color.Transparent;
            this.rbFiltering.Checked = true;
            this.rbFiltering.ControlCode = null;
            this.rbFiltering.ControlValue = null;
            this.rbFiltering.Location = new System.Drawing.Point(855, 10);
            this.rbFiltering.Name = "rbFiltering";
            this.rbFiltering.Size = new System.Drawing.Size(69, 19);
            this.rbFiltering.TabIndex = 29;
            this.rbFiltering.TabStop = true;
            this.rbFiltering.Text = "Filtering";
            this.rbFiltering.UseVisualStyleBackColor = false;
            this.rbFiltering.Visible = false;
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
            this.cbSearchType.Location = new System.Drawing.Point(535, 8);
            this.cbSearchType.Name = "cbSearchType";
            this.cbSearchType.Size = new System.Drawing.Size(132, 23);
            this.cbSearchType.TabIndex = 27;
            this.cbSearchType.Visible = false;
            this.cbSearchType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSearchType_KeyDown);
            // 
            // txtSearchItems
            // 
            this.txtSearchItems.AllowEmptyString = true;
            this.txtSearchItems.AutoFocusToPreviousControl = true;
            this.txtSearchItems.AutoFoucsToNextControl = false;
            this.txtSearchItems.ControlCode = null;
            this.txtSearchItems.ControlValue = null;
            this.txtSearchItems.HideSelection = false;
            this.txtSearchItems.Location = new System.Drawing.Point(726, 9);
            this.txtSearchItems.Name = "txtSearchItems";
            this.txtSearchItems.Size = new System.Drawing.Size(124, 21);
            this.txtSearchItems.TabIndex = 25;
            this.txtSearchItems.Visible = false;
            this.txtSearchItems.TextChanged += new System.EventHandler(this.txtSearchItems_TextChanged);
            this.txtSearchItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchItems_KeyDown);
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
            this.btnDosPrint.Text = "Dos Print";
            this.btnDosPrint.Visible = false;
            this.btnDosPrint.Click += new System.EventHandler(this.btnDosPrint_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::JalroNia.Properties.Resources.Branch_Transfer_in;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(61, 35);
            this.toolStripButton2.Text = "Goto end";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // tsBtnMore
            // 
            this.tsBtnMore.Image = global::JalroNia.Properties.Resources.Branch_Ledgers;
            this.tsBtnMore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnMore.Name = "tsBtnMore";
            this.tsBtnMore.Size = new System.Drawing.Size(67, 35);
            this.tsBtnMore.Text = "Others";
            // 
            // tsbClose
            // 
            this.tsbClose.Image = global::JalroNia.Properties.Resources.Close;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(40, 35);
            this.tsbClose.Text = "Exit";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(42, 35);
            this.toolStripLabel1.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 38);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click_1);
            //
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.lnkCancel);
            this.groupBox1.Controls.Add(this.lblReportTitle);
            this.groupBox1.Controls.Add(this.chkInSearch);            
            this.groupBox1.Location = new System.Drawing.Point(0, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1144, 40);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(760, 17);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(128, 16);
            this.progressBar1.TabIndex = 11;
            this.progressBar1.Visible = false;
            this.progressBar1.VisibleChanged += new System.EventHandler(this.progressBar1_VisibleChanged);
            // 
            // lnkCancel
            // 
            this.lnkCancel.AutoSize = true;
            this.lnkCancel.ControlCode = null;
            this.lnkCancel.Location = new System.Drawing.Point(907, 17);
            this.lnkCancel.Name = "lnkCancel";
            this.lnkCancel.Size = new System.Drawing.Size(46, 15);
            this.lnkCancel.TabIndex = 15;
            this.lnkCancel.TabStop = true;
            this.lnkCancel.Text = "Cancel";
            this.lnkCancel.Visible = false;
            this.lnkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCancel_LinkClicked);
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReportTitle.AutoSize = true;
            this.lblReportTitle.ControlCode = null;
            this.lblReportTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblReportTitle.Location = new System.Drawing.Point(10, 17);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new System.Drawing.Size(35, 16);
            this.lblReportTitle.TabIndex = 10;
            this.lblReportTitle.Text = "label1";
            this.lblReportTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReportTitle.SizeChanged += new System.EventHandler(this.lblReportTitle_SizeChanged);
            this.lblReportTitle.Click += new System.EventHandler(this.lblReportTitle_Click);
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
            this.pnlPrintOptions.Location = new System.Drawing.Point(12, 84);
            this.pnlPrintOptions.Name = "pnlPrintOptions";
            this.pnlPrintOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrintOptions.Size = new System.Drawing.Size(364, 276);
            this.pnlPrintOptions.TabIndex = 13;
            this.pnlPrintOptions.Visible = false;
            // 
            // label3
            // 
            this.label3.ControlCode = null;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(13, 222);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(348, 31);
            this.label3.TabIndex = 26;
            this.label3.Text = "Note : to print landscape select landscape check box or change the printer setti" +
                "ng";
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
            this.chkLandscape.Text = "LandScape";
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
            this.updownTopMargin.UpClick += new UpDownButton.UpClickHandler(this.updownTopMargin_UpClick);
            this.updownTopMargin.DownClick += new UpDownButton.UpClickHandler(this.updownTopMargin_DownClick);
            // 
            // updownLeftMargin
            // 
            this.updownLeftMargin.Location = new System.Drawing.Point(183, 92);
            this.updownLeftMargin.Maximum = 500000;
            this.updownLeftMargin.Minimum = -999999999;
            this.updownLeftMargin.Name = "updownLeftMargin";
            this.updownLeftMargin.Size = new System.Drawing.Size(18, 21);
            this.updownLeftMargin.TabIndex = 23;
            this.updownLeftMargin.UpClick += new UpDownButton.UpClickHandler(this.updownLeftMargin_UpClick);
            this.updownLeftMargin.DownClick += new UpDownButton.UpClickHandler(this.updownLeftMargin_DownClick);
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
            this.txtTopMargin.Text = "0.0";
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
            this.txtLeftMargin.Text = "0.2";
            // 
            // bntCancel
            // 
            this.bntCancel.ButtonValue = null;
            this.bntCancel.ControlCode = null;
            this.bntCancel.Location = new System.Drawing.Point(16, 180);
            this.bntCancel.Name = "bntCancel";
            this.bntCancel.Size = new System.Drawing.Size(84, 30);
            this.bntCancel.TabIndex = 20;
            this.bntCancel.Text = "&Cancel";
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
            this.btnPreviewReport.Text = "&Preview";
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
            this.btnPrintReport.Text = "&Print";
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
            this.chkPrintLineBetweenCols.CheckedChanged += new System.EventHandler(this.chkPrintLineBetweenCols_CheckedChanged);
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReport.FirstVisibleWritableColumnIndex = 0;
            this.dgvReport.GridViewCode = null;
            this.dgvReport.LastKey = System.Windows.Forms.Keys.None;
            this.dgvReport.Location = new System.Drawing.Point(0, 84);
            this.dgvReport.MoveToNextOnEnterKey = true;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RequiredColumnIndex = 0;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.ShowAutoSummary = false;
            this.dgvReport.ShowSummaryRow = false;
            this.dgvReport.Size = new System.Drawing.Size(1139, 525);
            this.dgvReport.TabIndex = 9;
            this.dgvReport.UserNavigation = false;
            this.dgvReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellClick);
            this.dgvReport.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_RowEnter);
            // 
            // ReportForm
            // 
            this.ClientSize = new System.Drawing.Size(1144, 569);
            this.Controls.Add(this.cbSearchType);
            this.Controls.Add(this.txtSearchItems);
            this.Controls.Add(this.rbFiltering);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlPrintOptions);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.rbSelection);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.KeyPreview = true;
            this.Name = "ReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ReportForm_Load);
            this.Shown += new System.EventHandler(this.ReportForm_Shown);
            this.ResizeEnd += new System.EventHandler(this.ReportForm_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportForm_KeyDown);
            this.Resize += new System.EventHandler(this.ReportForm_Resize);
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlPrintOptions.ResumeLayout(false);
            this.pnlPrintOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public string ReportCode
        {
            get { return _reportCode; }
            set { _reportCode = value; }
        }

        private void ReportForm_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tsBtnExcel_Click(object sender, EventArgs e)
        {
        }

        private void ReportForm_Shown(object sender, EventArgs e)
        {
            if(tsBtnMore.DropDownItems.Count==0)
                tsBtnMore.Visible = false;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void ReportForm_ResizeEnd(object sender, EventArgs e)
        {
        }

        private void ReportForm_Resize(object sender, EventArgs e)
        {
            dgvReport.Width = this.Width - 15;
            dgvReport.Height = this.Height - dgvReport.Top - 40;
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
               this.Dispose();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvReport.Rows.Count < 1) return;
                progressBar1.Visible = true;
                this.backgroundWorker1.RunWorkerAsync();
            }
            catch (Exception)
            { }
        }

        private void btnExportText_Click(object sender, EventArgs e)
        {
            dgvReport.ToTextFile();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ShowPrintOptionForm();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                float x = 0, y = 0, colWidth = 0, pageWidth = 0, curx = 0;
                int rowHeight = 0;


                rowHeight = dgvReport.Rows[0].Height;

                float totalColWidth = 0;
                for (int c = 0; c < dgvReport.Columns.Count; c++)
                {
                    if (dgvReport.Columns[c].Visible)
                    {
                        totalColWidth = totalColWidth + dgvReport.Columns[c].Width;
                    }

                }

                if (dgvReport.Rows[0].Height > rowHeight) rowHeight = dgvReport.Rows[0].Height;


                x = printDocument1.DefaultPageSettings.Margins.Left;
                y = printDocument1.DefaultPageSettings.Margins.Top;
                pageWidth = e.MarginBounds.Width;
                Pen aPen = new Pen(Color.Black, 1);

                Font fnt = new Font(dgvReport.Font.Name, 14, FontStyle.Bold);


                e.Graphics.DrawString(HeaderFooter.Header7, fnt, System.Drawing.Brushes.Black, x, y);
                fnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Bold);
                y += 20;
                e.Graphics.DrawString(HeaderFooter.Header8, fnt, System.Drawing.Brushes.Black, x, y);
                y += 18;
                e.Graphics.DrawString(HeaderFooter.Header9, fnt, System.Drawing.Brushes.Black, x, y);
                y += rowHeight;
                fnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Underline);
                e.Graphics.DrawString(lblReportTitle.Text, fnt, System.Drawing.Brushes.Black, x, y);
                y += rowHeight;
                y += 1;


                float headerX = x;

                int colIndex = -1;
                float eachcolw = 0;

                for (int c = 0; c < dgvReport.Columns.Count; c++)
                {
                    if (dgvReport.Columns[c].Visible)
                    {
                        eachcolw += dgvReport.Columns[c].Width;
                    }

                }
                eachcolw += printDocument1.DefaultPageSettings.Margins.Left;

                dgvReport.SortDisplayOrderColumns();

                int columnIndex = -1;


                float vLineY = y;

                for (int c = 0; c < dgvReport.Columns.Count; c++)
                {
                    colIndex = dgvReport.GetColumnIndexByDisplayIndex(c);
                    fnt = new Font(dgvReport.ColumnHeadersDefaultCellStyle.Font.Name, dgvReport.ColumnHeadersDefaultCellStyle.Font.Size, FontStyle.Bold);
                    columnIndex = colIndex;

                    curx = 0;
                    headerX = x;

                    if (dgvReport.Columns[columnIndex].Visible)
                    {
                        string cellText = dgvReport.Columns[columnIndex].HeaderText;
                        switch (dgvReport.Columns[columnIndex].DefaultCellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.TopRight:
                            case DataGridViewContentAlignment.MiddleRight:
                            case DataGridViewContentAlignment.BottomRight:
                                FormatRightAlign(ref headerX, fnt, dgvReport.Columns[columnIndex].Width, e, ref cellText, ref curx);
                                break;
                            default:
                                FormatLeftAlign(ref headerX, fnt, dgvReport.Columns[columnIndex].Width, e, ref cellText, ref curx);
                                break;
                        }



                        if (chkPrintLineBetweenCols.Checked)
                            e.Graphics.DrawLine(aPen, x, y, x, y + rowHeight);


                        if (curx != 0)
                        {
                            e.Graphics.DrawString(cellText, fnt, Brushes.Black, headerX, y);
                            x += dgvReport.Columns[columnIndex].Width;
                        }
                        else
                        {
                            e.Graphics.DrawString(cellText, fnt, Brushes.Black, x, y);
                            x += dgvReport.Columns[columnIndex].Width;
                        }

                    }
                }
                fnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Regular);
                if (chkPrintLineBetweenRow.Checked)
                    e.Graphics.DrawLine(aPen, (float)(dgvReport.DisplayRectangle.Left + printDocument1.DefaultPageSettings.Margins.Left), y, eachcolw, y);
                y += rowHeight;
                x = printDocument1.DefaultPageSettings.Margins.Left;
                if (chkPrintLineBetweenRow.Checked)
                    e.Graphics.DrawLine(aPen, (float)(dgvReport.DisplayRectangle.Left + printDocument1.DefaultPageSettings.Margins.Left), y, eachcolw, y);

                while (PrintRowIndex < dgvReport.Rows.Count)
                {
                    if (!dgvReport.Rows[PrintRowIndex].Visible)
                    {
                        PrintRowIndex++;
                        continue;
                    }


                    if (y > e.MarginBounds.Bottom - printDocument1.DefaultPageSettings.Margins.Top - 10)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    x = printDocument1.DefaultPageSettings.Margins.Left;
                    Brush aBrush = new SolidBrush(Color.Black);
                    for (int c = 0; c < dgvReport.Columns.Count; c++)
                    {
                        colIndex = dgvReport.GetColumnIndexByDisplayIndex(c);
                        columnIndex = colIndex;
                        string str = "";
                        curx = 0;
                        FontStyle fs = fnt.Style;
                        FontFamily ff = fnt.FontFamily;
                        float fsz = fnt.Size;
                        headerX = x;
                        if (dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font == null)
                        {
                            fs = dgvReport.DefaultCellStyle.Font.Style;
                            ff = dgvReport.DefaultCellStyle.Font.FontFamily;
                            fsz = dgvReport.DefaultCellStyle.Font.Size;
                            aBrush = new SolidBrush(dgvReport.DefaultCellStyle.ForeColor);
                        }
                        else
                        {
                            fs = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Style;
                            ff = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.FontFamily;
                            fsz = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Size;
                            aBrush = new SolidBrush(dgvReport.Rows[PrintRowIndex].DefaultCellStyle.ForeColor);
                        }
                        if (dgvReport.Columns[columnIndex].Visible)
                        {
                            str = dgvReport.Rows[PrintRowIndex].Cells[columnIndex].FormattedValue.ToString();
                            switch (dgvReport.Columns[columnIndex].DefaultCellStyle.Alignment)
                            {
                                case DataGridViewContentAlignment.TopRight:
                                case DataGridViewContentAlignment.MiddleRight:
                                case DataGridViewContentAlignment.BottomRight:
                                    fnt = new Font(ff, fsz, fs);
                                    FormatRightAlign(ref headerX, fnt, dgvReport.Columns[columnIndex].Width, e, ref str, ref curx);
                                    break;
                                default:
                                    fnt = new Font(ff, fsz, fs);
                                    FormatLeftAlign(ref headerX, fnt, dgvReport.Columns[columnIndex].Width, e, ref str, ref curx);
                                    break;
                            }


                            if (PrintRowIndex == dgvReport.Rows.Count - 1)
                            {
                                fnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Bold);
                            }
                            if (chkPrintLineBetweenCols.Checked)
                                e.Graphics.DrawLine(aPen, x, y, x, y + rowHeight);
                            //Now we have to adjust the feild values with the padding
                            //If the padding is negative something wrong at that column , so we are checking that 
                            //And if the padding is greater than 50 the string is going to go for another line.So restricting it to 50
                            int leftPadding = 0;
                            int rightPadding = 0;
                            int allPadding = 0;

                            if (dgvReport.Rows[PrintRowIndex].Cells[columnIndex].Style.Padding.Left > 50)
                            {
                                leftPadding = 50; //Setting left padding 50 
                            }
                            else
                            {
                                leftPadding = dgvReport.Rows[PrintRowIndex].Cells[columnIndex].Style.Padding.Left;
                            }

                            if (dgvReport.Rows[PrintRowIndex].Cells[columnIndex].Style.Padding.Right > 50)
                            {
                                rightPadding = 50; //Setting right padding 50
                            }
                            else
                            {
                                rightPadding = dgvReport.Rows[PrintRowIndex].Cells[columnIndex].Style.Padding.Right;
                            }

                            allPadding = leftPadding - rightPadding;

                            if (curx != 0)
                            {
                                e.Graphics.DrawString(str, fnt, aBrush, new RectangleF(headerX + allPadding, y, x + dgvReport.Columns[columnIndex].Width, y + rowHeight));
                                x += dgvReport.Columns[columnIndex].Width;
                            }
                            else
                            {
                                e.Graphics.DrawString(str,
                                                      fnt, aBrush, new RectangleF(x + allPadding, y, x + dgvReport.Columns[columnIndex].Width, y + rowHeight));
                                x += dgvReport.Columns[columnIndex].Width;
                            }

                        }
                    }
                    x = printDocument1.DefaultPageSettings.Margins.Left;
                    y = y + rowHeight;
                    if (chkPrintLineBetweenRow.Checked)
                        e.Graphics.DrawLine(aPen, x, y, eachcolw, y);
                    if (chkPrintLineBetweenCols.Checked)
                        e.Graphics.DrawLine(aPen, eachcolw, vLineY, eachcolw, y);
                    PrintRowIndex++;

                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void FormatRightAlign(ref float X, Font Fnt, float width, System.Drawing.Printing.PrintPageEventArgs e, ref string str, ref float wid)
        {
            SizeF Wid;
            Wid = new SizeF();
            Wid = e.Graphics.MeasureString(str, Fnt);
            while (width < Wid.Width && str.Length > 0)
            {
                str = str.Substring(1);
                Wid = e.Graphics.MeasureString(str, Fnt);
            }
            wid = width - Wid.Width;
            X = X + (width - Wid.Width);
        }

        private void FormatLeftAlign(ref float X, Font Fnt, float width, System.Drawing.Printing.PrintPageEventArgs e, ref string str, ref float wid)
        {
            SizeF Wid;
            Wid = new SizeF();
            Wid = e.Graphics.MeasureString(str, Fnt);
            while (width < Wid.Width && str.Length > 0)
            {
                str = str.Substring(0, str.Length - 1);
                Wid = e.Graphics.MeasureString(str, Fnt);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.Focus();
        }

        private void ReportForm_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtSearch_Click(object sender, EventArgs e)
        {
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (SearchRowIndex < 0) SearchRowIndex = 0;
                    if (txtSearch.Text.Trim() == "") return;

                    for (int r = SearchRowIndex; r < dgvReport.Rows.Count; r++)
                    {
                        for (int c = 0; c < dgvReport.Columns.Count; c++)
                        {
                            if (dgvReport.Columns[c].Visible)
                            {
                                if (dgvReport.Rows[r].Cells[c].FormattedValue.ToString().ToUpper().Replace(",", "").Contains(txtSearch.Text.Replace(",", "").ToUpper()))
                                {
                                    SearchRowIndex = r + 1;
                                    dgvReport.Rows[r].Selected = true;
                                    dgvReport.FirstDisplayedScrollingRowIndex = r;
                                    return;
                                }
                            }
                        }
                    }
                    SearchRowIndex = 0;

                }
                catch (Exception)
                { }
            }
        }

        private void dgvReport_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SearchRowIndex = e.RowIndex;
        }

        private void btnDosPrint_Click(object sender, EventArgs e)
        {
            try
            {
                string PrinterNames = "";
                PrinterNames = System.Configuration.ConfigurationSettings.AppSettings["DOSPrinter"].ToString();

                BriterelPrint.DrafPrinter rpt;
                bool UreportPath = false;
                rpt = new BriterelPrint.DrafPrinter(PrinterNames, 0, 0, UreportPath);
                rpt.EjectLines = 5;
                rpt.PrintBatchFileName = System.Configuration.ConfigurationSettings.AppSettings["DOSBatchPrintFile"].ToString();
                int dp;
                dp = 0;

                string tb = "------------------------------------------------------";
                string tb2 = "######################################################";
                int tw = 0;
                string m;


                rpt.Bold = true;
                rpt.WriteLine(HeaderFooter.Header7, 0);
                rpt.WriteLine(HeaderFooter.Header8, 0);
                rpt.WriteLine(HeaderFooter.Header9, 0);
                rpt.WriteLine("", 0);
                rpt.WriteLine(lblReportTitle.Text, 0);
                rpt.FontSize = 10;
                int i = -1;
                dgvReport.SortDisplayOrderColumns();
                int colIndex = -1;
                for (int c = 0; c < dgvReport.Columns.Count; c++)
                {
                    i = dgvReport.GetColumnIndexByDisplayIndex(c);
                    colIndex = i;

                    if (dgvReport.Columns[i].Visible && dgvReport.Columns[i].Width > 0)
                    {
                        tw = dgvReport.Columns[i].Width / 8;
                        switch (dgvReport.Columns[i].DefaultCellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.TopRight:
                            case DataGridViewContentAlignment.MiddleRight:
                            case DataGridViewContentAlignment.BottomRight:
                                m = tb + dgvReport.Columns[i].HeaderText;
                                m = m.Substring(m.Length - tw, tw);
                                break;
                            case DataGridViewContentAlignment.TopCenter:
                            case DataGridViewContentAlignment.MiddleCenter:
                            case DataGridViewContentAlignment.BottomCenter:
                                m = dgvReport.Columns[i].HeaderText + tb;
                                m = m.Substring(0, tw);
                                break;
                            default:
                                m = dgvReport.Columns[i].HeaderText + tb;
                                m = m.Substring(0, tw);
                                break;
                        }

                        rpt.Write(m, dp);
                        dp = dp + tw + 1;
                    }
                }
                rpt.Write(tb2.PadRight(dp, '#').Substring(0, dp), 0);
                rpt.Bold = false;

                int rowIndex = 0;
                while (rowIndex < dgvReport.Rows.Count) // Print the data line by line.
                {
                    dp = 0;
                    if (!dgvReport.Rows[rowIndex].Visible)
                    {
                    }
                    else
                    {
                        if (rowIndex == dgvReport.Rows.Count - 1) rpt.Bold = true;
                        for (int c = 0; c < dgvReport.Columns.Count; c++)
                        {
                            i = dgvReport.GetColumnIndexByDisplayIndex(c);
                            colIndex = i;
                            if (dgvReport.Columns[colIndex].Visible && dgvReport.Columns[colIndex].Width > 0)
                            {
                                tw = dgvReport.Columns[colIndex].Width / 8;
                                switch (dgvReport.Columns[colIndex].DefaultCellStyle.Alignment)
                                {
                                    case DataGridViewContentAlignment.TopRight:
                                    case DataGridViewContentAlignment.MiddleRight:
                                    case DataGridViewContentAlignment.BottomRight:
                                        m = tb + dgvReport.RowColValues(rowIndex, c);
                                        m = m.Substring(m.Length - tw, tw);
                                        break;
                                    case DataGridViewContentAlignment.TopCenter:
                                    case DataGridViewContentAlignment.MiddleCenter:
                                    case DataGridViewContentAlignment.BottomCenter:
                                        m = dgvReport.RowColValues(rowIndex, c) + tb;
                                        m = m.Substring(0, tw);
                                        break;
                                    default:
                                        m = dgvReport.RowColValues(rowIndex, c) + tb;
                                        m = m.Substring(0, tw);
                                        break;

                                }
                                rpt.Write(m, dp);
                                dp = dp + tw + 1;
                            }
                        }
                    }
                    rowIndex = rowIndex + 1;
                }
                rpt.Print();
            }
            catch (Exception)
            {

            }

        }

        private void PrintWinPrint()
        {
            try
            {
                printDialog1.AllowSomePages = true;
                printDocument1.DefaultPageSettings.Landscape = chkLandscape.Checked;
                printDialog1.Document = printDocument1;
                DialogResult result = printDialog1.ShowDialog();

                if (txtLeftMargin.Text == "") txtLeftMargin.Text = "0";
                if (txtTopMargin.Text == "") txtTopMargin.Text = "0.0";

                int left = Convert.ToInt32(Convert.ToDouble(txtLeftMargin.Text) * 100);
                int top = Convert.ToInt32(Convert.ToDouble(txtTopMargin.Text) * 100);


                if (left < 0) left = 0;
                if (top < 20) top = 20;

                Margins margins = new Margins(left, left, top, top);
                printDocument1.DefaultPageSettings.Margins = margins;
                if (result == DialogResult.OK)
                {

                    printDocument1.Print();

                }
            }
            catch (Exception)
            {
            }
        }


        private void HidePrintOptionForm()
        {
            this.Controls.Add(pnlPrintOptions);
            pnlPrintOptions.Visible = false;
            frmPrintOption.Hide();
        }

        private void ShowPrintOptionForm()
        {
            if (frmPrintOption != null && frmPrintOption.Visible) return;
            frmPrintOption = new Form();

            frmPrintOption.Controls.Add(pnlPrintOptions);


            pnlPrintOptions.Visible = true;

            frmPrintOption.ControlBox = false;
            frmPrintOption.Text = "";
            frmPrintOption.StartPosition = FormStartPosition.CenterParent;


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
            ShowPrintOptionForm();
        }

        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            PrintRowIndex = 0;
        }

        private void btnPrint_ButtonClick(object sender, EventArgs e)
        {


        }

        private void setDefaultPrinterSettings()
        {
            try
            {

                string str = chkPrintLineBetweenCols.Checked.ToString() + "," + chkPrintLineBetweenRow.Checked.ToString() + "," + txtLeftMargin.Text + "," + txtTopMargin.Text + "," + chkLandscape.Checked.ToString();
                StreamWriter sw = new StreamWriter(General.APPLICATIONFOLDER + @"\PrintSetting.dat");
                sw.Write(str);
                sw.Close();
            }
            catch (Exception)
            { }
        }
        private void LoadDefaultPrinterSettigns()
        {
            try
            {
                string str = "";
                StreamReader sr = new StreamReader(General.APPLICATIONFOLDER + @"\PrintSetting.dat");
                str = sr.ReadLine();
                sr.Close();
                if (str != "")
                {
                    string[] s = str.Split(',');
                    chkPrintLineBetweenCols.Checked = Convert.ToBoolean(s[0].ToString());
                    chkPrintLineBetweenRow.Checked = Convert.ToBoolean(s[1].ToString());
                    txtLeftMargin.Text = s[2].ToString();
                    txtTopMargin.Text = s[3].ToString();
                }

                if (txtLeftMargin.Text == "") txtLeftMargin.Text = "0";
                if (txtTopMargin.Text == "") txtTopMargin.Text = "0.0";
            }
            catch (Exception)
            { }

        }
        private void PrintPreview()
        {
            try
            {
                printDialog1.Document = printDocument1;
                printDialog1.AllowSomePages = true;
                DialogResult result = printDialog1.ShowDialog();
                if (txtLeftMargin.Text == "") txtLeftMargin.Text = "0";
                if (txtTopMargin.Text == "") txtTopMargin.Text = "0";

                int left = Convert.ToInt32(Convert.ToDouble(txtLeftMargin.Text) * 100);
                int top = Convert.ToInt32(Convert.ToDouble(txtTopMargin.Text) * 100);

                if (left < 0) left = 0;
                if (top < 0) top = 0;

                Margins margins = new Margins(left, left, top, top);
                printDocument1.DefaultPageSettings.Margins = margins;

                printDocument1.DefaultPageSettings.Landscape = chkLandscape.Checked;

                printDocument1.PrinterSettings.PrintRange = printDialog1.PrinterSettings.PrintRange;
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
                printPreviewDialog1.Width = 900;
                printPreviewDialog1.Height = 700;
                printPreviewDialog1.ShowDialog();

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            ShowPrintOptionForm();

        }

        private void txtSearch_Click_1(object sender, EventArgs e)
        {

        }

        private void bntCancel_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();
        }

        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();
            this.Controls.Add(pnlPrintOptions);
            this.setDefaultPrinterSettings();
            this.PrintWinPrint();
        }

        private void btnPreviewReport_Click(object sender, EventArgs e)
        {
            this.HidePrintOptionForm();
            this.setDefaultPrinterSettings();
            this.PrintPreview();
        }

        private void updTopMargin_ValueChanged(object sender, EventArgs e)
        {

        }

        private void updownLeftMargin_DownClick(object myObject, string ButtonName)
        {
            double val = 0;
            val = General.Val(txtLeftMargin.Text);
            val -= 0.1;
            txtLeftMargin.Text = val.ToString();
        }

        private void updownLeftMargin_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void updownLeftMargin_UpClick(object myObject, string ButtonName)
        {
            double val = 0;
            val = General.Val(txtLeftMargin.Text);
            val += 0.1;
            txtLeftMargin.Text = val.ToString();
        }

        private void updownTopMargin_UpClick(object myObject, string ButtonName)
        {
            double val = 0;
            val = General.Val(txtTopMargin.Text);
            val += 0.1;
            txtTopMargin.Text = val.ToString();
        }

        private void updownTopMargin_DownClick(object myObject, string ButtonName)
        {
            double val = 0;
            val = General.Val(txtTopMargin.Text);
            val -= 0.1;
            txtTopMargin.Text = val.ToString();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (!GotoLastClicked)
                {

                    dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                    GotoLastClicked = true;
                    toolStripButton2.Text = "Goto Top";
                }
                else
                {
                    dgvReport.FirstDisplayedScrollingRowIndex = 0;
                    GotoLastClicked = false;
                    toolStripButton2.Text = "Goto End";
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnExportPDF_Click(object sender, EventArgs e)
        {
            dgvReport.ToPDF();
        }

        private void tsButtons_RightToLeftChanged(object sender, EventArgs e)
        {
            this.groupBox1.RightToLeft = this.RightToLeft;
            this.lblReportTitle.RightToLeft = this.RightToLeft;
        }

        private void rbSelection_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbFiltering_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            dgvReport.ToExcelFast(lblReportTitle.Text, ref backgroundWorker1);
        }

        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            progressBar1.Visible = false;
        }

        private void cancelExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            backgroundWorker1.CancelAsync();
        }

        private void lnkCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            backgroundWorker1.CancelAsync();
        }

        private void progressBar1_VisibleChanged(object sender, EventArgs e)
        {
            lnkCancel.Visible = progressBar1.Visible;
        }

        private void lblReportTitle_Click(object sender, EventArgs e)
        {

        }

        private void lblReportTitle_SizeChanged(object sender, EventArgs e)
        {
            progressBar1.Left = lblReportTitle.Right + 5;
            lnkCancel.Left = progressBar1.Right + 5;
        }

        private void chkPrintLineBetweenCols_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
