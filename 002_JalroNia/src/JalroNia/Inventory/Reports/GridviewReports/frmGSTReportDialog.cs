/*
 * Collects GST register options (date range, one of eight layout radio buttons, GST % and category
 * filters, voucher form, cash/bank filter) and, on Generate, opens either the standard or the
 * classic report form with them, then closes. The caller must set VoucherType before the form
 * loads: Load retitles the header by it, hides or disables sales-only options for purchases, and
 * for "Purchase" rewrites it into a comma-joined list that Generate passes on. Check-box handlers
 * enable their paired inputs, and four of the layout buttons switch the GST Category check box off
 * while selected. The cash/bank group stays hidden until the form is double-clicked.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmGSTReportDialog : ZenbeVia.Windows.Forms.Form 
    {

        #region PublicVaribales
        /// <summary>
        /// Read with Equals in Load, so a null value throws there; the catch turns that into a
        /// message box.
        /// </summary>
        public String VoucherType;
        public Double GSTPerc;
        public Boolean IsSummarized=true;
        #endregion

        #region ConstructorDestrutor
        public frmGSTReportDialog()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the combo.
            gstCategoryDevCombo1.RefreshTaxCategory();
        }
        #endregion        
       
        #region EventHandllingMethod
        private void btnshow_Click(object sender, EventArgs e)
        {
            try
            {
                // Rdclassic is checked by default, so the classic form opens unless Standard is
                // chosen.
                if (Rdstanadrd.Checked)
                {
                    new JalroNia.Inventory.Reports.DevExpressReports.frmGSTReport()
                    {
                        VoucherType = this.VoucherType,
                        FromDate = this.dtpDateFrom.Value,
                        ToDate = this.dtpDateTo.Value,
                        IsSummarized = this.rbtnSummary.Checked,
                        GSTPerc = (chkGSTPerc.Checked == true) ? Convert.ToDouble(txtGSTPerc.Text) : -1,
                        IsMonthlySummary = this.rbMonthlySummary.Checked,
                        IsTransactionDate = this.ckbTransDate.Checked,
                        IsRegisterFormat = this.rbRegisterFormat.Checked,
                        IsAdvRegisterFormat = this.rbtRegisterWithPayment.Checked,
                        TaxWise = this.rbTaxwise.Checked,
                        TaxWiseHSN = this.rbTaxwiseHSN.Checked,
                        SISR = this.rbSalesAndReturn.Checked,
                        Detailed = this.rbtnDetailed.Checked,
                        Isactivegrpcashfiltration = grpcashfiltration.Visible,
                        rdbcash = grpcashfiltration.Visible ? rdbcash.Checked : false,
                        rdbank = grpcashfiltration.Visible ? rdbank.Checked : false,
                        ExcludeNA = chkNA.Checked ? 1 : -1,
                        VoucherForm = ckbVoucherForm.Checked ? ( cbFormType.Text =="" ? "" : cbFormType.Text.ToString()) : "",
                        IsVchForm = ckbVoucherForm.Checked,
                        GSTCategorydev = (chkGSTCategory.Checked == true) ? gstCategoryDevCombo1.SelectedItemsAsString : "",
                    }.Show();

                    // Show is modeless and given no owner, so the report stays open after this
                    // dialog closes.
                    this.Close();
                }
                else
                {
                    // Receives the same settings as the standard report plus the two style flags.
                    new JalroNia.Inventory.Reports.GridviewReports.frmGSTReportClassic()
                    {
                        VoucherType = this.VoucherType,
                        FromDate = this.dtpDateFrom.Value,
                        ToDate = this.dtpDateTo.Value,
                        IsSummarized = this.rbtnSummary.Checked,
                        GSTPerc = (chkGSTPerc.Checked == true) ? Convert.ToDouble(txtGSTPerc.Text) : -1,
                        IsMonthlySummary = this.rbMonthlySummary.Checked,
                        IsTransactionDate = this.ckbTransDate.Checked,
                        IsRegisterFormat = this.rbRegisterFormat.Checked,
                        IsAdvRegisterFormat = this.rbtRegisterWithPayment.Checked,
                        TaxWise = this.rbTaxwise.Checked,
                        TaxWiseHSN = this.rbTaxwiseHSN.Checked,
                        SISR = this.rbSalesAndReturn.Checked,
                        Detailed = this.rbtnDetailed.Checked,
                        Isactivegrpcashfiltration = grpcashfiltration.Visible,
                        rdbcash = grpcashfiltration.Visible ? rdbcash.Checked : false,
                        rdbank = grpcashfiltration.Visible ? rdbank.Checked : false,
                        ExcludeNA = chkNA.Checked ? 1 : -1,
                        VoucherForm = ckbVoucherForm.Checked ? ( cbFormType.Text =="" ? "" : cbFormType.Text.ToString()) : "",
                        IsVchForm = ckbVoucherForm.Checked,
                        Rdstanadrd = Rdstanadrd.Checked,
                        rbClassic = Rdclassic.Checked,
                        GSTCategorydev = (chkGSTCategory.Checked == true) ? gstCategoryDevCombo1.SelectedItemsAsString : "",
                    }.Show();

                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // A failed conversion or report construction lands here; the dialog stays open so
                // input can be corrected.
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void frmGSTReportDialog_DoubleClick(object sender, EventArgs e)
        {
            // The only place the group is made visible; it then stays visible, and its selections
            // are passed to the report.
            grpcashfiltration.Visible = true;
        }
        private void chkGSTPerc_CheckedChanged(object sender, EventArgs e) 
        {
            // The designer starts the text box disabled, so it can only be edited while the check
            // box is on.
            txtGSTPerc.Enabled = chkGSTPerc.Checked;
        }

        private void chkGSTCategory_CheckedChanged(object sender, EventArgs e)
        {
            // The category combo starts disabled and follows this check box.
            gstCategoryDevCombo1.Enabled = chkGSTCategory.Checked;
        }
        private void ckbVoucherForm_CheckedChanged(object sender, EventArgs e) 
        {
            // The form-type combo starts disabled and follows this check box.
            cbFormType.Enabled = ckbVoucherForm.Checked;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmGSTReportDialog_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the header label changes; any unrecognised VoucherType falls through to
                // "Purchase Register".
                labelControl1.Text = VoucherType.Equals("Sales") ? "Sales Register" :
                                        VoucherType.Equals("SalesReturn") ? "Sales Return Register" :
                                            VoucherType.Equals("PurchaseReturn") ? "Purchase Return Register" : "Purchase Register";

                // Trans.Date, Sales And Return and Ref.Date apply only to non-purchase voucher
                // types.
                ckbTransDate.Visible = !(VoucherType.Equals("Purchase") || VoucherType.Equals("PurchaseReturn"));

                rbSalesAndReturn.Enabled = !(VoucherType.Equals("Purchase") || VoucherType.Equals("PurchaseReturn"));

                ckbRefDate.Visible=!(VoucherType.Equals("Purchase") || VoucherType.Equals("PurchaseReturn"));

                // Runs after the checks above so they still see the original value; only the exact
                // string "Purchase" is widened to cover both document types.
                if (VoucherType== "Purchase")
                {
                    List<String> list = new List<String>();

                    list.Add(ZenbeVia.Constants.DocType.Purchase);
                    list.Add(ZenbeVia.Constants.DocType.CashMemo);

                    var joinedString = String.Join(",", list);

                    VoucherType = joinedString;
                }

            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void rbTaxwiseHSN_CheckedChanged(object sender, EventArgs e)
        {
            // When another layout button is chosen, this button's unchecking re-enables the check
            // box.
            chkGSTCategory.Enabled = !rbTaxwiseHSN.Checked; ;
        }

        private void rbtRegisterWithPayment_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the HSN layout: disabled while this layout is selected.
            chkGSTCategory.Enabled = !rbtRegisterWithPayment.Checked; ;
        }

        private void rbRegisterFormat_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the HSN layout: disabled while this layout is selected.
            chkGSTCategory.Enabled = !rbRegisterFormat.Checked; ;
        }

        private void rbSalesAndReturn_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the HSN layout: disabled while this layout is selected.
            chkGSTCategory.Enabled = !rbSalesAndReturn.Checked; ;
        }
        #endregion
    }
}
