// Names frmDeliveryChallanGlobal reads. The entry separator is the "," the same code splits the
// joined ids on; FormName is the form's own name; the three option flags are off until something sets them; every
// other string holds its own name (the grid-column names have no designer column of that name to take).
namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal
    {
        private const string FormName = "frmDeliveryChallanGlobal";

        /// <summary>Country IDs Settings.MainSettings.CountryID holds: Saudi Arabia is 1 (frmParties applies the KSA
        /// e-invoice rules when CountryID is 1, and frmAppSettings shows them for country 1).</summary>
        private enum Country
        {
            Saudi_Arabia = 1
        }

        /// <summary>E-invoice providers InventorySettings.EinvoiceProvider names; TaxPro's name is "TaxPro", which the
        /// sales invoice compares the setting against.</summary>
        private enum EnumServiceProvider
        {
            TaxPro
        }
        private bool ValueReturnedInSalesOrderChecked = false;
        private bool ValueReturnedInSalesQuoteChecked = false;
        private bool AllowInlineItemCreation = false;

        private const string COL_StockProductID = "COL_StockProductID";
        private const string COL_StockQty = "COL_StockQty";
        private const string COL_BarCodeQty = "COL_BarCodeQty";
        private const string COL_InvQty = "COL_InvQty";
        private const string COL_Barcode = "COL_Barcode";
        private const string COL_Unit2Barcode = "COL_Unit2Barcode";
        private const string COL_InvQty2 = "COL_InvQty2";
        private const string COL_ProductCode = "COL_ProductCode";
        private const string COL_ProductName = "COL_ProductName";
        private const string COL_ProductID = "COL_ProductID";
        private const string COL_ProductDescription = "COL_ProductDescription";
        private const string COL_Size = "COL_Size";
        private const string COL_MRP = "COL_MRP";
        private const string COL_NetRate = "COL_NetRate";
        private const string COL_VAT = "COL_VAT";
        private const string COL_Rate = "COL_Rate";
        private const string COL_MultipyRate = "COL_MultipyRate";
        private const string COL_MSP = "COL_MSP";
        private const string COL_VatPerc = "COL_VatPerc";
        private const string COL_Unit = "COL_Unit";
        private const string COL_Batch = "COL_Batch";
        private const string COL_ExpDate = "COL_ExpDate";
        private const string COL_ExpDays = "COL_ExpDays";
        private const string COL_MfdDate = "COL_MfdDate";

        private static class DBNames
        {
            public const string TORSAFEN = "TORSAFEN";
            public const string SELVITIX = "SELVITIX";
            public const string SHINE = "SHINE";
            public const string FENRORIX = "FENRORIX";
            public const string TST = "TST";
            public const string GARRALIX = "GARRALIX";
            public const string MJ = "MJ";
        }

        private static class VchTypFrm
        {
            public const string frmPOSCashMemo = "frmPOSCashMemo";
            public const string frmPOSCashMenu = "frmPOSCashMenu";
        }

        private static class DatabaseIDs
        {
            public const string GDEPTID = "GDEPTID";
            public const string VOUCHERTYPEID_SALESORDER = "VOUCHERTYPEID_SALESORDER";
        }

        private static class FormCodes
        {
            public const string INV_WALKINSALE = "INV_WALKINSALE";
            public const string INV_WALKINRESTAURANT = "INV_WALKINRESTAURANT";
        }

        private static class AddonCodes
        {
            public const string PrivilegeCard = "PrivilegeCard";
        }

        private static class VouchersWithSeries
        {
            public const string SI_Draft = "SI_Draft";
        }

        private static class InventoryReference
        {
            public const string Entryseparator = ",";
        }
    }
}
