/*
 * Turns a code typed into the main window's shortcut text box into an action when Enter is
 * pressed. The one KeyDown handler upper-cases the text and matches it against constant codes in
 * one of two switch statements, chosen by the form's IsShortcuts flag. Most cases first check a
 * gate, such as the user type, a show right from UserRights, the branch id, the database id, an
 * installed addon or whether a related menu control is visible. They then open a form, often as an
 * MDI child of this window, or call one of the form's own click handlers with null arguments. In
 * the second switch the box is emptied after dispatch on every path except the early return for a
 * missing counter shift; in the first switch only the two login codes empty it.
 */
using System;
using System.Windows.Forms;


namespace JalroNia
{
	public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
	{

		/// <summary>
		/// Runs on every key press in txtShortCut but acts only on Enter, so other keys reach the
		/// box and the user can keep typing the code. The whole upper-cased text must equal a code
		/// exactly, so leading or trailing spaces or a partial code match no case. Click handlers
		/// are called with null sender and event arguments, so they must not depend on either.
		/// </summary>
		private void txtShortCut_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Keys.Return is the Enter key, and only it commits a code.
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// Marking the event handled and suppressing the key press stops the Enter from
				// reaching the text box's own key press handling, so only the dispatch below
				// reacts to it.
				e.Handled = true;
				e.SuppressKeyPress = true;
				// IsShortcuts picks between a small set of codes and the full table in the else
				// branch; a code listed in only one switch does nothing while the flag selects the
				// other.
				if (IsShortcuts)
				{
					// The text is upper-cased with the current culture before matching, so a code
					// typed in lower case still matches, while a case label whose constant holds
					// lower-case letters could never match. C# requires every label in one switch
					// to be a distinct compile-time constant, so two codes with the same value
					// will not build.
					switch (txtShortCut.Text.ToUpper())
					{
						// Opens the GarteFen login window non-modally, the same action as the
						// KOTLOGIN code in the other switch.
						case ZenbeVia.General.COMMANDTVXTVX:
							{
								// Only SALES and ADMIN user types get the login window; for any
								// other type the code does nothing, but the box is still emptied.
								if ((ZenbeVia.General.USERTYPECODE == ZenbeVia.UserConstants.CODE.SALES) || (ZenbeVia.General.USERTYPECODE == ZenbeVia.UserConstants.CODE.ADMIN))
								{
									new GarteFen.frmLogin().Show();
								}

								// In this switch only the two login codes empty the box; the
								// period closing and item description codes, and any unmatched
								// text, leave it as typed.
								txtShortCut.Text = "";
								break;
							}

						// Opens the PelneTo login window for SALES or ADMIN users only, as
						// POSLOGIN does in the other switch.
						case ZenbeVia.General.SENDEMAILTOSUPPORT:
							{
								if ((ZenbeVia.General.USERTYPECODE == ZenbeVia.UserConstants.CODE.SALES) || (ZenbeVia.General.USERTYPECODE == ZenbeVia.UserConstants.CODE.ADMIN))
								{
									new PelneTo.frmLogin().Show();
								}

								txtShortCut.Text = "";
								break;
							}

						// ShowDialog blocks here until the period closing window is closed; the
						// other switch reaches the same window through the ISSALES code.
						case ZenbeVia.General.PERIODCLOSING1:
							{
								new General.frmPeriodClosing().ShowDialog();
								break;
							}

						// Two labels on one block make both codes open the same report, and the
						// report is skipped when PRODUCTVERSION equals SUPERMARKETLITE. BRANCH and
						// PRODUCTDESCRIPTION in the other switch open it with no version check.
						case ZenbeVia.General.ADDONITEMFIELD3:
						case ZenbeVia.General.ADDONITEMFIELD4:
							{
								if (ZenbeVia.General.PRODUCTVERSION != ZenbeVia.General.SUPERMARKETLITE)
								{
									new Inventory.Reports.GridviewReports.frmProductDescriptionReport().Show();
								}

								break;
							}
					}
				}
				else
				{
					// The full code table. Every path that leaves through break reaches the clear
					// after the switch, so the box is emptied whether or not a case matched or its
					// gate passed; only the early return in ISCOUNTERNAME skips it.
					switch (txtShortCut.Text.ToUpper())
					{
						// Runs a download and then an upload. A false result from either only
						// skips its own timestamp and does not stop the other call.
						case ZenbeVia.General.SYNCALL:
							{
								// Sync is offered only when BRANCHID differs from 1 and the
								// database is not the sync server. For example BRANCHID 3 with
								// IsSyncServerDB false runs both calls, while BRANCHID 1, or any
								// branch on the server database, does nothing and shows no
								// message.
								if (ZenbeVia.General.BRANCHID != 1 && !ZenbeVia.General.IsSyncServerDB)
								{
									// The download uses the constructor with (true, true) and the
									// upload below uses (true); each call gets its own new
									// instance.
									if (new ZenbeVia.SyncFramework(true, true).Download())
									{
										SetLastSyncDownloadedTime();
									}

									if (new ZenbeVia.SyncFramework(true).Upload())
									{
										SetLastSyncUploadTime();
									}

									// The completion message is shown whether either call returned
									// true or false, so it does not confirm success.
									ZenbeVia.General.ShowMessageBox(ZenbeVia.General.SYNCALLMESSAGE, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
								}

								break;
							}

						// Download only, behind the same branch and server gate as SYNCALL; the
						// message again follows regardless of the result.
						case ZenbeVia.General.SYNCDOWNLOAD:
							{
								if (ZenbeVia.General.BRANCHID != 1 && !ZenbeVia.General.IsSyncServerDB)
								{
									if (new ZenbeVia.SyncFramework(true, true).Download())
									{
										SetLastSyncDownloadedTime();
									}

									ZenbeVia.General.ShowMessageBox(ZenbeVia.General.SYNCDOWNLOADMESSAGE, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
								}

								break;
							}

						// Upload only, mirroring SYNCDOWNLOAD; SetLastSyncUploadTime runs only on
						// a true result.
						case ZenbeVia.General.SYNCUPLOAD:
							{
								if (ZenbeVia.General.BRANCHID != 1 && !ZenbeVia.General.IsSyncServerDB)
								{
									if (new ZenbeVia.SyncFramework(true).Upload())
									{
										SetLastSyncUploadTime();
									}

									ZenbeVia.General.ShowMessageBox(ZenbeVia.General.SYNCUPLOADMESSAGE, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
								}

								break;
							}

						// The sync analysis window shares the sync gate, so it cannot open on
						// branch 1 or on the sync server database.
						case ZenbeVia.General.SYNCANALYSIS:
							{
								if (ZenbeVia.General.BRANCHID != 1 && !ZenbeVia.General.IsSyncServerDB)
								{
									new General.frmSyncAnalysis().Show();
								}

								break;
							}

						// Opened with no right, branch or database check.
						case ZenbeVia.General.STOCKAGINGREPORT:
							{
								new Inventory.Reports.GridviewReports.frmStockAgingReportDialog().Show();
								break;
							}

						case ZenbeVia.General.OPTICSDETAILS:
							{
								// Modal: the optics details dialog blocks this handler until it is
								// closed, so the box is emptied only afterwards.
								new Inventory.Masters.frmOptics_details().ShowDialog();
								break;
							}

						// Needs the SendSMS setting on, and then either DBID_VALUE equal to
						// GROUPSMSDBID or the GROUPSMSADDON addon installed. The id test comes
						// first, so the addon lookup runs only when the id differs.
						case ZenbeVia.General.GROUPSMS:
							{
								if (ZenbeVia.Settings.MainSettings.SendSMS)
								{
									if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.GROUPSMSDBID || new General.Addons().IsAddonInstalled(ZenbeVia.General.GROUPSMSADDON))
									{
										new General.frmGroupSMS().Show();
									}
								}

								break;
							}

						// The menu item's visibility acts as the permission check: the shortcut
						// reaches the report only while that item is shown.
						case ZenbeVia.General.BRANCHREQUESTPENDING:
							{
								if (mnubranchInventoryRequestPendingReportToolStripMenuItem.Visible)
								{
									mnubranchInventoryRequestPendingReportToolStripMenuItem_Click(null, null);
								}

								break;
							}

						case ZenbeVia.General.ITEMPOPUPSELECTION:
							{
								// Also modal, with no right check.
								new Inventory.Masters.frmItemPopupSelection().ShowDialog();
								break;
							}

						// Both codes open the item list search as an MDI child of this window, so
						// it sits inside the main form and closes with it.
						case ZenbeVia.General.COUNTERNAME7:
						case ZenbeVia.General.ITEMLISTSEARCH:
							{
								Inventory.Masters.frmItemListSearch fm = new Inventory.Masters.frmItemListSearch();
								fm.MdiParent = this;
								fm.Show();
								break;
							}

						case ZenbeVia.General.COUNTERNAME8:
						case ZenbeVia.General.SALESSUMMARYSEARCH:
							{
								Inventory.Masters.frmSalesSummarySearch fm = new Inventory.Masters.frmSalesSummarySearch();
								fm.MdiParent = this;
								fm.Show();
								break;
							}

						// Each Enter on this code builds and shows a new VAN item load request
						// window as an MDI child.
						case ZenbeVia.General.COUNTERNAME9:
							{
								Inventory.Transactions.frmVANItemLoadRequestGlobal fm = new Inventory.Transactions.frmVANItemLoadRequestGlobal();
								fm.MdiParent = this;
								fm.Show();
								txtShortCut.Text = "";
								break;
							}

						// Requires the EARTHERMS addon. With it, the PDT transactions window opens
						// as an MDI child whichever way IS_APP_GLOBAL is set; without it, the
						// EARTHERMS2 message is shown instead.
						case ZenbeVia.General.COUNTERDESCRIPTION:
							{
								if (new General.Addons().IsAddonInstalled(ZenbeVia.General.EARTHERMS))
								{
									if (ZenbeVia.General.IS_APP_GLOBAL)
									{
										Inventory.Transactions.frmPDTTransactionsGlobal fm = new Inventory.Transactions.frmPDTTransactionsGlobal();
										fm.MdiParent = this;
										fm.Show();
									}
									else
									{
										Inventory.Transactions.frmPDTTransactionsGlobal fm = new Inventory.Transactions.frmPDTTransactionsGlobal();
										fm.MdiParent = this;
										fm.Show();
									}
								}
								else
								{
									ZenbeVia.General.ShowMessageBox(ZenbeVia.General.EARTHERMS2, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.STOCKADJUSTERVARIENCEREPORT:
							{
								// This variance report, the monthwise report and the test report
								// below open as MDI children with no right check.
								Inventory.Reports.DevExpressReports.frmStockAdjusterVarienceReport fm = new Inventory.Reports.DevExpressReports.frmStockAdjusterVarienceReport();
								fm.MdiParent = this;
								fm.Show();
								break;
							}

						case ZenbeVia.General.MONTHWISEVARIENCEREPORT:
							{
								Inventory.Reports.DevExpressReports.frmMonthwiseReport fm = new Inventory.Reports.DevExpressReports.frmMonthwiseReport();
								fm.MdiParent = this;
								fm.Show();
								break;
							}

						case ZenbeVia.General.TESTREPORT1:
							{
								Inventory.Reports.DevExpressReports.TESTRPT fm = new Inventory.Reports.DevExpressReports.TESTRPT();
								fm.MdiParent = this;
								fm.Show();
								break;
							}

						// The custom report window is shown as a top-level window, not an MDI
						// child, because MdiParent is not set.
						case ZenbeVia.General.LANGUAGE:
							{
								Accounts.DevExpressReports.frmCustomeReport fm = new Accounts.DevExpressReports.frmCustomeReport();
								fm.Show();
								txtShortCut.Text = "";
								break;
							}

						// A literal code rather than a General constant. It opens the same
						// receipts form that SALESRECEIPTS opens on the special database id, but
						// with no right or database check.
						case "D6":
							{
								new Inventory.Transactions.frmSalesReceiptsGarrirel().Show();
								break;
							}

						// When sales counters are allowed and shifts are maintained, a counter
						// shift must exist before the receipt amount window appears.
						case ZenbeVia.General.ISCOUNTERNAME:
							{
								if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.IsMaintainshift)
								{
									// For example, with AllowSalesCounter and IsMaintainshift both
									// true and COUNTERSHIFTID 0, the user sees ISCOUNTERNAME6 and
									// then the counter shift dialog. With COUNTERSHIFTID 5 the
									// receipt window opens straight away, and with either setting
									// false the shift id is not checked.
									if (ZenbeVia.General.COUNTERSHIFTID == 0)
									{
										ZenbeVia.General.ShowMessageBox(ZenbeVia.General.ISCOUNTERNAME6, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
										var Fm = new General.frmCounterShift();
										Fm.ShowDialog();
										// The return leaves before the receipt window opens and
										// before the clear after the switch. The typed code
										// therefore stays in the box after the shift dialog
										// closes, and pressing Enter again runs the same check.
										return;
									}
								}

								var fm = new Inventory.Transactions.frmRecieptSalesAmount();
								fm.Show();
								txtShortCut.Text = "";
								break;
							}

						// The product master opens as an MDI child without a right check.
						case ZenbeVia.General.ISCOUNTERNAME3:
							{
								Inventory.Masters.frmProductMaster fm = new Inventory.Masters.frmProductMaster();
								fm.MdiParent = this;
								fm.Show();
								break;
							}

						// Opens the advanced master view for customers, bound to the parties
						// binding source; the two zero arguments are passed as they stand.
						case ZenbeVia.General.CUSTOMER:
							{
								Inventory.Masters.frmMasterViewAdvanced fm = new Inventory.Masters.frmMasterViewAdvanced(ZenbeVia.Masters.VoucherType.Customer, ZenbeVia.Masters.TableNames.PartiesBindingSource, 0, 0);
								fm.MdiParent = this;
								fm.Show();
								break;
							}

						// Two codes, one customer price list report opened as an MDI child.
						case ZenbeVia.General.ISMAINTAINDAILY:
						case ZenbeVia.General.ISMAINTAINDAILY1:
							{
								Inventory.Reports.GridviewReports.frmCustomerPriceList fm = new Inventory.Reports.GridviewReports.frmCustomerPriceList();
								fm.MdiParent = this;
								fm.Show();
								break;
							}

						case ZenbeVia.General.ISSALES2:
							{
								Inventory.Reports.GridviewReports.frmSalesManWiseSalesAndCollectionReport fm = new Inventory.Reports.GridviewReports.frmSalesManWiseSalesAndCollectionReport();
								fm.MdiParent = this;
								fm.Show();
								break;
							}

						case ZenbeVia.General.ISSALES:
							{
								new General.frmPeriodClosing().ShowDialog();
								break;
							}

						// Literal code F9. The inventory summary for posting opens only for users
						// who hold the show right named by ISMAINTAINCOUNTER.
						case "F9":
							{
								Inventory.Reports.DevExpressReports.frmInventorySummaryForPosting fm;
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.ISMAINTAINCOUNTER))
								{
									fm = new Inventory.Reports.DevExpressReports.frmInventorySummaryForPosting();
									fm.MdiParent = this;
									fm.Show();
								}

								txtShortCut.Text = "";
								break;
							}

						// Opens the commands-to-branch window non-modally, with no branch or right
						// check.
						case ZenbeVia.General.ALLREPORTSAMTPV:
							{
								new General.frmCommandsToBranch().Show();
								break;
							}

						// Both codes open the pending order list as a modal dialog.
						case ZenbeVia.General.BRANCH2:
						case ZenbeVia.General.PENDINGORDERLIST:
							{
								new Inventory.Transactions.frmPendingOrderList().ShowDialog();
								break;
							}

						// Shows the IsRDPConnection flag as the text True or False in an
						// information box; no form is opened.
						case ZenbeVia.General.DASHBOARDREPORT1:
							{
								ZenbeVia.General.ShowMessageBox(ZenbeVia.General.IsRDPConnection.ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
								break;
							}

						// The reverse of the sync gate: this runs only on branch 1 when it is also
						// the sync server database. For example BRANCHID 1 with IsSyncServerDB
						// false does nothing.
						case ZenbeVia.General.BRANCH8:
							{
								if (ZenbeVia.General.BRANCHID == 1 && ZenbeVia.General.IsSyncServerDB)
								{
									new JalroNia.General.frmBTOModify().ShowDialog();
								}

								break;
							}

						case ZenbeVia.General.BRANCH12:
							{
								if (ZenbeVia.General.BRANCHID == 1 && ZenbeVia.General.IsSyncServerDB)
								{
									new Inventory.Transactions.frmSwitchPurchaseFromOtherBranchToMain().ShowDialog();
								}

								break;
							}

						// The pattern used by most codes from here on: check a show right, then
						// call the existing menu or button click handler, so the shortcut opens
						// the screen through the same handler as the menu.
						case ZenbeVia.General.INVENTORYSTATUSREPORT:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.INVENTORYSTATUSREPORTRIGHT))
								{
									mnuInventoryStatusReport_Click(null, null);
									txtShortCut.Text = "";
								}

								break;
							}

						case ZenbeVia.General.TOEPAYMENTS:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.TOEPAYMENTSRIGHT))
								{
									MnuTOEPayments_Click(null, null);
									txtShortCut.Text = "";
								}

								break;
							}

						// Warehouse delivery confirmation needs no right, while the delivery
						// report below needs WAREHOUSEDELIVERYREPORTRIGHT.
						case ZenbeVia.General.WAREHOUSEDELIVERYCONFIRMATION:
							{
								Inventory.Transactions.frmWarehouseDeliveryConfirmation fm = new Inventory.Transactions.frmWarehouseDeliveryConfirmation();
								fm.MdiParent = this;
								fm.Show();
								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.WAREHOUSEDELIVERYREPORT:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.WAREHOUSEDELIVERYREPORTRIGHT))
								{
									Inventory.Reports.DevExpressReports.frmWarehouseDeliveryReport fm = new Inventory.Reports.DevExpressReports.frmWarehouseDeliveryReport();
									fm.MdiParent = this;
									fm.Show();
									txtShortCut.Text = "";
								}

