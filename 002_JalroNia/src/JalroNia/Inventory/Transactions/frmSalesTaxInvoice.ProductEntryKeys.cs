/*
 * Turns key presses in the txtData editor into actions on the current cell of the dgvInventory
 * invoice grid. txtData_KeyDown branches first on the key and then, for most keys, on the Name of
 * the column holding the current cell. Arrow keys move between cells. Ctrl+F, F2, Q, M, S and
 * Space open dialogs, cycle units or price categories, or mark a line free. Return commits the
 * typed text into the cell after stock, rate or zero checks. Row state lives in named cells of the
 * current row, including hidden ones such as hdnProductName, BatchUnitID and the Qty cell's Tag,
 * and CalculateRowAmount recomputes amounts after most edits.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Data;
using IxdeNex.Masters;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// The case labels below are compared with the grid column Name, so they must match it
        /// exactly, including case. Setting e.Handled, and e.SuppressKeyPress where used, stops the
        /// text box from also acting on the key. Any exception thrown in the body ends up in the
        /// outer catch, which takes no further action.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The caret still moves inside the text until it reaches the end. For "ABC" with
                // the caret at 3 the focus moves on; with the caret at 2 the caret just steps
                // right.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Move to the previous column instead of leaving the cursor stuck at position 0
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is shown, Down goes into the dgvProduct list instead
                    // of moving a row down in the invoice grid.
                    if (pnlProductBatches.Visible == false)
                        dgvInventory.FocusToLowerColumn();
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Up has no panel check and always goes to the grid.
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel. The typed text and the cell values are
                    // left as they are.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F && e.Control)
                {
                    // Ctrl+F is acted on only in the Product column.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Product":

                            // Both the unit and MRP dropdown cells get "F" and the editor shows
                            // "FREE". Focus moves on before CalculateRowAmount(-1) recomputes the
                            // line.
                            dgvInventory.CurrentRow.Cells["ddlQty"].Value = "F";
                            dgvInventory.CurrentRow.Cells["ddlMRP"].Value = "F";
                            txtData.Text = "FREE";

                            dgvInventory.FocusToNextColumn();

                            CalculateRowAmount(-1);

                            break;
                    }
                }
                else if (e.KeyCode == Keys.F2)
                {
                    try
                    {
                        // F2 acts only in the Product and HSN columns. frmItemListSearch receives
                        // txtData and the column name and runs modally. Focus then returns to
                        // txtData, so Return can commit the chosen text. Exceptions here stop at
                        // the inner catch and do not reach the outer one.
                        switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                        {
                            case "Product":
                            case "HSN":

                                frmItemListSearch l = new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name);
                                l.ShowDialog();
                                txtData.Focus();
                                break;

                            default:
                                break;

                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else if (e.KeyCode == Keys.Q)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Qty":
                            int Rindex;

                            // The row index is captured before the dialog runs and fixes the first
                            // row that is recalculated afterwards.
                            Rindex = dgvInventory.CurrentRow.Index;

                            // frmQtyFactors receives the row's displayed unit name, the editor and
                            // the whole grid.
                            frmQtyFactors l = new frmQtyFactors(dgvInventory.CurrentRow.Cells["UnitName"].FormattedValue.ToString(), txtData, dgvInventory);
                            l.ShowDialog();


                            // When the start row is before FirstFreeRow, every row from Rindex up
                            // to FirstFreeRow - 1 is recalculated. For example, Rindex 2 and
                            // FirstFreeRow 5 recalculates rows 2, 3 and 4. When they are equal,
                            // only CalculateRowAmount(-1) runs. If Rindex is past FirstFreeRow,
                            // the loop body runs zero times.
                            if (Rindex != dgvInventory.FirstFreeRow)
                            {
                                for (int i = Rindex; i < dgvInventory.FirstFreeRow; i++)
                                {
                                    CalculateRowAmount(i);
                                }
                            }
                            else
                            {
                                CalculateRowAmount(-1);
                            }

                            break;
                    }

                }
                else if (e.KeyCode == Keys.M)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Qty":
                            int Rindex;

                            Rindex = dgvInventory.CurrentRow.Index;

                            // M works like Q but passes the row's ProductID text to
                            // frmMannQtyFactor, and recalculates rows with the same range rule.
                            frmMannQtyFactor l = new frmMannQtyFactor(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString(), txtData, dgvInventory);
                            l.ShowDialog();


                            if (Rindex != dgvInventory.FirstFreeRow)
                            {
                                for (int i = Rindex; i < dgvInventory.FirstFreeRow; i++)
                                {
                                    CalculateRowAmount(i);
                                }
                            }
                            else
                            {
                                CalculateRowAmount(-1);
                            }

                            break;
                    }

                }
                else if (e.KeyCode == Keys.S)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Qty":
                            int Rindex;

                            Rindex = dgvInventory.CurrentRow.Index;

                            // ProductID and the cbWarehouse selection are converted to numbers
                            // first, so a non-numeric value throws before the dialog opens. Unlike
                            // Q and M, no recalculation follows.
                            frmSubstituteItem l = new frmSubstituteItem(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString()), Convert.ToInt32(cbWarehouse.SelectedValue), dgvInventory, this);
                            l.ShowDialog();

                            break;
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {

                    // In ddlQty, Space steps to the product's next unit; in ddlMRP it steps to the
                    // next price category.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "ddlQty":
                            // The row's batch and batch unit are loaded into cbProductUnits before
                            // NextUnitID, UnitName and the standard price properties are read from
                            // it.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["BatchUnitID"].Value.ToString());

                            int NextUnitID;
                            NextUnitID = cbProductUnits.NextUnitID;

                            // When the next unit equals the current Unit, for example a product
                            // with one unit, nothing changes and no recalculation runs.
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value.ToString()) != NextUnitID)
                            {
                                dgvInventory.CurrentRow.Cells["Unit"].Value = NextUnitID;
                                dgvInventory.CurrentRow.Cells["UnitName"].Value = cbProductUnits.UnitName;

                                // The standard-unit sales, purchase and MSP prices are written
                                // first. The category prices below only touch Rate and BPrice.
                                dgvInventory.CurrentRow.Cells["SalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                dgvInventory.CurrentRow.Cells["MSP"].Value = cbProductUnits.GetProductStandardUnitMSP;
                                double SalesPrice = 0;
                                double PurchasePrice = 0;
                                // Both lookups use the Unit value just written and the form's
                                // selected price category. A result of zero leaves Rate or BPrice
                                // at its previous value.
                                SalesPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                                PurchasePrice = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));

                                if (SalesPrice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = SalesPrice;
                                }
                                if (PurchasePrice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["BPrice"].Value = PurchasePrice;
                                }

                                // This check runs after the category price, so a positive last
                                // rate for the selected party and product overrides it. A zero or
                                // negative result keeps the category or previous rate.
                                if (Settings.InventorySettings.LoadCustomerLastRate)
                                {
                                    double LastRate = 0;
                                    LastRate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["hdnProductName"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());
                                    if (General.Val(LastRate) > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["Rate"].Value = LastRate;
                                    }
                                }
                                CalculateRowAmount(-1);
                            }
                            break;

                        case "ddlMRP":
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["BatchUnitID"].Value.ToString());

                            int CategoryIndex = 0;
                            CategoryIndex = cbPriceCategory.SelectedIndex;

                            // The selection wraps around. With three categories, index 2 becomes 0
                            // and index 0 becomes 1.
                            if (CategoryIndex == cbPriceCategory.Items.Count - 1)
                            {
                                CategoryIndex = 0;
                            }
                            else
                            {
                                CategoryIndex = CategoryIndex + 1;
                            }
                            // The form-level combo changes, so the new category also applies to
                            // later lookups on other rows.
                            cbPriceCategory.SelectedIndex = CategoryIndex;

                            // Only SalesPrice and PurchasePrice are refreshed here, and MSP is
                            // not. The standard prices come from the batch loaded above.
                            dgvInventory.CurrentRow.Cells["SalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                            dgvInventory.CurrentRow.Cells["PurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                            double SalesPrice1 =0;
                            
                            SalesPrice1 = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                            
                            // A zero category price keeps the existing Rate. The editor is then
                            // loaded from Rate, so txtData matches the cell either way.
                            if (SalesPrice1 != 0)
                            {
                                dgvInventory.CurrentRow.Cells["Rate"].Value = SalesPrice1;

                            }
                            txtData.Text = dgvInventory.CurrentRow.Cells["Rate"].Value.ToString();
                            CalculateRowAmount(-1);
                            break;
                    
                        default:
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Return writes the editor text into the current cell, in the way each column
                    // requires.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "HSN":
                            // The text is stored even when empty. An empty HSN just moves focus to
                            // the next column.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                // HSN calls LoadProductDetailsByAutoBarcode with true, and Product
                                // calls it with false. Both then read ProductID from the row that
                                // call filled.
                                LoadProductDetailsByAutoBarcode(true);
                                long productId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue);
                                object[,] t = { { "~intProductID", productId }, { "~intBranchID", General.BRANCHID } };

                                // spGetProductFlavorsCount takes the product and branch IDs as
                                // "~"-prefixed parameters. frmSelectFlavor is built only for a
                                // positive count when DBID_VALUE differs from the one fixed
                                // identifier.
                                int cnt = Convert.ToInt32(DB.ExecuteScalar_SP("spGetProductFlavorsCount", t));
                                if (cnt > 0)
                                {
                                    if (General.DBID_VALUE != "ERP017")
                                    {
                                        String pName = dgvInventory.CurrentRow.Cells["Product"].FormattedValue.ToString();
                                        JalroNia.Inventory.Masters.frmSelectFlavor l = new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue), pName);
                                    }
                                }
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            // HSN suppresses the key press as well as handling it; the Product
                            // case below only sets Handled.
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            break;

                        case "Product":
                            // Same flow as HSN, with the other barcode flag.
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                                long productId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue);

                                object[,] t = new object[,] { { "~intProductID", productId }, { "~intBranchID", General.BRANCHID } };

                                int cnt = Convert.ToInt32(DB.ExecuteScalar_SP("spGetProductFlavorsCount", t));
                                if (cnt > 0)
                                {
                                    if (General.DBID_VALUE != "ERP017")
                                    {
                                        String pName = dgvInventory.CurrentRow.Cells["Product"].FormattedValue.ToString();
                                        JalroNia.Inventory.Masters.frmSelectFlavor l = new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue), pName);
                                    }
                                }
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;

                        case "ProductSearchCombo":
                            // This applies only while dgvProduct is visible. If the list has no
                            // current row, the first row is used, so Return picks row 0 by
                            // default.
                            if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long pId;
                                    int rowindex;
                              
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        rowindex = 0;
                                    }
                                    else
                                    {
                                        rowindex = dgvProduct.CurrentRow.Index;
                                    }

                                   string TxtPName = dgvProduct.Rows[rowindex].Cells["ProductName"].Value.ToString();
                                    txtData.Text = TxtPName;

                                    // HSN and product name are copied into the invoice row, and
                                    // hdnProductName keeps the chosen name after the batches are
                                    // loaded.
                                    dgvInventory.CurrentRow.Cells["HSN"].Value = dgvProduct.Rows[rowindex].Cells["HSN"].Value;
                                    dgvInventory.CurrentRow.Cells["Product"].Value = dgvProduct.Rows[rowindex].Cells["ProductName"].Value;

                                    pId = Convert.ToInt64(dgvProduct.Rows[rowindex].Cells["ProductID"].Value);
                                    LoadProductBatchGrid(pId);
                                    dgvInventory.CurrentRow.Cells["hdnProductName"].Value = TxtPName;

                                    // The batch panel opens and takes focus only if
                                    // LoadProductBatchGrid filled dgvProductBatches. Otherwise
                                    // dgvProduct stays visible. SuppressKeyPress is set only when
                                    // the list had rows; Handled is set whenever the list is
                                    // visible.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        lblproductName.Visible = true;
                                        lblproductName.Text = TxtPName;
                                        dgvProductBatches.Focus();                                       
                                        dgvProduct.Visible = false;
                                    }
                                    e.SuppressKeyPress = true;
                                }
                                e.Handled = true;
                            }
                            break;

                        case "ddlQty":
                            // The stock check uses the typed quantity minus the value in the Qty
                            // cell's Tag, times the factor from GetProductUnitQty(Unit,
                            // BatchUnitID). For example, typed 10, Tag 4 and factor 12 give 72.
                            // Against an AvlblQty of 60, the message reports 12.
                            if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "Batch")
                            {
                                double qty = General.Val(txtData.Text);
                                double MQty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Tag);
                                qty = qty - MQty;

                                double cf = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["BatchUnitID"].Value.ToString()));
                                qty = qty * cf;

                                if ((qty) > General.Val(dgvInventory.CurrentRow.Cells["AvlblQty"].FormattedValue))
                                {
                                    General.ShowMessageBox("Batch no: " + dgvInventory.CurrentRow.Cells["BatchNo"].FormattedValue.ToString() + " shows negative stock: " + ((qty) - (General.Val(dgvInventory.CurrentRow.Cells["AvlblQty"].FormattedValue))).ToString(General.GetNumericFormat()),
                                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // In "Batch" mode the method returns here, so the cell is not
                                    // written and focus stays in the editor.
                                    return;
                                }
                            }
                            else if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "Batch-Exp")
                            {
                                // "Batch-Exp" computes the same figure but only warns and then
                                // goes on to store the quantity.
                                double qty = General.Val(txtData.Text);
                                double MQty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Tag);
                                qty = qty - MQty;
                                double cf = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["BatchUnitID"].Value.ToString()));
                                qty = qty * cf;

                                if ((qty) > General.Val(dgvInventory.CurrentRow.Cells["AvlblQty"].FormattedValue))
                                {
                                    General.ShowMessageBox("Batch no: " + dgvInventory.CurrentRow.Cells["BatchNo"].FormattedValue.ToString() + " shows negative stock: " + ((qty) - (General.Val(dgvInventory.CurrentRow.Cells["AvlblQty"].FormattedValue))).ToString(General.GetNumericFormat()),
                                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }

                            // Only one of the three texts can match. Any other cbQtyDecimalPoint
                            // text leaves the cell value unwritten.
                            if (cbQtyDecimalPoint.Text == "NIL")
                            {
                                dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(ZenbeVia.General.BASENUMBER_FORMAT);
                            }
                            if (cbQtyDecimalPoint.Text == "UP_TO_2")
                            {
                                dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(ZenbeVia.General.Currency_Format);
                            }
                            if (cbQtyDecimalPoint.Text == "UP_TO_3")
                            {
                                dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(ZenbeVia.General.QTY_FORMAT);
                            }
                            // This check runs after the cell is written. A zero is therefore
                            // already in the cell when the message shows, and the early return
                            // keeps focus in the editor.
                            if (chkBlockZeroEntry.Checked)
                            {
                                if (ZenbeVia.General.Val(txtData.Text) == 0)
                                {
                                    ZenbeVia.General.ShowMessageBox("Quantity cannot be empty", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        case "Rate":
                            // All three warning modes compare the typed rate only when the row's
                            // current Rate is above zero. In TOP mode the limit is
                            // hdnTopPurchasePrice, and answering No keeps the user editing.
                            if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "TOP" && General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) > 0)
                            {
                                double cf = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UOM"].Value.ToString()));

                                if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["hdnTopPurchasePrice"].Value))
                                    if (General.ShowMessageBox("Selling rate is less than purchase rate. Do you want to continue..?",
                                           Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                    {
                                        // On No the editor stays selected and visible, and the
                                        // cell keeps its old rate.
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            // MIDDLE applies only when the row has no top purchase price, that is
                            // when hdnTopPurchasePrice is 0. It then compares the typed rate with
                            // PurchasePrice.
                            if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "MIDDLE" && General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) > 0 && General.Val(dgvInventory.CurrentRow.Cells["hdnTopPurchasePrice"].Value) == 0)
                            {
                                double cf = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UOM"].Value.ToString()));

                                if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["PurchasePrice"].Value))
                                    if (General.ShowMessageBox("Selling rate is less than purchase rate. Do you want to continue..?",
                                           Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            // BOTTOM gives no choice. With an MSP of 50, typing 45 shows the
                            // message and the rate is not stored.
                            if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "BOTTOM" && General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) > 0)
                            {
                                double cf = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UOM"].Value.ToString()));

                                double MSP = General.Val(dgvInventory.CurrentRow.Cells["MSP"].Value);

                                if (General.Val(txtData.Text) < MSP)
                                {
                                    General.ShowMessageBox("Selling rate is less than MSP", Application.ProductName,
                                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            // Unlike the quantity case, a zero rate is caught before the cell is
                            // written.
                            if (chkBlockZeroEntry.Checked)
                            {
                                if (ZenbeVia.General.Val(txtData.Text) == 0)
                                {
                                    ZenbeVia.General.ShowMessageBox("Rate cannot be empty", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            // The rate is written only after every check has passed, and it is
                            // formatted with the shared numeric format.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                          
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;

                        case "ddlMRP":
                            // GetNextVisibleColumn returns -1 when no visible column follows
                            // ddlMRP. Focus then goes to the first writable column of the first
                            // free row, which starts a new line.
                            int NextColumnIndex = dgvInventory.GetNextVisibleColumn("ddlMRP", dgvInventory.CurrentCell.ColumnIndex);
                            if (NextColumnIndex != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[NextColumnIndex, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];

                            }
                            break;

                        case "SalesMan":

                            // The code is stored as typed, then looked up as an employee code. A
                            // match fills SalesManName and keeps EmpID in the cell Tag.
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            if (txtData.Text != "")
                            {

                                DataSet ds = new DataSet();

                                ValraTo.Masters.Employees objEmployees = new ValraTo.Masters.Employees();
                                objEmployees.EmployeeCode = txtData.Text;
                                ds = objEmployees.getEmployeeDetailsByEmpCode();
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    dgvInventory.CurrentRow.Cells["SalesManName"].Value = ds.Tables[0].Rows[0]["Name"].ToString();
                                    dgvInventory.CurrentRow.Cells["SalesMan"].Tag = ds.Tables[0].Rows[0]["EmpID"].ToString();
                                }

                                else
                                    dgvInventory.CurrentRow.Cells["SalesMan"].Tag = cbSalesMan.SelectedValue;

                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            e.SuppressKeyPress = true;

                            // This runs for both the empty and the filled case, so the current
                            // cell ends up in the first writable column of the next row. That row
                            // must exist in the grid, because indexing past the last row throws.
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            break;

                    }
                }
            }
            catch (Exception ex)
            {

            }

        }

    }
}
