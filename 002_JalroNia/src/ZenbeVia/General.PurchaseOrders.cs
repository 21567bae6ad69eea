// Members of ZenbeVia.General and Settings that the purchase order/estimate forms read.
// A database ID code holds its name (the forms compare DBID_VALUE with it); the rest is
// noted beside each member.
namespace ZenbeVia
{
    public static partial class General
    {
        public const string DBID_BELRETROAGENCIES = "DBID_BELRETROAGENCIES";
        public const string DBID_MISALIA = "DBID_MISALIA";

        /// <summary>The logged-in employee's ID as text (as DBID_VALUE holds the database ID).</summary>
        public static string EMPLOYEE_ID_VALUE
        {
            get { return EMPLOYEEID.ToString(); }
        }

        // ID prefixes frmPurchaseEstimatesGlobal joins to a ledger/vehicle ID before parsing it; the combos hold the
        // plain IDs, so each adds nothing (as AppConfigureClass.PrefixDriverWiseEL).
        public const string LedgerIDPrefix = "";
        public const string VehiclePrefix = "";

        // The sales and purchase voucher types a loaded voucher's Vtype is compared with.
        public const string Sales_VoucherType = VoucherTypes.Sales;
        public const string Purchase_VoucherType = VoucherTypes.Purchase;

        /// <summary>
        /// Results of ValiddateTransactionDate the estimate forms compare with: 0 (date not accepted) is the back
        /// date; the function has no separate future-date outcome, so FUTUREDATE takes a value it never returns.
        /// </summary>
        public static class ValiddateTransactionType
        {
            public const int BACKDATE = 0;
            public const int FUTUREDATE = 2;
        }

        // Name of the grid column whose click deletes the row: the inventory grids' delete column RemoveCol (the twin
        // frmPurchaseOrderTransit compares with RemoveCol.Name in the same place).
        public const string DataGridViewOperationColumn = "RemoveCol";

        /// <summary>Operations logged with SaveUserActions; an operation holds its name.</summary>
        public static class CurrentOperation
        {
            public const string Opening = "Opening";
        }

        /// <summary>SaveUserActions as frmPurchaseOrders calls it, with the action as a number: logged as its text.</summary>
        public static void SaveUserActions(int ActionPerformed, string ActionName, string ActionForm, string VoucherNumber = "")
        {
            SaveUserActions(ActionPerformed.ToString(), ActionName, ActionForm, VoucherNumber);
        }
    }

    public static partial class Settings
    {
        public static partial class InventorySettings
        {
            /// <summary>Number format of a rate rounded off to 2 places.</summary>
            public const string RoundOff2 = "0.00";
        }

        public static partial class MainSettings
        {
            /// <summary>Number format of amounts shown on the forms: the company's decimal format.</summary>
            public static string numDecimalDesign
            {
                get { return General.GetNumericFormat(); }
            }
        }
    }
}
