/*
 * Shows report data in a DevExpress pivot grid and lets the user rearrange, export, preview and
 * print it. Callers fill the ds property and call SetGridFields, which adds a row-area field for
 * each column of the first table. When the form is first shown, RestoreDesign loads a saved layout
 * for the branch, GridViewCode and DesignName through stored procedures. SaveDesign and
 * ResetDesign write or clear that layout, and only user types "2000" and "4000" may call them from
 * the menu. Exports and printing all build a composite link with a header of HeaderFooter lines
 * and ReportTitle, then the grid, and usually a footer with the print time.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using JalroNia.Properties;

namespace ZenbeVia.Windows.Forms
{
    public class ReportFormDevExp : Form
    {
        /// <summary>
        /// The parameterless constructor only builds the controls and hooks the pivot menu filter.
        /// It leaves GridViewCode and ReportTitle empty, so callers must set them before the form
        /// is shown if layouts or headers are to work.
        /// </summary>
        public ReportFormDevExp()
        {
            InitializeComponent();
            dGrid.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(DGrid_PopupMenuShowing);
        }

        public string GridViewCode = "";
        public string ReportTitle = "";
        public string DesignName = "Default";
        /// <summary>
        /// PDF export, preview and print read LandScapePrinting, but Excel export ignores it.
        /// </summary>
        public bool LandScapePrinting = false;

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox2;
        public DevExpress.XtraPivotGrid.PivotGridControl dGrid;
        private ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnExportPDF;
        private System.Windows.Forms.ToolStripButton btnExportExcel;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnClose;
        public System.Windows.Forms.ToolStripButton btnPreview;
        public System.Windows.Forms.ToolStripButton btnRefresh;
        public DateTimePicker dtpDateFrom;
        public Button btnShow;
        public DateTimePicker dtpTo;
        public Label lblDateTo;
        public Label lblDateFrom;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveLayout;
        private System.Windows.Forms.ToolStripMenuItem mnuResetLayout;

        /// <summary>
        /// ReportCode becomes GridViewCode, and _ReportTitle sets both the window caption and the
        /// title printed under the header lines. The from-date picker starts at today's date.
        /// </summary>
        public ReportFormDevExp(string ReportCode,string _ReportTitle)
        {
            InitializeComponent();

            GridViewCode = ReportCode;
            base.Text = _ReportTitle;
            ReportTitle = _ReportTitle;
            this.dtpDateFrom.Value = DateTime.Today.Date;
            dGrid.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(DGrid_PopupMenuShowing);
        }

        /// <summary>
        /// For users whose type is not "2000" or "4000", any pivot context-menu item whose caption
        /// contains "Field Chooser" is removed. The loop runs backwards so each removal does not
        /// shift items that are still to be checked.
        /// </summary>
        private void DGrid_PopupMenuShowing(object sender, DevExpress.XtraPivotGrid.PopupMenuShowingEventArgs e)
        {
            if (General.USERTYPECODE != "2000" && General.USERTYPECODE != "4000")
            {
                for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                {
                    if (e.Menu.Items[i].Caption.Contains("Field Chooser"))
                    {
                        // The item after the removed one has its BeginGroup cleared, so no
                        // separator line is left where the removed item was.
                        if (e.Menu.Items.Count > i + 1)
                            e.Menu.Items[i + 1].BeginGroup = false;

                        e.Menu.Items.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// DebuggerBrowsable Never hides the backing field in the debugger, so only the property
        /// shows.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DataSet _ds = null;
        /// <summary>
        /// SetGridFields reads its columns from this DataSet, so it must be set before that call.
        /// </summary>
        public DataSet ds
        {
            get { return _ds; }
            set { _ds = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DataTable _dt = null;
        public DataTable dt
        {
            get { return _dt; }
            set { _dt = value; }
        }      

        /// <summary>
        /// Matching ignores case because the input is upper-cased, so "march" or "March" gives 3.
        /// Any name not in the list also gives 1, the same as "January", and a null name throws.
        /// </summary>
        public int GetMonthNumber(string MonthName)
        {
            int Result = 1;

            switch (MonthName.ToUpper())
            {
                case "JANUARY":
                    Result = 1;
                    break;
                case "FEBRUARY":
                    Result = 2;
                    break;
                case "MARCH":
                    Result = 3;
                    break;
                case "APRIL":
                    Result = 4;
                    break;
                case "MAY":
                    Result = 5;
                    break;
                case "JUNE":
                    Result = 6;
                    break;
                case "JULY":
                    Result = 7;
                    break;
                case "AUGUST":
                    Result = 8;
                    break;
                case "SEPTEMBER":
                    Result = 9;
                    break;
                case "OCTOBER":
                    Result = 10;
                    break;
                case "NOVEMBER":
                    Result = 11;
                    break;
                case "DECEMBER":
                    Result = 12;
                    break;
            }

            return Result;
        }

        /// <summary>
        /// Sunday is 1 and Saturday is 7, so "wednesday" gives 4. Unknown names give 1, the same as
        /// Sunday, and a null name throws.
        /// </summary>
        public int GetWeekDayNumber(string WeekDayName)
        {
            int Result = 1;

            switch (WeekDayName.ToUpper())
            {
                case "SUNDAY":
                    Result = 1;
                    break;
                case "MONDAY":
                    Result = 2;
                    break;
                case "TUESDAY":
                    Result = 3;
                    break;
                case "WEDNESDAY":
                    Result = 4;
                    break;
                case "THURSDAY":
                    Result = 5;
                    break;
                case "FRIDAY":
                    Result = 6;
                    break;
                case "SATURDAY":
                    Result = 7;
                    break;
              
            }

            return Result;
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
          
        }

        private void SaveDesign()
        {
            DataSet ds = new DataSet();
            object[,] Parameters = new object[,] { { "@BranchID", General.BRANCHID }, { "@GridCode", this.GridViewCode }, { "@DesignLayOut", null }, 
                                                   {"@DesignName",this.DesignName}};

            System.IO.Stream FileStream = new MemoryStream();
            dGrid.SaveLayoutToStream(FileStream, DevExpress.Utils.OptionsLayoutBase.FullLayout);
            // The stream must be rewound after writing; otherwise the reader starts at the end and
            // ReadToEnd returns an empty string.
            FileStream.Seek(0, SeekOrigin.Begin);

            StreamReader sr = new StreamReader(FileStream);
            string design = sr.ReadToEnd();

            // Slot [2,1] is the value next to "@DesignLayOut", which starts as null and is filled
            // here once the text is ready.
            Parameters[2, 1] = design;
            try
            {
                // DB reports a failure as false, which is shown here; MnuSaveLayout_Click shows
                // no message on success.
                if (!DB.ExecuteNonQuery_SP("PosLinePosistion_Save_SP", Parameters))
                    General.ShowMessageBox("Could not save the layout", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// The reset procedure receives only the branch, grid code and design name, with no layout.
        /// Any exception is swallowed and leads to the false return below.
        /// </summary>
        private bool ResetDesign()
        {
           
            object[,] Parameters = new object[,] { { "@BranchID", General.BRANCHID }, { "@GridCode", this.GridViewCode },             
                                                   {"@DesignName",this.DesignName}};

           

            try
            {
                // A failure returns false, and the caller then shows it instead of the "Layout
                // Reset Done" message.
                return DB.ExecuteNonQuery_SP("PosLinePosistion_Reset_SP", Parameters);
            }
            catch (Exception ex)
            {

            }
            return false;

        }

        /// <summary>
        /// Each column of the first table becomes a pivot field in the row area, named after the
        /// column. Columns that already have a field are skipped, so calling this again after
        /// reloading ds adds only new columns. Any failure, including a null ds, is shown in a
        /// message box.
        /// </summary>
        public virtual void SetGridFields()
        {
            try
            {
                if (ds.Tables.Count > 0)
                {
                    foreach (DataColumn column in ds.Tables[0].Columns)
                    {
                        try
                        {
                            // The lookup sits in its own try, so if it fails the column is not
                            // skipped but falls through to being added.
                            if (dGrid.Fields.Contains(dGrid.Fields[column.ColumnName]))
                                continue;
                        }
                        catch
                        {

                        }
                        dGrid.Fields.Add(column.ColumnName, DevExpress.XtraPivotGrid.PivotArea.RowArea);
                        
                        // Only Decimal and Double columns get a fixed-point format. With
                        // decimalPoints = 2 the format string is "F2", so 1234.5 shows as 1234.50.
                        if (column.DataType == typeof(System.Decimal) || column.DataType == typeof(System.Double))
                        {
                            dGrid.Fields[column.ColumnName].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            dGrid.Fields[column.ColumnName].CellFormat.FormatString = String.Format("F{0}", ZenbeVia.Settings.MainSettings.decimalPoints);
                        }
                       
                    }
                }
            }
            catch (Exception Ex)
            {
                General.ShowMessageBox(Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// The select procedure returns the stored layout for this branch, grid code and design
        /// name, and an empty string leaves the grid's current layout unchanged. If no row comes
        /// back, indexing Rows[0] throws, and the empty catch also leaves the layout as it is.
        /// </summary>
        public void RestoreDesign()
        {
            DataSet ds = new DataSet();
            object[,] Parameters = new object[,] { { "@BranchID", General.BRANCHID }, { "@GridCode", this.GridViewCode },  
                                                   {"@DesignName",this.DesignName}};

            try
            {
                ds = DB.ExecuteQuery_SP("PosLinePosistion_Select_SP", Parameters);

                string pivotDesign = "";
                
                    pivotDesign = ds.Tables[0].Rows[0]["DesignLayOut"].ToString();

                if (pivotDesign != "")
                {
                    // The layout is turned back into bytes as UTF-8, matching how it was read when
                    // saved, so non-ASCII characters (for example in a caption) are kept.
                    byte[] byteArray = Encoding.UTF8.GetBytes(pivotDesign);
                    MemoryStream FileStream = new MemoryStream(byteArray);
                    dGrid.RestoreLayoutFromStream(FileStream, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                    FileStream.Seek(0, SeekOrigin.Begin);
                }
               

            }
            catch (Exception Ex)
            {

            }

        }

        /// <summary>
        /// Disposing the form closes it and releases its controls.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// The layout is restored on Shown rather than in the constructor, so it is applied after
        /// the grid has been created and laid out.
        /// </summary>
        private void ReportFormDevExp_Shown(object sender, EventArgs e)
        {           
            RestoreDesign();   
        }

        /// <summary>
        /// The Excel file holds the header link, the grid and the footer link, in that order. It is
        /// written to gridData.xls in the startup folder, overwriting the previous export, and then
        /// opened with the system's file association. Any failure in building, writing or opening
        /// it shows a message box.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // DefaultExportType is a static DevExpress setting, so setting WYSIWYG here also
                // affects any later export in the same process.
                DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;         
                dGrid.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
                
                DevExpress.XtraPrintingLinks.CompositeLink cl = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                DevExpress.XtraPrinting.PrintableComponentLink pl = new DevExpress.XtraPrinting.PrintableComponentLink();

                // Specify the control to be printed.
                pl.Component = dGrid;
                DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
                DevExpress.XtraPrinting.Link footerLink = new DevExpress.XtraPrinting.Link();
                headerLink.CreateDetailArea += new CreateAreaEventHandler(headerLink_CreateDetailArea);
                footerLink.CreateDetailArea += new CreateAreaEventHandler(footerLink_CreateDetailArea);
                cl.Links.Add(headerLink);
                cl.Links.Add(pl);
                cl.Links.Add(footerLink);
                cl.ExportToXls(Application.StartupPath + @"\gridData.xls");
                System.Diagnostics.Process.Start(Application.StartupPath + @"\gridData.xls");

            }
            catch (Exception Ex)
            {
                General.ShowMessageBox("Check MS Excel installation", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The PDF holds the header and the grid with no footer link. It is written to gridData.pdf
        /// in the startup folder, overwriting earlier exports, and then opened.
        /// </summary>
        private void btnExportPDF_Click(object sender, EventArgs e)
        {
            try
            {
                DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;
              
                DevExpress.XtraPrintingLinks.CompositeLink cl = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                DevExpress.XtraPrinting.PrintableComponentLink pl = new DevExpress.XtraPrinting.PrintableComponentLink();

                // Specify the control to be printed.
                pl.Component = dGrid;
                DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
                headerLink.CreateDetailArea += new CreateAreaEventHandler(headerLink_CreateDetailArea);
                cl.Links.Add(headerLink);
                cl.Links.Add(pl);

                // AutoFitToPagesWidth = 1 scales the output so the whole grid width fits on one
                // page across.
                cl.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                cl.Landscape = this.LandScapePrinting;
                cl.Margins.Left = cl.Margins.Right = 50;
                cl.ExportToPdf(Application.StartupPath + @"\gridData.pdf");
                System.Diagnostics.Process.Start(Application.StartupPath + @"\gridData.pdf");

            }
            catch (Exception Ex)
            {
                General.ShowMessageBox("Check MS Excel installation", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The header, the grid and the footer are combined and shown in a preview dialog, using
        /// the form's orientation setting. Unlike the exports this has no try, so errors reach the
        /// caller.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {           
            dGrid.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
            DevExpress.XtraPrintingLinks.CompositeLink cl = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
            DevExpress.XtraPrinting.PrintableComponentLink pl = new DevExpress.XtraPrinting.PrintableComponentLink();

            // Specify the control to be printed.
            pl.Component = dGrid;
            DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
            headerLink.CreateDetailArea += new CreateAreaEventHandler(headerLink_CreateDetailArea);
            DevExpress.XtraPrinting.Link footerLink = new DevExpress.XtraPrinting.Link();
            footerLink.CreateDetailArea += new CreateAreaEventHandler(footerLink_CreateDetailArea);

            cl.Links.Add(headerLink);
            cl.Links.Add(pl);
            cl.Links.Add(footerLink);
            cl.Landscape = LandScapePrinting;
            cl.Margins.Left = cl.Margins.Right = 50;
            cl.ShowPreviewDialog();
        }

        /// <summary>
        /// This builds the same composite as preview and also opens the preview dialog, so printing
        /// is started from that dialog.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {            
            dGrid.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
            DevExpress.XtraPrintingLinks.CompositeLink cl = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
            DevExpress.XtraPrinting.PrintableComponentLink pl = new DevExpress.XtraPrinting.PrintableComponentLink();

            // Specify the control to be printed.
            pl.Component = dGrid;
            DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
            headerLink.CreateDetailArea += new CreateAreaEventHandler(headerLink_CreateDetailArea);
            DevExpress.XtraPrinting.Link footerLink = new DevExpress.XtraPrinting.Link();
            footerLink.CreateDetailArea += new CreateAreaEventHandler(footerLink_CreateDetailArea);

            cl.Links.Add(headerLink);
            cl.Links.Add(pl);
            cl.Links.Add(footerLink);

            cl.Landscape = LandScapePrinting;
            cl.Margins.Left = cl.Margins.Right = 50;     
            cl.ShowPreviewDialog();
        }
        /// <summary>
        /// This Link subclass draws only HeaderFooter.Header1 into a 300 by 300 area of its detail
        /// band.
        /// </summary>
        class MyHeaderClass : DevExpress.XtraPrinting.Link
        {
            protected override void CreateDetail(DevExpress.XtraPrinting.BrickGraphics graph)
            {
                graph.DrawString(HeaderFooter.Header1, new RectangleF(0, 0, 300, 300));
            }
        }
        /// <summary>
        /// The footer shows the local time when the document is built, formatted with the current
        /// culture, in a 400 by 20 box with no border. If drawing fails, the footer is left blank.
        /// </summary>
        private void footerLink_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                e.Graph.DrawString("Printed on: " + System.DateTime.Now.ToString(), Color.Black, new RectangleF(0, 0, 400, 20), DevExpress.XtraPrinting.BorderSide.None);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The header stacks Header7, Header8 and Header9, each ending in a newline, and puts
        /// ReportTitle on a fourth line. For example, "A", "B", "C" and "Sales" print as four lines
        /// in a 400 by 80 box. Any exception is swallowed, leaving the header area empty.
        /// </summary>
        private void headerLink_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            string title = "";
            try
            {
                title = HeaderFooter.Header7 + System.Environment.NewLine;
                title = title + HeaderFooter.Header8 + System.Environment.NewLine;
                title = title + HeaderFooter.Header9 + System.Environment.NewLine;

                title = title ?? "";

                title = title + this.ReportTitle;

                e.Graph.DrawString(title, Color.Black, new RectangleF(0, 0, 400, 80), DevExpress.XtraPrinting.BorderSide.None);
            }
            catch (Exception ex)
            {

            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Load maximizes the window again, which also overrides any WindowState a caller set
        /// before showing the form.
        /// </summary>
        private void ReportFormDevExp_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Only user types "2000" and "4000" may save a layout; everyone else gets a message and
        /// nothing is stored.
        /// </summary>
        private void MnuSaveLayout_Click(object sender, EventArgs e)
        {
            if (General.USERTYPECODE != "2000" && General.USERTYPECODE != "4000")
            {
                General.ShowMessageBox("Only admin can save report layout", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                SaveDesign();
        }

        /// <summary>
        /// Reset uses the same two user types as Save and tells the user whether the procedure
        /// succeeded. The early return makes the else branch run only for those two user types.
        /// </summary>
        private void MnuResetLayout_Click(object sender, EventArgs e)
        {
            if(General.USERTYPECODE != "2000" && General.USERTYPECODE != "4000")
            {
                General.ShowMessageBox("Only admin can save report layout", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                if (ResetDesign())
                    General.ShowMessageBox("Layout Reset Done", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    General.ShowMessageBox("Could not reset the layout", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }

        /// <summary>
        /// The components container is never assigned in InitializeComponent, so here only the base
        /// Form disposal does work.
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
        /// This builds the toolbar, the pivot grid, the date pickers, the Show button and the
        /// bottom group box, then wires the Click, Load and Shown handlers. The grid starts with A4
        /// paper, margins of 50 and 100, and column, data and filter headers turned off for
        /// printing. The Refresh and Show buttons get no handler here, and both are public fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new GroupBox();
            this.dGrid = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.toolStrip2 = new ToolStrip();
            this.btnExportPDF = new System.Windows.Forms.ToolStripButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuSaveLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResetLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.lblDateTo = new Label();
            this.dtpDateFrom = new DateTimePicker();
            this.lblDateFrom = new Label();
            this.btnShow = new Button();
            this.dtpTo = new DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dGrid)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.ControlCode = null;
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 437);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1077, 16);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // dGrid
            // 
            this.dGrid.ActiveFilterString = "";
            this.dGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGrid.Location = new System.Drawing.Point(0, 38);
            this.dGrid.Name = "dGrid";
            this.dGrid.OptionsPrint.PageSettings.Margins = new System.Drawing.Printing.Margins(50, 50, 100, 100);
            this.dGrid.OptionsPrint.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.dGrid.OptionsPrint.PrintColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.dGrid.OptionsPrint.PrintDataHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.dGrid.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.dGrid.OptionsSelection.CellSelection = false;
            this.dGrid.Size = new System.Drawing.Size(1077, 399);
            this.dGrid.TabIndex = 2;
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
            this.toolStripDropDownButton1,
            this.btnClose});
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
            this.btnExportExcel.Size = new System.Drawing.Size(44, 35);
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
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Tag = "Refresh";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSaveLayout,
            this.mnuResetLayout});
            this.toolStripDropDownButton1.Image = JalroNia.Properties.Resources.Shortage_Stock;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(95, 35);
            this.toolStripDropDownButton1.Text = "Layout";
            this.toolStripDropDownButton1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnuSaveLayout
            // 
            this.mnuSaveLayout.Image = JalroNia.Properties.Resources.saveHS;
            this.mnuSaveLayout.Name = "mnuSaveLayout";
            this.mnuSaveLayout.Size = new System.Drawing.Size(102, 22);
            this.mnuSaveLayout.Text = "Save";
            this.mnuSaveLayout.Click += new System.EventHandler(this.MnuSaveLayout_Click);
            // 
            // mnuResetLayout
            // 
            this.mnuResetLayout.Image = JalroNia.Properties.Resources.rotation_report;
            this.mnuResetLayout.Name = "mnuResetLayout";
            this.mnuResetLayout.Size = new System.Drawing.Size(102, 22);
            this.mnuResetLayout.Text = "Reset";
            this.mnuResetLayout.Click += new System.EventHandler(this.MnuResetLayout_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = JalroNia.Properties.Resources.Close;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 35);
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ControlCode = null;
            this.lblDateTo.Location = new System.Drawing.Point(718, 16);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(45, 13);
            this.lblDateTo.TabIndex = 53;
            this.lblDateTo.Text = "Date To";
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(609, 12);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(103, 20);
            this.dtpDateFrom.TabIndex = 50;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Location = new System.Drawing.Point(549, 16);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(57, 13);
            this.lblDateFrom.TabIndex = 52;
            this.lblDateFrom.Text = "Date From";
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(881, 9);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(86, 23);
            this.btnShow.TabIndex = 49;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(772, 12);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(103, 20);
            this.dtpTo.TabIndex = 51;
            // 
            // ReportFormDevExp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 453);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.lblDateFrom);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dGrid);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.toolStrip2);
            this.KeyPreview = true;
            this.Name = "ReportFormDevExp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ReportFormDevExp";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ReportFormDevExp_Load);
            this.Shown += new System.EventHandler(this.ReportFormDevExp_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dGrid)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
