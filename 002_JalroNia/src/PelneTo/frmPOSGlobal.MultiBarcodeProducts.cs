/*
 * Expands one scanned barcode into several product lines of the inventory grid.
 * LoadGMSMultiBarcodeProducts reads fixed positions of the barcode as a company code, a licence
 * month and a licence date, and fetches the matching products from the Products master. It writes
 * each product into the grid starting at the form's RowNumber field and advances RowNumber for
 * each one. Focus then moves to the row after the last product, and the grid's summary is
 * recalculated once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void LoadGMSMultiBarcodeProducts(string Barcode)
        {
            DataTable dtbl = new DataTable();
            // Barcode needs at least 14 characters, or Substring throws
            // ArgumentOutOfRangeException.
            string vCompanyID = Barcode.Substring(2, 2);
            string vLicenseMonth = Barcode.Substring(4, 4);
            // The date is built from characters 8-9 as day, the month name for 10-11, and 12-13 as
            // year, joined by spaces, e.g. "15 <name of month 3> 24" for "150324"; Convert.ToInt32
            // throws FormatException if 10-11 are not digits.
            string vLicenseDate = Barcode.Substring(8, 2) + " " + ZenbeVia.General.GetMonthName(Convert.ToInt32(Barcode.Substring(10, 2))) + " " + Barcode.Substring(12, 2);
            dtbl = new IxdeNex.Masters.Products().GetProductsFromGMSByMultiBarcode(vCompanyID, vLicenseMonth, vLicenseDate);
            if (dtbl.Rows.Count > 0)
            {
                // Each product fills the existing grid row at RowNumber, so those rows must
                // already exist, or the row index throws.
                for (int i = 0; i < dtbl.Rows.Count; i++)
                {
                    dgvInventory.Rows[RowNumber].Cells["ProductID"].Value = dtbl.Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["ProductName"].Value = dtbl.Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["Quantity"].Value = dtbl.Rows[i]["Quantity"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["Unit"].Value = dtbl.Rows[i]["Unit"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["Rate"].Value = dtbl.Rows[i]["Rate"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["Amount"].Value = dtbl.Rows[i]["Amount"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["TaxType"].Value = dtbl.Rows[i]["TaxType"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["TaxableRate"].Value = dtbl.Rows[i]["TaxableRate"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["Taxable"].Value = dtbl.Rows[i]["Taxable"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["BatchNo"].Value = dtbl.Rows[i]["BatchNo"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["SlNo"].Value = dtbl.Rows[i]["Sl_No"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["CGSTAmount"].Value = dtbl.Rows[i]["CGSTAmount"].ToString();
                    dgvInventory.Rows[RowNumber].Cells["NetRate"].Value =ZenbeVia.General.Val(dtbl.Rows[i]["NetRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvInventory.Rows[RowNumber].Cells["CGSTRate"].Value = dtbl.Rows[i]["CGSTRate"].ToString();
                    // GrossRate copies the formatted NetRate, so it keeps the tax-inclusive rate
                    // even when NetRate is lowered below.
                    dgvInventory.Rows[RowNumber].Cells["GrossRate"].Value = dgvInventory.Rows[RowNumber].Cells["NetRate"].Value;

                    double RateBeforeTax = 0;
                    double TaxPercentage = 0;
                    TaxPercentage = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["cgstrate"].Value.ToString());
                    if (TaxPercentage > 0 && chkShowRateBeforeTax.Checked)
                    {
                        // Removes tax from the gross rate: with gross 118 and rate 18, the result
                        // is 118 / 1.18 = 100.
                        RateBeforeTax = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells["GrossRate"].Value.ToString()) / (1 + (TaxPercentage / 100));
                        dgvInventory.Rows[RowNumber].Cells["NetRate"].Value = RateBeforeTax.ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    dgvInventory.CurrentCell = dgvInventory.Rows[RowNumber].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                    RowNumber++;
                }
                // RowNumber now points one past the last product, so that row must also exist to
                // take focus.
                dgvInventory.CurrentCell = dgvInventory.Rows[RowNumber].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory.CalculateAutoSummary();

            }
           
        }
        
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {

        }

    }
}
