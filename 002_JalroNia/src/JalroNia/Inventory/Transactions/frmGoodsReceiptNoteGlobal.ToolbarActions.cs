/*
 * Handles the goods receipt note form's toolbar buttons and party selection. Party details are
 * looked up by filtering the cached party dataset dsPartyMaster. Edit and delete are refused for
 * invoiced notes or when the transaction date check returns 0. Save and delete each run inside a
 * database transaction opened with DB.BeginTrans: it is committed only when the work succeeds and
 * rolled back otherwise, and the form is then cleared. The barcode button turns inventory grid
 * rows into label jobs on a BarCode object and prints them as one batch.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;
using IxdeNex.Transaction;
using IxdeNex;
using DataTable = System.Data.DataTable;
using ZenbeVia.Windows.Forms;
using JalroNia.General;
using DataColumn = System.Data.DataColumn;
using DataRow = System.Data.DataRow;
using JalroNia.Properties;
using System.Linq.Expressions;
using DevExpress.XtraGrid.Columns;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the product's batches, then shows the batch panel only if at least one batch row
        /// came back. The panel is placed just under the inventory grid's current cell, so that
        /// cell must not be null when batches exist.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                // GetCellDisplayRectangle is relative to the grid, so the grid's Top is added to
                // turn the cell bottom into a position on the grid's parent.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                // Focus moves to the batch grid and the product list is hidden, so only one popup
                // list is active at a time.
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }

        /// <summary>
        /// Fills party code, name, both address lines and, when that combo is shown, the price
        /// category from the party row matching the selected ledger. If no row matches, those
        /// fields are cleared. Any exception, such as a null SelectedValue, is swallowed and leaves
        /// the fields as they were.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's list is being rebuilt, so its selection is not a real user choice yet.
            if (cbParty.RefreshingList)
                return;
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                // This is the table's shared DefaultView, not the DataView created above, so the
                // RowFilter stays applied to that view after this method returns.
                dv = dsPartyMaster.Tables[0].DefaultView;
                // A selected value of 15 gives the filter "LedgerID = 15", and ToTable copies the
                // matching rows out.
                dv.RowFilter = "LedgerID = " + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    cbPartyCode.SelectedValue = dt.Rows[0]["LedgerCode"].ToString();
                    txtPartyName.Text = dt.Rows[0]["LedgerName"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address"].ToString(); ;
                    txtAddress2.Text = dt.Rows[0]["Address2"].ToString();
                    if (cbPriceCategory.Visible)
                        cbPriceCategory.SelectedValue = dt.Rows[0]["PartyPriceCategory"].ToString();
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtAddress2.Text = "";
                    cbPartyCode.Text = "";
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Returns the ledger code of the party with this ID. When nothing matches, Rows[0] throws,
        /// the catch ignores it and the method returns "".
        /// </summary>
        private string GetPartyCode(int LedgerID)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerID = " + LedgerID;
                dt = dv.ToTable();
                return dt.Rows[0]["LedgerCode"].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Reverse lookup: the code is quoted into the filter, so code P001 gives "LedgerCode =
        /// 'P001'". Returns 0 when no row matches or the ID does not convert.
        /// </summary>
        private long GetLedgerIDByPartyCode(string LedgerCode)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerCode = '" + LedgerCode + "'";
                dt = dv.ToTable();
                return Convert.ToInt64(dt.Rows[0]["LedgerID"].ToString());
            }
            catch (Exception)
            {
            }
            return 0;
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The batch popup closes as soon as its grid loses focus, whether a batch was chosen or
        /// not.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }


        /// <summary>
        /// The form is disposed only when the user confirms. The close action is recorded whichever
        /// answer was given.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes)
                Dispose();
            ZenbeVia.General.SaveUserActions("Form Close  " + VOUCHERTYPE + " FormType " + FORMTYPE, "Close", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prints the note currently loaded in InvTransMasterID. Any printing error is swallowed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletion applies only to a saved note (ID above 0) that has not been invoiced and passes
        /// the date check. After confirmation, the delete and its user-action log run in one
        /// transaction. ClearControls(true) runs only after a successful commit. If BeginTrans
        /// fails, nothing happens and no message is shown.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (InvTransMasterID > 0)
            {
                if (IsInvoiced)
                {
                    ZenbeVia.General.ShowMessageBox(Resources.CantChangeGRNInvoiced, "");
                }
                else
                {

                    if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                    {
                        return;
                    }

                    if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        if (DB.BeginTrans(""))
                        {
                            // A false result from DeleteInvTransaction rolls back everything done
                            // since BeginTrans.
                            if (DeleteInvTransaction())
                            {
                                ZenbeVia.General.SaveUserActions("Delete " + VOUCHERTYPE + " FormType:" + FORMTYPE + " No: " + txtVrPrefix.Text + txtVrNumber.Text, "Delete", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                DB.CommitTrans();
                                ClearControls(true);
                            }
                            else
                            {
                                DB.RollbackTrans();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Edit is refused when the date check returns 0 or the note is invoiced. Otherwise the
        /// form enters edit mode. Save is enabled only for users with edit rights, and Delete,
        /// Print and Edit stay disabled until the form is cleared.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {

            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                return;
            }
            if (IsInvoiced)
            {
                ZenbeVia.General.ShowMessageBox(Resources.CantChangeGRNInvoiced, "");
                return;
            }
            isEdit = true;
            EnableControls();
            if (ZenbeVia.UserRights.HasEditRight(FormCode))
                btnSave.Enabled = true;
            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
        }
        /// <summary>
        /// Links the saved note to each pending order ID in the comma-separated
        /// StrPendingOrdListMasterIDs. Prefixing "0" makes an empty entry parse as 0, which is
        /// skipped. For example, "12,,7" becomes 12, 0 and 7, giving two inserts. It is called
        /// inside the save transaction, so the links commit or roll back with the note.
        /// </summary>
        void SaveConvertedTransactions(long InvTransMasterID)
        {
            string[] StrArrListID = StrPendingOrdListMasterIDs.Split(',');
            int i = 0;
            int BranchID = (int)ZenbeVia.General.BRANCHID;
            for (i = 0; i < StrArrListID.Length; i++)
            {
                InventoryTransactionMaster obj = new InventoryTransactionMaster();
                if (Convert.ToInt64("0" + StrArrListID[i]) > 0)
                {
                    // The branch ID is passed twice: once as the original value and once as the
                    // int copy taken above.
                    obj.InsertConvertedSOGDTransactions(ZenbeVia.General.BRANCHID, InvTransMasterID, Convert.ToInt64("0" + StrArrListID[i]), BranchID);
                }
            }
        }
        /// <summary>
        /// Saving is blocked while SYNCSTATUS is non-empty, and the status text is shown to the
        /// user. After Validate passes, Save runs inside a transaction. A master ID above 0 and a
        /// successful commit lead to logging, optional printing, clearing the form and fetching the
        /// next voucher number. A zero ID or a failed commit rolls back and shows Msg if Save or
        /// validation filled it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {


            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox(Resources.CantSaveSyncRunning, ZenbeVia.General.SYNCSTATUS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            // Msg is reset first so that a message left from an earlier attempt is not shown for
            // this one.
            Msg = "";
            if (Validate())
            {
               
                if (DB.BeginTrans(""))
                {
                    // Next's upper bound is exclusive, so RandomKey falls in 1001 to 999998. It is
                    // set before Save so that Save can use it.
                    RandomKey = new Random().Next(1001, 999999);
                    // An existing GUID is kept, so a note being edited keeps the GUID it already
                    // had. Only an empty one gets a new upper-case GUID.
                    if (GuId_Transaction == "")
                        GuId_Transaction = Guid.NewGuid().ToString().ToUpper();

                    if (!isEdit)
                    {
                        long NewMasterID = Save();
                        bool checktransfer = true;
                        if (!checktransfer && NewMasterID > 0)
                            Msg = Resources.errorOccuredinTransferingTransactionsisServ;
                        if (NewMasterID > 0 && checktransfer)
                        {
                            // Only new notes link pending orders, and this happens before the
                            // commit so that both are saved or lost together.
                            if (StrPendingOrdListMasterIDs != "")
                            {
                                SaveConvertedTransactions(NewMasterID);
                            }
                            // If the commit itself fails, the transaction is rolled back here
                            // rather than left open.
                            if (ZenbeVia.DB.CommitTrans())
                            {
                                ZenbeVia.General.SaveUserActions("Save New" + VOUCHERTYPE + "FormType" + FORMTYPE + "Number:" + txtVrPrefix.Text + txtVrNumber.Text + "", "Save", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked) PrintVoucher(NewMasterID);
                                ClearControls(true);
                                isInvokingTrans = false;
                                GetNextVrNo();
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "");
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "");
                        }
                    }
                    else
                    {
                        // The edit path matches the new-note path, except that no pending-order
                        // links are written.
                        long NewMasterID = Save();
                        bool checktransfer = true;
                        if (!checktransfer && NewMasterID > 0)
                            Msg = Resources.errorOccuredinTransferingTransactionsisServ;
                        if (NewMasterID > 0 && checktransfer)
                        {
                            if (ZenbeVia.DB.CommitTrans())
                            {
                                ZenbeVia.General.SaveUserActions("Save Changed++" + VOUCHERTYPE + "++FormType++" + FORMTYPE + "++Number++" + txtVrPrefix.Text + txtVrNumber.Text + "", "Save", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked) PrintVoucher(NewMasterID);
                                ClearControls(true);
                                isInvokingTrans = false;
                                GetNextVrNo();
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "");
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "");
                        }
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox(Resources.TransactionBeginFailed, "");
                }

            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }      
        /// <summary>
        /// Derives a selling price from the current row and writes it to the ExpDays cell. The Cost
        /// cell is divided by Qty, with 0 treated as 1, to get a unit cost. The MRP cell is used as
        /// a margin percentage on top of that cost. For example, Cost 500, Qty 10 and MRP 20 give a
        /// unit cost of 50 and a price of 60, which is written as "60.00" if MarginRoundTo leaves
        /// it at 60.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double SP = 0, CostP = 0, Qty = 0, Margin = 0;
            CostP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Cost"].Value);
            Qty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
            Margin =ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value);
            SP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MSP"].Value);
            if (Qty == 0)
                Qty = 1;
            CostP = (CostP / Qty);
            // A zero unit cost gives a price of 0, which the check below then refuses to write.
            if (CostP !=  0)
            {
                SP = CostP + (CostP * Margin) / 100.0;
            }
            else
            {
                SP = 0;
            }
            SP = ZenbeVia.General.RoundVal(SP, ZenbeVia.Settings.InventorySettings.MarginRoundTo);
            // The cell is changed only when both margin and price are positive. Otherwise any
            // existing value stays.
            if (Margin > 0 && SP > 0)
            {
             
                dgvInventory.CurrentRow.Cells["ExpDays"].Value = SP.ToString("0.00");
            }
        }

        /// <summary>
        /// Same lookup as GetPartyCode(int), but it uses the party currently selected in the combo.
        /// It returns "" for a null selection or when no row matches.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerID = " + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                return dt.Rows[0]["LedgerCode"].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// Calls CreateBatch first, then collects label jobs from the inventory grid into one
        /// BarCode object and prints them together. Any exception anywhere in the method is
        /// swallowed.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                CreateBatch();
                bool BarCodeCreated = false;
                BarCode objBrCode = new BarCode();
                string PartyCode = GetPartyCode();
                bool ChkAllRows = true;
                int i = 0;
                int j = 0;
                j = dgvInventory.Rows.Count;
                // Checks every row except the grid's last one. ChkAllRows stays true only if each
                // checked row has both an auto barcode and a product code.
                for (i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["AutoBarCode"].FormattedValue.ToString() == "")
                    {
                        ChkAllRows = false;
                        break;
                    }
                    if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "")
                    {
                        ChkAllRows = false;
                        break;
                    }
                }
                i = 0;
                // When every row is complete, the range shrinks to the current row only. Answering
                // No to the prompt cancels without printing.
                if (ChkAllRows)
                {
                    i = dgvInventory.CurrentRow.Index;
                    j = i + 1;
                    if (ZenbeVia.General.ShowMessageBox("Print only current row?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return;
                    }
                }
                // When not all rows are complete, the loop scans every row from 0 but stops at the
                // first row with an empty auto barcode.
                for (; i < j; i++)
                {
                    if (dgvInventory.Rows[i].Cells["AutoBarCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // In that case, only rows with an empty product code get labels. When
                    // ChkAllRows is true, the current row is taken regardless.
                    if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "" || ChkAllRows)
                    {
                        int Qty = 0;
                        // Rows already marked Printed are skipped, so pressing the button again
                        // does not duplicate their labels.
                        if (dgvInventory.Rows[i].Cells["LabelPrinted"].FormattedValue.ToString() == "Printed")
                            continue;
                        // The label count comes from Qty, or from BoxQty when Qty is 0. A row
                        // whose count is still 0 gets no labels.
                        Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                        if (Qty == 0)
                            Qty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["BoxQty"].FormattedValue.ToString()));
                        if (Qty > 0)
                        {
                            objBrCode.AutoBarCode = dgvInventory.Rows[i].Cells["AutoBarCode"].FormattedValue.ToString(); ;
                            objBrCode.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                            objBrCode.ProductName = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                            objBrCode.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                            objBrCode.Size = dgvInventory.Rows[i].Cells["BrandName"].FormattedValue.ToString();

                            // Prefixing "0" lets an empty cell parse as 0. For example, "" becomes
                            // "0" and "12.5" becomes "012.5", which is 12.5.
                            objBrCode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            objBrCode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["CostPackCharges"].FormattedValue.ToString());
                            objBrCode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString());
                            objBrCode.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["PrintMRP"].FormattedValue.ToString());
                            objBrCode.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                            objBrCode.SINo = (i + 1).ToString();
                            objBrCode.Qty = Qty;
                            objBrCode.PartyCode = PartyCode;
                            objBrCode.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            objBrCode.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                            objBrCode.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                            objBrCode.ExpDays = dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();
                            objBrCode.MfdDate = dgvInventory.Rows[i].Cells["BatchNoSupp"].FormattedValue.ToString();
                            objBrCode.VocuherNo = txtVrNumber.Text; ;
                            objBrCode.TransDate = dtpTransDate.Value.ToShortDateString();
                            // Queues Qty labels for this row on the shared BarCode object. The row
                            // is then marked Printed, even though actual printing happens after
                            // the loop.
                            objBrCode.AddLabels(Qty);
                            dgvInventory.Rows[i].Cells["LabelPrinted"].Value = "Printed";
                            BarCodeCreated = true;
                        }
                    }
                }

                // The queued labels print only if at least one row added some. Otherwise
                // EndPrinting runs instead of PrintLabel.
                if (BarCodeCreated)
                {
                    objBrCode.PrintLabel();
                }
                else
                {
                    objBrCode.EndPrinting();
                }
            }
            catch (Exception)
            {
            }
        }

    }
}
