/*
 * Shows one diagnosis check at a time as a grid, chosen by public boolean flags that the caller
 * sets before the form loads. On load, the first true flag in a fixed order sets the title and the
 * report, form and grid codes, and then generateReport runs. generateReport calls
 * getSummaryReport, which sends every flag to the stored procedure RPT_GET_DIAGNOSISREPORT. It
 * then binds the first returned table, trimming or deduplicating rows in some modes. Pressing
 * Enter or double-clicking a row reads voucher text from two columns and opens that voucher
 * through TransactionInvoker. The Options button reopens the selection dialog with the current
 * flags checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using JalroNia.General.Classes;
using System.Management;
using System.Linq;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmDiagnosisReport : ZenbeVia.Windows.Forms.ReportForm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets the start-up state, gives the form its place in the main window and wires the two
        /// toolbar buttons; the Load handler is wired inside InitializeComponent.
        /// </summary>
        public frmDiagnosisReport()
        {
            // Must run first, because it sets Name, which CloseOpenedForm receives a few lines
            // below.
            InitializeComponent();
            // Clears the flags named here; the flags left out of this chain are also false, as
            // bool fields default to false.
            IsReportFiltered = ZeroPURateProductlist = ZeroRateProductlist = PostDatedTransactions = SalesPriceMRP = AllPriceCategory =
           BarcodeRepeat = InvalidLedgerRelatedLedger = DuplicateVouchers = SalesPriceCost = PriceCategorylessMRP =
           BarcodeRepeatMultiUnits = BarcodeRepeatMultiBarcodes = ZeroMRPProductlist = false;
            // When the base setting CloseFormIfOpened is on, CloseOpenedForm is passed this form's
            // Name, "frmDiagnosisReport".
            if (CloseFormIfOpened)
                this.CloseOpenedForm(this.Name);

            // Makes the form an MDI child of the main window held in ZenbeVia.General.objFrmMain.
            MdiParent = ZenbeVia.General.objFrmMain;

            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
        }

        /// <summary>
        /// Report selectors. The caller sets one or more of these before showing the form. Load
        /// uses the first true flag in its if/else order, while getSummaryReport passes all of them
        /// to the procedure. Flags with no branch in Load keep the plain title and the base codes
        /// but still reach the procedure.
        /// </summary>
        public bool ZeroRateProductlist;
        public bool ZeroPURateProductlist;
        public bool PostDatedTransactions;
        public bool SalesPriceMRP;
        public bool AllPriceCategory;
        public bool BarcodeRepeat;
        public bool InvalidLedgerRelatedLedger;
        public bool DuplicateVouchers;
        public bool SalesPriceCost;
        public bool PriceCategorylessMRP;
        public bool LoadProductWithMultiBatch;
        public bool BarcodeRepeatMultiUnits;
        public bool BarcodeRepeatMultiBarcodes;
        public bool ZeroMRPProductlist;
        public bool SpriceEqlPPrice;
        public bool SpriceLessPPrice;
        public bool SpriceLessMSP;
        public bool SpriceLessCat1;
        public bool SpriceLessCat2;
        public bool ZeroCat1;
        public bool ZeroCat2;
        public bool SpriceEqlMRP;
        public bool InActiveProducts;
        public bool InvalidProducts;
        /// <summary>
        /// When true and ZenbeVia.General.IS_APP_GLOBAL is on, the title becomes "Memo Wise Price"
        /// and generateReport drops the Fixed_COUNT and IsPrimaryUnit columns.
        /// </summary>
        public bool IsReportFiltered;


        /// <summary>
        /// Enter opens the voucher of the current row, the same as a double-click.
        /// </summary>
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                InvokeTransaction();
        }


        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells give an index of -1, so clicks on row or column headers are ignored.
            if (e.RowIndex <= -1 || e.ColumnIndex <= -1)
                return;

            InvokeTransaction();
        }
        /// <summary>
        /// Splits the row's two voucher text columns into type, form, prefix and number, then opens
        /// that voucher. Any exception, such as a missing column, a null CurrentRow or a VouNo with
        /// no space, is swallowed, so a malformed row simply does nothing.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string voucherno;
                string VoucherPrefix;
                string VoucherForm;
                string voucherType;

                string columnValue = "";
                columnValue = dgvReport.CurrentRow.Cells["Voucher No"].FormattedValue.ToString();
                string[] stringSeparators = new string[] { " " };
                string[] result;
                // The first word of "Voucher No" is the voucher type; for "Sales B2B Invoice" the
                // type is "Sales".
                result = columnValue.Split(stringSeparators, StringSplitOptions.None);
                voucherType = result[0];

                // Everything after the first space is the form, so "Sales B2B Invoice" gives "B2B
                // Invoice". With no space, IndexOf returns -1, the start becomes 0 and the form is
                // the whole text.
                VoucherForm = columnValue.Substring(columnValue.IndexOf(' ') + 1);
                columnValue = dgvReport.CurrentRow.Cells["VouNo"].FormattedValue.ToString();
                // VouNo is expected as "prefix number". "INV 125" gives prefix "INV" and number
                // "125". Text without a space makes pri[1] throw, and the catch below absorbs it.
                string[] pri = columnValue.Split(new char[] { ' ' });
                VoucherPrefix = pri[0];
                voucherno = pri[1];

                // A voucher opens only when ZenbeVia.General.Val gives a positive value. Otherwise
                // the row is left alone with no message.
                if (ZenbeVia.General.Val(voucherno) > 0)
                {
                    TransactionInvoker TI = new TransactionInvoker();
                    TI.VoucherForm = VoucherForm;
                    TI.VoucherPrefix = VoucherPrefix;
                    TI.VoucherType = voucherType;
                    TI.VoucherNumber = Convert.ToInt64(voucherno);
                    TI.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
            }


        }

        /// <summary>
        /// Chooses the title and codes from the flags and then loads the data. generateReport runs
        /// even when no branch matched.
        /// </summary>
        private void frmDiagnosisReport_Load(object sender, EventArgs e)
        {
            // The base title is "Diagnosis" unless both IsReportFiltered and IS_APP_GLOBAL hold;
            // each matched branch below appends " - " and its check name.
            lblReportTitle.Text = IsReportFiltered && ZenbeVia.General.IS_APP_GLOBAL ? "Memo Wise Price" : "Diagnosis"; 

            // The order of this chain decides which check wins when several flags are true. Each
            // branch writes one code string into ReportCode, FormCode and the grid's ControlCode
            // and GridViewCode.
            if (ZeroRateProductlist)
            {
                lblReportTitle.Text += " - Zero Rate Productlist";
                ReportCode = "100010057";
                FormCode = "100010057";
                dgvReport.ControlCode = "100010057";
                dgvReport.GridViewCode = "100010057";
            }
            else if (ZeroPURateProductlist)
            {
                lblReportTitle.Text += " - Zero Rate Productlist";
                ReportCode = "100010058";
                FormCode = "100010058";
                dgvReport.ControlCode = "100010058";
                dgvReport.GridViewCode = "100010058";
            }
            else if (ZeroMRPProductlist)
            {
                lblReportTitle.Text += " - Zero MRP Productlist";
                ReportCode = "100010063";
                FormCode = "100010063";
                dgvReport.ControlCode = "100010063";
                dgvReport.GridViewCode = "100010063";
            }
            else if (PostDatedTransactions)
            {
                lblReportTitle.Text += " - Post Dated Transactions";
                ReportCode = "100010014";
                FormCode = "100010014";
                dgvReport.ControlCode = "100010014";
                dgvReport.GridViewCode = "100010014";
            }
            else if (SalesPriceMRP)
            {
                lblReportTitle.Text += " - Sales Price lesser than MRP";
                ReportCode = "100010016";
                FormCode = "100010016";
                dgvReport.ControlCode = "100010016";
                dgvReport.GridViewCode = "100010016";
            }
            else if (BarcodeRepeat)
            {
                lblReportTitle.Text += " - Barcode Not properly Assigned";
                ReportCode = "100010056";
                FormCode = "100010056";
                dgvReport.ControlCode = "100010056";
                dgvReport.GridViewCode = "100010056";
            }
            else if (InvalidLedgerRelatedLedger)
            {
                lblReportTitle.Text += " - Invalid Ledger with Related Ledger";
                ReportCode = "100010013";
                FormCode = "100010013";
                dgvReport.ControlCode = "100010013";
                dgvReport.GridViewCode = "100010013";
            }
            else if (DuplicateVouchers)
            {
                lblReportTitle.Text += " - Duplicate Vouchers";
                ReportCode = "100010016";
                FormCode = "100010016";
                dgvReport.ControlCode = "100010016";
                dgvReport.GridViewCode = "100010016";
            }
            else if (SalesPriceCost)
            {
                lblReportTitle.Text += " - Sales Price lesser than Cost";
                ReportCode = "100010020";
                FormCode = "100010020";
                dgvReport.ControlCode = "100010020";
                dgvReport.GridViewCode = "100010020";
            }
            else if (BarcodeRepeatMultiUnits)
            {
                lblReportTitle.Text += " - Barcode Not properly Assigned - Multi Units";
                ReportCode = "100010053";
                FormCode = "100010053";
                dgvReport.ControlCode = "100010053";
                dgvReport.GridViewCode = "100010053";
            }
            else if (SpriceLessMSP)
            {
                lblReportTitle.Text += " - Sales Price lesser than Selling Price";
                ReportCode = "100010044";
                FormCode = "100010044";
                dgvReport.ControlCode = "100010044";
                dgvReport.GridViewCode = "100010044";
            }
            else if (BarcodeRepeatMultiBarcodes)
            {
                lblReportTitle.Text += " - Barcode Not properly Assigned - Multi Barcodes";
                ReportCode = "100010047";
                FormCode = "100010047";
                dgvReport.ControlCode = "100010047";
                dgvReport.GridViewCode = "100010047";
            }
            else if (InvalidProducts)
            {
                lblReportTitle.Text += " - Invalid Products";
                ReportCode = "100010049";
                FormCode = "100010049";
                dgvReport.ControlCode = "100010049";
                dgvReport.GridViewCode = "100010049";
            }
            else if (AllPriceCategory)
            {
                lblReportTitle.Text += " - Products with all Price Categories";
                ReportCode = "10001019";
                FormCode = "10001019";
                dgvReport.ControlCode = "10001019";
                dgvReport.GridViewCode = "10001019";
            }
            else if (PriceCategorylessMRP)
            {
                lblReportTitle.Text += " - Price Category lesser than MRP";
                ReportCode = "100010041";
                FormCode = "100010041";
                dgvReport.ControlCode = "100010041";
                dgvReport.GridViewCode = "100010041";
            }
            else if (LoadProductWithMultiBatch)
            {
                lblReportTitle.Text += " - Products with Multi Batch";
                ReportCode = "100010048";
                FormCode = "100010048";
                dgvReport.ControlCode = "100010048";
                dgvReport.GridViewCode = "100010048";
            }
            // Runs after the codes are set, so the grid is filled under the code chosen above.
            generateReport();
        }

        /// <summary>
        /// Opens the selection dialog with its radio buttons matching this form's flags. Nothing is
        /// read back from the dialog here, so this form's flags and grid stay as they were.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmDiagnosisReportDialog _frmDiagnosisReportDialog = new frmDiagnosisReportDialog(false);
            _frmDiagnosisReportDialog.rbZeroRateProductlist.Checked = ZeroRateProductlist;
            _frmDiagnosisReportDialog.rbZeroMRPProductlist.Checked = ZeroMRPProductlist;
            _frmDiagnosisReportDialog.rbPostDatedTransactions.Checked = PostDatedTransactions;
            _frmDiagnosisReportDialog.rbSalesPriceMRP.Checked = SalesPriceMRP;
            _frmDiagnosisReportDialog.rbBarcodeRepeat.Checked = BarcodeRepeat;
            _frmDiagnosisReportDialog.rbInvalidLedgerRelatedLedger.Checked = InvalidLedgerRelatedLedger;
            _frmDiagnosisReportDialog.rbDuplicateVouchers.Checked = DuplicateVouchers;
            _frmDiagnosisReportDialog.rbSalesPriceCost.Checked = SalesPriceCost;
            _frmDiagnosisReportDialog.rbBarcodeRepeatMultiBarcode.Checked = BarcodeRepeatMultiBarcodes;
            _frmDiagnosisReportDialog.rbBarcodeRepeatMultiUnits.Checked = BarcodeRepeatMultiUnits;
            _frmDiagnosisReportDialog.rbSalesPriceeqlpurprice.Checked = SpriceEqlPPrice;
            _frmDiagnosisReportDialog.rbSalesPricelessPurchase.Checked = SpriceLessPPrice;
            _frmDiagnosisReportDialog.rbSpriceEqlMRP.Checked = SpriceEqlMRP;
            _frmDiagnosisReportDialog.rbInvalidProduct.Checked = InvalidProducts;
            _frmDiagnosisReportDialog.rbproductswithallcategory.Checked = AllPriceCategory;
            _frmDiagnosisReportDialog.rdPriceCategorylessMRP.Checked = PriceCategorylessMRP;
            // Carries the filtered mode into the dialog alongside the radio button states.
            _frmDiagnosisReportDialog.IsFilterReport = IsReportFiltered;
            _frmDiagnosisReportDialog.rdProductwithMultiBatch.Checked = LoadProductWithMultiBatch;

            // Modal: this handler waits until the dialog closes.
            _frmDiagnosisReportDialog.ShowDialog();
        }

        /// <summary>
        /// Re-runs the query with the current flags; there is no other way to reload after load.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// Fetches the data and binds the first table in one of three ways. In global filtered mode
        /// two columns are dropped. In global unfiltered mode a multi-batch request is reduced to
        /// one row per repeated barcode. Otherwise the table is bound as it is.
        /// </summary>
        private void generateReport()
        {
            try
            {
                // The grid is cleared first, so an empty result or a failure leaves it empty
                // rather than showing the previous rows.
                dgvReport.DataSource = null;

                DataSet _dtSearchValues = new DataSet();
                _dtSearchValues = getSummaryReport();
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    if (IsReportFiltered)
                    {
                        // Both a table and at least one row are needed; an empty result leaves the
                        // grid cleared.
                        if (_dtSearchValues.Tables.Count > 0 && _dtSearchValues.Tables[0].Rows.Count > 0)
                        {
                            DataTable dt = _dtSearchValues.Tables[0];
                            // Each column is removed only if it is present, so results without
                            // these columns pass through unchanged.
                            if (dt.Columns.Contains("Fixed_COUNT"))
                            {
                                dt.Columns.Remove("Fixed_COUNT");
                            }
                            if (dt.Columns.Contains("IsPrimaryUnit"))
                            {
                                dt.Columns.Remove("IsPrimaryUnit");
                            }
                            // Bound through a DataView here, while the other branches bind the
                            // DataTable directly.
                            DataView _dv = new DataView(dt);
                            dgvReport.DataSource = _dv;
                        }
                    }
                    else
                    {
                        if (_dtSearchValues.Tables.Count > 0)
                        {
                            if (LoadProductWithMultiBatch)
                            {
                                DataTable source = _dtSearchValues.Tables[0];
                                if (_dtSearchValues.Tables[0].Rows.Count > 0)
                                {
                                    // Groups rows by STRBARCODE, keeps groups with more than one
                                    // row and takes the first row of each. For barcodes A, A, B,
                                    // C, C, C the grid shows the first A row and the first C row.
                                    // Null barcodes form a single group of their own.
                                    var duplicates = source.AsEnumerable().GroupBy(row => row.Field<string>("STRBARCODE")).Where(group => group.Count() > 1).Select(grp => grp.First());
                                    // CopyToDataTable throws on an empty sequence, so when no
                                    // barcode repeats, Clone gives a table with the same columns
                                    // and no rows.
                                    DataTable dt = duplicates.Any() ? duplicates.CopyToDataTable() : source.Clone();
                                    dgvReport.DataSource = dt;
                                }
                            }
                            else
                            {
                                if (_dtSearchValues.Tables[0].Rows.Count > 0)
                                {
                                    dgvReport.DataSource = _dtSearchValues.Tables[0];
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Outside global mode the first table is bound as it is, and the multi-batch
                    // grouping above is not applied.
                    if (_dtSearchValues.Tables.Count > 0)
                    {
                        if (_dtSearchValues.Tables[0].Rows.Count > 0)
                        {
                            dgvReport.DataSource = _dtSearchValues.Tables[0];
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Every exception, whatever its cause, produces this privilege message, and the
                // grid stays cleared.
                ZenbeVia.General.ShowMessageBox("Access deny due to insufficient privilege", "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }

        }

        /// <summary>
        /// Builds name/value pairs and runs RPT_GET_DIAGNOSISREPORT through DBAction2, returning
        /// its DataSet unchanged.
        /// </summary>
        private DataSet getSummaryReport()
        {
            DataSet dtOutput = new DataSet();
            // A two-column array: column 0 holds the parameter name and column 1 its value. Branch
            // and financial year come from ZenbeVia.General, and every flag is sent as true or
            // false. Some names are written as literals instead of params1 constants. A new flag
            // needs its own row here to reach the procedure.
            Object[,] strSearch
              = new object[,] {{params1.PARA_BRANCH_ID, ZenbeVia.General.BRANCHID},{params1.PARA_FINANCIAL_YEAR_ID, ZenbeVia.General.FINANCIALYEARID},
                  {params1.PARA_ZEROPRODUCTLIST, ZeroRateProductlist},{params1.PARA_ZERPURPRODUCTLIST, ZeroPURateProductlist},{params1.PARA_POSTEDTRANSACTION, this.PostDatedTransactions},
                   { params1.PARA_REPORTSALESPRICVALUELESSMRP,this.SalesPriceMRP}, { params1.PARA_REPORTBARCODERPT,this.BarcodeRepeat},
                   {params1.PARA_REPORTINVANDLEDGERWITHRELATED,this.InvalidLedgerRelatedLedger},{ params1.PARA_REPORTINVANDLEDGERWITH, this.DuplicateVouchers},
                   {params1.PARA_REPORTSALESPRICELOWERTHANCOST, this.SalesPriceCost},{"@REPORTBARCODERPTINMULTIBARCODES",this.BarcodeRepeatMultiBarcodes},
                   { params1.PARA_REPORTBARCODERPTINMULTIUNITS,this.BarcodeRepeatMultiUnits},{ params1.PARA_BARCODERPTZEROMRPPRODUCTLIST,this.ZeroMRPProductlist},
                   {"@SPRICEBELOWPPRICE", this.SpriceLessPPrice}, {params1.PARA_SPRICEEQL_PURPRICE, this.SpriceEqlPPrice },
                   { params1.PARA_SPRICEBELOWMSP,this.SpriceLessMSP},
                   {"@SPRICEBELOWCAT1", this.SpriceLessCat1},{"@SPRICEBELOWCAT2", this.SpriceLessCat2},
                   {"@ZEROCAT1", this.ZeroCat1}, {"@ZEROCAT2", this.ZeroCat2},
                   {"@SPRICEEQL_MRP",this.SpriceEqlMRP},
                   {params1.PARA_INACTIVE_PRODUCTS, this.InActiveProducts}, {params1.PARA_INVALID_PRODUCTS, this.InvalidProducts },
                   { params1.PARA_PRODUCTWITHALLCATEGORY,this.AllPriceCategory},
                   { params1.PARA_PRICE_CATE_LTMRP,this.PriceCategorylessMRP},
                   { params1.PARA_REPORTPROUCTWITHMULTIBATCH,this.LoadProductWithMultiBatch}};

            // The empty DataSet created above is replaced by this result.
            dtOutput = new DBAction2().ExecuteQuery_SP("RPT_GET_DIAGNOSISREPORT", strSearch);

            return dtOutput;

        }



        /// <summary>
        /// Places the title label, sets the form's size and its Name, and wires the Load handler.
        /// The grid and buttons are used here without being created, so they come from ReportForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmDiagnosisReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1035, 373);
            this.Name = "frmDiagnosisReport";
            this.Text = "frmDiagnosisReport";
            this.Load += new System.EventHandler(this.frmDiagnosisReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Disposes the component container when disposing and it exists, then always lets
        /// ReportForm release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Parameter names of RPT_GET_DIAGNOSISREPORT: each is "@" and the name after PARA_, as the
    /// literal names beside them in getSummaryReport are written.
    /// </summary>
    internal static class params1
    {
        /// <summary>
        /// The first two parameters, filled from ZenbeVia.General.BRANCHID and FINANCIALYEARID.
        /// </summary>
        public const string PARA_BRANCH_ID = "@BRANCH_ID";
        public const string PARA_FINANCIAL_YEAR_ID = "@FINANCIAL_YEAR_ID";
        /// <summary>
        /// The remaining constants name flag parameters; each one is paired with one field in
        /// getSummaryReport.
        /// </summary>
        public const string PARA_ZEROPRODUCTLIST = "@ZEROPRODUCTLIST";
        public const string PARA_ZERPURPRODUCTLIST = "@ZERPURPRODUCTLIST";
        public const string PARA_POSTEDTRANSACTION = "@POSTEDTRANSACTION";
        public const string PARA_REPORTSALESPRICVALUELESSMRP = "@REPORTSALESPRICVALUELESSMRP";
        public const string PARA_REPORTBARCODERPT = "@REPORTBARCODERPT";
        public const string PARA_REPORTINVANDLEDGERWITHRELATED = "@REPORTINVANDLEDGERWITHRELATED";
        public const string PARA_REPORTINVANDLEDGERWITH = "@REPORTINVANDLEDGERWITH";
        public const string PARA_REPORTSALESPRICELOWERTHANCOST = "@REPORTSALESPRICELOWERTHANCOST";
        public const string PARA_REPORTBARCODERPTINMULTIUNITS = "@REPORTBARCODERPTINMULTIUNITS";
        public const string PARA_BARCODERPTZEROMRPPRODUCTLIST = "@BARCODERPTZEROMRPPRODUCTLIST";
        public const string PARA_SPRICEEQL_PURPRICE = "@SPRICEEQL_PURPRICE";
        public const string PARA_SPRICEBELOWMSP = "@SPRICEBELOWMSP";
        public const string PARA_INACTIVE_PRODUCTS = "@INACTIVE_PRODUCTS";
        public const string PARA_INVALID_PRODUCTS = "@INVALID_PRODUCTS";
        public const string PARA_PRODUCTWITHALLCATEGORY = "@PRODUCTWITHALLCATEGORY";
        public const string PARA_PRICE_CATE_LTMRP = "@PRICE_CATE_LTMRP";
        public const string PARA_REPORTPROUCTWITHMULTIBATCH = "@REPORTPROUCTWITHMULTIBATCH";
    }
}
