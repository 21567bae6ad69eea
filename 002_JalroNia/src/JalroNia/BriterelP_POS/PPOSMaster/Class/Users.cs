/*
 * Fetches the branch's user list from the web service and binds its first table to a grid. The
 * public fields only hold user details, and the loader does not read them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows;
using System.Data.SqlClient;
using ZenbeVia;
using JalroNia.com.briterel.ppos3;

namespace JalroNia.BriterelP_POS.PPOSMaster.Class
{
    public class Users
    {
        public long UserID;
        public string UserName;
        public string Pwd;
        /// <summary>
        /// Any exception, including an unreachable service, is shown in a message box. In that
        /// case the grid keeps its previous data source.
        /// </summary>
        public void LoadUsersFromServerToGrid(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] Pa = { { "BranchID", ZenbeVia.General.VanSaleBranchID } };

            try
            {
                WebService ws = new WebService();
                // The branch ID is converted to int for the service call. A non-numeric value
                // throws, and its message is shown.
                ds = ws.GetAllUsers(ZenbeVia.General.VanSaleMasterDBID, Convert.ToInt32(ZenbeVia.General.VanSaleBranchID));
                // A result with no tables leaves the grid unchanged and shows no message.
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception exc)
            {
                ZenbeVia.General.ShowMessageBox(exc.Message, "",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Asterisk,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
