// Names the tax invoice's pieces read. Grid columns: the designer's column where
// the grid has it, else a column holding its own name that the grid does not show; master-row and
// privilege-card fields and other constants hold their own names.
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice
    {
        // Grid columns the handlers and the line loader index, as the designer names them.
        private DataGridViewColumn colProductName { get { return Product; } }
        /// <summary>
        /// colProductName above and dgvtbcProductName both return Product, and colRate and
        /// dgvtbcUnitPrice both return UnitPrice. A value written through one alias is therefore
        /// read back through the other, because every property returns the same designer column
        /// object each time it is read.
        /// </summary>
        private DataGridViewColumn colProductID { get { return ProductID; } }
        private DataGridViewColumn colRate { get { return UnitPrice; } }
        private DataGridViewColumn colSerial { get { return Serial; } }
        private DataGridViewColumn colDel { get { return RemoveCol; } }
        /// <summary>
        /// ColGrossRate maps to Gross, cbProductSearch to PCode and dgvIcbProductBatchNumber to
        /// BatchNo. If the designer renames or removes one of these columns, its property stops
        /// compiling, which points to every alias that must follow.
        /// </summary>
        private DataGridViewColumn ColGrossRate { get { return Gross; } }
        private DataGridViewColumn cbProductSearch { get { return PCode; } }
        private DataGridViewColumn dgvtbcProductName { get { return Product; } }
        private DataGridViewColumn dgvIcbProductBatchNumber { get { return BatchNo; } }
        private DataGridViewColumn dgvtbcProductStock { get { return Stock; } }
        private DataGridViewColumn dgvtbcProductCost { get { return Cost; } }
        private DataGridViewColumn dgvtbcUnitPrice { get { return UnitPrice; } }
        private DataGridViewColumn dgvtbcFreeQuantity { get { return Free; } }

        // Columns this grid has no counterpart for.
        private readonly DataGridViewTextBoxColumn colQuantity = new DataGridViewTextBoxColumn { Name = "colQuantity" };
        /// <summary>
        /// Each field is built once with the form and, being readonly, is never replaced, so every
        /// reference sees the same column object. Its Name repeats the field name, so a lookup by
        /// string and a lookup by field agree.
        /// </summary>
        private readonly DataGridViewTextBoxColumn colStockID = new DataGridViewTextBoxColumn { Name = "colStockID" };
        private readonly DataGridViewTextBoxColumn colHSNCode = new DataGridViewTextBoxColumn { Name = "colHSNCode" };
        private readonly DataGridViewTextBoxColumn colReference = new DataGridViewTextBoxColumn { Name = "colReference" };
        private readonly DataGridViewTextBoxColumn colFullReference = new DataGridViewTextBoxColumn { Name = "colFullReference" };
        private readonly DataGridViewTextBoxColumn dgvtbcMfgCode = new DataGridViewTextBoxColumn { Name = "dgvtbcMfgCode" };
        private readonly DataGridViewTextBoxColumn dgvtbcMFGExpDate = new DataGridViewTextBoxColumn { Name = "dgvtbcMFGExpDate" };
        private readonly DataGridViewTextBoxColumn dgvtbcProductMRP = new DataGridViewTextBoxColumn { Name = "dgvtbcProductMRP" };
        private readonly DataGridViewTextBoxColumn dgvtbcProductMRPBT = new DataGridViewTextBoxColumn { Name = "dgvtbcProductMRPBT" };
        /// <summary>
        /// dgvtbcQuantity and colQuantity are two separate objects with different Names, so a value
        /// stored through one is not seen through the other.
        /// </summary>
        private readonly DataGridViewTextBoxColumn dgvtbcQuantity = new DataGridViewTextBoxColumn { Name = "dgvtbcQuantity" };
        private readonly DataGridViewTextBoxColumn dgvtbcPendingQty = new DataGridViewTextBoxColumn { Name = "dgvtbcPendingQty" };

        /// <summary>
        /// Summary column the bill-discount percentage is taken against: the line total.
        /// </summary>
        private static class enumInventoryColumns
        {
            /// <summary>
            /// Code asking for Amount gets the name "Total", so renaming that summary column means
            /// changing this value, not the constant's name.
            /// </summary>
            public const string Amount = "Total";
        }

        /// <summary>
        /// Fields of the saved inventory master row (looked up by name, case-insensitively).
        /// </summary>
        private static class DBInventoryTransactionMaster
        {
            /// <summary>
            /// Each value equals its constant's name. The field names returned for the master row
            /// and these constants must change together, or a lookup by name finds no field.
            /// </summary>
            public const string ADDITIONALTOTAL = "ADDITIONALTOTAL";
            public const string ADDRESS = "ADDRESS";
            public const string ADDRESS2 = "ADDRESS2";
            public const string ADDRESS3 = "ADDRESS3";
            public const string ALLOWSTOCKUPDATE = "ALLOWSTOCKUPDATE";
            public const string BILLDISCOUNT = "BILLDISCOUNT";
            public const string CASHRECEIVED = "CASHRECEIVED";
            public const string CCID = "CCID";
            public const string DELIVERYMAN = "DELIVERYMAN";
            public const string DRIVER = "DRIVER";
            public const string INVDELIVERYDATE = "INVDELIVERYDATE";
            public const string INVDELIVERYNO = "INVDELIVERYNO";
            public const string INVDESPATCHDATE = "INVDESPATCHDATE";
            public const string INVDESPATCHNO = "INVDESPATCHNO";
            public const string INVGATEPASSDATE = "INVGATEPASSDATE";
            public const string INVGATEPASSNO = "INVGATEPASSNO";
            public const string INVPIDATE = "INVPIDATE";
            public const string INVPINO = "INVPINO";
            public const string INVPRICECATEGORYID = "INVPRICECATEGORYID";
            public const string INVQUOTATIONDATE = "INVQUOTATIONDATE";
            public const string INVQUOTATIONNO = "INVQUOTATIONNO";
            public const string INVTRANSACTIONMASTERID = "INVTRANSACTIONMASTERID";
            public const string ISLOCKED = "ISLOCKED";
            public const string ISPOSTED = "ISPOSTED";
            public const string LEDGERID = "LEDGERID";
            public const string MANNUALINVOICENUMBER = "MANNUALINVOICENUMBER";
            public const string MOBILENO = "MOBILENO";
            public const string OUTINVWAREHOUSEID = "OUTINVWAREHOUSEID";
            public const string PARTICULARS = "PARTICULARS";
            public const string PVID = "PVID";
            public const string REFERENCEDATE = "REFERENCEDATE";
            public const string REFERENCENUMBER = "REFERENCENUMBER";
            public const string SALESMANINCENTIVE = "SALESMANINCENTIVE";
            public const string SALESORDERDATE = "SALESORDERDATE";
            public const string SALESORDERNO = "SALESORDERNO";
            public const string SALESREP = "SALESREP";
            public const string SRAMOUNT = "SRAMOUNT";
            public const string TRANSAMOUNT = "TRANSAMOUNT";
            public const string VOUCHERDATE = "VOUCHERDATE";
            public const string VOUCHERNUMBER = "VOUCHERNUMBER";
            public const string VOUCHERPREFIX = "VOUCHERPREFIX";
            public const string VOUCHERTYPE = "VOUCHERTYPE";
        }

        /// <summary>
        /// Fields of a privilege card row.
        /// </summary>
        private static class PrivilegeCardsCol
        {
            /// <summary>
            /// These values are mixed case, unlike the master row's upper-case names, so any
            /// case-sensitive lookup must match them exactly.
            /// </summary>
            public const string ID = "ID";
            public const string CardNo = "CardNo";
            public const string Customer = "Customer";
            public const string Address = "Address";
            public const string MobileNo = "MobileNo";
        }

        /// <summary>
        /// Right names checked with UserRights.HasShowRight.
        /// </summary>
        private static class RSSecurityClass
        {
            /// <summary>
            /// The nesting lets call sites write RSSecurityClass.RSForms.Inventory.ProductProfile,
            /// and only the innermost constant carries a value.
            /// </summary>
            public static class RSForms
            {
                public static class Inventory
                {
                    public const string ProductProfile = "ProductProfile";
                }
            }
        }

        /// <summary>
        /// Action names passed to SaveUserActions.
        /// </summary>
        private static class clsUserActions
        {
            /// <summary>
            /// Operation.Add yields "Add". The nesting lets call sites write
            /// clsUserActions.Operation.Add.
            /// </summary>
            public static class Operation
            {
                public const string Add = "Add";
            }
        }
    }
}
