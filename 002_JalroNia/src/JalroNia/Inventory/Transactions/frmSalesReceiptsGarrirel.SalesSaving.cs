/*
 * Turns a stored sales order into a saved sales transaction: SaveSalesTranMaster and
 * SaveSalesTransDetails read the order master and lines through stored procedures and write them
 * as inventory sales records, and SaveSalesAccMaster and SaveSalesAccDetails write the matching
 * accounting entries. These methods return the new record id on success and 0 on failure. Callers
 * must pass in ids: the details method needs a saved master id, and the accounting detail method
 * needs a saved accounting master id. Besides the order data, they read form state such as the
 * transaction date picker, the salesman combo, the cash and grand total boxes, TransGrandTotal,
 * PartyLedgerID and TotalVAT, and they write PartyAccTransDetailID.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using Microsoft.VisualBasic;
using IxdeNex.Masters;
using CydaVo.Masters;
using ZenleTo;
using CydaVo.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceiptsGarrirel : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Saves a sales inventory master built from the order whose row id is MasterID in the
        /// current branch, and returns the id from SaveMaster. It returns 0 when the order has no
        /// row, when SaveMaster returns 0, or when any step throws.
        /// </summary>
        private long SaveSalesTranMaster(long MasterID)
        {
            long retValue = 0;
            IxdeNex.Transaction.InventoryTransactionMaster TM = new IxdeNex.Transaction.InventoryTransactionMaster();

            object[,] Param ={
                                     {"SOM_BranchID",ZenbeVia.General.BRANCHID},
                                     {"SOM_SORowID",MasterID}
             };
            DataSet dsetSO = new DataSet();
            dsetSO = ZenbeVia.DB.ExecuteQuery_SP("usp_GetSalesOrderMaster", Param);

            // Only the first returned row is used; with no rows nothing is saved and 0 is
            // returned.
            if (dsetSO.Tables[0].Rows.Count > 0)
            {
                try
                {
                    TM.InvTransactionMasterID = 0;
                    TM.PartyName = dsetSO.Tables[0].Rows[0]["SOM_LedgerName"].ToString();
                    TM.TransactionDate = Convert.ToDateTime(dsetSO.Tables[0].Rows[0]["SOM_Date"].ToString());
                    TM.ActiveStatus = true;
                    TM.Address1 = dsetSO.Tables[0].Rows[0]["SOM_Address1"].ToString();
                    TM.Address2 = dsetSO.Tables[0].Rows[0]["SOM_Address2"].ToString();
                    TM.Address3 = dsetSO.Tables[0].Rows[0]["SOM_Address3"].ToString();
                    TM.Address4 = dsetSO.Tables[0].Rows[0]["SOM_Address4"].ToString();
                    TM.AdjustmentAmount = 0;
                    TM.AdjustMentType = "Add";
                    TM.StockUpdate = true;
                    TM.Amount = 0;
                    TM.BillDiscount = 0;
                    TM.CashReceived = General.Val(dsetSO.Tables[0].Rows[0]["SOM_CashRcvd"].ToString());
                    TM.CashReturned = 0;
                    TM.PriceCategoryID = Convert.ToInt32(dsetSO.Tables[0].Rows[0]["SOM_PriceCategory"]);
                    TM.EmployeeID = Convert.ToInt64(dsetSO.Tables[0].Rows[0]["SOM_SalesManID"].ToString());
                    TM.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                    TM.LedgerID = Convert.ToInt64(dsetSO.Tables[0].Rows[0]["SOM_LedgerID"]);
                    TM.ReferalAgentID = 0;
                    TM.Remarks = dsetSO.Tables[0].Rows[0]["SOM_Remarks"].ToString();
                    TM.RoundAmount = General.Val(dsetSO.Tables[0].Rows[0]["SOM_RoundOff"]);
                    TM.SalesManID = TM.EmployeeID;
                    TM.EmployeeIncentive = 0;
                    TM.FromWarehouseID = Convert.ToInt64(dsetSO.Tables[0].Rows[0]["SOM_WarehouseID"]);
                    // The despatch, order, quotation, invoice, delivery and due dates all come
                    // from the form's date picker rather than from SOM_Date; only DespatchDate
                    // keeps the time part.
                    TM.DespatchDate = dtpTransactionDate.Value;
                    TM.DespatchDocumentNumber = "";
                    TM.DriverID = 0;
                    TM.OrderNumber = Convert.ToInt64(dsetSO.Tables[0].Rows[0]["SOM_SONumber"]);
                    TM.MannualInvoiceNumber = "";
                    TM.OrderDate = dtpTransactionDate.Value.Date;
                    TM.QuotationNumber = 0;
                    TM.QuotationDate = dtpTransactionDate.Value.Date;
                    TM.PurchaseInvoiceNumber = "";
                    TM.PurchaseInvoiceDate = dtpTransactionDate.Value.Date;
                    TM.DeliveryNoteNumber = "";
                    TM.DeliveryDate = dtpTransactionDate.Value.Date;
                    TM.DeliveryManID = 0;
                    TM.GatePassNo = "";
                    TM.DueDays = 0;
                    TM.DueDate = dtpTransactionDate.Value.Date;
                    TM.VehicelID = 0;
                    TM.SalesManIncentive = 0;
                    TM.VoucherNumber = "VOUCHER_NUMBER";
                    TM.VoucherPrefix = dsetSO.Tables[0].Rows[0]["SOM_VoucherPrefix"].ToString();
                    // The voucher form is "Cash" only when taxes are maintained, and empty
                    // otherwise.
                    TM.VoucherForm = MainSettings.MaintainTaxes ? "Cash" : "";
                    TM.VoucherType = "Sales";
                    TM.SRAmount = 0;
                    TM.TotalGross = General.Val(dsetSO.Tables[0].Rows[0]["SOM_TotalAmt"].ToString());
                    TM.TotalDiscount = General.Val(dsetSO.Tables[0].Rows[0]["SOM_TotalDisc"].ToString());
                    TM.VatAmount = General.Val(dsetSO.Tables[0].Rows[0]["SOM_TotalTax"].ToString());
                    TM.GrandTotal = General.Val(dsetSO.Tables[0].Rows[0]["SOM_NetAmt"].ToString());
                    // This value is recomputed further down from CashAmt and BankAmt, so only that
                    // later result reaches SaveMaster.
                    TM.CashReturned = TM.CashReceived - TM.GrandTotal;
                    TM.IsLocked = false;
                    TM.PrivilageCardId = 0;
                    TM.PrivilageAddAMount = 0;
                    TM.PrivilageRedeem = 0;
                    TM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);

                    // The incentive is a percentage of the form's grand total label, not of the
                    // order's net amount: for a total of 2000 and a setting of 5, 2000 * (5 / 100)
                    // gives 100.
                    if (AccountsSettings.SalesmanIncentive > 0)
                        TM.SalesManIncentive = General.Val(lblGrandTotal.Text) * (General.Val(AccountsSettings.SalesmanIncentive) / 100);
                    // Empty or non-numeric text in the cash box throws here, and the catch below
                    // turns that into a return of 0.
                    TM.CashAmt = Convert.ToDouble(txtCashRcvd.Text);
                    TM.BankAmt = 0;
                    // Credit is worked out only when the party ledger is not a cash or bank
                    // ledger. It is the form grand total minus cash and bank, floored at zero:
                    // 1000 with 400 cash gives 600, and 1000 with 1200 cash gives 0.
                    if (!(new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(dsetSO.Tables[0].Rows[0]["SOM_LedgerID"]))))
                    {
                        TM.CreditAmt = Convert.ToDouble(txtGrandTotal.Text) - TM.CashAmt - TM.BankAmt;
                        if (TM.CreditAmt < 0)
                            TM.CreditAmt = 0;
                    }
                    // For this database id, the cash and credit split is replaced entirely by
                    // TransGrandTotal: all credit when IsBilltoBillOrPrint is set, and all cash
                    // otherwise. This check trims the id, but the two checks below do not.
                    if (General.DBID_VALUE.Trim() == "nlaa")
                    {
                        if (IsBilltoBillOrPrint)
                        {
                            TM.CashAmt = 0;
                            TM.CreditAmt = TransGrandTotal;
                        }
                        else
                        {
                            TM.CashAmt = TransGrandTotal;
                            TM.CreditAmt = 0;
                        }
                    }

                    // Change is the tendered amount above the grand total, and the cash amount is
                    // cut back to what stays. For example, 1200 cash on a 1000 total gives 200
                    // returned and 1000 cash. With 800 cash the result is -200 and cash is left as
                    // it is.
                    TM.CashReturned = TM.CashAmt + TM.BankAmt - TM.GrandTotal;
                    if (TM.CashReturned > 0)
                    {
                        TM.CashAmt = TM.CashAmt - TM.CashReturned;
                    }
                    TM.CostCentreID = 0;
                    // The credit radio button gives code "1"; any other choice gives "2".
                    if (rbCredit.Checked)
                    {
                        TM.CashOrCredit = "1";
                    }
                    else
                    {
                        TM.CashOrCredit = "2";
                    }

                    if (General.DBID_VALUE == "nlaa")
                    {
                        TM.IsInvoiced = true;
                    }
                    retValue = TM.SaveMaster();

                    // After a successful save, the new id is passed as SOM_SORowID to
                    // usp_UpdateSalesDate together with the order's own SOM_Date.
                    if (retValue > 0)
                    {
                        if (General.DBID_VALUE == "nlaa")
                        {
                            object[,] Param1 ={
                                     {"SOM_Date",Convert.ToDateTime(dsetSO.Tables[0].Rows[0]["SOM_Date"].ToString())},
                                     {"SOM_BranchID",ZenbeVia.General.BRANCHID},
                                     {"SOM_SORowID",retValue}
                            };
                            DB.ExecuteNonQuery_SP("usp_UpdateSalesDate", Param1);
                        }
                    }
                }
                catch (Exception exTran)
                {
                    // The exception is discarded, so a failure in SaveMaster or in the date update
                    // looks the same to the caller as a missing order.
                    retValue = 0;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Writes each line of the sales order SOMasterID as a sales detail under the inventory
        /// master MasterID, and returns the last SaveDetails result. A single TD object is reused
        /// for every row, so fields set before the loop carry across rows. With no order lines, the
        /// method returns 0.
        /// </summary>
        private long SaveSalesTransDetails(long MasterID, long SOMasterID)
        {
            object[,] Param ={
                                     {"SOD_BranchID",ZenbeVia.General.BRANCHID},
                                     {"SOD_SOMRowID",SOMasterID}
             };
            DataSet dsetSO = new DataSet();
            dsetSO = ZenbeVia.DB.ExecuteQuery_SP("usp_GetSalesOrderDetails", Param);

            long retValue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails TD = new IxdeNex.Transaction.InventoryTransactionsDetails();
            TD.InvTransactionMasterID = MasterID;
            TD.VoucherType = "Sales";
            for (int k = 0; k < dsetSO.Tables[0].Rows.Count; k++)
            {

                TD.ProductBatchID = Convert.ToInt64(dsetSO.Tables[0].Rows[k]["SOD_ProductBatchID"].ToString());
                TD.ProductID = Convert.ToInt64(dsetSO.Tables[0].Rows[k]["SOD_ProductID"].ToString());
                TD.Quantity = General.Val(dsetSO.Tables[0].Rows[k]["SOD_Quality"].ToString());
                // Putting "0" in front lets an empty value parse as 0, while "12" becomes "012",
                // which still parses as 12.
                TD.QtyInNumbers = Convert.ToInt64("0" + dsetSO.Tables[0].Rows[k]["SOD_QtyNumbers"].ToString());
                TD.BarcodeQty = 0;
                TD.Free = General.Val(dsetSO.Tables[0].Rows[k]["SOD_Free"].ToString());
                TD.CostPerItem = General.Val(dsetSO.Tables[0].Rows[k]["SOD_CostPerItem"].ToString());
                TD.UnitPrice = General.Val(dsetSO.Tables[0].Rows[k]["SOD_Price"].ToString());
                TD.StockUpdate = true;
                TD.TotalProfit = (TD.UnitPrice - TD.CostPerItem) * TD.Quantity;
                TD.RateWithTax = General.Val(dsetSO.Tables[0].Rows[k]["SOD_RateWithTax"].ToString());
                // When the order line has no tax-inclusive rate, the plain unit price is used.
                if (TD.RateWithTax == 0)
                    TD.RateWithTax = TD.UnitPrice;
                // A NaN discount percent is stored as 0.
                TD.DiscountPer1 = double.IsNaN(General.Val(dsetSO.Tables[0].Rows[k]["SOD_DiscPer"].ToString())) ? 0 : General.Val(dsetSO.Tables[0].Rows[k]["SOD_DiscPer"].ToString());
                TD.DiscountAmt1 = General.Val(dsetSO.Tables[0].Rows[k]["SOD_DiscAmt"].ToString());
                TD.UnitID = Convert.ToInt32(dsetSO.Tables[0].Rows[k]["SOD_ProductUnitIndex"].ToString());
                TD.VatPercentage = General.Val(dsetSO.Tables[0].Rows[k]["SOD_TaxPer"].ToString());
                TD.CSTPerc = General.Val(dsetSO.Tables[0].Rows[k]["SOD_CSTPerc"].ToString());
                TD.CSTAmt = General.Val(dsetSO.Tables[0].Rows[k]["SOD_CSTAmt"].ToString());
                TD.TotalVatAmount = General.Val(dsetSO.Tables[0].Rows[k]["SOD_TaxAmt"].ToString());
                TD.GrossValue = General.Val(dsetSO.Tables[0].Rows[k]["SOD_GrossValue"].ToString());
                // NetValue takes the same SOD_Price column as UnitPrice.
                TD.NetValue = General.Val(dsetSO.Tables[0].Rows[k]["SOD_Price"].ToString());
                TD.NetAmount = General.Val(dsetSO.Tables[0].Rows[k]["SOD_NetAmt"].ToString());
                TD.ProductDescription = dsetSO.Tables[0].Rows[k]["SOD_Description"].ToString();
                TD.InvStatus = "";
                TD.Color = dsetSO.Tables[0].Rows[k]["SOD_Remarks"].ToString();

                // Profit spreads the net amount over the paid and free quantity, then applies the
                // margin to the paid quantity only. For example, NetAmount 1100, Quantity 10, Free
                // 1 and cost 80 give (100 - 80) * 10 = 200. When the combined quantity is zero or
                // less, profit is 0 and no division is done.
                if (TD.Quantity + TD.Free > 0)
                {
                    double Factor = new Products().GetProductUnitQty(Convert.ToInt32(dsetSO.Tables[0].Rows[k]["SOD_ProductID"].ToString()), Convert.ToInt32(dsetSO.Tables[0].Rows[k]["SOD_ProductUnitIndex"].ToString()));

                    TD.TotalProfit = (TD.NetAmount / (TD.Quantity + TD.Free) - TD.CostPerItem) * TD.Quantity;
                }
                else
                {
                    TD.TotalProfit = 0;
                }


                // The line's own salesman is used when it is positive; otherwise the form's
                // salesman combo is used, and a null selection gives 0.
                if (Convert.ToInt64("0" + dsetSO.Tables[0].Rows[k]["SOD_SalesManID"]?.ToString()) > 0)
                    TD.SalesManID = Convert.ToInt64("0" + dsetSO.Tables[0].Rows[k]["SOD_SalesManID"]?.ToString());
                else
                    TD.SalesManID = Convert.ToInt64("0" + "" + cbSalesMan.SelectedValue?.ToString());

                // The line's warehouse is used only when warehouses are maintained; otherwise
                // every line goes to warehouse 1.
                if (InventorySettings.MaintainWarehouse)
                {
                    TD.WareHouseID = Convert.ToInt64("0" + "" + dsetSO.Tables[0].Rows[k]["SOD_WarehouseID"]?.ToString());
                }
                else
                    TD.WareHouseID = 1;
                TD.OrderTransDetailID = Convert.ToInt64("0" + "" + dsetSO.Tables[0].Rows[k]["SOD_SONumber"].ToString());
                TD.GDTransDetailID = 0;

                TD.StockUpdate = true;
                TD.NLA_StdSalesPrice = General.Val(dsetSO.Tables[0].Rows[k]["SOD_StdSPrice"].ToString());

                retValue = TD.SaveDetails();
                // The loop stops at the first save that returns 0, or as soon as
                // DB.DBConnectionCloseCount is positive. Lines saved before that point are not
                // undone here.
                if (retValue == 0 || DB.DBConnectionCloseCount > 0)
                {
                    retValue = 0;
                    break;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Saves an accounting master of voucher type "EST" that is linked to the given inventory
        /// transaction id, and returns the id from Save, or 0 on any exception. The total debit
        /// comes from the grand total box, and each call gets a fresh GUID.
        /// </summary>
        private long SaveSalesAccMaster(long InvTransMasterID)
        {
            long retValue = 0;
            CydaVo.Transactions.AccTransactionMaster AM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                AM.AccTransactionMasterID = 0;
                AM.InvTransactionID = InvTransMasterID;
                AM.BankDate = System.DateTime.Today;
                AM.CheckBouncedDate = System.DateTime.Today;
                AM.CommonNarration = "";
                AM.CostCentreID = 0;
                AM.CreditNoteTransID = 0;
                AM.CurrencyID = 1;
                AM.CurrencyRate = 1;
                AM.DebitNoteTransID = 0;
                AM.DepartmentID = 1;
                AM.DueDate = dtpTransactionDate.Value;
                AM.EmpIncentive = 0;
                // A null salesman selection converts to 0 here instead of throwing.
                AM.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                AM.FormType = MainSettings.MaintainTaxes ? "Cash" : "";
                AM.isEdit = true;
                AM.IsPosted = true;
                AM.OnlineTrans = "";
                AM.Particulars = txtParty.Text;
                AM.ReferenceDate = dtpTransactionDate.Value;
                AM.ReferenceNumber = "";
                AM.Remarks = "";
                AM.DrCr = "";
                AM.TotalDebit = General.Val(txtGrandTotal.Text);
                AM.TotalCredit = 0;
                AM.TotDiscount = 0;
                AM.TransactionDate = dtpTransactionDate.Value;
                AM.VoucherNumber = 0;
                AM.VoucherPrefix = "";
                AM.VoucherType = "EST";
                AM.UUID = System.Guid.NewGuid().ToString();
                retValue = AM.Save();
            }
            catch (Exception exp)
            {
                retValue = 0;
            }

            return retValue;
        }

        /// <summary>
        /// Fills one accounting detail object with shared defaults, then passes it by reference to
        /// the party step and, when there is VAT, to the tax step. It returns 0 as soon as either
        /// step returns 0; otherwise it returns the result of the last step that ran.
        /// </summary>
        private long SaveSalesAccDetails(long MasterID, long InvTransID = 0)
        {
            long retValue = 0;
            long retValuetax = 0;
            long LedgerID = 0;
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            // Whether this string is read as day-month or month-day, it gives 1 January 1900.
            TD.BankDate = Convert.ToDateTime("01-01-1900");
            TD.CheckStatus = "Leave";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = "";
            TD.CostCentreID = 0;
            TD.ProjectSiteID = 0;

            bool t = false;
            if (!(t == true))
            {
                // The party line is written first; a 0 from it ends the method before any tax line
                // is written.
                retValuetax = SaveSales_PartyAccountDetails(ref TD);
                if (retValuetax == 0)
                    return 0;
            }
            // The tax step receives the same TD object, so it starts from the ledger, amount and
            // particulars fields that the party step left on it.
            if (General.Val(TotalVAT) > 0)
            {
                retValuetax = SaveTaxAccountDetails(ref TD);
                if (retValuetax == 0)
                    return 0;
            }
            retValue = retValuetax;

            return retValue;
        }

        private void rb(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the party ledger against the default sales account for the amount TransGrandTotal,
        /// saves the line through the shared TD object, and returns the id from Save.
        /// </summary>
        private long SaveSales_PartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long retValue = 0;
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = PartyLedgerID;
            TD.Amount =General.Val(TransGrandTotal);
            
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            retValue = TD.Save();

            // The stored value is always one less than Save's result, so a failed save of 0 leaves
            // -1 here.
            PartyAccTransDetailID = retValue - 1;

            return retValue;
        }

    }
}
