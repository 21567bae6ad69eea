/*
 * Backs a sales-discount entry form: it loads a saved sales invoice by its typed number, fills the
 * header controls and hands the matching sales lines to a return-loading window that writes into
 * dgvInventory. Grid, voucher-number and batch-panel handlers keep entry rows contiguous, step
 * through vouchers and copy a chosen batch into the current row. Editing quantity, price, discount
 * or VAT fields re-runs the row calculation, and bill discount re-runs the total. The helpers at
 * the end split a weighing barcode into the item code and a quantity or price held in its trailing
 * digits.
 */
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesDiscount : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when a master row with a positive InvTransactionMasterID is found and
        /// its details load has been started. It returns false on no table, no row, a zero ID or
        /// any exception, such as a missing column.
        /// </summary>
        private bool LoadSalesTransMaster()
        {
            // ClearControls(false) also wipes the invoice number, so the number is saved first and
            // restored afterwards so that it can drive the lookup below.
            string savedRecNum = txtSalesInvoiceNumber.Text;
            ClearControls(false);
            txtSalesInvoiceNumber.Text = savedRecNum;
            dgvInventory.ClearGridView();


            DataSet ds = new DataSet();
            InventoryTransactionMaster invTrans = new InventoryTransactionMaster();
            invTrans.VoucherNumber = txtSalesInvoiceNumber.Text;
            invTrans.VoucherPrefix = txtSIPrefix.Text;
            // The voucher form depends on the tax setting: "ACCPRIDISCINVOICE" when taxes are
            // maintained, otherwise the form's FORMTYPE.
            invTrans.VoucherType = "ACCPRIDISC";
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                invTrans.VoucherForm = "ACCPRIDISCINVOICE";
            }
            else invTrans.VoucherForm = FORMTYPE;
            ZenbeVia.General.SaveUserActions("Opened Debit Note Entry Form. " +
"\nVoucher Type   :" + VOUCHERTYPE + "\nvoucher form   :" + FORMTYPE +
 "\nVoucher Prefix :" + txtSIPrefix.Text + txtVrNumber.Text, "ACCOUNTS", "Transaction", txtVrPrefix.Text + txtVrNumber.Text);
            ds = invTrans.LoadInvTransactionMasterByVouchNo(false, 0);

            //load master details
            long TransactionMasterID = 0;
            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        TransactionMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryMasterID"].ToString();
                        cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["SalesMan"].ToString();
                        cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();

                        txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                        txtAddress.Text = ds.Tables[0].Rows[0]["Remark"].ToString();

                        // Buttons are first all disabled, then Save is turned back on only for
                        // users with add rights. The inventory-entry setting then overrides that
                        // and disables everything again. isEdit is cleared, so a later save is not
                        // treated as an edit.
                        if (TransactionMasterID > 0)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                            if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                            isEdit = false;
                            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }
                            loadSalesTransactionDetails(TransactionMasterID);
                            txtData.Visible = false;
                            return true;


                        }

                        else
                        {
                            return false;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }
        /// <summary>
        /// Turns on the grid's auto summary and recalculates it before CalculateTotal, so the form
        /// total is worked out after the grid summary is refreshed.
        /// </summary>
        public void CalculateRowForSelectedItemReturn()
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            this.CalculateTotal();
        }
        /// <summary>
        /// Pending "SDISC" lines are looked up by the invoice number text, not by the ID passed in.
        /// A non-numeric number makes Convert.ToInt64 throw, and the empty catch then quietly skips
        /// the load.
        /// </summary>
        private void loadSalesTransactionDetails(long SalesTransMasterID)
        {
            string numericFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                System.Data.DataSet ds1 = new System.Data.DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster invTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
                invTrans.InvTransactionMasterID = SalesTransMasterID;
                // FORMTYPE is a shared field, so this assignment also changes the form type used
                // by any later call that reads it.
                if (ZenbeVia.Settings.MainSettings.MaintainTaxes) FORMTYPE = "TAXPROSALESINVOICE";
                // When DBID_VALUE is "NAH", the _Garrirel variant of the pending-details query is
                // used. Both variants take the same arguments.
                if (ZenbeVia.General.DBID_VALUE == "NAH")
                {
                    ds1 = invTrans.SelectPendingTransDeatilsByVoucherNumber_Garrirel("SDISC", Convert.ToInt64(txtSalesInvoiceNumber.Text), FORMTYPE, "");
                }
                else
                {
                    ds1 = invTrans.SelectPendingTransDeatilsByVoucherNumber("SDISC", Convert.ToInt64(txtSalesInvoiceNumber.Text), FORMTYPE, "");
                }
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    long MasterInvID = Convert.ToInt64(ds1.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    // The return-loading window gets this form and dgvInventory by reference, and
                    // it is shown non-modally. So this method returns before any lines have been
                    // chosen.
                    frmLoadSalesForReturn Sales = new frmLoadSalesForReturn(this, MasterInvID, ref dgvInventory);

                    Sales.Show();


                }

            }
            catch (Exception ex)
            {
            }

        }


        /// <summary>
        /// Deletes the transaction named by the InvTransMasterID field. It reports Delete()'s
        /// result and maps any exception to false.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster invTrans = new InventoryTransactionMaster();
                invTrans.InvTransactionMasterID = InvTransMasterID;
                if (invTrans.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            // A inserts one blank row at the current row index, which pushes the current row down.
            // D deletes the current row only after the user confirms.
            if (e.KeyCode == System.Windows.Forms.Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);

                }
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // dsPartyMaster is replaced with a fresh list of active parties before RefreshCombo
            // runs.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            this.RefreshCombo();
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

        /// <summary>
        /// Keeps entry rows contiguous by sending the cursor back when a cell is left below the
        /// first free row. For example, with FirstFreeRow 3, leaving a cell in row 5 moves the
        /// cursor to the same column in row 3.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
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

        /// <summary>
        /// Down steps to the previous voucher only while the number is above 1, so "5" becomes "4"
        /// and "1" stays as it is. Up has no upper limit. Up and Down swallow load errors, but
        /// Return lets them propagate.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Down:
                    if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster(VOUCHERTYPE, true);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    break;
                case System.Windows.Forms.Keys.Up:
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster(VOUCHERTYPE, true);
                    }
                    catch (Exception ex)
                    {
                    }
                    break;
                case System.Windows.Forms.Keys.Return:
                    LoadInvTransMaster(VOUCHERTYPE, true);
                    break;
            }
        }

        /// <summary>
        /// The spinner buttons reuse the key handler by sending it a synthetic Up or Down key
        /// event.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(System.Windows.Forms.Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(System.Windows.Forms.Keys.Down));
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Each of the quantity, unit price, discount and VAT fields recalculates the row amount on
        /// every keystroke.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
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
            Initialize();
            ZenbeVia.General.SaveUserActions("Opened Debit Note Entry Frm ", "ACCOUNTS", "Transaction", txtVrPrefix.Text + txtVrNumber.Text);
            // The in-search box is unchecked unless the batch criteria setting is "P".
            // SetInsearchOption runs after this so that it sees the final checkbox state.
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "P")
                chkInSearch.Checked = false;
            SetInsearchOption();
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// Returns true only when batches were found and bound. Clearing the DataSource first means
        /// that an empty result or an error leaves the batch grid blank rather than showing the
        /// previous product's batches.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet();
                Products products = new Products();
                // The selected warehouse ID is passed, and with no warehouse selected the value
                // becomes -99999.
                ds = products.GetProductBatches(ProductID, Convert.ToInt64(string.IsNullOrEmpty(cbWarehouse.SelectedValue?.ToString()) ? "-99999" : cbWarehouse.SelectedValue.ToString()));
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        // The batch grid is stretched to its panel, and the two ID columns are
                        // hidden from view while staying available in the bound data.
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["WarehouseID"].Visible = false;
                        dgvProductBatches.Columns["MasterBatchID"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }
        /// <summary>
        /// Copies the selected batch's number and expiry, as displayed, into the current inventory
        /// row and resets BatchMasterID to "0". Product details are then reloaded for that row. If
        /// anything throws, such as no current row, the batch panel stays open.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long cellBatchId = 0;
            try
            {
                dgvInventory.CurrentRow.Cells["BatchMasterID"].Value = "0";
                dgvInventory.CurrentRow.Cells["BatchNumber"].Value = dgvProductBatches.CurrentRow.Cells["BatchNumber"].FormattedValue.ToString();

                dgvInventory.CurrentRow.Cells["ExpiryDate"].Value = dgvProductBatches.CurrentRow.Cells["ExpiryDate"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Return picks the batch. Escape closes the panel and returns focus to txtData.
            // Backspace removes the last character of txtData and puts the caret at the end, but
            // only when more than one character is left.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                ProductBatchDetailsToGrid();
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Back)
            {
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Without a check digit, the last five characters are the quantity, with a decimal point
        /// after the first two. For example, "1234567890" gives Qty 67.89 and barcode "12345". With
        /// a check digit, the first and last characters are stripped first.
        /// </summary>
        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty, bool HasCheckDigit = false)
        {
            try
            {
                // Because this trim is written to the ref barcode at once, a code shorter than
                // five characters after trimming throws later and leaves barcode shortened but Qty
                // unchanged.
                if (HasCheckDigit)
                {
                    barcode = barcode.Substring(1, barcode.Length - 2);
                }
                string barcode1 = "", barcode2 = "";
                barcode1 = barcode.Substring(barcode.Length - 5);
                barcode2 = barcode.Substring(0, barcode.Length - 5);
                barcode1 = barcode1.Substring(0, 2) + "." + barcode1.Substring(2);
                Qty = ZenbeVia.General.Val(barcode1);
                barcode = barcode2;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// With a check digit, the first and last characters are stripped and the last five are
        /// read as 3.2 digits. For example, "0123456789" gives inner "12345678", Price 456.78 and
        /// barcode "123".
        /// </summary>
        private void GetPriceAndBarcodeWhegingBarcode(ref string barcode, ref double Price, bool HasCheckDigit = false)
        {
            try
            {
                if (HasCheckDigit)
                {
                    barcode = barcode.Substring(1, barcode.Length - 2);
                    string barcode1 = "", barcode2 = "";
                    barcode1 = barcode.Substring(barcode.Length - 5);
                    barcode2 = barcode.Substring(0, barcode.Length - 5);
                    barcode1 = barcode1.Substring(0, 3) + "." + barcode1.Substring(3);
                    Price = ZenbeVia.General.Val(barcode1);
                    barcode = barcode2;
                }
                else
                {
                    // Without a check digit, the last six characters are read as 4.2 digits. For
                    // example, "123456789012" gives Price 7890.12 and barcode "123456". If the
                    // code is too short, the exception is swallowed and Price keeps its incoming
                    // value.
                    string barcode1 = "", barcode2 = "";
                    barcode1 = barcode.Substring(barcode.Length - 6);
                    barcode2 = barcode.Substring(0, barcode.Length - 6);
                    barcode1 = barcode1.Substring(0, 4) + "." + barcode1.Substring(4);
                    Price = ZenbeVia.General.Val(barcode1);
                    barcode = barcode2;
                }
            }
            catch (Exception ex)
            {

            }
        }

    }
}
