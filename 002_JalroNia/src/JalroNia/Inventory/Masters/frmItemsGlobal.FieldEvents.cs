/*
 * Event handlers for the item master form: they check barcodes and unit choices as the user types,
 * work out sales price and markup, move focus from field to field on Enter, open helper forms for
 * groups, units, tax categories and barcodes, and store some option checkboxes in small text
 * files. The form's fields are shared between handlers: obj does the product lookups and code and
 * barcode generation, isEdit marks whether an existing item is open, and the NewCreated… ids are
 * read after a child dialog closes to select the record it made. Unit choice is checked through
 * SelectedUnits, which is rebuilt on every read from the multi-unit grid and the base unit combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Extensions;
using System.Data.OleDb;
using System.IO;
using System.Globalization;
using ZenbeVia.Windows.Forms;

using DevExpress.XtraReports.UI;
using Dapper;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;


namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItemsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs two checks in a row. The first looks the barcode up through obj, passing isEdit,
        /// and clears the box if another product has it. The second compares it with the manual
        /// barcode. After the first check clears the box its text is empty, so the second
        /// comparison can no longer match. Neither check sets e.Cancel; a rejected value is handled
        /// only by clearing the text and moving focus back.
        /// </summary>
        private void txtBarcode2_Validating(object sender, CancelEventArgs e)
        {
            if (txtBarcode2.TextLength > 1)
            {
                // A single-character barcode is never looked up, because of the length check
                // above.
                if (obj.CheckMannualBarcodeExistsOrnot(txtBarcode2.Text, isEdit))
                {
                    MessageBox.Show("Barcode Already Exists for Another Product !", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtBarcode2.SelectAll();
                    txtBarcode2.Clear();
                    txtBarcode2.Focus();
                }
            }
            // The two barcode fields may hold the same value only when the MannualBarcodeRepeat
            // setting is something other than "UNCHECKED".
            if (txtManualBarcode.Text != "" && txtBarcode2.Text == txtManualBarcode.Text)
            {
                if (ZenbeVia.Settings.InventorySettings.MannualBarcodeRepeat == "UNCHECKED")
                {
                    MessageBox.Show("Mannual Barcode Can't be Same !", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtBarcode2.SelectAll();
                    txtBarcode2.Clear();
                    txtBarcode2.Focus();
                }
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Enter on the location combo moves straight to Save.
        /// </summary>
        private void cbLocation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.btnSave.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the description to its second-language field, which in turn moves on to
        /// the Add button of the multi-unit grid.
        /// </summary>
        private void txtMUDescription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                txtMUDescriptionFL.Focus();
            }
        }

        private void cbDefReportUnit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.btnSave.Focus();
            }
        }
        /// <summary>
        /// Rebuilt on every read, so it always matches the grid and base unit as they are at that
        /// moment.
        /// </summary>
        List<int> SelectedUnits { get { return GetSelectedUnits(); } }
        /// <summary>
        /// Collects the Unit cell of every multi-unit grid row, then adds the base unit from cbUnit
        /// at the end. With grid units 3 and 5 and base unit 2 the list is [3, 5, 2]. An empty Unit
        /// cell converts to 0 and is included.
        /// </summary>
        private List<int> GetSelectedUnits()
        {
            List<int> units = new List<int>();
            if (dgvMultiUnits.Rows.Count > 0)
                units.AddRange(dgvMultiUnits.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(x => Convert.ToInt32(x.Cells["Unit"].Value)).ToList());
            units.Add(cbUnit.SelectedValue.ToInt());
            return units;
        }
        /// <summary>
        /// A default unit is accepted only if it is the base unit or one of the units in the
        /// multi-unit grid.
        /// </summary>
        private bool IsValidUnit(int unitId)
        {
            if (SelectedUnits.Contains(unitId))
                return true;
            return false;
        }
        /// <summary>
        /// The three default-unit handlers below follow the same rule. They check nothing until
        /// StartUnitComboValidate is true, or while no base unit is chosen (cbUnit value 0 or
        /// less). A rejected choice is cleared to index -1. That raises this event again with a
        /// null SelectedValue, which the null check then skips.
        /// </summary>
        private void cbDefSalesUnit_SelectedValueChanged(object sender, EventArgs e)
        {
            if (StartUnitComboValidate)
            {
                if (cbUnit.SelectedValue.ToInt() > 0 && cbDefSalesUnit.SelectedValue != null && !IsValidUnit(cbDefSalesUnit.SelectedValue.ToInt()))
                {
                    MessageBox.Show("Invalid Unit Selection");
                    cbDefSalesUnit.SelectedIndex = -1;
                }
            }
        }

        private void cbDefPurchaseUnit_SelectedValueChanged(object sender, EventArgs e)
        {
            if (StartUnitComboValidate)
            {
                if (cbUnit.SelectedValue.ToInt() > 0 && cbDefPurchaseUnit.SelectedValue != null && !IsValidUnit(cbDefPurchaseUnit.SelectedValue.ToInt()))
                {
                    MessageBox.Show("Invalid Unit Selection");
                    cbDefPurchaseUnit.SelectedIndex = -1;
                }
            }
        }

        private void cbDefReportUnit_SelectedValueChanged(object sender, EventArgs e)
        {
            if (StartUnitComboValidate)
            {
                if (cbUnit.SelectedValue.ToInt() > 0 && cbDefReportUnit.SelectedValue != null && !IsValidUnit(cbDefReportUnit.SelectedValue.ToInt()))
                {
                    MessageBox.Show("Invalid Unit Selection");
                    cbDefReportUnit.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Works out the sales price from purchase price, markup percent and the IGST rate of the
        /// chosen tax category for this branch. sp ends up as pp × (1 + mp/100), and tax is then
        /// added on top. For example, pp = 100, mp = 20 and IGST = 18 give sp = 120 and a sales
        /// price of 120 × 1.18 = 141.60, formatted with DecimalPoints.
        /// </summary>
        private void txtMarkupPerc_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double pp = 0;
                double mp = 0;
                double sp = 0;
                double iGst = 0;
                pp = General.Val(txtPurPrice.Text);
                mp = General.Val(txtMarkupPerc.Text);
                DataSet dsTaxRate = new DataSet();
                dsTaxRate = DB.ExecuteQuery("SELECT IGST FROM GST_TAX Where " + "BranchID=" + Convert.ToInt64(General.BRANCHID) + " AND ID=" + Convert.ToInt64(cbTaxCategory.SelectedValue));
                // If no tax row comes back, indexing Rows[0] throws. The empty catch below then
                // leaves the sales price as it was.
                iGst = General.Val(dsTaxRate.Tables[0].Rows[0]["IGST"].ToString());
                sp = pp + ((pp * mp) / (100));
                sp = pp * (1 + (mp / 100));
                // A zero or negative price or markup gives "0.00", not the untaxed price.
                if (pp > 0 && mp > 0)
                {
                    txtSalesPrice.Text = ((sp * (1 + (iGst / 100)))).ToString(DecimalPoints);
                }
                else
                {
                    txtSalesPrice.Text = "0.00";
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Products are loaded into the name combo only once, the first time its list is empty.
        /// </summary>
        private void btnLoadProducts_Click(object sender, EventArgs e)
        {
            if (cbItemName.Items.Count == 0)
                cbItemName.RefreshProducts();
        }

        /// <summary>
        /// The group, unit and tax-category buttons work the same way. Each opens a modal form and
        /// hands it this form. After it closes, the handler reloads the combo and, if the matching
        /// NewCreated… id is not zero, selects that record and sets the id back to 0, so a later
        /// dialog closed without creating anything does not select it again.
        /// </summary>
        private void btnItemGroup_Click(object sender, EventArgs e)
        {
            frmProductGroup prdGr = new frmProductGroup(true, this);
            prdGr.ShowDialog();
            cbItemGroup.RefreshProductGroups();
            if (NewCreatedProductGpID != 0)
            {
                cbItemGroup.SelectedValue = NewCreatedProductGpID;
                NewCreatedProductGpID = 0;
            }
            cbItemGroup.Select();
        }

        private void btnUnit_Click(object sender, EventArgs e)
        {
            frmUnitofMeasureGlobal UOM = new frmUnitofMeasureGlobal(true, this);
            UOM.ShowDialog();
            cbUnit.RefreshUnits();
            if (NewCreatedUnitID != 0)
            {
                cbUnit.SelectedValue = NewCreatedUnitID;
                // A new base unit changes which units are valid, so the other unit combos are
                // refreshed as well.
                RefreshAllUnitCombo();
                NewCreatedUnitID = 0;
            }
            cbUnit.Select();
        }

        private void btnTaxCategory_Click(object sender, EventArgs e)
        {
            frmGSTCategory gstcat = new frmGSTCategory(true, this);
            gstcat.ShowDialog();
            cbTaxCategory.RefreshTaxCategory();
            if (NewCreatedGstTaxID != 0)
            {
                cbTaxCategory.SelectedValue = NewCreatedGstTaxID;
                NewCreatedGstTaxID = 0;
            }
            cbTaxCategory.Select();
        }

        /// <summary>
        /// Opens the kit raw-material editor for the product that obj currently holds, using its
        /// id, code and basic unit.
        /// </summary>
        private void btnKitRawmaterials_Click(object sender, EventArgs e)
        {
            showkitRawMaterials(obj.ProductID, obj.ProductCode, obj.BasicUnitID, true);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            txtCode.Text = obj.generateproductcode();
        }

        /// <summary>
        /// Switches the form to new-item mode. Save is turned on only for users with add rights on
        /// "Items" and only when MaintainMasterEntry is true. btnEdit was disabled just above, so
        /// the inner check always passes here.
        /// </summary>
        private void btnCreateNew_Click(object sender, EventArgs e)
        {
            isEdit = false;
            btnEdit.Enabled = false;
            if (UserRights.HasAddRight("Items"))
            {
                if (ZenbeVia.Settings.MainSettings.MaintainMasterEntry != true)
                    return;
                if (btnEdit.Enabled == false)
                {
                    btnSave.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Checked lets the user type the product code. Unchecked locks the box, and in new mode
        /// only it fills a fresh generated code, so an item open for edit keeps its code.
        /// </summary>
        private void chkManual_CheckedChanged(object sender, EventArgs e)
        {
            if (chkManual.Checked)
            {
                txtCode.Enabled = true;
                txtCode.Focus();
            }
            else
            {
                txtCode.Enabled = false;
                cbItemName.Focus();
                if (!isEdit)
                {
                    txtCode.Text = obj.generateproductcode();
                }
            }
        }

        /// <summary>
        /// On leaving the group combo, fills the markup percent from the group's markup for this
        /// branch. If the procedure returns no row, the empty catch leaves the current markup in
        /// place.
        /// </summary>
        private void cbItemGroup_Leave(object sender, EventArgs e)
        {
            try
            {
                long SelectedValue = -1;
                DataSet ds = new DataSet();
                SelectedValue = Convert.ToInt64(cbItemGroup.SelectedValue);
                Object[,] param = { { "@ProductGroupId", SelectedValue }, { "@Branchid", General.BRANCHID } };
                ds = DB.ExecuteQuery_SP("SP_PRODUCTGROUP_MARKUP_SELECT", param);
                txtMarkupPerc.Text = ds.Tables[0].Rows[0]["MarkUp"].ToString();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Runs on both check and uncheck, but fills the manual barcode only while it is empty, so
        /// a typed barcode is never replaced.
        /// </summary>
        private void chkMannualBarcodeGenerate_CheckedChanged(object sender, EventArgs e)
        {
            if (txtManualBarcode.Text == "")
                txtManualBarcode.Text = GetNextSystemGeneratedBarcode();
        }
        private void chkBatchCriteria_CheckedChanged(object sender, EventArgs e)
        {
            cbBatchCriteria.Enabled = chkBatchCriteria.Checked;
        }

        /// <summary>
        /// Weighing-scale items keep the previous batch-criteria index in PreBatchCriteria, are
        /// forced to index 5, and have the batch-criteria checkbox cleared, which also disables
        /// cbBatchCriteria through its own handler. The next PLU code is then loaded. Unchecking
        /// does nothing here.
        /// </summary>
        private void ckbIsWeighingScale_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbIsWeighingScale.Checked)
            {
                PreBatchCriteria = cbBatchCriteria.SelectedIndex;
                cbBatchCriteria.SelectedIndex = 5;
                chkBatchCriteria.Checked = false;
                LoadNextPLUCode();
            }
        }

        /// <summary>
        /// Checks the sales price once it has been accepted. The ShowRateWarnings setting picks the
        /// behaviour when purchase price is above sales price: "CHECKED" asks and refocuses on No,
        /// "UNCHECKED" refocuses without asking, and any other value skips the check. It then
        /// offers the multi-rate grid and finally compares the price against MRP.
        /// </summary>
        private void txtSalesPrice_Validated_1(object sender, EventArgs e)
        {

            try
            {
                // ToUpper makes the setting comparison ignore case.
                if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "CHECKED")
                {
                    if (General.Val(txtPurPrice.Text) > General.Val(txtSalesPrice.Text))
                    {
                        if (General.ShowMessageBox("Purchase price is greater than sales price.Do you want to continue?", Application.ProductName, MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            txtSalesPrice.Focus();
                            txtMrp.SelectionLength = 0;
                        }
                    }
                }
                else if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "UNCHECKED")
                {
                    if (General.Val(txtPurPrice.Text) > General.Val(txtSalesPrice.Text))
                    {
                        txtSalesPrice.Focus();
                        txtMrp.SelectionLength = 0;
                    }
                }

                if (ZenbeVia.Settings.InventorySettings.AllowMultiRate == true)
                {
                    // The multi-rate grid is filled only when a unit is chosen, the price is
                    // positive, and the grid is still empty, so rows already entered are kept.
                    if (cbUnit.Text != "" && General.Val(txtSalesPrice.Text) > 0)
                    {
                        General.ShowMessageBox("Press Enter to Select Unit for Multi Rate", "", MessageBoxButtons.OK,
MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        try
                        {
                            if (dgvMRates.Rows.Count == 0)
                                LoadMaultiRateToGrid();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message.ToString());
                        }
                    }
                    // With multi-rate on, focus always moves to MRP, even when the grid was not
                    // loaded.
                    txtMrp.SelectAll();
                    txtMrp.Focus();
                }


                // The result is not used here; only the message and refocus inside the method take
                // effect.
                MRPSaleRateCompare(General.Val(txtMrp.Text), General.Val(txtSalesPrice.Text), txtMrp);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK,
MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }
        /// <summary>
        /// "NON STOCK" items have their prices set to zero and their price and opening-stock boxes
        /// locked. Checking chkManual also turns on manual code entry through its handler.
        /// Switching back to another type unlocks the boxes but leaves the zeros in them.
        /// </summary>
        private void cbItemType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbItemType.Text == "NON STOCK")
            {
                txtSalesPrice.Text = "0.00";
                txtPurPrice.Text = "0.00";
                txtMrp.Text = "0.00";
                txtSalesPrice.Enabled = false;
                txtPurPrice.Enabled = false;
                txtMrp.Enabled = false;
                txtOpStock.Enabled = false;
                chkManual.Checked = true;
            }
            else
            {
                txtSalesPrice.Enabled = true;
                txtPurPrice.Enabled = true;
                txtMrp.Enabled = true;
                txtOpStock.Enabled = true;

            }
        }
        /// <summary>
        /// The supplier list is loaded and shown only when supplier-wise item codes are enabled,
        /// and only the first time the combo is entered, while it is still empty. It starts with
        /// nothing selected.
        /// </summary>
        private void cbDefaultSupplier_Enter(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.InventorySettings.EnableSupplierWiseItemCode)
                if (cbDefaultSupplier.Items.Count == 0)
                {
                    lblDefaultSupplier.Visible = cbDefaultSupplier.Visible = true;
                    cbDefaultSupplier.refreshAccountLedgers();
                    cbDefaultSupplier.SelectedIndex = -1;
                }
        }

        /// <summary>
        /// Outside the global mode, this only switches the keyboard to the hi-IN input language. In
        /// global mode it does so only when multilanguage is on, and then also fills the second
        /// name with an online translation of the item name from "en" into the FLanguage setting.
        /// </summary>
        private void GetNativeName()
        {
            if (!ZenbeVia.General.IS_APP_GLOBAL)
            {
                InputLanguage kl = InputLanguage.FromCulture(new CultureInfo("hi-IN"));
                InputLanguage.CurrentInputLanguage = kl;
            }
            else
            {
                try
                {
                    if (ZenbeVia.Settings.MainSettings.MaintainMultilanguage)
                    {
                        InputLanguage kl = InputLanguage.FromCulture(new CultureInfo("hi-IN"));
                        InputLanguage.CurrentInputLanguage = kl;
                        OnlineTranslator objt = new OnlineTranslator();
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;

                            txtSecondName.Text = objt.Translate(cbItemName.Text.Trim(), "en", ZenbeVia.Settings.MainSettings.FLanguage);

                            // The translator reports failure through its Error property as well as
                            // by throwing, so both ways end in a warning.
                            if (objt.Error != null)
                            {
                                System.Windows.Forms.MessageBox.Show(objt.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Windows.Forms.MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        finally
                        {
                            // The finally puts the cursor back even when translation fails.
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }

        }
        /// <summary>
        /// iscalculate is set before CalculateMarkup runs, on every key release in the sales price.
        /// </summary>
        private void txtSalesPrice_KeyUp(object sender, KeyEventArgs e)
        {
            iscalculate = true;
            CalculateMarkup();
        }

        /// <summary>
        /// Enter in MRP loads the multi-rate grid only when a unit is chosen and multi-rate is
        /// allowed.
        /// </summary>
        private void txtMrp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                if (cbUnit.Text != "")
                    if (ZenbeVia.Settings.InventorySettings.AllowMultiRate == true)
                    {
                        LoadMaultiRateToGrid();
                    }
        }

        /// <summary>
        /// Returns true when the caller should stop because the sales rate is above MRP and the
        /// user was sent back to textbox. An MRP of 0 counts as having no MRP and is never
        /// compared. For example, MRP 100 and sales 120: "CONFORMATION" asks, with No as the
        /// default, and returns true on No; "MESSAGE" always returns true; any other setting
        /// returns false.
        /// </summary>
        private bool MRPSaleRateCompare(double mrp, double salesprice, NumericTextBox textbox)
        {
            if (salesprice > mrp && mrp != 0)
            {
                if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == "CONFORMATION")
                {
                    if (System.Windows.Forms.MessageBox.Show("Sales Rate More than MRP. Do you want to Continue ?", ZenbeVia.General.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        textbox.SelectAll();
                        textbox.Focus();
                        return true;
                    }
                }
                else if (ZenbeVia.Settings.InventorySettings.MRPLessThanSalesPrice == "MESSAGE")
                {
                    ZenbeVia.General.ShowMessageBox("Cannot Save. Sales Rate More than MRP.", ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    textbox.SelectAll();
                    textbox.Focus();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Enter in opening stock goes to the multi-unit tab (1) when multi-unit is on, otherwise
        /// to the multi-rate tab (2) at its first cell, otherwise to the second name.
        /// </summary>
        private void txtOpStock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (chkMultiUnit.Checked == true)
                {
                    tabItems.SelectedIndex = 1;
                    cbUnit.Focus();
                }
                else
                {
                    if (chkMultiRate.Checked)
                    {
                        tabItems.SelectedIndex = 2;
                        // Setting dgvMRates[0, 0] needs at least one row and one column in the
                        // grid.
                        dgvMRates.CurrentCell = dgvMRates[0, 0];
                        dgvMRates.Focus();
                    }
                    else
                    {
                        txtSecondName.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Both item-name handlers use the same rule as btnCreateNew_Click: any change turns Save
        /// on while not in edit mode, for users with add rights and only when MaintainMasterEntry
        /// is true.
        /// </summary>
        private void cbItemName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UserRights.HasAddRight("Items"))
            {
                if (ZenbeVia.Settings.MainSettings.MaintainMasterEntry != true)
                    return;
                if (btnEdit.Enabled == false)
                {
                    btnSave.Enabled = true;
                }

            }
        }

        private void cbItemName_TextChanged(object sender, EventArgs e)
        {
            if (UserRights.HasAddRight("Items"))
            {
                if (ZenbeVia.Settings.MainSettings.MaintainMasterEntry != true)
                    return;
                if (btnEdit.Enabled == false)
                {
                    btnSave.Enabled = true;
                }

            }
        }

        /// <summary>
        /// Only records that the base unit changed; a cleared (null) selection is ignored.
        /// </summary>
        private void cbUnit_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbUnit.SelectedValue != null)
            {
                isUnitChanged = true;
            }
        }


        private void button1_Click_2(object sender, EventArgs e)
        {
            cbCategory.RefresProductCategorys();
        }

        private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picking a group clears the category and section combos, then looks up the category and
        /// section that belong to this group. The lists are reloaded and the first row's values
        /// selected only when a row is found; otherwise both combos stay empty. Note that the
        /// category combo is matched on CATEGORY_NAME, while the section is matched on Section_Id.
        /// </summary>
        private void cbItemGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbItemGroup.SelectedIndex > -1)
                {
                    cbGroupCategory.DataSource = null;
                    cbSection.DataSource = null;
                    DataTable dt = obj.SelectCategoryAndSectionBySubCat(Convert.ToInt32(cbItemGroup.SelectedValue));
                    if (dt.Rows.Count > 0)
                    {
                        cbGroupCategory.RefreshGroupCategory();
                        cbSection.RefreshSctions();
                        cbGroupCategory.SelectedValue = dt.Rows[0]["CATEGORY_NAME"].ToString();
                        cbSection.SelectedValue = dt.Rows[0]["Section_Id"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dgvSales_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tabStock_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter on the item type checks chkDetails, which shows the batch panel through its
        /// CheckedChanged handler. Focus then goes to minimum stock, so the focus on chkDetails
        /// lasts only a moment.
        /// </summary>
        private void cbItemType_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    chkDetails.Checked = true;
                    chkDetails.Focus();
                    txtMinimumStock.Focus();

                }
            }
            catch (Exception ex)
            {

                // throw; rethrows the same exception and keeps its original stack trace.
                throw;
            }



        }

        /// <summary>
        /// Enter or Down moves into the details fields when they are shown, and straight to Save
        /// when they are hidden.
        /// </summary>
        private void chkDetails_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    if (chkDetails.Checked)
                    {
                        txtMinimumStock.Focus();
                    }
                    else
                    {
                        btnSave.Focus();
                    }
                }
            }
            catch (Exception ex)
            {

                throw;
            }



        }

        private void chkDetails_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDetails.Checked)
                pnlBatch.Visible = true;
            else
                pnlBatch.Visible = false;
        }

        private void txtMUDescriptionFL_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    this.btnMultiUnitsAdd.Focus();
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }

        /// <summary>
        /// Each option checkbox below writes "True" or "False" to its own .ini file, given by a
        /// relative path and so placed in the process's current directory. The file is replaced
        /// each time, and a write error is ignored.
        /// </summary>
        private void chkShowDisplayCost_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter writer = new System.IO.StreamWriter("ShowCost.ini");
                writer.WriteLine(chkShowDisplayCost.Checked.ToString());
                writer.Close();
            }
            catch (Exception ex)
            {

            }
        }

        private void chkBlockConverttoUppercase_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter writer = new System.IO.StreamWriter("ConvertUpperInQTYQuery.ini");
                writer.WriteLine(chkBlockConverttoUppercase.Checked.ToString());
                writer.Close();
            }
            catch (Exception ex)
            {

            }
        }

        private void chkCalculateMarkup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter writer = new System.IO.StreamWriter("CheckedMarkUpCalculation.ini");
                writer.WriteLine(chkCalculateMarkup.Checked.ToString());
                writer.Close();
            }
            catch (Exception ex)
            {

            }

        }

        private void chkShowProductDetailsAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter writer = new System.IO.StreamWriter("ShowProductDetailAfterSave.ini");
                writer.WriteLine(chkShowProductDetailsAfterSave.Checked.ToString());
                writer.Close();
            }
            catch (Exception ex)
            {

            }
        }

        private void chkProductDuplicationMsg_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter writer = new System.IO.StreamWriter("ProductDuplicationMsg.ini");
                writer.WriteLine(chkProductDuplicationMsg.Checked.ToString());
                writer.Close();
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Opened with Show rather than ShowDialog, so this form stays usable while the fast-moving
        /// items form is open.
        /// </summary>
        private void btnPOSFastMovingitem_Click(object sender, EventArgs e)
        {
            try
            {
                frmPOSFastMovingItems item = new frmPOSFastMovingItems();
                item.Show();
            }
            catch (Exception ex)
            {

            }
        }

        private void btnPriceEditor_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {

            }
        }

        private void btnChangeAutoBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                frmChangeBarcode barcode = new frmChangeBarcode();
                barcode.ShowDialog();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// A row index that is out of range is ignored by the empty catch.
        /// </summary>
        private void DeleteRowdgvNutrition(int Row)
        {
            try
            {


                dgvNutrition.Rows.RemoveAt(Row);
            }
            catch (Exception ex)
            { }
        }



        /// <summary>
        /// A double-click in the "Delete" column asks for confirmation, removes that row, and
        /// lowers NutritionRowIndex by one. A double-click in any other column copies the current
        /// row's nutrient and percentage back into the edit boxes.
        /// </summary>
        private void dgvNutrition_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {

                if (dgvNutrition.Columns[e.ColumnIndex].Name == "Delete")
                {

                    if (General.ShowMessageBox("Are You Sure, Want to Delete Current Nutritional Facts ?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                    {

                        DeleteRowdgvNutrition(e.RowIndex);
                        NutritionRowIndex--;
                    }

                }
                else
                {
                    cbNutrients.Text = dgvNutrition.CurrentRow.Cells["Nutrition"].Value.ToString();
                    txtNurtrientsPerc.Text = dgvNutrition.CurrentRow.Cells["NutrientsPercentage"].Value.ToString();
                }
            }
        }

    }
}
