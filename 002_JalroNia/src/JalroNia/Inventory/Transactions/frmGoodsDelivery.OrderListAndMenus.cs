/*
 * Runs the goods delivery form's buttons and menu commands: it starts a new entry from a
 * quotation, restores a temporarily saved grid, appends pending sales order lines to the inventory
 * grid, prints, exports to Excel and keeps one checkbox value in a local settings file. For
 * pending orders, PendingOrdersToolStripMenuItem_Click clears StrPendingOrdListMasterIDs and opens
 * frmPendingOrderList with this form as its owner. LoadMultiOrderList then reads
 * StrPendingOrdListMasterIDs, StrPendingOrdListBranchIDs and StrPendingOrdListVoucherNumbers as
 * they stand after the dialog closes. InvTransMasterID and isEdit mark whether the grid belongs to
 * a stored voucher, and IsLoading brackets the bulk restore of grid rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenbeVia;
using JalroNia.General;
using DataTable = System.Data.DataTable;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        private void btnQuoteNo_Click(object sender, EventArgs e)
        {

            LoadInvTransMaster(false,true,0,true);

            EnableControls();

            // After the quotation is loaded, InvTransMasterID is reset to 0 and isEdit is cleared,
            // so the content is held as an unsaved entry. Save is offered only with add rights,
            // and edit, print and delete stay off.
            if (ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
            btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
            InvTransMasterID = 0;
            isEdit = false;
        }
        
        private void upDownButton1_Scroll_1(object sender, ScrollEventArgs e)
        {

        }
        private void txtQuotationNo_TextChanged(object sender, EventArgs e)
        {
        }
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsLoading is raised only while the saved rows are restored, and the totals are
            // recomputed once afterwards rather than per row.
            IsLoading = true;
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;

        }

        private void markAsInvoicedToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void txtRefNumber_TextChanged(object sender, EventArgs e)
        {

        }
        private void PendingOrdersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing the ID list first means that if the dialog leaves it empty,
            // LoadMultiOrderList adds nothing to the grid.
            StrPendingOrdListMasterIDs = "";
            frmPendingOrderList Po = new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "SELO", false);
            Po.ShowDialog();
            LoadMultiOrderList();
            // The menu item is disabled after one use, so pending orders are pulled in once until
            // something enables it again.
            pendingOrdersToolStripMenuItem.Enabled = false;

        }
        /// <summary>
        /// Fetches the pending detail rows for each selected order master ID, using the branch at
        /// the same position in the branch list, and writes them into dgvInventory after the rows
        /// already there.
        /// </summary>
        private void LoadMultiOrderList()
        {
            if (StrPendingOrdListMasterIDs != "")
            {
                // The trailing comma makes Split yield an empty last element, which the blank
                // check skips. For example, "12,15" becomes "12,15," and splits to "12", "15" and
                // "".
                StrPendingOrdListMasterIDs += ",";
                string[] ColVal = StrPendingOrdListMasterIDs.Split(',');
                string[] ColVal1 = StrPendingOrdListBranchIDs.Split(',');
                DataSet DS = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster StkMastObj = new IxdeNex.Transaction.InventoryTransactionMaster();
                
                // i advances for every element, blanks included, so ColVal[i] and ColVal1[i] stay
                // paired by position.
                int i = -1;
                int BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                foreach (string Col in ColVal)
                {
                    i++;
                    if (Col.Trim() != "" && Convert.ToInt64(Col) > 0)
                    {
                        // If the branch list is shorter than the ID list, or its entry is not a
                        // number, the exception falls back to the current branch.
                        try
                        {
                            BranchID = Convert.ToInt32(ColVal1[i]);
                        }
                        catch (Exception)
                        {
                            BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                        }
                        DS = StkMastObj.SelectPendingTransDeatilsByMasterID(BranchID, Convert.ToInt64(Col));
                        int rowstos = 0;
                        // Writing starts at FirstFreeRow, with RowNo = j + rowstos. With
                        // FirstFreeRow 3 and two detail rows, rows 3 and 4 are filled and get
                        // headers "4" and "5".
                        rowstos = dgvInventory.FirstFreeRow;
                        int RowNo = 0;
                        ValraTo.Masters.Employees Emp = new ValraTo.Masters.Employees();
                        for (int j = 0; j < DS.Tables[0].Rows.Count; j++)
                        {
                            RowNo = j + rowstos;

                            dgvInventory.Rows[RowNo].HeaderCell.Value = (RowNo + 1).ToString();
                            
                            dgvInventory.Rows[RowNo].Cells["ProductCode"].Value = DS.Tables[0].Rows[j]["ProductCode"].ToString();
                            dgvInventory.Rows[RowNo].Cells["Quantity"].Value = DS.Tables[0].Rows[j]["Quantity"].ToString();
                            dgvInventory.Rows[RowNo].Cells["scanqty"].Value = DS.Tables[0].Rows[j]["scanqty"].ToString();
                            // Rate is filled from the MRP column, so it starts equal to MRP.
                            dgvInventory.Rows[RowNo].Cells["Rate"].Value = DS.Tables[0].Rows[j]["MRP"].ToString();

                            dgvInventory.Rows[RowNo].Cells["MRP"].Value = DS.Tables[0].Rows[j]["MRP"].ToString();
                            dgvInventory.Rows[RowNo].Cells["BranchID"].Value = DS.Tables[0].Rows[j]["BranchID"].ToString();
                            dgvInventory.Rows[RowNo].Cells["ProductName"].Value = DS.Tables[0].Rows[j]["ProductName"].ToString();
                            dgvInventory.Rows[RowNo].Cells["ProductID"].Tag = "";
                            dgvInventory.Rows[RowNo].Cells["UnitName"].Value = DS.Tables[0].Rows[j]["UnitName"].ToString();

                            dgvInventory.Rows[RowNo].Cells["Discount"].Value = DS.Tables[0].Rows[j]["Discount"].ToString();
                            dgvInventory.Rows[RowNo].Cells["DiscountPercentage"].Value = DS.Tables[0].Rows[j]["DiscountPercentage"].ToString();
                            dgvInventory.Rows[RowNo].Cells["Shelf"].Value = DS.Tables[0].Rows[j]["BranchName"].ToString();
                            dgvInventory.Rows[RowNo].Cells["srate"].Value = DS.Tables[0].Rows[j]["ISalesRate"].ToString();

                            dgvInventory.Rows[RowNo].Cells["SalesmanNotes"].Value = DS.Tables[0].Rows[j]["Notes"].ToString();
                            dgvInventory.Rows[RowNo].Cells["Mode"].Value = DS.Tables[0].Rows[j]["Mode"].ToString();
                            dgvInventory.Rows[RowNo].Cells["ItemAmount"].Value = DS.Tables[0].Rows[j]["ItemAmount"].ToString();
                            dgvInventory.Rows[RowNo].Cells["PartyName"].Value = DS.Tables[0].Rows[j]["AccName"].ToString();

                            dgvInventory.Rows[RowNo].Cells["CostPerUnit"].Value = DS.Tables[0].Rows[j]["CostPrice"].ToString();
                            dgvInventory.Rows[RowNo].Cells["BatchNumber"].Value = DS.Tables[0].Rows[j]["BatchNumber"].ToString();
                            dgvInventory.Rows[RowNo].Cells["MfgDate"].Value = DS.Tables[0].Rows[j]["MfgDate"].ToString();
                            dgvInventory.Rows[RowNo].Cells["ExpDate"].Value = DS.Tables[0].Rows[j]["ExpDate"].ToString();

                            dgvInventory.Rows[RowNo].Cells["Shelf"].Value = DS.Tables[0].Rows[j]["ShelfName"].ToString();
                            dgvInventory.Rows[RowNo].Cells["Rack"].Value = DS.Tables[0].Rows[j]["RackName"].ToString();
                            dgvInventory.Rows[RowNo].Cells["Rack"].Value = DS.Tables[0].Rows[j]["RackName"].ToString();

                            dgvInventory.Rows[RowNo].Cells["Salesman"].Value = DS.Tables[0].Rows[j]["EmployeeName"].ToString();
                            dgvInventory.Rows[RowNo].Cells["Barcode"].Value = DS.Tables[0].Rows[j]["Barcode"].ToString();
                            dgvInventory.Rows[RowNo].Cells["TaxPercentage"].Value = DS.Tables[0].Rows[j]["TaxPercentage"].ToString();
                            dgvInventory.Rows[RowNo].Cells["TaxAmount"].Value = DS.Tables[0].Rows[j]["TaxAmount"].ToString();
                            dgvInventory.Rows[RowNo].Cells["isLock"].Value = "False";
                            // If ShelfID is not in the result, the exception is ignored and the
                            // Shelf tag stays unset.
                            try
                            {
                                dgvInventory.Rows[RowNo].Cells["Shelf"].Tag = DS.Tables[0].Rows[j]["ShelfID"].ToString();
                                dgvInventory.Rows[RowNo].Cells["Rack"].Value = DS.Tables[0].Rows[j]["RackName"].ToString();
                            }
                            catch (Exception)
                            {
                            }

                            DataSet dsUnit = new DataSet();
                            // The "0" prefix lets an empty EmployeeID convert to 0. For example,
                            // "" becomes "0" and gives 0, while "25" becomes "025" and gives 25.
                            Emp.EmployeeID = Convert.ToInt64("0" + DS.Tables[0].Rows[j]["EmployeeID"].ToString());

                            // When the employee lookup returns a row, it replaces the Salesman
                            // name, adds SManQty and stores CounterID in the Salesman tag. If no
                            // row comes back, Rows[0] throws and the values taken from the detail
                            // row remain.
                            try
                            {
                                dsUnit = Emp.LoadEmployeeById();
                                dgvInventory.Rows[RowNo].Cells["Salesman"].Value = dsUnit.Tables[0].Rows[0]["EmployeeName"].ToString();
                                dgvInventory.Rows[RowNo].Cells["SManQty"].Value = dsUnit.Tables[0].Rows[0]["SManQty"].ToString();
                                dgvInventory.Rows[RowNo].Cells["Salesman"].Tag = DS.Tables[0].Rows[j]["CounterID"].ToString();
                            }
                            catch (Exception)
                            {
                            }
                            // Row amounts are computed only after every cell of the row is set,
                            // since the calculation reads them.
                            CalculateRowAmount(RowNo);
                        }
                        // The summary row and the totals are refreshed after each order, so the
                        // totals reflect every order added so far.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();

                        if (DS.Tables[0].Rows.Count > 0)
                        {
                        }
                    }
                }
                txtData.Visible = false;
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                // Remarks receives the voucher numbers of the pulled orders, replacing any text
                // already there.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
            }
        }

        private void ChkVouhcerPrefixNo_CheckedChanged(object sender, EventArgs e)
        {

            // The voucher number can be typed by hand only while the checkbox is ticked.
            txtVrNumber.Enabled = chkVouhcerPrefixNo.Checked;
        }
        private void PrintStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintVoucher_Std(InvTransMasterID);
        }
        /// <summary>
        /// Reads the first line of GOODSDELIVERYNOTESETTINGS.CONF, a relative path resolved against
        /// the working directory, as a boolean. If the file is missing or the text is not "True" or
        /// "False", the exception is ignored and the checkbox keeps its state.
        /// </summary>
        private void ShowSearchPopupWindowAutomatically()
        {
            try
            {
                string str1 = "";
                System.IO.StreamReader sr = new System.IO.StreamReader("GOODSDELIVERYNOTESETTINGS.CONF");
                str1 = sr.ReadLine();
                sr.Close();
                chkShowSearchPopupWindowAutomatically.Checked = Convert.ToBoolean(str1);

            }
            catch (Exception)
            {

            }
        }
        
        private void PrintVoucher_Std1(long _InvTransMasterID)
        {
            try
            {
                JalroNia.General.frmInvoicePrintDevExpress frm2 = new JalroNia.General.frmInvoicePrintDevExpress("", VOUCHERTYPE + FORMTYPE + "");

                frm2.ShowPreview = this.chkPrintPreview.Checked;
                // ShowPreview is set again to true straight after being copied from the checkbox,
                // so the final value is true.
                frm2.ShowPreview = true;
                frm2.PrinterName = "";
                frm2.DocumentName = VOUCHERTYPE + FORMTYPE + "-" + txtVrPrefix.Text + "" + txtVrNumber.Text;
                frm2.InvTransactionMasterID = _InvTransMasterID;

                // The print action is logged before the report is shown, so it is recorded even if
                // ShowReport then throws.
                ZenbeVia.General.SaveUserActions("Print - " + VOUCHERTYPE + " " + FORMTYPE + " Vr No " + txtVrPrefix.Text + txtVrNumber.Text, "GOPR", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                frm2.ShowReport("");
            }
            catch (Exception)
            {
            }
        }

        private void chkQtyAfterBarcode_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The single-path StreamWriter constructor overwrites the file, so it always holds
                // just the latest checkbox value on one line. ShowSearchPopupWindowAutomatically
                // reads that same line.
                System.IO.StreamWriter sw = new System.IO.StreamWriter("GOODSDELIVERYNOTESETTINGS.CONF");
                sw.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                sw.Close();

            }
            catch (Exception)
            {
            }
        }
        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // Hiding the info panel gives its space back to the grid by growing the grid 100
            // pixels.
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        /// <summary>
        /// Converts a tax-inclusive bill discount to its tax-exclusive amount, using the highest
        /// tax percentage among the item lines.
        /// </summary>
        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            // Nothing happens unless both tax-on-bill-discount and the KSA e-invoice setting are
            // on.
            if (!ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount || !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                return;

            try
            {

                decimal Vat = 0;
                Vat = GetMaxTaxPercInItemList();

                decimal TotBillDiscount = 0;
                TotBillDiscount = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);

                if (Vat > 0)
                {
                    // The discount is divided by one plus the rate and rounded to 4 decimals with
                    // banker's rounding. For example, 115 at 15% becomes 115 / 1.15 = 100.0000.
                    TotBillDiscount = Math.Round(TotBillDiscount / (1 + (Vat / 100)), 4, MidpointRounding.ToEven);
                    // The unformatted value is placed first so CalculateTotal uses the full
                    // four-decimal figure. Only after that is the text reformatted for display.
                    txtBillDiscount.Text = TotBillDiscount.ToString();

                    CalculateTotal();
                    txtBillDiscount.Text = TotBillDiscount.ToString(ZenbeVia.General.GetNumericFormat());

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on the background worker's thread, and the worker itself is passed by reference to
        /// ToExcelFast.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            dgvInventory.ToExcelFast(this.Text + txtVrPrefix.Text + txtVrNumber.Text, ref backgroundWorker1);
        }

        private void BtnToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Exporting starts only when the net amount is positive. RunWorkerAsync throws if
                // the worker is still busy, and the catch ignores that.
                if (ZenbeVia.General.Val(txtNetAmount.Text) > 0)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Releases the designer component container, and any exception during disposal is ignored.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }
    }
}
