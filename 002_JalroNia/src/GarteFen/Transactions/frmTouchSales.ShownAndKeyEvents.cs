/*
 * Event handlers for the touch sales form. They cover startup work when the form is first shown,
 * keyboard navigation between entry fields, payment shortcuts, product search and lookup by code,
 * and staff login and logout. The Shown handler picks the party ledger, restores the in-search
 * checkbox from Settings.txt, applies the theme when the edition allows it and may show
 * subscription info. The key handlers mostly pass focus along a chain from code to quantity or
 * rate to product name. Code lookups reset the shared IsCodeExists and ItemAddedUpdate flags, call
 * LoadProductsFromCode, and then read those flags to decide where focus goes next.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using System.Web;
using System.Net.Http;
using Newtonsoft.Json;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the whole text of a file in the application's startup folder. Any exception, such
        /// as a missing file, returns an empty string, so a caller cannot tell an empty file from a
        /// failed read.
        /// </summary>
        private string GetThemesJson(string FileName)
        {
            string sRet = "";
            try
            {
                sRet = "";
                StreamReader fs = new StreamReader(System.Windows.Forms.Application.StartupPath + "\\" + FileName);
                sRet = fs.ReadToEnd(); fs.Close(); return sRet;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// ShowDialog blocks, so RefreshProducts runs only after the other-menu dialog closes and
        /// picks up whatever was changed there.
        /// </summary>
        private void btnOtherMenu_Click(object sender, EventArgs e)
        {
            new frmOtherMenus().ShowDialog();
            RefreshProducts();
        }

        private void txtNoOfGuests_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selects all the text on entry so the first digit typed replaces the old guest count. It
        /// also sets the control's own IsTextSelected flag.
        /// </summary>
        private void txtNoOfGuests_Enter(object sender, EventArgs e)
        {
            txtNoOfGuests.SelectAll();
            txtNoOfGuests.IsTextSelected = true;
        }

        
       
        /// <summary>
        /// The assignment form gets the order number and remarks boxes by ref and may fill them in.
        /// A non-empty order number then loads that order through the same handler as the
        /// load-order button, and focus goes back to the product code box.
        /// </summary>
        private void btnDeliveryList_Click(object sender, EventArgs e)
        {
            new frmDeliveryEmployeeAssignment().LoadMe(ref txtOrderNo, ref txtRemarks);
            if (txtOrderNo.Text != "")
                btnLoadOrder_Click(null, null);
            txtPCode.Focus();
        }

        /// <summary>
        /// The description list is filtered again on every keystroke. Any exception from building
        /// or applying the filter is swallowed, so typing never raises an error.
        /// </summary>
        private void txtSearchDescription_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ShowDescription();
            }
            catch (Exception ex) { }
        }
        
        /// <summary>
        /// Builds a prefix match on description name with single quotes doubled, so an apostrophe
        /// stays literal: "O'Ne" becomes like 'O''Ne%'. GroupCode is compared with
        /// LastSelectedGroupID without quotes, so that value must render as a numeric literal. The
        /// filter is set on the table's shared DefaultView and stays there after the call. ToTable
        /// copies the matching rows into a new table, and the grid is bound to that table.
        /// </summary>
        private void ShowDescription()
        {
            DataView dvNew = this.dtProductDescriptions.DefaultView;
            dvNew.RowFilter = "descriptionname like '" + txtSearchDescription.Text.Replace("'", "''") + "%' and GroupCode = " + LastSelectedGroupID;
            DataTable dtRes = new DataTable();
            dtRes = dvNew.ToTable();
            dgvDescription.DataSource = dtRes;
        }
        /// <summary>
        /// Same filter as ShowDescription, but it reads the second search box and fills the second
        /// grid. After binding, it reapplies that grid's saved design settings.
        /// </summary>
        private void ShowDescription2()
        {
            DataView dvNew = this.dtProductDescriptions.DefaultView;
            dvNew.RowFilter = "descriptionname like '" + txtSearchDescription2.Text.Replace("'", "''") + "%' and GroupCode = " + LastSelectedGroupID;
            DataTable dtRes = new DataTable();
            dtRes = dvNew.ToTable();
            dgvDescription2.DataSource = dtRes;
            dgvDescription2.LoadGridViewDesignSettings();
        }
        /// <summary>
        /// Clears the DESCRIPTION cell of the row at activeItemGridRow, so that index must point to
        /// an existing row of dgvItems.
        /// </summary>
        private void btnClearDescription_Click(object sender, EventArgs e)
        {
            dgvItems.Rows[activeItemGridRow].Cells["DESCRIPTION"].Value = "";
        }

        private void chkComplimentory_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbwaiter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs once, when the form is first displayed. SetCounterWiseCashLedger is called before
        /// the ledger check below, which reads General.COUNTERWISECASHLEDGERID.
        /// </summary>
        private void frmTouchSales_Shown(object sender, EventArgs e)
        {
            Counter objCouny = new Counter();
            objCouny.SetCounterWiseCashLedger();
            ShowInsearch();

            // When a counter-wise cash ledger is set and sales counters are allowed, the party is
            // fixed to that ledger and the combo is locked. Otherwise the default cash ledger is
            // preselected and the combo stays editable.
            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter == true)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
            }
            txtPCode.Focus();

            // The theme is skipped only for the soft-bill and soft-bill-plus editions that lack
            // the extended cash add-on. Every other edition gets it.
            bool bValidExtend = true;
            if (ZenbeVia.General.ISSOFTBILLVERSION == true || ZenbeVia.General.ISSOFTBILLPLUSVERSION == true)
            {
                if (!(new JalroNia.General.Addons().IsAddonInstalled("EXTENDEDCASHADDONID")))
                {
                    bValidExtend = false;
                }
            }
            if (bValidExtend == true)
            {
                ApplyTheme();
                // This override runs after ApplyTheme, so for this database id the payment panel's
                // light gray replaces whatever colour the theme gave it.
                if (General.DBID_VALUE == "ZALROREX")
                    pnlPayment.BackColor = System.Drawing.Color.LightGray;
            }

            if (ShowGroupCategory == true)
                SetupGroupCategory();



            // Telephone integration starts only when the add-on is installed and the executable
            // exists at the fixed path. In that case the pickup timer starts and the checkbox is
            // both shown and checked.
            if ((new JalroNia.General.Addons().IsAddonInstalled("COMETHADDONID")))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo("C:\\Comet\\Comet.exe");
                if (fi.Exists)
                {
                    CometTelephoneSetup();
                    tmrTelephonePickup.Enabled = true;
                    chkCometActive.Checked = chkCometActive.Visible = true;
                }
            }





            // The starting value of 100 is replaced at once by the call. Below 15 remaining days,
            // the "ADVANCE GOLD" plan shows the subscription dialog only on days of the month
            // divisible by 10, which are the 10th, 20th and 30th. Every other plan shows it on
            // each Shown. Both paths require a registered, non-demo version.
            int intRemainingdays = 100;
            intRemainingdays = General.GetSubscriptionRemainingDays();
            if (intRemainingdays < 15)
            {
                string strPlan = General.GetSubscriptionPlan();
                if (strPlan == "ADVANCE GOLD")
                {
                    if (DateTime.Today.Day % 10 == 0 && General.IsRegistredVersion == true && General.IsDemoVersion == false)
                    {
                        JalroNia.General.frmSubscriptionInfo objSub = new JalroNia.General.frmSubscriptionInfo();
                        objSub.ShowDialog();
                    }
                }
                else
                {
                    if (General.IsRegistredVersion == true && General.IsDemoVersion == false)
                    {
                        JalroNia.General.frmSubscriptionInfo objSub = new JalroNia.General.frmSubscriptionInfo();
                        objSub.ShowDialog();
                    }
                }
            }

            // For this database id, the notes label is relabelled as a token number, the second
            // notes field becomes a department field, and the kitchen status and second table
            // buttons are made visible.
            if (General.DBID_VALUE == "BOULEVARD")
            {
                btnKitchenStatus.Visible = true;

                lblNotes.Text = "Token No";
                lblNotes2.Text = "Department";
                lblNotes2.Visible = true;
                txtNotes2.Visible = true;
                btnTable2.Visible = true;
            }
        }

        private void txtFCAmount_TextChanged(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Looks up the exchange rate for the chosen currency. A zero result is replaced with 1, so
        /// the rate box never shows zero, and the rate is displayed in the application's numeric
        /// format.
        /// </summary>
        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            CydaVo.Masters.ExchangeRates objExRate = new CydaVo.Masters.ExchangeRates();
            objExRate.ToCurrency = cbCurrency.Text;
            double amt = 1;
            amt = objExRate.GetCurrencyExchangeRate();
            if (amt == 0)
                amt = 1;
            txtExchangeRate.Text = amt.ToString(General.GetNumericFormat());
        }

        private void txtRateCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtSearchProducts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                RefreshProductsView();
                txtSearchProducts.Focus();
            }

        }

        /// <summary>
        /// Stops large catalogues from listing everything. With more than 1000 products, a trimmed
        /// search of fewer than 2 characters is ignored; with more than 500, an empty search is
        /// ignored. For example, 800 products and "a" passes both checks and loads, while 1200
        /// products and "a" returns. The second check does not trim, so whitespace-only text with
        /// 600 products still loads.
        /// </summary>
        private void RefreshProductsView()
        {
            if (txtSearchProducts.Text.Trim().Length < 2 && dtProductsAll.Rows.Count > 1000)
                return;
            if (txtSearchProducts.Text == "" && dtProductsAll.Rows.Count > 500)
                return;

            LoadProductList();
            LoadProducts();
            pnlItem.Visible = true;
            pnlItem.BringToFront();
            btnGroupShow.Text = "Groups <<";

        }

        /// <summary>
        /// Same display steps as RefreshProductsView, but with no size limits, and the list is
        /// loaded by code.
        /// </summary>
        private void RefreshProductsViewByCode()
        {
            LoadProductListByCode();
            LoadProducts();
            pnlItem.Visible = true;
            pnlItem.BringToFront();
            btnGroupShow.Text = "Groups <<";
        }

        /// <summary>
        /// Enter on the card amount applies the payment only when the balance, parsed from the
        /// label text, is zero or negative. Otherwise the key does nothing.
        /// </summary>
        private void txtPaymentCardAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                double _balance = General.Val(lblPaymentBalance.Text);
                if (_balance <= 0)
                {
                    btnApplyPayments_Click(null, null);
                }
            }
        }

        /// <summary>
        /// If the cash received already covers the bill, Enter applies the payment. Otherwise focus
        /// moves to the card amount so the rest can be paid by card.
        /// </summary>
        private void txtPaymentCashRcvd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                double _balance = General.Val(lblPaymentBalance.Text);

                if (_balance <= 0)
                {
                    btnApplyPayments_Click(null, null);
                }
                else
                {
                    txtPaymentCardAmt.Focus();
                }
            }
        }

        /// <summary>
        /// With no current row, CurrentRow is null and the exception is swallowed. The quantity
        /// panel is hidden only when the delete succeeds.
        /// </summary>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteRow(dgvItems.CurrentRow.Index);
                pnlQty.Visible = false;
            }
            catch (Exception ex) { }
        }

        private void btnShowGroups_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Places the group panel at the item panel's bottom-right corner and stretches it to 5
        /// pixels short of the buttons panel and the numbers panel. For example, pnlItem.Right 400
        /// and pnlButtons.Left 900 give a width of 495. GroupResized is set after the groups load.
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

        private void txtFCAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtPaymentCashRcvd.Focus();
            }
        }

        /// <summary>
        /// Resets all four mode buttons to the same dark colour so none looks selected, hides the
        /// payment panel, and lists the printed bills.
        /// </summary>
        private void btnPrintedBills_Click(object sender, EventArgs e)
        {

            btnOrderPending.BackColor = btnSettlement.BackColor = btnOrder.BackColor = btnBilling.BackColor = System.Drawing.Color.FromArgb(38, 25, 74);
            pnlPayment.Visible = false;
            LoadPrintedBills();
        }

        /// <summary>
        /// Runs every time the form regains focus. The full branch product table is reloaded only
        /// when the shared modified flag is set, and the flag is cleared only after a successful
        /// reload, so a failed reload is retried on the next activation.
        /// </summary>
        private void frmTouchSales_Activated(object sender, EventArgs e)
        {
            if (General.IS_PRODUCTMODIFID_FINISHED)
            {
                try
                {
                    object[,] param ={ {"@BRANCHID",General.BRANCHID},
                            {"@STYLEGROUP",""},
                        };

                    dtProductsAll = DB.ExecuteQuery_SP("BASE_PRODUCTS_SELECT_BRANCHWISE_SALES", param).Tables[0];
                    General.IS_PRODUCTMODIFID_FINISHED = false;
                }
                catch (Exception ex)
                { }
            }
            // The business day rolls over at 05:00 because the current time is shifted back 5
            // hours. For example, 03:00 on the 11th becomes 22:00 on the 10th and counts as the
            // 10th. SoftwareDate only moves forward, and only while no counter shift is open
            // (COUNTERSHIFTID is 0).
            DateTime dtCurrentDate = DateTime.Now;
            dtCurrentDate = dtCurrentDate.AddHours(-5);
            if ((dtCurrentDate.Date - General.SoftwareDate).TotalDays > 0 && General.COUNTERSHIFTID == 0)
            {
                dtCurrentDate = DateTime.Now;
                dtCurrentDate = dtCurrentDate.AddHours(-5);
                General.SoftwareDate = dtCurrentDate.Date;
            }
        }

        /// <summary>
        /// Enter moves from quantity to price. Down jumps straight to the description.
        /// </summary>
        private void txtQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtPrice.Focus();
            if (e.KeyCode == Keys.Down)
                txtDescription.Focus();
        }

        /// <summary>
        /// The price's Tag holds the value it is compared against, and General.Val makes "10" equal
        /// "10.00". An unchanged price is applied at once. A different price sends focus to the
        /// supervisor password box first.
        /// </summary>
        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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

        /// <summary>
        /// Enter in the password box submits through the same change-price handler that an
        /// unchanged price uses.
        /// </summary>
        private void txtSupervisorPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnChangePrice_Click(null, null);
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turns the discount percentage into an amount of the net total. For example, 10 percent
        /// of 250 gives 25. Only the discount amount box is written; the percentage box keeps its
        /// text. Parse or format errors are swallowed.
        /// </summary>
        private void btnPaymentDiscPerc_Click(object sender, EventArgs e)
        {
            try
            {
                double discPerc = General.Val(txtPaymentDiscPerc.Text);
                double netAmt = General.Val(lblPaymentNetAmt.Text);
                double discAmt = discPerc * netAmt / 100;
                txtPaymentDisc.Text = discAmt.ToString(General.GetNumericFormat());
            }
            catch (Exception ex) { }

        }

        private void txtPaymentDiscPerc_TextChanged(object sender, EventArgs e)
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
        /// A positive grand total with the summary not being held asks for confirmation, and
        /// answering No cancels the logout. Otherwise the form is cleared and marked logged out
        /// before the login dialog opens modally.
        /// </summary>
        private void btnLoginLogout_Click(object sender, EventArgs e)
        {
            if(General.Val(txtGrandtotal.Text) > 0  && HoldSummaryUntilNextBill ==false)
            {
                if (ZenbeVia.General.ShowMessageBox("Are you sure want to logout with Held summary!", "Login / Logout", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }
            
            ClearControls(true, true);
            cbwaiter.SelectedIndex = -1;
            // The waiter combo stays editable only when ComboModelProductSearch is set.
            if (!ComboModelProductSearch)
                cbwaiter.Enabled = false;
            IsLoggedIn = false;
            btnLoginLogout.Text = "Login";
            General.LOGGED_BY_KEY = "";
            frmLoginLogout objLog = new frmLoginLogout();
            objLog.ShowDialog();
            // After the dialog closes, the waiter is matched by General.EMPLOYEEID. If no entry
            // matches, the user gets one more login attempt. If that also fails, the method
            // returns with IsLoggedIn false and the button still reading "Login".
            cbwaiter.SelectedValue = General.EMPLOYEEID;
            lblUserName.Text = "Staff : " + General.LOGGED_USERNAME;

            if (cbwaiter.SelectedIndex < 0)
            {
                General.ShowMessageBox("Please select the login user from the list", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                new frmLoginLogout().ShowDialog();
                cbwaiter.SelectedValue = General.EMPLOYEEID;
                lblUserName.Text = "Staff : " + General.LOGGED_USERNAME;
                if (cbwaiter.SelectedIndex < 0)
                    return;
            }
            // The form is marked logged in only once a matching waiter is selected.
            btnLoginLogout.Text = "Logout";
            IsLoggedIn = true;
            txtPCode.Focus();
        }

        /// <summary>
        /// Short codes are compared after upper-casing, so they are case-insensitive, and unknown
        /// codes do nothing. The designer and barcode forms open only when ActivateIfOpened finds
        /// no open form with that name. The transaction forms need the show right and open as MDI
        /// children of this form. Production needs both the add-on and the add right.
        /// </summary>
        private void txtShortCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string strShortCode = txtShortCode.Text.ToUpper();
                switch (strShortCode)
                {
                    case "LABELDESIGN":
                        ZenbeVia.InvoiceDesigner frmID = new ZenbeVia.InvoiceDesigner();
                        if (!ActivateIfOpened(frmID.Name))
                        {
                            frmID.Show();
                        }
                        break;

                    case "PRINTID":
                        JalroNia.General.frmBarcodePrint frmPrintBarcode = new JalroNia.General.frmBarcodePrint();
                        if (!ActivateIfOpened(frmPrintBarcode.Name))
                        {
                            frmPrintBarcode.Show();
                        }
                        break;
                    case "TSRI":
                        if (ZenbeVia.UserRights.HasShowRight("SALES-RETURN-INVOICE-ADDONID"))
                        {
                            JalroNia.Accounts.Transactions.frmAccTransaction objAcc = new JalroNia.Accounts.Transactions.frmAccTransaction("SALES-RETURN-INVOICE-ADDONID", "", "", "TRANSACTION", "COUNTERSALES", "NEXTYEAR");
                            objAcc.MdiParent = this;
                            objAcc.Show();
                        }
                        break;
                    case "TPII":
                        if (ZenbeVia.UserRights.HasShowRight("ADVANCE-PURCHASE-INVOICE-ADDONID"))
                        {
                            JalroNia.Accounts.Transactions.frmAccTransaction objAcc = new JalroNia.Accounts.Transactions.frmAccTransaction("ADVANCE-PURCHASE-INVOICE-ADDONID", "", "", "TRANSACTION", "ALTERNATE-1", "NEXTYEAR");
                            objAcc.MdiParent = this;
                            objAcc.Show();
                        }
                        break;
                    case "TSI":
                        if (ZenbeVia.UserRights.HasShowRight("SALES-INVOICE-ADDONID"))
                        {
                            JalroNia.Accounts.Transactions.frmAccTransaction objAcc = new JalroNia.Accounts.Transactions.frmAccTransaction("SALES-INVOICE-ADDONID", "", "", "TRANSACTION", "COUNTERSALES", "NEXTYEAR");
                            objAcc.MdiParent = this;
                            objAcc.Show();
                        }
                        break;
                    case "TMA":
                        if (new JalroNia.General.Addons().IsAddonInstalled("PRODUCTION-ADDONID"))
                        {
                            if (ZenbeVia.UserRights.HasAddRight("PRODUCTION-ADDONID"))
                            {
                                JalroNia.Production.frmProduction m = new JalroNia.Production.frmProduction();
                                m.Show();
                            }
                        }
                        break;
                }
            }

        }

        private void pnlTransType_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtShortCode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears every field of the second entry row and returns focus to the code box for the
        /// next item.
        /// </summary>
        private void btnClearSearch2_Click(object sender, EventArgs e)
        {
            txtDescription2.Text = "";
            txtCode2.Text = txtQty2.Text = txtRate2.Text = txtProduct.Text= "";
            txtCode2.Focus();
        }

        private void txtCode2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter with a code resets both shared flags before the lookup. A match shows
        /// descriptions, focuses quantity and hides the product list; no match sends focus to the
        /// product name box. If the lookup also added or updated an item, focus returns to the code
        /// box, overriding the earlier focus. Enter with a blank code goes straight to the product
        /// name box.
        /// </summary>
        private void txtCode2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtCode2.Text.Trim().Length > 0)
            {
                string strCode = txtCode2.Text;
                IsCodeExists = false;
                ItemAddedUpdate = false;
                LoadProductsFromCode(false, true, "");
                if (IsCodeExists == true)
                {
                    ShowDescription();
                    txtQty2.Focus();
                    dgvProductList.Visible = false;
                }
                else
                {
                    txtProduct.Focus();
                }
                if (ItemAddedUpdate == true)
                {
                    txtCode2.Focus();
                }
            }else if (e.KeyCode == Keys.Enter && txtCode2.Text.Trim().Length == 0)
            {
                txtProduct.Focus();
            }
        }

        /// <summary>
        /// Enter in quantity submits only when a code is present and the rate is positive. It calls
        /// LoadProductsFromCode with its second argument false, unlike the lookup calls.
        /// </summary>
        private void txtQty2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtCode2.Text.Trim().Length > 0 && General.Val(txtRate2.Text) > 0)
            {
                LoadProductsFromCode(false, false, "");
            }
        }

        private void txtQty2_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Looks up by the product name text, passed as the third argument. Focus moves to quantity
        /// only when a match is found.
        /// </summary>
        private void cbProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtProduct.Text.Trim().Length > 0)
            {
                string strCode = txtProduct.Text;
                IsCodeExists = false;
                LoadProductsFromCode(false, true, txtProduct.Text);
                if (IsCodeExists == true)
                {
                    txtQty2.Focus();
                }
            }
        }

        /// <summary>
        /// Copies the text into the main search box, which is the text RefreshProductsView filters
        /// on.
        /// </summary>
        private void txtDescription2_TextChanged(object sender, EventArgs e)
        {
            txtSearchProducts.Text = txtDescription2.Text;
        }

        private void txtDescription2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                RefreshProductsView();
                txtDescription2.Focus();
            }
        }

        private void txtRate2_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtRate2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtCode2.Text.Trim().Length > 0 && General.Val(txtRate2.Text)>0)
            {
                LoadProductsFromCode(false, false, "");
            }
        }

        /// <summary>
        /// Down moves into the product list grid when it is shown. Enter takes the ProductCode of
        /// the selected row into the code box and looks it up. On success it hides the list,
        /// focuses quantity, shows descriptions and marks the key as handled.
        /// </summary>
        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if(dgvProductList.Visible == true)
                {
                    dgvProductList.Focus();
                }
            }
            else if(e.KeyCode == Keys.Enter)
            {
                if (dgvProductList.Visible == true)
                {
                    int intRow = 0;

                    if (dgvProductList.SelectedRows.Count > 0 && dgvProductList.SelectedRows[0].Index > -1)
                    {
                        intRow = dgvProductList.SelectedRows[0].Index;
                        txtCode2.Text = dgvProductList.Rows[intRow].Cells["ProductCode"].Value.ToString();

                        IsCodeExists = false;
                        LoadProductsFromCode(false, true, "");
                        if (IsCodeExists == true)
                        {
                            dgvProductList.Visible = false;
                            txtQty2.Focus();
                            ShowDescription();
                            e.Handled = true;
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Enter on the grid takes the CODE cell of the current row into the code box and looks it
        /// up, as in txtCode2_KeyDown. Backspace returns focus to the product box, removes its last
        /// character and puts the caret at the end, so typing can continue there.
        /// </summary>
        private void dgvProductList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dgvProductList.Rows.Count > 0)
                {
                    long lngBillCount = 0;
                    string strCode = "";
                    if (dgvProductList.Rows.Count > 0)
                    {
                        strCode = dgvProductList.CurrentRow.Cells["CODE"].Value.ToString();
                        txtCode2.Text = strCode;
                        IsCodeExists = false;
                        LoadProductsFromCode(false, true, "");
                        if (IsCodeExists == true)
                        {
                            ShowDescription();
                            txtQty2.Focus();
                            dgvProductList.Visible = false;
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Back)
            {
                txtProduct.Focus();
                if (txtProduct.Text.Length > 0)
                {
                    txtProduct.Text = txtProduct.Text.Substring(0, txtProduct.Text.Length - 1);
                }
                txtProduct.SelectionStart = txtProduct.Text.Length;
            }
        }

        private void dgvProductList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Same flow as the delivery list, but uses the takeaway settlement form to choose the
        /// order.
        /// </summary>
        private void btnTakeAwayList_Click(object sender, EventArgs e)
        {
            new frmTakeAwaySettlement().LoadMe(ref txtOrderNo, ref txtRemarks);
            if (txtOrderNo.Text != "")
                btnLoadOrder_Click(null, null);
            txtPCode.Focus();
        }

        private void txtBillNum_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtDescription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnChangePrice.Focus();
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Overwrites Settings.txt in the startup folder with "True" or "False" as its first line.
        /// ShowInsearch reads that value back when the form is shown. Write failures are ignored.
        /// </summary>
        private void chkInsearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw1 = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + "\\Settings.txt");
                sw1.WriteLine(chkInsearch.Checked.ToString());
                sw1.Close();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// A missing file or text that is not a boolean leaves the checkbox unchanged. If the
        /// stored value differs from the current state, setting Checked raises CheckedChanged,
        /// which writes the same value back.
        /// </summary>
        private void ShowInsearch()
        {
            try
            {
                string str = "";
                System.IO.StreamReader sr1 = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + "\\Settings.txt");
                str = sr1.ReadLine();
                sr1.Close();
                chkInsearch.Checked = Convert.ToBoolean(str);
            }
            catch (Exception ex) { }
        }

        private void cbBankAccount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The balance is recalculated on every change to the coupon amount.
        /// </summary>
        private void txtPaymentCouponAmount_TextChanged(object sender, EventArgs e)
        {
            CalcuclateBal();
        }
    }
}
