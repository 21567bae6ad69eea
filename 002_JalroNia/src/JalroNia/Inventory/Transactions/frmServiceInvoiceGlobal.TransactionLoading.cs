/*
 * Loads a saved service invoice into the form, looking it up by voucher prefix, number, type and
 * form. The master row fills the header controls, the detail rows fill the inventory grid, and the
 * buttons are enabled according to user rights and the inventory-entry setting. The voucher number
 * box and the up/down buttons step the number and reload it. Text-change handlers recompute row
 * amounts and totals, and another method fills a product batch grid for the chosen warehouse.
 * InvTransMasterID is the state these methods share: LoadInvTransMaster sets it, and
 * loadInvTransactionDetails and DeleteInvTransaction act on it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using TaxProEInvoice.API;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

using ZenbeVia.Windows.Forms;
using ZenbeVia;

using IxdeNex;
using IxdeNex.Masters;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceInvoiceGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when a master row is found and its ID is positive; the details are
        /// then loaded into the grid. Returns false when no row is found or the ID is not positive.
        /// It also returns false when anything inside the try throws. The lookup call sits before
        /// the try, so an exception from it reaches the caller.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            // The grid and controls are cleared before the lookup, so a voucher number that is not
            // found leaves an empty form.
            dgvInventory.ClearGridView();
            System.Data.DataSet ds = new System.Data.DataSet();
            ClearControls(false);
            IxdeNex.Transaction.InventoryTransactionMaster InvTransM = new IxdeNex.Transaction.InventoryTransactionMaster();
            InvTransM.VoucherNumber = txtVrNumber.Text;
            InvTransM.VoucherPrefix = txtVrPrefix.Text;
            InvTransM.VoucherType = VOUCHERTYPE;
            InvTransM.VoucherForm = FORMTYPE;
            // Logged before the query, so every load attempt is recorded, including ones that find
            // nothing.
            ZenbeVia.General.SaveUserActions("Load Service Invoice:" + VOUCHERTYPE + "," + FORMTYPE + "," + txtVrPrefix.Text + txtVrNumber.Text, "Service Invoice", "Load", txtVrPrefix.Text + txtVrNumber.Text);
            ds = InvTransM.LoadInvTransactionMasterByVouchNo();
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Set before the other fields, so later detail loading and deletion use this
                    // transaction's ID.
                    InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();
                    // Keeps the loaded warehouse as a number alongside the combo selection.
                    LastWarehouseID = Convert.ToInt64(ds.Tables[0].Rows[0]["WarehouseID"].ToString());
                    cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["PartyID"].ToString();
                    // Both dates are parsed from their string form with Convert.ToDateTime, which
                    // uses the current culture.
                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionDate"].ToString());
                    txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0]["PartyAddress1"].ToString();
                    txtRefNo.Text = ds.Tables[0].Rows[0]["VoucherRefno"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["VoucherRefDate"].ToString());
                    txtMobileNo.Text = ds.Tables[0].Rows[0]["PartyPhone"].ToString();
                    // The second and third address lines go into fields, not visible controls.
                    Address2 = ds.Tables[0].Rows[0]["PartyAddress2"].ToString();
                    Address3 = ds.Tables[0].Rows[0]["PartyAddress3"].ToString();
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                    txtBillDiscount.Text = ds.Tables[0].Rows[0]["Discount"].ToString();
                    txtAdditionalAmount.Text = ds.Tables[0].Rows[0]["AdditionalAmount"].ToString();
                    txtSRAmount.Text = ds.Tables[0].Rows[0]["SRAmount"].ToString();
                    txtOrderCardNo.Text = ds.Tables[0].Rows[0]["TagNo"].ToString();

                    if (InvTransMasterID > 0)
                    {
                        // The record already exists, so Save stays off. Edit, Delete and Print are
                        // each switched on only if the user holds that right for FormCode.
                        btnSave.Enabled = false;

                        if (ZenbeVia.UserRights.HasEditRight(FormCode) == true)
                            btnEdit.Enabled = true;

                        if (ZenbeVia.UserRights.HasDeleteRight(FormCode) == true)
                            btnDelete.Enabled = true;

                        if (ZenbeVia.UserRights.HasPrintRight(FormCode) == true)
                            btnPrint.Enabled = true;

                        DisableControls();
                        // When the inventory-entry setting is off, Save, Edit and Delete are
                        // forced off even if the user has the rights. Print is left as the rights
                        // set it.
                        if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        loadInvTransactionDetails();
                        return true;
                    }
                }
                else
                {
                    // No matching row, so the order card box is cleared and the method falls
                    // through to return false.
                    txtOrderCardNo.Text = "";
                }
                return false;
            }
            catch (Exception ex)
            {
                // Any exception while filling the fields is swallowed and reported only as false.
                return false;
            }
        }
        /// <summary>
        /// Reads the detail rows for InvTransMasterID and writes one grid row per detail row,
        /// starting at grid row 0. This relies on the grid having been cleared first, as
        /// LoadInvTransMaster does. Auto summary is off while the grid is filled, then recomputed
        /// once, and CalculateTotal updates the invoice totals.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string strNumericFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster InvTransM = new IxdeNex.Transaction.InventoryTransactionMaster();
                InvTransM.InvTransactionMasterID = InvTransMasterID;
                ds = InvTransM.LoadInvTransactionDetailsInvTransactionMasterID();
                dgvInventory.ShowAutoSummary = false;
                // DataGridViewRowCollection.Add(int) throws for a count below 1, so rows are only
                // added when there is at least one detail row.
                if (ds.Tables[0].Rows.Count > 0)
                    dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The row header shows a 1-based serial number.
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["PRODUCT_ID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["CODE"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["LOCATION"].Value = ds.Tables[0].Rows[i]["LocationCode"].ToString();
                    dgvInventory.Rows[i].Cells["PRODUCT_NAME"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["HSNCODE"].Value = ds.Tables[0].Rows[i]["HSNCode"].ToString();
                    // QTY and DISPLAYQTY both take Qty rounded to 4 places. The unit ID travels in
                    // DISPLAYQTY's Tag.
                    dgvInventory.Rows[i].Cells["QTY"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Qty"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["DISPLAYQTY"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Qty"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["DISPLAYQTY"].Tag = ds.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["UNIT"].Value = ds.Tables[0].Rows[i]["Unit"].ToString();
                    dgvInventory.Rows[i].Cells["UNITPRICE"].Value = ds.Tables[0].Rows[i]["Rate"].ToString();
                    dgvInventory.Rows[i].Cells["DISCOUNT"].Value = ds.Tables[0].Rows[i]["Discount"].ToString();
                    dgvInventory.Rows[i].Cells["TAXTYPE"].Value = ds.Tables[0].Rows[i]["TaxType"].ToString();
                    dgvInventory.Rows[i].Cells["VATPERC"].Value = ds.Tables[0].Rows[i]["TaxPerc"].ToString();
                    dgvInventory.Rows[i].Cells["VATAMOUNT"].Value = ds.Tables[0].Rows[i]["TaxAmount"].ToString();
                    dgvInventory.Rows[i].Cells["EXPIRYDATE"].Value = ds.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells["DESCRIPTION"].Value = ds.Tables[0].Rows[i]["Description"].ToString();
                    dgvInventory.Rows[i].Cells["AMOUNT"].Value = ds.Tables[0].Rows[i]["Amount"].ToString();
                    // Tax-inclusive amount is worked out here rather than read from the database.
                    // For example, Amount 250 and TaxPerc 18 give 250 × 1.18 = 295.00, rounded to
                    // 2 places.
                    dgvInventory.Rows[i].Cells["TOTIPAMOUNT"].Value = Math.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Amount"].ToString()) * (1 + Convert.ToDouble(ds.Tables[0].Rows[i]["TaxPerc"].ToString()) / 100), 2);
                    dgvInventory.Rows[i].Cells["BATCHNO"].Value = ds.Tables[0].Rows[i]["BatchNo"].ToString();
                    dgvInventory.Rows[i].Cells["NARRATION"].Value = ds.Tables[0].Rows[i]["RowNarration"].ToString();

                    dgvInventory.Rows[i].Cells["TAGNO"].Value = ds.Tables[0].Rows[i]["TagNo"].ToString();

                    dgvInventory.Rows[i].Cells["MRP"].Value = ds.Tables[0].Rows[i]["MRP"].ToString();
                    dgvInventory.Rows[i].Cells["MKTPRICE"].Value = ds.Tables[0].Rows[i]["MarketPrice"].ToString();
                    dgvInventory.Rows[i].Cells["SPLDISCRATE"].Value = ds.Tables[0].Rows[i]["SpecialDiscountRate"].ToString();
                    dgvInventory.Rows[i].Cells["DISCRATE"].Value = ds.Tables[0].Rows[i]["DiscountRate"].ToString();
                    dgvInventory.Rows[i].Cells["COSTPRICE"].Value = ds.Tables[0].Rows[i]["CostPrice"].ToString();
                    dgvInventory.Rows[i].Cells["RTPRICE"].Value = ds.Tables[0].Rows[i]["PurchaseRate"].ToString();
                    dgvInventory.Rows[i].Cells["SALESRATE"].Value = ds.Tables[0].Rows[i]["SalesRate"].ToString();
                    dgvInventory.Rows[i].Cells["COMPANYCODE"].Value = ds.Tables[0].Rows[i]["CompanyCode"].ToString();
                    dgvInventory.Rows[i].Cells["MAGAZINECODE"].Value = ds.Tables[0].Rows[i]["MagazineCode"].ToString();
                    dgvInventory.Rows[i].Cells["YEARCODE"].Value = ds.Tables[0].Rows[i]["YearCode"].ToString();
                    dgvInventory.Rows[i].Cells["DESIGNCODE"].Value = ds.Tables[0].Rows[i]["DesignCode"].ToString();
                    dgvInventory.Rows[i].Cells["REMINDER"].Value = ds.Tables[0].Rows[i]["ReminderCount"].ToString();
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
                // Summary is turned back on before the message, so the grid keeps showing
                // summaries. Rows already filled stay in the grid.
                dgvInventory.ShowAutoSummary = true;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the transaction identified by InvTransMasterID and returns the result of
        /// Delete(). Any exception becomes false. There is no confirmation step here.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster InvTransM = new IxdeNex.Transaction.InventoryTransactionMaster();
                InvTransM.InvTransactionMasterID = InvTransMasterID;
                if (InvTransM.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Only KeyCode is checked, so the A and D keys act with or without modifiers.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {//add
                // Inserts one empty row at the current row's position, which pushes the current
                // row down.
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    // The current row is removed only after the user confirms.
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the active parties into dsPartyMaster. Nothing is rebound to controls here.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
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
        /// If the validated cell lies below the first free row, focus moves back to the same column
        /// in the first free row. This keeps entry from skipping past it.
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
        /// Down steps the voucher number back, Up steps it forward, and Return reloads the number
        /// as typed. Each case then loads that voucher.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    {
                        // Down only acts while the number is above 1, so it never goes below 1.
                        // For example, "5" becomes "4" and is loaded, but "1" stays as it is.
                        if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                        {
                            txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                            try
                            {
                                // Load failures while stepping are ignored, so the form just shows
                                // whatever state the load left.
                                LoadInvTransMaster();
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                        break;
                    }
                case Keys.Up:
                    {
                        // There is no upper bound. Stepping past the last saved voucher loads
                        // nothing and leaves a cleared form.
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception ex)
                        {

                        }
                        break;
                    }
                case Keys.Return:
                    {
                        // Unlike the step cases, this call has no catch, so an exception here
                        // reaches the caller.
                        LoadInvTransMaster();
                        break;
                    }
            }
        }
        /// <summary>
        /// Sends the button click through the same key handler by faking an Up key. The button name
        /// is not used.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same as the up click, but fakes a Down key to step the voucher number back.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Quantity, unit price, discount and VAT-percentage changes each recompute the row amount
        /// on every keystroke.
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
        /// <summary>
        /// Initialize runs first, so the controls are ready before the default credit account is
        /// selected from DefaultServiceAccount. The form entry is then logged.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            cbCreditAccount.SelectedValue = Convert.ToInt32("" + ZenbeVia.Settings.AccountsSettings.DefaultServiceAccount.ToString());
            ZenbeVia.General.SaveUserActions("Entered Service Invoice Form", "Form Open", "", txtVrPrefix.Text + txtVrNumber.Text);
            // Unless batches are tracked by batch number, the in-search checkbox is cleared before
            // SetInsearchOption applies it.
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != ZenbeVia.General.ProductBatchCriteria.BatchNumber)
                chkInSearch.Checked = false;

            SetInsearchOption();
            ShowClearDetailsAfterSave();
        }
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            // Any change to the bill discount text recomputes the invoice totals.
            CalculateTotal();
        }
        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a batch row passes its details on through ProductBatchDetailsToGrid.
            ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// Returns true only when the product has batches in the selected warehouse. The data
        /// source is cleared first, so a false result leaves no old batches showing.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                System.Data.DataSet ds = new System.Data.DataSet();
                // With no warehouse selected, the string is empty and Convert.ToInt64 throws
                // FormatException. That exception is caught below and the method returns false.
                ds = new Products().GetProductBatches(ProductID, Convert.ToInt64("" + cbWarehouse.SelectedValue?.ToString()));

                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // The product ID and PRATE columns stay in the bound data but are hidden
                        // from view.
                        dgvProductBatches.Columns["Product_ID"].Visible = false;
                        dgvProductBatches.Columns["PRATE"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            // Reached on an empty result, on a missing table, or after any exception.
            return false;
        }
    }
}
