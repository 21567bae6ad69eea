// Grid-column, table-column, message and procedure names frmOpeningStock reads.
// Values: the literal the form itself or a twin uses for the same cell (frmStockAdjusters, frmOpeningStockGlobal), else the name itself.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmOpeningStock
    {
        /// <summary>Columns of the item grid and of the product rows loaded into it (same names in both).</summary>
        private static class dgvInvoiceItemColumns
        {
            /// <summary>
            /// One nested class per column, each holding a single Name constant, lets call sites
            /// read dgvInvoiceItemColumns.ItemCode.Name; because one string serves both the grid
            /// and the loaded rows, changing a value changes the key for both at once.
            /// </summary>
            public static class BarCode1 { public const string Name = "BarCode1"; }
            public static class BarCode2 { public const string Name = "BarCode2"; }
            public static class BarCode3 { public const string Name = "BarCode3"; }
            public static class Description { public const string Name = "Description"; }
            public static class ExpiryDate { public const string Name = "ExpiryDate"; }
            public static class ItemCode { public const string Name = "ItemCode"; }
            public static class ItemDescription { public const string Name = "ItemDescription"; }
            public static class ItemName { public const string Name = "ItemName"; }
            public static class ItemQty { public const string Name = "ItemQty"; }
            public static class OldItemCode { public const string Name = "OldItemCode"; }
            public static class Origin { public const string Name = "Origin"; }
            public static class OsQty { public const string Name = "OsQty"; }
            public static class PackingFactor { public const string Name = "PackingFactor"; }
            public static class PackingName { public const string Name = "PackingName"; }
            public static class ProductBrand { public const string Name = "ProductBrand"; }
            public static class ProductId { public const string Name = "ProductId"; }
            public static class ProductTypeCode { public const string Name = "ProductTypeCode"; }
            public static class PurchaseCost { public const string Name = "PurchaseCost"; }
            public static class UnitId { public const string Name = "UnitId"; }
            public static class UnitName { public const string Name = "UnitName"; }
            public static class UnitPackingFactor { public const string Name = "UnitPackingFactor"; }
            public static class UnitQty { public const string Name = "UnitQty"; }
        }

        /// <summary>Columns of the product-unit rows.</summary>
        private static class dgvUPCItemColumns
        {
            /// <summary>
            /// Same literal as dgvInvoiceItemColumns.PackingFactor.Name but a separate constant, so
            /// the unit rows and the item rows share a column name only while both values stay
            /// equal.
            /// </summary>
            public static class PackingFactor { public const string Name = "PackingFactor"; }
        }

        /// <summary>
        /// A private nested class of the partial frmOpeningStock, reachable from every part of the
        /// form but nowhere else; each table's column names sit under a class named for the table.
        /// </summary>
        private static class DBTables
        {
            public static class ProductBatchMasterTable
            {
                public const string fldClosingStock = "fldClosingStock";
                public const string fldProductBatchID = "fldProductBatchID";
            }
            public static class ProductsTable
            {
                /// <summary>
                /// fldBarcode is also the value of SalesConstants.InvItems.productNumber,
                /// InvItems.Barcode and POSGrid.POSHSNCode, so all four constants address one and
                /// the same name.
                /// </summary>
                public const string fldBarcode = "fldBarcode";
                public const string fldProductCode = "fldProductCode";
                public const string fldProductID = "fldProductID";
                public const string fldProductInnerCode = "fldProductInnerCode";
                public const string fldProductName = "fldProductName";
                public const string fldProductSerialNo = "fldProductSerialNo";
                public const string fldProductWarranty = "fldProductWarranty";
                public const string fldSalesRate = "fldSalesRate";
            }
            public static class UomMasterTable
            {
                public const string fldUomConversion = "fldUomConversion";
                /// <summary>
                /// Same string as InventoryDB.TransactionDetailsTable.fldUomID, but the two
                /// constants are independent, so each one can change without touching the other.
                /// </summary>
                public const string fldUomID = "fldUomID";
                public const string fldUomSymbol = "fldUomSymbol";
            }
            public static class WareHouseMasterTable
            {
                public const string fldWareHouseID = "fldWareHouseID";
            }
        }

        /// <summary>
        /// Also private to the form's partial parts; each identifier matches its string, so a
        /// search for either finds every use.
        /// </summary>
        private static class AppTextEn
        {
            public const string BriterelERP = "BriterelERP";
            public const string DeleteTransaction = "DeleteTransaction";
            public const string Formtype = "Formtype";
            public const string PleaseCheckLine = "PleaseCheckLine";
            public const string PleaseEnterQty = "PleaseEnterQty";
            public const string QtyCannotBeZeroInLine = "QtyCannotBeZeroInLine";
            public const string SaveTransaction = "SaveTransaction";
            public const string StockAdjustmentTransaction = "StockAdjustmentTransaction";
            public const string TransactionNotStarted = "TransactionNotStarted";
            public const string Transaction_of_year_closed_cannot_save_transaction = "Transaction_of_year_closed_cannot_save_transaction";
            public const string Transaction_value_mismatch = "Transaction_value_mismatch";
            public const string UnsavedChangesareexistsDoyourealyWanttodelete = "UnsavedChangesareexistsDoyourealyWanttodelete";
            public const string UpdateTransaction = "UpdateTransaction";
            public const string VoucherNumber = "VoucherNumber";
            public const string VoucherPrefix = "VoucherPrefix";
            public const string VoucherType = "VoucherType";
            public const string WarehouseNotFoundPleaseSelectStore = "WarehouseNotFoundPleaseSelectStore";
        }

        /// <summary>Grid cells and Excel import names: the fld cell names this form's loadInvTransactionDetails writes the same
        /// data into (cells as frmStockAdjusters' barcode search reads them), frmOpeningStockGlobal's import literals.</summary>
        private static class SalesConstants
        {
            public static class InvItems
            {
                /// <summary>
                /// Equals DBTables.ProductsTable.fldProductSerialNo, so the serial-number cell and
                /// the product column carry one name.
                /// </summary>
                public const string productsSerialNumber = "fldProductSerialNo";
                /// <summary>
                /// productName resolves to fldProductDescription, not to the fldProductName value
                /// listed under ProductsTable.
                /// </summary>
                public const string productName = "fldProductDescription";
                public const string productNumber = "fldBarcode";
                public const string Barcode = "fldBarcode";
            }
            /// <summary>
            /// POSSearchItemName holds fldProductCode, the same literal as
            /// ProductsTable.fldProductCode.
            /// </summary>
            public static class POSGrid { public const string POSHSNCode = "fldBarcode"; public const string POSSearchItemName = "fldProductCode"; }
            /// <summary>
            /// productName under HSNCodeID resolves to the cell named fldQty, a different cell from
            /// InvItems.productName; the value, not the identifier, picks the cell.
            /// </summary>
            public static class HSNCodeID { public const string productName = "fldQty"; }
            /// <summary>
            /// A file-dialog filter in which label and pattern alternate between '|' separators,
            /// giving two choices, .xlsx and then .xls; an odd number of parts makes the Filter
            /// setter throw ArgumentException.
            /// </summary>
            public static class productFolder { public const string exceldocument = "Excel Workbook(*.xlsx)|*.xlsx|Excel Workbook(*.xls)|*.xls"; }
            /// <summary>
            /// Worksheet name as an exact string; a workbook whose sheet has any other name does
            /// not match this literal.
            /// </summary>
            public static class clientSummaryFormColumns { public const string sheetname1 = "Sheet1"; }
            /// <summary>Start values of the imported stock and purchase price (frmOpeningStockGlobal starts both at "0").</summary>
            public static class dropdownvalues { public const string hundreddiv = "0"; }
            public static class PasswordConstants { public const string epass = "0"; }
        }

        /// <summary>
        /// The procedure is named by a string, so the value must match the database object exactly.
        /// </summary>
        private static class StoreProcedures { public const string SP_SetAvgPurchaseCost = "SP_SetAvgPurchaseCost"; }
    }
}

