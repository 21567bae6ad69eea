// Names the purchase return (global) pieces read. Grid columns: the designer's column where the
// grid has one for the same value, else a column the grid does not show holding its own name; other constants hold
// their own names unless the code gives the value (noted).
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturnGlobal
    {
        // Columns the size split writes, as the designer names them.
        private DataGridViewColumn clQty { get { return Qty; } }
        private DataGridViewColumn clRateBeforeTax { get { return UnitPrice; } }

        // Columns this grid has no counterpart for.
        private readonly DataGridViewTextBoxColumn clRateWithTax = new DataGridViewTextBoxColumn { Name = "clRateWithTax" };

        /// <summary>
        /// Form types the constructor tells apart, the caption parts it builds the title from, and the customer
        /// types it sets. The separator and the plain suffix are the ones the twin purchase invoice captions with
        /// (General.separator, General.suffix).
        /// </summary>
        private static class DefaultValue
        {
            public const string PURCHASE_RET = "PURCHASE_RET";
            public const string PURCHASE_RET_ORDER = "PURCHASE_RET_ORDER";
            public const string PURCHASE_RET_QUOTATION = "PURCHASE_RET_QUOTATION";
            public const string BACKWARD_ADJUST = "BACKWARD_ADJUST";
            public const string BACKWARD_ADJUST_ORDER = "BACKWARD_ADJUST_ORDER";
            public const string BACKWARD_ADJUST_ESTIMATE = "BACKWARD_ADJUST_ESTIMATE";
            public const string IN_BETWEEN = ZenbeVia.General.separator;
            public const string INVOICE_GEN = ZenbeVia.General.suffix;
            public const string TALLY_INVOICE_GEN = "TALLY_INVOICE_GEN";
            public const string ORDER_INVOICE_GEN = "ORDER_INVOICE_GEN";
            public const string QUOTE_INVOICE_GEN = "QUOTE_INVOICE_GEN";
            public const string CUST_SALES = "CUST_SALES";
            public const string CUST_SALES_ORDER = "CUST_SALES_ORDER";
            public const string CUST_SALES_ESTIMATE = "CUST_SALES_ESTIMATE";
        }

        /// <summary>
        /// The customer type a party without one takes, and the cheque status of a posting with no cheque.
        /// </summary>
        private static class ConstantCollection
        {
            public const string Name_ForeignCustomer = "Name_ForeignCustomer";
            public const string Name_Pending = "Name_Pending";
        }

        /// <summary>
        /// Message the save returns when a detail line fails.
        /// </summary>
        private static class ErrorMessage
        {
            public const string Transaction3 = "Transaction3";
        }

        /// <summary>
        /// Customer types of the KSA e-invoice QR code: "B2B", as the forms compare CUSTOMER_TYPE.
        /// </summary>
        private static class HtmlGenerator_for_EInvoice_QRCode
        {
            public static class QRCodeConstants
            {
                public const string B2B = "B2B";
            }
        }

        /// <summary>
        /// Database IDs the warehouse default tells apart (General.DBID_VALUE).
        /// </summary>
        private static class ConstantsAndTypes
        {
            public static class General
            {
                public const string COMPONENT_CLUB = "COMPONENT_CLUB";
            }
        }

        /// <summary>
        /// Grid summary columns the tax-on-discount split reads: the grid's gross column.
        /// </summary>
        private static class InventoryGlobalConstFix
        {
            public static class ColFun
            {
                public const string GrdSummaryCol_Sum_Gross_Amount = "Gross";
            }
        }

        /// <summary>
        /// Purchase tax percentage of the tax category a product is linked to (its Taxlink code): the category's
        /// PVatPerc; 0 when the category is not found.
        /// </summary>
        private double CalculateTaxAmount(long TaxLinkID)
        {
            DataSet dsTax = new IxdeNex.Masters.TaxCategory().SelectTaxCategoryInfoById(Convert.ToInt32(TaxLinkID));
            if (dsTax.Tables.Count == 0 || dsTax.Tables[0].Rows.Count == 0)
                return 0;
            return ZenbeVia.General.Val(dsTax.Tables[0].Rows[0]["PVatPerc"].ToString());
        }
    }
}
