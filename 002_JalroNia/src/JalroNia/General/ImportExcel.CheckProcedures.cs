// The "check by name" procedures ImportExcel calls. Value rule: a procedure is named as
// its constant.
namespace JalroNia.General
{
    public partial class ImportExcel
    {
        /// <summary>
        /// Private and nested inside ImportExcel, so these names can be reached only from that
        /// class. Each inner class groups the procedure for one kind of master record.
        /// </summary>
        private static class SQLProcedures
        {
            /// <summary>
            /// The only group that holds two procedures: GetAccLedgerCheck and
            /// GetAccLedgerCodeCheck.
            /// </summary>
            public static class AccountLedger
            {
                public const string GetAccLedgerCheck = "GetAccLedgerCheck";
                public const string GetAccLedgerCodeCheck = "GetAccLedgerCodeCheck";
            }
            public static class Brand { public const string GetBrandCheck = "GetBrandCheck"; }
            public static class EmpDesignation { public const string GetEmpDesignationCheck = "GetEmpDesignationCheck"; }
            /// <summary>
            /// Party breaks the Get…Check pattern that the other groups follow, because its
            /// procedure is GetPartyAccountGroup.
            /// </summary>
            public static class Party { public const string GetPartyAccountGroup = "GetPartyAccountGroup"; }
            public static class PartyCategory { public const string GetPartyCategoryCheck = "GetPartyCategoryCheck"; }
            public static class PriceCategory { public const string GetPriceCategoryCheck = "GetPriceCategoryCheck"; }
            /// <summary>
            /// Its procedure name says it checks by code, which sets it apart from the
            /// single-procedure groups around it.
            /// </summary>
            public static class Product { public const string GetProductsByCodeCheck = "GetProductsByCodeCheck"; }
            public static class ProductCategory { public const string GetProductCategoryCheck = "GetProductCategoryCheck"; }
            public static class ProductGroup { public const string GetProductGroupCheck = "GetProductGroupCheck"; }
            public static class Shelf { public const string GetShelfCheck = "GetShelfCheck"; }
            public static class TaxCategory { public const string GetTaxCategoryCheck = "GetTaxCategoryCheck"; }
            /// <summary>
            /// The class reads UnitofMeasure but its procedure reads GetUnitMeasureCheck, so a
            /// search for one spelling will not find the other.
            /// </summary>
            public static class UnitofMeasure { public const string GetUnitMeasureCheck = "GetUnitMeasureCheck"; }
            public static class Voucher { public const string GetVoucherCheck = "GetVoucherCheck"; }
            public static class Warehouse { public const string GetWarehouseCheck = "GetWarehouseCheck"; }
        }
    }
}
