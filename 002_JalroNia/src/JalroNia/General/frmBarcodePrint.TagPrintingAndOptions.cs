/*
 * Prints product unit tags from the rows of the inventory grid and handles the form's smaller
 * events: dates, printer list, resizing and the voucher-type choice. The print button picks one of
 * two label engines. Both walk the grid from the top, fill one shared label object with each row's
 * cells, and mark each printed row by setting its PrintCount cell to "1" so the next run skips it.
 * CreateBatch saves a batch for each row lacking one and writes back the barcode, batch ID and a
 * TransDate, which the print loops need in order to reach that row. The voucher-type radio buttons
 * and text box set GetFormType and reload cbFormType, whose selection then fills the voucher
 * prefix; all of that runs only when IS_APP_GLOBAL is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;

using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

using Microsoft.VisualBasic;
using IxdeNex.Masters;
using System.Data.SqlClient;
using System.Data.OleDb;
using CsvHelper;
using ClosedXML.Excel;
using System.IO.Compression;
using IxdeNex.Reports;
using IxdeNex.Transaction;
namespace JalroNia.General
{
    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Builds every label into one BarCode object and sends a single print job at the end, so
        /// rows are marked only after that whole job was handed over.
        /// </summary>
        private void PrintBarcodeUnitTag()
        {
            try
            {
                bool bExists = false;
                System.Collections.Generic.List<int> printedRows = new System.Collections.Generic.List<int>();
                BarCode b = new BarCode(4);
                string ss = "";
                bool bSingle = false;
                Int32 st = 0;
                Int32 ed = 0;
                // The "0" prefix lets an empty box parse as 0: "12" becomes "012", so 12, and ""
                // becomes "0", which means print through the last grid row. An end row above the
                // grid's row count makes Rows[i] throw; the catch reports it and, since PrintLabel
                // is never reached, nothing is printed or marked.
                if (Convert.ToInt32("0" + txtEndRow.Text) > 0)
                {
                    ed = Convert.ToInt32("0" + txtEndRow.Text);
                }
                else ed = dgvInventory.Rows.Count;
                // The loop always starts at row 0; rows from the txtEndRow value onward are never
                // read.
                for (int i = st; i < ed; i++)
                {

                    // The first row with an empty TransDate ends the whole scan, so rows after it
                    // are not printed even if they are filled.
                    if (dgvInventory.Rows[i].Cells["TransDate"].FormattedValue.ToString() == "") break;

                    // bSingle stays false here, so only rows whose PrintCount is still empty are
                    // taken; rows marked "1" by an earlier run are skipped.
                    if (dgvInventory.Rows[i].Cells["PrintCount"].FormattedValue.ToString() == "" || bSingle == true)
                    {
                        int iqty = 0;

                        // Skips a row whose ProductName cell holds the column name itself.
                        if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "ProductName") continue;

                        // Qty decides how many copies of this row's label are added; for example
                        // "3" gives three labels, and a blank or zero quantity leaves the row out
                        // and unmarked.
                        iqty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));

                        if (iqty > 0)
                        {
                            //here set all label -values
                            b.AutoBarCode = dgvInventory.Rows[i].Cells["AutoBarcode"].FormattedValue.ToString();
                            b.Unit2Barcode = dgvInventory.Rows[i].Cells["Unit2Barcode"].FormattedValue.ToString();
                            b.PackingQty2 = dgvInventory.Rows[i].Cells["PackingQty2"].FormattedValue.ToString();
                            b.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                            b.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                            ss = dgvInventory.Rows[i].Cells["PartyCode"].FormattedValue.ToString();
                            // Numeric cells use the same "0" prefix so a blank cell reads as 0;
                            // "12.5" becomes "012.5", which is 12.5.
                            b.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                            b.Size = dgvInventory.Rows[i].Cells["Specification"].FormattedValue.ToString();
                            b.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["PPrice"].FormattedValue.ToString());
                            b.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                            b.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                            b.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            b.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                            b.SPriceWithVAT = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPriceWithVAT"].FormattedValue.ToString());
                            b.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SVatPerc"].FormattedValue.ToString());
                            b.MBarcode = dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                            b.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();

                            // The form's expiry date and days replace the row's own only when the
                            // box is ticked and IS_APP_GLOBAL is set. The picker's date is written
                            // with ToString, so it carries a midnight time part in the current
                            // culture's format.
                            if (this.chkChangeExpDate.Checked && ZenbeVia.General.IS_APP_GLOBAL)
                            { b.ExpDate = this.dtpExpDate.Value.Date.ToString(); b.ExpDays = this.txtExpDays.Text ; }
                            else
                            { b.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString(); b.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString(); }
                            
                            b.MfdDate = dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();

                            // SINo is the one-based grid position, so row 0 prints as "1" whether
                            // or not earlier rows were skipped.
                            b.SINo = (i + 1).ToString();
                            b.Qty = iqty;
                            // ss holds the row's party code. The Batch assignment below runs after
                            // the row values were read, so every label gets empty Batch and
                            // VocuherNo, whatever the grid holds.
                            b.PartyCode = ss;
                            b.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            b.Batch = ""; b.VocuherNo = "";
                            // The label's TransDate is today's date, not the grid's TransDate
                            // cell, which only gates the loop.
                            b.TransDate = DateTime.Now.ToShortDateString();
                            // The expiry description and packing date come from the form's boxes
                            // and are the same on every label of the run.
                            b.ExpiryDescription = txtExpDesc.Text;
                            b.PackingDate = txtPackDate.Text;
                            
                            b.WarrantyPeriod = dgvInventory.Rows[i].Cells["WarrantyPeriod"].FormattedValue.ToString();
                            b.PartNumber = dgvInventory.Rows[i].Cells["PartNumber"].FormattedValue.ToString();

                            // The same object b is reused, so each row's values overwrite the
                            // previous row's before its labels are added.
                            b.AddLabels(iqty);

                            // The row is marked only after the job is sent, so if PrintLabel fails
                            // the row does not count as printed.
                            printedRows.Add(i);
                            bExists = true;
                        }
                    }//entries
                }//for

                // PrintLabel runs only when at least one row added labels; with no qualifying rows
                // no job is sent and nothing is marked.
                if (bExists) b.PrintLabel();
                foreach (int r in printedRows) dgvInventory.Rows[r].Cells["PrintCount"].Value = "1";
            }
            catch (Exception Ex)
            {
                // Any failure is reported in a box, as on the Windows engine path below.
                ZenbeVia.General.ShowMessageBox("Print unit Tag", Ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Uses the same row selection as PrintBarcodeUnitTag, but prints each row as soon as its
        /// values are set and marks it right after, then EndPrinting closes the run. If a later row
        /// throws, earlier rows have already been sent and stay marked, and EndPrinting is not
        /// called.
        /// </summary>
        private void PrintWinBarcodeUnitTag()
        {
            try
            {
                bool bExists = false;
                WinBarCode b = new WinBarCode(4);
                string ss = "";
                bool bSingle = false;
                Int32 st = 0;
                Int32 ed = 0;
                if (Convert.ToInt32("0" + txtEndRow.Text) > 0)
                {
                    ed = Convert.ToInt32("0" + txtEndRow.Text);
                }
                else ed = dgvInventory.Rows.Count;
                for (int i = st; i < ed; i++)
                {

                    if (dgvInventory.Rows[i].Cells["TransDate"].FormattedValue.ToString() == "") break;

                    if (dgvInventory.Rows[i].Cells["PrintCount"].FormattedValue.ToString() == "" || bSingle == true)
                    {
                        int iqty = 0;

                        if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "ProductName") continue;

                        iqty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));

                        if (iqty > 0)
                        {
                            //here set all label -values
                            b.AutoBarCode = dgvInventory.Rows[i].Cells["AutoBarcode"].FormattedValue.ToString();
                            b.Unit2Barcode = dgvInventory.Rows[i].Cells["Unit2Barcode"].FormattedValue.ToString();
                            b.PackingQty2 = dgvInventory.Rows[i].Cells["PackingQty2"].FormattedValue.ToString();
                            b.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                            b.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                            ss = dgvInventory.Rows[i].Cells["PartyCode"].FormattedValue.ToString();
                            b.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                            b.Size = dgvInventory.Rows[i].Cells["Specification"].FormattedValue.ToString();
                            b.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["PPrice"].FormattedValue.ToString());
                            b.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                            b.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                            b.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            b.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                            b.SPriceWithVAT = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPriceWithVAT"].FormattedValue.ToString());
                            b.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SVatPerc"].FormattedValue.ToString());
                            b.MBarcode = dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                            b.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();

                            if (this.chkChangeExpDate.Checked && ZenbeVia.General.IS_APP_GLOBAL)
                            { b.ExpDate = this.dtpExpDate.Value.Date.ToString(); b.ExpDays = this.txtExpDays.Text; }
                            else
                            { b.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString(); b.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString(); }
                            
                            b.MfdDate = dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();

                            b.SINo = (i + 1).ToString();
                            b.Qty = iqty;
                            b.PartyCode = ss;
                            b.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            b.Batch = ""; b.VocuherNo = "";
                            b.TransDate = DateTime.Now.ToShortDateString();
                            b.ExpiryDescription = txtExpDesc.Text;
                            b.PackingDate = txtPackDate.Text;

                            b.WarrantyPeriod = dgvInventory.Rows[i].Cells["WarrantyPeriod"].FormattedValue.ToString();
                            b.PartNumber = dgvInventory.Rows[i].Cells["PartNumber"].FormattedValue.ToString();

                            // Printing per row sends each row's labels in grid order before the
                            // next row is read.
                            b.PrintLabel(iqty);

                            // Marking right after PrintLabel, unlike the first engine, means a row
                            // counts as printed once its own call returns, even if the run fails
                            // later.
                            dgvInventory.Rows[i].Cells["PrintCount"].Value = "1";
                            bExists = true;
                        }
                    }//entries
                }//for

                if (bExists) b.EndPrinting();
            }
            catch (Exception Ex)
            {
                ZenbeVia.General.ShowMessageBox("Print unit Tag", Ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Creates a product batch for each grid row that has a ProductID but no ProductBatchID,
        /// using fixed defaults, and copies the saved values back into the grid.
        /// </summary>
        private void CreateBatch()
        {
            try
            {
                // Count - 1 leaves the last grid row unvisited, and the first row with an empty
                // ProductID stops the scan.
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "") break;

                    if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                    {
                        Products p = new Products();
                        // The batch is keyed from the row's ProductID value; after SaveBatch the
                        // AutoBarcode and ProductBatchID are read back from p below.
                        p.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value);
                        p.StdPurchasePrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue);
                        p.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["SPrice"].FormattedValue);
                        p.ShelfID = 1; p.BrandID = 1;
                        // Default dates span from ten years before today to fifteen years after
                        // it.
                        p.MfgDate = DateTime.Today.AddYears(-10);
                        p.ExpiryDate = DateTime.Today.AddYears(15);
                        p.OpeningDate = DateTime.Today;
                        p.WarrantyPeriod = "";
                        p.PartNumber = "";
                        p.WarehouseID = 1;
                        p.IsActive = true;
                        p.Specification = dgvInventory.Rows[i].Cells["Specification"].FormattedValue.ToString();
                        // Only a positive return writes back. A zero result leaves the row's cells
                        // empty, and any exception is swallowed, ending the loop with no message.
                        if (p.SaveBatch() > 0)
                        {
                            // Auto summary is switched off around the three cell writes and
                            // switched back on after them.
                            dgvInventory.ShowAutoSummary = false;
                            dgvInventory.Rows[i].Cells["AutoBarcode"].Value = p.AutoBarcode.ToString();
                            dgvInventory.Rows[i].Cells["ProductBatchID"].Value = p.ProductBatchID.ToString();
                            // A non-empty TransDate is what lets the print loops, which stop at
                            // the first empty TransDate, reach this row.
                            dgvInventory.Rows[i].Cells["TransDate"].Value = "1/Jan/2015";
                            dgvInventory.ShowAutoSummary = true;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
            }
        }
        private void btnDate_Click(object sender, EventArgs e)
        {
            // Fills the packing date box with today's short date; both print methods copy this
            // text onto every label.
            this.txtPackDate.Text = DateTime.Today.Date.ToShortDateString();
        }

        /// <summary>
        /// CheckedChanged fires both when the button is set and when it is cleared, so this also
        /// runs on clearing. It selects excess vouchers and loads form types matching "EXR%";
        /// exceptions are dropped.
        /// </summary>
        private void rbBTO_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    this.GetFormType = VrType.excess;
                    this.cbFormType.RefreshFormTypeAsVouchers("EXR%");
                }
            }
            catch (Exception Ex)
            {
            }
        }


        private void btnPrintTag_Click(object sender, EventArgs e)
        {
            // The presence of this template file chooses the WinBarCode engine; otherwise the
            // BarCode engine runs.
            if (new FileInfo(@"C:\Windows\System32\barcodetemplate.fdl").Exists)
            {
                PrintWinBarcodeUnitTag();
                return;
            }

            PrintBarcodeUnitTag();
        }

        private void frmBarcodePrint_Resize(object sender, EventArgs e)
        {
            // Keeps the grid 10 pixels narrower than the form and its bottom edge 40 pixels above
            // the form's bottom.
            this.dgvInventory.Width = this.Width - 10;
            this.dgvInventory.Height = this.Height - this.dgvInventory.Top - ( 40);

        }

        private void btnPrintAdvanceLabel_Click(object sender, EventArgs e)
        {
            // The three DevExpress label prints run one after another on each click.
            PrintDevExpressBarcode();
            PrintDevExpressBarcode2();
            PrintDevExpressBarcode3();
        }

        private void frmBarcodePrint_Shown(object sender, EventArgs e)
        {
            // The printer list is loaded when the form is first displayed.
            LoadPriterCombo();
        }

        /// <summary>
        /// Copies the installed printer names into an array sized by their count and binds it to
        /// cbPrinter. If enumeration fails, the combo is left unbound and no message appears.
        /// </summary>
        private void LoadPriterCombo()
        {
            try
            {
                Int32 i = 0;
                String[] s = new String[PrinterSettings.InstalledPrinters.Count];
                foreach (String sPrinters in PrinterSettings.InstalledPrinters)
                {
                    s[i] = sPrinters; i++;
                }

                cbPrinter.DataSource = s;
            }
            catch (Exception Ex)
            {

            }
        }



        private void chkChangeExpDate_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker and days box are enabled together only while the override box is
            // ticked, matching the check in both print methods.
            this.dtpExpDate.Enabled = this.txtExpDays.Enabled = this.chkChangeExpDate.Checked;
        }

        /// <summary>
        /// Keeps the picker at today plus the typed days, so "30" sets it thirty days ahead. Any
        /// exception, such as a date outside the picker's range, is ignored and the picker keeps
        /// its value.
        /// </summary>
        private void txtExpDays_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Int32 i = 0;
                i = Convert.ToInt32(ZenbeVia.General.Val(txtExpDays.Text));
                this.dtpExpDate.Value = DateTime.Today.AddDays(i);
            }
            catch (Exception Ex)
            { }
        }


        /// <summary>
        /// With IS_APP_GLOBAL the expiry picker starts 90 days ahead, and the purchase handler is
        /// called directly with a null sender and args to load purchase voucher types. Otherwise
        /// three controls are hidden.
        /// </summary>
        private void frmBarcodePrint_Load(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {//set default dates
                this.dtpExpDate.Value = DateTime.Today.AddDays(90);
                this.rbPurchase_CheckedChanged(null, null); //call this to refresh
            }
            else
            {
                this.chkCalculate.Visible = this.txtNumbercolms.Visible = this.label18.Visible = false;
            }
        }

        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                // Passes the current form type and the selected voucher-type name; txtVPrefix is
                // passed by ref for GetVoucherPrefix to fill.
                InventoryTransactionMaster.GetVoucherPrefix(GetFormType, cbFormType.Text,ref txtVPrefix);
            }
        }

        /// <summary>
        /// Sets purchase as the form type and loads form types for "PO"; frmBarcodePrint_Load also
        /// calls this directly.
        /// </summary>
        private void rbPurchase_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    this.GetFormType = VrType.purchase;
                    this.cbFormType.RefreshFormTypeAsVouchers("PO");
                }
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Reloads cbFormType from the text box but leaves GetFormType unchanged; pressing Enter in
        /// the text box sets that.
        /// </summary>
        private void rbOtherVrType_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    this.cbFormType.RefreshFormTypeAsVouchers(txtOtherVRtype.Text);
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Selects excess-amend vouchers with the "EXA" pattern; exceptions are dropped.
        /// </summary>
        private void rbBTI_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    this.GetFormType = VrType.excessamend;
                    this.cbFormType.RefreshFormTypeAsVouchers("EXA");
                }
            }
            catch (Exception Ex)
            {
            }
        }


        /// <summary>
        /// Only Enter applies the typed type: GetFormType gets the upper-cased text, while the list
        /// is refreshed with the text as typed.
        /// </summary>
        private void txtOtherVRtype_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        this.GetFormType = txtOtherVRtype.Text.ToUpper();
                        this.cbFormType.RefreshFormTypeAsVouchers(txtOtherVRtype.Text);
                    }
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Selects opening-product vouchers with "OP". Unlike the other radio handlers this one has
        /// no try block, so an exception from the refresh reaches the caller.
        /// </summary>
        private void rbOS_CheckedChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                this.GetFormType = VrType.openingproduct;
                this.cbFormType.RefreshFormTypeAsVouchers("OP");
            }
        }

    }
}
