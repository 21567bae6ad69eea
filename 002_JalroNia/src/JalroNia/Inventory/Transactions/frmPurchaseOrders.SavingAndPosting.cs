 /*
  * Saves a purchase order built from the form. Save writes an inventory transaction master from
  * the header controls, then one detail row for each filled grid line, and returns the master ID
  * or -1. SaveAccounts separately posts an accounting master and its lines for a given inventory
  * master ID: a party line, then a tax line when tax is above zero. The methods share form state
  * such as isEdit, InvTransMasterID, VOUCHERTYPE, FORMTYPE, RandomKey and the grid dgvInventory,
  * and they read totals back from label text. Initialize, ClearControls and setwarehouse prepare
  * the form, and PrintVoucher prints only when the PO approval rules allow it.
  */
 using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using JalroNia.Accounts.Transactions;
using CydaVo.Transactions;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the saved master ID only when both the master and at least one detail row report
        /// success. Otherwise it returns -1, so callers should test for a value above zero rather
        /// than for non-zero.
        /// </summary>
        private long Save()
        {
            long MasterID = -1;
            long InvMasterID = SaveInvTranMaster();
            // In edit mode a zero master ID is reported to the user. A new record that fails also
            // gets zero, but it shows no message and simply falls through to return -1.
            if (isEdit && InvMasterID == 0)
            {
                ZenbeVia.General.ShowMessageBox("Unable to edit in this user", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
            }
            if (InvMasterID > 0)
            {
                // Details are written only after the master exists, because each detail row needs
                // the master ID as its foreign key.
                if (SaveInvTransDetails(InvMasterID) > 0)
                {
                    MasterID = InvMasterID;
                }
            }

            return MasterID;
        }

        /// <summary>
        /// Chooses which ledgers the party combo offers. When the inventory setting
        /// ShowAccountReceivableInPurchase is on, customer ledgers are listed as well as cash, bank
        /// and supplier ledgers.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountReceivableInPurchase)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        /// <summary>
        /// Copies the header controls into a new InventoryTransactionMaster and saves it. Any
        /// exception during the mapping or the save is caught and turned into a return value of 0.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long Master_ID = 0;
            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
            InvTransMaster._GUID = this.GuId_Transaction;
            try
            {
                // An ID of 0 makes the save insert a new master. In edit mode the existing
                // InvTransMasterID is passed so that record is targeted instead.
                if (!isEdit)
                {
                    InvTransMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    InvTransMaster.InvTransactionMasterID = InvTransMasterID;
                }
                InvTransMaster.TransactionDate = dtpTransDate.Value;
                InvTransMaster.ActiveStatus = true;
                InvTransMaster.Address1 = txtAddress.Text;
                InvTransMaster.Address2 = InvTransMaster.Address3 = InvTransMaster.Address4 = "";
                InvTransMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                InvTransMaster.AdjustMentType = "ADDITION";
                InvTransMaster.Amount = 0;
                InvTransMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                InvTransMaster.CashReceived = InvTransMaster.CashReturned = 0;
                InvTransMaster.PartyName = txtPartyName.Text;
                InvTransMaster.DeliveryDate = dtpTransDate.Value;
                // Convert.ToInt64 on a null SelectedValue gives 0, so an empty employee combo
                // saves as employee 0 and does not throw.
                InvTransMaster.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                InvTransMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                InvTransMaster.DeliveryNoteNumber = "";
                InvTransMaster.DespatchDocumentNumber = "";
                InvTransMaster.DriverID = InvTransMaster.DeliveryManID;
                InvTransMaster.DueDays = 0;
                InvTransMaster.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                InvTransMaster.EmployeeIncentive = 0;
                InvTransMaster.FromWarehouseID = 0;
                InvTransMaster.GatePassNo = "";
                InvTransMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                // Unlike the employee combo, a null party selection throws here on ToString(). The
                // catch below then makes the method return 0.
                InvTransMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                InvTransMaster.OrderNumber = 0;
                InvTransMaster.PurchaseInvoiceNumber = txtRefNo.Text;
                InvTransMaster.QuotationNumber = 0;
                InvTransMaster.ReferalAgentID = 0;
                InvTransMaster.Remarks = txtRemarks.Text;
                InvTransMaster.RoundAmount = General.Val(txtRoundAmt.Text);
                InvTransMaster.SalesManID = InvTransMaster.EmployeeID;
                InvTransMaster.EmployeeIncentive = 0;
                // Prefixing "0" keeps the conversion valid when nothing is selected: a null value
                // gives "0", which converts to 0, and a value of 5 gives "05", which converts to
                // 5.
                InvTransMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                InvTransMaster.DueDate = dtpTransDate.Value;
                InvTransMaster.OrderDate = dtpTransDate.Value;
                InvTransMaster.PurchaseInvoiceDate = dtpRefDate.Value;
                InvTransMaster.QuotationDate = dtpTransDate.Value;
                InvTransMaster.DespatchDate = dtpRefDate.Value;
                InvTransMaster.DespatchDocumentNumber = txtRefNo.Text;
                InvTransMaster.VoucherNumber = txtVrNumber.Text;
                InvTransMaster.VoucherPrefix = txtVrPrefix.Text;
                InvTransMaster.VoucherForm = FORMTYPE;
                InvTransMaster.VoucherType = VOUCHERTYPE;
                // Both sums read the grid columns by name, so renaming a column in the grid design
                // breaks these totals.
                InvTransMaster.TotalGross = dgvInventory.CalculateColumnSum("Gross");
                InvTransMaster.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                InvTransMaster.VatAmount = General.Val(lblTotTax.Text);
                // This overwrites the Gross sum set above, so TotalGross is stored as the sum
                // of the NetValue column.
                InvTransMaster.TotalGross = dgvInventory.CalculateColumnSum("NetValue");
                // The grand total and the tax are parsed from label text, so the labels must
                // already hold up-to-date numbers when Save is called.
                InvTransMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                InvTransMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                InvTransMaster.IsInvoiced = false;
                InvTransMaster.RandomKey = RandomKey;
                Master_ID = InvTransMaster.SaveMaster();
                // When this order came from a PDT transaction and the master saved, that source
                // record is marked as invoiced for the current branch.
                if (Master_ID > 0 && PDTInvTransMasterID > 0)
                {
                    InvTransMaster.UpdatePDTInvoiced(PDTInvTransMasterID, General.BRANCHID);
                }
            }
            catch (Exception)
            {
                Master_ID = 0;
            }
            return Master_ID;
        }

        /// <summary>
        /// Reuses one InventoryTransactionsDetails object and calls SaveDetails once per grid row.
        /// Only the fields reassigned inside the loop change between rows.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long retVal = 0;
            InventoryTransactionsDetails InvTransDetails = new InventoryTransactionsDetails();
            InvTransDetails.InvTransactionMasterID = MasterID;
            InvTransDetails.VoucherType = VOUCHERTYPE;
            // The loop stops at FirstFreeRow or at the first row whose Product cell is empty,
            // whichever comes first. If there are no product rows, nothing is saved and the method
            // returns 0, which makes Save return -1.
            for (int i = 0, loopTo = dgvInventory.FirstFreeRow; i < loopTo; i++)
            {
                if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // ProductBatchID, ProductID and UnitID read the raw cell Value. A null value there
                // throws, and nothing in this method catches that exception.
                InvTransDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                InvTransDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                InvTransDetails.Quantity = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                InvTransDetails.Free = General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                InvTransDetails.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                InvTransDetails.UnitID = 1;
                InvTransDetails.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["DiscPerc"].FormattedValue.ToString());
                InvTransDetails.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
                InvTransDetails.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                // The UnitID taken from the grid cell replaces the 1 assigned a few lines above.
                InvTransDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                InvTransDetails.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                InvTransDetails.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                InvTransDetails.GrossValue = General.Val(dgvInventory.Rows[i].Cells["Gross"].FormattedValue.ToString());
                InvTransDetails.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                InvTransDetails.NetAmount = General.Val(dgvInventory.Rows[i].Cells["Total"].FormattedValue.ToString());
                InvTransDetails.Color = dgvInventory.Rows[i].Cells["Colour"].FormattedValue.ToString();
                InvTransDetails.InvStatus = "";
                InvTransDetails.MarginPer = General.Val(dgvInventory.Rows[i].Cells["Margin"].FormattedValue.ToString());
                InvTransDetails.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue.ToString());
                InvTransDetails.Specification = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                InvTransDetails.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                InvTransDetails.TotalProfit = General.Val(dgvInventory.Rows[i].Cells["Profit"].FormattedValue.ToString());
                InvTransDetails.BarcodeQty = General.Val(dgvInventory.Rows[i].Cells["StickerQty"].FormattedValue.ToString());
                InvTransDetails.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                // Warehouse-wise stock uses the warehouse chosen in the combo, with the same "0"
                // prefix that turns an empty selection into 0. Without the MaintainWarehouse
                // setting, every row goes to warehouse 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    InvTransDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else
                    InvTransDetails.WareHouseID = 1;
                InvTransDetails.RefBranchID = Convert.ToInt32("0" + dgvInventory.Rows[i].Cells["RefBranchID"].FormattedValue.ToString());
                InvTransDetails.PO_PITransDetailIDs = dgvInventory.Rows[i].Cells["POTransDetailsID"].FormattedValue.ToString();
                // A missing Tag throws on ToString and the assignment is skipped.
                // PO_PITransDetailQtys then keeps whatever value the reused object already holds.
                try
                {
                    InvTransDetails.PO_PITransDetailQtys = dgvInventory.Rows[i].Cells["POTransDetailsID"].Tag.ToString();
                }
                catch (Exception)
                {
                }

                InvTransDetails.RandomKey = RandomKey;
                retVal = InvTransDetails.SaveDetails();
                // The method stops with 0 when a row fails to save or when the DB layer reports a
                // closed connection. Rows saved before that point are not undone here.
                if (retVal == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                {
                    return 0;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Posts the accounting entry for an inventory master. It returns true only when the
        /// accounting master and its detail lines both save, and it returns false on any exception.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long retVal = SaveAccMaster(InvTransMasterID);
                if (retVal > 0)
                {
                    if (SaveAccDetails(retVal) > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the accounting master for the voucher. The debit or credit side and its total
        /// depend on VOUCHERTYPE.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long MasterID = 0;
            AccTransactionMaster AccMaster = new AccTransactionMaster();
            try
            {
                AccMaster.AccTransactionMasterID = 0;
                AccMaster.InvTransactionID = InvTransMasterID;
                AccMaster.BankDate = DateTime.Today;
                AccMaster.CheckBouncedDate = DateTime.Today;
                AccMaster.CommonNarration = "";
                AccMaster.CostCentreID = 0;
                AccMaster.CreditNoteTransID = 0;
                AccMaster.CurrencyID = 1;
                AccMaster.CurrencyRate = 1;
                AccMaster.DebitNoteTransID = 0;
                AccMaster.DepartmentID = 1;
                AccMaster.DueDate = dtpTransDate.Value;
                AccMaster.EmpIncentive = 0;
                AccMaster.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                AccMaster.FormType = FORMTYPE;
                AccMaster.isEdit = isEdit;
                AccMaster.IsPosted = true;
                AccMaster.OnlineTrans = "";
                AccMaster.Particulars = cbParty.Text;
                AccMaster.ReferenceDate = dtpRefDate.Value;
                AccMaster.ReferenceNumber = txtRefNo.Text.Trim();
                AccMaster.Remarks = "";
                // A null VOUCHERTYPE becomes "" and matches no case, so DrCr and the totals keep
                // whatever values the object starts with.
                switch (VOUCHERTYPE ?? "")
                {
                    case VoucherTypes.PurchaseInvoiceExpense:
                    case VoucherTypes.PurchaseInvoice:
                    case VoucherTypes.PurchaseInvoiceExchange:
                        {
                            // Purchase invoice types put the grand total on the debit side. For
                            // example, a grand total of 1180 gives TotalDebit 1180 and TotalCredit
                            // 0.
                            AccMaster.DrCr = "DR";
                            AccMaster.TotalDebit = General.Val(lblGrandTotal.Text);
                            AccMaster.TotalCredit = 0;
                            break;
                        }
                    case VoucherTypes.BuildAndAssembleIn:
                    case VoucherTypes.SalesReturn:
                    case VoucherTypes.PurchaseReturn:
                        {
                            // Return and assembly-in types put the grand total on the credit side
                            // instead.
                            AccMaster.DrCr = "CR";
                            AccMaster.TotalCredit = General.Val(lblGrandTotal.Text);
                            AccMaster.TotalDebit = 0;
                            break;
                        }
                }

                AccMaster.TotDiscount = 0;
                AccMaster.TransactionDate = dtpTransDate.Value;
                // The voucher number text is parsed with General.Val and stored as a number, for
                // example "12" becomes 12. The prefix is kept separately.
                AccMaster.VoucherNumber =Convert.ToInt64(General.Val(txtVrNumber.Text));
                AccMaster.VoucherPrefix = txtVrPrefix.Text;
                AccMaster.VoucherType = VOUCHERTYPE;
                // Every save generates a fresh UUID, including saves made in edit mode.
                AccMaster.UUID = System.Guid.NewGuid().ToString();
                MasterID = AccMaster.Save();
            }
            catch (Exception)
            {
                MasterID = 0;
            }
            return MasterID;
        }

        /// <summary>
        /// Writes the detail lines for an accounting master through one shared
        /// AccTransactionDetails object. The party line is always written first, and a tax line
        /// follows only when the tax label is above zero.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long retVal = 0, EntryType = 0, PostedMasterID = 0;
            AccTransactionDetails AccDetail = new AccTransactionDetails();
            AccDetail.AccTransactionMasterID = MasterID;
            AccDetail.AdjAmount = 0;
            AccDetail.BankDate = Convert.ToDateTime("1996-12-18 00:00:00");
            AccDetail.CheckBouncedDate = Convert.ToDateTime("1996-12-16 00:00:00");
            AccDetail.CheckStatus = "";
            AccDetail.ChequeNumber = "";
            AccDetail.CurrencyID = 1;
            AccDetail.Discount = 0;
            AccDetail.ExchangeRate = 1;
            AccDetail.Incentives = 0;
            AccDetail.isDisplay = true;
            AccDetail.isDr = true;
            AccDetail.Narration = txtRemarks.Text;
            AccDetail.ProjectSiteID = 0;
            // TD is passed by ref, so the helpers fill in ledger and amount fields on the same
            // object. The tax line therefore inherits every field the tax helper does not set,
            // such as isDr and the dates.
            EntryType = SavePartyAccountDetails(ref AccDetail);
            if (EntryType <= 0)
            {
                return EntryType;
            }
            if (General.Val(lblTotTax.Text) > 0)
            {
                EntryType = SaveTaxAccountDetails(ref AccDetail);
            }

            // Returns the result of the last line written, which is the tax line when there is
            // tax. A failed party line returns at once, before any tax line is written.
            return EntryType;
        }

        /// <summary>
        /// Writes the main line: the default purchase ledger against the selected party, for the
        /// grand total. For example, with a total of 1180 the line is 1180 on the purchase ledger,
        /// with the party as the related and particulars ledger.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long retVal = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount =General.Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retVal = TD.Save();
            return retVal;
        }

        /// <summary>
        /// Writes the tax line: the purchase tax ledger against the default purchase ledger, for
        /// the amount in lblTotTax. For example, with tax of 180 the line is 180 with the narration
        /// "TAX".
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long retVal = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.purchaseTaxAccount);
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            TD.Narration = "TAX";
            TD.Amount =General.Val(lblTotTax.Text);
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
        /// Prints only when the PO approval string matches the approved text or the setting does
        /// not require approval. Otherwise it shows a message and returns.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool ISReprint = false, string DesignType = "")
        {
            if (POApprovedString == "APPROVED TO BE SEND TO VENDOR" | (ZenbeVia.Settings.InventorySettings.NeedPOApprovalForPrintout == false))
            {


                // Print style "1" goes to the standard printout. Any other style builds a
                // PrintTrans from the voucher details, with the preview flag taken from
                // chkPrintPreview.
                if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == "1")
                {
                    PrintVoucher_Std(InvTransMasterID);
                }
                else
                {
                    // The constructor is called only for its effect; the instance is not kept.
                    new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, DesignType, false, false, false, 0, false, false, "");
                    // After printing, the action is logged with the voucher type, form type and
                    // prefixed number, and the print details are recorded with the current
                    // AccTransMasterID.
                    General.SaveUserActions("PRINT - " + this.VOUCHERTYPE + " - " + this.FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "INV", "INV", txtVrPrefix.Text + txtVrNumber.Text);
                    PrintTrans TransactionPrint = new PrintTrans();
                    TransactionPrint.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, System.DateTime.Today, VOUCHERTYPE, FORMTYPE, "");
                }
            }

            else

            {
                General.ShowMessageBox("Status of this PO is Not Approved, Can't Take Print.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                return;
            }
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {

        }

        private void editButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets up the form on open. The approval controls show only for purchase orders, and
        /// defaults are loaded only when the form is not opened by another transaction.
        /// </summary>
        private void Initialize()
        {

            // Voucher of Purchase Order             
            if (VOUCHERTYPE != "PURCHASEORDER")
            {
                this.btnApprovePO.Visible = false;
                this.lblPOApprovalStatus.Visible = false;
            }

            if (isInvokingTrans == false)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                // Pre-creates 1000 rows. Rows[0] must exist before the CurrentCell assignment two
                // lines below.
                dgvInventory.Rows.Add(1000);
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];
                cbEmployee.RefreshEmployees();
                cbPriceCategory.RefreshPriceCategories();
                this.cbPriceCategory.SelectedIndex = -1;
                // Fetches the next voucher number for the current FORMTYPE and VOUCHERTYPE. The
                // party then defaults to the cash ledger from the accounts settings.
                GetNextVrNo();
                this.cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                // The employee combo follows the logged-in employee. A failed selection is
                // ignored, and for one specific database ID the combo is also locked.
                if ((General.EMPLOYEEID > 0))
                {
                    try
                    {
                        cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                    }
                    catch (Exception)
                    {
                    }
                    if (General.DBID_VALUE.Trim() == General.DBID_BELRETROAGENCIES)
                    {
                        cbEmployee.Enabled = false;
                    }
                }
            }

            // The status combo and the change-status button are shown only for one specific
            // database ID.
            if (General.DBID_VALUE == General.DBID_MISALIA)
            {
                cbStatus.Visible = true;
                btnChangeStatus.Visible = true;
            }
        }

        private void GetNextVrNo()
        {
            string PrefixString = "";
            long VNumber = 1;
            // Passes the current prefix and gets back the prefix and next number by ref. VNumber
            // starts at 1 and keeps that value only if the call leaves it unchanged.
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref PrefixString, ref VNumber);
            txtVrPrefix.Text = PrefixString;
            txtVrNumber.Text = VNumber.ToString();
        }


        /// <summary>
        /// Resets the form for a new entry. Clearing InvTransMasterID and setting isEdit to false
        /// makes the next Save insert a new master instead of editing the old one.
        /// </summary>
        private void ClearControls()
        {
            InvTransMasterID = 0;
            PDTInvTransMasterID = 0;
            this.dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            this.txtRefNo.Text = "";
            this.txtPartyName.Text = "";
            POApprovedString = "";
            this.txtAddress.Text = "";
            this.cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            btnApprovePO.Visible = false;
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            this.txtRemarks.Text = "";
            // The totals are set to "0" in one chain, and the grand total is then shown as "0.0".
            this.txtBillDiscount.Text = this.lblGrandTotal.Text = this.txtAdditionalAmount.Text = this.lblTotTax.Text = this.txtNetAmount.Text = this.txtRoundAmt.Text = "0";
            GuId_Transaction = "";
            lblGrandTotal.Text = "0.0";
            lblPOApprovalStatus.Text = "";
            dgvInventory.ClearGridView();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[this.dgvInventory.FirstVisibleWritableColumnIndex];
            // All action buttons are disabled after a reset, so other form logic has to enable
            // them again once there is something to save or print.
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            setwarehouse();
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;

        }


        /// <summary>
        /// Picks the warehouse in priority order: the preset warehouse, then the counter's
        /// warehouse when sales counters are allowed, then the default from settings.
        /// </summary>
        private void setwarehouse()
        {
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                // A preset warehouse also locks the combo so it cannot be changed.
                cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                    // The counter warehouse is locked only for one specific database ID. Elsewhere
                    // it stays editable.
                    if (General.DBID_VALUE.Trim() == General.DBID_BELRETROAGENCIES)
                    {
                        cbWarehouse.Enabled = false;
                    }
                }
                else
                {
                    cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                }
            }

        }
    }
}
