/*
 * Runs the product-entry side of a sales quotation grid. A floating text box (txtData) is laid
 * over some editable cells of dgvInventory, and each keystroke in it is copied into the current
 * cell, where it drives row recalculation or a product search. Search results appear either in a
 * modal item popup or in an inline panel of product and batch grids. Popup picks come back through
 * General.listItemSelected and are written into consecutive rows by barcode. Shown sets up the
 * salesman, the totals and the rate-before-tax checkbox, then the new-bill focus and search
 * options.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using System.Security.AccessControl;
using System.IO;
using WpfSecondDisplay;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Keeps obParent and obChild pointing at each other when both exist. When only the parent
        /// exists, its child link is cleared. When only the child exists, its parent link is
        /// cleared. When both are null, nothing changes.
        /// </summary>
        private void disablebtnChildInParentForm()
        {
            if (obParent != null)
            {
                if (obChild != null)
                {
                    // Both directions are set so that either form can reach the other.
                    obParent.obChild = obChild;
                    obChild.obParent = obParent;
                }
                else
                {
                    obParent.obChild = null;
                }
            }
            else
            {
                if (obChild != null)
                {
                    obChild.obParent = null;
                }
            }
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A nonzero grand total counts as an unsaved invoice, so the user must confirm before the
        /// form is cleared.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {

            // General.Val parses the label text, so an empty invoice with a total of 0 skips the
            // prompt and clears straight away.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Sorry! This Invoice is not saved." + @"Do you want to leave this current invoice?",

                   "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,

                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true, true);
                    // isInvokingTrans is reset only in this confirmed branch; the direct clear
                    // below leaves it as it was.
                    isInvokingTrans = false;
                }
                else
                {
                    // Answering No returns with the current invoice untouched.
                    this.Focus();
                    return;
                }

            }
            else
            {
                ClearControls(true, true);
            }
            return;


        }
        /// <summary>
        /// Runs once the form is first displayed, after the grid and settings have loaded, so the
        /// summary and focus steps below act on visible controls.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            // For a fresh quotation under one particular database identifier, the salesman
            // defaults to the logged-in employee when that ID is positive.
            if (isInvokingTrans == false)
            {
                if (General.DBID_VALUE.Trim() == "HARBORVIEW")
                {
                    if (General.EMPLOYEEID > 0)
                        cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                }
            }
            // When the form was opened from another transaction, the grid is already filled, so
            // the summary row and totals are recomputed here.
            if (isInvokingTrans == true)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }

            // The global setting forces the checkbox on; otherwise the stored per-machine choice
            // is read from a text file.
            if (Settings.InventorySettings.ShowRateBeforeTax)
            {
                chkShowRateBeforeTax.Checked = true;
            }
            else
            {
                ShowRateBeforeTax();
            }
            SetNewBillStartingFocus();
            ShowSearchPopupWindowAutomatically();
            EnableCodeSearchInNameColumn();
            lblTaxOnDiscount.Visible = txtTaxOnDisc.Visible = btnBilldiscountDownTaxRate.Visible =Settings.MainSettings.EnableTaxOnBillDiscount;
        }

        /// <summary>
        /// Reads the first line of a relative settings file and applies it with Convert.ToBoolean,
        /// which accepts "True" or "False" in any case. A null line from an empty file gives false.
        /// A missing file or other text throws, the exception is swallowed, and the checkbox keeps
        /// its current state.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string Value = "";
                System.IO.StreamReader sr2 = new System.IO.StreamReader(@"Settings\showRateBeforeTax.txt");

                Value = sr2.ReadLine();
                sr2.Close();
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(Value);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Opens the modal item popup only when popup search is enabled and txtData is not blank.
        /// The criterion decides which of the three text positions in the constructor receives the
        /// typed text: "Code" and "S.No." both go to the first, "Product" to the second and
        /// "ShortName" to the third.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim()!="")
            {
                int Type = -1;
                if (SearchCriteria == "Code" || SearchCriteria == "S.No.")
                {
                    frmItemPopupSelection thisForm = new frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, Type, chkInSearch.Checked);
                    thisForm.ShowDialog();
                }
                else if (SearchCriteria == "Product")
                {
                    frmItemPopupSelection thisForm = new frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, Type, chkInSearch.Checked);
                    thisForm.ShowDialog();
                }
                else if (SearchCriteria == "ShortName")
                {
                    frmItemPopupSelection thisForm = new frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, Type, chkInSearch.Checked);
                    thisForm.ShowDialog();
                }
                // After the dialog closes, any items in the shared selection list are written into
                // the grid.
                if(General.listItemSelected.Count>0)
                {
                    SelectedItemsTogrid();
                }

            }
        }
        /// <summary>
        /// Writes each selected item into consecutive grid rows, starting at the current row. For
        /// example, with the current row at 3 and two items, the items go to rows 3 and 4. Each
        /// barcode is placed in the row and the current cell is moved there, so
        /// LoadProductDetailsByAutoBarcode fills that row. The item's warehouse name and ID are
        /// then set.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int RowIndex = 0;
            // Auto summary is switched off during the bulk fill and recalculated once at the end,
            // instead of after every row.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                RowIndex = dgvInventory.CurrentRow.Index;
                for(int i=0;i<General.listItemSelected.Count;i++)
                {
                    string Barcode = General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[RowIndex].Cells["Barcode"].Value = Barcode;
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, RowIndex];
                    LoadProductDetailsByAutoBarcode(false);
                    // A warehouse assignment that fails for one item is ignored so the remaining
                    // items are still added.
                    try
                    {
                        dgvInventory.Rows[RowIndex].Cells["Warehouse"].Value = General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[RowIndex].Cells["Warehouse"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception e1)
                    {

                    }

                    RowIndex++;
                }
            }
            catch (Exception e2) 
            {

            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // The typed search text is kept only when the cursor ends in the ProductName column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["ProductName"].Index)
            {
                txtData.Text = "";
            }
        }

        /// <summary>
        /// Mirrors txtData into the grid according to the current column, then recalculates,
        /// derives a value or runs an inline product search.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Rate":
                case "FreeQty":
                    {
                        // Rate and FreeQty are copied into the cell and the row amount is
                        // recalculated straight away.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        CalculateRowAmount(-1);

                        break;
                    }
                case "LineID":
                    {
                        dgvInventory.CurrentRow.Cells["LineID"].Value = txtData.Text;
                        break;
                    }
                // Stores in AdditionalcessrateType the percentage by which BasicRate exceeds the
                // per-unit total with tax. For example, Qty 2, TotalAmountWithTax 200 and
                // BasicRate 110 give 100 per unit and (110/100 - 1) * 100 = 10.
                case "discount_percent":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        double GrossRateWithoutTax = 0;
                        double BasicRate =0;
                        double BasicAmount = 0;
                        double TotalAmountWithTax = 0;
                        double Qty = 0;

                        Qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
                        BasicRate = General.Val(dgvInventory.CurrentRow.Cells["BasicRate"].Value);
                        TotalAmountWithTax = General.Val(dgvInventory.CurrentRow.Cells["TotalAmountWithTax"].Value);

                        // A zero quantity is treated as 1 so that the division below cannot divide
                        // by zero.
                        if (Qty == 0) Qty = 1;

                        GrossRateWithoutTax = TotalAmountWithTax / Qty;

                        // A zero per-unit amount yields 0 rather than an infinite percentage.
                        if (GrossRateWithoutTax != 0)
                        {
                            BasicAmount = ((BasicRate / GrossRateWithoutTax) - 1) * 100;
                        }
                        else
                        {
                            BasicAmount = 0;
                        }
                        dgvInventory.CurrentRow.Cells["AdditionalcessrateType"].Value = BasicAmount.ToString(General.GetNumericFormat());
                        break;
                    }
                case "ShortName":
                    {
                        // The inline short-name search runs only when the popup search is
                        // disabled. The placeholder text "ADD NEW" and blank input are ignored.
                        if (Settings.InventorySettings.UsePopupWindowForItemSearch == false)
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "ADD NEW")
                            {
                                string s = "";
                                // The in-search checkbox decides whether a leading % is put before
                                // the typed text.
                                if (chkInSearch.Checked == true)
                                {
                                    s = "%" + txtData.Text;
                                }
                                else
                                {
                                    s = txtData.Text;
                                }

                                DataTable dt = new DataTable();
                                dt = new Products().GetProductsForSalesTransactions(s, true, "", false);
                                string strSearch = "";
                                // ToTable with distinct set to true keeps one row per unique
                                // combination of the five columns, so repeated product rows from
                                // the query collapse into one entry.
                                dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "ProductName", "ProductCode", "ProductShortName", "Size");
                                // Places the panel just below the current cell, using the cell's
                                // on-screen rectangle.
                                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                                pnlProductBatches.Visible = dgvProduct.Visible = true;
                                dgvProduct.Width = pnlProductBatches.Width;
                                dgvProductBatches.Visible = false;
                                lblproductName.Visible = false;
                                // The name takes 60% of the grid width and the code 20%; the ID
                                // column stays hidden but is read when Enter is pressed.
                                dgvProduct.Columns["ProductName1"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                                dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                                dgvProduct.Columns["ProductID1"].Visible = false;
                                this.SetProductPanelSize();
                            }
                        }
                        break;
                    }
                case "ProductName":
                    {
                        // The popup opens automatically only after more than two characters, and
                        // only when the row's ProductName cell is still empty. For example, "ab"
                        // does nothing here while "abc" opens the popup, and a row that already
                        // has a product is not searched again.
                        if (Settings.InventorySettings.UsePopupWindowForItemSearch == true && chkShowSearchPopupWindowAutomatically.Checked == true && txtData.Text.Length > 2 && 
                            dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString() == "")
                        {
                            ShowProductSearchPopupWindow("Product");
                        }
                        else
                        {
                            if (Settings.InventorySettings.UsePopupWindowForItemSearch == false)
                            {
                                if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "ADD NEW")
                                {
                                    dgvInventory.CurrentCell.Value = txtData.Text;
                                    if (txtData.Text.Trim() != "")
                                    {
                                        string s = "";
                                        // For product names, the leading % is added only once more
                                        // than two characters have been typed.
                                        if (chkInSearch.Checked == true && txtData.Text.Length > 2)
                                        {
                                            s = "%" + txtData.Text;
                                        }
                                        else
                                        {
                                            s = txtData.Text;
                                        }

                                        if (Settings.InventorySettings.AdvancedProductSearching)
                                        {
                                            // With advanced searching, hyphens are turned into
                                            // spaces before the lookup.
                                            s = s.Replace("-", " ");
                                        }

                                        DataTable dt = new DataTable();
                                        // The code-search checkbox only changes the last argument
                                        // of the same lookup call.
                                        if (chkCodeSearch.Checked == true)
                                        {
                                            dt = new Products().GetProductsForSalesTransactionsView(s, false, VOUCHERTYPE, true);
                                        }
                                        else
                                        {
                                            dt = new Products().GetProductsForSalesTransactionsView(s, false, VOUCHERTYPE, false);
                                        }
                                        string strSearch = "";
                                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "ProductName", "ProductCode", "ProductShortName",  "Size");
                                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                                        dgvProduct.Width = pnlProductBatches.Width;
                                        dgvProductBatches.Visible = false;
                                        lblproductName.Visible = false;
                                        dgvProduct.Columns["ProductName1"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                                        dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                                        dgvProduct.Columns["ProductID1"].Visible = false;

                                        // Saved grid layout settings are applied after the columns
                                        // are resized.
                                        dgvProduct.LoadGridViewDesignSettings();
                                        this.SetProductPanelSize();
                                    }
                                }
                                else
                                {
                                    // Blank text or "ADD NEW" closes the inline results panel.
                                    pnlProductBatches.Visible = false;
                                }
                            }
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Starts the panel at 300 pixels and shrinks it so that its bottom does not go past the
        /// form's bottom. For example, a top of 500 gives a bottom of 800; against a form bottom of
        /// 700 the height becomes 200.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }
            // Both grids are 20 pixels shorter than the panel, leaving room for the product-name
            // label just beneath them.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;

            lblproductName.Top = dgvProduct.Height + 3;
        }
        /// <summary>
        /// Limits keystrokes to numeric input for the amount-type columns. Other columns, including
        /// the search columns, accept any text.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {

                case "Rate":
                case "Qty":
                case "FreeQty":
                case "Discount":
                case "AdditionalcessrateType":
                case "Amount":
                case "TotalAmountWithTax":
                    {
                        General.IsNumeric(sender, e);
                        break;
                    }
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
           
        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount(-1);
        }

        /// <summary>
        /// Read-only columns hide the editor. Any editable column closes the search panel first.
        /// Then Qty, Rate, Amount, Discount and LineID get txtData overlaid on the cell, while
        /// other editable columns hand focus back to the grid.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
            }
            else
            {
                pnlProductBatches.Visible = false;

                switch (dgvInventory.Columns[e.ColumnIndex].Name)
                {
                    case "Qty":
                    case "Rate":
                    case "Amount":
                    case "Discount":
                    case "LineID":
                        {
                            DataGridViewCell dataGridViewCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                            // Cell rectangles are relative to the grid, so the grid's Left and Top
                            // are added to place txtData on the form.
                            txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            // The minimum size uses the visible, clipped part of the cell, while
                            // the width and height use the full cell rectangle.
                            txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            txtData.Visible = true;
                            // A null cell value shows as empty text instead of throwing on
                            // ToString.
                            if (dataGridViewCell.Value != null)
                            {
                                txtData.Text = dataGridViewCell.Value.ToString();
                            }
                            else
                            {
                                txtData.Text = "";
                            }
                            if ((dgvInventory.Columns[e.ColumnIndex].Name == "ProductName"
                                || dgvInventory.Columns[e.ColumnIndex].Name == "Rate"
                                || dgvInventory.Columns[e.ColumnIndex].Name == "Qty")
                                || dgvInventory.Columns[e.ColumnIndex].Name == "Amount"
                                || dgvInventory.Columns[e.ColumnIndex].Name == "Discount")
                            {
                                // Hiding the product info panel gives its 100 pixels back to the
                                // grid height.
                                if (pnlProductInfo.Visible)
                                {
                                    pnlProductInfo.Visible = false;
                                    dgvInventory.Height = dgvInventory.Height + 100;
                                }
                            }
                            txtData.BringToFront();
                            // Selecting all the text means the first keystroke replaces the
                            // existing value.
                            txtData.SelectAll();

                            txtData.Focus();
                            break;
                        }
                    default:
                        {
                            txtData.Visible = false;
                            dgvInventory.Focus();
                            break;
                        }
                }
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Enter loads the batches for the highlighted product and swaps the product list for the
        /// batch grid when at least one batch exists. Escape closes the panel and returns focus to
        /// txtData. Backspace trims txtData from here.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                long ProductID = 0;
                if (dgvProduct.Rows.Count > 0)
                {
                    // The product ID comes from the hidden ProductID1 column of the highlighted
                    // row.
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID1"].Value);
                    this.LoadProductBatchGrid(ProductID);

                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // The last character is removed only when more than one remains. The change fires
                // TextChanged, which runs the search again with the shorter text.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    // The caret is moved to the end so that typing continues after the trimmed
                    // text.
                    txtData.SelectionStart = txtData.Text.Length;
                }

            }

        }
        /// <summary>
        /// Loads the batches for a known product and, when any exist, opens the batch grid under
        /// the current cell with the given name as its label. With no batches, the label text is
        /// still set but the panel stays as it was.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            this.LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
    }
    

}
