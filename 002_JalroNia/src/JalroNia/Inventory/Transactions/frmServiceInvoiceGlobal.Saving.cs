/*
 * Saves a service invoice from the form in three linked stages. SaveInvTranMaster writes the
 * inventory header from the form's controls. SaveInvTransDetails writes one detail record per
 * filled grid row against the header ID. SaveAccounts writes the accounting voucher master and its
 * entries for the same invoice. IDs flow forward as parameters, so the inventory master must be
 * saved before its details and accounts, and the accounting master before its entries.
 * SaveInvTranMaster, SaveInvTransDetails, SaveAccounts and SaveAccMaster catch any exception and
 * report it as 0 or false, while SaveAccDetails and SavePartyAccountDetails let exceptions pass to
 * their caller.
 */
using System;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceInvoiceGlobal : Form
    {
        /// <summary>
        /// Builds an InventoryTransactionMaster from the form and returns the ID from SaveMaster,
        /// or 0 when any conversion or the save throws. Values are taken as displayed: totals come
        /// from grid column sums, tax and grand total are parsed from label text, and several
        /// fields are fixed at zero or empty.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long ret = 0;
            InventoryTransactionMaster IM = new InventoryTransactionMaster();
            try
            {
                // A new invoice is sent with ID 0, while an edit reuses InvTransMasterID so
                // SaveMaster receives the existing header's ID.
                if (!isEdit)
                {
                    IM.InvTransactionMasterID = 0;
                }
                else
                {

                    IM.InvTransactionMasterID = InvTransMasterID;
                }
                IM.TransactionDate = dtpTransDate.Value;
                IM.ActiveStatus = true;
                IM.Address1 = txtAddress.Text;
                IM.Address2 = Address2;
                IM.Address3 = Address3;
                IM.Address4 = txtMobileNo.Text;
                IM.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                IM.AdjustMentType = "-";
                IM.Amount = 0;
                IM.BillDiscount = General.Val(txtBillDiscount.Text);
                IM.CashReceived = IM.CashReturned = 0;
                IM.PartyName = txtPartyName.Text;
                IM.DeliveryDate = dtpTransDate.Value;
                // Delivery man, driver, employee and salesman all get the same ID from the single
                // cbEmployee choice. Convert.ToInt64 on a null SelectedValue gives 0 rather than
                // throwing.
                IM.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                IM.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                IM.DeliveryNoteNumber = "";
                IM.DespatchDocumentNumber = "";
                IM.DriverID = IM.DeliveryManID;
                IM.DueDays = 0;
                IM.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                IM.EmployeeIncentive = 0;
                IM.FromWarehouseID = 0;
                IM.GatePassNo = "";
                IM.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                // Here the party value is turned into a string before conversion, so a null
                // SelectedValue throws and the whole header save returns 0.
                IM.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                IM.OrderNumber = 0;
                // A StringTable string is prefixed to the reference text before conversion. If the
                // combined text isn't a valid Int32, Convert.ToInt32 throws and the method returns
                // 0 without saving.
                IM.OrderNumber = Convert.ToInt32(StringTable.Get(-367282090 ^ -882059229 ^ 561476965) +
                                                 txtRefNo.Text);
                IM.PurchaseInvoiceNumber = "";
                IM.QuotationNumber = 0;
                IM.ReferalAgentID = 0;
                IM.Remarks = txtRemarks.Text;
                IM.RoundAmount = 0;
                IM.SalesManID = IM.EmployeeID;
                IM.EmployeeIncentive = 0;
                // FromWarehouseID stays 0 unless the warehouse combo shows text. The
                // null-conditional only prevents a NullReferenceException on SelectedValue; a null
                // there leaves just the StringTable prefix to be converted.
                if (cbWarehouse.Text != "")
                    IM.FromWarehouseID =
                        Convert.ToInt64(StringTable.Get(202634353 ^ 202629473) +
                                        cbWarehouse.SelectedValue?.ToString());
                // Due, delivery and quotation dates take the transaction date, while order,
                // purchase invoice and despatch dates take the reference date.
                IM.DueDate = dtpTransDate.Value;
                IM.OrderDate = dtpRefDate.Value;
                IM.PurchaseInvoiceDate = dtpRefDate.Value;
                IM.QuotationDate = dtpTransDate.Value;
                IM.DespatchDate = dtpRefDate.Value;
                // DespatchDocumentNumber was set to empty above and is set here to the reference
                // text, so the later value is the one saved.
                IM.DespatchDocumentNumber = txtRefNo.Text;
                IM.VoucherNumber = txtVrNumber.Text;
                IM.VoucherPrefix = txtVrPrefix.Text;
                IM.VoucherForm = FORMTYPE;
                IM.VoucherType = VOUCHERTYPE;
                IM.SRAmount = General.Val(txtSRAmount.Text);
                // Gross and discount totals are summed from grid columns at save time, while VAT
                // and grand total come from label text. The labels therefore have to be up to date
                // for the header totals to agree with the rows.
                IM.TotalGross = dgvInventory.CalculateColumnSum(StringTable.Get(-417510666 ^ -417525046));
                IM.TotalDiscount = dgvInventory.CalculateColumnSum(StringTable.Get(~-1007458912 ^ 1007456019));
                IM.VatAmount = General.Val(lblTotTax.Text);
                IM.GrandTotal = General.Val(lblGrandTotal.Text);
                IM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // As with the order number, the card order text is prefixed and converted to
                // Int32, and text that doesn't convert makes the method return 0.
                IM.CardOrderNo = Convert.ToInt32(StringTable.Get(-1705191135 >> 3 ^ -213152204) +
                                                 txtOrderCardNo.Text);
                IM.IsInvoiced = false;
                // SaveMaster's return value is passed straight back, and callers treat 0 as
                // failure.
                ret = IM.SaveMaster();
            }
            catch (Exception ex)
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Writes detail lines for master MasterID, reusing one InventoryTransactionsDetails object
        /// for every row, so each row's values overwrite the previous row's before SaveDetails. It
        /// returns the last row's result, or 0 on the first failed save, on a closed-connection
        /// count above zero, or on any exception.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long ret = 0;
            try
            {
                InventoryTransactionsDetails ID = new InventoryTransactionsDetails();
                ID.InvTransactionMasterID = MasterID;
                ID.VoucherType = VOUCHERTYPE;
                // Only rows before FirstFreeRow are visited, and the loop also stops at the first
                // row whose key cell shows empty text. Example: with FirstFreeRow 3 and row 1
                // blank, only row 0 is saved and its result is returned. With row 0 blank, nothing
                // is saved and 0 is returned.
                int l = dgvInventory.FirstFreeRow;
                for (int i = 0; i < l; i++)
                {
                    if (dgvInventory.Rows[i].Cells[StringTable.Get(
                            unchecked(513238856 + -1274386562) ^ -761144316)].FormattedValue.ToString() ==
                        "") break;
                    // Batch, product and unit IDs read the raw cell Value, so a null there throws
                    // and the method returns 0. The numeric amounts read FormattedValue and parse
                    // it with General.Val.
                    ID.ProductBatchID =
                        Convert.ToInt64(dgvInventory.Rows[i]
                            .Cells[StringTable.Get(1279623877 ^ 1279627335)].Value
                            .ToString());
                    ID.ProductID =
                        Convert.ToInt64(dgvInventory.Rows[i]
                            .Cells[StringTable.Get(1708483368 ^ 1708487044)]
                            .Value.ToString());
                    ID.Quantity =
                        General.Val(dgvInventory.Rows[i]
                            .Cells[StringTable.Get(
                                ~1833125638 ^ -1833129381)].FormattedValue.ToString());
                    ID.Free =
                        General.Val(dgvInventory.Rows[i]
                            .Cells[StringTable.Get(
                                1815530799 ^ -723279904 ^ -1193972699)].FormattedValue.ToString());
                    ID.AdjQty =
                        General.Val(dgvInventory.Rows[i]
                            .Cells[StringTable.Get(
                                unchecked(-27657778 + -558395309) ^ -586000745)].FormattedValue
                            .ToString());
                    ID.UnitPrice =
                        General.Val(dgvInventory.Rows[i]
                            .Cells[StringTable.Get(
                                1484560439 ^ 856860539 ^ 1802383290)].FormattedValue.ToString());
                    ID.RateWithTax = General.Val(dgvInventory.Rows[i]
                        .Cells[StringTable.Get(-261701108 ^
                                               -261686138)]
                        .FormattedValue.ToString());
                    // When the tax-inclusive rate parses as 0, the unit price is used in its
                    // place. Example: unit price 50 and rate 0 stores 50 for both.
                    if (ID.RateWithTax == 0) ID.RateWithTax = ID.UnitPrice;

                    ID.DiscountPer1 =
                        General.Val(dgvInventory.Rows[i]
                            .Cells[StringTable.Get(
                                ~1833125638 ^ -1833129939)].FormattedValue.ToString());
                    ID.DiscountAmt1 =
                        General.Val(dgvInventory.Rows[i]
                            .Cells[StringTable.Get(
                                1689007410 ^ 1689002110)].FormattedValue.ToString());
                    ID.UnitID =
                        Convert.ToInt32(dgvInventory.Rows[i]
                            .Cells[StringTable.Get(
                                2039350254 >> 5 ^ 63726189)].Value.ToString());
                    ID.CostPerItem =
                        General.Val(dgvInventory.Rows[i]
                            .Cells[StringTable.Get(
                                unchecked(-1014409550 + 671832952) ^ -342561874)].FormattedValue
                            .ToString());
                    ID.GrossValue =
                        General.Val(dgvInventory.Rows[i]
                            .Cells[StringTable.Get(-367282090 ^ -882059229 ^ 561461321)].FormattedValue
                            .ToString());
                    ID.NetValue =
                        General.Val(dgvInventory.Rows[i]
                            .Cells[StringTable.Get(
                                -514144322 ^ -514154508)].FormattedValue.ToString());
                    ID.NetAmount =
                        General.Val(dgvInventory.Rows[i]
                            .Cells[StringTable.Get(
                                unchecked(2073105008 + -520479411) ^ 1552629589)]
                            .FormattedValue.ToString());
                    ID.ProductDescription =
                        dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                    ID.InvStatus = "";
                    // With IS_APP_GLOBAL set, the VAT fields are zeroed and the CGST, SGST, IGST,
                    // cess and MRP columns are read. Otherwise the loop sets none of these fields,
                    // so they keep whatever the shared object already held.
                    if (General.IS_APP_GLOBAL)
                    {
                        ID.VatPercentage = 0;
                        ID.TotalVatAmount = 0;
                        ID.CGSTPerc =
                            General.Val(dgvInventory.Rows[i]
                                .Cells[StringTable.Get(
                                    838227773 ^ 838218849)].FormattedValue.ToString());
                        ID.CGST =
                            General.Val(dgvInventory.Rows[i]
                                .Cells[StringTable.Get(
                                    1880535598 ^ 1880550058)].FormattedValue.ToString());
                        ID.SGSTPerc =
                            General.Val(dgvInventory.Rows[i]
                                .Cells[StringTable.Get(
                                    79750235 ^ 79747839)].FormattedValue.ToString());
                        ID.SGST =
                            General.Val(dgvInventory.Rows[i]
                                .Cells[StringTable.Get(
                                    -1954570351 ^ -1954560255)].FormattedValue.ToString());
                        ID.IGSTPerc =
                            General.Val(dgvInventory.Rows[i]
                                .Cells[StringTable.Get(
                                    unchecked(604916215 - 1413454190) ^ -808469393)].FormattedValue
                                .ToString());
                        ID.IGST =
                            General.Val(dgvInventory.Rows[i]
                                .Cells[StringTable.Get(
                                    -1600541238 ^ -1600610000)].FormattedValue.ToString());
                        ID.AdditionalCessPerc =
                            General.Val(dgvInventory.Rows[i]
                                .Cells[StringTable.Get(
                                    -271879303 ^ -271888971)].FormattedValue.ToString());
                        ID.AdditionalCess =
                            General.Val(dgvInventory.Rows[i]
                                .Cells[StringTable.Get(
                                    1048395396 ^ 1048405528)].FormattedValue.ToString());
                        ID.CessPerc =
                            General.Val(dgvInventory.Rows[i]
                                .Cells[StringTable.Get(
                                    -335091477 >> 5 ^ -10483201)].FormattedValue.ToString());
                        ID.Cess =
                            General.Val(dgvInventory.Rows[i]
                                .Cells[StringTable.Get(
                                    1484560439 ^ 856860539 ^ 1802415708)].FormattedValue.ToString());
                        ID.MRP =
                            General.Val(dgvInventory.Rows[i]
                                .Cells[StringTable.Get(
                                    -1954570351 ^ -1954560609)].FormattedValue.ToString());
                    }
                    // Every line is stored against the warehouse picked in cbWarehouse for the
                    // header, or warehouse 1 when no warehouse is shown.
                    ID.WareHouseID = 1;
                    if (cbWarehouse.Text != "")
                        ID.WareHouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                    ret = ID.SaveDetails();
                    // Either check stops the loop with 0, and rows saved before this one are not
                    // undone here.
                    if (ret == 0 || DB.DBConnectionCloseCount > 0) return 0;
                }
            }
            catch (Exception ex)
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Saves the accounting voucher for an inventory master: the accounting master first, then
        /// its entries using the master's ID. Returns true only when both steps return a positive
        /// value. Any exception, including one passed up from SaveAccDetails, gives false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long AccMasterID = SaveAccMaster(InvTransMasterID);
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
        /// Builds an AccTransactionMaster tied to the inventory master and returns the ID from
        /// Save, or 0 on any exception. The ID is sent as 0 even when editing, so only the isEdit
        /// flag carries the edit state.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long ret = 0;
            CydaVo.Transactions.AccTransactionMaster am =
                new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                am.AccTransactionMasterID = 0;
                am.InvTransactionID = InvTransMasterID;
                am.BankDate = DateTime.Today;
                am.CheckBouncedDate = DateTime.Today;
                am.CommonNarration = "";
                am.CostCentreID = 0;
                am.CreditNoteTransID = 0;
                am.CurrencyID = 1;
                am.CurrencyRate = 1;
                am.DebitNoteTransID = 0;
                am.DepartmentID = 1;
                am.DueDate = dtpTransDate.Value;
                am.EmpIncentive = 0;
                am.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                am.FormType = FORMTYPE;
                am.isEdit = isEdit;
                am.IsPosted = true;
                am.OnlineTrans = "";
                am.Particulars = cbParty.Text;
                am.ReferenceDate = dtpRefDate.Value;
                am.ReferenceNumber = txtRefNo.Text.Trim();
                am.Remarks = "";
                string voucherType = VOUCHERTYPE;
                // The voucher type chooses the side. Types in the first group post the grand total
                // as a debit, and types in the second group post it as a credit. A type in neither
                // group leaves DrCr, TotalDebit and TotalCredit unassigned by this method.
                if (voucherType == StringTable.Get(-1625176894 ^ -1625192100) ||
                    voucherType == StringTable.Get(-358080708 ^ -357908002) ||
                    voucherType == StringTable.Get(1598712467 >> 4 ^ 99927549) ||
                    voucherType == StringTable.Get(79750235 ^ 79730535))
                {
                    am.DrCr = StringTable.Get(383550158 ^ 383578522);
                    am.TotalDebit = General.Val(lblGrandTotal.Text);
                    am.TotalCredit = 0;
                }
                else if (voucherType == StringTable.Get(-1705191135 >> 3 ^ -213129120) ||
                         voucherType == StringTable.Get(-1032776971 ^ -1032756807) ||
                         voucherType == StringTable.Get(-514144322 ^ -514159876))
                {
                    am.DrCr = StringTable.Get(1880535598 ^ 1880539506);
                    am.TotalCredit = General.Val(lblGrandTotal.Text);
                    am.TotalDebit = 0;
                }
                am.TotDiscount = 0;
                am.TransactionDate = dtpTransDate.Value;
                // The voucher number text is parsed with General.Val and then converted to Int64,
                // so it must hold a value that fits that range.
                am.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                am.VoucherPrefix = txtVrPrefix.Text;
                am.VoucherType = VOUCHERTYPE;
                // A fresh GUID is generated on every call, so saving the same invoice twice gives
                // two different UUIDs.
                am.UUID = System.Guid.NewGuid().ToString();
                ret = am.Save();
            }
            catch (Exception ex)
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Sets the defaults for the accounting entry and hands the object to
        /// SavePartyAccountDetails_Single_Entry, returning its result unchanged. There is no try
        /// here, so a failing conversion propagates to SaveAccounts, which turns it into false.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long ret = 0;
            long ColStockDiscount = 0;
            long ColLedgerDiscount = 0;
            CydaVo.Transactions.AccTransactionDetails AD =
                new CydaVo.Transactions.AccTransactionDetails();
            AD.AccTransactionMasterID = MasterID;
            AD.AdjAmount = 0;
            // The bank date is parsed from a StringTable string with Convert.ToDateTime, which
            // uses the current culture, so the text must be a date that culture accepts.
            AD.BankDate = Convert.ToDateTime(StringTable.Get(1780845287 ^ 1780873603));
            AD.CheckStatus = StringTable.Get(1227169828 ^ 1227164238);
            AD.ChequeNumber = "";
            AD.CurrencyID = 1;
            AD.Discount = 0;
            AD.ExchangeRate = 1;
            AD.Incentives = 0;
            AD.isDisplay = true;
            AD.isDr = true;
            AD.Narration = txtRemarks.Text;
            AD.ProjectSiteID = 0;
            // AD is passed by reference, so any changes the callee makes remain on AD after it
            // returns.
            ColLedgerDiscount = SavePartyAccountDetails_Single_Entry(ref AD, MasterID);
            if (ColLedgerDiscount == 0) return 0;
            else
                return ColLedgerDiscount;
        }

        /// <summary>
        /// Posts the party side of the invoice: the party ledger from cbParty receives the grand
        /// total, with the default sales account as both the related and the particulars ledger. TD
        /// is changed in place for the caller, its Save result is returned, and exceptions are not
        /// caught here.
        /// </summary>
        private long SavePartyAccountDetails(
            ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long ret = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            return ret;
        }
    }
}
