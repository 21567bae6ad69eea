/*
 * Groups private methods for products, product categories and product subcategories into three
 * regions. Each of the twelve methods takes no input, touches no shared state and returns 0 as a
 * long.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace IxdeNex.Masters
{
    public class TapNShopServer
    {

        #region Product
        /// <summary>
        /// The result is the local Productid, which is set to 0 and returned unchanged. The other
        /// eleven methods follow the same pattern.
        /// </summary>
        private long SaveProduct()
        {
            long Productid = 0;
           
            return Productid;
        }
        private long UpdateProduct()
        {
            long Productid = 0;
           
            return Productid;
        }
        private long DeleteProduct()
        {
            long Productid = 0;
            return Productid;
        }
        private long DeleteAllProduct()
        {
            long Productid = 0;
            return Productid;
        }
        #endregion
        #region ProductCategory
        private long SaveProductCategory()
        {
            long Productid = 0;
          
            return Productid;

        }
        private long UpdateSaveProductCategory()
        {
            long Productid = 0;
          
            return Productid;

        }
        private long DeleteSaveProductCategory()
        {
            long Productid = 0;
            return Productid;
        }
        private long DeleteAllSaveProductCategory()
        {
            long Productid = 0;
            return Productid;
        }
        #endregion

        #region ProductSubCategory
        private long SaveProductSubCategory()
        {
            long Productid = 0;
           
            return Productid;

        }
        private long UpdateSaveProductSubCategory()
        {
            long Productid = 0;
          
            return Productid;

        }
        private long DeleteSaveProductSubCategory()
        {
            long Productid = 0;
            return Productid;
        }
        private long DeleteAllSaveProductSubCategory()
        {
            long Productid = 0;
            return Productid;
        }
        #endregion
    }
}
