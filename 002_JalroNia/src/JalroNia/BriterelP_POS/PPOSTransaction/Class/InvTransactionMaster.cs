/*
 * Holds the header of one inventory transaction as public fields and sends it to the database
 * through stored procedures called with DB.ExecuteScalar_SP. The constructor fills most fields
 * with empty strings, zeros or fixed flags; the caller then sets the rest and calls Save. Save
 * first rewrites the instance (date cut to midnight, linked dates copied from it, IsPosted forced
 * on), then builds a name/value table and sends it to one of two procedures chosen by
 * ZenbeVia.General.IS_APP_GLOBAL. GetMismatchTransactions sends only the id and branch, so those
 * fields must hold the saved transaction's values before it is called.
 */
using Dapper;
using Newtonsoft.Json;
using ZenbeVia;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalroNia.BriterelP_POS.PPOSTransaction.Class
{
    /// <summary>
    /// A mutable header with no validation: every field is read at the moment Save or
    /// GetMismatchTransactions runs, so changes made after construction and before the call are
    /// what the database receives.
    /// </summary>
    public class InvTransactionMaster
    {
        /// <summary>
        /// Not set by the constructor, so it stays 0 until the caller assigns it. Save sends it as
        /// the first row, and GetMismatchTransactions uses it as the lookup key.
        /// </summary>
        public long InvTransactionMasterID;

        public string GatePassNo;
        public long EmployeeID;

        /// <summary>
        /// Not given a default, so it is sent as null unless the caller sets it; the same holds for
        /// VoucherPrefix, VoucherNumber, VoucherType and VoucherForm.
        /// </summary>
        public string PartyName;
        public long SalesManID;
        public double SalesManIncentive;
        public long DeliveryManID;
        public long DriverID;
        public long ServiceManID;
        public long InventoryLedgerID;
        public long LedgerID;
        public long ReferalAgentID;
        public string Address1;
        public string Address2;
        public string Address3;
        public string Address4;
        public string VoucherPrefix;
        public string VoucherNumber;
        /// <summary>
        /// Save keeps only the calendar day of this value, and every linked document date below is
        /// overwritten with that day. If it is never set, it stays DateTime.MinValue and that value
        /// is sent.
        /// </summary>
        public DateTime TransactionDate;
        /// <summary>
        /// Save does not send this field, so the time of day of a transaction reaches the database
        /// only if other code sends it.
        /// </summary>
        public DateTime TransactionTime;
        public string Remarks;
        public long FromWarehouseID;
        public long ToWarehouseID;
        public string VoucherType;
        public string VoucherForm;
        public long OrderNumber;
        /// <summary>
        /// OrderDate, QuotationDate, DueDate, DeliveryDate, PurchaseInvoiceDate and DespatchDate
        /// are all replaced by Save, so values assigned to them before Save have no effect on what
        /// is sent.
        /// </summary>
        public DateTime OrderDate;
        public long QuotationNumber;
        public DateTime QuotationDate;
        /// <summary>
        /// DueDays is not sent by Save, and DueDate is not derived from it there; DueDate simply
        /// equals the transaction day.
        /// </summary>
        public double DueDays;
        public DateTime DueDate;
        public string DeliveryNoteNumber;
        public DateTime DeliveryDate;
        public string PurchaseInvoiceNumber;
        public DateTime PurchaseInvoiceDate;
        public string DespatchDocumentNumber;
        public DateTime DespatchDate;
        public string DestinationPlace;
        public string CheckPostName;
        public string DespatchThrough;
        public string TermOfDelivery;
        public long VehicelID;
        public double TotalGross;
        public double TotalDiscount;
        public double VatAmount;
        /// <summary>
        /// VatPercentage is not in Save's table; only VatAmount is sent.
        /// </summary>
        public double VatPercentage;
        public double BillDiscount;
        public double GrandTotal;
        public double TotalProfit;
        public double RoundAmount;
        public double ShortageAmount;
        public double CashReceived;
        public double CashReturned;
        public double EmployeeIncentive;
        public double AdjustmentAmount;
        /// <summary>
        /// DisplayOrderNumber, ActiveStatus and DailyVoucherNumber get defaults in the constructor
        /// but are not among the rows Save sends.
        /// </summary>
        public long DisplayOrderNumber;
        public bool ActiveStatus;
        public double AdvanceAmt;
        public double SRAmount;
        public bool IsLocked;
        public int PriceCategoryID;
        public int DailyVoucherNumber;

        public int RefBranchID;
        /// <summary>
        /// Defaults to 1 in the constructor. It is sent by Save and is the second key used by
        /// GetMismatchTransactions, so a wrong branch there looks up a different row set.
        /// </summary>
        public long BranchID;
        public long RefInvTransactionMasterID;
        /// <summary>
        /// Whatever the caller sets here, Save sets it to true before building the table, so a
        /// saved header always goes out as posted.
        /// </summary>
        public bool IsPosted;
        public int FinancialYearID;
        public int PrivilageCardId;
        public double PrivilageAddAMount;
        public double PrivilageRedeem;
        public double CreditAmt;
        public double BankAmt;
        /// <summary>
        /// DeviceID is not sent by Save; DeviceCode is the device value that goes into the table.
        /// </summary>
        public string DeviceID;
        public string DeviceCode;
        public string MannualInvoiceNumber;
        public long CostCentreID;
        /// <summary>
        /// CashLedgerID and BankLedgerID are not sent by Save; the payment split goes out only as
        /// the CashReceived, BankAmt and CreditAmt amounts.
        /// </summary>
        public long CashLedgerID;
        public long BankLedgerID;
        public int UserID;

        /// <summary>
        /// None of the tax totals from here to Tot_TDS are in Save's table, so setting them has no
        /// effect on the saved header.
        /// </summary>
        public double Tot_SGST;
        public double Tot_CGST;
        public double Tot_IGST;
        public double Tot_Cess;
        public double Tot_AddionalCess;
        public double Tot_CalamityCess;

        public double Tot_TCS;
        public double Tot_TDS;

        /// <summary>
        /// Gives string fields empty strings, so they are sent as "" rather than null. Numeric
        /// fields get 0. BranchID and FinancialYearID get 1, and ActiveStatus and IsPosted get
        /// true. GrandTotal, EmployeeID, InventoryLedgerID, LedgerID and the warehouse ids are not
        /// set here and keep the language default of 0.
        /// </summary>
        public InvTransactionMaster()
        {
            RuntimeGuard.Initialize();
            GatePassNo = "";

            DeliveryManID = 0;
            DriverID = 0;
            ServiceManID = 0;
            ReferalAgentID = 0;
            Address1 = "";
            Address2 = "";
            Address3 = "";
            Address4 = "";
            Remarks = "";
            OrderNumber = 0;
            QuotationNumber = 0;
            DeliveryNoteNumber = "";
            PurchaseInvoiceNumber = "";
            DespatchDocumentNumber = "";
            DestinationPlace = "";
            CheckPostName = "";
            DespatchThrough = "";
            TermOfDelivery = "";
            VehicelID = 0;
            TotalGross = 0;
            TotalDiscount = 0;
            VatAmount = 0;
            VatPercentage = 0;
            BillDiscount = 0;
            TotalProfit = 0;
            RoundAmount = 0;
            ShortageAmount = 0;
            CashReceived = 0;
            CashReturned = 0;
            EmployeeIncentive = 0;
            AdjustmentAmount = 0;
            DisplayOrderNumber = 0;
            ActiveStatus = true;
            AdvanceAmt = 0;
            SRAmount = 0;
            IsLocked = false;
            PriceCategoryID = 0;
            DailyVoucherNumber = 0;
            RefBranchID = 0;
            // A new instance points at branch 1 and financial year 1 until the caller changes
            // them, and Save sends those defaults as they are.
            BranchID = 1;
            RefInvTransactionMasterID = 0;
            IsPosted = true;
            FinancialYearID = 1;
            PrivilageCardId = 0;
            PrivilageAddAMount = 0;
            PrivilageRedeem = 0;
            CreditAmt = 0;
            BankAmt = 0;
            DeviceID = "";
            DeviceCode = "";
            MannualInvoiceNumber = "";

            CostCentreID = 0;
            CashLedgerID = 0;
            BankLedgerID = 0;
            UserID = 0;
            Tot_SGST = 0;
            Tot_CGST = 0;
            Tot_IGST = 0;
            Tot_Cess = 0;
            Tot_AddionalCess = 0;
            Tot_CalamityCess = 0;

            Tot_TCS = 0;
            Tot_TDS = 0;

        }

        /// <summary>
        /// Normalises the dates, then sends the header to a stored procedure and returns the scalar
        /// it produces; any exception is passed to the caller. This changes TransactionDate,
        /// IsPosted and all linked document dates on the instance itself.
        /// </summary>
        public long Save()
        {
            // Stays 0 only until a procedure result is converted. There is no path that returns 0
            // without a database call, because failures are rethrown.
            long ReturnValue = 0;
            // Each step subtracts one time component, leaving the same day at 00:00:00.000.
            // Example: 14:35:20.250 becomes 00:35:20.250 after the hours step, 00:00:20.250 after
            // the minutes step, 00:00:00.250 after the seconds step and 00:00:00.000 after the
            // milliseconds step. Subtracting whole hours does not change the minute, second or
            // millisecond parts, so each later step still reads the right value.
            TransactionDate = TransactionDate.AddHours(TransactionDate.Hour * -1);
            TransactionDate = TransactionDate.AddMinutes(TransactionDate.Minute * -1);
            TransactionDate = TransactionDate.AddSeconds(TransactionDate.Second * -1);
            TransactionDate = TransactionDate.AddMilliseconds(TransactionDate.Millisecond * -1);
            // Set before the table is built, because the table reads IsPosted when it is created.
            IsPosted = true;
            // Runs after the time is removed, so every linked date gets the midnight value. Moving
            // this line above the truncation would send dates that still carry the original time.
            OrderDate = QuotationDate = DueDate = DeliveryDate = PurchaseInvoiceDate = DespatchDate = TransactionDate;
            try
            {               
                // Each row pairs a stored procedure parameter name with its value. Some rows send
                // fixed values such as 1, 0, true, false or an empty string instead of a field,
                // and the user id comes from ZenbeVia.General.USERID rather than the
                // UserID field. CashReceived is sent twice, under two parameter names.
                object[,] json = {
                    {StringDecryptor.Decrypt(916993058 ^ 916997250),InvTransactionMasterID},
                    {StringDecryptor.Decrypt(-1784514076 >> 4 ^ -111465812),BranchID},
                    {StringDecryptor.Decrypt(-387304420 ^ -387279550),FinancialYearID},
                    {StringDecryptor.Decrypt(-1625176894 ^ -1625168332),1},
                    {StringDecryptor.Decrypt(366508486 ^ 927279345 ^ 580707651),EmployeeID},
                    {StringDecryptor.Decrypt(854637977 ^ 854635089),ZenbeVia.General.USERID },
                    {StringDecryptor.Decrypt(-755190306 ^ -2003241532 ^ 1516760588),InventoryLedgerID},
                    {StringDecryptor.Decrypt(-1101388757 + -792891739 ^ -1894371498),LedgerID},
                    {StringDecryptor.Decrypt(-692532868 ^ 446132648 ^ -869525782),PartyName},
                    {StringDecryptor.Decrypt(2073105008 + -520479411 ^ 1552449989),1},
                    {StringDecryptor.Decrypt(576487734 ^ 576663482), StringDecryptor.Decrypt(604916215 - 1413454190 ^ -808543595)},
                    {StringDecryptor.Decrypt(-1650514389 ^ -1650685811), 0},
                    {StringDecryptor.Decrypt(2118416147 ^ 2118638033), 0},
                    {StringDecryptor.Decrypt(789150892 << 5 ^ -517194914), 1},
                    {StringDecryptor.Decrypt(-56279581 >> 5 ^ -1669353), DeviceCode},
                    {StringDecryptor.Decrypt(-358080708 ^ -357846678), ReferalAgentID},
                    {StringDecryptor.Decrypt(1227169828 ^ 1227160806),Address1},
                    {StringDecryptor.Decrypt(-56279581 >> 5 ^ -1772233),Address2},
                    {StringDecryptor.Decrypt(-617325163 ^ -617250437),Address3},
                    {StringDecryptor.Decrypt(~2146179255 ^ -2146320382),Address4},
                    {StringDecryptor.Decrypt(-91424430 ^ -91410124),VoucherPrefix },
                    {StringDecryptor.Decrypt(-96740235 + 902581806 ^ 805954085),VoucherNumber},
                    {StringDecryptor.Decrypt(-2052138431 ^ -2052101643), TransactionDate},
                    {StringDecryptor.Decrypt(-126446096 ^ -126409190),Remarks},
                    {StringDecryptor.Decrypt(-755190306 ^ -2003241532 ^ 1516760840), FromWarehouseID},
                    {StringDecryptor.Decrypt(916993058 ^ 917216020), ToWarehouseID},
                    {StringDecryptor.Decrypt(1479037932 ^ 1479102626), VoucherType},
                    {StringDecryptor.Decrypt(1800436463 ^ 1800512403), VoucherForm },
                    {StringDecryptor.Decrypt(-1450003793 << 5 ^ 844495542), OrderNumber},
                    {StringDecryptor.Decrypt(1366586573 ^ 1366809535), OrderDate},
                    {StringDecryptor.Decrypt(-96740235 + 902581806 ^ 806061353), QuotationNumber},
                    {StringDecryptor.Decrypt(-27657778 + -558395309 ^ -586013297), QuotationDate},
                    {StringDecryptor.Decrypt(-563389756 + -172089044 ^ -735390658), DueDate},
                    {StringDecryptor.Decrypt(-755190306 ^ -2003241532 ^ 1516761080), DeliveryNoteNumber},
                    {StringDecryptor.Decrypt(1993958352 - 1906237759 ^ 87634589), DeliveryDate},
                    {StringDecryptor.Decrypt(576487734 ^ 576663836), PurchaseInvoiceNumber},
                    {StringDecryptor.Decrypt(604916215 - 1413454190 ^ -808648493), PurchaseInvoiceDate},
                    {StringDecryptor.Decrypt(1793992259 << 1 ^ -706741248), DespatchDocumentNumber},
                    {StringDecryptor.Decrypt(-1254842356 ^ -1254682444), DespatchDate},
                    {StringDecryptor.Decrypt(-1014409550 + 671832952 ^ -342424836), VehicelID},
                    {StringDecryptor.Decrypt(1600361560 ^ 1600136374), DriverID},
                    {StringDecryptor.Decrypt(1326206921 + -619857602 ^ 706328579), SalesManID},
                    {StringDecryptor.Decrypt(-692532868 ^ 446132648 ^ -869529142), DeliveryManID},
                    {StringDecryptor.Decrypt(1793992259 << 1 ^ -706740808), TotalGross},
                    {StringDecryptor.Decrypt(-1360328099 ^ -1360479483), TotalDiscount},
                    {StringDecryptor.Decrypt(1766477426 - -238587437 ^ 2004970983), BillDiscount},
                    {StringDecryptor.Decrypt(-1254842356 ^ -1254882220), GrandTotal},
                    {StringDecryptor.Decrypt(1598712467 >> 4 ^ 100079423), TotalProfit},
                    {StringDecryptor.Decrypt(-952653700 ^ -952886834), RoundAmount},
                    {StringDecryptor.Decrypt(-1254842356 ^ -1254682174), CashReceived},
                    {StringDecryptor.Decrypt(-755190306 ^ -2003241532 ^ 1516761590), CashReturned},
                    {StringDecryptor.Decrypt(1031552717 ^ 1031769287), SRAmount},
                    {StringDecryptor.Decrypt(1993958352 - 1906237759 ^ 87634097), SalesManIncentive},
                    {StringDecryptor.Decrypt(-1600541238 ^ -1600512126), AdvanceAmt},
                    {StringDecryptor.Decrypt(~-1956491969 ^ 1956511906), ShortageAmount},
                    {StringDecryptor.Decrypt(421787108 ^ 421545824), AdjustmentAmount},
                    {StringDecryptor.Decrypt(-1812836950 ^ -1268641849 ^ 664006855), true},
                    {StringDecryptor.Decrypt(-1650514389 ^ -1650682643), true},
                    {StringDecryptor.Decrypt(122046380 >> 4 ^ 7853732), GatePassNo },
                    {StringDecryptor.Decrypt(-1102995385 ^ -1102966081), VatAmount},
                    {StringDecryptor.Decrypt(-1058078017 ^ -1058260825), IsLocked},
                    {StringDecryptor.Decrypt(-8560699 ^ -8528845),0},
                    {StringDecryptor.Decrypt(-191598498 ^ -191557570),PriceCategoryID },
                    {StringDecryptor.Decrypt(1096465002 ^ -278913827 ^ -1371990617),RefBranchID },
                    {StringDecryptor.Decrypt(366508486 ^ 927279345 ^ 580837915),RefInvTransactionMasterID},
                    {StringDecryptor.Decrypt(-1609997132 ^ -1609902128),IsPosted },
                    {StringDecryptor.Decrypt(1598712467 >> 4 ^ 100079059),PrivilageCardId },
                    {StringDecryptor.Decrypt(-335091477 >> 5 ^ -10255149),PrivilageAddAMount },
                    {StringDecryptor.Decrypt(421787108 ^ 421545552),PrivilageRedeem },
                    {StringDecryptor.Decrypt(-1016583541 ^ -1016358587), "" },
                    {StringDecryptor.Decrypt(1885528846 ^ -859391450 ^ -1129846078), false },
                    {StringDecryptor.Decrypt(1484560439 ^ 856860539 ^ 1802341192),MannualInvoiceNumber},
                    {StringDecryptor.Decrypt(1366586573 ^ 1366802687), ""},
                    {StringDecryptor.Decrypt(1048395396 ^ 1048480454), CashReceived},
                    {StringDecryptor.Decrypt(-1360328099 ^ -1360478709), BankAmt},
                    {StringDecryptor.Decrypt(-1450003793 << 5 ^ 844489098), CreditAmt},
                    {StringDecryptor.Decrypt(-192522735 ^ -192438463), CostCentreID},
             };
                string _InvTransactionMasterID = Newtonsoft.Json.JsonConvert.SerializeObject(json);
                // Both branches send the same table and differ only in the procedure name, so a
                // row added to the table reaches whichever procedure is chosen.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    // The scalar the procedure returns is converted to a long. A null or
                    // non-numeric result throws here, and the catch below passes it on.
                    ReturnValue = Convert.ToInt64(DB.ExecuteScalar_SP(StringDecryptor.Decrypt(1993958352 - 1906237759 ^ 87848993), json));
                }
                else
                {
                    // Used when IS_APP_GLOBAL is false. Its result goes through the same
                    // Convert.ToInt64, so a null or non-numeric result throws here too.
                    ReturnValue = Convert.ToInt64(DB.ExecuteScalar_SP(StringDecryptor.Decrypt(-1101388757 + -792891739 ^ -1894684206), json));
                }
                // Returns the converted scalar unchanged. The method gives it no meaning beyond
                // that value.
                return ReturnValue;
            }
            catch (Exception ex)
            {
                // Failures, including conversion, serialization or database errors, are passed on
                // so they are not mistaken for a procedure that returned 0.
                throw;
            }
        }

        /// <summary>
        /// The TransID argument is never read. The lookup uses this instance's
        /// InvTransactionMasterID and BranchID, so those fields must be set before calling. Returns
        /// the procedure's scalar as a long; any exception is passed to the caller.
        /// </summary>
        public long GetMismatchTransactions(long TransID)
        {
            // Overwritten by the conversion below before it is returned, so the initial 0 is never
            // the result.
            long returnvalue = 0;
            try
            {
                // Only two rows are sent, id and branch, so every other field on the instance is
                // ignored by this lookup.
                object[,] json = new object[,] {
                    {StringDecryptor.Decrypt(-96740235 + 902581806 ^ 805853699), InvTransactionMasterID},
                    {StringDecryptor.Decrypt(916993058 ^ 917059856), BranchID},
             };
                // The procedure's scalar is converted with Convert.ToInt64, so a null or
                // non-numeric result throws and is rethrown by the catch below rather than
                // returned as a count.
                returnvalue = Convert.ToInt64(DB.ExecuteScalar_SP(StringDecryptor.Decrypt(-258839518 ^ -258697366), json));
                // Returns the converted value as given by the procedure. No range check is made,
                // so a negative or zero value passes through unchanged.
                return returnvalue;
            }
            catch (Exception ex)
            {
                // Failures are passed on so they are not mistaken for no mismatches.
                throw;
            }
        }
    }
}
