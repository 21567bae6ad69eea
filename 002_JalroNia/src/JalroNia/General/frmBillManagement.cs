/*
 * A three-tab screen that runs bill maintenance stored procedures for the current branch. The
 * first tab lists, deletes or re-rates one day's pending bills. The second lists bills in a date
 * range and cuts their tax by a percentage or an amount. The third lists sales bills and renumbers
 * them, or deletes and renumbers them. Every action builds a two-column object array of parameter
 * name and value and passes it to DB with a procedure name; the returned DataSets are bound to, or
 * copied into, the grids. Renumbering runs inside a DB transaction, behind a Yes/No prompt and a
 * check against the current user's stored password.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    public partial class frmBillManagement : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Running totals for the rearrange tab. btnShowRearrange_Click zeroes them, then adds each
        /// listed bill's tax and net total into them before writing them to the two total labels.
        /// </summary>
        double TotalTax=0, TotalAmt=0;
        public frmBillManagement()
        {
            InitializeComponent();
            // Fills both form type combos once, at construction and before Load, from a single
            // procedure call.
            LoadFormTypes();
        }



        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // Round-tripping through the short date string drops the time of day, so the
                // procedure receives midnight of the picked day.
                DateTime resetDate = Convert.ToDateTime(dtpresetDate.Value.ToShortDateString());

                object[,] values = {  { GeneralFieldNames.BranchID, General.BRANCHID },
                                    { GeneralFieldNames.VDate, resetDate }};
                ds = DB.ExecuteQuery_SP("InvTrans_sprTodayPendingBills", values);
                lblBills.Text = "Bills : - " + ds.Tables[0].Rows.Count;
                // The summary row is switched off while the new table is bound and switched back
                // on afterwards. The three summed columns are then registered and their totals
                // recalculated against the new rows.
                dgvBills.ShowSummaryRow = false;
                dgvBills.DataSource = ds.Tables[0];
                dgvBills.ShowSummaryRow = true;
                dgvBills.RequiredColumnIndex = 1;
                dgvBills.AddSummaryColumns(GeneralFieldNames.NetTotal);
                dgvBills.AddSummaryColumns(GeneralFieldNames.TaxAmount);

                dgvBills.AddSummaryColumns("Discount");
                dgvBills.ShowAutoSummary = true;
                dgvBills.CalculateAutoSummary();

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the picked day's pending bills, but only after the user answers Yes. StartDate
        /// and EndDate are both that day. The limit goes over as the raw box text. The designer
        /// leaves chkAboveLockedBill checked and disabled, and nothing in this class changes it, so
        /// Above is sent as true.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (General.ShowMessageBox("Are you sure to Delete Pending Bills..? \n This will amend bills.", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {

                DateTime resetDate = Convert.ToDateTime(dtpresetDate.Value.ToShortDateString());
                object[,] values = {  { GeneralFieldNames.BranchID, General.BRANCHID },
                                    { GeneralFieldNames.StartDate, resetDate },
                                    { GeneralFieldNames.EndDate, resetDate },
                                        {"TaxAmountLimit", txtDeleteAllAbove.Text },
                                        {"Above", chkAboveLockedBill.Checked },
                                        {  GeneralFieldNames.UserID, General.USERID }};
                DB.ExecuteNonQuery_SP("InvTrans_sprDeletePendingBill", values);
            }
        }



        /// <summary>
        /// Sends the picked day, the typed percentage as raw text and the configured sales tax
        /// account to the adjust procedure, only after a Yes answer. The grid is not reloaded
        /// afterwards.
        /// </summary>
        private void btnAdjustRate_Click(object sender, EventArgs e)
        {
            if (General.ShowMessageBox("Are you sure to Adjust Rate in Pending Bills? \n This will amend bills updating tax amount and changes sales account.", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {

                DateTime resetDate = Convert.ToDateTime(dtpresetDate.Value.ToShortDateString());
                object[,] values = {  { GeneralFieldNames.BranchID, General.BRANCHID },
                                    { GeneralFieldNames.VDate, resetDate },
                                        {"TaxPercentage", txtRatePercentage.Text },
                                        {"SalesAcc", InventorySettings.salesTaxAccount },
                                        {  GeneralFieldNames.UserID, General.USERID }};
                DB.ExecuteNonQuery_SP("InvTrans_sprAdjustPendingBill", values);

            }
        }

        private void btnRateAdjShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Both cut fields are zeroed first, so a stale cut never pairs with the new total
                // computed below.
                txtTaxCutPerc.Text = "0.00";
                txtRateAdjAmount.Text = "0.00";
                DataSet ds = new DataSet();
                // With the checkbox clear, -1 is sent instead of a percentage.
                // btnRateAdjProcess_Click applies the same rule, so Show and Process receive the
                // same filter value.
                double TaxPercentage = chkTaxPerc.Checked ? Convert.ToDouble(txtTaxPerc.Text) : -1 ;
                object[,] values = { { GeneralFieldNames.BranchID, General.BRANCHID },
                                    { "fromDate", dtpRateAdjFrom.Value.Date },
                                        {"toDate", dtpRateAdjTo.Value.Date },
                                    { "TaxPercentage", TaxPercentage } };
                // The grid is cleared before the query, so if anything below throws, the catch
                // leaves an empty grid rather than the previous listing.
                dgvRateAdj.ClearGridView();
                ds = DB.ExecuteQuery_SP("InvTrans_sprBillListingForRateAdjust", values);
                // Index of the last row, e.g. 4 for five rows. The label quotes the Date of the
                // first and last rows, so it reflects the order the procedure returns. With no
                // rows, the Rows[0] lookup throws and the catch ends the method.
                int tCount = ds.Tables[0].Rows.Count - 1;
                lblRateAdjBills.Text = "Listing From " + ds.Tables[0].Rows[0]["Date"].ToString() + "  To - " + ds.Tables[0].Rows[tCount]["Date"].ToString();
                dgvRateAdj.ShowSummaryRow = false;
                dgvRateAdj.DataSource = ds.Tables[0];
                // The result must contain an InvTransMasterID column, or this lookup throws and
                // the total below is never set.
                dgvRateAdj.Columns[GeneralFieldNames.InvTransMasterID].Visible = false;
                double TotalSum = 0;
                TotalSum = dgvRateAdj.CalculateColumnSum(GeneralFieldNames.TaxAmount);
                txtTotalTaxAmt.Text = TotalSum.ToString("N");

            }
            catch (Exception)
            {
            }
        }

        private void btnRateAdjClose_Click(object sender, EventArgs e)
        {
            // Disposes the form and then closes it.
            Dispose();
            Close();
        }

        /// <summary>
        /// On each key release in the cut percentage box, derives the cut amount as percentage ×
        /// total tax / 100. For example, 10 against a total of 2,500.00 gives 250. Unparsable text
        /// sets the amount to 0.00. The total box must hold a number, which btnRateAdjShow_Click
        /// supplies.
        /// </summary>
        private void txtRateAdjPerc_KeyUp(object sender, KeyEventArgs e)
        {
            double cutPerc;
            if(double.TryParse(txtTaxCutPerc.Text, out cutPerc))
            txtRateAdjAmount.Text = ( cutPerc*Convert.ToDouble(txtTotalTaxAmt.Text)/100 ).ToString();
            else
                txtRateAdjAmount.Text = "0.00";
        }

        /// <summary>
        /// The inverse of txtRateAdjPerc_KeyUp: percentage = amount / total × 100, so 250 of
        /// 2,500.00 gives 10. The designer also wires txtTotalTaxAmt's KeyUp here, so editing the
        /// total re-derives the percentage from the current amount.
        /// </summary>
        private void txtRateAdjAmount_KeyUp(object sender, KeyEventArgs e)
        {
            double adjAmount;
            if (double.TryParse(txtRateAdjAmount.Text, out adjAmount))
                txtTaxCutPerc.Text =  (adjAmount / Convert.ToDouble(txtTotalTaxAmt.Text) * 100).ToString();
            else
                txtTaxCutPerc.Text = "0";
        }

        private void btnDBResetClose_Click(object sender, EventArgs e)
        {
            // Disposes the form and then closes it.
            Dispose();
            Close();
        }
         
        /// <summary>
        /// Loads this financial year's form types for the branch, restricted to the "BILL"
        /// defaults, into both combos. The Code column is displayed in each.
        /// </summary>
        private void LoadFormTypes()
        {
            // Clearing the data sources first means a failed load leaves both combos empty rather
            // than showing the old list.
            cbFormType.DataSource = null;
            cbFromTypeSearch.DataSource = null;
            DataSet ds = new DataSet();
            try
            {
                object[,] values1 = {   { GeneralFieldNames.BranchID, General.BRANCHID },
                                    { GeneralFieldNames.FinancialYearID,General.FINANCIALYEARID },
                                    { GeneralFieldNames.DefaultFormTypes,"BILL" },
                                };
                try
                {
                    ds = DB.ExecuteQuery_SP("tblFormMaster_sprListForCurrentFIN", values1);
                    cbFormType.DataSource = ds.Tables[0];
                    // The search combo gets its own DataView of the same table. Two combos bound
                    // to one DataTable would share a CurrencyManager, and then picking in one
                    // would move the other.
                    cbFromTypeSearch.DataSource = new DataView(ds.Tables[0]);

                    cbFormType.DisplayMember = GeneralFieldNames.Code;
                    cbFromTypeSearch.DisplayMember = GeneralFieldNames.Code;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Returns true only when the typed text exactly equals the current user's stored password
        /// after General.Decrypt. An empty box shows a message, puts focus back on the box and
        /// returns false. Both rearrange paths call this before touching any data.
        /// </summary>
        private bool ValidateRearrangement()
        {
            if (txtReArrangePasswrd.Text == "")
            {
                General.ShowMessageBox("Enter password..!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtReArrangePasswrd.Focus();
                return false;
            }
            else
            {
                DataSet ds = new DataSet();
                ds = new ValraTo.Masters.Users().LoadUsersByID(General.USERID);
                if (txtReArrangePasswrd.Text != General.Decrypt(ds.Tables[0].Rows[0][GeneralFieldNames.UserPassword].ToString()))
                {
                    General.ShowMessageBox("Password is incorrect", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                else return true;
            }
        }

        private void chkTaxPerc_CheckedChanged(object sender, EventArgs e)
        {
            // The percentage filter box is editable only while its checkbox is ticked.
            txtTaxPerc.Enabled = chkTaxPerc.Checked;

        }

        private void frmReset_Load(object sender, EventArgs e)
        {
            // Runs the handler once at Load so the box's enabled state matches the checkbox's
            // initial unchecked state.
            chkTaxPerc_CheckedChanged(null, null);
        }

        private void btnRateAdjProcess_Click(object sender, EventArgs e)
        {
            // Applies the cut to the bills in the date range after a Yes answer. CutPerc goes over
            // as raw text, together with the sales tax account and the user.
            if (General.ShowMessageBox("Are you sure to Adjust Tax Rate in Pending Bills? \n This will amend bills updating tax amount and changes sales account.", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                DateTime FromDate = Convert.ToDateTime(dtpRateAdjFrom.Value.ToShortDateString());
                DateTime ToDate = Convert.ToDateTime(dtpRateAdjTo.Value.ToShortDateString());
                object[,] values = {  { GeneralFieldNames.BranchID, General.BRANCHID },
                                    { "FromDate", FromDate },
                                        {"ToDate", ToDate },
                                        {"CutPerc", txtTaxCutPerc.Text },
                                        {"SAcc", InventorySettings.salesTaxAccount },
                                        {  GeneralFieldNames.UserID, General.USERID },
                                    { "TaxPercentage", chkTaxPerc.Checked?Convert.ToDouble(txtTaxPerc.Text):-1 }};
                DB.ExecuteNonQuery_SP("InvTrans_sprAdjustTaxAmountPendingBill", values);
                // Reruns Show so the grid and total reflect the amended bills. The cut fields are
                // cleared again once the message is dismissed.
                btnRateAdjShow_Click(null, null);
                General.ShowMessageBox("Pending Bills tax rate Adjusted Successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtTaxCutPerc.Text = txtRateAdjAmount.Text = "0.00";
            }
        }

        /// <summary>
        /// Lists the range's sales bills for the searched form type and prefix. It fills the
        /// designer-defined columns row by row instead of binding, formatting amounts with
        /// General.GetNumericFormat and accumulating the two totals.
        /// </summary>
        private void btnShowRearrange_Click(object sender, EventArgs e)
        {
            double dTaxAmt = 0, dNetTotal = 0;
            TotalTax = 0;
            TotalAmt = 0;
            try
            {
                DataSet ds = new DataSet();
            object[,] values = { { GeneralFieldNames.BranchID, General.BRANCHID},
                                    { "FromDate", dtpArgFromDate.Value.Date },
                                        {"ToDate", dtpArgToDate.Value.Date },
                                        { "FormType", cbFromTypeSearch.Text },
                                        { GeneralFieldNames.VoucherPrefix, txtVPrefixSearch.Text }


                                       };
                // Rows are added by index below, so row i of the grid matches row i of the result
                // only because the grid starts empty and AllowUserToAddRows is false.
                dgvRearrange.Rows.Clear();
                ds = DB.ExecuteQuery_SP("InvTrans_sprTotalSalesBills", values);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    pgBar.Maximum = ds.Tables[0].Rows.Count;
                    pnlStatus.Visible = true;
                    lblStatus.Text = "Processing....";
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvRearrange.Rows.Add();
                        dgvRearrange.Rows[i].Cells["SlNo"].Value = i+1;
                        // Re-parses the returned Date and shows it as day, abbreviated month and
                        // two-digit year.
                        dgvRearrange.Rows[i].Cells["Date"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["Date"].ToString()).ToString("dd-MMM-yy");
                        // The FormType cell is filled from the FormTypeID column of the result.
                        dgvRearrange.Rows[i].Cells["FormType"].Value = ds.Tables[0].Rows[i][GeneralFieldNames.FormTypeID].ToString();
                        dgvRearrange.Rows[i].Cells["VoucherNo"].Value = ds.Tables[0].Rows[i][GeneralFieldNames.VoucherNo].ToString();
                        dTaxAmt = General.Val(ds.Tables[0].Rows[i][GeneralFieldNames.TaxAmount]);
                        dNetTotal = General.Val(ds.Tables[0].Rows[i][GeneralFieldNames.NetTotal]);
                        dgvRearrange.Rows[i].Cells["TaxAmount"].Value = dTaxAmt.ToString(General.GetNumericFormat());
                        dgvRearrange.Rows[i].Cells["Amount"].Value = dNetTotal.ToString(General.GetNumericFormat());
                        dgvRearrange.Rows[i].Cells["InvTransMasterID"].Value = ds.Tables[0].Rows[i]["InvTransMasterID"].ToString();
                        TotalTax = TotalTax+dTaxAmt;
                        TotalAmt = TotalAmt+dNetTotal;
                        // The bar is set to the zero-based index, so it ends at Count - 1 on the
                        // last row.
                        pgBar.Value = i;
                    }
                }
                lblTotalTax.Text = "Tax :- "+TotalTax.ToString(General.GetNumericFormat());
                lblTotalAmt.Text = "Amt :- "+TotalAmt.ToString(General.GetNumericFormat());

                pnlStatus.Visible = false;
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Deletes bills in the range and renumbers what remains, after a Yes answer and a correct
        /// password. Both values go to one procedure inside a transaction. A scalar result above
        /// zero commits; zero or less, or any exception, rolls back and shows the same error.
        /// </summary>
        private void BillRemoveAndRearrange()
        {
            if (General.ShowMessageBox("Are you sure to Delete and Rearrange for Selected TxnType..? \n This will amend sales bills only.", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                if (ValidateRearrangement())
                {

                    pgBar.Maximum = 10;
                    pnlStatus.Visible = true;
                    lblStatus.Text = "Processing....";
                    pgBar.Value = 2;
                    // Prefixing "0" turns an empty box into 0 and leaves digits intact, e.g. "25"
                    // becomes "025", which parses as 25. The daily box value is sent as lastNo and
                    // the start box value as firstNo. Only the daily value gates the call.
                    int iStartNo = Convert.ToInt32("0" + txtDailyRetBill.Text);
                    int iFirstNo = Convert.ToInt32("0" + txtStartBillNo.Text);
                    if (iStartNo > 0 )
                    {
                        DB.BeginTrans("");
                        try
                        {
                            object[,] values = {
                                        { "branchID", General.BRANCHID },
                            { "fromDate", dtpArgFromDate.Value.Date },
                                {"toDate", dtpArgToDate.Value.Date },
                                { "firstNo", iFirstNo },
                                {"lastNo",iStartNo},
                                { "deletePendingToo", chkCompleteDelete.Checked.ToString()},
                                    { "txFormTypeID", cbFormType.Text },
                                    { "voucherPrefix", txtVPrefix.Text },
                            };

                            if (Convert.ToInt32(DB.ExecuteScalar_SP("InvTrans_sprRemoveBillsForRearrange", values)) > 0 )
                            {
                                DB.CommitTrans();
                                pgBar.Value = 10;
                                General.ShowMessageBox("Delete and Rearranged Sucessfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            else
                            {
                                DB.RollbackTrans();
                                General.ShowErrorMessage("Rearrange process failed..! check FormType, Rearrange Start Bill No", "");
                            }
                        }
                        catch (Exception)
                        {
                            DB.RollbackTrans();
                            General.ShowErrorMessage("Rearrange process failed..! check FormType, Rearrange Start Bill No", "");
                        }
                    }
                    else General.ShowMessageBox("Enter Rearrange Start Bill no for rearrangement...!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        /// <summary>
        /// Renumbers bills in the range from the typed start number, under the same prompt,
        /// password and transaction rules as BillRemoveAndRearrange. When the start number is zero
        /// or empty, nothing runs and no message is shown.
        /// </summary>
        private void BillReArrangement()
        {
            if (General.ShowMessageBox("Are you sure to Rearrange Selected TxnType..? \n This will amend sales bills only.", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                if (ValidateRearrangement())
                {

                    pgBar.Maximum = 10;
                    pnlStatus.Visible = true;
                    lblStatus.Text = "Processing....";
                    pgBar.Value = 2;
                    int iStartNo = Convert.ToInt32("0" + txtStartBillNo.Text);
                    if (iStartNo > 0 )
                    {
                        DB.BeginTrans("");
                        try
                        {
                            object[,] values = {
                                        { "branchID", General.BRANCHID },
                            { "fromDate", dtpArgFromDate.Value.Date },
                                {"toDate", dtpArgToDate.Value.Date },
                                {"startNo",iStartNo},
                                    { "TxnType", cbFormType.Text },
                                    { "voucherPrefix", txtVPrefix.Text },
                            };

                            // Only a positive scalar result commits; zero or less rolls back as a
                            // failure.
                            if (Convert.ToInt32(DB.ExecuteScalar_SP("InvTrans_sprRearrangeBills", values)) > 0 )
                            {
                                DB.CommitTrans();
                                pgBar.Value = 10;
                                General.ShowMessageBox("Rearranged Sucessfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            else
                            {
                                DB.RollbackTrans();
                                General.ShowErrorMessage("Rearrange process failed..! check FormType, Rearrange Start Bill No", "");
                            }
                        }
                        catch (Exception)
                        {
                            DB.RollbackTrans();
                            General.ShowErrorMessage("Rearrange process failed..! check FormType, Rearrange Start Bill No", "");
                        }
                    }
                }
            }
        }


        private void btnPrcBillArgmnt_Click(object sender, EventArgs e)
        {
            BillRemoveAndRearrange();
            // The rearrange methods leave the status panel visible on every path, so it is hidden
            // here after the call returns.
            pnlStatus.Visible = false;
        }



        private void dtpArgFromDate_ValueChanged(object sender, EventArgs e)
        {
            // Changing the from date refreshes the suggested start bill number for the current
            // form type and prefix.
            txtStartBillNo.Text = GetLastVno().ToString();
        }

        /// <summary>
        /// Asks the procedure for a voucher number for the from date, form type and prefix. If the
        /// call or the conversion throws, the initial value of 1 is returned.
        /// </summary>
        private long GetLastVno()
        {
            long LastVno = 1;
            try
            {
                object[,] values = { { "branchID", General.BRANCHID },
                                        { "date", dtpArgFromDate.Value.Date },
                                        { "txFormTypeID", cbFormType.Text },
                                        { "voucherPrefix", txtVPrefix.Text }
                                       };
                LastVno = Convert.ToInt64(DB.ExecuteScalar_SP("InvTrans_sprLnVno", values));
                return LastVno;
            }
            catch (Exception)
            {

            }
            return LastVno;
        }
         

        private void btnRearrange_Click(object sender, EventArgs e)
        {
            BillReArrangement();
            // Hides the status panel that BillReArrangement leaves visible.
            pnlStatus.Visible = false; ;
        }

        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the -1 index the combo reports while its data source is cleared or empty, so
            // the lookup runs only for a real selection.
            if (cbFormType.SelectedIndex > -1)
            {
                txtStartBillNo.Text = GetLastVno().ToString();
            }
        }

    }
}
