/*
 * Shows report rows in a DevExpress grid, saves and reloads the grid's column layout as named
 * templates keyed by branch and GridViewCode, and exports the grid to PDF or Excel. On Load,
 * bindTemplate fills the template combo. On Shown, RestoreDesign fetches the layout for DefaultID
 * and applies it. Picking a template sets DefaultID and restores again if the grid already has
 * data. Save Layout opens panelSaveAs through SaveDesign, and its Save button picks an edit, new
 * or update path that ends in saveDesignToDB. Derived report forms fill the grid by overriding
 * getReport and the other virtual handlers.
 */
using DevExpress.XtraPivotGrid;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// DefaultID, tempName, isDefault and isBulitIn are shared between the load and save paths.
    /// RestoreDesign fills them from the database and btnSaveAs_Click fills them from the panel
    /// before saving.
    /// </summary>
    public class ReportForDevExpNormal : Form
    {
        /// <summary>
        /// Sent with General.BRANCHID to every template procedure. While it is empty, bindTemplate
        /// runs no query.
        /// </summary>
        public string GridViewCode = "";
        /// <summary>
        /// Appended as the last line of the export header. The second constructor's parameter
        /// shadows this field, so that constructor sets only the form caption.
        /// </summary>
        public string ReportTitle = "";

        /// <summary>
        /// PKID of the current template. The IsNew setter puts 0 here, and an empty combo selection
        /// puts -1.
        /// </summary>
        public int DefaultID = 0;
        /// <summary>
        /// Filled by RestoreDesign from the fetched row and by btnSaveAs_Click from txtTempName;
        /// sent as the template name on save.
        /// </summary>
        public string tempName = "";
        public bool isDefault = false;
        public bool isBulitIn = false;
        /// <summary>
        /// Backing field of IsEdit. saveDesignToDB writes it directly so the setter's copy from the
        /// combo does not run.
        /// </summary>
        public bool isEdit;

        /// <summary>
        /// Read only by the PDF export, to set page orientation.
        /// </summary>
        public bool LandScapePrinting = false;

        private bool isNew;

        private GridDesignButton btngdvDesging = new GridDesignButton();
        private bool optionView = false;

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox2;
        private ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnExportPDF;
        private System.Windows.Forms.ToolStripButton btnExportExcel;
        private System.Windows.Forms.ToolStripButton btnSaveLayout;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnClose;
        public System.Windows.Forms.ToolStripButton btnPreview;
        public System.Windows.Forms.ToolStripButton btnRefresh;
        public DateTimePicker dtpDateFrom;
        public Button btnShow;
        public DateTimePicker dtpTo;
        public Label lblDateTo;
        public Label lblDateFrom;
        private ComboBox cbTemplates;
        public Label label1;
        private System.Windows.Forms.Panel panelSaveAs;
        private SaveButton btnSaveAs;
        private System.Windows.Forms.Label label2;
        private TextBox txtTempName;
        private Label lblPrivilageClose;
        private CheckBox chkIsDefault;
        private CheckBox chkIsBuiltIn;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        public System.Windows.Forms.ToolStripButton btnOptions;
        public Panel panel_filter;
        public DevExpress.XtraGrid.GridControl gdMaster;
        public DevExpress.XtraGrid.Views.Grid.GridView dgv;

        /// <summary>
        /// Defaults the start date to 30 days before today, so on the 31st the range starts on the
        /// 1st. Only this constructor attaches the footer draw handler.
        /// </summary>
        public ReportForDevExpNormal()
        {
            InitializeComponent();
            MdiParent = General.objFrmMain;
            dtpDateFrom.Value = DateTime.Today.AddDays(-30);
            dgv.CustomDrawFooterCell += gridView1_CustomDrawFooterCell;
        }

        /// <summary>
        /// Rebuilds the footer text from the summary item's own format and value, so a format of
        /// "{0:n2}" with a value of 1234.5 shows "1,234.50".
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            e.Info.DisplayText = e.Info.SummaryItem.GetFormatDisplayText(e.Info.SummaryItem.DisplayFormat, e.Info.SummaryItem.SummaryValue);
        }

        public ReportForDevExpNormal(string ReportCode, string ReportTitle)
        {
            InitializeComponent();
            GridViewCode = ReportCode;
            this.Text = ReportTitle;
            dtpDateFrom.Value = DateTime.Today.AddDays(-30);
            MdiParent = General.objFrmMain;
        }

        #region Property Declarations
        /// <summary>
        /// Separate from the local ds variables in bindTemplate and RestoreDesign, which shadow it.
        /// </summary>
        public DataSet ds { get; set; }

        public bool IsEdit
        {
            get { return isEdit; }

            set
            {

                isEdit = value;
                // Edit mode copies the selected template's name and key. The key is read only
                // when SelectedValue is non-null, and it must be numeric for int.Parse.
                if (isEdit == true)
                {
                    txtTempName.Text = cbTemplates.Text;
                    if (cbTemplates.SelectedValue != null)
                        DefaultID = int.Parse(cbTemplates.SelectedValue.ToString());
                }
            }
        }

        /// <summary>
        /// Clearing DefaultID to 0 makes the next save send 0 as the key. Setting it to false
        /// leaves the name and key as they are.
        /// </summary>
        public bool IsNew
        {
            get { return isNew; }
            set
            {
                isNew = value;
                if (isNew == true)
                {
                    txtTempName.Text = "";
                    DefaultID = 0;
                }
            }
        }
        #endregion Property Declarations

        #region Load Data
        /// <summary>
        /// Lists the templates for this branch and report, showing TempName and using PKID as the
        /// value. Any exception is swallowed and leaves the combo as it stands at that point.
        /// </summary>
        public void bindTemplate()
        {
            DataSet ds = new DataSet();
            object[,] values =
            {

                        { General.BRANCHID },
                        { GridViewCode }
                    };
            try
            {
                if (GridViewCode != "")
                { 

                    ds = DB.ExecuteQuery_SP("REPORTS.GRIDTEMPLATE_SEL", values);
                }
                // Unbinding happens before the row check, so an empty result leaves the combo
                // empty instead of showing the previous list.
                cbTemplates.DataSource = null;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Display and value members are set before DataSource so the binding uses them
                    // at once. The binding raises SelectedIndexChanged, which sets DefaultID to
                    // the first row's PKID.
                    cbTemplates.DisplayMember = "TempName";
                    cbTemplates.ValueMember = "PKID";
                    cbTemplates.DataSource = ds.Tables[0];
                }
            }
            catch
            {

            }
        }

        #endregion Load Data

        #region Save and Edit
        /// <summary>
        /// Serializes the current grid layout to text and sends it with the template fields to the
        /// insert/update procedure. It then rebinds the combo and reselects the key the procedure
        /// returned. The text is read with StreamReader's default UTF-8, matching the UTF-8
        /// decoding in RestoreDesign.
        /// </summary>
        private void saveDesignToDB()
        {
            DataSet dsSaveDesign = new DataSet();
            object[,] values;
            //Save the layout to a MemoryStream object.
            System.IO.Stream stream = new System.IO.MemoryStream();
            dgv.SaveLayoutToStream(stream);

            // SaveLayoutToStream leaves the position at the end. Without rewinding, ReadToEnd
            // would return an empty string.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            System.IO.StreamReader reader = new System.IO.StreamReader(stream);

            string s = reader.ReadToEnd();
            // Positional parameters: their order has to match what REPORTS.GRIDTEMPLATE_IUD
            // expects.
            values = new object[,]
            {
                        { General.BRANCHID },
                        { GridViewCode },
                        { s.ToString() },
                        { tempName },
                        { isBulitIn },
                        { isDefault },
                        { DefaultID }
                    };
            try
            {
                DataTable dt = DB.ExecuteQuery_SP("REPORTS.GRIDTEMPLATE_IUD", values).Tables[0];
                // Detached so that the rebinding and reselection below do not run
                // CbTemplates_SelectedIndexChanged and call RestoreDesign again.
                cbTemplates.SelectedIndexChanged -= CbTemplates_SelectedIndexChanged;
                // The first column of the first returned row becomes the key, so a new template's
                // PKID replaces the 0 that was sent.
                DefaultID = Convert.ToInt32(dt.Rows[0][0].ToString());
                bindTemplate();
                cbTemplates.SelectedValue = DefaultID;
                // Reattached here on success. If the stored procedure throws, the catch below
                // reattaches it and keeps the panel open.
                cbTemplates.SelectedIndexChanged += CbTemplates_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                // Removing before adding leaves exactly one subscription, whether or not the
                // failure came after the detach above. Removing an absent handler does nothing.
                cbTemplates.SelectedIndexChanged -= CbTemplates_SelectedIndexChanged;
                cbTemplates.SelectedIndexChanged += CbTemplates_SelectedIndexChanged;
                MessageBox.Show(ex.Message);
                return;
            }
            // Reached only on success: the panel closes, the toolbar and combo come back, and both
            // mode flags are cleared.
            panelSaveAs.Visible = false;
            btnSaveLayout.Enabled = true;
            chkIsBuiltIn.Checked = false;
            chkIsDefault.Checked = false;
            cbTemplates.Enabled = true;
            IsNew = false;
            isEdit = false;
        }
        /// <summary>
        /// Opens the save panel prefilled with the loaded template's name and flags, and locks the
        /// combo while it is open. When the loaded template is built in, Save stays disabled until
        /// the Edit or New menu item enables it.
        /// </summary>
        private void SaveDesign()
        {
            cbTemplates.Enabled = false;
            chkIsBuiltIn.Visible = false;
            isNew = false;
            IsEdit = false;

            panelSaveAs.Visible = true;
            txtTempName.Text = tempName;
            btnSaveLayout.Enabled = false;
            chkIsDefault.Checked = isDefault;
            chkIsBuiltIn.Checked = isBulitIn;
            txtTempName.Focus();
            if (isBulitIn)
                btnSaveAs.Enabled = false;
        }

        /// <summary>
        /// Fetches the template for branch, report and DefaultID. The first row sets tempName,
        /// DefaultID and both flags, and its XMLDESGIN layout is applied to the grid. With no rows,
        /// the fields and layout stay unchanged. Exceptions are swallowed.
        /// </summary>
        public void RestoreDesign()
        {
            DataSet ds = new DataSet();
            object[,] values =
            {

                        { General.BRANCHID },
                        { GridViewCode },

                        { DefaultID }
                    };

            try
            {

                ds = DB.ExecuteQuery_SP("REPORTS.GRIDTEMPLATE_SELALL", values);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string gridDesgin = "";
                    gridDesgin = ds.Tables[0].Rows[0]["XMLDESGIN"].ToString();
                    tempName = ds.Tables[0].Rows[0]["TempName"].ToString();
                    DefaultID = Convert.ToInt32(ds.Tables[0].Rows[0]["PKID"].ToString());
                    isBulitIn = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsBuiltIn"].ToString());
                    isDefault = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsDefault"].ToString());


                    // An empty layout string leaves the grid's current columns in place.
                    if (gridDesgin != "")
                    {
                        // Convert the string into a Byte array.
                        byte[] b = System.Text.Encoding.UTF8.GetBytes(gridDesgin);

                        // Create a new Memory Stream object with desired data.
                        System.IO.MemoryStream s = new System.IO.MemoryStream(b);
                        // Restore the Grid View design from the Memory Stream.
                        dgv.RestoreLayoutFromStream(s);

                    }

                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion Save and Edit

        #region Private Methods

        /// <summary>
        /// Hook for derived forms to load data into the grid; btnShow_Click calls it.
        /// </summary>
        public virtual void getReport()
        {

        }
        /// <summary>
        /// Asks the database whether tempName already exists for this branch and report. Any
        /// exception returns false, which btnSaveAs_Click treats as the name being free.
        /// </summary>
        private bool checkNameExist()
        {
            bool result = false;

            object[,] values =
               {

                        { General.BRANCHID },
                        { GridViewCode },
                        { tempName }
                    };
            try
            {

                result = Convert.ToBoolean(DB.ExecuteScalar_SP("REPORTS.GRIDTEMPLATE_SELBYNAME", values));
            }
            catch
            {
                return false;
            }
            return result;
        }
        #endregion Private Methods


        #region Event Handlers

        /// <summary>
        /// Save Layout handler: any USERTYPECODE other than the two listed gets a message and the
        /// panel stays closed.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {

            if (General.USERTYPECODE != "01" && General.USERTYPECODE != "05")
            {
                General.ShowMessageBox("Only Super User Can Save Layout", "Grid Design", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            SaveDesign();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Shown runs after Load, so bindTemplate has already set DefaultID from the first template
        /// when this restores it.
        /// </summary>
        private void ReportFormDevExp_Shown(object sender, EventArgs e)
        {
            RestoreDesign();
        }
        /// <summary>
        /// Builds a composite of header text, the grid and a printed-on footer, in that order. It
        /// writes ReportPPR.xls to the process's current directory and opens it through the shell's
        /// file association. Any error shows one message box.
        /// </summary>
        public virtual void btnExportExcel_Click(object sender, EventArgs e)
        {

            try
            {
                DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;

                DevExpress.XtraPrintingLinks.CompositeLink compositeLink = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());

                DevExpress.XtraPrinting.PrintableComponentLink pcLink = new DevExpress.XtraPrinting.PrintableComponentLink();
                pcLink.Component = gdMaster;

                DevExpress.XtraPrinting.Link link1 = new DevExpress.XtraPrinting.Link();
                DevExpress.XtraPrinting.Link link2 = new DevExpress.XtraPrinting.Link();
                link1.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(headerLink_CreateDetailArea);
                link2.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(footerLink_CreateDetailArea);

                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(pcLink);
                compositeLink.Links.Add(link2);
                compositeLink.ExportToXls("ReportPPR.xls");
                System.Diagnostics.Process.Start("ReportPPR.xls");
            }
            catch (Exception)
            {
                General.ShowMessageBox("Export to PDF Error: ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Exports the header and the grid, without the footer, to ReportPPD.pdf in the current
        /// directory and opens it through the shell.
        /// </summary>
        private void btnExportPDF_Click(object sender, EventArgs e)
        {

            try
            {
                DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;

                DevExpress.XtraPrintingLinks.CompositeLink compositeLink = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());

                DevExpress.XtraPrinting.PrintableComponentLink pcLink = new DevExpress.XtraPrinting.PrintableComponentLink();
                pcLink.Component = gdMaster;

                DevExpress.XtraPrinting.Link link1 = new DevExpress.XtraPrinting.Link();
                link1.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(headerLink_CreateDetailArea);

                compositeLink.Links.Add(link1);
                compositeLink.Links.Add(pcLink);

                // Scales the output so every column fits within one page width.
                compositeLink.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                compositeLink.Landscape = LandScapePrinting;
                compositeLink.Margins.Left = compositeLink.Margins.Right = 50;
                
                    compositeLink.ExportToPdf("ReportPPD.pdf");
                    
                System.Diagnostics.Process.Start("ReportPPD.pdf");
            }
            catch (Exception)
            {
                General.ShowMessageBox("Error! ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws "Printed on" with the current local date and time in a 400 by 20 box at the start
        /// of its link.
        /// </summary>
        private void footerLink_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            DevExpress.XtraPrinting.TextBrick brick = new DevExpress.XtraPrinting.TextBrick(DevExpress.XtraPrinting.BorderSide.None, 0, System.Drawing.Color.White, System.Drawing.Color.Gray, System.Drawing.Color.Blue);
            brick.Text = "Printed on " + DateTime.Now;
            brick.Rect = new System.Drawing.RectangleF(0, 0, 400, 20);
            e.Graph.DrawBrick(brick);
        }

        /// <summary>
        /// Stacks three header lines and then ReportTitle, four lines in all, inside a 400 by 80
        /// box.
        /// </summary>
        private void headerLink_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            string headerText = "";
            headerText = HeaderFooter.Header7 + System.Environment.NewLine;
            headerText += HeaderFooter.Header8 + System.Environment.NewLine;
            headerText += HeaderFooter.Header9 + System.Environment.NewLine;
            headerText = headerText ?? "";
            headerText += ReportTitle;
            e.Graph.DrawString(headerText, new System.Drawing.RectangleF(0, 0, 400, 80));
           
        }

        public virtual void btnShow_Click(object sender, EventArgs e)
        {

            getReport();
        }

        /// <summary>
        /// Maximizes the form and loads the template list before Shown restores a layout.
        /// </summary>
        private void ReportFormDevExp_Load(object sender, EventArgs e)
        {

            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            btngdvDesging.Click += btngdvDesging_Click;
            bindTemplate();

        }

        private void btngdvDesging_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// A selected item gives its PKID, and no selection gives -1. The layout is restored only
        /// once the grid has a data source, so selections made before data is loaded change only
        /// DefaultID.
        /// </summary>
        private void CbTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTemplates.SelectedIndex > -1)
            {
                DefaultID = Convert.ToInt32(cbTemplates.SelectedValue);
            }
            else
            {
                DefaultID = -1;

            }
            try
            {
                if (dgv.DataSource != null)
                    RestoreDesign();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Three paths share the panel's values. An edited built-in template keeps the combo's key
        /// and updates it. A new template needs a non-empty name that checkNameExist does not find.
        /// Otherwise the loaded template is saved under the panel's name and flags.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            if (isBulitIn && IsEdit == true)
            {
                DefaultID = Convert.ToInt32(cbTemplates.SelectedValue);
                tempName = txtTempName.Text;
                isDefault = chkIsDefault.Checked;
                isBulitIn = chkIsBuiltIn.Checked;
                saveDesignToDB();

            }
            else if (IsNew)
            {

                tempName = txtTempName.Text;
                if (tempName != "")
                {
                    if (!checkNameExist())
                    {
                        isDefault = chkIsDefault.Checked;

                        // After the New menu item, IsNew has set DefaultID to 0. So with Built In
                        // unchecked the new template is saved as default: isBulitIn false and
                        // DefaultID 0 give isDefault true.
                        if (!isBulitIn && DefaultID == 0)
                        {
                            isDefault = true;
                        }
                        saveDesignToDB();

                    }
                    else
                    {

                        MessageBox.Show("Template already exists, Please rename and save!");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Template name cannot be empty!");
                    return;
                }
            }
            else
            {
                tempName = txtTempName.Text;

                isDefault = chkIsDefault.Checked;
                isBulitIn = chkIsBuiltIn.Checked;

                // DefaultID is 0 here only when no template was loaded. A non-built-in save is
                // then forced to be the default.
                if (!isBulitIn && DefaultID == 0)
                {
                    isDefault = true;
                }


                saveDesignToDB();
            }

            // Also runs when saveDesignToDB returned after showing an error, so the panel can stay
            // open with Save enabled.
            btnSaveAs.Enabled = true;
            IsEdit = false;
        }

        /// <summary>
        /// Closes the panel without saving and leaves the grid's layout as it is.
        /// </summary>
        private void LblPrivilageClose_Click(object sender, EventArgs e)
        {
            IsEdit = false;
            IsNew = false;
            btnSaveAs.Enabled = true;
            panelSaveAs.Visible = false;
            btnSaveLayout.Enabled = true;
            cbTemplates.Enabled = true;
        }

        /// <summary>
        /// Double-clicking the panel toggles the Built In checkbox, which SaveDesign hides.
        /// </summary>
        private void PanelSaveAs_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (chkIsBuiltIn.Visible)
            {
                chkIsBuiltIn.Visible = false;
            }
            else
            {
                chkIsBuiltIn.Visible = true;
            }
        }
        /// <summary>
        /// Colors pivot total cells red. A grand-total column meeting a total row gets italic 14px.
        /// Both grand totals, or both plain totals, get bold 15px. Each combination matches at most
        /// one branch.
        /// </summary>
        private void DGrid_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {
            if (e.ColumnValueType == PivotGridValueType.GrandTotal && e.RowValueType == PivotGridValueType.Total)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
                e.Appearance.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 14F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            }
            if (e.ColumnValueType == PivotGridValueType.GrandTotal && e.RowValueType == PivotGridValueType.GrandTotal)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
                e.Appearance.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            }
            if (e.ColumnValueType == PivotGridValueType.Total && e.RowValueType == PivotGridValueType.Total)
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
                e.Appearance.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// IsEdit is set first so it copies the combo's name and key. IsNew false afterwards leaves
        /// them untouched.
        /// </summary>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IsEdit = true;
            IsNew = false;
            btnSaveAs.Enabled = true;
        }

        /// <summary>
        /// IsNew is set last, so it clears the name and sets DefaultID to 0 for the save.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IsEdit = false;
            IsNew = true;
            btnSaveAs.Enabled = true;
        }
      
        /// <summary>
        /// Empty hooks for derived forms; the buttons that call them are wired in
        /// InitializeComponent.
        /// </summary>
        public virtual void btnOptions_Click(object sender, EventArgs e)
        {
       
        }
        public virtual void btnRefresh_Click(object sender, EventArgs e)
        {

        }

        private void dGrid_CellSelectionChanged(object sender, EventArgs e)
        {

        }

        #endregion Event Handlers

        /// <summary>
        /// Disposes the designer container's components, such as the context menu, before the base
        /// form.
        /// </summary>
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
        /// Designer layout: wires every handler above except the footer draw and the pivot
        /// appearance. panelSaveAs starts hidden with the Edit/New menu, and Preview, Print and
        /// Options start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForDevExpNormal));
            this.groupBox2 = new GroupBox();
            this.toolStrip2 = new ToolStrip();
            this.btnExportPDF = new System.Windows.Forms.ToolStripButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnSaveLayout = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnOptions = new System.Windows.Forms.ToolStripButton();
            this.lblDateTo = new Label();
            this.dtpDateFrom = new DateTimePicker();
            this.lblDateFrom = new Label();
            this.btnShow = new Button();
            this.dtpTo = new DateTimePicker();
            this.cbTemplates = new ComboBox();
            this.label1 = new Label();
            this.panelSaveAs = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chkIsBuiltIn = new CheckBox();
            this.chkIsDefault = new CheckBox();
            this.lblPrivilageClose = new Label();
            this.btnSaveAs = new SaveButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTempName = new TextBox();
            this.panel_filter = new Panel();
            this.gdMaster = new DevExpress.XtraGrid.GridControl();
            this.dgv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolStrip2.SuspendLayout();
            this.panelSaveAs.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel_filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.ControlCode = null;
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 500);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1077, 16);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.ControlCode = null;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportPDF,
            this.btnExportExcel,
            this.btnPreview,
            this.btnPrint,
            this.btnRefresh,
            this.btnSaveLayout,
            this.btnClose,
            this.btnOptions});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1077, 38);
            this.toolStrip2.TabIndex = 43;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Image = JalroNia.Properties.Resources.exporttopdf;
            this.btnExportPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(32, 35);
            this.btnExportPDF.Text = "PDF";
            this.btnExportPDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExportPDF.Click += new System.EventHandler(this.btnExportPDF_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = JalroNia.Properties.Resources.export_excel;
            this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(45, 35);
            this.btnExportExcel.Text = "Excel";
            this.btnExportExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = JalroNia.Properties.Resources.Preview;
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(52, 35);
            this.btnPreview.Text = "Preview";
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPreview.Visible = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(36, 35);
            this.btnPrint.Text = "Print";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnSaveLayout
            // 
            this.btnSaveLayout.Image = JalroNia.Properties.Resources.saveHS;
            this.btnSaveLayout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveLayout.Name = "btnSaveLayout";
            this.btnSaveLayout.Size = new System.Drawing.Size(74, 35);
            this.btnSaveLayout.Text = "Save Layout";
            this.btnSaveLayout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSaveLayout.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = JalroNia.Properties.Resources.closebtncm;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 35);
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Image = JalroNia.Properties.Resources.Edit;
            this.btnOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(53, 35);
            this.btnOptions.Text = "Options";
            this.btnOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOptions.Visible = false;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ControlCode = null;
            this.lblDateTo.Location = new System.Drawing.Point(144, 4);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(46, 13);
            this.lblDateTo.TabIndex = 53;
            this.lblDateTo.Text = "Date To";
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(66, 1);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(75, 20);
            this.dtpDateFrom.TabIndex = 50;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Location = new System.Drawing.Point(4, 4);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(56, 13);
            this.lblDateFrom.TabIndex = 52;
            this.lblDateFrom.Text = "Date From";
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(273, -1);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(61, 23);
            this.btnShow.TabIndex = 49;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(193, 1);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(78, 20);
            this.dtpTo.TabIndex = 51;
            // 
            // cbTemplates
            // 
            this.cbTemplates.AllowDrop = true;
            this.cbTemplates.AllowEmptyString = true;
            this.cbTemplates.AllowNonListItem = false;
            this.cbTemplates.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTemplates.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTemplates.AutoFocusToPreviousControl = true;
            this.cbTemplates.AutoFoucsToNextControl = true;
            this.cbTemplates.BackColor = System.Drawing.Color.White;
            this.cbTemplates.ControlCode = null;
            this.cbTemplates.ControlValue = null;
            this.cbTemplates.FormattingEnabled = true;
            this.cbTemplates.HasControlKeyPressed = false;
            this.cbTemplates.Location = new System.Drawing.Point(466, 11);
            this.cbTemplates.Name = "cbTemplates";
            this.cbTemplates.Size = new System.Drawing.Size(121, 21);
            this.cbTemplates.TabIndex = 54;
            this.cbTemplates.SelectedIndexChanged += new System.EventHandler(this.CbTemplates_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(409, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 55;
            this.label1.Text = "Template";
            // 
            // panelSaveAs
            // 
            this.panelSaveAs.ContextMenuStrip = this.contextMenuStrip1;
            this.panelSaveAs.Controls.Add(this.chkIsBuiltIn);
            this.panelSaveAs.Controls.Add(this.chkIsDefault);
            this.panelSaveAs.Controls.Add(this.lblPrivilageClose);
            this.panelSaveAs.Controls.Add(this.btnSaveAs);
            this.panelSaveAs.Controls.Add(this.label2);
            this.panelSaveAs.Controls.Add(this.txtTempName);
            this.panelSaveAs.Location = new System.Drawing.Point(435, 42);
            this.panelSaveAs.Name = "panelSaveAs";
            this.panelSaveAs.Size = new System.Drawing.Size(249, 117);
            this.panelSaveAs.TabIndex = 56;
            this.panelSaveAs.Visible = false;
            this.panelSaveAs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelSaveAs_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.newToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(99, 48);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // chkIsBuiltIn
            // 
            this.chkIsBuiltIn.AutoFoucsToNextControl = true;
            this.chkIsBuiltIn.AutoSize = true;
            this.chkIsBuiltIn.ControlCode = null;
            this.chkIsBuiltIn.ControlValue = null;
            this.chkIsBuiltIn.Location = new System.Drawing.Point(4, 79);
            this.chkIsBuiltIn.Name = "chkIsBuiltIn";
            this.chkIsBuiltIn.Size = new System.Drawing.Size(66, 17);
            this.chkIsBuiltIn.TabIndex = 18;
            this.chkIsBuiltIn.Text = "Built In";
            this.chkIsBuiltIn.UseVisualStyleBackColor = true;
            this.chkIsBuiltIn.Visible = false;
            // 
            // chkIsDefault
            // 
            this.chkIsDefault.AutoFoucsToNextControl = true;
            this.chkIsDefault.AutoSize = true;
            this.chkIsDefault.ControlCode = null;
            this.chkIsDefault.ControlValue = null;
            this.chkIsDefault.Location = new System.Drawing.Point(4, 59);
            this.chkIsDefault.Name = "chkIsDefault";
            this.chkIsDefault.Size = new System.Drawing.Size(68, 17);
            this.chkIsDefault.TabIndex = 17;
            this.chkIsDefault.Text = "Default";
            this.chkIsDefault.UseVisualStyleBackColor = true;
            // 
            // lblPrivilageClose
            // 
            this.lblPrivilageClose.AutoSize = true;
            this.lblPrivilageClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrivilageClose.ControlCode = null;
            this.lblPrivilageClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrivilageClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrivilageClose.Location = new System.Drawing.Point(227, 4);
            this.lblPrivilageClose.Name = "lblPrivilageClose";
            this.lblPrivilageClose.Size = new System.Drawing.Size(18, 17);
            this.lblPrivilageClose.TabIndex = 16;
            this.lblPrivilageClose.Text = "X";
            this.lblPrivilageClose.Click += new System.EventHandler(this.LblPrivilageClose_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.ButtonValue = null;
            this.btnSaveAs.ControlCode = null;
            this.btnSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAs.Image")));
            this.btnSaveAs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAs.Location = new System.Drawing.Point(165, 86);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(80, 28);
            this.btnSaveAs.TabIndex = 1;
            this.btnSaveAs.Text = "Save";
            this.btnSaveAs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Template Name";
            // 
            // txtTempName
            // 
            this.txtTempName.AllowEmptyString = true;
            this.txtTempName.AutoFocusToPreviousControl = true;
            this.txtTempName.AutoFoucsToNextControl = true;
            this.txtTempName.BackColor = System.Drawing.Color.White;
            this.txtTempName.ControlCode = null;
            this.txtTempName.ControlValue = null;
            this.txtTempName.HideSelection = false;
            this.txtTempName.Location = new System.Drawing.Point(3, 35);
            this.txtTempName.Name = "txtTempName";
            this.txtTempName.Size = new System.Drawing.Size(242, 20);
            this.txtTempName.TabIndex = 0;
            // 
            // panel_filter
            // 
            this.panel_filter.ControlCode = null;
            this.panel_filter.Controls.Add(this.lblDateFrom);
            this.panel_filter.Controls.Add(this.dtpTo);
            this.panel_filter.Controls.Add(this.btnShow);
            this.panel_filter.Controls.Add(this.dtpDateFrom);
            this.panel_filter.Controls.Add(this.lblDateTo);
            this.panel_filter.Location = new System.Drawing.Point(600, 9);
            this.panel_filter.Name = "panel_filter";
            this.panel_filter.Size = new System.Drawing.Size(334, 23);
            this.panel_filter.TabIndex = 57;
            // 
            // gdMaster
            // 
            this.gdMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdMaster.Location = new System.Drawing.Point(0, 38);
            this.gdMaster.MainView = this.dgv;
            this.gdMaster.Name = "gdMaster";
            this.gdMaster.Size = new System.Drawing.Size(1077, 462);
            this.gdMaster.TabIndex = 58;
            this.gdMaster.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv});
            // 
            // dgv
            // 
            this.dgv.GridControl = this.gdMaster;
            this.dgv.Name = "dgv";
            this.dgv.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgv.OptionsBehavior.ReadOnly = true;
            this.dgv.OptionsFind.AlwaysVisible = true;
            this.dgv.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.dgv.OptionsMenu.ShowFooterItem = true;
            this.dgv.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.dgv.OptionsPrint.AllowMultilineHeaders = true;
            this.dgv.OptionsPrint.PrintPreview = true;
            this.dgv.OptionsView.ColumnAutoWidth = false;
            this.dgv.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Standard;
            this.dgv.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.dgv.OptionsView.ShowAutoFilterRow = true;
            this.dgv.OptionsView.ShowChildrenInGroupPanel = true;
            this.dgv.OptionsView.ShowFooter = true;
            this.dgv.OptionsView.ShowGroupedColumns = true;
            // 
            // ReportForDevExpNormal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 516);
            this.Controls.Add(this.panelSaveAs);
            this.Controls.Add(this.gdMaster);
            this.Controls.Add(this.panel_filter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbTemplates);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.toolStrip2);
            this.KeyPreview = true;
            this.Name = "ReportForDevExpNormal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ReportFormDevExp_Load);
            this.Shown += new System.EventHandler(this.ReportFormDevExp_Shown);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panelSaveAs.ResumeLayout(false);
            this.panelSaveAs.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel_filter.ResumeLayout(false);
            this.panel_filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
