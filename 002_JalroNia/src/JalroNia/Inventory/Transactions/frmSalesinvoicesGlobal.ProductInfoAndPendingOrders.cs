/*
 * Saves and restores several checkbox preferences of the sales invoice form, and brings pending
 * orders into the invoice and records which of them were converted. Each preference is stored as
 * one line, "True" or "False", in its own small file under a relative path, so the current working
 * directory decides where it lives. The CheckedChanged handlers write these files and the Show…
 * methods read them back into the checkboxes. The pending-order dialog fills the list of master
 * IDs (and, if set, branch IDs) that SaveConvertedTransactions later walks with the saved
 * invoice's master ID.
 */
using ZenbeVia;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void btnPrevilageReset_Click(object sender, EventArgs e)
        {
            // The chained assignment sets all six privilege-card text boxes to the empty string.
            txtCardNo.Text = txtPCardAddress.Text = txtPCardMobileNo.Text = txtPCardCustomer.Text = txtAddPrvAmount.Text = txtRedeem.Text = "";
        }

        private void txtCardNo_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // StreamWriter overwrites the file, and bool.ToString writes "True" or "False",
                // which Convert.ToBoolean in ShowProductInfoPopus parses back.
                StreamWriter progdets1 = new StreamWriter(@"data1.bn");
                progdets1.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                //close  
                progdets1.Close();
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowProductInfoPopus()
        {
            try
            {
                string str = "";
                StreamReader stw = new StreamReader(@"data1.bn");
                str = stw.ReadLine();
                stw.Close();
                // If the file is missing or its line is not a boolean, the exception is swallowed
                // and the checkbox keeps its current state; an empty file gives a null line, which
                // Convert.ToBoolean turns into false.
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(str);
            }
            catch (Exception ft)
            {
            }
        }
        
        private void ShowSetDefaultCashReceived()
        {
            // For this DBID value, cash received is switched off and disabled, and the file
            // default is never read.
            if (ZenbeVia.General.DBID_VALUE == "RotaryClubLike")
            {
                chkCashRcvd.Enabled = false;
                chkCashRcvd.Checked = false;
                return;
            }
            try
            {
                string str = "";
                StreamReader stw = new StreamReader(@"data.bn");
                str = stw.ReadLine();
                stw.Close();
                chkSetDefaultCashRcvd.Checked = Convert.ToBoolean(str);
            }
            catch (Exception ft)
            {
            }

            // The overrides run in order, file default, then SM1/SMDN1 forcing true, then Spinx
            // forcing false, so for Spinx the box ends unchecked even on SM1.
            chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;
            if (FormCode == "SM1" || FormCode == "SMDN1")
            {
                chkCashRcvd.Checked = true;
            }
            if (ZenbeVia.General.DBID_VALUE.Trim() == "Spinx")
            {
                chkCashRcvd.Checked = false;
            }
        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // The grid takes back the 100 pixels that the hidden panel used.
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        private void txtDeliveryVNO_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtDeliveryNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkShowSelectedPartyDetailsOnly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter progdets1 = new StreamWriter(@"data5.bn");
                progdets1.WriteLine(chkShowSelectedPartyDetailsOnly.Checked.ToString());
                //close  
                progdets1.Close();
            }
            catch (Exception ex)
            {
            }
        }
        private void ShowSelectedPartyDetailsOnlySalesInfo()
        {
            try
            {
                string str = "";
                StreamReader stw = new StreamReader(@"data5.bn");
                str = stw.ReadLine();
                stw.Close();
                chkShowSelectedPartyDetailsOnly.Checked = Convert.ToBoolean(str);
            }
            catch (Exception ft)
            {
            }
        }

        private void txtDeliveryQuotVNO_TextChanged(object sender, EventArgs e)
        {

        }

        #region Pending Order List
        private void pendingOrderListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The IDs are cleared before the modal dialog opens, and LoadMultiOrderList runs only
            // after ShowDialog returns.
            StrPendingOrdListMasterIDs = "";
            if (ZenbeVia.General.DBID_VALUE == "Kalsarpa")
            {
                // Only for Kalsarpa, two master tables are passed, along with the flag true.
                new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "STPROMASTERS,STIOMPROMASTER", true).ShowDialog();
                LoadMultiOrderList();
            }
            else
            {
                new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "STPROMASTERS", false).ShowDialog();
                LoadMultiOrderList();
            }

            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            // The menu item is disabled, so orders can be pulled only once per form session.
            pendingOrderListToolStripMenuItem.Enabled = false;
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
        }

        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            // The two lists are parallel, so entry i of the master IDs pairs with entry i of the
            // branch IDs.
            string[] strIDs = StrPendingOrdListMasterIDs.Split(',');
            string[] strBranchIDs = StrPendingOrdListBranchIDs.Split(',');
            // The current branch is used whenever no branch list was recorded.
            int branchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
            for (int i = 0; i < strIDs.Length; i++)
            {
                IxdeNex.Transaction.InventoryTransactionMaster itm = new IxdeNex.Transaction.InventoryTransactionMaster();
                // Non-positive IDs are skipped; for example, IDs "12,0,15" with branches "3,3,4"
                // insert 12 under branch 3 and 15 under branch 4.
                if (Convert.ToInt64("" + strIDs[i]) > 0)
                {
                    if (StrPendingOrdListBranchIDs != "")
                        branchID = Convert.ToInt32("" + strBranchIDs[i]);
                    itm.InsertConvertedSOGDTransactions(ZenbeVia.General.BRANCHID, InvTransMasterID, Convert.ToInt64("" + strIDs[i]), branchID);
                }
            }
        }
        #endregion
    }
}
