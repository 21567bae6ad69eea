/*
 * Holds the header values of one inventory transaction (voucher identity, party, dates, totals,
 * tax breakdown and shipping details) and passes selected values to stored procedures through the
 * DB helper. The constructor first makes sure the global counter shift ID is loaded when a counter
 * is active. Each method builds a two-column name/value array and calls ExecuteScalar_SP or
 * ExecuteQuery_SP. SaveSupplyType reads BranchID and FinancialYearID from the instance, while the
 * other methods use the global General.BRANCHID, and SaveSupplyType and LoadSettlementDetails read
 * InvTransactionMasterID, so callers must set those fields first. Failures are handled differently
 * per method: rethrown, shown in a message box, or turned into null.
 */
using CydaVo.Transactions;
using ZenbeVia;
using JalroNia.General.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace IxdeNex.Transaction
{
    public partial class InventoryTransactionMaster
    {
        public long AccTransactionMasterID;
        public long OldInvTransactionMasterID = 0;
        public int TableID = 1;
        /// <summary>
        /// Defaults to the Base64-encoded form of "-1" produced by ZenbeVia.General.Base64Encode,
        /// so any code reading this field must decode it before comparing it.
        /// </summary>
        public string SeatNumber = ZenbeVia.General.Base64Encode("-1");
        public bool IsInvoiced = true;
        public int NoofGuest = 1;
        public string DeviceCode = "";
        public string TokenNumber = "";
        public string InOut = "";
        public bool IsStockTransfer = false;
        public bool StockUpdate = true;
        public bool AccountUpdate = true;
        public string TableNumber = "";
        public long KOTMasterID;
        public long InvTransactionMasterID;
        AccTransactionMaster ObjAccTransactionMaster;
        AccTransactionDetails ObjAccTransactionDetails;
        public string _GUID = "";
        public string GatePassNo = "";
        public long EmployeeID;
        public string PartyName;
        public long SalesManID;
        public double SalesManIncentive;
        public long DeliveryManID = 0;
        public long DriverID = 0;
        public long ServiceManID = 0;
        public long InventoryLedgerID;
        public long LedgerID;
        public long ReferalAgentID = 0;
        public string Address1;
        public string Address2 = "";
        public string Address3 = "";
        public string Address4 = "";
        public string VoucherPrefix;
        public string VoucherNumber;
        public DateTime TransactionDate;
        public DateTime TransactionTime;
        public string Remarks = "";
        public long FromWarehouseID;
        public long ToWarehouseID;
        public string VoucherType;
        public string VoucherForm;
        public long OrderNumber = 0;
        public DateTime OrderDate;
        public long QuotationNumber = 0;
        public DateTime QuotationDate;
        public double DueDays;
        public DateTime DueDate;
        public string DeliveryNoteNumber = "";
        public DateTime DeliveryDate;
        public string PurchaseInvoiceNumber = "";
        public DateTime PurchaseInvoiceDate;
        public string DespatchDocumentNumber = "";
        public DateTime DespatchDate;
        public string DestinationPlace = "";
        public string CheckPostName = "";
        public string DespatchThrough = "";
        public string TermOfDelivery = "";
        public long VehicelID = 0;
        public double TotalGross = 0;
        public double TotalDiscount = 0;
        public double TaxOnDiscount = 0;
        public double VatAmount = 0;
        public double VatPercentage = 0;
        public double BillDiscount = 0;
        public double GrandTotal;
        public double TotalProfit = 0;
        public double RoundAmount = 0;
        public double ShortageAmount = 0;
        public double CashReceived = 0;
        public double CashReturned = 0;
        public double EmployeeIncentive = 0;
        public double AdjustmentAmount = 0;
        public long DisplayOrderNumber = 0;
        public bool ActiveStatus = true;
        public double AdvanceAmt = 0;
        public double SRAmount = 0;
        public bool IsLocked = false;
        public int PriceCategoryID = 0;
        public int DailyVoucherNumber = 0;
        public int RefBranchID = 0;
        public long BranchID = 0;
        public long RefInvTransactionMasterID = 0;
        public bool IsPosted = true;
        public int FinancialYearID = 0;
        public int PrivilageCardId = 0;
        public double PrivilageAddAMount = 0;
        public double PrivilageRedeem = 0;
        public int CardOrderNo = 0;
        public long CounterID = 0;
        public string MannualInvoiceNumber = "";
        public double CashAmt = 0;
        public double CreditAmt = 0;
        public double BankAmt = 0;
        public long CurrencyID = 0;
        public long CostCentreID = 0;
        /// <summary>
        /// Defaults to 1 rather than 0, so an amount multiplied by this rate is unchanged until a
        /// currency rate is set.
        /// </summary>
        public double ExchangeRate = 1;
        public string EditRemarks = "";
        public string TType = "";
        public String SearchingReferenceNumber = "";
        public string CashOrCredit = "";
        public double CouponAmt = 0;
        public int ProjectID = 0;
        public long DraftTransactionMasterID = 0;
        public int CouponID = 0;
        public double Cash_Tip = 0;
        public double Card_Tip = 0;
        public string CreditCardDetails = "";
        public string Notes1 = "";
        public string Notes2 = "";
        public int ApprovalUserID=0;
        public int RejectedUserID=0;
        public string RejectionReason = "";
        public string CUSTOMER_TYPE = "";
        public int RandomKey = 0;
        public string SwipingMachineResponseJson = "";
        public double Tot_SchemeDiscount = 0;
        public double Tot_SGST = 0;
        public double Tot_CGST = 0;
        public double Tot_IGST = 0;
        public double Tot_Cess = 0;
        public double Tot_AdditionalCess = 0;
        public double Tot_CalamityCess = 0;
        public double Tot_TCS = 0;
        public double Tot_TDS = 0;
        public string ship_legalName = "";
        public string ship_tradeName = "";
        public string ship_GstIn = "";
        public long ship_pinCode;
        public string ship_address1 = "";
        public string ship_address2 = "";
        public string ship_location = "";
        public long ship_stateCode;
        /// <summary>
        /// Both tax lists start empty rather than null, so callers can add to them or loop over
        /// them without a null check.
        /// </summary>
        public List<TaxableDetails> taxableDetails = new List<TaxableDetails>();
        public List<ItemTaxDetails> itemTaxDetails = new List<ItemTaxDetails>();
        public ZenbeVia.Windows.Forms.DataGridView dgvAdj;
        public string AdjustMentType;
        public double Amount;
        public InventoryTransactionMaster()
        {
            // The shift is looked up only when a counter is configured and no shift ID has been
            // cached yet. The ID is stored in a global, so once it is set, later instances skip
            // the query. If the query returns no rows the global stays 0, and every new instance
            // queries again.
            if (ZenbeVia.General.COUNTERID > 0 && ZenbeVia.General.COUNTERSHIFTID == 0)
            {
                DataTable dtbl = new DataTable();
                JalroNia.General.Classes.CounterShift objCounterShift = new JalroNia.General.Classes.CounterShift();
                dtbl = objCounterShift.LoadCounterShift();

                if (dtbl.Rows.Count > 0)
                {
                    // Prefixing "0" lets an empty cell convert to 0 instead of throwing; for
                    // example "12" becomes "012", which gives 12. A non-numeric value still throws
                    // a FormatException out of the constructor.
                    ZenbeVia.General.COUNTERSHIFTID = Convert.ToInt64("0" + dtbl.Rows[0]["CounterShiftID"].ToString());
                }
            }
        }

        /// <summary>
        /// Sends the supply type for the record identified by this instance's
        /// InvTransactionMasterID, BranchID and FinancialYearID, so those fields must be set first.
        /// The procedure's scalar result is returned as a long.
        /// </summary>
        public long SaveSupplyType(string SupplyType)
        {
            try
            {
                object[,] values = {
                { "@InvTransactionMasterID", this.InvTransactionMasterID },
                { "@BranchID", this.BranchID },
                { "@FinancialYearID", this.FinancialYearID },
                { "@SupplyType", SupplyType }
                
            };
               return Convert.ToInt64(DB.ExecuteScalar_SP("Proc_UpdateSupplyType", values));
               
            }
            catch (Exception)
            {
                // The catch only rethrows, so any database error goes straight to the caller.
                throw;
            }
        }

        /// <summary>
        /// Unlike SaveSupplyType, this method takes branch and financial year from the globals, not
        /// from this instance. The voucher is identified by type, number, form and prefix, plus an
        /// optional master ID that defaults to 0.
        /// </summary>
        public int UpdateInvTransactionMasterIsInvoiced(string VType, long VchNo, bool IsInvoiced = false, string VForm = "", string VPrefix = "", long InvtransationMasterId = 0)
        {
            var Result = 0;
            object[,] values = { { "@BranchID", General.BRANCHID },
                            { "@VoucherType", VType },
                            { "@VoucherNumber", VchNo },
                         {"@IsInvoiced",IsInvoiced},
                         {"@FinancialYearID", General.FINANCIALYEARID },
                         {"@VoucherForm", VForm },
                         {"@VoucherPrefix", VPrefix },
                         { "InvTransactionMasterId", InvtransationMasterId}
                       };

            DB.ExecuteQuery_SP("Proc_UpdateInvTransactionMaster_IsInvoiced", values);
            // Result is never assigned after it is initialised, so this method always returns 0
            // whatever the procedure does. Callers cannot use the return value to detect success.
            return Result;

        }

        /// <summary>
        /// Takes the same voucher-identifying parameters as UpdateInvTransactionMasterIsInvoiced,
        /// without the IsInvoiced flag, and runs a different procedure.
        /// </summary>
        public int InsertSRAmountDetails(string VType, long VchNo, string VForm = "", string VPrefix = "", long InvtransationMasterId = 0)
        {
            var Result = 0;
            object[,] values = { { "@BranchID", General.BRANCHID },
                            { "@VoucherType", VType },
                            { "@VoucherNumber", VchNo },
                         {"@FinancialYearID", General.FINANCIALYEARID },
                         {"@VoucherForm", VForm },
                         {"@VoucherPrefix", VPrefix },
                         { "InvTransactionMasterId", InvtransationMasterId}
                       };

            DB.ExecuteQuery_SP("Proc_InsertSRAmountDetails", values);
            // As in the method above, the returned value is always 0.
            return Result;

        }

        /// <summary>
        /// Looks up SR amount details by the master ID passed in and the global branch, not by this
        /// instance's fields.
        /// </summary>
        public DataSet GetSRAmountDetails(long InvtransationMasterId)
        {

            // Because this is created before the call, an exception still leaves the caller with
            // an empty, non-null DataSet rather than null.
            DataSet dsChequeNo = new DataSet();
            try
            {
                object[,] values = {
                                    {"@BranchID",General.BRANCHID },
                                    {"@InvTransactionMasterID",InvtransationMasterId}
                };

                dsChequeNo = DB.ExecuteQuery_SP("Proc_GetSRAmountDetails", values);
                return dsChequeNo;
            }
            catch (Exception ex)
            {

                // Errors are shown to the user in a message box rather than thrown, so the caller
                // cannot tell a failed call apart from one that found no rows.
                General.ShowMessageBox(ex.Message, String.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return dsChequeNo;
        }

        /// <summary>
        /// Unlike GetSRAmountDetails, this reads InvTransactionMasterID from the instance, so that
        /// field must be set before calling.
        /// </summary>
        public DataSet LoadSettlementDetails()
        {
            try
            {
                DataSet dsLoadSettlementDetails = new DataSet();

                try
                {
                    object[,] values = {
                        {"@InvTransactionMasterID", InvTransactionMasterID},
                        {"@BranchID", General.BRANCHID}
                    };

                    dsLoadSettlementDetails = DB.ExecuteQuery_SP("Proc_LoadSettlementDetails", values);
                    return dsLoadSettlementDetails;
                }
                catch (Exception)
                {
                    // Any failure of the procedure call returns null instead of a DataSet, so
                    // callers must check for null before reading tables.
                    return null;
                }


            }
            catch (Exception)
            {
                // The outer catch also returns null; the only statement outside the inner try is
                // the DataSet construction.
                return null;
            }

        }

    }
}
