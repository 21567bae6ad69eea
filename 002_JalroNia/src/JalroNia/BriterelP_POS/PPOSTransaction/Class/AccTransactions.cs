/*
 * Holds one accounting voucher's header and one of its detail lines in public fields, and writes
 * them through two stored procedures. The constructor fills in defaults. SaveAccMaster clears the
 * time of day from TransactionDate and derives the debit and credit totals for payment and receipt
 * vouchers. It then returns the master ID produced by the procedure. SaveAccDetails sends the
 * detail fields and refuses to run until AccTransactionMasterID is at least 1, so the caller must
 * copy the master ID into that field after SaveAccMaster. Both save methods return 0 on any
 * exception.
 */
using System;

namespace JalroNia.BriterelP_POS.PPOSTransaction.Class
{
    public class AccTransactions
    {
        #region Variable Declearation
        /// <summary>
        /// Header fields read by SaveAccMaster. Of these, DepartmentID, CashLedgerID, BankLedgerID,
        /// UserID and BillwiseMasterID are not sent by either save method.
        /// </summary>
        public long AccTransactionMasterID, DepartmentID, CostCentreID, CashLedgerID, BankLedgerID, UserID, BillwiseMasterID, EmployeeID, InvTransactionID;
        public DateTime TransactionDate, BankDate, ReferenceDate, DueDate;
        public string VoucherPrefix;
        public long VoucherNumber;
        public string ReferenceNumber, Particulars;
        public double TotalDebit, BillwiseTotalAdjAmt, BillwiseAdjAmt, TotalCredit, TotDiscount, EmpIncentive;
        public string CommonNarration, Remarks, VoucherType, FormType;
        public long DebitNoteTransID, CreditNoteTransID, CurrencyID, AccTransDetailID, AdjustedTransDetailID;
        public double CurrencyRate;
        public Boolean IsPosted;
        public string OnlineTrans;
        public Boolean isEdit;
        public string CheckStatus;
        public DateTime CheckBouncedDate;
        public string DrCr;
        public Boolean IsSalesView;
        public long BranchID;
        public int FinancialYearID;
        public string DeviceCode, DeviceID;
        #endregion
        /// <summary>
        /// Detail-line fields read by SaveAccDetails. Amount is also read by SaveAccMaster to set
        /// the totals.
        /// </summary>
        public double Incentives, AdjAmount, Discount, ExchangeRate;
        public long ProjectSiteID, LedgerID, RelatedLedgerID, ParticularsLedgerID;
        public string Narration, ChequeNumber, BillwiseDetails;
        public double Amount;
        public DateTime ChequeDate;
        public Boolean isDr, isDisplay;

        #region Master table variables
        /// <summary>
        /// Set to defaults by the constructor but not sent by either save method.
        /// </summary>
        public long SalesShiftID;
        public string LocationLatitude;
        public string LocationLongitude;
        public string GPSLocationName;
        #endregion
        public long SaveAccMaster()
        {
            try
            {
                // A BranchID of 0 falls back to the van-sale branch. The constructor sets 1, so
                // this applies only when a caller has set 0 explicitly.
                if (BranchID == 0) BranchID = ZenbeVia.General.VanSaleBranchID;
                // These four steps remove the hour, minute, second and millisecond in turn,
                // keeping the date and Kind. For example, 14:35:20.500 becomes 00:00:00.000 on the
                // same day.
                TransactionDate = TransactionDate.AddHours((TransactionDate.Hour * -1));
                TransactionDate = TransactionDate.AddMinutes((TransactionDate.Minute * -1));
                TransactionDate = TransactionDate.AddSeconds((TransactionDate.Second * -1));
                TransactionDate = TransactionDate.AddMilliseconds((TransactionDate.Millisecond * -1));
                // The header is always saved as posted, whatever the caller set.
                IsPosted = true;
                // These matches are exact and case-sensitive. For example, with a BANK PAYMENT of
                // Amount 250, TotalDebit becomes 250, TotalCredit 0 and DrCr "DR". For any other
                // VoucherType, the totals and DrCr stay as the caller set them.
                if (VoucherType == "CASH PAYMENT" || VoucherType == "BANK PAYMENT")
                {
                    TotalDebit = Amount;
                    TotalCredit = 0;
                    DrCr = "DR";
                }

                if (VoucherType == "CASH RECEIPT" || VoucherType == "BANK RECEIPT")
                {
                    TotalCredit = Amount;
                    TotalDebit = 0;
                    DrCr = "CR";
                }
                // DepartmentID, BillwiseMasterID and CostCentreID are sent as literal 0. The user
                // is taken from ZenbeVia.General.USERID, not from the UserID field.
                object[,] AccMasterParam = {{"@AccTransactionMasterID", AccTransactionMasterID}, {"@BranchID", BranchID}, {"@FinancialYearID", FinancialYearID},
                                    {"@EmployeeID", EmployeeID},{"@DepartmentID",0}, {"@InvTransactionID",InvTransactionID}, {"@TransactionDate", TransactionDate},
                                    {"@BankDate", BankDate}, {"@VoucherPrefix", VoucherPrefix}, {"@VoucherNumber",VoucherNumber}, {"@ReferenceNumber", ReferenceNumber},
                                    {"@ReferenceDate", ReferenceDate}, {"@DueDate",DueDate}, {"@Particulars", Particulars}, {"@TotalDebit", TotalDebit},
                                    {"@TotalCredit",TotalCredit}, {"@BillwiseMasterID", 0}, {"@EmpIncentive",EmpIncentive},
                                    {"@CommonNarration",CommonNarration}, {"@UserID", ZenbeVia.General.USERID}, {"@Remarks",Remarks}, {"@VoucherType", VoucherType},
                                    {"@FormType", FormType}, {"@DebitNoteTransID",DebitNoteTransID}, {"@CreditNoteTransID",CreditNoteTransID}, {"@CurrencyID",CurrencyID},
                                    {"@CurrencyRate",CurrencyRate}, {"@DrCr",DrCr}, {"@CostCentreID",0}, {"@IsSalesView",IsSalesView}, {"@IsPosted",IsPosted},
                                    {"@DeviceCode", DeviceCode }
                                };


                // The scalar the procedure returns becomes the result. The method does not store
                // it in AccTransactionMasterID itself.
                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("spInsertUpdate_AccTransMasterPPOS", AccMasterParam));
            }
            catch (Exception)
            {
                // Any failure, whether in the database call or in converting the returned value,
                // gives 0. The caller cannot tell which step failed.
                return 0;
            }
        }

