/*
 * Handles part of the sales-return voucher form: scheme lookups, party selection and the toolbar
 * buttons. Scheme discount, special price and quantity-discount rules come from stored procedures
 * keyed on the branch, the product or batch and unit, and the software date. Errors there are
 * swallowed and fall back to zero or an empty table. Choosing a party fills the name, address,
 * price category, cost centre, customer type and colour panel from the cached dsPartyMaster table.
 * Edit and Delete first check an edit-lock through InventoryTransactionMaster, and Edit writes
 * that lock once it takes over the voucher.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex.Reports;
using CydaVo.Masters;
using System.Data.SqlClient;
using System.Net.Http;
using Newtonsoft.Json;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        #region LoadSchemedDiscount
        /// <summary>
        /// Sets SchemeDiscount from the first row returned for this product at the branch and
        /// software date. When no row comes back, or on a query or conversion failure, it is reset
        /// to 0.
        /// </summary>
        private void LoadSchemeDiscount(Int64 PID)
        {
            try
            {
                Object[,] sp_params ={                                                                    
                    {"BranchID",General.BRANCHID},
                    {"ProductID",PID},
                    {"TransDate",General.SoftwareDate}         
                               
                };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("[IxdeNex.ProductMaster.SelectCurrentSchemedDiscount]", sp_params);
                SchemeDiscount = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {

                    SchemeDiscount = Convert.ToDouble(ds.Tables[0].Rows[0]["Discount"].ToString());

                }
            }

            catch (Exception)
            {
                SchemeDiscount = 0;
            }
        }
        #endregion
        #region LoadSpecialSchemePrice
        /// <summary>
        /// Returns the Price of the first row from the price-scheme procedure for this batch and
        /// unit at the current branch and software date. It returns 0 when no row comes back or the
        /// call or conversion fails, so a missing scheme and a zero price look the same to callers.
        /// </summary>
        private double LoadSpecialSchemePrice(Int64 ProductBatchID,int UnitID)
        {
            double Price = 0;
            try
            {
                Object[,] sp_params ={                                                                    
                    {"BranchID",General.BRANCHID},
                    {"ProductBatchID",ProductBatchID},
                    {"UnitID",UnitID},
                    {"TransDate",General.SoftwareDate}                                    
                               
                };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("[IxdeNex.Scheme.SelectCurrentPriceScheme]", sp_params);
                if (ds.Tables[0].Rows.Count > 0)
                {

                    Price = Convert.ToDouble(ds.Tables[0].Rows[0]["Price"].ToString());

                }
            }

            catch (Exception)
            {
                Price = 0;
            }
            return Price;
        }
        #endregion 
        #region LoadQtyDiscountScheme
        /// <summary>
        /// Returns the procedure's first table only when it has rows. Otherwise, or on any failure,
        /// it returns a new empty table with no columns, so callers must check Rows.Count before
        /// reading any column.
        /// </summary>
        private DataTable LoadQtyDiscountScheme(Int64 ProductBatchID, int UnitID)
        {

             DataTable dt=new System.Data.DataTable();
            try
            {
                Object[,] sp_params ={                                                                    
                    {"BranchID",General.BRANCHID},
                    {"ProductBatchID",ProductBatchID},
                    {"UnitID",UnitID},
                    {"TransDate",General.SoftwareDate}                     
                               
                };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("[IxdeNex.Scheme.SelectQtyDiscount]", sp_params);
                if (ds.Tables[0].Rows.Count > 0)
                {
                   dt=ds.Tables[0];
                }
            }

            catch (Exception)
            {
               
            }
            return dt;
        }
        /// <summary>
        /// Adds up Quantity over rows 0 to RowNumber-1 that share the current row's batch and unit
        /// and whose IsNonSales shows "No". If that total reaches QtyLimit, the current row becomes
        /// a free line with Freeqty. Example: QtyLimit 10 with earlier matching quantities 6 and 5
        /// gives 11 ≥ 10, so the current row gets IsFree "Yes" and Quantity Freeqty. Rate is then
        /// set to "0" on every matching row from 0 through RowNumber inclusive. Any exception, such
        /// as having no current row, ends the method silently.
        /// </summary>
        private void ApplyQtyDiscount(int QtyLimit, int Freeqty, int RowNumber)
        {
            try
            {
                double qty = 0;
                Int64 Pid = 0;
                int Unitid = 0;
                // Batch and unit come from the grid's CurrentRow, not from RowNumber, so the row
                // being evaluated must be the current one.
                Pid = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
                Unitid = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value);
                for (int RowVar = 0; RowVar < RowNumber; RowVar++)
                {
                    // IsNonSales is compared by its displayed FormattedValue, so the test relies
                    // on the cell showing the text "No".
                    if (Convert.ToInt64(dgvInventory.Rows[RowVar].Cells["ProductBatchID"].Value) == Pid && Convert.ToInt32(dgvInventory.Rows[RowVar].Cells["UnitID"].Value) == Unitid && Convert.ToString(dgvInventory.Rows[RowVar].Cells["IsNonSales"].FormattedValue) == "No")
                    {
                        qty = qty + General.Val(dgvInventory.Rows[RowVar].Cells["Quantity"].Value);
                    }
                }
                if (qty >= QtyLimit)
                {

                    dgvInventory.CurrentRow.Cells["IsFree"].Value = "Yes";
                    dgvInventory.CurrentRow.Cells["Quantity"].Value = Freeqty.ToString();
                    for (int RowVar = 0; RowVar <= RowNumber; RowVar++)
                    {
                        if (Convert.ToInt64(dgvInventory.Rows[RowVar].Cells["ProductBatchID"].Value) == Pid && Convert.ToInt32(dgvInventory.Rows[RowVar].Cells["UnitID"].Value) == Unitid && Convert.ToString(dgvInventory.Rows[RowVar].Cells["IsNonSales"].FormattedValue) == "No")
                        {
                            dgvInventory.Rows[RowVar].Cells["Rate"].Value = "0";
                        }
                    }
                   

                }
            }
            catch (Exception)
            {


            }


        }
        #endregion
        private void cbParty_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Does nothing while the combo reports that its list is being refreshed.
                if (cbParty.RefreshingList)
                    return;
                // Sets a default customer type before the party lookup. The branch where a party
                // is found works it out again from the GST number.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                    lblCustomerType.Text = CUSTOMER_TYPE = "INDIVIDUAL";
                else
                    lblCustomerType.Text = CUSTOMER_TYPE = "";
                    
                DataView dv = new DataView();
                DataTable dt = new DataTable("dt");
                dv = dsPartyMaster.Tables[0].DefaultView;
                // The filter is built from the selected LedgerID and only the first match is used.
                // If nothing is selected, ToString throws and the outer catch leaves every field
                // as it was.
                dv.RowFilter = "LedgerID = " + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                // The project text is cleared first, and projects are reloaded only for a positive
                // ledger id.
                if (cbProject.Visible)
                {
                    cbProject.Text = "";
                    int id = 0;
                    id = Convert.ToInt32(cbParty.SelectedValue.ToString());
                    if (id > 0)
                        cbProject.LoadProjectsByLedgerID(id);
                }
                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["LegalName"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address1"].ToString();
                    Address2 = dt.Rows[0]["Address2"].ToString();
                    Address3 = dt.Rows[0]["Address3"].ToString();
                    Address4 = dt.Rows[0]["Address4"].ToString();
                    string GSTNo = dt.Rows[0]["GSTNo"].ToString();
                    if (cbPriceCategory.Visible)
                        cbPriceCategory.SelectedValue = dt.Rows[0]["PriceCategoryID"].ToString();
                    if (cbCostCentre.Visible)
                    {
                        try
                        {
                            // A blank or zero cost centre leaves the current selection alone.
                            // Conversion errors are caught right here, so the rest of the party
                            // fill still runs.
                            if (General.Val(dt.Rows[0]["CostCentreID"].ToString()) > 0)
                            {
                                cbCostCentre.SelectedValue = Convert.ToInt32(dt.Rows[0]["CostCentreID"].ToString());
                            }
                        }
                        catch (Exception) { }
                    }
                    lblCustomerType.Text = CUSTOMER_TYPE = "";
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                    {
                        // Under the KSA e-invoice setting, a party with any GST number counts as
                        // BUSINESS, and one without as INDIVIDUAL.
                        if (GSTNo.Length > 0)
                            lblCustomerType.Text = CUSTOMER_TYPE = "BUSINESS";
                        else
                            lblCustomerType.Text = CUSTOMER_TYPE = "INDIVIDUAL";

                    }
                    else
                    {
                        lblCustomerType.Text = "";
                    }
                    if (ZenbeVia.Settings.MainSettings.MaintainTaxes == true)
                    {
                        if (GSTNo.Length > 0)
                        {
                            if (ZenbeVia.Settings.MainSettings.CountryID == 1)
                            {
                                // Applies only when taxes are kept, a GST number is present and
                                // CountryID is 1. The number must be exactly 15 characters and
                                // start and end with the General constants. On failure it returns
                                // before setPartyColor, so the name and address are already filled
                                // but the colour panel keeps its earlier colour.
                                if (!(GSTNo.Length == 15 && GSTNo.StartsWith(General.GST_START_WITH) && GSTNo.EndsWith(General.GST_END_WITH)))
                                {
                                    General.ShowMessageBox("Invalid GST NO for party : " + txtPartyName.Text + " click Edit to enter valid GST No", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;

                                }
                            }
                        }
                    }
                    setPartyColor(Convert.ToInt32(dt.Rows[0]["PartyCategoryID"].ToString()));
                }
                else
                {
                    // No matching party: the fields are cleared, the first price category is
                    // selected and the panel goes back to the system control colour.
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    Address4 = Address3 = Address2 = "";
                    cbPriceCategory.SelectedIndex = 0;
                    pnlPartyColor.BackColor = SystemColors.Control;

                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Reads the Color of the category's first row. If no row exists, the exception goes up to
        /// the caller, where cbParty's handler swallows it. Only the text before the first space is
        /// passed to ColorTranslator.FromHtml, which accepts "#RRGGBB" or a named colour, so "Red
        /// extra" becomes Red.
        /// </summary>
        private void setPartyColor(Int64 PartyCategoryID)
        {
            string color;
            DataSet ds = new DataSet();
            ds = new CydaVo.Masters.PartyCategory().LoadPartyCategoryByID(PartyCategoryID);
            color = ds.Tables[0].Rows[0]["Color"].ToString();
            color = color.Split(' ')[0];
            pnlPartyColor.BackColor = ColorTranslator.FromHtml(color);
        }
        /// <summary>
        /// Uses the same LedgerID filter as the party handler. It returns the first match's
        /// Ledgercode, or "" when there is no selection or no match, because both cases throw into
        /// the catch.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {

                DataView dv = new DataView();
                DataTable dt = new DataTable("dt");
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerID = " + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                return dt.Rows[0]["Ledgercode"].ToString();

            }
            catch (Exception)
            {
                return "";
            }
        }

        private void txtCode_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void btnGet_Click(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // Hides the batch picker as soon as its grid loses focus.
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {

        }
        #region Button Events
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposes the form only on Yes. The close action is logged whatever the answer.
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();
            General.SaveUserActions("Close " + VOUCHERTYPE + " Form " + FORMTYPE, "Close", "", txtVrPrefix.Text + txtVrNumber.Text);
        }
        private void btnLoad_Click(object sender, EventArgs e)
        { }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the voucher currently loaded. Any printing error is ignored.
                PrintVoucher(InvTransMasterID, true, "");
                
            }
            catch (Exception) { }

        }
        /// <summary>
        /// Deletes the saved voucher through a fixed chain of checks: the edit-lock must be free,
        /// the id must be positive, the books must not be closed for PrevTransDate and the
        /// transaction date must be valid. The user then confirms, and the work runs inside a
        /// database transaction. Deleting converted transactions and logging the action both happen
        /// before the commit. A false result from DeleteInvTransaction rolls everything back and
        /// leaves the form as it is.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster itm = new InventoryTransactionMaster();
            itm.TType = "SALES_RETURN";
            itm.InvTransactionMasterID = InvTransMasterID;
            String Msg = "";
            Msg = itm.SelectTransactionEditMode();
            if (Msg == "")
            {
                if (InvTransMasterID > 0)
                {
                    // Blocks the delete when the closing date is on or after PrevTransDate.
                    // Example: with books closed through 31 March, a voucher dated 31 March is
                    // refused.
                    if (new InvAccTransactions().GetClosedDate("").Date >= PrevTransDate)
                    {
                        General.ShowMessageBox("Voucher Prior To New Books Beginning Date", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    // A zero from the date validation stops the delete and shows the same message
                    // as the closed-books check.
                    if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                    {
                        General.ShowMessageBox("Voucher Prior To New Books Beginning Date", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        if (DB.BeginTrans("") == false)
                        {
                            General.ShowMessageBox("Transaction Aborted", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else if (DeleteInvTransaction())
                        {
                            itm.DeleteConvertedTransactions(InvTransMasterID);
                            General.SaveUserActions("Delete " + VOUCHERTYPE + " Form " + FORMTYPE + " Numbers " + txtVrPrefix.Text + txtVrNumber.Text, "Delete", "", txtVrPrefix.Text + txtVrNumber.Text);
                            DB.CommitTrans();
                            ClearControls(true);
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                }
            }
            else
            {
                // The lock text is split on semicolons. Part 0 is shown as the user, part 1 as the
                // source and part 2 as the edit time, so it needs at least three parts.
                string[] param = Msg.Split(';');
                General.ShowMessageBox("This voucher is being updated from  " + param[1] + " by " + param[0] + " Edit time: " + param[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Switches a saved voucher into edit mode. When sales authorisation is required, it shows
        /// the authorisation dialog first, then checks the date, then checks the edit-lock. Save is
        /// enabled only for users with the edit right, while Delete, Print and Edit are disabled.
        /// The lock is then written so other sessions are refused.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
            {
                // Cleared before the dialog so an earlier approval does not carry over. The dialog
                // receives this form, and editing stops unless IsAuthorised is true after it
                // closes.
                IsAuthorised = false;
                string code = "Form=" + VOUCHERTYPE + ";# Voucher " + FORMTYPE + ";# Numbers=" + txtVrPrefix.Text + txtVrNumber.Text;
                PelneTo.frmAuthorisations dlg = new PelneTo.frmAuthorisations(this, code, "S-RETURN");
                dlg.ShowDialog();
                if (!IsAuthorised)
                 return;
            }

            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                return;

            InventoryTransactionMaster itm = new InventoryTransactionMaster();
            itm.TType = "SALES_RETURN";
            itm.InvTransactionMasterID = InvTransMasterID;
            String Msg = "";
            Msg = itm.SelectTransactionEditMode();
            if (Msg == "")
            {
                isEdit = true;
                EnableControls();
                // The linked sales invoice number stays locked while the rest of the voucher can
                // be edited.
                txtSalesInvoiceNumber.Enabled = false;
                if (ZenbeVia.UserRights.HasEditRight(FormCode))
                    btnSave.Enabled = true;

                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                // The lock remark is "machine - user - time". It must be set before
                // UpdateTransactionEditMode stores it.
                itm.EditRemarks = Environment.MachineName + " - " + General.LOGGED_USERNAME + " - " + DateTime.Now;
                itm.UpdateTransactionEditMode();
            }
            else
            {
                string[] param = Msg.Split(';');
                General.ShowMessageBox("This voucher is being updated from  " + param[1] + " by " + param[0] + " Edit time: " + param[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion Button Events
    }
}
