/*
 * Loads lines from pending orders into the sales invoice grid and keeps per-machine form options
 * as one-line text files named after each option. The pending-list menu handler clears the
 * selected master IDs, shows the pending order dialog with this form passed in, and then calls
 * LoadMultiGDList, which reads the StrPending fields and appends each order's rows below the rows
 * already in the grid. Each option checkbox has a CheckedChanged handler that writes "True" or
 * "False" to a file in the current working directory. A matching reader method parses that first
 * line back into the control. Any read or write failure, including a missing file, is swallowed
 * and the control keeps its state. The Enter key in the barcode box scans the filled grid rows for
 * a barcode or item code.
 */
#region Using directives

using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using System.Security.Cryptography;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using Dapper;
using TaxProEInvoice.API;
using System.Diagnostics.Eventing.Reader;
using System.Data.SqlClient;
using System.Text.Json;
using WpfSecondDisplay;
using System.Drawing.Drawing2D;
using Newtonsoft.Json.Linq;
using ValraTo.Masters;
using DevExpress.XtraGrid.Columns;
using IxdeNex;
using Microsoft.SqlServer.Server;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    ///     UserForm frmSaleinvoices implementation
    ///     Entry form for Saleinvoices
    /// </summary>
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Appends every pending order in the comma list StrPendingOrdListMasterIDs to the grid,
        /// taking each order's branch from the same position in StrPendingOrdListBranchIDs. Each
        /// order's grid rows, row amounts and totals are filled before the next order is read.
        /// </summary>
        private void LoadMultiGDList()
        {
            // An empty ID list means nothing was picked in the dialog, so the grid, the reference
            // and the save button are left untouched.
            if (StrPendingOrdListMasterIDs != "")
            {
                this.txtRefNumber.Text = StrPendingRefNo;
                // The appended -1 fails the > 0 test below, so it is never loaded. For example
                // "12,15" becomes "12,15,-1": three entries are split out and two are read. The
                // field itself is changed, so a second call adds another -1, which is also
                // skipped.
                StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + ",-1";
                string[] OrderListMasterIDS = StrPendingOrdListMasterIDs.Split(',');
                // Branch IDs are matched to master IDs by position only, so both lists must be in
                // the same order.
                string[] OrderListMasterIDBranchIDS = StrPendingOrdListBranchIDs.Split(',');
                DataSet StockTransferDataSet = new DataSet();
                InventoryTransactionMaster objCommon = new InventoryTransactionMaster();
                // Bids starts at -1 and is raised before use, so it indexes from 0 and stays
                // aligned with the master ID position even when an entry is skipped.
                int Bids = -1;
                int branchid = (int)ZenbeVia.General.BRANCHID;

                foreach (string pendingid in OrderListMasterIDS)
                {
                    Bids = Bids + 1;
                    if (Convert.ToInt64(pendingid) > 0)
                    {
                        try
                        {
                            // If the branch list is shorter than the master list or holds a
                            // non-number, the current branch is used for that order rather than
                            // the previous order's branch.
                            branchid = Convert.ToInt32(OrderListMasterIDBranchIDS[Bids]);
                        }
                        catch (Exception ex)
                        {
                            branchid = (int)ZenbeVia.General.BRANCHID;
                        }
                        StockTransferDataSet = objCommon.SelectPendingTransDeatilsByMasterID(branchid, Convert.ToInt64(pendingid));
                        int initialRow = 0;
                        // Rows for this order start at the first empty grid row, so earlier lines
                        // and earlier orders are kept and the new ones go below them.
                        initialRow = dgvInventory.FirstFreeRow;
                        int newinitialRow = 0;
                        Employees objemployee = new Employees();

                        for (int i = 0; i <= StockTransferDataSet.Tables[0].Rows.Count - 1; i++)
                        {
                            // With initialRow 3, the first detail row (i = 0) goes to grid row 3
                            // and its header shows "4".
                            newinitialRow = i + initialRow;
                            dgvInventory.Rows[newinitialRow].HeaderCell.Value = (newinitialRow + 1).ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_BARCODE].Value = StockTransferDataSet.Tables[0].Rows[i]["Barcode"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_CODE].Value = StockTransferDataSet.Tables[0].Rows[i]["ItemCode"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_BRANCHID].Value = branchid.ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_ITEMID].Value = StockTransferDataSet.Tables[0].Rows[i]["itemid"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_NAME].Value = StockTransferDataSet.Tables[0].Rows[i]["Itemname"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_SALESMAN].Value = StockTransferDataSet.Tables[0].Rows[i]["salesmanname"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_UOM].Value = StockTransferDataSet.Tables[0].Rows[i]["UOM"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_QTY].Value = StockTransferDataSet.Tables[0].Rows[i]["Qty"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_RATE].Value = StockTransferDataSet.Tables[0].Rows[i]["Rate"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_GROSS].Value = StockTransferDataSet.Tables[0].Rows[i]["Gross"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_DISC_PERCENT].Value = StockTransferDataSet.Tables[0].Rows[i]["Discperc"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_DISCAMT].Value = StockTransferDataSet.Tables[0].Rows[i]["DiscountAmt"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_TAX].Value = StockTransferDataSet.Tables[0].Rows[i]["TaxPerc"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_NET].Value = StockTransferDataSet.Tables[0].Rows[i]["Net"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_EXTRACOST].Value = StockTransferDataSet.Tables[0].Rows[i]["ExtraCost"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_COSTPRICE].Value = StockTransferDataSet.Tables[0].Rows[i]["CostPrice"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_MRP].Value = StockTransferDataSet.Tables[0].Rows[i]["MRP"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_BATCH].Value = StockTransferDataSet.Tables[0].Rows[i]["Batch"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_EXPIRE].Value = StockTransferDataSet.Tables[0].Rows[i]["Expiry"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_REMARKS].Value = StockTransferDataSet.Tables[0].Rows[i]["remarks"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_FRIEGHT].Value = StockTransferDataSet.Tables[0].Rows[i]["Freight"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_TAXABLE_AMT].Value = StockTransferDataSet.Tables[0].Rows[i]["TaxableAmt"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_CGST].Value = StockTransferDataSet.Tables[0].Rows[i]["CGST"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_SGST].Value = StockTransferDataSet.Tables[0].Rows[i]["SGST"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_IGST].Value = StockTransferDataSet.Tables[0].Rows[i]["IGST"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_CGSTRATE].Value = StockTransferDataSet.Tables[0].Rows[i]["CGSTRate"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_SGSTRATE].Value = StockTransferDataSet.Tables[0].Rows[i]["SGSTRate"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_IGSTRATE].Value = StockTransferDataSet.Tables[0].Rows[i]["IGSTRate"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_DISCT2PERC].Value = StockTransferDataSet.Tables[0].Rows[i]["DisctPerc2"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_DISCT2AMT].Value = StockTransferDataSet.Tables[0].Rows[i]["DisctAmount2"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_CESS].Value = StockTransferDataSet.Tables[0].Rows[i]["CessAmt"].ToString();
                            dgvInventory.Rows[newinitialRow].Cells[COL_SI_CESSRATE].Value = StockTransferDataSet.Tables[0].Rows[i]["CessRate"].ToString();
                            // The batch-list columns are not always in the returned table; a
                            // missing column is ignored and the other cells keep their values.
                            try
                            {
                                dgvInventory.Rows[newinitialRow].Cells[COL_SI_BTCHLSTTRNSID].Tag = StockTransferDataSet.Tables[0].Rows[i]["btchlsttrnsid"].ToString();
                                dgvInventory.Rows[newinitialRow].Cells[COL_SI_BTCHLSTMSTRID].Value = StockTransferDataSet.Tables[0].Rows[i]["btchlstmstrid"].ToString();
                            }
                            catch (Exception ex)
                            {

                            }
                            DataSet objEmployee = new DataSet();
                            // The employee ID is the negated salesman ID, built by putting "-" in
                            // front of the text, so salesmanid 7 gives -7.
                            objemployee.EmployeeID = Convert.ToInt64("-" + StockTransferDataSet.Tables[0].Rows[i]["salesmanid"].ToString());
                            // If the employee lookup fails or returns no row, the salesman name
                            // already copied from the order row stays and the cell gets no Tag.
                            try
                            {
                                objEmployee = objemployee.LoadEmployeeById();
                                dgvInventory.Rows[newinitialRow].Cells[COL_SI_SALESMAN].Value = objEmployee.Tables[0].Rows[0]["employeeName"].ToString();
                                dgvInventory.Rows[newinitialRow].Cells[COL_SI_SALESMAN].Tag = objEmployee.Tables[0].Rows[0]["employeeid"].ToString();
                            }
                            catch (Exception ex)
                            {
                            }
                            // Row amounts are recomputed from the cells just filled, so the stored
                            // Gross and Net values can be replaced by the form's own calculation.
                            CalculateRowAmount(newinitialRow);
                        }
                        // Summary and totals are recalculated after each order, so the final
                        // values reflect all appended rows.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();

                        this.CalculateTotal();
                    }
                }
                txtData.Visible = false;
                // Save is enabled only when the user holds add rights for this form's code;
                // otherwise its state is unchanged.
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    this.btnSave.Enabled = true;
                // The remarks box is replaced, not appended to, with the voucher numbers of the
                // selected orders.
                this.txtRemarks.Text = StrPendingOrdListVoucherNumbers;
                // Stock updating is turned off once pending orders have been loaded.
                AllowStockUpdate = false;
            }
        }
        /// <summary>
        /// Saves this option to the file "Set" in the current working directory.
        /// </summary>
        private void chkSetDefaultCashRcvd_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // StreamWriter with only a path overwrites the file, and WriteLine of a bool
                // writes "True" or "False", which Convert.ToBoolean reads back.
                System.IO.StreamWriter objStreamWriter = new System.IO.StreamWriter("Set");
                objStreamWriter.WriteLine(chkSetDefaultCashRcvd.Checked);
                objStreamWriter.Close();
            }
            catch (Exception)
            {
            }
        }
        #region Search and select bar code
        /// <summary>
        /// Only the Enter key starts a search; other keys fall through with no effect.
        /// </summary>
        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Any exception, for example a null barcode or code cell in a filled row, ends the
                // search silently.
                try
                {
                    // Only rows before the first free row are scanned, and the loop also stops at
                    // the first row whose item ID is blank.
                    Int64 rowNum = dgvInventory.FirstFreeRow;
                    for (int i = 0; i < rowNum; i++)
                    {
                        if (dgvInventory.Rows[i].Cells[COL_SI_ITEMID].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        else if (dgvInventory.Rows[i].Cells[COL_SI_BARCODE].Value.ToString() == (txtFindBarcode.Text) || dgvInventory.Rows[i].Cells[COL_SI_CODE].Value.ToString().ToUpper() == (txtFindBarcode.Text.ToUpper()) || (dgvInventory.Rows[i].Cells[COL_SI_CODE].Value.ToString().ToUpper()).Contains(txtFindBarcode.Text.ToUpper()) || (dgvInventory.Rows[i].Cells[COL_SI_BARCODE].FormattedValue.ToString().ToUpper()).Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            // A row matches if its barcode equals the text, its code equals it
                            // ignoring case, or either code or formatted barcode contains it. An
                            // empty search text matches the first filled row, since Contains("")
                            // is true. Yes jumps to the row and ends the search; No moves on to
                            // the next match.
                            if (General.ShowMessageBox("Item found in row " + (i + 1) + " Continue search..?", "Product Search", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                txtData.Visible = false;
                                // The cursor is placed on the MRP cell of the found row, and the
                                // search panel is hidden and cleared.
                                DataGridViewCell CellToSelect = this.dgvInventory.Rows[i].Cells[this.dgvInventory.Columns[COL_SI_MRP].Index];
                                this.dgvInventory.CurrentCell = CellToSelect;
                                this.pnlSearch.Visible = false;
                                this.txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {

                }

            }
        }

        private void txtFindBarcode_TextChanged(object sender, EventArgs e)
        {

        }



        #endregion

        /// <summary>
        /// Saves this option to the file "Remove", which AskConfirmationForRemoveitem reads back.
        /// </summary>
        private void chkAskConfirmationForRemoveitem_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                System.IO.StreamWriter objStreamWriter = new System.IO.StreamWriter("Remove");
                objStreamWriter.WriteLine(chkAskConfirmationForRemoveitem.Checked);
                objStreamWriter.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Restores the remove-confirmation checkbox from the first line of the file "Remove".
        /// </summary>
        private void AskConfirmationForRemoveitem()
        {
            try
            {
                string setResult = "";

                System.IO.StreamReader objStreamReader = new System.IO.StreamReader("Remove");
                setResult = objStreamReader.ReadLine();
                objStreamReader.Close();
                // A file with no lines gives null, and Convert.ToBoolean(null) is false. Text
                // other than "True" or "False" throws, and the checkbox is left as it was.
                chkAskConfirmationForRemoveitem.Checked = Convert.ToBoolean(setResult);

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lets the user pick pending orders for the selected party and loads them into the grid.
        /// </summary>
        private void pendingGoodsDeliveryListToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The IDs are cleared first, so LoadMultiGDList adds nothing if the dialog leaves them
            // empty.
            StrPendingOrdListMasterIDs = "";

            // When DBID_VALUE is "17" the dialog gets a bool true as its last argument; otherwise
            // it gets the string "false", which calls a different constructor overload.
            if (ZenbeVia.General.DBID_VALUE == "17")
            {
                new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "0", true).ShowDialog();
                LoadMultiGDList();
            }
            else
            {
                new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "0", "false").ShowDialog();
                LoadMultiGDList();
            }

            // The menu item is disabled after one use, whether or not any order was loaded.
            pendingGoodsDeliveryListToolStripMenuItem.Enabled = false;
        }
        /// <summary>
        /// Saves this option to the file "NoInc", which ShowSetAutoIncrementQty reads back.
        /// </summary>
        private void chkAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter objStreamWriter = new System.IO.StreamWriter("NoInc");
                objStreamWriter.WriteLine(chkAutoIncrement.Checked);
                objStreamWriter.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Restores the auto-increment checkbox from the file "NoInc"; a missing or unreadable file
        /// leaves it unchanged.
        /// </summary>
        private void ShowSetAutoIncrementQty()
        {
            try
            {
                string setResult = "";

                System.IO.StreamReader objStreamReader = new System.IO.StreamReader("NoInc");
                setResult = objStreamReader.ReadLine();
                objStreamReader.Close();
                chkAutoIncrement.Checked = Convert.ToBoolean(setResult);

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Restores the clear-after-save checkbox from the file "ClsAfterSave", written by
        /// chkClearDetailsAfterSave_CheckedChanged.
        /// </summary>
        private void ShowClearDetailsAfterSave()
        {
            try
            {
                string setResult = "";

                System.IO.StreamReader objStreamReader = new System.IO.StreamReader("ClsAfterSave");
                setResult = objStreamReader.ReadLine();
                objStreamReader.Close();
                this.chkClearDetailsAfterSave.Checked = Convert.ToBoolean(setResult);

            }
            catch (Exception )
            {
            }
        }
        /// <summary>
        /// Restores the option from its file and, when it is true, moves focus to the party combo.
        /// With no file or bad text, focus is not moved.
        /// </summary>
        private void setIntialFocusToCustomer()
        {
            try
            {
                string setResult = "";

                System.IO.StreamReader objStreamReader = new System.IO.StreamReader("setIntialFocusToCustomer");
                setResult = objStreamReader.ReadLine();
                objStreamReader.Close();
                this.chkIntialFocusToCustomer.Checked = Convert.ToBoolean(setResult);
                if(this.chkIntialFocusToCustomer.Checked)
                {
                    this.cbParty.Focus();
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Restores the option and enables the salesman combo only when it is true. If the read
        /// fails, the combo keeps its current enabled state.
        /// </summary>
        private void EnableSalesMan()
        {
            try
            {
                string setResult = "";

                System.IO.StreamReader objStreamReader = new System.IO.StreamReader("EnableSalesMan");
                setResult = objStreamReader.ReadLine();
                objStreamReader.Close();
                this.chkEnableSalesMan.Checked = Convert.ToBoolean(setResult);
                if (this.chkEnableSalesMan.Checked)
                {
                    this.cbSalesMan.Enabled = true;
                }
                else
                {
                    this.cbSalesMan.Enabled = false;
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Restores the code-search checkbox from its file; on any failure the checkbox keeps its
        /// state.
        /// </summary>
        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string setResult = "";

                System.IO.StreamReader objStreamReader = new System.IO.StreamReader("EnableCodeSearchInNameColumn");
                setResult = objStreamReader.ReadLine();
                objStreamReader.Close();
                this.chkCodeSearch.Checked = Convert.ToBoolean(setResult);

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Restores the automatic search popup checkbox from its file; on any failure the checkbox
        /// keeps its state.
        /// </summary>
        private void ShowSearchPopupWindowAutomatically()
        {
            try
            {
                string setResult = "";

                System.IO.StreamReader objStreamReader = new System.IO.StreamReader("ShowSearchPopupWindowAutomatically");
                setResult = objStreamReader.ReadLine();
                objStreamReader.Close();
                this.chkShowSearchPopupWindowAutomatically.Checked = Convert.ToBoolean(setResult);
                
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Restores chkNotSetDefaultCustomer from the file "DefaultCustomerSetYest".
        /// </summary>
        private void ShowNotSetDefaultCustomer()
        {
            try
            {
                string setResult = "";

                System.IO.StreamReader objStreamReader = new System.IO.StreamReader("DefaultCustomerSetYest");
                setResult = objStreamReader.ReadLine();
                objStreamReader.Close();
                this.chkNotSetDefaultCustomer.Checked = Convert.ToBoolean(setResult);

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads a price category ID rather than a bool. A file with no lines gives 0, which sets
        /// DefaultPriceCategoryId to 0 and leaves the combo alone. Non-numeric text throws before
        /// the field is changed.
        /// </summary>
        private void GetDefaultPriceCategory()
        {
            try
            {
                string setResult = "";

                System.IO.StreamReader objStreamReader = new System.IO.StreamReader("DefaultPriceCategory");
                setResult = objStreamReader.ReadLine();
                objStreamReader.Close();
                this.DefaultPriceCategoryId = Convert.ToInt32(setResult);
                if (DefaultPriceCategoryId > 0)
                    this.cbPriceCategory.SelectedValue = this.DefaultPriceCategoryId;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Restores the block-zero-entry checkbox from its file; on any failure the checkbox keeps
        /// its state.
        /// </summary>
        private void BlockZeroFigureEntry()
        {
            try
            {
                string setResult = "";

                System.IO.StreamReader objStreamReader = new System.IO.StreamReader("BlockZeroFigureEntry");
                setResult = objStreamReader.ReadLine();
                objStreamReader.Close();
                this.chkBlockZeroEntry.Checked = Convert.ToBoolean(setResult);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Restores the excess cash receipt checkbox from its file; on any failure the checkbox
        /// keeps its state.
        /// </summary>
        private void AllowExcessCashReceipt()
        {
            try
            {
                string setResult = "";

                System.IO.StreamReader objStreamReader = new System.IO.StreamReader("AllowExcessCashReceipt");
                setResult = objStreamReader.ReadLine();
                objStreamReader.Close();
                this.chkExcessCashRcpt.Checked = Convert.ToBoolean(setResult);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The first line is copied unparsed into the decimal point combo's text. A file with no
        /// lines makes ToString throw on null, so the combo text is left unchanged.
        /// </summary>
        private void QtyDecimalPoint()
        {
            try
            {
                string setResult = "";

                System.IO.StreamReader objStreamReader = new System.IO.StreamReader("QtyDecimalPoint");
                setResult = objStreamReader.ReadLine();
                objStreamReader.Close();
                this.cbQtyDecimalPoint.Text = setResult.ToString();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Saves this option to the file "ClsAfterSave", overwriting any earlier value, which
        /// ShowClearDetailsAfterSave reads back.
        /// </summary>
        private void chkClearDetailsAfterSave_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                System.IO.StreamWriter objStreamWriter = new System.IO.StreamWriter("ClsAfterSave");
                objStreamWriter.WriteLine(chkClearDetailsAfterSave.Checked);
                objStreamWriter.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
