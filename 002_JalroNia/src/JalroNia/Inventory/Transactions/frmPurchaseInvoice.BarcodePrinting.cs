/*
 * Prints barcode labels from the purchase invoice grid and recomputes the current row's selling
 * price from its cost and margin. Both printing paths work the same way. A first scan decides
 * between printing every unlabelled row and reprinting only the current row after the user
 * confirms. Each row that qualifies then has its product, price, batch and invoice fields copied
 * onto a label object and sent. Its ISPrintLabel cell is then filled, so the next run skips it.
 * The supplier code comes from GetPartyCode once, before the rows are walked.
 */
namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        private void button1_Click(object sender, System.EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Sets SPrice on the current row from a cost-plus-margin price. The row's Cost is divided
        /// by Qty to get a unit cost, and Margin percent is added to it. For example, Cost 200, Qty
        /// 4 and Margin 25 give a unit cost of 50 and a price of 62.5. That value is then rounded
        /// by the configured step before it is written.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double num;
            double num2 = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["Cost"].Value);
            double num3 = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["Qty"].Value);
            double num4 = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["Margin"].Value);
            num = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["PPrice"].Value);
            // A zero margin leaves the row's SPrice exactly as it was.
            if (num4 == 0.0)
            {
                return;
            }
            // A zero quantity is treated as one, so the division below can't fail and the whole
            // Cost counts as the unit cost.
            if (num3 == 0.0) num3 = 1.0;
            num2 /= num3;
            if (num2 != 0.0)
            {
                num = num2 + num2 * num4 / 100.0;
            }
            else
            {
                num = 0.0;
            }
            // When the Margin column is hidden, the computed price is dropped and the current
            // SPrice is used instead. That price still passes through the rounding below and is
            // written back.
            if (!this.dgvInventory.Columns["Margin"].Visible)
            {
                num = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["SPrice"].Value);
            }
            else if (global::System.Math.Abs(num - ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["SPrice"].Value)) > 0.01)
            {
                // Rounding to the configured decimal places happens only when the computed price
                // differs from the current SPrice by more than 0.01. Within that tolerance, only
                // the RoundVal and three-place rounding below apply.
                num = global::System.Math.Round(num, ZenbeVia.Settings.MainSettings.decimalPoints);
            }
            num = ZenbeVia.General.RoundVal(num, ZenbeVia.Settings.InventorySettings.MarginRoundTo);
            num = global::System.Math.Round(num, 3);
            // A negative margin or a non-positive result leaves the SPrice cell unchanged.
            if (num4 > 0.0 && num > 0.0)
            {
                this.dgvInventory.CurrentRow.Cells["SPrice"].Value = num.ToString(ZenbeVia.General.GetNumericFormat());
            }
        }

        /// <summary>
        /// Sends one report per qualifying grid row through a frmBarcodePrintDevExpress instance
        /// that is reused for every row. The instance is set up for the "Purchase" context with
        /// CODE128 symbology. Each row is labelled as many times as its Qty says.
        /// </summary>
        private void PrintDevExpressBarcode()
        {
            try
            {
                bool flag = false;
                global::JalroNia.General.frmBarcodePrintDevExpress frmBarcodePrintDevExpress = new global::JalroNia.General.frmBarcodePrintDevExpress("Purchase", "CODE128");
                string text = "";
                string text2 = "";
                // The printer name is fetched once and set on the form before any row is handled,
                // with the preview turned off.
                text2 = frmBarcodePrintDevExpress.GetBarcodePrinterName(1, ref text);
                frmBarcodePrintDevExpress.ShowPreview = false;
                frmBarcodePrintDevExpress.PrinterName = text2;
                string partyCode = this.GetPartyCode();
                bool flag2 = true;
                int currentCellAddress = 0;
                int firstFreeRow = this.dgvInventory.FirstFreeRow;
                // Scans the rows up to FirstFreeRow. It stays true only if every row has both a
                // sales price and a filled ISPrintLabel cell, meaning every row was already
                // labelled.
                for (int i = 0; i < this.dgvInventory.FirstFreeRow; i++)
                {
                    if (this.dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString() == "")
                    {
                        flag2 = false;
                        break;
                    }
                    if (this.dgvInventory.Rows[i].Cells["ISPrintLabel"].FormattedValue.ToString() == "")
                    {
                        flag2 = false;
                        break;
                    }
                }
                // When all rows are already labelled, the range shrinks to the current row alone,
                // and the user must confirm the reprint. Answering No ends the method with nothing
                // printed.
                if (flag2)
                {
                    currentCellAddress = this.dgvInventory.CurrentRow.Index;
                    firstFreeRow = currentCellAddress + 1;
                    if (ZenbeVia.General.ShowMessageBox("Print following Label only...?", "Confirm Selection", global::System.Windows.Forms.MessageBoxButtons.YesNo, global::System.Windows.Forms.MessageBoxIcon.Asterisk, global::System.Windows.Forms.MessageBoxDefaultButton.Button1, global::System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == global::System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
                for (int j = currentCellAddress; j < firstFreeRow; j++)
                {
                    if (this.dgvInventory.Rows[j].Cells["SPrice"].FormattedValue.ToString() == "")
                    {
                        // The first row with a blank sales price ends the run, and no later rows
                        // are visited.
                        break;
                    }
                    // Rows without the ISPrintLabel mark are printed. In reprint mode the mark is
                    // ignored, so the current row prints again.
                    if (this.dgvInventory.Rows[j].Cells["ISPrintLabel"].FormattedValue.ToString() == "" || flag2)
                    {
                        int num = 0;
                        // Qty text of exactly "0" skips the row. Any other Qty text that Val turns
                        // into 0 falls back to RemQty below.
                        if (this.dgvInventory.Rows[j].Cells["Qty"].FormattedValue.ToString() == "0")
                        {
                            continue;
                        }
                        // Convert.ToInt32 rounds the double to the nearest whole number, so a Qty
                        // of 2.6 gives 3 labels.
                        num = global::System.Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.Rows[j].Cells["Qty"].FormattedValue.ToString()));
                        frmBarcodePrintDevExpress.InvQty = global::System.Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.Rows[j].Cells["RemQty"].FormattedValue.ToString()));
                        if (num == 0)
                        {
                            num = global::System.Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.Rows[j].Cells["RemQty"].FormattedValue.ToString()));
                        }
                        if (num > 0)
                        {
                            frmBarcodePrintDevExpress.AutoBarcode = this.dgvInventory.Rows[j].Cells["ProductCode"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.ManualBarcode = this.dgvInventory.Rows[j].Cells["ManualBarcode"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.ProductCode = this.dgvInventory.Rows[j].Cells["ProductCode"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.ProductName = this.dgvInventory.Rows[j].Cells["Product"].FormattedValue.ToString();
                            // Prefixing "0" lets a blank cell convert to 0. For example, ""
                            // becomes "0" and "12.5" becomes "012.5", which is 12.5.
                            frmBarcodePrintDevExpress.ProductID = global::System.Convert.ToInt64("0" + this.dgvInventory.Rows[j].Cells["ProductID"].FormattedValue.ToString());
                            frmBarcodePrintDevExpress.ProductDescription = this.dgvInventory.Rows[j].Cells["ProductDescription"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.Size = this.dgvInventory.Rows[j].Cells["Size"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.PPrice = global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["PPrice"].FormattedValue.ToString());
                            // Cost on the label is Cost plus Extra. The same sum is passed to
                            // GetPurchasePriceCode to produce CostCode.
                            frmBarcodePrintDevExpress.Cost = (global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["Cost"].FormattedValue.ToString()) + global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["Extra"].FormattedValue.ToString())).ToString();
                            frmBarcodePrintDevExpress.CostCode = ZenbeVia.General.GetPurchasePriceCode((global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["Cost"].FormattedValue.ToString()) + global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["Extra"].FormattedValue.ToString())).ToString());
                            frmBarcodePrintDevExpress.SalesPrice = global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["SPrice"].FormattedValue.ToString()).ToString();
                            frmBarcodePrintDevExpress.VATPerc = global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["VatPerc"].FormattedValue.ToString());
                            // The VAT-inclusive price is rebuilt from the SalesPrice string just
                            // set, and formatted to two decimals. For example, 100 with VatPerc 5
                            // gives "105.00".
                            frmBarcodePrintDevExpress.SalesPriceWithVAT = global::System.Convert.ToDouble(global::System.Convert.ToDouble("0" + frmBarcodePrintDevExpress.SalesPrice) + global::System.Convert.ToDouble("0" + frmBarcodePrintDevExpress.SalesPrice) * frmBarcodePrintDevExpress.VATPerc / 100.0).ToString("0.00");
                            frmBarcodePrintDevExpress.MRP = global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["MRP"].FormattedValue.ToString());
                            frmBarcodePrintDevExpress.MSP = global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["RPrice"].FormattedValue.ToString());
                            // The serial number is the grid row index plus one.
                            frmBarcodePrintDevExpress.SINo = (j + 1).ToString();
                            frmBarcodePrintDevExpress.Qty = num.ToString();
                            frmBarcodePrintDevExpress.Labelcount = num;
                            frmBarcodePrintDevExpress.PartyCode = partyCode;
                            frmBarcodePrintDevExpress.Unit = this.dgvInventory.Rows[j].Cells["Unit"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.BatchNo = this.dgvInventory.Rows[j].Cells["BatchNo"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.ExpiryDate = this.dgvInventory.Rows[j].Cells["ExpDate"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.ExpiryDays = this.dgvInventory.Rows[j].Cells["ExpDays"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.MfdDate = this.dgvInventory.Rows[j].Cells["MfdDate"].FormattedValue.ToString();
                            frmBarcodePrintDevExpress.VocuherNo = this.txtVrNumber.Text;
                            frmBarcodePrintDevExpress.TransDate = this.dtpTransDate.Value.ToShortDateString();
                            // The row is marked as labelled before ShowReport runs, so a failure
                            // in the report still leaves the mark in place.
                            this.dgvInventory.Rows[j].Cells["ISPrintLabel"].Value = "true";
                            flag = true;
                            frmBarcodePrintDevExpress.ShowReport();
                        }
                    }
                }
            }
            catch (global::System.Exception)
            {
                // Any exception, including one partway through the rows, ends the run with this
                // message. Rows handled before it keep their ISPrintLabel mark.
                ZenbeVia.General.ShowMessageBox("No labels Printed", "", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk, global::System.Windows.Forms.MessageBoxDefaultButton.Button1, global::System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Returns the Code of the party-master row whose Ledger_ID matches the selected party. It
        /// returns an empty string when nothing is selected, no row matches, or the lookup throws.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                global::System.Data.DataView view = this.dsPartyMaster.Tables[0].DefaultView;
                // The filter is set on the table's shared DefaultView, so it stays in effect on
                // that view after this method returns.
                view.RowFilter = "Ledger_ID=" + this.cbParty.SelectedValue.ToString();
                return view.ToTable().Rows[0]["Code"].ToString();
            }
            catch (global::System.Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Sends labels through a WinBarCode instance, following the same selection rules as
        /// PrintDevExpressBarcode. It reads the Code, BarCode and ProductName columns, and it has
        /// no exception handler, so failures propagate to the caller.
        /// </summary>
        private void PrintWinBarcode()
        {
            bool flag = false;
            global::JalroNia.General.WinBarCode winBarCode = new global::JalroNia.General.WinBarCode();
            string partyCode = this.GetPartyCode();
            bool flag2 = true;
            int currentCellAddress = 0;
            int rowCount = this.dgvInventory.Rows.Count;
            // The check stops one short of Rows.Count, so the grid's last row is left out when
            // deciding whether every row is already labelled.
            for (int i = 0; i < this.dgvInventory.Rows.Count - 1; i++)
            {
                if (this.dgvInventory.Rows[i].Cells["Code"].FormattedValue.ToString() == "")
                {
                    flag2 = false;
                    break;
                }
                if (this.dgvInventory.Rows[i].Cells["ISPrintLabel"].FormattedValue.ToString() == "")
                {
                    flag2 = false;
                    break;
                }
            }
            if (flag2)
            {
                currentCellAddress = this.dgvInventory.CurrentRow.Index;
                rowCount = currentCellAddress + 1;
                if (ZenbeVia.General.ShowMessageBox("Print following Label only...?", "Confirm Selection", global::System.Windows.Forms.MessageBoxButtons.YesNo, global::System.Windows.Forms.MessageBoxIcon.Asterisk, global::System.Windows.Forms.MessageBoxDefaultButton.Button1, global::System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == global::System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }
            // This loop can reach the last grid row. A blank Code ends it at the first unfilled
            // row.
            for (int j = currentCellAddress; j < rowCount; j++)
            {
                if (this.dgvInventory.Rows[j].Cells["Code"].FormattedValue.ToString() == "")
                {
                    break;
                }
                if (this.dgvInventory.Rows[j].Cells["ISPrintLabel"].FormattedValue.ToString() == "" || flag2)
                {
                    int num = 0;
                    if (this.dgvInventory.Rows[j].Cells["Qty"].FormattedValue.ToString() == "0")
                    {
                        continue;
                    }
                    // Rounding and the RemQty fallback work as in the other printing path: a Qty
                    // of "0" skips the row, and another Qty that yields 0 uses RemQty.
                    num = global::System.Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.Rows[j].Cells["Qty"].FormattedValue.ToString()));
                    winBarCode.InvQty = global::System.Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.Rows[j].Cells["RemQty"].FormattedValue.ToString()));
                    if (num == 0)
                    {
                        num = global::System.Convert.ToInt32(ZenbeVia.General.Val(this.dgvInventory.Rows[j].Cells["RemQty"].FormattedValue.ToString()));
                    }
                    if (num > 0)
                    {
                        winBarCode.AutoBarCode = this.dgvInventory.Rows[j].Cells["Code"].FormattedValue.ToString();
                        winBarCode.MBarcode = this.dgvInventory.Rows[j].Cells["BarCode"].FormattedValue.ToString();
                        winBarCode.ProductCode = this.dgvInventory.Rows[j].Cells["ProductCode"].FormattedValue.ToString();
                        winBarCode.ProductName = this.dgvInventory.Rows[j].Cells["ProductName"].FormattedValue.ToString();
                        winBarCode.ProductID = global::System.Convert.ToInt64("0" + this.dgvInventory.Rows[j].Cells["ProductID"].FormattedValue.ToString());
                        winBarCode.ProductDescription = this.dgvInventory.Rows[j].Cells["ProductDescription"].FormattedValue.ToString();
                        winBarCode.Size = this.dgvInventory.Rows[j].Cells["Size"].FormattedValue.ToString();
                        winBarCode.PPrice = global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["PPrice"].FormattedValue.ToString());
                        // Cost is the numeric sum of Cost and Extra. Blank cells count as 0
                        // through the "0" prefix.
                        winBarCode.Cost = global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["Cost"].FormattedValue.ToString()) + global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["Extra"].FormattedValue.ToString());
                        winBarCode.SPrice = global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["SPrice"].FormattedValue.ToString());
                        winBarCode.VatPerc = global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["VatPerc"].FormattedValue.ToString());
                        // The VAT-inclusive price is rounded to two decimals by formatting it as
                        // "0.00" and parsing the text back into a double.
                        winBarCode.SPriceWithVAT = global::System.Convert.ToDouble((winBarCode.SPrice + winBarCode.SPrice * winBarCode.VatPerc / 100.0).ToString("0.00"));
                        winBarCode.MRP = global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["MRP"].FormattedValue.ToString());
                        winBarCode.MSP = global::System.Convert.ToDouble("0" + this.dgvInventory.Rows[j].Cells["RPrice"].FormattedValue.ToString());
                        winBarCode.SINo = (j + 1).ToString();
                        winBarCode.Qty = num;
                        winBarCode.PartyCode = partyCode;
                        winBarCode.Unit = this.dgvInventory.Rows[j].Cells["Unit"].FormattedValue.ToString();
                        winBarCode.Batch = this.dgvInventory.Rows[j].Cells["BatchNo"].FormattedValue.ToString();
                        winBarCode.ExpDate = this.dgvInventory.Rows[j].Cells["ExpDate"].FormattedValue.ToString();
                        winBarCode.ExpDays = this.dgvInventory.Rows[j].Cells["ExpDays"].FormattedValue.ToString();
                        winBarCode.MfdDate = this.dgvInventory.Rows[j].Cells["MfdDate"].FormattedValue.ToString();
                        winBarCode.VocuherNo = this.txtVrNumber.Text;
                        winBarCode.TransDate = this.dtpTransDate.Value.ToShortDateString();
                        // The label count goes straight to PrintLabel. The row is marked only
                        // after that call returns.
                        winBarCode.PrintLabel(num);
                        this.dgvInventory.Rows[j].Cells["ISPrintLabel"].Value = "true";
                        flag = true;
                    }
                }
            }
            // EndPrinting runs once, after all rows. The No answer on the reprint prompt returns
            // before this point, and an exception in the loop also skips it.
            winBarCode.EndPrinting();
        }
    }
}
