/*
 * Saves a sales invoice and fills in its grid lines. Save and Save_Garrirel write the invoice in
 * stages: the master row first, then the stock lines, then the accounts and bill-wise entries.
 * Each stage runs only when the one before it returned a usable ID. Save also posts gift coupons
 * and UPI/card payments, and Save_Garrirel runs only after a cash/credit choice has been made. The
 * gift routine looks up an offer for the current grand total and, once the user confirms, writes a
 * free product into the first free grid row and recalculates that row. The other helpers refresh
 * the lookup combos and their default choices, add up a batch's quantity across grid rows, and
 * switch panels on or off.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CydaVo;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
using ZenleTo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using System.Management;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Web;
using IxdeNex.Masters;
using System.Net.Http;
using TaxProEWB.API;
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;
using System.Security.Policy;
using ZenbeVia.Windows;
using System.Drawing.Printing;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Users defined routines
        /// <summary>
        /// Asks the server for a gift offer tied to the current bill amount and, if the user
        /// accepts it, fills the first free grid row with the gift product at the offer price. It
        /// sets GiftProductPrice, GiftProductBatchID and, on success, GiftClaimed.
        /// </summary>
        private void LoadGiftOnProductWithPriceDetailsToGrid()
        {
            bool nsummary = dgvInventory.ShowAutoSummary;
            try
            {
                DataSet ds = new DataSet();

                // The bill amount is read from the displayed grand total, so the offer matches the
                // total as it stands when this method is called.
                object[,] Pr = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@BillAmount", ZenbeVia.General.Val(lblGrandTotal.Text) } };

                ds = DB.ExecuteQuery_SP("pGiftOnVoucherPrice_Select", Pr);

                // With no row returned there is no offer, and neither the grid nor the gift fields
                // are touched.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    double qty = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["Qty"].ToString());
                    GiftProductPrice = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["ProductPrice"].ToString());

                    // The auto summary is turned off while cells are filled, and restored when the
                    // method ends.
                    dgvInventory.ShowAutoSummary = false;

                    // An empty or non-numeric batch ID throws and ends up in the catch below.
                    GiftProductBatchID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductBatchID"].ToString());

                    DataTable dt = new DataTable();
                    // dt stays an empty table unless quantity, batch and price are all positive,
                    // so the row check below then skips the whole fill.
                    if (qty > 0 && GiftProductBatchID > 0 && GiftProductPrice > 0)
                    {
                        // The warehouse selection must convert to an integer; if it does not,
                        // Convert throws and the catch block shows the message.
                        dt = new IxdeNex.Masters.Products().GetFreeProductsForSalesTransactionsByCode(GiftProductBatchID, Convert.ToInt32(cbWarehouse.SelectedValue.ToString()));
                    }
                    DataTable dt1 = dt;
                    bool isnew = false;

                    if (dt1.Rows.Count > 0)
                    {
                        // Choosing Cancel leaves the grid and GiftClaimed unchanged.
                        if (ZenbeVia.General.ShowMessageBox("Do You want to Add FreeQty Item " + dt1.Rows[0]["ProductName"].ToString() + " at rate " + GiftProductPrice.ToString(), ZenbeVia.General.Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.OK)
                        {
                            // The gift row r is the row passed to CalculateRowAmount.
                            int r = dgvInventory.FirstFreeRow;
                            int rt = dgvInventory.CurrentRow.Index;
                            // Moving the current cell to row r makes every CurrentRow write below
                            // go to the gift row.
                            dgvInventory.CurrentCell = dgvInventory[Columns.ProductName, r];
                            dgvInventory.CurrentRow.Cells[Columns.TaxCategoryIDX].Value = dt1.Rows[0]["TaxCategoryID"].ToString();
                            dgvInventory.CurrentRow.Cells[Columns.Narration].Value = dt1.Rows[0]["ProductName"].ToString();
                            dgvInventory.CurrentRow.Cells[Columns.ProductID].Value = dt1.Rows[0]["ProductID"].ToString();
                            dgvInventory.CurrentRow.Cells[Columns.ProductName].Value = dt1.Rows[0]["Product"].ToString();
                            dgvInventory.CurrentRow.Cells[Columns.ProductBatchID].Value = dt1.Rows[0]["ProductBatchID"].ToString();
                            dgvInventory.CurrentRow.Cells[Columns.RateWOTax_B2B].Value = dt1.Rows[0]["Rate_B2B"].ToString();
                            dgvInventory.CurrentRow.Cells[Columns.Rate].Value = dt1.Rows[0]["Rate"].ToString();
                            dgvInventory.CurrentRow.Cells[Columns.Qty].Value = qty;
                            dgvInventory.CurrentRow.Cells[Columns.TotQty].Value = qty;
                            // The row header shows the 1-based row number.
                            dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                            // isnew is set to false above and never changed, so the purchase-unit
                            // columns are the ones copied.
                            if (!isnew)
                            {
                                dgvInventory.CurrentRow.Cells[Columns.Unit].Value = dt1.Rows[0]["ProductUnit_Purchase"].ToString();
                                dgvInventory.CurrentRow.Cells[Columns.UnitID].Value = dt1.Rows[0]["ProductUnitIDPur"].ToString();
                                dgvInventory.CurrentRow.Cells[Columns.PUnit].Value = dt1.Rows[0]["ProductUnit_Selling"].ToString();

                                // The format string groups digits and shows as many decimals as
                                // needed, with no trailing zeros.
                                dgvInventory.CurrentRow.Cells[Columns.PUnitVal].Value = ZenbeVia.General.Val(dt1.Rows[0]["ConversionFactor_Purchase"].ToString()).ToString("##,##,##0.############################");
                            }
                            else
                            {
                                dgvInventory.CurrentRow.Cells[Columns.Unit].Value = dt1.Rows[0]["ProductUnitCode_1"].ToString();
                                dgvInventory.CurrentRow.Cells[Columns.UnitID].Value = dt1.Rows[0]["ProductUnitID_1"].ToString();
                                dgvInventory.CurrentRow.Cells[Columns.PUnit].Value = dt1.Rows[0]["ProductUnitCode_1"].ToString();

                                dgvInventory.CurrentRow.Cells[Columns.PUnitVal].Value = ZenbeVia.General.Val(dt1.Rows[0]["ConversionFactor_Max"].ToString()).ToString("##,##,##0.############################");
                            }
                            dgvInventory.CurrentRow.Cells[Columns.Mfg].Value = dt1.Rows[0]["ProductCompanyID"].ToString();
                            // Gross holds the offer price, not the product's list rate, formatted
                            // with the form's DecimalPoints.
                            dgvInventory.CurrentRow.Cells[Columns.Gross].Value = ZenbeVia.General.Val(GiftProductPrice).ToString(DecimalPoints);
                            dgvInventory.CurrentRow.Cells[Columns.TaxCategoryID].Value = dt1.Rows[0]["TaxCategoryID"].ToString();
                            dgvInventory.CurrentRow.Cells[Columns.TaxName].Value = dt1.Rows[0]["TaxCategory"].ToString();
                            dgvInventory.CurrentRow.Cells[Columns.SKU].Value = dt1.Rows[0]["ProductSKU"].ToString();
                            dgvInventory.CurrentRow.Cells[Columns.TaxID].Value = dt1.Rows[0]["TaxCategoryID"].ToString();
                            dgvInventory.CurrentRow.Cells[Columns.AdditionAdjAmt].Value = 0;
                            // Only for FORMTYPE K or Q are the reference columns copied from the
                            // product row, with the reference quantity and bill serial reset to 0.
                            if (FORMTYPE == "K" || FORMTYPE == "Q")
                            {
                                dgvInventory.CurrentRow.Cells[Columns.RefType].Value = dt1.Rows[0]["RefType"].ToString();
                                dgvInventory.CurrentRow.Cells[Columns.RefMasterID].Value = dt1.Rows[0]["RefMasterID"].ToString();
                                dgvInventory.CurrentRow.Cells[Columns.RefTranID].Value = dt1.Rows[0]["RefTranID"].ToString();
                                dgvInventory.CurrentRow.Cells[Columns.RefQty].Value = 0;
                                dgvInventory.CurrentRow.Cells[Columns.BillSrNo].Value = 0;

                            }
                            // Tracing the next four lines: gross is overwritten by DiscountAmount
                            // at the third step, so it ends up as DiscountAmount plus
                            // AdditionAdjAmt. AdditionAdjAmt was set to 0 above.
                            double gross = 0;
                            gross = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Columns.Gross].Value.ToString());
                            gross = gross + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Columns.AdditionAmount].Value.ToString());
                            gross = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Columns.DiscountAmount].Value.ToString());
                            gross = gross + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Columns.AdditionAdjAmt].Value.ToString());

                            double rateafterdiscount = 0;
                            if (gross > 0)
                            {
                                // The rate is treated as including the percentage and is divided
                                // back out, for example a Rate of 118 with a value of 18 gives 118
                                // / 1.18 = 100.
                                rateafterdiscount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[Columns.Rate].Value.ToString()) / (1 + (gross / 100));
                                dgvInventory.CurrentRow.Cells[Columns.RateAfterDiscount].Value = rateafterdiscount.ToString(DecimalPoints);
                            }
                            dgvInventory.CurrentRow.Cells[Columns.TaxAmount].Value = 0;
                            // The rate is replaced by the value in RateAfterDiscount only when
                            // the percentage is positive, which is when it is filled above.
                            if (gross > 0)
                                dgvInventory.CurrentRow.Cells[Columns.Rate].Value = dgvInventory.CurrentRow.Cells[Columns.RateAfterDiscount].Value;
                            // The cursor moves to the row after the gift, while r keeps the gift
                            // row's index for the recalculation below.
                            dgvInventory.CurrentCell = dgvInventory[Columns.ProductName, dgvInventory.CurrentRow.Index + 1];
                            // The summary is turned back on before CalculateRowAmount runs, so the
                            // totals are shown again as the row is recalculated.
                            dgvInventory.ShowAutoSummary = nsummary;
                            CalculateRowAmount(r);
                            // GiftClaimed becomes true only after the user has accepted and the
                            // row has been filled.
                            GiftClaimed = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors from the lookup or the fill are shown and not rethrown. A fill that fails
                // partway leaves the cells written so far in the row.
                ZenbeVia.General.ShowMessageBox(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            finally
            {
                dgvInventory.ShowAutoSummary = nsummary;
            }
        }
        /// <summary>
        /// Adds up, in base units, the quantity of one batch across grid rows RowNumber to
        /// TotalRows. Each matching row gives (Qty minus the quantity in the Qty cell's Tag) times
        /// the batch's unit quantity.
        /// </summary>
        private decimal GetTotQtyofParticularItem(int ProductBatchID, int UnitID, int RowNumber, int TotalRows)
        {
            decimal totQty = 0;
            // The upper bound is inclusive, so TotalRows must be a valid row index or indexing the
            // rows throws.
            for (int i = RowNumber; i <= TotalRows; i++)
            {
                // Rows are matched by comparing the batch ID as text with the cell's formatted
                // value.
                if (ProductBatchID.ToString() == dgvInventory.Rows[i].Cells[Columns.ProductBatchID].FormattedValue.ToString())
                {
                    decimal TotQty = ZenbeVia.General.ValDecimal(dgvInventory.Rows[i].Cells[Columns.Qty].FormattedValue);
                    // Example: Qty 5 with a Tag of 2 and a unit quantity of 12 adds (5 - 2) * 12 =
                    // 36 to the total.
                    decimal RefQty = ZenbeVia.General.ValDecimal(dgvInventory.Rows[i].Cells[Columns.Qty].Tag);
                    TotQty = TotQty - RefQty;
                    // The unit quantity is looked up in the product master once for each matching
                    // row, using that row's own batch and unit cells.
                    double unitval = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells[Columns.ProductBatchID].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells[Columns.UnitID].Value.ToString()));
                    TotQty = TotQty * Convert.ToDecimal(unitval);
                    totQty = totQty + TotQty;
                }
            }
            return totQty;
        }
        /// <summary>
        /// Reloads every lookup combo on the form and then applies the default cost centre and
        /// customer selections. The order matters, because later assignments override earlier ones.
        /// </summary>
        private void RefreshCombo()
        {
            // For FORMTYPE K the party combo lists branch receivable/payable ledgers, and it must
            // be switched before the refresh below loads that list.
            if (FORMTYPE == "K") cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Branch_Recv_Payable;
            // The party list is reloaded only while the masters panel is enabled.
            if (pnlMasters.Enabled) cbParty.refreshAccountLedgers();
            cbCreditAccount.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            // setwarehouse runs after the warehouse list is reloaded, so its choice applies to the
            // fresh list.
            setwarehouse();
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
            cbCostCentre.RefreshCostCentres();
            // The settings' default cost centre is chosen first, and a positive preset then
            // replaces it and locks the combo.
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                lblCostCentre.Visible = cbCostCentre.Visible = true;
            }
            // For these three database IDs the default customer is always chosen, whatever the
            // checkbox below says.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "BRATALIX" || ZenbeVia.General.DBID_VALUE.Trim() == "DALREDOR" || ZenbeVia.General.DBID_VALUE.Trim() == "VALVIVO")
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
            }
            // The default customer is chosen only when the setting is on and the user has not
            // ticked the box that turns it off.
            if (ZenbeVia.Settings.AccountsSettings.SetDefaultCustomerInSales)
            {
                if (chkNotSetDefaultCustomer.Checked == false)
                {
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                }

            }
        }
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }
        /// <summary>
        /// Besides disabling entry, this hides the popup data box, the batch panel and the product
        /// label. The grand total stays enabled, as it does in EnableControls.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;

            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            lblproductName.Visible = false;
            pnlAmountSummary.Enabled = false;
            lblGrandTotal.Enabled = true;
        }
        #endregion
        /// <summary>
        /// Saves the invoice only after the user has chosen cash or credit; until then it shows
        /// that choice panel and returns -1. It returns 0 when bill-wise saving fails. Otherwise it
        /// returns the last stage's value, which is the master ID once accounts are posted.
        /// </summary>
        long Save_Garrirel()
        {
            long BearerVoucherID = -1;
            long InvMasterID = 0;
            long InvTranSlnos = 0;
            long AcTranSlnos = 0;
            // cashcredit is reset to false at the end of this branch, so every save needs a fresh
            // cash/credit choice.
            if (cashcredit)
            {
                pnlCashCredit.Visible = false;
                BearerVoucherID = 0;
                InvMasterID = SaveInvTranMaster();
                if (InvMasterID == 0)
                {
                    Msg = Msg + "Error! While Saving Transaction Master." + System.Environment.NewLine;
                }

                // Only master IDs above 1 go on to the detail and account stages. A result of 0
                // adds an error to Msg, and the method then returns 0.
                if (InvMasterID > 1)
                {
                    InvTranSlnos = SaveInvTransDetails(InvMasterID);
                    if (InvTranSlnos > 0)
                    {
                        BearerVoucherID = InvTranSlnos;
                        // Accounts are posted for every voucher type except S. For S, the result
                        // stays the value returned by SaveInvTransDetails.
                        if (VOUCHERTYPE != "S")
                        {
                            AcTranSlnos = SaveAccounts(InvMasterID);
                            if (AcTranSlnos > 0)
                            {
                                if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()) == true)
                                {

                                    long BillID = SaveBillwiseDetails();
                                    // A failed bill-wise save returns 0 at once, although the
                                    // master, details and accounts are already written.
                                    if (BillID == 0) return 0;
                                }
                                lblLastBillAmount.Text = "Bill Amount:" + lblGrandTotal.Text + "  Bill Bal:" + lblBillBalance.Text;
                                BearerVoucherID = InvMasterID;
                            }
                        }
                    }
                }
                cashcredit = false;
            }
            else
            {
                pnlCashCredit.Visible = true;
                pnlCashCredit.BringToFront();
                btnCash.Focus();
                // -1 tells the caller that nothing was saved and a cash/credit choice is pending.
                return -1;
            }
            return BearerVoucherID;
        }
        /// <summary>
        /// Saves the invoice master, stock lines, gift coupons, UPI/card postings, accounts and
        /// bill-wise details in that order. Tracing every path shows it returns either 0 or the
        /// master ID, with any error text added to Msg. lblChecking shows which stage is running.
        /// </summary>
        private long Save()
        {
            long BearerVoucherID = -1;
            long InvMasterID = 0;
            long InvTranSlnos = 0;
            long AcTranSlnos = 0;
            lblChecking.Text = "Saving Data InvMaster";
            InvMasterID = SaveInvTranMaster();            
            lblChecking.Text = "Save Completed InvMaster";
            // A master ID of 0 fails straight away only if the DB connection was closed during the
            // save or the form is editing. Otherwise the method falls through, and the final check
            // turns the result into 0.
            if (InvMasterID == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Error! While Saving Transaction Master." + System.Environment.NewLine;
                return 0;
            }
            if (isEdit && InvMasterID == 0)
            {
                Msg += "Error! Saving Master" + System.Environment.NewLine;
                return 0;
            }
            else if (InvMasterID == -25)
            {
                Msg += "Error! Insufficient Stock" + System.Environment.NewLine;
                return 0;
            }
            // IDs of 1 or below skip every later stage, so InvTranSlnos stays 0 and the result
            // becomes 0.
            if (InvMasterID > 1)
            {

                lblChecking.Text = "Save Data InvTranDetails";
                InvTranSlnos = SaveInvTransDetails(InvMasterID);
                lblChecking.Text = "Save Completed  InvTranDetails";
                
                if (InvTranSlnos > 0)
                {
                    // A gift coupon failure sets InvTranSlnos back to 0, which skips the payment
                    // and account stages below.
                    bool ret = SaveGiftCouponTransactions(InvMasterID);
                    if (!ret)
                    {
                        InvTranSlnos = 0;
                        BearerVoucherID = 0;
                        Msg += "Error! Could not save gift coupon details";
                    }

                }
                if(InvTranSlnos > 0)
                {

                    // UPI/card postings are made before the accounts, so they are already written
                    // if the account stage later fails.
                    PostUPI_BankCard(InvMasterID);
                    PostCashMasterID = InvMasterID;

                }
                if (InvTranSlnos > 0)
                {
                    // For GARDAVIO with voucher type SC, no accounts are posted and the master ID
                    // is the result.
                    if (ZenbeVia.General.DBID_VALUE == "GARDAVIO" && VOUCHERTYPE == "SC")
                    {
                        BearerVoucherID = InvMasterID;
                    }
                    else
                    {
                        // Voucher type J posts no accounts, but AcTranSlnos is set to 1 so the
                        // final check treats it as successful.
                        if (VOUCHERTYPE != "J")
                        {
                            AcTranSlnos = SaveAccounts(InvMasterID);
                            if (AcTranSlnos > 0)
                            {

                                if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()) == true)
                                {

                                    long BillID = SaveBillwiseDetails();
                                    if (BillID == 0) return 0;
                                }
                                lblLastBillAmount.Text = "Bill Amount:" + lblGrandTotal.Text + "  Bill Bal:" + lblBillBalance.Text;
                                BearerVoucherID = InvMasterID;
                            }
                        }
                        else
                        {
                            AcTranSlnos = 1;
                            BearerVoucherID = InvMasterID;
                        }
                    }
                }
            }

            if (ZenbeVia.General.DBID_VALUE != "GARDAVIO")
            {
                // Outside GARDAVIO, a result counts only when both the stock lines and the
                // accounts were saved. A closed DB connection during the save also voids the
                // result.
                if (InvTranSlnos == 0 || AcTranSlnos == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    BearerVoucherID = 0;
            }
            else
            {
                // For GARDAVIO, the accounts are required only outside the SC path, because the
                // SC path above never posts accounts.
                if (InvTranSlnos == 0 || (VOUCHERTYPE != "SC" && AcTranSlnos == 0) || ZenbeVia.DB.DBConnectionCloseCount > 0) BearerVoucherID = 0;
            }
            // Either the master ID or 0; nothing reaches here still holding -1, because every such
            // path is reset to 0 by the check above.
            return BearerVoucherID;
        }

    }
}
