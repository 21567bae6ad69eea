/*
 * Downloads the van stock for the item chosen in a combo box from the web service and shows it in
 * a grid. A message appears when nothing comes back or the call throws.
 */
using System;
using System.Data;
using ZenbeVia;
using JalroNia.com.briterel.ppos3;

namespace JalroNia.BriterelP_POS.PPOSMaster.Class
{
    public class VanStock
    {
        public void LoadVanStockToGrid(
            ref ZenbeVia.Windows.Forms.DataGridView dgv,
            ZenbeVia.Windows.Forms.ComboBox cb)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            WebService ws = new WebService();
            try
            {
                // SelectedValue is passed as text. With no selection it is null, and ToString
                // throws into the catch below, which shows the service message.
                ds = ws.GetVanStock_New(ZenbeVia.General.VanSaleMasterDBID, cb.SelectedValue.ToString());
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Die to which to Download Stock is not associated",
                        "",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    dgv.ClearGridView();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Web Service Not Runing",
                        "",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
