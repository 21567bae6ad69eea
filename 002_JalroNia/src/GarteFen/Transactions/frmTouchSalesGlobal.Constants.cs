// Names frmTouchSalesGlobal reads. Values: a grid-column name is the Name of
// the designer column it indexes; where the twin frmTouchSales does the same step, its literal ("SAL"/"EDIT"
// for the KSA cash/credit invoices, "VAT INVOICE", the direct-billing message, the table screen "TouchScreen");
// where this form's own code compares the same value, that literal ("Cash"/"Card" settlement types and pay
// mode); the company id value is General.COMPANYID; the master id column is the loaded master's
// "InvTransMasterID"; else a string constant holds its own name and a code used as a name is an enum.
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal
    {
        static class Strings
        {
            public const string QtyColName = "Qty";
            public const string RateColName = "Rate";
            public const string GSTColName = "VatAmount";
            public const string ValColName = "Gross";
            public const string TotalColName = "Amount";
            public const string CessColName = "Cess";
            public const string OnlyDBMsg = "You Have Selected Only Direct Billing.If You Want To Generate All Kind Of Sales, Uncheck Direct Billing";
        }

        /// <summary>
        /// Caption of the expired-item question. A ZenbeVia.Resources class would hide the image resources that
        /// ZenbeVia's own buttons read as Resources, so it sits here, as frmGoodsReceiptNoteGlobal's messages do.
        /// </summary>
        static class Resources
        {
            public const string Warning = "Warning";
        }

        /// <summary>
        /// Add-on codes checked by name (ToString). A ZenbeVia.Addons type would make the name Addons ambiguous
        /// in the files that also use JalroNia.General.Addons, so it sits here.
        /// </summary>
        enum Addons
        {
            Restaurant,
            TelephoneCall
        }

        static class KSA_VIEW_VOUCHER
        {
            public const string CASH_INVOICE_VOUCHER = "SAL";
            public const string CREDIT_INVOICE_VOUCHER = "EDIT";
        }

        static class KSA_VIEW_VOUCHER_FORM
        {
            public const string TAX_INVOICE_VOUCHER_FORM = "VAT INVOICE";
        }

        /// <summary>Column whose total is credited to the sales account (the item grid's amount column).</summary>
        static class Before_26a61bd961534a2fac44df844325650a
        {
            public static string Method() { return "Amount"; }
        }

        /// <summary>Column whose total is debited on a sales return (the item grid's amount column).</summary>
        static class Before_1a8c6d5817a7402dafa0f16113a338f5
        {
            public static string Method() { return "Amount"; }
        }

        static class ConstantVariable
        {
            public static class Transaction
            {
                public const string POS = "POS";

                public enum eInvoiceType
                {
                    A,
                    V
                }
            }
        }

        static class AddOns
        {
            public static readonly AddonCodes SND = new AddonCodes();

            public class AddonCodes
            {
                public readonly string SND = "SND";
            }
        }

        static class SQLProcedures
        {
            /// <summary>Next number of a numeric code column: the highest value in the table plus one (1 for none).</summary>
            public static string GetNextDefaultCodeByTableAndColumName(string ColumnName, string TableName)
            {
                object value = DB.ExecuteScalar("SELECT ISNULL(MAX(" + ColumnName + "), 0) + 1 FROM " + TableName);
                return Convert.ToString(value);
            }
        }

        static string COMPANYID_VALUE
        {
            get { return General.COMPANYID.ToString(); }
        }

        const string ADD_SETTLEMENT = "ADD_SETTLEMENT";
        const string SETTLEMENT_CASH = "Cash";
        const string LEDGERTYPE_CASH = "Cash";
        const string LEDGERTYPE_CARD = "Card";
        const string M_ID = "InvTransMasterID";

        /// <summary>Abort callback GetThumbnailImage requires; never aborts.</summary>
        bool ThumbnailCallback()
        {
            return false;
        }

        // Hidden columns the order, item and split grids are filled through; their designer entries are lost.
        private DataGridViewTextBoxColumn dgcItemNote = new DataGridViewTextBoxColumn { Name = "dgcItemNote", HeaderText = "Item Note", Visible = false };
        private DataGridViewTextBoxColumn dgcInventoryDetailAlID = new DataGridViewTextBoxColumn { Name = "dgcInventoryDetailAlID", HeaderText = "Detail ID", Visible = false };
        private DataGridViewTextBoxColumn dgcRefInventoryDetailAlID = new DataGridViewTextBoxColumn { Name = "dgcRefInventoryDetailAlID", HeaderText = "Ref Detail ID", Visible = false };
        private DataGridViewTextBoxColumn dgcOrdrItemNote = new DataGridViewTextBoxColumn { Name = "dgcOrdrItemNote", HeaderText = "Item Note", Visible = false };
        private DataGridViewTextBoxColumn dgcOrderInvId = new DataGridViewTextBoxColumn { Name = "dgcOrderInvId", HeaderText = "Detail ID", Visible = false };
        private DataGridViewTextBoxColumn dgcOrderRefId = new DataGridViewTextBoxColumn { Name = "dgcOrderRefId", HeaderText = "Ref Detail ID", Visible = false };
        private DataGridViewTextBoxColumn dgcOrderChecked = new DataGridViewTextBoxColumn { Name = "dgcOrderChecked", HeaderText = "Checked", Visible = false };
        private DataGridViewTextBoxColumn dgcSplitingOrderGrossPerQty = new DataGridViewTextBoxColumn { Name = "dgcSplitingOrderGrossPerQty", HeaderText = "Gross/Qty", Visible = false };
        private DataGridViewTextBoxColumn dgcSplitingItemNote = new DataGridViewTextBoxColumn { Name = "dgcSplitingItemNote", HeaderText = "Item Note", Visible = false };
        private DataGridViewTextBoxColumn dgcSplitingOrderInvId = new DataGridViewTextBoxColumn { Name = "dgcSplitingOrderInvId", HeaderText = "Detail ID", Visible = false };
        // Hidden columns of the item grid that the add path (AddUpdateGrid) writes and reads and no declared column holds.
        private DataGridViewColumn[] dgcAddPathColumns = Array.ConvertAll(new[] { "Account", "DescriptionHeading", "Weigh", "BarCode", "Huf_Qty", "Huf_Rate", "Huf_Batch", "Huf_MFG", "Huf_MRP", "Huf_MRP_Amount", "Huf_Total", "Huf_Base", "RateHIDDEN", "IGSTPer", "IGSTAmount", "NetAmount", "ProductCodeHIDDEN", "GSTCategoryIDHIDDEN", "ProductNameHidden", "Unit" },
            n => (DataGridViewColumn)new DataGridViewTextBoxColumn { Name = n, HeaderText = n, Visible = false });

        /// <summary>Set false by frmWaiterList as a waiter is picked (the screen keeps its waiter in cbwaiter).</summary>
        public bool IsNewTable;
    }
}
