/*
 * Saves the code-search checkbox state to a text file in the working directory and restores it
 * from there, enables or disables voucher prefix and date editing together, prints a voucher
 * layout, and releases designer components.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {
        #region Enable AutoCompleted SearchBox for Last Column Item

        /// <summary>
        /// Each change overwrites the file with "True" or "False"; any I/O error is swallowed, so
        /// the setting just goes unsaved.
        /// </summary>
        private void chkCodeSearch_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                StreamWriter objSW = new StreamWriter("Record Already Edit.txt");

                objSW.WriteLine(chkCodeSearch.Checked.ToString());

                objSW.Close();
            }
            catch (Exception)
            {
            }
        }

        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string strEdit = "";

                StreamReader objSR = new StreamReader("Record Already Edit.txt");

                strEdit = objSR.ReadLine();

                objSR.Close();

                // If the file is missing or its first line is not boolean text, the exception is
                // swallowed and the checkbox keeps its current state.
                chkCodeSearch.Checked = Convert.ToBoolean(strEdit);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region CHECK BOX CODE

        private void chkEnableVrPrefix_CheckedChanged(object sender, System.EventArgs e)
        {
            // The prefix box and transaction date are editable only while the checkbox is checked.
            txtVrPrefix.Enabled
                = dtpTransDate.Enabled
                = chkEnableVrPrefix.Checked;
        }

        #endregion

        #region Print Purchase Return Voucher 3

        private void mnuPrintVoucher3_Click(object sender, System.EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true, "PurchaseReturnVPVch2");
            }
            catch (Exception)
            {
            }
        }

        #endregion


        protected override void Dispose(bool disposing)
        {
            try
            {
                // Designer components are released only on explicit disposal, before the base form
                // releases its own resources.
                if (disposing && (components != null)) { components.Dispose(); }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }
    }
}
