/*
 * Loads the saved detail lines of one inventory transaction into the dgvInventory grid and handles
 * the form's grid keys, voucher navigation, refresh and batch lookup events.
 * loadInvTransactionDetails reads the rows for InvTransMasterID and does one of two things. It
 * either passes the grid to a sales-return picking dialog or copies each row's columns into grid
 * cells, then turns the grid summary back on and recomputes totals. Voucher navigation changes
 * txtVrNumber and reloads through LoadInvTransMaster, and the up/down buttons go through the same
 * key handler. InvTransMasterID must be set before loading or deleting, since both read it.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;

using CydaVo.Masters;

using ZenleTo;

using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;

using ValraTo;
using ValraTo.Masters;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// When LoadVType is non-empty and detail rows exist, the lines are not copied here: the
        /// grid goes by ref to frmLoadSalesForReturnGlobal, which fills it. Otherwise new rows are
        /// appended and then written by index from 0, so the grid must start empty for the appended
        /// rows to be the ones filled.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "", string LoadVType = "")
        {
            string strNumericFormat = General.GetNumericFormat();
            try
            {
                DataSet dsInvTransDetail = new DataSet();
                Employees EMP = new Employees();
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
                objInvTransMaster.InvTransactionMasterID = InvTransMasterID;
                // Only Tables[0] of the returned set is read, both for the row count and for every
                // column below.
                dsInvTransDetail = objInvTransMaster.LoadInvTransactionDetailsInvTransactionMasterID();

                if (dsInvTransDetail.Tables[0].Rows.Count > 0 && LoadVType != "") //Load based on Reference Type
                {
                    // Only the first detail row's SalesInvMasterID is used, so all lines are taken
                    // to share one source sales invoice; a blank value makes Convert.ToInt64 throw
                    // and the outer catch ends the load with a message.
                    long SalesInvMasterID = Convert.ToInt64(dsInvTransDetail.Tables[0].Rows[0]["SalesInvMasterID"].ToString());
                    Transactions.frmLoadSalesForReturnGlobal frm = new frmLoadSalesForReturnGlobal(this, SalesInvMasterID, ref dgvInventory);
                    frm.ShowDialog();
                    // After the dialog closes, the summary is switched back on and totals are
                    // recomputed over whatever the dialog put in the grid. The return then skips
                    // the row-by-row copy.
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    CalculateTotal();
                    return;
                }


                // The summary stays off while cells are filled and is switched back on with
                // CalculateAutoSummary once every row is written. The catch block does the same if
                // the fill stops partway.
                dgvInventory.ShowAutoSummary = false;
                // Rows.Add(int) appends that many blank rows in one call. With zero detail rows
                // the loop never runs and only the summary and total steps follow.
                dgvInventory.Rows.Add(dsInvTransDetail.Tables[0].Rows.Count);

                for (int i = 0; i < dsInvTransDetail.Tables[0].Rows.Count; i++)
                {
                    // Row headers are numbered from 1, so detail row 0 shows "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = dsInvTransDetail.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = dsInvTransDetail.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["UnitID"].Value = dsInvTransDetail.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["Rate"].Value = dsInvTransDetail.Tables[0].Rows[i]["Rate"].ToString();
                    dgvInventory.Rows[i].Cells["FreeQty"].Value = dsInvTransDetail.Tables[0].Rows[i]["FreeQty"].ToString();
                    // BaseQty and BaseRate are displayed after General.Round to 4 places, while
                    // BaseRate's Tag keeps the unrounded text. For example, 12.345678 is shown as
                    // 12.3457 but the Tag holds 12.345678.
                    dgvInventory.Rows[i].Cells["BaseQty"].Value = General.Round(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["BaseQty"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["BaseRate"].Value = General.Round(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["BaseRate"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["BaseRate"].Tag = dsInvTransDetail.Tables[0].Rows[i]["BaseRate"].ToString();
                    dgvInventory.Rows[i].Cells["BatchNo"].Value = dsInvTransDetail.Tables[0].Rows[i]["BatchNo"].ToString();
                    dgvInventory.Rows[i].Cells["SrlNo"].Value = dsInvTransDetail.Tables[0].Rows[i]["SrlNo"].ToString();
                    dgvInventory.Rows[i].Cells["Barcode"].Value = dsInvTransDetail.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells["UnitPrice"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["UnitPrice"].ToString()));
                    dgvInventory.Rows[i].Cells["UnitRate"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["UnitRate"].ToString()));
                    dgvInventory.Rows[i].Cells["BillDisc"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["BillDisc"].ToString()));
                    dgvInventory.Rows[i].Cells["VATPerc"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["VATPerc"].ToString()));
                    // In the global/GST branch, the assessable amount and each CGST, SGST, IGST,
                    // CESS and additional CESS percent and amount are written formatted. In the
                    // other branch, AssessAmt and CGSTAmt are written as raw strings, TaxAmt is
                    // formatted, and GodownID is set only there.
                    if (General.IS_APP_GLOBAL && FORMTYPE != "") // If Global a/c / GST 
                    {
                        dgvInventory.Rows[i].Cells["AssessAmt"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["AssessableAmount"].ToString()));
                        dgvInventory.Rows[i].Cells["CGSTPerc"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["CGSTPerc"].ToString()));
                        dgvInventory.Rows[i].Cells["CGSTAmt"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["CGSTAmt"].ToString()));
                        dgvInventory.Rows[i].Cells["SGSTPerc"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["SGSTPerc"].ToString()));
                        dgvInventory.Rows[i].Cells["SGSTAmt"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["SGSTAmt"].ToString()));
                        dgvInventory.Rows[i].Cells["IGSTPerc"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["IGSTPerc"].ToString()));
                        dgvInventory.Rows[i].Cells["IGSTAmt"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["IGSTAmt"].ToString()));
                        dgvInventory.Rows[i].Cells["CESSPerc"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["CESSPerc"].ToString()));
                        dgvInventory.Rows[i].Cells["CESSAmt"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["CESSAmt"].ToString()));
                        dgvInventory.Rows[i].Cells["AddlCESSPerc"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["AddlCESSPerc"].ToString()));
                        dgvInventory.Rows[i].Cells["AddlCESSAmt"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["AddlCESSAmt"].ToString()));
                    }
                    else
                    {
                        dgvInventory.Rows[i].Cells["AssessAmt"].Value = dsInvTransDetail.Tables[0].Rows[i]["AssessableAmount"].ToString();
                        dgvInventory.Rows[i].Cells["TaxAmt"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["TaxAmount"].ToString()));
                        dgvInventory.Rows[i].Cells["CGSTAmt"].Value = dsInvTransDetail.Tables[0].Rows[i]["CGSTAmt"].ToString();
                        dgvInventory.Rows[i].Cells["GodownID"].Value = dsInvTransDetail.Tables[0].Rows[i]["GodownID"].ToString();
                    }

                    dgvInventory.Rows[i].Cells["VATAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["VATAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["ExpDate"].Value = dsInvTransDetail.Tables[0].Rows[i]["ExpDate"].ToString();
                    dgvInventory.Rows[i].Cells["MfgDate"].Value = dsInvTransDetail.Tables[0].Rows[i]["MfgDate"].ToString();
                    dgvInventory.Rows[i].Cells["ProductCode"].Value = dsInvTransDetail.Tables[0].Rows[i]["ProductCode"].ToString();
                    // If either the result set or the grid lacks an MRP column, the lookup throws.
                    // The empty catch lets the rest of the row keep loading without MRP.
                    try
                    {
                        dgvInventory.Rows[i].Cells["MRP"].Tag = dsInvTransDetail.Tables[0].Rows[i]["MRP"].ToString();
                        dgvInventory.Rows[i].Cells["MRP"].Value = dsInvTransDetail.Tables[0].Rows[i]["MRP"].ToString();
                    }
                    catch (Exception)
                    {

                    }

                    dgvInventory.Rows[i].Cells["BillDiscAmount"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["BillDiscAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["RowTotal"].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransDetail.Tables[0].Rows[i]["RowTotal"].ToString()));
                    // The fixed-rate and remark cells are not read from the data. Every loaded row
                    // gets these constant values.
                    dgvInventory.Rows[i].Cells["WFixedRate"].Value = "0.000";
                    dgvInventory.Rows[i].Cells["WFixedRateCur"].Value = "0.000";
                    dgvInventory.Rows[i].Cells["PRemarks"].Value = "-";

                    //####employee name
                    DataSet dsEmployees = new DataSet();
                    // Prefixing "0" keeps a blank SalesPersonID from throwing: "" becomes "0",
                    // which parses to 0, and "15" becomes "015", which parses to 15. The same EMP
                    // object is reused for every row with only its EmployeeID changed.
                    EMP.EmployeeID = Convert.ToInt64("0" + dsInvTransDetail.Tables[0].Rows[i]["SalesPersonID"].ToString());
                    try
                    {
                        // If the lookup returns no rows, Rows[0] throws and the catch leaves the
                        // salesman cells blank. On success, SalesManID shows the name and its Tag
                        // keeps the ID.
                        dsEmployees = EMP.LoadEmployeeById();
                        dgvInventory.Rows[i].Cells["EmployeeCode"].Value = dsEmployees.Tables[0].Rows[0]["EmployeeCode"].ToString();
                        dgvInventory.Rows[i].Cells["SalesManID"].Value = dsEmployees.Tables[0].Rows[0]["EmployeeName"].ToString();
                        dgvInventory.Rows[i].Cells["SalesManID"].Tag = dsInvTransDetail.Tables[0].Rows[i]["SalesPersonID"].ToString();
                    }
                    catch (Exception)
                    {

                    }
                    try
                    {
                        dgvInventory.Rows[i].Cells["Narration"].Value = dsInvTransDetail.Tables[0].Rows[i]["Narration"].ToString();
                    }
                    catch (Exception)
                    {

                    }
                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // When LastfreerowVchNo is positive, focus goes to the first free row in the
                // leftmost displayed column so entry can continue below the loaded lines.
                if (LastfreerowVchNo > 0)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                }
            }
            catch (Exception ex)
            {
                // The summary is switched back on and totals are recomputed over the rows filled
                // so far, so a failed load still leaves the grid summarising.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Returns the result of Delete for the current InvTransMasterID. Any exception also yields
        /// false, so a thrown error and a refused delete look the same to the caller.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objInventoryTransactionMaster = new InventoryTransactionMaster();
                objInventoryTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                if (objInventoryTransactionMaster.Delete() == true) return true; else return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Enter on the btnSerialNet column opens the serial form and stops there. A inserts a row
        /// and D deletes the current row after a Yes confirmation. Only KeyCode is tested, so
        /// modifier keys held with A or D do not change the result.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "btnSerialNet")
                {
                    ShowProductSerialForm();
                    return;
                }
            }

            if (e.KeyCode == Keys.A)
            {
                // Rows.Insert(index, 1) puts one blank row at the current index and pushes the
                // current row down.
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The active parties are reloaded into dsPartyMaster before the party combo and the
            // other combos are refreshed, so those refreshes see the new data.
            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            RefreshCombo();
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // A cell validated below the first free row sends focus back to the same column in
            // FirstFreeRow, which keeps entered rows contiguous. For example, with FirstFreeRow 3,
            // validating row 5 moves focus to row 3.
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {

        }

        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            // Down lowers the number only while it is above 1, so 5 becomes 4 but 1 stays 1. Up
            // has no upper limit. Load errors are swallowed for Up and Down, but not for Return.
            if (e.KeyCode.ToString() == "Down")
            {
                if (General.Val(txtVrNumber.Text) > 1)
                {
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception ex)
                    {

                    }
                }

            }
            if (e.KeyCode.ToString() == "Up")
            {
                txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                try
                {
                    LoadInvTransMaster();
                }
                catch (Exception ex)
                {

                }
            }
            if (e.KeyCode.ToString() == "Return")
            {
                LoadInvTransMaster();
            }


        }




        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // The up button replays an Up key so it shares the same navigation and reload
                // path.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {

            }
        }
        

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                // The down button replays a Down key, so the same lower limit of 1 applies.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {

            }
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            // Quantity, price, discount and VAT text changes each recompute the row amount on
            // every edit, including partial input.
            CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            // Initialize runs before the open action is logged, so the logged voucher prefix and
            // number are the initialised ones. Batch search is unticked unless BatchCriteria is
            // "Manual".
            Initialize();
            General.SaveUserActions(DetectAccessEventTypes.Transaction_Open, DetectAccessEventCategory.UserActivity, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            if (Settings.InventorySettings.BatchCriteria != "Manual") chkInSearch.Checked = false;
        }


        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            // A change to the bill discount affects only the totals, not individual row amounts,
            // so CalculateTotal is called here.
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-clicked batch row is copied into the inventory grid by
            // ProductBatchDetailsToGrid.
            ProductBatchDetailsToGrid();
        }

        /// <summary>
        /// The warehouse ID comes from the combo with a "0" prefix, so no selection queries
        /// warehouse 0. Returns true only when batches are found, with ProductID and SrlNo hidden
        /// and the grid sized to the panel. No rows or any exception leave the grid unbound and
        /// return false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet dsGrid = new DataSet();
                dsGrid = new Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()));
                DataTable dataTable = new DataTable();
                dataTable = dsGrid.Tables[0];

                if (dataTable.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = dataTable;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    dgvProductBatches.Columns["ProductID"].Visible = false;
                    dgvProductBatches.Columns["SrlNo"].Visible = false;
                    return true;
                }
                else
                    dgvProductBatches.DataSource = null;
            }
            catch (Exception ex)
            {

            }
            return false;
        }

    }
}
