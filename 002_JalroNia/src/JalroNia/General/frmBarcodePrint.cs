/*
 * Collects product lines in a grid with label-printing controls around it: a user types a code,
 * barcode, name, copies or barcode value into one floating text box, and that box is laid over
 * whichever editable cell is entered. Typing in the Product column either fills a dropdown product
 * list under the cell or, when the popup search setting is on, defers to a separate picker dialog.
 * The picker reports its choices through the shared static ZenbeVia.General.listItemSelected list.
 * Those choices are then written row by row into the grid starting at the current row. The grid's
 * current cell is state that all these handlers share, so each of them reads and writes whichever
 * cell is current.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

using JalroNia.Inventory.Masters;
using IxdeNex.Masters;
using ZenleTo;
namespace JalroNia.General
{
    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {
        double Getprice2 = 0, Getprice3 = 0, Getprice2Vat = 0, Getprice3Vat = 0;
        int MinQty = 0;
        float ColumnNo = 2;
        double TotQty = 1;
        string GetFormType = "";
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.Panel pnlMain;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.ShowButton btnInvShow;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenleTo.FormTypeCombo cbFormType;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.RadioButton rbPurchase;
        private ZenbeVia.Windows.Forms.RadioButton rbSales;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFormVno;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtStartRow;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtEndRow;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenleTo.BarcodeLabelCombo barcodeLabelCombo1;
        private ZenbeVia.Windows.Forms.RadioButton rbOS;
        private ZenbeVia.Windows.Forms.RadioButton rbBTO;
        private ZenbeVia.Windows.Forms.RadioButton rbBTI;
        private ZenbeVia.Windows.Forms.TextBox txtExpDesc;
        private ZenbeVia.Windows.Forms.TextBox txtPackDate;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnDate;
        private System.Windows.Forms.ToolStripButton btnPrintTag;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Button btnPrintAdvanceLabel;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenleTo.BarcodeLabelComboDevExpress cbbarcodeLabelDevexpress;
        private ZenbeVia.Windows.Forms.CheckBox chkShowPreview;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenleTo.PrinterCombo cbPrinter;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.TextBox txtNote1;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.TextBox txtNote4;
        private ZenbeVia.Windows.Forms.TextBox txtNote2;
        private ZenbeVia.Windows.Forms.TextBox txtNote3;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.TextBox textBox1;
        private ZenbeVia.Windows.Forms.TextBox txtOtherVRtype;
        private ZenbeVia.Windows.Forms.RadioButton rbOtherVrType;
        private ZenbeVia.Windows.Forms.CheckBox chkShowPreviewNormal;
        private ZenbeVia.Windows.Forms.ShowButton btnProductShow;
        private ZenbeVia.Windows.Forms.TextBox txtBarcodeCommaSep;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TextBox txtBCodeTo;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtBCodeForm;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpExpDate;
        public ZenbeVia.Windows.Forms.CheckBox chkChangeExpDate;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtExpDays;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtNumbercolms;
        private ZenbeVia.Windows.Forms.CheckBox chkCalculate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Copies;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice3;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartyCode;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn MSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MfdDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2SalesRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3SalesRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodeUnit2Printed;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodeUnit3Printed;
        private System.Windows.Forms.DataGridViewTextBoxColumn TagQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodeTagPrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn SVatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPriceWithVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemAliasName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice2WithVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice3WithVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarrantyPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartNumber;
        private ZenbeVia.Windows.Forms.ComboBox txtVPrefix;
        /// <summary>
        /// The designer call must come first, because initializeForm looks up grid columns by name
        /// and would fail if they did not exist yet.
        /// </summary>
        public frmBarcodePrint()
        {
            InitializeComponent();
            initializeForm();
        }
        /// <summary>
        /// Sets the entry columns, then pre-creates 1000 empty rows so lines can be typed straight
        /// into the grid without adding rows, and only then applies the saved grid design settings.
        /// </summary>
        private void initializeForm()
        {
            InitializeColumns();
            dgvInventory.Rows.Add(1000);
            dgvInventory.LoadGridViewDesignSettings();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Marks the Product column as the required one. It then registers the five columns a user
        /// may type into, and these must match the column names that dgvInventory_CellEnter and
        /// txtData_TextChanged switch on; a column added here but not there would never get the
        /// overlay editor.
        /// </summary>
        private void InitializeColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Product"].Index;
            dgvInventory.AddUserEntryColumns("PCode");//Product Number
            dgvInventory.AddUserEntryColumns("BarCode");
            dgvInventory.AddUserEntryColumns("Product");
            dgvInventory.AddUserEntryColumns("Copies");
            dgvInventory.AddUserEntryColumns("MBarcode");
            dgvInventory.SortDisplayOrderColumns();
        }

        /// <summary>
        /// Any open product dropdown is closed first, so moving to another cell always dismisses a
        /// stale search list.
        /// </summary>
        private void dgvInventory_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;
            string strColumnName = dgvInventory.Columns[e.ColumnIndex].Name;
            switch (strColumnName)
            {
                case "PCode":
                case "BarCode":
                case "Product":
                case "Copies":
                case "MBarcode":
                    // For the five entry columns, the shared txtData box is moved over the cell
                    // and used as the editor instead of the grid's own cell editing.
                    DataGridViewCell dgvc = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // GetCellDisplayRectangle is relative to the grid, so the grid's own Left and
                    // Top are added to place the box in the parent's coordinates; for example, a
                    // grid at Left 10 with a cell at Left 120 puts the box at 130.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // The minimum size uses the clipped rectangle (true), which is only the
                    // visible part of a cell scrolled partly out of view, while Width and Height
                    // use the full cell size (false); each is reduced by one pixel.
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // A cell with no value yet, such as any of the 1000 pre-added rows, shows an
                    // empty box rather than throwing on ToString.
                    if (dgvc.Value != null)
                        txtData.Text = dgvc.Value.ToString();
                    else
                        txtData.Text = "";
                    // Bringing the box to the front keeps it drawn above the grid, and selecting
                    // all its text means the first keystroke replaces the old value.
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                // Read-only columns hide the overlay and hand focus back to the grid, so no edit
                // can land on them.
                default:
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }

        /// <summary>
        /// Opens the item picker only when popup search is switched on and the box holds some
        /// non-blank text. SearchCriteria chooses which of the first three constructor arguments
        /// receives the typed text: the first for "Code" or "BarCode", the second for "Name", the
        /// third for "Brand". For any other value no dialog opens, and the shared selection list is
        /// still checked afterwards.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                // Passed to the picker as its selectindex argument; its value is not read again
                // here.
                int selectindex = -1;
                if (SearchCriteria == "Code" || SearchCriteria == "BarCode")
                {
                    new frmItemPopupSelection(txtData.Text, "", "", "All", selectindex, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Name")
                {
                    new frmItemPopupSelection("", txtData.Text, "", "All", selectindex, chkInSearch.Checked).ShowDialog();
                }
                else if (SearchCriteria == "Brand")
                {
                    new frmItemPopupSelection("", "", txtData.Text, "All", selectindex, chkInSearch.Checked).ShowDialog();
                }
                // The picker reports its result through the shared static
                // ZenbeVia.General.listItemSelected list, not through a return value, so
                // this reads whatever that list holds once the dialog closes.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }
        /// <summary>
        /// Writes each item from the shared selection list into consecutive grid rows, starting at
        /// the current row. For example, with row 4 current and three items selected, rows 4, 5 and
        /// 6 get the items' AutoBarcode values in that order.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int l_RI;
            l_RI = 0;
            // The auto summary is switched off while rows are filled and recalculated once at the
            // end, so totals are not rebuilt for every row; the lines after the try block always
            // restore it, even if the loop stops early.
            dgvInventory.ShowAutoSummary = false;
            try
            {
                // A missing current row, or selection items that run past the last grid row,
                // throws here or inside the loop. The empty catch then ends the fill, leaving the
                // rows already written in place.
                l_RI = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < ZenbeVia.General.listItemSelected.Count; i++)
                {
                    String getAutoBarcode = ZenbeVia.General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[l_RI].Cells["BarCode"].Value = getAutoBarcode;
                    // The current cell is moved onto the row being filled before
                    // LoadProductDetailsByAutoBarcode is called, since that call is given only a
                    // flag and works from the grid's current position.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, l_RI];
                    LoadProductDetailsByAutoBarcode(false);
                    l_RI = l_RI + 1;
                }
            }
            catch (Exception)
            {
            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
        }

        /// <summary>
        /// Copies what is typed in the overlay box into the grid, depending on the current cell's
        /// column.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                // Typing in the code and barcode columns does nothing here; these columns are
                // neither copied to the cell nor searched while the user types.
                case "PCode":
                case "BarCode":
                    break;
                case "Product":
                    // With popup search on, typing in Product neither searches nor writes to the
                    // cell, leaving ShowProductSearchPopupWindow to do the lookup.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;
                    else
                    {
                        if (txtData.Text.Trim() != "")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            String strSearch = "";
                            // A trimmed value of exactly "1" is written to the cell but stops
                            // before any product search or dropdown is shown.
                            if (txtData.Text.Trim() == "1")
                                return;
                            // With the in-search option ticked, text longer than two characters
                            // gets a leading "%" before it is searched and stored; "ab" stays
                            // "ab", while "abc" becomes "%abc".
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                strSearch = "%" + txtData.Text;
                            }
                            else
                            {
                                strSearch = txtData.Text;
                            }
                            // The cell ends up holding the search string, including any added "%",
                            // not the raw typed text.
                            dgvInventory.CurrentCell.Value = strSearch;
                            DataTable _dt = new DataTable();
                            _dt = new Products().GetProductsForSalesTransactionsView(strSearch, false, "", false);
                            // ToTable(true, ...) keeps only distinct rows over these eight
                            // columns, so lookup rows that differ only in other columns appear
                            // once in the dropdown.
                            dgvProduct.DataSource = _dt.DefaultView.ToTable(true, new string[] { "AutoBarcode", "PartyCode", "Product", "Size", "Brand", "UnitName", "ItemAliasName", "ArabicName" });
                            // The dropdown panel is placed directly below the current cell by
                            // adding the cell's bottom edge to the grid's top; its Left is the
                            // cell's left edge relative to the grid, with no grid offset added.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            // The column widths follow the panel width: for a 500-pixel list,
                            // Product gets 350 and Brand 140. AutoBarcode is hidden from view but
                            // stays in the data source.
                            dgvProduct.Columns["Product"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                            dgvProduct.Columns["Brand"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                            dgvProduct.Columns["AutoBarcode"].Visible = false;
                        }
                        else
                        {
                            // Clearing the box hides the dropdown, so an empty search never shows
                            // the list from the previous search.
                            pnlProductBatches.Visible = false;
                        }
                    }
                    break;
                // Copies and MBarcode take the typed text as is on every keystroke, with no lookup
                // and no check that the value is numeric.
                case "Copies":
                case "MBarcode":
                    dgvInventory.CurrentCell.Value = this.txtData.Text;
                    break;
                default:
                    break;
            }
        }

    }

}
