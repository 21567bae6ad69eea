#region << Designer generated code >>

using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrderTransit
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }

        #endregion
        private void GetInvoiceStatus()
        {
            try
            {
                System.Data.DataSet DS = new System.Data.DataSet();
                object[,] sParam = {
                                      {Initializer.GetString("sSQBvW3abibQJKa_W"), System.Convert.ToInt64(txtVrNumber.Text)},
                                      { Initializer.GetString("sSQBvW3vcj0m9drwmkQ"), FORMTYPE},
                                      { Initializer.GetString("sSQBvW3vRBSSmY9Z"), Initializer.GetString("sSQBvW3vRBQAh5Y7")},
                                      { Initializer.GetString("sSQBvW3ELBnlAqa0nf"), txtVrPrefix.Text},
                                      { Initializer.GetString("sSQBvW3vkHvOLXFjWc6xbWyJUskqJYa"), ZenbeVia.General.FINANCIALYEARID},
                                      { Initializer.GetString("sSQBvW3vkEN7ybwYJKH63A"), ZenbeVia.General.BRANCHID}};


                DS = DB.ExecuteQuery_SP(Initializer.GetString("sSQBvW3AmGYMVW3n6eDT"), sParam);
                if (DS.Tables[0].Rows.Count > 0)
                {

                    cbStatus.Text = DS.Tables[0].Rows[0]["Invoice_Status"].ToString();
                }
                else
                {
                    cbStatus.SelectedIndex = -1;
                }

            }
            catch (Exception)
            {
            }
        }
        private void cbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
