/*
 * Declares a private nested enum that gives eighteen named members the consecutive integer values
 * 0 through 17.
 */
namespace JalroNia.Inventory.Transactions {
public partial class frmOpeningStock : ZenbeVia.Windows.Forms.Form {
  private enum ProductsExcelCols {
    /// <summary>
    /// Numbering starts at zero, so each value equals the member's position in the list, and
    /// changing one value means renumbering every later member.
    /// </summary>
    SI_Col = 0,
    PCode_Col = 1,
    AutoBarcode_Col = 2,
    MBarcode_Col = 3,
    PName_Col = 4,
    GroupName_Col = 5,
    PCategory_Col = 6,
    Unit_Col = 7,
    TaxCategory_Col = 8,
    Brand_Col = 9,
    SPrice_Col = 10,
    PPrice_Col = 11,
    MRP_Col = 12,
    Stock_Col = 13,
    StockNOs_Col = 14,
    Batch_Col = 15,
    ExpDate_Col = 16,
    Specification_Col = 17
  }
}
}
