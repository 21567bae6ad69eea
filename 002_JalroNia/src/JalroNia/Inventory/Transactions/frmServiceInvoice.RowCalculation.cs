/*
 * Recalculates the service invoice grid and its totals as rows are edited or removed, and loads a
 * saved voucher back into the form. CalculateRowAmount works out one row's rate, discount, tax and
 * totals and then refreshes the grid summary before calling CalculateTotal. CalculateTotal reads
 * the grid summary together with the bill discount, additional amount and sales-return boxes to
 * fill in the grand total and the rounding difference. DeleteRow follows the same steps as
 * CalculateRowAmount: it refreshes the summary first and then calls CalculateTotal.
 * LoadInvTransMaster fills the header controls from the voucher number and prefix, then switches
 * the form into view mode with rights-based buttons.
 */
using System.Resources;
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.IO;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmServiceInvoice : ZenbeVia.Windows.Forms.Form
	{
        /// <summary>
        /// Passing -1 (the default) uses the grid's current row. The active column decides which
        /// values are treated as user input and which are derived: the net rate or the rate, and
        /// the discount amount or the discount percentage.
        /// </summary>
        private void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1) Current_Row = dgvInventory.CurrentRow.Index;
                // A row with no rate value is left unchanged and the totals are not recalculated.
                if (dgvInventory.Rows[Current_Row].Cells["txtRate"].Value == null || dgvInventory.Rows[Current_Row].Cells["txtRate"].Value == (object)"")
                {
                    return;
                }
                double Price;
                double Qty;
                double Amt1;
                double DiscPer;
                double DiscAmt;
                double NetAmount;
                double GrossTotal;
                double TaxableAmt;
                double TaxAmt;
                double TotalAmt;
                double InclTaxPrice = 0;
                // TaxAmt holds the percentage from txtTaxRate, not an amount. The tax in money is
                // held later in TotalAmt.
                TaxAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtTaxRate"].FormattedValue.ToString());
                InclTaxPrice = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtNetRate"].FormattedValue.ToString());
                // When the net rate is being edited, the rate is derived from it. For example, a
                // net rate of 115 at 15% gives 115 / 1.15 = 100.00. In every other case the net
                // rate is rebuilt from the rate: 100 at 15% gives 115.00. Both results are rounded
                // to 2 places.
                if ((InclTaxPrice > 0) && (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "txtNetRate"))
                {
                    double TaxFactorNRT = ((TaxAmt / 100) + 1);
                    dgvInventory.Rows[Current_Row].Cells["txtRate"].Value = System.Math.Round(InclTaxPrice / TaxFactorNRT, 2).ToString();
                }
                else
                {
                    double TaxFactor = ((TaxAmt / 100.0) + 1);
                    dgvInventory.Rows[Current_Row].Cells["txtNetRate"].Value = System.Math.Round(ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtRate"].FormattedValue.ToString()) * TaxFactor, 2).ToString();
                }
                Price = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtRate"].FormattedValue.ToString());
                Qty = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtQuantity"].FormattedValue.ToString());
                Amt1 = Price * Qty;
                // TaxableAmt is read from the txtDiscount cell, so it starts as the row's discount
                // amount.
                TaxableAmt = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtDiscount"].FormattedValue.ToString());
                DiscPer = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["txtDiscountPer"].FormattedValue.ToString());
                // A positive percentage overrides the stored discount amount unless the discount
                // amount column itself is being edited. For example, a price of 50 with a quantity
                // of 4 gives Amt1 = 200, and 10% gives a discount of 20.
                if ((DiscPer > 0) && (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "txtDiscount"))
                {
                    if (DiscPer * Amt1 / 100 != TaxableAmt)
                    {
                        TaxableAmt = DiscPer * Amt1 / 100;
                    }
                }
                // When the discount amount is the edited column, the percentage is worked back
                // from it: 20 off 200 gives 10.
                if (Qty > 0 && (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "txtDiscount"))
                {
                    DiscPer = 100 * TaxableAmt / Amt1;
                }
                // Continuing the example, the amount is 200 - 20 = 180, the tax at 15% is 27,
                // txtTotalAmt shows the undiscounted 200, and txtNetAmt shows 207.
                NetAmount = (Amt1 - TaxableAmt);
                dgvInventory.Rows[Current_Row].Cells["txtAmount"].Value = (NetAmount).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["txtDiscountPer"].Value = (DiscPer).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["txtDiscount"].Value = (TaxableAmt).ToString(ZenbeVia.General.GetNumericFormat());
                TotalAmt = NetAmount * TaxAmt / 100;
                dgvInventory.Rows[Current_Row].Cells["txtTaxAmount"].Value = (TotalAmt).ToString(ZenbeVia.General.GetNumericFormat());
                GrossTotal = NetAmount + TotalAmt;
                dgvInventory.Rows[Current_Row].Cells["txtTotalAmt"].Value = (Amt1).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.Rows[Current_Row].Cells["txtNetAmt"].Value = (GrossTotal).ToString(ZenbeVia.General.GetNumericFormat());
                // txtGrossPer is the ratio of the net total to the undiscounted amount, here 207 /
                // 200 = 1.03500. It is set to 0 when the amount is zero so that no division by
                // zero happens.
                if (Amt1 != 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["txtGrossPer"].Value = (GrossTotal / Amt1).ToString("0.00000");
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["txtGrossPer"].Value = "0";
                }
                // The summary must be recalculated before CalculateTotal runs, because
                // CalculateTotal reads its figures from the grid summary row.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Returns the part of the bill discount that is treated as including VAT, taken at the
        /// highest tax rate found in the filled rows. The result never exceeds the grid's total
        /// tax. An empty or zero discount returns 0 straight away.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal discountVatAmount = 0;
            double taxAmount = 0;
            decimal taxableAmt = 0;
            decimal summaryTaxAmt = 0;
            decimal maxTaxPerc = 0;
            decimal discountAmt = 0;
            summaryTaxAmt = General.ValDecimal(dgvInventory.GetSummaryValue("txtTaxAmount"));
            // The "0" prefix makes an empty text box convert to 0 instead of failing.
            discountAmt = Convert.ToDecimal("0" + txtBillDiscount.Text);
            if(discountAmt<=0)
                return 0;
            try
            {
                // Only rows before FirstFreeRow are scanned. If a cell fails to convert, the scan
                // stops and keeps the highest rate found so far.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["txtTaxRate"].Value) > maxTaxPerc)
                    {
                        maxTaxPerc = Convert.ToDecimal(dgvInventory.Rows[i].Cells["txtTaxRate"].Value);
                    }
                }
            }
            catch(Exception)
            {
            }
            
            // The VAT is removed from the discount as if the discount were a price including tax.
            // For example, 115 at 15% gives 115 - 115 / 1.15 = 15.
            discountVatAmount = discountAmt - discountAmt / (1 + maxTaxPerc / 100);
            // The result is capped at the summed row tax, so the tax shown on the bill cannot go
            // negative. With a row tax of 10, the 15 above becomes 10.
            if(discountVatAmount>summaryTaxAmt)
            {
                discountVatAmount = summaryTaxAmt;
            }
            return discountVatAmount;
        }
        /// <summary>
        /// Works only from the grid summary and the header text boxes, so the summary has to be up
        /// to date when this is called.
        /// </summary>
        private void CalculateTotal()
		{
            double NetAmount = General.Val(dgvInventory.GetSummaryValue("txtNetAmt"));
            double InvoiceAmt;
            double TaxAmount = General.Val(dgvInventory.GetSummaryValue("txtTaxAmount"));
            double BillDiscount = General.Val(txtBillDiscount.Text);
            double AdditionalAmt = General.Val(txtAdditionalAmount.Text);
            double SRAmount = General.Val(txtSRAmount.Text);
            double RoundAmount;
            // With this setting on, the VAT contained in the bill discount is taken off the
            // displayed tax, and the result is rounded to 2 places. The net amount and the grand
            // total below are not changed by this step.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                decimal dVatAmount = GetDiscountVatAmount();
                TaxAmount = TaxAmount - Convert.ToDouble(dVatAmount);
                TaxAmount = System.Math.Round(TaxAmount, 2);
            }
            lblTotTax.Text = TaxAmount.ToString(ZenbeVia.General.GetNumericFormat());
            txtNetAmount.Text = NetAmount.ToString(ZenbeVia.General.GetNumericFormat());


            // For example, a net amount of 207, an additional amount of 5, a bill discount of 7
            // and a sales return of 0 give 205. RoundAmount then applies the shared rounding rule,
            // and txtRoundAmt shows how much that rule added or removed.
            InvoiceAmt = NetAmount + AdditionalAmt - BillDiscount - SRAmount;
            RoundAmount = ZenbeVia.General.RoundAmount(InvoiceAmt);
            lblGrandTotal.Text = RoundAmount.ToString(ZenbeVia.General.GetNumericFormat());
            txtRoundAmt.Text = (RoundAmount - InvoiceAmt).ToString(ZenbeVia.General.GetNumericFormat());
		}

        private void clearButton1_Click(object sender, EventArgs e)
        {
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
        /// Sets the remove-item confirmation checkbox from the first line of the file
        /// "Files\PResolution.dll" under the working directory. That line must convert to a boolean
        /// such as "True" or "False". If the file is missing or holds an unreadable value, the
        /// checkbox keeps its current state.
        /// </summary>
        private void AskConfirmationForRemoveitem()
        {
            try
            {
                string F;
                System.IO.StreamReader FILE_NAME = new System.IO.StreamReader("Files\\PResolution.dll");
                F = FILE_NAME.ReadLine();
                FILE_NAME.Close();
                chkAskConfirmationForRemoveitem.Checked = Convert.ToBoolean(F);

            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 means the row header was clicked, which has no column name to
            // check.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "delete")
                {

                    DeleteRow(e.RowIndex);
                }
            }
        }
        /// <summary>
        /// When the confirmation checkbox is ticked, the user must answer Yes before the row is
        /// removed.
        /// </summary>
        private void DeleteRow(int Row)
        {
            if (chkAskConfirmationForRemoveitem.Checked==true)
            { 
                if(General.ShowMessageBox("Are you want to remove the Selected Item ?", "Remove Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false)==DialogResult.No)
                {
                    return;
                }
            }
            try
            { 
                dgvInventory.Rows.RemoveAt(Row);
                // A blank row is added for each row removed, so the grid keeps the same number of
                // rows.
                dgvInventory.Rows.Add(1);
                // Row headers are renumbered from the removed position onward. Renumbering stops
                // at the first row with an empty rate, which marks the end of the filled rows.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["txtRate"].FormattedValue.ToString() == "")
                        break;
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }                
                // Focus stays at the same row index, in the first writable column, so the row that
                // moved up becomes the current row.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // The summary is shown only long enough to recalculate it and read the new totals,
                // then it is hidden again.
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

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            // Looks up the next voucher number whenever the prefix box loses focus.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns true only when the voucher made from txtVrNumber, txtVrPrefix, VOUCHERTYPE and
        /// FORMTYPE exists with a positive InventoryTransID. The grid and controls are cleared
        /// before the lookup, so the form stays empty when it returns false.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            dgvInventory.ClearGridView();
            DataSet dsInvTrans = new DataSet();
            ClearControls(false);

            IxdeNex.Transaction.InventoryTransactionMaster clsInvTransMst = new IxdeNex.Transaction.InventoryTransactionMaster();
            clsInvTransMst.VoucherNumber = txtVrNumber.Text;
            clsInvTransMst.VoucherPrefix = txtVrPrefix.Text;
            clsInvTransMst.VoucherType = VOUCHERTYPE;
            clsInvTransMst.VoucherForm = FORMTYPE;
            // Records the load attempt before the lookup, so it is logged even when no voucher is
            // found.
            ZenbeVia.General.SaveUserActions("Loading Voucher Type : " + VOUCHERTYPE + " , VoucherForm : " + FORMTYPE + " , Voucher Prefix : "+ txtVrPrefix.Text + txtVrNumber.Text , "Sales","LoadVoucher",txtVrPrefix.Text + txtVrNumber.Text);

            dsInvTrans = clsInvTransMst.LoadInvTransactionMasterByVouchNo(false, 0);
            try
            {
                if (dsInvTrans.Tables.Count > 0 && dsInvTrans.Tables[0].Rows.Count > 0)
                {
                        // Any conversion failure in the header fields, such as a bad date, sends
                        // control to the catch block, which returns false.
                        InvTransMasterID = long.Parse(dsInvTrans.Tables[0].Rows[0]["InventoryTransID"].ToString());
                        cbPriceCategory.SelectedValue = dsInvTrans.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                        cbWarehouse.SelectedValue = dsInvTrans.Tables[0].Rows[0]["WarehouseID"].ToString();
                        // LastWarehouseID keeps the loaded warehouse separately from the combo
                        // box.
                        LastWarehouseID = Convert.ToInt64(dsInvTrans.Tables[0].Rows[0]["WarehouseID"].ToString());
                        cbEmployee.SelectedValue= dsInvTrans.Tables[0].Rows[0]["EmployeeID"].ToString();
                        cbParty.SelectedValue = dsInvTrans.Tables[0].Rows[0]["Account"].ToString();
                        dtpTransDate.Value = Convert.ToDateTime(dsInvTrans.Tables[0].Rows[0]["Date"].ToString());
                        txtPartyName.Text = dsInvTrans.Tables[0].Rows[0]["Name"].ToString();
                        txtAddress.Text = dsInvTrans.Tables[0].Rows[0]["Address"].ToString();
                        txtRefNo.Text = dsInvTrans.Tables[0].Rows[0]["RefName"].ToString();
                        dtpRefDate.Value = Convert.ToDateTime(dsInvTrans.Tables[0].Rows[0]["RefDate"].ToString());
                        txtMobileNo.Text = dsInvTrans.Tables[0].Rows[0]["MobileNo"].ToString();
                        Address2 = dsInvTrans.Tables[0].Rows[0]["Address2"].ToString();
                        Address3 = dsInvTrans.Tables[0].Rows[0]["Address3"].ToString();
                        txtRemarks.Text = dsInvTrans.Tables[0].Rows[0]["Remarks"].ToString();
                        txtBillDiscount.Text=dsInvTrans.Tables[0].Rows[0]["BillDiscountAmount"].ToString();
                        txtAdditionalAmount.Text = dsInvTrans.Tables[0].Rows[0]["AdditionalAmount"].ToString();
                        txtSRAmount.Text = dsInvTrans.Tables[0].Rows[0]["SalesReturnAmount"].ToString();

                        txtOrderCardNo.Text = dsInvTrans.Tables[0].Rows[0]["OrderCardNo"].ToString();


                        // A loaded voucher opens read-only. Save is turned off, and Edit, Delete
                        // and Print are enabled only where the user holds that right for FormCode.
                        if (InvTransMasterID > 0)
                        {
                            btnSave.Enabled = false;
                            if (UserRights.HasEditRight(FormCode) == true)
                                btnEdit.Enabled = true;
                            if (UserRights.HasDeleteRight(FormCode) == true)
                                btnDelete.Enabled = true;
                            if (UserRights.HasPrintRight(FormCode) == true)
                                btnPrint.Enabled = true;
                            DisableControls();

                            // When this setting is off, Save, Edit and Delete stay disabled
                            // whatever the user's rights are. Print is not affected.
                            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }
                            // Row details are loaded only after the header fields and the control
                            // states are set.
                            loadInvTransactionDetails("");
                            return true;
                        }                        
                }
                else
                {
                    // The order card box is cleared only when no voucher row comes back. In that
                    // case the method returns false.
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
