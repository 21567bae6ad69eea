/*
 * A touch button that carries a unit's ID, name and price text, all starting as zero or empty
 * strings.
 */
using System.Windows.Forms;

using ZenbeVia.Windows.Forms;
using ZenbeVia;
namespace GarteFen.Transactions
{
    public class ProductUnitButton : TouchButton
    {
        public int UnitID;
        public string UnitName;
        public string SPrice;
        

        public ProductUnitButton()
        {
            UnitID = 0;
            UnitName = "";
            SPrice = "";
           
        }
    }
}
