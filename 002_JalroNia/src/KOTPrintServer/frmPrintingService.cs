/*
 * Runs a hidden kitchen print loop for one branch from a Windows Forms window. The constructor
 * reads the branch id from the first line of POS_KOTPrintBranch.xml. Load then hides the window
 * and starts a thread that polls stored procedures for pending sale rows and kitchen messages,
 * prints them, and stamps the time into PrintingServicelog.txt. The branch is shared through
 * Default_BranchID and General.BRANCHID, which GetDefaultPrintServiceBranch always sets together.
 * Stop and FormClosing end the whole process, worker thread included.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;

namespace KOTPrintServer
{
    public class frmPrintingService : Form
    {
        /// <summary>
        /// True once Load, Shown or Run in Background has hidden the window; the tray click
        /// restores the window only while this is set.
        /// </summary>
        bool IsHidden = false;
        /// <summary>
        /// Stays 1 when the branch file is missing or unparsable. It becomes 0 when the file is
        /// empty, because Convert.ToInt32 of a null string gives 0.
        /// </summary>
        int Default_BranchID = 1;
        /// <summary>
        /// Read by the worker loop on every pass; only the Stop button sets it.
        /// </summary>
        bool IsApplicationClosed = false;

        private System.ComponentModel.IContainer components = null;
        private ZenleTo.BranchCombo cbBranch;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnSetBranch;
        private System.Windows.Forms.NotifyIcon sysTrayIcon;
        private ZenbeVia.Windows.Forms.Button btnStop;
        private System.Windows.Forms.CheckBox chkStartwithWindows;
        private ZenbeVia.Windows.Forms.Button cmdRunInBackground;
        private ZenbeVia.Windows.Forms.Label label2;

        public frmPrintingService()
        {
            InitializeComponent();

            try
            {
                // Any failure here is swallowed so the window still opens. If the combo refresh
                // throws, the file is never read and Default_BranchID keeps its initial 1.
                cbBranch.RefreshBranchWithoutDeafult(1);
                GetDefaultPrintServiceBranch();
            }
            catch (Exception ex)
            {

            }
            sysTrayIcon.BalloonTipTitle = "hello";
            sysTrayIcon.BalloonTipText = "tryitdd";
            // With no control box and no taskbar entry, this click is the only way shown to bring
            // back a hidden window.
            sysTrayIcon.Click += new System.EventHandler(SysTrayIcon_Click);
         }

        private void SysTrayIcon_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsHidden)
                {
                    this.Show();
                    this.WindowState = FormWindowState.Normal;
                    IsHidden = false;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Each pass settles the branch parameter, prints pending rows, prints kitchen messages,
        /// sleeps 3 s and writes the timestamp. An exception skips the sleep, so the next pass
        /// starts as soon as the message box is dismissed.
        /// </summary>
        private void DoKitchenPrint()
        {
            DataSet ds;
            // Placeholder branch 0; every pass replaces it before the query unless the file reread
            // yields 0.
            Object[,] ObjParams = new object[1, 2] { { "@prm_BranchId", 0 } };
            while (!IsApplicationClosed)
            {
                try
                {
                    // If General.BRANCHID has drifted from Default_BranchID, the file is reread,
                    // which resets both to the file's value.
                    if (General.BRANCHID == Default_BranchID && Default_BranchID > 0)
                    {
                        ObjParams = new Object[1, 2] { { "@prm_BranchId", General.BRANCHID } };
                    }
                    else
                    {
                        GetDefaultPrintServiceBranch();
                        if (Default_BranchID > 0)
                            ObjParams = new Object[1, 2] { { "@prm_BranchId", General.BRANCHID } };
                    }
                    ds = DB.ExecuteQuery_SP("spr_TransactionMaster_GetPrintServiceKitchenMessage", ObjParams);
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            Int64 Id;
                            string PrintTransactionType, PrintModeOut;
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                // Every row needs the InvTransactionMasterId, PrintTransactionType
                                // and PrintMode columns.
                                Id = Convert.ToInt64(ds.Tables[0].Rows[i]["InvTransactionMasterId"].ToString());
                                PrintTransactionType = ds.Tables[0].Rows[i]["PrintTransactionType"].ToString();
                                PrintModeOut = ds.Tables[0].Rows[i]["PrintMode"].ToString();

                                JalroNia.General.KitchenPrint obj = new JalroNia.General.KitchenPrint(Id, PrintTransactionType, PrintModeOut);

                                // Every row builds a KitchenPrint first; only rows of type "SI"
                                // also get an invoice print.
                                if (PrintTransactionType == "SI")
                                {
                                    System.Threading.Thread.Sleep(500);
                                    string deviceCode = GetDeviceCode(Id);

                                    // For device code D1 this checks <exe
                                    // folder>\DeviceTypes\D1\POS_Invoice.rdl. If that file exists,
                                    // the relative folder DeviceTypes\D1 is passed; otherwise the
                                    // plain POS_Invoice.rdl is used.
                                    if (new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + @"\DeviceTypes\" + deviceCode + @"\POS_Invoice.rdl").Exists)
                                    {
                                        new JalroNia.Accounts.Transactions.PrintTrans(Id, @"DeviceTypes\" + deviceCode, PrintModeOut, true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
                                    }
                                    else
                                    {
                                        new JalroNia.Accounts.Transactions.PrintTrans(Id, @"POS_Invoice.rdl", PrintModeOut, true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
                                    }
                                }
                            }
                        }
                    }


                    // The kitchen messages (frmKitchenMessage) go out on the same poll.
                    PrintKitchenMsges();
                    System.Threading.Thread.Sleep(3000);
                }
                catch (Exception ex)
                {
                    // The message box blocks the worker thread until it is dismissed.
                    MessageBox.Show(ex.Message);
                }
                try
                {

                    // The relative path resolves against the working directory. The file is
                    // overwritten each pass, so it holds a single line: the time the last pass
                    // ended, whether or not that pass failed.
                    StreamWriter outs = new StreamWriter("PrintingServicelog.txt");
                    outs.WriteLine(DateTime.Now.ToString());
                    outs.Close();
                }
                catch (Exception ex)
                { }
            }

        }



        /// <summary>
        /// Returns an empty string if the lookup throws or yields null.
        /// </summary>
        string GetDeviceCode(long InvTransactionMasterID)
        {
            string ChannelCode = "";
            try
            {
                DataSet ds = new DataSet();
                Object[,] objParm = { { "@BranchId", General.BRANCHID }
                                      ,{"@InvTransactionMasterID", InvTransactionMasterID } };

                ChannelCode = System.Convert.ToString(DB.ExecuteScalar_SP("spr_TransactionMaster_GetDeviceCode", objParm));
            }
            catch (Exception E)
            {
            }

            return ChannelCode;
        }

        /// <summary>
        /// Each message is printed after a 1.5 s pause and then marked through
        /// spr_KitchenMessages_Update by its InvTransactionmasterId. A message that fails to print
        /// is never marked; the exception skips the rest and reaches DoKitchenPrint's handler.
        /// </summary>
        private void PrintKitchenMsges()
        {
            Object[,] ObjParams = new object[1, 2] { { "@prm_BranchId", General.BRANCHID } };
            DataTable Taba = DB.ExecuteQuery_SP("spr_TransactionMaster_GetPrintServiceMessages", ObjParams).Tables[0];
            if (Taba.Rows.Count > 0)
            {
                if (Taba.Rows.Count > 0)
                {
                    for (int i = 0; i < Taba.Rows.Count; i++)
                    {
                        System.Threading.Thread.Sleep(1500);
                        (new JalroNia.Accounts.Transactions.PrintTrans()).PrintKitchenMsg(Taba, i);
                        ObjParams = new object[2, 2] { { "@prm_BranchId", General.BRANCHID }, {"@prm_InvTransactionmasterId", (Taba.Rows[i]["InvTransactionmasterId"]).ToString() } };
                        DB.ExecuteNonQuery_SP("spr_KitchenMessages_Update", ObjParams);
                    }
                }
            }

        }
        /// <summary>
        /// Both ids are set to 1 before the read, so any failure leaves 1. Only the first line of
        /// the file is used, as a plain integer.
        /// </summary>
        void GetDefaultPrintServiceBranch()
        {
            try
            {
                string Default_BranchId;
                General.BRANCHID = Default_BranchID = 1;
                Default_BranchId = "";
                StreamReader reader = new StreamReader("POS_KOTPrintBranch.xml");
                Default_BranchId = reader.ReadLine();
                General.BRANCHID = Default_BranchID = Convert.ToInt32(Default_BranchId);
                cbBranch.SelectedValue = Default_BranchID;
                reader.Close();
            }
            catch (Exception E)
            { }
        }
        /// <summary>
        /// Writes the selected branch id as the file's only line. Closing the form runs
        /// FormClosing, which exits the process, so the new branch applies on the next start.
        /// </summary>
        private void btnSetBranch_Click(object sender, EventArgs e)
        {
            string selectedBranch = cbBranch.SelectedValue.ToString();
            StreamWriter writer = new StreamWriter("POS_KOTPrintBranch.xml");
            writer.WriteLine(selectedBranch);
            writer.Close();
            General.ShowMessageBox("Settings saved successfully! Please restart application.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            this.Close();
        }

        /// <summary>
        /// A branch of exactly 0 stops the worker from starting; it only shows a prompt to set a
        /// branch.
        /// </summary>
        private void frmPrintingService_Load(object sender, EventArgs e)
        {
            this.Hide();
            IsHidden = true;
            if (Default_BranchID > 0)
            {
                General.BRANCHID = Default_BranchID;
            }
            else
            {
                GetDefaultPrintServiceBranch();
            }

            if (Default_BranchID == 0)
            {
                General.ShowMessageBox("Set a default branch in Printing Service Settings.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);                
            }
            else
            {                
                try
                {
                    StreamWriter outs = new StreamWriter("PrintingServicelog.txt");
                    // Writes yesterday's time, so the log holds a stale stamp until the first pass
                    // completes.
                    outs.WriteLine(DateTime.Now.AddDays(-1).ToString());
                    outs.Close();
                }
                catch { }
                // The worker runs on its own thread, so its Sleep calls and message boxes never
                // block this form.
                new System.Threading.Thread(new System.Threading.ThreadStart(DoKitchenPrint)).Start();
            }
        }

        /// <summary>
        /// Deletes the timestamp log and ends the process at once, stopping the worker mid-pass if
        /// needed.
        /// </summary>
        private void frmPrintingService_FormClosing(object sender, FormClosingEventArgs e)
        {
            new FileInfo("PrintingServicelog.txt").Delete();
            Environment.Exit(0);
            Application.Exit();
        }

        private void frmPrintingService_Shown(object sender, EventArgs e)
        {
            // A file named POS_KOTPrintOnly beside the executable keeps the window hidden after it
            // is first shown.
            if (new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "/POS_KOTPrintOnly").Exists)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Visible = false;
                IsHidden = true;
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // The flag ends the loop, but Environment.Exit below stops the process without waiting
            // for it.
            IsApplicationClosed = true;
            new FileInfo("PrintingServicelog.txt").Delete();
            Environment.Exit(0);
            Application.Exit();
        }

        private void chkStartwithWindows_CheckedChanged(object sender, EventArgs e)
        {
            RegisterInStartup(chkStartwithWindows.Checked);
        }

        private void RegisterInStartup(bool isChecked)
        {
            // Uses the per-user Run key. Checking stores this executable's path under a fixed
            // value name, and unchecking deletes that value.
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            if (isChecked)
            {
                registryKey.SetValue("Briterel ERP 9.0", Application.ExecutablePath);
            }
            else
            {
                registryKey.DeleteValue("Briterel ERP 9.0");
            }
        }

        private void cmdRunInBackground_Click(object sender, EventArgs e)
        {
            // Only hides the window; the worker keeps running and the tray icon restores the
            // window.
            this.Visible = false;
            IsHidden = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. ControlBox and ShowInTaskbar are false, so the window has no close
        /// button and no taskbar entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintingService));
            this.cbBranch = new ZenleTo.BranchCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnSetBranch = new ZenbeVia.Windows.Forms.Button();
            this.sysTrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.btnStop = new ZenbeVia.Windows.Forms.Button();
            this.chkStartwithWindows = new System.Windows.Forms.CheckBox();
            this.cmdRunInBackground = new ZenbeVia.Windows.Forms.Button();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbBranch
            // 
            this.cbBranch.AllowDrop = true;
            this.cbBranch.AllowEmptyString = false;
            this.cbBranch.AllowNonListItem = false;
            this.cbBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBranch.AutoFocusToPreviousControl = true;
            this.cbBranch.AutoFoucsToNextControl = true;
            this.cbBranch.ControlCode = null;
            this.cbBranch.ControlValue = null;
            this.cbBranch.FormattingEnabled = true;
            this.cbBranch.HasControlKeyPressed = false;
            this.cbBranch.IsValueChanged = false;
            this.cbBranch.Location = new System.Drawing.Point(104, 38);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.Size = new System.Drawing.Size(191, 24);
            this.cbBranch.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(2, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Default Branch";
            // 
            // btnSetBranch
            // 
            this.btnSetBranch.ButtonValue = null;
            this.btnSetBranch.ControlCode = null;
            this.btnSetBranch.Location = new System.Drawing.Point(301, 38);
            this.btnSetBranch.Name = "btnSetBranch";
            this.btnSetBranch.Size = new System.Drawing.Size(78, 24);
            this.btnSetBranch.TabIndex = 2;
            this.btnSetBranch.Text = "Set";
            this.btnSetBranch.UseVisualStyleBackColor = true;
            this.btnSetBranch.Click += new System.EventHandler(this.btnSetBranch_Click);
            // 
            // sysTrayIcon
            // 
            this.sysTrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("sysTrayIcon.Icon")));
            this.sysTrayIcon.Text = "Printing Service";
            this.sysTrayIcon.Visible = true;
            // 
            // btnStop
            // 
            this.btnStop.ButtonValue = null;
            this.btnStop.ControlCode = null;
            this.btnStop.Location = new System.Drawing.Point(220, 128);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(154, 45);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "Stop Service";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // chkStartwithWindows
            // 
            this.chkStartwithWindows.AutoSize = true;
            this.chkStartwithWindows.Location = new System.Drawing.Point(154, 72);
            this.chkStartwithWindows.Name = "chkStartwithWindows";
            this.chkStartwithWindows.Size = new System.Drawing.Size(141, 20);
            this.chkStartwithWindows.TabIndex = 4;
            this.chkStartwithWindows.Text = "Start with Windows";
            this.chkStartwithWindows.UseVisualStyleBackColor = true;
            this.chkStartwithWindows.CheckedChanged += new System.EventHandler(this.chkStartwithWindows_CheckedChanged);
            // 
            // cmdRunInBackground
            // 
            this.cmdRunInBackground.ButtonValue = null;
            this.cmdRunInBackground.ControlCode = null;
            this.cmdRunInBackground.Location = new System.Drawing.Point(12, 128);
            this.cmdRunInBackground.Name = "cmdRunInBackground";
            this.cmdRunInBackground.Size = new System.Drawing.Size(154, 45);
            this.cmdRunInBackground.TabIndex = 5;
            this.cmdRunInBackground.Text = "Run in Background";
            this.cmdRunInBackground.UseVisualStyleBackColor = true;
            this.cmdRunInBackground.Click += new System.EventHandler(this.cmdRunInBackground_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(2, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(179, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "Kitchen Printing Service";
            // 
            // frmPrintingService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 177);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmdRunInBackground);
            this.Controls.Add(this.chkStartwithWindows);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnSetBranch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbBranch);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintingService";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Printing Service";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrintingService_FormClosing);
            this.Load += new System.EventHandler(this.frmPrintingService_Load);
            this.Shown += new System.EventHandler(this.frmPrintingService_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
