// Names frmDeliveryReturn reads. Data-column names hold the name after their c/g prefix,
// except where the twin forms read the same voucher master under another literal (InvTransactionMasterID,
// CashReceived, PrivilageCardID); grid names take the designer column Name (BarCode, PCode); DelReturn is the
// voucher type the main menu opens this form with; CA is the "" that the twin forms put before a number they
// convert; CA2 is the " : " separator the service forms log with.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryReturn
    {
        /// <summary>
        /// Groups the data names frmDeliveryReturn reads. Every class here is private and every
        /// member is a const, so only this form's partial files see them, and each use is compiled
        /// in as the literal text.
        /// </summary>
        private static class cSystem
        {
            public static class cGeneral
            {
                public const string cCardAmount = "CardAmount";
                public const string cIsLocked = "IsLocked";
                public const string cIsPosted = "IsPosted";
                public const string cLoadInvTrans = "LoadInvTrans";
                /// <summary>
                /// Holds capital "POSTED", a separate literal from cIsPosted. A lookup that needs
                /// one will not match the other.
                /// </summary>
                public const string cPOSTED = "POSTED";
                public const string cRemarks = "Remarks";
                public const string cTransDate = "TransDate";
                /// <summary>
                /// Holds the same text as BriterelResources.Language.gTransaction, so either
                /// constant yields "Transaction".
                /// </summary>
                public const string cTransaction = "Transaction";
                public const string cVoucherNumber = "VoucherNumber";
                public const string cVoucherPrefix = "VoucherPrefix";
            }

            public static class cInventory
            {
                public const string cAdditionalAmount = "AdditionalAmount";
                public const string cAddress = "Address";
                public const string cBillDiscount = "BillDiscount";
                public const string cCashRcvd = "CashReceived";
                public const string cDeliveryOrderNo = "DeliveryOrderNo";
                public const string cGoodsDelivery = "GoodsDelivery";
                /// <summary>
                /// Holds the long spelling "InvTransactionMasterID".
                /// BriterelResources.Language.gInvTransMasterID holds the short "InvTransMasterID",
                /// so the two are not interchangeable.
                /// </summary>
                public const string cInvTransMasterID = "InvTransactionMasterID";
                /// <summary>
                /// The literal keeps the "Mannual" spelling. It must match the data name exactly as
                /// written, so correcting the spelling here alone would break the lookup.
                /// </summary>
                public const string cMannualInvoiceNumber = "MannualInvoiceNumber";
                public const string cMobileNo = "MobileNo";
                public const string cPartyName = "PartyName";
                public const string cPriceCategoryID = "PriceCategoryID";
                public const string cReferenceDate = "ReferenceDate";
                public const string cSRAmount = "SRAmount";
                public const string cSalesmanIncentive = "SalesmanIncentive";
                public const string cTransportDate = "TransportDate";
                public const string cTransportNo = "TransportNo";
                public const string cUnbilledGDNo = "UnbilledGDNo";
                public const string cWarehouseID = "WarehouseID";
            }

            public static class cAccounting
            {
                public const string cLedgerID = "LedgerID";
                public const string cPartyLedgerID = "PartyLedgerID";
            }

            public static class cSymbol
            {
                public const string CA = "";
                /// <summary>
                /// Has a space on each side of the colon, so a label joined to a value with it
                /// reads "label : value".
                /// </summary>
                public const string CA2 = " : ";
            }

            public static class cVchType
            {
                /// <summary>
                /// A single literal shared by every use in the form, so the voucher type text only
                /// needs changing in this one place.
                /// </summary>
                public const string DelReturn = "GOODS DELIVERY RETURN";
            }
        }

        private static class cPrivilageCard
        {
            /// <summary>
            /// The member name is spelled "Privilege", but the value keeps "PrivilageCardID".
            /// Lookups go by the value, not the member name.
            /// </summary>
            public const string cPrivilegeCardID = "PrivilageCardID";
            public const string cAmtAddedInCurTrans = "AmtAddedInCurTrans";
            public const string cAmtDeductedInCurTrans = "AmtDeductedInCurTrans";
        }

        private static class BriterelResources
        {
            public static class Language
            {
                /// <summary>
                /// The g constants hold names in the same text-only form as the c groups. Several
                /// overlap with the designer's grid columns by text, such as ProductID and
                /// WarehouseID.
                /// </summary>
                public const string gInvTransMasterID = "InvTransMasterID";
                public const string gInventoryCaption = "InventoryCaption";
                public const string gOtherChargesInPercentage = "OtherChargesInPercentage";
                public const string gProductBarCode = "ProductBarCode";
                public const string gProductBatch = "ProductBatch";
                public const string gProductBatchID = "ProductBatchID";
                public const string gProductCode = "ProductCode";
                public const string gProductID = "ProductID";
                public const string gProductName = "ProductName";
                public const string gProductUnitMasterID = "ProductUnitMasterID";
                public const string gQuantity = "Quantity";
                public const string gTransaction = "Transaction";
                public const string gUnitName = "UnitName";
            }
        }

        /// <summary>
        /// Despite the class name, these are column names, not integer positions. Each must equal
        /// the Name the designer gives a grid column, so renaming PCode or BarCode there needs the
        /// same change here.
        /// </summary>
        private static class ColIndex
        {
            public const string Barcode = "BarCode";
            public const string ProductCode = "PCode";
        }
    }
}
