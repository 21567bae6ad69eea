/*
 * Fills the point-of-sale inventory grid from the stored detail rows of one inventory transaction,
 * and runs the bill's credit-note and discount panels. loadInvTransactionDetails reads the rows
 * for InvTransMasterID and copies each one into a grid row, looking up the salesman for every row.
 * It then refreshes the grid summary and calls CalculateTotal. The credit-note handler can require
 * an authorisation dialog first; it then writes the amount to lblCRNAmount, recalculates and
 * re-runs the cash panel. The discount handlers keep the percentage and amount boxes in step
 * against lblNetAmount, and the form's labels and fields carry the shared state between all these
 * steps.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using CydaVo;
using CydaVo.Transactions;
using System;
using System.Xml.Serialization;
using System.Drawing.Printing;
using System.Data;
using System.Linq;
using DevExpress.Utils;
using ValraTo.Masters;
using System.IO.Compression;
using System.Windows.Forms;
using IxdeNex.Transaction;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string sDecimalPointFormat = ZenbeVia.General.GetNumericFormat();

            // If any row throws here, for example because a numeric column holds text that does
            // not convert, the rows after it stay blank and the summary and CalculateTotal steps
            // below are skipped.
            try
            {
                DataSet dsInvTrans = new DataSet();
                Employees objEmployees = new Employees();
                InventoryTransactionMaster objInvTransaction = new InventoryTransactionMaster();
                // InvTransMasterID is a form field and must already hold the transaction to show
                // before this method is called.
                objInvTransaction.InvTransactionMasterID = InvTransMasterID;

                dsInvTrans = objInvTransaction.LoadInvTransactionDetailsInvTransactionMasterID();
                dgvInventory.ShowAutoSummary = false;

                // Rows.Add(n) appends n empty rows, but the loop writes to indexes 0 to n-1. The
                // new rows and the filled rows only line up when the grid starts empty.
                dgvInventory.Rows.Add(dsInvTrans.Tables[0].Rows.Count);
                for (int i = 0; i < dsInvTrans.Tables[0].Rows.Count; i++)
                {
                    // Serial numbers are 1-based, so the first data row shows "1".
                    dgvInventory.Rows[i].Cells["slnodgc1"].Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["itemcodedgc1"].Value = dsInvTrans.Tables[0].Rows[i]["stocklinkID"].ToString();
                    dgvInventory.Rows[i].Cells["itemnamedgc1"].Value = dsInvTrans.Tables[0].Rows[i]["stockcode"].ToString();
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558276726)].Value = dsInvTrans.Tables[0].Rows[i]["StockName"].ToString();
                    dgvInventory.Rows[i].Cells["taxdgc1"].Value = dsInvTrans.Tables[0].Rows[i]["tax"].ToString();
                    dgvInventory.Rows[i].Cells["hsndgc1"].Value = dsInvTrans.Tables[0].Rows[i]["hsnCode"].ToString();
                    dgvInventory.Rows[i].Cells["headingdgc1"].Value = dsInvTrans.Tables[0].Rows[i]["HeadingName"].ToString();
                    dgvInventory.Rows[i].Cells["unitNamedgc"].Value = dsInvTrans.Tables[0].Rows[i]["UnitName"].ToString();
                    // In Kannada mode the displayed item name is swapped for the Kannada name.
                    // This happens only when the separate Kannada column is hidden and the row
                    // actually has a Kannada name, so an empty stocknameK keeps the stock code.
                    if (ZenbeVia.MultiLang.LanguageName.ToUpper() == "KANNADA")
                    {
                        if (!dgvInventory.Columns["stocknameKdgc"].Visible && dsInvTrans.Tables[0].Rows[i]["stocknameK"].ToString() != "")
                        {
                            dgvInventory.Rows[i].Cells["itemnamedgc1"].Value = dsInvTrans.Tables[0].Rows[i]["stocknameK"].ToString();
                        }
                    }
                    // For hotel and restaurant businesses, the second name column gets the plain
                    // StockName whenever a Kannada name exists, so both names can be seen.
                    if (ZenbeVia.Settings.MainSettings.BusinessType == "HOTEL" || ZenbeVia.Settings.MainSettings.BusinessType == "RESTAURANT")
                    {
                        if (dsInvTrans.Tables[0].Rows[i]["stocknameK"].ToString() != "")
                        {
                            dgvInventory.Rows[i].Cells["itemnamedgc2"].Value = dsInvTrans.Tables[0].Rows[i]["StockName"].ToString();
                        }
                    }
                    dgvInventory.Rows[i].Cells["packDgc"].Value = dsInvTrans.Tables[0].Rows[i]["pack"].ToString();
                    dgvInventory.Rows[i].Cells["quantitydgc1"].Value = ZenbeVia.General.Round(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["quantity"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["freeDgc"].Value = ZenbeVia.General.Round(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["foc"].ToString()), 4).ToString();
                    // The unit id goes into the cell's Tag, not its Value, so it stays hidden from
                    // the user while still travelling with the row.
                    dgvInventory.Rows[i].Cells["unitUnitLinkIdDgc1"].Tag = dsInvTrans.Tables[0].Rows[i]["UnitId"].ToString();
                    dgvInventory.Rows[i].Cells["unitdgc1"].Value = dsInvTrans.Tables[0].Rows[i]["Unit2"].ToString();
                    dgvInventory.Rows[i].Cells["StockLinkID"].Value = dsInvTrans.Tables[0].Rows[i]["StockLinkID"].ToString();
                    // Quantity is stored twice: rounded in quantitydgc1 above, and passed through
                    // GetFormattedValue here in the Quantity column.
                    dgvInventory.Rows[i].Cells["Quantity"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["Quantity"].ToString()));
                    dgvInventory.Rows[i].Cells["rateDgc1"].Value = dsInvTrans.Tables[0].Rows[i]["rate"].ToString();
                    dgvInventory.Rows[i].Cells["uomdgc"].Value = dsInvTrans.Tables[0].Rows[i]["UOM"].ToString();
                    dgvInventory.Rows[i].Cells["nicDgc"].Value = dsInvTrans.Tables[0].Rows[i]["NonInventoryItem"].ToString();
                    // This value is temporary. When the salesman lookup below succeeds, this
                    // cell's Value is replaced by the employee code and its Tag by the salesman
                    // link id.
                    dgvInventory.Rows[i].Cells["unitLinkIDdgc1"].Value = dsInvTrans.Tables[0].Rows[i]["UnitLinkID"].ToString();
                    dgvInventory.Rows[i].Cells["LevelLinkID"].Value = dsInvTrans.Tables[0].Rows[i]["LevelLinkID"].ToString();
                    dgvInventory.Rows[i].Cells["sgstdgc1"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["SGST"].ToString()));
                    dgvInventory.Rows[i].Cells["Cgstdgc1"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["CGST"].ToString()));
                    dgvInventory.Rows[i].Cells["vatdgc1"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["VAT"].ToString()));
                    dgvInventory.Rows[i].Cells["cessdgc1"].Value = dsInvTrans.Tables[0].Rows[i]["Cess"].ToString();
                    dgvInventory.Rows[i].Cells["cessAmountdgc1"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["cessAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["taxTypedgc1"].Value = dsInvTrans.Tables[0].Rows[i]["TaxType"].ToString();
                    dgvInventory.Rows[i].Cells["saleTypedgc"].Value = dsInvTrans.Tables[0].Rows[i]["saleTypedgc"].ToString();
                    dgvInventory.Rows[i].Cells["igstdgc1"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["IGST"].ToString()));
                    dgvInventory.Rows[i].Cells["amountdgc1"].Value = dsInvTrans.Tables[0].Rows[i]["Amount"].ToString();
                    dgvInventory.Rows[i].Cells["remarksDgc1"].Value = dsInvTrans.Tables[0].Rows[i]["remarks"].ToString();

                    dgvInventory.Rows[i].Cells["itemUnitstockUnitLink"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["itemUnitstockUnitLink"].ToString()));
                    dgvInventory.Rows[i].Cells["mrpdgc1"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["Mrp"].ToString()));
                    dgvInventory.Rows[i].Cells["serviceNoDgc1"].Value = dsInvTrans.Tables[0].Rows[i]["ServiceNo"].ToString();
                    // These two cells get fixed values from the lookup call, not values from the
                    // data row.
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1672068166 ^ -1672031378)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((1766477426 - -238587437) ^ 2005061775);
                    dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600324780)].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838228781);
                    dgvInventory.Rows[i].Cells["orderNoDgc1"].Value = dsInvTrans.Tables[0].Rows[i]["OrderNo"].ToString();
                    dgvInventory.Rows[i].Cells["godownNameDgc1"].Value = dsInvTrans.Tables[0].Rows[i]["GodownName"].ToString();

                    // Only in global mode are the net total, original amount and rate, and the
                    // further formatted columns below copied from the data row.
                    if (General.IS_APP_GLOBAL)
                    {
                        dgvInventory.Rows[i].Cells["netAmountdgc1"].Value = dsInvTrans.Tables[0].Rows[i]["totalAmount"].ToString();
                        dgvInventory.Rows[i].Cells["originalAmountdgc1"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["OriginalAmount"].ToString()));
                        dgvInventory.Rows[i].Cells["originalRateDgc1"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i]["OriginalRate"].ToString()));
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((1766477426 - -238587437) ^ 2005057475)].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((789150892 << 5) ^ -516950308)].ToString()));
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2118397847)].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1130102356)].ToString()));
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800422475)].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((2039350254 >> 5) ^ 63721147)].ToString()));
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192541055)].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418759015)].ToString()));
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576503802)].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193152855)].ToString()));
                        dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193997741)].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsInvTrans.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659086719)].ToString()));
                    }

                    // The barcode cell is set to a fixed looked-up value for every row, not to a
                    // value from the transaction.
                    dgvInventory.Rows[i].Cells["barCodeDgc"].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo((170055332 - -1946696551) ^ 2116765201);

                    DataSet dsEmployee = new DataSet();
                    // The employee id is a looked-up prefix joined to SalesmanLinkID and then
                    // parsed as Int64. This runs before the inner try, so a value that does not
                    // parse is handled by the outer catch and stops the whole load.
                    objEmployees.EmployeeID = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558259636) + dsInvTrans.Tables[0].Rows[i]["SalesmanLinkID"].ToString());

                    // A failed lookup, or an empty result where Rows[0] throws, is swallowed here.
                    // That row keeps its earlier salesman-related values and the loop moves on to
                    // the next row.
                    try
                    {
                        dsEmployee = objEmployees.LoadEmployeeById();
                        dgvInventory.Rows[i].Cells["salesManDgc1"].Value = dsEmployee.Tables[0].Rows[0]["EmployeeName"].ToString();
                        dgvInventory.Rows[i].Cells["unitLinkIDdgc1"].Value = dsEmployee.Tables[0].Rows[0]["EmployeeCode"].ToString();
                        dgvInventory.Rows[i].Cells["unitLinkIDdgc1"].Tag = dsInvTrans.Tables[0].Rows[i]["SalesmanLinkID"].ToString();

                    }
                    catch (Exception ex)
                    {

                    }

                    // After the loop, RowNumber equals the number of rows loaded, for example 3
                    // for a three-line bill.
                    RowNumber = i + 1;
                }
                // Auto-summary stays off during the fill, is switched on for one calculation and
                // then off again. CalculateTotal then works from the filled grid.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
            }
            catch (Exception ex)
            {

            }
        }

        private void btnCreditNoteApply_Click(object sender, EventArgs e)
        {
            // When sales authorisation is on, applying a credit note first needs approval in a
            // modal dialog.
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
            {
                IsAuthorised = false;
                string msg1 = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833055903) + txtCreditNotePnlAmt.Text.ToString();
                // The dialog receives this form, and IsAuthorised is reset just before it opens.
                // Only a value set while the dialog is open lets the credit note through; closing
                // it otherwise returns without changing anything.
                frmAuthorisations frm = new frmAuthorisations(this, msg1, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279633957));
                frm.ShowDialog();

                if (IsAuthorised == false) return;
                // The total starts at zero, so the label is replaced, not added to. Applying 250
                // twice still shows 250.
                double TotalCRNAmount = 0;
                TotalCRNAmount += General.Val(txtCreditNotePnlAmt.Text);
                lblCRNAmount.Text = TotalCRNAmount.ToString(ZenbeVia.General.GetNumericFormat());

                CalculateTotal();
                // After the totals are recalculated, the cash panel's apply logic is re-run with
                // null sender and args, so the cash figures reflect the new credit-note amount.
                btnCashPnlApply_Click(null, null);
            }
            else
            {
                double TotalCRNAmount = 0;
                TotalCRNAmount += General.Val(txtCreditNotePnlAmt.Text);
                lblCRNAmount.Text = TotalCRNAmount.ToString(ZenbeVia.General.GetNumericFormat());
                CalculateTotal();

                btnCashPnlApply_Click(null, null);
            }
        }

        private void txtDiscPnlPerc_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Turns a percentage into an amount against the net total. For example, 10 percent of a
        /// net amount of 2000 gives 200 in txtPnlDisc. If the net amount is zero or less, the
        /// amount box is left as it was.
        /// </summary>
        private void txtDiscPnlPerc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double DiscPerc = 0; double TotalValue = 0; double TotalDisc = 0;
                if (ZenbeVia.General.Val(txtDiscPnlPerc.Text) > 0)
                {
                    DiscPerc = ZenbeVia.General.Val(txtDiscPnlPerc.Text);
                    TotalValue = ZenbeVia.General.Val(lblNetAmount.Text);
                    if (TotalValue > 0)
                    {
                        TotalDisc = TotalValue * DiscPerc / 100;
                        txtPnlDisc.Text = TotalDisc.ToString(ZenbeVia.General.GetNumericFormat());
                    }

                }
                else
                {
                    // A percentage of zero or less, or text that does not parse, puts a fixed
                    // looked-up value in the amount box.
                    txtPnlDisc.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670889844);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// All of this handler's work happens only when sales authorisation is on; otherwise
        /// editing the discount amount has no effect here.
        /// </summary>
        private void txtPnlDisc_TextChanged(object sender, EventArgs e)
        {


            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
            {
                double dbdiscountAmount = 0;
                double dbCalcDiscountPrcnt = 0;

                try
                {
                    if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                    {
                        // The applied bill discount is added back to the final balance before the
                        // newly typed discount is taken off. For example, a final balance of 900
                        // with a bill discount of 100 and 150 typed gives 850.
                        double BalanceAmt = ZenbeVia.General.Val(lblFinalBalance.Text) + ZenbeVia.General.Val(lblBillDiscount.Text);
                        lblDiscPnlBalance.Text = (BalanceAmt - ZenbeVia.General.Val(txtPnlDisc.Text)).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }
                catch (Exception ex)
                {

                }
                // Text that does not parse as a number is treated as no discount.
                decimal enteredDisc;
                // The typed text is prefixed with a looked-up string before parsing. The password
                // prompt is shown only for a positive amount, and a positive discount cannot be
                // applied without that prompt appearing.
                if (decimal.TryParse(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286766834) + txtPnlDisc.Text, out enteredDisc) && enteredDisc > 0)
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
        /// Copies the discount amount from the panel into lblBillDiscount and recalculates. It is
        /// meant to run once the discount password has been accepted.
        /// </summary>
        private void SetDiscountAfterAuthentication()
        {
            double dbdiscountAmount = 0;

            dbdiscountAmount = ZenbeVia.General.Val(lblNetAmount.Text);
            double dbdiscount = 0;
            dbdiscount = ZenbeVia.General.Val(txtPnlDisc.Text);
            lblBillDiscount.Text = dbdiscount.ToString(ZenbeVia.General.GetNumericFormat());
            CalculateTotal();
        }

        /// <summary>
        /// Works the percentage back from the amount. For example, 200 against a net amount of 2000
        /// gives 10. A net amount of zero leaves the percentage at 0.
        /// </summary>
        private void btnShowDiscPerc_Click(object sender, EventArgs e)
        {
            double DiscPerc = 0;
            double netAmount = 0;
            double total = 0;
            netAmount = ZenbeVia.General.Val(lblNetAmount.Text);
            total += ZenbeVia.General.Val(txtPnlDisc.Text);
            if (netAmount != 0)
            {
                DiscPerc = 100 * total / netAmount;
            }
            // Setting this text raises txtDiscPnlPerc_TextChanged, which recomputes txtPnlDisc
            // from the formatted percentage. If the format rounds the percentage, the amount can
            // shift slightly.
            txtDiscPnlPerc.Text = DiscPerc.ToString(ZenbeVia.General.GetNumericFormat());
        }
    }
}
