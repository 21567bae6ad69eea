/*
 * Prints product barcode labels from the rows of the inventory grid. The print button runs three
 * label jobs in turn. For each job it picks a Win routine or a plain one, depending on whether a
 * layout file exists under the application folder. PrintBarcode walks the grid, fills one shared
 * BarCode object for each qualifying row, adds that row's labels, and prints once at the end. When
 * the calculate option is ticked, GenerateBarcode builds the printed code from the row's barcode
 * and quantity.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using System.IO;

namespace JalroNia.General
{
    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The three checks are independent, so all three jobs run on every click; a missing file
        /// only switches that one job to its non-Win routine.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (new FileInfo(Application.StartupPath + ZenbeVia.General.WIN_BARCODE_FILE).Exists)
            {
                PrintWinBarcode();
            }
            else
            {
                PrintBarcode();
            }
            if (new FileInfo(Application.StartupPath + ZenbeVia.General.WIN_BARCODE_FILE_2).Exists)
            {
                PrintWinBarcodeUnit2();
            }
            else
            {
                PrintBarcodeUnit2();
            }
            if (new FileInfo(Application.StartupPath + ZenbeVia.General.WIN_BARCODE_FILE_3).Exists)
            {
                PrintWinBarcodeUnit3();
            }
            else
            {
                PrintBarcodeUnit3();
            }
        }

        /// <summary>
        /// Reads rows from index 0 up to the number in txtEndRow, or every row when that box is
        /// blank or zero; the scan stops early at the first row whose BarCode cell is empty.
        /// </summary>
        private void PrintBarcode()
        {
            try
            {
                bool Valid = false;
                BarCode lBarCode = new BarCode();
                System.Collections.Generic.List<int> queuedRows = new System.Collections.Generic.List<int>();
                string SRemarks;
                bool BarRow;
                int I;
                int StrtRow;
                int Row;
                SRemarks = "";
                BarRow = false;
                Row = 0;
                StrtRow = 0;
                // Prefixing "0" lets a blank box parse as 0, which selects all rows, while "12"
                // becomes "012" and still parses as 12; the same trick is used for the numeric
                // cells below.
                if (Convert.ToInt32("0" + txtEndRow.Text) > 0)
                {
                    StrtRow = Convert.ToInt32("0" + txtEndRow.Text);
                }
                else
                    StrtRow = dgvInventory.Rows.Count;
                for (I = Row; I < StrtRow; I++)
                {
                    if (dgvInventory.Rows[I].Cells["BarCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // BarRow is set to false and never changed here, so this routine only prints
                    // rows whose Unit cell is empty.
                    if (dgvInventory.Rows[I].Cells["Unit"].FormattedValue.ToString() == "" || BarRow)
                    {
                        int iQty;
                        // The label count comes from PrintQty, and ReqQty is used when that is
                        // blank or zero; a row whose count is still zero adds no labels.
                        iQty = Convert.ToInt32("0" + dgvInventory.Rows[I].Cells["PrintQty"].FormattedValue.ToString());
                        if (iQty == 0)
                        {
                            iQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["ReqQty"].FormattedValue.ToString()));
                        }
                        if (iQty > 0)
                        {
                            lBarCode.AutoBarCode = dgvInventory.Rows[I].Cells["Barcode"].FormattedValue.ToString();
                            lBarCode.ProductCode = dgvInventory.Rows[I].Cells["ProductCode"].FormattedValue.ToString();
                            lBarCode.ProductName = dgvInventory.Rows[I].Cells["ProductName"].FormattedValue.ToString();
                            SRemarks = dgvInventory.Rows[I].Cells["PartyCode"].FormattedValue.ToString();
                            lBarCode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[I].Cells["ProductID"].FormattedValue.ToString());
                            lBarCode.Size = dgvInventory.Rows[I].Cells["Size"].FormattedValue.ToString();
                            lBarCode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[I].Cells["PPrice"].FormattedValue.ToString());
                            lBarCode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[I].Cells["Cost"].FormattedValue.ToString());
                            // With calculation on, prices are multiplied by the row's TotQty,
                            // which is held in a form field; a non-positive TotQty counts as 1.
                            // For example, PPrice 40 with TotQty 2.5 gives an SPrice of 100, and
                            // with TotQty 0 it stays 40.
                            if (chkCalculate.Checked)
                            {
                                lBarCode.IsCaluclate = true;
                                TotQty = ZenbeVia.General.Val("0" + dgvInventory.Rows[I].Cells["TotQty"].FormattedValue.ToString());
                                lBarCode.ReQty = ZenbeVia.General.Val("0" + dgvInventory.Rows[I].Cells["ReQty"].FormattedValue.ToString());
                                if (TotQty <= 0) { TotQty = 1; lBarCode.ReQty = 1; }
                                // The code is rebuilt from the raw ReQty cell, not from the ReQty
                                // reset to 1 above; GenerateBarcode shows the resulting format.
                                lBarCode.AutoBarCode = GenerateBarcode(dgvInventory.Rows[I].Cells["Barcode"].FormattedValue.ToString(), ZenbeVia.General.Val(dgvInventory.Rows[I].Cells["ReQty"].FormattedValue.ToString()));
                                lBarCode.SPrice = ZenbeVia.General.Val("0" + dgvInventory.Rows[I].Cells["PPrice"].FormattedValue.ToString()) * TotQty;
                                lBarCode.MRP = ZenbeVia.General.Val("0" + dgvInventory.Rows[I].Cells["MRP"].FormattedValue.ToString()) * TotQty;
                            }
                            else
                            {
                                lBarCode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[I].Cells["PPrice"].FormattedValue.ToString());
                                lBarCode.MRP = Convert.ToDouble("0" + dgvInventory.Rows[I].Cells["MRP"].FormattedValue.ToString());
                            }
                            lBarCode.SPrice2 = Convert.ToDouble("0" + dgvInventory.Rows[I].Cells["Pur_Price"].FormattedValue.ToString());
                            lBarCode.SPrice3 = Convert.ToDouble("0" + dgvInventory.Rows[I].Cells["Rate3"].FormattedValue.ToString());
                            lBarCode.SPriceWithVAT = Convert.ToDouble("0" + dgvInventory.Rows[I].Cells["SPriceWithVAT"].FormattedValue.ToString());
                            lBarCode.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[I].Cells["Vat"].FormattedValue.ToString());
                            lBarCode.MSP = Convert.ToDouble("0" + dgvInventory.Rows[I].Cells["MSP"].FormattedValue.ToString());
                            lBarCode.MBarcode = dgvInventory.Rows[I].Cells["MBarcode"].FormattedValue.ToString();
                            // SINo is the row's 1-based grid position, so the third row prints as
                            // "3".
                            lBarCode.SINo = (I + 1).ToString();
                            lBarCode.Qty = iQty;
                            // SRemarks holds the PartyCode read from the grid above.
                            lBarCode.PartyCode = SRemarks;
                            lBarCode.Unit = dgvInventory.Rows[I].Cells["Unit"].FormattedValue.ToString();
                            lBarCode.Batch = "";
                            lBarCode.VocuherNo = "";
                            lBarCode.TransDate = DateTime.Now.ToShortDateString();
                            // Expiry fields are set only when IS_APP_GLOBAL is on. If
                            // chkChangeExpDate is ticked, the form's date and days apply to every
                            // row; otherwise each row's ExpDate cell is parsed as a date.
                            if (ZenbeVia.General.IS_APP_GLOBAL)
                            {
                                if (chkChangeExpDate.Checked)
                                {
                                    lBarCode.expdates = dtpExpDate.Value.Date;
                                    lBarCode.ExpDays = txtExpDays.Text;
                                }
                                else
                                {
                                    lBarCode.expdates = Convert.ToDateTime(dgvInventory.Rows[I].Cells["ExpDate"].FormattedValue.ToString());
                                    lBarCode.ExpDays = dgvInventory.Rows[I].Cells["ExpDays"].FormattedValue.ToString();
                                }
                            }
                            lBarCode.ExpiryDescription = txtExpDesc.Text;
                            lBarCode.PackingDate = txtPackDate.Text;
                            lBarCode.WarrantyPeriod = dgvInventory.Rows[I].Cells["WarrantyPeriod"].FormattedValue.ToString();
                            lBarCode.PartNumber = dgvInventory.Rows[I].Cells["PartNumber"].FormattedValue.ToString();
                            // The same BarCode object is reused for every row, so every field
                            // above must be assigned before this call for the labels to carry this
                            // row's values.
                            lBarCode.AddLabels(iQty);
                            // PrintQty is cleared once the labels are sent, so a second click
                            // does not print the same row again unless ReqQty is set.
                            queuedRows.Add(I);
                            Valid = true;
                        }
                    }
                }
                // Printing happens once, after all rows are read, and only if at least one row had
                // a positive count.
                if (Valid)
                    lBarCode.PrintLabel();
                // This line is reached only when the loop and PrintLabel finish without an
                // exception, so after a failure the PrintQty values stay in place for another
                // attempt.
                foreach (int r in queuedRows) dgvInventory.Rows[r].Cells["PrintQty"].Value = "0";
            }
            catch (Exception ex)
            {
                // Any failure shows the full exception text and ends this routine; the other two
                // jobs started by the click still run afterwards.
                ZenbeVia.General.ShowMessageBox(ex.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Returns an empty string unless the barcode has 4 to 6 characters and chkCalculate is
        /// ticked; the caller assigns the result directly, so barcodes of other lengths print with
        /// an empty AutoBarCode.
        /// </summary>
        private string GenerateBarcode(string Barcd, double Qt)
        {
            string SVal;
            SVal = "";
            if (Barcd.Length == 4 || Barcd.Length == 5 || Barcd.Length == 6)
            {
                if (chkCalculate.Checked)
                {
                    // Left-pads the barcode with zeros to six characters, so "1234" becomes
                    // "001234" and "12345" becomes "012345".
                    if (Barcd.Length == 4)
                    {
                        SVal = "00" + Barcd;
                    }
                    if (Barcd.Length == 5)
                    {
                        SVal = "0" + Barcd;
                    }
                    if (Barcd.Length == 6)
                    {
                        SVal = "" + Barcd;
                    }
                    string vPrice;
                    vPrice = "";
                    // The quantity is multiplied by 1000 and rounded to a whole number, then
                    // padded to five digits and followed by "5". For "1234" and 1.25 this gives
                    // "001234" + "01250" + "5" = "001234012505".
                    vPrice = Convert.ToInt64(Qt * 1000).ToString();
                    // A value is only appended when it has 1 to 5 digits; a scaled value of six or
                    // more digits (a quantity of about 100 or more) leaves just the six padded
                    // characters.
                    if (vPrice.Length == 5)
                    {
                        SVal = SVal + vPrice + "5";
                    }
                    if (vPrice.Length == 4)
                    {
                        SVal = SVal + "0" + vPrice + "5";
                    }
                    if (vPrice.Length == 3)
                    {
                        SVal = SVal + "00" + vPrice + "5";
                    }
                    if (vPrice.Length == 2)
                    {
                        SVal = SVal + "000" + vPrice + "5";
                    }
                    if (vPrice.Length == 1)
                    {
                        SVal = SVal + "0000" + vPrice + "5";
                    }
                }
            }
            return SVal;
        }
    }
}
