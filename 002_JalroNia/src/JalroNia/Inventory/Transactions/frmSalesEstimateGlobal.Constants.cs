// Names frmSalesEstimateGlobal reads. The inv_ grid names take the Name of the dgvInventory
// designer column they index (Qty, Stock, SalesPrice, MRP); the sync texts are what the twin frmSalesOrderGlobal
// shows and sets in the same place (its busy message, SYNCSTATUS "1"); every other string holds its own name
// (procedures are named as their constants, as in ZenbeVia/ProcedureNames.cs).
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesEstimateGlobal
    {
        private const string inv_qty = "Qty";
        private const string inv_stock = "Stock";
        private const string inv_salePrice = "SalesPrice";
        private const string inv_mrp = "MRP";

        private static class cINVENTORYSETTLEMENTDETAILS
        {
            public const string LEDGERID = "LEDGERID";
            public const string AMOUNT = "AMOUNT";
            public const string NARATION = "NARATION";
            public const string BANKCARDNAME = "BANKCARDNAME";
            public const string REFERENCENO = "REFERENCENO";
        }

        // The lines' taxable value that the save credits to the sales account: the amount before tax that the line
        // calculation (CalculateRowAmount) works its tax out on and writes under PreTaxAmount.
        private static class cINVENTORYTRANSACTIONDETAILS
        {
            public const string TAXABLEVALUE = "PreTaxAmount";
        }

        private static class cVERSIONDETAILS
        {
            public const string BankLedger = "BankLedger";
        }

        private static class TextRes
        {
            public const string CloseForm = "CloseForm";
            public const string FormType = "FormType";
            public const string DeleteInventory = "DeleteInventory";
            public const string VoucherNumber = "VoucherNumber";
            public const string CreateInventory = "CreateInventory";
            public const string EditInventory = "EditInventory";
        }

        private static class AppTags
        {
            public const string TAG_INVOICE = "TAG_INVOICE";
            public const string TAG_PURCHASEORDER = "TAG_PURCHASEORDER";
            public const string TAG_PURCHASEQUOTATION = "TAG_PURCHASEQUOTATION";
            public const string TAG_DELIVERYNOTE = "TAG_DELIVERYNOTE";
            public const string VOUCHERTYPE_PURCHASE_ORDER = "VOUCHERTYPE_PURCHASE_ORDER";
        }

        private static class SP_Names
        {
            public const string COUNTERSHIFT_GETCURRENTSTATUS_DTLS_SP = "COUNTERSHIFT_GETCURRENTSTATUS_DTLS_SP";
            public const string LEDGERXYZ_GETTRANSACTIONIDFROMREFNO_AXTRN_SP = "LEDGERXYZ_GETTRANSACTIONIDFROMREFNO_AXTRN_SP";
            public const string GENVOUCHERNO_INVTRN_SP = "GENVOUCHERNO_INVTRN_SP";
        }

        // Save texts: Dr/Cr as the twin frmSalesEstimates1 sets DrCr in the same switch, the bank-date null as its
        // Settings.AccountsSettings.NullDate, the cash-received narration as frmDeliveryChallanGlobal's.
        private static class BriterelQuery
        {
            internal static class SalesInventoryQueries
            {
                public const string SAVETYPE_DEBIT = "Dr";
                public const string SAVETYPE_CREDIT = "Cr";
                public static string DBNULL { get { return ZenbeVia.Settings.AccountsSettings.NullDate; } }
                public const string CASH1 = "Cash amount received";
            }
        }

        private static class Localization
        {
            public const string Previouswaswases = "Sync already in progress. Please close POS and try again.";
            public const string frmSync = "1";
        }
    }
}
