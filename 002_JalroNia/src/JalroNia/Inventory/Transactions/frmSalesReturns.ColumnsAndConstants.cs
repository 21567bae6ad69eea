// Names the sales return's pieces read. Grid columns (the designer gives the grid
// none): columns the grid does not show, named as the product field their Name is read as (the
// constant's name without "Col"). Other constants hold their own names.
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturns
    {
        /// <summary>
        /// Warehouse stock column the barcode loader fills (its own name).
        /// </summary>
        private readonly DataGridViewTextBoxColumn GarteFen = new DataGridViewTextBoxColumn { Name = "GarteFen" };

        /// <summary>
        /// Each column gets only a Name, so its HeaderText, width and cell value type stay at the
        /// DataGridViewTextBoxColumn defaults. Being readonly fields, the column objects are
        /// created once with the form and cannot be replaced, though their properties can still
        /// change.
        /// </summary>
        private readonly DataGridViewTextBoxColumn ColBarcode = new DataGridViewTextBoxColumn { Name = "Barcode" };
        private readonly DataGridViewTextBoxColumn ColDiscount = new DataGridViewTextBoxColumn { Name = "Discount" };
        private readonly DataGridViewTextBoxColumn ColDiscountPercent = new DataGridViewTextBoxColumn { Name = "DiscountPercent" };
        private readonly DataGridViewTextBoxColumn ColIndRateIncTax = new DataGridViewTextBoxColumn { Name = "IndRateIncTax" };
        private readonly DataGridViewTextBoxColumn ColProductCode = new DataGridViewTextBoxColumn { Name = "ProductCode" };
        private readonly DataGridViewTextBoxColumn ColProductId = new DataGridViewTextBoxColumn { Name = "ProductId" };
        private readonly DataGridViewTextBoxColumn ColProductName = new DataGridViewTextBoxColumn { Name = "ProductName" };
        private readonly DataGridViewTextBoxColumn ColSaleRate = new DataGridViewTextBoxColumn { Name = "SaleRate" };
        private readonly DataGridViewTextBoxColumn ColTotal = new DataGridViewTextBoxColumn { Name = "Total" };
        private readonly DataGridViewTextBoxColumn ColUnitId = new DataGridViewTextBoxColumn { Name = "UnitId" };
        private readonly DataGridViewTextBoxColumn ColWarehouseId = new DataGridViewTextBoxColumn { Name = "WarehouseId" };
        /// <summary>
        /// The Alt, AltUnit and AlternateCode fields come in numbered sets: 2 and 3, plus 4 for
        /// AlternateCode. The digit is part of each Name, so every one is a separate column.
        /// </summary>
        private readonly DataGridViewTextBoxColumn ColAltCode = new DataGridViewTextBoxColumn { Name = "AltCode" };
        private readonly DataGridViewTextBoxColumn ColAltConversion2 = new DataGridViewTextBoxColumn { Name = "AltConversion2" };
        private readonly DataGridViewTextBoxColumn ColAltConversion3 = new DataGridViewTextBoxColumn { Name = "AltConversion3" };
        private readonly DataGridViewTextBoxColumn ColAltRate = new DataGridViewTextBoxColumn { Name = "AltRate" };
        private readonly DataGridViewTextBoxColumn ColAltUnitId2 = new DataGridViewTextBoxColumn { Name = "AltUnitId2" };
        private readonly DataGridViewTextBoxColumn ColAltUnitId3 = new DataGridViewTextBoxColumn { Name = "AltUnitId3" };
        private readonly DataGridViewTextBoxColumn ColAltUnitName2 = new DataGridViewTextBoxColumn { Name = "AltUnitName2" };
        private readonly DataGridViewTextBoxColumn ColAltUnitName3 = new DataGridViewTextBoxColumn { Name = "AltUnitName3" };
        private readonly DataGridViewTextBoxColumn ColAlternateCode2 = new DataGridViewTextBoxColumn { Name = "AlternateCode2" };
        private readonly DataGridViewTextBoxColumn ColAlternateCode3 = new DataGridViewTextBoxColumn { Name = "AlternateCode3" };
        private readonly DataGridViewTextBoxColumn ColAlternateCode4 = new DataGridViewTextBoxColumn { Name = "AlternateCode4" };
        /// <summary>
        /// Barcodenew is a different name from Barcode, so a lookup by either spelling reaches a
        /// different column object; CostPricenew and CostPrice relate the same way.
        /// </summary>
        private readonly DataGridViewTextBoxColumn ColBarcodenew = new DataGridViewTextBoxColumn { Name = "Barcodenew" };
        private readonly DataGridViewTextBoxColumn ColBuyQty = new DataGridViewTextBoxColumn { Name = "BuyQty" };
        private readonly DataGridViewTextBoxColumn ColConvertionFactor = new DataGridViewTextBoxColumn { Name = "ConvertionFactor" };
        private readonly DataGridViewTextBoxColumn ColCostPrice = new DataGridViewTextBoxColumn { Name = "CostPrice" };
        private readonly DataGridViewTextBoxColumn ColCostPricenew = new DataGridViewTextBoxColumn { Name = "CostPricenew" };
        private readonly DataGridViewTextBoxColumn ColDiscountFlag = new DataGridViewTextBoxColumn { Name = "DiscountFlag" };
        private readonly DataGridViewTextBoxColumn ColFreeQty = new DataGridViewTextBoxColumn { Name = "FreeQty" };
        private readonly DataGridViewTextBoxColumn ColGiveAwayFromPreviousQty = new DataGridViewTextBoxColumn { Name = "GiveAwayFromPreviousQty" };
        private readonly DataGridViewTextBoxColumn ColGrossPPercent = new DataGridViewTextBoxColumn { Name = "GrossPPercent" };
        private readonly DataGridViewTextBoxColumn ColInventoryConversionFactor = new DataGridViewTextBoxColumn { Name = "InventoryConversionFactor" };
        private readonly DataGridViewTextBoxColumn ColIsWeighingItem = new DataGridViewTextBoxColumn { Name = "IsWeighingItem" };
        private readonly DataGridViewTextBoxColumn ColItemId = new DataGridViewTextBoxColumn { Name = "ItemId" };
        private readonly DataGridViewTextBoxColumn ColMRPqty = new DataGridViewTextBoxColumn { Name = "MRPqty" };
        private readonly DataGridViewTextBoxColumn ColName = new DataGridViewTextBoxColumn { Name = "Name" };
        private readonly DataGridViewTextBoxColumn ColPartNo = new DataGridViewTextBoxColumn { Name = "PartNo" };
        /// <summary>
        /// This column is distinct from ColPartNo even though their names differ only in letter
        /// case, so the form holds two column objects for the two spellings.
        /// </summary>
        private readonly DataGridViewTextBoxColumn ColPartno = new DataGridViewTextBoxColumn { Name = "Partno" };
        private readonly DataGridViewTextBoxColumn ColQRCode = new DataGridViewTextBoxColumn { Name = "QRCode" };
        private readonly DataGridViewTextBoxColumn ColQty = new DataGridViewTextBoxColumn { Name = "Qty" };
        private readonly DataGridViewTextBoxColumn ColRate = new DataGridViewTextBoxColumn { Name = "Rate" };
        private readonly DataGridViewTextBoxColumn ColSalesQuote = new DataGridViewTextBoxColumn { Name = "SalesQuote" };
        private readonly DataGridViewTextBoxColumn ColSchemeGiftInfo = new DataGridViewTextBoxColumn { Name = "SchemeGiftInfo" };
        private readonly DataGridViewTextBoxColumn ColSchemeQuantity = new DataGridViewTextBoxColumn { Name = "SchemeQuantity" };
        /// <summary>
        /// WeighingScaleItem, WeighingScaleItem2 and IsWeighingItem are three unrelated names, each
        /// with its own column.
        /// </summary>
        private readonly DataGridViewTextBoxColumn ColWeighingScaleItem = new DataGridViewTextBoxColumn { Name = "WeighingScaleItem" };
        private readonly DataGridViewTextBoxColumn ColWeighingScaleItem2 = new DataGridViewTextBoxColumn { Name = "WeighingScaleItem2" };

        /// <summary>
        /// Set when the last price sold for a scanned serial takes priority over the other prices.
        /// </summary>
        private bool ShowLoadLastSoldSerialWise_Price = false;

        /// <summary>
        /// Reads the choice from its settings file, as ShowRateBeforeTax reads its own; a missing
        /// or unreadable file leaves it off.
        /// </summary>
        private void ShowLoadLastSoldSerialwisePrice()
        {
            // Any exception from opening, reading or converting is swallowed by the empty catch.
            // The flag then keeps the value it held before the call: false on a first call, but
            // true if an earlier call had set it.
            try
            {
                // Opening the path returned by GetApplicationFileString throws if the file is
                // missing, which sends control straight to the catch.
                System.IO.StreamReader reader = new System.IO.StreamReader(ZenbeVia.General.GetApplicationFileString("LSSP"));
                // Only the first line counts, and anything after it is ignored. ReadLine returns
                // null on an empty file.
                string retString = reader.ReadLine();
                // The reader is closed before the text is converted, so a value that fails to
                // convert still leaves the file released.
                reader.Close();
                // Convert.ToBoolean trims the text and matches "true" or "false"
                // case-insensitively, and a null line gives false. For example, " True " sets the
                // flag, while "1" or "yes" throws FormatException, which the catch absorbs so the
                // flag stays unchanged.
                ShowLoadLastSoldSerialWise_Price = System.Convert.ToBoolean(retString);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// The code the save log records the return under: the form's code.
        /// </summary>
        private string GetFormCode()
        {
            // Returns FormCode unchanged, with no fallback when it is null or empty.
            return FormCode;
        }

        /// <summary>
        /// The constant's value is its own name, so any comparison against it tests exactly that
        /// literal text.
        /// </summary>
        private static class DBIDValues
        {
            public const string Brabenor_Final = "Brabenor_Final";
        }

        /// <summary>
        /// Business types whose scale barcodes are decoded.
        /// </summary>
        private static class Businesstype
        {
            /// <summary>
            /// Each const string is compiled into every place it is used, so changing a value
            /// changes every check that uses it at once.
            /// </summary>
            public const string Retail = "Retail";
            public const string POSUAE = "POSUAE";
        }

        /// <summary>
        /// The value is the bare word, with no prefix or decoration added.
        /// </summary>
        private static class UserMessages
        {
            public const string Save = "Save";
        }

        /// <summary>
        /// Like the other constant holders, this class is private and static, so only this form can
        /// read it and it has no instances.
        /// </summary>
        private static class Forms
        {
            public const string Sales = "Sales";
        }
    }
}
