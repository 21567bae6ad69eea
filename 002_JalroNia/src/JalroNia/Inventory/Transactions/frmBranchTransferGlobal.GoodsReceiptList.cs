/*
 * Fills the branch-transfer inventory grid with detail rows of pending transactions picked in a
 * pending-order dialog, and handles the hidden edit-lock refresh button, e-way bill entry and
 * disposal. The pending-goods-receipt menu handler clears the master ID list, shows the dialog
 * with this form, then calls LoadMultiGRList, which reads the comma-separated master IDs and the
 * matching branch IDs by position. For each master, its details are fetched and written into the
 * grid from the first free row, and the totals are then recalculated. The shared form state read
 * or changed here includes those ID strings, AllowStockUpdate, InvTransMasterID and the Isclick
 * counter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ValraTo.Masters;
using ZenbeVia;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransferGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Appends the details of every listed pending master to the grid. Each master's rows begin
        /// at the grid's first free row at that moment, so rows from later masters follow the
        /// earlier ones.
        /// </summary>
        private void LoadMultiGRList()
        {
            try
            {
                // An empty master list loads nothing and also leaves txtData, btnSave, txtRemarks
                // and AllowStockUpdate unchanged.
                if (StrPendingOrdListMasterIDs != "")
                {
                    // The added trailing comma gives Split an empty last element, which the empty
                    // check below skips. Example: "12,15" becomes "12,15," and splits to "12",
                    // "15" and "".
                    StrPendingOrdListMasterIDs += ",";
                    string[] IDS = StrPendingOrdListMasterIDs.Split(',');
                    string[] BIDS = StrPendingOrdListBranchIDs.Split(',');
                    DataSet dsPendings = new DataSet();
                    IxdeNex.Transaction.InventoryTransactionMaster objPending = new InventoryTransactionMaster();
                    // k counts every element, empty ones included, so it stays the index into BIDS
                    // that pairs each master ID with the branch ID at the same position.
                    int k = -1;
                    int BranchID = (int)General.BRANCHID;
                    foreach (string IDvalues in IDS)
                    {
                        k++;
                        // A non-numeric master ID throws here and goes to the outer catch, which
                        // stops loading the masters after it.
                        if (IDvalues != "" && Convert.ToInt64(IDvalues) > 0)
                        {
                            // A missing branch ID (BIDS shorter than IDS) or a non-numeric one
                            // throws here, and the row falls back to the logged-in branch.
                            // Example: IDS "12,15," with BIDS "3" uses branch 3 for 12 and
                            // General.BRANCHID for 15.
                            try
                            {
                                BranchID = Convert.ToInt32(BIDS[k]);
                            }
                            catch (Exception)
                            {
                                BranchID = (int)General.BRANCHID;
                            }
                            dsPendings = objPending.SelectPendingTransDeatilsByMasterID(BranchID, Convert.ToInt64(IDvalues));
                            int RowNo = 0;
                            // Row index example: with FirstFreeRow 5 and three detail rows, QRow
                            // takes 5, 6 and 7, and the header cells show 6, 7 and 8.
                            RowNo = dgvInventory.FirstFreeRow;
                            int QRow = 0;
                            Employees Emp = new Employees();
                            for (int i = 0; i < dsPendings.Tables[0].Rows.Count; i++)
                            {
                                QRow = i + RowNo;
                                dgvInventory.Rows[QRow].HeaderCell.Value = (QRow + 1).ToString();
                                dgvInventory.Rows[QRow].Cells[GDTransDetailsID.Name].Value = dsPendings.Tables[0].Rows[i]["TransDetailID"].ToString();
                                // Stores the branch the details were fetched from, which may
                                // differ from the logged-in branch.
                                dgvInventory.Rows[QRow].Cells[RefBranchID.Name].Value = BranchID.ToString();
                                dgvInventory.Rows[QRow].Cells[attrTransSectionID.Name].Value = dsPendings.Tables[0].Rows[i]["TransSectionID"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrOrderMasterID.Name].Value = dsPendings.Tables[0].Rows[i]["MasterID"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrOrder.Name].Value = dsPendings.Tables[0].Rows[i]["TransactionNumber"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrOrderDetailID.Name].Value = dsPendings.Tables[0].Rows[i]["DetailID"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrLocationID.Name].Value = dsPendings.Tables[0].Rows[i]["LocationID"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrPCSorBOX.Name].Value = dsPendings.Tables[0].Rows[i]["PCSorBox"].ToString();
                                dgvInventory.Rows[QRow].Cells[PCode.Name].Value = dsPendings.Tables[0].Rows[i]["ItemCode"].ToString();
                                dgvInventory.Rows[QRow].Cells[ProductID.Name].Value = dsPendings.Tables[0].Rows[i]["ItemID"].ToString();
                                dgvInventory.Rows[QRow].Cells[Product.Name].Value = dsPendings.Tables[0].Rows[i]["ItemName"].ToString();
                                dgvInventory.Rows[QRow].Cells[UnitID.Name].Value = dsPendings.Tables[0].Rows[i]["UOMID"].ToString();
                                dgvInventory.Rows[QRow].Cells[Qty.Name].Value = dsPendings.Tables[0].Rows[i]["RQty"].ToString();
                                dgvInventory.Rows[QRow].Cells[UnitPrice.Name].Value = dsPendings.Tables[0].Rows[i]["Rate"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrActualRate.Name].Value = dsPendings.Tables[0].Rows[i]["ActualRate"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrAvgRate.Name].Value = dsPendings.Tables[0].Rows[i]["AvgRate"].ToString();
                                dgvInventory.Rows[QRow].Cells[Gross.Name].Value = dsPendings.Tables[0].Rows[i]["RAmount"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrVat.Name].Value = dsPendings.Tables[0].Rows[i]["Vat"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrSalesTax.Name].Value = dsPendings.Tables[0].Rows[i]["SalesTax"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrOtherTax.Name].Value = dsPendings.Tables[0].Rows[i]["OtherTax"].ToString();
                                dgvInventory.Rows[QRow].Cells[DiscPerc.Name].Value = dsPendings.Tables[0].Rows[i]["DiscRate"].ToString();
                                dgvInventory.Rows[QRow].Cells[Discount.Name].Value = dsPendings.Tables[0].Rows[i]["DiscAmount"].ToString();
                                dgvInventory.Rows[QRow].Cells[NetValue.Name].Value = dsPendings.Tables[0].Rows[i]["RNetAmount"].ToString();
                                dgvInventory.Rows[QRow].Cells[MRP.Name].Value = dsPendings.Tables[0].Rows[i]["Mrp"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrPrate1.Name].Value = dsPendings.Tables[0].Rows[i]["Prate1"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrPrate2.Name].Value = dsPendings.Tables[0].Rows[i]["Prate2"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrPrate3.Name].Value = dsPendings.Tables[0].Rows[i]["Prate3"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrPrate4.Name].Value = dsPendings.Tables[0].Rows[i]["Prate4"].ToString();
                                dgvInventory.Rows[QRow].Cells[BarCode.Name].Value = dsPendings.Tables[0].Rows[i]["BarcodeID"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrXMLPacking.Name].Value = dsPendings.Tables[0].Rows[i]["XMLPacking"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrBatchNo.Name].Value = dsPendings.Tables[0].Rows[i]["BatchNo"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrMfgDate.Name].Value = dsPendings.Tables[0].Rows[i]["MfgDate"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrExpDate.Name].Value = dsPendings.Tables[0].Rows[i]["ExpDate"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrPacking.Name].Value = dsPendings.Tables[0].Rows[i]["Packing"].ToString();
                                dgvInventory.Rows[QRow].Cells[attrRemarks.Name].Value = dsPendings.Tables[0].Rows[i]["Remarks"].ToString();
                                // Free quantity and free amount always start at zero for loaded
                                // rows, whatever the source transaction holds.
                                dgvInventory.Rows[QRow].Cells[Free.Name].Value = "0";
                                dgvInventory.Rows[QRow].Cells[attrFreeAmount.Name].Value = "0";
                                dgvInventory.Rows[QRow].Cells[attrStatus.Name].Value = "1";
                                DataSet EmpDS = new DataSet();
                                // Prefixing "0" turns an empty value into "0", so a missing
                                // employee gives ID 0 instead of a format error. Example: "17"
                                // becomes "017", which is 17.
                                Emp.EmployeeID = Convert.ToInt64("0" + dsPendings.Tables[0].Rows[i]["EmployeeID"].ToString());
                                // A failed lookup, such as an empty result table, is swallowed and
                                // leaves the salesman cells as they were, so one row's missing
                                // employee does not stop the load.
                                try
                                {
                                    EmpDS = Emp.LoadEmployeeByIdForGR(BranchID);
                                    dgvInventory.Rows[QRow].Cells[SMCode.Name].Value = EmpDS.Tables[0].Rows[0]["EmployeeNumber"].ToString();
                                    dgvInventory.Rows[QRow].Cells[Salesman.Name].Value = EmpDS.Tables[0].Rows[0]["EmployeeName"].ToString();

                                    // The employee ID goes into the cell's Tag, not its Value.
                                    dgvInventory.Rows[QRow].Cells[attrEmployeeID.Name].Tag = EmpDS.Tables[0].Rows[0]["EmployeeID"].ToString();
                                }
                                catch (Exception) { }
                                // Runs only after every cell of the row is set, so the row amount
                                // is computed from the loaded quantity, rate, discount and tax
                                // values.
                                CalculateRowAmount(QRow);
                            }
                            // The summary and totals are recomputed once per master, after all of
                            // that master's rows are written.
                            dgvInventory.ShowAutoSummary = true;
                            dgvInventory.CalculateAutoSummary();
                            CalculateTotal();
                        }
                    }
                    txtData.Visible = false;
                    if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                    // The remarks box takes the voucher numbers string as it stands.
                    txtRemarks.Text = StrPendingOrdListVoucherNumbers;
                    // Turned off here, but the menu handler sets it back to true right after this
                    // method returns.
                    AllowStockUpdate = false;
                }
            }
            catch (Exception ex)
            {
                // Rows already written before the failure stay in the grid.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }


        /// <summary>
        /// Opens the pending-order list for the selected branch and loads the chosen transactions
        /// into the grid.
        /// </summary>
        private void pendingGoodsReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbBranch.SelectedIndex > -1)
                {
                    // Cleared before the dialog opens, so IDs from an earlier selection are not
                    // loaded again if none are chosen this time.
                    StrPendingOrdListMasterIDs = "";
                    new frmPendingOrderList(this, VOUCHER_BRANCH_TRANSFER, Convert.ToInt32(cbBranch.SelectedValue), TabCode).ShowDialog();
                    txtData.Visible = false;
                    LoadMultiGRList();
                    AllowStockUpdate = true;
                    // Puts the cursor in the first displayed column of the first free row, just
                    // below the loaded rows.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                }
                else
                {
                    General.ShowMessageBox("Please select a branch !!!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
        #region Events

        /// <summary>
        /// Each click raises Isclick, which is not reset here. The refresh button is hidden for the
        /// first 15 clicks and shown from the 16th on.
        /// </summary>
        private void lbladdress_Click(object sender, EventArgs e)
        {
            try
            {
                Isclick = Isclick + 1;
                if (Isclick > 15)
                {
                    btnRefrshSync.Visible = true;
                }
                else
                {
                    btnRefrshSync.Visible = false;
                }
            }
            catch { }
        }
        /// <summary>
        /// Puts an existing transaction back into edit mode, but only when no edit-mode record is
        /// returned for it. Otherwise it shows who holds that record.
        /// </summary>
        private void btnRefrshSync_Click(object sender, EventArgs e)
        {
            try
            {
                // A return of 0 from the date check ends the handler without changing anything.
                if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                {
                    return;
                }
                InventoryTransactionMaster inv = new InventoryTransactionMaster();
                inv.TType = VOUCHERTYPE;

                inv.InvTransactionMasterID = InvTransMasterID;
                string _ret = "";
                // An empty string means no edit-mode record for this voucher type and master ID,
                // and editing is allowed.
                _ret = inv.SelectTransactionEditMode();
                if (_ret == "")
                {
                    isEdit = true;
                    EnableControls();
                    if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                    // Checked after the add-right check so that the POS quotation voucher type
                    // always ends with saving disabled.
                    if (VOUCHERTYPE == VOUCHER_POS_QUOT_BS) btnSave.Enabled = false;
                    btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;

                    // Reuses the same object, so the edit marker (machine, user and current time
                    // joined by dashes) is written for the TType and master ID set above.
                    inv.EditRemarks = Environment.MachineName + "-" + General.LOGGED_USERNAME + "-" + DateTime.Now.ToString();
                    inv.UpdateTransactionEditMode();

                }
                else
                {
                    // The record is read as semicolon-separated parts: part 0 is shown as the
                    // time, part 1 as the user and part 2 as the PC name. Fewer than three parts
                    // throws, and the empty catch below swallows it, so no message appears.
                    string[] _ret1 = _ret.Split(Convert.ToChar(';'));
                    General.ShowMessageBox("Previous Entry done by : " + _ret1[1] + "  on " + _ret1[0] + " \n\n PC NAME: " + _ret1[2], "Sorry !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }



            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Opens e-way bill entry for the current transaction, but only when the e-way bill box is
        /// checked and the logged-in branch is 1.
        /// </summary>
        private void btnsaveE_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkEwayBill.Checked && General.BRANCHID == 1)
                {
                    // The automated path needs both the form checkbox and the inventory setting.
                    // It passes fixed literal vehicle and consolidated-number values to the
                    // five-argument constructor.
                    if (chkewbautomation.Checked == true && Settings.InventorySettings.EnableEWB == true)
                    {
                        try
                        {
                            string consolidatedTransactionNumber = "Challan";
                            string vehicleNumber = "54587";

                            var eWayEntryForm = new frmEWayBillEntry(InvTransMasterID, InvTransMasterID, vehicleNumber, string.Empty, consolidatedTransactionNumber);
                            eWayEntryForm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        try
                        {
                            // The manual path uses the three-argument constructor with an empty
                            // third argument.
                            frmEWayBillEntry frm = new frmEWayBillEntry(InvTransMasterID, InvTransMasterID, "");
                            frm.ShowDialog();
                        }
                        catch (Exception ex)
                        {
                            General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Disposes the designer component container only when called with disposing true, then
        /// always calls the base Dispose. Any exception from either step is swallowed.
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
            catch (Exception ex)
            {
            }
        }
        #endregion
    }
}
