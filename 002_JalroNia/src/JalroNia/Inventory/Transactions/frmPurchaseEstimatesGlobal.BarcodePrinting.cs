/*
 * Handles barcode label printing and several editing events for the purchase-estimate grid,
 * dgvInventory. The barcode button checks the grid rows, picks which rows to label, fills one
 * shared JalroNia.General.BarCode object per row and then prints or ends printing once at the end.
 * A second route fills a label template file from a single row and starts an external printing
 * program. The shared txtData edit box writes typed text into the current grid cell, recalculates
 * amounts or margin, and opens a product lookup panel below the cell. The new-voucher, shown and
 * cell-validated handlers reset the form or recalculate totals.
 */
#region using directives

using System;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using System.Data;

#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseEstimatesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Form Events
        /// <summary>
        /// Runs CreateBatch first, then decides the range of rows to label, turns each chosen row
        /// into labels on one shared print object, and prints only if at least one row produced
        /// labels. Any exception along the way is shown in an error message box instead of escaping
        /// the click handler.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            try {
                CreateBatch();
                bool printed = false;
                JalroNia.General.BarCode objPrint = new JalroNia.General.BarCode();

                string PartyCode = GetPartyCode();
                // Stays true only if every row except the last has both a BarCode and an MRP
                // value. It selects between labelling just the current row and scanning the whole
                // grid.
                bool CheckBlanks = true;
                int startIndex = 0;
                // The default range covers every row, including the last one that the blank check
                // skips.
                int endIndex = dgvInventory.Rows.Count;
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++) {
                    if (dgvInventory.Rows[i].Cells[this.BarCode.Index].FormattedValue.ToString() == "") {
                        CheckBlanks = false;
                        break;
                    }

                    if (dgvInventory.Rows[i].Cells[this.MRP.Index].FormattedValue.ToString() == "") {
                        CheckBlanks = false;
                        break;
                    }
                }
                // When no blanks were found, the range shrinks to the current row (for example,
                // current row 3 gives indexes 3 to 3). Answering No returns before anything is
                // added or printed.
                if (CheckBlanks) {
                    startIndex = dgvInventory.CurrentRow.Index;
                    endIndex = startIndex + 1;
                    if (ZenbeVia.General.ShowMessageBox("Barcode generation will be processed for selected rows only.\nWilling to continue? ", "Barcode Generation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == DialogResult.No) return;
                }

                for (int i = startIndex; i < endIndex; i++) {
                    // The loop stops at the first row with an empty barcode, so no row after it is
                    // labelled even if it has a barcode.
                    if (dgvInventory.Rows[i].Cells[this.BarCode.Index].FormattedValue.ToString() == "") break;
                    // In whole-grid mode (CheckBlanks false), only rows with a barcode but an
                    // empty MRP are labelled. In current-row mode, the row is always taken.
                    if (dgvInventory.Rows[i].Cells[this.MRP.Index].FormattedValue.ToString() == "" || CheckBlanks)
                    {
                        int labelCount = 0;
                        // A quantity shown as exactly "0" skips the row. Otherwise the quantity is
                        // parsed, and if it comes out as 0 (for example, blank), the Optional
                        // column supplies the label count instead.
                        if (dgvInventory.Rows[i].Cells[this.Qty.Index].FormattedValue.ToString() == "0") continue;
                        labelCount = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[this.Qty.Index].FormattedValue.ToString()));
                        if (labelCount == 0) {
                            labelCount = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Optional"].FormattedValue.ToString()));
                        }
                        if (labelCount > 0)
                        {
                            // The same objPrint is reused for every row, so each row's values
                            // overwrite the previous ones just before its AddLabels call.
                            objPrint.AutoBarCode = dgvInventory.Rows[i].Cells[this.BarCode.Index].FormattedValue.ToString();
                            objPrint.ProductCode = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                            objPrint.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                            objPrint.Size = dgvInventory.Rows[i].Cells[this.Size.Index].FormattedValue.ToString();
                            // Prefixing "0" lets an empty cell parse as 0.0, and "12.5" becomes
                            // "012.5", which is 12.5. Text that still fails to parse throws and
                            // ends in the error box.
                            objPrint.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Optional"].FormattedValue.ToString());
                            objPrint.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells[this.Cost.Index].FormattedValue.ToString());
                            objPrint.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells[this.MRP.Index].FormattedValue.ToString());
                            objPrint.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells[this.MRP.Index].FormattedValue.ToString());
                            objPrint.SINo = (i + 1).ToString();
                            objPrint.Qty = labelCount;
                            objPrint.PartyCode = PartyCode;
                            objPrint.Unit = dgvInventory.Rows[i].Cells[this.Unit.Index].FormattedValue.ToString();
                            objPrint.Batch = dgvInventory.Rows[i].Cells["BatchNo"].FormattedValue.ToString();
                            objPrint.ExpDate = dgvInventory.Rows[i].Cells[this.ExpDate.Index].FormattedValue.ToString();
                            objPrint.ExpDays = dgvInventory.Rows[i].Cells[this.ExpDays.Index].FormattedValue.ToString();
                            objPrint.MfdDate = dgvInventory.Rows[i].Cells[this.MfdDate.Index].FormattedValue.ToString();
                            objPrint.VocuherNo = txtVrNumber.Text;
                            objPrint.TransDate = dtpTransDate.Value.ToShortDateString();
                            objPrint.AddLabels(labelCount);
                            // Marks the row as labelled once its labels have been added.
                            dgvInventory.Rows[i].Cells["iBarcodeStatus"].Value = "1";
                            printed = true;
                        }
                    }
                }
                // Only one print call is made for all collected rows. EndPrinting runs when no row
                // qualified.
                if (printed)
                {
                    objPrint.PrintLabel();
                }
                else
                {
                    objPrint.EndPrinting();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "Barcode Generation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the label template lab1.lab line by line into temlab1.lab, replacing %n%
        /// placeholders with values from the given row, and then starts lpr.exe from the startup
        /// folder with no window. The writer is closed before the process starts, so the output
        /// file is complete when lpr.exe runs.
        /// </summary>
        private void PrintBarcode(int Row)
        {
            System.IO.StreamWriter objWriter = new System.IO.StreamWriter(Application.StartupPath + "\\Reports\\temlab1.lab");
            System.IO.StreamReader objReader = new System.IO.StreamReader(Application.StartupPath + "\\Reports\\lab1.lab");
            string aLine = "";
            int labelCount = 1;
            int distributePer = 2;
            string PartyCode = GetPartyCode(cbParty.SelectedIndex);

            while (!objReader.EndOfStream)
            {
                aLine = objReader.ReadLine();
                // Value.ToString() is used here rather than FormattedValue, so a cell holding null
                // throws.
                aLine = aLine.Replace("%0%", dgvInventory.Rows[Row].Cells[this.BarCode.Index].Value.ToString());
                aLine = aLine.Replace("%3%", dgvInventory.Rows[Row].Cells["ProductName"].Value.ToString());
                aLine = aLine.Replace("%4%", dgvInventory.Rows[Row].Cells[this.Size.Index].Value.ToString());
                aLine = aLine.Replace("%5%", dgvInventory.Rows[Row].Cells[this.MRP.Index].Value.ToString());
                aLine = aLine.Replace("%6%", dgvInventory.Rows[Row].Cells["ProductName"].Value.ToString());
                aLine = aLine.Replace("%7%", dgvInventory.Rows[Row].Cells[this.Unit.Index].Value.ToString());
                // Both cost and MRP are passed through GetPurchasePriceCode before going into
                // their placeholders.
                aLine = aLine.Replace("%11%", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells[this.Cost.Index].Value.ToString()));
                aLine = aLine.Replace("%12%", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells[this.MRP.Index].Value.ToString()));
                aLine = aLine.Replace("%17%", PartyCode);
                // Placeholders %18% to %25% are always replaced with empty text.
                aLine = aLine.Replace("%18%", "");
                aLine = aLine.Replace("%19%", "");
                aLine = aLine.Replace("%20%", "");
                aLine = aLine.Replace("%21%", "");
                aLine = aLine.Replace("%22%", "");
                aLine = aLine.Replace("%23%", "");
                aLine = aLine.Replace("%24%", "");
                aLine = aLine.Replace("%25%", "");

                // The label count is recomputed on every template line, but it depends only on the
                // row, so every line gets the same value. A quantity that is not a whole number
                // throws here.
                labelCount = Convert.ToInt32(dgvInventory.Rows[Row].Cells[this.Qty.Index].FormattedValue.ToString());
                if (labelCount > 0)
                {
                    // This is ceiling division by distributePer: quantity 5 gives 5/2 + 1 = 3, and
                    // quantity 4 gives 2. A zero or negative quantity falls to 1.
                    labelCount = (labelCount / distributePer + (labelCount % distributePer > 0 ? 1 : 0));
                }
                else
                {
                    labelCount = 1;
                }
                aLine = aLine.Replace("%55%", labelCount.ToString());
                objWriter.WriteLine(aLine);
                aLine = "";
            }
            objWriter.Close();
            objReader.Close();

            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + "\\lpr.exe");

            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            System.Diagnostics.Process.Start(info);
        }

        /// <summary>
        /// A non-zero grand total is taken as unsaved work, so the user is asked before the form is
        /// cleared. GetNextVrNo runs in every case, including when the user answers No and the form
        /// keeps its rows.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox("None of items are saved.\r\nAre you sure to close ?", "Briterel", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == DialogResult.Yes) this.ClearControls(true);
            }
            else
            {
                this.ClearControls(true);
            }
            this.GetNextVrNo();
        }
        #endregion

        #region Other Form Events
        /// <summary>
        /// Turns on the grid summary row. When isInvokingTrans is set, the summary and totals are
        /// recomputed straight away so that loaded rows show their sums.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
        }

        /// <summary>
        /// Mirrors the edit box text into the cell under it. The column name decides what follows:
        /// recalculating the row, copying the barcode, updating the margin, or searching products
        /// for the lookup panel.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            string ColName;
            ColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (ColName)
            {
                case "Cost":
                case "MRP":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Cost and MRP changes recalculate the row amount through
                    // CalculateRowAmount(-1).
                    CalculateRowAmount(-1);
                    break;
                case "BarCode":
                    dgvInventory.CurrentRow.Cells["BarCode"].Value = txtData.Text;
                    break;
                // Margin is MRP over unit price, minus 1, as a percentage, where unit price is
                // PriceBeforeDis divided by Qty. For example, PriceBeforeDis 200 and Qty 4 give
                // 50, and MRP 60 gives (60/50 − 1) × 100 = 20. A quantity of 0 is treated as 1,
                // and a zero unit price gives a margin of 0.
                case "Qty":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double SValue = 0, SQty = 0;
                    double NewPrice = 0D;
                    SValue = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PriceBeforeDis"].Value);
                    SQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
                    if (SQty == 0) SQty = 1;
                    NewPrice = SValue / SQty;
                    double marginPercentage;
                    if (NewPrice != 0d)
                    {
                        marginPercentage = Math.Round(((ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value) / NewPrice) - 1) * 100, 3);
                    }
                    else
                    {
                        marginPercentage = 0;
                    }
                    dgvInventory.CurrentRow.Cells["MarkPer"].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(marginPercentage.ToString())).ToString();
                    break;
                // Empty text hides the lookup panel. Otherwise products are searched, and distinct
                // NAME, SIZE and CDEX rows are bound to dgvProduct.
                case "ProductName":
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        var dt = new DataTable();
                        string Searchkey = "";
                        // A leading % is added only when chkInSearch is checked and more than two
                        // characters have been typed.
                        if (chkInSearch.Checked == true && txtData.Text.Length > 2)
                        {
                            Searchkey = "%" + txtData.Text;
                        }
                        else
                        {
                            Searchkey = txtData.Text;
                        }
                        dt = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(Searchkey, false, false);
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "NAME", "SIZE", "CDEX");
                        // Places the lookup panel directly under the current cell by using the
                        // cell's display rectangle.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        dgvProduct.Columns["NAME"].Width = Convert.ToInt32(dgvProduct.Width * 0.70);
                        dgvProduct.Columns["SIZE"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                        dgvProduct.Columns["CDEX"].Visible = false;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;

                // Nothing happens here while the popup search setting is on. Otherwise the search
                // works like the product name search, but the second argument to
                // GetProductsForPurchaseTransactionsView is true and the columns are HSN, NAME and
                // CDEX. The text "3", like empty text, hides the panel.
                case "HSNCode":
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true) return;
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    if (txtData.Text != "" && txtData.Text != "3")
                    {
                        string Searchkey = "";
                        if (chkInSearch.Checked == true)
                        {
                            Searchkey = "%" + txtData.Text;
                        }
                        else
                        {
                            Searchkey = txtData.Text;
                        }
                        DataTable dtHsn = new DataTable();
                        dtHsn = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(Searchkey, true, false);
                        dgvProduct.DataSource = dtHsn.DefaultView.ToTable(true, "HSN", "NAME", "CDEX");
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        dgvProduct.Columns["HSN"].Width = Convert.ToInt32(dgvProduct.Width * 0.70);
                        dgvProduct.Columns["NAME"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                        dgvProduct.Columns["HSN"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = dgvProduct.Visible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Keys typed into the numeric columns listed here are passed to IsNumeric. Keys for other
        /// columns are not filtered.
        /// </summary>
        private void txtData_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string ColName;
            ColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (ColName)
            {
                case "Cost":
                case "Optional":
                case "BasePrice":
                case "MarkPer":
                case "Variation":
                case "MRP":
                case "VatPer":
                case "Qty":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }
        }

        #endregion

        #region Supplier In Product

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any validated cell recalculates the row amount, in the same way as Cost and MRP edits in
        /// txtData_TextChanged.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount(-1);
        }
        #endregion
    }
}
