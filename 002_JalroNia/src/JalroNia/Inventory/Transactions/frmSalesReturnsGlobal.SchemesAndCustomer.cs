/*
 * Looks up scheme pricing through stored procedures keyed by the current branch and the software
 * date, applies a quantity-based free-goods rule across the inventory grid, fills party details
 * when the customer changes, and handles close, print, delete and edit. The scheme lookups never
 * throw to their callers: a failure yields 0 or an empty table. Party handling filters the shared
 * dsPartyMaster table by the selected ledger id and writes the form's address fields and
 * CUSTOMER_TYPE. Delete and edit both ask SelectTransactionEditMode first and go no further when
 * it returns text, which names where the return was converted. Delete runs begin, delete,
 * converted-transaction cleanup, log and commit in that order, rolling back if
 * DeleteInvTransaction fails.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
using System.Web.UI;
using System.IO.Compression;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {        
        /// <summary>
        /// Reads the first discount percentage for the product at the branch on the software date;
        /// with no rows, or on an exception, SchemeDiscount is reset to 0.
        /// </summary>
        private void LoadSchemeDiscount(long PID)
        {
            try
            {
                Object[,] Param = { { "@SCHME_BRANCH_ID", General.BRANCHID }, { "@PRODUCT_ID", PID }, { "@DATE", General.SoftwareDate } };
                DataSet dsSchemes = new DataSet();
                dsSchemes = DB.ExecuteQuery_SP("spGetProductDiscountScheme", Param);
                SchemeDiscount = 0;
                if (dsSchemes.Tables[0].Rows.Count > 0)
                {
                    SchemeDiscount = Convert.ToDouble(dsSchemes.Tables[0].Rows[0]["DISCOUNT_PERCENTAGE"].ToString());
                }
            }
            catch (Exception)
            {
                SchemeDiscount = 0;
            }
        }

        /// <summary>
        /// Returns PRICE from the first row of spGetSpecialSchemePrice for this batch and unit, or
        /// 0 when no row matches or the query fails, so a result of 0 stands for both cases.
        /// </summary>
        private double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            double ReturnValue = 0;
            try
            {
                Object[,] Param = { { "@SCHME_BRANCH_ID", General.BRANCHID }, { "@PID", ProductBatchID }, { "@UNIT_ID", UnitID }, { "@DATE", General.SoftwareDate } };
                DataSet dsSchemes = new DataSet();
                dsSchemes = DB.ExecuteQuery_SP("spGetSpecialSchemePrice", Param);
                if (dsSchemes.Tables[0].Rows.Count > 0)
                {
                    ReturnValue = Convert.ToDouble(dsSchemes.Tables[0].Rows[0]["PRICE"].ToString());
                }
            }
            catch (Exception)
            {
                ReturnValue = 0;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Returns the procedure's first table only when it has rows; otherwise, and on any
        /// exception, it returns a new DataTable with no columns, so callers must check Rows.Count
        /// before reading any column.
        /// </summary>
        private DataTable LoadQtyDiscountScheme(long ProductBatchID, int UnitID)
        {
            DataTable ReturnTable = new DataTable();
            try
            {
                Object[,] Param = { { "@SCHME_BRANCH_ID", General.BRANCHID }, { "@PID", ProductBatchID }, { "@UNITID", UnitID }, { "@DATE", General.SoftwareDate } };
                DataSet dsSchemes = new DataSet();
                dsSchemes = DB.ExecuteQuery_SP("spGetQtyDiscountScheme", Param);
                if (dsSchemes.Tables[0].Rows.Count > 0)
                {
                    ReturnTable = dsSchemes.Tables[0];
                }
            }
            catch (Exception)
            {
                
            }
            return ReturnTable;
        }

        /// <summary>
        /// Sums Qty over earlier Inventory rows with the current row's batch and unit; once that
        /// total reaches QtyLimit the current row becomes one unit plus Freeqty free, and every
        /// matching row gets a 100 percent discount. Example: QtyLimit 5, Freeqty 1, earlier
        /// matching rows with Qty 3 and 2 give TotalQty 5, so the current row gets Qty "1", Free
        /// "1" and DiscPer "100".
        /// </summary>
        private void ApplyQtyDiscount(int QtyLimit, int Freeqty, int RowNumber)
        {
            try
            {
                Double TotalQty = 0;
                long ProductBatchID = 0;
                int UnitID = 0;
                ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
                UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value);
                // The bound is exclusive, so the row at RowNumber does not count toward the total
                // it is tested against.
                for (int i = 0; i < RowNumber; i++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == ProductBatchID && Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID && Convert.ToString(dgvInventory.Rows[i].Cells["ItemType"].FormattedValue) == "Inventory")
                    {
                        TotalQty = TotalQty + General.Val(dgvInventory.Rows[i].Cells["Qty"].Value);
                    }
                }
                // An exception at any point, such as an index past the grid's rows, ends the
                // method silently and keeps any cells already changed.
                if (TotalQty >= QtyLimit)
                {
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                    dgvInventory.CurrentRow.Cells["Free"].Value = Freeqty.ToString();
                    // The bound here is inclusive, so the row at RowNumber also receives the 100
                    // percent discount.
                    for (int i = 0; i <= RowNumber; i++)
                    {
                        if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == ProductBatchID && Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID && Convert.ToString(dgvInventory.Rows[i].Cells["ItemType"].FormattedValue) == "Inventory")
                        {
                            dgvInventory.Rows[i].Cells["DiscPer"].Value = "100";
                        }
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing is done while the combo reports that its list is refreshing.
                if (cbParty.RefreshingList) return;
                // A return estimate clears the customer type whatever FORMTYPE holds; the type set
                // here can later be overridden by the VAT rule below.
                if(IsRetrunEstimate)
                {
                    lblCustomerType.Text =  CUSTOMER_TYPE ="";
                }
                else
                if (FORMTYPE == "INV_SALES" || FORMTYPE == "INV_SERVICEJOB" || FORMTYPE == "INV_DELIVERYORDER" || FORMTYPE == "INV_SALESRETURN")
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "B2C";

                }
                else if (FORMTYPE == "INV_SALES_ESTIMATE" || FORMTYPE == "INV_SALESORDER")
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "B2B";

                }
                else if (FORMTYPE == "KSA_INV_SALES_ESTIMATE" || FORMTYPE == "KSA_INV_SALESORDER")
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "STANDARD";

                }
                else
                {
                    lblCustomerType.Text = CUSTOMER_TYPE = "";
                }
                DataView dv = new DataView();
                DataTable dtTemp = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // The filter is built from SelectedValue as text; a null selection throws, and the
                // empty catch then leaves every party field as it was.
                dv.RowFilter = "ACC_LEDGERS_ID=" + cbParty.SelectedValue.ToString();
                dtTemp = dv.ToTable();
                if(cbProject.Visible )
                {
                    // The project text is cleared before reloading, so a project from the previous
                    // party does not stay selected; projects load only for a ledger id above 0.
                    cbProject.Text = "";
                    int LEDGERID = 0;
                    LEDGERID = Convert.ToInt32(cbParty.SelectedValue.ToString());
                    if (LEDGERID > 0) cbProject.LoadProjectsByLedgerID(LEDGERID);
                }
                if (dtTemp.Rows.Count > 0)
                {
                    txtPartyName.Text = dtTemp.Rows[0]["LEDGER_NAME"].ToString();
                    txtAddress.Text = dtTemp.Rows[0]["ADDRESS"].ToString();
                    Address2 = dtTemp.Rows[0]["ADDRESS2"].ToString();
                    Address3 = dtTemp.Rows[0]["ADDRESS3"].ToString();
                    Address4 = dtTemp.Rows[0]["ADDRESS4"].ToString();
                    txtVatNumber.Text = dtTemp.Rows[0]["VAT_NO"].ToString();
                    CbSupplyType.Text= dtTemp.Rows[0]["SUPPLY_TYPE"].ToString();
                    string VAT_NO = dtTemp.Rows[0]["VAT_NO"].ToString();
                    if(cbPriceCategory.Visible ) cbPriceCategory.SelectedValue = dtTemp.Rows[0]["PRICE_CATEGORY"].ToString();
                    // With KSA e-invoicing on, the VAT number decides the type: any VAT number
                    // gives STANDARD and an empty one gives SIMPLIFIED, replacing the type chosen
                    // from FORMTYPE.
                    if (Settings.MainSettings.MaintainKSAEInvoice)
                    {
                        if (VAT_NO.Length>0)
                        {
                            lblCustomerType.Text = CUSTOMER_TYPE = "STANDARD";
                        }
                        else
                        {
                            lblCustomerType.Text = CUSTOMER_TYPE = "SIMPLIFIED";
                        }
                    }
                    if (Settings.MainSettings.MaintainTaxes)
                    {
                        if (VAT_NO.Length > 0)
                        {
                            if (Settings.MainSettings.CountryID == 1)
                            {
                                // For CountryID 1 a VAT number must have 15 characters and start
                                // and end with "3": "300000000000003" passes, a 14-character value
                                // fails. On failure the fields filled above stay filled and only
                                // the message is shown.
                                if (VAT_NO.Length != 15 || !VAT_NO.StartsWith("3") || !VAT_NO.EndsWith("3"))
                                {
                                    General.ShowMessageBox("VAT No is not valid for " + txtPartyName.Text + ". Please correct it and try.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                        }
                    }
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtVatNumber.Text = "";
                    Address2 = Address3 = Address4 = "";
                    // The price category is reset even when the combo is hidden, unlike the
                    // matching branch; an empty combo throws here and the catch swallows it.
                    cbPriceCategory.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
            }


            
        }

        /// <summary>
        /// Uses the same ledger filter as the party change handler; with no selection or no
        /// matching row, reading Rows[0] throws and the method returns "".
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dtTemp = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "ACC_LEDGERS_ID=" + cbParty.SelectedValue.ToString();
                dtTemp = dv.ToTable();
                return dtTemp.Rows[0]["LEDGER_CODE"].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }
        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposal happens only when the user confirms, but the close action is logged in both
            // cases, after disposal when confirmed.
            if (General.ShowCloseFormMessage() == DialogResult.Yes) this.Dispose();
            General.SaveUserActions("Close" + VOUCHERTYPE + "-" + FORMTYPE, "Sales Return", "", txtVrPrefix.Text + txtVrNumber.Text);
            
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The current InvTransMasterID is printed; any print error is swallowed without a
                // message.
                PrintVoucher(InvTransMasterID, true,"");
            }
            catch (Exception)
            {

            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster objTransmast = new InventoryTransactionMaster();
            objTransmast.TType = "SR";
            objTransmast.InvTransactionMasterID = InvTransMasterID;
            String AlreadyConverted = "";
            // An empty string means the return has not been converted; any other value is text
            // with ';'-separated parts used below.
            AlreadyConverted = objTransmast.SelectTransactionEditMode();
            if (AlreadyConverted == "")
            {
                // For an unsaved return (id 0 or less) the click does nothing further.
                if (InvTransMasterID > 0)
                {
                    InvAccTransactions objInvAccTransactions = new InvAccTransactions();
                    // The closed-period check uses PrevTransDate, while the allowed-range check
                    // uses the date now shown in the picker.
                    if (objInvAccTransactions.GetClosedDate("CLOSED_DATE").Date >= PrevTransDate)
                    {
                        ZenbeVia.General.ShowMessageBox("Accounts for this transaction period is closed.Transaction aborted.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Transaction date is out of the Allowed days Range.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // DeleteInvTransaction runs inside the transaction just opened, so the
                        // converted-transaction cleanup and the action log commit together with it
                        // or not at all.
                        if (!DB.BeginTrans("")) { General.ShowMessageBox("Database Error.Can't delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                        else if (DeleteInvTransaction())
                        {
                            objTransmast.DeleteConvertedTransactions(InvTransMasterID);
                            General.SaveUserActions("Delete" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Sales Return", "Delete", txtVrPrefix.Text + txtVrNumber.Text);
                            DB.CommitTrans();
                            
                            // Controls are cleared only after a successful commit.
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
                // The text must hold at least three parts; part 1, part 0 and part 2 are placed
                // into the message in that order.
                string[] TransN = AlreadyConverted.Split(';');
                ZenbeVia.General.ShowMessageBox("This Transaction Already Converted to " + TransN[1] + " " + TransN[0] + " in " + TransN[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);               
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // A date outside the allowed range returns without entering edit mode.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                return;
            }            
            // E-invoice status is checked only for these return form types; a cancelled IRN locks
            // save, delete and edit, and edit mode is not entered.
            if (Settings.InventorySettings.EnableEInvoice && (FORMTYPE.ToUpper() == "SALESRETURN" || FORMTYPE.ToUpper() == "KSA_SALESRETURN" || FORMTYPE.ToUpper() == "KSA_INV_SALESRETURN"))
            {                
                DataTable ITable = EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                // A generated IRN only shows the status and the cancel button; control then falls
                // through to the conversion check and edit mode.
                if (ITable.Rows.Count > 0 && ITable.Rows[0]["EINVOICE_ID"].ToString() == "IRN Generated")
                {
                    btnCancelEinvoice.Visible = true;
                    lblsalesreturnsubmition.Visible = true;
                    chkEInvoice.Checked = true;
                    lblsalesreturnsubmition.Text = "E-invoice Return Generated";
                    lblsalesreturnsubmition.BackColor = Color.LightGreen;
                }
                else if (ITable.Rows.Count > 0 && ITable.Rows[0]["EINVOICE_ID"].ToString() == "IRN Cancelled")
                {
                    btnCancelEinvoice.Visible = true;
                    lblsalesreturnsubmition.Visible = true;
                    chkEInvoice.Checked = true;
                    lblsalesreturnsubmition.Text = "E-invoice Return Cancelled";
                    lblsalesreturnsubmition.BackColor = Color.LightYellow;
                    // A cancelled IRN disables save, delete and edit before returning, so the form
                    // stays read-only.
                    btnSave.Enabled = btnDelete.Enabled = btnEdit.Enabled = false;
                    return;
                }
            }            
            InventoryTransactionMaster objTransmast = new InventoryTransactionMaster();
            objTransmast.TType = "SR";
            objTransmast.InvTransactionMasterID = InvTransMasterID;
            String AlreadyConverted = "";
            AlreadyConverted = objTransmast.SelectTransactionEditMode();
            // Edit mode is entered only for a return that has not been converted.
            if (AlreadyConverted == "")
            {
                isEdit = true;
                EnableControls();
                // The linked sales invoice number stays locked while editing.
                txtSalesInvoiceNumber.Enabled = false;
                // Save is enabled only for users with edit rights; edit, print and delete stay off
                // while editing.
                if (UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
                btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
                // The remarks join machine name, logged user and current local time with "-" and
                // are written through UpdateTransactionEditMode as the form enters edit mode.
                objTransmast.EditRemarks = System.Environment.MachineName + "-" + General.LOGGED_USERNAME + "-" + System.DateTime.Now.ToString();
                objTransmast.UpdateTransactionEditMode();
            }
            else
            {
                // Parts are shown in the order 1, 0, 2, as in delete, and edit mode is not
                // entered.
                string[] TransN = AlreadyConverted.Split(';');
                ZenbeVia.General.ShowMessageBox("This Transaction Already Converted to " + TransN[1] + " " + TransN[0] + " in " + TransN[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);                
            }
        }  
    }
   
}
