/*
 * Sets up the main MDI window when it loads and handles its window and menu commands. frmMain_Load
 * reads the branch and the settings, then sets the title and hides or shows features. It starts
 * worker threads for product loading, sync, privilege card sync, language strings and backup, and
 * marks the session as remote when the serial is registered only in another branch. GetAmcDate
 * loads the support and plan expiry dates from a local file, and GetAMCDetailsFromServer loads
 * them from a web service and rewrites that file. Both then call ShowAMcDetails, which colours the
 * activation label and builds its tooltip and popup text. ArrangeButtons runs last, so the button
 * positions it sets replace the ones set during the load.
 */
using DevExpress.XtraReports.UI;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts;
using JalroNia.General;
using JalroNia.General.Classes;
using JalroNia.Inventory;
using JalroNia.Properties;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using static ZenbeVia.Settings;

namespace JalroNia
{
	public partial class frmMain : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Each call makes a plain child window inside this form. childFormNumber is
		/// post-incremented, so this window uses the current value and the next window gets the
		/// next number.
		/// </summary>
		private void ShowNewForm(object sender, EventArgs e)
		{
			System.Windows.Forms.Form childForm = new System.Windows.Forms.Form();
			childForm.MdiParent = this;
			childForm.Text = "Window " + childFormNumber++;
			childForm.Show();
		}
		private void OpenFile(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			// SpecialFolder.Personal is the user's Documents folder.
			openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			openFileDialog.Filter = "Text Files (*.txt)|*.txt";
			if (openFileDialog.ShowDialog(this)== DialogResult.OK)
			{
				string fileName = openFileDialog.FileName;
			}
		}
		private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			saveFileDialog.Filter = "Text Files (*.txt)|*.txt";
			if (saveFileDialog.ShowDialog(this)== DialogResult.OK)
			{
				string fileName = saveFileDialog.FileName;
			}
		}
		private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void CutToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LayoutMdi(MdiLayout.Cascade);
		}

		private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LayoutMdi(MdiLayout.TileVertical);
		}

		private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LayoutMdi(MdiLayout.TileHorizontal);
		}

		private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LayoutMdi(MdiLayout.ArrangeIcons);
		}
		private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A child can cancel its own close in FormClosing, and then it stays open. MdiChildren
			// returns an array, so closing children during the loop does not change what is being
			// iterated.
			foreach (System.Windows.Forms.Form childForm in MdiChildren)
			{
				childForm.Close();
			}
		}
		private void btnPurchase_Click(object sender, EventArgs e)
		{
		}
		private void btnProducts_Click(object sender, EventArgs e)
		{
		}
		private void btnLedger_Click(object sender, EventArgs e)
		{
		}
		private void btnCashBook_Click(object sender, EventArgs e)
		{
		}
		private void btnDayBook_Click(object sender, EventArgs e)
		{
		}
		private void btnPayment_Click(object sender, EventArgs e)
		{
		}
		private void btnReciept_Click(object sender, EventArgs e)
		{
		}
		private void btnQuit_Click(object sender, EventArgs e)
		{
		}
		
		private void frmMain_Load(object sender, EventArgs e)
        {
            // Every step below runs in order on the UI thread. An exception in any step skips all
            // the later steps, shows the error, and then falls through to ArrangeButtons.
            try
            {
                string FormText = "Briterel";
                string sql = "";
                DataSet dsBranch = new DataSet();
                // Takes the branch row when the lookup returns one.
                dsBranch = new ZenbeVia.Branch().LoadBranchByID(ZenbeVia.General.BRANCHID);
                // Both checks are needed because indexing Rows[0] on an empty result would throw
                // and cut the rest of the load short.
                if (dsBranch.Tables.Count > 0 && dsBranch.Tables[0].Rows.Count > 0)
                    FormText += dsBranch.Tables[0].Rows[0]["BranchName"].ToString();
                this.Text = "Briterel ERP" + FormText;
                this.WindowState = FormWindowState.Maximized;
                if (!MainSettings.MaintainTaxes)
                    HideTaxFeatures();

                if (AccountsSettings.AllowSalesCounter)
                {
                    // The counter name is added after " - " only when sales counters are allowed.
                    this.Text = this.Text + " - " + ZenbeVia.General.COUNTERNAME;
                }

                SetSystemOnline();

                EnableFirwallPorts();

                new ZenbeVia.Counter().SetCounterWiseCashLedger();

                //For options Advanced Stock outward and Advanced Stock inward select progress of jobs
                ZenbeVia.General.IsSyncServerDatabase();

                new GeneralClass().HasUnpaidPendingService();
                // The count is read straight after HasUnpaidPendingService, and the online service
                // window opens only when it is above zero.
                if (ZenbeVia.General.NoofUnpaidPendingOnlineCustomerService > 0)
                {
                    new JalroNia.General.frmOnlinePaidService(true).Show();
                }
                if (InventorySettings.UsePopupWindowForItemSearch)
                {
                    // The product list loads on its own thread so the form does not wait for it.
                    // The thread is a foreground thread by default, so it keeps the process alive
                    // until it finishes.
                    Thread tLoadActiveProducts = new Thread(LoadActiveProducts);
                    tLoadActiveProducts.Start();
                }
                // Automatic sync runs only on branches with an ID above 1 that are not the sync
                // server database.
                if (MainSettings.MaintainSynchronization && ZenbeVia.General.BRANCHID > 1 && !ZenbeVia.General.IsSyncServerDB)
                {
                    if (MainSettings.SyncIntervals > 0)
                    {
                        lblAutoSyncProgress.Visible = true;
                        tmr_AutoSyncProgess.Enabled = true;
                        // The status strip stays disabled while the sync progress label and timer
                        // are active.
                        statusStrip.Enabled = false;
                        // Converts minutes to milliseconds with a floor of ten minutes. For
                        // example, 5 gives 300000, which is raised to 600000, while 30 gives
                        // 1800000 and is kept. Values above 35791 minutes go past the int range
                        // and wrap in an unchecked context.
                        int intTimer = MainSettings.SyncIntervals * 1000 * 60;
                        if (intTimer < (10 * 60 * 1000)) intTimer = 10 * 60 * 1000;
                        Thread tAutoSync = new Thread(new ParameterizedThreadStart(DoAutoMaticSync));
                        tAutoSync.Start(intTimer);
                    }
                    // Privilege card sync also needs the card feature enabled and a percentage
                    // above zero. It is only reached under the branch and server conditions above.
                    if (MainSettings.MaintainSynchronization && MainSettings.AllowPrivilegeCard && MainSettings.PrivilegeCardPercentage > 0)
                    {
                        Thread tAutoPrivilegeCardSync = new Thread(DoAutomaticPrivilegeCardSync);
                        tAutoPrivilegeCardSync.Start();
                    }
                }

                // Language strings load on their own thread. LoadMultiLangStrings waits on purpose
                // before and after loading.
                new Thread(LoadMultiLangStrings).Start();

                JalroNia.General.Classes.Registration r = new JalroNia.General.Classes.Registration();
                // A registered copy whose serial is missing from this branch but found in another
                // branch is treated as a remote connection. The label is placed 10 px from the
                // right edge of the form.
                if (ZenbeVia.General.IsRegistredVersion && ZenbeVia.General.BRANCHID > 0)
                {
                    if (!r.CheckProductSerialRegistredInCurrentBranch(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
                    {
                        if (r.CheckProductSerialRegistredInOtherBranches(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
                        {
                            ZenbeVia.General.IsRDPConnection = true;
                            lblRemoteConnection.Text = "Remote Connection";
                            lblRemoteConnection.Visible = true;
                            lblRemoteConnection.Left = this.Width - lblRemoteConnection.Width - 10;
                        }
                    }
                }
                // The flag can already be true before this point. In that case the label is shown
                // with the text it already has, because its text is only set in the block above.
                if (ZenbeVia.General.IsRDPConnection)
                {
                    lblRemoteConnection.Visible = true;
                    lblRemoteConnection.Left = this.Width - lblRemoteConnection.Width - 10;
                }
                // Equals is case-sensitive, so only "Auto" starts backups. Unlike sync, the backup
                // interval has no minimum: 60 minutes gives 3600000 ms, and zero or less starts no
                // thread.
                if (MainSettings.backupMethods.Equals("Auto"))
                {
                    if (MainSettings.backUpDuration > 0)
                    {
                        int intTimer = MainSettings.backUpDuration * 1000 * 60;
                        Thread tAutoback = new Thread(new ParameterizedThreadStart(DoAutoMaticBackup));
                        tAutoback.Start(intTimer);
                    }
                }
                // The sync menu entry and the sync button are shown together, and only on copies
                // that are neither the sync server nor a soft bill edition.
                if (MainSettings.MaintainSynchronization && !ZenbeVia.General.IsSyncServerDB && !ZenbeVia.General.ISSOFTBILLVERSION && !ZenbeVia.General.ISSOFTBILLPLUSVERSION)
                    mnuSync.Visible = btnSync.Visible = true;
                // GetAmcDate runs before the label text is set. The colour and tooltip it applies
                // stay in place, and the text is replaced just below.
                GetAmcDate();
                // The trial text is shown only for unregistered copies with 31 days or fewer left.
                // Every other case shows the product code instead.
                if (ZenbeVia.General.DemoReminingDays <= 31 && !ZenbeVia.General.IsRegistredVersion)
                {
                    lblProductActivationDetails.Visible = true;
                    lblProductActivationDetails.Text = "Trial Period" + "-" + ZenbeVia.General.DemoReminingDays.ToString();
                    // These positions are temporary, because ArrangeButtons sets them again at the
                    // end of the load with 20 px gaps.
                    btnSync.Left = lblProductActivationDetails.Right + 50;
                    btnPendingBTO.Left = btnSync.Right + 10;
                }
                else
                {
                    lblProductActivationDetails.Visible = true;
                    // Drop the first four characters of the serial. A 12-character serial shows
                    // its last 8. A serial shorter than four characters is shown as it is.
                    lblProductActivationDetails.Text = "Your Product Code" + "-" + (ZenbeVia.General.PRODUCTSERIAL.Length >= 4 ? ZenbeVia.General.PRODUCTSERIAL.Substring(4) : ZenbeVia.General.PRODUCTSERIAL);
                    btnSync.Left = lblProductActivationDetails.Right + 50;
                    btnPendingBTO.Left = btnSync.Right + 10;
                }
                if (MainSettings.ShowReminders)
                {
                    ShowReminders();
                }
                if (MainSettings.ShowUserMessages)
                {
                    // The message grid starts with 1000 blank rows.
                    dgvUserMessages.Rows.Add(1000);
                    cbMsgUsersTo.Refresh();
                    pnlUserMessages.Visible = true;
                    cbMsgUsersTo.Focus();
                    btnShowUsrMsg.Visible = true;
                    btnShowUsrMsg.Left = btnPendingBTO.Right + 20;
                }
                multiPaymentReportToolStripMenuItem.Visible = AccountsSettings.AllowMultiPayments;

                SetupVersions();
                cbPurchaser.RefreshEmployees();

                // With the "LIST" database value, the two sales invoice menu entries lose their
                // keyboard shortcuts.
                if (ZenbeVia.General.DBID_VALUE == "LIST")
                {
                    MnuSalesNormal.ShortcutKeys = Keys.None;
                    mnuVatSalesInvoice.ShortcutKeys = Keys.None;
                }


                if (ZenbeVia.General.IS_CLOUD_DB)
                {
                    ZenbeVia.General.CloudDBBackup.SelectCloudBackupInfo();
                    if (ZenbeVia.General.CloudDBBackup.IsAutoBakcupEnabledInThisSystem())
                    {
                        // The cloud backup timer fires every ten minutes (600000 ms), and only
                        // when auto backup is turned on for this system.
                        tmrBackup.Interval = 10 * 60 * 1000;
                        tmrBackup.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            // This call is outside the try block, so the buttons are laid out even after a load
            // error.
            ArrangeButtons();
        }
        /// <summary>
        /// Lays out the controls from left to right with 20 px gaps. Each Left depends on the
        /// previous control's Right, so the order of these lines matters.
        /// </summary>
        private void ArrangeButtons()
        {
            btnSync.Left = lblProductActivationDetails.Right + 20;
            btnPendingBTO.Left = btnSync.Right + 20;
            btnTempStockTransfer.Left = btnPendingBTO.Right + 20;
            btnShowUsrMsg.Left = btnTempStockTransfer.Right + 20;
            btnBranchShow.Left = pnlBranch.Left;
        }

        /// <summary>
        /// Runs only for registered copies. The first line of data.bin is the support expiry date
        /// and the second is the plan expiry date; the third line, which GetAMCDetailsFromServer
        /// writes, is not read here. A missing file or a date that cannot be parsed is swallowed,
        /// the fields keep their earlier values, and ShowAMcDetails is not called.
        /// </summary>
        private void GetAmcDate()
		{
			try
			{
				StreamReader strRead;
				if (ZenbeVia.General.IsRegistredVersion)
				{
					strRead = new StreamReader(Environment.CurrentDirectory + "\\data.bin");
					string strAmc = strRead.ReadLine();
					string strPlan = strRead.ReadLine();
					strRead.Close();
					this._AMCExpiryDate = Convert.ToDateTime( strAmc);
					this._PlanExpiryDate = Convert.ToDateTime( strPlan);
					// The plan date is also stored globally, alongside the form field.
					ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL = Convert.ToDateTime(strPlan);

					ShowAMcDetails(false, "",false);
				}
			}
			catch (Exception)
			{

			}

		}
		/// <summary>
		/// Picks a band from the support expiry date, in this order: on or before 1 Jan 2014,
		/// already past, within 15 days, then later. The band sets the label colour, the message
		/// and whether the popup is shown. The message is always put on the label's tooltip, and it
		/// appears as a popup only when the popup flag is still set or the user clicked.
		/// </summary>
		private void ShowAMcDetails(bool ShowPopup = false,string _Plan="",bool IsMannualClick=false)
		{
			try
			{
				string strAmcDueMessage = "";
				// This band also catches a date that was never loaded, since default(DateTime) is
				// earlier than 2014. The popup is turned off for it.
				if (this._AMCExpiryDate <= new DateTime(2014, 1, 1))
				{
					lblProductActivationDetails.ForeColor = Color.Red;
					strAmcDueMessage = "Product cannot be registred for AMC. Please contact manufacturer";
					ShowPopup = false;

				}
				else if (this._AMCExpiryDate < DateTime.Today.Date)
				{
					// Expired support. For example, with today 10 Mar and support ending 1 Mar,
					// the message ends with "dues since 9 Days".
					lblProductActivationDetails.ForeColor = Color.Red;
					strAmcDueMessage = "AMC Valid Upto " + this._AMCExpiryDate.ToString("dd-MMM-yyyy");
					if (this._PlanExpiryDate < DateTime.Today.Date)
					{
						strAmcDueMessage = strAmcDueMessage + Environment.NewLine + "Subscription Valid Upto : " + this._PlanExpiryDate.ToString("dd-MMM-yyyy");
						strAmcDueMessage = strAmcDueMessage + Environment.NewLine + "Subscription sudiendo since	" + Convert.ToInt32(DateTime.Today.Date.Subtract(this._PlanExpiryDate).TotalDays) + "	Days";
					}
					else if(this._PlanExpiryDate <= DateTime.Today.Date.AddDays(15))
					{
						// A plan ending within 15 days turns the label orange instead of red. For
						// example, a plan ending 20 Mar, with today 10 Mar, reports 10 days.
						lblProductActivationDetails.ForeColor = Color.Orange;
						strAmcDueMessage = strAmcDueMessage + Environment.NewLine + "Subscription Plan Valid Upto : " + this._PlanExpiryDate.ToString("dd-MMM-yyyy");
						strAmcDueMessage =strAmcDueMessage + Environment.NewLine + "Plan will expiry in	" + Convert.ToInt32(this._PlanExpiryDate.Subtract(DateTime.Today.Date).TotalDays) + "	Days";
					}
					else if (this._PlanExpiryDate >= DateTime.Today.Date)
					{
						strAmcDueMessage =strAmcDueMessage + Environment.NewLine + "Subscription Plan Valid Upto : " + this._PlanExpiryDate.ToString("dd-MMM-yyyy");
						if(_Plan== "Household" && DateTime.Today.Day %12 != 0)
							ShowPopup = false;
					}
					strAmcDueMessage = strAmcDueMessage + Environment.NewLine + "Subscription dues since	" + Convert.ToInt32(DateTime.Today.Date.Subtract(this._AMCExpiryDate).TotalDays) + "	Days";
					strAmcDueMessage = strAmcDueMessage + Environment.NewLine + "---------------------------------------";
				}
				else if (this._AMCExpiryDate <= DateTime.Today.Date.AddDays(15))
				{
					// Support ends within the next 15 days, or today. The popup stays on, so an
					// automatic server check also shows the message.
					lblProductActivationDetails.ForeColor = Color.Orange;
					strAmcDueMessage = "AMC Valid Upto " + this._AMCExpiryDate.ToString("dd-MMM-yyyy");
					strAmcDueMessage = strAmcDueMessage + Environment.NewLine + "Product AMC will expiry in	" + Convert.ToInt32(this._AMCExpiryDate.Subtract(DateTime.Today.Date).TotalDays) + "	Days";
					strAmcDueMessage = strAmcDueMessage + Environment.NewLine + "---------------------------------------";
				}
				else if (this._AMCExpiryDate >= DateTime.Today.Date.AddDays(15))
				{
					// Support ends more than 15 days ahead, so the popup is turned off. Exactly 15
					// days ahead is already taken by the band above.
					lblProductActivationDetails.ForeColor = Color.CadetBlue;
					strAmcDueMessage = "AMC Valid Upto " + this._AMCExpiryDate.ToString("dd-MMM-yyyy");
					strAmcDueMessage = strAmcDueMessage + Environment.NewLine + "Product AMC will expiry in	" + Convert.ToInt32(this._AMCExpiryDate.Subtract(DateTime.Today.Date).TotalDays) + "	Days";
					ShowPopup = false;
				}
				// For the Household plan, the popup is kept only on the 14th and 28th of the
				// month, whatever band was chosen above. A manual click still shows it.
				if (_Plan== "Household" && DateTime.Today.Day %14 != 0)
					ShowPopup = false;
				try
				{
					amcToolTip.ToolTipTitle = "Warning";
					amcToolTip.UseFading = true;
					amcToolTip.UseAnimation = true;
					amcToolTip.IsBalloon   = true;
					amcToolTip.ShowAlways = true;
					amcToolTip.AutoPopDelay = 5000;
					amcToolTip.InitialDelay = 500;
					amcToolTip.ReshowDelay = 500;
					//ShowAlways property should be true
					amcToolTip.SetToolTip(this.lblProductActivationDetails, strAmcDueMessage);
				}
				catch (Exception)
				{
				}
				// A manual click shows the message even when the popup was turned off above.
				if (ShowPopup|| IsMannualClick)
				{
					if (strAmcDueMessage != "")
						ZenbeVia.General.ShowMessageBox(strAmcDueMessage, "AMC", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
				}
			}
			catch (Exception)
			{
			}

		}
		/// <summary>
		/// The object parameter matches the ParameterizedThreadStart shape. Null is treated as an
		/// automatic call.
		/// </summary>
		private void GetAMCDetailsFromServer(object IsMannualClicked)
		{
			try
			{
				DateTime AMCExpiryDate = new DateTime();
				DateTime PlanExpiryDate = new DateTime();
				if (ZenbeVia.General.IsRegistredVersion)
				{
					Registration.Briterel.com.RegWebService wb = new Registration.Briterel.com.RegWebService();
					// This turns off the HTTP 100-Continue handshake for requests made through
					// ServicePointManager in this process, including this web service call.
					ServicePointManager.Expect100Continue = false;
					System.Data.DataSet drAMC = wb.GetAMCExpiryDate(ZenbeVia.General.PRODUCTSERIAL);
					// Only the table count is checked. An empty table makes Rows[0] throw, the
					// outer catch swallows it, and nothing is updated.
					if (drAMC.Tables.Count > 0)
					{
						string strMessage = "";
						AMCExpiryDate = Convert.ToDateTime(drAMC.Tables[0].Rows[0]["AMCExpiryDate"]);
						PlanExpiryDate = Convert.ToDateTime(drAMC.Tables[0].Rows[0]["PlanExpiryDate"]);
						ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL = Convert.ToDateTime(drAMC.Tables[0].Rows[0]["PlanExpiryDate"]);
						string _SubscriptionPlan = "";
						// The SubscriptionPlan column may be missing. If so, the plan stays an
						// empty string and the field and global keep their earlier values.
						try
						{
							_SubscriptionPlan = drAMC.Tables[0].Rows[0]["SubscriptionPlan"].ToString();
							this._SubscriptionPlan = _SubscriptionPlan;
							ZenbeVia.General.SUBSCRIPTION_PLAN = _SubscriptionPlan;
						}
						catch
						{

						}
						// The new plan date is kept in memory only.
						if (_PlanExpiryDate != PlanExpiryDate)
						{
							_PlanExpiryDate = PlanExpiryDate;
						}
						// data.bin is rewritten only when the support date changes, so a changed
						// plan date alone is not saved. The dates are written as yyyy-MM-dd, which
						// GetAmcDate reads back with Convert.ToDateTime.
						if (AMCExpiryDate != _AMCExpiryDate)
						{
							_AMCExpiryDate = AMCExpiryDate;
							StreamWriter strWrite = new StreamWriter(Environment.CurrentDirectory + "\\data.bin");
							strWrite.WriteLine(AMCExpiryDate.ToString("yyyy-MM-dd"));
							strWrite.WriteLine(PlanExpiryDate.ToString("yyyy-MM-dd"));
							strWrite.WriteLine(ZenbeVia.General.EncryptNew(_SubscriptionPlan.ToString()));//[code for writing ececripted SubscriptionPlan]
							strWrite.Close();
						}
						  // An automatic call passes the popup flag as true, so ShowAMcDetails
						  // decides from the band whether the user sees the message.
						  if(IsMannualClicked==null)
							IsMannualClicked = false;
						ShowAMcDetails(true, this._SubscriptionPlan, (bool)IsMannualClicked);
					}
				}

			}
			catch (Exception)
			{
			}
		}
		private void LoadMultiLangStrings()
		{
			System.Threading.Thread.Sleep(1000);
			ZenbeVia.MultiLang.LoadMultiLangDictionaryWordsFromDB();
			System.Threading.Thread.Sleep(1000);
			// The language strings are loaded only when the change ID is zero after the dictionary
			// load.
			if(ZenbeVia.General.Multi_Lang_Dictionary_ChangeID== 0)ZenbeVia.MultiLang.LoadLanguageStrings();
		}

    }
}
