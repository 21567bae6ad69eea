/*
 * Resets the transfer form for a cloned entry, loads a purchase order or goods request into it,
 * and stores two checkbox preferences. The load handlers set the shared Conv_* fields on
 * ZenbeVia.General before calling CheckTheTransactionIsConverted, and load only when it returns
 * zero. Each preference lives in its own text file in the working directory as a single "True" or
 * "False" line, written when the box changes and read back into the box.
 */
using System;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenleTo;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Net.NetworkInformation;
using static ZenbeVia.General;
using static ZenbeVia.Windows.Forms.Form;
using System.Data.SqlTypes;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Leaves the grid and header fields as they are but clears the master ID and edit flag, so
        /// the next save goes in as a new transaction with a fresh voucher number and the software
        /// date.
        /// </summary>
        private void btnClone_Click(object sender, EventArgs e)
        {
            InvTransMasterID = 0;
            isEdit = false;
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            // The clone is not in the database yet, so delete, edit and print stay off; save is
            // enabled only when the user has the add right for FormCode.
            btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;
            if (ZenbeVia.UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
            GetNextVrNo();
            pnlAmountSummary.Enabled = pnlMasters.Enabled = true;
        }

        private void btnLoadPOItems_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckTheTransactionIsConverted reads these static fields, so all five must be
                // set before it runs. Non-numeric text such as "abc" makes Convert.ToInt64 throw,
                // and the catch then ends the handler without loading anything.
                ZenbeVia.General.Conv_VoucherNumber = Convert.ToInt64(txtPIVno.Text);
                ZenbeVia.General.Conv_Vouchertype = this.Tag as string;
                ZenbeVia.General.Conv_VoucherPrefix = "";
                ZenbeVia.General.Conv_VoucherTypeTo = Transaction.PurchaseOrder;
                ZenbeVia.General.Conv_VoucherForm = cbFormType.Text;
                // A return of zero is the only case that loads the purchase order and sets
                // isAnotherVocherLoaded; any other value shows the message.
                if (ZenbeVia.General.CheckTheTransactionIsConverted() == 0)
                {
                    LoadPurchaseOrderTransMaster(cbFormType.Text);
                    isAnotherVocherLoaded = true;
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Transaction is Already Converted to Purchase", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex) { }

        }

        private void btnLoadBranchRequest_Click(object sender, EventArgs e)
        {
            try
            {
                // Same sequence as the purchase order load, but the target type is BranchExport
                // and a zero result loads the goods request instead.
                ZenbeVia.General.Conv_VoucherNumber = Convert.ToInt64(txtPIVno.Text);
                ZenbeVia.General.Conv_Vouchertype = this.Tag as string;
                ZenbeVia.General.Conv_VoucherPrefix = "";
                ZenbeVia.General.Conv_VoucherTypeTo = Transaction.BranchExport;
                ZenbeVia.General.Conv_VoucherForm = cbFormType.Text;
                if (ZenbeVia.General.CheckTheTransactionIsConverted() == 0)
                {
                    LoadGoodsRequestTransMaster(cbFormType.Text);
                    isAnotherVocherLoaded = true;
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Transaction is Already Converted to Branch Export", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex) { }
        }


        private void chkAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkDuplicationMessage_CheckedChanged(object sender, EventArgs e)
        {
        }


        #region File Save and Read

        private void ReadUseSalesPriceForTransfer()
        {
            try
            {
                string s1 = "";
                // The relative path resolves against the process's current directory. If the file
                // is missing or its line does not parse as a boolean, the exception is caught and
                // the checkbox keeps its state.
                System.IO.StreamReader sr = new System.IO.StreamReader(@"CommonSettingTransferSalesPrice.txt");
                s1 = sr.ReadLine();
                sr.Close();
                // If this changes Checked, it raises the CheckedChanged handler below, which
                // writes the same value back to the file.
                chkUserSalesPriceForTransfer.Checked = Convert.ToBoolean(s1);
            }
            catch (Exception ex) { }
        }

        private void chkUserSalesPriceForTransfer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Overwrites the file on every toggle, so it always holds just the latest state.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(@"CommonSettingTransferSalesPrice.txt");
                sw.WriteLine(chkUserSalesPriceForTransfer.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex) { }
        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(@"CommonSettingTransferShowProductInfo.txt");
                sw.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex) { }
        }
        private void ShowProductInfoPopus()
        {
            try
            {
                string s1 = "";
                // Reads the file written by chkShowProductInfoPopus_CheckedChanged, with the same
                // fallback as the sales price setting when the file is missing or unreadable.
                System.IO.StreamReader sr = new System.IO.StreamReader(@"CommonSettingTransferShowProductInfo.txt");
                s1 = sr.ReadLine();
                sr.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(s1);
            }
            catch (Exception ex) { }
        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // Grows the grid by 100 pixels into the space the hidden panel leaves, and does so on
            // every click.
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is released only on explicit disposal, and base.Dispose always runs.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex) { }
        }

        #endregion File Save and Read
    }


}
