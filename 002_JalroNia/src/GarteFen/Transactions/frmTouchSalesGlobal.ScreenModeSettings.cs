/*
 * Reads per-machine feature switches from small settings files and reshapes the touch sales screen
 * to match, then handles the form's shown, activated and assorted control events. Most switch
 * readers take the first line of a file, convert it to a bool and store it in a form field. The
 * KOT-printing and billing PC checks only test whether a marker file exists next to the
 * executable, and then disable or hide the ordering and billing buttons. The shown handler runs
 * the startup sequence: cash ledger, theme, group categories, telephone pickup and subscription
 * reminder. Login and logout reset the bill and require a valid waiter before the form counts as
 * logged in.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Methods
        /// <summary>
        /// Hides the billing button when the setting file's first line converts to true. A missing
        /// file, an unreadable file or text other than true/false is caught, so
        /// blnHideBillingOption keeps its previous value.
        /// </summary>
        void HideBillingOption()
        {
            try
            {
                string themesFileData = "";
                StreamReader reader = new StreamReader(ZenbeVia.General.FilePath(General.BriterelFilePathsSS.HideBillingOption));
                themesFileData = reader.ReadLine();
                reader.Close();
                // An empty file makes ReadLine return null, and Convert.ToBoolean turns null into
                // false rather than throwing.
                blnHideBillingOption = Convert.ToBoolean(themesFileData);
            }
            catch (Exception ex)
            {

            }

            // The check sits outside the try, so a value set earlier still hides the button even
            // when the file read fails.
            if (blnHideBillingOption)
                btnBilling.Visible = false;
        }

        /// <summary>
        /// Treats the machine as a KOT-printing PC when a marker file exists, whatever the file
        /// holds.
        /// </summary>
        void ShowIsKOTPrintingPC()
        {
            try
            {
                // The path is the executable's directory joined by plain concatenation with no
                // separator added, so the FilePath fragment must begin with one for the file to be
                // found.
                var filePath = Path.GetDirectoryName(Application.ExecutablePath) + ZenbeVia.General.FilePath(General.BriterelFilePathsSS.IsKOTPrintingPC);
                FileInfo fl = new FileInfo(filePath);
                if (fl.Exists)
                {
                    // The flag is only ever set to true here, never cleared, so a value left from
                    // an earlier call stays in force.
                    IsKOTPrintingPC = true;
                }
            }
            catch (Exception ex)
            {

            }

            // On a KOT-printing PC the billing and settlement buttons are hidden, and delivery,
            // split, table shift and the other menu are disabled, which limits this screen to
            // taking orders.
            if (IsKOTPrintingPC)
            {
                btnOtherMenu.Enabled = false;
                btnEatTypeDelivery.Enabled = false;
                btnBilling.Visible = btnSettlement.Visible = false;
                btnEatTypeDelivery.Enabled = false;
                btnDeliveryList.Enabled = btnDeliveryPending.Enabled = false;
                btnSplit.Enabled = btnTableShift.Enabled = false;
                btnBilling.ForeColor = btnSettlement.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Same marker-file test as ShowIsKOTPrintingPC, but for a billing PC. The file's presence
        /// alone sets IsBillingPC.
        /// </summary>
        void ShowIsBillingPC()
        {
            try
            {
                var filePath = Path.GetDirectoryName(Application.ExecutablePath) + ZenbeVia.General.FilePath(General.BriterelFilePathsSS.IsBillingPC);
                FileInfo fl = new FileInfo(filePath);
                if (fl.Exists)
                {
                    IsBillingPC = true;
                }
            }
            catch (Exception ex)
            {

            }

            // A billing PC loses order, pending-order and settlement, plus take-away and delivery.
            // Only billing stays, so the screen is limited to producing bills.
            if (IsBillingPC)
            {
                btnOtherMenu.Enabled = false;
                btnEatTypeDelivery.Enabled = false;
                btnOrderPending.Visible = btnSettlement.Visible = btnOrder.Visible = false;
                btnEatTypeOUT.Enabled = btnEatTypeDelivery.Enabled = false;
                btnDeliveryList.Enabled = btnDeliveryPending.Enabled = btnTakeAwayList.Enabled = false;
                btnSplit.Enabled = btnTableShift.Enabled = false;
                btnOrderPending.Enabled = btnOrder.Enabled = btnSettlement.Enabled = false;
                btnBilling.ForeColor = btnSettlement.ForeColor = btnOrderPending.ForeColor =  Color.White;
            }
        }

        /// <summary>
        /// Loads EnableCodesearchFiltering from its setting file. This method changes no controls;
        /// the field is read by other code.
        /// </summary>
        void ShowCodeSearchFiletering()
        {
            try
            {
                string themesFileData = "";
                StreamReader reader = new StreamReader(ZenbeVia.General.FilePath(General.BriterelFilePathsSS.EnableCodeSearchFiltering));
                themesFileData = reader.ReadLine();
                reader.Close();
                EnableCodesearchFiltering = Convert.ToBoolean(themesFileData);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Switches between the large product view and the normal layout. ShowLargeview true hides
        /// the entry boxes, keyboard, number pad and description grid, and stretches the item and
        /// group panels. False restores them.
        /// </summary>
        void ShowFullScreenMode(bool ShowLargeview)
        {
            if (ShowLargeview)
            {
                pnlProductComboModel.Visible = false;
                pnlDescriptionGrid.Visible = false;
                pnlKeyboard.Visible = false;
                pnlNumbers.Visible = false;

                txtPCode.Visible = false;
                txtQtyCode.Visible = false;
                txtRateCode.Visible = false;
                txtOpenProduct.Visible = false;
                btnClearSearch.Visible = false;
                txtSearchProducts.Visible = false;
                lblCode.Visible = false;
                lblQty.Visible = false;
                lblRate.Visible = false;
                lblOpenProduct.Visible = false;
                lblNamesearch.Visible = false;
                pnlLogo.Visible = true;
                pnlLogo.Height = 50;
                txtLargeViewSearch.Visible = true;
                txtLargeViewSearch.Left = pnlItem.Left;
                if (ShowGroupCategory)
                {
                    // The panels fill the form minus a fixed margin and the category strip. The
                    // margin is 50 larger when group categories are shown. Example: form height
                    // 768 and category strip 40 give 768-150-40 = 578, or 628 without categories.
                    pnlItem.Height = pnlGroup.Height = this.Height - 150 - pnlGroupCategory.Height;
                }
                else
                {
                    pnlItem.Height = pnlGroup.Height = this.Height - 100 - pnlGroupCategory.Height;
                }
                
                // The remarks and large-view search boxes move only when a theme is loaded and the
                // large view box is ticked. They are placed 70 pixels above the form's bottom
                // edge.
                if (RPOStheme != null && chkLargeView.Checked) 
                    lblRemarks.Top = txtRemarks.Top =  txtLargeViewSearch.Top = this.Bottom - 70;
                // The logo panel becomes a 50-pixel strip under the item panel, matching its
                // width.
                pnlLogo.Left = pnlGroup.Left;
                pnlLogo.Top = pnlItem.Bottom + 10;
                pnlLogo.Width = pnlItem.Width;
            }
            else
            {
                pnlDescriptionGrid.Visible = true;
                pnlKeyboard.Visible = true;
                pnlNumbers.Visible = true;
                // PanelProductHeight is the stored normal height. The normal layout relies on it
                // having been captured before the large view first changed the panels.
                pnlItem.Height = pnlGroup.Height = PanelProductHeight;

                if (RPOStheme != null && chkLargeView.Checked) 
                    lblRemarks.Top = txtRemarks.Top = txtLargeViewSearch.Top = pnlItem.Bottom + 2;
                pnlLogo.Visible = true;
                txtPCode.Visible = true;
                txtQtyCode.Visible = true;
                txtRateCode.Visible = true;
                txtOpenProduct.Visible = true;
                btnClearSearch.Visible = true;
                txtSearchProducts.Visible = true;
                lblCode.Visible = true;
                lblQty.Visible = true;
                lblRate.Visible = true;
                lblOpenProduct.Visible = true;
                lblNamesearch.Visible = true;
                picLogo.Visible = true;
                // The logo fills the gap between the number pad and the button panel, leaving a
                // 5-pixel margin on the right and the bottom.
                pnlLogo.Left= pnlNumbers.Right;
                pnlLogo.Top = txtSearchProducts.Top;
                pnlLogo.Width = pnlButtons.Left - pnlLogo.Left-5;
                pnlLogo.Height = pnlNumbers.Bottom - pnlLogo.Top-5;
                txtLargeViewSearch.Visible = false;
            }
        }

        /// <summary>
        /// Reads the combo-model search switch. When it is on, the combo panel takes the product
        /// code box's position and every separate code, quantity, rate and name-search control is
        /// hidden.
        /// </summary>
        void ShowProductSelectionComboModel()
        {
            try
            {
                string themesFileData = "";
                StreamReader reader = new StreamReader(ZenbeVia.General.FilePath(General.BriterelFilePathsSS.EnableComboModelProductSearch));
                themesFileData = reader.ReadLine();
                reader.Close();
                ComboModelProductSearch = Convert.ToBoolean(themesFileData);
            }
            catch (Exception ex)
            {

            }

            if (ComboModelProductSearch)
            {
                // The location is copied before the code box is hidden, so the combo panel lands
                // exactly where the code box was.
                pnlProductComboModel.Location = txtPCode.Location;
                txtPCode.Visible = false;
                txtQtyCode.Visible = false;
                txtRateCode.Visible = false;
                txtOpenProduct.Visible = false;
                btnClearSearch.Visible = false;
                txtSearchProducts.Visible = false;
                lblCode.Visible = false;
                lblQty.Visible = false;
                lblRate.Visible = false;
                lblOpenProduct.Visible = false;
                lblNamesearch.Visible = false;
            }
        }

        /// <summary>
        /// Loads PrintKitchenWiseFromBilling from its setting file. Failures leave the field
        /// unchanged, as in the other readers.
        /// </summary>
        void ShowPrintKitchenWiseOnBill()
        {
            try
            {
                string themesFileData = "";
                StreamReader reader = new StreamReader(ZenbeVia.General.FilePath(General.BriterelFilePathsSS.EnablePrintKotKitchenwiseBilling));
                themesFileData = reader.ReadLine();
                reader.Close();
                PrintKitchenWiseFromBilling = Convert.ToBoolean(themesFileData);
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Loads DoNotPopuPaymentWindowInBilling from its setting file. Only the first line is
        /// read.
        /// </summary>
        void ShowDonotshowPaymentPopupInBilling()
        {
            try
            {
                string themesFileData = "";
                StreamReader reader = new StreamReader(ZenbeVia.General.FilePath(General.BriterelFilePathsSS.EnableDoNotPopupPaymentWindow));
                themesFileData = reader.ReadLine();
                reader.Close();
                DoNotPopuPaymentWindowInBilling = Convert.ToBoolean(themesFileData);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Loads PrintKitchenWiseFromOrder from its setting file.
        /// </summary>
        void ShowPrintKitchenWiseOnOrder()
        {
            try
            {
                string themesFileData = "";
                StreamReader reader = new StreamReader(ZenbeVia.General.FilePath(General.BriterelFilePathsSS.EnablePrintKotKitchenwiseOrder));
                themesFileData = reader.ReadLine();
                reader.Close();
                PrintKitchenWiseFromOrder = Convert.ToBoolean(themesFileData);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Loads PrintKOTFromBilling from its setting file.
        /// </summary>
        void ShowPrintKOTOnBilling()
        {
            try
            {
                string themesFileData = "";
                StreamReader reader = new StreamReader(ZenbeVia.General.FilePath(General.BriterelFilePathsSS.EnablePrintkotbilling));
                themesFileData = reader.ReadLine();
                reader.Close();
                PrintKOTFromBilling = Convert.ToBoolean(themesFileData);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Loads PrintKOTFromOrder from its setting file.
        /// </summary>
        void ShowPrintKOTOnOrder()
        {
            try
            {
                string themesFileData = "";
                StreamReader reader = new StreamReader(ZenbeVia.General.FilePath(General.BriterelFilePathsSS.EnablePrintKotOrder));
                themesFileData = reader.ReadLine();
                reader.Close();
                PrintKOTFromOrder = Convert.ToBoolean(themesFileData);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Loads OnlyDirectBilling from its setting file.
        /// </summary>
        void ShowDirectBilling()
        {
            try
            {
                string themesFileData = "";
                StreamReader reader = new StreamReader(ZenbeVia.General.FilePath(General.BriterelFilePathsSS.EnableDirectBilling));
                themesFileData = reader.ReadLine();
                reader.Close();
                OnlyDirectBilling = Convert.ToBoolean(themesFileData);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns the whole text of a theme file, found by appending FileName directly to the
        /// themes path. Any failure returns an empty string, so callers must treat "" as "no
        /// theme".
        /// </summary>
        string GetThemesJson(string FileName)
        {
            try
            {
                string themesFileData = "";
                StreamReader reader = new StreamReader(ZenbeVia.General.FilePath(General.BriterelFilePathsSS.ThemesPath) + FileName);
                themesFileData = reader.ReadToEnd();
                reader.Close();
                return themesFileData;
            }
            catch (Exception ex)
            {

            }
            return "";
        }

        #endregion
        #region Event Functions
        /// <summary>
        /// Opens the global or the standard other-menus dialog, depending on the app mode, and
        /// waits for it to close. Products are then reloaded, because the dialog may have changed
        /// them.
        /// </summary>
        private void btnOtherMenu_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                frmOtherMenusGlobal frm = new frmOtherMenusGlobal();
                frm.ShowDialog();
            }
            else
            {
                frmOtherMenus frm = new frmOtherMenus();
                frm.ShowDialog();
            }
            RefreshProducts();
        }

        private void txtNoOfGuests_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selects the guest count on entry, and sets the control's own IsTextSelected flag so the
        /// next key typed replaces the text.
        /// </summary>
        private void txtNoOfGuests_Enter(object sender, EventArgs e)
        {
            txtNoOfGuests.SelectAll();
            txtNoOfGuests.IsTextSelected=true;
        }

        /// <summary>
        /// The dialog can write an order number and remarks straight into the form's text boxes
        /// through the ref arguments. A non-empty order number then loads that order, as if the
        /// load button were pressed.
        /// </summary>
        private void btnDeliveryList_Click(object sender, EventArgs e)
        {
            new frmDeliveryEmployeeAssignment().LoadMe(ref txtOrderNo,ref txtRemarks);
            if (txtOrderNo.Text != "")
                btnLoadOrder_Click(null, null);
            txtPCode.Focus();
        }

        /// <summary>
        /// Any exception raised while filtering is caught, so typing in the box never breaks the
        /// form.
        /// </summary>
        private void txtSearchDescription_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ShowDescription();
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Filters the shared description table to names containing the search text for the product
        /// stored in LastSelectedGroupID. Single quotes are doubled for the filter syntax, so
        /// "O'Brien" becomes 'O''Brien'.
        /// </summary>
        void ShowDescription()
        {
            // The filter is set on the table's DefaultView itself, so it stays on that view until
            // the next filter replaces it.
            DataView dv = dtProductDescriptions.DefaultView;
            dv.RowFilter = "DescName like '%" + txtSearchDescription.Text.Replace("'", "''") + "%' and ProductID=" + LastSelectedGroupID;
            DataTable dt = new DataTable();
            // ToTable copies the filtered rows into a new table, so the grid shows a snapshot that
            // later filter changes do not alter.
            dt = dv.ToTable();
            dgvDescription.DataSource = dt;
        }

        /// <summary>
        /// Same filter as ShowDescription, but driven by the second search box and feeding the
        /// second grid. It then reapplies that grid's saved design settings.
        /// </summary>
        void ShowDescription2()
        {
            DataView dv = dtProductDescriptions.DefaultView;
            dv.RowFilter = "DescName like '%" + txtSearchDescription2.Text.Replace("'", "''") + "%' and ProductID=" + LastSelectedGroupID;
            DataTable dt = new DataTable();
            dt = dv.ToTable();
            dgvDescription2.DataSource = dt;
            dgvDescription2.LoadGridViewDesignSettings();
        }

        /// <summary>
        /// Clears the description cell of the row tracked by activeItemGridRow. That index must
        /// point at an existing row.
        /// </summary>
        private void btnClearDescription_Click(object sender, EventArgs e)
        {
            dgvItems.Rows[activeItemGridRow].Cells["Description"].Value = "";
        }

        private void chkComplimentory_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbwaiter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Startup sequence once the form is shown. The counter-wise cash ledger is set first,
        /// because the party selection below depends on COUNTERWISECASHLEDGERID.
        /// </summary>
        private void frmTouchSales_Shown(object sender, EventArgs e)
        {
            new Counter().SetCounterWiseCashLedger();
            ShowInsearch();
            // A counter-specific ledger, when sales counters are allowed, is selected and locked.
            // Otherwise the default cash ledger is selected and the box stays editable.
            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }

            txtPCode.Focus();
            // Only the two soft-bill product versions check for the restaurant add-on. Every other
            // version counts as having it, so the theme is applied.
            bool IsRestaurantAddonInstalled = true;
            if (General.ISSOFTBILLVERSION || General.ISSOFTBILLPLUSVERSION)
            {
                if (new JalroNia.General.Addons().IsAddonInstalled(Addons.Restaurant.ToString()) == false)
                {
                    IsRestaurantAddonInstalled = false;
                }
            }
            if (IsRestaurantAddonInstalled)
            {
                ApplyTheme();
                // One database ID gets a light grey payment panel on top of the theme.
                if (General.DBID_VALUE == General.calvaveltextilesshopcode)
                    pnlPayment.BackColor = Color.LightGray;
            }
            if (ShowGroupCategory)
                SetupGroupCategory();

            // Telephone pickup starts only when the add-on is installed and the external
            // executable exists at its fixed path.
            if (new JalroNia.General.Addons().IsAddonInstalled(Addons.TelephoneCall.ToString()))
            {
                FileInfo fl = new FileInfo(@"c:\COMet\P2PCOMet.exe");
                if (fl.Exists)
                {
                    CometTelephoneSetup();
                    tmrTelephonePickup.Enabled = true;
                    chkCometActive.Checked=chkCometActive.Visible = true;
                }
            }
            // The starting value of 100 is always replaced by the remaining day count.
            int SubscripIndays = 100;

            SubscripIndays = General.GetSubscriptionRemainingDays();

            // Under 15 days left: a yearly licence shows the reminder only on days of the month
            // divisible by 10 (10th, 20th, 30th). Other plans show it every time the form opens.
            // Both require a registered, non-demo install.
            if (SubscripIndays < 15)
            {
                String planstatus = General.GetSubscriptionPlan();
                if (planstatus== "Yearly License")
                {
                    if (DateTime.Today.Day % 10 == 0 && ZenbeVia.General.IsRegistredVersion &&  ZenbeVia.General.IsDemoVersion == false)
                    {
                        new frmSubscriptionInfo().ShowDialog();
                    }
                }
                else
                {
                    if (ZenbeVia.General.IsRegistredVersion && ZenbeVia.General.IsDemoVersion == false)
                    {
                        new frmSubscriptionInfo().ShowDialog();
                    }
                }                
            }
            // One database ID gets the kitchen status and table buttons and a fixed notes label.
            if (General.DBID_VALUE== General.JAGATHLOGISTICS_DBID)
            {
                btnKitchenStatus.Visible = true;
                lblNotes.Text = "ഫോൺ നമ്പറും ഒമാൻ സിവിൽ ഐഡിയും നിർബന്ധമായും ചേർക്കുക..!";
                btnTable.Visible= true;
            }
            changebackground();
        }

        private void txtFCAmount_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Picks the window icon and title according to whether the product mode is EasyBiz.
        /// </summary>
        void changebackground()
        {
            Icon = ZenbeVia.General.PRODUCTVERSION == General.ProductModes.EasyBiz.ToString() ? JalroNia.Properties.Resources.EasyBiz_icon : JalroNia.Properties.Resources.Briterel_icon;
            this.Text = ZenbeVia.General.PRODUCTVERSION == General.ProductModes.EasyBiz.ToString() ? "Easy Biz ERP 9.0 " : "Briterel ERP 9.0";
        }

        private void txtRateCode_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter runs the name search and returns focus to the box, so the user can refine the text
        /// and search again.
        /// </summary>
        private void txtSearchProducts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RefreshProductsView();
                txtSearchProducts.Focus();
            }
        }

        /// <summary>
        /// Guards large catalogues. Over 1000 products needs at least 2 non-space characters, and
        /// over 500 refuses an empty search. Example: with 700 products, "a" loads results and ""
        /// does nothing.
        /// </summary>
        void RefreshProductsView()
        {
            if (txtSearchProducts.Text.Trim().Length < 2 && dtProductsAll.Rows.Count > 1000)
                return;
            if (txtSearchProducts.Text == "" && dtProductsAll.Rows.Count > 500)
                return;
            LoadProductList();
            LoadProducts();
            pnlItem.Visible = true;
            pnlItem.BringToFront();
            // After a search the item panel is in front, so the toggle button's caption switches
            // to the groups text.
            btnGroupShow.Text = General.ShowGroups;
        }

        /// <summary>
        /// Same panel handling as RefreshProductsView, but loads by product code and applies no
        /// size limits.
        /// </summary>
        void RefreshProductsViewByCode()
        {
            LoadProductListByCode();
            LoadProducts();
            pnlItem.Visible = true;
            pnlItem.BringToFront();
            btnGroupShow.Text = General.ShowGroups;
        }

        /// <summary>
        /// Deletes the current grid row and hides the quantity panel. With no current row,
        /// CurrentRow is null and the exception is caught.
        /// </summary>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteRow(dgvItems.CurrentRow.Index);
                pnlQty.Visible = false;
            }
            catch (Exception Ex)
            {
            }
        }

        private void btnShowGroups_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Places the group panel at the item panel's bottom-right corner and sizes it up to the
        /// button panel and the number pad, with 5-pixel margins. GroupResized records that this
        /// layout was applied.
        /// </summary>
        private void btnShowGroups_Click_1(object sender, EventArgs e)
        {
            pnlGroup.Top = pnlItem.Bottom;
            pnlGroup.Left = pnlItem.Right;
            pnlGroup.Width = pnlButtons.Left - pnlGroup.Left - 5;
            pnlGroup.Height = pnlNumbers.Bottom - pnlGroup.Top - 5;
            LoadProductGroups();
            GroupResized = true;
            pnlGroup.Visible = true;
            pnlGroup.BringToFront();
        }

        /// <summary>
        /// Enter in the foreign-currency amount moves focus to the cash-received box.
        /// </summary>
        private void txtFCAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtPaymentCashRcvd.Focus();
            }
            else
            {
            }
        }

        /// <summary>
        /// Resets the four mode buttons to the same dark colour so none looks selected, hides
        /// payment, then lists printed bills.
        /// </summary>
        private void btnPrintedBills_Click(object sender, EventArgs e)
        {
            btnBilling.BackColor = btnOrder.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor = Color.FromArgb(38, 25, 74);
            pnlPayment.Visible = false;
            LoadPrintedBills();
        }

        /// <summary>
        /// On every activation, reloads the full product table if another screen flagged a product
        /// change. The flag is then cleared, so the reload happens once per change.
        /// </summary>
        private void frmTouchSales_Activated(object sender, EventArgs e)
        {
            if (General.IS_PRODUCTMODIFID_FINISHED)
            {
                try
                {
                    dynamic[,] d = { { "@BranchID",General.BRANCHID  }, { "@Description", "" } };
                    dtProductsAll = DB.ExecuteQuery_SP("sp_getAllProducts", d).Tables[0];
                    // If the query throws, the flag stays set and the reload is tried again on the
                    // next activation.
                    General.IS_PRODUCTMODIFID_FINISHED = false;
                }
                catch (Exception)
                {

                }
            }

            DateTime dtnow = DateTime.Now;
            // The business day rolls over at 05:00, not midnight. At 03:00 on the 10th the shifted
            // time is 22:00 on the 9th, so the software date stays on the 9th.
            dtnow = dtnow.AddHours(-5);
            // The date only moves forward, and only while no counter shift is open (COUNTERSHIFTID
            // 0), so an open shift keeps its date.
            if ((dtnow.Date - General.SoftwareDate).TotalDays > 0 && General.COUNTERSHIFTID == 0)
            {
                dtnow = DateTime.Now;
                dtnow = dtnow.AddHours(-5);
                General.SoftwareDate = dtnow.Date;
            }
        }

        /// <summary>
        /// Enter moves from quantity to price, and Down moves to the description.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtPrice.Focus();
            if (e.KeyCode == Keys.Down)
                txtDescription.Focus();
        }

        /// <summary>
        /// When the entered price equals the value held in Tag, it is applied at once. When it
        /// differs, focus moves to the supervisor password, whose Enter then applies it.
        /// </summary>
        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (General.Val(txtPrice.Text) == General.Val(txtPrice.Tag))
                {
                    btnChangePrice_Click(null, null);
                }
                else
                {
                    txtSupervisorPassword.Focus();
                }
            }
            if (e.KeyCode == Keys.Down)
                txtDescription.Focus();
        }

        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSupervisorPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnChangePrice_Click(null, null);
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each tick reloads the full product list.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            LoadAllProductList();
        }

        /// <summary>
        /// Logging out with an unsettled total (and the summary not being held) asks for
        /// confirmation, and No leaves everything as it was.
        /// </summary>
        private void btnLoginLogout_Click(object sender, EventArgs e)
        {
            if (General.Val(txtGrandtotal.Text) > 0 && HoldSummaryUntilNextBill == false)
                if (General.ShowMessageBox("Are you sure want to Logout", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    return;
                }
            // The bill and waiter are cleared before the login dialog. The waiter box is locked
            // unless combo-model search is on.
            ClearControls(true, true);
            cbwaiter.SelectedIndex = -1;
            if (ComboModelProductSearch==false)
                cbwaiter.Enabled = false;
            IsLoggedIn = false;
            btnLoginLogout.Text = "&Login";
            General.LOGGED_BY_KEY = "";
            frmLoginLogout frm = new frmLoginLogout();
            frm.ShowDialog();
            // The waiter is chosen from the EMPLOYEEID set by the dialog. No matching waiter
            // leaves SelectedIndex at -1.
            cbwaiter.SelectedValue = General.EMPLOYEEID;
            lblUserName.Text = "Welcome " + General.LOGGED_USERNAME;
            // One more login attempt is given. If it also fails, the method returns with
            // IsLoggedIn false and the button still reading Login.
            if (cbwaiter.SelectedIndex < 0)
            {
                General.ShowMessageBox("You cannot use this software without authorization", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                new frmLoginLogout().ShowDialog();
                cbwaiter.SelectedValue = General.EMPLOYEEID;
                lblUserName.Text = "Welcome " + General.LOGGED_USERNAME;
                if (cbwaiter.SelectedIndex < 0)
                    return;
            }
            // The form is marked logged in only once a matching waiter is selected.
            btnLoginLogout.Text = "&Logout";
            IsLoggedIn = true;
            txtPCode.Focus();
        }

        #endregion
    }
}
