/*
 * Turns the form's on-screen values into stored records: an inventory master row, one detail row
 * per filled grid line, and an accounting master with its ledger entries. SaveInvTranMaster
 * returns the new or edited inventory master ID. SaveInvTransDetails takes that ID as its key, and
 * so does SaveAccounts, which saves the accounting master and passes that master's ID to
 * SaveAccDetails. The steps signal failure by returning 0, and several of them also catch
 * exceptions and turn them into 0. The entry helpers share one AccTransactionDetails object passed
 * by ref, while the form fields IsBoth, PartyAccTransDetailID and Msg carry state between calls.
 */
using CydaVo.Masters;
using CydaVo.Transactions;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Compression;
using System.Net.Security;
using System.Net.Sockets;
using System.Threading;
using System.Web.Services.Description;
using System.Windows.Forms;
using JalroNia.Inventory.Transactions;

using JalroNia;

using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;
using System.Drawing.Printing;
using System.Web;
using System.Security.AccessControl;
using System.ServiceProcess;
using System.Security.Policy;

using System.Management;

using DevExpress.Utils;
using System.Windows.Documents.Serialization;

using System.Windows.Forms.VisualStyles;
using System.Windows.Media;
using Color = System.Drawing.Color;
using System.Media;

using DevExpress.XtraPrinting;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using System.Web.UI;
using System.Drawing.Drawing2D;
using Image = System.Drawing.Image;
using Bitmap = System.Drawing.Bitmap;
using SolidBrush = System.Drawing.SolidBrush;

using System.Windows.Media.Animation;

using Control = System.Windows.Forms.Control;
using Font = System.Drawing.Font;
using System.Net.NetworkInformation;


using DevExpress.XtraPivotGrid;


using DevExpress.XtraBars;
using CsvHelper;



using static System.Collections.Specialized.BitVector32;
using CountdownTimer = System.Windows.Forms.Timer;
using System.Web.UI.WebControls;
using System.Collections.Concurrent;

using DevExpress.XtraGrid.Columns;
using JalroNia.Inventory.Masters;

using static JalroNia.Inventory.Masters.frmWarehouse;




using JalroNia.Inventory.Masters;
using static JalroNia.HR.Masters.frmEmployee;


