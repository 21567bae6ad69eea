/*
 * Copies a sales record that stored procedures return into a new sales invoice, then posts the
 * matching accounting voucher. SaveSalesTranMaster builds and saves the inventory master from the
 * first returned row. SaveSalesTransDetails saves one detail per source row under that new master
 * ID. SaveSalesAccMaster and SaveSalesAccDetails then write the voucher header, a party line and,
 * when there is VAT, a tax line. Each save returns the new ID, or 0 on failure, and later steps
 * need the IDs from earlier ones. The methods share form state such as TransGrandTotal,
 * PartyLedgerID, TotalVAT, dtpTransactionDate and cbSalesMan. The bank POS handlers run the save
 * button's handler only after a terminal approval.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using static ZenbeVia.Settings;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using JalroNia.General.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Net.Http;
using Newtonsoft.Json;
using System.Data.SqlTypes;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesReceiptsNew : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the ID that SaveMaster produces, or 0 when the procedure returns no rows or any
        /// step throws. All header values come from the first row of the first result table, and
        /// missing tables or columns are caught and give 0.
        /// </summary>
        private Int64 SaveSalesTranMaster(Int64 MasterID)
        {
            Int64 IResult = 0;

            InventoryTransactionMaster ITMaster = new InventoryTransactionMaster();
            object[,] Parameters = new object[,] { { "@BranchID", General.BRANCHID }, { "@TransactionMasterID", MasterID } };
            DataSet Dt = new DataSet();

            // Looks the source record up by branch and MasterID. The result must contain at least
            // one table, because Tables[0] is read before the try block.
            Dt = DB.ExecuteQuery_SP("S_TEMP_SP_UPDATERESULTFORCLOUDSALES", Parameters);

            if (Dt.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // An ID of 0 with VoucherNumber "0" makes this a new record rather than an
                    // update of an existing one.
                    ITMaster.InvTransactionMasterID = 0;
                    ITMaster.PartyName = Dt.Tables[0].Rows[0]["PartyName"].ToString();
                    ITMaster.TransactionDate = Convert.ToDateTime(Dt.Tables[0].Rows[0]["TransactionDate"].ToString());
                    ITMaster.ActiveStatus = true;
                    ITMaster.Address1 = Dt.Tables[0].Rows[0]["Address1"].ToString();
                    ITMaster.Address2 = Dt.Tables[0].Rows[0]["Address2"].ToString();
                    ITMaster.Address3 = Dt.Tables[0].Rows[0]["Address3"].ToString();
                    ITMaster.Address4 = Dt.Tables[0].Rows[0]["Address4"].ToString();
                    ITMaster.AdjustmentAmount = 0;
                    ITMaster.AdjustMentType = "L";
                    ITMaster.StockUpdate = true;
                    ITMaster.Amount = 0;
                    ITMaster.BillDiscount = General.Val(Dt.Tables[0].Rows[0]["BillDiscount"].ToString());
                    ITMaster.CashReceived = General.Val(Dt.Tables[0].Rows[0]["CashReceived"].ToString());
                    ITMaster.CashReturned = 0;
                    ITMaster.PriceCategoryID = Convert.ToInt32(Dt.Tables[0].Rows[0]["PriceCategoryID"]);
                    ITMaster.EmployeeID = Convert.ToInt64(Dt.Tables[0].Rows[0]["EmployeeID"].ToString());
                    ITMaster.InventoryLedgerID =
                        Convert.ToInt64(InventorySettings.defaultSalesAccount);

                    ITMaster.LedgerID = Convert.ToInt64(Dt.Tables[0].Rows[0]["LedgerID"]);
                    ITMaster.ReferalAgentID = 0;
                    ITMaster.Remarks = Dt.Tables[0].Rows[0]["Remarks"].ToString();
                    ITMaster.RoundAmount = General.Val(Dt.Tables[0].Rows[0]["RoundAmount"]);
                    ITMaster.SalesManID = ITMaster.EmployeeID;
                    ITMaster.EmployeeIncentive = 0;
                    ITMaster.FromWarehouseID = Convert.ToInt64(Dt.Tables[0].Rows[0]["FromWareHouseID"]);
                    ITMaster.DespatchDate = dtpTransactionDate.Value;
                    ITMaster.DespatchDocumentNumber = "";
                    ITMaster.DriverID = 0;
                    ITMaster.OrderNumber = Convert.ToInt64(Dt.Tables[0].Rows[0]["OrderNumber"]);
                    ITMaster.MannualInvoiceNumber = "";
                    ITMaster.OrderDate = dtpTransactionDate.Value.Date;
                    ITMaster.QuotationNumber = 0;
                    ITMaster.QuotationDate = dtpTransactionDate.Value.Date;
                    ITMaster.PurchaseInvoiceNumber = "";
                    ITMaster.PurchaseInvoiceDate = dtpTransactionDate.Value.Date;
                    ITMaster.DeliveryNoteNumber = "";
                    ITMaster.DeliveryDate = dtpTransactionDate.Value.Date;
                    ITMaster.DeliveryManID = 0;
                    ITMaster.GatePassNo = "";
                    ITMaster.DueDays = 0;
                    ITMaster.DueDate = dtpTransactionDate.Value.Date;
                    ITMaster.VehicelID = 0;
                    ITMaster.SalesManIncentive = 0;
                    ITMaster.VoucherNumber = "0";
                    ITMaster.VoucherPrefix = Dt.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    ITMaster.VoucherForm = MainSettings.MaintainTaxes ? "T" : "";
                    ITMaster.VoucherType = QueryBase.VouchersType.SALE;
                    ITMaster.SRAmount = 0;
                    ITMaster.TotalGross = General.Val(Dt.Tables[0].Rows[0]["TotalGross"].ToString());
                    ITMaster.TotalDiscount = General.Val(Dt.Tables[0].Rows[0]["TotalDiscount"].ToString());
                    ITMaster.VatAmount = General.Val(Dt.Tables[0].Rows[0]["VatAmount"].ToString());
                    ITMaster.GrandTotal = General.Val(Dt.Tables[0].Rows[0]["GrandTotal"].ToString());
                    // Provisional value only; it is recomputed further down from the cash and bank
                    // split.
                    ITMaster.CashReturned = ITMaster.CashReceived - ITMaster.GrandTotal;
                    ITMaster.IsLocked = false;
                    ITMaster.PrivilageCardId = 0;
                    ITMaster.PrivilageAddAMount = 0;
                    ITMaster.PrivilageRedeem = 0;
                    ITMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);

                    // Takes a percentage of the label's grand total, so a total of 1000 with an
                    // incentive setting of 2 gives 20.
                    if (AccountsSettings.SalesmanIncentive > 0) ITMaster.SalesManIncentive = General.Val(lblGrandTotal.Text) *
                            (General.Val(AccountsSettings.SalesmanIncentive) / 100);

                    ITMaster.CashAmt = General.Val(txtCashRcvd.Text);
                    ITMaster.BankAmt = 0;
                    // For a party ledger that is not under cash or bank, whatever the cash and
                    // bank amounts don't cover becomes credit. For example, a total of 420 with
                    // 300 cash gives 120 credit, while 500 cash gives -80, which is raised to 0.
                    if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank((Convert.ToInt64
                                (Dt.Tables[0].Rows[0]["LedgerID"]))))
                    {
                        ITMaster.CreditAmt = Convert.ToDouble(txtGrandTotal.Text) - ITMaster.CashAmt - ITMaster.BankAmt;
                        if (ITMaster.CreditAmt < 0) ITMaster.CreditAmt = 0;
                    }

                    // For this database ID, the earlier split is replaced by TransGrandTotal,
                    // booked entirely as credit or entirely as cash depending on
                    // IsBilltoBillOrPrint.
                    if (General.DBID_VALUE.Trim() == "33")
                    {
                        if (IsBilltoBillOrPrint)
                        {
                            ITMaster.CashAmt = 0;
                            ITMaster.CreditAmt = TransGrandTotal;
                        }
                        else
                        {
                            ITMaster.CashAmt = TransGrandTotal;
                            ITMaster.CreditAmt = 0;
                        }
                        
                    }
                    // Change is cash plus bank minus the grand total. With 500 cash against 420,
                    // change is 80 and cash is cut to 420, so only the bill amount is stored as
                    // cash. A negative result leaves cash unchanged.
                    ITMaster.CashReturned = ITMaster.CashAmt + ITMaster.BankAmt -
                    ITMaster.GrandTotal;

                    if (ITMaster.CashReturned > 0)
                    {
                        ITMaster.CashAmt = ITMaster.CashAmt - ITMaster.CashReturned;
                    }

                    ITMaster.CostCentreID = 0;
                    // "C" when the credit option is selected, "S" otherwise.
                    if (rbCredit.Checked) { ITMaster.CashOrCredit = "C"; } else { ITMaster.CashOrCredit = "S"; }

                    if (General.DBID_VALUE == "57")
                    {
                        ITMaster.IsInvoiced = true;
                    }

                    IResult = ITMaster.SaveMaster();

                    // The invoice-numbering procedure runs only after a successful save and only
                    // for this database ID, keyed by the source transaction date, the branch and
                    // the new master ID.
                    if (IResult > 0)
                    {
                        if (General.DBID_VALUE == "12")
                        {
                            object[,] pp = {
                                    { "@InvoiceDate", Convert.ToDateTime(Dt.Tables[0].Rows[0]["TransactionDate"].ToString()) },
                                    { "@BranchID", General.BRANCHID},
                                    {"@InvTransactionMasterID",IResult }
                                }; DB.ExecuteNonQuery_SP("Afw_SP_InvoiceNumberingUpdation", pp);
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any exception, including one thrown by SaveMaster, is reported to the caller
                    // only as a 0 result.
                    IResult = 0;
                }
            }
            return IResult;
        }

        /// <summary>
        /// SOMasterID selects the source rows, and MasterID is the already saved master they are
        /// attached to. It returns the last SaveDetails result, or 0 when there are no rows, when
        /// any save returns 0, or when a connection close has been counted.
        /// </summary>
        private Int64 SaveSalesTransDetails(Int64 MasterID, Int64 SOMasterID)
        {
            object[,] Params = new object[,] { { "@BranchID", General.BRANCHID }, { "@TransactionMasterID", SOMasterID } };
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("S_TEMP_SP_GETTRANSDETAILSFORCLOUDSALES", Params);
            Int64 IResult = 0;
            // A single details object is reused for every row, so each field needed per row is
            // reassigned on every pass.
            InventoryTransactionsDetails ITDetails = new InventoryTransactionsDetails();
            ITDetails.InvTransactionMasterID = MasterID;
            ITDetails.VoucherType = QueryBase.VouchersType.SALE;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                ITDetails.ProductBatchID = Convert.ToInt64(ds.Tables[0].Rows[i]["ProductBatchID"].ToString());
                ITDetails.ProductID = Convert.ToInt64(ds.Tables[0].Rows[i]["ProductID"].ToString());
                ITDetails.Quantity = General.Val(ds.Tables[0].Rows[i]["Quantity"].ToString());
                // Prefixing "0" turns a blank value into "0" and otherwise keeps the number, so
                // "12" becomes "012", which parses as 12.
                ITDetails.QtyInNumbers = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["QtyInNumbers"].ToString());
                ITDetails.BarcodeQty = 0;
                ITDetails.Free = General.Val(ds.Tables[0].Rows[i]["Free"].ToString());
                ITDetails.CostPerItem = General.Val(ds.Tables[0].Rows[i]["CostPerItem"].ToString());
                ITDetails.UnitPrice = General.Val(ds.Tables[0].Rows[i]["UnitPrice"].ToString());
                ITDetails.StockUpdate = true;
                ITDetails.TotalProfit = (ITDetails.UnitPrice - ITDetails.CostPerItem) * ITDetails.Quantity;
                ITDetails.RateWithTax = General.Val(ds.Tables[0].Rows[i]["RateWithTax"].ToString());
                // A row with no tax-inclusive rate falls back to the unit price.
                if (ITDetails.RateWithTax == 0) ITDetails.RateWithTax = ITDetails.UnitPrice;

                // A DiscountPer1 value that General.Val reports as NaN is stored as 0.
                ITDetails.DiscountPer1 = Double.IsNaN(General.Val(ds.Tables[0].Rows[i]["DiscountPer1"].ToString())) ? 0
                    : General.Val(ds.Tables[0].Rows[i]["DiscountPer1"].ToString());
                ITDetails.DiscountAmt1 = General.Val(ds.Tables[0].Rows[i]["DiscountAmt1"].ToString());
                ITDetails.UnitID = Convert.ToInt32(ds.Tables[0].Rows[i]["UnitID"].ToString());
                // Both the VAT percentage and the CST percentage are read from the CSTPerc column,
                // and the VAT total from CSTAmt.
                ITDetails.VatPercentage = General.Val(ds.Tables[0].Rows[i]["CSTPerc"].ToString());
                ITDetails.CSTPerc = General.Val(ds.Tables[0].Rows[i]["CSTPerc"].ToString());
                ITDetails.CSTAmt = General.Val(ds.Tables[0].Rows[i]["CSTAmt"].ToString());
                ITDetails.TotalVatAmount = General.Val(ds.Tables[0].Rows[i]["CSTAmt"].ToString()); ;
                ITDetails.GrossValue = General.Val(ds.Tables[0].Rows[i]["GrossValue"].ToString());
                ITDetails.NetValue = General.Val(ds.Tables[0].Rows[i]["NetValue"].ToString());
                ITDetails.NetAmount = General.Val(ds.Tables[0].Rows[i]["NetAmount"].ToString());
                ITDetails.ProductDescription = ds.Tables[0].Rows[i]["ProductDescription"].ToString();
                ITDetails.InvStatus = "";
                ITDetails.Color = ds.Tables[0].Rows[i]["Color"].ToString();
                // This profit replaces the earlier unit-price estimate. It spreads NetAmount over
                // paid and free quantity, then multiplies the margin by the paid quantity only.
                // For example, NetAmount 100, Quantity 4, Free 1 and cost 15 give (20 - 15) * 4 =
                // 20. With no quantity at all, profit is 0 and the division is skipped.
                if ((ITDetails.Quantity + ITDetails.Free) > 0)
                {
                    var u = new Products().GetProductUnitQty(Convert.ToInt32(ds.Tables[0].Rows[i]["ProductID"].ToString()),Convert.ToInt32(ds.Tables[0].Rows[i]["UnitID"].ToString()));
                    ITDetails.TotalProfit = ((ITDetails.NetAmount / (ITDetails.Quantity + ITDetails.Free)) - ITDetails.CostPerItem) * ITDetails.Quantity;
                }
                else
                {
                    ITDetails.TotalProfit = 0;
                }
                // A salesman on the source row takes precedence. Otherwise the form's selected
                // salesman is used, with 0 when nothing is selected.
                if (Convert.ToInt64("0" + ds.Tables[0].Rows[i]["EmployeeID"]?.ToString()) > 0) ITDetails.SalesManID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["EmployeeID"]?.ToString());
                else ITDetails.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
                // Without warehouse maintenance every line goes to warehouse 1.
                if (InventorySettings.MaintainWarehouse)
                {
                    ITDetails.WareHouseID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["FromWarehouseID"]?.ToString());
                }
                else ITDetails.WareHouseID = 1;

                // Stores the source detail ID with a minus sign, so source detail 57 becomes -57.
                ITDetails.OrderTransDetailID = Convert.ToInt64("-" + ds.Tables[0].Rows[i]["InvTransactionsDetailsID"].ToString());
                ITDetails.GDTransDetailID = 0;
                ITDetails.StockUpdate = true;

                ITDetails.NLA_StdSalesPrice = General.Val(ds.Tables[0].Rows[i]["NLA_StdSalesPrice"].ToString());

                IResult = ITDetails.SaveDetails();
                // Stops at the first failure. Rows saved before it are not undone here.
                if (IResult == 0 || DB.DBConnectionCloseCount > 0) return 0;
            }
            return IResult;
        }
        /// <summary>
        /// Builds the accounting voucher header linked to the inventory master by InvTransMasterID.
        /// It returns the saved ID, or 0 when saving throws.
        /// </summary>
        private Int64 SaveSalesAccMaster(Int64 InvTransMasterID)
        {
            Int64 IResult = 0;
            AccTransactionMaster TMaster = new AccTransactionMaster();
            try
            {

                TMaster.AccTransactionMasterID = 0;
                TMaster.InvTransactionID = InvTransMasterID;
                TMaster.BankDate = DateTime.Today;
                TMaster.CheckBouncedDate = DateTime.Today;
                TMaster.CommonNarration = "";
                TMaster.CostCentreID = 0;
                TMaster.CreditNoteTransID = 0;
                TMaster.CurrencyID = 1;
                TMaster.CurrencyRate = 1;
                TMaster.DebitNoteTransID = 0;
                TMaster.DepartmentID = 1;
                TMaster.DueDate = dtpTransactionDate.Value;


                TMaster.EmpIncentive = 0;
                TMaster.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                TMaster.FormType = MainSettings.MaintainTaxes ? "T" : "";
                TMaster.isEdit = true;
                TMaster.IsPosted = true;
                TMaster.OnlineTrans = "";
                TMaster.Particulars = txtParty.Text;
                TMaster.ReferenceDate = dtpTransactionDate.Value;
                TMaster.ReferenceNumber = "";
                TMaster.Remarks = "";
                TMaster.DrCr = QueryBase.VouchersType.SALE;
                // The debit total comes from the grand total text box, not from the stored master
                // record.
                TMaster.TotalDebit = General.Val(txtGrandTotal.Text);
                TMaster.TotalCredit = 0;
                TMaster.TotDiscount = 0;//Total Discount
                TMaster.TransactionDate = dtpTransactionDate.Value;
                TMaster.VoucherNumber = 0;

                TMaster.VoucherPrefix = "";
                TMaster.VoucherType = QueryBase.VouchersType.SALE;

                // Each call gets a new GUID, so repeated calls produce separately identified
                // vouchers.
                TMaster.UUID = Guid.NewGuid().ToString();
                IResult = TMaster.Save();
            }
            catch (Exception ex)
            {
                IResult = 0;
            }
            return IResult;
        }
        /// <summary>
        /// Fills the fields shared by all lines, then passes the same object by reference to each
        /// line-saving method. A later line inherits any value an earlier one set and did not
        /// overwrite. It returns 0 as soon as a line fails.
        /// </summary>
        private Int64 SaveSalesAccDetails(Int64 MasterID, Int64 InvTransID = 0)
        {
            Int64 IResult = 0;
            Int64 n1 = 0;
            Int64 n2 = 0;
            AccTransactionDetails ATDetails = new AccTransactionDetails();
            ATDetails.AccTransactionMasterID = MasterID;
            ATDetails.AdjAmount = 0;
            ATDetails.BankDate = Convert.ToDateTime("2000-01-01");
            ATDetails.CheckStatus = QueryBase.VoucherCheckedStatus.NOT_CHECKED;
            ATDetails.ChequeNumber = "";
            ATDetails.CurrencyID = 1;
            ATDetails.Discount = 0;
            ATDetails.ExchangeRate = 1;
            ATDetails.Incentives = 0;
            ATDetails.isDisplay = true;
            ATDetails.isDr = true;

            ATDetails.Narration = "";
            ATDetails.CostCentreID = 0;
            ATDetails.ProjectSiteID = 0;
            bool AccountTaxesChecked = false;

            if (!AccountTaxesChecked)
            {
                IResult = SaveSales_PartyAccountDetails(ref ATDetails);
                if (IResult == 0) return 0;

            }

            // A tax line is written only when TotalVAT is above zero. Otherwise the result is the
            // party line's.
            if (General.Val(TotalVAT) > 0)
            {
                IResult = SaveTaxAccountDetails(ref ATDetails);
                if (IResult == 0) return 0;
            }
            return IResult;
        }
        /// <summary>
        /// Debits the party ledger with TransGrandTotal, using the default sales account as both
        /// the related and the particulars ledger.
        /// </summary>
        private long SaveSales_PartyAccountDetails(ref AccTransactionDetails TD)
        {
            Int64 IResult = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = PartyLedgerID;
            TD.Amount = General.Val(TransGrandTotal);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            IResult = TD.Save();
            // Stores one less than the returned value in PartyAccTransDetailID for use elsewhere
            // in the form.
            PartyAccTransDetailID = IResult - 1;
            return IResult;
        }

        
        private void rb(object sender, EventArgs e)
        {

        }

        private void lblCashReceived_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reacts only to clicks in the colEdit column, and only for rows with a positive
        /// TransactionMasterID. It then opens that voucher's own form using the row's type, prefix,
        /// year and number.
        /// </summary>
        private void dgvSelectedVouchers_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSelectedVouchers.Columns[dgvSelectedVouchers.CurrentCell.ColumnIndex].Name == "colEdit")
            {
                if (General.Val(dgvSelectedVouchers.CurrentRow.Cells["TransactionMasterID"].Value) > 0)
                {
                    TransactionInvoker TI = new TransactionInvoker();
                    TI.VoucherForm = dgvSelectedVouchers.CurrentRow.Cells["FormType"].Value.ToString();
                    TI.VoucherPrefix = dgvSelectedVouchers.CurrentRow.Cells["VoucherPrefix"].Value.ToString();
                    TI.VoucherType = dgvSelectedVouchers.CurrentRow.Cells["VoucherType"].Value.ToString();
                    TI.FinancialYearID = Convert.ToInt32(dgvSelectedVouchers.CurrentRow.Cells["FinancialYearID"].Value);
                    TI.TransactionMasterID = Convert.ToInt64(dgvSelectedVouchers.CurrentRow.Cells["TransactionMasterID"].Value);
                    TI.VoucherNumber = Convert.ToInt64(dgvSelectedVouchers.CurrentRow.Cells["VoucherNumber"].Value);
                    TI.ShowTransactionForm();
                }
            }
        }

        #region bank-pos
        /// <summary>
        /// Terminal responses can arrive on a non-UI thread, so the call is marshalled through
        /// Invoke before any control is touched.
        /// </summary>
        public void ProcessBankPOSResponse(string status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new BankPOSStatusDelegate(ProcessAfterResponse), new object[] { status });
            }
            else
            {
                ProcessAfterResponse(status);
            }
        }
        /// <summary>
        /// Exceptions raised while handling the response are discarded, so the terminal callback
        /// never fails back to its caller.
        /// </summary>
        public void BankPOSCallback(string status)
        {
            try
            {
                ProcessBankPOSResponse(status);
            }
            catch (Exception ex)
            {
            }
        }

        private void ProcessAfterResponse(string status)
        {
            // Only the exact, case-sensitive text "Approved" counts as success. The save runs only
            // while the save button is enabled and is called with null sender and arguments.
            if (status == "Approved")
            {
                if (btnSave.Enabled) btnSave_Click(null, null);
            }
            else
            {
                General.ShowMessageBox("Transaction failed / Rejected... ");
            }
        }

        /// <summary>
        /// Totals are recalculated on every keystroke, and errors from partially typed amounts are
        /// ignored.
        /// </summary>
        private void txtBankAmount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                calculateTotal();
            }
            catch (Exception ex)
            {
            }
        }

        #endregion
    }
}
