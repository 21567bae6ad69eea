/*
 * Sets which of the main form's menu items, toolbar buttons and login controls are shown, using
 * business settings, installed addons, the signed-in user's type code, the database id, the
 * product version and per-item user rights. ShowMenu makes one pass of property assignments in
 * which the last write to a control wins. Settings and addon checks set a starting state, the
 * user-type and database-id blocks adjust it, and the long run of UserRights checks that follows
 * replaces the state of most items it names. Some items are only ever shown, or only ever hidden,
 * in this method, so in the other case they keep the state they had before the call. Every key
 * passed to UserRights and Addons, and every value compared here, is whatever Common.T returns for
 * its integer expression, so each match depends on that call. The method reads static settings and
 * returns nothing; its only output is the control properties it writes.
 */
using System.Windows.Forms;
using System.Web;
using DevExpress.XtraBars;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenbeVia.Windows;
using Dapper;
using DevExpress.XtraEditors;
using JalroNia.General;
using Newtonsoft.Json;
using static ZenbeVia.Settings;

namespace JalroNia
{
	public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Takes no input and returns nothing. Its result is the set of Visible and Enabled values
		/// left on the controls when it ends. Because later writes replace earlier ones, where a
		/// line sits decides whether a setting or a right controls an item in the end. When moving
		/// or adding a line, check each later assignment to the same control. A second call works
		/// out again only the items that every path assigns.
		/// </summary>
		public void ShowMenu()
		{
			// These two flags differ only in letter case. This one records that the first addon
			// check forced MnuManufacture visible. Near the end it then makes a rights check
			// decide that item's final state.
			bool blnAddonFound = false;
			// Records that the second addon check forced mnuFAM visible. Near the end this makes a
			// rights check replace that forced state.
			bool blnaddonFound = false;
			if (MainSettings.BusinessType == Common.T(1598712467 >> 4 ^ 99941249))
			{
				// Disable Manufaturing
				this.MnuManufacture.Visible = false;
			}

            // The restaurant menu is only ever set to true here. For any other business type it
            // keeps its designer or earlier state.
            if (MainSettings.BusinessType == Common.T(1048395396 ^ 1048177036))
            {
                this.mnuRestaurant.Visible = true;
            }


            // This only turns the hotel report item on. It is later reassigned from a sales report
            // right and then hidden again unless BusinessType matches another Common.T value, so
            // those later lines decide its final state.
            if (MainSettings.BusinessType == Common.T(-1705191135 >> 3 ^ -212906964))
            {
                this.toolstripHotelReport.Visible = true;
            }

			// Writes MnuManufacture from MainSettings.MaintainProducton whatever the business type
			// branches above did. The addon check below can force it on. For one user type it is
			// then hidden, and when the addon flag is set, a rights check at the end decides it.
			this.MnuManufacture.Visible = MainSettings.MaintainProducton;


			// if manufacture addon is activated 
			// then force Enable Manufacture. 
			// if addon not available MaintainManufacture option takes place 
            if (new Addons().IsAddonInstalled(Common.T(-367282090 ^ -882059229 ^ 561388637)))
			{
				// Once the addon has forced the item on, the flag makes sure a rights check near
				// the end can still hide it from users without the matching right.
				this.MnuManufacture.Visible = true;
			    blnAddonFound = true;
			}

            // Each check creates a new Addons instance and asks it about one key. Nothing is
            // cached between checks.
            if (new Addons().IsAddonInstalled(Common.T(1598712467 >> 4 ^ 99643785)))
			{
				// mnuFAM is only ever shown in this method. Without the addon it keeps its prior
				// state, and with it the final state comes from the rights check at the end.
				this.mnuFAM.Visible = true;
			    blnaddonFound = true;
			}

            // Clears only Enabled, so the item stays visible but greyed out. This method never
            // sets Enabled back to true, so when the addon is present the item keeps the enabled
            // state it already had.
            if (!new Addons().IsAddonInstalled(Common.T(1710744623 ^ 1710437125)))
			{
				this.MnuRefreshAllBranches.Enabled = false;
            }
            // Both menus start hidden on every call. Only the user-type blocks below can show them
            // again, and only for their codes.
            this.mnuBranches.Visible = false;
			this.mnuSystem.Visible = false;

			// Van sales always mirrors EnableVanSale, because both branches assign it.
			if (MainSettings.EnableVanSale)
			{
				this.vanSalesToolStripMenuItem.Visible = true;
			}
			else
			{
				this.vanSalesToolStripMenuItem.Visible = false;
			}
			// Needs both the sales-counter setting and shift upkeep. The report item set here is
			// reassigned from a right shortly after, so in the end only the button keeps the
			// effect of this block. Neither control is hidden here when the condition fails.
			if(AccountsSettings.AllowSalesCounter && ZenbeVia.General.IsMaintainshift)
			{
				mnuCounterShiftReport.Visible = btnCounterShift.Visible = true;
			}
            
			// A second way to show the counter-shift button: the sales counter is allowed and the
			// user type matches one of two Common.T values, even without shift upkeep. The button
			// is never hidden in this method.
			if(AccountsSettings.AllowSalesCounter && (ZenbeVia.General.USERTYPECODE == Common.T(unchecked(1951249684 - -1740156704) ^ -603566928) || ZenbeVia.General.USERTYPECODE == Common.T(1598712467 >> 4 ^ 99913253)))
			{
				btnCounterShift.Visible = true;
			}
			// Both price items are later reassigned from their own show rights, so once ShowMenu
			// ends their state follows those rights and not AllowMultiRate.
			if(InventorySettings.AllowMultiRate)
			{
				MnuPriceCategory.Visible = true;
                MnuProductPriceSettings.Visible = true;
			}
            // The separator is only controlled here. The two route items are later reassigned from
            // add rights, so a user without those rights ends with a visible separator but hidden
            // route items.
            if (MainSettings.ShowSalesRouteArea)
			{
				tsepSalesRoute.Visible = true;
				MnuSalesRoute.Visible = true;
				MnuSalesmanRoute.Visible = true;
			}

            // mnuTaxReports is reassigned from a show right a little further down. For example,
            // with MaintainTaxes false and that right granted, the item still ends visible.
            if (MainSettings.MaintainTaxes)
			{
				mnuTaxReports.Visible = true;
			}
            // The conditional gives the same bool as the setting itself, so both items simply
            // follow AllowSalesDetailedEdit.
            salesDetailedEditToolStripMenuItem.Visible = damageToolStripMenuItem.Visible = InventorySettings.AllowSalesDetailedEdit ? true : false;
            // All three items first follow autoSyncSIandPI_BT. The stock transfer item is then
            // narrowed by a right when the setting is on. The sales transfer item is later
            // replaced by its own right.
            stockTranferTOBarcahToolStripMenuItem.Visible = salesTransferRegisterToolStripMenuItem.Visible = salesTransferToolStripMenuItem.Visible = InventorySettings.autoSyncSIandPI_BT ? true : false;
            if (InventorySettings.autoSyncSIandPI_BT)
            {
                // Runs only when the setting is on, so the item needs both the setting and the
                // show right.
                stockTranferTOBarcahToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-258839518 ^ -258952530));
            }
            if (InventorySettings.EnableAddStockAdjustment)
			{
				// All six items are first shown, and then the rights checks below narrow them one
				// at a time. When EnableAddStockAdjustment is false, none of these lines run and
				// the items keep their prior state, apart from those reassigned later in the
				// method.
				excessStockToolStripMenuItem1.Visible = shortageStockToolStripMenuItem1.Visible = toolStripMenuItem9.Visible = toolStripMenuItem8.Visible = excessStockToolStripMenuItem2.Visible = shortageStockToolStripMenuItem.Visible = true;

				toolStripMenuItem8.Visible = UserRights.HasShowRight(Common.T(~1833125638 ^ -1832949975));
				toolStripMenuItem9.Visible = UserRights.HasShowRight(Common.T(unchecked(-6258476 + 1426700704) ^ 1420420498));
				excessStockToolStripMenuItem1.Visible = UserRights.HasShowRight(Common.T(-1807952099 >> 6 ^ -28040086));
				shortageStockToolStripMenuItem1.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1609997132)) ^ -1609714690));
				excessStockToolStripMenuItem2.Visible = UserRights.HasShowRight(Common.T(1484560439 ^ 856860539 ^ 1802168338));
				shortageStockToolStripMenuItem2.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1032776971)) ^ -1032469107));
			}
            
			// Assigned on every call. This replaces what the counter-shift block above did to this
			// report item, whatever the sales-counter settings are.
			mnuCounterShiftReport.Visible = UserRights.HasShowRight(Common.T(unchecked(170055332 - -1946696551) ^ 2117059993));

			// Both branches write the item, but it is reassigned later from a show right, so its
			// final state follows that right.
			if (MainSettings.AllowPrivilegeCard)
				MnuPrivilageCards.Visible = true;
			else
				MnuPrivilageCards.Visible = false;
            
			// Only ever shows the branch ledger. A later show right reassigns it, so that right
			// decides it in the end.
			if (MainSettings.MaintainSynchronization)
				MnuBranchLedger.Visible = true;

            // Hides the system menu again just before the user-type blocks, which are the only
            // places that can show it.
            this.mnuSystem.Visible = false;

			// For this user type the user-actions report, the system menu and the group-wise sales
			// summary are shown and branches stay hidden. The group-wise summary is later
			// reassigned from a show right.
			if (ZenbeVia.General.USERTYPECODE == Common.T(unchecked(604916215 - 1413454190) ^ -808544243))
            {
                MnuUserActionsRpt.Visible = true;
                mnuBranches.Visible = false;
                mnuSystem.Visible = true;
                mnuGroupwiseSalesSummaryReport.Visible = true;
            }

            if (ZenbeVia.General.USERTYPECODE == Common.T(1780845287 ^ 1780851307))
			{
				// MnuCounter is only ever shown, and only in this block. Every other user type
				// keeps its prior state.
				MnuCounter.Visible = true;
				mnuBranches.Visible = true;
				// for general only
				mnuBranchInfo.Visible = false;
				// The user-actions report is only written in the user-type blocks, so for other
				// user types it keeps its prior state.
				MnuUserActionsRpt.Visible = true;
				// Show system menu for admin
				mnuSystem.Visible = true;
				// as general login hide manufacture master 
				MnuManufacture.Visible = false;
                // Disable Branch Fillter in custom version
				if (ZenbeVia.General.PRODUCTVERSION != Common.T(1227169828 ^ 1227187578))
				{
					// The branch filter panel is shown for every product version except the one
					// matching this Common.T value. Both branches assign it, so for this user type
					// the panel state is always set.
					this.pnlBranch.Visible = true;
				}
				else
				{
					this.pnlBranch.Visible = false;
				}


				// btnBranchShow is only assigned here, so only this user type has it shown by
				// ShowMenu.
				this.btnBranchShow.Visible = true;

				// Builds a ProductRegistration from the current product code and the local system
				// folder, and reads the registration for it. This happens only when this user type
				// signs in.
				ProductRegistrations.ProductRegistration objregistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                objregistration.ReadRegistration();

				// hide absulute passwrod for distributor version
                if (ZenbeVia.General.DBID_VALUE != Common.T(-873678444 ^ -1642917072 ^ 1442544898))
				{
					// One chained assignment hides the label, text box and set-password button
					// together unless DBID_VALUE matches the Common.T value.
					this.lblPassword.Visible = this.txtPassword.Visible = this.btnSetPassword.Visible = false;
				}
			}


            // For one database id, several extra menus and buttons are shown without rights
            // checks. Only the cash tender button needs a show right.
            if (ZenbeVia.General.DBID_VALUE == Common.T(262680825 ^ 262705885))
            {
                mnuMoreMenu.Visible = true;
                btnDashboard.Visible = true;

                mnuImportPunchDetails.Visible = true;
                //Stock Transfer To Branch Transit
                this.mnuStockTransferTransit.Visible = true;
                // This is the only write to btnCashTender, so for other database ids it keeps its
                // prior state.
                this.btnCashTender.Visible = UserRights.HasShowRight(Common.T(1018043853 >> 4 ^ 63845918));
                mnuDialyClosingReport.Visible = true;
                mnuHRMore.Visible = true;
                mnuLoanProcess.Visible = true;
                mnuLoanReport.Visible = true;
            }

            // These two checks come after the blocks that can show the system menu, so for these
            // user type codes it ends hidden whatever happened above.
            if (ZenbeVia.General.USERTYPECODE == Common.T(659049525 ^ 659332095))
			{
				this.mnuSystem.Visible = false;
			}
			if (ZenbeVia.General.USERTYPECODE == Common.T(-1193181301 ^ -1192908711))
			{
				this.mnuSystem.Visible = false;
			}

			this.MnuVouchers.Visible = true;


			// Hide Reports menu if no rights

            this.MnuVouchers.Visible = UserRights.HasShowRight(Common.T(-258839518 ^ -258556936));
            // Runs on every call and replaces the MaintainTaxes result above for this item.
            this.mnuTaxReports.Visible = UserRights.HasShowRight(Common.T(unchecked(-563389756 + -172089044) ^ -735204328));
            this.uPIBankCardsReportToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-1670894660 ^ -1670579132));
            MnuAdvanceReport.Visible = UserRights.HasShowRight(Common.T(421787108 ^ 421998068));
			MnuExcessOrShortage.Visible = UserRights.HasShowRight(Common.T(838227773 ^ 837979935));

           
                priceReportToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(838227773 ^ 837979919));
           
			



            // Order management is only assigned when the setting is on. When the setting is off,
            // the item keeps its prior state and the right is not checked.
            if (InventorySettings.EnableOrderMangment)
			{
                orderManagementToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(1393870432 ^ 1393565222));
			}
			// When EnableCPEandCRE is off, the three estimate items are not touched here.
			if (AccountsSettings.EnableCPEandCRE)
			{
				toolStripMenuItem21.Visible = UserRights.HasShowRight(Common.T(-1784514076 >> 4 ^ -111622374));
				cashPaymentEstimateToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(789150892 << 5 ^ -517255710));
				cashRecieptEstimateToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(358047161 - -1257956819) ^ 1616288736));
			}
            
            // Replaces the value the first user-type block gave this item. From here on, its state
            // depends only on the right.
            mnuGroupwiseSalesSummaryReport.Visible = UserRights.HasShowRight(Common.T(79750235 ^ 79969325));
            
            mnuExpiryReport.Visible = UserRights.HasShowRight(Common.T(unchecked(1951249684 - -1740156704) ^ -603800390));
			this.MnuCostCenter.Visible = UserRights.HasShowRight(Common.T(unchecked(-6258476 + 1426700704) ^ 1420747472));
            toolStripMenuItem2.Visible = UserRights.HasShowRight(Common.T(-873678444 ^ -1642917072 ^ 1442542098));
			mastersToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1360328099)) ^ -1360014691));
			transactionsToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(1689007410 ^ 1688768984));
			reportsToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(278896136 ^ 278611652));
			accountGroupToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(604916215 - 1413454190) ^ -808818607));
			MnuAccledgers.Visible = UserRights.HasShowRight(Common.T(-1812836950 ^ -1268641849 ^ 664050309));
			mnuChartOfAccounts.Visible = UserRights.HasShowRight(Common.T(-1911658935 ^ -1911898463));
			customersToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(~1949540789 ^ -1949519426));
			MnuSuppliers.Visible = UserRights.HasShowRight(Common.T(383550158 ^ 383256470));
			MnuPartyCategory.Visible = UserRights.HasShowRight(Common.T(1708483368 ^ 1708243922));
			cashPaymentsToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-397537090 ^ -397461282));
			mnuBrandwiseSalesReport.Visible = UserRights.HasShowRight(Common.T(unchecked(-(952653700)) ^ -952929938));
			mnuCashRcpt.Visible = UserRights.HasShowRight(Common.T(-261701108 ^ -261727760));
			bankPaymentContraToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(-563389756 + -172089044) ^ -735339540));
			bankRecieptContraToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(1433399309 ^ -1008411330 ^ -1769353951));
			mnuOpeningBalance.Visible = UserRights.HasShowRight(Common.T(-617325163 ^ -617153077));
			journalEntryToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(~1949540789 ^ -1949489752));
			mnumultiJournalEntry.Visible = UserRights.HasShowRight(Common.T(-8560699 ^ -8641497));
			creditNoteToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-354613127 >> 4 ^ -22056727));
			debitNoteToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-1756183266 ^ -1756338840));
			MnuPDC.Visible = UserRights.HasShowRight(Common.T(unchecked(-(952653700)) ^ -952929964));
			mnuAdvanceOption.Visible = UserRights.HasShowRight(Common.T(-8560699 ^ -8812809));
            // These two items use edit rights, not show rights. A user who can see a screen but
            // cannot edit it will not get them.
            mnuCounterChange.Visible = UserRights.HasEditRight(Common.T(unchecked(350793345 - -527576921) ^ 878576798));

            generalPrinterSettingsToolStripMenuItem.Visible = UserRights.HasEditRight(Common.T(1048395396 ^ 1048176600));
            
			// The three nested blocks below only ever hide items. Post-dated cheques is hidden
			// when any block finds both of its rights missing. For example, if the first right is
			// missing and the second is granted, payments is hidden and post-dated cheques is left
			// alone by this block.
			if (!UserRights.HasShowRight(Common.T(-367282090 ^ -882059229 ^ 561348713)))
			{
			    paymentsToolStripMenuItem.Visible = false;
			    if (!UserRights.HasShowRight(Common.T(-2052138431 ^ -2052455575)))
			    {
			        postDatedChequesToolStripMenuItem.Visible = false;
			    }
			}
			// Same pattern for receipts. Here a different inner right decides whether post-dated
			// cheques is hidden as well.
			if (!UserRights.HasShowRight(Common.T(unchecked(-(-1667425760)) ^ 1667237362)))
			{
			    recieptsToolStripMenuItem.Visible = false;
			    if (!UserRights.HasShowRight(Common.T(-692532868 ^ 446132648 ^ -869572100)))
			    {
			        postDatedChequesToolStripMenuItem.Visible = false;
			    }
			}
			// A third pair of rights can hide post-dated cheques. This block does not touch any
			// other item.
			if (!UserRights.HasShowRight(Common.T(unchecked(-(1609997132)) ^ -1609712180)))
			{
			    if (!UserRights.HasShowRight(Common.T(unchecked(-(1016583541)) ^ -1016269917)))
			    {
			        postDatedChequesToolStripMenuItem.Visible = false;
			    }
			}
			// From here on, most assignments set an item's Visible directly from HasShowRight for
			// its own key. They run on every call, so they replace any setting-based state given
			// to the same item earlier.
			MnuBankReconcillation.Visible = UserRights.HasShowRight(Common.T(-1812836950 ^ -1268641849 ^ 663805557));
			closingBalanceToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(1815530799 ^ -723279904 ^ -1193807191));
			MnuLedgerReport.Visible = UserRights.HasShowRight(Common.T(-1650514389 ^ -1650720851));
			btnLedger.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1672068166)) ^ -1672308164));
			MnuCashBook.Visible = UserRights.HasShowRight(Common.T(unchecked(-(-1667425760)) ^ 1667644538));
			btnCashBook.Visible = UserRights.HasShowRight(Common.T(122046380 >> 4 ^ 7388640));
			MnuDayBook.Visible = UserRights.HasShowRight(Common.T(unchecked(-1792884296 + -1810018764) ^ 692377156));
			MnuPaymentReport.Visible = UserRights.HasShowRight(Common.T(1279623877 ^ 1279351667));
			btnPayment.Visible = UserRights.HasShowRight(Common.T(1880535598 ^ 1880595022));
			MnuCollectionReport.Visible = UserRights.HasShowRight(Common.T(unchecked(-1614127855 + -1122577005) ^ 1558571884));
			btnReciept.Visible = UserRights.HasShowRight(Common.T(~783117117 ^ -783151298));
			MnuTransactionReport.Visible = UserRights.HasShowRight(Common.T(576487734 ^ 576215276));
			MnuOutStandingReport.Visible = UserRights.HasShowRight(Common.T(-192522735 ^ -192770049));
			counterReportToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(1326206921 + -619857602) ^ 706662653));
			MnuCashFlow.Visible = UserRights.HasShowRight(Common.T(-1954570351 ^ -1954855523));
			bankFlowToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-521263519 << 4 ^ 250002460));
			// One right controls both the expense report and the month-wise ledger summary through
			// a chained assignment.
			MnuExpenceReport.Visible = MnuMonthWiseLedgerSummary.Visible = UserRights.HasShowRight(Common.T(unchecked(-(-1347619565)) ^ 1347932361));
			MnuIncomeReport.Visible = UserRights.HasShowRight(Common.T(79750235 ^ 79969903));
			MnuAccountStatement.Visible = UserRights.HasShowRight(Common.T(-2052138431 ^ -2052456443));
			MnuDailySummaryMaster.Visible = UserRights.HasShowRight(Common.T(-1000773528 ^ -1000492492));
			MnuProfitReport.Visible = UserRights.HasShowRight(Common.T(122046380 >> 4 ^ 7388692));
			daywiseSammaryWithProfitToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(733999192 + 1746245247) ^ -1814995783));
			MnuPartySummary.Visible = UserRights.HasShowRight(Common.T(1479037932 ^ 1479313810));
			MnuCashSummaryRpt.Visible = UserRights.HasShowRight(Common.T(1279623877 ^ 1279350859));
			MnuTransactionHistory.Visible = UserRights.HasShowRight(Common.T(1031552717 ^ 1031332971));
			MnuTrailBalance.Visible = UserRights.HasShowRight(Common.T(unchecked(2073105008 + -520479411) ^ 1552938241));
			mnuGroupBalanceReport.Visible = UserRights.HasShowRight(Common.T(-824420023 >> 3 ^ -102805099));
			MnuProfitLossReport.Visible = UserRights.HasShowRight(Common.T(916993058 ^ 917303016));
			mnuBankStatement.Visible = UserRights.HasShowRight(Common.T(unchecked(170055332 - -1946696551) ^ 2117060819));
			MnuBalanceSheet.Visible = UserRights.HasShowRight(Common.T(-91424430 ^ -91741254));
			mnuARAgingReportMenuItem.Visible = UserRights.HasShowRight(Common.T(-367282090 ^ -882059229 ^ 561232515));
			mnuAPAgingReportMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(183129106 - 1692083001) ^ -1509168169));
			MnuPostDatedChequesRpt.Visible = UserRights.HasShowRight(Common.T(418748919 ^ 418464465));

			MnuInventory.Visible = UserRights.HasShowRight(Common.T(-261701108 ^ -262006470));
			mnuMore.Visible = UserRights.HasShowRight(Common.T(unchecked(1766477426 - -238587437) ^ 2005272543));
			inventoryPriceReportToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1609426823)) ^ -1609120971));
			transactionsToolStripMenuItem1.Visible = UserRights.HasShowRight(Common.T(unchecked(736677858 + 1999655556) ^ -1558316740));
			reportsToolStripMenuItem2.Visible = UserRights.HasShowRight(Common.T(unchecked(513238856 + -1274386562) ^ -760932960));
			// Three controls share one right: the general master menu, the products button and the
			// products menu item.
			mnuGenralMaster.Visible = btnProducts.Visible = MnuProducts.Visible = UserRights.HasShowRight(Common.T(unchecked(604916215 - 1413454190) ^ -808817669));
			MnuProductGroups.Visible = UserRights.HasShowRight(Common.T(2037100583 ^ 726059880 ^ 1378459845));
			MnuSections.Visible = UserRights.HasShowRight(Common.T(383550158 ^ 383277422));
			MnuProductCategory.Visible = UserRights.HasShowRight(Common.T(854637977 ^ 854877741));
			MnuBrands.Visible = UserRights.HasShowRight(Common.T(-617325163 ^ -617576865));
			MnuUnitofMesures.Visible = UserRights.HasShowRight(Common.T(-335091477 >> 5 ^ -10163045));
			// These two rights checks replace the AllowMultiRate block above, so both price items
			// follow their rights alone.
			MnuPriceCategory.Visible = UserRights.HasShowRight(Common.T(-2052138431 ^ -2052456011));
			MnuVehicles.Visible = UserRights.HasShowRight(Common.T(unchecked(-27657778 + -558395309) ^ -585804245));
			MnuProductPriceSettings.Visible = UserRights.HasShowRight(Common.T(unchecked(-1614127855 + -1122577005) ^ 1558572722));
			MnuWareHouse.Visible = UserRights.HasShowRight(Common.T(-191598498 ^ -191845256));

			// These three use add rights rather than show rights. The two route items are
			// reassigned here whatever ShowSalesRouteArea is.
			MnuTaxCategory.Visible = UserRights.HasAddRight(Common.T(39388003 ^ 39706457));
			MnuSalesRoute.Visible = UserRights.HasAddRight(Common.T(1031552717 ^ 1031332509));
			MnuSalesmanRoute.Visible = UserRights.HasAddRight(Common.T(-824420023 >> 3 ^ -102803593));
			MnuPurchaseInvoice.Visible = UserRights.HasShowRight(Common.T(1815530799 ^ -723279904 ^ -1193991797));
			mnuPurchaseReturnVAT.Visible = UserRights.HasShowRight(Common.T(unchecked(-1792884296 + -1810018764) ^ 692252534));
			toolStripMenuItem10.Visible = UserRights.HasShowRight(Common.T(-1426562324 << 4 ^ -1350250928));

			// The key checked for this item depends on autoSyncSIandPI_BT, so a different right is
			// checked when sync is on.
			if (InventorySettings.autoSyncSIandPI_BT)
			    mnuStockTransferToBranch.Visible = UserRights.HasShowRight(Common.T(unchecked(-455190427 - 377902438) ^ -832906097));
			else
			    mnuStockTransferToBranch.Visible = UserRights.HasShowRight(Common.T(1600361560 ^ 1600604214));

			mnuStockTransferFromBranch.Visible = UserRights.HasShowRight(Common.T(-192522735 ^ -192771477));
			MnuStockTransfer.Visible = UserRights.HasShowRight(Common.T(39388003 ^ 39575181));
			MnuBranchTransOut.Visible = UserRights.HasShowRight(Common.T(59820040 ^ 59790304));
			MnuBranchTransferIn.Visible = UserRights.HasShowRight(Common.T(-1514709704 ^ -1514682678));
			btnPurchase.Visible = UserRights.HasShowRight(Common.T(-617325163 ^ -617337135));
			purchaseImportToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-258839518 ^ -258859162));
			gRConsolidation.Visible = UserRights.HasShowRight(Common.T(1433399309 ^ -1008411330 ^ -1768951371));
			mnuItemLoadRequest.Visible = UserRights.HasShowRight(Common.T(1031552717 ^ 1031725301));
			mnuStockCountTransactions.Visible = UserRights.HasShowRight(Common.T(unchecked(2073105008 + -520479411) ^ 1552544149));
			mnuServiceInvoice.Visible = UserRights.HasShowRight(Common.T(1708483368 ^ 1708639164));
			MnuPurchaseReturn.Visible = UserRights.HasShowRight(Common.T(-1242324669 ^ -1242312065));
			btnPurchaseRetrn.Visible = UserRights.HasShowRight(Common.T(unchecked(493489197 - 1843547559) ^ -1350054470));
			MnuPurchaseEstimate.Visible = UserRights.HasShowRight(Common.T(-466986250 >> 3 ^ -58378222));
			MnuPurchaseOrder.Visible = UserRights.HasShowRight(Common.T(unchecked(1993958352 - 1906237759) ^ 87580535));
			mnuPurchaseOrderTransit.Visible = UserRights.HasShowRight(Common.T(1708483368 ^ 1708637902));
			mnuGenerateLPO.Visible = UserRights.HasShowRight(Common.T(1510450214 ^ 1510308288));
			MnuPurchaseQuotation.Visible = UserRights.HasShowRight(Common.T(unchecked(2073105008 + -520479411) ^ 1552544331));
			btnSales.Visible = UserRights.HasShowRight(Common.T(-30113691 << 2 ^ -120435702));
			// One right controls both the sales return button and the sales return menu item.
			btnSalesReturn.Visible = MnuSalesReturn.Visible = UserRights.HasShowRight(Common.T(383550158 ^ 383569804));
			mnuGoodsRequest.Visible = UserRights.HasShowRight(Common.T(421787108 ^ 421603386));
			MnuSalesOrder.Visible = UserRights.HasShowRight(Common.T(~558567217 ^ -558580358));
			// Copies the sales order item's new state, so this line has to stay after the
			// assignment just above it.
			salesBookingToolStripMenuItem.Visible = MnuSalesOrder.Visible;
			MnuSalesQuotation.Visible = UserRights.HasShowRight(Common.T(59820040 ^ 59905476));
			MnuStockJournal.Visible = UserRights.HasShowRight(Common.T(-91424430 ^ -91740730));
			MnuOpeningStock.Visible = UserRights.HasShowRight(Common.T(unchecked(736677858 + 1999655556) ^ -1558447054));
			MnuDamageEntry.Visible = UserRights.HasShowRight(Common.T(unchecked(-1844429539 + -1283821419) ^ 1166570480));
			MnuExcessAddStock.Visible = UserRights.HasShowRight(Common.T(-367282090 ^ -882059229 ^ 561364549));
			MnuShortagelessStock.Visible = UserRights.HasShowRight(Common.T(-1625176894 ^ -1625089394));
			MnuSalesView.Visible = UserRights.HasShowRight(Common.T(1780845287 ^ 1780569723));
			MnuPostTransactions.Visible = UserRights.HasShowRight(Common.T(-1911658935 ^ -1911899409));
			MnuSustitute.Visible = UserRights.HasShowRight(Common.T(-1812836950 ^ -1268641849 ^ 663919627));

			MnuitemsUsedForService.Visible = UserRights.HasShowRight(Common.T(308414799 ^ 308729335));
			productListToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1672068166)) ^ -1672306838));


			MnuSalesHeaderRpt.Visible = UserRights.HasShowRight(Common.T(unchecked(2052627076 + 1401580388) ^ -840443600));
			MnuPurchaseHeaderRpt.Visible = UserRights.HasShowRight(Common.T(286761954 ^ 286490376));

            // One show right controls eight report items in a single chain, including the hotel
            // report.
            this.mnuNetSalesReport.Visible = this.toolstripHotelReport.Visible = this.MnuSalesSummaryRpt.Visible = this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Visible = this.mnuBrandwiseSalesReport.Visible = this.mnuPromotionalsalesReport.Visible = this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Visible = this.mnuPartyMonthWiseSummary.Visible = UserRights.HasShowRight(Common.T(1689007410 ^ 1689016398));
            // Runs after the chain, so the hotel report is hidden for every business type except
            // the one matching this Common.T value, even when the right is granted.
            if (MainSettings.BusinessType != Common.T(2108609659 >> 1 ^ 1054063925))
                this.toolstripHotelReport.Visible = false;
            this.gSTR1ReportToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-521263519 << 4 ^ 250002156));
            this.gSTR3BReportToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-1426562324 << 4 ^ -1350372406));

			MnuSalesRegisterRpt.Visible = UserRights.HasShowRight(Common.T(unchecked(1766477426 - -238587437) ^ 2005270917));
			MnuPartyWiseSalesRpt.Visible = UserRights.HasShowRight(Common.T(unchecked(1326206921 + -619857602) ^ 706663465));
			// MnuPurchaseReturn was set earlier from another key, and this later check decides its
			// final state.
			MnuPurchaseReturn.Visible = UserRights.HasShowRight(Common.T(-692532868 ^ 446132648 ^ -869571178));
			MnuSalesReturnSumRpt.Visible = UserRights.HasShowRight(Common.T(unchecked(912116824 + 961402393) ^ 1873772327));
			MnuSaleReturnRegister.Visible = UserRights.HasShowRight(Common.T(1708483368 ^ 1708244544));

			MnuOrderSummaryRpt.Visible = UserRights.HasShowRight(Common.T(79750235 ^ 79968551));

			mnuSalesOtherReports.Visible = UserRights.HasShowRight(Common.T(unchecked(-(-1667425760)) ^ 1667643504));

			mnuCouponSalesReports.Visible = UserRights.HasShowRight(Common.T(1279623877 ^ 1279352675));
			mnuSchemewiseSalesreport.Visible = UserRights.HasShowRight(Common.T(1800436463 ^ 1800709969));
			MnuAreaWiseSalesRpt.Visible = UserRights.HasShowRight(Common.T(~783117117 ^ -782874348));
			// Whatever the right returned just above, this item ends hidden after ShowMenu.
			MnuAreaWiseSalesRpt.Visible = false;
			MnuSalesSalesReturnReport.Visible = false;
			// The false set just above is replaced here. This item is assigned once more further
			// down from another key, and that later check decides it in the end.
			MnuSalesSalesReturnReport.Visible = UserRights.HasShowRight(Common.T(unchecked(513238856 + -1274386562) ^ -760933586));
			MnuPurchaseSummaryRpt.Visible = UserRights.HasShowRight(Common.T(-521263519 << 4 ^ 250002408));
			mnuCreditPurchaseSummary.Visible = UserRights.HasShowRight(Common.T(unchecked(170055332 - -1946696551) ^ 2117062643));
			bookingSummaryToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(1600361560 ^ 1600604758));
			// One right controls both the purchase register report and the month-wise party
			// summary.
			MnuPurchaseRegisterRpt.Visible = monthWisePartySummaryToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-1242324669 ^ -1242071193));
			MnuPartyWisePurchaseRpt.Visible = UserRights.HasShowRight(Common.T(-417510666 ^ -417753908));
			// Replaces the autoSyncSIandPI_BT state given to this item earlier, so its final state
			// follows this right alone.
			salesTransferToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(659049525 ^ 659329663));
			MnuPurchaseReturnSumRpt.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1609426823)) ^ -1609120453));
			salesReturnEstimateRegisterToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(1393870432 ^ 1393563710));
			salesReturnEstimateSummaryToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-97206266 << 6 ^ -1925914640));
			toolStripMenuItem12.Visible = UserRights.HasShowRight(Common.T(1018043853 >> 4 ^ 63848286));
			toolStripMenuItem11.Visible = UserRights.HasShowRight(Common.T(unchecked(-(952653700)) ^ -952928536));
			toolStripMenuItem14.Visible = UserRights.HasShowRight(Common.T(-1911658935 ^ -1911899935));
			toolStripMenuItem25.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1360328099)) ^ -1360014091));
			toolStripMenuItem13.Visible = UserRights.HasShowRight(Common.T(-873678444 ^ -1642917072 ^ 1442542622));
			toolStripMenuItem23.Visible = UserRights.HasShowRight(Common.T(unchecked(1766477426 - -238587437) ^ 2005271077));
			MnuPurchaseReturnRegRpt.Visible = UserRights.HasShowRight(Common.T(unchecked(-(199366083)) ^ -199674639));
			MnuItemSalesRpt.Visible = UserRights.HasShowRight(Common.T(unchecked(2073105008 + -520479411) ^ 1552937309));
			mnuBrandwiseItemwisesalesReport.Visible = UserRights.HasShowRight(Common.T(659049525 ^ 659329735));
			MnuitemSalesReturn.Visible = UserRights.HasShowRight(Common.T(-1650514389 ^ -1650722515));
			salesReturnToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-521263519 << 4 ^ 250001686));
			MnuItemPurchaseRpt.Visible = UserRights.HasShowRight(Common.T(unchecked(-455190427 - 377902438) ^ -832774681));
			purchaseToolStripMenuItem1.Visible = UserRights.HasShowRight(Common.T(~2146179255 ^ -2145961904));
			MnuItemPurchaseReturnRpt.Visible = UserRights.HasShowRight(Common.T(-417510666 ^ -417753636));
			purchaseReturnToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-258839518 ^ -258559224));
			MnuItemSalesOrder.Visible = UserRights.HasShowRight(Common.T(~-1007458912 ^ 1007175011));
			toolStripMenuItem15.Visible = UserRights.HasShowRight(Common.T(1800436463 ^ 1800709587));
			purchaseOrderToolStripMenuItem1.Visible = UserRights.HasShowRight(Common.T(unchecked(733999192 + 1746245247) ^ -1814996583));
			toolStripMenuItem16.Visible = UserRights.HasShowRight(Common.T(unchecked(-563389756 + -172089044) ^ -735206210));
			salesQuataionsToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(39388003 ^ 39705603));
			toolStripMenuItem26.Visible = UserRights.HasShowRight(Common.T(-397537090 ^ -397750306));
			salesEstimateToolStripMenuItem1.Visible = UserRights.HasShowRight(Common.T(2034860183 ^ -766179166 ^ -1424468153));
			toolStripMenuItem22.Visible = UserRights.HasShowRight(Common.T(79750235 ^ 79969065));
			purchaseEstimateToolStripMenuItem1.Visible = UserRights.HasShowRight(Common.T(~1833125638 ^ -1833408643));
			toolStripMenuItem24.Visible = UserRights.HasShowRight(Common.T(unchecked(170055332 - -1946696551) ^ 2117062031));
			salesSalesReturnToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(278896136 ^ 278610334));
			salesSalesReturnToolStripMenuItem1.Visible = UserRights.HasShowRight(Common.T(-887520324 << 3 ^ 1489551990));
			schemesToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(-27657778 + -558395309) ^ -585804403));
			schemeSettingsToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(789150892 << 5 ^ -517256660));
			purchaseQuotationToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1609426823)) ^ -1609119801));
			toolStripMenuItem27.Visible = UserRights.HasShowRight(Common.T(unchecked(1766477426 - -238587437) ^ 2005271329));
			openingStockSummaryToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-1954570351 ^ -1954856893));
			toolStripMenuItem7.Visible = UserRights.HasShowRight(Common.T(~910394460 ^ -910646159));
			substituteToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(-27657778 + -558395309) ^ -585804345));
			toolStripMenuItem17.Visible = UserRights.HasShowRight(Common.T(unchecked(190872784 - 234649681) ^ -43983975));
			branchTransferOutToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(1393870432 ^ 1393564060));
			branchTransferInToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(~1833125638 ^ -1833412373));
			excessStockToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(~1949540789 ^ -1949778334));
			toolStripMenuItem18.Visible = UserRights.HasShowRight(Common.T(789150892 << 5 ^ -517245528));
			// This assignment decides the final state of shortageStockToolStripMenuItem, replacing
			// the true set in the stock-adjustment block above.
			shortageStockToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(2034860183 ^ -766179166 ^ -1424463863));
			toolStripMenuItem19.Visible = UserRights.HasShowRight(Common.T(1561635062 ^ 1561348298));
			damageStockToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-1242345974 << 3 ^ -1348562944));
			toolStripMenuItem20.Visible = UserRights.HasShowRight(Common.T(1366586573 ^ 1366332573));
			goodsDeliveryToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(1885528846 ^ -859391450 ^ -1130317490));
			goodsDeliveryReturnToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(2108609659 >> 1 ^ 1054050887));
			goodsReceiptToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(1018043853 >> 4 ^ 63832402));
			goodsRecieptReturnToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(576487734 ^ 576217490));
			mnuItemwiseGoodsRequestReport.Visible = UserRights.HasShowRight(Common.T(-1812836950 ^ -1268641849 ^ 664052439));
			salesToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(366508486 ^ 927279345 ^ 580489175));
			mnuGoodsDelivery.Visible = UserRights.HasShowRight(Common.T(unchecked(1326206921 + -619857602) ^ 706271151));
			mnuGoodsDeliveryReturn.Visible = UserRights.HasShowRight(Common.T(~558567217 ^ -558485900));
			mnuGoodsReceipts.Visible = UserRights.HasShowRight(Common.T(unchecked(1766477426 - -238587437) ^ 2004877643));
			mnuGoodsReceiptReturn.Visible = UserRights.HasShowRight(Common.T(-1784514076 >> 4 ^ -111609554));
			mnuAdvancedReports.Visible = UserRights.HasShowRight(Common.T(-8560699 ^ -8798443));
			fastMovingProductsToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-271879303 ^ -271608933));
			unsoldProductsToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(2052627076 + 1401580388) ^ -840440548));
			lPOReportToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(286761954 ^ 286474986));
			mnuServiceReport.Visible = UserRights.HasShowRight(Common.T(-126446096 ^ -126716696));
			openingStockToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-30113691 << 2 ^ -120135496));
			// These two lines each tie a transfer report to its summary through one right, one
			// line for outgoing transfers and one for incoming.
			MnuBranchTransferOutRpt.Visible = mnuBranchTransferSummary.Visible = UserRights.HasShowRight(Common.T(~1833125638 ^ -1833412157));
			MnuBranchTransferINRpt.Visible = mnuBranchTransferInSummary.Visible = UserRights.HasShowRight(Common.T(1800436463 ^ 1800706981));
			MnuStockTransferRpt.Visible = UserRights.HasShowRight(Common.T(unchecked(-563389756 + -172089044) ^ -735208790));
			MnuDamageStockRpt.Visible = UserRights.HasShowRight(Common.T(278896136 ^ 278626144));
			MnuExcessStockRpt.Visible = UserRights.HasShowRight(Common.T(-1254842356 ^ -1255128716));
			MnuShortageStockRpt.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1360328099)) ^ -1360008229));
			mnuInventoryStatusReport.Visible = UserRights.HasShowRight(Common.T(unchecked(912116824 + 961402393) ^ 1873757157));
			mnuRoutewiseSalesAndCollections.Visible = UserRights.HasShowRight(Common.T(~-1956491969 ^ 1956205424));
			// The job-track report is shown only for one database id, and only with its right.
			// Every other database id gets it hidden. The same database id also shows the punch
			// import item, which is only ever shown in this method.
			if (ZenbeVia.General.DBID_VALUE == Common.T(366508486 ^ 927279345 ^ 580776723))
			{
			    mnuJobTrackReport.Visible = UserRights.HasShowRight(Common.T(-1650514389 ^ -1650735105));
			    mnuImportPunchDetails.Visible = true;
			}
			else
			{
			    mnuJobTrackReport.Visible = false;
			}
			// mnuJobTrack, unlike its report, does not depend on the database id.
			mnuJobTrack.Visible = UserRights.HasShowRight(Common.T(789150892 << 5 ^ -517245852));
			MnuDailyStatementsSales.Visible = UserRights.HasShowRight(Common.T(-91424430 ^ -91744066));
			MnuDailyStatementsPurchase.Visible = UserRights.HasShowRight(Common.T(-1747223275 ^ -1746952979));
			MnuDailyStatementsAll.Visible = UserRights.HasShowRight(Common.T(-1807952099 >> 6 ^ -28044966));
			salesSummaryToolStripMenuItem2.Visible = UserRights.HasShowRight(Common.T(unchecked(513238856 + -1274386562) ^ -760927022));
			incomeExpenseToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(1689007410 ^ 1688786714));
			mnuDiagnosisReport.Visible = UserRights.HasShowRight(Common.T(-1242324669 ^ -1242086529));
			mnuPrintDetails.Visible = UserRights.HasShowRight(Common.T(1815530799 ^ -723279904 ^ -1194217317));

			mnubranchInventoryRequestPendingReportToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-1670894660 ^ -1670592044));

			uPIToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1016583541)) ^ -1016571539));
			bankCardsToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(912116824 + 961402393) ^ 1873756403));

			MnuStockReport.Visible = UserRights.HasShowRight(Common.T(unchecked(1951249684 - -1740156704) ^ -603814240));
			MnuStockFlowRpt.Visible = UserRights.HasShowRight(Common.T(1018043853 >> 4 ^ 63832952));
			MnuStockLedgerReport.Visible = UserRights.HasShowRight(Common.T(unchecked(2052627076 + 1401580388) ^ -840439984));
			MnuDailyBalanceRpt.Visible = UserRights.HasShowRight(Common.T(659049525 ^ 659336955));
			MnuTransactionAnalysisRpt.Visible = UserRights.HasShowRight(Common.T(563149697 ^ 563353959));
			MnuProductSumm.Visible = UserRights.HasShowRight(Common.T(-1254842356 ^ -1255128328));
			MnuInventorySummary.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1102995385)) ^ -1102757055));
			MnuDashBoard1.Visible = UserRights.HasShowRight(Common.T(unchecked(-232493870 - 168314871) ^ -401029177));
			MnuSalesmanIncentive.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1672068166)) ^ -1672306538));
			MnuPrivilageCardRpt.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1032776971)) ^ -1032457781));
			MnuGharphicalReport.Visible = UserRights.HasShowRight(Common.T(unchecked(1906668682 + -561083772) ^ 1345789020));
			mnuItemwiseSummaryReport.Visible = UserRights.HasShowRight(Common.T(unchecked(-455190427 - 377902438) ^ -832773731));
			MnuStockJournalsRpt.Visible = UserRights.HasShowRight(Common.T(~558567217 ^ -558885956));
			MnucustomerSupplierLedger.Visible = UserRights.HasShowRight(Common.T(1600361560 ^ 1600616410));
			MnuDailyStatementRpt.Visible = UserRights.HasShowRight(Common.T(unchecked(-1014409550 + 671832952) ^ -342863478));


			btnStock.Visible = UserRights.HasShowRight(Common.T(278896136 ^ 278625436));
			MnuHRHeader.Visible = UserRights.HasShowRight(Common.T(243122935 ^ 242819399));
			MnuHRTransactions.Visible = UserRights.HasShowRight(Common.T(-1807952099 >> 6 ^ -28045084));
			// MnuHRTransactions is assigned twice in a row from different keys, and only this
			// second result remains.
			MnuHRTransactions.Visible = UserRights.HasShowRight(Common.T(1510450214 ^ 1510164452));
			MnuBenifitAndDeductions.Visible = UserRights.HasShowRight(Common.T(-354613127 >> 4 ^ -22465717));
			MnuEmployee.Visible = UserRights.HasShowRight(Common.T(1096465002 ^ -278913827 ^ -1371650731));
			MnuEmpDesignation.Visible = UserRights.HasShowRight(Common.T(unchecked(2073105008 + -520479411) ^ 1552927823));
			MnuLeaveType.Visible = UserRights.HasShowRight(Common.T(39388003 ^ 39708517));

			// Only hides. Without the add right the add item is hidden, and the benefit-deduction
			// item is also hidden when its show right is missing too. With the add right, neither
			// item is touched here.
			if (!UserRights.HasAddRight(Common.T(unchecked(-1792884296 + -1810018764) ^ 692382704)))
			{
			    addToolStripMenuItem.Visible = false;
			    if (!UserRights.HasShowRight(Common.T(1279623877 ^ 1279354585)))
			    {
			        MnuEmpBenifitDeduction.Visible = false;
			    }
			}

			MnuHRReport.Visible = UserRights.HasShowRight(Common.T(-692532868 ^ 446132648 ^ -869573396));
			employeeDocumentsToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-97206266 << 6 ^ -1925913150));
			MnuEmployeeDetails.Visible = UserRights.HasShowRight(Common.T(-617325163 ^ -617563699));
			MnuSalarySlip.Visible = UserRights.HasShowRight(Common.T(1800436463 ^ 1800707713));
			MnuSalaryReport.Visible = UserRights.HasShowRight(Common.T(-873678444 ^ -1642917072 ^ 1442533082));
			// Replaces the MaintainSynchronization result from earlier, so the branch ledger
			// follows this right.
			MnuBranchLedger.Visible = UserRights.HasShowRight(Common.T(1031552717 ^ 1031330393));
			currenciesToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-191598498 ^ -191851266));
			// Replaces the AllowPrivilegeCard result from earlier. The privilege card item follows
			// this right only.
			MnuPrivilageCards.Visible = UserRights.HasShowRight(Common.T(916993058 ^ 917295248));
			agingReportToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-1911658935 ^ -1911913847));
			MnuBillWiseOutStanding.Visible = UserRights.HasShowRight(Common.T(286761954 ^ 286476080));
			accountPayableToolStripMenuItem1.Visible = UserRights.HasShowRight(Common.T(1800436463 ^ 1800707591));
			// One right controls both the account receivable item and the period-wise receivable
			// report.
			periodwiseAccountReceivableReportToolStripMenuItem.Visible = accountReceivableToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-358080708 ^ -357762110));
			// The project-wise receivable item is only assigned when project sites are kept.
			// Otherwise it keeps its prior state.
			if (AccountsSettings.MaintainProjectSite)
			{
			    mnuAccountReceivableProjectwise.Visible = UserRights.HasShowRight(Common.T(-1784514076 >> 4 ^ -111230112));
			}
			mnuServiceTransaction.Visible = UserRights.HasShowRight(Common.T(1510450214 ^ 1510162738));
			bankPaymentContraToolStripMenuItem1.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1360328099)) ^ -1360418293));
			bankReceiptContraToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-358080708 ^ -358055112));
			transactionSummaryToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(~-1007458912 ^ 1007189887));
			inventoryRegisterToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(1689007410 ^ 1688784902));
			fOCRegisterReportToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(190872784 - 234649681) ^ -43982537));
			daysFromLastTransToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-417510666 ^ -417747032));
			totalVisitsToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(~-1956491969 ^ 1956206516));
			lastVisitDetailsToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-514144322 ^ -513924556));
            salesEstimateSummaryToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-1705191135 >> 3 ^ -212894074));
			salesQuotationSummaryToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1609997132)) ^ -1609727738));
			// The last assignment to this item, so this key decides whether it is visible.
			MnuSalesSalesReturnReport.Visible = UserRights.HasShowRight(Common.T(659049525 ^ 659329955));
			substituteReportToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-1670894660 ^ -1670590850));
			discountReportToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(243122935 ^ 242820901));
			inventoryToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-335091477 >> 5 ^ -10169691));
			collectionToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(79750235 ^ 79954345));
			// MnuBenifitAndDeductions was set earlier from another key, and this later check
			// decides its final state.
			MnuBenifitAndDeductions.Visible = UserRights.HasShowRight(Common.T(unchecked(358047161 - -1257956819) ^ 1616289856));
			MnuJobWroks.Visible = UserRights.HasShowRight(Common.T(-417510666 ^ -417747724));
             

			MnuEmpDocuments.Visible = UserRights.HasShowRight(Common.T(1048395396 ^ 1048172688));
			MnuLeaveEntry.Visible = UserRights.HasShowRight(Common.T(243122935 ^ 242820317));
			MnuSalaryProcess.Visible = UserRights.HasShowRight(Common.T(1780845287 ^ 1780575399));
			MnuJobWorkEntry.Visible = UserRights.HasShowRight(Common.T(1708483368 ^ 1708230014));
			MnuIncentiveProcess.Visible = UserRights.HasShowRight(Common.T(unchecked(1951249684 - -1740156704) ^ -603815336));
			// Only when an addon check forced the item visible does a right decide it here. For
			// example, a general login that hid MnuManufacture gets it back if the addon is
			// installed and this right is granted. Without the addon, the earlier setting and
			// user-type steps stand.
			if (blnAddonFound) MnuManufacture.Visible = UserRights.HasShowRight(Common.T(2118416147 ^ 2118160787));
			// The same rule for mnuFAM. Without its addon, this item is never assigned after its
			// addon check.
			if (blnaddonFound) mnuFAM.Visible = UserRights.HasShowRight(Common.T(418748919 ^ 418467543));

			MnuBillofMaterials.Visible = UserRights.HasShowRight(Common.T(-1807952099 >> 6 ^ -28043824));
			MnuProduction.Visible = UserRights.HasShowRight(Common.T(-1670894660 ^ -1670817906));
			reportToolStripMenuItem.Visible = UserRights.HasShowRight(Common.T(-271879303 ^ -271608347));
			MnuProductionRpt.Visible = UserRights.HasShowRight(Common.T(unchecked(493489197 - 1843547559) ^ -1350346708));
			MnuStockAdjuster.Visible = UserRights.HasShowRight(Common.T(-126446096 ^ -126518234));
			MnuTaxOnExp.Visible = UserRights.HasShowRight(Common.T(-514144322 ^ -514319902));
			MnuTOEPayments.Visible = UserRights.HasShowRight(Common.T(1479037932 ^ 1479325010));
			MnuFAMMasters.Visible = UserRights.HasShowRight(Common.T(unchecked(-(1609997132)) ^ -1609727368));
			MnuAssetTypes.Visible = UserRights.HasShowRight(Common.T(1096465002 ^ -278913827 ^ -1371651985));
			MnuAssetDepartment.Visible = UserRights.HasShowRight(Common.T(1096465002 ^ -278913827 ^ -1371652001));
			mnuFixedAssetRegister.Visible = UserRights.HasShowRight(Common.T(1479037932 ^ 1479324950));
			MnuFAMTransaction.Visible = UserRights.HasShowRight(Common.T(unchecked(-(199366083)) ^ -199684809));
			mnuDepreciationProcessing.Visible = UserRights.HasShowRight(Common.T(unchecked(-1844429539 + -1283821419) ^ 1166953124));
			mnuFAMReports.Visible = UserRights.HasShowRight(Common.T(~-1007458912 ^ 1007189361));
			mnuDepreciationReports.Visible = UserRights.HasShowRight(Common.T(1366586573 ^ 1366332407));
			MnIncomeExpenseStatement.Visible = UserRights.HasShowRight(Common.T(-97206266 << 6 ^ -1925912882));

            // This only shows the item. When the setting is off, it keeps its prior state.
            if (InventorySettings.LoadListedProductPrices)
            {
                MnuListedProductPrices.Visible = true;
            }


            // Runs after the rights checks for both tax-on-expense items. When taxes are not kept,
            // both are hidden even if the user has the rights.
            if (!MainSettings.MaintainTaxes)
            {
                MnuTOEPayments.Visible = MnuTaxOnExp.Visible = false;
            }

			// The last step. For a global app, tax on expense is hidden whatever the tax setting
			// or rights, while the payments item keeps its earlier result.
			if (ZenbeVia.General.IS_APP_GLOBAL)
			{
				// If Global disable tax on expense module
				this.MnuTaxOnExp.Visible = false;
			}

		}
	}
}
