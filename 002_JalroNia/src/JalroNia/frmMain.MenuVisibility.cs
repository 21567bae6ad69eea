/*
 * Decides which menus, toolbar buttons and panel controls of the main form are visible, and one
 * item's Enabled state, for the signed-in user. ShowMenu reads company switches from MainSettings,
 * AccountsSettings and InventorySettings, add-on presence from an Addons instance, and the user
 * type and database id from ZenbeVia.General. The longer second half sets items from UserRights
 * show, add or edit checks. Many controls are assigned more than once, so a control's final state
 * comes from the last statement that reaches it. The form's controls are the only state the method
 * changes, and it returns nothing, so it can be called again to re-apply the rules.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Security.Cryptography;
using Dapper;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Transports;
using Microsoft.AspNet.SignalR.Client.Hubs;
using Newtonsoft.Json;
using SFF = System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo;
using ProductRegistrations;
using static ZenbeVia.General;
using System.Security;
using System.Security.Cryptography;
using System.Net.Http.Headers;
using static ZenbeVia.Settings;


namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Sets which menus, toolbar buttons and branch controls the current user sees. Order
        /// matters: flags come first, then business type, add-ons, company settings and user type,
        /// then per-feature rights. Any item assigned again further down keeps only the last value.
        /// Items this method never touches keep whatever visibility they already had.
        /// </summary>
        public void ShowMenu()
        {
            // B and F record whether the Roastery and FixedAssets add-ons are installed. The
            // rights checks near the end use them, so a user's right can only show those menus
            // when the add-on is present.
            Boolean B = false;
            Boolean F = false;
            // This value is replaced a few lines below, where MnuManufacture follows
            // MaintainProducton for every business type.
            if (MainSettings.BusinessType == BusinessTypes.RetailRetailBakery)
                this.MnuManufacture.Visible = false;

            // mnuRestaurant is only ever switched on, and only here. For every business type other
            // than the new restaurant type, it keeps whatever visibility it had before ShowMenu
            // ran.
            if (MainSettings.BusinessType == BusinessTypes.RETAILRESTAURANTNEW )
                this.mnuRestaurant.Visible = true;

            // For a hotel business, this true is later replaced by the shared sales report right
            // that is assigned together with mnuNetSalesReport. Example: a hotel business and a
            // user without that right gives true here, then false from the shared assignment, and
            // the non-hotel check after it does not apply. The hotel report ends up hidden.
            if (MainSettings.BusinessType == BusinessTypes.HOTEL)
                this.toolstripHotelReport.Visible = true;

            // This overwrites the bakery rule above. Manufacturing visibility now depends only on
            // MaintainProducton, until the Roastery add-on or user type 7 changes it again.
            MnuManufacture.Visible = MainSettings.MaintainProducton;

            // One Addons instance serves all three IsAddonInstalled calls below, and each name is
            // asked about once. The answers for Roastery and FixedAssets are kept in B and F, so
            // the checks near the end do not ask again.
            JalroNia.General.Addons addons = new JalroNia.General.Addons();
            // Van sales visibility follows EnableVanSale exactly, in both directions, and no later
            // line assigns it. This setting alone decides the item, and no user right is checked
            // for it in this method.
            if (MainSettings.EnableVanSale == true)
            {
                vanSalesToolStripMenuItem.Visible = true;
            }
            else
            {
                vanSalesToolStripMenuItem.Visible = false;
            }
            // An installed Roastery add-on shows manufacturing even when MaintainProducton is off.
            // B lets the rights check at the end decide the final state.
            if (addons.IsAddonInstalled("Roastery") == true)
            {
                // Worked example: MaintainProducton false with Roastery installed gives false
                // above and true here. It turns false again if USERTYPECODE is "7", and the
                // Roastery right at the end then decides. Without the add-on, B stays false, the
                // end check is skipped, and a type 7 user is left with manufacturing hidden.
                this.MnuManufacture.Visible = true;
                B = true;
            }
            // Like the Roastery check, this only turns the menu on. When the add-on is absent,
            // mnuFAM is left as it was and F stays false, so the right check at the end never
            // runs.
            if (addons.IsAddonInstalled("FixedAssets") == true)
            {
                this.mnuFAM.Visible = true;
                F = true;
            }
            // Without the add-on, the item stays visible but cannot be clicked.
            if (addons.IsAddonInstalled("RefreshAllInBranches") == false)
            {
                // Only the disabled case is handled. When the add-on is installed, Enabled is not
                // set back to true here, so the item keeps whatever Enabled state it already had.
                // Its Visible property is never changed in this method.
                this.MnuRefreshAllBranches.Enabled = false;
            }

            // Branch and System menus start hidden. Only the user type checks below turn them back
            // on.
            this.mnuBranches.Visible = false;
            this.mnuSystem.Visible = false;
        
            // Worked example: with AllowSalesCounter true, IsMaintainshift false and USERTYPECODE
            // "8", this block is skipped and the next one shows btnCounterShift, while
            // mnuCounterShiftReport keeps its earlier state. Neither block ever sets either
            // control to false, so a control that is already shown stays shown.
            if (AccountsSettings.AllowSalesCounter == true && ZenbeVia.General.IsMaintainshift == true)
            {
                // One assignment shows both the shift report menu and the counter shift button
                // when the sales counter and shift maintenance are both on.
                this.mnuCounterShiftReport.Visible = btnCounterShift.Visible = true;
            }
            // User types 1 and 8 get the counter shift button whenever the sales counter is
            // allowed, even without shift maintenance. The shift report menu is not shown by this
            // rule.
            if (AccountsSettings.AllowSalesCounter == true && (ZenbeVia.General.USERTYPECODE == "1" || ZenbeVia.General.USERTYPECODE == "8"))
            {
                this.btnCounterShift.Visible = true;
            }
            if (InventorySettings.AllowMultiRate == true)
            {
                // The per-feature rights assigned further down replace both values, so
                // AllowMultiRate alone does not decide what the user finally sees.
                this.MnuPriceCategory.Visible = true;
                this.MnuProductPriceSettings.Visible = true;
            }
            // When ShowSalesRouteArea is false, nothing is set here. The separator then keeps its
            // previous state, while both route items are still set from add rights further down.
            if (MainSettings.ShowSalesRouteArea == true)
            {
                // The separator keeps the setting's value. MnuSalesRoute and MnuSalesmanRoute are
                // reassigned later from add rights, which replaces these values.
                this.tsepSalesRoute.Visible = true;
                this.MnuSalesRoute.Visible = true;
                this.MnuSalesmanRoute.Visible = true;
            }
            // When MaintainTaxes is false, nothing is set here. The same flag is read twice more
            // further down, once to choose which right drives btnSales and once at the very end to
            // hide the tax-on-expense items.
            if (MainSettings.MaintainTaxes == true)
            {
                // mnuTaxReports is reassigned from a show right further down, which replaces this
                // setting-based value.
                this.mnuTaxReports.Visible = true;

            }
            // MnuPrivilageCards is reassigned from a show right further down, so this setting does
            // not decide its final state.
            if (MainSettings.AllowPrivilegeCard == true)
                MnuPrivilageCards.Visible = true;
            else
                MnuPrivilageCards.Visible = false;
            // MnuBranchLedger is reassigned from a show right further down, which replaces this
            // value.
            if (MainSettings.MaintainSynchronization == true)
                MnuBranchLedger.Visible = true;
            // mnuSystem is reset to hidden before the user type checks, so only types 1 and 7 can
            // show it. Types 2 and 3 hide it again further down.
            this.mnuSystem.Visible = false;
            // The user type checks compare USERTYPECODE as a string, so only an exact match such
            // as "1" enters a block. Any other code enters none of these blocks, and mnuSystem
            // stays hidden from the reset above.
            if (ZenbeVia.General.USERTYPECODE == "1")
            {
                // MnuUserActionsRpt is turned on only for types 1 and 7. No later line assigns it,
                // so other user types keep its previous visibility.
                this.MnuUserActionsRpt.Visible = true;
                this.mnuBranches.Visible = false;
                this.mnuSystem.Visible = true;
                // This value does not last. mnuGroupwiseSalesSummaryReport is reassigned from a
                // show right in the rights section for every user type, so even a type 1 user
                // needs that right to see it.
                this.mnuGroupwiseSalesSummaryReport.Visible = true;
            }
            // User type 7 gets the branch menu and branch panel but loses branch info and
            // manufacturing. Manufacturing can still come back through the Roastery add-on and its
            // right at the end.
            if (ZenbeVia.General.USERTYPECODE == "7")
            {
                // MnuCounter is set only in this block and only to true, so for other user types
                // it keeps whatever state it had.
                this.MnuCounter.Visible = true;
                this.mnuBranches.Visible = true;
                // mnuBranchInfo is hidden only for type 7, and no other line in the method assigns
                // it.
                this.mnuBranchInfo.Visible = false;
                this.MnuUserActionsRpt.Visible = true;
                this.mnuSystem.Visible = true;
                this.MnuManufacture.Visible = false;

                // The branch panel and its show button are turned on only here. For other user
                // types, this method does not hide them, so their existing visibility stands.
                this.pnlBranch.Visible = true;
                this.btnBranchShow.Visible = true;

                // The registration is read here. Nothing in this method uses the result.
                ProductRegistration PR = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                PR.ReadRegistration();
                // For user type 7 the password label, box and button stay visible only when
                // DBID_VALUE is 101.
                if (ZenbeVia.General.DBID_VALUE != "101")
                {
                    // The chained assignment runs right to left. btnSetPassword gets false first,
                    // and that value is passed on to txtPassword and then lblPassword, so all
                    // three are hidden together. When DBID_VALUE is "101", nothing is assigned and
                    // the three keep their state.
                    this.lblPassword.Visible = this.txtPassword.Visible = this.btnSetPassword.Visible = false;
                }

            }
            // Extra menus shown only for DBID_VALUE 429. The cash tender button inside this block
            // still depends on the user's show right.
            if (ZenbeVia.General.DBID_VALUE == "429")
            {
                // Everything in this block only turns items on. For any DBID_VALUE other than
                // "429", these items keep their previous visibility, except mnuJobTrackReport,
                // which is handled separately near the job track items.
                this.mnuMoreMenu.Visible = true;
                this.btnDashboard.Visible = true;
                this.mnuImportPunchDetails.Visible = true;
                this.mnuStockTransferTransit.Visible = true;

                // btnCashTender is assigned only inside this block. Outside DBID_VALUE "429", the
                // user's right is never checked for it and the button keeps its existing state.
                this.btnCashTender.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418788845));
                this.mnuDialyClosingReport.Visible = true;
                this.mnuHRMore.Visible = true;
                this.mnuLoanProcess.Visible = true;
                this.mnuLoanReport.Visible = true;
            }
            // Types 2 and 3 never see System. These checks run after the type 1 and type 7 blocks,
            // so they have the final say.
            if (ZenbeVia.General.USERTYPECODE == "2")
            {
                this.mnuSystem.Visible = false;
            }
            if (ZenbeVia.General.USERTYPECODE == "3")
            {
                this.mnuSystem.Visible = false;
            }
            // From here on, most items are set straight from the user's show, add or edit right
            // for a feature id. Each assignment replaces whatever the settings above chose for the
            // same item.
            this.MnuVouchers.Visible = (true);
            this.MnuVouchers.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603405639));
            this.mnuTaxReports.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(279938583));
            // This replaces the true set for user type 1 above. The groupwise sales summary now
            // follows this right for every user type.
            this.mnuGroupwiseSalesSummaryReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(839209018));
            this.mnuExpiryReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(512270703));
            this.MnuCostCenter.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1090949304));
            this.toolStripMenuItem2.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(387913882));
            // Each header and each item listed after it gets its value from its own right. No line
            // here ties an item's visibility to the state of these headers.
            this.mastersToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(109668739));
            this.transactionsToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(607633738));
            this.reportsToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1357462143));
            this.accountGroupToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(256727085));
            this.MnuAccledgers.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(697131926));
            // The same argument also decides mnuVatSalesInvoice, MnuitemsUsedForService and the
            // final MnuSalesTaxRpt assignment further down. Those items match this one unless
            // another line changes them.
            this.mnuChartOfAccounts.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(427086555));
            // The same right also drives mnuBankStatement further down. Each of the two is
            // assigned only once, so they always end up with the same visibility.
            this.customersToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1355420461));
            // MnuSuppliers shares its argument with mnuStockCountTransactions and
            // productListToolStripMenuItem below. All three are assigned once, so they always
            // match.
            this.MnuSuppliers.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158));
            MnuPartyCategory.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(720273529));
            this.cashPaymentsToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(382771737));
            this.mnuCashRcpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(897907291));
            this.bankPaymentContraToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2050639994));
            this.bankRecieptContraToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(385598740));
            this.mnuOpeningBalance.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(818853464));
            this.journalEntryToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(626017136));
            this.mnumultiJournalEntry.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(936334757));
            this.creditNoteToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(930983853));
            this.debitNoteToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1172036261));
            this.MnuPDC.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1133739884));
            // The counter change item and the general printer settings item need the edit right,
            // not only the show right.
            this.mnuCounterChange.Visible = UserRights.HasEditRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096251399));
            // This uses the same argument as MnuBalanceSheet further down, but checks the edit
            // right rather than the show right. A user with only show access therefore sees the
            // balance sheet but not the printer settings item.
            this.generalPrinterSettingsToolStripMenuItem.Visible = UserRights.HasEditRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1109557445));
            // postDatedChequesToolStripMenuItem is hidden only inside these blocks. It stays
            // visible unless one of the rights checked here is missing.
            if (!UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1876622288)))
            {
                this.paymentsToolStripMenuItem.Visible = false;
                // Example: a user who lacks the outer right but has this inner one loses the
                // payments item and keeps the post-dated item here. The two blocks below can still
                // hide it.
                if (!UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(821853354)))
                {
                    this.postDatedChequesToolStripMenuItem.Visible = false;
                }
            }
            if (!UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1876583592)))
            {
                this.recieptsToolStripMenuItem.Visible = false;
                // The inner check repeats the outer argument. Whenever this outer right is
                // missing, the post-dated item is hidden together with the receipts item.
                if (!UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1876583592)))
                {
                    this.postDatedChequesToolStripMenuItem.Visible = false;
                }
            }
            if (!UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689583354)))
            {
                this.reportsToolStripMenuItem1.Visible = false;
                // As in the receipts block, the inner argument equals the outer one. A missing
                // right here hides the second reports item and the post-dated item together.
                if (!UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1689583354)))
                {
                    this.postDatedChequesToolStripMenuItem.Visible = false;
                }
            }
            this.MnuBankReconcillation.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1097473972));
            this.closingBalanceToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1634170520));
            this.MnuLedgerReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(427086543));
            // The ledger button and MnuLedgerReport above use different arguments, so a user can
            // see one without the other. MnuLedgerReport also shares its argument with
            // mnuServiceInvoice further down.
            this.btnLedger.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(83662247));
            this.MnuCashBook.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1602103338));
            // The cash book button and MnuCashBook are checked with different arguments.
            // MnuCashBook shares its argument with accountPayableToolStripMenuItem1 near the end.
            this.btnCashBook.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(130423866));
            this.MnuDayBook.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(81325412));
            this.MnuPaymentReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1010563551));
            // The same argument decides MnuDailySummaryMaster and MnuCashSummaryRpt further down.
            // All three are assigned once, so they always match the payment button.
            this.btnPayment.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(309261938));
            this.MnuCollectionReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(172816916));
            this.btnReciept.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(998475064));
            this.MnuTransactionReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(534411688));
            this.MnuOutStandingReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(181935917));
            this.counterReportToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(913293426));
            this.MnuCashFlow.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(128615894));
            this.bankFlowToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(126847340));
            // In this chained assignment, one HasShowRight call sets MnuExpenceReport, and that
            // result is copied into MnuMonthWiseLedgerSummary. The right is checked once for both
            // items.
            this.MnuMonthWiseLedgerSummary.Visible = MnuExpenceReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1512679159));
            this.MnuIncomeReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1191506230));
            // This shares its argument with reportsToolStripMenuItem above and MnuWareHouse below.
            // All three are assigned once, so a user sees all of them or none.
            this.MnuAccountStatement.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1357462143));
            this.MnuDailySummaryMaster.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(309261938));
            // This uses the same argument as mnuTaxReports, so the profit report and the tax
            // reports menu always end with the same visibility.
            this.MnuProfitReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(279938583));
            this.daywiseSammaryWithProfitToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(176683754));
            this.MnuPartySummary.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1915984172));
            this.MnuCashSummaryRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(309261938));
            this.MnuTransactionHistory.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1897206008));
            // This argument is checked again for MnuSalesmanRoute, but there with the add right. A
            // user with show access alone sees the trial balance and not that route item.
            this.MnuTrailBalance.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1890086506));
            this.mnuGroupBalanceReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1715477814));
            this.MnuProfitLossReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(181934483));
            this.mnuBankStatement.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1355420461));
            this.MnuBalanceSheet.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1109557445));
            this.mnuARAgingReportMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1156813865));
            this.mnuAPAgingReportMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(747443063));
            this.MnuPostDatedChequesRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1220781584));
            this.MnuInventory.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432));
            this.mnuMore.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1754383623));
            // This shares its argument with MnuDayBook above, so the second transactions item and
            // the day book always match.
            this.transactionsToolStripMenuItem1.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(81325412));
            this.reportsToolStripMenuItem2.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1332123229));
            // One right controls products, the products button and the general master menu
            // together.
            this.MnuProducts.Visible = this.btnProducts.Visible = this.mnuGenralMaster.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(602894556));
            this.MnuProductGroups.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(602894300));
            this.MnuProductCategory.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(545243444));
            this.MnuBrands.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1323525182));
            this.MnuUnitofMesures.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1700064546));
            // This replaces the AllowMultiRate value set near the top. The price category item now
            // follows only this right.
            this.MnuPriceCategory.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(696011766));
            this.MnuVehicles.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1824962018));
            // This replaces the AllowMultiRate value set near the top with the inventory right.
            this.MnuProductPriceSettings.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432));
            this.MnuWareHouse.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1357462143));
            // Route items use the add right, so a user with only view access does not see them.
            // This replaces the ShowSalesRouteArea value set near the top.
            this.MnuSalesRoute.Visible = UserRights.HasAddRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598112892));
            this.MnuSalesmanRoute.Visible = UserRights.HasAddRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1890086506));
            MnuPurchaseInvoice.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(546686186));
            mnuVatPurchaseInvoice.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034564120));
            // This uses the same argument as the payments check above. When that right is missing,
            // both the payments item and the purchase return item are hidden.
            mnuPurchaseReturnVAT.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1876622288));
            mnuVatSalesInvoice.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(427086555));
            btnCashSales.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1459046141));
            mnuSalesCash.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623));
            mnuSalesReturnVAT.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1864871194));
            // mnuStockTransferToBranch and MnuBranchTransferIn below share one argument, and
            // mnuSalesCash above and MnuBranchTransOut below share another. Each pair always has
            // the same visibility.
            mnuStockTransferToBranch.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2006095959));
            mnuStockTransferFromBranch.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1310359440));
            MnuStockTransfer.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1232967320));
            MnuBranchTransOut.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623));
            MnuBranchTransferIn.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2006095959));
            // btnPurchase uses a different argument from MnuPurchaseInvoice, so the toolbar button
            // and the menu item are decided independently. MnuPurchaseInvoice shares its argument
            // with MnuPurchaseHeaderRpt further down.
            btnPurchase.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(546689336));
            purchaseImportToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799));
            mnuItemLoadRequest.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(651998997));
            mnuStockCountTransactions.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158));
            mnuServiceInvoice.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(427086543));
            // MnuPurchaseReturn is assigned again further down with a different argument, and that
            // later assignment decides its final state. The two purchase return buttons that
            // follow each use their own right.
            MnuPurchaseReturn.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1690514309));
            btnPurchaseRetrn.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(248986341));
            btnPurchaseReturn.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1556923858));
            MnuPurchaseEstimate.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(505746591));
            // MnuPurchaseOrder shares its argument with MnuSalesOrder below, and
            // salesBookingToolStripMenuItem copies MnuSalesOrder. All three items end up matching.
            MnuPurchaseOrder.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1716299158));
            mnuPurchaseOrderTransit.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(797085329));
            mnuGenerateLPO.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(521068960));
            // This shares its argument with MnuDamageEntry further down, so the purchase quotation
            // and damage entry items always match.
            MnuPurchaseQuotation.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1839889594));
            btnSales.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(52967989));
            // When taxes are maintained, the sales button depends on a different right and
            // replaces the value from the line above.
            if (MainSettings.MaintainTaxes == true)
            {
                // Example: a user who has the right checked above but not this one sees btnSales
                // only when MaintainTaxes is false. With taxes on, this line sets it to false.
                btnSales.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1016456356));
            }
            // The same argument also decides MnuSalesHeaderRpt, MnuGharphicalReport and
            // mnuFixedAssetRegister further down. Each is assigned once, so all four always match.
            MnuSalesNormal.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508534));
            // One HasShowRight call sets MnuSalesReturn, and that value is copied to
            // btnSalesReturn, so the menu item and the button cannot differ.
            btnSalesReturn.Visible =
                MnuSalesReturn.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508481));
            // mnuSalesReturnCN is only set for this business type. Other types keep its existing
            // visibility.
            if (MainSettings.BusinessType == BusinessTypes.BOOKSHOPNEW)
                mnuSalesReturnCN.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(930983853));
            mnuGoodsRequest.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(255823693));
            MnuSalesOrder.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1716299158));
            // The booking item always mirrors the sales order item, so it must stay after that
            // assignment.
            salesBookingToolStripMenuItem.Visible = MnuSalesOrder.Visible;
            MnuSalesQuotation.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(351264723));
            // MnuStockJournal shares its argument with MnuStockJournalsRpt further down, so the
            // entry item and its report always match.
            MnuStockJournal.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1461416632));
            MnuOpeningStock.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(797080268));
            MnuDamageEntry.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1839889594));
            MnuExcessAddStock.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(182171567));
            MnuShortagelessStock.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(795342729));
            MnuSalesView.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1822364570));
            MnuPostTransactions.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1459002420));
            MnuSustitute.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1864871194));
            MnuitemsUsedForService.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(427086555));
            productListToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158));
            MnuSalesHeaderRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508534));
            MnuPurchaseHeaderRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(546686186));
            // One right controls all of these sales report items together, including the hotel
            // report.
            mnuNetSalesReport.Visible = toolstripHotelReport.Visible = MnuSalesSummaryRpt.Visible = salesmanWiseSalesAndCollectionsToolStripMenuItem.Visible = mnuBrandwiseSalesReport.Visible = mnuPromotionalsalesReport.Visible = nonInvoicedGoodsDeliveryReportToolStripMenuItem.Visible = mnuPartyMonthWiseSummary.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214));
            // This must follow the shared assignment above. Otherwise a user with that right would
            // see the hotel report in a non-hotel business.
            if (MainSettings.BusinessType != BusinessTypes.HOTEL)
                this.toolstripHotelReport.Visible = false;
            MnuSalesRegisterRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(948727086));
            MnuPartyWiseSalesRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1406802260));
            // This is the second assignment of MnuPurchaseReturn, with a different argument from
            // the first. The right checked here decides the item.
            MnuPurchaseReturn.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(944156974));
            MnuSalesTaxRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1864871194));
            // Of the two assignments to MnuSalesTaxRpt, this later one decides its final
            // visibility.
            MnuSalesTaxRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(427086555));
            // MnuSalesReturnSumRpt shares its argument with accountGroupToolStripMenuItem near the
            // top, so both always match.
            MnuSalesReturnSumRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(256727085));
            MnuSaleReturnRegister.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(700338951));
            MnuOrderSummaryRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(931077423));
            mnuSalesOtherReports.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1810059466));
            mnuCouponSalesReports.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1449978388));
            mnuSchemewiseSalesreport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(105550876));
            this.MnuAreaWiseSalesRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(883059361));
            this.MnuSalesSalesReturnReport.Visible = false;
            // The false on the line above is replaced at once. MnuSalesSalesReturnReport is
            // assigned once more near the end of the method, and that is where its final value is
            // set.
            MnuSalesSalesReturnReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(488466051));
            // This shares its argument with MnuOrderSummaryRpt above, so the purchase summary and
            // order summary always match.
            MnuPurchaseSummaryRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(931077423));
            mnuCreditPurchaseSummary.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1607319980));
            bookingSummaryToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(728362374));
            // One call sets MnuPurchaseRegisterRpt, and the result is copied into
            // monthWisePartySummaryToolStripMenuItem, so both follow one right.
            monthWisePartySummaryToolStripMenuItem.Visible = MnuPurchaseRegisterRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1033606514));
            MnuPartyWisePurchaseRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1454210304));
            MnuPurchaseTaxReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(360083561));
            MnuPurchaseReturnSumRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1117161962));
            MnuPurchaseReturnRegRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1001161447));
            this.MnuItemSalesRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(843578939));
            this.mnuBrandwiseItemwisesalesReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(778554588));
            this.MnuitemSalesReturn.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(471823604));
            MnuItemPurchaseRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1481040968));
            MnuItemPurchaseReturnRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278865665));
            MnuItemSalesOrder.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1631958144));
            // This shares its argument with fastMovingProductsToolStripMenuItem further down, so
            // the two items always match.
            purchaseOrderToolStripMenuItem1.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(855860555));
            salesQuataionsToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(712798774));
            salesEstimateToolStripMenuItem1.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1062773032));
            purchaseEstimateToolStripMenuItem1.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(540534397));
            salesSalesReturnToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(829942026));
            schemesToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2068973194));
            schemeSettingsToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1244304914));
            purchaseQuotationToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1676301114));
            openingStockSummaryToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(831968429));
            substituteToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1013517058));
            branchTransferOutToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(650552696));
            branchTransferInToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1946696551));
            excessStockToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1049727763));
            shortageStockToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(504209276));
            damageStockToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1248864104));
            goodsDeliveryToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1586385125));
            goodsDeliveryReturnToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1541810474));
            goodsReceiptToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1087724964));
            goodsRecieptReturnToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1352521411));
            this.mnuItemwiseGoodsRequestReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(921551311));
            this.mnuGoodsDelivery.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(857289349));
            this.mnuGoodsDeliveryReturn.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1134912792));
            mnuGoodsReceipts.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(367614227));
            mnuGoodsReceiptReturn.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1442322622));
            mnuAdvancedReports.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1690567630));
            fastMovingProductsToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(855860555));
            unsoldProductsToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(521523786));
            lPOReportToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1343602248));
            // mnuServiceReport shares its argument with mnuRoutewiseSalesAndCollections below, so
            // both end up the same.
            this.mnuServiceReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(448925540));
            this.openingStockToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1303591389));
            // Each of these two lines sets a summary item and a report item from one call, so the
            // items in each pair always agree.
            this.mnuBranchTransferSummary.Visible = MnuBranchTransferOutRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(419144914));
            this.mnuBranchTransferInSummary.Visible = MnuBranchTransferINRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(601027349));
            MnuStockTransferRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1310673118));
            MnuDamageStockRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1806124233));
            MnuExcessStockRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1656795800));
            MnuShortageStockRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1536135142));
            // This shares its argument with MnuTOEPayments near the end. That item can still be
            // hidden afterwards by the final tax check, so the two may differ when MaintainTaxes
            // is false.
            this.mnuInventoryStatusReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(317159267));
            this.mnuRoutewiseSalesAndCollections.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(448925540));
            // The job track report exists only for DBID_VALUE 429. Any other database hides it,
            // whatever the user's rights.
            if (ZenbeVia.General.DBID_VALUE == "429")
            {
                mnuJobTrackReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1694225464));
                this.mnuImportPunchDetails.Visible = true;
            }
            else
                this.mnuJobTrackReport.Visible = false;

            // Unlike the job track report above, mnuJobTrack is set from its right for every
            // DBID_VALUE.
            mnuJobTrack.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(408914605));
            MnuStockReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1660260306));
            MnuStockFlowRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1955427281));
            MnuStockLedgerReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1303558784));
            MnuDailyBalanceRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(419616274));
            MnuTransactionAnalysisRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1488247336));
            MnuProductSumm.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1296027538));
            MnuInventorySummary.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1911566844));
            // MnuDashBoard1 shares its argument with MnuEmployeeDetails and MnuSalarySlip further
            // down, so all three always match.
            MnuDashBoard1.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1401580388));
            MnuSalesmanIncentive.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1480695837));
            MnuPrivilageCardRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1690567422));
            MnuGharphicalReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508534));
            mnuItemwiseSummaryReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1981960270));
            MnuStockJournalsRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1461416632));
            MnuDailyStatementRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1559920123));
            // The stock button and MnuHRHeader use the same argument, so they are shown or hidden
            // together.
            btnStock.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1080227469));
            MnuHRHeader.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1080227469));
            MnuHRTransactions.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1400332266));
            MnuHRTransactions.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1400332266));
            // MnuBenifitAndDeductions is assigned again near the end with a different argument,
            // and that later line decides its final state.
            MnuBenifitAndDeductions.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(781642363));
            MnuEmployee.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1853704186));
            MnuEmpDesignation.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(865638079));
            MnuLeaveType.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(824678023));
            // Without the add right, the add item is hidden. The benefit/deduction item is also
            // hidden when the user lacks the second right as well.
            if (!UserRights.HasAddRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(860391373)))
            {
                this.addToolStripMenuItem.Visible = false;
                if (!UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1578272944)))
                {
                    this.MnuEmpBenifitDeduction.Visible = false;
                }
            }
            // This checks the same argument as the inner check in the block above. When the add
            // right is missing and this right is also missing, both the benefit/deduction item and
            // the HR report end up hidden. When the add right is present, only the HR report
            // follows this right.
            MnuHRReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1578272944));
            employeeDocumentsToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(630596855));
            MnuEmployeeDetails.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1401580388));
            MnuSalarySlip.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1401580388));
            MnuSalaryReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1104430868));
            // This replaces the MaintainSynchronization value set near the top, so the branch
            // ledger follows only the user's right.
            MnuBranchLedger.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1627564909));
            currenciesToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(544234102));
            // This replaces the AllowPrivilegeCard value set near the top.
            MnuPrivilageCards.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1180681079));
            MnuBillWiseOutStanding.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(701908212));
            // This uses the same argument as MnuCashBook, so the payable item and the cash book
            // always match.
            accountPayableToolStripMenuItem1.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1602103338));
            // One call sets accountReceivableToolStripMenuItem, and the result is copied to the
            // period-wise receivable item, so both follow one right.
            periodwiseAccountReceivableReportToolStripMenuItem.Visible = accountReceivableToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1498499656));
            // The project-wise receivable item is only set when project sites are maintained.
            // Otherwise it keeps its existing visibility.
            if (AccountsSettings.MaintainProjectSite == true)
                mnuAccountReceivableProjectwise.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1873196138));
            mnuServiceTransaction.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(108240240));
            transactionSummaryToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(284735582));
            inventoryRegisterToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1398535789));
            fOCRegisterReportToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1285351671));
            daysFromLastTransToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(288646870));
            totalVisitsToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1143028931));
            lastVisitDetailsToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1094216229));
            salesEstimateSummaryToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(463905065));
            salesQuotationSummaryToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(635864836));
            // This is the last assignment of MnuSalesSalesReturnReport in the method. The right
            // checked here decides the item, not the ones checked earlier.
            MnuSalesSalesReturnReport.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1409916070));
            substituteReportToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(962375884));
            discountReportToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1337877877));
            this.inventoryToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(371019061));
            collectionToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1207043154));
            // This second assignment of MnuBenifitAndDeductions replaces the value from the HR
            // block above with this right.
            this.MnuBenifitAndDeductions.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(823709376));
            this.MnuJobWroks.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(697111047));
            this.MnuEmpDocuments.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(371019156));
            this.MnuLeaveEntry.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1724353104));
            this.MnuSalaryProcess.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1249823218));
            this.MnuJobWorkEntry.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(806000391));
            this.MnuIncentiveProcess.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(585794801));
            // The right is checked only when the Roastery add-on was found. Without the add-on,
            // manufacturing keeps the value set by MaintainProducton and user type.
            if (B)
                MnuManufacture.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(521689081));
            // The fixed assets menu is gated by the add-on first. Without the add-on, the right is
            // not consulted and mnuFAM keeps its existing visibility.
            if (F)
                mnuFAM.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1874943572));
            // Bill of materials, production and the production reports are set from their own
            // rights whether or not B is true. They can be made visible even when MnuManufacture
            // is hidden.
            MnuBillofMaterials.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(41389294));
            MnuProduction.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(883753896));
            reportToolStripMenuItem.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2123140620));
            MnuProductionRpt.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1249955600));
            MnuStockAdjuster.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708559102));
            // MnuTaxOnExp shares its argument with mnuSalesReturnVAT and MnuSustitute. Unlike
            // them, it is hidden at the end of the method when MaintainTaxes is false.
            MnuTaxOnExp.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1864871194));
            MnuTOEPayments.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(317159267));
            // These fixed asset masters, transactions and reports are set from rights whether or
            // not F is true, unlike mnuFAM above, whose right is checked only when the add-on was
            // found.
            MnuFAMMasters.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1406797624));
            MnuAssetTypes.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(553537109));
            MnuAssetDepartment.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1724352841));
            mnuFixedAssetRegister.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508534));
            MnuFAMTransaction.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1853708446));
            mnuDepreciationProcessing.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1674754195));
            mnuFAMReports.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1656794237));
            mnuDepreciationReports.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1750894102));
            MnIncomeExpenseStatement.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543057502));
            MnuHideLedgers.Visible = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1599242683));
            // This only turns the item on. When the setting is off, the item keeps its existing
            // visibility.
            if (InventorySettings.LoadListedProductPrices)
            {
                this.MnuListedProductPrices.Visible = true;
            }

            // This runs last so that tax-on-expense items stay hidden without tax maintenance,
            // even when the user's rights showed them above.
            if (MainSettings.MaintainTaxes == false)
                this.MnuTOEPayments.Visible = this.MnuTaxOnExp.Visible = false;

        }

    }

}
