// Saved-layout codes and titles of the DevExpress inventory reports. Value: the name.
namespace ZenbeVia
{
    public static partial class GridDevExpViewCodes
    {
        public const string rptStockAdjusterVariance = "rptStockAdjusterVariance";
        public const string frmInvReceiptPaymentVoucherReport = "frmInvReceiptPaymentVoucherReport";
    }

    public static partial class FormTitle
    {
        public const string StockAdjuster_Varience_Report = "StockAdjuster_Varience_Report";
    }
}

namespace ZenbeVia
{
    // Saved-design codes of the custom-designed DevExpress reports. Value: the name.
    public static partial class CustomReportDesignCode
    {
        public const string GroupedSalesSummaryReport = "GroupedSalesSummaryReport";
    }
}
