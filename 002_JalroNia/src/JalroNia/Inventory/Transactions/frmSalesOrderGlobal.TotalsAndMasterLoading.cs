/*
 * Recomputes the sales order form's footer totals from the item grid's column summaries, and loads
 * a saved voucher's master record into the form. CalculateTotal builds the tax breakdown, can add
 * tax on the bill discount, and then works out the net amount, the round-off and the grand total.
 * DeleteRow takes a row out of the grid and refreshes the grid summaries before calling
 * CalculateTotal, so the totals always come from current summary values. LoadInvTransMaster clears
 * the form, builds a voucher key and fetches the master row by voucher number. It then fills the
 * controls, sets the buttons from user rights and loads the detail lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.Inventory.Masters;
using DevExpress.XtraEditors.Repository;
using IxdeNex.Transaction;
using ZenleTo;
using IxdeNex.Masters;
using WpfSecondDisplay;
using ZenbeVia.Windows.Forms;
using System.Drawing.Printing;
using System.Linq;
using System.Data;
using IxdeNex.Reports;
using System.IO;
using Newtonsoft.Json;
using System.ServiceProcess;
using System.Net.NetworkInformation;
using TaxProEInvoice.API;
using Newtonsoft.Json.Linq;
using System.Security;
using SpanapiWrapper;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrderGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void CalculateTotal()
        {
            // Every total is taken from a grid column summary and turned into a double with
            // General.Val, so the grid's summaries must be current before this method runs.
            double Total = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("Total"));
            double TotalTaxable = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("Taxable"));
            double TotalNonTaxable = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("NonTaxable"));

            // If taxable plus non-taxable differs from Total and the KSA e-invoice validation
            // rules are on, Total becomes their rounded sum. For example, 100.004 + 50 with 2
            // decimal points gives 150.00.
            if (TotalTaxable + TotalNonTaxable != Total)
            {
                if (Settings.MainSettings.MaintainKSAEInvoice &&
                    Settings.MainSettings.ApplyKSAEInvoiceValidationRules)
                {
                    Total = Math.Round(TotalTaxable + TotalNonTaxable, Settings.MainSettings.decimalPoints);
                }
            }

            // Global builds show five tax buckets and other builds show only VAT and exempt. The
            // lookup lists each bucket, and its edit value is the sum of the buckets; for example,
            // VAT 15 and exempt 0 show 15.
            if (General.IS_APP_GLOBAL)
            {
                var tuples = new List<Tuple<string, double>>
                {
                    new Tuple<string, double>(CommonFunctions.VAT, ZenbeVia.General.Val(dgvInventory.GetSummaryValue("Vat"))),
                    new Tuple<string, double>(CommonFunctions.VAT_EXEMPT, ZenbeVia.General.Val(dgvInventory.GetSummaryValue("VatExempt"))),
                    new Tuple<string, double>(CommonFunctions.VAT_ZERO_RATED, ZenbeVia.General.Val(dgvInventory.GetSummaryValue("VatZero"))),
                    new Tuple<string, double>(CommonFunctions.GCC_VAT, ZenbeVia.General.Val(dgvInventory.GetSummaryValue("gccvat"))),
                    new Tuple<string, double>(CommonFunctions.UVAT, ZenbeVia.General.Val(dgvInventory.GetSummaryValue("uvat")))
                };
                lblTotTax.Properties.DataSource = tuples;
                lblTotTax.EditValue = tuples.Sum(t => t.Item2).ToString(General.GetNumericFormat());
            }
            else
            {
                var tuples = new List<Tuple<string, double>>
                {
                    new Tuple<string, double>(CommonFunctions.VAT, ZenbeVia.General.Val(dgvInventory.GetSummaryValue("Vat"))),
                    new Tuple<string, double>(CommonFunctions.VAT_EXEMPT,  ZenbeVia.General.Val(dgvInventory.GetSummaryValue("VatExempt")))
                };
                lblTotTax.Properties.DataSource = tuples;
                lblTotTax.EditValue = tuples.Sum(t => t.Item2).ToString(General.GetNumericFormat());
            }
            // The sales return amount is subtracted from the grand total further down.
            double srAmt = ZenbeVia.General.Val(txtSRAmount.Text);
            
            double billDisc = 0, additionalAmount = 0;
            decimal DiscTax = 0;
            // IsPosted starts true. It turns false only for a loaded voucher (InvTransMasterID >
            // 0) that is not being edited and has zero stored tax on discount, and then the
            // discount tax block below is skipped.
            bool IsPosted = true;
            if (InvTransMasterID > 0 && !isEdit)
            {
                if (ZenbeVia.General.ValDecimal(txtTaxOnDisc.Text) == 0)
                {
                    IsPosted = false;
                }
            }
            // Tax on the bill discount is worked out only when KSA e-invoicing and tax on bill
            // discount are both enabled.
            if (Settings.MainSettings.MaintainKSAEInvoice &&
                    Settings.MainSettings.EnableTaxOnBillDiscount && IsPosted)
            {
                decimal taxPerc = 0;
                decimal disc = 0;
                decimal taxableOnDisc = 0;
                decimal TotPostedDisc = 0;


                TotPostedDisc = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue("PostedDisc"));
                disc = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                // The highest item tax rate is applied to the discount, and the taxable base for
                // that rate comes from GetTotalTaxable.
                taxPerc = GetMaxTaxPercInItemList();
                taxableOnDisc = GetTotalTaxable(taxPerc);
                // When the base covers the discount, the discount is taken off the base and taxed.
                // For example, a base of 1000, a discount of 100 and 15% give a base of 900 and
                // DiscTax of 15.000, rounded away from zero to 3 places.
                if (taxableOnDisc >= disc)
                {
                    taxableOnDisc = taxableOnDisc - disc;
                    DiscTax = ((disc) * taxPerc / 100);
                    DiscTax = Math.Round(DiscTax, 3, MidpointRounding.AwayFromZero);

                }
                else if (disc > TotPostedDisc && disc > 0 && TotPostedDisc > 0)
                {
                    General.ShowMessageBox("Billlevel discount has to be less than item level discount in total , Item Level total discount is " + TotPostedDisc.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    disc = 0; txtBillDiscount.Text = "0.00"; taxableOnDisc = 0;
                }
                else
                {
                    taxableOnDisc = 0;
                    DiscTax = 0;
                }

                // TotalTaxable now holds the tax on the remaining base, not the taxable amount.
                // With the example above, 900 × 15 / 100 = 135, rounded to 3 places and then to
                // the configured decimal points.
                TotalTaxable = Convert.ToDouble(Math.Round((taxableOnDisc) * taxPerc / 100, 3, MidpointRounding.AwayFromZero));
                TotalTaxable = Math.Round(TotalTaxable, Settings.MainSettings.decimalPoints);
                txtTaxOnDisc.Text = DiscTax.ToString(General.GetNumericFormat());
            }
            
            // The bill discount is read again here, after the block above may have reset it to 0.
            billDisc = ZenbeVia.General.Val(txtBillDiscount.Text);
            additionalAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);

            // In discount-tax mode the tax label shows that recomputed tax in tax format, in place
            // of the bucket sum set earlier.
            if (Settings.MainSettings.MaintainKSAEInvoice &&
                    Settings.MainSettings.EnableTaxOnBillDiscount && IsPosted)
                lblTotTax.Text = TotalTaxable.ToString(General.GetTaxFormat());
            txtNetAmount.Text = Total.ToString(General.GetNumericFormat());

            // For example, 1000 + 0 additional − 100 discount − 0 return − 15 discount tax gives
            // 885.
            double GrandTotal = Total + additionalAmount - billDisc - srAmt - (double)DiscTax;
            // The displayed grand total uses POSRoundAmount when rounding is ticked. The round-off
            // text is worked out separately with Math.Round.
            double RoundGrandtotal = ZenbeVia.General.POSRoundAmount(GrandTotal);
            if (chkRound.Checked)
            {
                try
                {
                    // The round-off is the whole-number rounding minus the exact total; for
                    // example, 884.60 gives 0.400. Math.Round without a mode rounds halves to the
                    // nearest even number.
                    txtRoundAmt.Text = Math.Round(Math.Round(GrandTotal) - GrandTotal, 3).ToString(General.GetNumericFormat());
                    lblGrandTotal.Text = RoundGrandtotal.ToString(General.GetNumericFormat());
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                // With rounding off, the round-off is zero and the exact total is shown.
                txtRoundAmt.Text = "0.00";
                lblGrandTotal.Text = GrandTotal.ToString(General.GetNumericFormat());
            }



        }
        
        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ShowBalance()
        {
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reads the first line of AskConfirmationForRemoveitem.txt from the working directory as a
        /// boolean and sets the checkbox from it. If the file is missing or the value cannot be
        /// parsed, the exception is caught and the checkbox keeps its current state.
        /// </summary>
        private void AskConfirmationForRemoveitem()
        {
            try
            {
                string f = "";
                var FilePath = "AskConfirmationForRemoveitem.txt";
                using (StreamReader sr = new StreamReader(FilePath))
                {
                    f = sr.ReadLine();
                    sr.Close();
                }
                chkAskConfirmationForRemoveitem.Checked = System.Convert.ToBoolean(f);
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// ColumnIndex −1 is the row header, so header clicks are ignored. Clicking the Delete
        /// column removes the row, and clicking the Sl column opens the serial entry.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Sl")
                {
                    ShowProductSerialForm();
                }

            }

        }

        private void ShowProductSerialForm()
        {
            // The quantity is paid plus free quantity, each rounded to a whole number by
            // Convert.ToInt32, which rounds halves to even (2.5 becomes 2).
            int qty = System.Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString()))
            + System.Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Freeqty"].FormattedValue.ToString()));
            // The grid is passed by ref along with the current row's product code, batch, the
            // combined quantity, the voucher type and the master ID.
            var form = new frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["BatchNo"].FormattedValue.ToString(), qty, VOUCHERTYPE, InvTransMasterID);
        }

        /// <summary>
        /// When the confirmation checkbox is ticked, answering No leaves the grid unchanged.
        /// </summary>
        private void DeleteRow(int Row)
        {
            if (chkAskConfirmationForRemoveitem.Checked)
            {
                if (General.ShowMessageBox("Are you sure to remove this item ?",
                "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            try
            {
                // One blank row is added for each row removed, so the grid's row count stays the
                // same.
                dgvInventory.Rows.RemoveAt(Row);

                dgvInventory.Rows.Add(1);

                // Header numbers are rewritten from the deleted position down to the first row
                // with no product code. For example, deleting index 2 relabels the following rows
                // as 3, 4 and so on.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // Focus goes to the first writable column of the row that now sits at the deleted
                // index.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];

                // The auto summary is switched on and recalculated so that CalculateTotal reads
                // fresh column totals, and it is hidden again afterward.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

                CalculateTotal();

                dgvInventory.ShowAutoSummary = false;

            }
            catch (Exception ex)
            {
            }
        }     
        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving the prefix box fetches the next voucher number for the new prefix.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true only when a master row with a positive ID is found and its details are
        /// loaded. It returns false when no row is found or when filling the controls throws.
        /// </summary>
        private bool LoadInvTransMaster(
            bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true,
            Int64 InvTransactionMasterID = 0, string VrType = "", string VrPrefix = "",
            string VrVno = "", bool isFromLoadAndMore = false, string VrForm = "", bool isSQ = false, bool istrue = false)
        {
            dgvInventory.ClearGridView();

            DataSet DS = new DataSet();

            // The quotation number is saved before ClearControls(false) and written back
            // afterward, so it is not lost during the clear.
            string sqno = "";
            if (isSQ)
            {
                sqno = txtSQNo.Text;
            }

            ClearControls(false);

            if (isSQ)
            {
                txtSQNo.Text = sqno;
            }

            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
            // Global builds key the load in one of three ways. When istrue is set for a sales or
            // sales order type, the arguments are used; otherwise a quotation uses the SQ number,
            // and anything else uses the form's voucher boxes. Non-global builds set no key fields
            // here.
            if (General.IS_APP_GLOBAL)
            {
                if ((VrType == CommonFunctions.SalesVoucher ||
                   VrType == CommonFunctions.SalesOrderVoucher) && istrue)
                {
                    InvTransMaster.VoucherNumber = VrVno;
                    InvTransMaster.VoucherPrefix = VrPrefix;
                    InvTransMaster.VoucherType = VrType;
                    InvTransMaster.VoucherForm = VrForm;
                }
                else if (isSQ)
                {
                    InvTransMaster.VoucherNumber = txtSQNo.Text;
                    InvTransMaster.VoucherPrefix = txtVrPrefix.Text;
                    InvTransMaster.VoucherType = "SQ";
                    InvTransMaster.VoucherForm = FORMTYPE;
                }
                else
                {
                    InvTransMaster.VoucherNumber = txtVrNumber.Text;
                    InvTransMaster.VoucherPrefix = txtVrPrefix.Text;
                    InvTransMaster.VoucherType = VOUCHERTYPE;
                    InvTransMaster.VoucherForm = FORMTYPE;
                }
            }
            if (General.IS_APP_GLOBAL)
            {
                // Both branches log the action with the form's prefix and number and then load by
                // voucher number; only the log text differs.
                General.SaveUserActions("Loading Voucher " + VOUCHERTYPE + " with Voucher Form " + FORMTYPE +
                    " , Voucher Prefix " + txtVrPrefix.Text +
                                      txtVrNumber.Text, "IN", FormCode, (txtVrPrefix.Text + txtVrNumber.Text));
                DS = InvTransMaster.LoadInvTransactionMasterByVouchNo();
            }
            else
            {
                General.SaveUserActions("Sales order Grid View " + VOUCHERTYPE + " with Voucher Form " + FORMTYPE +
                                       " , Voucher Prefix " + txtVrPrefix.Text +
                                      txtVrNumber.Text, "IN", FormCode, (txtVrPrefix.Text + txtVrNumber.Text));
                DS = InvTransMaster.LoadInvTransactionMasterByVouchNo();
            }
            try
            {
                // Only the first row of the first table is used to fill the form.
                if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = Int64.Parse(DS.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    cbWarehouse.SelectedValue = DS.Tables[0].Rows[0]["WarehouseID"].ToString();
                    LastWarehouseID = Convert.ToInt64(DS.Tables[0].Rows[0]["WarehouseID"].ToString());
                    IsInvoiced = Convert.ToBoolean(DS.Tables[0].Rows[0]["IsInvoiced"].ToString());
                    cbEmployee.SelectedValue = DS.Tables[0].Rows[0]["EmployeeID"].ToString();
                    cbParty.SelectedValue = DS.Tables[0].Rows[0]["LedgerID"].ToString();
                    // A quotation load keeps the form's current transaction date.
                    if (!isSQ) dtpTransDate.Value = Convert.ToDateTime(DS.Tables[0].Rows[0]["TransDate"].ToString());
                    txtPartyName.Text = DS.Tables[0].Rows[0]["ReferenceName"].ToString();
                    txtAddress.Text = DS.Tables[0].Rows[0]["Address"].ToString();
                    txtRefNo.Text = DS.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(DS.Tables[0].Rows[0]["ReferenceDate"].ToString());
                    txtMobileNo.Text = DS.Tables[0].Rows[0]["MobileNo"].ToString();
                    Address2 = DS.Tables[0].Rows[0]["Address2"].ToString();
                    Address3 = DS.Tables[0].Rows[0]["Address3"].ToString();
                    txtRemarks.Text = DS.Tables[0].Rows[0]["Remarks"].ToString();
                    cbPriceCategory.SelectedValue = DS.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    txtBillDiscount.Text = DS.Tables[0].Rows[0]["BillDiscount"].ToString();
                    txtAdditionalAmount.Text = DS.Tables[0].Rows[0]["AdditionalAmount"].ToString();
                    txtSRAmount.Text = DS.Tables[0].Rows[0]["SRAmount"].ToString();
                    txtCashRcvd.Text = ZenbeVia.General.Val(DS.Tables[0].Rows[0]["CashReceived"]).ToString(General.GetNumericFormat());
                    txtCardAmt.Text = ZenbeVia.General.Val(DS.Tables[0].Rows[0]["CardAmount"]).ToString(General.GetNumericFormat());
                    txtOrderCardNo.Text = DS.Tables[0].Rows[0]["cardnumber"].ToString();
                    // The stored TaxOnDiscount is important later, because a zero value makes
                    // CalculateTotal skip the discount tax for this loaded voucher.
                    txtTaxOnDisc.Text = ZenbeVia.General.Val(DS.Tables[0].Rows[0]["TaxOnDiscount"]).ToString(General.GetNumericFormat());
                    if (InvTransMasterID > 0)
                    {
                        // The free-row voucher number is read only for sales and sales order
                        // types, and it falls back to 0 if it cannot be parsed.
                        if (VrType == CommonFunctions.SalesVoucher ||
                            VrType == CommonFunctions.SalesOrderVoucher)
                        {
                            try
                            {
                                LastfreerowVchNo = Convert.ToInt64(DS.Tables[0].Rows[0]["freerowvch"].ToString());
                            }
                            catch (Exception ex)
                            {
                                LastfreerowVchNo = 0;
                            }
                        }
                        // A loaded voucher cannot be saved again; edit, delete and print are
                        // enabled only when the user has the matching right. Global builds skip
                        // DisableControls when the call comes from isFromLoadAndMore.
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(FormCode)) btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = true;
                        if (UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = true;
                        if (General.IS_APP_GLOBAL)
                        {
                            if (!isFromLoadAndMore) DisableControls();
                        }
                        else DisableControls();
                        // When inventory transaction entry is not maintained, save, edit and
                        // delete are disabled whatever rights the user has.
                        if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        loadInvTransactionDetails("");
                        return true;
                    }

                }
                else
                {
                    // When no row is found, the card number is cleared and the method returns
                    // false.
                    txtOrderCardNo.Text = "";
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
