// General members the KOT/POS forms read. Values: the database codes hold
// their own names; the voucher types are the ones frmTouchSales itself settles bills (SB) and orders (SO)
// under; the button fonts are the font its twin frmTouchSalesGlobal uses for the same buttons. The order
// lookup's names: service and order types are the twins' (frmOrderLookup's) literals, the dine-in order and
// the kitchen-print type are the literals frmOrderLookupGlobal itself passes for the same ("SO", "KOT"), and a
// grid column name is the Name of the frmOrderLookupGlobal designer column it indexes (else its own name).
namespace ZenbeVia
{
    public static partial class General
    {
        public const string VOUCHERTYPE_SALES = "SB";
        public const string VOUCHERTYPE_ESTIMATE = "SO";
        public const string CompanyFont = "Arial";
        public const string CompanyFont1 = "Arial";

        public const string SERV_TAKEAWAY = "TAKEAWAY";
        public const string SERV_DELIVERY = "DELIVERY";
        public const string SERV_DINE = "SO";
        public const string TRANTYPE = "KOT";

        public static partial class DB_AppMaster_VoucherTypesMaster
        {
            public const string EK_ItemOut = "TAKEAWAY";
            public const string EL_ItemIn = "DELIVERY";
        }

        public static partial class Rslogcolname
        {
            public const string DisplayIndex = "SI";
            public const string Code = "ProductCode";
            public const string Name = "Item";
            public const string UOM = "Unit";
            public const string Uomid = "UnitID";
            public const string Qty = "Qty";
            public const string Price = "Rate";
            public const string TaxPer = "VatPerc";
            public const string Total = "Amount";
            public const string Amount = "Gross";
            public const string CgstPer = "CGSTPerc";
            public const string CgstAmt = "CGST";
            public const string SgstPer = "SGSTPerc";
            public const string SgstAmt = "SGST";
            public const string IGSTPer = "IGSTPerc";
            public const string IgstAmt = "IGST";
            public const string Cess1 = "CESSPerc";
            public const string CessAmt = "CESS";
            public const string AdditionalCess = "AddnlCessPerc";
            public const string AdditionalCessAmt = "AddnlCessAmt";
            public const string ItemTaxId = "ItemTaxId";
            public const string TaxRuleId = "TaxRuleId";
            public const string VoucherID = "VoucherID";
            public const string AdValorem = "AdValorem";
            public const string FreeQuantity = "FreeQuantity";
            public const string BatchCode = "BatchCode";
        }

        // frmTouchSalesGlobal: the database codes hold their own names; the group button's caption is the one its
        // twin frmTouchSales sets; a closed financial year is "CLOSED" as frmAccTransaction compares it.
        public const string calvaveltextilesshopcode = "calvaveltextilesshopcode";
        public const string JAGATHLOGISTICS_DBID = "JAGATHLOGISTICS_DBID";
        public const string ShowGroups = "Groups <<";

        // frmPOS: its messages, caption and authorisation form name hold their own names.
        public const string NoViewRights = "NoViewRights";
        public const string Rejectederror = "Rejectederror";
        public const string ApplicationFormName = "ApplicationFormName";
        public const string BRAND_NAME = "BRAND_NAME";

        // frmPOSGlobal: the POS and sales-order voucher types are the model's (IxdeNex.SalesGlobals), the sales
        // return is the literal frmPOSGlobal compares the same voucher with; the form and business types hold
        // their own names; the database ids it casts to a number are an enum, values in order.
        public const string POINTOFVOUCHERTYPE_POS = IxdeNex.SalesGlobals.STR_SALESPOS;
        public const string POINTOFVOUCHERTYPE_SALESORDER = IxdeNex.SalesGlobals.STR_SALESORDER;
        public const string VOUCHERTYPE_SALESRETURN = "Sales Return";
        public const string POINTOFSALESFORMTYPE_RETAILINVOICE = "POINTOFSALESFORMTYPE_RETAILINVOICE";
        public const string POINTOFSALESFORMTYPE_MULTISOINVOICE = "POINTOFSALESFORMTYPE_MULTISOINVOICE";
        public const string BUSINESSTYPE_RETAIL = "BUSINESSTYPE_RETAIL";

        public enum DBIDS
        {
            USSA2
        }

        public enum ProductModes
        {
            EasyBiz
        }

        public static partial class FinancialYearStatus
        {
            public const string Closed = "CLOSED";
        }

        public static partial class BranchERP_Codes
        {
            public const string D_RALDATRO = "D_RALDATRO";
            public const string Altavo = "Altavo";
        }
    }
}
