/*
 * Validates and saves a purchase order entered on this form. Validate runs one fixed chain of
 * checks (transaction date, grand total, linked PDT bill, closing date, party, configured ledgers,
 * then grid rows) and stops at the first failure after showing a message box. Save writes the
 * header through SaveInvTranMaster and, only when that returns a positive id, writes the grid
 * lines through SaveInvTransDetails. SaveInvTranMaster reads the form's controls and settings,
 * stores the header, and marks a linked PDT bill as invoiced. The remaining helpers switch entry
 * panels on or off, choose which ledgers the party combo lists, and load a checkbox default from a
 * text file.
 */
using System;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmPurchaseOrdersGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when every check passes. Each failing check shows its own message and
        /// returns false at once, so the order of checks decides which message the user sees.
        /// </summary>
        private bool Validate()
        {

            // A result of 0 rejects with the financial-year message. A result of 2 also rejects,
            // but shows no message in this method. Any other result passes.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Transaction date is not within financial year", "",
                                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            else if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }

            // The grand total is read back from the label text through General.Val, so what is
            // checked is the displayed value.
            if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("Grandtotal cannot be Negative", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }


            // Only runs when the order came from a PDT bill. A status of 0 for that bill blocks
            // saving.
            if (PDTInvTransMasterID > 0)
            {
                int PDTInvTransMasterIDIsActive = new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID);

                if (PDTInvTransMasterIDIsActive == 0)
                {
                    General.ShowMessageBox("PDT bill not saved properly please delete created bill and save again.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // The closing date and the transaction date are compared by date only. A transaction
            // dated on the closing day or earlier is rejected: with a closing date of 31 March, 31
            // March fails and 1 April passes.
            var closingDateForInv = new InvAccTransactions().GetClosedDate("Inventory");

            if (closingDateForInv.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("Cannot Save Voucher because Activities Are Closed",
                                       "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk
                                       , MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                return false;
            }

            // SaveInvTranMaster later calls cbParty.SelectedValue.ToString(), so this check has to
            // come before any save.
            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Party Account Not Selected! Please Select Party Account!!", "",
                                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // A value of 0 means the ledger is not configured. The purchase and purchase-tax
            // ledgers are required for every order, whatever its amounts.
            if (InventorySettings.defaultPurchaseAccount == 0)
            {
                General.ShowMessageBox("Inventory Account Not Selected! Please Select Inventory Account!!!"
                    , "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            if (InventorySettings.purchaseTaxAccount == 0)
            {
                General.ShowMessageBox("Purchase Tax Account Not Selected! Please Select Purchase Tax Account", ""
                    , MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1
                    , MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // The round-off ledger is needed only when rounding is non-zero. With a round amount
            // of 0.40 and no ledger set, saving stops here.
            if (General.Val(txtRoundAmt.Text) != 0 && InventorySettings.DefaultRoundOffAccount == 0)
            {
                General.ShowMessageBox("Round Off Account Not Selected! Please Select Round Off Account", "",
                                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // When the tax total is positive, all five input tax ledgers (IGST, SGST, CGST, Cess,
            // Additional Cess) must be set. Each is checked separately so the message names the
            // first one missing.
            if (General.Val(lblTotTax.Text) > 0 && InventorySettings.InputIGSTAccount == 0)
            {
                General.ShowMessageBox("Input IGST Account Not Selected! Please Select Input IGST Account", "",
                                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            if (General.Val(lblTotTax.Text) > 0 && InventorySettings.InputSGSTAccount == 0)
            {
                General.ShowMessageBox("Input SGST Account Not Selected! Please Select Input SGST Account", "",
                                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            if (General.Val(lblTotTax.Text) > 0 && InventorySettings.InputCGSTAccount == 0)
            {
                General.ShowMessageBox("Input CGST Account Not Selected! Please Select Input CGST Account", "",
                                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            if (General.Val(lblTotTax.Text) > 0 && InventorySettings.InputCessAccount == 0)
            {
                General.ShowMessageBox("Input Cess Account Not Selected! Please Select Input Cess Account", "",
                                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            if (General.Val(lblTotTax.Text) > 0 && InventorySettings.InputAddCessAccount == 0)
            {
                General.ShowMessageBox("Input Additional Cess Account Not Selected! Please Select Input Additional Cess Account", "",
                                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // Rows before FirstFreeRow are treated as entered lines. Rows from it onward are
            // expected to be empty.
            int FirstFreeRow = dgvInventory.FirstFreeRow;


            for (int i = 0; i < FirstFreeRow; i++)
            {
                // Row numbers in messages are 1-based, so grid index 0 is reported as row 1.
                if (General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("Quantity Not Mentioned In Row No " + (i + 1) + ". Please Fill The Quantity", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                // A blank expiry cell, or one that General.Val reads as 0, rejects the row.
                if (dgvInventory.Rows[i].Cells["ExpiryDate"].FormattedValue.ToString() == "" || General.Val(dgvInventory.Rows[i].Cells["ExpiryDate"].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("ExpiryDate Not Mentioned  in Row No: " + (i + 1), "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    return false;
                }

            }

            // Any product name at or after FirstFreeRow means a line sits past the first free row.
            // The message names FirstFreeRow + 1, not that row: with FirstFreeRow 3 and a name at
            // index 5, it reports row 4.
            for (int i = FirstFreeRow; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["NickName"].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox("Quantity Not Mentioned In Row No " + (FirstFreeRow + 1), "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            return true;
        }
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }
        /// <summary>
        /// Also hides txtData and pnlProductBatches, which EnableControls does not make visible
        /// again.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }
        private void ShowUseSupplierProductCode()
        {
            try
            {
                string s = "";
                // The path is relative, so it resolves against the current working directory.
                System.IO.StreamReader r = new System.IO.StreamReader(@"../../Resources/Settings/UseSupplierProductCode.txt");
                s = r.ReadLine();
                r.Close();
                // Convert.ToBoolean accepts "True" or "False" in any case and returns false for a
                // null line, such as from an empty file. A missing file or any other text throws,
                // and the empty catch leaves the checkbox as it was.
                chkUseSupplierProductCode.Checked = Convert.ToBoolean(s);
            }
            catch (Exception ex)
            {

            }
        }
        #region Transaction Save
        /// <summary>
        /// Returns the master id only when both the header and the detail rows save; otherwise it
        /// returns -1. A failed new header gives -1 with no message here. A detail result of 0 or
        /// less also gives -1, even though SaveMaster has already run.
        /// </summary>
        private long Save()
        {
            long res = -1;
            long InvoiceMasterID = SaveInvTranMaster();
            if (isEdit && InvoiceMasterID == 0)
            {
                General.ShowMessageBox("Failed to Save. Please Check the data.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

            if (InvoiceMasterID > 0)
            {
                if (SaveInvTransDetails(InvoiceMasterID) > 0)
                {
                    res = InvoiceMasterID;
                }

            }
            return res;
        }

        #endregion
        #region Save

        /// <summary>
        /// With the setting off, the party list offers cash, bank and suppliers; with it on,
        /// customers are added.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (ZenbeVia.Settings.InventorySettings.ShowAccountReceivableInPurchase == false)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        /// <summary>
        /// Returns the id from SaveMaster, or 0 when any conversion or the save throws, since the
        /// catch swallows the exception. Save treats 0 as failure.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long res = 0;

            InventoryTransactionMaster i = new InventoryTransactionMaster();

            i._GUID = GuId_Transaction;
            try
            {
                if (isEdit == false)
                {
                    // An id of 0 marks a new record; when editing, the loaded InvTransMasterID is
                    // reused so the existing header is targeted.
                    i.InvTransactionMasterID = 0;
                }
                else
                {
                    i.InvTransactionMasterID = InvTransMasterID;
                }



                i.TransactionDate = dtpTransDate.Value;
                i.ActiveStatus = true;
                i.Address1 = txtAddress.Text;
                // The chained assignment sets Address2, Address3 and Address4 to empty strings.
                i.Address2 = i.Address3 = i.Address4 = "";
                i.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                i.AdjustMentType = "PLUS";
                i.Amount = 0;
                i.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                i.CashReceived = i.CashReturned = 0;
                i.PartyName = txtPartyName.Text;
                // Delivery, due, order and quotation dates all take the transaction date, while
                // the invoice and despatch dates take the reference date.
                i.DeliveryDate = dtpTransDate.Value;
                i.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                i.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                i.DeliveryNoteNumber = "";

                i.DespatchDocumentNumber = "";
                // Driver and salesman both copy the employee chosen in cbEmployee.
                i.DriverID = i.DeliveryManID;
                i.DueDays = 0;
                i.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                i.EmployeeIncentive = 0;
                i.FromWarehouseID = 0;
                i.GatePassNo = "";
                i.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                // Safe to dereference only because Validate rejects an unselected party first.
                i.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                i.OrderNumber = 0;

                i.PurchaseInvoiceNumber = txtRefNo.Text;
                i.QuotationNumber = 0;
                i.ReferalAgentID = 0;
                i.Remarks = txtRemarks.Text;
                i.RoundAmount = ZenbeVia.General.Val(txtRoundAmt.Text);
                i.SalesManID = i.EmployeeID;
                i.EmployeeIncentive = 0;

                // Overwrites the 0 set earlier. A null selection becomes "", which Convert.ToInt64
                // rejects with a FormatException, so the method returns 0.
                i.FromWarehouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue);

                i.DueDate = dtpTransDate.Value;
                i.OrderDate = dtpTransDate.Value;
                i.PurchaseInvoiceDate = dtpRefDate.Value;
                i.QuotationDate = dtpTransDate.Value;
                i.DespatchDate = dtpRefDate.Value;
                // Replaces the empty despatch number assigned earlier with the reference number.
                i.DespatchDocumentNumber = txtRefNo.Text;
                i.VoucherNumber = txtVrNumber.Text;
                i.VoucherPrefix = txtVrPrefix.Text;
                i.VoucherForm = FORMTYPE;
                i.VoucherType = VOUCHERTYPE;


                // Gross and discount totals are summed from the grid columns, while tax and grand
                // total come from the summary labels.
                i.TotalGross = dgvInventory.CalculateColumnSum("SubTotal");
                i.TotalDiscount = dgvInventory.CalculateColumnSum("DisAmt");
                i.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                i.TotalGross = dgvInventory.CalculateColumnSum("SubTotal");
                i.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);

                i.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);

                i.IsInvoiced = false;
                i.RandomKey = RandomKey;

                // Only a positive id counts as saved, and only then is the source PDT bill marked
                // invoiced for the current branch.
                res = i.SaveMaster();
                if (res > 0)
                {
                    if (PDTInvTransMasterID > 0)
                    {
                        i.UpdatePDTInvoiced(PDTInvTransMasterID, ZenbeVia.General.BRANCHID);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from UpdatePDTInvoiced after a successful
                // SaveMaster, resets the result to 0.
                res = 0;
            }
            return res;

        }

        #endregion
    }
}
