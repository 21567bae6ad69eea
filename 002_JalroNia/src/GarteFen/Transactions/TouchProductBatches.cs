/*
 * A touch button for one product batch, holding its product, batch, unit and price category IDs
 * with rate and tax percentage; its own Rate field hides the one inherited from TouchButton.
 */
using System.Windows.Forms;

using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    public class TouchProductBatches : TouchButton
    {
        public double Rate;
        public int ProductID;
        public int ProductBatchID;
        public int UnitID;
        public string UnitName;
        public double TaxPerc;
        public int PriceCategoryID;

        public TouchProductBatches()
        {
            Rate = 0;
            ProductID = 0;
            ProductBatchID = 0;
            UnitID = 0;
            UnitName = "";
            TaxPerc = 0;
            PriceCategoryID = 0;
        }
    }
}
