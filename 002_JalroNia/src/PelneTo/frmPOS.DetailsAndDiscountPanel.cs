/*
 * Fills the point-of-sale item grid from a stored inventory transaction and runs the bill-level
 * discount, credit note and quick cash panels of the form. loadInvTransactionDetails reads the
 * lines for InvTransMasterID and writes one grid row per line, including the linked employee. It
 * then runs one summary pass and CalculateTotal. The discount handlers convert between percentage
 * and amount against lblNetAmount. When the sales authorisation setting is on, a discount above
 * the configured threshold needs a password matched by spCheckPasswordExists before
 * SetDiscountAfterAuthentication writes lblBillDiscount. Applying a discount or credit note ends
 * by recalculating totals and, in most paths, passing on to btnCashPnlApply_Click.
 */
using System;
using System.Data;
using System.Linq;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Web.Script.Serialization;
using System.Net.Mail;
using System.ServiceProcess;
using System.Data.SqlClient;
using ZenbeVia.Windows;
using System.Web;
using System.Security.Cryptography;
using System.Media;
using System.Net.NetworkInformation;
using IxdeNex;
using ValraTo;
using System.Windows.Forms;
using System.Web.UI;
namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the saved lines of the transaction identified by InvTransMasterID into
        /// dgvInventory, then refreshes the summary and the totals. Any exception outside the
        /// per-row employee lookup is swallowed. Rows written before the failure stay in the grid,
        /// and the summary and totals are skipped.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string strNumericFormat = General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                ValraTo.Masters.Employees Emp = new ValraTo.Masters.Employees();
                IxdeNex.Transaction.InventoryTransactionMaster lbl = new IxdeNex.Transaction.InventoryTransactionMaster();
                lbl.InvTransactionMasterID = InvTransMasterID;
                // The lines are read from the first table of the returned DataSet, one data row
                // per grid row, in the order the data layer returns them.
                ds = lbl.LoadInvTransactionDetailsInvTransactionMasterID();
                dgvInventory.ShowAutoSummary = false;
                // Blank rows are appended in one call and then filled by index from 0. The fill
                // therefore assumes an empty grid. Otherwise existing rows are overwritten and the
                // new blank rows are left at the end.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Serial numbers are 1-based, so the third line shows "3".
                    dgvInventory.Rows[i].Cells[SINO.Index].Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells[ProductID.Index].Value = ds.Tables[0].Rows[i]["StockID"].ToString();
                    dgvInventory.Rows[i].Cells[Product.Index].Value = ds.Tables[0].Rows[i]["StockItemName"].ToString();
                    dgvInventory.Rows[i].Cells[PCode.Index].Value = ds.Tables[0].Rows[i]["StockItemCode"].ToString();
                    dgvInventory.Rows[i].Cells[Unit.Index].Value = ds.Tables[0].Rows[i]["StockUnitName"].ToString();
                    dgvInventory.Rows[i].Cells["ColDescription"].Value = ds.Tables[0].Rows[i]["StockItemName2"].ToString();

                    if (ZenbeVia.MultiLang.LanguageName.ToUpper() == "ENGLISH") {
                        if (!dgvInventory.Columns["ColDescription"].Visible && ds.Tables[0].Rows[i]["StockItemName2"].ToString() != "") {
                            dgvInventory.Rows[i].Cells["ColDescription"].Value = ds.Tables[0].Rows[i]["StockItemName2"].ToString();
                        } 
                    }

                    if (ZenbeVia.Settings.MainSettings.BusinessType == "Retail" || ZenbeVia.Settings.MainSettings.BusinessType == "Pharmacy") {
                        if (ds.Tables[0].Rows[i]["StockItemName2"].ToString() != "") {
                            dgvInventory.Rows[i].Cells["ColDescription"].Value = ds.Tables[0].Rows[i]["StockItemName2"].ToString();
                        } 
                    }

                    // ColBatch is used as a column object here, unlike the Index and name lookups
                    // around it.
                    dgvInventory.Rows[i].Cells[ColBatch].Value = ds.Tables[0].Rows[i]["Batch"].ToString();
                    dgvInventory.Rows[i].Cells[Qty.Index].Value = ZenbeVia.General.Round(System.Convert.ToDouble(ds.Tables[0].Rows[i]["Quantity"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells[Free.Index].Value = ZenbeVia.General.Round(System.Convert.ToDouble(ds.Tables[0].Rows[i]["FreeQuantity"].ToString()), 4).ToString();
                    // The Tag keeps the unrounded free quantity text next to the rounded displayed
                    // value.
                    dgvInventory.Rows[i].Cells[Free.Index].Tag = ds.Tables[0].Rows[i]["FreeQuantity"].ToString();
                    dgvInventory.Rows[i].Cells[UnitPrice.Index].Value = ds.Tables[0].Rows[i]["UnitPrice"].ToString();
                    dgvInventory.Rows[i].Cells["ColUnitRate"].Value = ds.Tables[0].Rows[i]["UnitRate"].ToString();
                    dgvInventory.Rows[i].Cells[ColTaxType].Value = ds.Tables[0].Rows[i]["TaxType"].ToString();
                    dgvInventory.Rows[i].Cells[VatAmount.Index].Value = ds.Tables[0].Rows[i]["ActualTaxAmount"].ToString();
                    dgvInventory.Rows[i].Cells[VatPerc.Index].Value = ds.Tables[0].Rows[i]["TaxRate"].ToString();
                    dgvInventory.Rows[i].Cells[Gross.Index].Value = ds.Tables[0].Rows[i]["GrossAmount"].ToString();
                    dgvInventory.Rows[i].Cells["ColActualUnitPrice"].Value = ds.Tables[0].Rows[i]["ActualUnitPrice"].ToString();
                    dgvInventory.Rows[i].Cells["colActualQty"].Value = ds.Tables[0].Rows[i]["ActualQty"].ToString();
                    // These actual amounts are displayed through GetFormattedValue, while the
                    // neighbouring amount cells keep the raw column text.
                    dgvInventory.Rows[i].Cells["colActualVATAmount"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["ActualVATAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["colActualGrossAmount"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["ActualGrossAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["colActualTaxableAmount"].Value = ds.Tables[0].Rows[i]["ActualTaxableAmount"].ToString();
                    dgvInventory.Rows[i].Cells["colActualPartyVATAmt"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["ActualPartyVATAmt"].ToString()));
                    dgvInventory.Rows[i].Cells["colActualNetAmt"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["ActualNetAmt"].ToString()));
                    dgvInventory.Rows[i].Cells["colActualGrandtotal"].Value = ds.Tables[0].Rows[i]["ActualGrandtotal"].ToString();
                    dgvInventory.Rows[i].Cells["colActualMRPRate"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["ActualMRPRate"].ToString()));
                    dgvInventory.Rows[i].Cells["colActualProfit"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(ds.Tables[0].Rows[i]["ActualProfit"].ToString()));
                    dgvInventory.Rows[i].Cells["colItemUnit"].Value = ds.Tables[0].Rows[i]["ItemUnit"].ToString();
                    dgvInventory.Rows[i].Cells["colQtyReturned"].Value = ds.Tables[0].Rows[i]["QtyReturned"].ToString();
                    dgvInventory.Rows[i].Cells["colRetailDisPerc"].Value = ds.Tables[0].Rows[i]["RetailDisPerc"].ToString();
                    dgvInventory.Rows[i].Cells["colRetailDisAmt"].Value = ds.Tables[0].Rows[i]["RetailDisAmt"].ToString();
                    dgvInventory.Rows[i].Cells["colWSPriceWithTax"].Value = ds.Tables[0].Rows[i]["WS_Price_With_Tax"].ToString();
                    // Scheme, promotion and serial batch are always set to "0" for loaded lines
                    // and are not read from the data.
                    dgvInventory.Rows[i].Cells["colItemSchemeID"].Value = "0";
                    dgvInventory.Rows[i].Cells["colPromotionID"].Value = "0";
                    dgvInventory.Rows[i].Cells["colSerialNoBatch"].Value = "0";
                    dgvInventory.Rows[i].Cells["colPackageID"].Value = ds.Tables[0].Rows[i]["PackageID"].ToString();
                    // The employee attached to each line is looked up separately, one query per
                    // row, reusing the single Employees object.
                    DataSet dsEmployeeById = new DataSet();
                    // Prefixing "0" lets an empty EmployeeID parse as 0, and "12" becomes "012",
                    // which is still 12.
                    Emp.EmployeeID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["EmployeeID"].ToString());
                    try
                    {
                        dsEmployeeById = Emp.LoadEmployeeById();
                        // The employee result is read at row 0. When the lookup returns no row the
                        // exception is swallowed and the cells stay blank for that line, while the
                        // rest of the row is kept.
                        dgvInventory.Rows[i].Cells["ColStockUnit"].Value = dsEmployeeById.Tables[0].Rows[0]["EmployeeName"].ToString();
                        dgvInventory.Rows[i].Cells["ColEmployeeID"].Value = dsEmployeeById.Tables[0].Rows[0]["EmployeeID"].ToString();
                        // The Tag keeps the EmployeeID as it came from the transaction line, while
                        // the cell shows the ID returned by the employee lookup.
                        dgvInventory.Rows[i].Cells["ColEmployeeID"].Tag = ds.Tables[0].Rows[i]["EmployeeID"].ToString();
                    }
                    catch (Exception ex)
                    {
                    
                    }
                    // After the loop RowNumber equals the number of loaded lines, or keeps its
                    // previous value when there are none.
                    RowNumber = i + 1;
                }
                // Auto summary is switched on only for one explicit calculation after all rows are
                // filled, then switched off again as it was during the fill.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
                if (ds.Tables[0].Rows.Count > 0)
                {
                }
            }
            catch (Exception ex)
            {

            }
        }

        #region Button Events

        /// <summary>
        /// Applies the typed credit note amount as lblCRNAmount, recalculates totals and goes
        /// straight on to the cash apply step. When sales authorisation is on, this only happens
        /// after the authorisation dialog has set IsAuthorised.
        /// </summary>
        private void btnCreditNoteApply_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
            {
                // IsAuthorised is reset before the modal dialog, which receives this form. If the
                // dialog closes without setting the flag, the method returns and the credit note
                // is not applied.
                IsAuthorised = false;

                string strPurpose = "Pay Voucher credit note from Vchr No-" + txtCreditNotePnlAmt.Text.ToString();
                frmAuthorisations objfrmAuthorisations = new frmAuthorisations(this,strPurpose, "Pay Voucher credit note Verification!");
                objfrmAuthorisations.ShowDialog();

                if(!IsAuthorised)
                    return;
                double CreditNoteAmt = 0;
                // The amount is the parsed text alone, since the accumulator starts at 0. Entering
                // 50 shows 50 in the numeric format.
                CreditNoteAmt += ZenbeVia.General.Val(txtCreditNotePnlAmt.Text);
                lblCRNAmount.Text = CreditNoteAmt.ToString(General.GetNumericFormat());
                CalculateTotal();
                // btnCashPnlApply_Click is called directly with null sender and arguments, so it
                // must not rely on either.
                this.btnCashPnlApply_Click(null, null);
            }
            else
            {
                double CreditNoteAmt = 0;
                CreditNoteAmt += ZenbeVia.General.Val(txtCreditNotePnlAmt.Text);
                lblCRNAmount.Text = CreditNoteAmt.ToString(General.GetNumericFormat());
                CalculateTotal();
                this.btnCashPnlApply_Click(null, null);
            }

            
        }

        #endregion

        private void txtDiscPnlPerc_KeyUp(object sender, KeyEventArgs e)
        {
           

        }

        /// <summary>
        /// Turns the percentage into an amount on the net amount. For example, 10 percent of a net
        /// amount of 250 puts 25 into txtPnlDisc. A zero or empty percentage resets the amount to
        /// "0". A positive percentage with a zero net amount leaves the amount unchanged.
        /// </summary>
        private void txtDiscPnlPerc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double dblPercentage = 0;
                double dblSubtotal = 0;
                double dblDiscount = 0;
                if (General.Val(txtDiscPnlPerc.Text) > 0)
                {

                    dblPercentage = General.Val(txtDiscPnlPerc.Text);
                    dblSubtotal = General.Val(lblNetAmount.Text);
                    if (dblSubtotal > 0)
                    {
                        dblDiscount = dblSubtotal * dblPercentage / 100;
                        txtPnlDisc.Text = dblDiscount.ToString(General.GetNumericFormat());
                    }
                }
                else
                {
                    txtPnlDisc.Text = "0";
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Only under the sales authorisation setting, previews the balance after the typed
        /// discount and shows the password entry whenever that discount is positive.
        /// </summary>
        private void txtPnlDisc_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
            {
                double dblPercentage = 0;
                double dblRefVal = 0;
                try
                {
                    if (General.Val(this.lblGrandTotal.Text) > 0)
                    {
                        // The bill discount already applied is added back to the final balance so
                        // that the preview replaces it rather than stacking on it. For example, a
                        // final balance of 90 with a bill discount of 10 gives 100, and typing 15
                        // shows 85.
                        double Grandtotal = General.Val(lblFinalBalance.Text) + General.Val(lblBillDiscount.Text);
                        lblDiscPnlBalance.Text = (Grandtotal - General.Val(txtPnlDisc.Text)).ToString(General.GetNumericFormat());
                    }
                }
                catch (Exception ex)
                {

                }

                // Prefixing "0" makes an empty box read as 0, which hides the password fields.
                if (Convert.ToDecimal("0" + txtPnlDisc.Text) > 0)
                {
                    lblDiscAuthPwsd.Visible = true;
                    txtDiscAuthenticationPswd.Visible = true;
                }
                else
                {
                    lblDiscAuthPwsd.Visible = false;
                    txtDiscAuthenticationPswd.Visible = false;
                }
            }
        }

        /// <summary>
        /// Makes the typed discount amount the bill discount. The tax on the discount is
        /// recalculated before CalculateTotal runs.
        /// </summary>
        private void SetDiscountAfterAuthentication()
        {
            double dblSubtotal = 0;
            double dblDiscount = 0;
            dblSubtotal = General.Val(lblNetAmount.Text);
            dblDiscount = General.Val(txtPnlDisc.Text);
            lblBillDiscount.Text = dblDiscount.ToString(General.GetNumericFormat());
            CalculateTaxOnDiscount();
            CalculateTotal();
        }

        private void btnShowDiscPerc_Click(object sender, EventArgs e)
        {
            double dblPercentage = 0;
            double dblSubtotal = 0;
            double dblDiscount = 0;
            dblSubtotal = General.Val(lblNetAmount.Text);
            dblDiscount += General.Val(txtPnlDisc.Text);
            // Derives the percentage back from the amount. For example, 25 on a net amount of 250
            // gives 10. With a net amount of 0, double division gives infinity or NaN instead of
            // throwing.
            dblPercentage = (100 * dblDiscount) / dblSubtotal;
            txtDiscPnlPerc.Text = dblPercentage.ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Applies the typed discount. A password is needed only when authorisation is on and the
        /// amount exceeds DiscontAuthorizationIfDiscountAbove. When the password fields are hidden,
        /// or no authorisation is needed, the discount is applied and the cash apply step follows
        /// at once.
        /// </summary>
        private void btnDiscPnlApply_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales && General.Val(txtPnlDisc.Text) > ZenbeVia.Settings.InventorySettings.DiscontAuthorizationIfDiscountAbove)
            {
                if (txtDiscAuthenticationPswd.Visible)
                {
                    // An empty password shows a prompt and returns focus to the box without
                    // applying anything.
                    if (txtDiscAuthenticationPswd.Text == "")
                    {
                        General.ShowMessageBox("Please enter authentication password", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtDiscAuthenticationPswd.Focus();
                    }
                    else
                    {
                        // The typed password is passed through General.Encrypt and sent with the
                        // current branch. Any returned row counts as a match.
                        object[,] arram = { { "@BranchID", General.BRANCHID}, {"@Password",General.Encrypt(txtDiscAuthenticationPswd.Text)} };
                        DataSet ds = new DataSet();
                        ds = DB.ExecuteQuery_SP("spCheckPasswordExists", arram);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Only the first matching row is used, and its EmployeeID is kept in
                            // DiscAuthenticationEmpID as the approver.
                            DiscAuthenticationEmpID = Convert.ToInt32(ds.Tables[0].Rows[0]["EmployeeID"].ToString());
                            if (ds.Tables[0].Rows[0]["POSDiscount"].ToString() == "1")
                            {

                            }
                            else
                            {
                            }
                            // The password box is cleared before the discount is applied, so the
                            // text is not kept after a successful check.
                            txtDiscAuthenticationPswd.Text = "";
                            SetDiscountAfterAuthentication();
                            // A balance that is zero or below after the discount goes straight on
                            // to the cash apply step. Otherwise the panels are hidden and the
                            // remaining balance stays open.
                            if (General.Val(lblFinalBalance.Text) <= 0)
                            {
                                btnCashPnlApply_Click(null, null);
                            }
                            else
                            {
                                HideAllPanels();
                            }
                        }
                        else
                        {
                            General.ShowMessageBox("Password not verified", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            txtDiscAuthenticationPswd.Focus();
                        }
                    }
                }
                else
                {
                    SetDiscountAfterAuthentication();
                    btnCashPnlApply_Click(null, null);
                }
               
            }
            else
            {
                SetDiscountAfterAuthentication();
                btnCashPnlApply_Click(null, null);
            }
        }

        /// <summary>
        /// Moves to the next voucher number and loads it, unless CheckHasUnSavedTransactions
        /// reports unsaved work.
        /// </summary>
        private void btnNextVchr_Click(object sender, EventArgs e)
        {
            if (CheckHasUnSavedTransactions())
            {
                return;
            }
            // The label is incremented before loading, so if LoadInvTransMaster throws (that
            // exception is swallowed), the label still shows the new number. A non-numeric label
            // throws here, outside the try.
            lblVoucherNum.Text = (Convert.ToInt64(lblVoucherNum.Text) + 1).ToString();
            try
            {
                LoadInvTransMaster(false,true,0,"","","",false);
            }
            catch(Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows the change for a quick cash entry. The bill total is rebuilt as cash received plus
        /// the remaining balance. For example, 40 received and 60 remaining give 100, and typing 70
        /// shows 30. Nothing is updated while the grand total is zero.
        /// </summary>
        private void txtQuickCashAmt_TextChanged(object sender, EventArgs e)
        {
            if (General.Val(this.lblGrandTotal.Text) > 0)
            {
                double Grandtotal = General.Val(lblFinalCashRcvd.Text) + General.Val(lblFinalBalance.Text);
                lblQuickCashBalance.Text = (Grandtotal - General.Val(txtQuickCashAmt.Text)).ToString(General.GetNumericFormat());
            }
        }

        /// <summary>
        /// The designer components container is disposed only on an explicit dispose, not from a
        /// finaliser, and the base form is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        

    }
}
