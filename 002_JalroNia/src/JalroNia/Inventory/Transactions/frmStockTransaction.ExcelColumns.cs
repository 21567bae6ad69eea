/*
 * Adds to the stock transaction form a private enumeration that names the columns of a products
 * spreadsheet.
 */
using DevExpress.XtraPrinting;



using System.Data.SqlClient;


using Newtonsoft.Json;
using System.Dynamic;

using ZenbeVia;
using JalroNia.Properties;
using ZenbeVia.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace JalroNia.Inventory.Transactions {
    public partial class frmStockTransaction : ZenbeVia.Windows.Forms.Form {
        /// <summary>
        /// Members take implicit values from zero in declared order, so SI_Col is 0 and
        /// Specification_Col is 17, and inserting or reordering a member shifts every later value.
        /// </summary>
        private enum ProductsExcelCols {
            SI_Col, PCode_Col, AutoBarcode_Col, MBarcode_Col, PName_Col,
            GroupName_Col, PCategory_Col, Unit_Col, TaxCategory_Col, Brand_Col, SPrice_Col,
            PPrice_Col, MRP_Col, Stock_Col, StockNOs_Col,
            Batch_Col, ExpDate_Col, Specification_Col
        }
    }
}
