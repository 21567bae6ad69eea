// Columns of Products.GetProductBatches' result (Sp_P_T_POS_GetProductsBatches) that the goods receipt note hides
// by name; frmProductionGoodsRequest hides the same two of that result as "ID" and "ProductID".
using System.Data;

namespace IxdeNex.Masters
{
    public partial class Products
    {
        public static readonly DataColumn ILink = new DataColumn("ID");
        public static readonly DataColumn ProductIDColumn = new DataColumn("ProductID");
    }
}
