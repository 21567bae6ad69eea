/*
 * Lists stored-procedure results filtered by branch, date range, warehouse, party and warehouse
 * type, taken from the public fields a caller sets before the form loads. Load builds the title
 * from those fields and calls generateReport, and the refresh button reruns it. The options button
 * opens a dialogue prefilled from the same fields. generateReport binds a copy of the first result
 * table, appends a blank row and has calculateSummary write sums into it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransitReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// IDs start at -1 and are passed to the procedure unchanged when not set; only values
        /// above zero are treated as a selection when prefilling the dialogue. Unset dates stay
        /// DateTime.MinValue.
        /// </summary>
        public int PartyID;
        public int WarehouseID;
        public string PartyName;
        public string Warehouse;
        public string WarehouseType;
        public DateTime dateFrom;
        public DateTime dateTo;
        public frmPurchaseOrderTransitReport()
        {
            PartyID = -1;
            WarehouseID = -1;
            PartyName = "";
            Warehouse = "";
            WarehouseType = "";
            components = null;
            InitializeComponent();

            // This must follow InitializeComponent, because the form's Name is only set there.
            if (this.CloseFormIfOpened)
                this.CloseOpenedForm(this.Name);
            this.MdiParent = General.objFrmMain;
            // Refresh and options handlers are attached here in code, not in the designer part.
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            btnOptions.Click += new System.EventHandler(btnOptions_Click);
            this.ReportCode = ZenbeVia.LatinToHindi.L2H("pom=");
           dgvReport.ControlCode = ZenbeVia.LatinToHindi.L2H("pom=");
            dgvReport.GridViewCode = ZenbeVia.LatinToHindi.L2H("pom=");
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The dialogue's result is not read here; this method only opens it with the current
            // filters.
            frmPurchaseOrderTransitDialogue obj = new frmPurchaseOrderTransitDialogue();
            obj.dtpDateFrom.Value = dateFrom;
            obj.dtpDateTo.Value = dateTo;
            if (WarehouseID > 0)
            {
                obj.chkWarehouse.Checked = true;
                obj.cbWarehouse.SelectedValue = WarehouseID;
            }
            if (PartyID > 0)
            {
                obj.chkParty.Checked = true;
                obj.cbParty.SelectedValue = PartyID;
            }
            // Any other WarehouseType, including the empty default, checks the other radio button.
            if (WarehouseType==ZenbeVia.LatinToHindi.L2H("Sn*k[teiqnl"))
                obj.rbPhyWarehouse.Checked = true;
            else
                obj.rbVanWarehouse.Checked = true;

            obj.ShowDialog();
        }
        private void frmJobTrackingReports_Load(object sender, EventArgs e)
        {
            lblReportTitle.Text = ZenbeVia.LatinToHindi.L2H("Pdrhawt XrwwoBLw,nl rvi=aqXFxa,ldk2");
            if (PartyID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + ZenbeVia.LatinToHindi.L2H("*Zrb") + PartyName;
            }

            // The caption takes the title before the date range is appended, so only the on-form
            // label shows the dates.
            this.Text = this.Text + lblReportTitle.Text;
            // Both dates use a format string built by prefixing the general date format before
            // conversion.
            lblReportTitle.Text = lblReportTitle.Text + ZenbeVia.LatinToHindi.L2H(",rvx") + dateFrom.ToString(ZenbeVia.LatinToHindi.L2H("**"+ZenbeVia.General.EN_Datetimeformat)) + ZenbeVia.LatinToHindi.L2H("qol") + dateTo.ToString(ZenbeVia.LatinToHindi.L2H("**"+ZenbeVia.General.EN_Datetimeformat));
            ReportCode= ZenbeVia.LatinToHindi.L2H("pom=");
            dgvReport.ControlCode = ZenbeVia.LatinToHindi.L2H("pom=");
            dgvReport.GridViewCode = ZenbeVia.LatinToHindi.L2H("pom=");
            generateReport();
            
        }
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            generateReport();

        }

        public void generateReport()
        {
            DataSet ds = new DataSet();
            // Six name/value pairs in the shape DB.ExecuteQuery_SP takes; an unset warehouse or
            // party goes through as -1.
            object[,] param = { { ZenbeVia.LatinToHindi.L2H("iSn"), General.BRANCHID }, {ZenbeVia.LatinToHindi.L2H("d,B-aNZfs") , dateFrom.Date }, {ZenbeVia.LatinToHindi.L2H("/[B-rtZfs") , dateTo.Date }, {ZenbeVia.LatinToHindi.L2H("ik[teiqnlid") ,WarehouseID}, {ZenbeVia.LatinToHindi.L2H("*Zdid") ,PartyID}, {ZenbeVia.LatinToHindi.L2H("Sn*k[teiqnl") ,WarehouseType} };
            ds = DB.ExecuteQuery_SP(ZenbeVia.LatinToHindi.L2H("*Zn*k-eRIeni=aA5on"), param);
            // With no table or no rows, the grid is cleared.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The grid is bound to a new table built from the default view. The row added
                // after binding becomes the last grid row that calculateSummary fills.
                DataView dv = ds.Tables[0].DefaultView;
                DataTable dtdata = new DataTable();
                dtdata = dv.ToTable();
                dgvReport.DataSource = dtdata;
                
                DataRow drow100 = dtdata.NewRow();
                dtdata.Rows.Add(drow100);
                this.calculateSummary();
            }
            else
            {
                dgvReport.DataSource = null;
            }
        }

        /// <summary>
        /// Writes a label and five column sums into the last row, each sum formatted with the same
        /// converted format string, then shows that row in bold red. The row-count check skips all
        /// of this on an empty grid.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int lastrowIndex = 0;
                lastrowIndex = dgvReport.Rows.Count - 1;
                dgvReport.Rows[lastrowIndex].Cells[ZenbeVia.LatinToHindi.L2H("oxrSIZ;")].Value = ZenbeVia.LatinToHindi.L2H("Pdrhawt"); 
                dgvReport.Rows[lastrowIndex].Cells[ZenbeVia.LatinToHindi.L2H("]fs](rqkA")].Value = dgvReport.CalculateColumnSum(ZenbeVia.LatinToHindi.L2H("]fs](rqkA")).ToString(ZenbeVia.LatinToHindi.L2H("o][`r24A")); ;
                dgvReport.Rows[lastrowIndex].Cells[ZenbeVia.LatinToHindi.L2H("]fs](rqkT")].Value = dgvReport.CalculateColumnSum(ZenbeVia.LatinToHindi.L2H("]fs](rqkT")).ToString(ZenbeVia.LatinToHindi.L2H("o][`r24A")); ;
                dgvReport.Rows[lastrowIndex].Cells[ZenbeVia.LatinToHindi.L2H("]fs](r2-k9")].Value = dgvReport.CalculateColumnSum(ZenbeVia.LatinToHindi.L2H("]fs](r2-k9")).ToString(ZenbeVia.LatinToHindi.L2H("o][`r24A")); ;
                dgvReport.Rows[lastrowIndex].Cells[ZenbeVia.LatinToHindi.L2H("]fs](r2k9")].Value = dgvReport.CalculateColumnSum(ZenbeVia.LatinToHindi.L2H("]fs](r2k9")).ToString(ZenbeVia.LatinToHindi.L2H("o][`r24A")); ;
                dgvReport.Rows[lastrowIndex].Cells[ZenbeVia.LatinToHindi.L2H("]fs](rqkA*Zrqf")].Value = dgvReport.CalculateColumnSum(ZenbeVia.LatinToHindi.L2H("]fs](rqkA*Zrqf")).ToString(ZenbeVia.LatinToHindi.L2H("o][`r24A"));
                // The bold font reuses the form's own font name and size.
                dgvReport.Rows[lastrowIndex].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvReport.Rows[lastrowIndex].DefaultCellStyle.ForeColor = Color.Red;
            }
        }


    }
}
