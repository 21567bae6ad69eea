/*
 * Prints barcode labels from the purchase grid and handles editing, totals and product lookup on
 * that grid, with dgvInventory as the state every handler reads or writes. The barcode button
 * checks the rows and asks whether to label all rows or only the current one. It then fills one
 * General.BarCode object row by row, queuing labels before a single print or end call.
 * PrintBarcode instead fills a label.prn template for one row into LabelData.prn and starts an
 * external printing program. The txtData editor writes its text into the current cell by column,
 * recalculates row amounts and profit, and opens a product search panel below the cell while a
 * name is typed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseEstimates : ZenbeVia.Windows.Forms.Form
    {
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                // Every exit from this handler runs inside the try, so a conversion failure on any
                // row ends labelling with a message.
                CreateBatch();
                // printed records whether any row queued labels; it decides between PrintLabel and
                // EndPrinting at the end.
                bool printed = false;
                // One BarCode object is reused for every row: its fields are overwritten for each
                // row and AddLabels is called before moving on, so a row's values must all be set
                // before that call.
                var labels = new General.BarCode();
                string partyCode = GetPartyCode();
                var isOKToPrint = true;
                int fromrow = 0;
                // toRow is exclusive; by default the range covers all rows, and that range is used
                // when the check below fails and no question is asked.
                int toRow = dgvInventory.Rows.Count;
                // The last grid row is left out of this check, so only the rows before it must
                // have both a product code and a name; the first row missing either stops the
                // check.
                for (var i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductCodeOrBC"].FormattedValue.ToString() == "")
                    {
                        isOKToPrint = false;
                        break;
                    }
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                    {
                        isOKToPrint = false;
                        break;
                    }
                }
                if (isOKToPrint)
                {
                    // When every row passes, Yes labels all rows and No labels only the current
                    // row.
                    fromrow = dgvInventory.CurrentRow.Index;
                    // A current row index of 3 gives the range 3 to 4, that row alone.
                    toRow = fromrow + 1;
                    if (ZenbeVia.General.ShowMessageBox("Do you want to Print the All Rows [YES] OR Current Row [NO] ?",
                            "Print Labels", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                    {
                        fromrow = 0;
                        toRow = dgvInventory.Rows.Count;
                    }
                }
                // Labelling stops at the first row with an empty product code, so rows after a
                // blank one are never labelled.
                for (var i = fromrow; i < toRow; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductCodeOrBC"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() != "" && isOKToPrint == false)
                        continue;
                    var noOfLabels = 0;
                    // A Qty shown as exactly "0" skips the row; any other Qty is evaluated, and if
                    // that comes to zero, ExpDays supplies the count instead, e.g. Qty evaluating
                    // to 0 with ExpDays 3 queues three labels.
                    if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "0") continue;
                    noOfLabels =
                        Convert.ToInt32(
                            ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                    if (noOfLabels == 0)
                        noOfLabels =
                            Convert.ToInt32(
                                ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString()));
                    // Rows whose count is still zero or negative add nothing.
                    if (noOfLabels > 0)
                    {
                        labels.AutoBarCode = dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                        labels.ProductCode = dgvInventory.Rows[i].Cells["ProductCodeOrBC"].FormattedValue.ToString();
                        labels.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                        labels.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                        // Prefixing "0" lets an empty cell convert to 0 and turns "12.5" into
                        // "012.5", i.e. 12.5; a value such as "-5" becomes "0-5", fails to convert
                        // and ends in the error message below.
                        labels.PPrice = Convert.ToDouble("0" +
                                                         dgvInventory.Rows[i].Cells["PurchasePrice"].FormattedValue
                                                             .ToString());
                        labels.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["RCost"].FormattedValue
                            .ToString());
                        labels.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue
                            .ToString());
                        labels.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue
                            .ToString());
                        // SINo is the 1-based grid position, so row index 0 is labelled "1".
                        labels.SINo = (i + 1).ToString();
                        labels.Qty = noOfLabels;
                        labels.PartyCode = partyCode;
                        labels.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                        labels.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        labels.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                        labels.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                        labels.MfdDate = dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();
                        labels.VocuherNo = txtVrNumber.Text;
                        labels.TransDate = dtpTransDate.Value.ToShortDateString();
                        labels.AddLabels(noOfLabels);
                        // Each row that queued labels has its BatchBarcode cell set to "0".
                        dgvInventory.Rows[i].Cells["BatchBarcode"].Value = "0";
                        printed = true;
                    }
                }
                // PrintLabel sends the queued labels only when at least one row was added;
                // otherwise EndPrinting is called on the unused object.
                if (printed)
                    labels.PrintLabel();
                else
                    labels.EndPrinting();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "Print Labels", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fills the label.prn template from the application folder with one grid row's values,
        /// writes the result to LabelData.prn, then starts PrintFromfilebuzy.exe without a window
        /// and without waiting for it.
        /// </summary>
        private void PrintBarcode(int Row)
        {
            // LabelData.prn is opened by a relative path, so it lands in the process's current
            // directory, which need not be the application folder.
            var newRow = new System.IO.StreamWriter("LabelData.prn");
            var labelPrnFull = new System.IO.StreamReader(Application.StartupPath + @"\label.prn");
            string sLIne = "";
            int per = 2;
            int labelCount = 1;
            string partyCode = GetPartyCode(cbParty.SelectedIndex);
            while (!labelPrnFull.EndOfStream)
            {
                // Every template line gets every replacement, so a placeholder may sit on any
                // line; several placeholders are simply cleared to empty text.
                sLIne = labelPrnFull.ReadLine();
                sLIne = sLIne.Replace(@"$BARCODE", dgvInventory.Rows[Row].Cells["ProductCodeOrBC"].Value.ToString());
                sLIne = sLIne.Replace(@"$NAME", dgvInventory.Rows[Row].Cells["ProductName"].Value.ToString());
                sLIne = sLIne.Replace(@"$SIZE", dgvInventory.Rows[Row].Cells["Size"].Value.ToString());
                sLIne = sLIne.Replace(@"$PRICE", dgvInventory.Rows[Row].Cells["PurchasePrice"].Value.ToString());
                sLIne = sLIne.Replace(@"$MRP", dgvInventory.Rows[Row].Cells["MRP"].Value.ToString());
                sLIne = sLIne.Replace(@"$AMOUNT", dgvInventory.Rows[Row].Cells["BatchBarcode"].Value.ToString());
                sLIne = sLIne.Replace(@"$DROPDOWN", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["BarcodeType"].Value.ToString()));
                sLIne = sLIne.Replace(@"$DROPDOWN2", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["RType"].Value.ToString()));
                sLIne = sLIne.Replace(@"$DEPT", partyCode);
                sLIne = sLIne.Replace(@"$MARKET", @"");
                sLIne = sLIne.Replace(@"$BATCH", @"");
                sLIne = sLIne.Replace(@"$DNAME", @"");
                sLIne = sLIne.Replace(@"$DPRICE", @"");
                sLIne = sLIne.Replace(@"$MFGDATE", @"");
                sLIne = sLIne.Replace(@"$NOSLABEL", @"");
                sLIne = sLIne.Replace(@"$FIELD1", @"");
                sLIne = sLIne.Replace(@"$FIELD2", @"");
                // Qty must hold an integer string here. The count is Qty divided by per, rounded
                // up: Qty 5 gives 2 + 1 = 3 and Qty 4 gives 2, while zero or negative Qty gives 1.
                // The result fills the $EXPDATE placeholder.
                labelCount = Convert.ToInt32(dgvInventory.Rows[Row].Cells["Qty"].FormattedValue.ToString());
                if (labelCount > 0)
                    labelCount = (labelCount / per) + (labelCount % per > 0 ? 1 : 0);
                else
                    labelCount = 1;
                sLIne = sLIne.Replace(@"$EXPDATE", labelCount.ToString());
                newRow.WriteLine(sLIne);
                sLIne = "";
            }
            newRow.Close();
            labelPrnFull.Close();
            // The program is started only after both streams are closed, so LabelData.prn is
            // complete when it runs.
            var psi = new System.Diagnostics.ProcessStartInfo(Application.StartupPath + @"\PrintFromfilebuzy.exe")
            { UseShellExecute = false, CreateNoWindow = true };
            System.Diagnostics.Process.Start(psi);
        }
        /// <summary>
        /// Asks for confirmation only when the grand total is nonzero; GetNextVrNo runs afterwards
        /// in every case, including when the user answers No.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox("All Current Data will be Cleared.\r\n'OK' For New Sale Transactions",
                        "Make New  Sales Transaction", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                    ClearControls(true);
            }
            else
                ClearControls(true);
            GetNextVrNo();
        }
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            // The summary row is turned on when the form is shown; when isInvokingTrans is set,
            // the summary and totals are recalculated so they reflect rows already in the grid.
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
        }
        /// <summary>
        /// Mirrors the txtData editor into the grid according to the current cell's column; columns
        /// not listed here are not written.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Qty":
                case "FreeQty":
                    // A change to Qty or FreeQty recomputes the row amount at once.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
                case "ProductCodeOrBC":
                    dgvInventory.CurrentRow.Cells["ProductName"].Value = txtData.Text;
                    break;
                case "RCost":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Profit compares RCost with the per-unit purchase price, with Qty 0 treated
                    // as 1: PurchasePrice 100, Qty 4 and RCost 30 give costRate 25 and (30 / 25 -
                    // 1) * 100 = 20, shown as "20.00".
                    var rate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PurchasePrice"].Value);
                    var recCosts = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
                    var cost = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["RCost"].Value);
                    if (recCosts == 0) recCosts = 1;
                    var costRate = rate / recCosts;
                    double profitPercentage = 0;
                    // A zero costRate leaves profit at 0 instead of dividing by zero.
                    if (costRate != 0)
                    {
                        profitPercentage = ((cost / costRate) - 1) * 100;
                    }
                    // The "00.00" format pads to two integer digits, so 5 shows as "05.00".
                    dgvInventory.CurrentRow.Cells["SProfit"].Value = profitPercentage.ToString("00.00");
                    break;
                case "ProductName":
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        DataTable found = new DataTable();
                        found = new Products().GetProductsForPurchaseTransactions(txtData.Text);
                        // ToTable(true, ...) keeps only distinct combinations of code, name and
                        // ID, so repeated product rows show once.
                        dgvProduct.DataSource =
                            found.DefaultView.ToTable(true, "ProductCode", "ProductName", "ProductID");
                        // The panel sits just under the current cell: the cell rectangle is
                        // relative to the grid, so its Bottom is added to the grid's Top.
                        pnlProductBatches.Top = dgvInventory.Top +
                                                dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                                    dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left =
                            dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                                dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // Name and code take 70% and 28% of the list width; the ID column is
                        // hidden but stays in the data source.
                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                        dgvProduct.Columns["ProductID"].Visible = false;
                    }
                    else
                    {
                        // Blank or whitespace-only text hides the product panel.
                        pnlProductBatches.Visible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// For the numeric columns listed, each key press is passed to IsNumeric; other columns
        /// accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "HSNCode":
                case "ProductCodeOrBC":
                case "Qty":
                case "FreeQty":
                case "PurchasePrice":
                case "MRP":
                case "RCost":
                case "SalesPrice":
                case "SProfit":
                case "Cost":
                case "ExpDays":
                case "BatchBarcode":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }
        }
        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            // Any validated cell triggers a row amount recalculation, whichever column it is in.
            CalculateRowAmount();
        }
    }
}
