/*
 * Handles the sales-invoice form's e-invoice submission, customer SMS, per-row margin pricing,
 * form clearing and first-show setup. SendToZatcaEinvoice makes sure the system code is registered
 * and certificate data is loaded before it generates an e-invoice for a saved invoice ID. The two
 * SMS methods build a message from the current control values and swallow any error.
 * frmPurchaseInvoice_Shown applies settings and database-specific control states in a fixed order,
 * then sets TransactionLoadFinished. btnNew_Click records void items for rows that carry a
 * reference price before clearing the form.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Data;
using ZenbeVia.Windows.Forms;
using System.Web.Services.Protocols;
using System.IO;
using System.Drawing;
using ZenbeVia.Windows;
using System.Threading;
using System.Security.Cryptography.X509Certificates;
using System.Data.SqlClient;
using Microsoft.VisualBasic.PowerPacks;
using Application = System.Windows.Forms.Application;
using Newtonsoft.Json.Linq;
using TaxProEInvoice.API;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Stops silently if registration is declined or still missing after the registration
        /// dialog. The e-invoice is generated synchronously on the calling thread, so the form
        /// waits until it finishes.
        /// </summary>
        private void SendToZatcaEinvoice(long InvMasterID)
        {
            var einvSysCode = new EInvoice.EinvSysCodes();
            // The registration dialog is opened modally, so the check at 32 runs against whatever
            // the user saved there.
            if (!einvSysCode.IsSystemCodeRegistered(ZenbeVia.General.SYSTEMCODE))
            {
                if (ZenbeVia.General.ShowMessageBox("Einvoice not registered. Click yes to register now.", "Neptune", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    new JalroNia.EInvoice.frmEinvoiceSysCodes(true).ShowDialog();
                    if (!einvSysCode.IsSystemCodeRegistered(ZenbeVia.General.SYSTEMCODE)) return;
                }
                else
                {
                    return;
                }
            }

            EInvoice.KSA.EInvoiceResponseModel resEInvoice = new EInvoice.KSA.EInvoiceResponseModel();
            // Certificate data is loaded only on first need and then reused while PrivateKey stays
            // set. The second check at 46 covers a load that left the key null; in that case
            // nothing is sent and no message is shown.
            if (EInvoice.KSA.EGSCertifiacate.PrivateKey == null)
            {

                EInvoice.KSA.EGSCertifiacate.GetConfigData(ZenbeVia.General.SYSTEMCODE, true);
            }
            if (EInvoice.KSA.EGSCertifiacate.PrivateKey != null)
            {
                var _qr = new EInvoice.KSA.EInvoice();


                _qr.InvTransactionMasterID = InvMasterID;
                _qr.BranchID = General.BRANCHID;
                DataSet ds = _qr.SelectEInvoiceDetails();

                // Assumes the details query returns at least one row for this invoice. A stored
                // UUID is reused, upper-cased, so a resubmission keeps its identifier; an empty
                // one is replaced by a new upper-case GUID.
                string uuid = ds.Tables[0].Rows[0]["UUID"].ToString().ToUpper();


                if (uuid == "")
                {
                    _qr.UUID = Guid.NewGuid().ToString().ToUpper();
                }
                else
                {
                    _qr.UUID = uuid;
                }

                string qrCode = "";

                if (qrCode == "")
                {
                    // The two empty strings and false are passed as they stand. The call blocks
                    // until the task completes.
                    resEInvoice = _qr.GenerateEInvoice(InvMasterID, "", "", false).GetAwaiter().GetResult();

                    if (resEInvoice.IsSuccess)
                    {

                        // Success and error messages appear only when CUSTOMER_TYPE is "IND"; for
                        // any other type the result is not reported.
                        if(CUSTOMER_TYPE=="IND") ZenbeVia.General.ShowMessageBox("E-Invoice  Done Successfully!", "Neptune", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        if (CUSTOMER_TYPE == "IND") ZenbeVia.General.ShowMessageBox(resEInvoice.ErrorMessage, "Briterel", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }



        }

        /// <summary>
        /// Any failure is caught and ignored, including non-numeric privilege-point text or a party
        /// value that cannot convert to Int64, and in that case no SMS is sent.
        /// </summary>
        private void SendSMS(string VoucherNumber)
        {
            try
            {
                BriterelSMS sms = new BriterelSMS { CustomerName = this.txtPartyName.Text, BillNumber = VoucherNumber, Bill_Amount = lblGrandTotal.Text, TransactionDate = dtpTransDate.Value.Date.ToShortDateString(), PrevilegePointAdded = txtAddPrvAmount.Text, PrevilegePointOldBalance = txtPrevOldBalance.Text, PrevilegePointRedeem = txtRedeem.Text, PrevilegePointBalance = (Convert.ToDouble(txtAddPrvAmount.Text) + Convert.ToDouble(txtPrevOldBalance.Text)  - Convert.ToDouble(txtRedeem.Text)).ToString(), PrevilegeCardNumber = txtCardNo.Text, Account_Balance = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue)) };

                sms.SendSMS("SALES_INVOICE",
                    txtMobileNo.Text, true);

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Matches SendSMS except that the name comes from the privilege-card customer box and the
        /// message type is "PRIVILEGE_POINT". It still sends to txtMobileNo and reads the ledger
        /// balance of cbParty.
        /// </summary>
        private void SendPrivilegePointSMS(string VoucherNumber)
        {
            try
            {
                BriterelSMS sms = new BriterelSMS { CustomerName = this.txtPCardCustomer.Text, BillNumber = VoucherNumber, Bill_Amount = lblGrandTotal.Text, TransactionDate = dtpTransDate.Value.Date.ToShortDateString(), PrevilegePointAdded = txtAddPrvAmount.Text, PrevilegePointOldBalance = txtPrevOldBalance.Text, PrevilegePointRedeem = txtRedeem.Text, PrevilegePointBalance = (Convert.ToDouble(txtAddPrvAmount.Text) + Convert.ToDouble(txtPrevOldBalance.Text) - Convert.ToDouble(txtRedeem.Text)).ToString(), PrevilegeCardNumber = txtCardNo.Text, Account_Balance = new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue)) };

                sms.SendSMS("PRIVILEGE_POINT",
                    txtMobileNo.Text, true);

            }
            catch (Exception ex)
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the current row's Rate from its purchase rate and margin percent. Example:
        /// PurchaseRate 120, ReforderQty 12 and MarginPercent 25 give cp = 10 and mrp = 10 + 2.5 =
        /// 12.5 before General.Round. A cost of zero sets Rate to 0.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double cp = 0, mrp = 0, margin = 0, tr = 0;

            cp = General.Val(dgvInventory.CurrentRow.Cells["PurchaseRate"].Value);
            tr = General.Val(dgvInventory.CurrentRow.Cells["ReforderQty"].Value);
            margin = General.Val(dgvInventory.CurrentRow.Cells["MarginPercent"].Value);
            mrp = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);

            // A quantity of zero is treated as 1 so the division below cannot divide by zero.
            if (tr == 0) tr = 1;

            cp /= tr;  //Actual Cost Price   [purchase rate/ unit in one](unit=pcs, ctn...)
            if (cp != 0)   //Calculate margin    
            {
                mrp = cp + ((cp * margin) / 100);
            }
            else
            {
                mrp = 0;
            }
            mrp = General.Round(mrp);

            dgvInventory.CurrentRow.Cells["Rate"].Value = mrp.ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Keeps the two form links consistent. When both exist they point at each other; when only
        /// one exists, that form's link to the missing side is cleared.
        /// </summary>
        private void disablebtnChildInParentForm()
        {
            if (obParent != null)
            {
                if (obChild != null)
                {
                    obParent.obChild = obChild;
                    obChild.obParent = obParent;
                }
                else
                {
                    obParent.obChild = null;
                }
            }
            else
            {
                if (obChild != null)
                {
                    obChild.obParent = null;
                }
            }
        }

  


        private void btnNew_Click(object sender, EventArgs e)
        {
            // With a zero grand total the form is cleared without asking and without recording
            // void items.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Clear ?", "Briterel", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    try
                    {
                        // Scans from the top up to FirstFreeRow and stops at the first row whose
                        // RefPrice is blank, so rows after a gap are not examined.
                        for (int m = 0; m < dgvInventory.FirstFreeRow; m++)
                        {
                            if (dgvInventory.Rows[m].Cells["RefPrice"].FormattedValue.ToString() == "") break;
                            if (General.Val(dgvInventory.Rows[m].Cells["RefPrice"].FormattedValue.ToString()) > 0)
                            {
                                // Only rows with a positive RefPrice are recorded as voided sale
                                // items, using the voucher number and prefix and the transaction
                                // date. A non-numeric voucher number throws, and the catch skips
                                // the remaining rows, but the form is still cleared.
                                General.SaveVoidItems(Convert.ToInt64(General.Val(dgvInventory.Rows[m].Cells["ProductID"].FormattedValue.ToString())), General.Val(dgvInventory.Rows[m].Cells["RefPrice"].FormattedValue.ToString()), dtpTransDate.Value.Date, Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text, "SALE", General.Val(dgvInventory.Rows[m].Cells["Quantity"].FormattedValue.ToString()));
                            }
                        }
                    }
                    catch (Exception ex)
                    { }
                    this.Focus();
                    ClearControls(true, true);
                    // Resetting this flag after a confirmed clear makes later shows treat the form
                    // as a new bill rather than a loaded transaction.
                    isInvokingTrans = false;
                }
                else
                {
                    this.Focus();
                }
            }
            else
            {
                ClearControls(true, true);
            }
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {

            dgvInventory.ShowSummaryRow = true;

            if (UserRights.HasAddRight(this.FormCode)) 
                chkSelectCreditAccount.Enabled = true;
            IsWindowLoaded = true;

            lblChecking.Text = "";

            SetPresetPriceCategory();


            // Totals are recalculated only for a transaction loaded into the form, since a new
            // bill has no rows to sum yet.
            if (isInvokingTrans)
            { 
                dgvInventory.CalculateAutoSummary();   
                CalculateTotal();
                
            }

            // Needs at least one grid row; the caret starts in the first writable column.
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                
            ShowProductInfoPopus();

            // Some control states are switched only when DBID_VALUE matches specific values, and
            // these run after the general settings above them.
            if (General.DBID_VALUE.Trim() == "9669421726")
            {
                btnBranchStock.Visible = true;
            }

            if (General.DBID_VALUE == "9946127421")
            {
                chkCashRcvd.Enabled = false;
                chkCashRcvd.Checked = false;
                txtCashRcvd.Enabled = false;
                txtCardAmt.Enabled = false;
                txtSRAmount.Enabled = false;
                txtDeliveryPrefix.Enabled= btnLoadDelivery.Enabled= txtDeliveryVNO.Enabled = false;
            }

            // When the inventory setting is on, the option is forced on and locked; otherwise the
            // user's own choice is restored.
            if (Settings.InventorySettings.ShowRateBeforeTax)
            {
                chkShowRateBeforeTax.Checked = true;
                chkShowRateBeforeTax.Enabled = false;
            }
            else
            {
                ShowRateBeforeTax();
            }
            ShowSetAutoIncrementQty();
            ShowSetDefaultCashReceived();
            ShowClearDetailsAfterSave();
            AskConfirmationForRemoveitem();
            ShowSelectedPartyDetailsOnlySalesInfo();
            setIntialFocusToCustomer();
    
            QtyDecimalPoint();

            AllowExcessCashReceipt();
            ShowCustomersAfterSales();
            EnableSalesMan();
            BlockZeroFigureEntry();
            EnableCodeSearchInNameColumn();
            ShowSearchPopupWindowAutomatically();
            ShowNotSetDefaultCustomer();
            GetDefaultPriceCategory();
            EnableVrPrefix();

            

            // A default customer is preset only for a new bill, so a loaded transaction keeps its
            // own party. chkNotSetDefaultCustomer, restored just above, can suppress the
            // setting-driven default.
            if (!isInvokingTrans)
            {
                if(ZenbeVia.General.DBID_VALUE.Trim() == "9711070601" || ZenbeVia.General.DBID_VALUE.Trim() == "7022267499" || ZenbeVia.General.DBID_VALUE.Trim() == "9868637948")
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCustomerLedgerID;

                if (Settings.AccountsSettings.SetDefaultCustomerInSales)
                {
                    if(!chkNotSetDefaultCustomer.Checked)
                    {
                        cbParty.SelectedValue= Settings.AccountsSettings.DefaultCustomerLedgerID;
                    }
                }
            }


            txtData.Visible = false;

            SetNewBillStartingFocus();

            // These two form codes start with cash received ticked; the database check after them
            // can untick it again.
            if (FormCode == "10309" || FormCode == "10329")
            {
                chkCashRcvd.Checked = true;
            }

            if(General.DBID_VALUE.Trim() == "7010738010")
            {
                chkCashRcvd.Checked = false;
            }

            if (Settings.InventorySettings.EnableMultiWarehouseBilling) mnuPrintPackingSlips.Visible = true;
            if (General.DBID_VALUE == "9895125666") mnuPrintPackingSlips.Visible = true;

            // Set after most of the setup so that handlers checking this flag can tell field
            // changes made during setup from user edits.
            TransactionLoadFinished = true;

            if(ZenbeVia.General.DBID_VALUE.Trim()== "9711070601")
            {
                txtCashRcvd.Enabled = txtCardAmt.Enabled = chkCashRcvd.Enabled = false;
            }


            ChangeLabelCarModelPlateNumberChaseNumber();

            // The tax-on-discount label, button and box appear only when bill-discount tax is
            // enabled in the main settings.
            lblTaxOnDiscount.Visible = btnBilldiscountDownTaxRate.Visible = txtTaxOnDisc.Visible = Settings.MainSettings.EnableTaxOnBillDiscount;


            {
                var _addon = new JalroNia.General.Addons();
                // The link for adding a privilege card is shown only when add-on "100002" is
                // installed.
                if (_addon.IsAddonInstalled("100002")) //Customer Privilege Point
                {
                    lblAddNewPrivCard.Visible = true;
                }
            }

        }

        /// <summary>
        /// Up to three lines of a text file under the shared documents path replace the address,
        /// invoice-number and reference labels. Blank lines keep the current label. If the file
        /// ends early, ReadLine returns null, Trim throws, and the catch leaves any labels already
        /// changed as they are.
        /// </summary>
        private void ChangeLabelCarModelPlateNumberChaseNumber()
        {
            try
            {
                FileInfo fi = new FileInfo(ZenbeVia.General.SHARED_DOCUMENTS_PATH + "\\RasAL Khaimah\\RALHSalesInfo.txt");
                if (fi.Exists)
                {
                    string s1 = "";
                    string s2 = "";
                    string s3 = "";
                    StreamReader SR = new StreamReader(ZenbeVia.General.SHARED_DOCUMENTS_PATH + "\\RasAL Khaimah\\RALHSalesInfo.txt");
                    s1 = SR.ReadLine();
                    if (s1.Trim() != "") lblAddress.Text = s1;
                    s2 = SR.ReadLine();
                    if (s2.Trim() != "") lblMInvNumber.Text = s2;
                    s3 = SR.ReadLine();
                    if (s3.Trim() != "") lblRefNo.Text = s3;

                    // The blue colour is applied only once all three lines have been read.
                    lblAddress.ForeColor = lblMInvNumber.ForeColor = lblRefNo.ForeColor = Color.Blue;
                    SR.Close();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Never returns: it reloads the product table every 300000 ms, which is five minutes. It
        /// must run on its own thread, because on the UI thread it would freeze the form.
        /// </summary>
        private void LoadFirstItem()
        {
            while (true)
            {
                 dtProductMaster = new IxdeNex.Masters.Products().GetProductsForSalesTransactions("", false, "", false);
                 

                Thread.Sleep(300000);
            }
        }
    }
}
