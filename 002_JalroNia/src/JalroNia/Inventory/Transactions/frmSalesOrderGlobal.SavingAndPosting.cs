/*
 * Saves a sales order entered on this form. Save first writes the inventory master record, then
 * one detail record for each filled grid row. When a cash or card advance was entered, it also
 * writes an accounts voucher with one line for each kind of payment. Each stage returns a positive
 * ID on success and 0 on failure, adding text to the shared Msg, and Save returns 0 whenever
 * ZenbeVia.DB.DBConnectionCloseCount is above zero. The master ID from SaveInvTranMaster feeds the
 * detail and accounts steps, so it must be saved first; the other members lock or unlock controls,
 * print a saved voucher and set up defaults when the form opens.
 */
using System;
using System.Windows.Forms;
using Microsoft.AspNetCore.StaticFiles;
using JalroNia.General;


using System.Web.Script.Serialization;
using Newtonsoft.Json;
using JalroNia.Inventory;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesOrderGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Unlocks the master panel, item grid and amount summary; it does not make txtData or
        /// pnlProductBatches visible again after DisableControls hides them.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Switches the form to a view-and-accept state: the order can still be printed but not
        /// deleted, edited or saved again.
        /// </summary>
        public void SetISOAcceptMode()
        {
            btnDelete.Enabled = btnEdit.Enabled = btnSave.Enabled = false;
            btnPrint.Enabled = true;

            // set SO as accepted with a single button
            btnSetApproved.Visible = true;
        }

        /// <summary>
        /// Locks the same three areas EnableControls unlocks and also hides txtData and
        /// pnlProductBatches.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }

        /// <summary>
        /// Returns the new or edited master ID when every stage succeeds, otherwise 0. The final
        /// check below forces 0 whenever the master or the detail save gave 0, so the starting
        /// value of -1 never reaches the caller.
        /// </summary>
        private long Save()
        {
            long retVal = -1;
            long InventoryTransMasterID = 0;
            long FirstSaveSuccess = 0;
            //saving master
            InventoryTransMasterID = SaveInvTranMaster();

            // A zero master ID while the connection-close counter is raised returns at once with a
            // message. A new order whose master save gives 0 with the counter at zero adds no
            // message and reaches 0 only through the final check.
            if (InventoryTransMasterID == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Sales order could not be saved." + Environment.NewLine;
                return 0;
            }

            // In edit mode a zero master ID always means the existing order was not updated, so a
            // message is added even when the close counter is zero.
            if (isEdit && InventoryTransMasterID == 0)
            {
                Msg = Msg + "Sales order could not be saved." + Environment.NewLine;
                return 0;
            }
            if (InventoryTransMasterID > 0)
            {
                //saving details
                FirstSaveSuccess = SaveInvTransDetails(InventoryTransMasterID);

                if (FirstSaveSuccess > 0)
                {
                    retVal = InventoryTransMasterID;
                    // The accounts voucher is posted only when cash plus card is positive. For
                    // example, cash 100 and card 0 gives 100 and is posted; both at 0 skips
                    // posting and keeps the master ID.
                    if (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                    {
                        // accounts save
                        if (SaveAccounts(InventoryTransMasterID))
                        {
                            retVal = InventoryTransMasterID;
                        }
                        else
                        {
                            // The master and detail rows are already written by this point, and
                            // nothing in this method removes them when posting the advance fails.
                            Msg = Msg + "Sales order advance could not be saved to accounts." + Environment.NewLine;
                            retVal = 0;
                        }
                    }
                    else
                    {
                        retVal = InventoryTransMasterID;
                    }

                }
            }

            // Final guard: a zero master, zero detail result or any counted connection close turns
            // the result into 0, whichever branch ran above.
            if (!(FirstSaveSuccess != 0 && InventoryTransMasterID != 0) || ZenbeVia.DB.DBConnectionCloseCount > 0)
                retVal = 0;

            return retVal;
        }

        /// <summary>
        /// Copies header fields from the form controls into an InventoryTransactionMaster and
        /// returns what SaveMaster returns. Any exception, including a failed conversion of a combo
        /// value or text box, makes the result 0.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long retVal = 0;
            IxdeNex.Transaction.InventoryTransactionMaster invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            // Ties the saved master to this form's transaction GUID.
            invTransMaster._GUID = GuId_Transaction;
            try
            {

                // With the KSA e-invoice setting on, item tax details are taken from the grid
                // first. The "0" prefix makes an empty discount box parse as 0 ("" becomes "0",
                // "15" becomes "015" = 15); a negative entry such as "-5" becomes "0-5", fails to
                // convert and ends in the catch.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    invTransMaster.LoadItemTaxDetails(ref invTransMaster, ref dgvInventory, Convert.ToDecimal("0" + txtBillDiscount.Text), false);
                }
                // ID 0 tells SaveMaster to insert a new record; in edit mode the loaded
                // InvTransMasterID targets the existing one.
                if (!isEdit)
                    invTransMaster.InvTransactionMasterID = 0;
                else
                    invTransMaster.InvTransactionMasterID = InvTransMasterID;
                invTransMaster.TransactionDate = dtpTransDate.Value;
                invTransMaster.ActiveStatus = true;
                invTransMaster.Address1 = txtAddress.Text;
                invTransMaster.Address2 = Address2;
                invTransMaster.Address3 = Address3;
                invTransMaster.Address4 = txtMobileNo.Text;
                invTransMaster.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                invTransMaster.AdjustMentType = "";
                invTransMaster.Amount = 0;
                invTransMaster.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                // These zeros are placeholders; CashReceived is assigned again from the cash box
                // further down.
                invTransMaster.CashReceived = invTransMaster.CashReturned = 0;
                invTransMaster.PartyName = txtPartyName.Text;
                // The value set here is overwritten later by the reference date, so the stored
                // delivery date is dtpRefDate.
                invTransMaster.DeliveryDate = dtpTransDate.Value;
                invTransMaster.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                invTransMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                invTransMaster.DespatchDocumentNumber = "";
                invTransMaster.DeliveryNoteNumber = "";
                // Driver, delivery man, employee and salesman all come from the single cbEmployee
                // selection.
                invTransMaster.DriverID = invTransMaster.DeliveryManID;
                invTransMaster.DueDays = 0;
                invTransMaster.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                invTransMaster.EmployeeIncentive = 0;
                invTransMaster.FromWarehouseID = 0;
                invTransMaster.GatePassNo = "";
                invTransMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                // With no party selected, SelectedValue is null and ToString throws, so the whole
                // master save returns 0.
                invTransMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                invTransMaster.OrderNumber = 0;
                invTransMaster.PurchaseInvoiceNumber = "";
                invTransMaster.QuotationNumber = 0;
                invTransMaster.ReferalAgentID = 0;
                invTransMaster.Remarks = txtRemarks.Text;
                invTransMaster.RoundAmount = 0;
                invTransMaster.SalesManID = invTransMaster.EmployeeID;
                invTransMaster.EmployeeIncentive = 0;
                // The warehouse ID is read only when the combo shows text. The null-conditional
                // call and the "0" prefix turn a null selection into "0", giving warehouse 0.
                if (cbWarehouse.Text != "")
                    invTransMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());

                invTransMaster.DueDate = dtpTransDate.Value;
                invTransMaster.OrderDate = dtpRefDate.Value;
                invTransMaster.PurchaseInvoiceDate = dtpRefDate.Value;
                invTransMaster.DespatchDate = dtpRefDate.Value.Date;
                invTransMaster.QuotationDate = dtpTransDate.Value;
                invTransMaster.DeliveryDate = dtpRefDate.Value;
                invTransMaster.DeliveryNoteNumber = txtRefNo.Text;
                invTransMaster.VoucherNumber = txtVrNumber.Text;
                invTransMaster.VoucherPrefix = txtVrPrefix.Text;
                invTransMaster.VoucherForm = FORMTYPE;
                invTransMaster.VoucherType = VOUCHERTYPE;
                invTransMaster.SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);

                // Gross and discount totals are summed from grid columns, while VAT and grand
                // total are parsed back from the summary labels, so those labels must be current
                // before saving.
                invTransMaster.TotalGross = dgvInventory.CalculateColumnSum("Gross");
                invTransMaster.TotalDiscount = dgvInventory.CalculateColumnSum("DiscountAmt1");
                invTransMaster.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                invTransMaster.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                invTransMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                // An empty order card number box becomes "0" and saves as 0.
                invTransMaster.CardOrderNo = Convert.ToInt32("0" + txtOrderCardNo.Text);

                // The cash box fills both CashReceived and CashAmt with the same value.
                invTransMaster.CashReceived = invTransMaster.CashAmt = ZenbeVia.General.Val(txtCashRcvd.Text);
                invTransMaster.BankAmt = ZenbeVia.General.Val(txtCardAmt.Text);
                invTransMaster.TaxOnDiscount = Convert.ToDouble("0" + txtTaxOnDisc.Text);
                invTransMaster.IsInvoiced = IsInvoiced;
                invTransMaster.RandomKey = RandomKey;


                retVal = invTransMaster.SaveMaster();

            }
            catch (Exception ex)
            {
                retVal = 0;
            }
            return retVal;
        }

        /// <summary>
        /// Saves grid rows as detail records against MasterID and reuses one detail object,
        /// overwriting its fields for each row before SaveDetails. Returns the last row's result,
        /// or 0 as soon as a row fails. With no filled rows the loop never saves, 0 is returned,
        /// and Save treats the whole order as failed.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long retVal = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails invTransDetail = new IxdeNex.Transaction.InventoryTransactionsDetails();
            invTransDetail.InvTransactionMasterID = MasterID;
            invTransDetail.VoucherType = VOUCHERTYPE;

            // FirstFreeRow bounds the scan, and the loop also stops at the first row with a blank
            // Code, so filled rows after a blank one are never saved.
            int RowTotal = dgvInventory.FirstFreeRow;
            for (int r = 0; r < RowTotal; r++)
            {
                if (dgvInventory.Rows[r].Cells["Code"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // These IDs are read from cell Value and not FormattedValue. A null Value throws
                // here outside any try block, and the exception leaves this method.
                invTransDetail.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[r].Cells["ProdBatchID"].Value.ToString());
                invTransDetail.ProductID = Convert.ToInt64(dgvInventory.Rows[r].Cells["PID"].Value.ToString());
                invTransDetail.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["Quantity"].FormattedValue.ToString());
                invTransDetail.Free = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["Free"].FormattedValue.ToString());
                invTransDetail.AdjQty = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["AdjQty"].FormattedValue.ToString());
                invTransDetail.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["Rate"].FormattedValue.ToString());
                invTransDetail.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["NetRate"].FormattedValue.ToString());
                // When NetRate is 0 the plain rate is used instead; for example Rate 50 with a
                // blank NetRate stores RateWithTax 50.
                if (invTransDetail.RateWithTax == 0)
                    invTransDetail.RateWithTax = invTransDetail.UnitPrice;
                invTransDetail.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["DiscountPer1"].FormattedValue.ToString());
                invTransDetail.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["DiscountAmt1"].FormattedValue.ToString());

                // The GST, cess and MRP fields are filled only when IS_APP_GLOBAL is set;
                // otherwise the reused object's values for them are never assigned in this loop.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    invTransDetail.SGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["SGST"].FormattedValue.ToString());
                    invTransDetail.SGST = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["SGSTAMT"].FormattedValue.ToString());
                    invTransDetail.CGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["CGST"].FormattedValue.ToString());
                    invTransDetail.CGST = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["CGSTAMT"].FormattedValue.ToString());
                    invTransDetail.IGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["IGST"].FormattedValue.ToString());
                    invTransDetail.IGST = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["IGSTAMT"].FormattedValue.ToString());
                    invTransDetail.CessPerc = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["Cess"].FormattedValue.ToString());
                    invTransDetail.Cess = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["CessAmt"].FormattedValue.ToString());
                    invTransDetail.AdditionalCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["AdCess"].FormattedValue.ToString());
                    invTransDetail.AdditionalCess = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["AdCessAmt"].FormattedValue.ToString());
                    invTransDetail.MRP = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["MRP"].FormattedValue.ToString());
                }
                invTransDetail.UnitID = Convert.ToInt32(dgvInventory.Rows[r].Cells["UnitIDX"].Value.ToString());
                invTransDetail.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["TaxPerc"].FormattedValue.ToString());
                invTransDetail.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["TaxAmt"].FormattedValue.ToString());
                invTransDetail.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["Cost"].FormattedValue.ToString());
                invTransDetail.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["Gross"].FormattedValue.ToString());
                // NetValue and NetAmount both take the row's Total column.
                invTransDetail.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["Total"].FormattedValue.ToString());
                invTransDetail.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[r].Cells["Total"].FormattedValue.ToString());
                invTransDetail.ProductDescription = dgvInventory.Rows[r].Cells["ProductDescription"].FormattedValue.ToString();
                invTransDetail.InvStatus = "";
                try
                {
                    // If the salesman conversion throws, the catch leaves SalesManID as it was for
                    // the previous row.
                    invTransDetail.SalesManID = Convert.ToInt64("0" + cbEmployee.SelectedValue?.ToString());
                }
                catch (Exception ex)
                {
                }
                // Without warehouse tracking every row goes to warehouse 1; with it, every row
                // takes the form's warehouse combo value.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    invTransDetail.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                else
                    invTransDetail.WareHouseID = 1;

                // In multi-warehouse billing with popup item search, a positive Code cell tag
                // means the row carries its own warehouse in the WareHouseID cell tag, which
                // overrides the form value. A null tag throws inside the try and the form-level
                // warehouse is kept.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    try
                    {
                        if (Convert.ToInt64("0" + dgvInventory.Rows[r].Cells["Code"].Tag.ToString()) > 0)
                        {
                            invTransDetail.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[r].Cells["WareHouseID"].Tag.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        
                    }

                }
                invTransDetail.RandomKey = RandomKey;
                retVal = invTransDetail.SaveDetails();

                // Rows already saved stay saved; the message uses a 1-based row number, so r = 0
                // reports "row 1".
                if (retVal == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "Sales order detail could not be saved at row " + (r + 1).ToString();
                    return 0;
                }
            }


            return retVal;
        }

        /// <summary>
        /// Posts the advance as an accounts master followed by its detail lines, and returns true
        /// only when both return positive IDs. Any exception from either step gives false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long AccMasterID = SaveAccMaster(InvTransMasterID);

                //save accounts detials
                if (AccMasterID > 0)
                {
                    if (SaveAccDetails(AccMasterID) > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a posted debit voucher linked to the inventory master and returns the ID from
        /// Save, or 0 on any exception. The master ID is always sent as 0 with isEdit passed
        /// through, and a fresh UUID is generated on every call.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long retVal = 0;
            CydaVo.Transactions.AccTransactionMaster ATMaster = new CydaVo.Transactions.AccTransactionMaster();

            try
            {
                ATMaster.AccTransactionMasterID = 0;
                ATMaster.InvTransactionID = InvTransMasterID;
                ATMaster.BankDate = System.DateTime.Today;
                ATMaster.CheckBouncedDate = System.DateTime.Today;
                ATMaster.CommonNarration = "";
                ATMaster.CostCentreID = 0;
                ATMaster.CreditNoteTransID = 0;
                ATMaster.CurrencyID = 1;
                ATMaster.CurrencyRate = 1;
                ATMaster.DebitNoteTransID = 0;
                ATMaster.DepartmentID = 1;
                ATMaster.DueDate = dtpTransDate.Value;
                ATMaster.EmpIncentive = 0;
                ATMaster.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                ATMaster.FormType = FORMTYPE;
                ATMaster.isEdit = isEdit;
                ATMaster.IsPosted = true;
                ATMaster.OnlineTrans = "";
                ATMaster.Particulars = cbParty.Text;
                ATMaster.ReferenceDate = dtpRefDate.Value;
                ATMaster.ReferenceNumber = txtRefNo.Text.Trim();
                ATMaster.Remarks = "";
                ATMaster.DrCr = "DR";
                // The voucher total is cash plus card; for example cash 100 and card 50 gives a
                // TotalDebit of 150.
                ATMaster.TotalDebit = ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text);
                ATMaster.TotDiscount = 0;
                ATMaster.TransactionDate = dtpTransDate.Value;
                // The voucher number goes through Val and then converts to long.
                ATMaster.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                ATMaster.VoucherPrefix = txtVrPrefix.Text;
                ATMaster.VoucherType = VOUCHERTYPE;
                ATMaster.UUID = Guid.NewGuid().ToString();
                retVal = ATMaster.Save();
            }
            catch (Exception ex)
            {

                retVal = 0;
            }

            return retVal;
        }

        /// <summary>
        /// Creates one detail object with the shared fields, then saves a cash line and a card line
        /// through it, each helper overwriting ledger, amount and narration before Save. Returns
        /// the ID of the last line saved, or 0 if a needed line fails. For example, cash 100 and
        /// card 0 saves only the cash line and returns its ID.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long retVal = 0;
            long TemAccDetailID = 0;

            CydaVo.Transactions.AccTransactionDetails ATDetail = new CydaVo.Transactions.AccTransactionDetails();
            ATDetail.AccTransactionMasterID = MasterID;
            ATDetail.AdjAmount = 0;
            ATDetail.BankDate = Convert.ToDateTime("01-Jan-1900");
            ATDetail.CheckStatus = "B";
            ATDetail.ChequeNumber = "";
            ATDetail.CurrencyID = 1;
            ATDetail.Discount = 0;
            ATDetail.ExchangeRate = 1;
            ATDetail.Incentives = 0;
            ATDetail.isDisplay = true;
            ATDetail.isDr = true;
            // Both payment helpers set their own narration before saving, so this remarks text is
            // replaced on every line this method writes.
            ATDetail.Narration = txtRemarks.Text;
            ATDetail.ProjectSiteID = 0;


            if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
            {
                // A failed cash line returns 0 before the card line is tried.
                TemAccDetailID = SaveCashAdvanceReceived(ref ATDetail);
                if (TemAccDetailID == 0)
                    return 0;
            }
            if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
            {
                TemAccDetailID = SaveCardAdvanceReceived(ref ATDetail);
                if (TemAccDetailID == 0)
                    return 0;
            }


            return TemAccDetailID;
        }


        /// <summary>
        /// Writes the cash line: the default cash ledger is the account line and the selected party
        /// is both the related ledger and the particulars ledger, with the amount taken from the
        /// cash box.
        /// </summary>
        private long SaveCashAdvanceReceived(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long retVal = 0;
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
            TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
            TD.Narration = "Cash sales";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retVal = TD.Save();
            return retVal;
        }

        private long SaveCardAdvanceReceived(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long retVal = 0;
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            // Uses the default credit card account, falling back to the default bank account when
            // that setting converts to 0.
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID);
            if (TD.LedgerID == 0)
            {

                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultBankAccID);
            }
            TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
            TD.Narration = "card sales";
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retVal = TD.Save();
            return retVal;
        }

        /// <summary>
        /// Writes a party line for the grand total with the default sales account as the related
        /// ledger. Narration is not set here, so the line keeps whatever the passed object already
        /// holds.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long retVal = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

            TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retVal = TD.Save();
            return retVal;
        }

        /// <summary>
        /// Writes a tax line for the label's total tax amount against the default sales account,
        /// with the sales tax account as the related ledger.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long retVal = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "Invoice tax";
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retVal = TD.Save();
            return retVal;
        }

        private long SaveBillwiseDetails()
        {
            long retVal = 0;
            return retVal;
        }
        private bool Delete()
        {
            return true;
        }


        private void LoadDetails()
        {
        }


        private void GetNextVoucherNumber()
        {
        }

        /// <summary>
        /// Prints this save/edit voucher
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "")
        {

            try
            {

                // The "STD" printing style is handled wholly by PrintVoucher_Std and returns
                // early, so the print details record below is made only for the PrintTrans path.
                // Any exception in either path ends printing without a message.
                if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == "STD")
                {
                    PrintVoucher_Std(InvTransMasterID);
                    return;

                }
                // PrintTrans does its printing in the constructor; the preview checkbox, reprint
                // flag and design type are passed through, with today's date as a short date
                // string.
                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType);
                ZenbeVia.General.SaveUserActions("Print trans [" + VOUCHERTYPE + "-" + FORMTYPE + "] with PK:" + txtVrPrefix.Text + txtVrNumber.Text, "AUDIT_01", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                JalroNia.Accounts.Transactions.PrintTrans InvPrint = new Accounts.Transactions.PrintTrans();
                // A separate PrintTrans instance records that this master ID was printed today.
                InvPrint.InsertInvPrintDetails(InvTransMasterID, 0, DateTime.Today, VOUCHERTYPE, FORMTYPE);


            }
            catch (Exception ex)
            {
            }
        }

        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            // Prints through the DevExpress invoice form using the same voucher type, form type,
            // prefix, number and preview choice, then writes an audit entry.
            new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE,"", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
     
            ZenbeVia.General.SaveUserActions("Print Trans [" + VOUCHERTYPE + "-" + FORMTYPE + "] with PK: " + txtVrPrefix.Text + txtVrNumber.Text, "AUDIT_01", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

        }


        private void saveButton1_Click(object sender, EventArgs e)
        {

        }

        private void editButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets up a blank order only when the form was not opened by another transaction. It fills
        /// dates, the grid, the combos and the next voucher number, then applies the logged-in
        /// user's employee and warehouse defaults.
        /// </summary>
        private void Initialize()
        {
            if (!isInvokingTrans)
            {
                ZenbeVia.General.SoftwareDate = DateTime.Now;
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                // Adds 1000 blank rows up front; the save loop relies on FirstFreeRow and blank
                // Code cells to find where entered items end.
                dgvInventory.Rows.Add(1000);
                dgvInventory.LoadGridViewDesignSettings();
                // Grid design settings load before the cursor is placed, so the first writable
                // column reflects the loaded layout.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                cbEmployee.RefreshEmployees();
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = -1;
               
                // Runs after InitializeFormControls because it reads the current prefix text and
                // the prefix checkbox.
                GetNextVrNo();
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                cbEmployee.SelectedIndex = -1;
                if (ZenbeVia.General.EMPLOYEEID > 0)
                    cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();

                // A preset warehouse is selected and the combo locked so the user cannot change
                // it; otherwise the inventory default warehouse is selected and left editable.
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                }

                // For this specific database ID and user type code, the settings button is hidden
                // and the product info popup is switched off.
                if (ZenbeVia.General.DBID_VALUE == "985978x0" && ZenbeVia.General.USERTYPECODE == "011")
                {
                    btnSettings.Visible = false;
                    chkShowProductInfoPopus.Checked = false;
                }
                chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
            }
        }
        /// <summary>
        /// Asks getLastVoucherNumber for the next voucher for this form and voucher type, passing
        /// the current prefix and prefix checkbox, then writes the returned prefix and number into
        /// the voucher boxes. vr starts at 1 before the call.
        /// </summary>
        private void GetNextVrNo()
        {
            string vrNumber = "";
            long vr = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, chkEnableVrPrefix.Checked, ref vrNumber, ref vr);
            txtVrPrefix.Text = vrNumber;
            txtVrNumber.Text = vr.ToString();
        }



    }
}
