/*
 * Holds part of the touch-screen sales form: layout switching for a large product view, scheme
 * price and discount lookups through stored procedures, product-code filtering, and the keyboard,
 * keypad and eat-type handlers. It also has start-up helpers that read one-line text files beside
 * the program and set form flags or hide buttons from what they contain. Each helper swallows its
 * own errors, so a missing or malformed file leaves the matching flag at its earlier value. The
 * price lookups also return 0 on any failure, and callers can read 0 as "no scheme applies".
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;

using ZenbeVia.Windows.Forms;
using ZenbeVia;
using Microsoft.Win32;




namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Switches between the large product view and the normal layout. True hides the code,
        /// quantity, rate, open-product and search inputs and the side panels, then makes the item
        /// and group panels fill the form height. For example, a form 768 high with a 60-high
        /// group-category panel gives 768 - 150 - 60 = 558 when ShowGroupCategory is set, and 768 -
        /// 100 - 60 = 608 when it isn't. False restores PanelProductHeight and moves the logo panel
        /// back between the number pad and the buttons.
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
                    pnlItem.Height = pnlGroup.Height = this.Height - 150 - pnlGroupCategory.Height;
                }
                else
                {
                    pnlItem.Height = pnlGroup.Height = this.Height - 100 - pnlGroupCategory.Height;
                }
                // The remarks and large-view search boxes move only when a theme is loaded and the
                // large-view box is checked; otherwise they keep their current positions.
                if (RPOStheme != null && chkLargeView.Checked)
                {
                    txtRemarks.Top = txtLargeViewSearch.Top = lblRemarks.Top = this.Bottom - 70;
                }
                // The logo panel is placed after the item height has been set, so that it sits 10
                // pixels under the resized item panel.
                pnlLogo.Left = pnlGroup.Left;
                pnlLogo.Top = pnlItem.Bottom + 10;
                pnlLogo.Width = pnlItem.Width;
            }
            else
            {
                pnlDescriptionGrid.Visible = true;
                pnlKeyboard.Visible = true;
                pnlNumbers.Visible = true;
                pnlItem.Height = pnlGroup.Height = PanelProductHeight;

                if (RPOStheme != null && chkLargeView.Checked)
                {
                    txtRemarks.Top = txtLargeViewSearch.Top = lblRemarks.Top = pnlItem.Bottom + 2;
                }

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

                // The logo panel fills the space right of the number pad and left of the button
                // panel, with a 5-pixel margin. This depends on those panels already being visible
                // and placed.
                pnlLogo.Left = pnlNumbers.Right;
                pnlLogo.Top = txtSearchProducts.Top;
                pnlLogo.Width = pnlButtons.Left - pnlLogo.Left - 5;
                pnlLogo.Height = pnlNumbers.Bottom - pnlLogo.Top - 5;
                txtLargeViewSearch.Visible = false;

            }

        }
        /// <summary>
        /// Returns the scheme discount percent for a product at this branch on today's calendar
        /// date. The value comes from the DiscPer column of the first row, parsed with General.Val.
        /// Returns 0 when there are no rows or when the query or parsing throws.
        /// </summary>
        private double LoadSchemeDiscount(long PID)
        {
            double SchemeDiscPerc = 0;
            try
            {
                object[,] XXX = {
                                {"@BranchID",ZenbeVia.General.BRANCHID},
                                {"@PID",PID},
								{"@Date",DateTime.Today}
								};
                DataSet dS = new DataSet();
                dS = ZenbeVia.DB.ExecuteQuery_SP("pspOSAKNdOKSG", XXX);
                if (dS.Tables[0].Rows.Count > 0)
                {
                    SchemeDiscPerc = General.Val(dS.Tables[0].Rows[0]["DiscPer"].ToString());
                }
            }
            catch (Exception Ex)
            {
                SchemeDiscPerc = 0;
            }
            return SchemeDiscPerc;
        }
        /// <summary>
        /// Gives 0 unless schemes are maintained and the special price is positive, so 0 always
        /// means "no scheme price". A negative or zero result from the lookup is also reported as
        /// 0.
        /// </summary>
        private double GetSchemePrice(long ProductBatchID, int UnitID)
        {
            double SchemePrice = 0;
            if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
            {
                double SpecialSchemePrice = 0;
                SpecialSchemePrice = LoadSpecialSchemePrice(ProductBatchID, UnitID);
                if (SpecialSchemePrice > 0) SchemePrice = SpecialSchemePrice;

            }
            return SchemePrice;
        }
        /// <summary>
        /// Looks up the scheme price for a batch and unit on General.SoftwareDate, not on today's
        /// date as the discount lookup uses. Only the first row's SchemePrice is used. An empty
        /// result or any exception, including a non-numeric value, gives 0.
        /// </summary>
        private double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            double SchemePrice = 0;
            try
            {
                object[,] XXX = {
                                {"@BranchID",ZenbeVia.General.BRANCHID},
                                {"@ProductBatchID",ProductBatchID},
								{"@UnitID",UnitID},
                                {"@Date",ZenbeVia.General.SoftwareDate}								
								};
                DataSet dS = new DataSet();
                dS = ZenbeVia.DB.ExecuteQuery_SP("pspDxpfqJpxKlwJrfJojnEWRhBb", XXX);
                if (dS.Tables[0].Rows.Count > 0)
                {
                    SchemePrice = Convert.ToDouble(dS.Tables[0].Rows[0]["SchemePrice"].ToString());
                }
            }
            catch (Exception Ex)
            {
                SchemePrice = 0;
            }
            return SchemePrice;
        }

        private void txtPCode_TextChanged(object sender, EventArgs e)
        {
            // Filtering on each keystroke happens only when the code-search option file turned it
            // on.
            if (EnableCodesearchFiltering) FilterCodeSearch();
        }
        /// <summary>
        /// Refreshes the product view only when the typed code is long enough for the size of the
        /// product table. Under 500 rows any non-empty code refreshes. Under 1500 rows two
        /// characters are needed, under 2000 rows three, under 2500 rows four and under 3000 rows
        /// five. For example, 1800 rows and the code "AB" match no branch, so nothing refreshes
        /// until a third character is typed. At 3000 rows or more no refresh happens here at all.
        /// </summary>
        void FilterCodeSearch()
        {
            if (txtPCode.Text == "") return;
            if (dtProductsAll.Rows.Count < 500)
            {
                RefreshProductsViewByCode();
            }
            else if (dtProductsAll.Rows.Count < 1000 && txtPCode.Text.Length > 0)
            {
                RefreshProductsViewByCode();
            }
            else if (dtProductsAll.Rows.Count < 1500 && txtPCode.Text.Length > 1)
            {
                RefreshProductsViewByCode();
            }
            else if (dtProductsAll.Rows.Count < 2000 && txtPCode.Text.Length > 2)
            {
                RefreshProductsViewByCode();
            }
            else if (dtProductsAll.Rows.Count < 2500 && txtPCode.Text.Length > 3)
            {
                // This band calls RefreshProductsView, not RefreshProductsViewByCode as the other
                // bands do.
                RefreshProductsView();
            }
            else if (dtProductsAll.Rows.Count < 3000 && txtPCode.Text.Length > 4)
            {
                RefreshProductsViewByCode();
            }
            // Focus returns to the code box in every case where the code is non-empty, whether or
            // not a refresh ran.
            txtPCode.Focus();

        }
        /// <summary>
        /// Form-level shortcuts. F11 and F12 move focus, and F5, F1, F2, F3 and F9 run their button
        /// handlers only while that button is enabled; the handlers get null sender and args. The
        /// F7 and Ctrl+Z cash-drawer branches are chained onto the F9 test by else, so they run
        /// only when that test is false.
        /// </summary>
        private void frmTouchSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F11) txtPCode.Focus();
            if (e.KeyCode == Keys.F12) txtSearchProducts.Focus();
            if (e.KeyCode == Keys.F5 && btnSave.Enabled) btnSave_Click(null, null);
            if (e.KeyCode == Keys.F1 && btnOrder.Enabled) btnOrder_Click(null, null);
            if (e.KeyCode == Keys.F2 && btnBilling.Enabled) btnBilling_Click(null, null);
            if (e.KeyCode == Keys.F3 && btnOrderPending.Enabled) btnOrderPending_Click(null, null);
            if (e.KeyCode == Keys.F9 && btnSettlement.Enabled) btnSettlement_Click(null, null);
            else if (e.KeyCode == Keys.F7)
            {
                CashDrawer crs = new ZenbeVia.CashDrawer();
                crs.OpenCashDrawer();
            }
            else if (e.KeyCode == Keys.Z && e.Control)
            {
                CashDrawer crs = new ZenbeVia.CashDrawer();
                crs.OpenCashDrawer();
            }
        }

        /// <summary>
        /// Shows the selected eat type in one of two styles. Without group categories,
        /// SetDefaultEatTypeButton runs first, and then the matching button gets its "selected"
        /// background image. With group categories, all four buttons are set to white text and the
        /// matching one turns blue. Matching uses the exact text, such as "Eat IN", so any other
        /// text leaves no button marked.
        /// </summary>
        private void cbEatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ShowGroupCategory)
            {
                SetDefaultEatTypeButton();
                if (cbEatType.Text == "Eat IN")
                {
                    btnEatTypeIN.BackgroundImage = JalroNia.Properties.Resources.dineinselected;
                }
                else if (cbEatType.Text == "Eat OUT")
                {
                    btnEatTypeOUT.BackgroundImage = JalroNia.Properties.Resources.takeawayselected;
                }
                else if (cbEatType.Text == "Delivery")
                {
                    btnEatTypeDelivery.BackgroundImage = JalroNia.Properties.Resources.delivery_selected;
                }
                else if (cbEatType.Text == "Parcel")
                {
                    btnEatTypeParcel.BackgroundImage = JalroNia.Properties.Resources.parcelselected;
                }
            }
            else
            {
                btnEatTypeIN.ForeColor = btnEatTypeOUT.ForeColor = btnEatTypeDelivery.ForeColor = btnEatTypeParcel.ForeColor = Color.White;
                setDefaultServeTypeColor();
            }
        }
        void setDefaultServeTypeColor()
        {
            if (cbEatType.Text == "Eat IN")
            {
                btnEatTypeIN.ForeColor = Color.Blue;
            }
            else if (cbEatType.Text == "Eat OUT")
            {
                btnEatTypeOUT.ForeColor = Color.Blue;
            }
            else if (cbEatType.Text == "Delivery")
            {
                btnEatTypeDelivery.ForeColor = Color.Blue;
            }
            else if (cbEatType.Text == "Parcel")
            {
                btnEatTypeParcel.ForeColor = Color.Blue;
            }
        }
        /// <summary>
        /// Loads the order saved for the table and seat typed in the table-billing boxes, starting
        /// at the first free row of the item grid. The payment panel is hidden and then shown again
        /// through ShowPaymentPanel. After this the button is disabled.
        /// </summary>
        private void btnLoadOrderOfSameTable_Click(object sender, EventArgs e)
        {
            loadInvTransactionDetailsByTableNumberAndSeatNumber(txtTableNoTbBill.Text, txtSeatNo.Text, dgvItems.FirstFreeRow);
            pnlPayment.Visible = false;
            ShowPaymentPanel();
            btnLoadOrderOfSameTable.Enabled = false;
        }

        private void txtQtyCode_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the quantity box loads the product from the typed code. The code "*" is instead
        /// an open-rate entry: when a positive quantity has been typed, focus moves on to the rate
        /// box and no product is loaded yet.
        /// </summary>
        private void txtQtyCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && txtPCode.Text.Trim().Length > 0 && txtPCode.Text != "*")
            {
                LoadProductsFromCode(false, false, "");
            }
            else if (e.KeyCode == Keys.Return && txtPCode.Text == "*" && General.Val(txtQtyCode.Text) > 0)
            {
                txtRateCode.Focus();
            }
        }

        private void chkMore_CheckedChanged_1(object sender, EventArgs e)
        {

        }



        private void btnDescriptionScrollUp_Click(object sender, EventArgs e)
        {
            // The index is lowered only while it is above zero, so the grid never scrolls past its
            // first row.
            try
            {
                if (dgvDescription.FirstDisplayedScrollingRowIndex > 0)
                    dgvDescription.FirstDisplayedScrollingRowIndex -= 1;
            }
            catch (Exception Ex)
            { }
        }

        private void btnDescriptionScrollDown_Click(object sender, EventArgs e)
        {
            // No upper bound is checked here. An index past the last row throws, and the empty
            // catch leaves the grid where it was.
            try
            {
                dgvDescription.FirstDisplayedScrollingRowIndex += 1;
            }
            catch (Exception Ex)
            { }
        }

        /// <summary>
        /// Enter in the rate box loads the product unless the code is "/". The second branch tests
        /// for "*" and moves focus to the open-product name box.
        /// </summary>
        private void txtRateCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && txtPCode.Text.Trim().Length > 0 && txtPCode.Text != "/")
            {
                LoadProductsFromCode(false, false, "");
            }
            else if (e.KeyCode == Keys.Return && txtPCode.Text == "*" && General.Val(txtQtyCode.Text) > 0)
            {
                txtOpenProduct.Focus();
            }
        }

        /// <summary>
        /// Enter completes an open-product entry, which is signalled by the code "/". The product
        /// is loaded with the first flag set, the name, rate and quantity boxes are cleared, and
        /// focus goes back to the code box for the next item.
        /// </summary>
        private void txtOpenProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && txtPCode.Text.Trim().Length > 0 && txtPCode.Text == "/")
            {
                LoadProductsFromCode(true, false, "");
                txtOpenProduct.Text = txtRateCode.Text = txtQty.Text = "";
                txtPCode.Focus();
            }
        }

        private void txtOpenProduct_TextChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Toggles the top row of the keypad between the digits 7, 8 and 9 and the symbols ".", "0"
        /// and "00". The current state is read from the label of the 7 key.
        /// </summary>
        private void btnMore_Click_1(object sender, EventArgs e)
        {
            if (tbtnDigit7.Text == "7")
            {
                tbtnDigit7.Text = ".";
                tbtndigit8.Text = "0";
                tbtnDigit9.Text = "00";

            }
            else
            {
                tbtnDigit7.Text = "7";
                tbtndigit8.Text = "8";
                tbtnDigit9.Text = "9";
            }
        }

        private void btnNewDescription_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Saves the typed description for the selected product group at this branch through a
        /// stored procedure. The description list is reloaded only when the scalar result converts
        /// to a positive integer. Any exception, including a null or non-numeric result, is
        /// swallowed and no reload happens.
        /// </summary>
        void AddNewDescriptions()
        {
            object[,] XXX;

            int i = 0;
            try
            {
                XXX = new object[,] {{"@BranchID",ZenbeVia.General.BRANCHID},
                                {"@ProductGroupID",selectedProductGroupID},
                                {"@Description",txtNewDesc.Text}
                              };
                i = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("pspBLEtYjPPONY", XXX));
                if (i > 0)  LoadProductDescriptions();
            }
            catch (Exception Ex) { }
        }

        /// <summary>
        /// Opens the pending-order picker, which fills the order number, remarks, eat type and
        /// token boxes through ref arguments. Only for voucher type "5" is the order then loaded,
        /// and only if an order number came back. Other types show a message first and load nothing
        /// afterwards.
        /// </summary>
        private void btnDeliveryPending_Click(object sender, EventArgs e)
        {
            if (VOUCHERTYPE == "5")
            {
                frmPendingOrder Pend = new frmPendingOrder();
                Pend.LoadMe(ref txtOrderNo, ref txtRemarks, ref cbEatType, ref txtTokenNo);
                if (txtOrderNo.Text != "") btnLoadOrder_Click(null, null);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Screen has been updated", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                frmPendingOrder Pend = new frmPendingOrder();
                Pend.LoadMe(ref txtOrderNo, ref txtRemarks, ref cbEatType, ref txtTokenNo);
            }

        }

        /// <summary>
        /// Opens the table split and merge dialog in "Transfer" mode modally. Focus returns to the
        /// code box after the dialog closes.
        /// </summary>
        private void btnTableShift_Click(object sender, EventArgs e)
        {
            new frmSplitMerge("Transfer").ShowDialog();
            txtPCode.Focus();
        }

        private void btnSplitClose_Click_1(object sender, EventArgs e)
        {
            frmSplit.Close();
        }

        private void dgvSplitingTables_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter in the new-description box acts like the select-description button. In combo-model
        /// mode it then moves focus to the product box.
        /// </summary>
        private void txtNewDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSelectDescription_Click(null, null);
                if (ComboModelProductSearch) txtProduct.Focus();
            }
        }
        /// <summary>
        /// Blank input is ignored. Otherwise the description is saved and then appended to the
        /// REMARKS cell of the active item row, with no separator added. The box is then cleared so
        /// the same text isn't appended twice.
        /// </summary>
        void AddNewDescriptionsToGrid()
        {
            if (txtNewDesc.Text.Trim() == "") return;
            AddNewDescriptions();
            // The REMARKS cell must already hold a value, because ToString is called on it before
            // the new text is joined on.
            dgvItems.Rows[activeItemGridRow].Cells["REMARKS"].Value = dgvItems.Rows[activeItemGridRow].Cells["REMARKS"].Value.ToString() + txtNewDesc.Text;
            txtNewDesc.Text = "";
        }


        private void txtNewDesc_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the table-wise choice as "True" or "False" on the first line of PSConfig.dll, a
        /// text file in the working directory that ShowTableWise reads back. Write errors are
        /// ignored, so the choice is then not kept.
        /// </summary>
        private void chkTableWise_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter SWW = new StreamWriter("PSConfig.dll");
                SWW.WriteLine(chkTableWise.Checked.ToString());
                SWW.Close();
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Restores the table-wise checkbox from the first line of PSConfig.dll. When
        /// JalroNia.exe.CONFIG also exists in the working directory, the checkbox is locked once it
        /// is checked, so that the setting can't be turned off from the form.
        /// </summary>
        void ShowTableWise()
        {
            try
            {
                string strOut = "";
                StreamReader str = new StreamReader("PSConfig.dll");
                strOut = str.ReadLine();
                str.Close();
                chkTableWise.Checked = Convert.ToBoolean(strOut);
                if (new FileInfo("JalroNia.exe.CONFIG").Exists)
                {
                    chkTableWise.Enabled = !chkTableWise.Checked;
                }
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Reads the first line of PSDisableAutoIncrementQty.dll as a boolean. A missing file or a
        /// line that isn't "True" or "False" throws, and the flag keeps its earlier value.
        /// </summary>
        void ShowDisableAutoIncrementQty()
        {
            try
            {
                string strOut = "";
                StreamReader str = new StreamReader("PSDisableAutoIncrementQty.dll");
                strOut = str.ReadLine();
                str.Close();
                blnDisableAutoIncrementQty = Convert.ToBoolean(strOut);
            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// Reads the default price category id as an integer from the first line of
        /// PSDefaultPriceCategory.dll. A non-numeric line leaves DefaultPriceCategoryId unchanged.
        /// </summary>
        void GetDefaultPriceCategory()
        {
            try
            {
                string strOut = "";
                StreamReader str = new StreamReader("PSDefaultPriceCategory.dll");
                strOut = str.ReadLine();
                str.Close();
                DefaultPriceCategoryId = Convert.ToInt32(strOut);
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Sets whether the waiter name is shown after saving, from the first line of
        /// PSWaiterNameAfterBilling.dll.
        /// </summary>
        void ShowWaiterAfterSave()
        {
            try
            {
                string strOut = "";
                StreamReader str = new StreamReader("PSWaiterNameAfterBilling.dll");
                strOut = str.ReadLine();
                str.Close();
                blnShowWaiterAfterSave = Convert.ToBoolean(strOut);
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Reads the hide-billing flag and hides the billing button when it is set. The check sits
        /// outside the try, so it also runs when the file read failed and the flag is true from
        /// before.
        /// </summary>
        void HideBillingOption()
        {
            try
            {
                string strOut = "";
                StreamReader str = new StreamReader("PSHideBilling.dll");
                strOut = str.ReadLine();
                str.Close();
                blnHideBillingOption = Convert.ToBoolean(strOut);
            }
            catch (Exception Ex)
            {

            }
            if (blnHideBillingOption) btnBilling.Visible = false;
        }
        /// <summary>
        /// Marks this computer as a kitchen-ticket printing station when PSKOTPrintPC.dll exists
        /// next to the executable. The file's contents are not read. Such a station loses billing,
        /// settlement, delivery, split and table-shift actions, leaving order taking.
        /// </summary>
        void ShowIsKOTPrintingPC()
        {
            try
            {

                string strOut = "";
                if (new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\PSKOTPrintPC.dll").Exists)
                {
                    IsKOTPrintingPC = true;
                }

            }
            catch (Exception Ex)
            {

            }
            if (IsKOTPrintingPC)
            {
                btnOtherMenu.Enabled = false;
                btnEatTypeDelivery.Enabled = false;
                btnSettlement.Visible = btnBilling.Visible = false;
                btnEatTypeDelivery.Enabled = false;
                btnDeliveryList.Enabled = btnDeliveryPending.Enabled = false;
                btnSplit.Enabled = btnTableShift.Enabled = false;
                btnBilling.ForeColor = btnSettlement.ForeColor = Color.White;
            }
        }
        /// <summary>
        /// Marks this computer as a billing station when PSBillingPC.dll exists next to the
        /// executable, using the file's presence alone. Order, pending-order and settlement buttons
        /// are hidden and disabled, along with take-away, delivery, split and shift actions, so
        /// billing remains the main action.
        /// </summary>
        void ShowIsBillingPC()
        {
            try
            {

                string strOut = "";
                if (new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\PSBillingPC.dll").Exists)
                {
                    IsBillingPC = true;
                }

            }
            catch (Exception Ex)
            {

            }
            if (IsBillingPC)
            {
                btnOtherMenu.Enabled = false;
                btnEatTypeDelivery.Enabled = false;
                btnOrderPending.Visible = btnSettlement.Visible = btnOrder.Visible = false;
                btnEatTypeOUT.Enabled = btnEatTypeDelivery.Enabled = false;
                btnDeliveryList.Enabled = btnDeliveryPending.Enabled = btnTakeAwayList.Enabled = false;
                btnSplit.Enabled = btnTableShift.Enabled = false;
                btnOrderPending.Enabled = btnOrder.Enabled = btnSettlement.Enabled = false;
                btnBilling.ForeColor = btnSettlement.ForeColor = btnOrderPending.ForeColor = Color.White;
            }
        }
        /// <summary>
        /// Turns the per-keystroke code filtering in FilterCodeSearch on or off from the first line
        /// of PSEnableCodeSearch.dll.
        /// </summary>
        void ShowCodeSearchFiletering()
        {
            try
            {
                string strOut = "";
                StreamReader str = new StreamReader("PSEnableCodeSearch.dll");
                strOut = str.ReadLine();
                str.Close();
                EnableCodesearchFiltering = Convert.ToBoolean(strOut); ;
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Switches product entry to the combo panel when PSComboModelProductSearch.dll holds
        /// "True". The panel takes the code box's position and the separate code, quantity, rate,
        /// open-product and search inputs and labels are hidden. ShowFullScreenMode makes these
        /// inputs visible again when it leaves the large view.
        /// </summary>
        void ShowProductSelectionComboModel()
        {
            try
            {
                string strOut = "";
                StreamReader str = new StreamReader("PSComboModelProductSearch.dll");
                strOut = str.ReadLine();
                str.Close();
                ComboModelProductSearch = Convert.ToBoolean(strOut);
            }
            catch (Exception Ex)
            {

            }
            if (ComboModelProductSearch)
            {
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
        /// Sets whether billing prints kitchen-wise, from PSPrintKitchenWiseOnBilling.dll.
        /// </summary>
        void ShowPrintKitchenWiseOnBill()
        {
            try
            {
                string strOut = "";
                StreamReader str = new StreamReader("PSPrintKitchenWiseOnBilling.dll");
                strOut = str.ReadLine();
                str.Close();
                PrintKitchenWiseFromBilling = Convert.ToBoolean(strOut);
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Sets whether billing skips the payment popup, from
        /// KOTPDonotshowPaymentPopupInBilling.dll. Unlike the other flag files, this name starts
        /// with KOTP.
        /// </summary>
        void ShowDonotshowPaymentPopupInBilling()
        {
            try
            {
                string strOut = "";
                StreamReader str = new StreamReader("KOTPDonotshowPaymentPopupInBilling.dll");
                strOut = str.ReadLine();
                str.Close();
                DoNotPopuPaymentWindowInBilling = Convert.ToBoolean(strOut);
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Sets whether order saving prints kitchen-wise, from PSPrintKitchenWiseOnOrder.dll.
        /// </summary>
        void ShowPrintKitchenWiseOnOrder()
        {
            try
            {
                string strOut = "";
                StreamReader str = new StreamReader("PSPrintKitchenWiseOnOrder.dll");
                strOut = str.ReadLine();
                str.Close();
                PrintKitchenWiseFromOrder = Convert.ToBoolean(strOut);
            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// Sets whether billing prints a kitchen ticket, from PSPrintKOTOnBilling.dll.
        /// </summary>
        void ShowPrintKOTOnBilling()
        {
            try
            {
                string strOut = "";
                StreamReader str = new StreamReader("PSPrintKOTOnBilling.dll");
                strOut = str.ReadLine();
                str.Close();
                PrintKOTFromBilling = Convert.ToBoolean(strOut);
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Sets whether order saving prints a kitchen ticket, from PSPrintKOTOnOrder.dll.
        /// </summary>
        void ShowPrintKOTOnOrder()
        {
            try
            {
                string strOut = "";
                StreamReader str = new StreamReader("PSPrintKOTOnOrder.dll");
                strOut = str.ReadLine();
                str.Close();
                PrintKOTFromOrder = Convert.ToBoolean(strOut);
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Sets the direct-billing-only flag from the first line of PSOnlyDirectBilling.dll. As
        /// with the other readers, the path is relative to the working directory, not to the
        /// executable folder that the station checks use.
        /// </summary>
        void ShowDirectBilling()
        {
            try
            {
                String strOut = "";
                StreamReader str = new StreamReader("PSOnlyDirectBilling.dll");
                strOut = str.ReadLine();
                str.Close();
                OnlyDirectBilling = Convert.ToBoolean(strOut);
            }
            catch (Exception Ex)
            {

            }
        }
    }
}
