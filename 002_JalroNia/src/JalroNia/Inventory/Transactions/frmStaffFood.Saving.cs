/*
 * Saves a staff food voucher from this form's grid and controls into inventory and accounts
 * records, then prints it. SaveInvTransDetails writes one inventory detail per filled grid row
 * against a master ID. SaveAccounts writes an account master, and SaveAccDetails then writes a
 * chain of ledger lines that all reuse one details object. SaveBillwiseDetails reads the detail
 * IDs that the party and cash steps leave in the form fields PartyAccTransDetailID and
 * PartyCashRcvdTransDetailID, so it depends on those saves running first. Most save methods report
 * failure by returning 0 instead of throwing.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraEditors.Repository;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using ValraTo.Masters;



namespace JalroNia.Inventory.Transactions
{
    public partial class frmStaffFood : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Returns the ID from the last saved row, or 0 as soon as any row fails, after adding a
        /// row-numbered message to Msg. If the grid has no rows, or the first row has an empty
        /// description, nothing is saved and 0 is returned.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long ret = 0;
            // One details object is reused for every row. Each iteration reassigns every field it
            // sets, so the previous row's values are overwritten before each save.
            IxdeNex.Transaction.InventoryTransactionsDetails TD = new IxdeNex.Transaction.InventoryTransactionsDetails();
            TD.InvTransactionMasterID = MasterID;
            TD.VoucherType = VOUCHERTYPE;
            // FirstFreeRow is the upper bound, but the loop also stops at the first row whose
            // description is blank, so rows after a blank line are never saved.
            int rows = dgvInventory.FirstFreeRow;
            for (int i = 0; i < rows; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString() == "") break;

                TD.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                TD.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductID.Name].Value.ToString());
                TD.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                TD.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                TD.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Cost.Name].FormattedValue.ToString());
                TD.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                TD.AdjQty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AdjQty"].FormattedValue.ToString());

                //Profit calculation..
                TD.TotalProfit = (TD.UnitPrice - TD.CostPerItem) * TD.Quantity;
                ////end of profit calculation

                TD.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
                // A zero or blank rate-with-tax falls back to the unit price.
                if (TD.RateWithTax == 0) TD.RateWithTax = TD.UnitPrice;
                TD.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Disc%"].FormattedValue.ToString());
                TD.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Discount.Name].FormattedValue.ToString());

                TD.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells[UnitID.Name].Value.ToString());
                TD.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VAT%"].FormattedValue.ToString());
                TD.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CSTPerc.Name].FormattedValue.ToString());
                TD.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTAmt"].FormattedValue.ToString());
                TD.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TotalVatAmount"].FormattedValue.ToString());
                TD.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                TD.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[NetValue.Name].FormattedValue.ToString());
                TD.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                TD.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                TD.InvStatus = "";

                //Profit Calculation...
                if (TD.Quantity + TD.Free > 0)
                {
                    // The unit quantity scales the per-item cost to the row's unit before the
                    // profit below is computed.
                    double qty = new IxdeNex.Masters.Products().GetProductUnitQty(
                                                                    Convert.ToInt32(dgvInventory.Rows[i].Cells[ProductID.Name].Value.ToString()),
                                                                    Convert.ToInt32(dgvInventory.Rows[i].Cells[UnitID.Name].Value.ToString()));
                    // Net amount is spread over paid plus free quantity, and profit is counted on
                    // paid quantity only. Example: NetAmount 100, Quantity 8, Free 2, CostPerItem
                    // 4, unit qty 1 gives (100/10 - 4) * 8 = 48. The guard above avoids dividing
                    // by zero when both quantities are 0.
                    TD.TotalProfit = ((TD.NetAmount / (TD.Quantity + TD.Free)) - (TD.CostPerItem * qty)) * TD.Quantity;
                }
                else
                {
                    TD.TotalProfit = 0;
                }


                // A salesman stored in the row's tag takes precedence over the form's combo.
                // Prefixing "0" makes a null or empty value parse as 0. For example, a null tag
                // becomes "0", which is not > 0, so the combo's value is used.
                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SalesmanID"].Tag?.ToString()) > 0)
                    TD.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SalesmanID"].Tag?.ToString());
                else
                    TD.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());

                // Without warehouse maintenance, every row goes to warehouse 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    TD.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                else
                    TD.WareHouseID = 1;

                // When both settings are on, a warehouse tag on the row overrides the one chosen
                // above. Any exception, such as a null Tag, is swallowed, and the earlier
                // warehouse is kept.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    try
                    {
                        if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["Warehouse"].Tag.ToString()) > 0)
                        {
                            TD.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["Warehouse"].Tag.ToString());
                        }
                    }
                    catch (Exception) { }
                }

                // An empty order-detail cell becomes "0" and is stored as 0.
                TD.OrderTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[SOTransDetailsID.Name].FormattedValue.ToString());

                TD.StockUpdate = true;
                // Rows saved while DBID_VALUE is "DB1" are stored with StockUpdate false.
                if (ZenbeVia.General.DBID_VALUE == "DB1")
                {
                    TD.StockUpdate = false;
                }

                TD.RandomKey = RandomKey;

                ret = TD.SaveDetails();
                // A recorded connection close counts as failure even when SaveDetails returned an
                // ID. The message uses a 1-based row number.
                if (ret == 0 || DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "\n Could not save Inventory details " + (i + 1).ToString();
                    return 0;
                }
            }
            return ret;

        }

        /// <summary>
        /// Returns the account master ID only when both the master and its details save. Any
        /// failure or exception yields 0.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            long InvMasterID = 0;
            try
            {
                InvMasterID = SaveAccMaster(InvTransMasterID);
                if (InvMasterID > 0)
                {
                    if (SaveAccDetails(InvMasterID) > 0)
                    {
                        return InvMasterID;
                    }
                    else
                        return 0;
                }
                else
                    return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Fills the master mostly with fixed defaults plus the form's dates, party, salesman and
        /// voucher fields. Returns the saved ID, or 0 on exception.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long ret = 0;
            CydaVo.Transactions.AccTransactionMaster TM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                TM.AccTransactionMasterID = 0;
                TM.InvTransactionID = InvTransMasterID;
                TM.BankDate = System.DateTime.Today;
                TM.CheckBouncedDate = System.DateTime.Today;
                TM.CommonNarration = "";
                TM.CostCentreID = 0;
                TM.CreditNoteTransID = 0;
                TM.CurrencyID = 1;
                TM.CurrencyRate = 1;
                TM.DebitNoteTransID = 0;
                TM.DepartmentID = 1;
                TM.DueDate = dtpTransDate.Value;
                TM.EmpIncentive = 0;
                // Convert.ToInt32 turns a null SelectedValue into 0.
                TM.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                TM.FormType = FORMTYPE;
                TM.isEdit = isEdit;
                TM.IsPosted = true;
                TM.OnlineTrans = "";
                TM.Particulars = cbParty.Text;
                TM.ReferenceDate = dtpRefDate.Value;
                TM.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                TM.Remarks = "";
                // Sale-type vouchers debit the grand total and return-type vouchers credit it. For
                // any other voucher type, DrCr and both totals are not set here.
                switch (VOUCHERTYPE)
                {
                    case "SI":
                    case "HI":
                    case "SO":
                        TM.DrCr = "Dr";
                        TM.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        TM.TotalCredit = 0;
                        break;
                    case "SR":
                    case "STR":
                    case "SD":
                        TM.DrCr = "Cr";
                        TM.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        TM.TotalDebit = 0;
                        break;
                }
                TM.TotDiscount = 0;
                TM.TransactionDate = dtpTransDate.Value;
                // The voucher text is parsed with Val and then converted, and Convert.ToInt64
                // rounds any fractional part.
                TM.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                TM.VoucherPrefix = txtVrPrefix.Text;
                TM.VoucherType = VOUCHERTYPE;
                // A new UUID is generated on every save, including edits.
                TM.UUID = Guid.NewGuid().ToString();
                ret = TM.Save();
            }
            catch (Exception)
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Builds one details object with shared defaults, then passes it by ref to each step
        /// helper, which overwrites the ledger, amount and related fields before saving. Fields a
        /// helper changes but a later helper does not reset, such as Narration, carry over into
        /// later lines. Returns the last step's ID, or 0 at the first failing step.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long ret = 0;
            long tmpret = 0;
            long Detailret = 0;
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime("1/1/1900");
            TD.CheckStatus = "";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            TD.ProjectSiteID = 0;
            // A card line is written only when a bank account is selected and the card amount is
            // positive. IsBoth then tells the party step to book only the non-card share.
            if (Convert.ToDouble(cbBankAccount.SelectedIndex) > -1)
            {
                if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                {
                    Detailret = SavePartyBankAccountDetails(ref TD);
                    IsBoth = true;
                    if (Detailret == 0) return 0;
                }
            }

            Detailret = SavePartyAccountDetails(ref TD);
            if (Detailret == 0) return 0;

            if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
            {
                Detailret = SaveTaxAccountDetails(ref TD);
                if (Detailret == 0) return 0;
            }

            if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0 && ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
            {
                Detailret = SaveSalesmanIncentive_AccDetails(ref TD);
                if (Detailret == 0) return 0;
            }

            // A cash-received line is added only for a positive cash amount when the party is
            // neither the default cash ledger nor a cash-in-hand ledger. For a cash-in-hand party,
            // no line is saved, and Detailret keeps the previous step's result for the check
            // below.
            if ((ZenbeVia.General.Val(txtCashRcvd.Text) > 0) && (Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (!(new CydaVo.Masters.AccountLedgers()).IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    Detailret = SaveCashRcvdDetails(ref TD);
                if (Detailret == 0) return 0;
            }
            return Detailret;
        }

        /// <summary>
        /// Debits the bank ledger with the card amount against the default sales account. The
        /// stored PartyAccTransDetailID is overwritten by the party step that follows.
        /// </summary>
        private long SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();

            PartyAccTransDetailID = ret;
            return ret;
        }

        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

            // Without a card split, the party is charged the whole grand total.
            if (!IsBoth)
            {
                TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            }
            else
            {
                double x = 0;
                // x is the amount tendered beyond the total. Example: total 100, card 60, cash 50
                // gives x = 10, so the party line is 50 - 10 = 40, which is the total less the
                // card part.
                x = ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) - ZenbeVia.General.Val(lblGrandTotal.Text);
                TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text) - x;
            }
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();

            // This ID is later used by SaveBillwiseDetails to link the party's bill-wise entries.
            PartyAccTransDetailID = ret;
            return ret;
        }

        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            // This narration remains on the shared object, so a later cash line also carries it
            // unless the incentive step replaces it.
            TD.Narration = "Tax for Sale voucher - " + txtVrPrefix.Text + txtVrNumber.Text;
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            return ret;
        }

        /// <summary>
        /// Returns 0 when the selected salesman has no ledger, and SaveAccDetails treats that as a
        /// failure, which skips the cash step.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            ValraTo.Masters.Employees EMP = new ValraTo.Masters.Employees();
            long ret = 0;
            long EmpLedgerID = 0;
            EMP.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());

            EmpLedgerID = EMP.getEmployLedgerIDByID();
            if (EmpLedgerID > 0)
            {
                TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = EmpLedgerID;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "Salesman Incentive for Sale voucher - " + txtVrPrefix.Text + txtVrNumber.Text;
                // The setting is a percentage. Example: grand total 200 with incentive "2" gives
                // 200 * (2 / 100) = 4.
                TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                ret = TD.Save();
            }
            return ret;
        }

        private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret = 0;

            // The cash ledger comes from the warehouse combo, not from the default cash ledger
            // setting.
            TD.LedgerID = cbWarehouse.CashLedgerID;
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            // The ID is stored plus one, and SaveBillwiseDetails subtracts one again, so the link
            // uses this line's real ID.
            PartyCashRcvdTransDetailID = ret + 1;
            return ret;
        }

        /// <summary>
        /// Acts only for parties whose ledger is bill-wise applicable, and it always returns 0.
        /// SelectedValue.ToString() needs a party to be selected.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            CydaVo.Masters.AccountLedgers LD = new CydaVo.Masters.AccountLedgers();
            if (LD.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {

                CydaVo.Transactions.AccTransactionMaster TM = new CydaVo.Transactions.AccTransactionMaster();

                //save party amount for cash
                if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                    TM.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID - 1, ZenbeVia.General.Val(txtCashRcvd.Text));

                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        //balance amount due customer
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            // Each previously chosen bill is linked to the party line with its
                            // adjusted amount.
                            TM.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["TransactionDetailID"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["AdjustedAmt"].ToString()));
                        }

                    }
                }

            }
            return 0;
        }

        private bool Delete()
        {

            return true;
        }


        private void GetNextVoucherNumber()
        {
        }


        /// <summary>
        /// The STD printing style routes to the DevExpress printer, which logs its own user action,
        /// and the return prevents a second log entry. Any other style prints through PrintTrans
        /// with today's date. Exceptions from either path are swallowed.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == "STD")
                {
                    PrintVoucher_Std(InvTransMasterID);
                    return;
                }

                new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false,
                    DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                ZenbeVia.General.SaveUserActions("Print : VT-" + VOUCHERTYPE + ", FT-" + FORMTYPE + ", Trans-" + txtVrPrefix.Text + txtVrNumber.Text, DateTime.Today.ToShortDateString(), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }
            catch (Exception)
            {
            }
        }

        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            new General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions("Print : VT-" + VOUCHERTYPE + ", FT-" + FORMTYPE + ", Trans-" + txtVrPrefix.Text + txtVrNumber.Text, DateTime.Today.ToShortDateString(), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        /// <summary>
        /// Does nothing while a transaction is being invoked. Otherwise it resets dates to the
        /// software date, reloads grid and combo settings, and places the cursor in the first
        /// writable column of the first row. When Constructor is false, it also fetches the next
        /// voucher number, defaults the party to the default cash ledger and clears the salesman.
        /// </summary>
        private void Initialize()
        {
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;

                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;
                dgvInventory.LoadGridViewDesignSettings();
                // Rows[0] must exist for this line to succeed.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                if (!Constructor)
                {
                    GetNextVrNo();
                    cbSalesMan.RefreshEmployees();
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    cbSalesMan.SelectedIndex = -1;
                }
                chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = ZenbeVia.Settings.InventorySettings.FocusToQtyAfterBarcode;
                btnTender.Visible = ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales;
            }
        }

        /// <summary>
        /// If the lookup throws, the prefix and number boxes keep their current text.
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                string Prefix = "";
                long ID = 1;
                // Prefix and ID are filled by reference. ID starts at 1 in case the lookup leaves
                // it unchanged.
                ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref Prefix, ref ID);
                txtVrPrefix.Text = Prefix;
                txtVrNumber.Text = ID.ToString();
            }
            catch (Exception)
            { }
        }


        private void InitializeFormControls()
        {

        }

        /// <summary>
        /// In edit mode only, it marks the loaded inventory master through
        /// UpdateTransactionEditMode with TType "UU" and empty edit remarks.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster IM = new IxdeNex.Transaction.InventoryTransactionMaster();
                IM.TType = "UU";
                IM.InvTransactionMasterID = InvTransMasterID;
                IM.EditRemarks = "";
                IM.UpdateTransactionEditMode();
            }
        }

    }
}
