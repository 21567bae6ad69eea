/*
 * Fills the current row of the inventory grid from a product lookup, keeps the party fields in
 * step with the party combo, and handles the form's buttons. Product rows come from Products, then
 * are narrowed in memory with DataView filters. Party lookups all share the default view of the
 * first table in dsPartyMaster, so each call replaces the filter left by the one before. Saving
 * and deleting run inside a ZenbeVia.DB transaction that is committed only on success. After a
 * commit the form is cleared and, after a save, the next voucher number is fetched.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using ZenleTo;
using ZenleTo;
using IxdeNex.Masters;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseEstimates : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fetches candidates by the Barcode cell and a product code (the ProductCode cell, or the
        /// barcode text when that cell is empty), then narrows them with up to three filters; the
        /// first row of the first non-empty result fills the row. For example, with Barcode "1052"
        /// and UseProductCode false, it tries ProductAutoId=1052, then Barcode='1052', then
        /// ProductCode='1052'.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dv = new DataView();
            string ProductCode = "";
            ProductCode = this.dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
            if (ProductCode == "")
                ProductCode = this.dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
            dv = new Products().GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString(), ProductCode, FORMTYPE).DefaultView;

            // Auto summary is switched off while many cells are written one by one, and restored
            // at the end, also on the early return when nothing matches.
            bool isShowAutoSummary = this.dgvInventory.ShowAutoSummary;
            this.dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
            {
                // General.Val turns the barcode text into a number, so this first try matches the
                // product's auto id rather than its barcode.
                dv.RowFilter = "ProductAutoId=" + General.Val(Convert.ToString(dgvInventory.CurrentRow.Cells["Barcode"].Value)).ToString();
            }
            else
            {
                // Single quotes are doubled so that a code with an apostrophe stays a valid filter
                // literal: O'Neil becomes 'O''Neil'.
                dv.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString().Replace("'", "''") + "'";
            }

            DataTable dt = dv.ToTable();

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Barcode='" + Convert.ToString(dgvInventory.CurrentRow.Cells["Barcode"].Value).Replace("'", "''") + "'";
                dt = dv.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ProductCode='" + Convert.ToString(dgvInventory.CurrentRow.Cells["Barcode"].Value).Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            // When no filter matches, both key cells are blanked. Focus goes to ProductName after
            // a barcode search, or back to Barcode after a product code search. Auto summary is
            // restored before the early return.
            if (dt.Rows.Count < 1)
            {
                dgvInventory.CurrentRow.Cells["Barcode"].Value = "";
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = "";
                if (!UseProductCode)
                    dgvInventory.CurrentCell = dgvInventory["ProductName", dgvInventory.CurrentCell.RowIndex];
                else
                    dgvInventory.CurrentCell = dgvInventory["Barcode", dgvInventory.CurrentCell.RowIndex];
                dgvInventory.ShowAutoSummary = isShowAutoSummary;
                return;
            }

            dgvInventory.CurrentRow.Cells["ProductCode"].Value = dt.Rows[0]["ProductCode"].ToString();
            dgvInventory.CurrentRow.Cells["ProductName"].Value = dt.Rows[0]["ProductName"].ToString();
            dgvInventory.CurrentRow.Cells["Specification"].Value = dt.Rows[0]["Specification"].ToString();
            dgvInventory.CurrentRow.Cells["Barcode"].Value = dt.Rows[0]["Barcode"].ToString();
            dgvInventory.CurrentRow.Cells["BatchCode"].Value = dt.Rows[0]["BatchCode"].ToString();
            dgvInventory.CurrentRow.Cells["ProductAutoId"].Value = dt.Rows[0]["ProductAutoId"].ToString();
            // The quantity is set to 1 only when the inventory setting asks for it; otherwise the
            // existing Quantity cell is left as it is.
            if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                dgvInventory.CurrentRow.Cells["Quantity"].Value = 1;

            dgvInventory.CurrentRow.Cells["TaxType"].Value = dt.Rows[0]["TaxType"].ToString();
            dgvInventory.CurrentRow.Cells["StAutoId"].Value = dt.Rows[0]["StAutoId"].ToString();
            dgvInventory.CurrentRow.Cells["ConversionUOM"].Value = dt.Rows[0]["ConversionUOM"].ToString();
            // The row takes the purchase unit and the purchase conversion rate, not any other unit
            // columns of the product.
            dgvInventory.CurrentRow.Cells["UOM"].Value = dt.Rows[0]["PurchaseUOM"].ToString();

            dgvInventory.CurrentRow.Cells["ConversionRate"].Value = dt.Rows[0]["PurchaseConversionRate"].ToString();
            dgvInventory.CurrentRow.Cells["node"].Value = dt.Rows[0]["node"].ToString();
            dgvInventory.CurrentRow.Cells["LTaxPer"].Value = dt.Rows[0]["LTax"].ToString();
            dgvInventory.CurrentRow.Cells["RateType"].Value = "";
            dgvInventory.CurrentRow.Cells["CSTaxPer"].Value = dt.Rows[0]["CSTax"].ToString();
            // ExpenseRate starts as PurchaseRate, formatted to two decimals. It is replaced below
            // when the price-category lookup returns a nonzero price.
            dgvInventory.CurrentRow.Cells["ExpenseRate"].Value = General.Val(dt.Rows[0]["PurchaseRate"].ToString()).ToString("0.00");
            double IDiscVal = 0;

            // This reads ProductAutoId and StAutoId from the cells just written above, so it must
            // run after those assignments.
            IDiscVal = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductAutoId"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["StAutoId"].Value));

            if (IDiscVal != 0)
            {
                // Unlike the default above, the price-category value is stored as a raw double,
                // without "0.00" formatting.
                dgvInventory.CurrentRow.Cells["ExpenseRate"].Value = IDiscVal;
            }

            dgvInventory.CurrentRow.Cells["MarginUlbValue"].Value = General.Val(dt.Rows[0]["MarginUlbValue"].ToString()).ToString("0.00");
            dgvInventory.CurrentRow.Cells["MarginNormalValue"].Value = General.Val(dt.Rows[0]["MarginNormalValue"].ToString()).ToString("0.00");

            dgvInventory.CurrentRow.Cells["TaxID"].Value = dt.Rows[0]["TAXID"].ToString();
            dgvInventory.CurrentRow.Cells["DiscPer"].Value = dt.Rows[0]["DiscPer"].ToString();
            // For tax types LOCAL, A-LOCAL or TRUE (compared trimmed and upper-cased), CSTaxPer is
            // forced to "0.00", overriding the value copied from CSTax.
            if (dt.Rows[0]["TaxType"].ToString().ToUpper().Trim() == "LOCAL" || dt.Rows[0]["TaxType"].ToString().ToUpper().Trim() == "A-LOCAL" || dt.Rows[0]["TaxType"].ToString().ToUpper().Trim() == "TRUE")
            {
                dgvInventory.CurrentRow.Cells["CSTaxPer"].Value = "0.00";
            }
            // The row header shows the 1-based row number, so row index 4 is labelled "5".
            dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

            
            // Focus moves to the column returned here. When the result is -1, it moves instead to
            // the first writable column of the next row.
            int Indx = dgvInventory.GetNextVisibleColumn("Barcode", dgvInventory.Columns["ProductName"].Index);
            if (Indx != -1)
            {
                dgvInventory.CurrentCell = dgvInventory[Indx, dgvInventory.CurrentCell.RowIndex];
            }
            else
            {
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
            }

            if (ZenbeVia.UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;


            // This check runs after the add-right check, so when the setting is off, Save, Edit
            // and Delete end up disabled even for a user with add rights.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            dgvInventory.ShowAutoSummary = isShowAutoSummary;

        }
        /// <summary>
        /// Looks up the selected party by LedgerID and copies its code, name and both address
        /// lines. The price category is copied only while that combo is visible. With no matching
        /// row, the text fields and the code combo text are cleared.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    cbPartyCode.SelectedValue = dt.Rows[0]["LedgerCode"].ToString();
                    txtPartyName.Text = dt.Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address"].ToString();
                    txtAddress2.Text = dt.Rows[0]["Address2"].ToString();
                    if (cbPriceCategory.Visible)
                        cbPriceCategory.SelectedValue = dt.Rows[0]["PriceCategoryID"].ToString();
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    txtAddress2.Text = "";
                    cbPartyCode.Text = "";
                }
            }
            catch (Exception err)
            { }
        }

        /// <summary>
        /// Returns the LedgerCode for the given LedgerID. When no row matches, Rows[0] throws, the
        /// exception is caught, and the result is an empty string.
        /// </summary>
        private string GetPartyCode(int LedgerID)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerID=" + LedgerID.ToString();
                dt = dv.ToTable();
                return dt.Rows[0]["LedgerCode"].ToString();
            }
            catch (Exception err)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the LedgerID for a ledger code, or 0 when no row matches or the lookup throws.
        /// </summary>
        private long GetLedgerIDByPartyCode(string LedgerCode)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerCode='" + LedgerCode + "'";
                dt = dv.ToTable();
                return Convert.ToInt64(dt.Rows[0]["LedgerID"].ToString());

            }
            catch (Exception err)
            {
                return 0;
            }
        }


        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The batch panel is hidden as soon as its grid loses focus.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;

        }

        private void CreateProductBatch()
        {
           
        }

       
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form is disposed only when the user answers Yes to the close prompt.
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();
            ZenbeVia.General.SaveUserActions("Closed " + VOUCHERTYPE + " - " + FORMTYPE, FormCode, (int)ZenbeVia.Common.General.ActivityLogType.add, txtVrPrefix.Text + txtVrNumber.Text);
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Temporarily saved rows for this voucher and form type are loaded into the grid by
            // reference. Totals are then recomputed from the loaded rows.
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref this.dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

      
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception err)
            {
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete acts only when InvTransMasterID is above zero, that is, when a saved voucher
            // is loaded.
            if (InvTransMasterID > 0)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    ZenbeVia.DB.BeginTrans();
                    // The delete and its activity log entry share one transaction. Success commits
                    // and clears the form; failure rolls back and leaves the form as it is.
                    if (DeleteInvTransaction())
                    {
                        ZenbeVia.General.SaveUserActions("Deleted " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, FormCode, (int)ZenbeVia.Common.General.ActivityLogType.add, txtVrPrefix.Text + txtVrNumber.Text);
                        ZenbeVia.DB.CommitTrans();
                        ClearControls(true);
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // isEdit routes the next save through the "Updated" branch. Edit, Delete and Print
            // stay disabled until that save clears the form.
            isEdit = true;
            EnableControls();
            if (ZenbeVia.UserRights.HasEditRight(FormCode))
                btnSave.Enabled = true;

            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both branches call Save and treat an id above zero as success. They differ only in
            // the action text written to the activity log.
            if (Validate())
            {
                ZenbeVia.DB.BeginTrans();
                if (!isEdit)
                {
                    long lInvtransId = Save();
                    if (lInvtransId > 0)
                    {
                        ZenbeVia.DB.CommitTrans();
                        ZenbeVia.General.SaveUserActions("Saved " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, FormCode, (int)ZenbeVia.Common.General.ActivityLogType.add, txtVrPrefix.Text + txtVrNumber.Text);
                        if (chkPrintAfterSave.Checked)
                            PrintVoucher(lInvtransId);
                        ClearControls(true);
                        // The next voucher number is fetched only after the form has been cleared.
                        GetNextVrNo();
                        isEdit = false;
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
                else
                {
                    long lInvtransId = Save();
                    if (lInvtransId > 0)
                    {
                        ZenbeVia.DB.CommitTrans();
                        ZenbeVia.General.SaveUserActions("Updated " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, FormCode, (int)ZenbeVia.Common.General.ActivityLogType.add, txtVrPrefix.Text + txtVrNumber.Text);
                        if (chkPrintAfterSave.Checked)
                            PrintVoucher(lInvtransId);
                        ClearControls(true);
                        GetNextVrNo();
                        isEdit = false;
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }

            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            CreateBatch();
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Divides MRP by Quantity to get a per-unit price, treating a quantity of 0 as 1. It then
        /// adds LCostRate as a percentage and rounds to MarginRoundTo. For example, MRP 240 and
        /// Quantity 2 give 120, and a margin of 10 gives 132.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double MRP = 0;
            double Quantity = 0;
            double Margin = 0;
            double ProdVAl = 0;

            MRP = General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value);
            Quantity = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);

            Margin = General.Val(dgvInventory.CurrentRow.Cells["LCostRate"].Value);
            // This ExpenseRate value is always overwritten below, so ExpenseRate has no effect on
            // the result.
            ProdVAl = General.Val(dgvInventory.CurrentRow.Cells["ExpenseRate"].Value);

            if (Quantity == 0)
                Quantity = 1;

            MRP = MRP / Quantity;

            if (MRP != 0)
            {
                ProdVAl = MRP + ((MRP * Margin) / 100);
            }
            else
                ProdVAl = 0;
            ProdVAl = General.RoundVal(ProdVAl, Settings.InventorySettings.MarginRoundTo);

            // MarginUlbValue is written only when both the margin and the result are positive;
            // otherwise the cell keeps its old value.
            if (Margin > 0 && ProdVAl > 0)
            {
                dgvInventory.CurrentRow.Cells["MarginUlbValue"].Value = ProdVAl.ToString("0.00");
            }
        }

        /// <summary>
        /// Works like GetPartyCode(int) but takes the LedgerID from the cbParty selection. It
        /// returns an empty string when the lookup throws, including when nothing is selected.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "LedgerID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                return dt.Rows[0]["LedgerCode"].ToString();
            }
            catch (Exception err)
            {
                return "";
            }
        }
    }
}
