// Names frmStockTransferToBranch reads. Voucher types and result columns take the literal the
// twin frmStockTransferToBranchSE uses in the same place ("STB", "PUR", "BTO", "OS", "GRN", "INVTRANSMASTERID",
// "NARRATION", "REFERENCE", "Remarks", "ItemCode", "GUID", "T", its branch-ledger query); grid columns take the Name
// of the designer column they index; the branch-to-office type is "BTO" as the form's own save compares; the product
// information right is "ProductInfo" as frmSalesOrder checks; every other string holds its own name, stored
// procedure parameters are "@" + the name, procedures are named as their constants.
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransferToBranch
    {
        private const string VOUCHERNAME = "VOUCHERNAME";

        /// <summary>Prefix the row rate is joined to before parsing; it shows no currency, so it adds nothing.</summary>
        private readonly Label lblDCurrency = new Label { Text = "" };

        private string AccessType
        {
            get { return ZenleTo.InventoryClass._PRODUCT_INFORMATION_FORM; }
        }

        private static class NavigateTo
        {
            public const string Previous = "Previous";
            public const string Next = "Next";
            public const string Current = "Current";
        }

        private static class eTransactionTypes
        {
            public const string BranchToOffice = "BTO";
            public const string ApprovedMaterialOrder = "ApprovedMaterialOrder";
        }

        private static class lgConstant
        {
            public const string IncTax = "IncTax";
            public const string OnInvoiceAmount = "OnInvoiceAmount";
            public const string CalculateTax = "CalculateTax";
        }

        private static class ColumnDefinitions
        {
            internal static class InvTransMaster
            {
                public const string InvTransMasterID = "InvTransMasterID";
            }

            internal static class InvTransDetails
            {
                public const string ItemWareHouseID = "Remarks";
                public const string ItemID = "ItemCode";
                public const string SourceSerial = "GUID";
                public const string BarCode = "BarCode";
            }
        }

        private static class Briterel_ControlsLibrary
        {
            internal static class General
            {
                public const string VCHTYPE = "STB";
                public const string BR_GOODSREQUEST = "BR_GOODSREQUEST";
                public const string PURINV = "PUR";
                public const string STKTRANSFERBRANCHINCOMING = "BTO";
                public const string BRTOPENGINVOICE = "OS";
                public const string PURGOODSRECEIPT = "GRN";
                public const string BRTRANSFERINV = "STB";
                public const string BR_PPGOODSREQUEST = "T";
                public const string IDX = "INVTRANSMASTERID";
                public const string ADDRESS = "NARRATION";
                public const string REFNO = "REFERENCE";
                public const string PRODUCTID = "ProductID";
                public const string PRODUCTCODE = "PCode";
                public const string PRODUCTDESCRIPTION = "ProductDescription";
                public const string BRANCHID = "@BRANCHID";
                public const string SP_CHECKBRANCHWAREHOUSE = "SP_CHECKBRANCHWAREHOUSE";
                public const string WAREHOUSEID = "WAREHOUSEID";
                public const string BRANCHBYID = "select * from tblaccledgermaster where ACCLEDGERID=";
                public const string BRANCHNAME = "ACCLEDGERNAME";
            }
        }
    }

    /// <summary>Reads a grid row's cell as a number, as frmStockTransferToBranch sums the Qty cells; an empty or
    /// non-numeric cell counts as 0 (ZenbeVia.General.Val).</summary>
    internal static class DataGridViewRowExtensions
    {
        public static double GetDouble(this DataGridViewRow Row, string ColumnName)
        {
            return ZenbeVia.General.Val(Row.Cells[ColumnName].Value);
        }
    }
}
