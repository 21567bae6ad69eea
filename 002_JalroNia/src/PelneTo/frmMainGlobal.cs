/*
 * Main menu window: a 3-by-2 grid of large buttons opens frmCounterShift or a frmPOSGlobal window
 * in sales, return or order mode, and two small buttons change MultiLang.LanguageName. Button
 * access is set in two stages. The constructor loads user rights and may disable btnSalesReturn.
 * Later frmMain_Load, when IS_APP_GLOBAL is set, recomputes the Enabled state from HasShowRight
 * through setUserRights and overwrites the constructor's result. Opening sales disables the return
 * button, and opening a return or an order disables the sales button.
 */
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using JalroNia.General;

namespace PelneTo
{
    public class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Disposed in Dispose only when not null; the constructor sets it to null before
        /// InitializeComponent runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Six large buttons (start, sales return, sales, order, exit, button6) form the grid, and
        /// btnArabic and button5 are the small language buttons at the top.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnStart;
        private ZenbeVia.Windows.Forms.Button btnSalesReturn;
        private ZenbeVia.Windows.Forms.Button btnSales;
        private ZenbeVia.Windows.Forms.Button btnOrder;
        private ZenbeVia.Windows.Forms.Button btnExit;
        private ZenbeVia.Windows.Forms.Button button6;
        private ZenbeVia.Windows.Forms.Button btnArabic;
        private ZenbeVia.Windows.Forms.Button button5;