								break;
							}

						// Calls the sales booking menu handler directly, with no right check in
						// this case.
						case ZenbeVia.General.SALESBOOKING:
							{
								salesBookingToolStripMenuItem_Click(null, null);
								break;
							}

						case ZenbeVia.General.SALESVIEW:
							{
								salesViewToolStripMenuItem_Click(null, null);
								break;
							}

						// btnSales.Visible stands in for a right check, so both codes reach the
						// sales invoice only while that button is shown.
						case ZenbeVia.General.SALESINVOICEENTRY:
						case ZenbeVia.General.SALESINVOICEENTRY1:
							{
								if (btnSales.Visible)
								{
									tsSalesInv_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.SALESCASH:
							{
								if (btnSales.Visible)
								{
									mnuSalesCash_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.CASHPAYMENTS:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.CASHPAYMENTSRIGHT))
								{
									cashPaymentsToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.CASHRECEIPTS:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.CASHRECEIPTSRIGHT))
								{
									mnuCashRcpt_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						// ShowBalanceSheet takes a type constant. The three balance sheet codes
						// differ only in the right required, the type passed and, for the last
						// two, a branch check.
						case ZenbeVia.General.BALANCESHEET:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.BALANCESHEETRIGHT))
								{
									ShowBalanceSheet(ZenbeVia.General.BALANCESHEETTYPE);
								}

								txtShortCut.Text = "";
								break;
							}

						// Runs only when BRANCHID is 0. On any other branch the case does nothing,
						// though the box is still emptied after the switch.
						case ZenbeVia.General.BALANCESHEET2:
							{
								if (ZenbeVia.General.BRANCHID == 0)
								{
									if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.BALANCESHEET2RIGHT))
									{
										ShowBalanceSheet(ZenbeVia.General.BALANCESHEET2TYPE);
									}

									txtShortCut.Text = "";
								}

								break;
							}

						case ZenbeVia.General.BALANCESHEET3:
							{
								if (ZenbeVia.General.BRANCHID == 0)
								{
									if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.BALANCESHEET3RIGHT))
									{
										ShowBalanceSheet(ZenbeVia.General.BALANCESHEET3TYPE);
									}

									txtShortCut.Text = "";
								}

								break;
							}

						// The three daily and consolidated summary codes call their menu handlers
						// with no right check here.
						case ZenbeVia.General.DAILYSUMMARYREPORT:
							{
								dailySammaryReportDSRToolStripMenuItem_Click(null, null);
								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.CONSOLIDATESUMMARYREPORT:
							{
								consolidateSummaryReportToolStripMenuItem_Click(null, null);
								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.DAILYSUMMARYREPORT2:
							{
								dailySummaryReportDSR2ToolStripMenuItem_Click(null, null);
								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.BANKPAYMENTCONTRA:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.BANKPAYMENTCONTRARIGHT))
								{
									bankPaymentContraToolStripMenuItem1_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.BANKRECEIPTCONTRA:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.BANKRECEIPTCONTRARIGHT))
								{
									bankReceiptContraToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.OPENINGBALANCE:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.OPENINGBALANCERIGHT))
								{
									mnuOpeningBalance_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						// Two codes share the journal entry right and handler; the multi journal
						// pair below works the same way.
						case ZenbeVia.General.JOURNALENTRY:
						case ZenbeVia.General.JOURNALENTRY1:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.JOURNALENTRYRIGHT))
								{
									journalEntryToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.MULTIJOURNALENTRY:
						case ZenbeVia.General.MULTIJOURNALENTRY1:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.MULTIJOURNALENTRYRIGHT))
								{
									mnumultiJournalEntry_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.CREDITNOTE:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.CREDITNOTERIGHT))
								{
									creditNoteToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.DEBITNOTE:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.DEBITNOTERIGHT))
								{
									debitNoteToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.LEDGER:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.LEDGERRIGHT))
								{
									btnLedger_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.CASHBOOK:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.CASHBOOKRIGHT))
								{
									btnCashBook_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.DAYBOOK:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.DAYBOOKRIGHT))
								{
									dayBookToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PAYMENTSREPORT:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PAYMENTSREPORTRIGHT))
								{
									paymentsReportToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.COLLECTIONREPORT:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.COLLECTIONREPORTRIGHT))
								{
									collectionReportToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.CASHFLOW:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.CASHFLOWRIGHT))
								{
									MnuCashFlow_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.EXPENSEREPORT:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.EXPENSEREPORTRIGHT))
								{
									expenseReportToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.INCOMEREPORT:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.INCOMEREPORTRIGHT))
								{
									incomeReportToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.TRIALBALANCE:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.TRIALBALANCERIGHT))
								{
									trailBalanceToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						// Unlike the neighbouring accounting reports, this one builds its form
						// here as an MDI child instead of calling a menu handler.
						case ZenbeVia.General.PROFITLOSSBYCOSTCENTRE:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PROFITLOSSBYCOSTCENTRERIGHT))
								{
									Accounts.GridviewReports.frmProfitAndLossByCostCentre fm = new Accounts.GridviewReports.frmProfitAndLossByCostCentre();
									fm.MdiParent = this;
									fm.Show();
								}

								txtShortCut.Text = "";
								break;
							}

						// ShowProfitLoss takes a type constant; PROFITLOSS2 below adds the
						// BRANCHID 0 check.
						case ZenbeVia.General.PROFITLOSS:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PROFITLOSSRIGHT))
								{
									ShowProfitLoss(ZenbeVia.General.PROFITLOSSTYPE);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PROFITLOSS2:
							{
								if (ZenbeVia.General.BRANCHID == 0)
								{
									if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PROFITLOSS2RIGHT))
									{
										ShowProfitLoss(ZenbeVia.General.PROFITLOSS2TYPE);
									}

									txtShortCut.Text = "";
								}

								break;
							}

						// Same action as SENDEMAILTOSUPPORT in the other switch: the PelneTo login
						// window for SALES or ADMIN users.
						case ZenbeVia.General.POSLOGIN:
							{
								if ((ZenbeVia.General.USERTYPECODE == ZenbeVia.UserConstants.CODE.SALES) || (ZenbeVia.General.USERTYPECODE == ZenbeVia.UserConstants.CODE.ADMIN))
								{
									new PelneTo.frmLogin().Show();
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.KOTLOGIN:
							{
								if ((ZenbeVia.General.USERTYPECODE == ZenbeVia.UserConstants.CODE.SALES) || (ZenbeVia.General.USERTYPECODE == ZenbeVia.UserConstants.CODE.ADMIN))
								{
									new GarteFen.frmLogin().Show();
								}

								txtShortCut.Text = "";
								break;
							}

						// MnuPurchaseInvoice visibility gates both purchase invoice codes, as
						// btnSales does for sales.
						case ZenbeVia.General.PURCHASEINVOICE:
						case ZenbeVia.General.PURCHASEINVOICE2:
							{
								if (MnuPurchaseInvoice.Visible)
								{
									btnPurchase_Click_1(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PURCHASE1:
							{
								if (MnuPurchaseReturn.Visible)
								{
									btnPurchaseRetrn_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						// Skipped entirely when ISListeplue is true; otherwise a show right guards
						// the goods receipts handler, and the box is emptied either way.
						case ZenbeVia.General.DASHBOARDREPORT:
							{
								if (!ISListeplue)
								{
									if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PURCHASEINVOICE7))
									{
										mnuGoodsReceipts_Click(null, null);
									}

									txtShortCut.Text = "";
								}

								break;
							}

						case ZenbeVia.General.PURCHASEINVOICE1:
							{
								if (!ISListeplue)
								{
									if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PURCHASERETURNINVOICE6))
									{
										mnuGoodsReceiptReturn_Click(null, null);
									}

									txtShortCut.Text = "";
								}

								break;
							}

						case ZenbeVia.General.PURCHASEORDER2:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PURCHASESERVICEINVOICE))
								{
									purchaseEstimateToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PURCHASEORDER1:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PURCHASESERVICEINVOICE1))
								{
									purchaseOrderToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PDT3:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PURCHASEORDER9))
								{
									MnuStockTransfer_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.CREATEREQUESTFORITEM6:
							{
								if (!ISListeplue)
								{
									if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PURCHASEORDER10))
									{
										MnuPurchaseQuotation_Click(null, null);
									}

									txtShortCut.Text = "";
								}

								break;
							}

						// Sales return is gated on btnSalesReturn being visible rather than on a
						// right.
						case ZenbeVia.General.SALESINVOICE1:
							{
								if (btnSalesReturn.Visible)
								{
									btnSalesReturn_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.SALESINVOICE3:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESRETURNINVOICE1))
								{
									mnuSalesReturnCN_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						// ShowServiceReturn is a method of this form, called only with the
						// SALESINVOICE7 right.
						case ZenbeVia.General.SERVICE:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESINVOICE7))
								{
									ShowServiceReturn();
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.SALESINVOICE:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESINVOICE8))
								{
									salesOrderToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.SALESINVOICE10:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESINVOICE15))
								{
									mnuGoodsRequest_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.SALESQUATATION:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESINVOICE20))
								{
									salesEstimateToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.CREATEREQUEST:
							{
								if (!ISListeplue)
								{
									if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESINVOICE21))
									{
										salesQuatationToolStripMenuItem_Click(null, null);
									}

									txtShortCut.Text = "";
								}

								break;
							}

						case ZenbeVia.General.SALESINVOICE16:
							{
								if (!ISListeplue)
								{
									if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESRETURNINVOICE27))
									{
										mnuGoodsDeliveryReturn_Click(null, null);
									}

									txtShortCut.Text = "";
								}

								break;
							}

						case ZenbeVia.General.SALESINVOICE17:
							{
								if (!ISListeplue)
								{
									if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESRETURNINVOICE28))
									{
										mnuGoodsDelivery_Click(null, null);
									}

									txtShortCut.Text = "";
								}

								break;
							}

						case ZenbeVia.General.STOCKINVOICE3:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.STOCKINVOICE9))
								{
									MnuOpeningStock_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.STOCKINVOICE2:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.STOCKINVOICE11))
								{
									MnuDamageEntry_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.STOCKINVOICE:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.STOCKINVOICE17))
								{
									MnuExcessAddStock_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.STOCKINVOICE1:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.STOCKINVOICE23))
								{
									MnuShortagelessStock_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.STOCKINVOICE24:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.STOCKINVOICE30))
								{
									MnuStockAdjuster_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PRODUCTLIST:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PRODUCTLISTRIGHT))
								{
									productListToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						// Two codes, one stock report handler, both behind STOCKREPORTRIGHT.
						case ZenbeVia.General.STOCKREPORT:
						case ZenbeVia.General.STOCKREPORT1:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.STOCKREPORTRIGHT))
								{
									btnStock_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						// ReportType and WindowState are set before ShowDialog, which blocks until
						// the dialog is closed.
						case ZenbeVia.General.STOCKREPORTDIALOG:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.STOCKREPORTDIALOGRIGHT))
								{
									Inventory.Reports.GridviewReports.frmStockReportDialogue fm = new Inventory.Reports.GridviewReports.frmStockReportDialogue();
									fm.ReportType = ZenbeVia.General.STOCKREPORTDIALOGTYPE;
									fm.WindowState = System.Windows.Forms.FormWindowState.Normal;
									fm.ShowDialog();
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.SALESSUMMARY:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESSUMMARYRIGHT))
								{
									salesSummaryToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.SALESREGISTER:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESREGISTERRIGHT))
								{
									salesRegisterToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.SALESRETURNSUMMARY:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESRETURNSUMMARYRIGHT))
								{
									salesReturnSummaryToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.SALESRETURNREGISTER:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESRETURNREGISTERRIGHT))
								{
									salesReturnRegisterToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.ORDERSUMMARY:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.ORDERSUMMARYRIGHT))
								{
									orderSummaryToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.SALESESTIMATESUMMARY:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESESTIMATESUMMARYRIGHT))
								{
									salesEstimateSummaryToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.SALESQUOTATIONSUMMARY:
							{
								if (!ISListeplue)
								{
									if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESQUOTATIONSUMMARYRIGHT))
									{
										salesQuotationSummaryToolStripMenuItem_Click(null, null);
									}

									txtShortCut.Text = "";
								}

								break;
							}

						case ZenbeVia.General.SALESTAXREPORT:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESTAXREPORTRIGHT))
								{
									taxReportsToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PURCHASESUMMARY:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PURCHASESUMMARYRIGHT))
								{
									purchaseSummaryToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PURCHASEREGISTER:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PURCHASEREGISTERRIGHT))
								{
									purchaseRegisterToolStripMenuItem1_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PURCHASERETURNSUMMARY:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PURCHASERETURNSUMMARYRIGHT))
								{
									purchaseReturnToolStripMenuItem1_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PURCHASERETURNREGISTER:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PURCHASERETURNREGISTERRIGHT))
								{
									puToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PURCHASEORDERSUMMARY:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PURCHASEORDERSUMMARYRIGHT))
								{
									purchaseOrderSummaryToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PURCHASEESTIMATESUMMARY:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PURCHASEESTIMATESUMMARYRIGHT))
								{
									purchaseEstimateSummaryToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PURCHASETAXREPORT:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PURCHASETAXREPORTRIGHT))
								{
									taxReportsToolStripMenuItem1_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PRIVILAGECARDREPORT:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PRIVILAGECARDREPORTRIGHT))
								{
									MnuPrivilageCardRpt_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.POSTDATEDCHEQUESREPORT:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.POSTDATEDCHEQUESREPORTRIGHT))
								{
									MnuPostDatedChequesRpt_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.TRANSACTIONHISTORY:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.TRANSACTIONHISTORYRIGHT))
								{
									MnuTransactionHistory_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PARTYSUMMARY:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PARTYSUMMARYRIGHT))
								{
									MnuPartySummary_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.RECEIVABLEAGINGREPORT:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.RECEIVABLEAGINGREPORTRIGHT))
								{
									accountReceivableAginReportToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.PAYABLEAGINGREPORT:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.PAYABLEAGINGREPORTRIGHT))
								{
									mnuAPAgingReportMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						// The constructor argument true and VoucherType are set before Show; this
						// code has no right check.
						case ZenbeVia.General.SUMMARYREPORT:
							{
								Inventory.Reports.GridviewReports.frmSummaryReportDialog fm = new Inventory.Reports.GridviewReports.frmSummaryReportDialog(true);
								fm.VoucherType = ZenbeVia.General.SUMMARYREPORTVOUCHERTYPE;
								fm.MdiParent = this;
								fm.WindowState = System.Windows.Forms.FormWindowState.Normal;
								fm.Show();
								break;
							}

						case ZenbeVia.General.LEAVEENTRY:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.LEAVEENTRYRIGHT))
								{
									MnuLeaveEntry_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						// Here the box is cleared before the handler runs, and the clear after the
						// switch runs again once the handler returns.
						case ZenbeVia.General.SERVICETRANSACTION:
							{
								txtShortCut.Text = "";
								mnuServiceTransaction_Click(null, null);
								break;
							}

						// Only ADMIN and USER types, unlike the login codes, which allow SALES and
						// ADMIN.
						case ZenbeVia.General.ALLBRANCHSALESREPORT:
							{
								if ((ZenbeVia.General.USERTYPECODE == ZenbeVia.UserConstants.CODE.ADMIN) || (ZenbeVia.General.USERTYPECODE == ZenbeVia.UserConstants.CODE.USER))
								{
									// The report range runs from the software date, with its time
									// part dropped, to today's system date.
									var Fm = new Inventory.Reports.GridviewReports.frmAllBranchSalesReport(ZenbeVia.General.SoftwareDate.Date, DateTime.Today);
									Fm.MdiParent = this;
									Fm.Show();
								}

								break;
							}

						// Both codes open the product description report non-modally, with no
						// version or right check.
						case ZenbeVia.General.BRANCH:
						case ZenbeVia.General.PRODUCTDESCRIPTION:
							{
								new Inventory.Reports.GridviewReports.frmProductDescriptionReport().Show();
								break;
							}

						case ZenbeVia.General.BRANCHTRANSFEROUT:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.BRANCHTRANSFEROUTRIGHT))
								{
									branchTransferOutToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.BRANCHTRANSFERIN:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.BRANCHTRANSFERIN))
								{
									branchTransferInToolStripMenuItem_Click(null, null);
								}

								txtShortCut.Text = "";
								break;
							}

						// BTO and BTI transactions go through ShowBTOTransactions and
						// ShowBTITransactions with their own type constants, each behind its own
						// right.
						case ZenbeVia.General.BTOTRANSACTIONS:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.BTOTRANSACTIONSRIGHT))
								{
									ShowBTOTransactions(ZenbeVia.General.BTOTRANSACTIONSTYPE);
								}

								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.BTITRANSACTIONS:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.BTITRANSACTIONSRIGHT))
								{
									ShowBTITransactions(ZenbeVia.General.BTITRANSACTIONSTYPE);
								}

								txtShortCut.Text = "";
								break;
							}

						// Barcode printing here and headers and footers below run with no right
						// check.
						case ZenbeVia.General.BARCODEPRINTING:
						case ZenbeVia.General.BARCODEPRINTING1:
							{
								MnuBarcodePrint_Click(null, null);
								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.BARCODEPRINTING26:
							{
								MnuHeadersAndFooters_Click(null, null);
								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.BARCODEPRINTING29:
						case ZenbeVia.General.BARCODEPRINTING30:
							{
								// Without braces, only the ShowGenerealMaster call depends on the
								// user type; the clear on the next line always runs. The salesman
								// master is opened with zeros for the last two arguments.
								if ((ZenbeVia.General.USERTYPECODE == ZenbeVia.UserConstants.CODE.SALES) || (ZenbeVia.General.USERTYPECODE == ZenbeVia.UserConstants.CODE.ADMIN))
									ShowGenerealMaster(ZenbeVia.Masters.VoucherType.SalesMan, ZenbeVia.Masters.TableNames.SalesmanBindingSource, 0, 0);
								txtShortCut.Text = "";
								break;
							}

						// Needs STAFFFOODRIGHT and a version that is neither ISSOFTBILLVERSION nor
						// ISSOFTBILLPLUSVERSION.
						case ZenbeVia.General.STAFFFOOD:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.STAFFFOODRIGHT))
								{
									if (!ZenbeVia.General.ISSOFTBILLVERSION && !ZenbeVia.General.ISSOFTBILLPLUSVERSION)
									{
										Inventory.Transactions.frmStaffFood fm = new Inventory.Transactions.frmStaffFood(ZenbeVia.General.STAFFFOODARG1, "", "", "", ZenbeVia.General.STAFFFOODARG5);
										// A new form is built first and its Name is passed to
										// ActivateIfOpened; when that returns true, the new
										// instance is not shown.
										if (!ActivateIfOpened(fm.Name, ""))
										{
											fm.Show();
										}
									}
								}

								break;
							}

						// On the special database id the Garrirel receipts form opens. Otherwise
						// frmSalesReceiptsNew needs the SALESRECEIPTSADDON addon, and with neither
						// condition met nothing happens.
						case ZenbeVia.General.SALESRECEIPTS:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.SALESRECEIPTSRIGHT))
								{
									if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.SPECIALDBID)
									{
										Inventory.Transactions.frmSalesReceiptsGarrirel fm = new Inventory.Transactions.frmSalesReceiptsGarrirel();
										if (!ActivateIfOpened(fm.Name, ""))
										{
											fm.Show();
										}
									}
									else if (new General.Addons().IsAddonInstalled(ZenbeVia.General.SALESRECEIPTSADDON))
									{
										Inventory.Transactions.frmSalesReceiptsNew fm = new Inventory.Transactions.frmSalesReceiptsNew();
										if (!ActivateIfOpened(fm.Name, ""))
										{
											fm.Show();
										}
									}
								}

								break;
							}

						// Hold items opens as an MDI child; its own clear is followed by the one
						// after the switch.
						case ZenbeVia.General.HOLDITEMS:
							{
								Inventory.Masters.frmHoldItems fm = new Inventory.Masters.frmHoldItems();
								fm.MdiParent = this;
								fm.Show();
								txtShortCut.Text = "";
								break;
							}

						case ZenbeVia.General.SUBSTITUTEITEMS:
							{
								Inventory.Masters.frmSubstituteItems fm = new Inventory.Masters.frmSubstituteItems();
								fm.MdiParent = this;
								fm.Show();
								break;
							}

						// Calls LoadMinAndMaxStockReminder on this form; no window is opened here.
						case ZenbeVia.General.MINMAXSTOCKREMINDER:
							{
								LoadMinAndMaxStockReminder();
								break;
							}

						case ZenbeVia.General.IMPORTEMPLOYEEPUNCHES:
							{
								HR.Transactions.frmImportEmployeePunches fm = new HR.Transactions.frmImportEmployeePunches();
								fm.MdiParent = this;
								fm.Show();
								break;
							}

						// The temporary stock transfer window takes four constructor arguments,
						// the second one an empty string, and opens as an MDI child.
						case ZenbeVia.General.TEMPSTOCKTRANSFER:
							{
								Inventory.Transactions.frmTempStockTransfer fm = new Inventory.Transactions.frmTempStockTransfer(ZenbeVia.General.TEMPSTOCKTRANSFERARG1, "", ZenbeVia.General.TEMPSTOCKTRANSFERARG3, ZenbeVia.General.TEMPSTOCKTRANSFERARG4);
								fm.MdiParent = this;
								fm.Show();
								break;
							}

						// Job tracking opens only with JOBTRACKINGRIGHT.
						case ZenbeVia.General.JOBTRACKING:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.JOBTRACKINGRIGHT))
								{
									Inventory.Transactions.frmJobTracking fm = new Inventory.Transactions.frmJobTracking();
									fm.MdiParent = this;
									fm.Show();
								}

								break;
							}

						// Only with ShowUserMessages on: it clears IsMinmizeMsg, shows
						// pnlUserMessages and moves focus to cbMsgUsersTo.
						case ZenbeVia.General.USERMESSAGES:
							{
								if (ZenbeVia.Settings.MainSettings.ShowUserMessages)
								{
									IsMinmizeMsg = false;
									pnlUserMessages.Visible = true;
									cbMsgUsersTo.Focus();
								}

								break;
							}

						// Any exception while building or showing the chart dialog is caught and
						// ignored, so a failure leaves nothing on screen and shows no message.
						case ZenbeVia.General.CHARTVIEW:
							{
								try
								{
									Inventory.Reports.Charts.frmChartViewDialog fm = new Inventory.Reports.Charts.frmChartViewDialog();
									fm.VoucherType = ZenbeVia.General.CHARTVIEWVOUCHERTYPE;
									fm.MdiParent = this;
									fm.Show();
								}
								catch (Exception)
								{
								}

								break;
							}

						// Same caught-and-ignored handling as the chart view.
						case ZenbeVia.General.DASHBOARD:
							{
								try
								{
									Inventory.Reports.GridviewReports.frmDashboard fm = new Inventory.Reports.GridviewReports.frmDashboard();
									fm.MdiParent = this;
									fm.Show();
								}
								catch (Exception)
								{
								}

								break;
							}

						case ZenbeVia.General.PAYMENTREPORT:
							{
								Accounts.DevExpressReports.frmPaymentReport fm = new Accounts.DevExpressReports.frmPaymentReport();
								fm.MdiParent = this;
								fm.Show();
								break;
							}

						// This code and the codes through STOCKALERTGROUP1 act only when
						// DBID_VALUE equals SPECIALDBID; on any other database they do nothing.
						case ZenbeVia.General.WAREHOUSEALERT:
							{
								if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.SPECIALDBID)
								{
									LoadWarehouseAlert();
								}

								break;
							}

						// Delivery confirmation and the job track display open as top-level
						// windows, not MDI children.
						case ZenbeVia.General.DELIVERYCONFIRMATION:
							{
								if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.SPECIALDBID)
								{
									Inventory.Transactions.frmDeliveryConfirmation fm = new Inventory.Transactions.frmDeliveryConfirmation();
									fm.Show();
								}

								break;
							}

						case ZenbeVia.General.JOBTRACKDISPLAY:
							{
								if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.SPECIALDBID)
								{
									Inventory.Reports.GridviewReports.JobTrackDisplayReport fm = new Inventory.Reports.GridviewReports.JobTrackDisplayReport();
									fm.Show();
								}

								break;
							}

						case ZenbeVia.General.DAILYCLOSINGREPORT:
							{
								if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.SPECIALDBID)
								{
									Accounts.GridviewReports.frmDailyClosingReport fm = new Accounts.GridviewReports.frmDailyClosingReport();
									fm.MdiParent = this;
									fm.Show();
								}

								break;
							}

						// The sales discount window takes five arguments, two of them empty
						// strings, and opens as an MDI child.
						case ZenbeVia.General.SALESDISCOUNT:
							{
								if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.SPECIALDBID)
								{
									Inventory.Transactions.frmSalesDiscount fm = new Inventory.Transactions.frmSalesDiscount(ZenbeVia.General.SALESDISCOUNTARG1, "", "", ZenbeVia.General.SALESDISCOUNTARG4, ZenbeVia.General.SALESDISCOUNTARG5);
									fm.MdiParent = this;
									fm.Show();
								}

								break;
							}

						// If ActivateIfOpened returns true for this form's Name, the new instance
						// is dropped. Otherwise it is shown as an MDI child, and MdiParent is set
						// only on that path.
						case ZenbeVia.General.STOCKALERTGROUP:
							{
								if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.SPECIALDBID)
								{
									Inventory.Transactions.frmStockAlert_Group fm = new Inventory.Transactions.frmStockAlert_Group();
									if (!ActivateIfOpened(fm.Name, ""))
									{
										fm.MdiParent = this;
										fm.Show();
									}
								}

								break;
							}

						case ZenbeVia.General.STOCKALERTGROUP1:
							{
								if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.SPECIALDBID)
								{
									// Same check as STOCKALERTGROUP, but the form is built with
									// the argument true.
									Inventory.Transactions.frmStockAlert_Group fm = new Inventory.Transactions.frmStockAlert_Group(true);
									if (!ActivateIfOpened(fm.Name, ""))
									{
										fm.MdiParent = this;
										fm.Show();
									}
								}

								break;
							}

						// Calls the timer's tick handler directly, so its work runs at once
						// instead of waiting for the next tick, then shows the panel and its
						// button.
						case ZenbeVia.General.INITIATEDSTOCKTRANSFER:
							{
								tmrInitiatedStockTransfer_Tick(null, null);
								pnlTempStockTransfer.Visible = true;
								btnTempStockTransfer.Visible = true;
								break;
							}

						// Passes this window as the selector's second argument, with its other
						// arguments taken from General constants, and only when
						// VOUCHERSELECTOR1RIGHT is held.
						case ZenbeVia.General.VOUCHERSELECTOR1:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.VOUCHERSELECTOR1RIGHT))
								{
									new General.frmVoucherSelector(ZenbeVia.General.VOUCHERSELECTOR1ARG1, this, ZenbeVia.General.VOUCHERSELECTOR1ARG3, ZenbeVia.General.VOUCHERSELECTOR1ARG4);
								}

								break;
							}

						case ZenbeVia.General.VOUCHERSELECTOR2:
							{
								if (ZenbeVia.UserRights.HasShowRight(ZenbeVia.General.VOUCHERSELECTOR2RIGHT))
								{
									new General.frmVoucherSelector(ZenbeVia.General.VOUCHERSELECTOR2ARG1, this, ZenbeVia.General.VOUCHERSELECTOR2ARG3, ZenbeVia.General.VOUCHERSELECTOR2ARG4);
								}

								break;
							}
					}

					// Empties the box after any break, whether or not a code matched, so a
					// mistyped code is cleared too. The early return in ISCOUNTERNAME is the only
					// path that skips this.
					txtShortCut.Text = "";
				}
			}
		}
	}
}
