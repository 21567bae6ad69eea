// Names the purchase invoice (global) pieces read. Grid columns: the designer's column of
// dgvInventory where the grid has one for the same value, else a column the grid does not show holding its own
// name; column-name constants likewise; other constants hold their own names unless the code gives the value (noted).
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal
    {
        /// <summary>
        /// Stands in for the hidden text table InitializeComponent reads by key (a hash): it returns a
        /// placeholder made from the key, never the text; nothing decodes. Distinct keys give distinct names.
        /// </summary>
        private static string I18N(string key)
        {
            return "<" + key + ">";
        }

        // Columns the pending-list loader, the barcode loader and the save read, as the designer names them.
        private DataGridViewColumn dgvColProductID { get { return ProductID; } }
        private DataGridViewColumn dgvColProductCode { get { return PCode; } }
        private DataGridViewColumn dgvColProductName { get { return Product; } }
        private DataGridViewColumn dgvColRate { get { return UnitPrice; } }
        private DataGridViewColumn dgvColQuantity { get { return Qty; } }
        private DataGridViewColumn dgvColExpiry { get { return ExpDate; } }
        private DataGridViewColumn dgvColMfgDate { get { return MfdDate; } }
        private DataGridViewColumn dgvColSize { get { return Size; } }
        private DataGridViewColumn dgvColColor { get { return Colour; } }
        private DataGridViewColumn dgvColMRP { get { return MRP; } }
        private DataGridViewColumn dgvColUnit { get { return Units; } }
        private DataGridViewColumn dgvcUnitID { get { return UnitID; } }
        private DataGridViewColumn dgvColBatchNumber { get { return BatchNo; } }
        private DataGridViewColumn dgvColComments { get { return Memo; } }
        private DataGridViewColumn dgvcLineNumber { get { return RowNumber; } }
        private DataGridViewColumn dgvcDiscountPercent { get { return DiscPerc; } }
        private DataGridViewColumn dgvColDiscountPercent { get { return DiscPerc; } }
        private DataGridViewColumn dgvcDiscountAmount { get { return Discount; } }
        private DataGridViewColumn dgvColSellingPrice { get { return SalesPrice; } }
        private DataGridViewColumn dgvcExtraCostAmount { get { return AdditionalExpense; } }
        private DataGridViewColumn dgvcTaxAmount { get { return VatAmount; } }
        private DataGridViewColumn dgvColNetSubTotal { get { return NetValue; } }
        private DataGridViewColumn dgvColGrossTotal { get { return Total; } }
        private DataGridViewColumn dgvColRate3 { get { return Unit3SalesRate; } }
        private DataGridViewColumn dgvcBarcode { get { return BarCode; } }
        /// <summary>The GRN a loaded line comes from (number in Value, master ID in Tag).</summary>
        private DataGridViewColumn dgvcMasterTransactionID { get { return GRTransDetailsID; } }
        /// <summary>The order a loaded line comes from (number in Value, master ID in Tag).</summary>
        private DataGridViewColumn dgvcOrderMasterNumber { get { return POTransDetailsID; } }
        /// <summary>The purchase order lines an invoice line settles (IDs in Value, quantities in Tag).</summary>
        private DataGridViewColumn colPO_PIDetailIDs { get { return POTransDetailsID; } }

        // Columns this grid has no counterpart for.
        private readonly DataGridViewTextBoxColumn dgvcDate = new DataGridViewTextBoxColumn { Name = "dgvcDate" };
        private readonly DataGridViewTextBoxColumn dgvcBill = new DataGridViewTextBoxColumn { Name = "dgvcBill" };
        private readonly DataGridViewTextBoxColumn dgvcReference = new DataGridViewTextBoxColumn { Name = "dgvcReference" };
        private readonly DataGridViewTextBoxColumn dgvcBatch = new DataGridViewTextBoxColumn { Name = "dgvcBatch" };
        private readonly DataGridViewTextBoxColumn dgvcVoucherType = new DataGridViewTextBoxColumn { Name = "dgvcVoucherType" };
        private readonly DataGridViewTextBoxColumn dgvcSlNumber = new DataGridViewTextBoxColumn { Name = "dgvcSlNumber" };
        private readonly DataGridViewTextBoxColumn dgvColNumber = new DataGridViewTextBoxColumn { Name = "dgvColNumber" };
        private readonly DataGridViewTextBoxColumn DgvcReferenceNumber = new DataGridViewTextBoxColumn { Name = "DgvcReferenceNumber" };
        private readonly DataGridViewTextBoxColumn DgvcReferenceDetailsNumber = new DataGridViewTextBoxColumn { Name = "DgvcReferenceDetailsNumber" };
        private readonly DataGridViewTextBoxColumn dgvColNetRate = new DataGridViewTextBoxColumn { Name = "dgvColNetRate" };
        private readonly DataGridViewTextBoxColumn dgvCommonBarcodeVisible = new DataGridViewTextBoxColumn { Name = "dgvCommonBarcodeVisible" };
        private readonly DataGridViewTextBoxColumn dgvColRelativeProductID = new DataGridViewTextBoxColumn { Name = "dgvColRelativeProductID" };
        private readonly DataGridViewTextBoxColumn dgvColReference = new DataGridViewTextBoxColumn { Name = "dgvColReference" };
        private readonly DataGridViewTextBoxColumn dgvcExtraCostRemarks = new DataGridViewTextBoxColumn { Name = "dgvcExtraCostRemarks" };
        private readonly DataGridViewTextBoxColumn dgvcTaxName = new DataGridViewTextBoxColumn { Name = "dgvcTaxName" };
        private readonly DataGridViewTextBoxColumn dgvColumnTransactionOrderNumber = new DataGridViewTextBoxColumn { Name = "dgvColumnTransactionOrderNumber" };
        private readonly DataGridViewTextBoxColumn dgvColEffectiveDate = new DataGridViewTextBoxColumn { Name = "dgvColEffectiveDate" };
        private readonly DataGridViewTextBoxColumn dgvColCurrency = new DataGridViewTextBoxColumn { Name = "dgvColCurrency" };
        private readonly DataGridViewTextBoxColumn dgvColCommonBarcode = new DataGridViewTextBoxColumn { Name = "dgvColCommonBarcode" };
        private readonly DataGridViewTextBoxColumn dgvColsdsdsdsd = new DataGridViewTextBoxColumn { Name = "dgvColsdsdsdsd" };
        private readonly DataGridViewTextBoxColumn dgvColChildRow = new DataGridViewTextBoxColumn { Name = "dgvColChildRow" };
        private readonly DataGridViewTextBoxColumn dgvColMcMachineCode = new DataGridViewTextBoxColumn { Name = "dgvColMcMachineCode" };
        private readonly DataGridViewTextBoxColumn dgvColExportProductSpecificationCode = new DataGridViewTextBoxColumn { Name = "dgvColExportProductSpecificationCode" };
        private readonly DataGridViewTextBoxColumn dgvColTenderSerialNo = new DataGridViewTextBoxColumn { Name = "dgvColTenderSerialNo" };
        private readonly DataGridViewTextBoxColumn dgvcProductCode = new DataGridViewTextBoxColumn { Name = "dgvcProductCode" };
        private readonly DataGridViewTextBoxColumn dgvcPoNumber = new DataGridViewTextBoxColumn { Name = "dgvcPoNumber" };
        private readonly DataGridViewTextBoxColumn dgvColSubjectID = new DataGridViewTextBoxColumn { Name = "dgvColSubjectID" };
        private readonly DataGridViewTextBoxColumn dgvcParentBarcode = new DataGridViewTextBoxColumn { Name = "dgvcParentBarcode" };
        private readonly DataGridViewTextBoxColumn dgvcParentSerialNo = new DataGridViewTextBoxColumn { Name = "dgvcParentSerialNo" };
        private readonly DataGridViewTextBoxColumn dgvColMacineCode = new DataGridViewTextBoxColumn { Name = "dgvColMacineCode" };
        private readonly DataGridViewTextBoxColumn dgvColMachineDescriptionCustomer = new DataGridViewTextBoxColumn { Name = "dgvColMachineDescriptionCustomer" };
        private readonly DataGridViewTextBoxColumn dgvColReferenceNumber = new DataGridViewTextBoxColumn { Name = "dgvColReferenceNumber" };
        private readonly DataGridViewTextBoxColumn dgvColDisplayRate = new DataGridViewTextBoxColumn { Name = "dgvColDisplayRate" };
        private readonly DataGridViewTextBoxColumn dgvcEmployeeID = new DataGridViewTextBoxColumn { Name = "dgvcEmployeeID" };
        private readonly DataGridViewTextBoxColumn cPTR = new DataGridViewTextBoxColumn { Name = "cPTR" };
        private readonly DataGridViewTextBoxColumn cNetCost = new DataGridViewTextBoxColumn { Name = "cNetCost" };
        private readonly DataGridViewTextBoxColumn cAmount = new DataGridViewTextBoxColumn { Name = "cAmount" };
        private readonly DataGridViewTextBoxColumn cGroup = new DataGridViewTextBoxColumn { Name = "cGroup" };
        private readonly DataGridViewTextBoxColumn cToQty = new DataGridViewTextBoxColumn { Name = "cToQty" };
        private readonly DataGridViewTextBoxColumn cLastPurchaseDate = new DataGridViewTextBoxColumn { Name = "cLastPurchaseDate" };
        private readonly DataGridViewTextBoxColumn cEntUnitMasterID = new DataGridViewTextBoxColumn { Name = "cEntUnitMasterID" };
        private readonly DataGridViewTextBoxColumn cEntQty = new DataGridViewTextBoxColumn { Name = "cEntQty" };
        private readonly DataGridViewTextBoxColumn cMRPAmt = new DataGridViewTextBoxColumn { Name = "cMRPAmt" };
        private readonly DataGridViewTextBoxColumn cPTRAmt = new DataGridViewTextBoxColumn { Name = "cPTRAmt" };
        private readonly DataGridViewTextBoxColumn cfactor = new DataGridViewTextBoxColumn { Name = "cfactor" };
        private readonly DataGridViewTextBoxColumn cpurunit = new DataGridViewTextBoxColumn { Name = "cpurunit" };
        private readonly DataGridViewTextBoxColumn cAmountMode = new DataGridViewTextBoxColumn { Name = "cAmountMode" };
        private readonly DataGridViewTextBoxColumn ModelNo = new DataGridViewTextBoxColumn { Name = "ModelNo" };

        // Names of grid columns the spreadsheet import writes by name: the designer's where it has the value.
        private const string dgvinv_Unit = "UnitID";
        private const string dgvinv_Units = "Units";
        private const string dgvinvH1Column = "dgvinvH1Column";
        private const string dgvinvMRPEdit = "dgvinvMRPEdit";
        private const string dgvinvStockValue = "dgvinvStockValue";
        private const string dgvinvDiscGrp_Per = "dgvinvDiscGrp_Per";
        private const string dgvinvAccount = "dgvinvAccount";
        private const string dgvinvLandedCost = "dgvinvLandedCost";
        private const string dgvinvGTax = "dgvinvGTax";
        private const string dgvinvACTaxID = "dgvinvACTaxID";
        private const string dgvinvWholesaleRate = "dgvinvWholesaleRate";
        private const string dgvinv_Pcode = "dgvinv_Pcode";
        private const string dgvinvPriceEdit = "dgvinvPriceEdit";
        private const string dgvinvDiscAmtMAN = "dgvinvDiscAmtMAN";
        private const string dgvinvAssCost = "dgvinvAssCost";
        private const string dgvinvNG1Amt = "dgvinvNG1Amt";
        private const string dgvInvTax1Amt = "dgvInvTax1Amt";
        private const string dgvInvTax2Amt = "dgvInvTax2Amt";
        private const string dgvInvTax3Amt = "dgvInvTax3Amt";
        private const string dgvInvTax4Amt = "dgvInvTax4Amt";
        private const string dgvinvRateBeforeTax = "dgvinvRateBeforeTax";
        private const string dgvinvTaxType = "dgvinvTaxType";

        /// <summary>
        /// Transaction type the edit-mode lock is kept under: "PUR", as the twin frmPurchaseInvoice keeps it.
        /// </summary>
        private const string TTYPE = "PUR";

        /// <summary>
        /// Values of the invoice printing style setting; "Standard" is the one the print code compares against.
        /// </summary>
        private static class INVOICEPRINTINGSTYLE
        {
            public const string STANDARD = "Standard";
        }

        /// <summary>
        /// Database IDs the lock check tells apart (General.DBID_VALUE).
        /// </summary>
        private static class DatabaseIDSettings
        {
            public const string GARVOTOR_GLOBAL = "GARVOTOR_GLOBAL";
        }

        /// <summary>
        /// Voucher types of the transaction master log, numbered in order.
        /// </summary>
        private static class Log
        {
            public enum TransMaster_VchType
            {
                Purchase
            }
        }

        /// <summary>
        /// Decimal places of rates: the company's decimal places setting.
        /// </summary>
        private int getrateDecimalPlaces()
        {
            return ZenbeVia.Settings.MainSettings.decimalPoints;
        }
    }
}
