// Grid columns the goods receipt note's line loaders write or its save reads and its designer lacked: each is a hidden column
// named as the code calls it, appended to dgvInventory after the designer's 56 columns (frmGoodsReceiptNote.ItemGridColumns.Designer.cs).
// GReceiptNote_Section indexes these cells by number, so each member's value is the position of its column there.
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNote
    {
        /// <summary>
        /// Declares fifty-one hidden grid columns as readonly field initializers, so they exist as
        /// soon as the form object is built, and an enum of the grid positions some of them hold.
        /// Counted in declaration order from position 56, just after the designer's columns at 0 to
        /// 55, QtyPCS lands at 56 and colPrevRate at 106. The enum hard-codes positions for the
        /// members the loader fills by number. So reordering, inserting or removing a field above
        /// colPrevRate must be matched by a change to the enum values. Hidden columns still keep
        /// their cell values, which lets line data travel in the grid rows without being shown.
        /// </summary>
        private readonly DataGridViewTextBoxColumn QtyPCS = new DataGridViewTextBoxColumn { Name = "QtyPCS", HeaderText = "QtyPCS", Visible = false };
        private readonly DataGridViewTextBoxColumn JollyPercentage = new DataGridViewTextBoxColumn { Name = "JollyPercentage", HeaderText = "JollyPercentage", Visible = false };
        private readonly DataGridViewTextBoxColumn ConversionUnit = new DataGridViewTextBoxColumn { Name = "ConversionUnit", HeaderText = "ConversionUnit", Visible = false };
        private readonly DataGridViewTextBoxColumn Sign = new DataGridViewTextBoxColumn { Name = "Sign", HeaderText = "Sign", Visible = false };
        private readonly DataGridViewTextBoxColumn DiscountAmount = new DataGridViewTextBoxColumn { Name = "DiscountAmount", HeaderText = "DiscountAmount", Visible = false };
        private readonly DataGridViewTextBoxColumn Remarks = new DataGridViewTextBoxColumn { Name = "Remarks", HeaderText = "Remarks", Visible = false };
        private readonly DataGridViewTextBoxColumn BatchEnabled = new DataGridViewTextBoxColumn { Name = "BatchEnabled", HeaderText = "BatchEnabled", Visible = false };
        private readonly DataGridViewTextBoxColumn DecimalPlaces = new DataGridViewTextBoxColumn { Name = "DecimalPlaces", HeaderText = "DecimalPlaces", Visible = false };
        /// <summary>
        /// The only button column in this set; hidden, it shows no button. It still takes a
        /// position (64 when counted from 56), so every column declared after it relies on it
        /// staying here.
        /// </summary>
        private readonly DataGridViewButtonColumn Btn_ProductDetails = new DataGridViewButtonColumn { Name = "Btn_ProductDetails", HeaderText = "Btn_ProductDetails", Visible = false };
        private readonly DataGridViewTextBoxColumn CostCentreName = new DataGridViewTextBoxColumn { Name = "CostCentreName", HeaderText = "CostCentreName", Visible = false };
        private readonly DataGridViewTextBoxColumn Source = new DataGridViewTextBoxColumn { Name = "Source", HeaderText = "Source", Visible = false };
        private readonly DataGridViewTextBoxColumn colReference = new DataGridViewTextBoxColumn { Name = "colReference", HeaderText = "colReference", Visible = false };
        private readonly DataGridViewTextBoxColumn colPOBatchID = new DataGridViewTextBoxColumn { Name = "colPOBatchID", HeaderText = "colPOBatchID", Visible = false };
        private readonly DataGridViewTextBoxColumn colMRPCost = new DataGridViewTextBoxColumn { Name = "colMRPCost", HeaderText = "colMRPCost", Visible = false };
        private readonly DataGridViewTextBoxColumn colAlternate = new DataGridViewTextBoxColumn { Name = "colAlternate", HeaderText = "colAlternate", Visible = false };
        private readonly DataGridViewTextBoxColumn colBatchCode = new DataGridViewTextBoxColumn { Name = "colBatchCode", HeaderText = "colBatchCode", Visible = false };
        private readonly DataGridViewTextBoxColumn colMRPPercent = new DataGridViewTextBoxColumn { Name = "colMRPPercent", HeaderText = "colMRPPercent", Visible = false };
        private readonly DataGridViewTextBoxColumn colMRPRate = new DataGridViewTextBoxColumn { Name = "colMRPRate", HeaderText = "colMRPRate", Visible = false };
        /// <summary>
        /// First column the enum reaches: 56 plus the eighteen fields above gives 74, matching
        /// GReceiptNote_Section.HSNCode.
        /// </summary>
        private readonly DataGridViewTextBoxColumn colHSN = new DataGridViewTextBoxColumn { Name = "colHSN", HeaderText = "colHSN", Visible = false };
        /// <summary>
        /// Position 75 is not in the enum, but it must stay so that colProductTypeID keeps position
        /// 76.
        /// </summary>
        private readonly DataGridViewTextBoxColumn colWarehouse = new DataGridViewTextBoxColumn { Name = "colWarehouse", HeaderText = "colWarehouse", Visible = false };
        private readonly DataGridViewTextBoxColumn colProductTypeID = new DataGridViewTextBoxColumn { Name = "colProductTypeID", HeaderText = "colProductTypeID", Visible = false };
        private readonly DataGridViewTextBoxColumn colProductType = new DataGridViewTextBoxColumn { Name = "colProductType", HeaderText = "colProductType", Visible = false };
        private readonly DataGridViewTextBoxColumn colTaxCategoryID = new DataGridViewTextBoxColumn { Name = "colTaxCategoryID", HeaderText = "colTaxCategoryID", Visible = false };
        private readonly DataGridViewTextBoxColumn colTaxCategory = new DataGridViewTextBoxColumn { Name = "colTaxCategory", HeaderText = "colTaxCategory", Visible = false };
        private readonly DataGridViewTextBoxColumn colCessCategoryID = new DataGridViewTextBoxColumn { Name = "colCessCategoryID", HeaderText = "colCessCategoryID", Visible = false };
        private readonly DataGridViewTextBoxColumn colCessCategory = new DataGridViewTextBoxColumn { Name = "colCessCategory", HeaderText = "colCessCategory", Visible = false };
        private readonly DataGridViewTextBoxColumn colCessPercent = new DataGridViewTextBoxColumn { Name = "colCessPercent", HeaderText = "colCessPercent", Visible = false };
        private readonly DataGridViewTextBoxColumn colReturnable = new DataGridViewTextBoxColumn { Name = "colReturnable", HeaderText = "colReturnable", Visible = false };
        private readonly DataGridViewTextBoxColumn colIsOASProduct = new DataGridViewTextBoxColumn { Name = "colIsOASProduct", HeaderText = "colIsOASProduct", Visible = false };
        private readonly DataGridViewTextBoxColumn colIsEPCG = new DataGridViewTextBoxColumn { Name = "colIsEPCG", HeaderText = "colIsEPCG", Visible = false };
        /// <summary>
        /// From here to coltsCESSCategoryDetails the field name differs from the column Name, so a
        /// lookup by name must use "Unit_Code", not colUnit_Code. This column sits at 86, the value
        /// of GReceiptNote_Section.Unit_Code. The enum members from Unit_Code to InclusiveRate then
        /// follow these fields one for one, up to position 101.
        /// </summary>
        private readonly DataGridViewTextBoxColumn colUnit_Code = new DataGridViewTextBoxColumn { Name = "Unit_Code", HeaderText = "Unit_Code", Visible = false };
        private readonly DataGridViewTextBoxColumn coldiscount_category_id = new DataGridViewTextBoxColumn { Name = "discount_category_id", HeaderText = "discount_category_id", Visible = false };
        private readonly DataGridViewTextBoxColumn colWeightedaverage = new DataGridViewTextBoxColumn { Name = "Weightedaverage", HeaderText = "Weightedaverage", Visible = false };
        private readonly DataGridViewTextBoxColumn colsalesmandtsdisableoptions = new DataGridViewTextBoxColumn { Name = "salesmandtsdisableoptions", HeaderText = "salesmandtsdisableoptions", Visible = false };
        private readonly DataGridViewTextBoxColumn colPriceCategoryCalculationType = new DataGridViewTextBoxColumn { Name = "PriceCategoryCalculationType", HeaderText = "PriceCategoryCalculationType", Visible = false };
        private readonly DataGridViewTextBoxColumn colUnit_ID = new DataGridViewTextBoxColumn { Name = "Unit_ID", HeaderText = "Unit_ID", Visible = false };
        private readonly DataGridViewTextBoxColumn colAssociateParentID = new DataGridViewTextBoxColumn { Name = "AssociateParentID", HeaderText = "AssociateParentID", Visible = false };
        private readonly DataGridViewTextBoxColumn colSalesmanIdForCommission = new DataGridViewTextBoxColumn { Name = "SalesmanIdForCommission", HeaderText = "SalesmanIdForCommission", Visible = false };
        private readonly DataGridViewTextBoxColumn colStockConversionRate = new DataGridViewTextBoxColumn { Name = "StockConversionRate", HeaderText = "StockConversionRate", Visible = false };
        private readonly DataGridViewTextBoxColumn colCostPriceConversionRate = new DataGridViewTextBoxColumn { Name = "CostPriceConversionRate", HeaderText = "CostPriceConversionRate", Visible = false };
        private readonly DataGridViewTextBoxColumn colConversion_Rate = new DataGridViewTextBoxColumn { Name = "Conversion_Rate", HeaderText = "Conversion_Rate", Visible = false };
        private readonly DataGridViewTextBoxColumn colDiscountCategoryDetails = new DataGridViewTextBoxColumn { Name = "DiscountCategoryDetails", HeaderText = "DiscountCategoryDetails", Visible = false };
        private readonly DataGridViewTextBoxColumn coltsDisableOptions = new DataGridViewTextBoxColumn { Name = "tsDisableOptions", HeaderText = "tsDisableOptions", Visible = false };
        private readonly DataGridViewTextBoxColumn colSalesStockConversionRate = new DataGridViewTextBoxColumn { Name = "SalesStockConversionRate", HeaderText = "SalesStockConversionRate", Visible = false };
        private readonly DataGridViewTextBoxColumn colPriceCategoryRate = new DataGridViewTextBoxColumn { Name = "PriceCategoryRate", HeaderText = "PriceCategoryRate", Visible = false };
        private readonly DataGridViewTextBoxColumn colInclusiveRate = new DataGridViewTextBoxColumn { Name = "InclusiveRate", HeaderText = "InclusiveRate", Visible = false };
        /// <summary>
        /// Position 102, the highest value in GReceiptNote_Section. The four columns after it are
        /// reached only by name, so columns added after colPrevRate leave every enum value valid.
        /// </summary>
        private readonly DataGridViewTextBoxColumn coltsCESSCategoryDetails = new DataGridViewTextBoxColumn { Name = "tsCESSCategoryDetails", HeaderText = "tsCESSCategoryDetails", Visible = false };
        /// <summary>
        /// Name is "Specification" without the col prefix the field carries; it sits at 103.
        /// </summary>
        private readonly DataGridViewTextBoxColumn colSpecification = new DataGridViewTextBoxColumn { Name = "Specification", HeaderText = "Specification", Visible = false };
        private readonly DataGridViewTextBoxColumn colPOPITransDetailIDs = new DataGridViewTextBoxColumn { Name = "POPITransDetailIDs", HeaderText = "POPITransDetailIDs", Visible = false };
        private readonly DataGridViewTextBoxColumn colPOPITransDetailQty = new DataGridViewTextBoxColumn { Name = "POPITransDetailQty", HeaderText = "POPITransDetailQty", Visible = false };
        /// <summary>
        /// Last column, at position 106, which makes 107 columns in all once these are appended to
        /// the designer's 56.
        /// </summary>
        private readonly DataGridViewTextBoxColumn colPrevRate = new DataGridViewTextBoxColumn { Name = "colPrevRate", HeaderText = "colPrevRate", Visible = false };

        /// <summary>Positions in dgvInventory of the cells the product loader fills by number.</summary>
        private enum GReceiptNote_Section
        {
            /// <summary>
            /// Values are explicit, so the order of the members here does not matter. Each value
            /// must equal 56 plus the index of its field in the declarations above. For example,
            /// colHSN is the nineteenth field, index 18, and 56 + 18 = 74.
            /// </summary>
            HSNCode = 74,
            /// <summary>
            /// Matches colUnit_Code, whose column Name is "Unit_Code", at 56 + 30 = 86.
            /// </summary>
            Unit_Code = 86,
            /// <summary>
            /// Points at colTaxCategoryID (index 22, so 78), not at colTaxCategory, which follows
            /// it at 79 and has no enum member.
            /// </summary>
            GST_Tax_Category_id = 78,
            /// <summary>
            /// Values 87 to 90 match coldiscount_category_id through
            /// colPriceCategoryCalculationType, declared one after another.
            /// </summary>
            discount_category_id = 87,
            Weightedaverage = 88,
            salesmandtsdisableoptions = 89,
            /// <summary>
            /// Points at colProductTypeID (index 20, so 76); colProductType at 77 is reached only
            /// by name.
            /// </summary>
            Product_Type_ID = 76,
            PriceCategoryCalculationType = 90,
            /// <summary>
            /// 91 to 95 match colUnit_ID through colCostPriceConversionRate, in declaration order.
            /// </summary>
            Unit_ID = 91,
            AssociateParentID = 92,
            SalesmanIdForCommission = 93,
            StockConversionRate = 94,
            CostPriceConversionRate = 95,
            /// <summary>
            /// 96 to 101 match colConversion_Rate through colInclusiveRate, in declaration order.
            /// </summary>
            Conversion_Rate = 96,
            DiscountCategoryDetails = 97,
            tsDisableOptions = 98,
            SalesStockConversionRate = 99,
            PriceCategoryRate = 100,
            InclusiveRate = 101,
            /// <summary>
            /// Points at colCessCategoryID (index 24, so 80); the member name differs from the
            /// field name.
            /// </summary>
            tsCessCategory_id = 80,
            /// <summary>
            /// Points at colCessPercent (index 26, so 82), skipping colCessCategory at 81.
            /// </summary>
            tsCESSPercentage = 82,
            /// <summary>
            /// Points at coltsCESSCategoryDetails (index 46, so 102). Because it is the highest
            /// value, adding a column to the grid before it moves this target.
            /// </summary>
            tsCESSCategoryDetails = 102
        }
    }
}
