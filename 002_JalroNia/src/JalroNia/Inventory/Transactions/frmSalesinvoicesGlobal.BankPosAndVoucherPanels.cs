/*
 * Runs the side panels and extra actions of the sales invoice form. A card amount entered with
 * Enter goes to a bank POS device, and the returned status decides whether the invoice is saved.
 * Voucher numbering, loading another voucher or a sales return into this invoice, Excel and PDF
 * export, e-invoice login sync and e-invoice cancellation are also handled here. The load panel
 * needs its steps in order: voucher type sets Vchrtype, form type fills the prefixes, then the
 * number loads. The export buttons set isExel before they start the shared background worker, and
 * DoWork reads it to choose Excel or PDF.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using JalroNia.Inventory.Masters;
using IxdeNex.Transaction;
using JalroNia.General;
using JalroNia.General.BankPOS;
using JalroNia.Accounts.Transactions;
using static ZenbeVia.General;
using ZenbeVia.Windows.Forms;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Threading.Tasks;
using TaxProEInvoice.API;
using DevExpress.DataAccess;
using AltaTor.Helper.Services;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Only the exact, case-sensitive "SUCCESS" leads to a save, and only when the Save button
        /// is enabled. Any other status, including "success" or an empty string, resets the card
        /// amount to 0.00 and prompts again.
        /// </summary>
        private void ProcessAfterResponse(string status)
        {
            if (status == "SUCCESS")
            {
                if (this.btnSave.Enabled)
                    this.btnSave_Click(null, null);
            }
            else
            {
                this.txtCardAmt.Text = "0.00";
                General.ShowMessageBox("Please Enter Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
        }
        /// <summary>
        /// Passes the device status on to ProcessBankPOSResponse. Any exception raised while
        /// processing is swallowed here and never reaches the caller.
        /// </summary>
        public void BankPOSCallback(string status)
        {
            try
            {
                ProcessBankPOSResponse(status);
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Acts only on Enter and only when the add-on with the given code is installed. Each press
        /// builds a new BankPOS bound to this form and sends the card amount as parsed by Val.
        /// </summary>
        private void txtCardAmt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (new Addons().IsAddonInstalled("DEEN0004"))
                {
                    var bankPOS = new BankPOS((object)this);
                    bankPOS.SendCommandToDevice(Val(this.txtCardAmt.Text));

                }
            }
        }




        private void chkResizeGrid_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkEwayBill_CheckedChanged(object sender, EventArgs e)
        {
            // The e-way bill method choice is shown only while the e-way bill box is ticked.
            this.cbEwayBillMethod.Visible = chkEwayBill.Checked;

        }

        /// <summary>
        /// Scrolls the grid back by asking for the next visible column from the first displayed
        /// one, with "Barcode" as the reference. Nothing moves when the grid already shows its
        /// first column (index 0). Errors from the column lookup or the scroll assignment are
        /// swallowed.
        /// </summary>
        private void rlButton1_LeftClick(object myObject, string ButtonName)
        {
            try
            {
                int VisableColumnNumber = dgvInventory.GetNextVisibleColumn("Barcode", dgvInventory.FirstDisplayedScrollingColumnIndex);

                if (dgvInventory.FirstDisplayedScrollingColumnIndex > 0)
                    dgvInventory.FirstDisplayedScrollingColumnIndex = VisableColumnNumber;
            }
            catch (Exception)
            {
            }
        }

        private void rlButton1_RightClick(object myObject, string ButtonName)
        {
            try
            {
                // Scrolls forward with "Tax" as the reference. The scroll is applied only when a
                // column is found (not -1) and the current first column is inside the column
                // count.
                int VisableColumnNumber = dgvInventory.GetNextVisibleColumn("Tax", dgvInventory.FirstDisplayedScrollingColumnIndex);
                if (dgvInventory.Columns.Count > dgvInventory.FirstDisplayedScrollingColumnIndex && VisableColumnNumber != -1)
                    dgvInventory.FirstDisplayedScrollingColumnIndex = VisableColumnNumber;
            }
            catch (Exception)
            {
            }
        }
        private void voucherPrefixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selector opens with the current prefix text already filled in. The voucher
            // number is fetched again after OK even when no prefix was picked (SelectedIndex -1).
            // In that case the old prefix stays.
            using (frmVoucherPrefixSelector fvp = new frmVoucherPrefixSelector(VOUCHERTYPE, FORMTYPE))
            {
                fvp.cmbPrefix.Text = this.txtVrPrefix.Text;
                DialogResult result = fvp.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (fvp.cmbPrefix.SelectedIndex > -1)
                        VOUCHERPREFIX = this.txtVrPrefix.Text = fvp.cmbPrefix.SelectedValue.ToString();
                    GetNextVrNo(true);
                }
            }
        }
        /// <summary>
        /// Starts from an empty prefix and number 1, and getLastVoucherNumber fills both by ref
        /// from the form type, voucher type and current prefix text. If that call throws, the boxes
        /// keep their old values and only the message is shown.
        /// </summary>
        private void GetNextVrNo(bool isPrifix = false)
        {
            try
            {
                string VouchPrefix = "";
                long VouchNumber = 1;
                getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, this.txtVrPrefix.Text, isPrifix, ref VouchPrefix, ref VouchNumber);
                this.txtVrPrefix.Text = VouchPrefix;
                this.txtVrNumber.Text = VouchNumber.ToString();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void clearpnlvoucher()
        {
            try
            {
                // Clears the form type, prefix and voucher number of the load panel in one chained
                // assignment. The voucher type choice is left as it is.
                cbFormType.Text = cbprefix.Text = txtPIVno.Text = "";
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void cbPriceCategory_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        void RefreshLoginDetailsDisplay(object sender, EventArgs e)
        {
            updateTaxPro();
        }
        /// <summary>
        /// Each call creates a new frmEWayBillEntry only to forward the event to it. The instance
        /// is not displayed here.
        /// </summary>
        void RefreshLoginDetailsDisplayEWB(object sender, EventArgs e)
        {
            frmEWayBillEntry eway = new frmEWayBillEntry();
            eway.RefreshLoginDetailsDisplay(sender, e);
        }
        /// <summary>
        /// Saves the session's current e-invoice login details as JSON into this branch's
        /// SyncHeaderMaster row, then reloads them. updateTaxPro and LoadTaxProData can call each
        /// other through TaxProAuthonticatrion. The cycle stops when the reloaded details have a
        /// non-empty AppKey, Sek or AuthToken, or when authentication fails.
        /// </summary>
        private void updateTaxPro()
        {
            DataSet dtShortcutkeys = new DataSet();
            long SyncHeaderMasterID = 0;

            dtShortcutkeys = DB.ExecuteQuery(string.Format("Select SyncHeaderMasterID,isnull(SyncSettings,'') EinSync,isnull(SyncParameters,'') EWBSync From CompanyBranch where branchid = {0}", BRANCHID));
            if (dtShortcutkeys.Tables[0].Rows.Count > 0)
            {
                string EinvSync = dtShortcutkeys.Tables[0].Rows[0]["EinSync"].ToString();
                string EwbSync = dtShortcutkeys.Tables[0].Rows[0]["EWBSync"].ToString();
                // A NULL SyncHeaderMasterID becomes an empty string here, and long.Parse then
                // throws a FormatException. No update is written when the ID is 0 or negative.
                SyncHeaderMasterID = long.Parse(dtShortcutkeys.Tables[0].Rows[0]["SyncHeaderMasterID"].ToString());

                string jsonInSync = JsonConvert.SerializeObject(eInvSession.eInvApiLoginDetails);

                if (SyncHeaderMasterID > 0)
                {
                    try
                    {
                        // Single quotes in the JSON are doubled so the text stays inside the SQL
                        // string literal. jOnLineFlag is set to 0 and SyncAction to 1 together
                        // with the parameters.
                        DB.ExecuteNonQuery($@"Update SyncHeaderMaster set SyncParameters =  '{jsonInSync.Replace("'", "''")}',jOnLineFlag=0,SyncAction=1  where branchid =  {BRANCHID}  and  SyncHeaderMasterID =  {SyncHeaderMasterID}");
                        LoadTaxProData();
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
        }
        /// <summary>
        /// isnull turns NULL columns into empty strings, so the session is loaded only when both
        /// the settings and the parameters text are present. Otherwise the session keeps whatever
        /// it held before.
        /// </summary>
        private void LoadTaxProData()
        {
            DataSet dtShortcutkeys = new DataSet();
            dtShortcutkeys = DB.ExecuteQuery(string.Format("Select SyncHeaderMasterID,isnull(SyncSettings,'') EinSync,isnull(SyncParameters,'') EWBSync,CompAddress1 From CompanyBranch where branchid = {0}", BRANCHID));
            if (dtShortcutkeys.Tables[0].Rows.Count > 0)
            {
                string EinvSync = dtShortcutkeys.Tables[0].Rows[0]["EinSync"].ToString();
                string EwbSync = dtShortcutkeys.Tables[0].Rows[0]["EWBSync"].ToString();
                try
                {
                    if (EinvSync != "" && EwbSync != "")
                    {
                        eInvSession.eInvApiSetting = JsonConvert.DeserializeObject<eInvoiceAPISetting>(EinvSync);
                        eInvSession.eInvApiLoginDetails = JsonConvert.DeserializeObject<eInvoiceAPILoginDetails>(EwbSync);
                        // Authentication starts only when all three fields are exactly empty
                        // strings. A field that deserializes as null does not match "" and so does
                        // not trigger a login.
                        if (eInvSession.eInvApiLoginDetails.AppKey == "" && eInvSession.eInvApiLoginDetails.Sek == "" && eInvSession.eInvApiLoginDetails.AuthToken == "")
                        {
                            TaxProAuthonticatrion();
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }

        }

        /// <summary>
        /// async void: the login is fire-and-forget. Exceptions from GetAuthTokenAsync are not seen by
        /// LoadTaxProData, and the caller continues before the login finishes.
        /// </summary>
        private async void TaxProAuthonticatrion()
        {
            // The continuation after await runs on the captured synchronization context. When it
            // is started from the UI thread, updateTaxPro runs there again. A failed login leaves
            // the stored details unchanged.
            if ((await eInvoiceAPI.GetAuthTokenAsync(eInvSession, false)).IsSuccess)
                updateTaxPro();
        }

        /// <summary>
        /// Loads the unbilled net amount of a sales return voucher. An empty or non-numeric number
        /// makes Convert.ToInt64 throw, and the catch shows that message. A number of 0 or less
        /// gets the prefix/number prompt instead.
        /// </summary>
        private void btnloadSr_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt64(txtVuchnum.Text) > 0)
                {
                    DataSet dt = new DataSet();
                    InventoryTransactionMaster invSr = new InventoryTransactionMaster();
                    // The number, prefix and form type are stored in the SR fields as well as on
                    // the lookup object. This happens before the lookup, so the fields hold the
                    // typed values even when nothing is found.
                    SRvouxhernumber = invSr.VoucherNumber = txtVuchnum.Text;
                    SRvouxherprifix = invSr.VoucherPrefix = cmbPrefix.Text;
                    invSr.VoucherType = "ST";
                    Srformtype = invSr.VoucherForm = cbSRformtype.Text;
                    dt = invSr.LoadInvTransactionMasterByVouchNo(false);
                    if (dt.Tables[0].Rows.Count > 0)
                    {
                        // IsBilled is read through its string form. A NULL value gives "" and
                        // Convert.ToBoolean throws, which is caught below. A voucher that is
                        // already billed clears the panel inputs and keeps the panel open.
                        if (Convert.ToBoolean(dt.Tables[0].Rows[0]["IsBilled"].ToString()) == false)
                        {
                            txtSRAmount.Text = dt.Tables[0].Rows[0]["NetAmount"].ToString();
                            pnlloadSalesRT.Visible = false;
                            pnlloadSalesRT.SendToBack();
                        }
                        else
                        {
                            General.ShowMessageBox("Voucher Already Entered!", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            cbSRformtype.SelectedIndex = cmbPrefix.SelectedIndex = -1;
                            txtVuchnum.Text = "";
                            txtSRAmount.Text = "0.00";
                            return;
                        }
                    }
                    else
                    {
                        txtSRAmount.Text = "0.00";
                        General.ShowMessageBox("Please Enter Voucher", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    txtSRAmount.Text = "0.00";
                    General.ShowMessageBox("Please Select Voucher prefix or number.", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnSrAmtPnlsShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Fills the form types with those for "ST" before showing the panel. Location is
                // relative to the panel's parent, so (378, 259) is measured from that container's
                // top left.
                cbSRformtype.RefreshFormTypeAsVouchers("ST");
                pnlloadSalesRT.Visible = true;
                pnlloadSalesRT.BringToFront();
                pnlloadSalesRT.Location = new Point(378, 259);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Each change of the grand total text sets isEditBill to the opposite of isEdit. An
        /// existing bill being edited gives false, and a new bill gives true.
        /// </summary>
        private void lblGrandTotal_TextChanged(object sender, EventArgs e)
        {

            if (isEdit)
            {
                isEditBill = false;
            }
            else
            {
                isEditBill = true;
            }
        }

        /// <summary>
        /// Runs on a worker thread and picks the export from isExel as set by the clicked button.
        /// Excel export gets the worker by reference. Errors in either branch are swallowed, and
        /// RunWorkerCompleted still hides the bar.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (isExel)
                {
                    dgvInventory.ToExcelFast(this.Text, ref backgroundWorker1);
                }
                else
                {
                    // The PDF goes to the Downloads folder under the user profile, named from the
                    // form caption. A caption "Sales Invoice" gives "...\Downloads\Sales
                    // Invoice.pdf".
                    string downloadsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
                    string pdfFilePath = Path.Combine(downloadsPath, this.Text + ".pdf");
                    // Only the PrintTrans constructor is called and the instance is not kept.
                    // Today's date as a short date string and the print preview setting are passed
                    // along with the target path.
                    PrintTrans prn = new PrintTrans(InvTransMasterID, VOUCHERTYPE, string.Empty, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, true, "", false, false, false, 0, false, true, pdfFilePath);
                }
            }
            catch (Exception)
            {
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                // A ProgressPercentage outside the bar's Minimum to Maximum range makes
                // ProgressBar throw, and that exception is swallowed.
                progressBar1.Value = e.ProgressPercentage;
            }
            catch (Exception)
            { }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                progressBar1.Visible = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // isExel must be set before RunWorkerAsync because DoWork reads it. If the worker
                // is still busy, RunWorkerAsync throws InvalidOperationException, and the empty
                // catch turns a second click into no action.
                isExel = true;

                // A net amount of 0 or less, including a box that does not parse, counts as no
                // invoice loaded.
                if (ZenbeVia.General.Val(this.txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    General.ShowMessageBox("Please select a valid invoice.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            { }

        }

        private void cbvouchertype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The voucher type code is the text before the first colon, so "SI:abc" gives
                // "SI". Text with no colon is used whole. Vchrtype is read later by the form type
                // handler and the load button.
                Vchrtype = cbvouchertype.Text.Split(':')[0].ToString();
                cbFormType.RefreshFormTypeAsVouchers(Vchrtype);
            }
            catch (Exception)
            {
            }
        }

        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Depends on Vchrtype already being set by the voucher type handler. The prefixes
                // are filled into cbprefix by ref.
                InventoryTransactionMaster.GetVoucherPrefix(Vchrtype, cbFormType.Text, ref cbprefix);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies the chosen voucher into this form as a new, unsaved invoice. Party ledgers and
        /// the ledger type are refreshed first so the loaded party can be matched. Types other than
        /// the five listed do nothing.
        /// </summary>
        private void btnloadAllVchr_Click(object sender, EventArgs e)
        {
            try
            {
                cbParty.refreshAccountLedgers();
                SetAccLedgerType();
                switch (Vchrtype)
                {
                    case "SI":
                        loadmastertoGrid(Vchrtype);
                        break;
                    case "SE":
                        loadmastertoGrid(Vchrtype);
                        break;
                    case "ST":
                        DataSet dt = new DataSet();

                        object[,] param = { {"@VchrNo",txtPIVno.Text },{"@BranchID",BRANCHID },{"@VoucherType","ST" } };
                        // The stored procedure looks up sales vouchers in this branch already
                        // created from this return number. Any row means it was converted, and its
                        // VoucherNumber is shown instead of loading.
                        dt = DB.ExecuteQuery_SP("SP_GetSalesVouchers", param);
                        if (dt.Tables[0].Rows.Count > 0)
                        {
                            General.ShowMessageBox("Voucher Already Converted to - " + dt.Tables[0].Rows[0]["VoucherNumber"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                        {
                            LoadInvTransMasterByOtherVoucher(false, true, 0, Vchrtype, cbprefix.Text, txtPIVno.Text, null, 0, cbFormType.Text);
                            // When the loaded voucher fills any grid rows, stock updating is
                            // turned off for this invoice.
                            if (dgvInventory.FirstFreeRow > 0) AllowStockUpdate = false;
                            pnlLoadVoucher.Visible = false;
                            // InvTransMasterID above 0 means the load found a voucher. Resetting
                            // it to 0 and clearing isEdit makes the next save a new record, and
                            // GetNextVrNo gives it a fresh number. Unlike loadmastertoGrid, this
                            // path leaves btnEdit and EnableControls untouched.
                            if (InvTransMasterID > 0)
                            {
                                if (!UserRights.HasAddRight(FormCode))
                                    btnSave.Enabled = false;
                                else
                                    btnSave.Enabled = true;

                                InvTransMasterID = 0;
                                isEdit = false;
                                btnDelete.Enabled = btnPrint.Enabled = false;
                                GetNextVrNo();
                                txtRemarks.Text = "Transfferred From Sales Return" + cbFormType.Text + "-" + cbprefix.Text + "-" + txtPIVno.Text + "";
                            }
                            // The voucher number box is cleared once the load and the remark have
                            // read it.
                            txtPIVno.Text = "";
                        }
                        break;

                    case "OB":
                        loadmastertoGrid(Vchrtype);
                        break;
                    case "PD":
                        loadmastertoGrid(Vchrtype);
                        break;
                    default:
                        break;

                }


            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Handles SI, SE, OB and PD in the same way as the ST path, without the check for earlier
        /// conversion. The panel closes even when nothing was found. The voucher number box keeps
        /// its text.
        /// </summary>
        private void loadmastertoGrid(string Vouchertype)
        {
            try
            {
                LoadInvTransMasterByOtherVoucher(false, true, 0, Vouchertype, cbprefix.Text, txtPIVno.Text, null, 0, cbFormType.Text);
                if (InvTransMasterID > 0)
                {
                    if (!UserRights.HasAddRight(FormCode))
                        btnSave.Enabled = false;
                    else
                        btnSave.Enabled = true;

                    InvTransMasterID = 0;
                    isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    GetNextVrNo();
                    EnableControls();
                    // The remark records the source voucher type, form type, prefix and number. It
                    // is written after the record ID has been reset.
                    txtRemarks.Text = "Transfferred From " + Vouchertype + "-" + cbFormType.Text + "-" + cbprefix.Text + "-" + txtPIVno.Text + "";
                }
                pnlLoadVoucher.Visible = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtPIVno_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the voucher number box runs the same load as the button.
                    btnloadAllVchr_Click(null, null);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnPnlClose_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
            // Closing also clears the panel fields, while the clear button keeps the panel open.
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
                // Selects the PDF branch in DoWork. The rest follows the Excel button, including
                // the silent ignore while the worker is busy.
                isExel = false;
                if (ZenbeVia.General.Val(this.txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    General.ShowMessageBox("Please select a valid invoice.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }

            }
            catch (Exception)
            { }

        }

        private void btnJV_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the bank transaction form without blocking, with "JE" as the first
                // argument and empty strings for the rest.
                new FrmAccTransactionBank("JE", "", "", "", "", "").Show();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            try
            {
                // The privilege card form gets the card number box by reference and is shown
                // without blocking this form.
                new JalroNia.Accounts.Masters.frmPrivilageCard(ref txtCardNo).Show();
            }
            catch (Exception)
            { }
        }
        void toolstripSync_Click(object sender, EventArgs e)
        {
            // The sync runs on a thread-pool thread. Anything RunDataSync touches
            // must not rely on the UI thread, and its exceptions are not observed here.
            Task.Run(() => { RunDataSync(); });

        }

        private void cbSRformtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Fills the return prefix list with the prefixes for "ST" and the chosen return
                // form type.
                InventoryTransactionMaster.GetVoucherPrefix("ST", cbSRformtype.Text, ref cmbPrefix);
            }
            catch (Exception)
            {
            }
        }

        private void btncloseSr_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the return panel and clears its inputs. txtSRAmount is kept, so an amount
                // already loaded stays on the invoice.
                pnlloadSalesRT.Visible = false;
                pnlloadSalesRT.SendToBack();
                cbSRformtype.SelectedIndex = cmbPrefix.SelectedIndex = -1;
                txtVuchnum.Text = "";
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void txtVuchnum_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter in the return number box runs the same load as its button.
                    btnloadSr_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Cancellation is allowed only within 24 hours of the acknowledgement date, measured
        /// against the software date. An ack at 10:00 and a software date of 09:00 the next day
        /// gives 23 hours and proceeds, while 10:00 the next day gives 24 and is refused.
        /// </summary>
        private void btnCancelEinvoice_Click(object sender, EventArgs e)
        {
            try
            {
                double hours = 0;
                DataTable dtSyncLists = EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                // With no e-invoice row, hours stays 0 and a cancel attempt is still made. AckDt
                // is parsed with Convert.ToDateTime and the current culture.
                if (dtSyncLists.Rows.Count > 0)
                {
                    DateTime AckDate = Convert.ToDateTime(dtSyncLists.Rows[0]["AckDt"].ToString());
                    DateTime currentday = General.SoftwareDate;
                    hours = (currentday - AckDate).TotalHours;
                }
                if (hours < 24)
                {
                    ResultSet resultSet = new ResultSet();
                    // The "TaxPro" provider cancels by record ID alone. Any other provider also
                    // passes eInvSession by ref, so the session can be updated by the call.
                    if (Settings.InventorySettings.EinvoiceProvider == "TaxPro")
                        resultSet = EwayBill.CancelEInvoice(InvTransMasterID);
                    else
                        resultSet = EwayBill.CancelEInvoice(this.InvTransMasterID, ref eInvSession);
                    if (resultSet.status)
                    {
                        // The reason form opens modally with the record ID and status before the
                        // confirmation message. The cancel button is then hidden so the same
                        // invoice cannot be cancelled twice from this form.
                        frmCancelReason frmCancelReason1 = new frmCancelReason(InvTransMasterID, resultSet.status);
                        frmCancelReason1.ShowDialog();
                        MessageBox.Show("E-Invoice Cancelled Sucessfully");
                        btnCancelEinvoice.Visible = false;
                    }
                    else
                    {
                        MessageBox.Show(resultSet.msge);
                    }
                }
                else
                {
                    // Past the limit, Cancel, Save, Edit and Delete are all disabled for this
                    // invoice.
                    MessageBox.Show("E-Invoice Cancel Limt Exceeded !");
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
    }
}
