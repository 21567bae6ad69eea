// Names frmReservation reads. Grid-column names take the Name of the designer column of
// dgvInventory they index (Product, Qty, Gross, NetValue, Total, ...); Cols is an enum whose names the code reads
// with ToString; "Briterel ERP" and "Closed" are the literals the same/twin code uses for the caption and the
// closed-year status; every other string holds its own name.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmReservation
    {
        /// <summary>
        /// Members take the values 0 to 30 in declaration order (ItemName 0, Attr 30), so inserting
        /// or reordering a member shifts every later number while its ToString name stays the same.
        /// </summary>
        private enum Cols
        {
            ItemName,
            ItemCode,
            CostPrice,
            UnitID,
            UnitName,
            ItemID,
            Qty,
            QuantityIn,
            SellingPrice,
            UnitId_VUG,
            UnitName_VUG,
            Qty_VUG,
            Qty_VUnits,
            AltQty,
            AltUnitID,
            AltUnitName,
            BaseQty,
            BatchNumber,
            ManufactureDate,
            ExpiryDate,
            Exp2Day,
            Exp2Month,
            Exp2Year,
            ParticularDescription,
            ProjectTaskID,
            ProjectCode,
            SalesmanID,
            SalesmanName,
            EmployeeName,
            EmployeeCode,
            Attr
        }

        /// <summary>
        /// Nested static classes group the constants by area, so a caller writes a path such as
        /// FormArgs.InventoryTransaction.TransactionDetails.GrossAmount. Being const, each value is
        /// fixed at compile time.
        /// </summary>
        private static class FormArgs
        {
            public static class Admin
            {
                public const string Administrator = "Administrator";
                public const string Manager = "Manager";
            }

            public static class Common
            {
                public const string BriterelERP = "Briterel ERP";
                public const string EnterValidTransactionDatess = "EnterValidTransactionDatess";
                public const string OutOFFinacialYear = "Closed";
            }

            public static class FormCodes
            {
                public static class Reporting
                {
                    public const string PartySummary = "PartySummary";
                    public const string ProductSummary = "ProductSummary";
                }
            }

            public static class InventoryTransaction
            {
                /// <summary>
                /// Maps detail keys to dgvInventory column names, and many keys differ from the
                /// name they map to: GrossAmount gives Gross, AmountInWC gives Total, SalesManID
                /// gives SalesMan and Tax1 gives VatPerc.
                /// </summary>
                public static class TransactionDetails
                {
                    public const string AmountInWC = "Total";
                    public const string BatchNumber = "ProductBatchID";
                    public const string DiscountAmt1 = "Discount";
                    public const string DiscountPer1 = "DiscPerc";
                    public const string Free = "Free";
                    public const string GrossAmount = "Gross";
                    /// <summary>
                    /// NetRate and DBFeildNames.InventoryTransactionDetails.Amount both hold
                    /// NetValue, so renaming that designer column means changing both constants.
                    /// </summary>
                    public const string NetRate = "NetValue";
                    public const string ProductID = "ProductID";
                    public const string ProductName = "Product";
                    public const string PurchaseRate = "PurchasePrice";
                    public const string Quantity = "Qty";
                    public const string RateWithTax = "RatePlusTax";
                    public const string Remarks = "ProductDescription";
                    public const string SalesManID = "SalesMan";
                    public const string SellingRate = "UnitPrice";
                    public const string Tax1 = "VatPerc";
                    /// <summary>
                    /// Tax2 and Tax2Amount name the CSTPerc and CST columns, which are separate
                    /// from the VatPerc and VatAmount pair.
                    /// </summary>
                    public const string Tax2 = "CSTPerc";
                    public const string Tax2Amount = "CST";
                    public const string TotalQuantity = "NosQty";
                    public const string TotalTaxAmount = "VatAmount";
                    public const string UnitID = "UnitID";
                }
            }
        }

        private static class DBFeildNames
        {
            /// <summary>
            /// Maps the same columns under other keys. NetAmt and AmountInWC both give Total,
            /// TotalTaxableAmount and GrossAmount both give Gross, and TaxAmt and TotalTaxAmount
            /// both give VatAmount.
            /// </summary>
            public static class InventoryTransactionDetails
            {
                public const string Amount = "NetValue";
                public const string Cost = "Cost";
                public const string CostPriceWithoutTax = "CostPriceWithoutTax";
                public const string Discount = "Discount";
                public const string DiscountPerc = "DiscPerc";
                public const string NetAmt = "Total";
                public const string Qty = "Qty";
                public const string Rate = "UnitPrice";
                public const string TaxAmt = "VatAmount";
                public const string TotalTaxableAmount = "Gross";
                public const string taxPerc = "VatPerc";
            }

            public static class AccTransactionDetails
            {
                public const string Amount = "Amount";
                public const string BalanceReferenceDetailID = "BalanceReferenceDetailID";
            }

            public static class Products
            {
                /// <summary>
                /// This and TransactionDetails.ProductName both give Product, so the two lookups
                /// name one column.
                /// </summary>
                public const string ProductName = "Product";
            }
        }

        /// <summary>
        /// COL_COSTRATE gives Cost, the same text as DBFeildNames.InventoryTransactionDetails.Cost.
        /// COL_SALERATE gives SalesPrice, which no detail key uses, since the selling rate there is
        /// UnitPrice.
        /// </summary>
        private static class ColumnName
        {
            public const string COL_COSTRATE = "Cost";
            public const string COL_SALERATE = "SalesPrice";
            public const string COL_SGRP = "COL_SGRP";
            public const string COL_CONVERSIONQTY = "COL_CONVERSIONQTY";
        }

        private const string EzDbnullfield = "EzDbnullfield";
        private const string IntC = "IntC";
    }
}
