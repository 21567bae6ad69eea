// Table and column names frmServiceReturn reads its grid cells and data rows by; a name
// holds itself (the same code reads "Qty", "UnitID" and "InvRemark" rows by their plain names).
namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceReturn
    {
        private static class Table
        {
            public static class InventoryTransactionDetails
            {
                public const string InvNameID = "InvNameID";
                public const string InvName = "InvName";
                public const string InvRemark = "InvRemark";
                public const string Qty = "Qty";
                public const string HSNCode = "HSNCode";
                public const string UnitID = "UnitID";
                public const string UnitPrice = "UnitPrice";
                public const string TaxableAmt = "TaxableAmt";
                public const string DiscPerc = "DiscPerc";
                public const string DiscAmt = "DiscAmt";
                public const string TotalAmt = "TotalAmt";
                public const string VATPerc = "VATPerc";
                public const string SurchargePerc = "SurchargePerc";
                public const string SurchargeAmt = "SurchargeAmt";
                public const string ExtraDiscPerc = "ExtraDiscPerc";
                public const string ExtraDiscAmt = "ExtraDiscAmt";
                public const string VatAmt = "VatAmt";
                public const string ByLot = "ByLot";
                public const string IsBonus = "IsBonus";
                public const string IsSchemeItem = "IsSchemeItem";
            }

            public static class Sales_Transaction
            {
                public const string SalesTransMasterID = "SalesTransMasterID";
                public const string AdditionalInvMasterID = "AdditionalInvMasterID";
                public const string InvNameID = "InvNameID";
                public const string InvName = "InvName";
                public const string InvRemark = "InvRemark";
                public const string Qty = "Qty";
                public const string HSNCode = "HSNCode";
                public const string UnitID = "UnitID";
                public const string UnitPrice = "UnitPrice";
                public const string TaxableAmt = "TaxableAmt";
                public const string DiscPerc = "DiscPerc";
                public const string DiscAmt = "DiscAmt";
                public const string TotalAmt = "TotalAmt";
                public const string VATPerc = "VATPerc";
                public const string SurchargePerc = "SurchargePerc";
                public const string SurchargeAmt = "SurchargeAmt";
                public const string ExtraDiscPerc = "ExtraDiscPerc";
                public const string ExtraDiscAmt = "ExtraDiscAmt";
                public const string VatAmt = "VatAmt";
                public const string ByLot = "ByLot";
                public const string IsBonus = "IsBonus";
                public const string IsSchemeItem = "IsSchemeItem";
            }

            public static class Sales_Master
            {
                public const string CustomerName = "CustomerName";
                public const string CustomerAddress = "CustomerAddress";
            }
        }

        /// <summary>Action names the service-return log writes; each holds its own name.</summary>
        private static class ActionType
        {
            public const string Save = "Save";
            public const string Delete = "Delete";
            public const string Update = "Update";
        }

        /// <summary>Amount format of the grid's money cells: the currency format.</summary>
        private string CurrencyFormat
        {
            get { return ZenbeVia.General.Currency_Format; }
        }

        /// <summary>Format of the percentage, discount and tax cells: the currency format with four decimals.</summary>
        private string LargeCurrencyFormat
        {
            get { return ZenbeVia.General.Currency_Format4; }
        }

        /// <summary>
        /// Reloads the lookup lists so records added elsewhere since the form opened can be picked, as
        /// the twin forms' RefreshCombo does.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbEmployee.RefreshEmployees();
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }
    }
}
