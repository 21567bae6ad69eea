// The stored-procedure parameter names (M_PROP_CLASS) and procedure names (SP_OBJ_CLASS) that
// IxdeNex.Transaction.InventoryTransactionMaster passes to ZenbeVia.DB, and the procedure names of
// ConstantValue.SPNames that the income and expense dialog calls: a parameter is "@" and the name the
// constant gives after its cs_/CS_/IN_ prefix; a procedure is named as its constant.
namespace ZenbeVia
{
    /// <summary>
    /// Being const, each value is copied into calling code at compile time, so a changed value
    /// reaches a caller only when that caller is rebuilt.
    /// </summary>
    public static class M_PROP_CLASS
    {
        public const string BTOBRANCHID = "@BTOBRANCHID";
        public const string BTOMASTERID = "@BTOMASTERID";
        public const string cs_BRANCHID = "@BRANCHID";
        public const string cs_category = "@category";
        public const string CS_CUSTOMERTYPE = "@CUSTOMERTYPE";
        public const string CS_DATE = "@DATE";
        public const string cs_EmployeeID = "@EmployeeID";
        public const string cs_FinancialYearID = "@FinancialYearID";
        public const string cs_FROM_DATE = "@FROM_DATE";
        public const string CS_FROMDATE = "@FROMDATE";
        public const string cs_INCLUDE_FAILED_TRANSACTION = "@INCLUDE_FAILED_TRANSACTION";
        public const string cs_INVTRANSACTIONMASTERID = "@INVTRANSACTIONMASTERID";
        /// <summary>
        /// This differs from cs_INVTRANSACTIONMASTERID only in letter case; as C# strings the two
        /// values are unequal under the default ordinal comparison.
        /// </summary>
        public const string cs_InvTransactionMasterID = "@InvTransactionMasterID";
        public const string CS_INVTRANSMASTERID = "@INVTRANSMASTERID";
        public const string CS_MACHINENAME = "@MACHINENAME";
        public const string cs_OLDINVTRANSACTIONMASTERID = "@OLDINVTRANSACTIONMASTERID";
        public const string CS_PARTY_LEDGER_ID = "@PARTY_LEDGER_ID";
        public const string CS_SERIAL = "@SERIAL";
        public const string cs_TaxCategoryID = "@TaxCategoryID";
        public const string CS_TODATE = "@TODATE";
        public const string CS_TRANSACTIONDATE = "@TRANSACTIONDATE";
        public const string cs_UserID = "@UserID";
        public const string CS_VOUCHERNUM = "@VOUCHERNUM";
        public const string cs_VoucherNumber = "@VoucherNumber";
        public const string cs_VoucherPrefix = "@VoucherPrefix";
        public const string cs_VoucherType = "@VoucherType";
        public const string cs_WarehouseID = "@WarehouseID";
        public const string CS_WAREHOUSEID = "@WAREHOUSEID";
        public const string IN_BRANCHID = "@BRANCHID";
        public const string IN_INVTRANSACTIONMASTERID = "@INVTRANSACTIONMASTERID";
        public const string PRODUCTID = "@PRODUCTID";
        public const string QUATENO = "@QUATENO";
        public const string SEARCHINGREFERENCENUUMBER = "@SEARCHINGREFERENCENUUMBER";
        public const string VOUCHERFORM = "@VOUCHERFORM";
        public const string VOUCHERPREFIX = "@VOUCHERPREFIX";
        public const string WAREHOUSEID = "@WAREHOUSEID";
    }

