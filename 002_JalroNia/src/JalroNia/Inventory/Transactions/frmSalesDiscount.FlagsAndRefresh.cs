// Members frmSalesDiscount uses. The flags and RefreshCombo are as the twin forms have them
// (frmGoodsDelivery's Constructor and IsRowEdit fields, frmSalesQuotationGlobal's RefreshCombo); the log names are
// an enum read by name; FormFileName is the form's own name; the TType holds its own name.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesDiscount
    {
        private bool Constructor = false;
        private bool IsRowEdit = false;
        private string FormFileName = "frmSalesDiscount";

        private enum TranCommandTypes
        {
            SaveTran,
            EditTran,
            DeleteTran
        }

        private static class Verifier
        {
            public const string SALESINVOICE = "SALESINVOICE";
        }

        /// <summary>
        /// Reloads the lookup lists so records added elsewhere since the form opened can be picked.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbDiscountPayable.refreshAccountLedgers();
            cbDiscountGiven.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }
    }
}
