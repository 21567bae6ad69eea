/*
 * Shows a VAT return in Arabic as a fixed grid of 18 rows and four columns, whose labels and
 * styles are set once when the form is built. Clicking Show runs a stored procedure for the outlet
 * in General.BRANCHID and the two picked dates, and writes its figures into fixed cells. It then
 * fills the total rows in a set order: rows 1 to 5 into row 6, rows 8 to 12 into row 13, row 14
 * from those two totals, and row 17 from row 14 and rows 15 and 16. These steps pass data to each
 * other only through the grid's cell values, so each one depends on the cells written before it.
 * Last, the numbers in the three value columns are rewritten with General.GetArabicNumber.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Class for displaying the VATReturnReportArabic
    /// </summary>
    public class VATReturnFormArabic : ReportForm
    {
        /// <summary>
        /// Holds designer components; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Label label4;
        /// <summary>
        /// The two pickers give the end and start of the reporting period; only their Date part is
        /// sent to the stored procedure.
        /// </summary>
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Label label5;
        ///<summary>
        /// Function for intiailizing the classes
        /// </summary>
        public VATReturnFormArabic()
        {
            //
            // Required for Windows Form Designer support
            //
            components = null;
            // Must run first, because InitializeGrid and the settings below use dgvReport, which
            // the base ReportForm provides.
            InitializeComponent();

            // Builds the fixed layout before any data arrives, so BindGrid and the calculation
            // methods can address cells by row and column index.
            InitializeGrid();
            dgvReport.GridViewCode = "76";
            // Left editable so amounts can be typed into the grid; the calculations read whatever
            // the cells hold when Show is clicked.
            dgvReport.ReadOnly = false;
            // CellClick switches the current cell's ReadOnly flag to match the clicked column.
            dgvReport.CellClick += DgvReport_CellClick;
            dgvReport.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // The grid and the form are both set right to left, so column 0, which holds the
            // labels, is shown on the right.
            dgvReport.RightToLeft = RightToLeft.Yes;
            this.RightToLeft = RightToLeft.Yes;
            dgvReport.DefaultCellStyle.Font = new Font("Calibri", 10);
            dgvReport.ColumnHeadersDefaultCellStyle.Font = new Font("Calibri", 9);


        }

        /// <summary>
        /// Makes the current cell editable unless its column is named "Abs_Diff", in which case it
        /// is made read-only.
        /// </summary>
        private void DgvReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative column index means the row header was clicked, and Columns cannot be
            // indexed with it.
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (dgvReport.Columns[e.ColumnIndex].Name != "Abs_Diff")
            {
                dgvReport.CurrentCell.ReadOnly = false;
            }
            else
            {
                dgvReport.CurrentCell.ReadOnly = true;
            }
        }

        /// <summary>
        /// Lays out the return: column 0 holds the row labels, and columns 1 to 3 hold values. Rows
        /// 0 and 7 are coloured heading rows. Rows 6 and 13 are red bold total rows across all four
        /// columns. Rows 14 and 17 are red bold only in columns 0 and 3, the only columns the
        /// calculations fill for them.
        /// </summary>
        private void InitializeGrid()
        {
            // Four columns (460, 130, 130 and 130 wide) and 18 rows, indexed 0 to 17; every
            // calculation method relies on these exact positions.
            dgvReport.ColumnCount = 4;
            dgvReport.Rows.Add(18);
            dgvReport.Columns[0].Name = "رقم البند";
            dgvReport.Columns[0].Width = 460;
            dgvReport.Columns[1].Name = "المبيعات";
            dgvReport.Columns[1].Width = 130;
            dgvReport.Columns[2].Name = "المشتريات";
            dgvReport.Columns[2].Width = 130;
            dgvReport.Columns[3].Name = "قيمة الضريبة المضافة";
            dgvReport.Columns[3].Width = 130;

            // Right-aligns the three value columns.
            dgvReport.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            //Row 0

            dgvReport.Rows[0].Cells[0].Value = "البيانات الأساسية";
            // Every value cell starts as an empty string rather than null, so SetArabicFormat can
            // call Value.ToString() on cells no data was written to.
            dgvReport.Rows[0].Cells[1].Value = "";
            dgvReport.Rows[0].Cells[2].Value = "";
            dgvReport.Rows[0].Cells[3].Value = "";

            dgvReport.Rows[0].Cells[0].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
            dgvReport.Rows[0].Cells[0].Style.ForeColor = Color.White;
            dgvReport.Rows[0].Cells[0].Style.BackColor = Color.Green;



            //Row 1

            dgvReport.Rows[1].Cells[0].Value = "اسم الشركة:";
            dgvReport.Rows[1].Cells[1].Value = "";
            dgvReport.Rows[1].Cells[2].Value = "";
            dgvReport.Rows[1].Cells[3].Value = "";

            //Row 2

            dgvReport.Rows[2].Cells[0].Value = "عنوان الشركة:";
            dgvReport.Rows[2].Cells[1].Value = "";
            dgvReport.Rows[2].Cells[2].Value = "";
            dgvReport.Rows[2].Cells[3].Value = "";


            //Row 3

            dgvReport.Rows[3].Cells[0].Value = "الرقم الضريبي للشركة:";
            dgvReport.Rows[3].Cells[1].Value = "";
            dgvReport.Rows[3].Cells[2].Value = "";
            dgvReport.Rows[3].Cells[3].Value = "";

            //Row 4

            dgvReport.Rows[4].Cells[0].Value = "الفترة التي تغطيها الاستعلام";
            dgvReport.Rows[4].Cells[1].Value = "";
            dgvReport.Rows[4].Cells[2].Value = "";
            dgvReport.Rows[4].Cells[3].Value = "";


            //Row 5

            dgvReport.Rows[5].Cells[0].Value = "موعد تقديم الاستعلام";
            dgvReport.Rows[5].Cells[1].Value = "";
            dgvReport.Rows[5].Cells[2].Value = "";
            dgvReport.Rows[5].Cells[3].Value = "";

            //Row 6

            dgvReport.Rows[6].Cells[0].Value = "البيانات الضريبية المستحقة مستحقة";
            dgvReport.Rows[6].Cells[1].Value = "";
            dgvReport.Rows[6].Cells[2].Value = "";
            dgvReport.Rows[6].Cells[3].Value = "";

            // Row 6 gets red bold text in all four cells, in the same style as row 13.
            dgvReport.Rows[6].Cells[0].Style.ForeColor = Color.Red;
            dgvReport.Rows[6].Cells[1].Style.ForeColor = Color.Red;
            dgvReport.Rows[6].Cells[2].Style.ForeColor = Color.Red;
            dgvReport.Rows[6].Cells[3].Style.ForeColor = Color.Red;

            dgvReport.Rows[6].Cells[0].Style.Font = new Font("Calibri", 10, FontStyle.Bold);
            dgvReport.Rows[6].Cells[1].Style.Font = new Font("Calibri", 10, FontStyle.Bold);
            dgvReport.Rows[6].Cells[2].Style.Font = new Font("Calibri", 10, FontStyle.Bold);
            dgvReport.Rows[6].Cells[3].Style.Font = new Font("Calibri", 10, FontStyle.Bold);


            //Row 7

            dgvReport.Rows[7].Cells[0].Value = "البيانات الأساسية";
            dgvReport.Rows[7].Cells[1].Value = "";
            dgvReport.Rows[7].Cells[2].Value = "";
            dgvReport.Rows[7].Cells[3].Value = "";

            // Row 7 is styled like row 0, but with an orange background.
            dgvReport.Rows[7].Cells[0].Style.Font = new Font("Calibri", 10, FontStyle.Bold);
            dgvReport.Rows[7].Cells[0].Style.ForeColor = Color.White;
            dgvReport.Rows[7].Cells[0].Style.BackColor = Color.Orange;

            //Row 8

            dgvReport.Rows[8].Cells[0].Value = "عقارات";
            dgvReport.Rows[8].Cells[1].Value = "";
            dgvReport.Rows[8].Cells[2].Value = "";
            dgvReport.Rows[8].Cells[3].Value = "";

            //Row 9

            dgvReport.Rows[9].Cells[0].Value = "أخرى";
            dgvReport.Rows[9].Cells[1].Value = "";
            dgvReport.Rows[9].Cells[2].Value = "";
            dgvReport.Rows[9].Cells[3].Value = "";

            //Row 10

            dgvReport.Rows[10].Cells[0].Value = "أعمال بناء جديدة";
            dgvReport.Rows[10].Cells[1].Value = "";
            dgvReport.Rows[10].Cells[2].Value = "";
            dgvReport.Rows[10].Cells[3].Value = "";

            //Row 11

            dgvReport.Rows[11].Cells[0].Value = "خدمات";
            dgvReport.Rows[11].Cells[1].Value = "";
            dgvReport.Rows[11].Cells[2].Value = "";
            dgvReport.Rows[11].Cells[3].Value = "";

            //Row 12

            dgvReport.Rows[12].Cells[0].Value = "البيانات الأساسية";
            dgvReport.Rows[12].Cells[1].Value = "";
            dgvReport.Rows[12].Cells[2].Value = "";
            dgvReport.Rows[12].Cells[3].Value = "";

            //Row 13

            dgvReport.Rows[13].Cells[0].Value = "المشتريات الخاصة بالاصلاحات";
            dgvReport.Rows[13].Cells[1].Value = "";
            dgvReport.Rows[13].Cells[2].Value = "";
            dgvReport.Rows[13].Cells[3].Value = "";

            // Row 13 receives the totals from CalculateTotalPurchase and is styled like row 6.
            dgvReport.Rows[13].Cells[0].Style.ForeColor = Color.Red;
            dgvReport.Rows[13].Cells[1].Style.ForeColor = Color.Red;
            dgvReport.Rows[13].Cells[2].Style.ForeColor = Color.Red;
            dgvReport.Rows[13].Cells[3].Style.ForeColor = Color.Red;

            dgvReport.Rows[13].Cells[0].Style.Font = new Font("Calibri", 10, FontStyle.Bold);
            dgvReport.Rows[13].Cells[1].Style.Font = new Font("Calibri", 10, FontStyle.Bold);
            dgvReport.Rows[13].Cells[2].Style.Font = new Font("Calibri", 10, FontStyle.Bold);
            dgvReport.Rows[13].Cells[3].Style.Font = new Font("Calibri", 10, FontStyle.Bold);


            //Row 14

            dgvReport.Rows[14].Cells[0].Value = "ضريبة القيمة المضافة المستحقة للفترة الحالية";
            dgvReport.Rows[14].Cells[1].Value = "";
            dgvReport.Rows[14].Cells[2].Value = "";
            dgvReport.Rows[14].Cells[3].Value = "";

            // Only columns 0 and 3 are highlighted, because CalculateVATDueForCurrentPeriod writes
            // only column 3 of this row.
            dgvReport.Rows[14].Cells[0].Style.ForeColor = Color.Red;
            dgvReport.Rows[14].Cells[3].Style.ForeColor = Color.Red;

            dgvReport.Rows[14].Cells[0].Style.Font = new Font("Calibri", 10, FontStyle.Bold);
            dgvReport.Rows[14].Cells[3].Style.Font = new Font("Calibri", 10, FontStyle.Bold);

            //Row 15

            dgvReport.Rows[15].Cells[0].Value = "مبالغ مستردة ﺃﺧﺮﻯ  خلال الفترة الحالية";
            dgvReport.Rows[15].Cells[1].Value = "";
            dgvReport.Rows[15].Cells[2].Value = "";
            dgvReport.Rows[15].Cells[3].Value = "";

            //Row 16

            dgvReport.Rows[16].Cells[0].Value = "تسويات (زيادة) خلال الفترة الحالية";
            dgvReport.Rows[16].Cells[1].Value = "";
            dgvReport.Rows[16].Cells[2].Value = "";
            dgvReport.Rows[16].Cells[3].Value = "";

            //Row 17

            dgvReport.Rows[17].Cells[0].Value = "صافي الضريبية المضافة المستحقة/القابلة للاسترداد";
            dgvReport.Rows[17].Cells[1].Value = "";
            dgvReport.Rows[17].Cells[2].Value = "";
            dgvReport.Rows[17].Cells[3].Value = "";

            // As with row 14, only the label and the net figure in column 3 are highlighted.
            dgvReport.Rows[17].Cells[0].Style.ForeColor = Color.Red;
            dgvReport.Rows[17].Cells[3].Style.ForeColor = Color.Red;

            dgvReport.Rows[17].Cells[0].Style.Font = new Font("Calibri", 10, FontStyle.Bold);
            dgvReport.Rows[17].Cells[3].Style.Font = new Font("Calibri", 10, FontStyle.Bold);
        }

        /// <summary>
        /// Relies on the values already written to rows 1 to 5 by BindGrid or typed into the grid.
        /// </summary>
        private void CalculateTotalSales()
        {
            double tot2 = 0;
            double tot3 = 0;

            // Rows 1 to 5 are summed column by column into row 6, the red bold sales total row.
            // Row 0 is the heading and is left out. Column 1 of these rows holds the company
            // details rather than amounts, so only columns 2 and 3 are added.
            for (int i = 1; i <= 5; i++)
            {
                tot2 = tot2 + General.Val(dgvReport.Rows[i].Cells[2].Value);
                tot3 = tot3 + General.Val(dgvReport.Rows[i].Cells[3].Value);
            }
            // Totals are stored back as strings in General.GetNumericFormat, and later steps read
            // them again through General.Val.
            dgvReport.Rows[6].Cells[2].Value = tot2.ToString(General.GetNumericFormat());
            dgvReport.Rows[6].Cells[3].Value = tot3.ToString(General.GetNumericFormat());
        }
        /// <summary>
        /// Adds columns 1, 2 and 3 of rows 8 to 12 separately and writes the three totals into row
        /// 13.
        /// </summary>
        private void CalculateTotalPurchase()
        {
            double tot1 = 0;
            double tot2 = 0;
            double tot3 = 0;

            // Row 12 is part of the range, so the PURCHASE_SALES value that BindGrid puts in its
            // column 1 counts toward row 13. For example, column 1 values of 100, 50, 0, 25 and 10
            // give 185 in row 13, column 1.
            for (int i = 8; i <= 12; i++)
            {
                tot1 = tot1 + General.Val(dgvReport.Rows[i].Cells[1].Value);
                tot2 = tot2 + General.Val(dgvReport.Rows[i].Cells[2].Value);
                tot3 = tot3 + General.Val(dgvReport.Rows[i].Cells[3].Value);
            }
            // Row 13 is written in the same numeric format as row 6, so
            // CalculateVATDueForCurrentPeriod can read both in the same way.
            dgvReport.Rows[13].Cells[1].Value = tot1.ToString(General.GetNumericFormat());
            dgvReport.Rows[13].Cells[2].Value = tot2.ToString(General.GetNumericFormat());
            dgvReport.Rows[13].Cells[3].Value = tot3.ToString(General.GetNumericFormat());
        }
        /// <summary>
        /// Needs CalculateTotalSales and CalculateTotalPurchase to have run first. For example, 500
        /// in row 6 and 200 in row 13 give 300 in row 14, all in column 3.
        /// </summary>
        private void CalculateVATDueForCurrentPeriod()
        {
            // Row 14,Column 3 = Row 6,Column 3 - Row 13,Column 3

            dgvReport.Rows[14].Cells[3].Value = (General.Val(dgvReport.Rows[6].Cells[3].Value) - General.Val(dgvReport.Rows[13].Cells[3].Value)).ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Needs row 14 to be set first. For example, 300 in row 14, 50 in row 15 and 20 in row 16
        /// give 300 - (50 - 20) = 270, all in column 3.
        /// </summary>
        private void CalculateNetVATDue()
        {
            //Row 17,Cell 3 = Row 14,Cell 3 - (Row 15,Cell 3 - Row 16,Cell 3)

            dgvReport.Rows[17].Cells[3].Value = (General.Val(dgvReport.Rows[14].Cells[3].Value) - (General.Val(dgvReport.Rows[15].Cells[3].Value) - General.Val(dgvReport.Rows[16].Cells[3].Value))).ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Fetches the data for the chosen period and writes it into the grid; it computes no
        /// totals itself.
        /// </summary>
        private void GenerateReport()
        {
            DataSet dss = new DataSet();
            dss = GetVATReport();

            BindGrid(dss);
        }

        /// <summary>
        /// Builds the stored procedure parameters from the branch and the picked dates, and also
        /// updates the report title.
        /// </summary>
        private DataSet GetVATReport()
        {
            DataSet dss = new DataSet();

            // Each row of the array is a parameter name paired with its value; the two date values
            // are filled in just below.
            object[,] PValues = new object[,]
	{
				{"@POUTLETID", General.BRANCHID },{"@FROMDATE"  ,null},{"@TODATE", null}
	};
            // Taking .Date drops the time of day, so the range runs from midnight of the start day
            // to midnight of the end day.
            PValues[1, 1] = Convert.ToDateTime(this.dtpDateFrom.Value.Date);
            PValues[2, 1] = Convert.ToDateTime(this.dtpTo.Value.Date);

            dss = DB.ExecuteQuery_SP("[VAT_RETURN_RPT]",PValues);

            // The title is in English and uses the short date format of the current culture.
            this.lblReportTitle.Text = "Value Added Tax During the Period From " + this.dtpDateFrom.Value.ToShortDateString() + " To " + this.dtpTo.Value.ToShortDateString();
            return dss;
        }

        /// <summary>
        /// Reads row 0 of result tables 0 to 9 by fixed column names, so the DataSet must hold at
        /// least ten tables, each with at least one row and the named column.
        /// </summary>
        private void BindGrid(DataSet dss)
        {
            // Row 1 takes the company name into column 1; what goes into column 3 depends on the
            // database ID.
            dgvReport.Rows[1].Cells[1].Value = dss.Tables[0].Rows[0]["COMPANYNAME"].ToString();
            // When General.DBID_VALUE is "1005", column 3 gets the Arabic company name. Otherwise
            // it gets FINALTAX, formatted as a number, and that figure is then part of the row 6
            // column 3 total.
            if (General.DBID_VALUE.Trim() == "1005")
            {
                dgvReport.Rows[1].Cells[3].Value = dss.Tables[0].Rows[0]["COMPANYNAMEARABIC"].ToString();
            }
            else
            {
                dgvReport.Rows[1].Cells[3].Value = Convert.ToDouble(dss.Tables[0].Rows[0]["FINALTAX"].ToString()).ToString(General.GetNumericFormat());
            }
            // Rows 2 to 5 take their single values from tables 1 to 4, one table per row.
            dgvReport.Rows[2].Cells[1].Value = dss.Tables[1].Rows[0]["COMPANYADDRESS"].ToString();
            dgvReport.Rows[3].Cells[1].Value = dss.Tables[2].Rows[0]["COMPANYTAXREGNO"].ToString();
            dgvReport.Rows[4].Cells[1].Value = dss.Tables[3].Rows[0]["PERIODCOVERED"].ToString();
            dgvReport.Rows[5].Cells[1].Value = dss.Tables[4].Rows[0]["DATEOFSUBMISSION"].ToString();
            // Row 8 is the only row that also takes a tax figure, in column 3; rows 9 to 12 fill
            // only column 1, from tables 6 to 9.
            dgvReport.Rows[8].Cells[1].Value = dss.Tables[5].Rows[0]["PROPERTY_SALES"].ToString();
            dgvReport.Rows[8].Cells[3].Value = dss.Tables[5].Rows[0]["PROPERTY_TAX"].ToString();
            dgvReport.Rows[9].Cells[1].Value = dss.Tables[6].Rows[0]["OTHER_SALES"].ToString();
            dgvReport.Rows[10].Cells[1].Value = dss.Tables[7].Rows[0]["NEW_SALES"].ToString();
            dgvReport.Rows[11].Cells[1].Value = dss.Tables[8].Rows[0]["SERVICE_SALES"].ToString();
            dgvReport.Rows[12].Cells[1].Value = dss.Tables[9].Rows[0]["PURCHASE_SALES"].ToString();

            // Leaves columns 2 and 3 editable so amounts can be entered before the totals are
            // taken.
            dgvReport.Columns[2].ReadOnly = false;
            dgvReport.Columns[3].ReadOnly = false;
            dgvReport.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;
        }
        /// <summary>
        /// Replaces each non-empty value in columns 1 to 3 with the result of
        /// General.GetArabicNumber. An exception ends the loop, and the cells already converted
        /// keep their new values.
        /// </summary>
        private void SetArabicFormat()
        {
            try
            {
                for (int i = 0; i < dgvReport.Rows.Count; i++)
                {
                    // Cells that are still empty strings are skipped, so only cells that hold data
                    // are converted.
                    if (dgvReport.Rows[i].Cells[1].Value.ToString() != "")
                    {
                        dgvReport.Rows[i].Cells[1].Value = General.GetArabicNumber(dgvReport.Rows[i].Cells[1].Value.ToString());
                    }
                    if (dgvReport.Rows[i].Cells[2].Value.ToString() != "")
                    {
                        dgvReport.Rows[i].Cells[2].Value = General.GetArabicNumber(dgvReport.Rows[i].Cells[2].Value.ToString());
                    }
                    if (dgvReport.Rows[i].Cells[3].Value.ToString() != "")
                    {
                        dgvReport.Rows[i].Cells[3].Value = General.GetArabicNumber(dgvReport.Rows[i].Cells[3].Value.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The order matters: each calculation reads cells written by the step before it, and the
        /// Arabic formatting runs last.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            GenerateReport();
            CalculateTotalSales();
            CalculateTotalPurchase();
            CalculateVATDueForCurrentPeriod();
            CalculateNetVATDue();
            // Runs after every calculation, so the totals are computed from the values as they
            // stood before the digits were rewritten.
            SetArabicFormat();
        }

        /// <summary>
        /// Disposes the designer container when disposing, then hands off to ReportForm's Dispose.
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
        /// Creates the period pickers, their "From" and "To" labels and the Show button along the
        /// top of the form, and wires the button to btnShow_Click; SetChildIndex(…, 0) brings each
        /// of them to the front of the inherited controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(679, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 15);
            this.label4.TabIndex = 27;
            this.label4.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(706, 10);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(103, 21);
            this.dtpTo.TabIndex = 26;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(568, 10);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(103, 21);
            this.dtpDateFrom.TabIndex = 25;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(815, 8);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(86, 23);
            this.btnShow.TabIndex = 24;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(528, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 15);
            this.label5.TabIndex = 28;
            this.label5.Text = "From";
            // 
            // VATReturnFormArabic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1139, 569);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.btnShow);
            this.Name = "VATReturnFormArabic";
            this.Text = "VATReturnFormArabic";
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.dtpDateFrom, 0);
            this.Controls.SetChildIndex(this.dtpTo, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
