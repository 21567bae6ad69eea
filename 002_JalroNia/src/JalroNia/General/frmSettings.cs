/*
 * Lets a user view and edit application settings that are stored as key-value rows, grouped by the
 * tab panel each editor sits on. The constructor fills the ledger and tax combos by type and then
 * copies stored values into the editors. Save writes every editor back through the same settings
 * object and then reloads. Each editor is matched to a row by two strings: its panel's Tag against
 * GroupName and its own Tag against SettingsKey, so those Tags form the storage key. Only the
 * direct children of the General, Inventory, Accounts and Branch panels take part; the Printing
 * panel is neither loaded nor saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraEditors;

    namespace JalroNia.General
{
    public partial class frmSettings : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// One settings object serves both LoadSettings and EditSettingsChanges for the life of the
        /// form.
        /// </summary>
        JalroNia.General.Classes.Settings clsAppSettings = new Classes.Settings();
        private string SelectedNode;

        /// <summary>
        /// Order matters here. InitializeComponent must run first so the combos exist. Each combo's
        /// ledger or tax type is set before its refresh call so the list is built for that type.
        /// LoadSettingsToForm comes last so stored ids are applied to lists that are already
        /// populated.
        /// </summary>
        public frmSettings()
        {
            InitializeComponent();
            SelectedNode = "";
            // These types replace the LedgerType.All set in the designer. The return-account
            // combos below reuse the Purchase_Account and Sales_Account types of their plain
            // counterparts.
            cbDefaultSuspenseAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.SuspenseAccount;
            cbDefaultSuspenseAccount.refreshAccountLedgers();

            cbDefaultCashAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CashInHand;
            cbDefaultCashAccount.refreshAccountLedgers();

            cbDefaultPurchaseAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Purchase_Account;
            cbDefaultPurchaseAccount.refreshAccountLedgers();

            cbDefaultPurchaseReturnAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Purchase_Account;
            cbDefaultPurchaseReturnAccount.refreshAccountLedgers();

            cbDefaultSalesAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Sales_Account;
            cbDefaultSalesAccount.refreshAccountLedgers();

            cbDefaultSalesReturnAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Sales_Account;
            cbDefaultSalesReturnAccount.refreshAccountLedgers();

            // The bill-discount combos are narrowed to Discount_Given and Discount_Received
            // ledgers.
            cbBilldiscGiven.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Discount_Given;
            cbBilldiscGiven.refreshAccountLedgers();

            cbBilldiscRcvd.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Discount_Received;
            cbBilldiscRcvd.refreshAccountLedgers();

            // The two tax combos are refreshed with RefreshAccGroup rather than
            // refreshAccountLedgers, using the Purchase and Sales duty types.
            cbPurchaseTaxAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Purchase;
            cbPurchaseTaxAccount.RefreshAccGroup();

            cbSalesTaxAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Sales;
            cbSalesTaxAccount.RefreshAccGroup();
            

            // Settings are already on screen before the Load event fires, so frmSettings_Load only
            // logs.
            LoadSettingsToForm();
            
        }

        /// <summary>
        /// Fills the printer and decimal-place lists, then reads the stored settings and pushes
        /// each matching value into the editors of the four panels. It runs from the constructor
        /// and again after each save, so the lists are rebuilt and the editors refreshed from
        /// storage each time. An editor with no matching row keeps whatever it already held.
        /// </summary>
        private void LoadSettingsToForm()
        {
            DataSet dsDropDown = new DataSet();
            try
            {

                // The array is sized from InstalledPrinters.Count before the loop, and j places
                // each printer name in its own slot in enumeration order.
                int j = 0;
                var lstPrinter = new string[System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count];
                foreach (String printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    lstPrinter[j] = printer;
                    j++;
                }

                // Binding a fresh array replaces any list left from an earlier call.
                this.cbDefaultPrinter.DataSource = lstPrinter; 

           

                // The loop puts the strings "0" through "6" at indices 0 to 6 of this array.
                var arrDecimal = new string[20];
                for (int k = 0; k < 7; k++)
                {
                    arrDecimal[k] = k.ToString();
                }
                this.cbDecimalPoints.DataSource = arrDecimal;
            }
            catch (Exception ex)
            {

            }
            // A failure while building the printer or decimal lists is caught above without a
            // message, so the stored values are still loaded.
            DataSet ds = new DataSet();
            // Only Tables[0] of the returned DataSet is read, using the columns GroupName,
            // SettingsKey, SettingsValue, SettingsValueInt and SettingsValueBool.
            ds = clsAppSettings.LoadSettings();
            /*General Settings*/
            try
            {
                // Each editor is compared against every row, so the work is editors times rows. If
                // two rows share a group and key, the later row wins because it is applied last.
                foreach (Control c in pnGeneral.Controls)
                {
                    // The type tests use the ZenbeVia control classes, so labels, title labels,
                    // separators and the group box match none of the three tests and are skipped.
                    if (c is ZenbeVia.Windows.Forms.CheckBox)
                    {
                        // With no table or no rows, every editor keeps its designer default.
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    // The Tag and Parent.Tag of every checkbox, combo and text box
                                    // on these panels must be set. A null Tag throws here, and the
                                    // surrounding catch then reports it and skips the rest of the load.
                                    if (((CheckBox)c).Parent.Tag.ToString() == ds.Tables[0].Rows[i]["GroupName"].ToString())
                                    {
                                        // Convert.ToBoolean accepts a bool cell or a string such
                                        // as "True". A DBNull cell throws, which ends the load
                                        // through the catch below.
                                        if (((CheckBox)c).Tag.ToString() == ds.Tables[0].Rows[i]["SettingsKey"].ToString())
                                        {
                                            ((CheckBox)c).Checked = Convert.ToBoolean(ds.Tables[0].Rows[i]["SettingsValueBool"]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (c is ZenbeVia.Windows.Forms.ComboBox)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    if (((ComboBox)c).Parent.Tag.ToString() == ds.Tables[0].Rows[i]["GroupName"].ToString())
                                    {
                                        if (((ComboBox)c).Tag.ToString() == ds.Tables[0].Rows[i]["SettingsKey"].ToString())
                                        {
                                            // These two keys restore by SelectedItem from the
                                            // SettingsValue string; for example, "2" selects the
                                            // item "2". Every other combo restores by
                                            // SelectedValue from SettingsValueInt, so a cell
                                            // holding "15" sets SelectedValue to 15L. An empty
                                            // cell makes Convert.ToInt64 throw.
                                            if (((ComboBox)c).Tag.ToString() == "L|cb-grid-dp" || ((ComboBox)c).Tag.ToString() == "L|cb-price-dp")
                                            {
                                                ((ComboBox)c).SelectedItem = ds.Tables[0].Rows[i]["SettingsValue"].ToString();
                                            }
                                            else
                                                ((ComboBox)c).SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[i]["SettingsValueInt"].ToString());
                                        }
                                    }
                                }
                            }
                        }

                    }
                    // Text boxes take the raw SettingsValue string.
                    if (c is ZenbeVia.Windows.Forms.TextBox)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    if (((TextBox)c).Parent.Tag.ToString() == ds.Tables[0].Rows[i]["GroupName"].ToString())
                                    {
                                        if (((TextBox)c).Tag.ToString() == ds.Tables[0].Rows[i]["SettingsKey"].ToString())
                                        {
                                            ((TextBox)c).Text = ds.Tables[0].Rows[i]["SettingsValue"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                /*Inventory Settings*/
                foreach (Control c in pnInventory.Controls)
                {
                    // Inventory panel: the matching is the same as for General.
                    if (c is ZenbeVia.Windows.Forms.CheckBox)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    if (((CheckBox)c).Parent.Tag.ToString() == ds.Tables[0].Rows[i]["GroupName"].ToString())
                                    {
                                        // Here the cell is turned into a string before parsing, so
                                        // a bool true becomes "True". An empty or DBNull cell
                                        // gives "", which throws FormatException into the catch.
                                        if (((CheckBox)c).Tag.ToString() == ds.Tables[0].Rows[i]["SettingsKey"].ToString())
                                        {
                                            ((CheckBox)c).Checked = Convert.ToBoolean(ds.Tables[0].Rows[i]["SettingsValueBool"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Unlike the General pass, every matching combo here restores by SelectedValue
                    // from SettingsValueInt, with no SelectedItem special case.
                    if (c is ZenbeVia.Windows.Forms.ComboBox)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    if (((ComboBox)c).Parent.Tag.ToString() == ds.Tables[0].Rows[i]["GroupName"].ToString())
                                    {
                                        if (((ComboBox)c).Tag.ToString() == ds.Tables[0].Rows[i]["SettingsKey"].ToString())
                                        {
                                            ((ComboBox)c).SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[i]["SettingsValueInt"].ToString());
                                        }
                                    }
                                }
                            }
                        }

                    }
                    if (c is ZenbeVia.Windows.Forms.TextBox)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    if (((TextBox)c).Parent.Tag.ToString() == ds.Tables[0].Rows[i]["GroupName"].ToString())
                                    {
                                        if (((TextBox)c).Tag.ToString() == ds.Tables[0].Rows[i]["SettingsKey"].ToString())
                                        {
                                            ((TextBox)c).Text = ds.Tables[0].Rows[i]["SettingsValue"].ToString();
                                        }
                                    }
                                }
                            }
                        }

                    }

                }

                /* Accounts Settings  */
                foreach (Control c in pnAccounts.Controls)
                {
                    // Accounts panel: this pass is identical to the Inventory pass.
                    if (c is ZenbeVia.Windows.Forms.CheckBox)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    if (((CheckBox)c).Parent.Tag.ToString() == ds.Tables[0].Rows[i]["GroupName"].ToString())
                                    {
                                        if (((CheckBox)c).Tag.ToString() == ds.Tables[0].Rows[i]["SettingsKey"].ToString())
                                        {
                                            ((CheckBox)c).Checked = Convert.ToBoolean(ds.Tables[0].Rows[i]["SettingsValueBool"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (c is ZenbeVia.Windows.Forms.ComboBox)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    if (((ComboBox)c).Parent.Tag.ToString() == ds.Tables[0].Rows[i]["GroupName"].ToString())
                                    {
                                        if (((ComboBox)c).Tag.ToString() == ds.Tables[0].Rows[i]["SettingsKey"].ToString())
                                        {
                                            ((ComboBox)c).SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[i]["SettingsValueInt"].ToString());
                                        }
                                    }
                                }
                            }
                        }

                    }
                    if (c is ZenbeVia.Windows.Forms.TextBox)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    if (((TextBox)c).Parent.Tag.ToString() == ds.Tables[0].Rows[i]["GroupName"].ToString())
                                    {
                                        if (((TextBox)c).Tag.ToString() == ds.Tables[0].Rows[i]["SettingsKey"].ToString())
                                        {
                                            ((TextBox)c).Text = ds.Tables[0].Rows[i]["SettingsValue"].ToString();
                                        }
                                    }
                                }
                            }
                        }

                    }

                }


                /* Branch Settings  */
                foreach (Control c in pnBranch.Controls)
                {
                    // Branch panel: this is the last pass, so a throw in any earlier panel leaves
                    // this panel unloaded.
                    if (c is ZenbeVia.Windows.Forms.CheckBox)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    if (((CheckBox)c).Parent.Tag.ToString() == ds.Tables[0].Rows[i]["GroupName"].ToString())
                                    {
                                        if (((CheckBox)c).Tag.ToString() == ds.Tables[0].Rows[i]["SettingsKey"].ToString())
                                        {
                                            ((CheckBox)c).Checked = Convert.ToBoolean(ds.Tables[0].Rows[i]["SettingsValueBool"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (c is ZenbeVia.Windows.Forms.ComboBox)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    if (((ComboBox)c).Parent.Tag.ToString() == ds.Tables[0].Rows[i]["GroupName"].ToString())
                                    {
                                        if (((ComboBox)c).Tag.ToString() == ds.Tables[0].Rows[i]["SettingsKey"].ToString())
                                        {
                                            ((ComboBox)c).SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[i]["SettingsValueInt"].ToString());
                                        }
                                    }
                                }
                            }
                        }

                    }
                    if (c is ZenbeVia.Windows.Forms.TextBox)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    if (((TextBox)c).Parent.Tag.ToString() == ds.Tables[0].Rows[i]["GroupName"].ToString())
                                    {
                                        if (((TextBox)c).Tag.ToString() == ds.Tables[0].Rows[i]["SettingsKey"].ToString())
                                        {
                                            ((TextBox)c).Text = ds.Tables[0].Rows[i]["SettingsValue"].ToString();
                                        }
                                    }
                                }
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure during matching shows one error box and abandons the remaining
                // editors and panels. Values already applied stay on screen.
                ZenbeVia.General.ShowMessageBox("Unable to load settings: " + ex.Message, "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Makes one EditSettingsChanges call for each checkbox, combo and text box on the four
        /// panels. Each call passes the panel Tag as the group, a fixed panel code (G, IS, ACC,
        /// BRN), a type name (Bit, Integer, String), the editor Tag as the key, and the value as a
        /// string. There is no catch here, so a throw leaves the keys already written saved and the
        /// rest unsaved.
        /// </summary>
        private void SaveSettings()
        {
            // val is reassigned before every use, so its starting value is never read.
            string val = "True";
            foreach (Control c in pnGeneral.Controls)
            {
                if (c is ZenbeVia.Windows.Forms.CheckBox)
                {
                    // Checkboxes store the literal strings "True" or "False", which
                    // Convert.ToBoolean parses on the next load.
                    if (((CheckBox)c).Checked == true) val = "True";
                    else val = "False";
                
                        clsAppSettings.EditSettingsChanges(((CheckBox)c).Parent.Tag.ToString(), "G", "Bit", ((CheckBox)c).Tag.ToString(), val);
                   
                    
                }
                if (c is ZenbeVia.Windows.Forms.ComboBox)
                {
                    ComboBox cb = (ComboBox)c;
                    String val1="";
                    // No selection is stored as an empty string. Convert.ToString also yields ""
                    // when SelectedValue is null.
                    if (cb.SelectedIndex == -1)
                    {
                        val1 = "";
                    }
                    else
                    {
                        val1 = Convert.ToString(cb.SelectedValue);
                    }
                    // On load these values are read back from SettingsValueInt, except for the two
                    // keys restored by SelectedItem.
                    clsAppSettings.EditSettingsChanges(((ComboBox)c).Parent.Tag.ToString(), "G", "Integer", ((ComboBox)c).Tag.ToString(), val1);
                }
                if (c is ZenbeVia.Windows.Forms.TextBox)
                {
                    // Text is saved exactly as typed, including an empty string.
                    clsAppSettings.EditSettingsChanges(((TextBox)c).Parent.Tag.ToString(), "G", "String", ((TextBox)c).Tag.ToString(), ((TextBox)c).Text.ToString());
                }
            }
            // Inventory pass: same shape as General, with group code IS.
            foreach (Control c in pnInventory.Controls)
            {
                if (c is ZenbeVia.Windows.Forms.CheckBox)
                {
                    if (((CheckBox)c).Checked == true) val = "True";
                    else val = "False";
                    
                        clsAppSettings.EditSettingsChanges(((CheckBox)c).Parent.Tag.ToString(), "IS", "Bit", ((CheckBox)c).Tag.ToString(), val);
                  
                    
                }
                if (c is ZenbeVia.Windows.Forms.ComboBox)
                {
                    ComboBox cb = (ComboBox)c;
                    String val1 = "";
                    if (cb.SelectedIndex == -1)
                    {
                        val1 = "";
                    }
                    else
                    {
                        // Unlike Convert.ToString in the General pass, ToString here needs
                        // SelectedValue to be non-null whenever an item is selected.
                        val1 = cb.SelectedValue.ToString();
                    }
                    clsAppSettings.EditSettingsChanges(((ComboBox)c).Parent.Tag.ToString(), "IS", "Integer", ((ComboBox)c).Tag.ToString(), val1);
                }
                if (c is ZenbeVia.Windows.Forms.TextBox)
                {
                    clsAppSettings.EditSettingsChanges(((TextBox)c).Parent.Tag.ToString(), "IS", "String", ((TextBox)c).Tag.ToString(), ((TextBox)c).Text.ToString());
                }
            }
            // Accounts pass, with group code ACC.
            foreach (Control c in pnAccounts.Controls)
            {
                if (c is ZenbeVia.Windows.Forms.CheckBox)
                {
                    if (((CheckBox)c).Checked == true) val = "True";
                    else val = "False";
                     

                    clsAppSettings.EditSettingsChanges(((CheckBox)c).Parent.Tag.ToString(), "ACC", "Bit", ((CheckBox)c).Tag.ToString(), val);
                   

                }
                if (c is ZenbeVia.Windows.Forms.ComboBox)
                {
                    ComboBox cb = (ComboBox)c;
                    String val1 = "";
                    if (cb.SelectedIndex == -1)
                    {
                        val1 = "";
                    }
                    else
                    {
                        val1 = cb.SelectedValue.ToString();
                    }
                    clsAppSettings.EditSettingsChanges(((ComboBox)c).Parent.Tag.ToString(), "ACC", "Integer", ((ComboBox)c).Tag.ToString(), val1);
                }
                if (c is ZenbeVia.Windows.Forms.TextBox)
                {
                    clsAppSettings.EditSettingsChanges(((TextBox)c).Parent.Tag.ToString(), "ACC", "String", ((TextBox)c).Tag.ToString(), ((TextBox)c).Text.ToString());
                }
            }
            // Branch pass, with group code BRN. The Printing panel gets no pass.
            foreach (Control c in pnBranch.Controls)
            {
                if (c is ZenbeVia.Windows.Forms.CheckBox)
                {
                    if (((CheckBox)c).Checked == true) val = "True";
                    else val = "False";

                    clsAppSettings.EditSettingsChanges(((CheckBox)c).Parent.Tag.ToString(), "BRN", "Bit", ((CheckBox)c).Tag.ToString(), val);


                }
                if (c is ZenbeVia.Windows.Forms.ComboBox)
                {
                    ComboBox cb = (ComboBox)c;
                    String val1 = "";
                    if (cb.SelectedIndex == -1)
                    {
                        val1 = "";
                    }
                    else
                    {
                        val1 = cb.SelectedValue.ToString();
                    }
                    clsAppSettings.EditSettingsChanges(((ComboBox)c).Parent.Tag.ToString(), "BRN", "Integer", ((ComboBox)c).Tag.ToString(), val1);
                }
                if (c is ZenbeVia.Windows.Forms.TextBox)
                {
                    clsAppSettings.EditSettingsChanges(((TextBox)c).Parent.Tag.ToString(), "BRN", "String", ((TextBox)c).Tag.ToString(), ((TextBox)c).Text.ToString());
                }
            }
            // One log entry covers the whole save, tagged with this form's FormCode.
            ZenbeVia.General.SaveUserActions("Settings Changed", ZenbeVia.General.LogDescription, FormCode, "");
        }

        /// <summary>
        /// Logs the close and then disposes the form, which closes it without saving.
        /// </summary>
        private void closeButton1_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Closed Settings", ZenbeVia.General.LogDescription, FormCode, "");
            this.Dispose();         
        }

        /// <summary>
        /// The reload after saving makes the editors show what storage now holds, and it rebuilds
        /// the printer and decimal lists.
        /// </summary>
        private void saveButton1_Click(object sender, EventArgs e)
        {
            SaveSettings();
            LoadSettingsToForm();
        }

        private void SaveCompanySettings()
        {
            try
            {

            }
            catch (Exception ex)
            {

            }
        }

        private void SaveBranchSettings()
        {
            try
            {

            }
            catch (Exception ex)
            {

            }

        }

        private void SaveUserSettings()
        {
            try
            {

            }
            catch (Exception ex)
            {

            }

        }


        /// <summary>
        /// The constructor has already loaded the settings, so this only records that the form was
        /// opened.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Settings Opened", ZenbeVia.General.LogDescription, this.FormCode, "");
        }   

        /// <summary>
        /// The dialog is modal, so this form waits until it closes. Nothing is reloaded afterwards.
        /// </summary>
        private void btnLinkedServerSettings_Click(object sender, EventArgs e)
        {
            frmLinkedServer frm = new frmLinkedServer();
            frm.ShowDialog();
        }

        /// <summary>
        /// The bool returned by UpdateRemoteServer chooses between the success and failure message
        /// boxes. An exception from it is not caught here.
        /// </summary>
        private void btnUpdateRemoteServer_Click(object sender, EventArgs e)
        {
            JalroNia.General.Classes.LinkedServer clsLinkedServer = new JalroNia.General.Classes.LinkedServer();
            if (clsLinkedServer.UpdateRemoteServer())
                ZenbeVia.General.ShowMessageBox("Successfully updated", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            else
                ZenbeVia.General.ShowMessageBox ("Unable to Update", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

        }
    }
}
