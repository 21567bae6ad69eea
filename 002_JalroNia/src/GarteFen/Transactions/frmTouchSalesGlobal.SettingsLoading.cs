/*
 * A touch-screen sales form is set up here. The constructor builds the designer controls, loads a
 * colour theme from JSON, sizes the first panel to the primary screen, wires the touch text boxes
 * and then calls LoadSettings. LoadSettings runs a fixed series of small loaders. Most of them
 * read the first line of a text file under the Configuration folder, resolved against the
 * process's current directory, convert it, and store it in a form field. When reading or
 * converting fails, the error is swallowed and the field keeps its earlier value. Helpers are also
 * here for reloading a saved transaction, refreshing parties and products, and hosting panels
 * inside pop-up child forms.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form

    {
        public frmTouchSalesGlobal()
        {
            InitializeComponent();

            // The theme is fetched by its key and deserialized into RPOStheme outside any try
            // block, so a deserialization error escapes the constructor.
            string Newtonstring = GetThemesJson("BLUEYRED");
            RPOStheme = JsonConvert.
                        DeserializeObject<JalroNia.General.Themes.RPOSThemes>(Newtonstring);

            // Set full size when form opens
            pnlFirst.Width = Screen.PrimaryScreen.WorkingArea.Width;  // Resets Display Window based on Screen.PrimaryScreen.WorkingArea.Width
            // The panel fills the working area, which leaves out the taskbar, rather than the full
            // screen bounds.
            pnlFirst.Height = Screen.PrimaryScreen.WorkingArea.Height;  // Resets Display Window based on Screen.PrimaryScreen.WorkingArea.Height
            // The chained assignment sets Left to 0 first and then copies that value into Top,
            // pinning the panel to the form's origin.
            pnlFirst.Top = pnlFirst.Left = 0;

            // When form opens adjust the location of the logo and the back button
            pbLogo.Top = pnlFirst.Width / 2 - 250;
            // The back button shares the continue button's vertical position, so the two sit on
            // one row.
            btnBackToMain.Top = btnContinue.Top;
            // Both offsets are measured from the panel's horizontal centre. With a width of 1920,
            // the logo's left edge lands at 840 and the back button's at 810.
            pbLogo.Left = (pnlFirst.Width / 2 - 120);
            btnBackToMain.Left = pnlFirst.Width / 2 - 150;


            // All four text boxes share the same pair of handlers. The Enter handler's body is
            // empty, so only leaving a box has any effect.
            txtTableNoTbBill.Enter += new System.EventHandler(this.TouchTextBox_Enter);
            txtTableNoTbBill.Leave += new System.EventHandler(this.TouchTextBox_Leave);
            txtOrderNo.Enter += new System.EventHandler(this.TouchTextBox_Enter);
            txtOrderNo.Leave += new System.EventHandler(this.TouchTextBox_Leave);
            txtTokenNo.Enter += new System.EventHandler(this.TouchTextBox_Enter);
            txtTokenNo.Leave += new System.EventHandler(this.TouchTextBox_Leave);
            txtCashRcvd.Enter += new System.EventHandler(this.TouchTextBox_Enter);
            txtCashRcvd.Leave += new System.EventHandler(this.TouchTextBox_Leave);

            cbParty.refreshAccountLedgers();
            cbledgerbank.refreshAccountLedgers(); ;
            SetScrolling();
            // The loaders set the heights of btnAllProductTbBill and btnAllGroupsTbBill, so this
            // call must come after InitializeComponent.
            LoadSettings();
            // This is the checkbox's state at this moment, read after every loader has run.
            PrintAfterSave = chkPrintAfterSave.Checked;
            lblUserName.Text = "User Name: " + ZenbeVia.General.LOGGED_USERNAME;
            OpenedWindowCount += 1;
            // The item panel's height is recorded after the layout steps above have run.
            PanelProductHeight = this.pnlItem.Height;

            // The five privilege and coupon controls are switched on together. When the setting is
            // off, they keep the visibility set in the designer.
            if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
            {
                btnPrivilage_CouponsSummary.Visible
                    = btnCouponAdd.Visible
                    = txtPaymentCouponAmount.Visible
                    = txtRedeeemAmt.Visible
                    = btnPrevilageCard.Visible = true;
            }
            btnAllProductTbBill.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // The comparison is exact, so only "TRUE" or "True" block the discount boxes. Values
            // such as "true" or "1" leave them enabled.
            if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "TRUE" ||
                ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "True")
                txtPaymentDisc.Enabled = txtPaymentDiscPerc.Enabled = false;

            try
            {
                if (ZenbeVia.Settings.MainSettings.EnableSecondDisplay)
                {
                    // The window's left edge is placed 25 pixels past the primary screen's width.
                    // With a 1920-pixel primary screen it becomes 1945, which puts the window on a
                    // display to the right before it is maximized there. Any failure here is
                    // ignored, so the form still opens without the second display.
                    double SDScreenWidth = Screen.PrimaryScreen.Bounds.Width + 25;
                    SDWPF.WindowState = System.Windows.WindowState.Normal;
                    SDWPF.Left = SDScreenWidth; // will show and then maximize over the second screen
                    SDWPF.Show();
                    SDWPF.WindowState = System.Windows.WindowState.Maximized;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The loaders shown in this file each catch their own errors, so a missing or malformed
        /// file does not stop the loaders after it.
        /// </summary>
        private void LoadSettings()
        {
            ShowTableWise();
            ShowDirectBilling();
            ShowPrintKOTOnBilling();
            ShowPrintKOTOnOrder();
            ShowPrintKitchenWiseOnBill();
            ShowPrintKitchenWiseOnOrder();
            ShowCodeSearchFiletering();
            ShowProductSelectionComboModel();
            ShowWaiterAfterSave();
            ShowDonotshowPaymentPopupInBilling();
            ShowIsKOTPrintingPC();
            ShowIsBillingPC();
            GetDefaultServType();
            ShowRateBeforeTax();
            ShowSettleOrderWithLastSelectedEmployee();
            ShowPayLaterOption();
            EnableCounterShift();
            ShowProductViewStyle();
            ShowProductViewHeight();
            ShowImageLocation();
            ShowDisableCardPayment();
            ShowDeliveryCharge();
            ShowDisablePaymentPopupForCreditParties();
            HideBillingOption();
            ShowDisableAutoIncrementQty();
            ShowPrintSettlement();
            ShowZeroPriceWarning();
            ShowstockWithProduct();
            showCheckHoldsummary();

            // The price category and group settings are loaded only when neither version flag is
            // set. Otherwise those fields keep their defaults.
            if (!ZenbeVia.General.ISSOFTBILLVERSION && !ZenbeVia.General.ISSOFTBILLPLUSVERSION)
            {
                GetDefaultPriceCategory();
                ShowGroupCategorySettings();
            }

            // The settlement checkbox is made visible only for this exact database id string. For
            // any other id, its visibility is left unchanged.
            if (ZenbeVia.General.DBID_VALUE == "305")
            {
                chkPrintSettlement.Visible = true;
            }
        }

        private void ShowstockWithProduct()
        {
            try
            {
                string value = "";
                // Convert.ToBoolean accepts "True" or "False" in any case, with surrounding
                // spaces. An empty file makes ReadLine return null, and null converts to false. A
                // missing file or text such as "yes" throws, leaving ShowProductStock unchanged.
                StreamReader sr = new StreamReader(@"Configuration\StockBtnSettings.txt");
                value = sr.ReadLine();
                sr.Close();
                ShowProductStock = Convert.ToBoolean(value);
            }
            catch (Exception ex)
            {

            }
        }
        private void showCheckHoldsummary()
        {
            try
            {
                string value = "";
                // This follows the same one-line pattern. An empty file yields false, while a
                // missing file keeps the current chkholdsummary value.
                StreamReader sr = new StreamReader(@"Configuration\HoldSummuary.txt");
                value = sr.ReadLine();
                sr.Close();
                chkholdsummary = Convert.ToBoolean(value);
            }
            catch (Exception ex)
            {

            }
        }

        private void ShowGroupCategorySettings()
        {
            try
            {
                string value = "";
                StreamReader sr = new StreamReader(@"Configuration\ShowCategorySettings.txt");
                value = sr.ReadLine();
                sr.Close();
                ShowGroupCategory = Convert.ToBoolean(value);
            }
            catch (Exception ex)
            {

            }
        }

        private void ShowDisablePaymentPopupForCreditParties()
        {
            try
            {
                string value = "";
                StreamReader sr = new StreamReader(@"Configuration\Disable_Payment_Popup_ForCreditParty.txt");
                value = sr.ReadLine();
                sr.Close();
                DisablePaymentPopupForCreditParties = Convert.ToBoolean(value);
            }
            catch (Exception ex)
            {

            }
        }
        private void ShowDeliveryCharge()
        {
            try
            {
                string value = "";
                StreamReader sr = new StreamReader(@"Configuration\Delivery_Charge.txt");
                value = sr.ReadLine();
                sr.Close();
                Delivery_Charge_Amt = Convert.ToDouble(value);
            }
            catch (Exception ex)
            {

            }
        }
        private void ShowDisableCardPayment()
        {
            try
            {
                string value = "";
                StreamReader sr = new StreamReader(@"Configuration\DisableCardPayment.txt");
                value = sr.ReadLine();
                sr.Close();
                DisableCardPayment = Convert.ToBoolean(value);
            }
            catch (Exception ex)
            {

            }
        }

        private void ShowImageLocation()
        {
            try
            {
                string value = "";
                StreamReader sr = new StreamReader(@"Configuration\ImageLocationSettings.txt");
                value = sr.ReadLine();
                sr.Close();
                // The path is stored exactly as read, with no trimming or existence check. An
                // empty file stores null.
                ImageLocationPath = value;
            }
            catch (Exception ex)
            {

            }
        }

        private void ShowProductViewStyle()
        {
            try
            {
                string value = "";
                StreamReader sr = new StreamReader(@"Configuration\ProductViewStyle.txt");
                value = sr.ReadLine();
                sr.Close();
                // The style name is kept as raw text, so any later comparisons against it depend
                // on exact spelling.
                ProductViewStyle = value;
            }
            catch (Exception ex)
            {

            }
        }

        private void ShowProductViewHeight()
        {
            try
            {
                string value = "";
                // The number in the file is added to a base height of 50.
                StreamReader sr = new StreamReader(@"Configuration\ProductViewHeightPlusSize.txt");
                value = sr.ReadLine();
                sr.Close();

                // adjust the ProductButtonHeight based on value
                if (50 + Convert.ToInt32(value) > 50)
                {
                    ProductButtonHeight = 50 + Convert.ToInt32(value);
                    btnAllProductTbBill.Height = ProductButtonHeight;
                    btnAllGroupsTbBill.Height =  ProductButtonHeight;
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void EnableCounterShift()
        {
            try
            {
                string value = "";
                StreamReader sr = new StreamReader(@"Configuration\IsEnableCounterShift.txt");
                value = sr.ReadLine();
                sr.Close();
                blnEnableCouterShift = Convert.ToBoolean(value);
            }
            catch (Exception ex)
            {

            }
        }

        private void ShowPayLaterOption()
        {
            try
            {
                string value = "";
                StreamReader sr = new StreamReader(@"Configuration\IsEnablePaylaterOption.txt");
                value = sr.ReadLine();
                sr.Close();
                blnEnablePaylaterOption = Convert.ToBoolean(value);
            }
            catch (Exception ex)
            {

            }
        }

        private void ShowSettleOrderWithLastSelectedEmployee()
        {
            try
            {
                string value = "";
                StreamReader sr = new StreamReader(@"Configuration\IsSettleBillWithLastSelectedEmployee.txt");
                value = sr.ReadLine();
                sr.Close();
                blnSettleBillwithLastSelectedEmployee = Convert.ToBoolean(value);
            }
            catch (Exception ex)
            {

            }
        }

        private void GetDefaultServType()
        {
            try
            {
                string value = "";
                StreamReader sr = new StreamReader(@"Configuration\DefaultServType.txt");
                value = sr.ReadLine();
                // The raw line is stored before the reader is closed. An empty file stores null.
                Default_Serv_Type = value;
                sr.Close();
            }
            catch (Exception ex)
            {

            }
        }

        private void ShowRateBeforeTax()
        {
            // The inventory setting takes priority. When it is true, the file is never read, so
            // the file can only turn the option on when the inventory setting is off.
            if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax == true)
            {
                blnShowRateBeforeTax = true;
                return;
            }

            try
            {
                string value = "";
                StreamReader sr = new StreamReader(@"Configuration\IsShowRateBeforeTax.txt");
                value = sr.ReadLine();
                // When the file is missing or unreadable, blnShowRateBeforeTax keeps whatever
                // value it had before this call.
                blnShowRateBeforeTax = Convert.ToBoolean(value);
                sr.Close();
            }
            catch (Exception ex)
            {
            }


        }

        private void TouchTextBox_Leave(object sender, EventArgs e)
        {

            try
            {
                // Leaving any touch text box hides the shared keyboard form. Errors while hiding
                // it are ignored.
                frmKeyBoard.Visible = false;

            }
            catch (Exception ex) { }
        }

        private void TouchTextBox_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// This loads a saved transaction by its master id, then puts the form back into new-entry
        /// mode. It clears edit mode, blanks the token and order numbers, fetches fresh voucher and
        /// daily numbers, and resets the date to the software date.
        /// </summary>
        public void ReloadDetailsUsingMasterId(Int64 InvTransMasterID)
        {
            LoadInvTransMaster("", "", InvTransMasterID);
            isEdit = false;
            InvTransMasterID = 0;
            EnableControls();

            txtTokenNo.Text = txtOrderNo.Text = "";
            GetNextVrNo(VOUCHERTYPE);

            dtpDate.Value = ZenbeVia.General.SoftwareDate;

            GetNextDailyVrNo(VOUCHERTYPE);
            PrevDeliveryManID = 0;

            // Save is enabled only when the user has add rights for the voucher type. Without that
            // right, the button keeps its current state rather than being disabled.
            if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE))
                btnSave.Enabled = true;

            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
        }

        private void RefreshParties()
        {
            // The party data set is reloaded before the combo refreshes. Afterwards the default
            // cash ledger is selected again, so the party choice always ends up on cash.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            this.cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
        }

        /// <summary>
        /// This private method has the same signature as the inherited Refresh, so calls to
        /// Refresh() inside this class run it instead of the control repaint.
        /// </summary>
        private void Refresh()
        {
            RefreshParties();
            RefreshProducts();
        }

        private void RefreshProducts()
        {
            LoadAllProductList();
            // Clearing the last selected group id after reloading products means no previously
            // chosen group is treated as current.
            LastSelectedGroupID = 0;
        }

        #region Variables

        /// <summary>
        /// Each form instance creates its own five host forms. SetuppanelForm later moves designer
        /// panels into them so that they can be shown as pop-ups.
        /// </summary>
        public ZenbeVia.Windows.Forms.Form frmSplit = new ZenbeVia.Windows.Forms.Form();
        public ZenbeVia.Windows.Forms.Form frmMerge = new ZenbeVia.Windows.Forms.Form();
        public ZenbeVia.Windows.Forms.Form frmTable = new ZenbeVia.Windows.Forms.Form();
        public ZenbeVia.Windows.Forms.Form frmKeyBoard = new ZenbeVia.Windows.Forms.Form();
        public ZenbeVia.Windows.Forms.Form frmPendingOrder = new ZenbeVia.Windows.Forms.Form();

        public string SelectedProductDescription = "";
        public string CUSTOMER_TYPE = "";
        public string Party_TaxRegNumber = "";

        public string GuId_Transaction = "";

        /// <summary>
        /// Adding a panel to a host form's Controls removes it from its current parent on this
        /// form. Each host is then sized from its panel plus room for borders: for example, a
        /// 300×400 split panel gives a 320×440 form.
        /// </summary>
        private void SetuppanelForm()
        {
            // The keyboard form is left out of this line, so it keeps its control box. That is why
            // its closing is intercepted below.
            this.frmPendingOrder.ControlBox = this.frmMerge.ControlBox = this.frmSplit.ControlBox = this.frmTable.ControlBox = false;

            this.frmMerge.Text = "TABLE MERGE";
            this.frmSplit.Text = "ORDER SPLIT";
            this.frmTable.Text = "SELECT TABLE TO MERGE";
            this.frmKeyBoard.Text = "KEYBOARD";
            this.frmPendingOrder.Text = "PENDING ORDER ";

            this.frmPendingOrder.StartPosition = this.frmKeyBoard.StartPosition = this.frmSplit.StartPosition
                                        = this.frmTable.StartPosition = this.frmMerge.StartPosition = FormStartPosition.CenterParent;
            frmSplit.Controls.Add(this.pnlSplit);  // adding the panel
            frmMerge.Controls.Add(this.pnlMerge);
            frmTable.Controls.Add(this.gpbTables);
            frmKeyBoard.Controls.Add(this.pnlKeyboard);
            this.frmPendingOrder.Controls.Add(this.pnlPendingOrder);

            frmSplit.Height = pnlSplit.Height + 40;
            frmSplit.Width = pnlSplit.Width + 20;

            frmMerge.Height = pnlMerge.Height + 40;
            frmMerge.Width = pnlMerge.Width + 20;

            frmTable.Height = pnlTables.Height + 130;
            frmTable.Width = pnlTables.Width + 20;

            frmKeyBoard.Height = pnlKeyboard.Height + 40;
            frmKeyBoard.Width = pnlKeyboard.Width + 20;

            this.frmPendingOrder.Height = pnlPendingOrder.Height + 40;
            this.frmPendingOrder.Width = pnlPendingOrder.Width + 20;



            // Each panel is placed at the top-left corner of its host form's client area.
            this.pnlPendingOrder.Location = this.pnlKeyboard.Location = this.pnlSplit.Location = this.gpbTables.Location = this.pnlMerge.Location = new Point(0, 0);
            frmKeyBoard.MinimizeBox = false;

            frmKeyBoard.FormClosing += new FormClosingEventHandler(frmKeyBoard_FormClosing);
        }

        /// <summary>
        /// Closing is cancelled and the form is only hidden, so the same frmKeyBoard instance and
        /// the pnlKeyboard it hosts survive for the next use. Without the cancel, closing would
        /// dispose the form along with the panel.
        /// </summary>
        private void frmKeyBoard_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmKeyBoard.Hide();
            frmKeyBoard.Parent = null;
            e.Cancel = true;
        }

        #endregion Variables
    }
}
