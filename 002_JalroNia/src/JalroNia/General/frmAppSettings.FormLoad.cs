/*
 * Adjusts the settings form when it loads, according to which add-ons are installed and which
 * product the application runs as. The Load handler looks up three add-on names once. Only when
 * ZenbeVia.General.IS_APP_GLOBAL is true does it pick a branch by ZenbeVia.General.PRODUCTVERSION.
 * Most branches pair form controls with a bool and pass each pair to ApplySettings with
 * SettingType.Settings. One branch sets a checkbox directly, and the default branch makes three
 * checkboxes visible. RemoveUnwantedSettings is called last, whatever the global flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.General
{
    public partial class frmAppSettings : ZenbeVia.Windows.Forms.Form
    {

        private void frmAppSettings_Load(object sender, EventArgs e)
        {
            // The outer catch swallows every exception with no message and the handler returns
            // normally. If the exception is thrown before RemoveUnwantedSettings, that call is
            // skipped.
            try
            {
                // The three add-on lookups run before the global check, so they happen on every
                // load. Their results are the bools paired with controls below, while a control
                // paired with a literal false gets false whatever is installed.
                var addons = new Addons();
                var kotInstalled = addons.IsAddonInstalled("KOT Display");
                var splSoftInstalled = addons.IsAddonInstalled("SPL SOFT");
                var annSoftInstalled = addons.IsAddonInstalled("Anns ERP Systems");
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    // The string switch matches product names exactly and case-sensitively. Any
                    // other value, including null, falls to default.
                    switch (ZenbeVia.General.PRODUCTVERSION)
                    {
                        // Four product names share one list. For example, with "KOT Display"
                        // installed and "SPL SOFT" not, ckbMaintainSchemes, chkGiftOnBilling and
                        // checkBoxes 47 to 49 receive true. chkUseProductImages, checkBox20,
                        // checkBox27 and txtPluPath receive false, and chkBranchRecon receives
                        // false either way.
                        case "Supermart Express":
                        case "Z Manage":
                        case "Performance Three":
                        case "Briterel Glamour 5":
                            try
                            {
                                var restrictedControls = new List<(Control control, bool maintain)>
                                {
                                    (ckbMaintainSchemes, kotInstalled), (chkGiftOnBilling, kotInstalled), (checkBox48, kotInstalled), (checkBox47, kotInstalled), (checkBox49, kotInstalled),
                                    (chkUseProductImages, splSoftInstalled), (checkBox20, splSoftInstalled), (checkBox27, splSoftInstalled), (txtPluPath, splSoftInstalled), (chkBranchRecon, false)
                                };

                                // List.ForEach applies the pairs in list order. If ApplySettings
                                // throws, the remaining pairs are not applied and the catch below
                                // shows a message; break then leads on to RemoveUnwantedSettings.
                                restrictedControls.ForEach(c => c.control.ApplySettings(SettingType.Settings, c.maintain));
                            }

                            catch (Exception eee)
                            {
                                // Of the branch messages, only this one appends the exception
                                // text.
                                ZenbeVia.General.ShowMessageBox("Unable to load app settings: " + eee.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            break;
                        case "Briterel Cool Chips":
                            try
                            {
                                // Builds on the first branch's list, adding chkAllowPrivilegeCard
                                // tied to "Anns ERP Systems" and comboBox2 tied to "SPL SOFT". It
                                // also adds many controls fixed to false, such as the e-invoice,
                                // e-way bill and van sales options.
                                var limitedControls = new List<(Control control, bool maintain)>
                                {
                                    (ckbMaintainSchemes, kotInstalled), (chkGiftOnBilling, kotInstalled), (checkBox48, kotInstalled), (checkBox47, kotInstalled), (checkBox49, kotInstalled),
                                    (chkAllowPrivilegeCard, annSoftInstalled), (chkUseProductImages, splSoftInstalled), (checkBox20, splSoftInstalled), (checkBox27, splSoftInstalled),
                                    (chkEnableVansales, false), (chkSetAuthStocktransfer, false), (comboBox2, splSoftInstalled), (txtPluPath, splSoftInstalled),
                                    (chkMaintainCostCenter, false), (chkSalesRouteArea, false), (chkenable24hours, false), (chkEnableewb, false), (chkEnableEInvoiceIndia, false),
                                    (chkMaintainBillwiseAccount, false), (checkBox42, false), (chkAllowSalesCounter, false), (chkEnableAuthorisatonForShiftClose, false),
                                    (txtSalesmanIncentive, false), (chkOrderMangent, false), (cbEInvoiceProvider, false), (txtEInvoiceAuthToken, false), (chkBranchRecon, false), (txtEInOwnerID, false)
                                };

                                limitedControls.ForEach(c => c.control.ApplySettings(SettingType.Settings, c.maintain));
                            }

                            catch (Exception)
                            {
                                ZenbeVia.General.ShowMessageBox("Unable to load app settings: ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            break;
                        // No add-on lookup matters here. checkBox17 is cleared and then disabled,
                        // so it stays unchecked and cannot be changed on this form.
                        case "TNC":
                            try
                            {
                                checkBox17.Checked = false;
                                checkBox17.Enabled = false;
                            }

                            catch (Exception)
                            {
                                ZenbeVia.General.ShowMessageBox("Load app settings: ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            break;
                        // The four lists run one after another inside a single try. An exception
                        // in an earlier list therefore also stops every later list, and the
                        // message reports it once.
                        case "Dranonor":
                            try
                            {
                                // Every entry in this first list is fixed to false, so these
                                // controls get the same call whatever add-ons are installed.
                                var kotControls = new List<(Control control, bool maintain)>
                                {
                                    (checkBox25, false), (checkBox24, false), (checkBox28, false), (checkBox33, false),
                                    (chkRefreshStockAftersync, false), (chkRefreshServerstockAftersync, false), (cbIncentiveLedger, false),
                                    (checkBox42, false), (chkMaintainProjectSite, false), (chkMaintainCostCenter, false), (checkBox10, false),
                                    (checkBox36, false), (chkAllowSalesCounter, false), (checkBox35, false), (chkMaintainBillwiseAccount, false)
                                };

                                kotControls.ForEach(c => c.control.ApplySettings(SettingType.Settings, c.maintain));

                                // Only these three controls follow the "SPL SOFT" lookup, matching
                                // their pairing in the other product branches.
                                var splSoftControls = new List<(Control control, bool maintain)>
                                {
                                    (chkUseProductImages, splSoftInstalled), (checkBox20, splSoftInstalled), (checkBox27, splSoftInstalled)
                                };

                                splSoftControls.ForEach(c => c.control.ApplySettings(SettingType.Settings, c.maintain));

                                // Every entry here is fixed to false; annSoftInstalled is not read
                                // in this branch. ckbMaintainSchemes appears twice, so
                                // ApplySettings is called for it twice with false.
                                var annSoftControls = new List<(Control control, bool maintain)>
                                {
                                    (ckbLoadListedProductPrices, false), (ckbMaintainSchemes, false), (checkBox40, false),
                                    (chkEnableKarnatakaTaxReportFormat, false), (chkShowVATForms, false), (chkEnableewb, false), (chkEnableEInvoiceIndia, false),
                                    (chkAllowPrivilegeCard, false), (chkSalesRouteArea, false), (ckbMaintainSchemes, false), (chkGiftOnBilling, false), (checkBox48, false), (checkBox47, false), (checkBox49, false),
                                    (chkEnableVansales, false), (chkSetAuthStocktransfer, false)
                                };

                                annSoftControls.ForEach(c => c.control.ApplySettings(SettingType.Settings, c.maintain));


                                // txtPluPath is the only entry here tied to an add-on ("SPL
                                // SOFT"). Labels and a button sit alongside inputs because the
                                // tuple's element type is Control, so any control on the form can
                                // be passed to ApplySettings.
                                var souschefControls = new List<(Control control, bool maintain)>
                                {
                                    (chkEnableSecondDisplay, false), (chkMaintainProduction, false), (chkMaintainSynchronization, false), (txtPluPath, splSoftInstalled),
                                    (cbDefaultLoanAccount, false), (cbDefaultIncentiveAcc1, false), (cbDefaultIncentiveAcc2, false), (cbCostCenter, false),
                                    (cbDefOpeningingStockValueAccLedger, false), (comboBox1, false), (chkBTOUsingMSP, false), (comboBox2, false),
                                    (cbPPOSPriceCategory, false), (cbDefaultBTOAccount, false), (cbDefaultBTIAccount, false), (cbServiceWarehouse, false),
                                    (cbSRPayableAcc, false), (cbCouponCardAccount, false), (textBox1, false), (txtSupervisorPassword, false),
                                    (txtLastgeneratedBarcode, false), (textBox3, false), (txtSalesmanIncentive, false), (lblEInvoiceProvider, false),
                                    (cbEInvoiceProvider, false), (txtEInvoiceAuthToken, false), (txtEInOwnerID, false), (checkBox6, false),
                                    (checkBox7, false), (chkMaintainAllBranchCommonInvt, false), (btnSetMasterBranchGridDesign, false), (cbPurchaseAccount, false),
                                    (cbPurchaseReturnAccount, false), (chkenable24hours, false), (chkSendSMS, false), (txtPrivilageCard, false),
                                    (lbldays11, false), (lblPerc, false), (label14, false), (checkBox37, false), (textBox2, false),
                                    (txtPriceCode, false), (cbBarcodeLabel, false), (chkCreateCreditNoteAutomatically, false), (txtEInvoiceSyncSystemCode, false),
                                    (lblEInvoiceSyncSystemcode, false), (chkOrderMangent, false), (chkBranchRecon, false)
                                };

                                souschefControls.ForEach(c => c.control.ApplySettings(SettingType.Settings, c.maintain));
                            }

                            catch (Exception)
                            {
                                // This catch covers all four lists above, so a failure in any of
                                // them shows this one message.
                                ZenbeVia.General.ShowMessageBox("Unable to apply app settings.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            break;
                        // Product names not listed above make chkEnableStkAdj, chkEnableDayEnd and
                        // chkDummyTransation visible. The listed products leave these three as
                        // they were before this handler ran.
                        default:
                            chkEnableStkAdj.Visible = true;
                            chkEnableDayEnd.Visible = true;
                            chkDummyTransation.Visible = true;
                            break;
                    }


                }


                // Reached after every product branch, because each branch's own catch stops its
                // exceptions before they get here. It is also reached when IS_APP_GLOBAL is false.
                RemoveUnwantedSettings();
            }

            catch (Exception)
            {
            }
        }

    }
}
