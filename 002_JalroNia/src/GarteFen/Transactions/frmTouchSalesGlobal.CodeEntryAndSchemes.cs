/*
 * Adds products to a touch sales bill from a typed code or a picked name, and also holds scheme
 * price and discount lookups, keyboard shortcuts, serve-type button styling, item-description
 * entry and a few one-line file settings. LoadProductsFromCode is the core: the Enter handlers on
 * the quantity, rate and open-product boxes call it, it narrows dtProductsAll.DefaultView in
 * stages until a row is found, and then it passes that product's details to AddUpdateGrid. It
 * reads and sets form-wide flags such as IsCodeExists, IsRateZero, LastSelectedGroupID and
 * ItemAddedUpdate, which the rest of the partial class shares. The settings readers read the first
 * line of a file in the working directory, and they keep the current value if the file is missing
 * or the text does not parse.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using JalroNia;
using System.IO.Ports;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Which box supplies the search text depends on ComboModelProductSearch: txtCode2 in combo
        /// mode, txtPCode otherwise. Lookups run in order: exact ProductName if one is given, then
        /// exact Code, AlternateCode, a Name substring, and finally a weighing-scale decode. Each
        /// stage runs only while dt is still empty. isOpenProduct is passed through to
        /// AddUpdateGrid. IsHitFromCOde stops after a Code match, so the fields are filled but no
        /// line is added.
        /// </summary>
        private void LoadProductsFromCode(bool isOpenProduct = false, bool IsHitFromCOde = false,string ProductName="")
        {
            try
            {
                double dblQty = 0;
                double dblWeight = 0;
                string productCode = "";
                // While the item grid is disabled, entry is ignored and nothing is cleared.
                if (!dgvItems.Enabled) return;
                // When this is set, the previous bill's totals stay on screen until the next item
                // is entered, and they are cleared here.
                if (HoldSummaryUntilNextBill)
                {
                    ClearAmountSummaryValues();
                }
                // In code mode this starts as the typed rate. A scale weight found later replaces
                // it before it reaches AddUpdateGrid.
                double dblPrecTaxRate = 0;
                string lookingFor = txtCode2.Text;
                if (ComboModelProductSearch)
                {
                    lookingFor = txtCode2.Text;
                    ZenbeVia.General.Val(txtRate2.Text).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    lookingFor = txtPCode.Text;
                    dblPrecTaxRate = ZenbeVia.General.Val(txtRateCode.Text);
                }


                productCode = lookingFor;

                double _SalesPrice = 0;

                // Each RowFilter set below changes the table's shared DefaultView, and the last
                // filter applied stays on that view after this method returns.
                DataView dvProducts = dtProductsAll.DefaultView;

                DataTable dt = new DataTable();
                // When a name is picked, this branch only fills the code, rate and group, moves
                // focus to quantity and returns. The line itself is added on a later call.
                if (ProductName!="")
                {
                    // Doubling single quotes keeps a name that contains an apostrophe a valid
                    // filter literal.
                    dvProducts.RowFilter = "ProductName = '" + ProductName.Replace("'", "''") + "'";

                    dt = dvProducts.ToTable();
                    if (dt.Rows.Count > 0)
                    {
                        txtCode2.Text = dt.Rows[0]["Code"].ToString();
                        LastSelectedGroupID = Convert.ToInt32(dt.Rows[0]["ProductGroupID"].ToString());
                        txtRate2.Text = ZenbeVia.General.Val(dt.Rows[0]["SalesPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        // A price-category price above zero replaces the base SalesPrice. For
                        // example, a base of 120 with a category price of 110 gives a rate of 110,
                        // while a category result of 0 leaves 120.
                        _SalesPrice = GetProductPriceCategorySalesPrice(Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()),
                                                                                    Convert.ToInt32(cbPriceCategory.SelectedValue),
                                                                                    Convert.ToInt32(dt.Rows[0]["ProductID"]));

                        if (_SalesPrice > 0) { txtRate2.Text = _SalesPrice.ToString(ZenbeVia.General.GetNumericFormat()); }

                        txtQty2.Focus();

                        IsCodeExists = true;
                        return;
                    }

                }
                
                // A Code match fills the product name and rate the same way as the name branch,
                // but it does not return. It goes on to add the line unless IsHitFromCOde is set.
                if (dt.Rows.Count == 0)
                {
                    dvProducts.RowFilter = "Code = '" + lookingFor.Replace("'", "''") + "'";
                    dt = dvProducts.ToTable();
                    if (dt.Rows.Count > 0)
                    {
                        txtProduct.Text = dt.Rows[0]["ProductName"].ToString();
                        txtRate2.Text = ZenbeVia.General.Val(dt.Rows[0]["SalesPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                        _SalesPrice = GetProductPriceCategorySalesPrice(Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()),
                                                                                    Convert.ToInt32(cbPriceCategory.SelectedValue),
                                                                                    Convert.ToInt32(dt.Rows[0]["ProductID"]));

                        if (_SalesPrice > 0) { txtRate2.Text = _SalesPrice.ToString(ZenbeVia.General.GetNumericFormat()); }

                        IsCodeExists = true;
                        LastSelectedGroupID = Convert.ToInt32(dt.Rows[0]["ProductGroupID"].ToString());
                    }
                }

                // On a Code match, IsHitFromCOde callers want only the fields filled, so the
                // method leaves here.
                if (IsHitFromCOde && dt.Rows.Count > 0) return;

                if (dt.Rows.Count == 0)
                {
                    try
                    {
                        // The value is not quoted here, so only numeric-looking input forms a
                        // usable expression. If the filter throws, or matches nothing so that
                        // Rows[0] throws, the empty catch leaves dt with no rows and the next
                        // stage runs.
                        dvProducts.RowFilter = "AlternateCode = " + lookingFor;
                        dt = dvProducts.ToTable();
                        LastSelectedGroupID = Convert.ToInt32(dt.Rows[0]["ProductGroupID"].ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                }

                if (dt.Rows.Count == 0)
                {
                    try
                    {
                        // This is a substring match on Name, and the first row in view order wins
                        // when several products match.
                        dvProducts.RowFilter = "Name like '%" + lookingFor.Replace("'", "''") + "%'";
                        dt = dvProducts.ToTable();
                        LastSelectedGroupID = Convert.ToInt32(dt.Rows[0]["ProductGroupID"].ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                }
                // Last resort: the text is treated as a weighing-scale barcode.
                // GetWeighingScaleDetails fills the product code into _strLookingFor and may set
                // the weight and quantity by ref. An empty result means the text was not decoded,
                // and the method exits without adding anything.
                if (dt.Rows.Count == 0)
                {
                    try
                    {
                        string _strLookingFor="";
                        GetWeighingScaleDetails(ref _strLookingFor, ref productCode, ref dblWeight, ref dblQty);
                        if (_strLookingFor == "") { return; }
                        dvProducts.RowFilter = "Code = " + _strLookingFor;
                        dt = dvProducts.ToTable();
                        LastSelectedGroupID = Convert.ToInt32(dt.Rows[0]["ProductGroupID"].ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                }

                if (dt.Rows.Count > 0)
                {
                    LastSelectedGroupID = Convert.ToInt32(dt.Rows[0]["ProductGroupID"].ToString());
                    // Only rows with IsFavourite equal to 0 are added. Any other value shows a
                    // message box and adds nothing.
                    if (Convert.ToInt32(dt.Rows[0]["IsFavourite"].ToString()) == 0)
                    {
                        // The first row of this details table supplies the name shown in combo
                        // mode, and the table is what AddUpdateGrid receives.
                        DataTable dtDetails = GetProductDetails(Convert.ToInt32(dt.Rows[0]["ProductID"].ToString()));

                        double dblPrice = 1;
                        IsCodeExists = true;

                        // If both the stored SalesPrice and the typed rate are zero, focus goes to
                        // the rate box, IsRateZero is set and nothing is added. The entered fields
                        // stay as they are so the cashier can type a price and press Enter again.
                        if (!ComboModelProductSearch)
                        {
                            if (ZenbeVia.General.Val(dt.Rows[0]["SalesPrice"].ToString()) == 0
                            && ZenbeVia.General.Val(txtRateCode.Text) == 0)
                            {
                                txtRateCode.Focus();
                                IsRateZero = true;
                                return;
                            }
                        }
                        else
                        {
                            if (ZenbeVia.General.Val(dt.Rows[0]["SalesPrice"].ToString()) == 0
                            && ZenbeVia.General.Val(txtRate2.Text) == 0)
                            {
                                txtRate2.Focus();
                                IsRateZero = true;
                                return;
                            }
                        }

                        // dblPrice holds the quantity. The "0" prefix makes an empty box parse as
                        // 0; for example "2.5" becomes "02.5", which is 2.5. Text such as "-1"
                        // becomes "0-1", which throws, and the outer catch ends the method without
                        // adding a line.
                        if (ComboModelProductSearch)
                        {
                            dblPrice = Convert.ToDouble("0" + txtQty2.Text);
                        }
                        else
                        {
                            dblPrice = Convert.ToDouble("0" + txtQtyCode.Text);
                        }


                        // A blank quantity defaults to 1, a scale quantity replaces the typed one,
                        // and a scale weight replaces the rate argument. For example, a blank
                        // quantity with a scale weight of 0.750 gives a quantity of 1, with 0.750
                        // passed both as the rate argument and as the weight.
                        if (dblPrice == 0) dblPrice = 1;
                        if (dblQty != 0) dblPrice = dblQty;
                        if (dblWeight != 0) dblPrecTaxRate = dblWeight;
                        if (ComboModelProductSearch) txtProduct.Text = dtDetails.Rows[0]["ProductName"].ToString();
                        AddUpdateGrid(dtDetails, dblPrice, isOpenProduct, dblPrecTaxRate, dblWeight);
                        // The boxes of both entry modes are cleared so the next scan starts empty,
                        // and focus returns to the entry box of the current mode.
                        txtPCode.Text = "";
                        txtCode2.Text = "";
                        txtProduct.Text = "";
                        txtQty2.Text = txtQtyCode.Text = "";
                        txtRate2.Text = txtRateCode.Text = "";
                        if (ComboModelProductSearch)
                        {
                            txtProduct.Focus();
                        }
                        else
                        {
                            txtPCode.Focus();
                        }
                        // ItemAddedUpdate tells the rest of the form that a line was added, and
                        // clearing IsRateZero ends any earlier zero-price prompt.
                        ItemAddedUpdate = true;
                        IsRateZero = false;

                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Company Setting Error...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }

            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Calls sp_GetProductSchemeDis with the branch, the product and the system date, and
        /// returns PDISPERC from the first row. If there are no rows or any exception occurs, it
        /// returns 0.
        /// </summary>
        private double LoadSchemeDiscount(long PID)
        {

            double _DisPerc = 0;
            try
            {
                object[,] ParameterListAndValues = 
            {
                {"BRANCHID",General.BRANCHID},
                {"PPRODUCTID",PID},
                {"PDATE",DateTime.Today},

            };

                DataSet ds = new DataSet();

                ds = DB.ExecuteQuery_SP("sp_GetProductSchemeDis", ParameterListAndValues);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    _DisPerc = General.Val(ds.Tables[0].Rows[0]["PDISPERC"].ToString());
                }

            }
            catch (Exception)
            {
                _DisPerc = 0;
            }

            return _DisPerc;
        }

        /// <summary>
        /// Returns 0 when schemes are turned off or no positive special price exists, so a caller
        /// can treat 0 as "no scheme price".
        /// </summary>
        private double GetSchemePrice(long ProductBatchID, int UnitID)
        {

            double _Sprice = 0;

            if (InventorySettings.MaintainSchemes)
            {
                double price = 0;
                price = LoadSpecialSchemePrice(ProductBatchID, UnitID);
                if (price > 0) _Sprice = price;
            }


            return _Sprice;
        }

        /// <summary>
        /// Unlike LoadSchemeDiscount, this passes General.SoftwareDate as the date. The UnitID
        /// argument is sent as the PRICAGID parameter. If there is no row or an error occurs, the
        /// result is 0.
        /// </summary>
        private double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
        {

            double _Price = 0;

            try
            {
                object[,] ParameterListAndValues = 
            {
                {"BRANCHID",General.BRANCHID},
                {"PPRODUCTBATCHID",ProductBatchID},
                {"PRICAGID",UnitID},
                {"PDATE",General.SoftwareDate},
            };

                DataSet ds = new DataSet();

                ds = DB.ExecuteQuery_SP("sp_GetSpecialSchemePrice", ParameterListAndValues);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    _Price = Convert.ToDouble(ds.Tables[0].Rows[0]["PPRICE"].ToString());
                }

            }
            catch (Exception)
            {
                _Price = 0;
            }

            return _Price;
        }

      

        /// <summary>
        /// Typing filters the product view only when EnableCodesearchFiltering is on.
        /// </summary>
        private void txtPCode_TextChanged(object sender, EventArgs e)
        {
            if (EnableCodesearchFiltering) FilterCodeSearch();
        }

        /// <summary>
        /// The larger the product table, the more characters must be typed before the view is
        /// refreshed. For example, a table of 1,200 rows needs at least 2 characters, one of 2,200
        /// rows needs at least 4, and at 3,000 rows or more typing never refreshes it. Focus is put
        /// back on the code box in every case that gets past the empty-text check.
        /// </summary>
        private void FilterCodeSearch()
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
                RefreshProductsView();
            }
            else if (dtProductsAll.Rows.Count < 3000 && txtPCode.Text.Length > 4)
            {
                RefreshProductsViewByCode();
            }
            txtPCode.Focus();
        }

        /// <summary>
        /// Each button shortcut fires only while that button is enabled, so the keys cannot reach
        /// an action the form has disabled. The click handlers are called with null sender and
        /// args.
        /// </summary>
        private void frmTouchSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F11) txtPCode.Focus();
            if (e.KeyCode == Keys.F12) txtSearchProducts.Focus();

            if (e.KeyCode == Keys.F5 && btnSave.Enabled) btnSave_Click(null, null);

            if (e.KeyCode == Keys.F1 && btnOrder.Enabled) btnOrder_Click(null, null);

            if (e.KeyCode == Keys.F2 && btnBilling.Enabled) btnBilling_Click(null, null);

            if (e.KeyCode == Keys.F3 && btnOrderPending.Enabled) btnOrderPending_Click(null, null);

            // F7 and Ctrl+Z are tested in the else chain after F9, and each press creates a new
            // CashDrawer to open the drawer.
            if (e.KeyCode == Keys.F9 && btnSettlement.Enabled) btnSettlement_Click(null, null);
            else if (e.KeyCode == Keys.F7)//open cash drawer
            {
                var cashDrawer = new ZenbeVia.CashDrawer();
                cashDrawer.OpenCashDrawer();
            }
            else if (e.KeyCode == Keys.Z && e.Control)//open cash drawer
            {
                var cashDrawer = new ZenbeVia.CashDrawer();
                cashDrawer.OpenCashDrawer();
            }
        }

        /// <summary>
        /// Two styles are used: without group categories the buttons swap background images, and
        /// with them all four buttons get white text and the selected one is turned blue. The match
        /// is on the exact combo text, so any other text leaves every button at its default.
        /// </summary>
        private void cbEatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ShowGroupCategory)
            {
                SetDefaultEatTypeButton();
                if (cbEatType.Text == "Dine In")
                {
                    btnEatTypeIN.BackgroundImage = JalroNia.Properties.Resources.dineinselected;
                }
                else if (cbEatType.Text == "Take Away")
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
                btnEatTypeParcel.ForeColor = btnEatTypeDelivery.ForeColor = btnEatTypeOUT.ForeColor = btnEatTypeIN.ForeColor = System.Drawing.Color.White;
                setDefaultServeTypeColor();
            }
        }

        private void setDefaultServeTypeColor()
        {
            if (cbEatType.Text == "Dine In")
            {
                btnEatTypeIN.ForeColor = System.Drawing.Color.Blue;
            }
            else if (cbEatType.Text == "Take Away")
            {
                btnEatTypeOUT.ForeColor = System.Drawing.Color.Blue;
            }
            else if (cbEatType.Text == "Delivery")
            {
                btnEatTypeDelivery.ForeColor = System.Drawing.Color.Blue;
            }
            else if (cbEatType.Text == "Parcel")
            {
                btnEatTypeParcel.ForeColor = System.Drawing.Color.Blue;
            }

        }
        private void txtQtyCode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter with a real code in txtPCode adds the product. When txtPCode holds the literal
        /// text "Code" and the quantity is positive, focus moves on to the rate box, which starts
        /// the chain quantity, rate, open product.
        /// </summary>
        private void txtQtyCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && txtPCode.Text.Trim().Length > 0 && txtPCode.Text != "Code")
            {
                LoadProductsFromCode();
            }
            else if (e.KeyCode == Keys.Return && txtPCode.Text == "Code" && General.Val(txtQtyCode.Text) > 0)
            {
                txtRateCode.Focus();
            }
        }

        private void chkMore_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The index check stops scrolling above the first row. Scrolling down past the last row
        /// throws inside the try and is ignored, so nothing happens.
        /// </summary>
        private void btnDescriptionScrollUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDescription.FirstDisplayedScrollingRowIndex > 0) dgvDescription.FirstDisplayedScrollingRowIndex -= 1;
            }
            catch (Exception)
            {
            }
        }

        private void btnDescriptionScrollDown_Click(object sender, EventArgs e)
        {
            try
            {
                dgvDescription.FirstDisplayedScrollingRowIndex += 1;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This mirrors the quantity box handler, except that in the literal "Code" case focus
        /// moves on to txtOpenProduct.
        /// </summary>
        private void txtRateCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && txtPCode.Text.Trim().Length > 0 && txtPCode.Text != "Code")
            {
                LoadProductsFromCode();
            }
            else if (e.KeyCode == Keys.Return && txtPCode.Text == "Code" && General.Val(txtQtyCode.Text) > 0)
            {
                txtOpenProduct.Focus();
            }
        }

        /// <summary>
        /// This is the last step of the literal "Code" chain: it adds the line with isOpenProduct
        /// set, clears the rate, quantity and name boxes, and returns focus to the code box.
        /// </summary>
        private void txtOpenProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && txtPCode.Text.Trim().Length > 0 && txtPCode.Text == "Code")
            {
                LoadProductsFromCode(true);

                txtRateCode.Text = txtQty.Text = txtOpenProduct.Text = "";
                txtPCode.Focus();
            }
        }

        private void txtOpenProduct_TextChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// The current text of the 7 key decides which way the toggle goes. Keys 7 to 9 switch
        /// between digits and the symbols #, . and '.
        /// </summary>
        private void btnMore_Click_1(object sender, EventArgs e)
        {
            if (tbtnDigit7.Text == "7")
            {
                tbtnDigit7.Text = "#";
                tbtndigit8.Text = ".";
                tbtnDigit9.Text = "'";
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
        /// Saves the typed description for the branch and selectedProductGroupID. The stored
        /// procedure returns the new id, and only a positive id reloads the description list.
        /// Errors are ignored.
        /// </summary>
        private void AddNewDescriptions()
        {

            object[,] ParameterListAndValues;
            int _NewId = 0;
            try
            {
                ParameterListAndValues = new object[,] 
                        {
                            {"BRANCH",General.BRANCHID},
                            {"GROUP",selectedProductGroupID},
                            {"DESCRIPTION",txtNewDesc.Text}
                        };

                _NewId = Convert.ToInt32(DB.ExecuteScalar_SP("sp_PosAddNewDescription", ParameterListAndValues));

                if (_NewId > 0) LoadProductDescriptions();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only when VOUCHERTYPE is "393" is a chosen pending order loaded through
        /// btnLoadOrder_Click. In any other mode a message is shown, and the dialog still fills the
        /// boxes passed by ref but no order is loaded.
        /// </summary>
        private void btnDeliveryPending_Click(object sender, EventArgs e)
        {
            if (VOUCHERTYPE == "393")
            {
                new frmPendingOrder().LoadMe(ref txtOrderNo, ref txtRemarks, ref cbEatType, ref txtTokenNo);
                if (txtOrderNo.Text != "") btnLoadOrder_Click(null, null);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Cannot load orders in this billing mode...\n == Continuing in KOT Mode ==", "",
              MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                new frmPendingOrder().LoadMe(ref txtOrderNo, ref txtRemarks, ref cbEatType, ref txtTokenNo);
            }
        }

        private void btnTableShift_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so focus returns to the code box only after it closes.
            new frmSplitMerge("SHIFTING").ShowDialog();
            txtPCode.Focus();
        }

        private void btnSplitClose_Click_1(object sender, EventArgs e)
        {
            frmSplit.Close();
        }

        private void dgvSplitingTables_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtNewDesc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSelectDescription_Click(null, null);
                if (ComboModelProductSearch) txtProduct.Focus();
            }
        }

        /// <summary>
        /// The new text is saved first and then appended directly to the active row's description
        /// cell, with no separator. Blank input does nothing.
        /// </summary>
        private void AddNewDescriptionsToGrid()
        {
            if (txtNewDesc.Text.Trim() == "") return;
            AddNewDescriptions();
            dgvItems.Rows[activeItemGridRow].Cells["ColDgProdDescription"].Value = (dgvItems.Rows[activeItemGridRow].Cells["ColDgProdDescription"].Value.ToString() + txtNewDesc.Text);
            txtNewDesc.Text = "";
        }

        private void txtNewDesc_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Overwrites tablewise.dat in the working directory with "True" or "False", the form that
        /// ShowTableWise reads back with Convert.ToBoolean.
        /// </summary>
        private void chkTableWise_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter srWriteFile = new System.IO.StreamWriter("tablewise.dat");
                srWriteFile.WriteLine(chkTableWise.Checked.ToString());
                srWriteFile.Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// When userorder.dat exists, a checked box is locked so it cannot be turned off. A missing
        /// or unparseable tablewise.dat leaves the box unchanged.
        /// </summary>
        private void ShowTableWise()
        {
            try
            {
                string lineRead = "";
                System.IO.StreamReader srreadFile = new System.IO.StreamReader("tablewise.dat");
                lineRead = srreadFile.ReadLine();
                srreadFile.Close();
                chkTableWise.Checked = Convert.ToBoolean(lineRead);
                if (new System.IO.FileInfo("userorder.dat").Exists)
                {
                    chkTableWise.Enabled = !chkTableWise.Checked;
                }
            }
            catch (Exception)
            {

            }
        }
        
        /// <summary>
        /// Reads the first line of DisableAutoIncrementQty.dat as a boolean. A missing file or bad
        /// text keeps the current flag.
        /// </summary>
        private void ShowDisableAutoIncrementQty()
        {
            try
            {
                string lineRead = "";
                System.IO.StreamReader srreadFile = new System.IO.StreamReader("DisableAutoIncrementQty.dat");
                lineRead = srreadFile.ReadLine();
                srreadFile.Close();
                blnDisableAutoIncrementQty = Convert.ToBoolean(lineRead);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Reads the default price category id from the first line as an integer. Any failure keeps
        /// the previous DefaultPriceCategoryId.
        /// </summary>
        private void GetDefaultPriceCategory()
        {
            try
            {
                string lineRead = "";
                System.IO.StreamReader srreadFile = new System.IO.StreamReader("DefaultPriceCategory.dat");
                lineRead = srreadFile.ReadLine();
                srreadFile.Close();
                DefaultPriceCategoryId = Convert.ToInt32(lineRead);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Reads the first line as a boolean into blnShowWaiterAfterSave. If reading or parsing
        /// fails, the flag keeps its current value.
        /// </summary>
        private void ShowWaiterAfterSave()
        {
            try
            {
                string lineRead = "";
                System.IO.StreamReader srreadFile = new System.IO.StreamReader("WaiterAfterSave.dat");
                lineRead = srreadFile.ReadLine();
                srreadFile.Close();
                blnShowWaiterAfterSave = Convert.ToBoolean(lineRead);
            }
            catch (Exception)
            {

            }
        }

    }
}
