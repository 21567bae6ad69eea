/*
 * Builds a tree-driven settings window: panels are attached to a host panel, combos are filled
 * from masters and installed printers, countries are loaded, and stored setting rows are routed to
 * the panel for their category. The constructor runs InitializeForm, then hides every panel, so
 * the user sees nothing until a tree node is picked. Picking a node hides all panels and shows the
 * one matching the node's Tag. Combos are filled and given defaults before settings are loaded, so
 * defaults never run after the stored values have been applied. A global loading flag stays raised
 * for the whole of this sequence.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.ComponentModel;

using CydaVo.Masters;

using ZenbeVia;

using JalroNia.General;
using JalroNia.General.Classes;


namespace JalroNia.General
{
    public partial class frmAppSettings : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Source of the settings DataSet read by LoadSettingsToForm; one instance is kept for the
        /// form's lifetime.
        /// </summary>
        Classes.Settings clsAppSettings = new Classes.Settings();
        int clickcount = 0;
        int ClickCount = 0;
        int ClickCount1 = 0;
        int EinvoiceSyncClickCount = 0;
        string OTP = "";

        /// <summary>
        /// Passing false keeps the form open until closed some other way, because the Close button
        /// is disabled.
        /// </summary>
        public frmAppSettings(bool isCloseEnable = true)
        {
            // Raised before any control is created or filled and cleared only at the end of the
            // constructor, so every handler fired during setup runs with the flag set.
            ZenbeVia.General.IS_LOADING_APPSETTINGS = true;
            InitializeComponent();
            InitializeForm();
            // Runs after InitializeForm, so any panel shown by the tree selections made there is
            // hidden again.
            HideAllPanel();

            if (!isCloseEnable)
                btnClose.Enabled = false;

            // The sales party-balance checkbox is shown only for the EMEDICAL and EINVOICE
            // subscriber types; every other business type hides it.
            if (ZenbeVia.Settings.MainSettings.BusinessType == TranNo.ESubscriberType.EMEDICAL.ToString() || ZenbeVia.Settings.MainSettings.BusinessType == TranNo.ESubscriberType.EINVOICE.ToString())
            {
                this.ckbShowPartyBalanceInSales.Visible = true;
            }
            else
            {
                this.ckbShowPartyBalanceInSales.Visible = false;
            }

            // With no email stored, the OTP controls are enabled so an email can be entered and
            // verified.
            if (txtEmailForOTP.Text == "")
            {
                btnSendOTP.Enabled = txtEmailForOTP.Enabled = btnEmailVerify.Enabled = txtOTP.Enabled = true;
            }
            // Once a product serial is present, the PPOS verify controls are locked. The other two
            // operands test Text against null, so in practice only the serial decides this.
            if (txtPPOSProductSerial.Text != "" && txtPPOSEmail.Text != null && txtClientPPOSBranchID.Text != null)
            {
                btnPPOSVerify.Enabled = txtPPOSEmail.Enabled = txtPPOSProductSerial.Enabled = txtClientPPOSBranchID.Enabled = false;
            }
            ZenbeVia.General.IS_LOADING_APPSETTINGS = false;
            // Cleared after loading finishes, so whatever reads it next finds no cached ledger
            // table from this setup.
            ZenbeVia.General.dt_LedgersAll = null;
        }
        #region FORM METHODS

        /// <summary>
        /// Order matters here: combos are filled before SetComboDefaultValue picks first items, and
        /// LoadSettingsToForm runs last so stored values are applied after those defaults.
        /// </summary>
        private void InitializeForm()
        {
            // These two panels become children of pnlMain so HideAllPanel, which walks
            // pnlMain.Controls, hides them along with the rest.
            pnlMain.Controls.Add(pnlFAM);
            pnlMain.Controls.Add(pnlGSTTaxLedgers);

            pnlGSTTaxLedgers.Left = 0;
            pnlGSTTaxLedgers.Top = 0;

            // Times the rest of the setup (languages, combos, countries, tree and settings load),
            // and the result is shown in lblTimeElapsed.
            var timer = System.Diagnostics.Stopwatch.StartNew();

            GetMultiloadLanguages();

            InitializeCombos();

            loadCountries();

            // Needs at least three top-level nodes, and the third must have a child, or indexing
            // throws.
            tvSettings.Nodes[0].Expand();
            var root = tvSettings.Nodes[2];
            // Each SelectedNode assignment raises AfterSelect; the last one leaves the third root
            // node selected.
            tvSettings.SelectedNode = root.Nodes[0];
            tvSettings.SelectedNode = root;
            tvSettings.Select();

            SetComboDefaultValue();
            LoadSettingsToForm();

            // In global mode the GST ledger combos were filled in InitializeCombos; enableledgers
            // runs only in that mode.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                enableledgers();
            }
            // The master-branch grid design button is offered only when the current branch ID is
            // 1.
            if (ZenbeVia.General.BRANCHID == 1)
                btnSetMasterBranchGridDesign.Visible = true;
            tvSettings.ExpandAll();
            timer.Stop();
            var timeTaken = timer.ElapsedMilliseconds;
            lblTimeElapsed.Text = timeTaken + " milliseconds";
        }

        /// <summary>
        /// Fills every ledger, group, warehouse, currency and other lookup combo from its own
        /// refresh method. The GST, cess, TCS, form-type and prefix combos are filled only when
        /// IS_APP_GLOBAL is set.
        /// </summary>
        private void InitializeCombos()
        {
            cbCurrency.RefreshCurrencies();
            cbDefaultCashAccount.refreshAccountLedgers();
            cbDefaultSuspenseAccount.refreshAccountLedgers();
            cbSRPayableAcc.refreshAccountLedgers();
            cbWareHouse.RefreshWarehouse(true);
            cbServiceWarehouse.RefreshWarehouse(true);
            cbSalesTaxAccount.RefreshAccGroup();
            cbPurchaseTaxAccount.RefreshAccGroup();
            cbPurchaseCSTAccount.RefreshAccGroup();
            cbSalesCSTAccount.RefreshAccGroup();
            cbPurchaseReturnAccount.refreshAccountLedgers();
            cbPurchaseAccount.refreshAccountLedgers();
            cbDefaultSalesReturnAccount.refreshAccountLedgers();
            cbDefaultSalesAccount.refreshAccountLedgers();
            cbDefaultBrand.RefreshBrand();
            cbBilldiscRcvd.refreshAccountLedgers();
            cbBilldiscGiven.refreshAccountLedgers();
            cbIncentiveLedger.refreshAccountLedgers();
            LoadPriterCombo();
            cbServiceAccount.refreshAccountLedgers();
            cbCostCenter.RefreshCostCentres();
            cbServiceNonWarrantyLedger.refreshAccountLedgers();
            cbServiceWarrantyLedger.refreshAccountLedgers();
            cbDefaultBTOAccount.refreshAccountLedgers();
            cbDefaultBTIAccount.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbDefaultCreditCardAccount.refreshAccountLedgers();
            cbPPOSPriceCategory.RefreshPriceCategories();
            cbDefaultCustomer.refreshAccountLedgers();
            cbDefOpeningingStockValueAccLedger.refreshAccountLedgers();
            cbCouponCardAccount.refreshAccountLedgers();
            cbExpensesTaxAccount.RefreshAccGroup();
            cbIncomeTaxAccount.RefreshAccGroup();
            cbDefaultLoanAccount.refreshAccountLedgers();
            cbDefaultIncentiveAcc1.refreshAccountLedgers();
            cbDefaultIncentiveAcc2.refreshAccountLedgers();
            cbRoundOffLedger.refreshAccountLedgers();
            cbAdditionalAmountAccount.refreshAccountLedgers();
            cbDefaultExcessAccount.refreshAccountLedgers();
            cbDefaultShortageAccount.refreshAccountLedgers();
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                cbPurchaseCSTAcc.RefreshAccGroup();
                cbSalesCSTAcc.RefreshAccGroup();
                cbPurchaseCessAcc.RefreshAccGroup();
                cbSalesCessAcc.RefreshAccGroup();
                cbPurchaseAddCessAcc.RefreshAccGroup();
                cbSalesAddCessAcc.RefreshAccGroup();
                cbExpenceTaxAcc.RefreshAccGroup();
                cbIncomeTaxAcc.RefreshAccGroup();
                cbPuchaseSGSTAccount.RefreshAccGroup();
                cbSalesSGSTAccount.RefreshAccGroup();
                cbPurchaseCGSTAccount.RefreshAccGroup();
                cbSalesCGSTAccount.RefreshAccGroup();
                cbPurchaseIGSTAccount.RefreshAccGroup();
                cbSalesIGSTAccount.RefreshAccGroup();
                cbTCSPayableAccount.RefreshAccGroup();
                cbbankcharge.refreshAccountLedgers();
                cbformType.RefreshFormTypeAsVouchers("SALES");
                cbSrFormtype.RefreshFormTypeAsVouchers("SALESRETURN");
                cbsoFormtype.RefreshFormTypeAsVouchers("SALESORDER");
                cbUPi.Refresh();
                cbBankCard.Refresh();
                cbB2CPrefix.Refresh();
                cbB2BPrefix.Refresh();
                cbSRB2CPrefix.Refresh();
                cbSRB2BPrefix.Refresh();
                cbSREprefix.Refresh();
                cbSEprefix.Refresh();
            }
        }

        /// <summary>
        /// Loads countries into cbCountry from the store. If none come back, it seeds the store
        /// from the .NET specific cultures and then reloads.
        /// </summary>
        private void loadCountries()
        {
            try
            {
                Currencies _Currencies = new Currencies();

                _Currencies.LoadCountriesToDropdown(ref cbCountry);
                if (cbCountry.Items.Count == 0)
                {
                    // A data-bound ComboBox rejects direct Items.Add, so the binding is dropped
                    // before names are added one by one.
                    cbCountry.DataSource = null;
                    var cultures = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.SpecificCultures);
                    foreach (var culture in cultures)
                    {
                        var region = new System.Globalization.RegionInfo(culture.Name);
                        // Several cultures share a region (for example en-US and es-US both give
                        // "United States"), so each English region name is added and saved only
                        // once.
                        if (!cbCountry.Items.Contains(region.EnglishName))
                        {
                            cbCountry.Items.Add(region.EnglishName);
                            // A CountryID of 0 is passed with each name before Save_Country.
                            _Currencies.CountryID = 0;
                            _Currencies.CountryName = region.EnglishName.ToString();
                            _Currencies.Save_Country();
                        }
                    }
                    // Rebinds from the store so the list reflects the saved rows rather than the
                    // temporary Items entries.
                    _Currencies.LoadCountriesToDropdown(ref cbCountry);
                }
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Gives most combos their first item when nothing is selected and they have items; an
        /// empty combo stays empty.
        /// </summary>
        private void SetComboDefaultValue()
        {
            if (cbCurrency.Items.Count > 0 && cbCurrency.SelectedIndex == -1) cbCurrency.SelectedIndex = 0;
            if (cbDefaultCashAccount.Items.Count > 0 && cbDefaultCashAccount.SelectedIndex == -1) cbDefaultCashAccount.SelectedIndex = 0;
            if (cbDefaultSuspenseAccount.Items.Count > 0 && cbDefaultSuspenseAccount.SelectedIndex == -1) cbDefaultSuspenseAccount.SelectedIndex = 0;
            if (cbWareHouse.Items.Count > 0 && cbWareHouse.SelectedIndex == -1) cbWareHouse.SelectedIndex = 0;
            if (cbSalesTaxAccount.Items.Count > 0 && cbSalesTaxAccount.SelectedIndex == -1) cbSalesTaxAccount.SelectedIndex = 0;
            if (cbPurchaseTaxAccount.Items.Count > 0 && cbPurchaseTaxAccount.SelectedIndex == -1) cbPurchaseTaxAccount.SelectedIndex = 0;
            if (cbPurchaseReturnAccount.Items.Count > 0 && cbPurchaseReturnAccount.SelectedIndex == -1) cbPurchaseReturnAccount.SelectedIndex = 0;
            if (cbPurchaseAccount.Items.Count > 0 && cbPurchaseAccount.SelectedIndex == -1) cbPurchaseAccount.SelectedIndex = 0;
            if (cbDefaultSalesReturnAccount.Items.Count > 0 && cbDefaultSalesReturnAccount.SelectedIndex == -1) cbDefaultSalesReturnAccount.SelectedIndex = 0;
            if (cbDefaultSalesAccount.Items.Count > 0 && cbDefaultSalesAccount.SelectedIndex == -1) cbDefaultSalesAccount.SelectedIndex = 0;
            if (cbDefaultBrand.Items.Count > 0 && cbDefaultBrand.SelectedIndex == -1) cbDefaultBrand.SelectedIndex = 0;
            if (cbBilldiscRcvd.Items.Count > 0 && cbBilldiscRcvd.SelectedIndex == -1) cbBilldiscRcvd.SelectedIndex = 0;
            if (cbBilldiscGiven.Items.Count > 0 && cbBilldiscGiven.SelectedIndex == -1) cbBilldiscGiven.SelectedIndex = 0;
            // The round-off and additional-amount combos work the other way: an unset or zero
            // value clears the selection. For example, a null SelectedValue gives "0" + "" = "0",
            // which is 0, so SelectedIndex becomes -1. A value of "12" gives "012", which is 12,
            // so the selection stays.
            if (cbRoundOffLedger.Items.Count > 0 && Convert.ToInt32("0" + cbRoundOffLedger.SelectedValue?.ToString()) == 0) cbRoundOffLedger.SelectedIndex = -1;
            if (cbAdditionalAmountAccount.Items.Count > 0 && Convert.ToInt32("0" + cbAdditionalAmountAccount.SelectedValue?.ToString()) == 0) cbAdditionalAmountAccount.SelectedIndex = -1;
        }

        /// <summary>
        /// Copies installed printer names into a string array and binds it to cbDefaultPrinter. Any
        /// exception leaves the combo as it was.
        /// </summary>
        private void LoadPriterCombo()
        {
            var ds = new System.Data.DataSet();
            try
            {
                int i = 0;
                string[] printers = new string[20];
                foreach (string print in PrinterSettings.InstalledPrinters)
                {
                    printers[i] = print;
                    i++;
                }
                cbDefaultPrinter.DataSource = printers;
            }
            catch (Exception ex)
            {
            }
        }

        #endregion FORM METHODS

        #region EVENTS

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Nodes without a Tag are ignored; a Tag that matches no case leaves all panels hidden,
        /// since HideAllPanel runs first.
        /// </summary>
        private void tvSettings_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                string tag = e.Node.Tag.ToString();
                HideAllPanel();
                switch (e.Node.Tag.ToString())
                {
                    case "tagMainGeneral":
                        HideAllPanel();
                        pnlMainGen.Visible = true;
                        break;
                    case "tagBackUp":
                        HideAllPanel();
                        pnlAutoBack.Visible = true;
                        break;
                    case "tagPrinting":
                        HideAllPanel();
                        pnlPrint.Visible = true;
                        break;
                    case "tagAccSettings":
                        HideAllPanel();
                        pnlAccounts.Visible = true;
                        break;
                    case "tagInventorySettings":
                        HideAllPanel();
                        pnlInventory.Visible = true;
                        break;
                    case "tagMultiLocationSettings":
                        HideAllPanel();
                        pnlBranch.Visible = true;
                        break;
                    case "tagProduct":
                        HideAllPanel();
                        pnlProducts.Visible = true;
                        break;
                    case "tagMiscellaneous":
                        HideAllPanel();
                        pnlMiscellaneous.Visible = true;
                        break;
                    case "tagTaxSettings":
                        HideAllPanel();
                        pnlTaxes.Visible = true;
                        break;
                    case "tagGSTTaxLedgers":
                        // The GST ledger panel is shown only when the main settings CountryID is
                        // 48; otherwise the panels stay hidden after HideAllPanel.
                        if (ZenbeVia.Settings.MainSettings.CountryID == 48)
                        {
                            HideAllPanel();
                            pnlGSTTaxLedgers.Visible = true;
                        }
                        break;
                    case "tagFAM":
                        HideAllPanel();
                        pnlFAM.Visible = true;
                        break;
                    case "tagAppSettings":
                        HideAllPanel();
                        PnlAppsettings.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// The foreach casts every child of pnlMain to Panel, so adding any other control type to
        /// pnlMain makes this throw.
        /// </summary>
        private void HideAllPanel()
        {
            foreach (Panel control in pnlMain.Controls)
            {
                control.Visible = false;
            }
            lblProcessing.Visible = false;
        }

        #region "LOAD SETTINGS"

        /// <summary>
        /// Reads every stored setting row and passes its SettingID, SettingValue and
        /// SettingSubValue to LoadSettinsgToControls, along with the panel for its Category. Rows
        /// whose category matches no case are skipped.
        /// </summary>
        private void LoadSettingsToForm()
        {
            var ds = new System.Data.DataSet();
            ds = clsAppSettings.LoadSettings();
            try
            {
                // An empty result, with no tables or no rows, loads nothing and leaves every
                // control at the defaults set earlier.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Each row has its own try, so a row that fails (for example, one missing
                        // a column) is skipped and the remaining rows still load.
                        try
                        {
                            switch (ds.Tables[0].Rows[i]["Category"].ToString())
                            {
                                case "General":
                                    LoadSettinsgToControls(ref pnlMainGen, ds.Tables[0].Rows[i]["SettingID"].ToString(), ds.Tables[0].Rows[i]["SettingValue"].ToString(), ds.Tables[0].Rows[i]["SettingSubValue"].ToString());
                                    break;
                                case "Backup":
                                    LoadSettinsgToControls(ref pnlAutoBack, ds.Tables[0].Rows[i]["SettingID"].ToString(), ds.Tables[0].Rows[i]["SettingValue"].ToString(), ds.Tables[0].Rows[i]["SettingSubValue"].ToString());
                                    break;
                                case "Print":
                                    LoadSettinsgToControls(ref pnlPrint, ds.Tables[0].Rows[i]["SettingID"].ToString(), ds.Tables[0].Rows[i]["SettingValue"].ToString(), ds.Tables[0].Rows[i]["SettingSubValue"].ToString());
                                    break;
                                case "Product":
                                    LoadSettinsgToControls(ref pnlProducts, ds.Tables[0].Rows[i]["SettingID"].ToString(), ds.Tables[0].Rows[i]["SettingValue"].ToString(), ds.Tables[0].Rows[i]["SettingSubValue"].ToString());
                                    break;
                                case "Inventory":
                                    LoadSettinsgToControls(ref pnlInventory, ds.Tables[0].Rows[i]["SettingID"].ToString(), ds.Tables[0].Rows[i]["SettingValue"].ToString(), ds.Tables[0].Rows[i]["SettingSubValue"].ToString());
                                    break;
                                case "Accounts":
                                    LoadSettinsgToControls(ref pnlAccounts, ds.Tables[0].Rows[i]["SettingID"].ToString(), ds.Tables[0].Rows[i]["SettingValue"].ToString(), ds.Tables[0].Rows[i]["SettingSubValue"].ToString());
                                    break;
                                case "Branches":
                                    LoadSettinsgToControls(ref pnlBranch, ds.Tables[0].Rows[i]["SettingID"].ToString(), ds.Tables[0].Rows[i]["SettingValue"].ToString(), ds.Tables[0].Rows[i]["SettingSubValue"].ToString());
                                    break;
                                case "Tax":
                                    LoadSettinsgToControls(ref pnlTaxes, ds.Tables[0].Rows[i]["SettingID"].ToString(), ds.Tables[0].Rows[i]["SettingValue"].ToString(), ds.Tables[0].Rows[i]["SettingSubValue"].ToString());
                                    break;
                                // GSTTaxLedgers rows are loaded into their panel whatever the
                                // country, even though the tree shows that panel only for
                                // CountryID 48.
                                case "GSTTaxLedgers":
                                    LoadSettinsgToControls(ref pnlGSTTaxLedgers, ds.Tables[0].Rows[i]["SettingID"].ToString(), ds.Tables[0].Rows[i]["SettingValue"].ToString(), ds.Tables[0].Rows[i]["SettingSubValue"].ToString());
                                    break;
                                case "Miscellaneous":
                                    LoadSettinsgToControls(ref pnlMiscellaneous, ds.Tables[0].Rows[i]["SettingID"].ToString(), ds.Tables[0].Rows[i]["SettingValue"].ToString(), ds.Tables[0].Rows[i]["SettingSubValue"].ToString());
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion "LOAD SETTINGS"
        #endregion EVENTS
    }
}
