/*
 * Runs the main MDI window's startup: the load handler reads the current branch record, sets the
 * title from the product version code, and then shows or hides menus, labels and buttons according
 * to the settings and user type. Along the way it starts worker threads for the product list,
 * automatic sync, privilege card sync, language strings and local backup, and it checks where the
 * product serial is registered. It then reads the AMC and plan expiry dates from a text file and
 * colours the activation label, sets its tooltip and may show a renewal message. ArrangeButtons
 * runs last, so its button positions replace those set during load. The file also holds the
 * window-menu handlers for MDI layout and a helper that enables tool strip items from paired
 * flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void ShowNewForm(object sender, EventArgs e)
        {
            // Create a new instance of the child form.
            Form childForm = new Form();
            // Make it a child of this MDI form before showing it.
            childForm.MdiParent = this;
            // The post-increment puts the current value of childFormNumber in the title and then
            // raises it, so each new child gets the next number.
            childForm.Text = "Window " + childFormNumber++;
            childForm.Show();
        }

        private void OpenFile(object sender, EventArgs e)
        {
            // The dialog opens in the user's Personal (Documents) folder and lists .txt files
            // first, with an All files choice. It is shown modally with this form as its owner.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same starting folder and filter as the open dialog.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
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
        #region - Tool bar events
        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LayoutMdi arranges only the MDI children of this form; the other layout handlers
            // below differ only in the mode they pass.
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
            // MdiChildren returns an array, so closing children inside the loop does not change
            // the collection being walked.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        private void btnLedger_Click(object sender, EventArgs e)
        {
        }

        private void btnCashBook_Click(object sender, EventArgs e)
        {
        }


        #region - Form Text
        private void SetText(string Branch)
        {
            try
            {
                string PRODUCTVERSION = ZenbeVia.General.PRODUCTVERSION;
                // Picks the title prefix from the global product version code, and every choice
                // ends with the branch text. Any code not listed falls to the default prefix. An
                // exception leaves the title unchanged.
                switch (PRODUCTVERSION)
                {
                    case "PRIBEDORINTERNET5":
                        this.Text = "Bluewave BriterelWinERP9 Ver 4.0 - " + Branch;
                        break;
                    case "DORRAZO5":
                        this.Text = "Greenfield E.R.P. Ver 4.0 - " + Branch;
                        break;
                    case "JALSARO5":
                        this.Text = "Harbor Times - Briterel Ver 4.0 - " + Branch;
                        break;
                    case "WELSANIX5":
                        this.Text = "Summit ERP 5 - " + Branch;
                        break;
                    case "WELSANIX6":
                        this.Text = "Summit ERP 6 - " + Branch;
                        break;
                    default:
                        this.Text = "Briterel ERP - " + Branch;
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region - Form Load

        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The branch name is added after this label, so a branch with no lookup row gives
                // the title "Name : " with nothing after it.
                string BranchName = "Name : ";
                string BranchCode = " Code : ";
                DataSet dsBr = new DataSet();
                General.Classes.Branch OBranch = new General.Classes.Branch();
                dsBr = OBranch.LoadBranchByID(ZenbeVia.General.BRANCHID);
                // Takes the first row of the branch lookup when the lookup returns one.
                if (dsBr.Tables.Count > 0 && dsBr.Tables[0].Rows.Count > 0)
                    BranchName += dsBr.Tables[0].Rows[0]["Name"].ToString();
                // SetText replaces the whole title, so it must run before the counter name is
                // added below or that text would be lost.
                SetText(BranchName);
                this.WindowState = FormWindowState.Maximized;

                if (!Settings.MainSettings.MaintainTaxes)
                    HideTaxFeatures();

                if (Settings.AccountsSettings.AllowSalesCounter)
                {
                    this.Text = this.Text + " -Counter : " + ZenbeVia.General.COUNTERNAME;
                }
                // Only these two user type codes make the branch price settings menu visible; any
                // other user keeps its designer visibility.
                if (ZenbeVia.General.USERTYPECODE == "ZBR" || ZenbeVia.General.USERTYPECODE == "ZAD")
                {
                    branchPriceSettingsToolStripMenuItem.Visible = true;
                }
                SetSystemOnline();
                EnableFirwallPorts();
                new Counter().SetCounterWiseCashLedger();
                ZenbeVia.General.IsSyncServerDatabase();

                // The pending service count tested next is read after this call has run.
                new GeneralClass().HasUnpaidPendingService();
                if (ZenbeVia.General.NoofUnpaidPendingOnlineCustomerService > 0)
                {
                    new General.frmOnlinePaidService(true).Show();
                }
                if (Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    // The product list loads on a separate thread, so the form keeps loading
                    // without waiting for it.
                    Thread thread = new Thread(LoadActiveProducts);
                    thread.Start();
                }

                // Automatic sync runs only when synchronization is on, the branch id is above 1
                // and this database is not the sync server.
                if (Settings.MainSettings.MaintainSynchronization &&
                    ZenbeVia.General.BRANCHID > 1 && !ZenbeVia.General.IsSyncServerDB)
                {
                    if (Settings.MainSettings.SyncIntervals > 0)
                    {
                        this.lblAutoSyncProgress.Visible = true;
                        this.tmr_AutoSyncProgess.Enabled = true;
                        statusStrip.Enabled = false;

                        // Converts the setting from minutes to milliseconds and raises anything
                        // below ten minutes to 600000. For example, 3 minutes gives 180000 and is
                        // raised to 600000, while 15 minutes gives 900000 and is kept.
                        int intInterval =
                         Settings.MainSettings.SyncIntervals * 60000;
                        if (intInterval < 600000)
                            intInterval = 600000;
                        Thread syncThread = new Thread(DoAutoMaticSync);
                        syncThread.Start(intInterval);
                    }
                    if (Settings.MainSettings.MaintainSynchronization &&
                        Settings.MainSettings.AllowPrivilegeCard
                        && Settings.MainSettings.PrivilegeCardPercentage > 0)
                    {
                        Thread syncProviligeThread = new Thread(DoAutomaticPrivilegeCardSync);
                        syncProviligeThread.Start();
                    }
                }

                // Language strings are always loaded in the background, whatever the other
                // settings are.
                Thread multiLangSetting = new Thread(LoadMultiLangStrings);
                multiLangSetting.Start();

                General.Classes.Registration Rg = new General.Classes.Registration();
                if (ZenbeVia.General.IsRegistredVersion && ZenbeVia.General.BRANCHID > 0)
                {
                   
                    // When the serial is missing from this branch but found in another branch, the
                    // session is marked as a remote connection. Its label is then right-aligned 10
                    // pixels inside the form's width.
                    if (!Rg.CheckProductSerialRegistredInCurrentBranch(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
                    {
                        if (Rg.CheckProductSerialRegistredInOtherBranches(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
                        {
                            ZenbeVia.General.IsRDPConnection = true;
                            lblRemoteConnection.Text = "Remote Connection";
                            lblRemoteConnection.Visible = true;
                            lblRemoteConnection.Left = this.Width - (lblRemoteConnection.Width + 10);
                        }
                    }
                }

                // Also covers a remote connection flag that was already set before this point, so
                // the label appears in that case too.
                if (ZenbeVia.General.IsRDPConnection)
                {
                    lblRemoteConnection.Visible = true;
                    lblRemoteConnection.Left = this.Width - (lblRemoteConnection.Width + 10);
                }
                if (Settings.MainSettings.EnableDayEnd && ZenbeVia.General.BRANCHID == 1)
                {
                    mnuDayEnd.Visible = true;
                    // The second assignment replaces the first, so the day-end menu's final
                    // visibility comes from the user's EOD show right. This only happens on branch
                    // 1 with day end enabled.
                    mnuDayEnd.Visible = UserRights.HasShowRight("EOD");
                }
                // Local backup starts only when the method text matches exactly and the duration
                // is positive. The duration is in minutes and is not raised to a minimum; for
                // example, 30 gives 1800000 ms.
                if (Settings.MainSettings.backupMethods.Equals("Local Backup"))
                {
                    if (Settings.MainSettings.backUpDuration > 0)
                    {
                        int intInterval = Settings.MainSettings.backUpDuration * 60000;
                        Thread backupThread = new Thread(DoAutoMaticBackup);
                        backupThread.Start(intInterval);
                    }
                }
                // The sync menu and button are shown together only when sync is maintained, this
                // is not the sync server database, and neither of the two bill versions is active.
                if (Settings.MainSettings.MaintainSynchronization
                    && !ZenbeVia.General.IsSyncServerDB
                    && !ZenbeVia.General.ISSOFTBILLVERSION && !ZenbeVia.General.ISSOFTBILLPLUSVERSION)
                    mnuSync.Visible = btnSync.Visible = true;

                // Must run after the serial label text below is set? No: it runs before, and
                // ShowAMcDetails only sets the label's colour and tooltip, so the text set
                // afterwards does not undo them.
                GetAmcDate();

                // A trial with fewer than 32 days left shows the remaining days. A registered
                // copy, or a trial with 32 or more days, shows the serial instead.
                if (ZenbeVia.General.DemoReminingDays < 32 && !ZenbeVia.General.IsRegistredVersion)
                {
                    lblProductActivationDetails.Visible = true;
                    lblProductActivationDetails.Text = " Trial Mode - " + ZenbeVia.General.DemoReminingDays.ToString();
                    btnSync.Left = lblProductActivationDetails.Right + 50;
                    btnPendingBTO.Left = btnSync.Right + 10;
                }
                else
                {
                    lblProductActivationDetails.Visible = true;
                    // Drops the first four characters of the serial. A serial shorter than 4
                    // characters is shown as it is.
                    lblProductActivationDetails.Text = " Serial No : " + (ZenbeVia.General.PRODUCTSERIAL.Length >= 4 ? ZenbeVia.General.PRODUCTSERIAL.Substring(4) : ZenbeVia.General.PRODUCTSERIAL);
                    btnSync.Left = lblProductActivationDetails.Right + 50;
                    btnPendingBTO.Left = btnSync.Right + 10;
                }
                if (Settings.MainSettings.ShowReminders)
                {
                    ShowReminders();
                }
                if (Settings.MainSettings.ShowUserMessages)
                {
                    // Adds 1000 empty rows to the message grid before the message panel is shown.
                    dgvUserMessages.Rows.Add(1000);
                    cbMsgUsersTo.Refresh();
                    pnlUserMessages.Visible = true;
                    cbMsgUsersTo.Focus();
                    btnShowUsrMsg.Visible = true;
                    btnShowUsrMsg.Left = btnPendingBTO.Right + 20;
                }
                if (Settings.InventorySettings.EnableOrderMangment)
                {
                    orderManagementToolStripMenuItem.Visible = true;
                }
                else
                {
                    orderManagementToolStripMenuItem.Visible = false;
                }
                if (Settings.AccountsSettings.EnableCPEandCRE)
                {
                    toolStripMenuItem21.Visible = true;
                    cashPaymentEstimateToolStripMenuItem.Visible = true;
                    cashRecieptEstimateToolStripMenuItem.Visible = true;
                    MnuCollectionEstReport.Visible = true;
                    MnuPaymentEstReport.Visible = true;
                }
                else
                {
                    toolStripMenuItem21.Visible = false;
                    cashPaymentEstimateToolStripMenuItem.Visible = false;
                    cashRecieptEstimateToolStripMenuItem.Visible = false;
                    MnuCollectionEstReport.Visible=false;
                    MnuPaymentEstReport.Visible = false;
                }
                ShowMenu();
                SetupVersions();
                branchReconsilationToolStripMenuItem.Visible = Settings.MainSettings.SetBranchReconciliation;
                MnuTaxOnExp.Visible = false;
                if (Settings.MainSettings.BusinessType == "RESTAURANT")
                    mnuRestaurant.Visible = false;
                if (Settings.MainSettings.BusinessType == "HOTEL")
                    toolstripHotelReport.Visible = false;
                cbPurchaser.RefreshEmployees();
                // For this one database id, the two sales menus lose their keyboard shortcuts.
                if (ZenbeVia.General.DBID_VALUE == "ORION")
                {
                    this.MnuSalesNormal.ShortcutKeys = Keys.None;
                    this.mnuVatSalesInvoice.ShortcutKeys = Keys.None;
                }
                if (ZenbeVia.General.IS_CLOUD_DB)
                {
                    ZenbeVia.General.CloudDBBackup.SelectCloudBackupInfo();
                    if (ZenbeVia.General.CloudDBBackup.IsAutoBakcupEnabledInThisSystem())
                    {
                        // Once auto backup is enabled for this system, the backup timer fires
                        // every 600000 ms, which is 10 minutes.
                        tmrBackup.Interval = 600000;
                        tmrBackup.Enabled = true;
                    }
                }

                if (!ISsetCountry)
                {
                    // Shows the default country notice and then sets the global country flag.
                    ZenbeVia.General.ShowMessageBox("Country code will be set to UAE. To change, Goto Settings > Master Settings >GST Settings, update the 'Set Default Country ' field." , "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    ZenbeVia.General.IsConutrySet = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure in load stops the remaining steps and shows only the exception
                // message; settings applied before the failure stay in effect.
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

            // Runs even when load failed, because it sits outside the try block.
            ArrangeButtons();
        }

        #endregion

        private void EnvokeSpecialTrans()
        {
            try
            {
                // Sets these four menu items from the user's show rights. When called after load,
                // this replaces the visibility that load set from the settings. Any exception is
                // ignored.
                orderManagementToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("ORDER_MANAGEMENT");
                toolStripMenuItem21.Visible = ZenbeVia.UserRights.HasShowRight("COLLECTION_ESTIMAT");
                cashPaymentEstimateToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("CASH_PAYMENT_ESTIMAT");
                cashRecieptEstimateToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("CASH_RECEIPT_ESTIMAT");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Walks the pairs and the states together. Each ToolStripItem gets Enabled set to its
        /// state AND its own flag, found through reflection. Items that are not ToolStripItems are
        /// skipped but still use up a state. The walk stops when the states run out, and extra
        /// states are ignored. Example: pairs (a,true),(b,false),(c,true) with states true,true
        /// enables a, disables b and leaves c as it is.
        /// </summary>
        private void EnableDisableControls<T>(IEnumerable<(T Item, bool)> controlPairs, IEnumerable<bool> enabledStates)
        {
            try
            {
                var enumerator = enabledStates.GetEnumerator();

                foreach (var pair in controlPairs)
                {
                    if (!enumerator.MoveNext())
                    {
                        // Exit the loop if the enabledStates array is exhausted
                        break;
                    }

                    if (pair.Item is ToolStripItem ct)
                    {
                        Type type = ct.GetType();
                        var enabledProperty = type.GetProperty("Enabled");

                        // Set the value of the Enabled property conditionally
                        if (enabledProperty != null)
                        {
                            enabledProperty.SetValue(ct, enumerator.Current && pair.Item2);
                        }
                    }
                }

                enumerator.Dispose(); // Dispose the enumerator at the end
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void ArrangeButtons()
        {
            // Places the buttons left to right with 20-pixel gaps, starting from the activation
            // label's right edge, so a longer label text moves them all. The branch button lines
            // up with the branch panel.
            btnSync.Left = lblProductActivationDetails.Right + 20;
            btnPendingBTO.Left = btnSync.Right + 20;
            btnTempStockTransfer.Left = btnPendingBTO.Right + 20;
            btnShowUsrMsg.Left = btnTempStockTransfer.Right + 20;
            btnBranchShow.Left = pnlBranch.Left;
        }

        #region  -Version Releated--------------------------
        /// <summary>
        /// Only a registered version reads the file. Its first line is the AMC expiry and its
        /// second line is the plan expiry, both parsed with Convert.ToDateTime. A missing file or a
        /// bad date is caught silently, so the stored dates stay as they were and the display is
        /// not updated.
        /// </summary>
        private void GetAmcDate()
        {
            try
            {
                if (ZenbeVia.General.IsRegistredVersion)
                {
                    StreamReader objStreamReader1 = new StreamReader(@"D:\Settings.txt");
                    string dtAMcExpiry = objStreamReader1.ReadLine();
                    string dtPlanExpiry = objStreamReader1.ReadLine();
                    objStreamReader1.Close();
                    _AMCExpiryDate = Convert.ToDateTime(dtAMcExpiry);
                    _PlanExpiryDate = Convert.ToDateTime(dtPlanExpiry);
                    // The plan expiry is also stored globally as the subscription end date.
                    ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL = Convert.ToDateTime(dtPlanExpiry);
                    ShowAMcDetails(false);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowAMcDetails(bool ShowPopup = false, string _Plan = "", bool IsMannualClick = false)
        {
            try
            {
                
                string ToolTipDetails = "";
                // Dates on or before 1 Jan 2014, including DateTime.MinValue, count as not set.
                // They turn the label red and suppress the popup.
                if (_AMCExpiryDate <= new DateTime(2014, 1, 1))
                {
                    lblProductActivationDetails.ForeColor = Color.Red;
                    ToolTipDetails = "Invalid AMC date not updated in the system...";
                    ShowPopup = false;
                }

                else
                {
                    // When the AMC has expired, the plan date adds a second status. A plan already
                    // past shows the days since it ended. A plan ending within 15 days turns the
                    // label orange and shows the days left. A later plan only shows its date. For
                    // example, AMC ended 10 days ago and the plan ends in 5 days: the text gives
                    // the plan's 5 days and then the AMC's 10 days.
                    if (_AMCExpiryDate < DateTime.Today.Date)
                    {
                        lblProductActivationDetails.ForeColor = Color.Red;
                        ToolTipDetails = "AMC Expired on : " + _AMCExpiryDate.ToString("dd/MM/yyyy");
                        if (_PlanExpiryDate < DateTime.Today.Date)
                        {
                            ToolTipDetails = ToolTipDetails + " - SERIAL KEY EXPIRED ON: " + _PlanExpiryDate.ToString("dd/MM/yyyy") + "";
                            ToolTipDetails = ToolTipDetails + System.Environment.NewLine + "(" + Convert.ToInt32((DateTime.Today.Date.Subtract(_PlanExpiryDate).TotalDays)) + " days)...";
                        }
                        else if (_PlanExpiryDate < DateTime.Today.Date.AddDays(15))
                        {
                            lblProductActivationDetails.ForeColor = Color.Orange;
                            ToolTipDetails = ToolTipDetails + " - SERIAL KEY WILL EXPIRE ON: " + _PlanExpiryDate.ToString("dd/MM/yyyy") + "";

                            ToolTipDetails = ToolTipDetails + System.Environment.NewLine + "(" + Convert.ToInt32((_PlanExpiryDate.Subtract(DateTime.Today.Date).TotalDays)) + " days)...";
                        }
                        else if (_PlanExpiryDate > DateTime.Today.Date)
                        {
                            ToolTipDetails = ToolTipDetails + System.Environment.NewLine + " SERIAL KEY WILL EXPIRE ON: " + _PlanExpiryDate.ToString("dd/MM/yyyy") + "";
                            // A free plan keeps the popup here only on days 12 and 24. The later
                            // test also requires a day divisible by 14, and no day from 1 to 31
                            // passes both. So in this case only a manual click shows the box.
                            if (_Plan == "Free Plan")
                            {
                                if (DateTime.Today.Day % 12 != 0)
                                {
                                    ShowPopup = false;
                                }
                            }
                        }
                        ToolTipDetails = ToolTipDetails + System.Environment.NewLine + "(" + Convert.ToInt32((DateTime.Today.Date.Subtract(_AMCExpiryDate).TotalDays)) + " days)...";
                        ToolTipDetails = ToolTipDetails + System.Environment.NewLine + "Click here for Renewal";
                    }
                    else if (_AMCExpiryDate < DateTime.Today.Date.AddDays(15))
                    {
                        lblProductActivationDetails.ForeColor = Color.Orange;
                        ToolTipDetails = "AMC will expire on : " + _AMCExpiryDate.ToString("dd/MM/yyyy");
                        ToolTipDetails = ToolTipDetails + System.Environment.NewLine + "(" + Convert.ToInt32((_AMCExpiryDate.Subtract(DateTime.Today.Date).TotalDays)) + " days)...";
                        ToolTipDetails = ToolTipDetails + System.Environment.NewLine + "Click here for Renewal...";
                    }
                    else if (_AMCExpiryDate > DateTime.Today.Date.AddDays(15))
                    {
                        lblProductActivationDetails.ForeColor = Color.CadetBlue;
                        ToolTipDetails = "AMC has been updated till : " + _AMCExpiryDate.ToString("dd/MM/yyyy");
                        ToolTipDetails = ToolTipDetails + System.Environment.NewLine + "(" + Convert.ToInt32((_AMCExpiryDate.Subtract(DateTime.Today.Date).TotalDays)) + " days)...";
                        ShowPopup = false;
                    }
                }
                // A free plan allows the popup only on days 14 and 28 of the month.
                if (_Plan == "Free Plan")
                {
                    if (DateTime.Today.Day % 14 != 0)
                    {
                        ShowPopup = false;
                    }
                }
                try
                {
                    this.amcToolTip.ToolTipTitle = "Briterel ERP";
                    this.amcToolTip.UseFading = true;
                    this.amcToolTip.UseAnimation = true;
                    // Set the ToolTip as BallOon type
                    this.amcToolTip.IsBalloon = true;
                    this.amcToolTip.ShowAlways = true;
                    // The balloon appears after 500 ms and stays for 5 seconds; ShowAlways lets it
                    // show even when the form is not active.
                    this.amcToolTip.AutoPopDelay = 5000;
                    this.amcToolTip.InitialDelay = 500;
                    this.amcToolTip.ReshowDelay = 500;
                    this.amcToolTip.SetToolTip(this.lblProductActivationDetails, ToolTipDetails);
                }
                catch (Exception ex)
                {
                }
                // The non-short-circuit OR shows the message when either the popup is still
                // allowed or the user clicked. The box repeats the tooltip text.
                if (ShowPopup | IsMannualClick)
                {
                    {
                        ZenbeVia.General.ShowMessageBox(ToolTipDetails, "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        #endregion


    }
}
