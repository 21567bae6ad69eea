/*
 * Backs the goods receipt note form: it looks up party details in dsPartyMaster, runs the delete,
 * edit and save flows inside DB transactions, derives a margin price per grid row, and prints
 * barcode labels from dgvInventory rows. Form state ties these together: InvTransMasterID marks a
 * loaded transaction, IsInvoiced blocks changes, isEdit picks the save branch, and
 * StrPendingOrdListMasterIDs lists order IDs to link on a new save. The expected order is
 * btnEdit_Click setting isEdit and enabling Save, then btnSave_Click validating, saving, checking,
 * committing, clearing the form and fetching the next voucher number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Used as the voucher category argument and inside the text of every user-action log entry
        /// written here.
        /// </summary>
        private String VOUCHERTYPE = "GoodsReceiptNote";
        /// <summary>
        /// Appended after VOUCHERTYPE in log texts, e.g. "Saved : GoodsReceiptNote - I - " followed
        /// by the voucher prefix and number.
        /// </summary>
        String FORMTYPE = "I";


        #region ***** Controls *****
       private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        #endregion *** Controls ***

        #region LoadBatchGridToShowMultiProducts
        /// <summary>
        /// Fills the batch grid for the product and shows the batch panel under the current
        /// inventory cell only if at least one batch row exists. When batches exist,
        /// dgvInventory.CurrentCell must be set, or the positioning throws.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;

            if (dgvProductBatches.Rows.Count > 0)
            {
                // GetCellDisplayRectangle is relative to the grid, so the grid's Top is added:
                // grid top 100 plus cell bottom 60 puts the panel at 160, just below the cell.
                pnlProductBatches.Top = dgvInventory.Top + 
                    dgvInventory.
                    GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, 
                    dgvInventory.CurrentCell.RowIndex, true).Bottom;
              
                pnlProductBatches.Left = 
                    dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, 
                    dgvInventory.CurrentCell.RowIndex, true).Left;
               
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                // Focus goes to the batch grid and the product grid is hidden, so the user picks
                // from the batches with the keyboard.
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
        #endregion LoadBatchGridToShowMultiProducts

        #region cbParty_SelectedIndexChanged
        /// <summary>
        /// Mirrors the chosen party into the code combo, name, address and price category fields.
        /// It returns early while the combo reloads its list, so a rebuild does not trigger
        /// lookups. Any exception, such as a null SelectedValue, is swallowed and the fields stay
        /// as they were.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbParty.RefreshingList)
                return;

            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                // DefaultView is the table's shared view, so this RowFilter stays in effect for
                // every other user of that view until the next lookup replaces it.
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "MasterID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();

                if (dt.Rows.Count > 0)
                {
                     cbPartyCode.SelectedValue = dt.Rows[0]["Code"].ToString();
                     txtPartyName.Text = dt.Rows[0]["Alias"].ToString();
                     txtAddress.Text = dt.Rows[0]["Address1"].ToString();
                     txtAddress2.Text = dt.Rows[0]["Address2"].ToString();
                     // Price category is copied only when its combo is shown; a hidden combo keeps
                     // its value.
                     if (cbPriceCategory.Visible)
                         cbPriceCategory.SelectedValue = dt.Rows[0]["PriceCategoryID"].ToString();
                    
                }
                else
                {
                    // With no matching party, the text fields are blanked, but the price category
                    // keeps its last value.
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
        #endregion cbParty_SelectedIndexChanged

        #region GetPartyCode
        /// <summary>
        /// Returns the Code of the first party whose MasterID matches. When nothing matches,
        /// Rows[0] throws and the catch returns "".
        /// </summary>
        private string GetPartyCode(int LedgerID)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "MasterID=" + LedgerID.ToString();
                dt = dv.ToTable();

                return dt.Rows[0]["Code"].ToString();

            }
            catch (Exception)
            {
                return "";
            }
        }
        #endregion GetPartyCode

        #region GetLedgerIDByPartyCode
        /// <summary>
        /// Reverse lookup from party code to MasterID, returning 0 when the code is unknown or the
        /// ID isn't numeric. Null is treated as an empty code.
        /// </summary>
        private long GetLedgerIDByPartyCode(string LedgerCode)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                // Quotes are doubled so the code stays a single RowFilter string literal; for
                // example A'B becomes 'A''B'.
                dv.RowFilter = "Code='" + (LedgerCode ?? "").Replace("'", "''") + "'";
                dt = dv.ToTable();

                return Convert.ToInt64(dt.Rows[0]["MasterID"].ToString());

            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion GetLedgerIDByPartyCode

        #region txtCode_TextChanged
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            
        }
        #endregion txtCode_TextChanged

        private void btnGet_Click(object sender, EventArgs e)
        {
          
        }

        #region dgvProductBatches_Leave
        /// <summary>
        /// Hides the batch panel as soon as focus leaves the batch grid, so it never stays open
        /// over the inventory grid.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }
        #endregion dgvProductBatches_Leave

        #region CreateProductBatch
        private void CreateProductBatch()
        {
        
        }
        #endregion CreateProductBatch

        #region btnClose_Click
        /// <summary>
        /// Disposes the form only when the user answers Yes, but writes the "Closed" log entry
        /// whatever the answer.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes)
                base.Dispose();
            General.SaveUserActions("Closed : " + VOUCHERTYPE + " - " + FORMTYPE, "ScreenClosed", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        #endregion btnClose_Click

        private void btnLoad_Click(object sender, EventArgs e)
        {
          
        }

        #region btnPrint_Click
        /// <summary>
        /// Prints the transaction held in InvTransMasterID; any print error is swallowed without a
        /// message.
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
        #endregion btnPrint_Click

        #region btnDelete_Click
        /// <summary>
        /// Deletes only a loaded transaction (InvTransMasterID &gt; 0). A purchase bill, or a date
        /// that fails validation (result 0), stops it before the confirmation. After Yes, the
        /// delete runs in a DB transaction that commits on success and rolls back otherwise. If
        /// BeginTrans fails, nothing is reported.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (InvTransMasterID > 0)
            {
                if (IsInvoiced)
                {
                    General.ShowMessageBox("Transaction cannot be deleted,Since purchase bill created for this entry", "", MessageBoxButtons.OK,
    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
    return;
                }
                int CheckDate = General.ValiddateTransactionDate(dtpTransDate.Value,false);
                if (CheckDate == 0)
                {
                    return;
                }
                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    if (DB.BeginTrans("" ))
                    {
                        if (DeleteInvTransaction())
                        {
                            // The log entry is written before ClearControls, so the prefix and
                            // number still belong to the deleted voucher.
                            General.SaveUserActions("Deleted : " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Delete", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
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
        #endregion btnDelete_Click

        #region btnEdit_Click
        /// <summary>
        /// A date check result of 0 leaves the form as is. An invoiced entry only gets a message.
        /// Otherwise the form goes into edit mode, so the next save takes the edit branch of
        /// btnSave_Click.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            int CheckDate = General.ValiddateTransactionDate(dtpTransDate.Value,false);
            if (CheckDate == 0)
            {
            }
            else if (IsInvoiced)
            {
                General.ShowMessageBox("Transaction cannot be edited,Since purchase bill created for this entry", "", MessageBoxButtons.OK,
MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                isEdit = true;
                EnableControls();
                // Save is re-enabled only for users holding the edit right on this form. Delete,
                // print and edit stay disabled until the form is cleared.
                if (UserRights.HasEditRight(FormCode))
                    btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
            }
        }
        #endregion btnEdit_Click


        // TO update Converted Reference Masters in sales Order Tables..
        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            // Called from btnSave_Click while its transaction is still open, so the links commit
            // or roll back together with the new voucher.
            string[] strArr;
            strArr = StrPendingOrdListMasterIDs.Split(',');
            // The same branch ID goes into both branch arguments of the insert call.
            int iBranchId = (int)General.BRANCHID;
           
            for (int i = 0; i < strArr.Length; i++)
            {
                InventoryTransactionMaster objInvtrans = new InventoryTransactionMaster();
                // The "0" prefix lets empty list entries parse as 0 and be skipped; for example
                // "12,,15" yields 12, 0 and 15, so only two links are inserted.
                if (Convert.ToInt64("0" + strArr[i]) > 0)
                {
                    objInvtrans.InsertConvertedSOGDTransactions(General.BRANCHID, InvTransMasterID, Convert.ToInt64("0" + strArr[i]), iBranchId);
                }
            }
        }

        /// <summary>
        /// Saves in a DB transaction and commits only when Save returns an ID above 0 and the value
        /// check passes. Otherwise it rolls back and shows Msg if it is set. Saving is refused
        /// while SYNCSTATUS is non-empty. A failed BeginTrans is reported as the user being already
        /// logged in.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Connected to server, Changes are not allowed during these mode", "Error", MessageBoxButtons.OK,
     MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Msg is reset first so a message from an earlier attempt is never shown after this
            // one.
            Msg = "";
            if (Validate())
            {
                if (DB.BeginTrans("" ))
                {
                    // Random.Next excludes its upper bound, so the key falls between 1001 and
                    // 999998.
                    RandomKey = new Random().Next(1001, 999999);
                    // A GUID is created only when none is held, so a retry after a rollback reuses
                    // the same GUID.
                    if(GuId_Transaction=="")
                        GuId_Transaction = System.Guid.NewGuid().ToString().ToUpper();

                    if (isEdit == false)
                    {
                        long MasterID = Save();
                       
                        Boolean CheckTransaction = false;
                        // Checks the stored values for the new ID. When the save produced an ID
                        // but the check fails, the prepared message points the user to report 26.
                        CheckTransaction = General.CheckTransactionValuesCorrect(General.BRANCHID, MasterID);
                        if (!CheckTransaction && MasterID > 0)
                            Msg = "Please check report 26, items in this transaction could not be udpated correctly.";
                        // Both conditions must hold, so a saved but incorrect transaction still
                        // reaches the rollback below.
                        if (MasterID > 0 & CheckTransaction)
                        {
                            //==== Sales Ordr Converted Transaction Settings
                            if (StrPendingOrdListMasterIDs != "")
                            {
                                // Order links are written only for a new voucher, never in the
                                // edit branch.
                                SaveConvertedTransactions(MasterID);
                            }

                            // Printing, clearing, the reset of isInvokingTrans and isEdit, and
                            // fetching the next voucher number run only after a successful commit.
                            if (DB.CommitTrans())
                            {
                                General.SaveUserActions("Saved : " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Save", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked)
                                    PrintVoucher(MasterID);
                                ClearControls(true);
                                isInvokingTrans = false;
                                GetNextVrNo();
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "")
                                General.ShowMessageBox(Msg, "", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        // Mirrors the new-voucher branch, including the report 26 check, but
                        // writes no order links and logs the action as "Edited".
                        long MasterID = Save();
                        Boolean CheckTransaction = false;
                        CheckTransaction = General.CheckTransactionValuesCorrect(General.BRANCHID, MasterID);
                        if (!CheckTransaction && MasterID > 0)
                            Msg = "Please check report 26, items in this transaction could not be udpated correctly.";
                        if (MasterID > 0 & CheckTransaction)
                        {
                            if (DB.CommitTrans())
                            {
                                General.SaveUserActions("Edited : " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Edit", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked)
                                    PrintVoucher(MasterID);
                                ClearControls(true);
                                isInvokingTrans = false;
                                GetNextVrNo();
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "")
                                General.ShowMessageBox(Msg, "", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
                else
                {
                    General.ShowMessageBox("User already Logged in", "", MessageBoxButtons.OK,
        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }



        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
           
        }

        #region CalculateMarginPerRow
        /// <summary>
        /// Treats the Cost cell as the row total and divides it by Qty for a unit cost, using 1
        /// when Qty is 0. It adds Margin percent, rounds to MarginRoundTo and writes MSP only when
        /// both margin and result are positive. Example: Cost 500, Qty 10, Margin 20 gives 50 + 10
        /// = 60, so MSP becomes "60".
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double Price = 0;
            double d, m, NewPrice;
            Price = General.Val(dgvInventory.CurrentRow.Cells["Cost"].Value);
            d = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
            m = General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);
            NewPrice = General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value);
            if (d == 0)
                d = 1;
            Price = Price / d;
            if (Price == 0)
                NewPrice = 0;
            else
            {
                NewPrice = Price + ((Price * m) / 100);

            }
            NewPrice = General.RoundVal(NewPrice, ZenbeVia.Settings.InventorySettings.MarginRoundTo);
            if (m > 0 && NewPrice > 0)
            {
                dgvInventory.CurrentRow.Cells["MSP"].Value = NewPrice.ToString("0.##");
            }
        }
        #endregion CalculateMarginPerRow

        #region GetPartyCode
        /// <summary>
        /// Same lookup as GetPartyCode(int), but keyed on the current cbParty selection; no
        /// selection or no match gives "".
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "MasterID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();

                return dt.Rows[0]["Code"].ToString();

            }
            catch (Exception)
            {
                return "";
            }
        }
        #endregion GetPartyCode

        #region btnBarcode_Click
        /// <summary>
        /// Builds barcode labels from inventory rows and prints them, after calling CreateBatch
        /// first. If every row has a product name and barcode, the range narrows to the current row
        /// and a No to the prompt cancels. Otherwise rows from the top are scanned, and only rows
        /// without a barcode get labels. Any exception is swallowed, so labels added before it are
        /// never printed.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                CreateBatch();
                Boolean Print = false;

                JalroNia.General.BarCode B = new JalroNia.General.BarCode();

                string partycode = GetPartyCode();
                
                Boolean AllRowEntered = true;
                int StartRow = 0;
                int EndRow = dgvInventory.Rows.Count;
                // The scan skips the grid's last row and stops at the first row missing a product
                // name or barcode.
                for (int i = 0; i < dgvInventory.Rows.Count-1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                    {
                        AllRowEntered = false;
                        break;
                    }
                    if (dgvInventory.Rows[i].Cells["Barcode"].FormattedValue.ToString() == "")
                    {
                        AllRowEntered = false;
                        break;
                    }

                }

               if (AllRowEntered)
                {
                    StartRow = dgvInventory.CurrentRow.Index;
                    EndRow = StartRow + 1;

                    if (General.ShowMessageBox("Do you want Print Complete List ?", "Barcode ", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                        return;
                }

                // Without a complete list, EndRow is Rows.Count, and the break on a blank product
                // name stops the loop at the first unfilled row.
                for (int i = StartRow; i < EndRow; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                        break;
                    if (dgvInventory.Rows[i].Cells["Barcode"].FormattedValue.ToString() == "" ||
                                        AllRowEntered)
                    {
                        int Qty = 0;
                        // A quantity shown as "0" is skipped. A value that still parses to 0, such
                        // as a blank cell, takes its label count from the MSP cell instead.
                        if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString() == "0")
                            continue;

                        Qty = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                        if (Qty == 0)
                        {
                            Qty = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString()));
                        }
                        if (Qty > 0)
                        {
                            B.AutoBarCode = dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                            B.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                            B.ProductName = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                            // The "0" prefix makes a blank cell parse as 0 instead of throwing;
                            // the same is done for each price below.
                            B.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                            B.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                            B.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["PPrice"].FormattedValue.ToString());
                            // Label cost is the row cost plus its expense value, e.g. 40 + 5
                            // prints 45.
                            B.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString()) +
                                    Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["ExpenseValue"].FormattedValue.ToString());
                            B.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                            B.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            B.MSP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                            // Serial number is the 1-based grid row position, so row index 2
                            // prints "3".
                            B.SINo = (i + 1).ToString();
                            B.Qty = Qty;
                            B.PartyCode = partycode;
                            B.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            B.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                            B.ExpDate = dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                            B.ExpDays = dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                            B.MfdDate = dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();
                            B.VocuherNo = txtVrNumber.Text;
                            B.TransDate = dtpTransDate.Value.ToShortDateString();
                            // Adds Qty copies of the label built from the fields above, and the
                            // cleared BarCode cell then makes this row count as having no barcode
                            // on the next click.
                            B.AddLabels(Qty);
                            dgvInventory.Rows[i].Cells["BarCode"].Value = "";
                            Print = true;
                        }
                    }
                }
                // PrintLabel runs only when at least one row added labels; otherwise EndPrinting
                // closes the label job without printing.
                if (Print)
                {
                    B.PrintLabel();
                }
                else
                {
                    B.EndPrinting();
                }
              
            }
            catch (Exception)
            {
                
            }
        }
        #endregion btnBarcode_Click
    }

}
