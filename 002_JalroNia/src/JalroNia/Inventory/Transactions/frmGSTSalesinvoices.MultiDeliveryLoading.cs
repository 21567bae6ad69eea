/*
 * Fills the sales invoice grid from one or more pending delivery records, and saves or restores
 * several checkbox preferences as one-line text files. The pending-list menu handler clears the
 * master ID list and shows the pending order dialog modally, passing it this form. It then calls
 * LoadMultiGDList, which reads whatever comma-separated master and branch IDs the form fields hold
 * at that point. For each ID it fetches the detail rows and writes them into grid rows, starting
 * at the first free row. Checkbox handlers write "True" or "False" to fixed relative file names,
 * and the Show and Enable methods read them back, ignoring any I/O or parse failure.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.Utils.Drawing;
using System.Net.NetworkInformation;
using DevExpress.XtraEditors;
using System.Net.Http;
using Newtonsoft.Json;
using System.Linq.Expressions;
using ZenleTo;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using IxdeNex;
using WpfSecondDisplay;
using static System.Net.WebRequestMethods;
using ValraTo.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing when the ID list is empty. Otherwise it appends each pending record's
        /// detail rows after the rows already in the grid, then hides the data box, enables Save
        /// for users with add rights, copies the voucher numbers into remarks and turns off stock
        /// updating.
        /// </summary>
        private void LoadMultiGDList()
        {
            if (StrPendingOrdListMasterIDs != "")
            {
                txtRefNumber.Text = StrPendingRefNo;
                // When the list ends with a comma, appending "0" turns the empty last element into
                // "0", which the ID test below skips. For example, "12,15," becomes "12,15,0" and
                // splits into "12", "15" and "0".
                StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + "0";
                string[] arrMasterIDs = StrPendingOrdListMasterIDs.Split(',');
                string[] arrBranchIDs = StrPendingOrdListBranchIDs.Split(',');
                DataSet dsLoadDetails = new DataSet();
                InventoryTransactionMaster it = new InventoryTransactionMaster();


                // Branch IDs are paired with master IDs by position, so pos is incremented before
                // use to make the first pair index 0.
                int pos = -1;
                int intBranchID = (int)ZenbeVia.General.BRANCHID;
                foreach (string strGDMasterID in arrMasterIDs)
                {
                    pos++;
                    // Only positive master IDs are loaded, so the "0" appended above is ignored.
                    if (Convert.ToInt64(strGDMasterID) > 0)
                    {
                        // Falls back to the session branch when the branch list has no element at
                        // this position or the element is not an integer.
                        try
                        {
                            intBranchID = Convert.ToInt32(arrBranchIDs[pos]);
                        }
                        catch (Exception df)
                        {
                            intBranchID = (int)ZenbeVia.General.BRANCHID;
                        }
                        // Each call replaces the previous result, and only its first table is
                        // read.
                        dsLoadDetails = it.SelectPendingTransDeatilsByMasterID(intBranchID, Convert.ToInt64(strGDMasterID));

                        int rowPos = 0;
                        // Rows for this record start at the first free row, so each record's lines
                        // follow the lines already loaded. Example: with 3 filled rows and 2
                        // detail rows, they go into grid rows 3 and 4, with headers "4" and "5".
                        rowPos = dgvInventory.FirstFreeRow;
                        int rowPosGrid = 0;

                        Employees em = new Employees();
                        for (int i = 0; i < dsLoadDetails.Tables[0].Rows.Count; i++)
                        {
                            rowPosGrid = i + rowPos;
                            dgvInventory.Rows[rowPosGrid].HeaderCell.Value = (rowPosGrid + 1).ToString();

                            dgvInventory.Rows[rowPosGrid].Cells["clmItemCode"].Value = dsLoadDetails.Tables[0].Rows[i]["ItemCode"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmItemName"].Value = dsLoadDetails.Tables[0].Rows[i]["ItemDescription"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmBranchID"].Value = intBranchID.ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmMasterID"].Value = dsLoadDetails.Tables[0].Rows[i]["FK_TransactionMasterID"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmMasterNumber"].Value = dsLoadDetails.Tables[0].Rows[i]["VoucherNumber"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmVoucherDate"].Value = dsLoadDetails.Tables[0].Rows[i]["VoucherDate"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmPriceListID"].Value = dsLoadDetails.Tables[0].Rows[i]["PriceListId"].ToString();
                            // ActualRate fills both the unit price here and the actual rate column
                            // further down.
                            dgvInventory.Rows[rowPosGrid].Cells["clmUnitPrice"].Value = dsLoadDetails.Tables[0].Rows[i]["ActualRate"].ToString();
                            // The source detail ID is kept in the cell's Tag rather than its
                            // Value.
                            dgvInventory.Rows[rowPosGrid].Cells["clmFK_TransDetailsID"].Tag = dsLoadDetails.Tables[0].Rows[i]["PK_TransactionDetailsID"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmFK_UnitID"].Value = dsLoadDetails.Tables[0].Rows[i]["FK_UnitID"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmFK_UnitName"].Value = dsLoadDetails.Tables[0].Rows[i]["UnitShortName"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmFK_CollectionID"].Value = dsLoadDetails.Tables[0].Rows[i]["FK_CollectionID"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmBarcode"].Value = dsLoadDetails.Tables[0].Rows[i]["Barcode"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmDescription"].Value = dsLoadDetails.Tables[0].Rows[i]["ManualDescription"].ToString();

                            //Serial batch
                            dgvInventory.Rows[rowPosGrid].Cells["clmFK_SerialBatchNoID"].Value = dsLoadDetails.Tables[0].Rows[i]["FK_SerialBatchNoID"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmFK_BatchID"].Value = dsLoadDetails.Tables[0].Rows[i]["FK_BatchID"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmBatchName"].Value = dsLoadDetails.Tables[0].Rows[i]["BatchName"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmSerialBatchNo"].Value = dsLoadDetails.Tables[0].Rows[i]["BatchNo"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmSerialInOut"].Value = dsLoadDetails.Tables[0].Rows[i]["SerialInOut"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmSerialBatchIsCleared"].Value = dsLoadDetails.Tables[0].Rows[i]["SerialIsCleared"].ToString();

                            dgvInventory.Rows[rowPosGrid].Cells["clmDeliveredQty"].Value = dsLoadDetails.Tables[0].Rows[i]["DeliveredQty"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmCollectionValue"].Value = dsLoadDetails.Tables[0].Rows[i]["CollectionValue"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmFK_VehicleID"].Value = dsLoadDetails.Tables[0].Rows[i]["FK_VehicleID"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmReferenceNumber"].Value = dsLoadDetails.Tables[0].Rows[i]["ReferenceNumber"].ToString();

                            dgvInventory.Rows[rowPosGrid].Cells["clmIsNonStockItem"].Value = dsLoadDetails.Tables[0].Rows[i]["IsNonStockItem"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmIsService"].Value = dsLoadDetails.Tables[0].Rows[i]["IsService"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmIsFixedAsset"].Value = dsLoadDetails.Tables[0].Rows[i]["IsFixedAsset"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmIsNonInventoryItem"].Value = dsLoadDetails.Tables[0].Rows[i]["IsNonInventoryItem"].ToString();

                            dgvInventory.Rows[rowPosGrid].Cells["clmActualRate"].Value = dsLoadDetails.Tables[0].Rows[i]["ActualRate"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmDiscountPercentage"].Value = dsLoadDetails.Tables[0].Rows[i]["DiscountPercentage"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmDiscount"].Value = dsLoadDetails.Tables[0].Rows[i]["DiscountAmount"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmAssessableValue"].Value = dsLoadDetails.Tables[0].Rows[i]["Amount"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmTaxAmount"].Value = dsLoadDetails.Tables[0].Rows[i]["TaxAmount"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmIGSTPercentage"].Value = dsLoadDetails.Tables[0].Rows[i]["TaxPercentage"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmCessPercentage"].Value = dsLoadDetails.Tables[0].Rows[i]["CessPercentage"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmCessAmount"].Value = dsLoadDetails.Tables[0].Rows[i]["CessAmount"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmDiscountOnTax"].Value = dsLoadDetails.Tables[0].Rows[i]["DiscountOnTax"].ToString();
                            dgvInventory.Rows[rowPosGrid].Cells["clmNetCost"].Value = dsLoadDetails.Tables[0].Rows[i]["NetAmount"].ToString();
                            // The loaded Qty becomes the pending quantity. The quantity column
                            // itself is not set here.
                            dgvInventory.Rows[rowPosGrid].Cells["clmPendingQty"].Value = dsLoadDetails.Tables[0].Rows[i]["Qty"].ToString();
                            // Tax columns get fixed values: no tax detail or category ID, type "I"
                            // and 0.00 CGST. The loaded TaxPercentage goes only into the IGST
                            // column.
                            dgvInventory.Rows[rowPosGrid].Cells["clmTaxDetailsID"].Value = "0";
                            dgvInventory.Rows[rowPosGrid].Cells["FK_TaxCategoryID"].Value = "0";
                            dgvInventory.Rows[rowPosGrid].Cells["clmTaxType"].Value = "I";
                            dgvInventory.Rows[rowPosGrid].Cells["clmCGSTPercentage"].Value = "0.00";
                            // If either tracking column is absent from the result, the exception
                            // is swallowed and both cells keep their current values. If
                            // TrackingNumber loads but the type column fails, the number stays
                            // set.
                            try
                            {
                                dgvInventory.Rows[rowPosGrid].Cells["clmTrackingNumber"].Tag = dsLoadDetails.Tables[0].Rows[i]["TrackingNumber"].ToString();
                                dgvInventory.Rows[rowPosGrid].Cells["clmTrackingType"].Value = dsLoadDetails.Tables[0].Rows[i]["TrackingNumberType"].ToString();
                            }
                            catch (Exception df)
                            {
                            }

                            DataSet dsName = new DataSet();
                            // One Employees object serves every row, so EmployeeID must be reset
                            // before each lookup. The parse sits outside the try, so only the
                            // lookup and the name cells are protected.
                            em.EmployeeID = Convert.ToInt64(dsLoadDetails.Tables[0].Rows[i]["FK_EmployeeID"].ToString());
                            try
                            {
                                // If the lookup returns no row, the index throws and all three
                                // salesman cells are left unchanged for this line.
                                dsName = em.LoadEmployeeById();
                                dgvInventory.Rows[rowPosGrid].Cells["clmEmployeeName"].Value = dsName.Tables[0].Rows[0]["DisplayName"].ToString();
                                dgvInventory.Rows[rowPosGrid].Cells["clmSalesManName"].Value = dsName.Tables[0].Rows[0]["DisplayName"].ToString();
                                dgvInventory.Rows[rowPosGrid].Cells["clmSalesManID"].Tag = dsLoadDetails.Tables[0].Rows[i]["FK_EmployeeID"].ToString();
                            }
                            catch (Exception df)
                            {
                            }
                        }

                        // Summaries and totals are recomputed after each record's rows, so the
                        // last run covers every loaded line.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }

                }

                txtData.Visible = false;
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
                AllowStockUpdate = false;
            }
        }

        /// <summary>
        /// Overwrites a file in the current working directory with "True" or "False". Write errors
        /// are ignored, so the preference is simply not saved.
        /// </summary>
        private void chkSetDefaultCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter st1 = new StreamWriter("sales_set_default_cashreceipt");
                st1.WriteLine(chkSetDefaultCashRcvd.Checked.ToString());
                st1.Close();
            }
            catch (Exception aa)
            {

            }
        }

        /// <summary>
        /// On Enter, looks for the first row matching the search text and offers to jump to it.
        /// Answering No continues to the next match. Any exception, such as a null cell value, ends
        /// the search silently.
        /// </summary>
        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // FirstFreeRow bounds the scan, and a row with an empty formatted item name
                    // stops it earlier.
                    long i = dgvInventory.FirstFreeRow;
                    for (Int32 row = 0; row < i; row++)
                    {
                        if (dgvInventory.Rows[row].Cells["clmItemName"].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        // Matches an exact barcode, or an item name containing the text, ignoring
                        // case. The equality tests are covered by the Contains tests. Empty search
                        // text matches the first filled row, because Contains("") is true.
                        if ((dgvInventory.Rows[row].Cells["clmBarcode"].Value.ToString() == txtFindBarcode.Text) ||
                            (dgvInventory.Rows[row].Cells["clmItemName"].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper()) ||
                            (dgvInventory.Rows[row].Cells["clmItemName"].Value.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper())) ||
                            (dgvInventory.Rows[row].Cells["clmItemName"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper())))
                        {
                            if (ZenbeVia.General.ShowMessageBox("Do you want to close the window and edit item at row " + (row + 1) + "?", "Yes Or No", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                txtData.Visible = false;
                                // Moves the current cell to the quantity column of the matched
                                // row, so the user can edit it straight away.
                                DataGridViewCell cc = dgvInventory.Rows[row].Cells[dgvInventory.Columns["clmQty"].Index];
                                dgvInventory.CurrentCell = cc;
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";
                                break;
                            }
                        }

                    }
                }
                catch (Exception dd)
                {
                }
            }
        }

        private void txtFindBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the remove-confirmation preference the same way as the other checkbox handlers.
        /// AskConfirmationForRemoveitem reads it back.
        /// </summary>
        private void chkAskConfirmationForRemoveitem_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter st1 = new StreamWriter("sales_AskConfirmationForRemoveitem");
                st1.WriteLine(chkAskConfirmationForRemoveitem.Checked.ToString());
                st1.Close();
            }
            catch (Exception aa)
            {

            }
        }

        /// <summary>
        /// Reads only the first line. Convert.ToBoolean accepts "True" or "False" in any case, so a
        /// missing file, null line or other text leaves the checkbox as it was.
        /// </summary>
        private void AskConfirmationForRemoveitem()
        {
            try
            {
                string strName = "";
                StreamReader sr = new StreamReader("sales_AskConfirmationForRemoveitem");
                strName = sr.ReadLine();
                sr.Close();
                chkAskConfirmationForRemoveitem.Checked = Convert.ToBoolean(strName);
            }
            catch (Exception aa)
            {
            }
        }

        /// <summary>
        /// The ID list is cleared first, so if the dialog leaves it empty, LoadMultiGDList loads
        /// nothing. ShowDialog blocks, so loading runs only after the dialog closes.
        /// </summary>
        private void pendingGoodsDeliveryListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StrPendingOrdListMasterIDs = "";
            // A database ID of "8" is the only case that passes true as the dialog's last
            // argument.
            if (ZenbeVia.General.DBID_VALUE == "8")
                new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "ASEP", true).ShowDialog();
            else
                new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "ASEP", false).ShowDialog();
            LoadMultiGDList();
            // The menu item is disabled after one use, whether or not any rows were loaded.
            pendingGoodsDeliveryListToolStripMenuItem.Enabled = false;
        }

        private void chkAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Stored as "True" or "False", which ShowSetAutoIncrementQty parses back.
                StreamWriter st1 = new StreamWriter("sales_setautoincrement");
                st1.WriteLine(chkAutoIncrement.Checked.ToString());
                st1.Close();
            }
            catch (Exception aa)
            {

            }
        }

        /// <summary>
        /// Restores the auto-increment checkbox from its file. On any failure the checkbox keeps
        /// its current state.
        /// </summary>
        private void ShowSetAutoIncrementQty()
        {
            try
            {
                string strName = "";
                StreamReader sr = new StreamReader("sales_setautoincrement");
                strName = sr.ReadLine();
                sr.Close();
                chkAutoIncrement.Checked = Convert.ToBoolean(strName);
            }
            catch (Exception aa)
            {
            }
        }

        /// <summary>
        /// Restores the clear-after-save checkbox from its file, with the same first-line parsing
        /// and silent failure as the other loaders.
        /// </summary>
        private void ShowClearDetailsAfterSave()
        {
            try
            {
                string strName = "";
                StreamReader sr = new StreamReader("sales_clear_details_aftersave");
                strName = sr.ReadLine();
                sr.Close();
                chkClearDetailsAfterSave.Checked = Convert.ToBoolean(strName);
            }
            catch (Exception aa)
            {
            }
        }

        /// <summary>
        /// Focus moves to the customer box only when the file was read and parsed as true. Any
        /// failure leaves focus where it is.
        /// </summary>
        private void setIntialFocusToCustomer()
        {
            try
            {
                string strName = "";
                StreamReader sr = new StreamReader("sales_setIntialFocusToCustomer");
                strName = sr.ReadLine();
                sr.Close();
                chkIntialFocusToCustomer.Checked = Convert.ToBoolean(strName);

                if (chkIntialFocusToCustomer.Checked)
                {
                    cbParty.Focus();
                }
            }
            catch (Exception aa)
            {
            }
        }

        /// <summary>
        /// The salesman box's Enabled state mirrors the restored checkbox. If reading or parsing
        /// fails, both keep their current state.
        /// </summary>
        private void EnableSalesMan()
        {
            try
            {
                string strName = "";
                StreamReader sr = new StreamReader("sales_enablesalesman");
                strName = sr.ReadLine();
                sr.Close();
                chkEnableSalesMan.Checked = Convert.ToBoolean(strName);

                if (chkEnableSalesMan.Checked)
                {
                    cbSalesMan.Enabled = true;
                }
                else
                {
                    cbSalesMan.Enabled = false;
                }
            }
            catch (Exception aa)
            {
            }
        }
    }
}
