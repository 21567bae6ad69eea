/*
 * A touch button for a product group, carrying its names, unit, rate and tax percentage, with
 * GType defaulting to "PROD"; its own Rate hides TouchButton.Rate.
 */
using System;
using System.Windows.Forms;

using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    public class TouchProductGroup : TouchButton
    {
        public double Rate;
        public int UnitID;
        public string UnitName;
        public double TaxPerc;
        public String GroupName;
        public String GroupCategoryName;
        public string GType;

        public TouchProductGroup()
        {
            Rate = 0;
            UnitID = 0;
            UnitName = "";
            TaxPerc = 0;
            GroupName = "";
            GroupCategoryName = "";
            GType = "PROD";
        }
    }
}
