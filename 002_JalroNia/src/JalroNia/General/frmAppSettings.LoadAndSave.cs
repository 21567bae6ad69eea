/*
 * Maps the settings panels on this form to and from stored settings. Each input control is matched
 * to a setting by its Tag. Loading pushes one stored value into the matching control of a panel.
 * Saving walks every child panel of pnlMain, using the panel's Tag as the settings type, and
 * writes each control's current value through clsAppSettings.EditSettingsChanges. The rest of the
 * file holds the event handlers that enable or disable dependent controls. Several hidden click
 * counters re-enable fields that saving has locked, and ClickCount is shared by three of those
 * handlers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using ZenbeVia;
using JalroNia;
using JalroNia.General.Classes;
using TaxProEInvoice.API;
using lCDAsW5mfE1qB1o2W5;
namespace JalroNia.General
{
    public partial class frmAppSettings : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Finds the first control in pnl whose Tag equals SettingsName and whose kind matches
        /// ControlType, sets its value, then stops at the break. Later controls with the same Tag
        /// are never reached. Only direct children of pnl are scanned, so controls inside nested
        /// containers are not found. A control with a null Tag throws when Tag.ToString() runs, and
        /// that exception reaches the caller.
        /// </summary>
        private void LoadSettinsgToControls(ref ZenbeVia.Windows.Forms.Panel pnl, string ControlType, string SettingsName, string SettingsValue)
        {
            foreach (object objObject in pnl.Controls)
            {
                if (ControlType == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552276707) && objObject is ComboBox)
                {
                    if (((ZenbeVia.Windows.Forms.ComboBox)objObject).Tag.ToString() == SettingsName)
                    {
                        // Combos whose ControlValue matches the looked-up string take the stored
                        // value as free text. All other combos take it as a bound value. In that
                        // case the index is cleared first, so the selection does not start from
                        // whatever item was shown before.
                        if (((ZenbeVia.Windows.Forms.ComboBox)objObject).ControlValue.ToString() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 250203904)) ((ZenbeVia.Windows.Forms.ComboBox)objObject).Text = SettingsValue;
                        else
                        {
                            ((ZenbeVia.Windows.Forms.ComboBox)objObject).SelectedIndex = -1;
                            ((ZenbeVia.Windows.Forms.ComboBox)objObject).SelectedValue = SettingsValue;
                        }
                        break;
                    }
                }
                if (ControlType == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213555134) && objObject is CheckBox)
                {
                    if (((ZenbeVia.Windows.Forms.CheckBox)objObject).Tag.ToString() == SettingsName)
                    {
                        ((ZenbeVia.Windows.Forms.CheckBox)objObject).Checked = Convert.ToBoolean(SettingsValue);
                        break;
                    }
                }
                if (ControlType == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1129665978) && objObject is TextBox)
                {
                    if (((ZenbeVia.Windows.Forms.TextBox)objObject).Tag.ToString() == SettingsName)
                    {
                        ((ZenbeVia.Windows.Forms.TextBox)objObject).Text = SettingsValue;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Writes the settings of pnl's direct child controls, using SettingsType as the group, and
        /// every write goes through clsAppSettings.EditSettingsChanges. Check boxes, text boxes and
        /// bound combos are written only when their IsValueChanged flag is set. Free-text combos
        /// are written on every save.
        /// </summary>
        private void SaveControlSettings(ZenbeVia.Windows.Forms.Panel pnl, string SettingsType)
        {
            foreach (object objObject in pnl.Controls)
            {
                if (objObject is ComboBox)
                {
                    try
                    {
                        // A free-text combo saves its Text with no changed-flag check, which
                        // mirrors how LoadSettinsgToControls sets Text for the same ControlValue.
                        if (((ZenbeVia.Windows.Forms.ComboBox)objObject).ControlValue.ToString() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383200222)) clsAppSettings.EditSettingsChanges(SettingsType, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926147460), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869340376), ((ZenbeVia.Windows.Forms.ComboBox)objObject).Tag.ToString(), ((ZenbeVia.Windows.Forms.ComboBox)objObject).Text);
                        else
                        {
                            // A bound combo that was changed saves its SelectedValue as a string.
                            if (((ZenbeVia.Windows.Forms.ComboBox)objObject).SelectedValue != null && ((ZenbeVia.Windows.Forms.ComboBox)objObject).IsValueChanged) unchecked
                                {
                                    clsAppSettings.EditSettingsChanges(SettingsType, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(-1667425760) ^ 1667479068), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(513238856 + -1274386562 ^ -761225926), ((ZenbeVia.Windows.Forms.ComboBox)objObject).Tag.ToString(), ((ZenbeVia.Windows.Forms.ComboBox)objObject).SelectedValue.ToString());
                                }
                            // A bound combo that was changed but has no selected value saves a
                            // fixed looked-up string instead, so clearing a selection is still
                            // recorded.
                            if (((ZenbeVia.Windows.Forms.ComboBox)objObject).SelectedValue == null && ((ZenbeVia.Windows.Forms.ComboBox)objObject).IsValueChanged) clsAppSettings.EditSettingsChanges(SettingsType, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397458622), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878415398), ((ZenbeVia.Windows.Forms.ComboBox)objObject).Tag.ToString(), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213152204));
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // Checked.ToString() produces "True" or "False", which Convert.ToBoolean reads
                // back on load.
                if (objObject is CheckBox)
                {
                    if (((ZenbeVia.Windows.Forms.CheckBox)objObject).IsValueChanged)
                    {
                        clsAppSettings.EditSettingsChanges(SettingsType, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2146257740), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286715934), ((ZenbeVia.Windows.Forms.CheckBox)objObject).Tag.ToString(), ((ZenbeVia.Windows.Forms.CheckBox)objObject).Checked.ToString());
                    }
                }
                if (objObject is TextBox)
                {
                    if (((ZenbeVia.Windows.Forms.TextBox)objObject).IsValueChanged)
                    {
                        clsAppSettings.EditSettingsChanges(SettingsType, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 243044619), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580649675), ((ZenbeVia.Windows.Forms.TextBox)objObject).Tag.ToString(), ((ZenbeVia.Windows.Forms.TextBox)objObject).Text);
                    }
                }
            }
        }
        /// <summary>
        /// Sets which backup fields can be edited for the three backup-method cases. The first
        /// looked-up method enables the duration, path and browse button. The second disables all
        /// three and resets the duration text. Any other method keeps the path editable but
        /// disables and resets the duration.
        /// </summary>
        private void cbBackUpMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbBackUpMethod.Text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366334877))
            {
                txtBackUpDuration.Enabled = true;
                txtBackUpPath.Enabled = true;
                btnSetPath.Enabled = true;
            }
            else if (cbBackUpMethod.Text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1801357721))
            {
                txtBackUpDuration.Enabled = false;
                txtBackUpPath.Enabled = false;
                btnSetPath.Enabled = false;
                txtBackUpDuration.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956489168);
            }
            else
            {
                btnSetPath.Enabled = true;
                txtBackUpPath.Enabled = true;
                txtBackUpDuration.Enabled = false;
                txtBackUpDuration.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249721600);
            }
        }
        private void btnSetPath_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog() != DialogResult.OK) return;
                txtBackUpPath.Text = fbd.SelectedPath;
                // Assigning Text in code is followed by setting IsValueChanged by hand, because
                // SaveControlSettings only writes text boxes whose flag is set.
                txtBackUpPath.IsValueChanged = true;
                btnSave.Enabled = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs three checks and can show more than one message in a single call. The last check
        /// returns false at once, while the country check only clears blnOk, so it overrides a
        /// passing first check.
        /// </summary>
        private bool validate()
        {
            bool blnOk = false;
            if (cbDefaultSalesAccount.SelectedIndex == -1 || cbDefaultSalesReturnAccount.SelectedIndex == -1 || cbDecimalPoints.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558720022), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                blnOk = false;
            }
            else
            {
                blnOk = true;
            }
            if (ZenbeVia.General.PRODUCTVERSION == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1508936313) || ZenbeVia.General.PRODUCTVERSION == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1746947365) || ZenbeVia.General.PRODUCTVERSION == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918542402) || ZenbeVia.General.IS_INDIAN_VERSION)
            {
                // A combo with no selected value converts to 0, so an empty country fails this
                // check just as any value other than 48 does.
                if (Convert.ToInt32(cbCountry.SelectedValue) != 48)
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1054449207), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                    blnOk = false;
                }
            }
            if (chkMaintainSeperatePrefixforcashsales.Checked)
            {
                // When chkMaintainSeperatePrefixforcashsales is ticked, txtAutoUpdateReleaseUpTo
                // must not be empty.
                if (txtAutoUpdateReleaseUpTo.Text == "")
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -418136492), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            return blnOk;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!validate()) return; //return if user tries to save without completing the mandatory fields
            // Ledger and prefix combos are locked before the panels are saved, so the lock applies
            // even if saving later throws.
            enableledgers();

            try
            {
                foreach (object objObject in pnlMain.Controls)
                {
                    // Each direct child panel of pnlMain is saved, except the one whose Name
                    // matches the looked-up string. The panel's Tag must be set, because it
                    // becomes the settings type.
                    if (objObject is ZenbeVia.Windows.Forms.Panel && ((ZenbeVia.Windows.Forms.Panel)objObject).Name != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1608717171))
                    {
                        SaveControlSettings((ZenbeVia.Windows.Forms.Panel)objObject, ((ZenbeVia.Windows.Forms.Panel)objObject).Tag.ToString());
                    }
                }
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 8032622), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                // Reloads all settings, so the rest of the application sees the values written by
                // the loop above.
                ZenbeVia.Settings.LoadAllSettings();
                // A disabled close button is the case in which the branch's settings-done status
                // is updated after saving.
                if (!btnClose.Enabled)
                {
                    new Classes.Branch().UpdateSettingsDoneStatus();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Locks the tax-ledger combos that already have a selected value and the prefix combos
        /// that already have text. Empty ones stay editable. checkBox57 to checkBox62 are disabled
        /// in every case. EnableGSTAccounts_Click is the only handler here that turns these
        /// controls back on.
        /// </summary>
        private void enableledgers()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox[] cmb = { cbSalesSGSTAccount, cbPuchaseSGSTAccount, cbSalesCGSTAccount, cbPurchaseCGSTAccount, cbPurchaseIGSTAccount, cbSalesIGSTAccount, cbTCSPaidAccount, cbTCSPayableAccount, cbPurchaseCSTAcc, cbSalesCSTAcc, cbPurchaseCessAcc, cbSalesCessAcc, cbPurchaseAddCessAcc, cbSalesAddCessAcc, cbExpenceTaxAcc, cbIncomeTaxAcc };
                foreach (ZenbeVia.Windows.Forms.ComboBox c in cmb)
                {
                    if (c.SelectedValue != null)
                    {
                        c.Enabled = false;
                    }
                }
                ZenbeVia.Windows.Forms.ComboBox[] cmbCnt = { cbB2CPrefix, cbB2BPrefix, cbSRB2CPrefix, cbSRB2BPrefix, cbSREprefix, cbSEprefix };
                foreach (ZenbeVia.Windows.Forms.ComboBox cC in cmbCnt)
                {
                    if (cC.Text != "")
                    {
                        cC.Enabled = false;
                    }
                }

                checkBox57.Enabled = checkBox58.Enabled = checkBox59.Enabled = checkBox60.Enabled = checkBox61.Enabled = checkBox62.Enabled = false;

            }
            catch (Exception Ex)
            {
                ZenbeVia.General.ShowMessageBox(Ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        private void chkMaintainTaxes_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMaintainTaxes.Checked)
            {
                pnlTaxes.Enabled = true;
                // A country value of 1 reveals the e-invoice and tax-related options. Unticking
                // below hides only chkMaintainKsaEinvoice, and the other controls shown here keep
                // their visibility.
                if (Convert.ToInt32(cbCountry.SelectedValue) == 1)
                {
                    chkMaintainKsaEinvoice.Visible = true;
                    chkEnableTaxOnBilldiscount.Visible = true;
                    chkCreateCreditNoteAutomatically.Visible =
                    chkApplyKSAValidationRules.Visible = lblEInvoiceSyncSystemcode.Visible = txtEInvoiceSyncSystemCode.Visible = true;
                }
            }
            else
            {
                pnlTaxes.Enabled = false;
                chkMaintainKsaEinvoice.Visible = false;
            }
        }

        private void chkAllowSalesCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllowSalesCounter.Checked)
            {
                chkUserWiseCounter.Enabled = true;
                chkEnableAuthorisatonForShiftClose.Enabled = true;
            }
            else
            {
                // Unticking the parent also clears the dependent boxes, so a disabled option is
                // not saved as ticked.
                chkUserWiseCounter.Checked = false;
                chkUserWiseCounter.Enabled = false;
                chkEnableAuthorisatonForShiftClose.Checked = false;
                chkEnableAuthorisatonForShiftClose.Enabled = false;
            }
        }

        private void chkPostdatedTransactions_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPostdatedTransactions.Checked) txtPostdays.Enabled = true; else txtPostdays.Enabled = false;
        }

        private void chkPredatedTransactions_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPredatedTransactions.Checked) txtPredays.Enabled = true; else txtPredays.Enabled = false;
        }

        private void chkMaintainWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMaintainWarehouse.Checked) cbWareHouse.Enabled = true; else cbWareHouse.Enabled = false;
        }

        private void chkAllowPrivilegeCard_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllowPrivilegeCard.Checked) txtPrivilageCard.Enabled = true; else txtPrivilageCard.Enabled = false;
        }

        private void chkSalesRouteArea_CheckedChanged(object sender, EventArgs e)
        {
            // Turning off route areas also clears the route credit-limit option along with
            // disabling it.
            if (chkSalesRouteArea.Checked) chkSalesRouteCreditLimit.Enabled = true; else
            {
                chkSalesRouteCreditLimit.Enabled = false;
                chkSalesRouteCreditLimit.Checked = false;
            }
        }

        private void btnLinkedServerSettings_Click(object sender, EventArgs e)
        {
            frmLinkedServer ssObj = new frmLinkedServer();
            ssObj.ShowDialog();
        }

        private void btnSyncRemoteServer_Click(object sender, EventArgs e)
        {
            lblProcessing.Visible = true;
            lblProcessing.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1394225952);
            // The stored procedure receives the current branch and financial year as its two named
            // parameters.
            object[,] spParams = {{lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949544280), ZenbeVia.General.BRANCHID},
{lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489561472),ZenbeVia.General.FINANCIALYEARID}};

            try
            {
                // Only a result greater than 0 replaces the label text, so 0 or null leaves the
                // processing message in place. A DBNull result makes Convert.ToInt32 throw, and
                // that throw shows the text set in the catch.
                if (Convert.ToInt32(DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286480664), spParams)) > 0) lblProcessing.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -585797497);
            }
            catch (Exception)
            {
                lblProcessing.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917294836);
            }
        }

        private void chkMaintainSynchronization_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMaintainSynchronization.Checked)
            {
                grpRemoteDatabase.Enabled = true;
                chkRefreshServerstockAftersync.Enabled = chkRefreshStockAftersync.Enabled = true;
                cbSync.Enabled = true;
                // With no sync mode chosen, the first entry is selected. Setting SelectedIndex
                // also runs cbSync_SelectedIndexChanged, which sets the interval box.
                if (cbSync.Text == "") cbSync.SelectedIndex = 0;

            }
            else
            {
                // grpRemoteDatabase is not disabled here, so it stays enabled after the box is
                // unticked.
                cbSync.Enabled = false;
                chkRefreshServerstockAftersync.Enabled = chkRefreshStockAftersync.Enabled = false;
            }
        }

        private void cbSync_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the two looked-up sync modes allow an interval. Every other mode disables the
            // interval box and resets its text.
            if (cbSync.Text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191878140) || cbSync.Text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783172526))
            {
                txtInterval.Enabled = true;
            }
            else
            {
                txtInterval.Enabled = false;
                txtInterval.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561476965);
            }
        }

        private void btnSyncSytemcode_Click(object sender, EventArgs e)
        {
            try
            {

                // Calls the stored procedure once per grid row whose checked cell has non-empty
                // formatted text. Each call receives the branch and one cell value. A null Value
                // throws, which stops the remaining rows and skips the confirmation message.
                for (int intRow = 0; intRow < dgvSyncSysCode.Rows.Count; intRow++)
                {
                    if (dgvSyncSysCode.Rows[intRow].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1832991819)].FormattedValue.ToString() != "")
                    {
                        object[,] spParams = {{lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926230174), ZenbeVia.General.BRANCHID},
{lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747384803),  dgvSyncSysCode.Rows[intRow].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987695426)].Value.ToString()}};
                        ZenbeVia.DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 916898112), spParams);
                    }
                }
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 422557292), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
            }
            catch (Exception)
            {
            }
        }

        private void btnLoadSyncSysCode_Click(object sender, EventArgs e)
        {
            DataSet Ds = new DataSet();
            object[,] spParams = { { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378710957), ZenbeVia.General.BRANCHID }};
            try
            {
                Ds = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805756717), spParams);
                // The grid is cleared before refilling, so row intRow of the grid lines up with
                // row intRow of the first result table.
                dgvSyncSysCode.ClearGridView();
                for (int intRow = 0; intRow < Ds.Tables[0].Rows.Count; intRow++)
                {
                    // Rows.Add(1) adds a single row, which the next line fills in.
                    dgvSyncSysCode.Rows.Add(1);
                    dgvSyncSysCode.Rows[intRow].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949424378)].Value = Ds.Tables[0].Rows[intRow][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192664227)];
                }

            }
            catch (Exception)
            {
            }
        }

        private void btnSetProductImagePath_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog() != DialogResult.OK) return;
                txtProductImagePath.Text = fbd.SelectedPath;
                // The changed flag is set by hand for the same reason as in btnSetPath_Click, so
                // this path is saved.
                txtProductImagePath.IsValueChanged = true;
                btnSave.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        private void chkUseProductImages_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseProductImages.Checked)
            {
                txtProductImagePath.Enabled = true;
                btnSetProductImagePath.Enabled = true;
            }
            else
            {
                txtProductImagePath.Enabled = false;
                btnSetProductImagePath.Enabled = false;
            }
        }

        private void chkLastPurchaseRateAsPrdPurchRate_CheckedChanged(object sender, EventArgs e)
        {
            // Turning off the last-purchase-rate option also turns off updating cost as the
            // product purchase price.
            if (!chkLastPurchaseRateAsPrdPurchRate.Checked) chkUpdateCostAsProductPurchasePrice.Checked = false;
        }

        private void BtnSetDecimal4ForTransactions_Click(object sender, EventArgs e)
        {
            UpdateDecimalPointsForTransactions(4);
        }
        /// <summary>
        /// Runs only when txtDecimalPassword equals today's day, month and two-digit year joined
        /// without padding. For example, day 5 of month 3 gives "53" followed by the two year
        /// digits. The stored procedure receives Decimals, which is 2, 3 or 4 from the buttons in
        /// this file.
        /// </summary>
        private void UpdateDecimalPointsForTransactions(int Decimals)
        {
            if (System.DateTime.Today.Day.ToString() + System.DateTime.Today.Month.ToString() + System.DateTime.Today.Year.ToString().Substring(2, 2) == txtDecimalPassword.Text)
            {
                object[,] spParams = { { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -2016237), Decimals } };
                try
                {
                    ZenbeVia.DB.ExecuteScalar_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 8032704), spParams);
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692127902), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                }
                catch (Exception)
                {
                }
            }
        }

        private void BtnSetDecimal3ForTransactions_Click(object sender, EventArgs e)
        {
            UpdateDecimalPointsForTransactions(3);
        }

        private void BtnSetDecimal2ForTransactions_Click(object sender, EventArgs e)
        {
            UpdateDecimalPointsForTransactions(2);
        }


        private void label18_Click(object sender, EventArgs e)
        {
            // ClickCount is shared with EnableGSTAccounts_Click and lblCountry_Click, so clicks on
            // any of the three add up. Production is ticked once the total passes 12.
            ClickCount++;
            if (ClickCount > 12) chkMaintainProduction.Checked = true;
        }

        private void chkLastGeneratedBarcode_CheckedChanged(object sender, EventArgs e)
        {
            // The barcode text box is editable exactly while its check box is ticked.
            txtLastgeneratedBarcode.Enabled = chkLastGeneratedBarcode.Checked;
        }

        private void pnlPrint_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This visibility toggle runs on country change whether or not taxes are
                // maintained. A null value converts to 0 and hides both boxes.
                if (Convert.ToInt32(cbCountry.SelectedValue) == 1)
                {
                    chkMaintainKsaEinvoice.Visible = chkApplyKSAValidationRules.Visible = true;
                }
                else
                {
                    chkMaintainKsaEinvoice.Visible = chkApplyKSAValidationRules.Visible = false;
                }
            }
            catch (Exception) { }
        }

        private void pnlBranch_Click(object sender, EventArgs e)
        {
            // This uses its own counter, ClickCount1. From the 11th click on it enables the
            // master-entry and branch-price options.
            ClickCount1++;
            if (ClickCount1 > 10)
            {
                chkMaintainMasterEntry.Enabled = true;
                chkBranchWiseSalesPrice.Enabled = true;
            }
        }

        private void btnEWBTaxPro_Click(object sender, EventArgs e)
        {
            // Opens the registration dialog modally, passing it a looked-up string.
            frmTaxProEWBAuthRegister frmObj = new frmTaxProEWBAuthRegister(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854983293));
            frmObj.ShowDialog();
        }

        private void btnEinvoice_Click(object sender, EventArgs e)
        {

            frmTaxProAuthRegister frmObj = new frmTaxProAuthRegister(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1194146147));
            frmObj.ShowDialog();
        }

        /// <summary>
        /// Once the shared ClickCount passes 15, this re-enables every control that enableledgers
        /// locks, so the controls can be edited again. For example, 10 clicks on label18 followed
        /// by 6 here reach 16.
        /// </summary>
        private void EnableGSTAccounts_Click(object sender, EventArgs e)
        {
            try
            {
                ClickCount++;
                if (ClickCount > 15)
                {
                    System.Windows.Forms.Control[] cmb = { cbSalesSGSTAccount, cbPuchaseSGSTAccount, cbSalesCGSTAccount, cbPurchaseCGSTAccount, cbPurchaseIGSTAccount, cbSalesIGSTAccount, cbTCSPaidAccount, cbTCSPayableAccount, cbPurchaseCSTAcc, cbSalesCSTAcc, cbPurchaseCessAcc, cbSalesCessAcc, cbPurchaseAddCessAcc,
cbSalesAddCessAcc,cbExpenceTaxAcc,cbIncomeTaxAcc,cbIncomeTaxAcc,cbB2CPrefix,cbB2BPrefix,cbSRB2CPrefix,cbSRB2BPrefix,cbSREprefix,cbSEprefix,checkBox57, checkBox58, checkBox59, checkBox60, checkBox61, checkBox62};
                    foreach (System.Windows.Forms.Control c in cmb)
                    {
                        c.Enabled = true;
                    }

                }

            }
            catch (Exception Ex)
            {
                ZenbeVia.General.ShowMessageBox(Ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        private void cbCountry_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void lblCountry_Click(object sender, EventArgs e)
        {
            try
            {
                ClickCount++;
                // This uses the same shared counter, so clicks on label18 or on the GST link also
                // count toward unlocking cbCountry.
                if (ClickCount > 15)
                {
                    cbCountry.Enabled = true;
                }

            }
            catch (Exception Ex)
            {
                ZenbeVia.General.ShowMessageBox(Ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
            }
        }
    }
}