    /// <summary>
    /// Procedure names are passed bare, with no "@". Renaming a constant leaves its value, and so
    /// the called procedure, unchanged; editing the value calls a different procedure.
    /// </summary>
    public static class SP_OBJ_CLASS
    {
        public const string SP_GET_COUPON_TRANSACTION_BY_INV_TRANS_MASTER_ID = "SP_GET_COUPON_TRANSACTION_BY_INV_TRANS_MASTER_ID";
        public const string SP_GET_INVTRANSACTION_FOR_SALEEDIT = "SP_GET_INVTRANSACTION_FOR_SALEEDIT";
        public const string SP_GET_INVTRANSDETAILS_BY_INVTRANSACTIONID = "SP_GET_INVTRANSDETAILS_BY_INVTRANSACTIONID";
        public const string SP_GET_INVTRANSMASTER_BY_MASTERID = "SP_GET_INVTRANSMASTER_BY_MASTERID";
        public const string SP_GET_INVTRANSMASTER_DETAILS_BY_VOUCHERNUMBER = "SP_GET_INVTRANSMASTER_DETAILS_BY_VOUCHERNUMBER";
        public const string SP_GET_INVTRANSMASTER_DETAILS_BY_VOUCHERNUMBER_FORINQUIRY = "SP_GET_INVTRANSMASTER_DETAILS_BY_VOUCHERNUMBER_FORINQUIRY";
        public const string SP_GET_INVTRANSMASTER_DETAILS_BY_VOUCHERNUMBER_STOCKCOUNTADJ = "SP_GET_INVTRANSMASTER_DETAILS_BY_VOUCHERNUMBER_STOCKCOUNTADJ";
        public const string SP_GET_INVTRANSMASTER_DETAILS_BY_VOUCHERREFERENCENO = "SP_GET_INVTRANSMASTER_DETAILS_BY_VOUCHERREFERENCENO";
        public const string SP_GET_INVTRANSMASTER_FOR_ZATCA_EINVOICE_SYNC = "SP_GET_INVTRANSMASTER_FOR_ZATCA_EINVOICE_SYNC";
        public const string SP_GET_NONCONVERTED_INV_TRANSACTIONS = "SP_GET_NONCONVERTED_INV_TRANSACTIONS";
        public const string SP_GET_NONCONVERTED_INV_TRANSACTIONS_GLOBAL = "SP_GET_NONCONVERTED_INV_TRANSACTIONS_GLOBAL";
        public const string SP_GET_NOOFIMEIORDERS = "SP_GET_NOOFIMEIORDERS";
        public const string SP_GET_NOOFIMESINOTHERENTRIES = "SP_GET_NOOFIMESINOTHERENTRIES";
        public const string SP_GET_PENDINGGOODSDELIVERY_PRODUCTS = "SP_GET_PENDINGGOODSDELIVERY_PRODUCTS";
        public const string SP_GET_PENDINGTRANSITPURCHASEORDERPRODUCTS = "SP_GET_PENDINGTRANSITPURCHASEORDERPRODUCTS";
        public const string SP_GET_QUOTATIONDETAILS_BY_VRPRANDQUATENO = "SP_GET_QUOTATIONDETAILS_BY_VRPRANDQUATENO";
        public const string SP_GET_QUOTATIONMASTER_BY_VRPRRANDQUATENO = "SP_GET_QUOTATIONMASTER_BY_VRPRRANDQUATENO";
        public const string SP_GET_SOLD_ITEMLIST_FOR_PRODUCTION = "SP_GET_SOLD_ITEMLIST_FOR_PRODUCTION";
        public const string SP_INS_WAREHOUSEWISEPENDINGORDERLIST = "SP_INS_WAREHOUSEWISEPENDINGORDERLIST";
        public const string SP_SELECT_BRANCHTRANSFER_BY_BTOMASTERID = "SP_SELECT_BRANCHTRANSFER_BY_BTOMASTERID";
        public const string SP_SELECT_DUPLIICATESERIAL = "SP_SELECT_DUPLIICATESERIAL";
        public const string SP_SELECT_MASTERSUPPLYTYPE = "SP_SELECT_MASTERSUPPLYTYPE";
        public const string SP_UPD_KOTINVOICED_BY_INVTRANMASTERID = "SP_UPD_KOTINVOICED_BY_INVTRANMASTERID";
        public const string SP_UPD_PDTINVOICED_BY_INVTRANMASTERID = "SP_UPD_PDTINVOICED_BY_INVTRANMASTERID";
    }

    /// <summary>
    /// SPNames is nested, so callers write ConstantValue.SPNames.GetAccGroupID; as in SP_OBJ_CLASS,
    /// each value equals its constant's name.
    /// </summary>
    public static class ConstantValue
    {
        public static class SPNames
        {
            public const string GetAccGroupID = "GetAccGroupID";
            public const string GetAccGroupChildNodes = "GetAccGroupChildNodes";
            public const string GetAccLedgerChildNodes = "GetAccLedgerChildNodes";
        }
    }
}