namespace JalroNia.Inventory
{
    /// <summary>Columns of the inventory transaction detail rows frmOpeningStock reloads.</summary>
    internal static class InventoryDB
    {
        /// <summary>
        /// Internal and outside the form's class, so any code in the assembly can read these names,
        /// unlike the private classes above.
        /// </summary>
        public static class TransactionDetailsTable
        {
            public const string fldDiscountAmt = "fldDiscountAmt";
            public const string fldLocationId = "fldLocationId";
            public const string fldNetAmt = "fldNetAmt";
            public const string fldProductQty = "fldProductQty";
            /// <summary>
            /// The literal is the lookup key, spelling included, so a lookup finds only a column
            /// named exactly fldPuchasePrice.
            /// </summary>
            public const string fldPuchasePrice = "fldPuchasePrice";
            public const string fldRemarks = "fldRemarks";
            public const string fldStockQty = "fldStockQty";
            /// <summary>
            /// The rows carry two unit pairs, fldStockUomID with fldStockUomConvRate and fldUomID
            /// with fldUomConvRate; pairing an ID from one with the rate from the other mixes the
            /// two units.
            /// </summary>
            public const string fldStockUomConvRate = "fldStockUomConvRate";
            public const string fldStockUomID = "fldStockUomID";
            public const string fldTaxAmt = "fldTaxAmt";
            public const string fldTaxableValue = "fldTaxableValue";
            public const string fldUnitPrice = "fldUnitPrice";
            public const string fldUomConvRate = "fldUomConvRate";
            public const string fldUomID = "fldUomID";
            /// <summary>
            /// Same value as UomMasterTable.fldUomSymbol, but a constant of its own.
            /// </summary>
            public const string fldUomSymbol = "fldUomSymbol";
        }
    }
}
