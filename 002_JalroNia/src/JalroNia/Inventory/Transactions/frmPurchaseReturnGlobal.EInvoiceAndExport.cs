/*
 * Manages a purchase-return voucher's numbering, export and cancellation: it fetches the next
 * voucher number, loads an existing voucher as the starting point for a new one, exports the grid
 * to Excel or the voucher to PDF on a background worker, and cancels an e-invoice or e-way bill
 * only within 24 hours of its recorded date. Most handlers work on the shared InvTransMasterID.
 * The export buttons set the isExel flag before starting backgroundWorker1, and DoWork reads that
 * flag to pick the output. The cancellation calls take eInvSession or EWBSession by ref, so the
 * same session objects are passed to each call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Windows.Forms;
using IxdeNex.Transaction;
using IxdeNex.Masters;

using Microsoft.Win32;
using System.Xml.Serialization;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using AltaTor.Helper.Services;
using System.Security.Cryptography;
using System.Management;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO.Pipes;
using TaxProEInvoice.API;
using System.Linq.Expressions;
using JalroNia.Accounts.Transactions;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void GetNextVrNo(bool isPrifix = false)
        {
            try
            {
                string Prefix = "";
                long VrNo = 1;
                // The helper fills Prefix and VrNo through ref, so the starting values of an empty
                // prefix and 1 are used only if it leaves them unchanged; the current prefix text
                // and isPrifix are passed in to steer the lookup.
                ZenbeVia.General.getLastVoucherNumber(this.FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, isPrifix, ref Prefix, ref VrNo);
                this.txtVrPrefix.Text = Prefix;
                this.txtVrNumber.Text = VrNo.ToString();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }

        private void chkTemporaryVATNumber_CheckedChanged(object sender, EventArgs e)
        {
            // The VAT number box can be edited only while the temporary-VAT option is ticked.
            txtVatNumber.Enabled = chkTemporaryVATNumber.Checked;

        }

        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click toggles the load-voucher panel, and its fields are cleared whether it
            // opens or closes.
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
            if (pnlLoadVoucher.Visible == true)
                pnlLoadVoucher.BringToFront();
            clearpnlvoucher();

        }

        private void clearpnlvoucher()
        {
            try
            {
                cbFormType.Text = "";
                txtPIVno.Text = "";
                cbprefix.Text = "";
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void mnuPrintVoucher3_Click(object sender, EventArgs e)
        {

            try
            {
                // Prints the current voucher with the "PurchaseReturnVPVch2" layout name; any
                // failure is swallowed without a message.
                PrintVoucher(InvTransMasterID, true, "PurchaseReturnVPVch2");
            }
            catch (Exception ex)
            {

            }
        }

        private void btnCancelEinvoice_Click(object sender, EventArgs e)
        {
            try
            {
                double TimeDifService = 0;
                // Reads the stored e-invoice row for this voucher to get its acknowledgement date.
                System.Data.DataTable dt = JalroNia.Accounts.Transactions.EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DateTime ackDate = Convert.ToDateTime(dt.Rows[0]["ackDate"].ToString());
                    DateTime systemDateTime = ZenbeVia.General.SoftwareDate;
                    // Age is measured against the application's SoftwareDate, not the machine
                    // clock; e.g. ack at 10:00 and SoftwareDate at 09:00 next day gives 23 hours,
                    // which is allowed, while 11:00 gives 25 and is refused.
                    TimeDifService = (systemDateTime - ackDate).TotalHours;
                }
                // With no stored row, TimeDifService stays 0, so cancellation is still attempted.
                if (TimeDifService < 24)
                {
                    ResultSet result = new ResultSet();
                    // The "NIC" provider uses the overload without a session; any other provider
                    // passes eInvSession by ref.
                    if (ZenbeVia.Settings.InventorySettings.EinvoiceProvider == "NIC")
                        result = JalroNia.Accounts.Transactions.EwayBill.CancelEInvoice(InvTransMasterID);
                    else
                        result = JalroNia.Accounts.Transactions.EwayBill.CancelEInvoice(InvTransMasterID, ref eInvSession);


                    if (result.status)
                    {
                        // The reason dialog opens only after a successful cancel and blocks until
                        // closed, before the success message is shown.
                        frmCancelReason frm = new frmCancelReason(InvTransMasterID, result.status);
                        frm.ShowDialog();
                        MessageBox.Show("Einvoice Cancelled Successfully");
                        btnCancelEinvoice.Visible = false;
                    }
                    else
                    {
                        MessageBox.Show(result.msge);
                    }
                }
                else
                {
                    // Once the window has passed, editing controls are disabled so the voucher
                    // stays as issued.
                    MessageBox.Show("Invoice can only be cancelled with in 24 Hours from the time of Invoice generation");
                    btnCancelEinvoice.Visible = false;
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;

                }





            }
            catch (Exception)
            {

                throw;
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // isExel was set by the button that started the worker: true exports the inventory
                // grid, false writes a PDF.
                if (isExel)
                {
                    dgvInventory.ToExcelFast(this.Text, ref backgroundWorker1);

                }
                else
                {
                    // The PDF goes to the Desktop folder under the user profile, named after the
                    // form's title, e.g. a title of "Purchase Return" gives "Purchase Return.pdf".
                    string _DOCPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Desktop");
                    string _DOCPathz = Path.Combine(_DOCPath, this.Text + ".pdf");
                    JalroNia.Accounts.Transactions.PrintTrans objp = new JalroNia.Accounts.Transactions.PrintTrans(this.InvTransMasterID, VOUCHERTYPE, "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, true, "", false, false, false, 0, false, true, _DOCPathz);

                }



            }
            catch (Exception ex)
            {
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Runs on the UI thread, so the progress bar can be updated directly; invalid
                // values are ignored by the empty catch.
                progressBar1.Value = e.ProgressPercentage;
            }
            catch (Exception ex)
            {
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Hides the bar whether the export succeeded or failed.
                progressBar1.Visible = false;
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                isExel = true;
                // Export starts only when the net amount parses to more than zero. If the worker
                // is already running, RunWorkerAsync throws, and the empty catch swallows it.
                if (ZenbeVia.General.Val(txtNetAmount.Text) > 0)
                {

                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    General.ShowMessageBox("No data to Export", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {


            }



        }

        private void btnloadAllVchr_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the voucher chosen by the panel's type, form type, prefix and number into
                // the form.
                LoadInvTransMaster(Vchrtype, null, 0, cbprefix.Text, txtPIVno.Text, cbFormType.Text, true);
                // A positive ID means a voucher was found.
                if (InvTransMasterID > 0)
                {
                    // Save follows the user's add right, since the loaded data is treated as a new
                    // entry.
                    if (ZenbeVia.UserRights.HasAddRight(this.FormCode) == false)
                        btnSave.Enabled = false;
                    else
                        btnSave.Enabled = true;
                    // The loaded voucher's ID is cleared and edit mode turned off, so the form no
                    // longer refers to that record. Delete, print and edit are disabled, and a
                    // fresh number is fetched.
                    this.InvTransMasterID = 0;
                    isEdit = false;
                    btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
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
            // Keeps only the text before the first colon as the voucher type, e.g. "AB:Something"
            // gives "AB"; text with no colon is used whole.
            Vchrtype = cbvouchertype.Text.Split(':')[0].ToString();
            cbFormType.RefreshFormTypeAsVouchers(Vchrtype);
        }

        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Depends on Vchrtype having been set by the voucher-type selection; it fills the
            // prefix combo through ref.
            IxdeNex.Transaction.InventoryTransactionMaster.GetVoucherPrefix(Vchrtype, cbFormType.Text, ref this.cbprefix);
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Enter in the voucher-number box runs the same load as the button; null sender
                // and args are passed because that handler does not use them.
                btnloadAllVchr_Click(null, null);
                 
            }
        }

        private void btnPnlClose_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
            clearpnlvoucher();
        }

        private void btnpnlclear_Click(object sender, EventArgs e)
        {
            clearpnlvoucher();
        }

        private void btnPdf_Click(object sender, EventArgs e)
        {
            try
            {
                isExel = false;
                if (ZenbeVia.General.Val(txtNetAmount.Text) > 0)
                {

                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    General.ShowMessageBox("No data to Export", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {


            }


        }

        private void btnewaybill_Click(object sender, EventArgs e)
        {
            try
            {
                double TimeDifService = 0;
                // Reads the stored e-way bill row to get its bill date.
                System.Data.DataTable dt = JalroNia.Accounts.Transactions.EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DateTime ackDate = Convert.ToDateTime(dt.Rows[0]["eway_bill_date"].ToString());
                    DateTime systemDateTime = ZenbeVia.General.SoftwareDate;
                    TimeDifService = (systemDateTime - ackDate).TotalHours;

                    // If a row exists but the bill is 24 hours old or more, nothing happens and no
                    // message is shown.
                    if (TimeDifService < 24)
                    {
                        ResultSet result = new ResultSet();
                        // EWBSession is passed by ref, so the call can update it.
                        result = JalroNia.Accounts.Transactions.EwayBill.CancelEWB(InvTransMasterID, ref EWBSession);

                        if (result.status)
                        {
                            MessageBox.Show("Eway Bill Cancelled Successfully" + result.msge);
                            btnewaybill.Visible = false;
                            // After cancellation, the voucher is locked against save, edit and
                            // delete, and a yellow label marks it as cancelled.
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                            lblewbill.Visible = true;
                            lblewbill.Text = "EWAY BILL CANCELLED";
                            lblewbill.BackColor = System.Drawing.Color.LightYellow;
                        }
                        else
                        {
                            MessageBox.Show("Eway Bill cancel failed " + result.msge);
                            // The cancel button stays visible so the user can retry.
                            btnewaybill.Visible = true;
                        }
                    }
                }
                else
                {
                    // With no stored e-way bill row, the button is hidden and editing is disabled.
                    MessageBox.Show("Eway Bill Number Details not found");
                    btnewaybill.Visible = false;
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Invoice cancellation failed");
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is disposed only on an explicit dispose, not from a finalizer.
                // base.Dispose runs in both cases, and any exception from either call is
                // swallowed.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
            }

        }
    }
}
