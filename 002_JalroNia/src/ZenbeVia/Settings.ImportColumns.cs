// Column/parameter names, procedure names and codes of ZenbeVia.Settings that ImportExcel reads.
// Value rule: each is named as its constant (ImportExcel passes them to ZenbeVia.DB as they are).
namespace ZenbeVia
{
    public static partial class Settings
    {
        public static partial class ProductSetting
        {
            public static partial class ProductColumns
            {
                /// <summary>
                /// Every column class repeats BranchID with the same value "BranchID", so the
                /// branch column has one name across products, groups, categories, brands and the
                /// other tables below.
                /// </summary>
                public const string BranchID = "BranchID";
                /// <summary>
                /// What reaches ZenbeVia.DB is the value, not the constant's name, so only an edit
                /// to the string changes the column that is read.
                /// </summary>
                public const string ProductCode = "ProductCode";
            }

            public static partial class ProductGroupColumns
            {
                public const string BranchID = "BranchID";
                public const string GroupName = "GroupName";
            }

            public static partial class ProductCategoryColumns
            {
                public const string BranchID = "BranchID";
                public const string ProductCategoryName = "ProductCategoryName";
            }

            public static partial class BrandColumns
            {
                public const string BranchID = "BranchID";
                public const string BrandName = "BrandName";
            }
        }

        public static partial class InventorySettings
        {
            public static partial class TaxCategoryColumns
            {
                /// <summary>
                /// TaxCategoryColumns has no BranchID member, unlike its neighbours; the percentage
                /// column is its only entry.
                /// </summary>
                public const string TaxCategoryPercentage = "TaxCategoryPercentage";
            }

            public static partial class UnitofMeasureColumns
            {
                public const string BranchID = "BranchID";
                public const string UnitName = "UnitName";
            }

            public static partial class WarehouseColumns
            {
                public const string BranchID = "BranchID";
                public const string WarehouseName = "WarehouseName";
            }

            public static partial class InventoryShelfColumns
            {
                public const string BranchID = "BranchID";
                public const string ShelfName = "ShelfName";
            }
        }

        public static partial class AccountsSettings
        {
            public static partial class AccountLedgerColumns
            {
                public const string AccGroupCode = "AccGroupCode";
                public const string BranchID = "BranchID";
                public const string LedgerCode = "LedgerCode";
                public const string LedgerName = "LedgerName";
            }

            public static partial class AccountGroupMasterSetting
            {
                // The template's codes of the two groups, as frmNewParties looks them up.
                public static partial class AccGroupPredefinedCode
                {
                    /// <summary>
                    /// These are the only values here that are not the constant's own name. They
                    /// are digit strings held as text, so matching them against a code read as a
                    /// number needs one side converted first.
                    /// </summary>
                    public const string SundryCreditors = "600113";
                    public const string SundryDebtors = "400102";
                }
            }

            public static partial class PartySetting
            {
                public static partial class PartyColumns
                {
                    /// <summary>
                    /// PartyColumns sits one level deeper, under PartySetting, so its full path is
                    /// Settings.AccountsSettings.PartySetting.PartyColumns.BranchID.
                    /// </summary>
                    public const string BranchID = "BranchID";
                }
            }

            public static partial class PartCategoryColumns
            {
                /// <summary>
                /// The class is PartCategoryColumns, but its column value is "PartyCategoryName";
                /// callers reach it by the class name as written.
                /// </summary>
                public const string BranchID = "BranchID";
                public const string PartyCategoryName = "PartyCategoryName";
            }

            public static partial class PriceCategoryColumns
            {
                public const string BranchID = "BranchID";
                public const string PriceCategoryName = "PriceCategoryName";
            }

            public static partial class RouteColumns
            {
                public const string BranchID = "BranchID";
                /// <summary>
                /// FormType and Name are plain column-name strings passed to the database; "Name"
                /// here is not a member of any control.
                /// </summary>
                public const string FormType = "FormType";
                public const string Name = "Name";
            }
        }

        public static partial class EmployeeSetting
        {
            public static partial class EmployeeDesignationColumns
            {
                public const string BranchID = "BranchID";
                public const string DesignationName = "DesignationName";
            }
        }

        public static partial class SelectQuerySetting
        {
            public static partial class General
            {
                /// <summary>
                /// This is a procedure name, not a column, and passes exactly as written, including
                /// the lower-case "routes".
                /// </summary>
                public const string SelectSalesroutes = "SelectSalesroutes";
            }
        }
    }
}
