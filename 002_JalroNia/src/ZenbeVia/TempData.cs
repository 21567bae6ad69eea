/*
 * Holds one process-wide DataSet that any code can fill or read.
 */
using System.Data;

namespace ZenbeVia
{
    public static class TempData
    {
        public static DataSet dsProductList = new DataSet ();
    }
}
