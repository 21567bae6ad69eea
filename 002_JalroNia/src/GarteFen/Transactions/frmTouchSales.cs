/*
 * Builds and prepares a touch-screen sales form. The constructor creates the popup host forms and
 * loads the theme JSON. It sizes the first panel, wires the touch text boxes and reads per-machine
 * settings through LoadSettings. When enabled, it opens a WPF customer display on a second screen.
 * The shown setting readers each read the first line of a named text file and convert it into a
 * field, swallowing any error so the field keeps its earlier value. InitialSetUp then moves
 * designer panels into the popup forms, configures the grids, loads lists and lays out the logo
 * panel. ReloadDetailsUsingMasterId shows a saved record and resets the form for a fresh entry.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Forms;
using CydaVo.Masters;
using ZenbeVia;
using Newtonsoft.Json;
using WpfSecondDisplay;
using ZenbeVia.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region Initializations

        public frmTouchSales()
        {
            InitializeComponent();

            // These empty forms must exist before SetuppanelForm moves panels into them.
            // frmKeyBoard must also exist before any touch text box loses focus, because
            // TouchTextBox_Leave sets its Visible property.
            frmSplit = new ZenbeVia.Windows.Forms.Form();
            frmMerge = new ZenbeVia.Windows.Forms.Form();
            frmTable = new ZenbeVia.Windows.Forms.Form();
            frmKeyBoard = new ZenbeVia.Windows.Forms.Form();
            frmPendingOrder = new ZenbeVia.Windows.Forms.Form();

            #region ThemesManagement       
            // The theme is deserialized into RPOStheme during construction, ahead of the rest of
            // the layout work.
            string ThemesContent = GetThemesJson("Themes.json");
            RPOStheme = JsonConvert.DeserializeObject<JalroNia.General.Themes.RPOSThemes>(ThemesContent);
            #endregion

            // pnlFirst is stretched over the primary screen's working area, excluding the taskbar,
            // and pinned to the form's top-left corner.
            pnlFirst.Width = Screen.PrimaryScreen.WorkingArea.Width;
            pnlFirst.Height = Screen.PrimaryScreen.WorkingArea.Height;

            pnlFirst.Top = pnlFirst.Left = 0;

            // The logo and back button are positioned from pnlFirst's width. For a width of 1920,
            // the logo top is 710 and its left is 840, and the back button's left is 810.
            pbLogo.Top = pnlFirst.Width / 2 - 250;
            btnBackToMain.Top = btnContinue.Top;

            pbLogo.Left = pnlFirst.Width / 2 - 120;
            btnBackToMain.Left = pnlFirst.Width / 2 - 150;

            // Leaving any of these four text boxes hides the on-screen keyboard popup.
            txtTableNoTbBill.Enter += new EventHandler(TouchTextBox_Enter);
            txtTableNoTbBill.Leave += new EventHandler(TouchTextBox_Leave);

            txtOrderNo.Enter += new EventHandler(TouchTextBox_Enter);
            txtOrderNo.Leave += new EventHandler(TouchTextBox_Leave);

            txtTokenNo.Enter += new EventHandler(TouchTextBox_Enter);
            txtTokenNo.Leave += new EventHandler(TouchTextBox_Leave);

            txtCashRcvd.Enter += new EventHandler(TouchTextBox_Enter);
            txtCashRcvd.Leave += new EventHandler(TouchTextBox_Leave);

            cbParty.refreshAccountLedgers();
            SetScrolling();
            LoadSettings();
            // This is a snapshot of the checkbox state at construction time, taken after
            // LoadSettings has run.
            PrintAfterSave = chkPrintAfterSave.Checked;
            lblUserName.Text = "Name: " + General.LOGGED_USERNAME;
            ++OpenedWindowCount;

            // Records pnlItem's designer height before any later resizing changes it.
            PanelProductHeight = pnlItem.Height;

            // The privilege-card and coupon controls are only ever switched on here. When the
            // setting is off, they keep their designer visibility.
            if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
            {
                btnPrevilageCard.Visible = txtRedeeemAmt.Visible = btnCouponAdd.Visible = btnPrivilage_CouponsSummary.Visible = txtPaymentCouponAmount.Visible = true;
            }

            btnAllProductTbBill.TextAlign = ContentAlignment.MiddleCenter;
            // Only the exact texts "YES" and "Yes" block bill discounts; any other casing, such as
            // "yes", leaves both discount boxes enabled.
            if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "YES" || ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "Yes")
            {
                txtPaymentDisc.Enabled = txtPaymentDiscPerc.Enabled = false;
            }

            try
            {
                // The display's Left is the primary screen's full width plus 25, so for a
                // 1920-pixel screen it is 1945, which falls on a monitor to the right. The window
                // is set to Normal first so that Left takes effect, then maximized on that
                // monitor. An existing SDWPF instance is reused, and any failure is swallowed so
                // the sales form still opens.
                if (ZenbeVia.Settings.MainSettings.EnableSecondDisplay)
                {
                    double _WPFCustomerDisplay_Left = Screen.PrimaryScreen.Bounds.Width + 25;    //25 pixels right of the primary screen
                    if (SDWPF == null) SDWPF = new WindowSecondDisplay(ZenbeVia.General.COUNTERNAME, ZenbeVia.General.LOGGED_USERNAME, new JalroNia.General.Addons().IsAddonInstalled("SND"), ZenbeVia.Settings.MainSettings.SecondDisplayImagesPath);
                    SDWPF.WindowState = System.Windows.WindowState.Normal;
                    SDWPF.Left = _WPFCustomerDisplay_Left;
                    SDWPF.Show();
                    SDWPF.WindowState = System.Windows.WindowState.Maximized;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs every setting reader in a fixed order. GetDefaultServType must run before
        /// InitialSetUp, which copies Default_Serv_Type into cbEatType. Price category and group
        /// category settings load only when neither soft-bill version flag is set.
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
            showCustomerlistTakeaway();
            if (!General.ISSOFTBILLVERSION && !General.ISSOFTBILLPLUSVERSION)
            {
                GetDefaultPriceCategory();
                ShowGroupCategorySettings();
            }

            // A DBID_VALUE of "15" shows the print-settlement checkbox regardless of the settings
            // files.
            if (General.DBID_VALUE == "15")
            {
                chkPrintSettlement.Visible = true;
            }
        }

        /// <summary>
        ///  Show Stock with Product Settings
        /// </summary>
        private void ShowstockWithProduct()
        {
            try
            {
                string _val = "";
                // The relative file name resolves against the process working directory. A missing
                // file throws, the error is swallowed, and ShowProductStock keeps its current
                // value.
                System.IO.StreamReader _file = new System.IO.StreamReader(@"RPOS_ShowStock_SETTINGS.txt");
                _val = _file.ReadLine();
                _file.Close();
                // Convert.ToBoolean accepts "True" or "False" in any case. It returns false for a
                // null line from an empty file and throws on an empty or other line.
                ShowProductStock = System.Convert.ToBoolean(_val);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Show Group Category Settings
        /// </summary>
        private void ShowGroupCategorySettings()
        {
            try
            {
                string _val = "";
                System.IO.StreamReader _file = new System.IO.StreamReader(@"RPOS_GROUP_CATEGORY_SETTINGS.txt");
                _val = _file.ReadLine();
                _file.Close();
                // With the same parsing rules, a missing file leaves ShowGroupCategory unchanged
                // and an empty file sets it to false.
                ShowGroupCategory = System.Convert.ToBoolean(_val);
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowDisablePaymentPopupForCreditParties()
        {
            try
            {
                string _val = "";
                System.IO.StreamReader _file = new System.IO.StreamReader(@"RPOS_DisablePaymentWindowForCreditParties_SETTINGS.txt");
                _val = _file.ReadLine();
                _file.Close();
                DisablePaymentPopupForCreditParties = System.Convert.ToBoolean(_val);
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowDeliveryCharge()
        {
            try
            {
                string _val = "";
                System.IO.StreamReader _file = new System.IO.StreamReader(@"RPOS_DeliveryCharge_SETTINGS.txt");
                _val = _file.ReadLine();
                _file.Close();
                Delivery_Charge_Amt = System.Convert.ToDouble(_val);
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowDisableCardPayment()
        {
            try
            {
                string _val = "";
                System.IO.StreamReader _file = new System.IO.StreamReader(@"RPOS_DisableCard_SETTINGS.txt");
                _val = _file.ReadLine();
                _file.Close();
                DisableCardPayment = System.Convert.ToBoolean(_val);
                // The card amount box and the UPI button are enabled exactly when card payment is
                // not disabled. This line only runs when the file parses, so otherwise the
                // designer state remains.
                txtPaymentCardAmt.Enabled = btnUPI.Enabled = !DisableCardPayment;
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowImageLocation()
        {
            try
            {
                string _val = "";
                System.IO.StreamReader _file = new System.IO.StreamReader(@"RPOS_ImageLocation_SETTINGS.txt");
                _val = _file.ReadLine();
                _file.Close();
                // An empty file yields a null path, and a missing file keeps the previous
                // ImageLocationPath.
                ImageLocationPath = _val;
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowProductViewStyle()
        {
            try
            {
                string _val = "";
                System.IO.StreamReader _file = new System.IO.StreamReader(@"RPOS_PRODUCT_VIEW_STYLE_SETTINGS.txt");
                _val = _file.ReadLine();
                _file.Close();
                // The style is stored as raw text with no validation; an empty file gives null.
                ProductViewStyle = _val;
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowProductViewHeight()
        {
            try
            {
                string _val = "";
                System.IO.StreamReader _file = new System.IO.StreamReader(@"RPOS_PRODUCT_VIEW_HEIGHT_SETTINGS.txt");
                _val = _file.ReadLine();
                _file.Close();

                // The file value is added to 50: a line of "10" gives 60, and a missing line
                // gives exactly 50, which fails the test and keeps the designer heights. An empty
                // or non-numeric line throws and is swallowed, so button heights
                // stay unchanged.
                if (50 + System.Convert.ToInt32(_val) > 50)
                {
                    // Negative file values also fail the test above, so only positive offsets
                    // enlarge the buttons.
                    ProductButtonHeight = 50 + System.Convert.ToInt32(_val);

                    btnAllProductTbBill.Height = ProductButtonHeight;
                    btnAllGroupsTbBill.Height = ProductButtonHeight;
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
                string _val = "";
                System.IO.StreamReader _file = new System.IO.StreamReader(@"RPOS_EnableCounterShift_SETTINGS.txt");
                _val = _file.ReadLine();
                _file.Close();
                // With the same parsing rules, a missing or unreadable file leaves the
                // counter-shift flag at its prior value.
                blnEnableCouterShift = System.Convert.ToBoolean(_val);
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowPayLaterOption()
        {
            try
            {
                string _val = "";
                System.IO.StreamReader _file = new System.IO.StreamReader(@"RPOS_EnablePayLaterOption_SETTINGS.txt");
                _val = _file.ReadLine();
                _file.Close();
                // With the same parsing rules, a missing or unreadable file leaves the pay-later
                // flag at its prior value.
                blnEnablePaylaterOption = System.Convert.ToBoolean(_val);
            }
            catch (Exception ex)
            {
            }
        }

        private void showCustomerlistTakeaway()
        {
            try
            {
                string _val = "";
                System.IO.StreamReader _file = new System.IO.StreamReader(@"RPOS_showCustomerlistTakeaway_SETTINGS.txt");
                _val = _file.ReadLine();
                _file.Close();
                CustomerlistTakeaway = System.Convert.ToBoolean(_val);
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowSettleOrderWithLastSelectedEmployee()
        {
            try
            {
                string _val = "";
                System.IO.StreamReader _file = new System.IO.StreamReader(@"RPOS_ShowSettleOrderWithLastEmployee_SETTINGS.txt");
                _val = _file.ReadLine();
                _file.Close();
                blnSettleBillwithLastSelectedEmployee = System.Convert.ToBoolean(_val);
            }
            catch (Exception ex)
            {
            }
        }

        private void GetDefaultServType()
        {
            try
            {
                string _val = "";
                System.IO.StreamReader _file = new System.IO.StreamReader(@"RPOS_DEFAULT_DELIVERY_TYPE_SETTINGS.txt");
                _val = _file.ReadLine();
                // The value is stored as text before the file is closed. An empty file gives null,
                // which InitialSetUp later places into cbEatType.Text.
                Default_Serv_Type = _val;
                _file.Close();
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowRateBeforeTax()
        {
            // The global inventory setting takes precedence; the local file is read only when that
            // setting is false.
            if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
                blnShowRateBeforeTax = true;
            else
            {
                try
                {
                    string _val = "";
                    System.IO.StreamReader _file = new System.IO.StreamReader(@"RPOS_SHOW_RATE_BEFORE_TAX_SETTINGS.txt");
                    _val = _file.ReadLine();
                    blnShowRateBeforeTax = System.Convert.ToBoolean(_val);
                    _file.Close();
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void TouchTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // Hiding the form rather than closing it keeps the keyboard panel hosted and
                // reusable.
                frmKeyBoard.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void TouchTextBox_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads the saved transaction by its ID, passing empty strings for the first two
        /// arguments, then turns the screen into a new entry. The voucher number is generated
        /// before the date is reset, and the daily number after. Save is enabled only when the user
        /// has the add right. Delete, print and edit are disabled because no saved record is open
        /// afterwards.
        /// </summary>
        public void ReloadDetailsUsingMasterId(long InvTransMasterID)
        {
            LoadInvTransMaster("", "", InvTransMasterID);
            isEdit = false;
            InvTransMasterID = 0;
            EnableControls();
            txtTokenNo.Text = txtOrderNo.Text = "";
            GetNextVrNo(VOUCHERTYPE);
            dtpDate.Value = General.SoftwareDate;
            GetNextDailyVrNo(VOUCHERTYPE);
            PrevDeliveryManID = 0;
            if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE))
                btnSave.Enabled = true;
            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
        }

        private void RefreshParties()
        {
            // Party data is reloaded before the combo is refreshed, so the combo can see any new
            // ledgers.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;

            // When a counter-specific cash ledger exists and sales counters are allowed, that
            // ledger replaces the default and the combo is locked to it.
            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }
        }

        /// <summary>
        /// Parties are refreshed before products; RefreshProducts then clears the remembered group
        /// so the next group selection starts fresh.
        /// </summary>
        private void Refresh()
        {
            RefreshParties();
            RefreshProducts();
        }

        private void RefreshProducts()
        {
            LoadAllProductList();
            LastSelectedGroupID = 0;
        }

        private void SetuppanelForm()
        {
            // The keyboard form is left out here, so it keeps its control box; its close is
            // handled by frmKeyBoard_FormClosing.
            frmSplit.ControlBox = frmMerge.ControlBox =
            frmTable.ControlBox = frmPendingOrder.ControlBox = false;

            frmMerge.Text = "Merge Tables";
            frmSplit.Text = "Select Table to Split";
            frmTable.Text = "Select Table";
            frmKeyBoard.Text = "Keyboard";
            frmPendingOrder.Text = "Pending Orders";

            frmPendingOrder.StartPosition = frmKeyBoard.StartPosition = frmSplit.StartPosition = frmTable.StartPosition = frmMerge.StartPosition = FormStartPosition.CenterParent;

            // Adding a designer panel to a popup form's Controls collection takes it out of its
            // current parent, so these panels now appear only inside their popups.
            frmSplit.Controls.Add(pnlSplit);
            frmMerge.Controls.Add(pnlMerge);
            frmTable.Controls.Add(gpbTables);
            frmKeyBoard.Controls.Add(pnlKeyboard);
            frmPendingOrder.Controls.Add(pnlPendingOrder);

            frmSplit.Height = frmSplit.Height + 40;
            frmSplit.Width = pnlSplit.Width + 20;
            // Each popup is sized from its hosted panel plus 20 pixels of width and 40 of height
            // for borders and the title bar. frmTable instead adds 130 to pnlTables' height.
            frmMerge.Height = pnlMerge.Height + 40;
            frmMerge.Width = pnlMerge.Width + 20;
            frmTable.Height = pnlTables.Height + 130;
            frmTable.Width = pnlTables.Width + 20;
            frmKeyBoard.Height = pnlKeyboard.Height + 40;
            frmKeyBoard.Width = pnlKeyboard.Width + 20;
            frmPendingOrder.Height = pnlPendingOrder.Height + 40;
            frmPendingOrder.Width = pnlPendingOrder.Width + 20;

            pnlPendingOrder.Location = pnlKeyboard.Location = pnlSplit.Location = gpbTables.Location = pnlMerge.Location = new System.Drawing.Point(0, 0);

            frmKeyBoard.MinimizeBox = false;
            frmKeyBoard.FormClosing += new FormClosingEventHandler(frmKeyBoard_FormClosing);
        }

        /// <summary>
        /// The close is cancelled, so the keyboard form is never disposed and can be shown again
        /// with its panel intact; it is only hidden and detached from any parent.
        /// </summary>
        private void frmKeyBoard_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmKeyBoard.Hide();
            frmKeyBoard.Parent = null;
            e.Cancel = true;
        }

        /// <summary>
        /// Must run after the constructor, because it relies on the popup forms created there and
        /// on Default_Serv_Type set by LoadSettings.
        /// </summary>
        private void InitialSetUp()
        {
            SetuppanelForm();
            // Turning off auto-generation makes these grids show only their designer columns when
            // a data source is bound.
            dgvDescription.AutoGenerateColumns = false;
            dgvSplitingTables.AutoGenerateColumns = false;
            dgvTablesToMerge.AutoGenerateColumns = false;
            dgvPendingOrderTokens.AutoGenerateColumns = false;
            dgvPendingOrderTables.AutoGenerateColumns = false;

            // Pre-adding 200, 50 and 50 blank rows gives these grids fixed row slots to fill in
            // place.
            dgvItems.Rows.Add(200);
            dgvItemToSplit.Rows.Add(50);
            dgvPendingOrderItems.Rows.Add(50);
            dgvItems.Font = new System.Drawing.Font("Verdana", 12);
            dgvItemToSplit.Font = new System.Drawing.Font("Verdana", 12);
            dgvItemToMerge.Font = new System.Drawing.Font("Verdana", 12);
            dgvDescription.Font = new System.Drawing.Font("Verdana", 12);
            dgvSplitingTables.Font = new System.Drawing.Font("Verdana", 12);
            dgvTablesToMerge.Font = new System.Drawing.Font("Verdana", 12);
            dgvPendingOrderTables.Font = new System.Drawing.Font("Verdana", 12);
            dgvPendingOrderTokens.Font = new System.Drawing.Font("Verdana", 12);
            dgvPendingOrderItems.Font = new System.Drawing.Font("Verdana", 12);

            LoadAllProductList();
            LoadSittingTableList();

            dgvItems.RequiredColumnIndex = 1;
            dgvItems.AddSummaryColumns("Rate");
            dgvItems.AddSummaryColumns("Quantity");
            dgvItems.AddSummaryColumns("Amount");
            dgvItems.AddSummaryColumns("TotalAmt");
            dgvItems.AddSummaryColumns("TaxAmount");

            dgvItemToMerge.RequiredColumnIndex = 1;
            dgvItemToMerge.AddSummaryColumns("MergedQty");
            dgvItemToMerge.AddSummaryColumns("TotalAmount");

            pnlGroup.Controls.Clear();
            pnlItem.Controls.Clear();

            LoadWaiter();
            LoadPriceCategory();
            LoadProductDescriptions();
            // Calling the click and resize handlers with null arguments puts the form into order
            // mode and applies the resize layout before the main panel is shown.
            btnOrder_Click(null, null);
            frmTransaction_Resize_1(null, null);
            pnlMain.Visible = true;
            lblSelectedSeat.Text = "";
            dtpDate.Value = General.SoftwareDate;
            cbEatType.Text = Default_Serv_Type;

            // The logo panel fills the gap between pnlNumbers and pnlButtons, less 5 pixels. For
            // pnlNumbers.Right at 400 and pnlButtons.Left at 900, its width is 495.
            pnlLogo.Left = pnlNumbers.Right;
            pnlLogo.Top = txtSearchProducts.Top;
            pnlLogo.Width = pnlButtons.Left - pnlLogo.Left - 5;
            pnlLogo.Height = pnlNumbers.Bottom - pnlLogo.Top - 5;
        }


        #endregion
    }
}
