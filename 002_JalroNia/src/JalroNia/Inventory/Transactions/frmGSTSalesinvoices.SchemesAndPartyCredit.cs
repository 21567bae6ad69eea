/*
 * Looks up scheme and hold data for invoice lines through stored procedures keyed on the current
 * branch and software date. It also totals grid quantities for a batch and unit over the rows up
 * to a given row, and fills party details when a party is chosen, with credit-stop and
 * credit-limit checks. Each lookup sets or returns zero, false or an empty table both when no row
 * comes back and when any exception is raised, so the result cannot tell a missing scheme from a
 * failed query. The methods share form state such as SchemeDiscount, CreditStopped, Address2,
 * Address3, OldQuoteVatPercentage and the dgvInventory rows.
 * ApplySpecialSpriceExactQtyLimitReached calls LoadSpecialSchemePrice for the price and then
 * CalculateRowAmount for each row whose rate it converts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Functions

        /// <summary>
        /// Sets SchemeDiscount from the first row for this ledger, branch and software date. When
        /// no row comes back or an exception is raised, it is reset to zero.
        /// </summary>
        private void LoadSchemeDiscount(long PID)
        {
            try
            {
                // Branch and date come from the global General session values, so the same PID can
                // give a different discount after the software date or branch changes.
                object[,] vParms ={ { "BRANCHID", General.BRANCHID },
                                    { "LEDGERID", PID},
                                    { "VOUCHERDATE", General.SoftwareDate }};

                DataSet dscheme = new DataSet();
                dscheme = DB.ExecuteQuery_SP("spInventorySchemeDiscount", vParms);
                // Reset before the row check, so a ledger with no scheme row clears the discount
                // left behind by an earlier ledger.
                SchemeDiscount = 0;
                if (dscheme.Tables[0].Rows.Count > 0)
                {

                    SchemeDiscount = Convert.ToDouble(dscheme.Tables[0].Rows[0]["DISCOUNT"].ToString());

                }
            }
            catch (Exception)
            {
                SchemeDiscount = 0;
            }
           
        }			
		
		/// <summary>
		/// Returns HOLDTYPE from the first row for this batch in the current branch; 0 stands both
		/// for no row and for a failed lookup.
		/// </summary>
		private int CheckHoldItems(long PBatchID)
        {
            int HoldType=0;
            try
            {
                object[,] vParms = {{"BRANCHID", General.BRANCHID },
                                    { "PRODUCTBATCHID", PBatchID}};

                DataSet dscheme = new DataSet();
                dscheme = DB.ExecuteQuery_SP("spCheckHoldItems", vParms);
                if (dscheme.Tables[0].Rows.Count > 0)
                {
                    HoldType = Convert.ToInt32(dscheme.Tables[0].Rows[0]["HOLDTYPE"].ToString());
                }
            }
            catch (Exception)
            {
                HoldType = 0;
            }
            return HoldType;
        }

        /// <summary>
        /// Returns the special scheme rate for the batch and unit as on the software date, or 0.0
        /// when there is no row or the call throws.
        /// </summary>
        private double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            double SalesRate = 0.0;
            try
            {
                object[,] vParms = { { "BRANCHID", General.BRANCHID },
                                    { "PRODUCTBATCHID", ProductBatchID},
                                    { "UNITID", UnitID},
                                    { "ASONDATE", General.SoftwareDate }};

                DataSet dscheme = new DataSet();
                dscheme = DB.ExecuteQuery_SP("spInvSalesSpecialScheme", vParms);
                if (dscheme.Tables[0].Rows.Count > 0)
                {

                    SalesRate = Convert.ToDouble(dscheme.Tables[0].Rows[0]["Rate"].ToString());

                }
            }
            catch (Exception)
            {
                SalesRate = 0;
            }
            return SalesRate;
        }

        /// <summary>
        /// Hands back the whole first result table rather than one value; on no rows or an error it
        /// is a new table with no columns, so check Rows.Count before reading any column.
        /// </summary>
        private DataTable LoadQtyDiscountScheme(long ProductBatchID, int UnitID)
        {
            DataTable DT = new DataTable();
            try
            {
                object[,] vParms ={ { "BRANCHID", General.BRANCHID },
                                    { "PRODUCTBATCHID", ProductBatchID},
                                    { "UNITID", UnitID},
                                    { "ASONDATE", General.SoftwareDate }};
                
                DataSet dscheme = new DataSet();
                dscheme = DB.ExecuteQuery_SP("spInvSalesQtyDiscountScheme", vParms);
                if (dscheme.Tables[0].Rows.Count > 0)
                {
                    // The table is returned by reference and still belongs to dscheme's Tables
                    // collection, so adding it to another DataSet would throw.
                    DT = dscheme.Tables[0];
                }
            }
            catch (Exception)
            {

            }
            return DT;
        }

        /// <summary>
        /// Same pattern as LoadQtyDiscountScheme, against the quantity-limit special price
        /// procedure; an empty, column-less table means nothing was found.
        /// </summary>
        private DataTable SelectQtyLimitSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            DataTable DT = new DataTable();
            try
            {
                object[,] vParms ={ { "BRANCHID", General.BRANCHID },
                                    { "PRODUCTBATCHID", ProductBatchID},
                                    { "UNITID", UnitID},
                                    { "ASONDATE", General.SoftwareDate }};

                DataSet dscheme = new DataSet();
                dscheme = DB.ExecuteQuery_SP("spInvSalesQtyLimitSpecialSchemePrice", vParms);
                if (dscheme.Tables[0].Rows.Count > 0)
                {
                    DT = dscheme.Tables[0];
                }
            }
            catch (Exception)
            {
                
            }
            return DT;
        }

        /// <summary>
        /// Sums Qty over rows 0 to RowNumber whose batch and unit match those of RowNumber, and
        /// reports true only when the sum is strictly above QtyLimit. Example: limit 10 with rows
        /// of 4 and 7 gives 11, so true; rows of 4 and 6 give exactly 10, so false. Rows below
        /// RowNumber are ignored, and any exception returns false.
        /// </summary>
        private bool CheckSpecialSpriceLimitReached(int QtyLimit, int RowNumber)
        {
            bool CheckLimitReached = false;
            try
            {
                double Qty = 0;
                long PBatchID = 0;
                int UnitID = 0;
                PBatchID = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductBatchIDC1"].Value);
                UnitID = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UNITIDC1"].Value);
                // The bound is inclusive, so the row being checked adds its own quantity to the
                // total.
                for (int J = 0; J <= RowNumber; J++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[J].Cells["ProductBatchIDC1"].Value) == PBatchID && Convert.ToInt32(dgvInventory.Rows[J].Cells["UNITIDC1"].Value) == UnitID)
                    {
                        Qty += General.Val(dgvInventory.Rows[J].Cells["Qty"].Value);
                    }
                }

                if (Qty > QtyLimit)
                {
                    CheckLimitReached = true;
                }
            }
            catch (Exception)
            {
               
            }
            return CheckLimitReached;
        }

        /// <summary>
        /// Counterpart that fires on exact equality and then reprices every matching row. The batch
        /// and unit come from RowNumber's PRODUCTBATCHIDEX and UNITIDEX cells. The running total
        /// matches them against pbatchidval, UNIT and a Holdbatch value of "0".
        /// </summary>
        private bool ApplySpecialSpriceExactQtyLimitReached(int QtyLimit, int RowNumber)
        {
            bool CheckLimitReached = false;
            try
            {
                double Qty = 0;
                long PBatchID = 0;
                int UnitID = 0;
                PBatchID = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["PRODUCTBATCHIDEX"].Value);
                UnitID = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UNITIDEX"].Value);
                for (int J = 0; J <= RowNumber; J++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[J].Cells["pbatchidval"].Value) == PBatchID && Convert.ToInt32(dgvInventory.Rows[J].Cells["UNIT"].Value) == UnitID && dgvInventory.Rows[J].Cells["Holdbatch"].Value.ToString() == "0")
                    {
                        Qty += General.Val(dgvInventory.Rows[J].Cells["Qty"].Value);
                    }
                }

                // Exact comparison on a double. With limit 6, rows of 2 and 4 give 6 and trigger
                // the repricing; a total of 5 or 7 leaves every rate unchanged and returns false.
                if (Qty == QtyLimit)
                {
                    CheckLimitReached = true;

                    // The flag is already true here, so an exception while reading the tax cells
                    // below still returns true, without the repricing.
                    double SPPrice = LoadSpecialSchemePrice(PBatchID, UnitID);
                    // Prefixing "0" lets an empty cell parse as 0, and "5" as "05", which is 5; a
                    // null cell Value throws on ToString instead.
                    double Cess = Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["tCESSPERCENTAGE"].Value.ToString());
                    double IGST = Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["tIGSTPERCENTAGE"].Value.ToString());
                    double SGST = Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["tSGSTPERCENTAGE"].Value.ToString());
                    double CGST = Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["tCGSTPERCENTAGE"].Value.ToString());
                    double States = Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["tSTATECESSPERCENTAGE"].Value.ToString());
                    double AdditionalTax = Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["tADDITIONALTAXPERCENTAGE"].Value.ToString());
                    

                    // This second pass matches rows on the EX columns and on HOLDBATCH showing
                    // "No", so held lines keep their own rates.
                    for (int J = 0; J <= RowNumber; J++)
                    {
                        if (Convert.ToInt64(dgvInventory.Rows[J].Cells["PRODUCTBATCHIDEX"].Value) == PBatchID && Convert.ToInt32(dgvInventory.Rows[J].Cells["UNITIDEX"].Value) == UnitID && Convert.ToString(dgvInventory.Rows[J].Cells["HOLDBATCH"].FormattedValue) == "No")
                        {
                            // Both QtyRate and Gst get the scheme price, formatted to two
                            // decimals.
                            dgvInventory.Rows[J].Cells["QtyRate"].Value = SPPrice.ToString("0.00");
                            dgvInventory.Rows[J].Cells["Gst"].Value = SPPrice.ToString("0.00");

                            // ' IF Show rate Before Tax Is Checked then Recalculate The Rate
                            if ((Cess + IGST + SGST + CGST + States + AdditionalTax > 0) && chkShowRateBeforeTax.Checked && (J != RowNumber))
                            {

                                // Strips the combined tax percentage out of the tax-inclusive
                                // price. Example: a price of 118.00 with 18 percent total tax
                                // gives 118 / 1.18 = 100.00. The row at RowNumber is excluded by
                                // the condition above, so it keeps the inclusive price and is not
                                // recalculated here.
                                double QtyRate = Convert.ToDouble("0" + dgvInventory.Rows[J].Cells["QtyRate"].Value.ToString()) /
                                                 (1 + ((Cess + IGST + SGST + CGST + States + AdditionalTax) / 100));

                                dgvInventory.Rows[J].Cells["QtyRate"].Value = QtyRate.ToString("0.00");
                                // The row amount is recomputed only for rows whose rate was
                                // converted.
                                CalculateRowAmount(J);
                            }

                            // Marks the row as priced by the special scheme.
                            dgvInventory.Rows[J].Cells["BaseSpecialRate"].Value = "1";
                        }
                    }
                }
            }
           catch (Exception)
            {

            }
            return CheckLimitReached;
        }

        /// <summary>
        /// Totals Qty for the current row's batch and unit over rows 0 to RowNumber, skipping held
        /// rows. When the total is strictly above QtyLimit, it sets Freeqty on the current row.
        /// Example: limit 10 and free 2 with rows of 6 and 5 gives 11, so the current row gets
        /// FreeQty 2. Nothing is returned, and errors are swallowed.
        /// </summary>
        private void ApplyQtyDiscount(int QtyLimit, int Freeqty, int RowNumber)
        {
            try
            {
                double Qty = 0;
                long PBatchID = 0;
                int UnitID = 0;
                // The key is read from CurrentRow, not from Rows[RowNumber], so the result depends
                // on which grid row has focus.
                PBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["PID"].Value);
                UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value);
                for (int J = 0; J <= RowNumber; J++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[J].Cells["PID"].Value) == PBatchID && Convert.ToInt32(dgvInventory.Rows[J].Cells["UnitID"].Value) == UnitID && Convert.ToString(dgvInventory.Rows[J].Cells["Holdbatch"].FormattedValue) == "No")
                    {
                        Qty += General.Val(dgvInventory.Rows[J].Cells["Qty"].Value);
                    }
                }

                if (Qty > QtyLimit)
                {
                    // FreeQty is overwritten rather than added to, and FreeQtyisAuto flags it as
                    // set by the scheme.
                    dgvInventory.CurrentRow.Cells["FreeQty"].Value = Freeqty.ToString();
                    dgvInventory.CurrentRow.Cells["FreeQtyisAuto"].Value = "1";
                        
                    for (int J = 0; J <= RowNumber; J++)
                    {
                        // This pass matches on the PBatchID, UnitIDBase and HoldBatchBase columns,
                        // not on the PID and UnitID columns used for the total.
                        if (Convert.ToInt64(dgvInventory.Rows[J].Cells["PBatchID"].Value) == PBatchID && Convert.ToInt32(dgvInventory.Rows[J].Cells["UnitIDBase"].Value) == UnitID && Convert.ToString(dgvInventory.Rows[J].Cells["HoldBatchBase"].FormattedValue) == "No")
                        {
                            dgvInventory.Rows[J].Cells["KeepFreeQty"].Value = "0";
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Ignored until IsWindowLoaded is set, so setting a party while the form loads triggers no
        /// lookups or message boxes.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsWindowLoaded) return;
            try
            {
                DataView DV = new DataView();
                DataTable DT = new DataTable();
                DV = dsPartyMaster.Tables[0].DefaultView;
                // DefaultView is shared by the table, so this filter stays on dsPartyMaster's view
                // after the handler ends.
                DV.RowFilter = "LedgerID=" + cbParty.SelectedValue.ToString();
                DT = DV.ToTable();
                if (DT.Rows.Count > 0)
                {
                    txtPartyName.Text = DT.Rows[0]["PartyName"].ToString();
                    txtAddress.Text = DT.Rows[0]["Address1"].ToString();
                    Address2 = DT.Rows[0]["Address2"].ToString();
                    Address3 = DT.Rows[0]["Address3"].ToString();
                    txtMobileNo.Text = DT.Rows[0]["MobileNo"].ToString();
                    txtVatNumber.Text = DT.Rows[0]["VATNUMBER"].ToString();
                    if (General.DBID_VALUE == "CLIENT_ALPHA")
                    {
                        // Only for one specific DBID_VALUE is the party's old quote VAT percentage
                        // kept.
                        OldQuoteVatPercentage = General.Val(DT.Rows[0]["OLDQUOTEVATPERCENTAGE"].ToString());

                    }
                    if (cbPriceCategory.Visible)
                    {
                        // Prefixing "0" turns an empty PriceCategoryID into 0, in which case the
                        // combo keeps its current selection.
                        if (Convert.ToInt32("0" + DT.Rows[0]["PriceCategoryID"].ToString()) > 0) cbPriceCategory.SelectedValue = DT.Rows[0]["PriceCategoryID"].ToString();
                       
                        if (General.DBID_VALUE == "CLIENT_BETA")
                        {
                            // Compares the combo's display text, so it depends on the category
                            // being named exactly Wholesale.
                            if (cbPriceCategory.Text == "Wholesale")
                            {
                                General.ShowMessageBox("Party Should Not Define With Default Wholesale", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                    }
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtMobileNo.Text = "";
                    Address2 = Address3 = "";
                    // Resets the price category to the first item of the combo.
                    cbPriceCategory.SelectedIndex = 0;
                    txtVatNumber.Text = "";
                    OldQuoteVatPercentage = 0;
                }

                if (ZenbeVia.Settings.MainSettings.BusinessType!="POSPHARMACY")
                {
                    // The ledger balance label is skipped when the business type is POSPHARMACY.
                    lblLedgerBal.Text = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                }
                // Reads CREDITSTOP from row 0 even when no party row matched; that throws into the
                // catch and skips both the CreditStopped update and the credit-limit check.
                // CreditStopped is only set true when IsCSI is false.
                if (Convert.ToBoolean(DT.Rows[0]["CREDITSTOP"]) && IsCSI==false)
                {
                    General.ShowMessageBox("Credit Stopped For This Customer", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                        false);
           
                    CreditStopped = true;
                }
                else
                {
                    CreditStopped = false;
                }

                // Runs only when BlockOnCreditLimit is not "0"; it shows a message and changes no
                // form state.
                if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit != "0")
                    if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue),""))
                    {
                        General.ShowMessageBox("Credit Limit Reached...", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                            false);
          
                    }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns the LedgerCode of the selected party from the cached party table; with no match,
        /// Rows[0] throws and the method returns an empty string.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView DV = new DataView();
                DataTable DT = new DataTable();
                {
                    DV = dsPartyMaster.Tables[0].DefaultView;
                    DV.RowFilter = "LedgerID=" + cbParty.SelectedValue.ToString();
                    DT = DV.ToTable();
                    return DT.Rows[0]["LedgerCode"].ToString();
                }
                
            }
            catch (Exception)
            {

            }
            return "";
        }

        /// <summary>
        /// Runs two checks in order. Limit: ledger balance plus the grand total label minus
        /// PreviouseGrandTotal. Example: 8000 + 3000 - 1000 = 10000 against a limit of 9000, so it
        /// exceeds. Overdue: only when the limit check passes and CREDITDAYS is above 0, any
        /// balance due beyond the credit days makes it true. A limit or days value of 0 switches
        /// that check off.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID,string Msg="")
        {
            DataSet ds = new DataSet();
            bool isexceed = false;
            double balance=0,CreditLimit,creditbalance=0;
            int creditdays=0;
            try
            {
                ds = new CydaVo.Masters.Parties().LoadPartiesByLedgerID(PartyledID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    CreditLimit = General.Val(ds.Tables[0].Rows[0]["CREDITLIMIT"].ToString());
                    // An empty or non-numeric CREDITDAYS throws, and the catch returns false
                    // unless the limit check had already run.
                    creditdays = Convert.ToInt32(ds.Tables[0].Rows[0]["CREDITDAYS"].ToString());
                    if (CreditLimit > 0)
                    {
                        balance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyledID);
                        balance = balance + General.Val(lblGrandTotal.Text) - PreviouseGrandTotal;
                        if (balance > CreditLimit)
                            isexceed = true;
                        else
                            isexceed = false;
                    }
                    // Returning here means the overdue check is reached only when the limit was
                    // not exceeded.
                    if (isexceed) return isexceed;
                    if (creditdays > 0)
                    {
                        creditbalance = new CydaVo.Masters.AccountLedgers().GetPartiesDueBalanceUsingCreditDays(PartyledID);
                        if (creditbalance > 0)
                        {
                            Msg = "as the Customer has outstanding due more than " + creditdays + " days";
                            isexceed = true;
                        }
                        else
                        {
                            isexceed = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return isexceed;
            }
            return isexceed;
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // Hides the batch selection panel once its grid loses focus.
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
           
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Close();
            // Logs the close under a key built as "SalesInvoice-", the voucher type, "-" and the
            // form type, with the voucher prefix and number as the reference.
            ZenbeVia.General.SaveUserActions("SalesInvoice-" + VOUCHERTYPE + "-" + FORMTYPE, "Cancelled", "Close", txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            
        }
    }
}
