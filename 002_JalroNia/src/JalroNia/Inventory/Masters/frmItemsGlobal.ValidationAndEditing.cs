/*
 * Validates an item form and saves changes to an existing item from its controls. ValidateControls
 * runs ordered checks before a save and calls validateHsn, which can rewrite the HSN text and
 * switch the item type. Edit copies control values into the shared obj, fills more fields through
 * SetProductsValues and SetProductBatchValues, and saves with EditProductsGlobal. On a positive
 * status it rebuilds the dependent price, unit, barcode and nutrient rows, keyed by
 * obj.ProductBatchID or obj.ProductID, then the supplier reference and image. Inventory settings
 * flags decide which of those rows get written.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using System.Transactions;
using ZenbeVia.Extensions;
using DataSet = System.Data.DataSet;
using ZenbeVia;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using DataGridViewCheckBoxColumn = System.Windows.Forms.DataGridViewCheckBoxColumn;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;
using Form = ZenbeVia.Windows.Forms.Form;
using GroupBox = ZenbeVia.Windows.Forms.GroupBox;
using Hashtable = System.Collections.Hashtable;
using Label = ZenbeVia.Windows.Forms.Label;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using static ZenbeVia.Extensions.StringExtensions;


namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItemsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The save checks of btnSave_Click, in frmItems' order; the first that fails shows its
        /// message and returns false. HSN and barcode checks are validateHsn and
        /// ValidateDuplicatebarcode.
        /// </summary>
        private bool ValidateControls()
        {
            // The permission gate comes first, so a user without master-entry rights sees no other
            // prompt and nothing else is checked.
            if (!Settings.MainSettings.MaintainMasterEntry)
            {
                General.ShowMessageBox("You are not allowed to add/edit this Master.!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            // Runs only for a new item whose typed name matches an entry in the name combo, and
            // only while chkProductDuplicationMsg is ticked. Answering Yes lets the remaining
            // checks run; No stops the save.
            if (!isEdit && (cbItemName.SelectedIndex > -1) && (chkProductDuplicationMsg.Checked))
            {
                if (General.ShowMessageBox("Product Name already exists, Are you sure to continue?", "Product Name Already Exists.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
                    return false;
            }
            // Empty name, group and unit are each reported separately, and the offending combo is
            // selected so the user lands on it.
            if (cbItemName.Text == "")
            {
                General.ShowMessageBox("Item Cannot Be Empty.!", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                cbItemName.Select();
                return false;
            }
            if (cbItemGroup.Text == "")
            {
                General.ShowMessageBox("Item Group Cannot Be Empty.!", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                cbItemGroup.Select();
                return false;
            }
            if (cbUnit.Text == "")
            {
                General.ShowMessageBox("Unit Cannot Be Empty.!", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                cbUnit.Select();
                return false;
            }
            // validateHsn can change txtHsnCode and cbItemType as side effects, so those changes
            // are in place before any later check and before Edit reads them.
            if (!validateHsn() || !ValidateDuplicatebarcode())
                return false;
            // The batch panel is shown before focusing, because a control inside a hidden panel
            // cannot take focus.
            if (cbBrands.SelectedIndex < 0)
            {
                General.ShowMessageBox("Brand not selected", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                pnlBatch.Visible = true;
                cbBrands.Focus();
                return false;
            }
            if (cbTaxCategory.SelectedIndex < 0)
            {
                // The wording depends on whether the tax combo is visible. It is only focused when
                // visible, because otherwise the tax comes from the rate group.
                General.ShowMessageBox(cbTaxCategory.Visible ? "Tax Category not selected" : "Select Rate Group & Tax", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                if (cbTaxCategory.Visible) cbTaxCategory.Focus();
                return false;
            }
            if (cbCategory.SelectedIndex < 0)
            {
                General.ShowMessageBox("Category not selected", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                pnlBatch.Visible = true;
                cbCategory.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false to block the save and true to allow it. An empty code is governed by the
        /// ShowHSNCodeWarning setting. A non-empty code must have at least 6 characters, is
        /// stripped of dots, and is checked against the item type.
        /// </summary>
        private bool validateHsn()
        {
            if (txtHsnCode.Text.IsEmpty())
            {
                // Any setting value other than "Warning" or "Restrict" lets an empty HSN code
                // through without a prompt.
                switch (ZenbeVia.Settings.InventorySettings.ShowHSNCodeWarning)
                {
                    case "Warning":
                        // The default button is No, so pressing Enter on this prompt blocks the
                        // save.
                        if (MessageBox.Show("HSN code cannot be empty \n Do you wish to proceed?",
                                ZenbeVia.General.Caption,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            txtHsnCode.SelectAll();
                            txtHsnCode.Focus();
                            return false;
                        }
                        return true;
                    case "Restrict":
                        ZenbeVia.General.ShowMessageBox("HSN code cannot be empty. \nPlease enter semi colon up to Details Tab",
                           ZenbeVia.General.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        // Ticking chkDetails brings up the details area that holds the HSN field
                        // before it is focused.
                        chkDetails.Checked = true;

                        txtHsnCode.SelectAll();
                        txtHsnCode.Focus();
                        return false;
                    default:
                        return true;
                }
            }


            // The length is measured before dots are removed. For example, "9983.11" has 7
            // characters, passes this check, and becomes "998311" at the next step.
            if (txtHsnCode.Text.Length < 6)
            {
                ZenbeVia.General.ShowMessageBox("HSN must be 6 or 8 or 10 digits in length", Application.ProductName,
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Asterisk,
                  MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.DefaultDesktopOnly);

                chkDetails.Checked = true;
                txtHsnCode.SelectAll();
                txtHsnCode.Focus();
                return false;
            }

            // The dot-free code is written back into the textbox, so Edit later stores it in
            // obj.HSNCode without dots.
            txtHsnCode.Text = txtHsnCode.Text.Replace(".", String.Empty);

            // Compares the first two characters of the cleaned code. For example, "998311" on an
            // item typed "GOODS" raises the prompt.
            if (cbItemType.Text != "SERVICE" && txtHsnCode.Text[0] == '9' && txtHsnCode.Text[1] == '9')
            {
                if (MessageBox.Show("Please checking the item type, Doest it provided the service" +
                            "\n Do you wish to proceed?", ZenbeVia.General.Caption,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    chkDetails.Checked = true;
                    txtHsnCode.SelectAll();
                    txtHsnCode.Focus();
                    return false;
                }
                // Answering Yes accepts the code and changes the item type to SERVICE, which Edit
                // then saves as obj.ItemType.
                cbItemType.Text = "SERVICE";
            }

            return true;
        }

        private bool ValidateDuplicatebarcode()
        {
            bool flag = true;

            return flag;
        }

        /// <summary>
        /// Fills the batch-level fields of the shared obj. It reads obj.BasicUnitID, obj.ProductID
        /// and obj.ProductName, so Edit must set those before calling it.
        /// </summary>
        private void SetProductBatchValues()
        {
            if (isEdit)
            {
                // Prefixing "" turns a null Text into an empty string before conversion. New items
                // always get 0 here.
                obj.AutoBarcode = Convert.ToInt64("" + txtAutoBarcode.Text);
            }
            else
            {
                obj.AutoBarcode = 0;
            }

            obj.MannualBarcode = txtManualBarcode.Text;
            obj.Specification = txtSpecification.Text;

            // Without warehouse maintenance the warehouse id is fixed at 1. The shelf id is always
            // 1.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                obj.WarehouseID = Convert.ToInt64("" + cbWarehouseCombo.SelectedValue);
            else obj.WarehouseID = 1;

            obj.ShelfID = 1;

            // Only the date part is kept, so the time of day on the pickers is dropped.
            obj.MfgDate = dtpMnfDate.Value.Date;
            obj.ExpiryDate = dtpExpDate.Value.Date;
            obj.BatchNo = txtBatch.Text;
            // An empty brand list falls back to brand id 1. Otherwise the selected brand's value
            // is used.
            if (cbBrands.Items.Count > 0)
                obj.BrandID = Convert.ToInt64("" + cbBrands.SelectedValue);
            else obj.BrandID = 1;
          
            obj.MRP = ZenbeVia.General.Val(txtMrp.Text);
            // Unit2SalesPrice set here is overwritten by the first multi-unit row's SPrice further
            // down whenever that grid has a row.
            obj.Unit2SalesPrice = ZenbeVia.General.Val(txtMSP2.Text);
            obj.MinSalePrice = ZenbeVia.General.Val(txtMinSalesPrice.Text);

            obj.UPCCode = "";
            obj.ModelNumber = "";

            obj.Packing = 1;
            // Packing is fixed at 1 in the basic unit. Each default purchase, sales and report
            // unit falls back to obj.BasicUnitID when its combo has nothing selected.
            obj.PackingUnitID = obj.BasicUnitID;

            if (cbDefPurchaseUnit.SelectedIndex > -1)
            {
                obj.DefPurchaseUnitID = Convert.ToInt64(cbDefPurchaseUnit.SelectedValue);
            }
            else
            {
                obj.DefPurchaseUnitID = obj.BasicUnitID;
            }

            if (cbDefSalesUnit.SelectedIndex > -1)
            {
                obj.DefSalesUnitID = Convert.ToInt64(cbDefSalesUnit.SelectedValue);
            }
            else
            {
                obj.DefSalesUnitID = obj.BasicUnitID;
            }

            if (cbDefReportUnit.SelectedIndex > -1)
            {
                obj.DefReportUnitID = Convert.ToInt64(cbDefReportUnit.SelectedValue);
            }
            else
            {
                obj.DefReportUnitID = obj.BasicUnitID;
            }


            // Text typed into cbLocation that does not match a list entry leaves SelectedIndex at
            // -1, so the location is saved as an empty string.
            if (cbLocation.SelectedIndex > -1)
            {
                obj.Location = cbLocation.Text;
            }
            else
            {
                obj.Location = "";
            }

            obj.PrevBasicUnitID = PrevBasicUnitID;
            obj.OnlineStatus = "SAVE";

            // This overwrites the IsActive = true that Edit sets earlier, so the checkbox decides
            // the final value.
            obj.IsActive = chkIsActive.Checked;
            obj.OpeningStockNOs = 0;
            obj.OpeningDate = ZenbeVia.General.SoftwareDate.Date;

            obj.WarrantyPeriod = "";
            obj.PartNumber = "";

            // The reference item points to the product itself, using the id and the name as Edit
            // prepared it (uppercased unless blocked).
            obj.RefItemID = obj.ProductID;
            obj.RefItemName = obj.ProductName;
            obj.LandingCost = 0;
            obj.StockInNOs = 0;
            obj.MargingPerc = obj.MargingPerc = Convert.ToDouble(txtNetWt.Text);

            // Only the first two grid rows are copied. Row 0 fills the Unit2 fields and row 1
            // fills the Unit3 fields, both read from the same column names. A third row is ignored
            // here but is still saved by InsertProductUnits.
            foreach (DataGridViewRow row in dgvMultiUnits.Rows)
            {
                if (dgvMultiUnits.Rows.IndexOf(row) == 0)
                {
                    obj.Unit2ID = Convert.ToInt32(row.Cells["Unit2ID"].Value);
                    obj.Unit2Qty = ZenbeVia.General.Val(row.Cells["Unit2Qty"].Value);
                    obj.Unit2Barcode = row.Cells["Unit2Barcode"].Value.ToString();
                    obj.Unit2SalesPrice = ZenbeVia.General.Val(row.Cells["SPrice"].Value.ToString());
                    obj.Unit2MRP = ZenbeVia.General.Val(row.Cells["U2MRP"].Value.ToString());
                    obj.Unit2MinSalesRate = ZenbeVia.General.Val(row.Cells["U2MSP"].Value.ToString());
                }
                else if (dgvMultiUnits.Rows.IndexOf(row) == 1)
                {
                    obj.Unit3ID = Convert.ToInt32(row.Cells["Unit2ID"].Value);
                    obj.Unit3Qty = ZenbeVia.General.Val(row.Cells["Unit2Qty"].Value);
                    obj.Unit3Barcode = row.Cells["Unit2Barcode"].Value.ToString();
                    obj.Unit3SalesPrice = ZenbeVia.General.Val(row.Cells["SPrice"].Value.ToString());
                    obj.Unit3MRP = ZenbeVia.General.Val(row.Cells["U2MRP"].Value.ToString());
                    obj.Unit3MinSalesRate = ZenbeVia.General.Val(row.Cells["U2MSP"].Value.ToString());
                }
            }
        }

        /// <summary>
        /// Writes one price row for the basic unit: price category 1, a ProductMultiPriceID of 0,
        /// and the unit from cbUnit. The four prices come from the caller.
        /// </summary>
        private void insertBaseUnitSR(long batchid, double PurchasePrice, double salesPrice, double MRP, double MSP)
        {
            IxdeNex.Masters.ProductPrices objSr = new IxdeNex.Masters.ProductPrices();
            objSr.ProductMultiPriceID = 0;
            objSr.PriceCategoryID = 1;
            objSr.ProductBatchID = batchid;
            objSr.UnitID = Convert.ToInt32(cbUnit.SelectedValue);
            objSr.PurchasePrice = PurchasePrice;
            objSr.SalesPrice = salesPrice;
            objSr.DiscountPerc = 0;
            objSr.MRP = MRP;
            objSr.MSP = MSP;
            objSr.Save();
        }

        /// <summary>
        /// Returns obj.ProductBatchID when EditProductsGlobal reports a positive status. A status
        /// of -1 or 0 sets Msg and returns 0. Any exception from the value conversions or the
        /// follow-up inserts is caught and also returns 0.
        /// </summary>
        private long Edit()
        {
            try
            {
                obj.ProductCode = txtCode.Text;
                obj.ProductName = cbItemName.Text;
                // The name is uppercased unless chkBlockConverttoUppercase is ticked. For example,
                // "soap bar" is stored as "SOAP BAR".
                if (!chkBlockConverttoUppercase.Checked)
                {
                    obj.ProductName = cbItemName.Text.ToUpper();
                }

                // SelectedValue.ToString() throws when a combo has no selection; the catch below
                // turns that into a 0 return.
                obj.ProductGroupID = Convert.ToInt64(cbItemGroup.SelectedValue.ToString());
                obj.ProductCategoryID = Convert.ToInt64(cbCategory.SelectedValue.ToString());

                // Set here but replaced by chkIsActive inside SetProductBatchValues.
                obj.IsActive = true;

                // BasicUnitID must be set before SetProductBatchValues runs, because that method
                // uses it as the fallback for the packing and default units.
                obj.BasicUnitID = Convert.ToInt64(cbUnit.SelectedValue.ToString());
                obj.TaxCategoryID = Convert.ToInt64(cbTaxCategory.SelectedValue.ToString());

                obj.ItemAlias = txtitemaliasname.Text;

                obj.ItemType = cbItemType.Text;
                obj.StockMax = Convert.ToDouble(txtMaximumStock.Text);

                obj.StockMin = Convert.ToDouble(txtMinimumStock.Text);
                obj.ReOrderQty = Convert.ToDouble(txtReOrderQty.Text);
                obj.OpeningStock = Convert.ToDouble("" + txtOpStock.Text);

                obj.StdPurchasePrice = Convert.ToDouble("" + txtPurPrice.Text);
                obj.StdSalesPrice = Convert.ToDouble("" + txtSalesPrice.Text);
                obj.DisplayCost = Convert.ToDouble("" + txtDisplayCost.Text);
                obj.BatchCriteria = cbBatchCriteria.SelectedValue.ToString();

                obj.CommodityCode = txtCommodity.Text;
                obj.HSNCode = txtHsnCode.Text;
                obj.ItemNameinSecondLanguage = txtSecondName.Text;
                obj.CanManufacture = true;

                obj.CanPurchase = chkCanPurchase.Checked;
                obj.CanSale = chkCanSell.Checked;
                obj.isRawMaterial = chkRawMaterial.Checked;
                obj.IsFinishedGood = chkFinishedGoods.Checked;
                obj.IsWeighingScale = ckbIsWeighingScale.Checked;

                // UnitQty must be whole-number text; for example, "2.5" makes Convert.ToInt32
                // throw, and Edit returns 0.
                obj.UnitQty = Convert.ToInt32("" + txtUnitQty.Text);



                obj.PackingSlip = chkGatepass.Checked;

                // SetProductsValues runs first, then SetProductBatchValues, which relies on fields
                // already placed in obj.
                SetProductsValues();
                SetProductBatchValues();

                // The dependent rows below are rebuilt only when the main save reports a positive
                // status.
                int stat = obj.EditProductsGlobal();
                if (stat > 0)
                {
                    IxdeNex.Masters.ProductUnits objUnits = new IxdeNex.Masters.ProductUnits();
                    IxdeNex.Masters.ProductPrices objPrices = new IxdeNex.Masters.ProductPrices();
                    // Existing multi-price rows for the batch are deleted first, so the inserts
                    // that follow rebuild the price rows instead of adding to the old ones. If an
                    // insert throws, the catch returns 0 although the main save has already gone
                    // through.
                    objPrices.ProductBatchID = obj.ProductBatchID;
                    objPrices.DeleteMultiPrices();
                    // Prices go in before units. Together with InsertProductUnits, the basic-unit
                    // price row is written at most once, because the two methods call
                    // insertBaseUnitSR only under opposite AllowMultiunits settings.
                    InsertProductPrices();
                    InsertProductUnits();
                    InsertProductNutrients();
                    SaveProductSupplierReference();
                    setProductImage();
                }
                else
                {
                    if (stat == -1)
                    {
                        Msg = this.GetType().Name + ": Edit(): Transaction failed at Edit";
                        return 0;
                    }
                    else if (stat == 0)
                    {
                        Msg = this.GetType().Name + ": Edit(): Transaction failed at products table";
                        return 0;
                    }
                }
                

                return obj.ProductBatchID;

            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Does nothing unless AllowMultiRate is on. The basic-unit row is added here only when
        /// multi-units are off, because InsertProductUnits writes it otherwise. Exceptions
        /// propagate to Edit.
        /// </summary>
        private void InsertProductPrices()
        {
            try
            {
                IxdeNex.Masters.ProductPrices objPrices = new IxdeNex.Masters.ProductPrices();
                if (ZenbeVia.Settings.InventorySettings.AllowMultiRate)
                {
                    if (!ZenbeVia.Settings.InventorySettings.AllowMultiunits)
                    {
                        insertBaseUnitSR(obj.ProductBatchID, ZenbeVia.General.Val(txtPurPrice.Text), Convert.ToDouble(txtSalesPrice.Text), Convert.ToDouble(txtMrp.Text), ZenbeVia.General.Val(txtMinSalesPrice.Text));
                    }

                    // One ProductPrices instance is reused for every rate row. Each pass
                    // overwrites all of its fields before Save, with ProductMultiPriceID set to 1
                    // and MSP set to 0.
                    for (int i = 0; i < dgvMRates.Rows.Count; i++)
                    {
                        objPrices.ProductMultiPriceID = 1;
                        objPrices.PriceCategoryID = Convert.ToInt32("" + dgvMRates.Rows[i].Cells["PriceCategoryID"].Value.ToString());
                        objPrices.ProductBatchID = obj.ProductBatchID;
                        objPrices.UnitID = Convert.ToInt32(dgvMRates.Rows[i].Cells["UnitID"].Value);
                        objPrices.PurchasePrice = ZenbeVia.General.Val(dgvMRates.Rows[i].Cells["PPrice"].Value);
                        objPrices.SalesPrice = ZenbeVia.General.Val(dgvMRates.Rows[i].Cells["SPrice"].Value);
                        objPrices.DiscountPerc = ZenbeVia.General.Val(dgvMRates.Rows[i].Cells["Disc"].Value);
                        objPrices.MRP = ZenbeVia.General.Val(dgvMRates.Rows[i].Cells["MRP"].Value);
                        objPrices.MSP = 0;
                        objPrices.Save();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Does nothing unless AllowMultiunits is on. In that case it writes the basic-unit price
        /// row and then the unit records. With grid rows it also writes each alternate unit, its
        /// barcodes and its price row; with an empty grid it writes only the basic unit record.
        /// </summary>
        private void InsertProductUnits()
        {
            try
            {
                IxdeNex.Masters.ProductPrices objPrices = new IxdeNex.Masters.ProductPrices();

                if (ZenbeVia.Settings.InventorySettings.AllowMultiunits)
                {
                    insertBaseUnitSR(obj.ProductBatchID, ZenbeVia.General.Val(txtPurPrice.Text), Convert.ToDouble(txtSalesPrice.Text), Convert.ToDouble(txtMrp.Text), ZenbeVia.General.Val(txtMinSalesPrice.Text));
                    IxdeNex.Masters.ProductUnits objUnits = new IxdeNex.Masters.ProductUnits();

                    if (dgvMultiUnits.Rows.Count > 0)
                    {
                        try
                        {
                            foreach (DataGridViewRow row in dgvMultiUnits.Rows)
                            {
                                // This check is inside the row loop, so while cbUnit holds a
                                // positive id the basic unit record is saved again on each pass,
                                // from the textboxes and chkGatepass.
                                if (Convert.ToInt64(cbUnit.SelectedValue) > 0)
                                {
                                    objUnits.ProductUnitID = 0;
                                    objUnits.ProductBatchID = obj.ProductBatchID;
                                    objUnits.UnitID = Convert.ToInt32(cbUnit.SelectedValue);
                                    objUnits.SPrice = Convert.ToDouble(txtSalesPrice.Text);
                                    objUnits.MultiFactor = ZenbeVia.General.Val(txtUnit2.Text);
                                    objUnits.BarCode = txtManualBarcode.Text;
                                    objUnits.GatePass = chkGatepass.Checked;
                                    objUnits.Save();
                                }

                                // The same objUnits instance is reused. ProductUnitID is reset to
                                // 0 before each Save so each save carries an id of 0 rather than
                                // one left over from an earlier save.
                                objUnits.ProductUnitID = 0;
                                objUnits.ProductBatchID = Convert.ToInt64(obj.ProductBatchID);
                                objUnits.UnitID = Convert.ToInt32(row.Cells["Unit2ID"].Value);
                                objUnits.MultiFactor = General.Val(Convert.ToDouble(row.Cells["Unit2Qty"].Value));
                                objUnits.BarCode = row.Cells["Unit2Barcode"].Value.ToString();
                                objUnits.Description = row.Cells["Description"].Value.ToString();
                                objUnits.DescriptionFL = row.Cells["DescriptionFL"].Value.ToString();
                                objUnits.SPrice = General.Val(row.Cells["SPrice"].Value.ToString());
                                if (Convert.ToBoolean(row.Cells["GatePass"].Value))
                                {
                                    objUnits.GatePass = true;
                                }
                                else objUnits.GatePass = false;
                                // Barcodes are registered only when this unit save returns a
                                // positive status.
                                int stat = objUnits.Save();
                                if (stat > 0)
                                {

                                    // registering barcodes
                                    try
                                    {
                                        // The barcodes that get split and saved are taken from
                                        // the UPCBarcode cell, separated by commas.
                                        if (row.Cells["UPCBarcode"].Value != null && row.Cells["UPCBarcode"].Value.ToString() != "")
                                        {
                                            // For example, a UPCBarcode value of "111,222" saves
                                            // two barcodes, "111" and "222", each against the
                                            // row's MultiUnitID.
                                            string[] bars = row.Cells["UPCBarcode"].Value.ToString().Split(',');
                                            foreach (string str in bars)
                                            {
                                                obj.SaveBarcodes(0, str, Convert.ToInt32(row.Cells["MultiUnitID"].Value));
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        throw;
                                    }
                                }

                                objPrices.ProductMultiPriceID = 0;
                                objPrices.PriceCategoryID = 1;
                                objPrices.ProductBatchID = obj.ProductBatchID;
                                objPrices.UnitID = Convert.ToInt32(row.Cells["Unit2ID"].Value);
                                // The purchase price scales with the unit factor. For example, a
                                // factor of 12 and a basic purchase price of 5 give 60.
                                objPrices.PurchasePrice = (objUnits.MultiFactor * Convert.ToDouble(txtPurPrice.Text));
                                objPrices.SalesPrice = Convert.ToDouble(row.Cells["SPrice"].Value);
                                objPrices.DiscountPerc = 0;
                                objPrices.MRP = Convert.ToDouble(row.Cells["U2MRP"].Value);
                                objPrices.MSP = Convert.ToDouble(row.Cells["U2MSP"].Value);
                                objPrices.Save();
                            }
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                    else
                    {
                        try
                        {
                            // Used when the multi-unit grid is empty: only the basic unit record
                            // is saved, with txtUnit2 as its factor.
                            objUnits.ProductUnitID = 0;
                            objUnits.ProductBatchID = obj.ProductBatchID;
                            objUnits.SPrice = Convert.ToDouble(txtSalesPrice.Text);
                            objUnits.UnitID = Convert.ToInt32(cbUnit.SelectedValue);
                            objUnits.MultiFactor = ZenbeVia.General.Val(txtUnit2.Text);
                            objUnits.BarCode = txtManualBarcode.Text;
                            objUnits.GatePass = chkGatepass.Checked;
                            objUnits.Save();
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }

                    // For the WHOLEBUSINESS business type the basic unit record is saved once
                    // more, and any exception from that save is swallowed.
                    if (ZenbeVia.Settings.MainSettings.BusinessType == "WHOLEBUSINESS")
                    {
                        try
                        {
                            objUnits.ProductUnitID = 0;
                            objUnits.ProductBatchID = obj.ProductBatchID;
                            objUnits.SPrice = Convert.ToDouble(txtSalesPrice.Text);
                            objUnits.UnitID = Convert.ToInt32(cbUnit.SelectedValue);
                            objUnits.MultiFactor = ZenbeVia.General.Val(txtUnit2.Text);
                            objUnits.BarCode = txtManualBarcode.Text;
                            objUnits.GatePass = chkGatepass.Checked;
                            objUnits.Save();
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces the product's nutrient rows for the current branch. A stored procedure deletes
        /// the existing ones, then each grid row is inserted with another stored-procedure call.
        /// </summary>
        private void InsertProductNutrients()
        {
            string NName = "";
            string NValue = "";
            long ProductID = obj.ProductID;
            long CBranchID = ZenbeVia.General.BRANCHID;

            object[,] args = {
                                 {"@CBranchID", CBranchID},
                                 {"@ProductID", ProductID},
                             };

            // The delete runs even when the grid is empty, so clearing the grid removes every
            // stored nutrient for this product and branch.
            ZenbeVia.DB.ExecuteScalar_SP("Briterel_SaveProductNutrientDelete", args);

            if (dgvNutrition.Rows.Count > 0)
            {
                for (int i = 0; i < dgvNutrition.Rows.Count; i++)
                {
                    // The loop stops at the first row with an empty Nutrition cell, so later rows
                    // are not saved. For example, with rows "Fat", blank, "Salt", only "Fat" is
                    // stored.
                    if (dgvNutrition.Rows[i].Cells["Nutrition"].FormattedValue.ToString() == "") break;

                    // NName and NValue are assigned inside the argument list and are passed with a
                    // "" prefix, so both are sent as strings.
                    object[,] args2 = {
                                         {"@CBranchID", CBranchID},
                                         {"@ProductID", ProductID},
                                         {"@NName","" + (NName = dgvNutrition.Rows[i].Cells["Nutrition"].Value.ToString())},
                                         {"@NValue", "" + (NValue=dgvNutrition.Rows[i].Cells["NValue"].Value.ToString())},
                                     };

                    ZenbeVia.DB.ExecuteScalar_SP("Briterel_SaveProductNutrient", args2);
                }
            }
        }
    }
}