using static JalroNia.Inventory.Masters.frmPriceCategory;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Save
        //Main Save function


        private long SaveInvTranMaster()
        {
            // Builds one InventoryTransactionMaster from the form controls, saves it and returns
            // what SaveMaster returns. Any exception while reading controls or saving is caught
            // and becomes 0, so 0 means no usable master ID came back.
            long RetVal = 0;
            InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();
            InvMaster._GUID = GuId_Transaction;
            try
            {
                // Tax details are loaded from the grid only when this setting is on. The "0"
                // prefix makes an empty discount box convert to 0, while "12.5" becomes "012.5"
                // and still parses as 12.5.
                if (Settings.MainSettings.MaintainKSAEInvoice)
                {
                    InvMaster.LoadItemTaxDetails(ref InvMaster, ref dgvInventory, Convert.ToDecimal("0" + txtBillDiscount.Text), false);
                }
                // A zero ID marks a new record; in edit mode the form's current master ID is
                // passed through instead.
                if (isEdit == false)
                {
                    InvMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    InvMaster.InvTransactionMasterID = InvTransMasterID;
                }

                // Falls back to the party combo's text and writes it back into the textbox, so the
                // visible name changes too.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;

                InvMaster.TransactionDate = dtpTransDate.Value;
                InvMaster.ActiveStatus = true;
                InvMaster.Address1 = txtAddress.Text;
                // The chained assignment blanks three address lines; Address4 is later overwritten
                // with the mobile number.
                InvMaster.Address2 = InvMaster.Address3 = InvMaster.Address4 = "";
                InvMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                InvMaster.AdjustMentType = "";
                InvMaster.Amount = 0;
                InvMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                InvMaster.CashReceived = General.Val(txtCashRcvd.Text);
                InvMaster.CashReturned = 0;
                // Convert.ToInt32 of a null SelectedValue gives 0. The party line below calls
                // ToString on SelectedValue and throws when nothing is selected, and the catch
                // turns that into a 0 result.
                InvMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                InvMaster.PartyName = txtPartyName.Text;
                InvMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                InvMaster.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                InvMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                InvMaster.ReferalAgentID = 0;
                InvMaster.Remarks = txtRemarks.Text;
                InvMaster.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                InvMaster.SalesManID = InvMaster.EmployeeID;
                InvMaster.EmployeeIncentive = 0;
                // With no warehouse text, the warehouse defaults to ID 1.
                if (cbWarehouse.Text != "") InvMaster.FromWarehouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue?.ToString()); else InvMaster.FromWarehouseID = 1;
                InvMaster.DespatchDate = dtpDespatch.Value;
                InvMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                InvMaster.DriverID = Convert.ToInt64("" + cbDriver.SelectedValue?.ToString());
                InvMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                InvMaster.OrderDate = dtpOrder.Value.Date;
                // Prefixing "0" lets an empty quotation number save as 0.
                InvMaster.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                InvMaster.QuotationDate = dtpQuotation.Value.Date;
                InvMaster.PurchaseInvoiceNumber = txtPINo.Text;
                InvMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                InvMaster.DeliveryNoteNumber = txtRefNumber.Text;
                InvMaster.DeliveryDate = dtpRefDate.Value.Date;
                InvMaster.DeliveryManID = Convert.ToInt64("" + cbDeliveryman.SelectedValue?.ToString());
                InvMaster.GatePassNo = txtGatePassNo.Text;
                InvMaster.DueDays = General.Val(txtDueDays.Text);
                InvMaster.DueDate = dtpDueDate.Value.Date;
                InvMaster.VehicelID = Convert.ToInt64("" + cbVehicle.SelectedValue?.ToString());
                InvMaster.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                InvMaster.VoucherNumber = txtVrNumber.Text;
                InvMaster.VoucherPrefix = txtVrPrefix.Text;
                InvMaster.VoucherForm = FORMTYPE;
                InvMaster.VoucherType = VOUCHERTYPE;
                InvMaster.SRAmount = General.Val(txtSRAmount.Text);

                // Gross and discount totals are summed from grid columns, while tax and grand
                // total are read from the displayed labels, so those labels must be current before
                // saving.
                InvMaster.TotalGross = dgvInventory.CalculateColumnSum("Amount");
                InvMaster.TotalDiscount = dgvInventory.CalculateColumnSum("DiscAmount1");
                InvMaster.VatAmount = General.Val(lblTotTax.Text);
                InvMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                // Change is cash received minus grand total: 1200 received on a 1000 bill stores
                // 200, and an underpayment stores a negative figure.
                InvMaster.CashReturned = InvMaster.CashReceived - InvMaster.GrandTotal;
                InvMaster.IsLocked = chkIsLocked.Checked;
                InvMaster.PrivilageCardId = PrivilageCardID;
                InvMaster.PrivilageAddAMount = General.Val(txtAddPrvAmount.Text);
                InvMaster.PrivilageRedeem = General.Val(txtRedeem.Text);
                InvMaster.Address4 = txtMobileNo.Text;
                InvMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);

                // Salesman Incentive
                if (Settings.AccountsSettings.SalesmanIncentive > 0)
                    InvMaster.SalesManIncentive = General.Val(lblGrandTotal.Text) * (General.Val(Settings.AccountsSettings.SalesmanIncentive) / 100);

                InvMaster.CashAmt = General.Val(txtCashRcvd.Text);
                InvMaster.BankAmt = General.Val(txtCardAmt.Text);
                if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    InvMaster.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - InvMaster.CashAmt - InvMaster.BankAmt;
                    if (InvMaster.CreditAmt < 0)
                        InvMaster.CreditAmt = 0;
                }
                InvMaster.CreditAmt = InvMaster.BankAmt = InvMaster.CashAmt = 0;

                InvMaster.IsInvoiced = IsInvoiced;
                InvMaster.StockUpdate = true;
                // StockUpdate is turned off for one specific database identifier and left on for
                // all others; the detail rows apply the same rule.
                if (General.DBID_VALUE == "Cloudclerk_2024")
                {
                    InvMaster.StockUpdate = false;
                }

                InvMaster.RandomKey = RandomKey;

                // The returned master ID becomes the key for SaveInvTransDetails and SaveAccounts.
                RetVal = InvMaster.SaveMaster();



            }
            catch (Exception EX)
            {
                RetVal = 0;
            }
            return RetVal;
        }
        /// <summary>
        /// Saves one detail record per grid row up to FirstFreeRow, stopping early at the first row
        /// with an empty product code. The same InventoryTransactionsDetails object is reused for
        /// every row, so any property not reassigned in the loop keeps the previous row's value.
        /// Returns the last row's save result, or 0 at the first failed row; with no rows it
        /// returns 0.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long RetVal = 0;


            InventoryTransactionsDetails InvTrans = new InventoryTransactionsDetails();
            InvTrans.InvTransactionMasterID = MasterID;
            InvTrans.VoucherType = VOUCHERTYPE;
            // FirstFreeRow is read once into a local, so the loop bound does not change while rows
            // are saved.
            int FFR = dgvInventory.FirstFreeRow;
            for (int RowNo = 0; RowNo < FFR; RowNo++)
            {
                if (dgvInventory.Rows[RowNo].Cells[IND.ProductCode].FormattedValue.ToString() == "")
                {
                    break;
                }
                InvTrans.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[RowNo].Cells[IND.ProductBatchID].Value.ToString());
                InvTrans.ProductID = Convert.ToInt64(dgvInventory.Rows[RowNo].Cells[IND.ProductID].Value.ToString());
                InvTrans.Quantity = General.Val(dgvInventory.Rows[RowNo].Cells[IND.Quantity].FormattedValue.ToString());
                InvTrans.Free = General.Val(dgvInventory.Rows[RowNo].Cells[IND.Free].FormattedValue.ToString());
                InvTrans.CostPerItem = General.Val(dgvInventory.Rows[RowNo].Cells[IND.CostPerItem].FormattedValue.ToString());
                InvTrans.UnitPrice = General.Val(dgvInventory.Rows[RowNo].Cells[IND.UnitPrice].FormattedValue.ToString());
                InvTrans.AdjQty = General.Val(dgvInventory.Rows[RowNo].Cells[IND.QtyInNos].FormattedValue.ToString());
                // This price-based profit is provisional; the if/else below always replaces it.
                InvTrans.TotalProfit = (InvTrans.UnitPrice - InvTrans.CostPerItem) * InvTrans.Quantity;
                InvTrans.RateWithTax = General.Val(dgvInventory.Rows[RowNo].Cells[IND.RateWithTax].FormattedValue.ToString());
                // A zero tax-inclusive rate falls back to the unit price.
                if (InvTrans.RateWithTax == 0)
                    InvTrans.RateWithTax = InvTrans.UnitPrice;
                InvTrans.DiscountPer1 = General.Val(dgvInventory.Rows[RowNo].Cells[IND.Disc1Perc].FormattedValue.ToString());
                InvTrans.DiscountAmt1 = General.Val(dgvInventory.Rows[RowNo].Cells[IND.DiscAmount1].FormattedValue.ToString());
                InvTrans.UnitID = Convert.ToInt32(dgvInventory.Rows[RowNo].Cells[IND.Unit].Value.ToString());
                InvTrans.VatPercentage = General.Val(dgvInventory.Rows[RowNo].Cells[IND.TaxPer].FormattedValue.ToString());
                InvTrans.CSTPerc = General.Val(dgvInventory.Rows[RowNo].Cells[IND.CSTPerc].FormattedValue.ToString());
                InvTrans.CSTAmt = General.Val(dgvInventory.Rows[RowNo].Cells[IND.CSTAmount].FormattedValue.ToString());
                InvTrans.TotalVatAmount = General.Val(dgvInventory.Rows[RowNo].Cells[IND.TaxAmount].FormattedValue.ToString());
                InvTrans.GrossValue = General.Val(dgvInventory.Rows[RowNo].Cells[IND.Amount].FormattedValue.ToString());
                InvTrans.NetValue = General.Val(dgvInventory.Rows[RowNo].Cells[IND.NetAmt].FormattedValue.ToString());
                InvTrans.NetAmount = General.Val(dgvInventory.Rows[RowNo].Cells[IND.OriginalNetAmount].FormattedValue.ToString());
                InvTrans.ProductDescription = dgvInventory.Rows[RowNo].Cells[IND.ProductDescription].FormattedValue.ToString();
                InvTrans.InvStatus = "";
                InvTrans.Memo = dgvInventory.Rows[RowNo].Cells[IND.Memo].FormattedValue.ToString();
                // Profit spreads the net amount over paid plus free quantity, subtracts the scaled
                // cost, and multiplies by the paid quantity only. For example, net 110, quantity
                // 10, free 1, cost 8 and unit factor 1 gives (110/11 − 8) × 10 = 20. The guard
                // avoids dividing by zero when both quantities are 0.
                if ((InvTrans.Quantity + InvTrans.Free) > 0)
                {
                    // The factor returned for the row's product and unit multiplies the cost per
                    // item in the profit formula.
                    Double UnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[RowNo].Cells[IND.ProductID].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[RowNo].Cells[IND.Unit].Value.ToString()));

                    InvTrans.TotalProfit = ((InvTrans.NetAmount / (InvTrans.Quantity + InvTrans.Free)) - (InvTrans.CostPerItem * UnitQty)) * InvTrans.Quantity;
                }
                else
                {
                    InvTrans.TotalProfit = 0;
                }

                // A positive salesman ID stored in the row's SMID cell tag overrides the header
                // salesman.
                if (Convert.ToInt64("" + dgvInventory.Rows[RowNo].Cells[IND.SMID].Tag?.ToString()) > 0) InvTrans.SalesManID = Convert.ToInt64("" + dgvInventory.Rows[RowNo].Cells[IND.SMID].Tag?.ToString()); else InvTrans.SalesManID = Convert.ToInt64("" + cbSalesMan.SelectedValue?.ToString());

                // Without warehouse tracking, each line is written to warehouse 1.
                if (Settings.InventorySettings.MaintainWarehouse)
                {
                    InvTrans.WareHouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue?.ToString());
                }
                else InvTrans.WareHouseID = 1;

                // With multi-warehouse billing through the popup search, a positive ID in the
                // row's DefaultWarehouse tag overrides the header warehouse. A missing tag throws
                // inside the try, and the header choice stays.
                if (Settings.InventorySettings.EnableMultiWarehouseBilling && Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    try
                    {
                        if (Convert.ToInt64("" + dgvInventory.Rows[RowNo].Cells[IND.DefaultWarehouse].Tag.ToString()) > 0)
                        {
                            InvTrans.WareHouseID = Convert.ToInt64("" + dgvInventory.Rows[RowNo].Cells[IND.DefaultWarehouse].Tag.ToString());
                        }

                    }
                    catch (Exception e3) { };
                }

                InvTrans.OrderTransDetailID = Convert.ToInt64("" + dgvInventory.Rows[RowNo].Cells[IND.OrderTransDetID].FormattedValue.ToString());

                InvTrans.StockUpdate = true;
                if (General.DBID_VALUE == "Cloudclerk_2024")
                {
                    InvTrans.StockUpdate = false;
                }
                InvTrans.RandomKey = RandomKey;


                // In this mode the single VAT figures are zeroed, and the split tax components,
                // cess and MRP come from their own grid columns. Because the detail object is
                // reused, these fields are refreshed only when this condition holds.
                if (General.IS_APP_GLOBAL && FORMTYPE != "")//HSN NEW
                {
                    InvTrans.VatPercentage = 0; //no other taxes
                    InvTrans.TotalVatAmount = 0;

                    InvTrans.CGSTPerc = General.Val(dgvInventory.Rows[RowNo].Cells[IND.CGSTPerc].FormattedValue.ToString());
                    InvTrans.CGST = General.Val(dgvInventory.Rows[RowNo].Cells[IND.CGST].FormattedValue.ToString());

                    InvTrans.SGSTPerc = General.Val(dgvInventory.Rows[RowNo].Cells[IND.SGSTPerc].FormattedValue.ToString());
                    InvTrans.SGST = General.Val(dgvInventory.Rows[RowNo].Cells[IND.SGST].FormattedValue.ToString());

                    InvTrans.IGSTPerc = General.Val(dgvInventory.Rows[RowNo].Cells[IND.IGSTPerc].FormattedValue.ToString());
                    InvTrans.IGST = General.Val(dgvInventory.Rows[RowNo].Cells[IND.IGST].FormattedValue.ToString());

                    InvTrans.AdditionalCessPerc = General.Val(dgvInventory.Rows[RowNo].Cells[IND.STCessPerc].FormattedValue.ToString());
                    InvTrans.AdditionalCess = General.Val(dgvInventory.Rows[RowNo].Cells[IND.STCessAmt].FormattedValue.ToString());

                    InvTrans.CessPerc = General.Val(dgvInventory.Rows[RowNo].Cells[IND.CessRate].FormattedValue.ToString());
                    InvTrans.Cess = General.Val(dgvInventory.Rows[RowNo].Cells[IND.CessAmt].FormattedValue.ToString());

                    InvTrans.MRP = General.Val(dgvInventory.Rows[RowNo].Cells[IND.MRP].FormattedValue.ToString());
                }


                // A zero result, or a positive DB.DBConnectionCloseCount, ends the loop, returns 0
                // and appends a one-based row number to Msg; rows saved earlier stay as they are.
                RetVal = InvTrans.SaveDetails();
                if (RetVal == 0 || DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "Failed While Saving The Item in Row." + (RowNo + 1).ToString();
                    return 0;
                }
            }
            return RetVal;
        }
        /// <summary>
        /// Runs the two accounting steps in order: the master, then its ledger entries keyed by the
        /// master's ID. Returns the accounting master ID only if both succeed; a zero from either
        /// step, or any exception, yields 0.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            long RetVal = 0;
            try
            {
                RetVal = SaveAccMaster(InvTransMasterID);
                if (RetVal > 0)
                {
                    if (SaveAccDetails(RetVal) > 0)
                    {
                        return RetVal;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;

                }
            }
            catch (Exception EX)
            {
                return 0;
            }

        }
        /// <summary>
        /// Builds an accounting master linked to the given inventory master ID and saves it,
        /// returning Save's result or 0 when anything throws. The ID is always 0 and a fresh UUID
        /// is generated on each call, while isEdit is handed to the master object.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long RetVal = 0;
            AccTransactionMaster AccMaster = new AccTransactionMaster();
            try
            {
                AccMaster.AccTransactionMasterID = 0;
                AccMaster.InvTransactionID = InvTransMasterID;
                AccMaster.BankDate = System.DateTime.Today;
                AccMaster.CheckBouncedDate = System.DateTime.Today;
                AccMaster.CommonNarration = "";
                AccMaster.CostCentreID = 0;
                AccMaster.CreditNoteTransID = 0;
                AccMaster.CurrencyID = 1;
                AccMaster.CurrencyRate = 1;
                AccMaster.DebitNoteTransID = 0;
                AccMaster.DepartmentID = 1;

                // Both the due date and the transaction date come from the transaction date
                // picker.
                AccMaster.DueDate = dtpTransDate.Value;
                AccMaster.EmpIncentive = 0;
                AccMaster.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                AccMaster.FormType = FORMTYPE;
                AccMaster.isEdit = isEdit;
                AccMaster.IsPosted = true;
                AccMaster.OnlineTrans = "";
                AccMaster.Particulars = cbParty.Text;
                AccMaster.ReferenceDate = dtpRefDate.Value;
                AccMaster.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                AccMaster.Remarks = "";
                // Debit voucher types post the grand total as a debit, and the credit types,
                // including "SALES ORDER", post it as a credit. Any other voucher type matches no
                // case and leaves DrCr and both totals at the new object's starting values.
                switch (VOUCHERTYPE)
                {

                    case VoucherTypeNames.DebitVoucherType1:
                    case VoucherTypeNames.DebitVoucherType2:
                    case VoucherTypeNames.DebitVoucherType3:

                        AccMaster.DrCr = "DR";
                        AccMaster.TotalDebit = General.Val(lblGrandTotal.Text);
                        AccMaster.TotalCredit = 0;
                        break;
                    case TaxProTransactionType.CreditVoucherType:
                    case "SALES ORDER":
                    case VoucherTypeNames.CreditVoucherType:

                        AccMaster.DrCr = "CR";
                        AccMaster.TotalCredit = General.Val(lblGrandTotal.Text);
                        AccMaster.TotalDebit = 0;
                        break;

                }
                AccMaster.TotDiscount = 0;
                AccMaster.TransactionDate = dtpTransDate.Value;
                AccMaster.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                AccMaster.VoucherPrefix = txtVrPrefix.Text;
                AccMaster.VoucherType = VOUCHERTYPE;
                AccMaster.UUID = Guid.NewGuid().ToString();

                RetVal = AccMaster.Save();
            }
            catch (Exception eX)
            {
                RetVal = 0;
            }
            return RetVal;

        }
        /// <summary>
        /// Writes the ledger entries for one accounting master in a fixed order: optional bank
        /// entry, party entry, optional tax, optional salesman incentive, optional cash received.
        /// One AccTransactionDetails object carries the shared fields set here and is passed by ref
        /// to each helper. The party, bank and tax helpers overwrite its ledger, related ledger and
        /// amount before saving. The first zero result stops the sequence and returns 0; otherwise
        /// the last save's result is returned.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long RetVal = 0;
            AccTransactionDetails TransDetails = new AccTransactionDetails();
            TransDetails.AccTransactionMasterID = MasterID;
            TransDetails.AdjAmount = 0;
            TransDetails.BankDate = Convert.ToDateTime("2050-09-27"); ;
            TransDetails.CheckStatus = "";
            TransDetails.ChequeNumber = "";
            TransDetails.CurrencyID = 1;
            TransDetails.Discount = 0;
            TransDetails.ExchangeRate = 1;
            TransDetails.Incentives = 0;
            TransDetails.isDisplay = true;

            // The party, bank and tax helpers leave this flag unchanged, so their entries all save
            // with isDr true.
            TransDetails.isDr = true;

            TransDetails.Narration = txtRemarks.Text;
            TransDetails.ProjectSiteID = 0;
           

            // A bank entry is written only when a bank account is selected and a card amount is
            // entered. It sets IsBoth, so the party entry below is reduced by the card amount.
            if (Convert.ToDouble(cbBankAccount.SelectedIndex) > -1)
            {
                if (General.Val(txtCardAmt.Text) > 0)
                {
                    RetVal = SavePartyBankAccountDetails(ref TransDetails);
                    IsBoth = true;
                    if (RetVal == 0)
                        return 0;
                }
            }

            RetVal = SavePartyAccountDetails(ref TransDetails);
            if (RetVal == 0)
                return 0;
            else
            {
                // Tax is posted only when the tax label shows a positive total.
                if (General.Val(lblTotTax.Text) > 0)
                {
                    RetVal = SaveTaxAccountDetails(ref TransDetails);
                    if (RetVal == 0)
                        return 0;
                }

                // The incentive entry needs both a positive incentive percentage and an incentive
                // ledger.
                if (Settings.AccountsSettings.SalesmanIncentive > 0 && Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
                {
                    RetVal = SaveSalesmanIncentive_AccDetails(ref TransDetails);
                    if (RetVal == 0)
                        return 0;
                }

                // Cash received is posted only when the party is not the default cash ledger and,
                // checked next, not a cash-in-hand ledger. When that inner check skips the save,
                // RetVal still holds the earlier entry's result, so the zero test below does not
                // fire.
                if (General.Val(txtCashRcvd.Text) > 0 && !(Convert.ToInt64(Settings.AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue)))
                {
                    
                    if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                        RetVal = SaveCashRcvdDetails(ref TransDetails);
                    if (RetVal == 0)
                        return 0;
                }
            }
            return RetVal;

        }
        /// <summary>
        /// Posts the card amount against the selected bank account, with the default sales account
        /// as related and particulars ledger. It records the saved ID in PartyAccTransDetailID,
        /// which the party entry then overwrites.
        /// </summary>
        private long SavePartyBankAccountDetails(ref AccTransactionDetails TD)
        {
            long RetVal = 0;
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
            TD.Amount = General.Val(txtCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetVal = TD.Save();
            PartyAccTransDetailID = RetVal;
            return RetVal;
        }
        /// <summary>
        /// Posts the party's entry against the default sales account and stores the saved ID in
        /// PartyAccTransDetailID.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long RetVal = 0;
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            if (!IsBoth)
            {
                TD.Amount = General.Val(lblGrandTotal.Text);
            }
            else
            {
                // With a bank entry, the amount is cash − (cash + card − grand total), which
                // reduces to grand total minus card. For example, grand 1000, cash 600 and card
                // 300 give 600 − (−100) = 700.
                double BankMinus = 0;
                BankMinus = General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) - General.Val(lblGrandTotal.Text);
                TD.Amount = General.Val(txtCashRcvd.Text) - BankMinus;
            }
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetVal = TD.Save();
            PartyAccTransDetailID = RetVal;
            return RetVal;
        }
        /// <summary>
        /// Posts the tax total with the default sales account as ledger and the sales tax account
        /// as related ledger. It replaces the narration on the shared object, so entries saved
        /// after it carry that text instead of the remarks.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long RetVal = 0;
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "Tax On Invoice No ";
            TD.Amount = General.Val(lblTotTax.Text); ;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetVal = TD.Save();
            return RetVal;
        }
        #endregion
    }
}
