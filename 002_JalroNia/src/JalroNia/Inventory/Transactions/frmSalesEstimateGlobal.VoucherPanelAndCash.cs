/*
 * Drives the form's panel for loading an earlier voucher, the display of cash and card against the
 * bill total, the export and sync actions, and a saved view preference. A loaded voucher's data
 * stays on the form, but its ID and edit state are cleared, so saving it creates a new entry with
 * the next number. Picking a voucher type refreshes the form types, and picking a form type fills
 * the prefixes, so the three lists depend on being chosen in that order.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlClient;
using ZenbeVia;
using ClosedXML.Excel;
using System.IO;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimateGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void btnloadAllVchr_Click(object sender, EventArgs e)
        {
            try
            {
                IsLoadFromOtherInvoies = true;
                LoadInvTransMaster(Vchrtype, cbprefix.Text, txtPIVno.Text, cbFormType.Text, true);
                // A master ID above zero means a voucher was found and loaded; otherwise the panel
                // simply closes.
                if (InvTransMasterID > 0)
                {
                    if (!UserRights.HasAddRight(FormCode))
                        btnSave.Enabled = false;
                    else
                        btnSave.Enabled = true;
                    // Zeroing the ID and isEdit turns the loaded data into an unsaved new entry,
                    // so a save adds a record rather than overwriting the source voucher; edit,
                    // delete and print stay off because no saved record backs it yet.
                    InvTransMasterID = 0;
                    isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    // Records the source in the remarks as type, form type, prefix and number
                    // joined by " # ".
                    txtRemarks.Text = "Load "+ Vchrtype + " # " + cbFormType.Text + " # " + cbprefix.Text + " # " + txtPIVno.Text;
                    GetNextVrNo();
                }
                pnlLoadVoucher.Visible = false;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void cbvouchertype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the text before the first colon, so "SE:Estimate" gives "SE"; text without a
            // colon is used whole.
            Vchrtype = cbvouchertype.Text.Split(':')[0].ToString();
            cbFormType.RefreshFormTypeAsVouchers(Vchrtype);
        }
        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            IxdeNex.Transaction.InventoryTransactionMaster.GetVoucherPrefix(Vchrtype, cbFormType.Text, ref cbprefix);

        }
        private void txtPIVno_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same load as the button; null sender and args are passed because the
            // handler does not read them.
            if (e.KeyCode == Keys.Return)
            {
                btnloadAllVchr_Click(null, null);
            }
        }
        private void btnpnlclear_Click(object sender, EventArgs e)
        {
            clearpnlvoucher();
        }
        private void btnPnlClose_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
            clearpnlvoucher();
        }
        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking copies the grand total into cash received, which brings the balance to
                // zero; unchecking blanks the field.
                txtCashRcvd.Text = chkCashRcvd.Checked ? General.Val(lblGrandTotal.Text).ToString() : "";

            }
            catch (Exception)
            {

                throw;
            }
        }
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Example: total 500, cash 300 and card 150 show "Balance Return: 50". When cash
                // plus card is zero only the text is cleared, and the label keeps its current
                // visibility.
                if (General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) > 0)
                {
                    lblBillBalance.Visible = true;
                    lblBillBalance.Text = "Balance Return: " + (General.Val(lblGrandTotal.Text) - General.Val(txtCashRcvd.Text) - General.Val(txtCardAmt.Text)).ToString(General.GetNumericFormat());
                }
                else
                {
                    lblBillBalance.Text = "";
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                isExel = false;
                // The background worker is started only when the net amount is positive, with
                // isExel set false beforehand.
                if (General.Val(txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                    General.ShowMessageBox("Please add atleast one item to export", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);




            }
            catch (Exception)
            {
            }
        }
        private void toolstripSync_Click(object sender, EventArgs e)
        {
            // The sync runs on the thread pool so the UI stays responsive; the task is not
            // awaited, so its outcome and exceptions are not observed here.
            Task.Run(() => SyncServer3());
        }
        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                // Each toggle overwrites smallOrderView.txt in the startup folder with "True" or
                // "False"; write errors are swallowed.
                StreamWriter st = new StreamWriter(Application.StartupPath + @"\smallOrderView.txt");
                st.WriteLine(chkInSearch.Checked.ToString());
                st.Close();
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Owned components are released only on explicit disposal, before the base form
                // disposes itself.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch
            { }
        }
    }
}
