/*
 * Purchase-order form logic for printing barcode labels, starting a new voucher, searching
 * products and moving typed text from the txtData editor into the inventory grid. The
 * txtData_TextChanged handler routes text by the current column name: numeric columns are written
 * and recalculated, and the item-name columns either query products into the pnlProductBatches
 * dropdown or, in popup mode, leave lookup to ShowProductSearchPopupWindow. Items picked in that
 * popup arrive in General.listItemSelected, and SelectedItemsTogrid writes them into consecutive
 * rows starting at the current one. Label printing fills a text template from one grid row, writes
 * b.txt and then runs a batch file that consumes it.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrdersGlobal : ZenbeVia.Windows.Forms.Form
    {


        /// <summary>
        /// Builds the label file for one grid row from the B3055.txt template beside the
        /// executable, then launches BARCODEB.bat. The output b.txt is a relative path, so it lands
        /// in the process's current working directory rather than necessarily the startup folder.
        /// </summary>
        private void PrintBarcode(int Row)
        {
            System.IO.StreamWriter outFile = new System.IO.StreamWriter("b.txt");

            System.IO.StreamReader inFile = new System.IO.StreamReader(Application.StartupPath + "\\B3055.txt");
            string s = "";
            int i = 2;
            // Party code is fetched once, outside the loop, and reused for every template line.
            string PartyCode = GetPartyCode();
            while (inFile.EndOfStream == false)
            {
                s = inFile.ReadLine();
                // Each template line is filled from the same row's cells. Both {BATCH} and
                // {BranchDetails} take the barcode cell, and {MRP} and {rate} go through
                // General.GetPurchasePriceCode instead of being printed raw.
                s = s.Replace("{BATCH}", dgvInventory.Rows[Row].Cells["dg_txt_barcode"].Value.ToString());
                s = s.Replace("{BranchDetails}", dgvInventory.Rows[Row].Cells["dg_txt_barcode"].Value.ToString());
                s = s.Replace("{itemName}", dgvInventory.Rows[Row].Cells["dg_txt_name"].Value.ToString());
                s = s.Replace("{EXPDATE}", dgvInventory.Rows[Row].Cells["dg_autokeypress"].Value.ToString());
                s = s.Replace("{MDATE}", dgvInventory.Rows[Row].Cells["dg_txt_Rate"].Value.ToString());
                s = s.Replace("{FLOOR}", dgvInventory.Rows[Row].Cells["dg_txt_NAME"].Value.ToString());
                s = s.Replace("{MRP}", General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["dg_txt_SpRate"].Value.ToString()));

                s = s.Replace("{rate}", General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["dg_txt_ichatex"].Value.ToString()));

                s = s.Replace("{PARTY_CODE}", PartyCode);

                s = s.Replace("{BATCH}", "");
                s = s.Replace("{BranchDetails}", "");
                s = s.Replace("{EXPDATE}", "");
                s = s.Replace("{MDATE}", "");
                s = s.Replace("{FLOOR}", "");
                s = s.Replace("{MRP}", "");
                s = s.Replace("{rate}", "");
                s = s.Replace("{PARTY_CODE}", "");


                // The quantity cell is parsed from its formatted text, so a non-integer value
                // throws here. The label count is half the quantity rounded up, with i fixed at 2:
                // Qty 5 gives 5/2 = 2 plus 1 for the remainder, so 3 labels. Qty 0 or negative
                // gives 1 label.
                int Qty = Convert.ToInt32(dgvInventory.Rows[Row].Cells["dg_txt_qty"].FormattedValue.ToString());
                if (Qty > 0)
                    Qty = (Qty / i) + (Qty % i > 0 ? 1 : 0);
                else
                    Qty = 1;

                s = s.Replace("{QTY}", Qty.ToString());

                outFile.WriteLine(s);
                s = "";
            }
            // Both files are closed before the batch file starts, so b.txt is fully written when
            // the external process reads it.
            outFile.Close();
            inFile.Close();


            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + "\\BARCODEB.bat");
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;

            // The process is started without waiting for it to finish, so the form keeps running
            // while labels print.
            System.Diagnostics.Process.Start(startInfo);

        }



        /// <summary>
        /// A non-zero grand total counts as a bill in progress and needs confirmation before
        /// clearing. GetNextVrNo runs afterwards in every case, including when the user answers No.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Are you sure to start a new voucher?", "Bill in Progress", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    ClearControls();
                    isInvokingTrans = false;
                }
            }
            else
            {
                ClearControls();
            }
            GetNextVrNo();


        }


        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            // Only branch ID 1 gets the consolidated and pending purchase-order menu entries.
            if (General.BRANCHID == 1)
            {
                mnuConsolidatedPurchaseOrder.Visible = true;
                mnuPendingPurchaseOrders.Visible = true;

            }

            
            ShowUseSupplierProductCode();
          
        }


        /// <summary>
        /// Gives the dropdown panel a default height of 300 and shrinks it by however far it would
        /// extend past this.Bottom. For example, with the panel bottom at 850 and the form bottom
        /// at 800, the height becomes 250. The two grids then get 230 and the name label sits at
        /// 233.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
                pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }


        /// <summary>
        /// Opens the item selection dialog only when popup search is enabled and txtData holds
        /// text. SearchCriteria chooses which of the dialog's first three arguments carries the
        /// typed text: code or barcode goes first, NAME second and QTY third. Any other criteria
        /// value opens no dialog but still checks listItemSelected.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {

            if (Settings.InventorySettings.UsePopupWindowForItemSearch == true)
            {
                if (txtData.Text.Trim() != "")
                {
                    // WarehouseID stays -1 for every search opened here.
                    int WarehouseID = -1;

                    if (SearchCriteria == "Code" || SearchCriteria == "dg_txt_barcode")
                    {
                        Masters.frmItemPopupSelection frmItemPopup1 = new Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE,WarehouseID, chkInSearch.Checked);
                        frmItemPopup1.ShowDialog();
                    }
                    else if (SearchCriteria == "NAME")
                    {
                        Masters.frmItemPopupSelection frmItemPopup1 = new Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked);
                        frmItemPopup1.ShowDialog();
                    }
                    else if (SearchCriteria == "QTY")
                    {
                        Masters.frmItemPopupSelection frmItemPopup1 = new Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, chkInSearch.Checked);
                        frmItemPopup1.ShowDialog();
                    }

                    // Rows are only filled when the dialog left at least one selected item in the
                    // shared General.listItemSelected.
                    if (General.listItemSelected.Count > 0)
                    {
                        SelectedItemsTogrid();
                    }

                }
            }
        }


        /// <summary>
        /// Writes each selected item into successive grid rows, starting at the current row and
        /// overwriting what is there. The auto summary is switched off during the bulk fill and
        /// recalculated once at the end. Any exception outside the inner try blocks ends the loop
        /// and skips the remaining items silently.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int CurrRow = 0;

            dgvInventory.ShowAutoSummary = false;
            try
            {
                CurrRow = dgvInventory.CurrentRow.Index;


                for (int i = 0; i < General.listItemSelected.Count; i++)
                {
                    string str = General.listItemSelected[i].AutoBarcode;

                    dgvInventory.Rows[CurrRow].Cells["dg_txt_barcode"].Value = str;
                    // Focus moves to the row's first writable column before loading details, so
                    // the load works against the row just filled.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, CurrRow];


                    try
                    {
                        // The warehouse tag is set before LoadProductDetailsByAutoBarcode runs.
                        // The value and tag are written again after the load, so the selected
                        // warehouse is what the row finally shows.
                        dgvInventory.Rows[CurrRow].Cells["dg_cmbWarehouse"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    }

                    catch (Exception ex)
                    {
                    }

                    LoadProductDetailsByAutoBarcode(false);

                    try
                    {
                        dgvInventory.Rows[CurrRow].Cells["dg_cmbWarehouse"].Value = General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[CurrRow].Cells["dg_cmbWarehouse"].Tag= General.listItemSelected[i].WarehouseID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    CurrRow++;
                }
            }
            catch (Exception ex)
            {

            }


            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            // txtData is cleared unless focus ended on the quantity column, which keeps the text
            // in place for entering a quantity.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["dg_txt_qty"].Index)
                txtData.Text = "";

        }

        /// <summary>
        /// Looks for AutoBarcode in earlier rows. The loop condition stops at the current row, so
        /// only rows above it, and below FirstFreeRow, are checked. The method returns true only
        /// when the user chooses to jump to the existing row. The first match ends the search
        /// whatever the answer, and a null barcode cell throws, is caught, and makes the method
        /// return false.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool Cancel = false;
            long row;

            row = dgvInventory.FirstFreeRow;

            try
            {

                for (int i = 0; i < row && i != dgvInventory.CurrentRow.Index; i++)
                {
                    if (dgvInventory.Rows[i].Cells["dg_txt_barcode"].Value.ToString() == AutoBarcode)
                    {
                        if (General.ShowMessageBox("Selected item already added. Item row #" + (i + 1).ToString() + " Continue editing the existing row?", "Validation", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            Cancel = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            // Moves focus to the quantity cell of the matching row and calls the
                            // cell-enter handler directly so that cell is set up for editing.
                            DataGridViewCell dc = dgvInventory.Rows[i].Cells[dgvInventory.Columns["dg_txt_qty"].Index];
                            dgvInventory.CurrentCell = dc;
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["dg_txt_qty"].Index, i));
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return Cancel;
        }

        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // Dispatches on the current column's name, so renaming a grid column silently removes
            // its behaviour here.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "dg_txt_qty":
                case "dg_txt_ichatex":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;


                // Margin text is stored as typed. Only the Rate branch computes a margin.
                case "dg_txt_margin":
                    dgvInventory.CurrentRow.Cells["dg_txt_margin"].Value = txtData.Text;
                    break;

                // Derives margin as the percentage by which the typed rate exceeds the unit cost,
                // amount divided by qty. For example, amount 200 and qty 4 give a unit cost of 50,
                // and a rate of 60 gives a margin of 20.00. A qty of 0 is treated as 1, and a zero
                // unit cost gives a margin of 0.
                case "dg_txt_Rate":
                    dgvInventory.CurrentCell.Value = txtData.Text;

                    double Amount;
                    double Qty;
                    double SuppliedRate;
                    double Rate1;
                    double Margin;

                    Amount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["dg_txt_amount"].Value);
                    Qty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["dg_txt_qty"].Value);
                    if (Qty == 0) Qty = 1;
                    Rate1 = Amount / Qty;
                    SuppliedRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["dg_txt_Rate"].Value);

                    if (Rate1 != 0)
                    {
                        Margin = ((SuppliedRate / Rate1) - 1) * 100;
                    }
                    else
                    {
                        Margin = 0;
                    }
                    dgvInventory.CurrentRow.Cells["dg_txt_margin"].Value = Margin.ToString("#0.00");
                    break;


                // In dropdown mode, each keystroke re-queries products and shows them under the
                // current cell. Empty text or the word Select hides the panel instead.
                case "dg_autokeypress":
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == false)
                    {
                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "Select")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            string str = "";
                            // With in-search checked and more than two characters typed, a leading
                            // * is added to the search text. Advanced searching then replaces
                            // spaces with %.
                            if (this.chkInSearch.Checked == true && txtData.Text.Length > 2)
                            {
                                str = "*" + txtData.Text;
                            }
                            else
                            {
                                str = txtData.Text;
                            }

                            if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching == true)
                            {
                                str = str.Replace(" ","%");
                            }

                            DataTable dt = new DataTable();
                            dt = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(str, false, false);
                            // ToTable with true keeps only distinct rows over the six listed
                            // columns, so products repeated in the query result show once.
                            dgvProduct.DataSource = (dt.DefaultView.ToTable(true, new string[] { "PRODUCTID", "NAME", "MODEL", "BARCODE", "QTY", "SELLINGPRICE" }));

                            // The panel is placed just below the current cell: its top is the grid
                            // top plus the cell's bottom edge, and its left matches the cell's
                            // left edge.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            dgvProduct.Columns["NAME"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                            dgvProduct.Columns["MODEL"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                            SetProductPanelSize();
                            dgvProduct.Columns["PRODUCTID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }
                    }

                    break;


                // Name search uses the sales-transaction product query with VOUCHERTYPE. The cell
                // is updated even when the text is empty, but the dropdown is only refreshed for
                // non-empty text other than Select.
                case "dg_txt_name":
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == false)
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "Select")
                        {
                            DataTable dt = new DataTable();
                            dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(txtData.Text, true, VOUCHERTYPE, false);
                            dgvProduct.DataSource = (dt.DefaultView.ToTable(true, new string[] { "PRODUCTID", "NAME", "MODEL", "BARCODE", "QTY", "SELLINGPRICE" }));
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            pnlProductBatches.BringToFront();
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            SetProductPanelSize();
                            dgvProduct.Columns["NAME"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                            dgvProduct.Columns["MODEL"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                            dgvProduct.Columns["PRODUCTID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                    }

                    break;
            }
        }


        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Quantity, tax, discount, amount, rate and margin columns send keystrokes through
            // General.IsNumeric, while other columns accept any key.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "dg_ChequeDate":
                case "dg_txt_qty":
                case "dg_txt_tax":
                case "dg_txt_cgstamt":
                case "dg_txt_sgstamt":
                case "dg_txt_igstamt":
                case "dg_txt_tradediscountpercent":
                case "dg_txt_schemediscount":
                case "dg_txt_ichatex":
                case "dg_txt_amount":
                case "dg_txt_Rate":
                case "dg_txt_margin":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }
        }


        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Row totals are recalculated after every validated cell, whichever column was edited.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }
    }
}
