/*
 * Runs the invoice tab of the service job form, plus the search popups, status report and Escape
 * handling that share it. Picking a row in a search grid copies its ServiceTransID into that tab's
 * job-number box and calls the tab's load method. LoadInvoiceDetails fills the invoice controls
 * from the job record and sets the form state isEdit, ServiceTransID and InvTransMasterID.
 * btnSaveInvoice_Click checks several guards and opens a database transaction. It then closes the
 * job through UpdateToClosed and posts accounts through Save, which calls SaveAccMaster and then
 * SaveAccDetails. It commits only if both steps return positive ids, otherwise it rolls back, and
 * ClearInvoiceControlls resets the tab afterwards.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Transactions.Class;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the job whose number is in txtJobNoinvoice into the invoice tab. Save stays
        /// disabled unless a matching row exists and the user's rights allow it. Any exception
        /// stops the fill partway and leaves save disabled, for example a blank job number, because
        /// Convert.ToInt64("") throws.
        /// </summary>
        private void LoadInvoiceDetails()
        {
            // Disabled first so that every early exit leaves save off: no row, a job number of
            // zero or less, or an exception.
            btnSaveInvoice.Enabled = false;
            try
            {
                if (Convert.ToInt64(txtJobNoinvoice.Text) > 0)
                {
                    // The empty DataSet is replaced at once by the query result.
                    var ds = new DataSet();
                    ds = Obj.SelectServiceTransByJobNo(Convert.ToInt64(txtJobNoinvoice.Text));

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Captures the picker's current date as the previous transaction date; the
                        // invoiced branch replaces it if a stored invoice date parses.
                        PrevTransDate = dtpInvoiceDate.Value.Date;

                        // For a job not yet invoiced, the add right enables save. For an invoiced
                        // job, the edit-right check below overrides this.
                        if (UserRights.HasAddRight("SERVICEINVOICE"))
                            btnSaveInvoice.Enabled = true;

                        // Chooses between an already-invoiced job, matched as "yes" ignoring case,
                        // and a fresh invoice.
                        if (ds.Tables[0].Rows[0]["InvoiceStatus"].ToString().ToLower() == "yes")
                        {
                            // The "0" prefix turns an empty column into 0 before parsing: ""
                            // becomes "0", which gives 0, and "150.5" becomes "0150.5", which
                            // gives 150.5.
                            txtInvoiceUnitRate.Text =
                                Convert.ToDouble("0" + ds.Tables[0].Rows[0]["InvoiceAmount"].ToString()).ToString();
                            txtInvoiceConsumedQtyAmount.Text =
                                Convert.ToDouble("0" + ds.Tables[0].Rows[0]["InvoiceConsumedAmount"].ToString()).
                                    ToString();

                            // Made visible here, then the delete-right check decides the final
                            // visibility.
                            btnDeleteInvoice.Visible = true;
                            if (UserRights.HasDeleteRight("SERVICEINVOICE"))
                                btnDeleteInvoice.Visible = true;
                            else
                                btnDeleteInvoice.Visible = false;
                            if (UserRights.HasEditRight("SERVICEINVOICE"))
                                btnSaveInvoice.Enabled = true;
                            else
                                btnSaveInvoice.Enabled = false;

                            // If the stored InvoiceDate is empty or does not parse, the error is
                            // ignored. The picker and PrevTransDate then keep their earlier
                            // values.
                            try
                            {
                                dtpInvoiceDate.Value =
                                    Convert.ToDateTime(ds.Tables[0].Rows[0]["InvoiceDate"].ToString());
                                PrevTransDate = dtpInvoiceDate.Value.Date;
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            // For a fresh invoice, the rate and consumed amount come from the job,
                            // and the date defaults to the software date.
                            txtInvoiceUnitRate.Text =
                                Convert.ToDouble("0" + ds.Tables[0].Rows[0]["UnitRate"].ToString()).ToString();
                            dtpInvoiceDate.Value = General.SoftwareDate;
                            txtInvoiceConsumedQtyAmount.Text =
                                Convert.ToDouble("0" + ds.Tables[0].Rows[0]["ConsumedAmount"].ToString()).ToString();
                        }


                        // On a synced database with a branch id above 1, both buttons are disabled
                        // whatever the user's rights.
                        if (General.IsSyncServerDB && General.BRANCHID > 1)
                        {
                            btnSaveInvoice.Enabled = btnDeleteInvoice.Enabled = false;
                        }

                        // This is an exact, case-sensitive match; any other serviceType value
                        // unchecks the box.
                        if (ds.Tables[0].Rows[0]["serviceType"].ToString() == "WARRANTY")
                            chkIsWarrantyInvoice.Checked = true;
                        else
                            chkIsWarrantyInvoice.Checked = false;
                        txtInvoiceCashRecieved.Text =
                            Convert.ToDouble("0" + ds.Tables[0].Rows[0]["CashRecieved"].ToString()).ToString();
                        txtInvoiceCustomerName.Text = ds.Tables[0].Rows[0]["Name"].ToString();
                        // If the ledger id fails to convert, control jumps to the outer catch, so
                        // the fields below stay as they were.
                        cbInvoiceCustomers.SelectedValue =
                            Convert.ToInt64(ds.Tables[0].Rows[0]["ServiceCustLedgerID"].ToString());
                        txtInvAddress1.Text = ds.Tables[0].Rows[0]["PhoneR"].ToString(); //Address
                        txtInvoiceMobile.Text = ds.Tables[0].Rows[0]["Mobile"].ToString(); //Mobile
                        cbInvoiceService.SelectedValue =
                            Convert.ToInt32(ds.Tables[0].Rows[0]["ServicePayeeEmployee"].ToString());
                        txtInvoiceComplaints.Text = ds.Tables[0].Rows[0]["Complaint"].ToString(); //Complaint
                        txtInvoiceRemarks.Text = ds.Tables[0].Rows[0]["WorkRemarks"].ToString(); //Work Remarkes
                        txtInvoiceRemarks2.Text = ds.Tables[0].Rows[0]["WorkRemarks2"].ToString(); //Work Remarkes2
                        // The label keeps the master id, which printing reads after a save.
                        lblServiceTransMasterID.Text = ds.Tables[0].Rows[0]["ServiceTransMasterID"].ToString();
                        // Job and inventory ids are kept on the form rather than in controls.
                        ServiceTransID = Convert.ToInt64(ds.Tables[0].Rows[0]["ServiceTransID"].ToString());
                        cbClosingRemarks.Text = ds.Tables[0].Rows[0]["ClosingRemark"].ToString();
                        InvTransMasterID = Convert.ToInt64(ds.Tables[0].Rows[0]["INVTRANSMASTERID"].ToString());
                        // Marks a job as loaded; ClearInvoiceControlls resets it to false.
                        isEdit = true;
                    }
                    else
                    {
                        // When no job matches, only the rate is reset; the other invoice fields
                        // keep their previous contents.
                        txtInvoiceUnitRate.Text = "0.00";
                    }
                }
            }
            catch (Exception)
            {
                btnSaveInvoice.Enabled = false;
            }
        }

        private void numericTextBox1_TextChanged(object sender, EventArgs e)
        {
            CalculateBalance();
        }

        /// <summary>
        /// Net total mirrors the rate text. Balance is rate − (invoice cash received + cash
        /// received): with 500, 200 and 50 it shows 250 in the format from
        /// General.GetNumericFormat(). If any text fails to parse, the previous balance stays.
        /// </summary>
        private void CalculateBalance()
        {
            txtNetTotal.Text = txtInvoiceUnitRate.Text;
            try
            {
                txtInvoiceBalance.Text =
                    (Convert.ToDouble("0" + txtInvoiceUnitRate.Text) -
                     (Convert.ToDouble("0" + txtInvoiceCashRecieved.Text) +
                      Convert.ToDouble("0" + txtCashRecieved.Text))).ToString(General.GetNumericFormat());
            }
            catch (Exception)
            {
            }
        }

        private void txtInvoiceUnitRate_TextChanged(object sender, EventArgs e)
        {
            CalculateBalance();
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnClearInvoice_Click(object sender, EventArgs e)
        {
            ClearInvoiceControlls();
        }

        /// <summary>
        /// Resets the invoice tab for a new entry. It does not touch the closing remark, the
        /// warranty box, the consumed amount or the master-id label.
        /// </summary>
        private void ClearInvoiceControlls()
        {
            txtInvoiceBalance.Text = "0.00";
            txtInvoiceCashRecieved.Text = "0.00";
            txtInvoiceUnitRate.Text = "0.00";
            // Overwritten by the blank assignment further down, so the box ends up empty.
            txtJobNoinvoice.Text = "0";
            txtInvoiceRemarks.Text = txtInvoiceRemarks2.Text = "";
            // In sales-counter mode, both customer combos are fixed to the counter cash ledger,
            // and the main combo is locked.
            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                cbCustomers.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbCustomers.Enabled = false;
                cbInvoiceCustomers.SelectedValue = General.COUNTERWISECASHLEDGERID;
            }
            else
            {
                cbInvoiceCustomers.SelectedIndex = -1;
            }


            txtInvAddress1.Text = "";
            txtInvoiceMobile.Text = "";
            txtInvoiceComplaints.Text = "";
            cbInvoiceService.SelectedIndex = -1;
            txtInvoiceCustomerName.Text = "";
            txtCashRecieved.Text = "0.00";
            txtNetTotal.Text = "0.00";
            txtJobNoinvoice.Text = "";
            dtpInvoiceDate.Value = General.SoftwareDate;
            isEdit = false;
        }

        private void btnSaveInvoice_Click(object sender, EventArgs e)
        {
            // Validate receives the invoice date; a failed check ends the save before any other
            // guard runs.
            if (!Validate(dtpInvoiceDate.Value.Date))
                return;


            // In counter mode, a cash-in-hand ledger other than the counter's own ledger is
            // rejected and the selection is put back to the counter ledger.
            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(
                    Convert.ToInt64(cbInvoiceCustomers.SelectedValue)))
                {
                    if (
                        Convert.ToInt64(cbInvoiceCustomers.SelectedValue ) !=
                        General.COUNTERWISECASHLEDGERID)
                    {
                        General.ShowMessageBox("Invalid Ledger Selection....", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                            false);
                        cbInvoiceCustomers.SelectedValue = General.COUNTERWISECASHLEDGERID;
                        return;
                    }
                }
            }
            long TransMasterID;
            // The guards run in order, and only the final branch touches the database: a service
            // account must be set, a closing remark chosen and the sync status empty.
            if (Settings.AccountsSettings.DefaultServiceAccount == 0)
            {
                General.ShowMessageBox("Default Service Account Not Defined, Please Check The Settings....", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);


            }
            else if (cbClosingRemarks.Text == "")
            {
                General.ShowMessageBox("Please Select the Closing Remarks", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                    false);
            }
            else if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Service Transaction is being used by another user. Please try after some time.",
                    "Polo ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // From here on, every path must end in CommitTrans or RollbackTrans so the
                // transaction is not left open.
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Could not initiate transactions. Switch off and Try again", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                try
                {
                    // The job number gets the "0" prefix, so blank becomes 0, but the rate is
                    // parsed without it. Blank rate text therefore throws, which triggers a
                    // rollback and a rethrow.
                    TransMasterID = Obj.UpdateToClosed(Convert.ToInt64("0" + txtJobNoinvoice.Text), cbClosingRemarks.Text,
                        Convert.ToDouble(txtInvoiceUnitRate.Text), dtpInvoiceDate.Value.Date,
                        Convert.ToInt32(cbInvoiceCustomers.SelectedValue), txtInvoiceRemarks.Text, txtInvoiceRemarks2.Text);
                }
                catch (Exception)
                {
                    // Rolls back before rethrowing so a failed close does not hold the transaction
                    // open.
                    DB.RollbackTrans();
                    throw;
                }
                // A non-positive id means the job was not closed. The handler rolls back and warns
                // the user.
                if (TransMasterID > 0)
                {
                    long OutVal;
                    try
                    {
                        // Posts the accounting master and its details under the same transaction
                        // as the job close.
                        OutVal = Save(TransMasterID);
                    }
                    catch (Exception)
                    {
                        DB.RollbackTrans();
                        throw;
                    }
                    // Commits only when both accounting steps returned positive ids.
                    if (OutVal > 0)
                    {
                        DB.CommitTrans();
                        // The user action is logged after the commit, so a rollback leaves no log
                        // entry.
                        General.SaveUserActions(
                            "INSERT INTO SERVICEINVOICE BY USER " + VOUCHERTYPE + " " + FORMTYPE + " " + txtJobNoinvoice.Text,
                            "New Service Bill created", FormCode);
                        if (chkPrint.Checked)
                        {
                            General.SaveUserActions(
                                "PRINT SERVICEINVOICE BY USER " + VOUCHERTYPE + " " + FORMTYPE + " " + txtJobNoinvoice.Text,
                                "New Service Bill Printed ", FormCode);
                            var print = new PrintTrans();
                            // Printing uses the master id from the label and today's date, not the
                            // invoice date.
                            print.PrintServiceTrans(Convert.ToInt64(lblServiceTransMasterID.Text),
                                "SERVICEINVOICE", "", DateTime.Today.ToShortDateString(), true,true);
                        }
                        ClearInvoiceControlls();
                    }
                    else
                    {
                        // A failed accounting post rolls back without a message, and the form is
                        // still cleared below.
                        DB.RollbackTrans();
                    }
                    ClearInvoiceControlls();
                }
                else
                {
                    DB.RollbackTrans();
                    General.ShowMessageBox("Records Could not be saved....Please Try again", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        /// <summary>
        /// Fetches the report for the selected status and date range, parsed from the pickers'
        /// text. The Excel button appears, and the action is logged, only when rows came back.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            var ds = new DataSet();
            ds = Obj.LoadReports(cbStatusRpt.Text, Convert.ToDateTime(dtpFromDate.Text), Convert.ToDateTime(dtpToDate.Text));
            if (ds.Tables[0].Rows.Count > 0)
            {
                General.SaveUserActions(
                    "INSERT " + VOUCHERTYPE + " " + FORMTYPE + " ", "New Bills Generated",
                    FormCode);
                btnExcel.Visible = true;
            }
            else
            { btnExcel.Visible = false; }
            try
            {
                dgvReport.DataSource = ds.Tables[0];
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs a new search on every keystroke and brings the popup grid to the front. Search
        /// errors are ignored, leaving the previous results shown.
        /// </summary>
        private void txtSearchString_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var ds = new DataSet();
                ds = Obj.Search(cbSearchIn.Text, txtSearchString.Text);
                dgvSearchResults.DataSource = ds.Tables[0];
                dgvSearchResults.Visible = true;
                dgvSearchResults.BringToFront();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves the clicked row's job id into the service tab and loads it, then hides the popup.
        /// </summary>
        private void dgvSearchResults_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtJobNoService.Text = dgvSearchResults.CurrentRow.Cells["ServiceTransID"].FormattedValue.ToString();
            LoadServiceDetails();
            dgvSearchResults.Visible = false;
        }

        /// <summary>
        /// Down moves focus into the grid so arrow keys browse the results. Return picks the first
        /// row, not the highlighted one.
        /// </summary>
        private void txtSearchString_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (dgvSearchResults.Visible)
                    {
                        dgvSearchResults.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (dgvSearchResults.Visible)
                    {
                        txtJobNoService.Text = dgvSearchResults.Rows[0].Cells["ServiceTransID"].FormattedValue.ToString();
                        LoadServiceDetails();
                        dgvSearchResults.Visible = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void dgvSearchResults_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtJobNoService.Text = dgvSearchResults.CurrentRow.Cells["ServiceTransID"].FormattedValue.ToString();
                LoadServiceDetails();
                dgvSearchResults.Visible = false;
            }
        }

        /// <summary>
        /// Unlike the other search boxes, there is no try block here, so a search error propagates
        /// to the caller.
        /// </summary>
        private void txtAgentSearchString_TextChanged(object sender, EventArgs e)
        {
            var ds = new DataSet();
            ds = Obj.Search(cbAgentSearchIn.Text, txtAgentSearchString.Text);
            dgvAgentSearchResult.DataSource = ds.Tables[0];
            dgvAgentSearchResult.Visible = true;
        }

        /// <summary>
        /// Mirrors the service-tab keys for agent results: Down focuses the grid and Return loads
        /// the first row.
        /// </summary>
        private void txtAgentSearchString_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (dgvAgentSearchResult.Visible)
                {
                    dgvAgentSearchResult.Focus();
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (dgvAgentSearchResult.Visible)
                {
                    txtJobNoAgent.Text = dgvAgentSearchResult.Rows[0].Cells["ServiceTransID"].FormattedValue.ToString();
                    LoadAgentDetails();
                    dgvAgentSearchResult.Visible = false;
                }
            }
        }

        private void dgvAgentSearchResult_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtJobNoAgent.Text = dgvAgentSearchResult.CurrentRow.Cells["ServiceTransID"].FormattedValue.ToString();
            LoadAgentDetails();
            dgvAgentSearchResult.Visible = false;
        }

        private void dgvAgentSearchResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtJobNoAgent.Text = dgvAgentSearchResult.CurrentRow.Cells["ServiceTransID"].FormattedValue.ToString();
                LoadAgentDetails();
                dgvAgentSearchResult.Visible = false;
            }
        }

        /// <summary>
        /// Searches for the invoice tab; errors are ignored as in the service-tab search.
        /// </summary>
        private void txtInvoiceSearchString_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var ds = new DataSet();
                ds = Obj.Search(cbInvoiceSearchIn.Text, txtInvoiceSearchString.Text);
                dgvInvoiceSearchResults.DataSource = ds.Tables[0];
                dgvInvoiceSearchResults.Visible = true;
                dgvInvoiceSearchResults.BringToFront();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Return here uses the grid's current row and does not check whether the grid is visible;
        /// the catch absorbs a missing row.
        /// </summary>
        private void txtInvoiceSearchString_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (dgvInvoiceSearchResults.Visible)
                    {
                        dgvInvoiceSearchResults.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    txtJobNoinvoice.Text = dgvInvoiceSearchResults.CurrentRow.Cells["ServiceTransID"].FormattedValue.ToString();
                    LoadInvoiceDetails();
                    dgvInvoiceSearchResults.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void dgvInvoiceSearchResults_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtJobNoinvoice.Text = dgvInvoiceSearchResults.CurrentRow.Cells["ServiceTransID"].FormattedValue.ToString();
            LoadInvoiceDetails();
            dgvInvoiceSearchResults.Visible = false;
        }

        /// <summary>
        /// Return in the grid loads the highlighted job into the invoice tab.
        /// </summary>
        private void dgvInvoiceSearchResults_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtJobNoinvoice.Text = dgvInvoiceSearchResults.CurrentRow.Cells["ServiceTransID"].FormattedValue.ToString();
                LoadInvoiceDetails();
                dgvInvoiceSearchResults.Visible = false;
            }
        }

        /// <summary>
        /// Escape hides all three search popups and the history panel.
        /// </summary>
        private void frmServiceTransaction_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                try
                {
                    dgvSearchResults.Visible = false;
                    dgvAgentSearchResult.Visible = false;
                    dgvInvoiceSearchResults.Visible = false;
                    pnlHistory.Visible = false;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Exports the report grid under the form title; export errors are ignored.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                dgvReport.ToExcel(this.Text);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the account master id only if both master and details succeeded, otherwise -1.
        /// For example, if the master returns 42 and the details return 3, the result is 42; if the
        /// details return 0, the result is -1. Rollback is left to the caller.
        /// </summary>
        private long Save(long ServieMasterID)
        {
            long OutVal = -1;
            long ResVal = SaveAccMaster(ServieMasterID);
            if (ResVal > 0)
            {
                if (SaveAccDetails(ResVal) > 0)
                {
                    OutVal = ResVal;
                }
            }
            return OutVal;
        }
    }
}
