// Names frmPOS reads and the first commit does not hold. Values: a grid-column name is the Name of the designer
// column it indexes (MRP), else its own name; a procedure is named as its constant and its parameters are "@" +
// the name; a string constant holds its own name; the authentication action codes are numbers, in order.
using System;
using System.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOS
    {
        static class R
        {
            public const string Itamt = "Itamt";
            public const string Taxx = "Taxx";
            public const string ItCharges = "ItCharges";
            public const string ICess = "ICess";
            public const string BatchCode = "BatchCode";
            public const string P_BATCH = "P_BATCH";
            public const string itempkgs = "itempkgs";
            public const string SCLmDefaultPCId = "SCLmDefaultPCId";
            public const string MRP = "MRP";
            public const string DBT01 = "DBT01";
        }

        static class ERPTable
        {
            public static class CouponIssue
            {
                public const string COLUMN_PRODUCT_ID = "COLUMN_PRODUCT_ID";
                public const string COLUMN_COUPON_LEDGER_ID = "COLUMN_COUPON_LEDGER_ID";
                public const string COLUMN_COUPON_EXPENSE_LEDGER_ID = "COLUMN_COUPON_EXPENSE_LEDGER_ID";
                public const string COLUMN_COUPON_CATEGORY_ID = "COLUMN_COUPON_CATEGORY_ID";
                public const string COLUMN_LEDGER_ID = "COLUMN_LEDGER_ID";
                public const string COLUMN_VALUE = "COLUMN_VALUE";
            }

            public static class ProductBatch
            {
                public const string COLUMN_PRODUCT_CODE = "COLUMN_PRODUCT_CODE";
            }

            public static class Product
            {
                public const string COLUMN_PACK_QTY = "COLUMN_PACK_QTY";
            }
        }

        static class _QueryCollection
        {
            public const string FillQtyLimitSpecialSchemePrice = "FillQtyLimitSpecialSchemePrice";
            public const string FillSpecialSchemeRates = "FillSpecialSchemeRates";
            public const string FillQtyDiscountScheme = "FillQtyDiscountScheme";
            public const string FillSpecialScheme = "FillSpecialScheme";
        }

        static class Enums
        {
            public static class DBParameter
            {
                public const string BranchID = "@BranchID";
                public const string LedCode = "@LedCode";
                public const string AuthNo = "@AuthNo";
            }
        }

        static class StoreProcedures
        {
            public const string AccLedgerComboSelect = "AccLedgerComboSelect";
            public const string GetAuthoriserNo = "GetAuthoriserNo";
        }

        const string ColBatch = "ColBatch";
        const string ColTaxType = "ColTaxType";
        const int DiscAuthenticationID = 0;
        const int CreditAuthenticationID = 1;

        /// <summary>Commits a cell's edit as soon as it is made, so the grid's value handlers see it at once.</summary>
        private void dgvInventory_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvInventory.IsCurrentCellDirty)
                dgvInventory.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }
}
