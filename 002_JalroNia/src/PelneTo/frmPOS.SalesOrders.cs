/*
 * Loads sales orders into the point-of-sale grid and saves a filled grid inside a database
 * transaction; it also keeps a temporary copy of an unsaved grid that the Load button restores. A
 * single order is loaded by number through the sales-order panel. Several orders are chosen in a
 * modal picker that fills dgvMultiSO, and their lines are then copied into dgvInventory. Shared
 * form state links the steps: RowNumber tells btnOrder_Click whether the grid is empty, and
 * HasMultiSOSelected with dgvMultiSO carries the picker's choice. isEdit decides whether leaving a
 * row stores a temporary copy and whether a confirmed save writes anything.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ValraTo.Masters;
using IxdeNex.Transaction;
using System.Linq;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        #region Private Functions

        /// <summary>
        /// Leaving any grid row stores the grid as a temporary transaction, keyed by voucher and
        /// form type, which btnLoad_Click reads back. It only does this for a new entry (not edit
        /// mode) whose grand total is above zero.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    // The grid is passed by ref because the helper takes it that way.
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        #endregion

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // IsLoading is raised before the grid is refilled and is not cleared in this method.
            IsLoading = true;
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            // Auto-summary is switched on only long enough to compute the column totals, which
            // CalculateTotal then uses, and is switched off again afterwards; the same pattern
            // appears after the multi-order load.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();

            dgvInventory.ShowAutoSummary = false;
            txtData.Visible = false;

            try
            {
                // RowNumber ends as the count of leading rows that have a description. For
                // example, if rows 0 and 1 are filled and row 2 is blank, the loop stops at i = 2
                // and RowNumber stays 2. Any error while reading the cells is ignored, and
                // RowNumber keeps whatever value it had reached.
                for (int i = 0; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["dtFormulationDESCRIPTION"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    RowNumber = i + 1;
                }
            }
            catch (Exception)
            { }

        }

        #region General functions


        /// <summary>
        /// Does nothing for sales-return and purchase vouchers. With an empty grid (RowNumber 0) it
        /// opens a way to load orders. With lines present it confirms, then saves them while
        /// IsSalesOrder is true.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            if (VOUCHERTYPE == "SALESRET" || VOUCHERTYPE == "PURCHASE") return;
            if (RowNumber == 0)
            {
                // Once a multi-order selection has been loaded, another load is refused until the
                // current invoice is saved.
                if (!HasMultiSOSelected)
                {
                    if (chkInvoiceMultiSO.Checked)
                    {
                        pnlLastBillDetails.Visible = false;
                        LoadMultiSOForInvoice();
                        txtBarcode.Focus();
                    }
                    else
                    {
                        // A second press hides the sales-order panel again, so the button toggles
                        // it.
                        if (!pnlSalesOrder.Visible)
                        {
                            HideAllPanels();
                            pnlSalesOrder.Visible = true;
                            ShowPanel(pnlSalesOrder);
                            txtSalesOrderNumber.Text = "";
                            txtSalesOrderNumber.Focus();
                        }
                        else
                        {
                            pnlSalesOrder.Visible = false;
                        }
                    }
                }
                else
                {
                    General.ShowMessageBox("Please Save the Current Sales Invoice to Create New.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            else
            {
                IsSalesOrder = true;
                if (GiftClaimed)
                {
                    // The gift check runs only when a gift is claimed and gifts are configured to
                    // be handled at billing; a failed check ends the click.
                    if(InventorySettings.GiftOnBilling)
                        if (!giftchecker(false)) return;
                }
                if (Validate())
                {
                    // Any non-empty sync status blocks the save.
                    if (General.SYNCSTATUS != "")
                    {
                        General.ShowMessageBox("Cannot Modify" + "\r\n" + "This Invoice is Sync to Online Machine. Please Add the Quantities in New Invoice", "Alert...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        return;
                    }

                    // Msg is cleared here and then shown as it is on both rollback paths below, so
                    // it holds only text set during this save.
                    Msg = "";
                    if (General.ShowMessageBox("Are you sure to saving changes?", "Modify Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {


                        if (!isEdit)
                        {
                            // The transaction is opened only for a new entry; when isEdit is true,
                            // answering Yes writes nothing.
                            DB.BeginTrans();
                            long InvMasterIDReturn = Save();
                            InvMasterIDForReprint = InvMasterIDReturn;
                            // Only an ID above 0 counts as a saved invoice; anything else rolls
                            // back.
                            if (InvMasterIDReturn > 0)
                            {
                                // CommitTrans reports failure through its return value, and a
                                // failed commit is rolled back and reported just like a failed
                                // save.
                                if (DB.CommitTrans())
                                {
                                    General.SaveUserActions("BILL Voucher Num: " + lblVchrPrefix.Text + lblVoucherNum.Text,
                                        "Transaction Done", this.FormCode);
                                    PrintVoucher(InvMasterIDReturn);
                                    // The form is cleared and optionally closed only after
                                    // printing, which uses the committed master ID.
                                    ClearControls(true);
                                    isInvokingTrans = false;
                                    if (CloseAfterSave)
                                    {
                                        disablebtnChildInParentForm();
                                        this.Close();
                                    }
                                    isEdit = false;
                                }
                                else
                                {
                                    DB.RollbackTrans();
                                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                DB.RollbackTrans();
                                General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
                IsSalesOrder = false;
            }
        }

        /// <summary>
        /// Each picker row is read with "0" put in front of its master ID text so that an empty or
        /// null cell parses as 0 and is skipped. For example, "15" becomes "015", which is 15.
        /// Every positive ID is passed with the current branch ID to the stored procedure. Only
        /// runs when a multi-order selection exists.
        /// </summary>
        private void SetSOInvoicedForMultiOrderSO()
        {
            if (HasMultiSOSelected)
            {
                Int64 SOMasterID = 0;
                Int64 BranchID = 0;
                for (int i = 0; i < dgvMultiSO.Rows.Count; i++)
                {
                    SOMasterID = Convert.ToInt64("0" + dgvMultiSO.Rows[i].Cells["dtvMMasterID"].FormattedValue?.ToString());
                    if (SOMasterID > 0)
                    {
                        object[,] par1 = { { "FLG_BRANCH_ID", General.BRANCHID },
                                       { "FLG_INVTRANSMASTERID", SOMasterID } };
                        DB.ExecuteQuery_SP("PROC_SetFlagSOInvoiced", par1);
                    }
                }
            }
        }

        private void SetCreditNoteInvoiced()
        {
            // Only a positive credit-note transaction ID reaches the stored procedure; zero or
            // negative means there is nothing to flag.
            if (CrediNoteTransID > 0)
            {
                object[,] par1 = { { "FLG_BRANCH_ID", General.BRANCHID },
                                   { "FLG_PURTRANSMASTERID", CrediNoteTransID } };
                DB.ExecuteQuery_SP("PROC_SetFlagCreditNoteInvoiced", par1);
            }
        }

        /// <summary>
        /// Reads one order's detail lines and writes them into new grid rows, starting at the
        /// grid's FirstFreeRow. The serial number is the grid position plus one, not the source row
        /// index. Qty fills the quantity, actual quantity and the dtlQty value and tag. Rate fills
        /// both rate and net rate. The master ID goes into both the transaction-master and
        /// sales-order columns. Any error aborts the rest of the load and is shown as a message.
        /// </summary>
        private void loadInvTransactionDetailsForMultiSO(long SOMasterID, long WarehouseID)
        {
            string Format = General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                Employees emp = new Employees();
                InventoryTransactionMaster invtransmaster = new InventoryTransactionMaster();
                invtransmaster.InvTransactionMasterID = SOMasterID;
                ds = invtransmaster.LoadInvTransactionDetailsInvTransactionMasterID();

                dgvInventory.ShowAutoSummary = false;
                // Room is made for every detail row before any of them is written.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                int rowIndex = 0;
                rowIndex = dgvInventory.FirstFreeRow;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[rowIndex].Cells["dtSrl"].Value = (rowIndex + 1).ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtItemID"].Value = ds.Tables[0].Rows[i]["ItemID"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtFormulationDESCRIPTION"].Value = ds.Tables[0].Rows[i]["FormulationDESCRIPTION"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtBarCode"].Value = ds.Tables[0].Rows[i]["BarCode"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtQty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtActualQty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtlQty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtlQty"].Tag = ds.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtUnits"].Value = ds.Tables[0].Rows[i]["Units"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtRate"].Value = ds.Tables[0].Rows[i]["Rate"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtNetRate"].Value = ds.Tables[0].Rows[i]["Rate"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtMRP"].Value = ds.Tables[0].Rows[i]["MRP"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtDiscount"].Value = ds.Tables[0].Rows[i]["Discount"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtNetAmount"].Value = ds.Tables[0].Rows[i]["Amount"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtlWarehouse"].Value = ds.Tables[0].Rows[i]["Warehouse"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtCess"].Value = ds.Tables[0].Rows[i]["CessAmount"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtVAT"].Value = ds.Tables[0].Rows[i]["CGst"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtNetTax"].Value = ds.Tables[0].Rows[i]["NetCGstAmt"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtLandingCost"].Value = ds.Tables[0].Rows[i]["LandingCost"].ToString();

                    dgvInventory.Rows[rowIndex].Cells["dtInvTransmasterID"].Value = ds.Tables[0].Rows[i]["InvTransactionMasterID"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtViewMasterID"].Value = ds.Tables[0].Rows[i]["dtViewMasterID"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtSalesOrderMasterID"].Value = ds.Tables[0].Rows[i]["InvTransactionMasterID"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtDescription"].Value = ds.Tables[0].Rows[i]["Description"].ToString();
                    // The warehouse comes from the caller, not from the order's own Warehouse
                    // column, which is only copied as display text.
                    dgvInventory.Rows[rowIndex].Cells["dbWarehouseID"].Value = WarehouseID.ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtSalesReceiptMasterID"].Value = ds.Tables[0].Rows[i]["SalesReceiptMasterID"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["dtLedgerMasterID"].Value = ds.Tables[0].Rows[i]["LedgerMasterID"].ToString();

                    // The delivery cells are blanked first so that a failed lookup leaves them
                    // empty. An ID of 0, or an employee table with no rows, makes Rows[0] throw,
                    // and that throw is swallowed. The Tag is set only after a name is found.
                    dgvInventory.Rows[rowIndex].Cells["dtDeliveryBoy"].Value = "";
                    dgvInventory.Rows[rowIndex].Cells["dtDeliveryBoyName"].Value = "";
                    System.Data.DataSet _dsDelBoyName = new DataSet();
                    emp.EmployeeID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["DeliveryBoyEmpID"].ToString());
                    try
                    {
                        _dsDelBoyName = emp.LoadEmployeeById();
                        dgvInventory.Rows[rowIndex].Cells["dtDeliveryBoyName"].Value = _dsDelBoyName.Tables[0].Rows[0]["EmployeeName"].ToString();
                        dgvInventory.Rows[rowIndex].Cells["dtDeliveryBoy"].Value = _dsDelBoyName.Tables[0].Rows[0]["EmployeeName"].ToString();
                        dgvInventory.Rows[rowIndex].Cells["dtDeliveryBoy"].Tag = ds.Tables[0].Rows[i]["DeliveryBoyEmpID"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    rowIndex++;
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        private void LoadMultiSOForInvoice()
        {
            // A fresh grid and a cleared flag are set before the modal picker opens, so rows load
            // only if the flag is set while the dialog is open.
            dgvMultiSO = new DataGridView();
            HasMultiSOSelected = false;
            frmMultiSOForInvoice frm = new frmMultiSOForInvoice(this);
            frm.ShowDialog();
            if (HasMultiSOSelected)
            {
                Int64 SOMasterID = 0;
                Int64 BranchID = 0;
                Int64 _WarehouseID = 0;
                Int64 _PartyID = 0;
                // The warehouse is read once before the loop, so every selected order loads into
                // the same warehouse.
                _WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                for (int i = 0; i < dgvMultiSO.Rows.Count; i++)
                {
                    SOMasterID = Convert.ToInt64("0" + dgvMultiSO.Rows[i].Cells["dtvMMasterID"].FormattedValue?.ToString());
                    BranchID = Convert.ToInt64("0" + dgvMultiSO.Rows[i].Cells["dtvBranchID"].FormattedValue?.ToString());
                    _PartyID = Convert.ToInt64("0" + dgvMultiSO.Rows[i].Cells["dtvPartyID"].FormattedValue?.ToString());
                    // The party, name and address are overwritten for each picker row, so the last
                    // row's values remain on the form.
                    cbParty.SelectedValue = _PartyID;
                    txtPartyName.Text = dgvMultiSO.Rows[i].Cells["dtvPartyName"].FormattedValue.ToString();
                    txtAddress.Text = dgvMultiSO.Rows[i].Cells["dtvAddress"].FormattedValue.ToString();
                    if (SOMasterID > 0)
                    {
                        // The combo's selected warehouse is passed in as the warehouse argument,
                        // and the combo's earlier warehouse is put back right after.
                        loadInvTransactionDetailsForMultiSO(SOMasterID, _WarehouseID);
                        cbWarehouse.SelectedValue = _WarehouseID;
                    }
                }
                tabControl1.SelectedIndex = 0;
                // Setting RowNumber to the first free row lets the next btnOrder_Click take the
                // save path when lines were loaded.
                RowNumber = dgvInventory.FirstFreeRow;
            }
        }


        private void txtSalesOrderNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Text longer than two characters that starts with "SO" in any case loses its
                // first three characters; for example, "so-42" becomes "42".
                if (txtSalesOrderNumber.Text.Length > 2)
                {
                    if (txtSalesOrderNumber.Text.Substring(0, 2).ToUpper() == "SO")
                    {
                        txtSalesOrderNumber.Text = txtSalesOrderNumber.Text.Substring(3, txtSalesOrderNumber.Text.Length - 3);
                    }
                }
                //To store any changes if it has been done previously.
                string SVTYPE = FORMTYPE, PREFIX = VOUCHERPREFIX;

                SalesOrderLoad();
                //Assigning back the previous values
                FORMTYPE = SVTYPE;
                VOUCHERPREFIX = PREFIX;
            }
        }

        /// <summary>
        /// Does nothing on empty text. After a load it clears the number and leaves edit mode, so
        /// btnOrder_Click saves the loaded order as a new entry. The salesman is set to the current
        /// employee. Errors are swallowed and leave the panel visible.
        /// </summary>
        private void SalesOrderLoad()
        {
            try
            {
                if (txtSalesOrderNumber.Text != "")
                {
                    LoadInvTransMaster(false, true, 0, "SO", "", txtSalesOrderNumber.Text, true);
                    txtSalesOrderNumber.Text = "";
                    isEdit = false;

                    cbSalesMan.SelectedValue = General.EMPLOYEEID;
                    pnlSalesOrder.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnAddQty_Click(object sender, EventArgs e)
        {
            // Adds one to the parsed quantity and writes the result back as text.
            txtQty.Text = (General.Val(txtQty.Text) + 1).ToString();
        }

        private void btnMinusQty_Click(object sender, EventArgs e)
        {
            // The quantity is lowered only from 2 or more, so it never drops below 1; 3 becomes 2,
            // while 1 stays 1.
            if (General.Val(txtQty.Text) >= 2)
                txtQty.Text = (General.Val(txtQty.Text) - 1).ToString();
        }

        private void btnLoyaltyCardNo_Click(object sender, EventArgs e)
        {
            LoadLoyaltyCardDetails();
        }

        private void txtSRVchrNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the load-amount button handler, passing null for both arguments.
                btnLoadSRAmount_Click(null, null);
            }
        }

        /// <summary>
        /// Toggles manual party selection. Enabling it reloads the active parties into
        /// dsPartyMaster so the list is current. Disabling it puts the party back to the
        /// counter-wise cash ledger.
        /// </summary>
        private void llbParty_Click(object sender, EventArgs e)
        {
            if (!cbParty.Enabled)
            {
                cbParty.Enabled = true;
                txtLedCode.Enabled = true;
                dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
                return;
            }
            cbParty.Enabled = false;
            txtLedCode.Enabled = false;
            cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
        }
    }
}
