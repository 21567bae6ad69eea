// Names frmPOS reads. Values: a grid-column name is the Name of the designer
// column it indexes (MRP), else its own name; a procedure is named as its constant and its parameters are "@" +
// the name; a string constant holds its own name; the authentication action codes are numbers, in order.
// PosCols/PosSettings: the voucher and customer types are the literals the sibling pieces compare ("SINV", "RETAIL"),
// the POS price category and rate-before-tax are the existing inventory settings, the rest keep one counter as built.
using System;
using System.Data;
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

        /// <summary>POS settings the multi-counter block of the parameterless constructor reads.</summary>
        static class PosCols
        {
            public static class VT
            {
                public const string SINV = "SINV";
            }

            public static class CUSTOMERTYPE
            {
                public const string RETAIL = "RETAIL";
            }

            /// <summary>True when the multi-counter POS add-on is registered.</summary>
            public static bool IsMultiCounterPOSInstalled
            {
                get { return new JalroNia.General.Addons().IsAddonInstalled("MultiCounterPOS"); }
            }

            public static int DefaultPriceCategoryID
            {
                get { return ZenbeVia.Settings.InventorySettings.PPOSPriceCategory; }
            }

            public static bool IsShowRateBeforeTaxMCPOS
            {
                get { return ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax; }
            }

            public static bool IsBlueBarMultiCounterPosReturn = true;
            public static bool IsConsiderTAXForItemPOSOnly = true;
            public static bool IsBlueBarMultiCounterPOSForceFullScreenWindow = false;
        }

        static class PosSettings
        {
            /// <summary>Number of counter forms to open; 1 is a single counter.</summary>
            public static int CounterCount = 1;
        }

        static class POSForm
        {
            /// <summary>The form that shows the counters once they are all built; null until one is handed on.</summary>
            public static frmPOS objPOSForm;

            /// <summary>Shows every counter form built so far.</summary>
            public static void ShowCounterForms()
            {
                foreach (frmPOS counter in new[] { pos1, pos2, pos3, pos4 })
                    if (counter != null && !counter.IsDisposed)
                        counter.Show();
            }
        }

        static class ProceduresC
        {
            /// <summary>The products the POS counters list, priced by the given price category.</summary>
            public static DataSet GetProductstoPOS(int PriceCategoryID)
            {
                object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@PriceCategoryID", PriceCategoryID } };
                return ZenbeVia.DB.ExecuteQuery_SP("GetProductstoPOS", param);
            }
        }

        static class Main
        {
            public static readonly MainWindow MainForm = new MainWindow();

            public class MainWindow
            {
                /// <summary>Opens a counter form beside the others.</summary>
                public void AddWindow(Form window)
                {
                    window.Show();
                }
            }
        }

        /// <summary>Turns the form-level double buffering of CreateParams on or off.</summary>
        private void SetRenderingBoolean(bool value)
        {
            enableFormLevelDoubleBuffering = value;
        }

        /// <summary>Lets the form see the shortcut keys (frmPOS_KeyDown) before its controls do.</summary>
        public void ShortCutKeys()
        {
            this.KeyPreview = true;
        }

        /// <summary>Commits a cell's edit as soon as it is made, so the grid's value handlers see it at once.</summary>
        private void dgvInventory_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvInventory.IsCurrentCellDirty)
                dgvInventory.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }
}
