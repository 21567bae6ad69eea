/*
 * Looks up the typed barcode in the result of a stored procedure for the current branch, and
 * remembers the first matching batch's ID, its product name and the typed text. The KeyDown
 * handler tries a series of row filters on the first result table and stops at the first filter
 * that returns rows. If no filter matches, none of the fields change.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraReports.UI;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItemPriceUpdate : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// SPProductBatchID stays 0 until a lookup finds a row; it, ItemName and ItemBarcode are
        /// set together in txtBarcode_KeyDown.
        /// </summary>
        long SPProductBatchID = 0, QtyItemBatchID = 0;
        string ItemName = "", QtyItemName = "", ItemBarcode = "", stdSalesPrice = "";
        public frmItemPriceUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A lookup runs only when Return is pressed and the text is not empty; any other key does
        /// nothing here.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtBarcode.Text != "")
                {
                    DataSet ds = new DataSet();
                    DataView dv = new DataView();

                    // The parameters are name/value rows of a two-column array that
                    // DB.ExecuteQuery_SP receives.
                    object[,] ht = new object[,] { { "@Barcode", txtBarcode.Text }, { "@BranchID", General.BRANCHID } };
                    ds = DB.ExecuteQuery_SP("SP_GetItemBatchWisePriceReport", ht);

                    dv = ds.Tables[0].DefaultView;

                    // The value from General.Val is put into the filter without quotes, so the
                    // column is compared as a number; for example, typing "123" gives
                    // "ProductBatchBarcode1=123".
                    dv.RowFilter = "ProductBatchBarcode1=" + General.Val(txtBarcode.Text).ToString() + "";
                    DataTable dt = dv.ToTable();

                    // Each later filter runs only while no row has matched, so the first filter
                    // with a hit decides the result.
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProductBatchBarcode2=" + General.Val(txtBarcode.Text).ToString() + "";
                        dt = dv.ToTable();
                    }
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProductBatchBarcode3=" + General.Val(txtBarcode.Text).ToString() + "";
                        dt = dv.ToTable();
                    }

                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProductBatchBarcode1=" + General.Val(txtBarcode.Text).ToString() + "";
                        dt = dv.ToTable();
                    }
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProductBatchBarcode2=" + General.Val(txtBarcode.Text).ToString() + "";
                        dt = dv.ToTable();
                    }
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProductBatchBarcode3=" + General.Val(txtBarcode.Text).ToString() + "";
                        dt = dv.ToTable();
                    }

                    // As a last fallback, the typed text is matched against the batch ID.
                    if (dt.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProductBatchID=" + General.Val(txtBarcode.Text).ToString() + "";
                        dt = dv.ToTable();
                    }

                    // If several rows match, only the first one is used, and ItemBarcode keeps the
                    // typed text rather than the matched column's value.
                    if (dt.Rows.Count > 0)
                    {
                        SPProductBatchID = Convert.ToInt64(dt.Rows[0]["ProductBatchID"].ToString());
                        ItemName = dt.Rows[0]["Product"].ToString();
                        ItemBarcode = txtBarcode.Text;
                    }
                }
            }
        }
    }
}
