/*
 * Runs part of the item master form. It keeps several checkbox preferences as one-line True/False
 * files in the working directory, loads a product from a typed barcode and unlocks a loaded
 * product for editing. It also keeps unit factors and their inverses in step while the user types,
 * styles the summary grids when the form is shown, and shows stock in total or per warehouse.
 * Product data passes through the shared obj instance: LoadDet fills its fields from the barcode
 * lookup, the detail, multi unit and multi rate loaders follow, and the edit and flavor buttons
 * use its ProductID. The warehouse stock grid reads the current batch row, so batches must be
 * loaded before it is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using ZenbeVia.Windows.Forms;
using System.Drawing;
using System.IO;
using ZenbeVia;
using ZenbeVia.Extensions;
using System.Net.NetworkInformation;
using System.Threading;

namespace JalroNia.Inventory.Masters
{
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Restores the checkbox from the first line of ProductDuplicationMsg.ini, a relative path
        /// resolved against the current working directory. If the file is missing or its line is
        /// not a boolean string such as True or False, the exception is swallowed and the checkbox
        /// keeps its designer value.
        /// </summary>
        private void ReadProductDuplicationMsg()
        {
            try
            {
                string str = "";
                System.IO.StreamReader fs = new System.IO.StreamReader("ProductDuplicationMsg.ini");
                str = fs.ReadLine();
                fs.Close();
                // If this changes the checkbox, its CheckedChanged handler runs and rewrites the
                // same file with the value just read.
                chkProductDuplicationMsg.Checked = Convert.ToBoolean(str);
            }
            catch (Exception ex)
            {
               
            }
        }
        /// <summary>
        /// Persists the checkbox state as True or False, overwriting the file that
        /// ReadProductDuplicationMsg reads back. Write failures are ignored, so the setting simply
        /// is not saved.
        /// </summary>
        private void chkProductDuplicationMsg_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter fs = new StreamWriter("ProductDuplicationMsg.ini");
                fs.WriteLine(chkProductDuplicationMsg.Checked.ToString());
                fs.Close();
            }
            catch (Exception)
            {
            }
        }
        private void btnFlavor_Click(object sender, EventArgs e)
        {
            // Uses whichever ProductID obj holds at the moment, which is the product last loaded
            // into the form.
            showProductFlavor(obj.ProductID);
        }
        private void frmItems_KeyUp(object sender, KeyEventArgs e)
        {
            // Shift+F2 opens the item search as a modal dialog. The search form receives txtCode,
            // so the user cannot return to this form until the dialog closes.
            if (e.KeyCode == Keys.F2 & e.Shift)
            {
                try
                {
                    frmItemListSearch fis = new frmItemListSearch(txtCode, "");
                    fis.ShowDialog();
                }
                catch (Exception ex) { }
            }
        }
        private void label36_Click(object sender, EventArgs e)
        {

        }
        private void lblTitle_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Looks up a product by the barcode in txtBarcodeForEdit, copies the first returned row
        /// into obj and fills the form from it. It then selects the batch row matching that
        /// barcode. IsAutoBarcode stays true only while the load runs and is reset on both the
        /// normal and the failure path.
        /// </summary>
        private void LoadDet()
        {
            try
            {
                if (txtBarcodeForEdit.Text != "" && txtBarcodeForEdit.Text != null)
                {
                    // The form is cleared and isEdit set to false before the lookup. If no row
                    // comes back, the form is left empty and not in edit mode.
                    ClearControls();                    
                    isEdit = false;
                    IsAutoBarcode = true;
                    DataSet ds = new DataSet();
                    obj.MannualBarcode = txtBarcodeForEdit.Text;
                    ds= obj.LoadProductsUseringAutobarcode();
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Each value goes through ToString before conversion, so a database null
                        // becomes an empty string. Convert then throws, and the catch skips the
                        // rest of the load, including setting isEdit and loading the details.
                        obj.ProductID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductID"].ToString());
                        obj.ProductCode = (ds.Tables[0].Rows[0]["ProductCode"].ToString());
                        obj.ProductName = (ds.Tables[0].Rows[0]["ProductName"].ToString());
                        obj.ProductGroupID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductGroupID"].ToString());
                        obj.ProductCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductCategoryID"].ToString());
                        obj.BasicUnitID = Convert.ToInt64(ds.Tables[0].Rows[0]["UnitID"].ToString());
                        // Keeps the unit as it was loaded, separate from obj.BasicUnitID, which
                        // the form may later change.
                        this.PrevBasicUnitID = obj.BasicUnitID;
                        obj.StockMin = Convert.ToDouble(ds.Tables[0].Rows[0]["StockMin"].ToString());
                        obj.StockMax = Convert.ToDouble(ds.Tables[0].Rows[0]["StockMax"].ToString());
                        obj.IsActive = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsActive"].ToString());
                        obj.ReOrderLevel = Convert.ToDouble(ds.Tables[0].Rows[0]["ReOrderLevel"].ToString());
                        obj.ReOrderQty = Convert.ToDouble(ds.Tables[0].Rows[0]["ReOrderQty"].ToString());
                        obj.CanSale = Convert.ToBoolean(ds.Tables[0].Rows[0]["CanSale"].ToString());
                        obj.CanPurchase = Convert.ToBoolean(ds.Tables[0].Rows[0]["CanPurchase"].ToString());
                        obj.CanManufacture = Convert.ToBoolean(ds.Tables[0].Rows[0]["CanManufacture"].ToString());
                        obj.ItemAlias = (ds.Tables[0].Rows[0]["Memo"].ToString());
                        obj.CommodityCode = (ds.Tables[0].Rows[0]["CommodityCode"].ToString());
                        obj.TaxCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["TaxCategoryID"].ToString());
                        obj.ItemType = (ds.Tables[0].Rows[0]["ItemType"].ToString());
                        obj.BatchCriteria = (ds.Tables[0].Rows[0]["BatchCriteria"].ToString());
                        obj.HSNCode = (ds.Tables[0].Rows[0]["HSNCode"].ToString());
                        obj.ItemNameinSecondLanguage =(ds.Tables[0].Rows[0]["ItemSecondName"].ToString());
                        obj.isRawMaterial = Convert.ToBoolean(ds.Tables[0].Rows[0]["isRawMaterial"].ToString());
                        obj.IsFinishedGood= Convert.ToBoolean(ds.Tables[0].Rows[0]["IsFinishedGood"].ToString());
                        obj.IsWeighingScale = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsWeighingScale"].ToString());

                        btnBarcode.Visible = true;
                        isEdit = true;
                        isCloseForm = false;
                        // LoadItemDetails runs only after obj is fully populated. The multi unit
                        // and multi rate grids load only when the matching inventory setting is
                        // on.
                        LoadItemDetails();
                        if (ZenbeVia.Settings.InventorySettings.AllowMultiunits)
                            LoadMultiUnits();
                        if (ZenbeVia.Settings.InventorySettings.AllowMultiRate)
                        {
                            LoadMultiRates();
                        }
                        tabItems.SelectedTab = tpDetails;
                        dgvSearch.DataSource = null;
                    }

                    // Runs whether or not a product was found. It selects the first batch whose
                    // upper-cased BATCH_NO contains the typed text, placing the cursor in the
                    // first displayed column of that row.
                    for (int i = 0; i < dgvBatches.Rows.Count; i += 1)
                    {
                        if (dgvBatches.Rows[i].Cells["BATCH_NO"].Value.ToString().ToUpper().Contains(txtBarcodeForEdit.Text))
                        {
                            dgvBatches.CurrentCell = dgvBatches[dgvBatches.FirstDisplayedScrollingColumnIndex, i];
                            break;
                        }
                    }
                }
                IsAutoBarcode = false;
            }
            catch (Exception ex)
            {
                IsAutoBarcode = false;
            }
        }
      
        private void chkShowProductDetailsAfterSave_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter fs = new StreamWriter("ShowProductDetailAfterSave.ini");
                fs.WriteLine(chkShowProductDetailsAfterSave.Checked.ToString());
                fs.Close();
            }
            catch (Exception)
            {
            }
        }

        private void ShowProductDetailsAfterSave()
        {
            try
            {
                string str = "";
                System.IO.StreamReader fs = new System.IO.StreamReader("ShowProductDetailAfterSave.ini");
                str = fs.ReadLine();
                fs.Close();
                chkShowProductDetailsAfterSave.Checked = Convert.ToBoolean(str);
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Checks the user's edit right, then reads the product's edit history. An empty history
        /// unlocks the form and records an entry through UpsertEditHistory. Any other history text
        /// is shown to the user, and the form stays locked.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (ZenbeVia.UserRights.HasEditRight(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(545689625 ^ 545879112)))
                {
                    string EditHistory = GeneralClass.GetEditHistory(GeneralClass.TransTypes.Products, obj.ProductID);
                    if (EditHistory.IsEmpty())
                    {
                        isEdit = true;
                        btnSave.Enabled = true;
                        groupBox1.Enabled = true;
                        btnEdit.Enabled = false;
                        GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Products, obj.ProductID, obj.ProductCode, false);
                        // With branch-wise sales prices and no master entry maintenance, only
                        // prices may change. Save is hidden in favour of the price update button,
                        // and the batch panel, the identity fields and all nine extra unit rows (2
                        // to 10) are disabled.
                        if (ZenbeVia.Settings.MainSettings.UseBranchWiseSalesPrice && !ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
                        {
                            btnSave.Visible = false;
                            btnUpdatePrice.Visible = true;
                            btnUpdatePrice.Enabled = true;
                            pnlBatch.Enabled = false;
                            txtCode.Enabled = cbItemName.Enabled = cbItemGroup.Enabled = cbUnit.Enabled = false;
                            txtManualBarcode.Enabled = txtSecondName.Enabled = cbTaxCategory.Enabled = cbItemType.Enabled = false;
                            cbBatchCriteria.Enabled = chkBatchCriteria.Enabled = cbItemGroup.Enabled = cbUnit.Enabled = false;
                            cbUnit2.Enabled = cbUnit3.Enabled = cbUnit4.Enabled = cbUnit5.Enabled = cbUnit6.Enabled = cbUnit7.Enabled = cbUnit8.Enabled = cbUnit9.Enabled = cbUnit10.Enabled = false;
                            txtUnit2.Enabled = txtUnit3.Enabled = txtUnit4.Enabled = txtUnit5.Enabled = txtUnit6.Enabled = txtUnit7.Enabled = txtUnit8.Enabled = txtUnit9.Enabled = txtUnit10.Enabled = false;
                            txtInvUnit2.Enabled = txtInvUnit3.Enabled = txtInvUnit4.Enabled = txtInvUnit5.Enabled = txtInvUnit6.Enabled = txtInvUnit7.Enabled = txtInvUnit8.Enabled = txtInvUnit9.Enabled = txtInvUnit10.Enabled = false;
                            txtBarcode2.Enabled = txtBarCode3.Enabled = txtBarCode4.Enabled = txtBarCode5.Enabled = txtBarCode6.Enabled = txtBarCode7.Enabled = txtBarCode8.Enabled = txtBarCode9.Enabled = txtBarCode10.Enabled = false;
                        }
                    }
                    else ZenbeVia.General.ShowEditHistory(EditHistory);
                }
            }
            catch (Exception ex)
            {
            }
        }
       
        private void dgvSearch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void btnTaxCategory_Click(object sender, EventArgs e)
        {

        }
        private void cbItemName_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Saves this checkbox to ConvertUpperInQTYQuery.ini in the same True/False form that
        /// ShowBlockConvertToUpperCase reads back.
        /// </summary>
        private void chkBlockConverttoUppercase_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter fs = new StreamWriter("ConvertUpperInQTYQuery.ini");
                fs.WriteLine(chkBlockConverttoUppercase.Checked.ToString());
                fs.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Restores the checkbox from ConvertUpperInQTYQuery.ini. A missing or unreadable file
        /// leaves it unchanged.
        /// </summary>
        private void ShowBlockConvertToUpperCase()
        {
            try
            {
                string str = "";
                System.IO.StreamReader fs = new System.IO.StreamReader("ConvertUpperInQTYQuery.ini");
                str = fs.ReadLine();
                fs.Close();
                chkBlockConverttoUppercase.Checked = Convert.ToBoolean(str);
            }
            catch (Exception)
            {
            }
        }

        private void txtInvUnit5_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Prefixing "0" makes an empty box parse as 0, which fails the > 0 test, so
                // nothing is written. For example, "4" becomes "04", which gives 1/4, and txtUnit5
                // shows 0.25 rounded to 6 places. Text such as "-2" becomes "0-2", which fails to
                // parse and is swallowed.
                if (Convert.ToDouble("0".ToString() + txtInvUnit5.Text) > 0)
                    txtUnit5.Text = Math.Round(Convert.ToDecimal(1/(Convert.ToDouble("0".ToString() + txtInvUnit5.Text))), 6).ToString();
            }
            catch (Exception ex)
            {
            }
        }

        private void txtInvUnit6_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Same inverse rule as unit 5: typing "8" in txtInvUnit6 sets txtUnit6 to 0.125.
                if (Convert.ToDouble("0".ToString() + txtInvUnit6.Text) > 0)
                    txtUnit6.Text = Math.Round(Convert.ToDecimal(1 / (Convert.ToDouble("0".ToString() + txtInvUnit6.Text))), 6).ToString();
            }
            catch (Exception ex)
            {
            }
        }

        private void txtUnit4_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The reverse direction rounds to only 2 places. For example, "3" gives 1/3, so
                // txtInvUnit4 shows 0.33, and the round trip back would not give exactly 3.
                if(Convert.ToDouble("0".ToString() + txtUnit4.Text)> 0)
                {
                    double invunit = 0;
                    invunit = 1 / Convert.ToDouble("0".ToString() + txtUnit4.Text);
                    txtInvUnit4.Text = Math.Round(Convert.ToDecimal(invunit), 2).ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtUnit5_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // For example, "0.5" gives 1/0.5 = 2, so txtInvUnit5 shows 2. Zero or empty text
                // leaves txtInvUnit5 untouched.
                if (Convert.ToDouble("0".ToString() + txtUnit5.Text) > 0)
                {
                    double invunit = 0;
                    invunit = 1 / Convert.ToDouble("0".ToString() + txtUnit5.Text);
                    txtInvUnit5.Text = Math.Round(Convert.ToDecimal(invunit), 2).ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtUnit6_KeyUp(object sender, KeyEventArgs e)
        {

            try
            {
                // Same as unit 5 but for the sixth unit. For example, "6" gives txtInvUnit6 the
                // value 0.17.
                if (Convert.ToDouble("0".ToString() + txtUnit6.Text) > 0)
                {
                    double invunit = 0;
                    invunit = 1 / Convert.ToDouble("0".ToString() + txtUnit6.Text);
                    txtInvUnit6.Text = Math.Round(Convert.ToDecimal(invunit), 2).ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void frmItems_Shown(object sender, EventArgs e)
        {
            // The last row of each of the sales, purchase and stock grids is drawn bold in red,
            // using the form's own font name and size.
            if (dgvSales.Rows.Count > 0)
            {
                dgvSales.Rows[dgvSales.Rows.Count - 1].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvSales.Rows[dgvSales.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
            }
            if(dgvPurchase.Rows.Count > 0)
            {
                dgvPurchase.Rows[dgvPurchase.Rows.Count - 1].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvPurchase.Rows[dgvPurchase.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
            }
            if(dgvStock.Rows.Count > 0)
            {
                dgvStock.Rows[dgvStock.Rows.Count - 1].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvStock.Rows[dgvStock.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;
            }
            // For this one database id, the sales price box is disabled when the form is shown.
            if (ZenbeVia.General.DBID_VALUE == "5530865")
            {
                txtSalesPrice.Enabled = false;
            }
            // The connection check runs on its own thread, so the Shown handler returns without
            // waiting for it.
            Thread t = new Thread(CheckInternetConnections);
            t.Start();
         }

        private void chkWarehouseStk_CheckedChanged(object sender, EventArgs e)
        {
            // The warehouse picker is usable only while warehouse-wise stock is ticked.
            if (chkWarehouseStk.Checked)
                cbWarehouse_Stock.Enabled = true;
            else
                cbWarehouse_Stock.Enabled = false;
        }

        private void btnShowStock_Click(object sender, EventArgs e)
        {
            // -1 is passed to ItemStockSummary when no warehouse is chosen. When the box is ticked
            // but nothing is selected, a null SelectedValue converts to 0 instead.
            int warehouseid = -1;
            if(chkWarehouseStk.Checked)
                warehouseid = Convert.ToInt32(cbWarehouse_Stock.SelectedValue);
            else
                warehouseid = -1;
            ItemStockSummary(warehouseid);
        }
        private void LoadWarehouseStock()
        {
            try
            {
                // Does nothing while the panel is hidden, so toggling the panel off never runs the
                // query.
                if (pnlWarehousewiseStock.Visible)
                {
                    DataSet ds = new DataSet();
                    Int64 Product = 0;
                    // The auto barcode comes from the Alpha Barcode cell of the current batch row. With
                    // no current row this throws, and the grid keeps its old contents.
                    Product = Convert.ToInt64(dgvBatches.CurrentRow.Cells["Alpha Barcode"].Value.ToString());
                    ds = new IxdeNex.Masters.Products().GetAllProductStockWarehouseWiseUsingAutobarcode(Product);
                   
                    // The grid is cleared first and filled only when rows come back, so an empty
                    // result shows an empty grid.
                    dgvWarehouseWiseStock.DataSource = null;
                    // Both checks are needed: a result without tables would make Tables[0] throw.
                    if(ds.Tables.Count>0)
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvWarehouseWiseStock.DataSource = ds.Tables[0];
                        // ProductID is returned with the data but hidden from the user.
                        dgvWarehouseWiseStock.Columns["ProductID"].Visible = false;
                        
                    }
                }
            }catch(Exception ex)
            {
            }
        }
        private void btnWarehouseSingleShort_Click(object sender, EventArgs e)
        {
            try
            {
                // The panel is toggled before loading, because LoadWarehouseStock only runs its
                // query while the panel is visible. Any failure hides the panel again.
                pnlWarehousewiseStock.Visible = !pnlWarehousewiseStock.Visible;
                LoadWarehouseStock();
            }
            catch(Exception ex)
            {
                pnlWarehousewiseStock.Visible = false;
            }
        }

        private void btnPOSFastMovingitem_Click(object sender, EventArgs e)
        {
            // Opened modeless, so the user can keep working in the item form while it is open.
            frmPOSFastMovingItems frm = new frmPOSFastMovingItems();
            frm.Show();
        }
    }
}
