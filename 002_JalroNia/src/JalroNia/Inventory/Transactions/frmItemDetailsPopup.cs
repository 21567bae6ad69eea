/*
 * Shows a product's purchase and sales history in two read-only grids. Callers set ProductID and
 * ProductName, then call RefreshProductInfo, which runs a stored procedure for the current branch
 * and that product.
 */
using System;
using System.Data;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmItemDetailsPopup : ZenbeVia.Windows.Forms.Form
    {
        public string ProductID;
        public string ProductName;

        public frmItemDetailsPopup()
        {
            InitializeComponent();
            ProductID = "";
            ProductName = "";
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
        }

        public void RefreshProductInfo()
        {
            try
            {
                // The window title becomes the product name, replacing the designer's default
                // caption.
                this.Text = ProductName;

                DataSet ds = new DataSet();

                object[,] Params = { 
                                            { "BRANCHID", General.BRANCHID }, 
                                            { "PRODUCTID", ProductID }
                                   };
                ds = DB.ExecuteQuery_SP("IN_Masters_ProductIViewHistory", Params);

                // The first result table is bound to the purchase grid and the second to the sales
                // grid.
                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];

            }
            catch(System.Exception ex)
            {
            }
        }
    }
}
