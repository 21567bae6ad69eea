/*
 * Adjusts the application settings form: it hides controls and removes settings-tree sections
 * depending on whether the app runs in global or local mode, fills the language list, and searches
 * settings by description. Many small event handlers enable, show or clear related inputs when a
 * checkbox or combo changes. Several workflows span two handlers sharing form fields: sending an
 * OTP stores the code in OTP for the verify handler to compare, and click counters on labels
 * unlock hidden inputs after repeated clicks. Van-sales verification queries a remote web service
 * and saves the form through btnSave_Click when the details match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceProcess;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZenbeVia;
using System.IO;
using System.Runtime.InteropServices;
using DevExpress.XtraPrinting;
using System.Security.Cryptography;
using ZenbeVia.Windows.Forms;
using Registration.Briterel.com;
using System.Diagnostics.Eventing.Reader;
using System.Net.Http.Headers;



namespace JalroNia.General
{
    public partial class frmAppSettings : ZenbeVia.Windows.Forms.Form
    {
        // Method to remove unwanted settings
        private void RemoveUnwantedSettings()
        {
            // Any exception is swallowed, so a failure partway through leaves earlier hide and
            // remove steps applied and later ones skipped.
            try
            {
                // Global and local mode each hide a different set of controls and drop different
                // branches of tvSettings.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    // Perform operations when is GLOBAL
                    var globalHiddenControls = new (Control Control, bool EnabledState, bool TextboxVisible)[]
                 {
                     (cbRoundingMethod, false, false),
              (lblRoundingMethod, false, false),
              (label9, false, false),
              (checkBox41, false, false),
              (label75, false, false),
              (txtEmailForOTP, false, false),
              (lblEmailForOTP, false, false),
              (btnSendOTP, false, false),
              (txtOTP, false, false),
              (lblOTP, false, false),
              (btnEmailVerify, false, false),
              (chkMaintainSeperatePrefixforcashsales, false, false),
              (chkMaintainKsaEinvoice, false, false),
              (chkApplyKSAValidationRules, false, false),
              (checkBox26, false, false),
              (checkBox38, false, false),
              (chkBlockHoldItems, false, false),
              (chkMaintainSeperatePrefixforcashsales, false, false),
              (chkEnableTaxOnBilldiscount, false, false),
              (lblEInvoiceSyncSystemcode, false, false),
              (txtEInvoiceSyncSystemCode, false, false),
              (checkBox26, false, false),
              (chkCreateCreditNoteAutomatically, false, false)
            };
                    // Both state sequences are all false, so every listed control ends up disabled
                    // and hidden regardless of the tuple's own flags.
                    EnableDisableControls(
            globalHiddenControls,
            globalHiddenControls.Select(_ => false),
            globalHiddenControls.Select(_ => false)
        );
                    // Names are matched exactly against TreeNode.Name, so these strings must equal
                    // the node names used when the tree was built.
                    RemoveNodeByName(tvSettings.Nodes, "EinvovieSettings");
                    RemoveNodeByName(tvSettings.Nodes, "GST/HSN");
                }
                else
                {
                    // Controls listed here are hidden only when the app is not global; the two
                    // lists differ, so a control in neither stays as designed.
                    var localHiddenControls = new (Control Control, bool EnabledState, bool TextboxVisible)[]
                 {
                       (cbRoundingGlobal, false, false),
              (lblRoundingGlobal, false, false),
              (chkprintGate, false, false),
              (label85, false, false),
              (checkBox55, false, false),
              (checkBox52, false, false),
              (label78, false, false),
              (label79, false, false),
              (label82, false, false),
              (comboBox7, false, false),
              (chkSetAuthStocktransfer, false, false),
              (comboBox8, false, false),
              (comboBox9, false, false),
              (checkBox51, false, false),
              (checkBox53, false, false),
              (chkOrderMangent, false, false),
              (checkBox48, false, false),
              (checkBox47, false, false),
              (checkBox49, false, false),
              (chkenableCPEandCRE, false, false),
              (cbUPi, false, false),
              (lblUPi, false, false),
              (cbBankCard, false, false),
              (lblBankCard, false, false),
              (label115, false, false),
              (label116, false, false),
              (comboBox10, false, false),
              (comboBox11, false, false),
              (label86, false, false),
              (label89, false, false),
              (chkEnableStkAdj, false, false),
              (chkEnableDayEnd, false, false),
              (chkDummyTransation, false, false),
              (txtReportRowLimit, false, false), 
              (lblReportRowLimit, false, false),
              (label99, false, false),
              (chkMargin, false, false),
              (chkBranchRecon, false, false),
              (chkEnableGSTvalidation, false, false),
              (chkVoid, false, false),
              (chkGroupedPrintofProductQuantity, false, false),
              (checkBox63, false, false),
              (chkPoroductImport, false, false),
              (chkProEditMod, false, false)
            };
                    // The sequences come from Select over the same array, so they yield exactly
                    // one value per control and the loop visits every entry.
                    EnableDisableControls(
            localHiddenControls,
            localHiddenControls.Select(_ => false),
            localHiddenControls.Select(_ => false)
        );
                    // Only the Saudi e-invoicing branch is removed in local mode; the
                    // "EinvovieSettings" and "GST/HSN" nodes stay.
                    RemoveNodeByName(tvSettings.Nodes, "EINVOICING-SAUDI-ARABIA");
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Outside global mode cbLanguages is left unbound; exceptions are swallowed, leaving the
        /// combo as it was.
        /// </summary>
        private void GetMultiloadLanguages()
        {
            try
            {
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    // The translator must be initialised before its map is read, since the map is
                    // bound directly as the data source.
                    OnlineTranslator.EnsureInitialized();
                    // Wrapping the map in a BindingSource exposes its entries as list items, each
                    // with a Key property, shown as text, and a Value property, returned as the
                    // selected value.
                    cbLanguages.DataSource = new BindingSource(OnlineTranslator._languageModeMap, null);
                    cbLanguages.DisplayMember = "Key";
                    cbLanguages.ValueMember = "Value";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Walks the control list and the two state sequences in lockstep; the middle tuple field
        /// is discarded, so Enabled comes only from enabledStates.
        /// </summary>
        private void EnableDisableControls<T>(
            IEnumerable<(T Control, bool EnabledState, bool TextboxVisible)> controlPairs,
            IEnumerable<bool> enabledStates,
            IEnumerable<bool> visibleStates)
        {
            // Enumerators are used instead of indexes so any IEnumerable, including lazy Select
            // results, can be paired without materialising it.
            var enabledEnumerator = enabledStates.GetEnumerator();
            var visibleEnumerator = visibleStates.GetEnumerator();

            foreach (var (control, _, textboxVisible) in controlPairs)
            {
                // Stops at the shortest sequence: with 5 controls and 3 enabled values, only the
                // first 3 controls change.
                if (!enabledEnumerator.MoveNext() || !visibleEnumerator.MoveNext())
                    break;

                // Items whose T is not a WinForms Control are skipped without error.
                if (control is Control uiControl)
                {
                    uiControl.Enabled = enabledEnumerator.Current;
                    // A control is shown only if both its tuple flag and the matching visible
                    // value are true; either false hides it.
                    uiControl.Visible = textboxVisible && visibleEnumerator.Current;
                }
            }

            enabledEnumerator.Dispose();
            visibleEnumerator.Dispose();
        }
        /// <summary>
        /// Searches one level first and removes the first node there with that name; only when none
        /// matches at this level does it recurse into every child's collection.
        /// </summary>
        private void RemoveNodeByName(TreeNodeCollection nodes, string nodeName)
        {
            try
            {
                // Cast<TreeNode> lets LINQ run over the non-generic TreeNodeCollection;
                // FirstOrDefault returns null when no node matches.
                var nodeToRemove = nodes.Cast<TreeNode>().FirstOrDefault(n => n.Name == nodeName);
                if (nodeToRemove != null)
                    nodes.Remove(nodeToRemove);
                else
                {
                    // Recursion removes from child collections, not from nodes being enumerated
                    // here, so the foreach keeps running. Matches in several subtrees are each
                    // removed, one per subtree at its shallowest level.
                    foreach (TreeNode node in nodes)
                    {
                        RemoveNodeByName(node.Nodes, nodeName);
                    }
                }

            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// When Isactive is true the combo is left untouched; when false every item whose text
        /// contains "Store" is dropped.
        /// </summary>
        private void RemoveBussinestype(bool Isactive)
        {
            try
            {
                if (!Isactive)
                {
                    // Iterating from the end keeps unvisited indexes stable after RemoveAt: with
                    // [Retail, Store A, Store B], i=2 removes Store B, i=1 removes Store A, i=0
                    // keeps Retail.
                    for (int i = cbBusnisessType.Items.Count - 1; i >= 0; i--)
                    {
                        string item = cbBusnisessType.Items[i].ToString();
                        // string.Contains is case-sensitive, so "store" in lower case is kept.
                        if (item.Contains("Store"))
                        {
                            cbBusnisessType.Items.RemoveAt(i);
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #region ServiceMaintainence

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            cbServiceWarrantyLedger.Enabled = checkBox6.Checked;
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            cbServiceNonWarrantyLedger.Enabled = checkBox7.Checked;
        }

        private void chkSendSMS_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSendSMS.Checked) txtSMSURL.Enabled = true;
            else txtSMSURL.Enabled = false;
        }

        /// <summary>
        /// Confirms first; then either applies the master design for the current branch only, or,
        /// from branch 1, loops over the loaded branches inside one database transaction.
        /// </summary>
        private void btnSetMasterBranchGridDesign_Click(object sender, EventArgs e)
        {


            if (ZenbeVia.General.ShowMessageBox("Are you sure ? Do you want to set design for all branches", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No) return;

            // From any branch other than 1 a single call is made with that branch's own ID,
            // outside a transaction and without checking its result.
            if (ZenbeVia.General.BRANCHID != 1)
            {
                IxdeNex.Masters.Products pro = new IxdeNex.Masters.Products();
                pro.SetAllBranchGridDesignsFromMasterBranch(Convert.ToInt32(ZenbeVia.General.BRANCHID));
                ZenbeVia.General.ShowMessageBox("Master Branch Grid Design Set For all Branches Successfully!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                bool blnstatus = false;

                try
                {
                    // The transaction is opened before loading branches so the per-branch updates
                    // commit or roll back together.
                    DB.BeginTrans("");
                    DataSet ds = new DataSet();
                    Branch branch = new Branch();
                    ds = branch.LoadBranch();
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Rows 0 and 1 are skipped. With exactly two rows the loop never runs,
                        // blnstatus stays false, and the failure message plus rollback follow.
                        for (int i = 2; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // The branch ID passed on is the row's BranchID, with "0" in front so
                            // that an empty one parses.
                            int BranchID = Convert.ToInt32("0" + ds.Tables[0].Rows[i]["BranchID"].ToString());
                            IxdeNex.Masters.Products pro = new IxdeNex.Masters.Products();
                            blnstatus = pro.SetAllBranchGridDesignsFromMasterBranch(BranchID);
                            // The first branch that reports failure stops the loop; blnstatus
                            // stays false, so the whole batch is rolled back.
                            if (!blnstatus)
                            { break; }
                        }

                        if (blnstatus)
                        {
                            ZenbeVia.General.ShowMessageBox("Master Branch Grid Design Set For all Branches Successfully!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            DB.CommitTrans();
                        }
                        else
                        {
                            ZenbeVia.General.ShowMessageBox("Operation Failed!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            DB.RollbackTrans();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the loading or updates undoes the work already done in this
                    // transaction.
                    DB.RollbackTrans();
                    ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }




        #endregion

        /// <summary>
        /// Enter runs the search without clearing the grid first, unlike the search button.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SearchSettings();
            }
        }

        private void btnsearch_Click(object sender, EventArgs e)
        {
            dgvSearch.ClearGridView();
            SearchSettings();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            dgvSearch.ClearGridView();
            txtSearch.Clear();
        }
        /// <summary>
        /// Loads every setting, filters the first table by description in memory, and binds the
        /// matching rows to dgvSearch; empty search text does nothing.
        /// </summary>
        private void SearchSettings()
        {
            try
            {
                if (txtSearch.Text != null && txtSearch.Text != "")
                {
                    DataView dv = new DataView();
                    DataSet ds = new DataSet();
                    ds = clsAppSettings.LoadSettingsForSearching();
                    dv = ds.Tables[0].DefaultView;
                    // Single quotes are doubled so the text stays inside the filter literal:
                    // typing user's gives PPropertyDescription like '%user''s%'.
                    dv.RowFilter = "PPropertyDescription like '%" + txtSearch.Text.Replace("'", "''") + "%'";
                    try
                    {
                        if (ds.Tables.Count > 0)
                        {
                            // The check is on all loaded settings, not on matches, so a search
                            // with no hits still binds an empty table.
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // ToTable copies the filtered rows into a new table, so the grid
                                // does not follow later changes to the loaded DataSet.
                                dgvSearch.DataSource = dv.ToTable();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }

        private void chkEnableEInvoiceIndia_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableEInvoiceIndia.Checked) btnEinvoice.Enabled = true;
            else btnEinvoice.Enabled = false;
        }

        private void chkEnableewb_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableewb.Checked) btnEWBTaxPro.Enabled = true;
            else btnEWBTaxPro.Enabled = false;
        }

        private void chkEditAutoPostedTransaction_CheckedChanged(object sender, EventArgs e)
        {
            // Both date options are enabled or disabled together with the auto-posted edit option.
            chkPostdatedTransactions.Enabled = chkPredatedTransactions.Enabled = chkEditAutoPostedTransaction.Checked;
        }

        private void chkMaintainKsaEinvoice_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// EinvoiceSyncClickCount only grows here, so the system-code box becomes editable from the
        /// fourth click on and is never disabled again by this handler.
        /// </summary>
        private void lblEInvoiceSyncSystemcode_Click(object sender, EventArgs e)
        {
            EinvoiceSyncClickCount++;
            if (EinvoiceSyncClickCount > 3) txtEInvoiceSyncSystemCode.Enabled = true;
        }

        #region Van Sales
        /// <summary>
        /// Checking shows the serial, email, branch ID and verify controls; unchecking hides them
        /// and clears the three text boxes so stale values are not saved.
        /// </summary>
        private void chkEnableVansales_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkEnableVansales.Checked)
            {
                // Chained assignment sets all four Visible properties to the same value from the
                // innermost one outward.
                this.txtPPOSEmail.Visible = (this.txtClientPPOSBranchID.Visible = (this.txtPPOSProductSerial.Visible = (this.btnPPOSVerify.Visible = true)));
                this.lblPPOSEmail.Visible = (this.lblPPOSProductSerial.Visible = this.lblClientPPOSBranchID.Visible = true);
                return;
            }
            this.txtPPOSEmail.Visible = (this.txtClientPPOSBranchID.Visible = (this.txtPPOSProductSerial.Visible = (this.btnPPOSVerify.Visible = false)));
            this.lblPPOSEmail.Visible = (this.lblPPOSProductSerial.Visible = (this.lblClientPPOSBranchID.Visible = false));
            this.txtPPOSEmail.Clear(); this.txtPPOSProductSerial.Clear(); this.txtClientPPOSBranchID.Clear();
        }

        /// <summary>
        /// Asks the remote service for settings matching the serial and email; the result decides
        /// between locking the inputs and saving, or clearing them.
        /// </summary>
        private void btnPPOSVerify_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            com.briterel.ppos3.WebService service = new com.briterel.ppos3.WebService();
            try
            {
                ds = service.GetSettingsBySerialandEmail(txtPPOSProductSerial.Text, txtPPOSEmail.Text);
                // Assumes the service returns at least one table; if none comes back, the catch
                // shows the exception.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Both values must equal the first returned row exactly; when rows come back
                    // but either differs, nothing is changed or shown.
                    if (txtPPOSProductSerial.Text == ds.Tables[0].Rows[0]["ClientPPOS_ProductSlNo"].ToString() && txtPPOSEmail.Text == ds.Tables[0].Rows[0]["ClientPPOS_Email"].ToString())
                    {
                        this.txtClientPPOSBranchID.Enabled = (this.txtPPOSProductSerial.Enabled = (this.txtPPOSEmail.Enabled = this.btnPPOSVerify.Enabled = false));
                        ZenbeVia.General.ShowMessageBox("Same Details Already Exists, Please call Support Team!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        // Calls the Save handler directly with null sender and args, so the save
                        // path must not rely on either.
                        btnSave_Click(null, null);
                    }
                }
                else
                {
                    // An empty result clears serial and email so the user re-enters both.
                    txtPPOSProductSerial.Clear();
                    txtPPOSEmail.Clear();
                    ZenbeVia.General.ShowMessageBox("SERIAL No. and EMAIL not verified with our records, Please Check and Retry!", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                // ToString shows the full exception with stack trace rather than just the message.
                ZenbeVia.General.ShowMessageBox(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #endregion

        /// <summary>
        /// The minimum shift duration box is editable only while its checkbox is ticked.
        /// </summary>
        private void chkminshiftdue_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                txtminShiftdurtion.Enabled = chkminshiftdue.Checked;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }


        }

        private void chkGiftOnBilling_CheckedChanged(object sender, EventArgs e)
        {
            cbGiftOnBillingAs.Enabled = chkGiftOnBilling.Checked;
        }

        #region Email for OTP

        /// <summary>
        /// Compares the typed code with the OTP field set by btnSendOTP_Click; before any send, the
        /// comparison uses whatever OTP holds.
        /// </summary>
        private void btnEmailVerify_Click(object sender, EventArgs e)
        {
            if (OTP == txtOTP.Text)
            {
                // On success the email, send, code and verify controls are all locked so the
                // verified address cannot be edited before saving.
                this.txtEmailForOTP.Enabled = (btnSendOTP.Enabled = (this.txtOTP.Enabled = (this.btnEmailVerify.Enabled = false)));
                ZenbeVia.General.ShowMessageBox("OTP Verified Successfully, Please Save!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                // The email box then holds the EncryptNew result, so it is that value, not the
                // plain address, that is saved.
                txtEmailForOTP.Text = ZenbeVia.General.EncryptNew(txtEmailForOTP.Text);
            }
            else
            {
                // A wrong code clears the email box, so the user must enter the address and send
                // again.
                this.txtEmailForOTP.Clear(); ZenbeVia.General.ShowMessageBox("OTP Not Valid", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Sends nothing when the email box is empty; otherwise generates a new code, replacing any
        /// earlier one, and emails it.
        /// </summary>
        private void btnSendOTP_Click(object sender, EventArgs e)
        {
            if (txtEmailForOTP.Text != "")
            {
                RegWebService reg = new RegWebService();
                byte[] otpBytes = new byte[4];
                // Four cryptographically random bytes are drawn to form one unsigned 32-bit value.
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(otpBytes);
                // The remainder lies in 0..8997, so the code is always 1001..9998: a value of
                // 20000 gives 20000 % 8998 = 2004, and 2004 + 1001 = 3005.
                OTP = (1001 + (int)(BitConverter.ToUInt32(otpBytes, 0) % 8998)).ToString();
                reg.SendEmailForOTP(txtEmailForOTP.Text, OTP, "");
            }
        }

        #endregion

        /// <summary>
        /// ClickCount only rises, so from the eleventh click the van-sales inputs, including the
        /// branch ID, are re-enabled after verification locked them.
        /// </summary>
        private void lblClientPPOSBranchID_Click(object sender, EventArgs e)
        {
            ClickCount++;
            if (ClickCount > 10)
            {
                this.txtPPOSEmail.Enabled = (this.txtPPOSProductSerial.Enabled = (this.btnPPOSVerify.Enabled = true));
                this.txtClientPPOSBranchID.Enabled = true;
            }
        }

        /// <summary>
        /// Marks the path text box as changed and enables Save so the chosen folder is persisted on
        /// the next save.
        /// </summary>
        private void btnSetSharedPath_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog f = new FolderBrowserDialog();
                // If the dialog is cancelled, the existing path is kept and nothing is marked as
                // changed.
                if (f.ShowDialog() != DialogResult.OK) return;
                txtGiftSharedPath.Text = f.SelectedPath;
                txtGiftSharedPath.IsValueChanged = true;
                this.btnSave.Enabled = true;

            }
            catch (Exception)
            {

            }
        }

        private void cbFileAttachmentMethod_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The shared-folder path is shown only for this exact option text; any other choice
            // hides it without clearing its value.
            if (cbFileAttachmentMethod.Text == "SHARED_FOLDER_WITH_MSDB_FILEPATH")
            {
                lblSharedFolder.Visible = txtSharedFolder.Visible = true;
            }
            else
            {
                lblSharedFolder.Visible = txtSharedFolder.Visible = false;
            }
        }

        /// <summary>
        /// The dependent checkbox is shown only while checkBox51 is ticked; it is hidden, not
        /// disabled.
        /// </summary>
        private void checkBox51_CheckedChanged(object sender, EventArgs e)
        {
            chkenableCPEandCRE.Visible = checkBox51.Checked;
        }

        /// <summary>
        /// Visibility is recalculated on each click from a counter that only increases, so
        /// checkBox53 appears from the ninth click and then stays visible.
        /// </summary>
        private void label28_Click(object sender, EventArgs e)
        {
            clickcount++;
            checkBox53.Visible = clickcount > 8;
        }
    }
}
