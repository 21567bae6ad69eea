/*
 * Persists a touch-sales bill and its table moves by copying item-grid rows and form fields into
 * inventory transaction records, and posts the bill's accounting entries. Master savers fill one
 * master record and return the ID from its save, or 0 when any exception is caught. Detail savers
 * take a master ID, stamp it on one reused detail record, overwrite that record's fields for each
 * qualifying grid row, and return the ID from the last save. Each grid loop stops at the first row
 * whose key cell shows empty text. SaveAccounts runs the accounting master first and posts its
 * details only when that master ID is positive.
 */
using System;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Security.Permissions;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Transactions;
using IxdeNex.Reports;
using JalroNia.Inventory.Masters;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        // Save tables

        private long SaveInvTransDetails(long MasterID)
        {
            // Copies each filled row of dgvItems into a detail row under MasterID. There is no try
            // block here, so a failing ID conversion goes straight to the caller. Returns the ID
            // from the last SaveDetails call, or 0 when no row was saved.
            long _functionReturnValue = 0;
            // One detail object serves every row. Fields not set inside the loop, such as the
            // master ID and voucher type, carry over from here to each save.
            IxdeNex.Transaction.InventoryTransactionsDetails TD = new IxdeNex.Transaction.InventoryTransactionsDetails();
            TD.InvTransactionMasterID = MasterID;
            TD.VoucherType = VOUCHERTYPE;
            for (int i = 0; i <= dgvItems.Rows.Count - 1; i++)
            {
                // The first row with an empty Amount ends the loop, so filled rows below it are
                // never saved. For example, if rows 0 and 1 have amounts, row 2 is blank and row 3
                // has an amount, only rows 0 and 1 are written.
                if (dgvItems.Rows[i].Cells["Amount"].FormattedValue.ToString() == "")
                    break;
                TD.ProductDescription = dgvItems.Rows[i].Cells["ProductDesc"].FormattedValue.ToString();
                // The ID cells are read through Value, not FormattedValue, so they must hold
                // numeric text for the conversions to succeed.
                TD.ProductBatchID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductBatchID"].Value.ToString());
                TD.ProductID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductID"].Value.ToString());
                TD.Quantity = General.Val(dgvItems.Rows[i].Cells["Qty"].FormattedValue.ToString());
                TD.UnitPrice = General.Val(dgvItems.Rows[i].Cells["Rate"].FormattedValue.ToString());
                // Tax, discount and CST fields are written as zero for every line, so the line
                // totals below come straight from the grid's own amounts.
                TD.RateWithTax = 0;
                TD.DiscountPer1 = 0;
                TD.DiscountAmt1 = 0;
                TD.UnitID = Convert.ToInt32(dgvItems.Rows[i].Cells["UnitID"].Value.ToString());
                TD.VatPercentage = 0;
                TD.CSTPerc = 0;
                TD.CSTAmt = 0;
                TD.TotalVatAmount = 0;
                // Gross takes the grid's Amount column, while both net fields take TotalAmount, so
                // any difference between the two columns shows up between gross and net here.
                TD.GrossValue = General.Val(dgvItems.Rows[i].Cells["Amount"].FormattedValue.ToString());
                TD.NetValue = General.Val(dgvItems.Rows[i].Cells["TotalAmount"].FormattedValue.ToString());
                TD.NetAmount = General.Val(dgvItems.Rows[i].Cells["TotalAmount"].FormattedValue.ToString());
                TD.InvStatus = "";
                // The warehouse is always 1 for these lines.
                TD.WareHouseID = 1;

                // Each pass overwrites the result, so only the last saved row's ID is returned.
                _functionReturnValue = TD.SaveDetails();
            }
            return _functionReturnValue;

        }

        /// <summary>
        /// Totals rate times quantity over the split grid for one side of a split. "From" uses the
        /// quantity left on the seat, SplitQty minus SplitToNew, and any other value uses
        /// SplitToNew. Example: SplitQty 5, SplitToNew 2, Rate 30 gives 3*30=90 for "From" and
        /// 2*30=60 for the other side, and together they make the full 150.
        /// </summary>
        private double CalulateSplitTableGrantTotal(string SeatFromTo)
        {
            double GrantTotal = 0;
            double QTy = 0;
            for (int i = 0; i <= dgvItemToSplit.Rows.Count - 1; i++)
            {
                // Scanning stops at the first row with no TableID text, and later rows are not
                // counted.
                if (dgvItemToSplit.Rows[i].Cells["TableID"].FormattedValue.ToString() == "")
                    break;
                // The match is exact and case-sensitive, so "from" or "FROM" takes the else branch
                // and totals the moved quantity instead.
                if (SeatFromTo == ("From"))
                {
                    QTy = General.Val(dgvItemToSplit.Rows[i].Cells["SplitQty"].FormattedValue.ToString()) - General.Val(dgvItemToSplit.Rows[i].Cells["SplitToNew"].FormattedValue.ToString());
                }
                else
                {
                    QTy = General.Val(dgvItemToSplit.Rows[i].Cells["SplitToNew"].FormattedValue.ToString());
                }
                // The rate comes from the grid cell, not from any stored price, and no discount or
                // tax is applied.
                GrantTotal += General.Val(dgvItemToSplit.Rows[i].Cells["Rate"].FormattedValue.ToString()) * QTy;
            }
            return GrantTotal;
        }

        // Split table from seat

        private long SaveSplitInvTranMaster(ref ZenbeVia.Windows.Forms.ComboBox cbSeat, double GrantTotal)
        {
            // Builds the inventory master for one seat of a table being split, with the seat taken
            // from cbSeat.Text and the totals from GrantTotal. The combo box is passed by ref, but
            // only its Text is read. Every other field is filled from the form or from fixed
            // defaults.
            long _functionReturnValue = 0;

            IxdeNex.Transaction.InventoryTransactionMaster Ti = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // When not editing, the master ID is 0. When editing, it is the form's current
                // InvTransMasterID, so the same ID is sent for whichever seat this is called with.
                if (!isEdit)
                {

                    Ti.InvTransactionMasterID = 0;
                }
                else
                {
                    Ti.InvTransactionMasterID = InvTransMasterID;
                }

                // The table comes from SplitingTableID form state, not from the combo box, so that
                // field must already hold the table being split.
                Ti.TableID = SplitingTableID;
                Ti.SeatNumber = cbSeat.Text;
                Ti.IsInvoiced = false;
                Ti.TransactionDate = dtpDate.Value;

                Ti.ActiveStatus = true;
                Ti.Address1 = txtPlaceTbBill.Text;
                // The chained assignment sets Address2, Address3 and Address4 to the same text as
                // Address1.
                Ti.Address4 = Ti.Address3 = Ti.Address2 = txtPlaceTbBill.Text;
                Ti.AdjustmentAmount = 0;
                Ti.AdjustMentType = "Voucher";
                Ti.Amount = 0;
                Ti.BillDiscount = General.Val(txtBillDisc.Text);
                Ti.CashReceived = General.Val(txtCashRcvd.Text);
                Ti.CashReturned = 0;
                Ti.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                Ti.PartyName = cbParty.Text ?? "";
                // Convert.ToInt64 on a null SelectedValue gives 0, so having no waiter selected
                // stores employee 0 here and also as SalesManID below.
                Ti.EmployeeID = Convert.ToInt64(cbwaiter.SelectedValue);
                Ti.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                Ti.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCashLedgerID);
                Ti.ReferalAgentID = 0;
                Ti.Remarks = "";
                Ti.RoundAmount = Convert.ToDouble(0);
                Ti.SalesManID = Ti.EmployeeID;
                Ti.EmployeeIncentive = 0;
                Ti.FromWarehouseID = 0;
                Ti.DespatchDate = dtpDate.Value;
                Ti.DespatchDocumentNumber = txtBillNum.Text;
                Ti.DriverID = Convert.ToInt64("1");
                // Prefixing "0" lets an empty order box parse as 0 ("" becomes "0"), and "12"
                // becomes "012", which is 12. Text that is not a number throws, and the catch
                // below turns that into a 0 result.
                Ti.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                Ti.OrderDate = dtpDate.Value.Date;
                Ti.QuotationNumber = Convert.ToInt64("0");
                Ti.QuotationDate = dtpDate.Value.Date;
                Ti.PurchaseInvoiceNumber = "";
                Ti.PurchaseInvoiceDate = dtpDate.Value.Date;
                Ti.DeliveryNoteNumber = "";
                Ti.DeliveryDate = dtpDate.Value.Date;
                // String concatenation turns a null SelectedValue into "0", and a value of 7 into
                // "07", which is 7.
                Ti.DeliveryManID = Convert.ToInt64("0" + cbwaiter.SelectedValue);
                Ti.GatePassNo = "";
                Ti.DueDays = General.Val(0);
                Ti.DueDate = dtpDate.Value.Date;
                Ti.VehicelID = Convert.ToInt64("0");
                Ti.SalesManIncentive = General.Val(0);
                Ti.VoucherNumber = txtBillNum.Text;
                Ti.VoucherPrefix = "";
                Ti.VoucherForm = FORMTYPE;
                Ti.VoucherType = VOUCHERTYPE;
                Ti.SRAmount = General.Val(0);
                // Gross and grand total both equal the passed total. Bill discount is read from
                // txtBillDisc above but is not subtracted here.
                Ti.TotalGross = GrantTotal;
                Ti.TotalDiscount = General.Val(0);
                Ti.VatAmount = General.Val(0);
                Ti.GrandTotal = General.Val(GrantTotal);
                Ti.IsLocked = false;
                Ti.PrivilageCardId = 0;
                Ti.PrivilageAddAMount = General.Val(0);
                Ti.PrivilageRedeem = General.Val(0);
                Ti.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                Ti.SalesManIncentive = 0;
                // The ID comes from SaveMaster. Any exception raised while filling or saving drops
                // to the catch, which returns 0, so a result of 0 means nothing usable was saved.
                _functionReturnValue = Ti.SaveMaster();

            }
            catch (Exception ex)
            {
                _functionReturnValue = 0;
            }
            return _functionReturnValue;

        }

        // Save from seat
        private long SaveSplitTableFromSeatTransDetails(long MasterID)
        {
            // Writes the lines that stay on the original seat after a split, each using the
            // quantity left, SplitQty minus SplitToNew. Rows whose remaining quantity is not
            // positive are skipped. Example: SplitQty 4 with SplitToNew 4 leaves 0, so nothing is
            // written for that item.
            long _functionReturnValue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails TD = new IxdeNex.Transaction.InventoryTransactionsDetails();
            TD.InvTransactionMasterID = MasterID;
            TD.VoucherType = VOUCHERTYPE;
            double QTy = 0;
            for (int i = 0; i <= dgvItemToSplit.Rows.Count - 1; i++)
            {
                if (dgvItemToSplit.Rows[i].Cells["ItemNameIDSplit"].FormattedValue.ToString() == "")
                    break;

                // The batch, product, quantity and price are read before the quantity check, so
                // even rows that end up skipped must hold numeric ID text.
                TD.ProductBatchID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["ProductBatchIDSplit"].Value.ToString());

                TD.ProductID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["ItemNameIDSplit"].Value.ToString());

                QTy = General.Val(dgvItemToSplit.Rows[i].Cells["SplitQty"].FormattedValue.ToString()) - General.Val(dgvItemToSplit.Rows[i].Cells["SplitToNew"].FormattedValue.ToString());

                TD.Quantity = QTy;
                TD.UnitPrice = General.Val(dgvItemToSplit.Rows[i].Cells["Rate"].FormattedValue.ToString());
                if (QTy > 0)
                {
                    TD.RateWithTax = 0;
                    TD.DiscountPer1 = 0;
                    TD.DiscountAmt1 = 0;
                    TD.UnitID = Convert.ToInt32(dgvItemToSplit.Rows[i].Cells["SplitUnitid"].Value.ToString());
                    TD.VatPercentage = 0;
                    TD.CSTPerc = 0;
                    TD.CSTAmt = 0;
                    TD.TotalVatAmount = 0;
                    // Line values are recomputed as unit price times quantity rather than read
                    // from grid amount cells. Rate 30 with 3 remaining gives 90 for gross, net
                    // value and net amount.
                    TD.GrossValue = TD.UnitPrice * QTy;
                    TD.NetValue = TD.UnitPrice * QTy;
                    TD.NetAmount = TD.UnitPrice * QTy;
                    // Description is left empty for split lines, unlike SaveInvTransDetails, which
                    // copies ProductDesc.
                    TD.ProductDescription = "";
                    TD.InvStatus = "";
                    TD.WareHouseID = 1;

                    // The result changes only when a row is saved. If every row is skipped the
                    // method returns 0, just as for an empty grid.
                    _functionReturnValue = TD.SaveDetails();
                }
            }
            return _functionReturnValue;

        }

        // Save to seat 

        private long SaveSplitTableToSeatTransDetails(long MasterID)
        {
            // Writes the lines that move to the new seat, using SplitToNew as the quantity. It
            // mirrors the from-seat saver, so for each row the two quantities add up to SplitQty.
            long _functionReturnValue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails TD = new IxdeNex.Transaction.InventoryTransactionsDetails();
            TD.InvTransactionMasterID = MasterID;
            TD.VoucherType = VOUCHERTYPE;
            double QTy = 0;
            for (int i = 0; i <= dgvItemToSplit.Rows.Count - 1; i++)
            {
                if (dgvItemToSplit.Rows[i].Cells["ItemNameIDSplit"].FormattedValue.ToString() == "")
                    break;

                TD.ProductBatchID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["ProductBatchIDSplit"].Value.ToString());

                TD.ProductID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["ItemNameIDSplit"].Value.ToString());

                QTy = General.Val(dgvItemToSplit.Rows[i].Cells["SplitToNew"].FormattedValue.ToString());

                TD.Quantity = QTy;
                TD.UnitPrice = General.Val(dgvItemToSplit.Rows[i].Cells["Rate"].FormattedValue.ToString());
                // Items with nothing moved (SplitToNew 0 or blank) produce no line on the new
                // seat.
                if (QTy > 0)
                {
                    TD.RateWithTax = 0;
                    TD.DiscountPer1 = 0;
                    TD.DiscountAmt1 = 0;
                    TD.UnitID = Convert.ToInt32(dgvItemToSplit.Rows[i].Cells["SplitUnitid"].Value.ToString());
                    TD.VatPercentage = 0;
                    TD.CSTPerc = 0;
                    TD.CSTAmt = 0;
                    TD.TotalVatAmount = 0;
                    // Example: Rate 30 with SplitToNew 2 stores 60 in all three value fields.
                    TD.GrossValue = TD.UnitPrice * QTy;
                    TD.NetValue = TD.UnitPrice * QTy;
                    TD.NetAmount = TD.UnitPrice * QTy;
                    TD.ProductDescription = "";
                    TD.InvStatus = "";
                    TD.WareHouseID = 1;

                    _functionReturnValue = TD.SaveDetails();
                }
            }
            return _functionReturnValue;

        }




        //Marge

        private long SaveMergeInvTranMaster()
        {
            // Builds the inventory master for a merge. It uses the seat text from cbMSeatsFrom1
            // and the table in SplitingTableID, and takes its totals from the merge grid's Amount
            // summary instead of a passed total. Apart from those fields it fills the same values
            // as SaveSplitInvTranMaster, and it also returns 0 on any exception.
            long _functionReturnValue = 0;

            IxdeNex.Transaction.InventoryTransactionMaster Ti = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // The ID is chosen the same way as for a split: 0 when not editing, otherwise the
                // form's InvTransMasterID.
                if (!isEdit)
                {

                    Ti.InvTransactionMasterID = 0;
                }
                else
                {
                    Ti.InvTransactionMasterID = InvTransMasterID;
                }

                Ti.TableID = SplitingTableID;
                Ti.SeatNumber = cbMSeatsFrom1.Text;
                Ti.IsInvoiced = false;
                Ti.TransactionDate = dtpDate.Value;

                Ti.ActiveStatus = true;
                Ti.Address1 = txtPlaceTbBill.Text;
                Ti.Address4 = Ti.Address3 = Ti.Address2 = txtPlaceTbBill.Text;
                Ti.AdjustmentAmount = 0;
                Ti.AdjustMentType = "Voucher";
                Ti.Amount = 0;
                Ti.BillDiscount = General.Val(txtBillDisc.Text);
                Ti.CashReceived = General.Val(txtCashRcvd.Text);
                Ti.CashReturned = 0;
                Ti.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                Ti.PartyName = cbParty.Text ?? "";
                Ti.EmployeeID = Convert.ToInt64(cbwaiter.SelectedValue);
                Ti.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                Ti.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCashLedgerID);
                Ti.ReferalAgentID = 0;
                Ti.Remarks = "";
                Ti.RoundAmount = Convert.ToDouble(0);
                Ti.SalesManID = Ti.EmployeeID;
                Ti.EmployeeIncentive = 0;
                Ti.FromWarehouseID = 0;
                Ti.DespatchDate = dtpDate.Value;
                Ti.DespatchDocumentNumber = txtBillNum.Text;
                Ti.DriverID = Convert.ToInt64("1");
                Ti.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                Ti.OrderDate = dtpDate.Value.Date;
                Ti.QuotationNumber = Convert.ToInt64("0");
                Ti.QuotationDate = dtpDate.Value.Date;
                Ti.PurchaseInvoiceNumber = "";
                Ti.PurchaseInvoiceDate = dtpDate.Value.Date;
                Ti.DeliveryNoteNumber = "";
                Ti.DeliveryDate = dtpDate.Value.Date;
                Ti.DeliveryManID = Convert.ToInt64("0" + cbwaiter.SelectedValue);
                Ti.GatePassNo = "";
                Ti.DueDays = General.Val(0);
                Ti.DueDate = dtpDate.Value.Date;
                Ti.VehicelID = Convert.ToInt64("0");
                Ti.SalesManIncentive = General.Val(0);
                Ti.VoucherNumber = txtBillNum.Text;
                Ti.VoucherPrefix = "";
                Ti.VoucherForm = FORMTYPE;
                Ti.VoucherType = VOUCHERTYPE;
                Ti.SRAmount = General.Val(0);
                // The gross is the grid's summary value for the Amount column, converted to
                // double. A summary that cannot be converted throws, and the catch returns 0.
                Ti.TotalGross = Convert.ToDouble(this.dgvItemToMerge.GetSummaryValue("Amount"));
                Ti.TotalDiscount = General.Val(0);
                Ti.VatAmount = General.Val(0);
                // The grand total simply repeats the gross. Discount and VAT are written as zero.
                Ti.GrandTotal = General.Val(Ti.TotalGross);
                Ti.IsLocked = false;
                Ti.PrivilageCardId = 0;
                Ti.PrivilageAddAMount = General.Val(0);
                Ti.PrivilageRedeem = General.Val(0);
                Ti.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                Ti.SalesManIncentive = 0;
                _functionReturnValue = Ti.SaveMaster();

            }
            catch (Exception ex)
            {
                _functionReturnValue = 0;
            }
            return _functionReturnValue;

        }


        /// <summary>
        /// Copies each filled row of dgvItemToMerge into a detail row under MasterID, using that
        /// grid's suffixed column names. Unlike the split savers, it applies no quantity filter, so
        /// a row with quantity 0 is still saved.
        /// </summary>
        private long SaveMergeInvTransDetails(long MasterID)
        {
            long _functionReturnValue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails TD = new IxdeNex.Transaction.InventoryTransactionsDetails();
            TD.InvTransactionMasterID = MasterID;
            TD.VoucherType = VOUCHERTYPE;
            for (int i = 0; i <= dgvItemToMerge.Rows.Count - 1; i++)
            {
                // Rows are read until the first one whose ItemNameId3 shows empty text.
                if (dgvItemToMerge.Rows[i].Cells["ItemNameId3"].FormattedValue.ToString() == "")
                    break;
                TD.ProductBatchID = Convert.ToInt64(dgvItemToMerge.Rows[i].Cells["ProductBatchID"].Value.ToString());

                TD.ProductID = Convert.ToInt64(dgvItemToMerge.Rows[i].Cells["ItemNameId3"].Value.ToString());
                TD.Quantity = General.Val(dgvItemToMerge.Rows[i].Cells["Qty3"].FormattedValue.ToString());
                TD.UnitPrice = General.Val(dgvItemToMerge.Rows[i].Cells["Rate3"].FormattedValue.ToString());
                TD.RateWithTax = 0;
                TD.DiscountPer1 = 0;
                TD.DiscountAmt1 = 0;
                TD.UnitID = Convert.ToInt32(dgvItemToMerge.Rows[i].Cells["UnitID3"].Value.ToString());
                TD.VatPercentage = 0;
                TD.CSTPerc = 0;
                TD.CSTAmt = 0;
                TD.TotalVatAmount = 0;
                // As in SaveInvTransDetails, gross comes from Amount while both net fields come
                // from TotalAmount.
                TD.GrossValue = General.Val(dgvItemToMerge.Rows[i].Cells["Amount"].FormattedValue.ToString());
                TD.NetValue = General.Val(dgvItemToMerge.Rows[i].Cells["TotalAmount"].FormattedValue.ToString());
                TD.NetAmount = General.Val(dgvItemToMerge.Rows[i].Cells["TotalAmount"].FormattedValue.ToString());
                TD.ProductDescription = "";
                TD.InvStatus = "";
                TD.WareHouseID = 1;

                // Only the last saved row's ID is returned, or 0 if the grid's first row is empty.
                _functionReturnValue = TD.SaveDetails();
            }
            return _functionReturnValue;

        }
        // Save Account Details

        private bool SaveAccounts(long InvTransMasterID)
        {
            // Posts the accounting side of an inventory transaction: the master first, then its
            // details under the new master ID. It returns true only when both saves give positive
            // IDs. Any exception, a master ID of 0 or below, or a detail result of 0 or below
            // gives false.
            try
            {
                //'-------------master------------------
                long MasterID = SaveAccMaster(InvTransMasterID);
                if (MasterID > 0)
                {
                    //'-----------------detail-------------
                    if (SaveAccDetails(MasterID) > 0)
                    {
                        //'---------------save success-------------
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
        /// Fills an accounting master linked to the inventory transaction through InvTransactionID,
        /// and returns the ID from Save, or 0 if anything throws.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long _functionReturnValue = 0;

            CydaVo.Transactions.AccTransactionMaster TM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                // The ID is always sent as 0, even when isEdit is true. The isEdit flag is passed
                // through separately on the record.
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
                TM.DueDate = dtpDate.Value;
                TM.EmpIncentive = 0;
                TM.EmployeeID = Convert.ToInt32(cbwaiter.SelectedValue);
                TM.FormType = FORMTYPE;
                TM.isEdit = isEdit;
                TM.IsPosted = true;
                TM.OnlineTrans = "";
                TM.Particulars = cbParty.Text ?? "";
                TM.ReferenceDate = dtpDate.Value;
                TM.ReferenceNumber = txtBillNum.Text.Trim();
                TM.Remarks = "";
                // The voucher type picks the side. For example, "Receipt" sets debit to the grand
                // total (500 for a 500 bill) and credit to 0, while "ReceiptNote" does the
                // reverse. Any type not listed sets no DrCr and no totals here.
                switch (VOUCHERTYPE)
                {
                    case "Receipt":
                    case "Journal":
                    case "Payment":
                        TM.DrCr = "D";
                        TM.TotalDebit = General.Val(txtGrandtotal.Text);
                        TM.TotalCredit = 0;
                        break;
                    case "Contra":
                    case "ReceiptNote":
                    case "PaymentNote":
                        TM.DrCr = "C";
                        TM.TotalCredit = General.Val(txtGrandtotal.Text);
                        TM.TotalDebit = 0;
                        break;
                }
                TM.TotDiscount = 0;
                TM.TransactionDate = dtpDate.Value;
                TM.VoucherNumber = Convert.ToInt64(General.Val(txtBillNum.Text));
                TM.VoucherPrefix = VOUCHERPREFIX;
                TM.VoucherType = VOUCHERTYPE;
                // A new GUID is made on every call, so saving twice gives two different UUIDs.
                TM.UUID = Guid.NewGuid().ToString();
                _functionReturnValue = TM.Save();
            }

            catch (Exception ex)
            {
                _functionReturnValue = 0;
            }

            return _functionReturnValue;
        }

        /// <summary>
        /// Posts the party line and, when it applies, a cash line, both through one detail record.
        /// The shared fields set here carry over to both saves. Example: grand total 500, cash 200,
        /// party ledger 12, cash ledger 3 gives a party line on ledger 12 for 500 against sales,
        /// then a cash line on ledger 3 for 200 against ledger 12.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long IncrementNo = 0;
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime("01-01-1754");
            TD.CheckStatus = "U";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            // isDr is set to true once here, and neither line saver changes it.
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = cbParty.Text ?? "";
            TD.ProjectSiteID = 0;

            IncrementNo = SavePartyAccountDetails(ref TD);
            // The cash line is saved only when cash received is above 0 and the party is not
            // itself the default cash ledger. Otherwise the party line alone is posted.
            if (General.Val(txtCashRcvd.Text) > 0)
            {
                if (Convert.ToInt64(AccountsSettings.DefaultCashLedgerID) != Convert.ToInt64(cbParty.SelectedValue))
                {
                    IncrementNo = SaveCashRcvdDetails(ref TD);

                }
            }

            // The result is the party line's ID, or the cash line's ID when a cash line was saved.
            // SaveAccounts only checks that it is positive.
            return IncrementNo;

        }

        /// <summary>
        /// Fills the party line: the party's ledger against the default sales account for the grand
        /// total. It saves the line and keeps its ID in PartyAccTransDetailID form state as well as
        /// returning it.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long _functionReturnValue = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtGrandtotal.Text);
            // The particulars ledger is the related ledger, the sales account.
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            _functionReturnValue = TD.Save();
            PartyAccTransDetailID = _functionReturnValue;
            return _functionReturnValue;

        }

        /// <summary>
        /// Fills the cash line in the other direction from the party line: the default cash ledger
        /// against the party for the cash received. It overwrites the ledger, related ledger and
        /// amount that the party line left on the shared record.
        /// </summary>
        private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long _functionReturnValue = 0;
            TD.LedgerID = Convert.ToInt64(AccountsSettings.DefaultCashLedgerID);
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtCashRcvd.Text);
            // The particulars ledger is the related ledger, which here is the party.
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            _functionReturnValue = TD.Save();
            // The stored ID is the ID Save returned; the returned value is not
            // changed.
            PartyCashRcvdTransDetailID = _functionReturnValue;
            return _functionReturnValue;
        }

    }
}
