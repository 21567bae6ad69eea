/*
 * A touch button carrying a product's identity and pricing: product, batch, unit, price category
 * and subgroup IDs, rate, tax percentage, code, name and batch count, all starting at zero or
 * empty.
 */
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
namespace GarteFen.Transactions
{
    public class TouchProductButton : TouchButton
    {
        /// <summary>
        /// Declared anew, this hides TouchButton.Rate; code holding a TouchButton reference reads
        /// the base field instead.
        /// </summary>
        public double Rate;
        public int ProductID;
        public int ProductBatchID;
        public int UnitID;
        public string UnitName;
        public double TaxPerc;
        public int PriceCategoryID;
        public int BatchCount;
        public int ProductGroupID; //subgroup ID
        public string ProductCode;
        public string ProdName;

        public TouchProductButton()
        {
            Rate = 0;
            ProductID = 0;
            ProductBatchID = 0;
            UnitID = 0;
            UnitName = "";
            TaxPerc = 0;
            PriceCategoryID = 0;
            BatchCount = 0;
            ProductGroupID = 0;
            ProductCode = "";
            ProdName = "";
        }
    }
}
