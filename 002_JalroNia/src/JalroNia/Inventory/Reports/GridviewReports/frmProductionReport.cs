/*
 * Shows a production report in a grid. Public filter fields drive a stored-procedure query, and
 * the returned rows are laid out in groups with subtotals. On load the form builds a title from
 * the active filters, defines the grid columns and runs generateReport. generateReport calls
 * getReport to fill the shared DataSet, then calls ShowReport only when the first table has rows.
 * ShowReport walks the records in the order they are returned, adding a header row when the plant
 * or machine changes and a bold subtotal row before each new group. The options button opens a
 * filter dialog preloaded from the same fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmProductionReport : ReportForm
    {
        /// <summary>
        /// Shared between getReport, which replaces it on every query, and generateReport and
        /// ShowReport, which read its first table.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// If a caller never sets these, they stay DateTime.MinValue, and that value goes into both
        /// the title and the query.
        /// </summary>
        public DateTime dtpFrom;
        public DateTime dtpTo;
        /// <summary>
        /// Each ID filter counts as active only when its value is greater than zero, so -1 turns it
        /// off in the title, the dialog and the query alike.
        /// </summary>
        public long ProductID=-1;
        public long ProductGpID=-1;
        public long BrandID=-1;
        /// <summary>
        /// Starts at 1 rather than -1, so the warehouse filter is active by default and its label
        /// is added to the title.
        /// </summary>
        public long WarehouseID=1;
        public string Product="";
        public string ProductGroup="";
        public string Brand="", Warehouse = "";
        /// <summary>
        /// Index of the next grid row to fill. ShowReport adds a row before writing, so this always
        /// points at the newest blank row.
        /// </summary>
        int gridRow=0;
        public long EmployeeID=-1;
        public string EmployeeName="";
        private System.ComponentModel.IContainer components = null;

        public frmProductionReport()
        {
            // Must run first, because it sets this.Name, which CloseOpenedForm uses on the next
            // line.
            InitializeComponent();

            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            ReportCode = StringTable.Get(-1254842356 ^ -1254193714);
            dgvReport.ControlCode = StringTable.Get(~2146179255 ^ -2145795446);
            dgvReport.GridViewCode = StringTable.Get(418748919 ^ 419413045);

            // The options handler is wired here, not in InitializeComponent, so it is attached
            // only after the inherited controls exist.
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Copies the current filter state into a new dialog. A positive ID selects the
            // matching combo value and ticks its box; otherwise the combo is cleared and the box
            // unticked.
            frmProductionDialog frm = new frmProductionDialog();
            frm.dtpDateFrom.Value = dtpFrom;
            frm.dtpDateTo.Value = dtpTo;

            if (BrandID > 0)
            {
                frm.cbBrand.SelectedValue = BrandID;
                frm.chkBrand.Checked = true;
            }
            else
            {
                frm.cbBrand.SelectedIndex = -1;
                frm.chkBrand.Checked = false;
            }

            if (ProductID > 0)
            {
                frm.cbProduct.SelectedValue = ProductID;
                frm.chkProducts.Checked = true;
            }
            else
            {
                frm.cbProduct.SelectedIndex = -1;
                frm.chkProducts.Checked = false;
            }

            if (ProductGpID > 0)
            {
                frm.cbProductGroup.SelectedValue = ProductGpID;
                frm.chkProductGp.Checked = true;
            }
            else
            {
                frm.cbProductGroup.SelectedIndex = -1;
                frm.chkProductGp.Checked = false;
            }

            if (WarehouseID > 0)
            {
                frm.cbWarehouse.SelectedValue = WarehouseID;
                frm.ckbWarehouse.Checked = true;
            }
            else
            {
                frm.cbWarehouse.SelectedIndex = -1;
                frm.ckbWarehouse.Checked = false;
            }

            // There is no else branch, so when no employee filter is set, the dialog keeps its own
            // default employee selection.
            if (EmployeeID > 0)
            {
                frm.cbEmployee.SelectedValue = EmployeeID;
                frm.chkEmployee.Checked = true;
            }

            // Show is non-modal, so this method returns at once and reads nothing back from the
            // dialog.
            frm.Show();
        }

        private void InitializeGrid()
        {
            // Setting ColumnCount creates all twelve columns. ShowReport looks up cells by the
            // names given here, so a renamed column must be renamed there too.
            dgvReport.ColumnCount = 12;
            dgvReport.Columns[0].Name = StringTable.Get((912116824 + 961402393) ^ 1872857003);
            dgvReport.Columns[0].Width = 60;
            dgvReport.Columns[1].Name = StringTable.Get((2073105008 + -520479411) ^ 1552673751);
            dgvReport.Columns[1].Width = 80;
            dgvReport.Columns[2].Name = StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840359932);
            dgvReport.Columns[2].Width = 100;
            dgvReport.Columns[3].Name = StringTable.Get(-335091477 >> 5 ^ -10477239);
            dgvReport.Columns[3].Width = 60;
            dgvReport.Columns[4].Name = StringTable.Get((1326206921 + -619857602) ^ 706367939);
            dgvReport.Columns[4].Width = 60;
            dgvReport.Columns[5].Name = StringTable.Get(202634353 ^ 202630835);
            dgvReport.Columns[5].Width = 150;
            dgvReport.Columns[6].Name = StringTable.Get(-987591182 ^ -987586736);
            dgvReport.Columns[6].Width = 70;
            dgvReport.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[7].Name = StringTable.Get(-1807952099 >> 6 ^ -28267896);
            dgvReport.Columns[7].Width = 70;
            dgvReport.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[8].Name = StringTable.Get(-(1016583541) ^ -1016577889);
            dgvReport.Columns[8].Width = 70;
            dgvReport.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[9].Name = StringTable.Get(1598712467 >> 4 ^ 99883537);
            // Column 9 stays in the grid and can hold values, but it is hidden from view.
            dgvReport.Columns[9].Visible = false;
            dgvReport.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[9].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvReport.Columns[10].Name = StringTable.Get(-1514709704 ^ -1514713648);
            dgvReport.Columns[10].Width = 70;
            dgvReport.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[11].Name = StringTable.Get(1018043853 >> 4 ^ 63503696);
            dgvReport.Columns[11].Width = 70;
        }

        private void frmProductionReport_Load(object sender, EventArgs e)
        {
            this.Text = StringTable.Get(79750235 ^ 80037969);
            // The title starts as the from date and the to date with a separator between them,
            // each formatted with a pattern from the string table.
            lblReportTitle.Text = StringTable.Get(418748919 ^ 419414015) + dtpFrom.ToString(StringTable.Get(-455190427 - 377902438 ^ -833076133)) + StringTable.Get(-692532868 ^ 446132648 ^ -869913006) + dtpTo.ToString(StringTable.Get(1906668682 + -561083772 ^ 1345567146));

            // Each active filter appends its own label and name, always in this order: brand,
            // product, group, warehouse, employee.
            if (BrandID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + StringTable.Get(59820040 ^ 60381666) + Brand;
            }

            if (ProductID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + StringTable.Get(1710744623 ^ 1711175071) + Product;
            }

            if (ProductGpID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + StringTable.Get(-1747223275 ^ -1747887313) + ProductGroup;
            }

            if (WarehouseID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + StringTable.Get((-455190427 - 377902438) ^ -833515325) + Warehouse;
            }

            if (EmployeeID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + StringTable.Get(1885528846 ^ -859391450 ^ -1129414794) + EmployeeName;
            }

            // The columns must exist before generateReport runs, because ShowReport adds rows and
            // addresses cells by column name.
            InitializeGrid();
            generateReport();
        }

        private void generateReport()
        {
            getReport();
            // This guard lets ShowReport use Tables[0] without checking it. After an empty or
            // failed query, the grid is left as it was.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                ShowReport();
        }

        private void getReport()
        {
            try
            {
                // Each pair is a parameter name and a value. Inactive IDs are sent as -1. The
                // upper date bound is the day after dtpTo, so a To date of day N is sent as day
                // N+1.
                object[,] parameters = { { StringTable.Get(1780845287 ^ 1780843525), ZenbeVia.General.BRANCHID }, { StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840781466), dtpFrom }, { StringTable.Get(278896136 ^ 278271850), dtpTo.AddDays(1) }, { StringTable.Get(-417510666 ^ -417515286), WarehouseID }, { StringTable.Get(1510450214 ^ 1510460510), ProductID }, { StringTable.Get(-1705191135 >> 3 ^ -213795490), ProductGpID }, { StringTable.Get(286761954 ^ 286542322), BrandID }, { StringTable.Get(1689007410 ^ 1689073276), StringTable.Get(-1000773528 ^ -1000860608) }, { StringTable.Get(-(-1667425760) ^ 1667453332), EmployeeID } };
                // If the call throws, the message is shown and ds is left empty.
                ds = ZenbeVia.DB.ExecuteQuery_SP(StringTable.Get(-(1016583541) ^ -1016984547), parameters);
            }
            catch (Exception ex)
            {
                // An empty DataSet makes the Tables.Count check in generateReport fail, so
                // ShowReport is skipped.
                ds = new DataSet();
                MessageBox.Show(ex.Message);
            }
        }

        private void ShowReport()
        {
            // The group keys and both quantity totals are reset per group. The two value totals
            // are never reset in the loop, so they add up over every record.
            string prevPlant = "", prevMachine = "";
            double qtyGreenCoffee = 0, qtyRoastedCoffee = 0, qtyValueGreenCoffee = 0, qtyValueRoastedCoffee = 0;

            // Trace: the first record fills row 0 with the plant header, row 1 with the machine
            // header and row 2 with the detail, leaving gridRow at 3. A later record with a new
            // machine gets its subtotal on row gridRow, then the header and the detail below it.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dgvReport.Rows.Add();
                // A plant or machine change closes the previous group. Its quantity subtotal is
                // written on the row already added for the current record, and then one more row is
                // added for the headers that follow.
                bool plantChanged = prevPlant != ds.Tables[0].Rows[i][StringTable.Get(-1254842356 ^ -1254341888)].ToString();
                if (plantChanged || prevMachine != ds.Tables[0].Rows[i][StringTable.Get(-(1102995385) ^ -1102939105)].ToString())
                {
                    // For the first record gridRow is still 0, so no subtotal is written before
                    // the first group.
                    if (gridRow > 1)
                    {
                        dgvReport.Rows[gridRow].Cells[StringTable.Get(~1833125638 ^ -1833129381)].Value = qtyGreenCoffee;
                        dgvReport.Rows[gridRow].Cells[StringTable.Get(576487734 ^ 576491998)].Value = qtyRoastedCoffee;
                        qtyGreenCoffee = 0;
                        qtyRoastedCoffee = 0;
                        dgvReport.SetRowBold(gridRow);
                        dgvReport.Rows.Add();
                        gridRow++;
                    }
                }
                // The plant header row gets the plant name and a date from the record, formatted
                // with a string-table pattern. A new blank row follows it.
                if (prevPlant != ds.Tables[0].Rows[i][StringTable.Get(-1254842356 ^ -1254341888)].ToString())
                {
                    prevPlant = ds.Tables[0].Rows[i][StringTable.Get(-692532868 ^ 446132648 ^ -869835816)].ToString();
                    dgvReport.Rows[gridRow].Cells[StringTable.Get(1561635062 ^ 1562283308)].Value = prevPlant;
                    dgvReport.Rows[gridRow].Cells[StringTable.Get(308414799 ^ 308464933)].Value = Convert.ToDateTime(ds.Tables[0].Rows[i][StringTable.Get(1018043853 >> 4 ^ 63579574)].ToString()).ToString(StringTable.Get(-887520324 << 3 ^ 1489787716));
                    dgvReport.Rows.Add();
                    gridRow++;
                }
                // plantChanged forces a new machine header when the plant changes, even if the
                // machine value matches the previous record.
                if (plantChanged || prevMachine != ds.Tables[0].Rows[i][StringTable.Get(383550158 ^ 383737494)].ToString())
                {
                    prevMachine = ds.Tables[0].Rows[i][StringTable.Get(1710744623 ^ 1710504055)].ToString();
                    // Four known machine values each map to a label in the header cell. Any other
                    // value leaves the header unlabelled, but it is still made bold below.
                    if (prevMachine == StringTable.Get((912116824 + 961402393) ^ 1873512523))
                        dgvReport.Rows[gridRow].Cells[StringTable.Get(1793992259 << 1 ^ -707368598)].Value = StringTable.Get(-97206266 << 6 ^ -1925568698);
                    else if (prevMachine == StringTable.Get(1433399309 ^ -1008411330 ^ -1769273531))
                        dgvReport.Rows[gridRow].Cells[StringTable.Get(~783117117 ^ -782716626)].Value = StringTable.Get(~1833125638 ^ -1833300717);
                    else if (prevMachine == StringTable.Get(-126446096 ^ -126435374))
                        dgvReport.Rows[gridRow].Cells[StringTable.Get(-126446096 ^ -126046180)].Value = StringTable.Get(-367282090 ^ -882059229 ^ 561105743);
                    else if (prevMachine == StringTable.Get(2039350254 >> 5 ^ 63724081))
                        dgvReport.Rows[gridRow].Cells[StringTable.Get(-8560699 ^ -8947159)].Value = StringTable.Get(-617325163 ^ -617420235);
                    dgvReport.SetRowBold(gridRow);
                    dgvReport.Rows.Add();
                    gridRow++;
                }
                // Text fields are copied as strings. Numeric fields go through Val and are
                // formatted with the shared numeric format.
                dgvReport.Rows[gridRow].Cells[StringTable.Get(-1625176894 ^ -1625173300)].Value = ds.Tables[0].Rows[i][StringTable.Get(-1254842356 ^ -1254836734)].ToString();
                dgvReport.Rows[gridRow].Cells[StringTable.Get(-824420023 >> 3 ^ -103033875)].Value = ds.Tables[0].Rows[i][StringTable.Get(-(1016583541) ^ -1016564819)].ToString();
                dgvReport.Rows[gridRow].Cells[StringTable.Get(-(1032776971) ^ -1032781769)].Value = ds.Tables[0].Rows[i][StringTable.Get(-31178817 ^ -1937841127 ^ 1918559458)].ToString();
                dgvReport.Rows[gridRow].Cells[StringTable.Get(1598712467 >> 4 ^ 99922955)].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i][StringTable.Get(1479037932 ^ 1479033166)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558611022)].Value = ds.Tables[0].Rows[i][StringTable.Get(-30113691 << 2 ^ -120432524)].ToString();
                dgvReport.Rows[gridRow].Cells[StringTable.Get(1880535598 ^ 1880545338)].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i][StringTable.Get(-2052138431 ^ -2052149163)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[StringTable.Get(39388003 ^ 39436251)].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i][StringTable.Get((1766477426 - -238587437) ^ 2005028007)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[StringTable.Get(-466986250 >> 3 ^ -58369098)].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i][StringTable.Get(2037100583 ^ 726059880 ^ 1378708391)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                // The totals are read back through Val from cells of the row just filled, so they
                // use the formatted text, with whatever rounding the format applied.
                qtyGreenCoffee = qtyGreenCoffee + ZenbeVia.General.Val(dgvReport.Rows[gridRow].Cells[StringTable.Get(278896136 ^ 278891690)].Value);
                qtyRoastedCoffee = qtyRoastedCoffee + ZenbeVia.General.Val(dgvReport.Rows[gridRow].Cells[StringTable.Get(~558567217 ^ -558571482)].Value);
                qtyValueRoastedCoffee = qtyValueRoastedCoffee + ZenbeVia.General.Val(dgvReport.Rows[gridRow].Cells[StringTable.Get(-2116240102 ^ -2116243528)].Value);
                qtyValueGreenCoffee = qtyValueGreenCoffee + ZenbeVia.General.Val(dgvReport.Rows[gridRow].Cells[StringTable.Get(-2052138431 ^ -2052142423)].Value);
                gridRow++;
            }

            // After the last detail, gridRow equals the row count, so this Add creates the row
            // that holds the final group's quantity subtotal.
            dgvReport.Rows.Add();
            dgvReport.Rows[gridRow].Cells[StringTable.Get(1793992259 << 1 ^ -706978268)].Value = qtyGreenCoffee;
            dgvReport.Rows[gridRow].Cells[StringTable.Get(-466986250 >> 3 ^ -58369098)].Value = qtyRoastedCoffee;
            qtyGreenCoffee = 0;
            qtyRoastedCoffee = 0;
            dgvReport.SetRowBold(gridRow);
            gridRow++;
            dgvReport.Rows.Add();
            // A labelled bold row comes next, then a row with the value totals collected across
            // all groups.
            dgvReport.Rows[gridRow].Cells[StringTable.Get(-692532868 ^ 446132648 ^ -869950152)].Value = StringTable.Get(-(1672068166) ^ -1671666340);
            dgvReport.SetRowBold(gridRow);
            gridRow++;
            dgvReport.Rows.Add();
            dgvReport.Rows[gridRow].Cells[StringTable.Get(1096465002 ^ -278913827 ^ -1371884523)].Value = qtyValueRoastedCoffee;
            dgvReport.Rows[gridRow].Cells[StringTable.Get((358047161 - -1257956819) ^ 1616008036)].Value = qtyValueGreenCoffee;
            dgvReport.SetRowBold(gridRow);
        }

        /// <summary>
        /// Disposes the designer component container when it exists, then lets ReportForm release
        /// its own resources.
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
        /// Sets the form's size and name and hooks Load. The first time the form is shown, the
        /// title, the grid and the report are therefore built.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmProductionReport
            // 
            this.lblReportTitle.Location = new Point(7, 20);
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(845, 497);
            this.Name = StringTable.Get(-1242345974 << 3 ^ -1349495124);
            this.Text = StringTable.Get(-97206266 << 6 ^ -1925568644);
            this.Load += new System.EventHandler(this.frmProductionReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