        #region "Constructor"
        public frmMainGlobal()
        {
            components = null;
            // Left-to-right layout is fixed before InitializeComponent runs, so the designer
            // positions below are used as given.
            this.RightToLeft = RightToLeft.No;
            this.RightToLeftLayout = false;
            InitializeComponent();
            // Rights must be loaded before the HasShowRight check below, and before setUserRights
            // runs on Load.
            UserRights.LoadUserRightsByUserType();
            // sales return
            if (General.USERTYPECODE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659055793)
                && General.USERTYPECODE != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783106994))
            {
                // Users whose type code matches neither of the two values above keep
                // btnSalesReturn enabled only if they have this show right. frmMain_Load may later
                // overwrite this through setUserRights.
                if (!UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956511618)))
                {
                    btnSalesReturn.Enabled = false;
                }
            }
        }

        #endregion

        #region "Button Events"

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Exit is refused while frmPOS reports unsaved transactions and sales authorization is
            // on. The user only gets an information message and the form stays open.
            if (frmPOS.UnsavedTransactionCount > 0 &&
                ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
            {
                General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193191501), "",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Information,
                      MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                try
                {
                    if (General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880555364), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103037345),
                        MessageBoxButtons.YesNo,
                                  MessageBoxIcon.Question,
                                  MessageBoxDefaultButton.Button1,
                                  MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                    {
                        // The database connection is closed before the form is torn down, and only
                        // after the user confirms with Yes.
                        DB.CloseDBConection();

                        this.Dispose(true);
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    // If the confirmation or the connection close throws, the form is still
                    // disposed and closed, so a failing close does not keep the menu open.
                    this.Dispose(true);
                    this.Close();
                }
            }

        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            frmCounterShift frmCounterShift = new frmCounterShift();
            frmCounterShift.Show();
        }

        private void btnSalesReturn_Click(object sender, EventArgs e)
        {
            // Opening a return disables the sales button on this menu. When MaintainTaxes is off,
            // the second constructor argument is an empty string.
            btnSales.Enabled = false;
            frmPOSGlobal frmPOS;
            if (Settings.MainSettings.MaintainTaxes)
            {
                frmPOS = new frmPOSGlobal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838212223), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1708469944), false);
            }
            else
            {
                frmPOS = new frmPOSGlobal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1054287743), "", false);
            }
            frmPOS.Show();
        }

        private void btnSales_Click(object sender, EventArgs e)
        {
            // Mirror of btnSalesReturn_Click: it disables the return button and passes true, not
            // false, as the third frmPOSGlobal argument.
            btnSalesReturn.Enabled = false;
            frmPOSGlobal frmPOS;
            if (Settings.MainSettings.MaintainTaxes)
            {
                frmPOS = new frmPOSGlobal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278909846), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -120435708), true);
            }
            else
            {
                frmPOS = new frmPOSGlobal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516506500), "", true);
            }
            frmPOS.Show();
        }

        #endregion

        private void frmMain_Resize(object sender, EventArgs e)
        {
            int formWidth = this.Width;
            // The three columns are centred on half the form width. Each button is 190 wide with
            // 6-pixel gaps, spanning -291..-101, -95..95 and 101..291. With Width 599, middle =
            // 299, so the lefts are 8, 204 and 400.
            int middleOfscreen = formWidth / 2;

            btnSalesReturn.Left = middleOfscreen - (95);
            btnStart.Left = middleOfscreen - (291);
            btnSales.Left = middleOfscreen + (101);
            button6.Left = middleOfscreen - (95);
            btnOrder.Left = middleOfscreen - (291);
            btnExit.Left = middleOfscreen + (101);
        }

        private void btnOrder_Click(object sender, EventArgs e)
        {
            try
            {
                // For one product version the order window opens only if a named addon is
                // installed; otherwise the user gets a message and nothing opens. Every other
                // version opens it directly. Both paths disable btnSales first.
                if (General.PRODUCTVERSION == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271895001))
                {
                    JalroNia.General.Addons Addons = new JalroNia.General.Addons();
                    var isInstalled = Addons.IsAddonInstalled(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917010820));
                    if (isInstalled)
                    {
                        btnSales.Enabled = false;
                        frmPOSGlobal frmPOS = new frmPOSGlobal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780860755), "Sales Order", false);
                        frmPOS.Show();
                    }
                    else
                    {
                        General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869272216), "", MessageBoxButtons.OK,
                            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                }
                else
                {
                    btnSales.Enabled = false;
                    frmPOSGlobal frmPOS = new frmPOSGlobal(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563131957), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514160082), false);
                    frmPOS.Show();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the addon check or from creating the window is shown to the
                // user as a message rather than propagated.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnArabic_Click(object sender, EventArgs e)
        {
            ZenbeVia.MultiLang.LanguageName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278911670);
            // The dictionary download runs on a separate thread, so the menu stays responsive.
            // LanguageName is set beforehand on the UI thread.
            Thread oThread = new System.Threading.Thread(new ThreadStart(BackGroundUpdateLanguageDictionary));
            oThread.Start();
        }

        private void BackGroundUpdateLanguageDictionary()
        {
            ZenbeVia.MultiLang.DownloadFromServer();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // When IS_APP_GLOBAL is false, nothing here runs, and the buttons keep the state
                // left by the constructor.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    string productVersion = ZenbeVia.General.PRODUCTVERSION;
                    if (productVersion == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418765993))
                    {
                        try
                        {
                            setUserRights();
                            // This runs after setUserRights because setUserRights assigns
                            // btnOrder.Enabled. Swapping the two lines would let the rights check
                            // re-enable the order button for this version.
                            btnOrder.Enabled = btnStart.Enabled = false;
                        }
                        catch (Exception ex)
                        {
                            General.ShowMessageBox("Error occured while loading Main Form", "", MessageBoxButtons.OK,
                                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else if (productVersion == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838211925)
                        || productVersion == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000790466)
                        || productVersion == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63717019)
                        || productVersion == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987577386)
                        || productVersion == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400790803)
                        || productVersion == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193201379))
                    {
                        try
                        {
                            setUserRights();
                        }
                        catch (Exception ex)
                        {
                            General.ShowMessageBox("Error occured while loading Main Form", "", MessageBoxButtons.OK,
                                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        // Unlike the branches above, setUserRights is not wrapped in its own try
                        // here. It still reports its own errors, and the outer empty catch absorbs
                        // anything else.
                        setUserRights();
                    }
                }
            }
            catch (Exception) { }
        }

        private void setUserRights()
        {
            try
            {
                // Each of the three buttons takes its Enabled value directly from its own show
                // right, replacing whatever the constructor set.
                btnSales.Enabled = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418763881));
                btnSalesReturn.Enabled = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202619187));
                btnOrder.Enabled = UserRights.HasShowRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808518339));
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Only sets the language name. Unlike btnArabic_Click, it starts no dictionary
            // download.
            ZenbeVia.MultiLang.LanguageName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258856594);
        }

        private void btnSales_Paint(object sender, PaintEventArgs e)
        {
            Graphics grap = e.Graphics;
            // Shared Paint handler for all six grid buttons. It outlines the clip rectangle,
            // shrunk by 1 pixel so the right and bottom edges stay inside it, with a 15-pixel pen
            // and corner radius 15.
            Pen p = new System.Drawing.Pen(Color.Transparent, 15);

            DrawRoundRect(grap, p, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1, 15);
            base.OnPaint(e);

        }

        /// <summary>
        /// Builds a closed path of four straight edges joined by quarter arcs, each drawn in a
        /// 2*radius square at a corner. With X=0, width=189 and radius=15, the top edge runs from
        /// 15 to 159 and the top-right arc occupies x 159..189.
        /// </summary>
        public void DrawRoundRect(Graphics g, Pen p, float X, float Y, float width, float height, float radius)
        {
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddLine(X + radius, Y, X + width - (radius * 2), Y);
            gp.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            gp.AddLine(X + width, Y + radius, X + width, Y + height - (radius * 2));
            gp.AddArc(X + width - (radius * 2), Y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddLine(X + width - (radius * 2), Y + height, X + radius, Y + height);
            gp.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(X, Y + height - (radius * 2), X, Y + radius);
            gp.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            g.DrawPath(p, gp);
            // The path is disposed after drawing; the pen passed in is left to the caller.
            gp.Dispose();
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            int remDays = 100;
            remDays = General.GetSubscriptionRemainingDays();
            // Nothing is shown while 15 or more days remain.
            if (remDays < 15)
            {
                string plan = General.GetSubscriptionPlan();
                if (plan == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258858236))
                {
                    // For this plan the dialog appears only on days 14 and 28 of the month, the
                    // only days where Day % 14 == 0. Registered, non-demo installs on other plans
                    // see it on every Shown event.
                    if (DateTime.Today.Day % 14 == 0 && (General.IsRegistredVersion && !General.IsDemoVersion))
                    {
                        new JalroNia.General.frmSubscriptionInfo().ShowDialog();
                    }
                }
                else
                {
                    if (General.IsRegistredVersion && !General.IsDemoVersion)
                    {
                        new JalroNia.General.frmSubscriptionInfo().ShowDialog();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose. The base form is
            // always disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the grid at x 7, 203 and 399 and y 40 and 153, with 190x107 buttons. It wires
        /// Click and the shared rounded-border Paint handler, then hooks Load, Shown and Resize for
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.button5 = new ZenbeVia.Windows.Forms.Button();
            this.btnArabic = new ZenbeVia.Windows.Forms.Button();
            this.btnExit = new ZenbeVia.Windows.Forms.Button();
            this.button6 = new ZenbeVia.Windows.Forms.Button();
            this.btnSales = new ZenbeVia.Windows.Forms.Button();
            this.btnOrder = new ZenbeVia.Windows.Forms.Button();
            this.btnSalesReturn = new ZenbeVia.Windows.Forms.Button();
            this.btnStart = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button5
            // 
            this.button5.ButtonValue = null;
            this.button5.ControlCode = null;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button5.Location = new System.Drawing.Point(225, 12);
            this.button5.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397540798);
            this.button5.Size = new System.Drawing.Size(67, 22);
            this.button5.TabIndex = 186;
            this.button5.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271892871);
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // btnArabic
            // 
            this.btnArabic.ButtonValue = null;
            this.btnArabic.ControlCode = null;
            this.btnArabic.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnArabic.Location = new System.Drawing.Point(311, 12);
            this.btnArabic.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489786896);
            this.btnArabic.Size = new System.Drawing.Size(47, 22);
            this.btnArabic.TabIndex = 14;
            this.btnArabic.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580720433);
            this.btnArabic.UseVisualStyleBackColor = true;
            this.btnArabic.Click += new System.EventHandler(this.btnArabic_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExit.ButtonValue = null;
            this.btnExit.ControlCode = null;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910403717), 18F);
            this.btnExit.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnExit.Location = new System.Drawing.Point(399, 153);
            this.btnExit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-887520324 << 3 ^ 1489785102);
            this.btnExit.Size = new System.Drawing.Size(190, 107);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514728948);
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Paint += new System.Windows.Forms.PaintEventHandler(this.btnSales_Paint);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.SystemColors.HotTrack;
            this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button6.ButtonValue = null;
            this.button6.ControlCode = null;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button6.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833081817), 18F);
            this.button6.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button6.Location = new System.Drawing.Point(203, 153);
            this.button6.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111534894);
            this.button6.Size = new System.Drawing.Size(190, 107);
            this.button6.TabIndex = 4;
            this.button6.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424177291);
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Paint += new System.Windows.Forms.PaintEventHandler(this.btnSales_Paint);
            // 
            // btnSales
            // 
            this.btnSales.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnSales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSales.ButtonValue = null;
            this.btnSales.ControlCode = null;
            this.btnSales.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSales.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360320891), 18F);
            this.btnSales.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSales.Location = new System.Drawing.Point(399, 40);
            this.btnSales.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735497054);
            this.btnSales.Size = new System.Drawing.Size(190, 107);
            this.btnSales.TabIndex = 2;
            this.btnSales.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926213914);
            this.btnSales.UseVisualStyleBackColor = false;
            this.btnSales.Click += new System.EventHandler(this.btnSales_Click);
            this.btnSales.Paint += new System.Windows.Forms.PaintEventHandler(this.btnSales_Paint);
            // 
            // btnOrder
            // 
            this.btnOrder.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOrder.ButtonValue = null;
            this.btnOrder.ControlCode = null;
            this.btnOrder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOrder.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366579221), 18F);
            this.btnOrder.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnOrder.Location = new System.Drawing.Point(7, 40);
            this.btnOrder.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258858154);
            this.btnOrder.Size = new System.Drawing.Size(190, 107);
            this.btnOrder.TabIndex = 3;
            this.btnOrder.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278909312);
            this.btnOrder.UseVisualStyleBackColor = false;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            this.btnOrder.Paint += new System.Windows.Forms.PaintEventHandler(this.btnSales_Paint);
            // 
            // btnSalesReturn
            // 
            this.btnSalesReturn.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnSalesReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSalesReturn.ButtonValue = null;
            this.btnSalesReturn.ControlCode = null;
            this.btnSalesReturn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSalesReturn.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514704416), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalesReturn.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSalesReturn.Location = new System.Drawing.Point(203, 40);
            this.btnSalesReturn.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271893285);
            this.btnSalesReturn.Size = new System.Drawing.Size(190, 107);
            this.btnSalesReturn.TabIndex = 1;
            this.btnSalesReturn.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39406753);
            this.btnSalesReturn.UseVisualStyleBackColor = false;
            this.btnSalesReturn.Click += new System.EventHandler(this.btnSalesReturn_Click);
            this.btnSalesReturn.Paint += new System.Windows.Forms.PaintEventHandler(this.btnSales_Paint);
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStart.ButtonValue = null;
            this.btnStart.ControlCode = null;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStart.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808543151), 18F);
            this.btnStart.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnStart.Location = new System.Drawing.Point(7, 153);
            this.btnStart.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844503614);
            this.btnStart.Size = new System.Drawing.Size(190, 107);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22155601);
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            this.btnStart.Paint += new System.Windows.Forms.PaintEventHandler(this.btnSales_Paint);
            // 
            // frmMainGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(599, 277);
            this.CloseOnEscape = false;
            this.ControlBox = false;
            this.Controls.Add(this.button5);
            this.Controls.Add(this.btnArabic);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.btnSales);
            this.Controls.Add(this.btnOrder);
            this.Controls.Add(this.btnSalesReturn);
            this.Controls.Add(this.btnStart);
            this.KeyPreview = true;
            this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878350888);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880547902);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.ResumeLayout(false);
        }
    }
}
