/*
 * Handles the service return form's buttons and its grid entry. Delete and Edit first ask the
 * transaction master whether another session holds the voucher in edit mode. An empty answer lets
 * them go on; otherwise the semicolon-separated lock text is shown. Save and Delete run Save() or
 * DeleteInvTransaction() between DB.BeginTrans and CommitTrans or RollbackTrans, then log the
 * action and clear the form. Entering a grid cell lays the txtData box over it, and each change of
 * that text is written back into the cell. In the Qty column the text also drives a product popup,
 * from which Return opens the batch grid.
 */
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceReturn : ZenbeVia.Windows.Forms.Form
    {

        #region BaseEventprocedures

        /// <summary>
        /// Deletes the loaded voucher only when four things hold: no other session has it in edit
        /// mode, an ID is loaded, its previous transaction date is after the closed date, and the
        /// user confirms.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            IxdeNex.Transaction.InventoryTransactionMaster _InvTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            // TType puts "1" in front of the numeric ServicesInvoice value, parses the result as
            // Int16 and turns it back into a string, so a type value of 7 gives "17".
            // Convert.ToInt16 throws if the joined digits go past 32767.
            _InvTransactionMaster.TType = Convert.ToInt16("1" + ((int)IxdeNex.Enums.VoucherType.ServicesInvoice)).ToString();
            _InvTransactionMaster.InvTransactionMasterID = InvTransMasterID;

            string ea = "";
            // An empty string means the voucher is free. Any other result is lock text that is
            // split on ';' below.
            ea = _InvTransactionMaster.SelectTransactionEditMode();

            if (ea == "")
            {
                // An InvTransMasterID of zero or less means no saved voucher is loaded, so nothing
                // happens.
                if (InvTransMasterID > 0)
                {
                    // The dates are compared by day only, so a PrevTransDate on or before the
                    // closed date blocks the delete. The message shows the day after the closed
                    // date.
                    if (new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("").Date >= PrevTransDate)
                    {
                        General.ShowMessageBox("Entries upto " + new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("").Date.AddDays(1).Date.ToShortDateString() + " Are Closed", "Briterel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    else
                    {
                        if (General.ShowDeleteMessage() != DialogResult.Yes)
                        { return; }
                        else
                        {
                            #region Code to delete the corresponing Accounts transactions

                            // If the transaction cannot be opened, the user sees a connection
                            // error and nothing is deleted.
                            if (!DB.BeginTrans(""))
                            {
                                General.ShowMessageBox("Connection Error, Try again!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            else
                            {
                                // The delete runs inside the open transaction. True commits it;
                                // false rolls it back, so no partial delete is kept.
                                if (DeleteInvTransaction())
                                {
                                    // The log text reads the voucher prefix and number from the
                                    // text boxes, so it must be written before ClearControls(true)
                                    // empties them.
                                    General.SaveUserActions("Delete Transaction : " + VOUCHERTYPE + " (" + FORMTYPE + ") " +
                                                                    this.txtVrPrefix.Text + this.txtVrNumber.Text, ActionType.Delete, FormCode);
                                    DB.CommitTrans();
                                    ClearControls(true);

                                }
                                else
                                {
                                    DB.RollbackTrans();
                                }
                            }

                            #endregion
                        }


                    }

                }
            }
            else
            {
                // Part 1 of the lock text is shown as the user, and parts 0 and 2 as the time.
                // Text with fewer than three parts would throw IndexOutOfRangeException here.
                string[] val = ea.Split(';');
                General.ShowMessageBox("This Sales Entry is Being Edited : By " + val[1] + " since " + val[0] + "" + val[2], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Switches the form to edit mode for the loaded voucher when no lock is found. It then
        /// writes this session's lock through UpdateTransactionEditMode, so Delete and Edit in
        /// other sessions see a non-empty edit mode.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {

            IxdeNex.Transaction.InventoryTransactionMaster _InvTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();

            _InvTransactionMaster.TType = Convert.ToInt16("1" + ((int)IxdeNex.Enums.VoucherType.ServicesInvoice)).ToString();

            _InvTransactionMaster.InvTransactionMasterID = InvTransMasterID;

            string ea = "";
            ea = _InvTransactionMaster.SelectTransactionEditMode();

            if (ea == "")
            {
                isEdit = true;
                EnableControls();

                // The job card number stays fixed while an existing voucher is edited.
                txtJobCardNumber.Enabled = false;

                // Save is turned on only with the edit right, and Delete, Print and Edit are
                // turned off. The voucher under edit can then only be saved or cleared.
                if (UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                // The lock text is machine name, user name and current time, joined by two spaces.
                _InvTransactionMaster.EditRemarks = Environment.MachineName + "  " + General.LOGGED_USERNAME + "  " + DateTime.Now.ToString();
                _InvTransactionMaster.UpdateTransactionEditMode();
            }
            else
            {
                string[] val = ea.Split(';');
                General.ShowMessageBox("This Sales Entry is Being Edited : By " + val[1] + " since " + val[0] + "" + val[2], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }




        }

        /// <summary>
        /// Refuses while SYNCSTATUS is non-empty, then validates and opens a transaction. Save()
        /// returns the master ID: a positive ID is committed, while any other value or a failed
        /// commit rolls back. The new and edit branches differ only in their log text and action
        /// type.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Another Sync Operation is Running.", "Briterel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Set before Validate() runs and not reset in this method.
            IsSaveClicked = true;

            if (Validate())
            {

                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Connection Error, Try again!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); return;
                }
                else if (!isEdit)
                {



                    // New voucher branch: logged as Save with "Save Transaction" text.
                    long InvMasterID = Save();
                    if (InvMasterID > 0)
                    {
                        // Saving is done only when the commit succeeds; a failed commit is rolled
                        // back below.
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            General.SaveUserActions("Save Transaction : " + VOUCHERTYPE + " (" + FORMTYPE + ") " +
                                             this.txtVrPrefix.Text + this.txtVrNumber.Text, ActionType.Save, FormCode);
                            // With Print After Save checked, the voucher prints at once; otherwise
                            // the user is asked.
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(InvMasterID);
                            if (!chkPrintAfterSave.Checked)
                            {
                                if (General.ShowMessageBox("Do You want to Print", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                { PrintVoucher(InvMasterID); }
                            }

                            // Clearing the form and resetting isEdit makes the next entry start as
                            // a new voucher.
                            ClearControls(true);
                            isEdit = false;

                        }
                        else
                        {
                            DB.RollbackTrans();

                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    // Edit branch: same flow, but logged as Update with "Edit Transaction" text.
                    long InvMasterID = Save();
                    if (InvMasterID > 0)
                    {
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            General.SaveUserActions("Edit Transaction : " + VOUCHERTYPE + " (" + FORMTYPE + ")" +
                                                                    this.txtVrPrefix.Text + this.txtVrNumber.Text, ActionType.Update, FormCode);
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(InvMasterID);


                            if (!chkPrintAfterSave.Checked)
                            {
                                if (General.ShowMessageBox("Do You want to Print", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                { PrintVoucher(InvMasterID); }
                            }

                            ClearControls(true);
                            isEdit = false;

                        }
                        else
                            DB.RollbackTrans();
                    }
                    else
                        DB.RollbackTrans();

                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region InventoryEvents
        
        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Works out the sales rate as the per-unit purchase rate plus the margin percent. Rate
        /// 120, Conversion 12 and Margin 25 give 10 + 2.5 = 12.5. Math.Round rounds the midpoint to
        /// even, giving 12, which is stored as "12.00".
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double PurchaseRate = 0, SalesRate = 0, Margin = 0, Conversion = 0;
            PurchaseRate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);
            Conversion = General.Val(dgvInventory.CurrentRow.Cells["Conversion"].Value);
            // A zero or blank conversion counts as 1, so the division never divides by zero.
            if (Conversion == 0) Conversion = 1;
            PurchaseRate = PurchaseRate / Conversion;
            Margin = General.Val(dgvInventory.CurrentRow.Cells["SalesMargin"].Value);
            // A zero per-unit rate gives a sales rate of 0, whatever the margin.
            if (PurchaseRate != 0)
            {
                SalesRate = PurchaseRate + ((PurchaseRate * Margin) / 100);
            }
            else
                SalesRate = 0;
            SalesRate = Math.Round(SalesRate);
            dgvInventory.CurrentRow.Cells["SalesRate"].Value = SalesRate.ToString("0.00");
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation only when the grand total label holds a non-zero number. Otherwise
        /// the form is cleared at once.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("The Current Voucher Will be Cleared. Continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    ClearControls(true);
                }
            }
            else
            {
                ClearControls(true);
            }
        }
        #endregion

        #region FormEvents

        /// <summary>
        /// Turns on the summary row. When the form is opened from another transaction with rows
        /// already loaded, summaries and totals are worked out at once.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
        }
        #endregion

        #region Query_Section
        /// <summary>
        /// Runs on every change of the overlay text and writes it into the current cell, chosen by
        /// column name.
        /// </summary>
        private void txtData_TextChanged(object sender, System.EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                // Changing the Services value recomputes the row amount straight away.
                case "Services":
                      
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
                case "Amount":
                    dgvInventory.CurrentRow.Cells["Amount"].Value = txtData.Text;
                    break;
                // Reverses CalculateMarginPerRow to get the margin from the sales rate. Rate 120,
                // Conversion 12 and SalesRate 12 give a unit rate of 10 and a margin of (12 / 10 -
                // 1) * 100, stored as "20.0000".
                case "Rate":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double svalue, ptvalue = 0, PurchaseRate = 0, SalesRate = 0, Margin = 0;
                    PurchaseRate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);
                    ptvalue = General.Val(dgvInventory.CurrentRow.Cells["Conversion"].Value);
                    SalesRate = General.Val(dgvInventory.CurrentRow.Cells["SalesRate"].Value);
                    if (ptvalue == 0) ptvalue = 1;
                    svalue = PurchaseRate / ptvalue;
                    // A zero per-unit rate gives margin 0 rather than dividing by zero.
                    if (svalue != 0)
                    {
                        Margin = (SalesRate / svalue - 1) * 100;
                    }
                    else
                    {
                        Margin = 0;
                    }
                    dgvInventory.CurrentRow.Cells["SalesMargin"].Value = Margin.ToString("0.0000");
                    break;
                // Non-empty text is used as a product search. The distinct ProductName, Barcode
                // and ProductID rows fill dgvProduct in a popup under the current cell; empty text
                // hides the popup.
                case "Qty":
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        DataTable dtProd = new DataTable();
                        dtProd = new Products().GetProductsForSalesTransactions(txtData.Text, false, "", false);
                        dgvProduct.DataSource = (dtProd.DefaultView.ToTable(true, "ProductName", "Barcode", "ProductID"));

                        // The popup's top is the grid's top plus the bottom of the cell's visible
                        // rectangle, which places it just under the cell.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // The visible columns take 70% and 28% of the popup width. ProductID is
                        // hidden but still read by dgvProduct_KeyDown.
                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * (0.7));
                        dgvProduct.Columns["Barcode"].Width = Convert.ToInt32(dgvProduct.Width * (0.28));
                        dgvProduct.Columns["ProductID"].Visible = false;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
            };
        }

        /// <summary>
        /// In the Qty, Rate, Services and Amount columns, keys go through General.IsNumeric; other
        /// columns are left unchecked here.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Qty":
                case "Rate":
                case "Services":
                case "Amount":
                    General.IsNumeric(sender, e);
                    break;
            };

        }
        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The row amount is recomputed each time any cell finishes validation.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {

            CalculateRowAmount();
        }


        /// <summary>
        /// Lays txtData over editable Services, Amount, Rate, Disc and Qty cells, loads it with the
        /// cell value and focuses it. Read-only columns and all other columns hide it and keep
        /// focus on the grid.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
                return;
            }
            else
            {
                // Moving to an editable cell closes any open product or batch popup.
                pnlProductBatches.Visible = false;
            }
            DataGridViewCell dc;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "Services":
                case "Amount":
                case "Rate":
                case "Disc":
                case "Qty":
                    {
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "Services")
                        {
                            // When settings forbid manual product selection, the Services cell is
                            // made read-only and skipped. It is made editable again when the
                            // setting allows it.
                            if (!ZenbeVia.Settings.InventorySettings.AllowMannualProductSelectionInSales)
                            {
                                dgvInventory.CurrentCell.ReadOnly = true;
                                txtData.Visible = false;
                                dgvInventory.Focus();
                                return;
                            }
                            else
                                dgvInventory.CurrentCell.ReadOnly = false;
                        }
                        dc = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        // The minimum size uses the clipped visible rectangle, while Width and
                        // Height use the full cell rectangle. Each is one pixel smaller than the
                        // cell.
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        // An empty cell gives an empty text box rather than a null.
                        if (dc.Value != null)
                        {
                            txtData.Text = dc.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        // The box is brought in front of the grid and its text selected, so typing
                        // replaces the cell value.
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                        break;
                    }
                default:
                    {
                        txtData.Visible = false;
                        dgvInventory.Focus();
                        break;
                    }
            };
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        #region Local_Events

        /// <summary>
        /// Loads the product's batches and labels them with the given name. Only when at least one
        /// batch row exists is the panel moved under the current cell and the product list swapped
        /// for the batch grid. Otherwise the popup stays as it was.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(
                    dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(
                    dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }

        }
        #endregion

        /// <summary>
        /// Return loads the batches for the selected row's hidden ProductID and shows them when any
        /// exist, labelled with the typed search text. Escape closes the popup and returns focus to
        /// txtData.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {


                    long ProdID = 0;
                    ProdID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(ProdID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }

                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes the last character only when more than one is left. The change
                // fires txtData_TextChanged again and reruns the search, and the caret goes back
                // to the end.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
    }
}
