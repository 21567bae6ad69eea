/*
 * Partial of the point-of-sale form that fills party fields from the ledger, opens further POS
 * windows behind an optional password dialog, and saves the "show rate before tax" choice in a
 * local file. It also switches a grid row to another product unit and reprices it, and spreads a
 * lump discount across the grid rows. Unit switching starts with a double-click on the Unit cell:
 * cbProductUnits supplies the next unit, and LoadMultiUnitvalues rewrites the row's prices before
 * CalculateRowAmount recomputes it. The discount and unit code both read and write dgvInventory
 * cells by column name and read chkShowRateBeforeTax.
 */
using IxdeNex.Masters;
using ZenbeVia;
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxDefaultButton = System.Windows.Forms.MessageBoxDefaultButton;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using Clipboard = System.Windows.Clipboard;
using ZenbeVia.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        #region Functions
        /// <summary>
        /// Looks up the ledger entry for the code in txtLedCode within the current branch and
        /// copies name, address and mobile number into the party controls. Only the first returned
        /// row is used. With no table or no row, the controls keep their current values.
        /// </summary>
        private void LoadPartyDetailsToControls()
        {

            object[,] Params = new object[,]
                    {
                                    {Enums.DBParameter.BranchID, General.BRANCHID},

                                    {Enums.DBParameter.LedCode,txtLedCode.Text}
                    };

            System.Data.DataSet ds = new System.Data.DataSet();

            ds = DB.ExecuteQuery_SP(StoreProcedures.AccLedgerComboSelect, Params);

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedCode"].ToString();

                    txtPartyName.Text = ds.Tables[0].Rows[0]["LedName"].ToString();

                    txtAddress.Text = ds.Tables[0].Rows[0]["RegisteredAddress"].ToString();

                    txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();

                }
            }
        }
        #endregion Functions//



        #region Events

        private void llbParty_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Opens another, non-modal POS window of the same FORMTYPE, with CloseAfterSave set. When
        /// sales authorisation is switched on, the authorisation dialog must succeed first.
        /// </summary>
        private void btnPosReturn_Click(object sender, EventArgs e)
        {

            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
            {


                // Reset before showing the dialog so that a success from an earlier attempt cannot
                // open the form; only a value set during this dialog passes the check below.
                IsAuthorised = false;
                string strAuthorisationID = "Enter the Authentication Pswd to Start New POS form";

                frmAuthorisations frn = new frmAuthorisations(this, strAuthorisationID, ZenbeVia.General.ApplicationFormName);
                frn.ShowDialog();

                if (!IsAuthorised)
                {
                    return;
                }

                frmPOS frm = new frmPOS("POSFORM", FORMTYPE, false);

                frm.CloseAfterSave = true;
                frm.BringToFront();
                frm.Show();
            }
            else
            {

                frmPOS frm = new frmPOS("POSFORM", FORMTYPE, false);

                frm.CloseAfterSave = true;
                frm.BringToFront();
                frm.Show();
            }
        }

        /// <summary>
        /// Stores the checkbox state as "True" or "False" in a file named ShowRateBeforeTax,
        /// resolved against the current working directory, overwriting any earlier content.
        /// Failures are swallowed, so the choice is simply not persisted.
        /// </summary>
        private void chkShowRateBeforeTax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sw;
                sw = new System.IO.StreamWriter("ShowRateBeforeTax");

                sw.WriteLine(chkShowRateBeforeTax.Checked.ToString());
                sw.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Restores the checkbox from the first line of the ShowRateBeforeTax file. A missing file
        /// or text that Convert.ToBoolean rejects throws, which is swallowed, leaving the checkbox
        /// as it was.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string strShowRate = "";
                System.IO.StreamReader sr;
                sr = new System.IO.StreamReader("ShowRateBeforeTax");

                strShowRate = sr.ReadLine();
                sr.Close();

                chkShowRateBeforeTax.Checked = Convert.ToBoolean(strShowRate);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reprices a grid row for a newly chosen unit in layers. Standard-unit prices come first,
        /// adjusted for tax. A nonzero price-category price for the batch, category and unit then
        /// overrides them; otherwise a positive other-unit price does. CalculateRowAmount then
        /// recomputes the row.
        /// </summary>
        private void LoadMultiUnitvalues(int NewUnitID, int RowIndex)
        {
            cbProductUnits.UnitID = NewUnitID;
            dgvInventory.Rows[RowIndex].Cells["UnitID"].Value = NewUnitID;
            dgvInventory.Rows[RowIndex].Cells["Unit"].Value = cbProductUnits.UnitName;
            double dSalesTaxRate = 0;
            double dRate = 0;

            dgvInventory.Rows[RowIndex].Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;

            dgvInventory.Rows[RowIndex].Cells["SalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;

            dgvInventory.Rows[RowIndex].Cells["StandardUnitPurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;

            dgvInventory.Rows[RowIndex].Cells["StandardUnitMSP"].Value = cbProductUnits.GetProductStandardUnitMSP;




            dgvInventory.Rows[RowIndex].Cells["UnitRate"].Value = dgvInventory.Rows[RowIndex].Cells["UnitRate"].Value.ToString() + " Unit = ";


            // STPercentage drives all the tax adjustments below; at zero, Rate and SalesPrice stay
            // equal.
            dSalesTaxRate = General.Val(dgvInventory.Rows[RowIndex].Cells["STPercentage"].Value.ToString());

            // With the box unchecked, SalesPrice is shown tax-inclusive, e.g. Rate 100 at 5% gives
            // 100 × 1.05 = 105, formatted with the general numeric format.
            if (dSalesTaxRate > 0 && chkShowRateBeforeTax.Checked == false)
            {

                double dRateNew = 0;
                dRateNew = General.Val(dgvInventory.Rows[RowIndex].Cells["Rate"].Value.ToString()) * (1 + (dSalesTaxRate / 100));

                dgvInventory.Rows[RowIndex].Cells["SalesPrice"].Value = dRateNew.ToString(General.GetNumericFormat());

            }

            // With the box checked, SalesPrice holds the entered price and Rate is taken back out
            // of it, e.g. 105 / 1.05 = 100.
            if (dSalesTaxRate > 0 && chkShowRateBeforeTax.Checked == true)
            {


                dRate = General.Val(dgvInventory.Rows[RowIndex].Cells["SalesPrice"].Value.ToString()) / (1 + (dSalesTaxRate / 100));

                dgvInventory.Rows[RowIndex].Cells["Rate"].Value = dRate.ToString(General.GetNumericFormat());

            }



            double dNewSalesprice;
            double dPurchaseprice;

            dNewSalesprice = 0;
            dPurchaseprice = 0;


            // Both lookups use the row's batch, the selected price category and the new unit; a
            // result of 0 is treated as having no category price.
            dNewSalesprice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.Rows[RowIndex].Cells["ProductBatchID"].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[RowIndex].Cells["UnitID"].Value));
            dPurchaseprice = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.Rows[RowIndex].Cells["ProductBatchID"].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[RowIndex].Cells["UnitID"].Value));

            // A category price replaces both Rate and SalesPrice. When the box is unchecked no tax
            // is added here, so SalesPrice equals the category price.
            if (dNewSalesprice != 0)//price category pricelist
            {
                dgvInventory.Rows[RowIndex].Cells["Rate"].Value = dNewSalesprice;
                dgvInventory.Rows[RowIndex].Cells["SalesPrice"].Value = dNewSalesprice;

                //RATE CALCULATION ON CHANGE ..

                if (dSalesTaxRate > 0 && chkShowRateBeforeTax.Checked == true)
                {

                    dRate = General.Val(dgvInventory.Rows[RowIndex].Cells["SalesPrice"].Value.ToString()) / (1 + (dSalesTaxRate / 100));

                    dgvInventory.Rows[RowIndex].Cells["Rate"].Value = dRate.ToString(General.GetNumericFormat());

                }

            }

            else //OTHER UNIT CHOOSED..
            {

                double dSalesPriceorOtherUnit = 0;
                // Reached only without a category price. A zero or negative other-unit price
                // leaves the standard-unit values set above in place.
                dSalesPriceorOtherUnit = new Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.Rows[RowIndex].Cells["ProductBatchID"].Value), Convert.ToInt32(dgvInventory.Rows[RowIndex].Cells["UnitID"].Value));

                if (dSalesPriceorOtherUnit > 0)
                {
                    dgvInventory.Rows[RowIndex].Cells["Rate"].Value = dSalesPriceorOtherUnit;
                    dgvInventory.Rows[RowIndex].Cells["SalesPrice"].Value = dSalesPriceorOtherUnit;


                    //RATE CALCULATION ON CHANGE ..

                    if (dSalesTaxRate > 0 && chkShowRateBeforeTax.Checked == true)
                    {

                        dRate = General.Val(dgvInventory.Rows[RowIndex].Cells["SalesPrice"].Value.ToString()) / (1 + (dSalesTaxRate / 100));

                        dgvInventory.Rows[RowIndex].Cells["Rate"].Value = dRate.ToString(General.GetNumericFormat());

                    }

                }
            }

            // IF PURCHASE PRICE BY PRICE CATEGORY NOT EMPTY...
            if (dPurchaseprice != 0)
            {
                // The purchase price is only overwritten when the price category supplies one.
                dgvInventory.Rows[RowIndex].Cells["PurchasePrice"].Value = dPurchaseprice;
            }



            //Calculate Row Amount
            CalculateRowAmount(RowIndex);

        }

        /// <summary>
        /// Double-clicking a Unit cell moves the row to the next unit of its batch and reprices it.
        /// Any exception, such as an empty ProductBatchID or UnitID cell, is swallowed, so the
        /// click then does nothing.
        /// </summary>
        private void dgvInventory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {


            try
            {
                // Column index -1 is the row header, which has no column name to test.
                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "Unit")
                    {
                        cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                        cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());

                        int iNewPriceCategory;
                        // Holds the next unit ID from cbProductUnits, not a price category.
                        iNewPriceCategory = cbProductUnits.NextUnitID;

                        // When NextUnitID gives back the unit already on the row, nothing is
                        // reloaded.
                        if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != iNewPriceCategory)
                        {
                            LoadMultiUnitvalues(iNewPriceCategory, e.RowIndex);
                        }

                    }
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Spreads the amount typed in txtPnlDisc over the filled grid rows as per-row discount
        /// percentages. When the password box is shown, a password the database accepts is required
        /// first.
        /// </summary>
        private void btnApplydiscountstoItems_Click(object sender, EventArgs e)
        {

            if (txtDiscAuthenticationPswd.Visible)
            {
                if (txtDiscAuthenticationPswd.Text == "")
                {
                    General.ShowMessageBox("Enter the Employee Authentication password.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    txtDiscAuthenticationPswd.Focus();
                    return;
                }

                else
                {

                    // The password is encrypted before it is sent; any returned row counts as a
                    // valid authoriser.
                    object[,] Params = new object[,]
                                {
                                    {Enums.DBParameter.BranchID, General.BRANCHID},
                                    {Enums.DBParameter.AuthNo, General.Encrypt(txtDiscAuthenticationPswd.Text)}
                                 };

                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds = DB.ExecuteQuery_SP(StoreProcedures.GetAuthoriserNo, Params);


                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Cleared on success, so the next discount needs the password again.
                        txtDiscAuthenticationPswd.Text = "";
                    }
                    else
                    {
                        General.ShowMessageBox("Invalid Authentication Password ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        txtDiscAuthenticationPswd.Focus();
                        return;
                    }
                }
            }


            try
            {
                int iTotalRow = 0;

                // FirstFreeRow is used as the count of filled rows, so the loop covers indexes 0
                // to FirstFreeRow - 1.
                iTotalRow = dgvInventory.FirstFreeRow;

                double dTotalDisc = 0;

                double dGridAmount = 0, dTotalPercent = 0, dRowDiscountValue = 0, dRowDiscPercent = 0, dEveryRowApplyDisc = 0;


                dTotalDisc = General.Val(txtPnlDisc.Text);

                if (dTotalDisc == 0)
                    return;


                // Cleared before the rows are updated, so a failure below does not leave the same
                // discount ready to be applied twice.
                txtPnlDisc.Text = "0.00";



                // For the INNER database the tax-inclusive total is the base, while each row's
                // share below is still taken from its Amount column.
                if (General.DBID_VALUE.Trim() == "INNER")
                {
                    dGridAmount = General.Val(dgvInventory.GetSummaryValue("InclTaxAmount"));
                }
                else
                {
                    dGridAmount = General.Val(dgvInventory.GetSummaryValue("Amount"));
                }




                // Each row gets a share of the discount in proportion to its amount, expressed as
                // a percentage of that row. E.g. a discount of 30, a grid total of 300 and a row
                // of 100 give a 33.33% share, 10 off, and 10% for that row. When both amounts come
                // from the same column, every row ends up with the same percent, 30 / 300 × 100.
                for (int i = 0; i < iTotalRow; i++)
                {
                    dRowDiscountValue = General.Val(dgvInventory.Rows[i].Cells["Amount"].FormattedValue);

                    dTotalPercent = (dRowDiscountValue / dGridAmount) * 100;

                    dEveryRowApplyDisc = (dTotalDisc * dTotalPercent / 100);

                    dRowDiscPercent = dEveryRowApplyDisc / dRowDiscountValue * 100;

                    // The row discount is stored as a percentage, and CalculateRowAmount
                    // recomputes the row from it.
                    dgvInventory.Rows[i].Cells["col_Discount"].Value = dRowDiscPercent;

                    CalculateRowAmount(i);
                }

                txtPnlDisc.Text = "0";

            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Shows the lock form modally; this form waits until it closes.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmlock frmloc = new JalroNia.General.frmlock();
            frmloc.ShowDialog();
        }

        private void txtPrivilageCardNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reopens a saved transaction for header edits only. The header controls are enabled while
        /// barcode, quantity, grid and item buttons stay disabled, and the cash received is
        /// restored from the final amount. Nothing happens when no transaction is loaded, that is
        /// when InvTransMasterID is 0.
        /// </summary>
        private void btnEditMaster_Click(object sender, EventArgs e)
        {
            if (InvTransMasterID == 0) return;

            IsEnableControlls(true);
            txtBarcode.Enabled = false;
            txtQty.Enabled = false;
            dgvInventory.Enabled = false;
            btnVoidItem.Enabled = false;
            btnAddQty.Enabled = btnMinusQty.Enabled = btnIncrementQty.Enabled = false;
            isEdit = true;
            txtCashRcvd.Text = lblFinalCashRcvd.Text;
            btnEditMaster.Enabled = false;

            // UnsavedTransactionCount rises only on the change from saved to unsaved, not on every
            // edit.
            if (!HasUnSavedTransactions)
            {
                HasUnSavedTransactions = true;
                UnsavedTransactionCount++;
            }
        }

        /// <summary>
        /// Adds the product bound to a fast-moving button by putting its ButtonValue in the barcode
        /// box and loading it. Ignored in edit mode, and a button with blank Text is skipped.
        /// </summary>
        private void btnFastMovingProduct_Click(object sender, EventArgs e)
        {
            if (isEdit) return;

            if (((ZenbeVia.Windows.Forms.Button)sender).Text != "")
            {
                txtBarcode.Text = ((ZenbeVia.Windows.Forms.Button)sender).ButtonValue;
                LoadProductDetailsByAutoBarcode(false);
            }
            txtBarcode.Focus();
            // Quantity is reset to 1 even when the button was blank.
            txtQty.Text = "1";
        }

        /// <summary>
        /// Blanks the text and value of all twelve fast-moving product buttons; with their Text
        /// empty, btnFastMovingProduct_Click no longer loads a product from them.
        /// </summary>
        private void ClearFastMoovingProductList()
        {
            btnProduct1.Text = btnProduct1.ButtonValue = "";
            btnProduct2.Text = btnProduct2.ButtonValue = "";
            btnProduct3.Text = btnProduct3.ButtonValue = "";
            btnProduct4.Text = btnProduct4.ButtonValue = "";
            btnProduct5.Text = btnProduct5.ButtonValue = "";
            btnProduct6.Text = btnProduct6.ButtonValue = "";
            btnProduct7.Text = btnProduct7.ButtonValue = "";
            btnProduct8.Text = btnProduct8.ButtonValue = "";
            btnProduct9.Text = btnProduct9.ButtonValue = "";
            btnProduct10.Text = btnProduct10.ButtonValue = "";
            btnProduct11.Text = btnProduct11.ButtonValue = "";
            btnProduct12.Text = btnProduct12.ButtonValue = "";
        }
        #endregion Events
    }
}
