/*
 * Prints barcode labels for the inventory grid rows, using one of two printers: a DevExpress
 * report form or a WinBarCode object. Both methods walk dgvInventory from the first row up to an
 * optional end row and stop at the first row with an empty ProductName. They only print rows whose
 * SNo cell is empty. For each such row they copy its cells and some form controls into a single
 * reused printer object, print that row's label count, and mark the row's flag cell "Done". Any
 * exception stops the run with one error message, and rows already printed keep their "Done" mark.
 */
#region

using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using CsvHelper;
using DevExpress.XtraReports.UserDesigner;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia;
using Form = ZenbeVia.Windows.Forms.Form;

#endregion

namespace JalroNia.General
{
    public partial class frmBarcodePrint : Form
    {
        /// <summary>
        /// Sends each qualifying grid row to the DevExpress label form, which shows or prints one
        /// report per row. The template file is ZenbeVia.General.DevExpressBarcodeDesignPath, and
        /// the label layout is the one named in cbbarcodeLabelDevexpress.
        /// </summary>
        private void PrintDevExpressBarcode3()
        {
            try
            {
                var bExecute = false;
                // One form instance is reused for every row, so each property set below overwrites
                // the previous row's value before ShowReport runs again.
                var objfrmBarcodePrint =
                    new frmBarcodePrintDevExpress(ZenbeVia.General.DevExpressBarcodeDesignPath,
                        cbbarcodeLabelDevexpress.Text);
                objfrmBarcodePrint.ShowPreview = chkShowPreview.Checked;
                objfrmBarcodePrint.PrinterName = cbPrinter.Text;

                var isBreak = false;
                var BeginPrint = 0;
                var EndPrint = 0;
                // Prefixing "0" lets an empty txtEndRow parse as 0, which means print to the last
                // grid row; "12" becomes "012" and limits the loop to rows 0 to 11. An end row
                // beyond the grid's row count makes Rows[i] throw, and the catch below handles it.
                if (Convert.ToInt32("0" + txtEndRow.Text) > 0)
                {
                    EndPrint = Convert.ToInt32("0" + txtEndRow.Text);
                }
                else EndPrint = dgvInventory.Rows.Count;


                // BeginPrint stays 0, so printing always starts at the first row.
                for (var i = BeginPrint; i < EndPrint; i++)
                {
                    // An empty ProductName is treated as the end of the data, and no later rows
                    // are examined.
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "") break;
                    // isBreak is never set to true in this method, so only rows whose SNo cell is
                    // empty are printed.
                    if (dgvInventory.Rows[i].Cells["SNo"].FormattedValue.ToString() == "" || isBreak)
                    {
                        var NoOfLabels = 0;

                        // The "0" prefix turns an empty cell into 0. A value such as "2.5" or a
                        // negative number does not form a valid integer and throws into the catch.
                        NoOfLabels = Convert.ToInt32("0" + dgvInventory.Rows[i].Cells["Labelcount"].FormattedValue);
                        if (ZenbeVia.General.IS_APP_GLOBAL)
                        {
                            // With IS_APP_GLOBAL set, the label count comes from the row's QTY.
                            // That count is divided by the column count in txtNumbercolms and
                            // passed through Math.Ceiling, so it yields the number of label rows
                            // rather than single labels.
                            NoOfLabels = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["QTY"].FormattedValue
                                .ToString()));
                            // ColumnNo and MinQty are form fields, so their values outlive this
                            // call.
                            ColumnNo = Convert.ToInt64(txtNumbercolms.Text);
                            MinQty = (int)Math.Ceiling(NoOfLabels / ColumnNo);
                            NoOfLabels = MinQty;


                        }
                        else
                        {
                            // Otherwise the count comes from Labelcount through
                            // ZenbeVia.General.Val rather than the stricter Convert used above.
                            NoOfLabels =
                                Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Labelcount"].FormattedValue.ToString()));
                        }

                        // Rows whose computed count is 0 or less get no label and no "Done" mark.
                        if (NoOfLabels > 0)
                        {
                            var productid = 0;
                            productid = Convert.ToInt32("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue);
                            // This call for the row's ProductID comes before Getprice2, Getprice3,
                            // Getprice2Vat and Getprice3Vat are read below for this product.
                            GetMultiRate(3, productid);

                            // The automatic barcode is the fixed text "MID:00" followed by the raw
                            // ProductID text; for example, ID 45 gives "MID:0045".
                            objfrmBarcodePrint.AutoBarcode = "MID:00" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue;

                            objfrmBarcodePrint.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue
                                .ToString();

                            objfrmBarcodePrint.ProductName =
                                dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                            objfrmBarcodePrint.ArabicName =
                                dgvInventory.Rows[i].Cells["ArabicName"].FormattedValue.ToString();
                            objfrmBarcodePrint.Specification = dgvInventory.Rows[i].Cells["Specification"]
                                .FormattedValue.ToString();
                            objfrmBarcodePrint.Cost =
                                dgvInventory.Rows[i].Cells["PPrice"].FormattedValue.ToString();
                            // The purchase price is rounded to three decimals and formatted before
                            // GetPurchasePriceCode turns it into the printable cost code.
                            objfrmBarcodePrint.CostCode = ZenbeVia.General.GetPurchasePriceCode(
                                ZenbeVia.General.GetFormattedValue(
                                    Math.Round(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["PPrice"].FormattedValue.ToString()), 3)
                                        .ToString()));
                            objfrmBarcodePrint.SalesPrice = dgvInventory.Rows[i].Cells["SPrice"].FormattedValue
                                .ToString();
                            objfrmBarcodePrint.VATPerc =
                                Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VATPerc"].FormattedValue.ToString());



                            Double Salesrates = 0;
                            // The gross price is the net price times (1 + VAT/100) and is kept to
                            // three decimals; for example, a price of 10 with 5 VAT gives 10 ×
                            // 1.05 = 10.5.
                            Salesrates = (Convert.ToDouble("0" + objfrmBarcodePrint.SalesPrice) *
                                          (1 + (objfrmBarcodePrint.VATPerc / 100)));
                            objfrmBarcodePrint.SalesPriceWithVAT = Math.Round(Salesrates, 3).ToString();
                            objfrmBarcodePrint.Unit1Remarks =
                                dgvInventory.Rows[i].Cells["UnitRemarks"].FormattedValue.ToString();
                            objfrmBarcodePrint.Unit2Remarks =
                                dgvInventory.Rows[i].Cells["Unit2Remarks"].FormattedValue.ToString();
                            objfrmBarcodePrint.Unit3Remarks =
                                dgvInventory.Rows[i].Cells["Unit3Remarks"].FormattedValue.ToString();
                            objfrmBarcodePrint.Unit2 = dgvInventory.Rows[i].Cells["Unit2"].FormattedValue.ToString();
                            objfrmBarcodePrint.Unit2SalesPrice =
                                dgvInventory.Rows[i].Cells["SalesPrice2"].FormattedValue.ToString();

                            objfrmBarcodePrint.Unit3 = dgvInventory.Rows[i].Cells["Unit3"].FormattedValue.ToString();
                            objfrmBarcodePrint.Unit3SalesPrice =
                                dgvInventory.Rows[i].Cells["SalesPrice3"].FormattedValue.ToString();

                            // These four values come from the form fields read after the
                            // GetMultiRate call above, not from grid cells.
                            objfrmBarcodePrint.SalesPrice2 = Getprice2.ToString();
                            objfrmBarcodePrint.SalesPrice3 = Getprice3.ToString();
                            objfrmBarcodePrint.SalesPrice2WithVAT = Getprice2Vat.ToString();
                            objfrmBarcodePrint.SalesPrice3WithVAT = Getprice3Vat.ToString();

                            objfrmBarcodePrint.MRP =
                                Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            objfrmBarcodePrint.MSP =
                                Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                            objfrmBarcodePrint.ManualBarcode =
                                dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                            objfrmBarcodePrint.Qty = NoOfLabels.ToString();
                            objfrmBarcodePrint.Labelcount = NoOfLabels;
                            objfrmBarcodePrint.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            objfrmBarcodePrint.UnitRemarks =
                                dgvInventory.Rows[i].Cells["UnitRemarks"]
                                    .FormattedValue.ToString();
                            objfrmBarcodePrint.ItemAliasName =
                                dgvInventory.Rows[i].Cells["ItemAliasName"].FormattedValue.ToString();
                            objfrmBarcodePrint.WarrantyPeriod =
                                dgvInventory.Rows[i].Cells["WarrantyPeriod"].FormattedValue.ToString();
                            objfrmBarcodePrint.PartNumber =
                                dgvInventory.Rows[i].Cells["PartNumber"].FormattedValue.ToString();
                            objfrmBarcodePrint.BatchNo = "";
                            // With IS_APP_GLOBAL set, ticking chkChangeExpDate prints the picker's
                            // date instead of the free-text expiry description. Without
                            // IS_APP_GLOBAL, the description is always used.
                            if (ZenbeVia.General.IS_APP_GLOBAL)
                                objfrmBarcodePrint.ExpiryDate =
                                    chkChangeExpDate.Checked == false
                                        ? txtExpDesc.Text
                                        : dtpExpDate.Value.Date.ToString();
                            else
                            {
                                objfrmBarcodePrint.ExpiryDate = txtExpDesc.Text;
                            }

                            objfrmBarcodePrint.PackingDate = txtPackDate.Text;
                            objfrmBarcodePrint.Note1 = txtNote1.Text;
                            objfrmBarcodePrint.Note2 = txtNote2.Text;
                            objfrmBarcodePrint.Note3 = txtNote3.Text;
                            objfrmBarcodePrint.Note4 = txtNote4.Text;
                            // The row is marked "Done" before ShowReport runs, so a report that
                            // throws still leaves this row marked.
                            dgvInventory.Rows[i].Cells["flag"].Value = "Done";
                            bExecute = true;
                            // A separate report is produced for each row, carrying that row's
                            // Labelcount, rather than one batch at the end.
                            objfrmBarcodePrint.ShowReport();
                        }
                    }
                }
            }
            catch (Exception Excep)
            {
                // The exception is swallowed after this message, and the method returns without a
                // rethrow.
                ZenbeVia.General.ShowMessageBox("Unable to print barcode!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #region WinBarcodePrint

        /// <summary>
        /// Feeds each qualifying grid row to a WinBarCode object as one PrintLabel call per row.
        /// After the loop, a single EndPrinting call follows once at least one label has been sent.
        /// </summary>
        private void PrintWinBarcode()
        {
            try
            {
                var bExecute = false;
                // One WinBarCode instance holds the whole print job, and its properties are
                // overwritten row by row before each PrintLabel.
                var objWinBarcode = new WinBarCode();
                var partyCode = "";
                var isBreak = false;
                var BeginPrint = 0;
                var EndPrint = 0;
                // The end row works as in the DevExpress method: an empty or zero txtEndRow means
                // every grid row.
                if (Convert.ToInt32("0" + txtEndRow.Text) > 0)
                {
                    EndPrint = Convert.ToInt32("0" + txtEndRow.Text);
                }
                else EndPrint = dgvInventory.Rows.Count;

                for (var i = BeginPrint; i < EndPrint; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "") break;
                    // isBreak never becomes true here, so a row with any SNo text is skipped.
                    if (dgvInventory.Rows[i].Cells["SNo"].FormattedValue.ToString() == "" || isBreak)
                    {
                        var NoOfLabels = 0;

                        NoOfLabels = Convert.ToInt32("0" + dgvInventory.Rows[i].Cells["Labelcount"].FormattedValue);
                        // A zero or empty Labelcount falls back to the row's Qty. For example,
                        // Labelcount "" with Qty 3 prints 3 labels.
                        if (NoOfLabels == 0)
                        {
                            NoOfLabels =
                                Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                        }

                        if (NoOfLabels > 0)
                        {
                            objWinBarcode.AutoBarCode = dgvInventory.Rows[i].Cells["Barcode"].FormattedValue.ToString();
                            objWinBarcode.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                            objWinBarcode.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                            partyCode = dgvInventory.Rows[i].Cells["PartyCode"].FormattedValue.ToString();
                            objWinBarcode.ProductID =
                                Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue);
                            objWinBarcode.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                            objWinBarcode.PPrice =
                                Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["PPrice"].FormattedValue.ToString());
                            objWinBarcode.Cost =
                                Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                            // In calculate mode, the sales price and MRP are scaled by the row's
                            // TotQty, and the barcode is regenerated from the base barcode and
                            // that quantity.
                            if (chkCalculate.Checked)
                            {
                                objWinBarcode.IsCaluclate = true;
                                TotQty = ZenbeVia.General.Val("0" + dgvInventory.Rows[i].Cells["TotQty"].FormattedValue);
                                objWinBarcode.ReQty =
                                    ZenbeVia.General.Val("0" + dgvInventory.Rows[i].Cells["ReQty"].FormattedValue);
                                // A missing or non-positive TotQty counts as 1 and ReQty is forced
                                // to 1. For example, SPrice 2.5 with TotQty 0 prints 2.5, while
                                // TotQty 4 prints 10.
                                if (TotQty <= 0)
                                {
                                    TotQty = 1;
                                    objWinBarcode.ReQty = 1;
                                }

                                // GenerateBarcode is given the TotQty cell value, not the clamped
                                // TotQty above, so a zero quantity reaches it unchanged.
                                objWinBarcode.AutoBarCode = GenerateBarcode(
                                    dgvInventory.Rows[i].Cells["Barcode"].FormattedValue.ToString(),
                                    ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TotQty"].FormattedValue.ToString()));
                                objWinBarcode.SPrice =
                                    ZenbeVia.General.Val("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue) * TotQty;
                                objWinBarcode.MRP =
                                    ZenbeVia.General.Val("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue) * TotQty;
                            }
                            else
                            {
                                objWinBarcode.SPrice =
                                    Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                                objWinBarcode.MRP =
                                    Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            }

                            objWinBarcode.SPrice2 =
                                Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SalesPrice2"].FormattedValue.ToString());
                            objWinBarcode.SPrice3 =
                                Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SalesPrice3"].FormattedValue.ToString());
                            objWinBarcode.VatPerc =
                                Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["VATPerc"].FormattedValue.ToString());
                            objWinBarcode.SPriceWithVAT =
                                Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SalesPriceWithVAT"].FormattedValue.ToString());
                            objWinBarcode.SPrice2WithVAT =
                                Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SalesPrice2WithVAT"].FormattedValue.ToString());
                            objWinBarcode.SPrice3WithVAT =
                                Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SalesPrice3WithVAT"].FormattedValue.ToString());
                            objWinBarcode.MSP =
                                Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                            objWinBarcode.MBarcode = dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                            // SINo is the 1-based grid position, so row index 0 prints as "1".
                            objWinBarcode.SINo = (i + 1).ToString();
                            objWinBarcode.Qty = NoOfLabels;
                            objWinBarcode.PartyCode = partyCode;
                            objWinBarcode.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            objWinBarcode.Batch = "";
                            objWinBarcode.VocuherNo = "";
                            // The transaction date is the current local date in short format at
                            // the time each row is printed.
                            objWinBarcode.TransDate = DateTime.Now.ToShortDateString();
                            // Expiry fields are set only with IS_APP_GLOBAL. With chkChangeExpDate
                            // ticked, the picker date and txtExpDays apply to every row; otherwise
                            // each row's own ExpDate and ExpDays cells are used.
                            if (ZenbeVia.General.IS_APP_GLOBAL)
                            {
                                if (chkChangeExpDate.Checked)
                                {
                                    objWinBarcode.expdates = dtpExpDate.Value.Date;
                                    objWinBarcode.ExpDays = txtExpDays.Text;
                                }
                                else
                                {
                                    objWinBarcode.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                                    objWinBarcode.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                                }
                            }

                            // The expiry description and packing date come from the form's text
                            // boxes, so every row receives the same text.
                            objWinBarcode.ExpiryDescription = txtExpDesc.Text;
                            objWinBarcode.PackingDate = txtPackDate.Text;
                            objWinBarcode.WarrantyPeriod =
                                dgvInventory.Rows[i].Cells["WarrantyPeriod"].FormattedValue.ToString();
                            objWinBarcode.PartNumber = dgvInventory.Rows[i].Cells["PartNumber"].FormattedValue.ToString();
                            // The label count is passed both here and through Qty above.
                            objWinBarcode.PrintLabel(NoOfLabels);
                            dgvInventory.Rows[i].Cells["flag"].Value = "Done";
                            bExecute = true;
                        }
                    }
                }

                // EndPrinting runs only when at least one row reached PrintLabel. An exception
                // inside the loop skips it, because control jumps to the catch.
                if (bExecute) objWinBarcode.EndPrinting();
            }
            catch (Exception)
            {
                // Any failure, including a bad numeric cell or an end row past the grid, ends up
                // here with the same generic message.
                ZenbeVia.General.ShowMessageBox("Unable to print barcode!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #endregion
    }
}
