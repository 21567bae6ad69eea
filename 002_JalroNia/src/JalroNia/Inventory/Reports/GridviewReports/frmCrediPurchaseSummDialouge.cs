/*
 * Collects the filters for a credit-note purchase summary and hands them to a new
 * frmCrediPurchaseSummary. The constructor fills the salesman, form-type and warehouse lists and
 * reveals the counter controls when that setting is on. The Load handler does the same for the
 * sales-route controls. Most checkboxes enable their matching combo, and on Show each ticked
 * filter passes its id and text while an unticked one passes -1 or an empty string. The dialog
 * then opens the summary form without waiting and closes itself.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmCrediPurchaseSummDialouge : Form
    {
        public string VoucherType;
        public string VoucherForm;
        /// <summary>
        /// Set only in btnShow, and only when the route box is ticked and the route list has items;
        /// otherwise it stays -1.
        /// </summary>
        long SalesRouteID = -1;
        public bool InactiveSummary = false;

        /// <summary>
        /// The flag is stored here and forwarded to the summary form only when true.
        /// </summary>
        public frmCrediPurchaseSummDialouge(bool IsInactiveSummary = false)
        {
            InitializeComponent();
            cbSalesman.RefreshEmployees();
            cbFormType.RefreshFormType();
           cbWarehouse.RefreshWarehouse(true);
            VoucherType = VoucherForm = "";
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                chkCounter.Visible = true;
                cbCounter.Visible = true;
            }
            dtpFromDate.Value = ZenbeVia.General.SoftwareDate;
            // A preset warehouse id greater than zero selects that warehouse and locks both
            // controls, so every report from this dialog is limited to it. If the selection
            // throws, the exception is swallowed and the warehouse controls stay as the designer
            // left them.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                try
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    ckbWarehouse.Checked = true;
                  ckbWarehouse.Enabled = cbWarehouse.Enabled    = false;
                }
                catch (Exception)
                {

                 
                }
            }
            InactiveSummary = IsInactiveSummary;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The voucher type is always fixed to this code, whatever the user picked.
            VoucherType = "CRNDPUR";
            if (cbSalesRoute.Items.Count > 0 && chkSalesRoute.Checked)
                SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue?.ToString());
            frmCrediPurchaseSummary frmSum = new frmCrediPurchaseSummary();
           
            frmSum.VoucherForm = VoucherForm;
            frmSum.VoucherType = VoucherType;
            if (chkSalesRoute.Checked)
            {
                frmSum.SalesRoute = cbSalesRoute.Text;
                frmSum.SalesRouteID = SalesRouteID;
            }
            else
            {
                frmSum.SalesRoute = "";
                frmSum.SalesRouteID = -1;
            }
            if (chkSalesman.Checked)
            {
                frmSum.SalemanID = Convert.ToInt64(cbSalesman.SelectedValue?.ToString());
                frmSum.SalesManName = cbSalesman.Text;
            }
            else
                frmSum.SalemanID = -1;
            if (chkCounter.Checked)
            {
                // Counter ids are converted to 32-bit, unlike the other ids, which are 64-bit.
                frmSum.CounterID = Convert.ToInt32(cbCounter.SelectedValue?.ToString());
                frmSum.CounterName = cbCounter.Text;
            }
            else
                frmSum.CounterID = -1;
            if (chkProduct.Checked)
            {
                frmSum.ProductID = Convert.ToInt64(cbProducts.SelectedValue?.ToString());
                frmSum.ProductName = cbProducts.Text;
            }
            else
                frmSum.ProductID = -1;
            if (ckbParty.Checked)
            {
                frmSum.PartyID = Convert.ToInt64(cbAccLedger.SelectedValue?.ToString());
                frmSum.Party = cbAccLedger.Text;
            }
            else
                frmSum.PartyID = -1;

            if (ckbVoucherForm.Checked)
            {
                frmSum.VoucherForm = cbFormType.Text;
                frmSum.IsVchForm = true;
            }
            else
            {
                frmSum.VoucherForm ="";
            }

            if (ckbWarehouse.Checked)
            {
                // Convert.ToInt64 on a null object also returns 0, the same as the string case
                // above.
                frmSum.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                frmSum.WarehouseName = cbWarehouse.Text;
            }
            else
            {
                frmSum.WarehouseID = -1;
            }


               // Both dates are passed exactly as picked; no check here makes sure the from date
               // is not after the to date.
               frmSum.FromDate = dtpFromDate.Value;
            frmSum.ToDate = dtpToDate.Value;
            if (InactiveSummary) frmSum.InactiveSummary = true;
            // Show does not wait for the summary form, so this dialog closes straight away. The
            // summary keeps the values it was given.
            frmSum.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            Close();
        }

        private void frmSummaryReportDialog_Load(object sender, EventArgs e)
        {
            // The sales-route controls start hidden from the designer and appear only when this
            // setting is on.
            if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }
        }

        /// <summary>
        /// Each of these CheckedChanged handlers keeps one combo's Enabled state equal to its
        /// checkbox.
        /// </summary>
        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked)
                cbSalesRoute.Enabled = true;
            else
                cbSalesRoute.Enabled = false;
        }

        private void chkCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCounter.Checked)
                cbCounter.Enabled = true;
            else
                cbCounter.Enabled = false;
        }

        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesman.Checked)
                cbSalesman.Enabled = true;
            else
                cbSalesman.Enabled = false;
        }

        private void ckbParty_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbParty.Checked)
                cbAccLedger.Enabled = true;
            else
                cbAccLedger.Enabled = false;
        }

        private void chkProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProduct.Checked)
                cbProducts.Enabled = true;
            else
                cbProducts.Enabled = false;
        }

        private void ckbVoucherForm_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbVoucherForm.Checked)
            {
                cbFormType.Enabled = true;
            }
            else
            {
                cbFormType.Enabled = false;
            }
        }
    }
}