        public long SaveAccDetails()
        {
            if (BranchID == 0) BranchID = ZenbeVia.General.VanSaleBranchID;
            // This guard sits outside the try block. A detail line with no saved master returns 0
            // without touching the database.
            if (AccTransactionMasterID < 1) return 0;
            try
            {
                // CheckStatus is always sent as "NONE", whatever the CheckStatus field holds.
                object[,] AccDetailsParam = {{"@AccTransactionMasterID", AccTransactionMasterID}, {"@BranchID",BranchID}, {"@LedgerID", LedgerID},
                                           {"@RelatedLedgerID", RelatedLedgerID}, {"@Amount", Amount}, {"@Discount", Discount}, {"@Incentives",Incentives},
                                           {"@Narration", Narration}, {"@AdjAmount", AdjAmount}, {"@BankDate", BankDate}, {"@ChequeNumber",ChequeNumber},
                                           {"@ParticularsLedgerID", ParticularsLedgerID}, {"@isDr",isDr}, {"@isDisplay",isDisplay}, {"@CheckStatus","NONE"},
                                           {"@CheckBouncedDate", CheckBouncedDate}, {"@BillwiseDetails",BillwiseDetails}, {"@CostCentreID",CostCentreID},
                                           {"@ChequeDate",ChequeDate}
                                          };

                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("spInsertUpdate_AccTransDetailsPPOS", AccDetailsParam));
            }
            catch (Exception)
            {
                // As with the master save, 0 signals that the detail line was not saved.
                return 0;
            }
        }

        /// <summary>
        /// Exchanges the two referenced values in place.
        /// </summary>
        private void swap(ref long a, ref long b)
        {
            try
            {
                long temp = a;
                a = b;
                b = temp;

            }
            catch (Exception)
            {
            }
        }
        #region Constructors
        /// <summary>
        /// Dates get 2000-01-01 so each DateTime sent to the procedures has a set value.
        /// TransactionDate and AccTransactionMasterID are not set here, so they keep
        /// DateTime.MinValue and 0. Until a master ID is assigned, SaveAccDetails returns 0.
        /// </summary>
        public AccTransactions()
        {
            this.UserID = 1;
            this.BankDate = new DateTime(2000, 1, 1);
            this.ReferenceNumber = "";
            this.ReferenceDate = new DateTime(2000, 1, 1);
            this.DueDate = new DateTime(2000, 1, 1);
            this.Particulars = "";
            this.BillwiseTotalAdjAmt = 0;
            this.BillwiseAdjAmt = 0;
            this.TotalCredit = 0;
            this.TotDiscount = 0;
            this.EmpIncentive = 0;
            this.CommonNarration = "";
            this.Remarks = "";
            this.VoucherType = "";
            this.FormType = "";
            this.DebitNoteTransID = 0;
            this.CreditNoteTransID = 0;
            // Currency 1 and rate 0 are the defaults a caller gets unless it overrides them.
            this.CurrencyID = 1;
            this.AccTransDetailID = 0;
            this.AdjustedTransDetailID = 0;
            this.CurrencyRate = 0;
            this.OnlineTrans = "";
            this.CheckBouncedDate = new DateTime(2000, 1, 1);
            this.IsSalesView = false;
            this.BranchID = 1;
            this.FinancialYearID = 1;
            this.DeviceCode = "";
            this.DeviceID = "";
            this.LedgerID = 0;
            this.RelatedLedgerID = 0;
            this.Incentives = 0;
            this.ProjectSiteID = 0;
            this.Narration = "";
            this.ExchangeRate = 0;
            this.AdjAmount = 0;
            this.ChequeNumber = "";
            this.ChequeDate = new DateTime(2000, 1, 1);
            this.ParticularsLedgerID = 0;

            // New detail lines default to debit and to being displayed.
            this.isDr = true;
            this.isDisplay = true;

            this.BillwiseDetails = "";
            this.SalesShiftID = 0;
            this.LocationLatitude = "";
            this.LocationLongitude = "";
            this.GPSLocationName = "";
        }
        #endregion
    }
}
