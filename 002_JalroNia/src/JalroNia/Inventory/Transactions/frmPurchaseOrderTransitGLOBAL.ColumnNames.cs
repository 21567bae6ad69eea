// Names frmPurchaseOrderTransitGLOBAL reads. A grid column takes the designer
// column that holds the same value, as the built twin frmPurchaseOrderTransit names them in the same places (its
// summary and entry columns Qty, Free, Gross, NetValue, Total, VatAmount, RatePlusTax, PurchasePrice, SalesPrice);
// the foreign-currency amounts, which the designer lacks, have hidden columns of their own (FCNetAmount,
// FCGrossAmount); the product ID that the save converts to a number is read from ProductID.
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrderTransitGLOBAL
    {
        private DataGridViewColumn dgvcUnit => Unit;
        private DataGridViewColumn dgvcQty => Qty;
        private DataGridViewColumn dgvcScheme => Free;
        private DataGridViewColumn dgvcGrossAmount => Gross;
        private DataGridViewColumn dgvcNet => NetValue;
        private DataGridViewColumn dgvcNetAmount => Total;
        private DataGridViewColumn dgvcVatAmount => VatAmount;
        private DataGridViewColumn dgvcInclusiveAmount => RatePlusTax;
        private DataGridViewColumn dgvcFCNetAmount => FCNetAmount;
        private DataGridViewColumn dgvcFCGrossAmount => FCGrossAmount;
        private DataGridViewColumn dgvcDiscount => Discount;
        private DataGridViewColumn dgvcCessAmount => CessAmt;
        private DataGridViewColumn dgvcCostRate => PurchasePrice;
        private DataGridViewColumn dgvcProductID => ProductID;
        private DataGridViewColumn dgvcCurrentStock => Stock;
        private DataGridViewColumn dgvcSalesRate => SalesPrice;

        private static class dgvInvColumnName
        {
            public const string ColumnName = "Product";
            public const string productName = "ProductID";
            public const string productDescription = "ProductDescription";
            public const string ColumnBatchID = "ProductBatchID";
            public const string columnQty = "Qty";
            public const string columnFree = "Free";
            public const string AdjQty = "AdjQty";
            public const string columnCostPerItem = "Cost";
            public const string columnRate = "UnitPrice";
            public const string columnRateWithTax = "RatePlusTax";
            public const string columnMRP = "MRP";
            public const string columnDiscountPer = "DiscPerc";
            public const string columnDiscountValue = "Discount";
            public const string columnUnitID = "UnitID";
            public const string columnTaxPer = "VatPerc";
            public const string columnTaxValue = "VatAmount";
            public const string columnGrossValue = "Gross";
            public const string columnNetValue = "NetValue";
            public const string columnNetAmount = "Total";
            public const string columnSalesMan = "SalesMan";
            public const string CGSTPer = "CGSTPerc";
            public const string CGSTAmount = "CGST";
            public const string SGSTPer = "SGSTPerc";
            public const string SGSTAmount = "SGST";
            public const string IGSTPer = "IGSTPerc";
            public const string IGSTAmount = "IGST";
            public const string CessPer = "CessPerc";
            public const string CessAmount = "CessAmt";
            public const string AddCessPer = "AddnlCessPerc";
            public const string AddCessAmount = "AddnlCessAmt";
        }
    }
}
