/*
 * Handles the pricing, markup, supplier-reference and unit-conversion parts of the item form. A
 * price update writes each selected unit's sales price, then the branch-wise prices, and only if
 * that reports updated rows does it replace the stored multi-price rows with the dgvMRates grid.
 * Markup works in both directions between purchase price and sales price, and adds sales tax to
 * the cost when ShowRateBeforeTax is on. Supplier reference codes live in dgvSuppliers: they are
 * loaded from a stored procedure, edited in the grid, and saved by deleting every stored row for
 * the batch and inserting each grid row again. The markup checkbox state is kept in a local text
 * file.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Data;
using System.IO;
using System.Threading;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        private void btnUpdatePrice_Click(object sender, EventArgs e)
        {
            // Nothing is written while the auto barcode box is empty.
            if (txtAutoBarcode.Text=="")return;
            try
            {
                IxdeNex.Masters.Products objProducts=new IxdeNex.Masters.Products();
                // Prefixing "0" makes an empty box parse as 0, and "012.5" still parses as 12.5.
                // The base unit is always written, with empty remarks. Units 2 to 10 are written
                // only when their combo has a positive SelectedValue, and Convert.ToInt32 of a
                // null selection gives 0, so an unselected unit is skipped.
                objProducts.UpdateProductUnitSPrice(this.obj.ProductBatchID,Convert.ToInt32(cbUnit.SelectedValue),Convert.ToDouble("0" + txtSalesPrice.Text),"");
                if(Convert.ToInt32(cbUnit2.SelectedValue)>0) objProducts.UpdateProductUnitSPrice(obj.ProductBatchID,Convert.ToInt32(cbUnit2.SelectedValue),Convert.ToDouble("0" + txtPrice2.Text),txtUnitRemarks2.Text);
                if(Convert.ToInt32(cbUnit3.SelectedValue)>0) objProducts.UpdateProductUnitSPrice(obj.ProductBatchID,Convert.ToInt32(cbUnit3.SelectedValue),Convert.ToDouble("0" + txtPrice3.Text),txtUnitRemarks3.Text);
                if(Convert.ToInt32(cbUnit4.SelectedValue)>0) objProducts.UpdateProductUnitSPrice(obj.ProductBatchID,Convert.ToInt32(cbUnit4.SelectedValue),Convert.ToDouble("0" + txtPrice4.Text),txtUnitRemarks4.Text);
                if(Convert.ToInt32(cbUnit5.SelectedValue)>0) objProducts.UpdateProductUnitSPrice(obj.ProductBatchID,Convert.ToInt32(cbUnit5.SelectedValue),Convert.ToDouble("0" + txtPrice5.Text),txtUnitRemarks5.Text);
                if(Convert.ToInt32(cbUnit6.SelectedValue)>0) objProducts.UpdateProductUnitSPrice(obj.ProductBatchID,Convert.ToInt32(cbUnit6.SelectedValue),Convert.ToDouble("0" + txtPrice6.Text),txtUnitRemarks6.Text);
                if(Convert.ToInt32(cbUnit7.SelectedValue)>0) objProducts.UpdateProductUnitSPrice(obj.ProductBatchID,Convert.ToInt32(cbUnit7.SelectedValue),Convert.ToDouble("0" + txtPrice7.Text),txtUnitRemarks7.Text);
                if(Convert.ToInt32(cbUnit8.SelectedValue)>0) objProducts.UpdateProductUnitSPrice(obj.ProductBatchID,Convert.ToInt32(cbUnit8.SelectedValue),Convert.ToDouble("0" + txtPrice8.Text),txtUnitRemarks8.Text);
                if(Convert.ToInt32(cbUnit9.SelectedValue)>0) objProducts.UpdateProductUnitSPrice(obj.ProductBatchID,Convert.ToInt32(cbUnit9.SelectedValue),Convert.ToDouble("0" + txtPrice9.Text),txtUnitRemarks9.Text);
                if(Convert.ToInt32(cbUnit10.SelectedValue)>0) objProducts.UpdateProductUnitSPrice(obj.ProductBatchID,Convert.ToInt32(cbUnit10.SelectedValue),Convert.ToDouble("0" + txtPrice10.Text),txtUnitRemarks10.Text);

                // The returned count gates everything after it. When it is 0, the multi-price rows
                // are left alone and the form keeps its contents.
                int __UpdatedCount=objProducts.UpdateBranchWiseProductPrice(obj.ProductBatchID,General.Val(txtSalesPrice.Text),General.Val(txtMinSalesPrice.Text),General.Val(txtPrice2.Text),0,General.Val(txtPrice3.Text),0);
                if(__UpdatedCount>0)
                {
                    // Records the barcode and the new sales, discount and E Com prices in the user
                    // action log.
                    if (txtAutoBarcode.Text!="") General.SaveUserActions("Price Updation from Product Details. Barcode[" + txtAutoBarcode.Text + "],New Price[" + txtSalesPrice.Text + "],New Dicount Price[" + txtPrice2.Text + "],New E Com[" + txtPrice3.Text + "]","Price Updation","");
                    IxdeNex.Masters.ProductPrices objProdMultiPrices=new IxdeNex.Masters.ProductPrices();
                    objProdMultiPrices.ProductBatchID=obj.ProductBatchID;
                    // All multi-price rows for the batch are deleted first, so the saves below
                    // make the grid the complete set. A row removed from the grid is therefore
                    // removed from storage as well.
                    objProdMultiPrices.DeleteMultiPrices();

                    for(int i=0;i<dgvMRates.Rows.Count;i++)
                    {
                        // The same ProductPrices object is reused for every grid row, so each
                        // field, including the ID, is set again on each pass.
                        objProdMultiPrices.ProductMultiPriceID=0;
                        // The null-conditional call turns an empty cell into "0" + null, which is
                        // "0" and converts to category 0.
                        objProdMultiPrices.PriceCategoryID=Convert.ToInt32("0"+dgvMRates.Rows[i].Cells["clmnMaterCode"].Value?.ToString());
                        objProdMultiPrices.ProductBatchID=obj.ProductBatchID;
                        objProdMultiPrices.UnitID=Convert.ToInt32(dgvMRates.Rows[i].Cells["clmnUnitCode"].Value);
                        objProdMultiPrices.PurchasePrice=General.Val(dgvMRates.Rows[i].Cells["clmnPurPrice"].Value);
                        objProdMultiPrices.SalesPrice=General.Val(dgvMRates.Rows[i].Cells["clmnSalesPrice"].Value);
                        objProdMultiPrices.DiscountPerc=General.Val(dgvMRates.Rows[i].Cells["clmnSalesDisPrice"].Value);
                        objProdMultiPrices.ProfitAmt=General.Val(dgvMRates.Rows[i].Cells["clmnProfitAmt"].Value);
                        // Rows whose purchase price, sales price and discount add up to 0 or less
                        // are not saved. For example, a blank row gives 0 + 0 + 0 and is skipped.
                        if(objProdMultiPrices.PurchasePrice + objProdMultiPrices.SalesPrice + objProdMultiPrices.DiscountPerc>0)
                        {
                            objProdMultiPrices.Save();
                        }
                    }
                    // After a successful update the form is cleared and the update and edit
                    // buttons are turned off, so the user must reload the item before changing it
                    // again.
                    ClearControls();
                    btnUpdatePrice.Visible=false;
                    btnUpdatePrice.Enabled=false;
                    btnEdit.Enabled=false;
                }
            }
            catch (Exception ex){ MessageBox.Show(ex.Message); }
        }
        private void BtnKitRawmaterials_Click(object sender, EventArgs e)
        {
            // Opens the kit bill of materials for the loaded product in edit mode.
            showkitRawMaterials(this.obj.ProductID, this.obj.ProductCode, this.obj.BasicUnitID,true);
        }

        private void showkitRawMaterials(Int64 ProductID, string ProductCode, Int64 UnitID,Boolean IsEdit)
        {
            frmKitBillofMaterials objProductWisekitRawMaterial = new frmKitBillofMaterials(ProductID,ProductCode, UnitID,IsEdit);
            // The window is modal, so this handler returns only after the dialog closes.
            objProductWisekitRawMaterial.ShowDialog();
        }

        /// <summary>
        /// Derives the sales price from the purchase price and the markup percentage, using the
        /// same formula that CalculateMarkup reverses. Example: cost 100, tax 5 and markup 20 give
        /// a cost of 105 and a price of 126 when ShowRateBeforeTax is on, and a price of 120 when
        /// it is off.
        /// </summary>
        private void TxtMarkupPerc_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double __TotalCost = 0;
                double __MarkupPercentage = 0;
                double __MRP = 0;
                double __TaxPercentage = cbTaxCategory.SalesTaxPercentage;
                __TotalCost = General.Val(txtPurPrice.Text);
                __MarkupPercentage = General.Val(txtMarkupPerc.Text);
                if (Settings.InventorySettings.ShowRateBeforeTax)
                {
                    __TotalCost = __TotalCost * (1 + (__TaxPercentage / 100));
                    __MRP = __TotalCost + ((__TotalCost * __MarkupPercentage) / 100);
                }
                else
                {
                    __MRP = __TotalCost + ((__TotalCost * __MarkupPercentage) / 100);
                }
                // With a zero or empty cost, the sales price box keeps what it had, so clearing
                // the cost does not wipe the price.
                if(__TotalCost>0)
                {
                    txtSalesPrice.Text = __MRP.ToString(General.GetNumericFormat());
                }
            }
            catch (Exception ex){}
        }
        /// <summary>
        /// Works out the markup percentage from the purchase and sales prices, reversing
        /// TxtMarkupPerc_KeyUp. Example: cost 100, tax 5 and sales 126 give a cost of 105, then
        /// (126 − 105) / 105 × 100 = 20.
        /// </summary>
        private void CalculateMarkup()
        {
            try
            {
                double __TotalCost = 0;
                double __MarkupPercentage = 0;
                double __MRP = 0;
                double __TaxPercentage = cbTaxCategory.SalesTaxPercentage;
                __TotalCost = General.Val(txtPurPrice.Text);
                __MRP = General.Val(txtSalesPrice.Text);
                if (Settings.InventorySettings.ShowRateBeforeTax)
                {
                    // The cost > 0 test in each branch keeps the division from running on a zero
                    // cost. In that case the markup box keeps its old text.
                    if (__TotalCost > 0)
                    {
                        __TotalCost = __TotalCost * (1 + (__TaxPercentage / 100));
                        __MarkupPercentage = ((__MRP - __TotalCost) / __TotalCost) * 100;
                        // Rounding to 5 decimals keeps values such as 33.333333… short in the text
                        // box.
                        __MarkupPercentage = Math.Round(__MarkupPercentage, 5);

                        txtMarkupPerc.Text = __MarkupPercentage.ToString();
                    }
                }
                else
                {
                    if (__TotalCost > 0)
                    {
                        __MarkupPercentage = ((__MRP - __TotalCost) / __TotalCost) * 100;
                        __MarkupPercentage = Math.Round(__MarkupPercentage, 5);

                        txtMarkupPerc.Text = __MarkupPercentage.ToString();
                    }
                }
            }
            catch (Exception ex)
            { }
        }
        private void TxtSalesPrice_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release, so the markup follows the sales price as the user types.
            CalculateMarkup();
        }

        private void ChkCalculateMarkup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The relative path puts the file in the process's current directory. It is
                // overwritten with "True" or "False", and any write failure is ignored.
                StreamWriter objStreamWriter = new StreamWriter("CalculateMarkup.txt");
                objStreamWriter.WriteLine(chkCalculateMarkup.Checked.ToString());
                objStreamWriter.Close();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Restores the checkbox from the first line of CalculateMarkup.txt. A missing file or text
        /// that Convert.ToBoolean rejects throws, is swallowed, and leaves the checkbox unchanged.
        /// </summary>
        private void ShowCalculateMarkupValue()
        {
            try
            {   
                string __Value = "";
                StreamReader objStreamReader = new StreamReader("CalculateMarkup.txt");
                __Value=objStreamReader.ReadLine();
                objStreamReader.Close();
                chkCalculateMarkup.Checked = Convert.ToBoolean(__Value);
                // The markup label and box are only ever shown here, never hidden.
                if(chkCalculateMarkup.Checked) lblMarkupPerc.Visible=txtMarkupPerc.Visible = true;
            }
            catch (Exception ex){}
        }

        private void CbItemGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the markup percentage from the selected item group for the current branch when the
        /// combo loses focus.
        /// </summary>
        private void CbItemGroup_Leave(object sender, EventArgs e)
        {
            try
            {
                Int64 ProdCatID = -1;
                DataSet objDataSet = new DataSet();
                // The -1 start value is always replaced, because Convert.ToInt64 of a null
                // selection gives 0.
                ProdCatID = Convert.ToInt64(cbItemGroup.SelectedValue);
                
                object [,] aobjParam ={{"@pm_ProdCatID",ProdCatID},{"@pm_BranchID",General.BRANCHID}};
                objDataSet = DB.ExecuteQuery_SP("Inventory_sp_SetCategoryWiseMarkUpPercentageForProducts", aobjParam);
                // If the procedure returns no rows, Rows[0] throws and the catch leaves the markup
                // box as it was.
                txtMarkupPerc.Text = objDataSet.Tables[0].Rows[0]["MarkupPercentage"].ToString();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Adds a supplier row from the combo and text boxes. clmnA holds the ledger ID that
        /// SaveProductSupplierReference later reads, and clmnB is set to "0" as in
        /// LoadSupplierReferenceCodeDetails.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
              if (cbProductSupplier.SelectedValue == null) return;
              dgvSuppliers.Rows.Add();
              // The serial number is the row count taken after the add, so the new row gets its
              // 1-based position.
              dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["clmnSNo"].Value = dgvSuppliers.Rows.Count.ToString();
              dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["clmnA"].Value = cbProductSupplier.SelectedValue.ToString();
              dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["clmnSupCode"].Value = txtSupplierCode.Text;
              dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["SupplierName"].Value = cbProductSupplier.Text;
              dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["clmnRefCode"].Value = txtSupplierProductReferenceCode.Text;
              dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["clmnB"].Value = "0";
              txtSupplierCode.Text = "";
              txtSupplierProductReferenceCode.Text = "";
              txtSupplierCode.Focus();
             Int64 __ProductBatchID= this.obj.ProductBatchID;
              // Clearing the supplier selection lets the next entry start from the supplier code
              // box.
              cbProductSupplier.SelectedIndex = -1;
            }
            catch (Exception ex){}
        }
        /// <summary>
        /// Fills dgvSuppliers from stored references for the current branch and product batch. Rows
        /// are appended to whatever the grid already holds, numbered from 1 in query order.
        /// </summary>
        private void LoadSupplierReferenceCodeDetails()
        { 
            try
            {
                object [,] aobjParam ={{"@pm_BranchID",General.BRANCHID},{"@pm_ProductBatchID",this.obj.ProductBatchID}};
                DataSet objDataSet = DB.ExecuteQuery_SP("Inventory_sp_GetProductReferenceCodeDetails",aobjParam);
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    dgvSuppliers.Rows.Add();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["clmnSNo"].Value=(i+1).ToString();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["clmnA"].Value=objDataSet.Tables[0].Rows[i]["LedgerID"].ToString();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["clmnSupCode"].Value=objDataSet.Tables[0].Rows[i]["LedgerCode"].ToString();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["SupplierName"].Value=objDataSet.Tables[0].Rows[i]["LedgerDescription"].ToString();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["clmnRefCode"].Value=objDataSet.Tables[0].Rows[i]["productreferencecode"].ToString();
                    dgvSuppliers.Rows[dgvSuppliers.Rows.Count - 1].Cells["clmnB"].Value="0";
                }
            }
            catch (Exception ex){}
        }
        /// <summary>
        /// Writes one ledger and reference-code pair for a batch. A failure is swallowed here, so
        /// the calling loop goes on with the next row.
        /// </summary>
        private void SaveSupplierProducts(Int64 __ProductBatchID,string __LedgerID, string RefCode)
        {
            try
            {
                object [,] aobjParam ={{"@pm_ProductBatchID",__ProductBatchID},{"@pm_BranchID",General.BRANCHID},{"@pm_LedgerID",__LedgerID},{"@pm_RefCode",RefCode}};
                DB.ExecuteNonQuery_SP("Inventory_sp_SaveProductSupplierReferenceCode",aobjParam);
            }
            catch (Exception ex){}
        }
        private void DeleteSupplierProductsReference(Int64 __ProductBatchID)
        {
            try
            {
                object [,] aobjParam ={{"@pm_BranchID",General.BRANCHID},{"@pm_ProductBatchID",__ProductBatchID}};
                DB.ExecuteNonQuery_SP("Inventory_sp_DeleteProductSupplierReferenceCode",aobjParam);
            }
            catch (Exception ex){}
        }
        /// <summary>
        /// Removes a grid row and renumbers the rows after it so serial numbers stay 1..n. Example:
        /// removing index 1 of four rows turns the old numbers 3 and 4 into 2 and 3.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvSuppliers.Rows.RemoveAt(Row);
                for (int i = Row; i < dgvSuppliers.Rows.Count; i++)
                {
                    dgvSuppliers.Rows[i].Cells["clmnSNo"].Value=(i+1).ToString();
                }
            }
            catch (Exception ex){}
        }
        /// <summary>
        /// Replaces the batch's stored supplier references with the grid contents by deleting them
        /// all first and then saving each row.
        /// </summary>
        private void SaveProductSupplierReference()
        {
            try
            {
                DeleteSupplierProductsReference(this.obj.ProductBatchID);
                for (int i = 0; i < dgvSuppliers.Rows.Count; i++)
                {
                   string __LedgerID = Convert.ToString(dgvSuppliers.Rows[i].Cells["clmnA"].Value);
                   // Rows without a ledger ID in clmnA are not saved.
                   if (__LedgerID == "") continue;
                   SaveSupplierProducts(this.obj.ProductBatchID, __LedgerID, Convert.ToString(dgvSuppliers.Rows[i].Cells["clmnRefCode"].Value));
                }
                // An empty grid still saves one row, with ledger ID "1" and an empty reference
                // code.
                if (dgvSuppliers.Rows.Count == 0)
                {
                    SaveSupplierProducts(this.obj.ProductBatchID, "1", "");
                }
            }
            catch (Exception ex){}
        }
        private void TxtSupplierCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab in the supplier code box looks the code up as a ledger code.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                CydaVo.Masters.AccountLedgers objAccountLedgers = new CydaVo.Masters.AccountLedgers();
                Int64 __LedgerID=objAccountLedgers.GetLedgerIdByLedgerCode(txtSupplierCode.Text);
                if (__LedgerID > 0)
                {
                    cbProductSupplier.SelectedValue=__LedgerID;
                    txtSupplierProductReferenceCode.Focus();
                    // When the code matches, the supplier is selected and focus moves to the
                    // reference code. Suppressing the key stops it from being processed any
                    // further. An unknown code sends focus to the supplier combo so a supplier can
                    // be picked by hand.
                    e.SuppressKeyPress = true;
                }
                else { cbProductSupplier.Focus(); }
            }
        }

        private void DgvSuppliers_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 is the row header. Only clicks in the clmnDelete column remove
            // a row.
            if (e.ColumnIndex > -1)
            {
            if (dgvSuppliers.Columns[e.ColumnIndex].Name== "clmnDelete")
            {
                DeleteRow(e.RowIndex);
            }
            }
        }

        private void TabItems_Selected(object sender, TabControlEventArgs e)
        {
        }
        /// <summary>
        /// Refreshes the shared IsInternetAvailabe flag that TxtSecondName_Leave checks, and shows
        /// the result by colouring the second-name label green or black. It does nothing unless
        /// product-name translation is enabled, and it also runs on the thread started in
        /// TxtSecondName_Leave.
        /// </summary>
        private void CheckInternetConnections()
        {
            if (Settings.InventorySettings.EnableGoogleTranslationOfProductName)
            {
                try
                {
                    IsInternetAvailabe = General.CheckForInternetConnection2();
                    if (IsInternetAvailabe)
                    {
                        lblSecondName.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblSecondName.ForeColor = System.Drawing.Color.Black;
                    }
                }
                catch (Exception ex) { }
            }
        }
        /// <summary>
        /// Fills an empty second name with a translation of the item name from "en" to "ta". This
        /// happens only when the item name is non-empty, the connection flag is set and translation
        /// is enabled, so any text the user typed is never overwritten.
        /// </summary>
        private void TxtSecondName_Leave(object sender, EventArgs e)
        {
            if ((cbItemName.Text.Trim() != "") && (IsInternetAvailabe) && (txtSecondName.Text.Trim() == ""))
            {
            if (Settings.InventorySettings.EnableGoogleTranslationOfProductName)
            {
                OnlineTranslator objTransLator = new OnlineTranslator();
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    txtSecondName.Text = objTransLator.Translate(cbItemName.Text.Trim(), "en", "ta");
                    if (objTransLator.Error == null)
                    {
                    }
                    else
                    {
                        // A translator error clears the flag, so later leaves skip translation
                        // until the background check finds a connection again.
                        IsInternetAvailabe = false;
                        Thread od_thread = new Thread(CheckInternetConnections);
                        od_thread.Start();
                    }
                }
                catch (Exception ex)
                { }
                finally { this.Cursor = Cursors.Default; }
                txtSecondName.RestoreOldKeyboard();
            }
            }
        }

        private void gpUnits_Enter(object sender, EventArgs e)
        {

        }

        private void txtBarCode8_TextChanged(object sender, EventArgs e)
        {

        }

        private void numericTextBox5_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtPrice2_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtPrice3_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtPrice4_TextChanged(object sender, EventArgs e)
        {

        }

        private void label47_Click(object sender, EventArgs e)
        {

        }

        private void txtInvUnit6_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets txtUnit7 to the reciprocal of the entered inverse quantity, rounded to 6 decimals.
        /// For example, 12 gives 0.083333. Zero, empty or non-numeric input changes nothing, so
        /// there is no division by zero.
        /// </summary>
        private void txtInvUnit7_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Convert.ToDouble("0" + txtInvUnit7.Text) > 0)
                {
                    txtUnit7.Text = Math.Round(Convert.ToDecimal(1 / Convert.ToDouble("0" + txtInvUnit7.Text)), 6).ToString();
                }
            }
            catch (Exception ex){}
        }

        /// <summary>
        /// Same reciprocal conversion as unit 7, here from txtInvUnit8 into txtUnit8.
        /// </summary>
        private void txtInvUnit8_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Convert.ToDouble("0" + txtInvUnit8.Text) > 0)
                {
                    txtUnit8.Text = Math.Round(Convert.ToDecimal(1 / Convert.ToDouble("0" + txtInvUnit8.Text)), 6).ToString();
                }
            }
            catch (Exception ex){}
        }

        /// <summary>
        /// Same reciprocal conversion, from txtInvUnit9 into txtUnit9.
        /// </summary>
        private void txtInvUnit9_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Convert.ToDouble("0" + txtInvUnit9.Text) > 0)
                {
                    txtUnit9.Text = Math.Round(Convert.ToDecimal(1 / Convert.ToDouble("0" + txtInvUnit9.Text)), 6).ToString();
                }
            }
            catch (Exception ex){}
        }

        /// <summary>
        /// Same reciprocal conversion, from txtInvUnit10 into txtUnit10.
        /// </summary>
        private void txtInvUnit10_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Convert.ToDouble("0" + txtInvUnit10.Text) > 0)
                {
                    txtUnit10.Text = Math.Round(Convert.ToDecimal(1 / Convert.ToDouble("0" + txtInvUnit10.Text)), 6).ToString();
                }
            }
            catch (Exception ex){}
        }

        /// <summary>
        /// Suggests an item code from the highest code the selected supplier has used in this
        /// branch.
        /// </summary>
        private void cbDefaultSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {    
                object [,] aobjParam ={{"@pm_BranchID",ZenbeVia.General.BRANCHID},{"@pm_LedgerID",cbDefaultSupplier.SelectedValue.ToString()}};
                // The scalar is converted through a string, so a null or non-numeric result, or a
                // null selection, lands in the catch and falls back to generateproductcode.
                string AutoNo=DB.ExecuteScalar_SP("Inventory_sp_GetMaxUsedProductsCode",aobjParam).ToString();
                if (Convert.ToInt64(AutoNo) > 0)
                {
                    // Values from 1 to 9998 get "0000" appended, so 25 becomes "250000". Values of
                    // 9999 and above are incremented, so 12000 becomes "12001". Zero or less uses
                    // generateproductcode.
                    if (Convert.ToInt64(AutoNo) < 9999)
                    {
                        txtCode.Text = AutoNo.ToString() + "0000";
                    }
                    else
                    {
                        txtCode.Text = (Convert.ToInt64(AutoNo) + 1).ToString();
                    }
                }
                else
                {
                    txtCode.Text = obj.generateproductcode();
                }
            }
            catch (Exception ex)
            {
                txtCode.Text = obj.generateproductcode();
            }
        }

        /// <summary>
        /// Supplier-wise item codes only: on first entry, while the combo is still empty, loads the
        /// ledgers, shows the label and combo, and clears the selection so no supplier is
        /// preselected.
        /// </summary>
        private void cbDefaultSupplier_Enter(object sender, EventArgs e)
        {
            if(Settings.InventorySettings.EnableSupplierWiseItemCode)
            { 
            if (cbDefaultSupplier.Items.Count == 0)
            {
                lblDefaultSupplier.Visible = cbDefaultSupplier.Visible = true;
                cbDefaultSupplier.refreshAccountLedgers(); cbDefaultSupplier.SelectedIndex = -1;
            }
            }
        }

        private void cbProductSupplier_Enter(object sender, EventArgs e)
        {
            // Loads the ledger list on first entry only, and clears the selection so nothing is
            // chosen until the user picks a supplier.
            if (cbProductSupplier.Items.Count == 0)
            {
                cbProductSupplier.refreshAccountLedgers(); cbProductSupplier.SelectedIndex = -1;
            }
        }
    }
}
