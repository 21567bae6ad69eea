/*
 * Loads the detail lines of one inventory transaction into the dgvItems grid and lets the user
 * change a selected line's quantity and price in the pnlQty panel. The line amounts are then
 * recomputed. loadInvTransactionDetailsByMasterID fills the grid from the first table returned by
 * InventoryTransactionMaster, choosing the tax columns by General.IS_APP_GLOBAL. A cell click
 * opens pnlQty with values from the current row, and btnChangePrice_Click writes the edited values
 * back to whatever row is current at that moment. DeleteRow removes a line, appends a blank one
 * and renumbers SeqNo; each edit ends with CalculateAutoSummary to refresh the totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;


namespace GarteFen.Transactions
{
    public partial class frmEditVoucherGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Replaces the grid contents with the detail rows of the given master ID. When at least
        /// one row loads, it also enables Delete and Edit according to the user's rights for
        /// "frmEditGDNMaster". Any exception is shown in a message box.
        /// </summary>
        private void loadInvTransactionDetailsByMasterID(long InvTransMasterID)
        {
            string numericFormat = General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster iptm = new InventoryTransactionMaster();
                iptm.InvTransactionMasterID = InvTransMasterID;
                iptm.TransactionDate = General.SoftwareDate.Date;
                ds = iptm.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary stays off while the cells are filled and is switched back on before
                // a single explicit CalculateAutoSummary call.
                dgvItems.ClearGridView();
                dgvItems.ShowAutoSummary = false;
                // The grid only grows to fit the data; for example, a grid with 10 rows and 13
                // detail rows gets 3 rows added.
                if (dgvItems.Rows.Count < ds.Tables[0].Rows.Count)
                    dgvItems.Rows.Add(ds.Tables[0].Rows.Count - dgvItems.Rows.Count);
                int RowIndex = 0;
                double dblNetAmount = 0;
                double finalAmount = 0;
                for (RowIndex = 0; RowIndex < ds.Tables[0].Rows.Count; RowIndex++)
                {
                    // SeqNo is 1-based, so the first data row shows "1".
                    dgvItems.Rows[RowIndex].Cells["SeqNo"].Value = (RowIndex + 1).ToString();
                    dgvItems.Rows[RowIndex].Cells["ItemCode"].Value = ds.Tables[0].Rows[RowIndex]["Item_Code"].ToString();
                    dgvItems.Rows[RowIndex].Cells["ItemName"].Value = ds.Tables[0].Rows[RowIndex]["Item_Name"].ToString();
                    dgvItems.Rows[RowIndex].Cells["SessionMasterID"].Value = ds.Tables[0].Rows[RowIndex]["SessionMasterID"].ToString();
                    dgvItems.Rows[RowIndex].Cells["InvTransactionMasterID"].Value = ds.Tables[0].Rows[RowIndex]["InvTransactionMasterID"].ToString();
                    dgvItems.Rows[RowIndex].Cells["Item_Master_ID"].Value = ds.Tables[0].Rows[RowIndex]["Item_Master_ID"].ToString();
                    dgvItems.Rows[RowIndex].Cells["Qty"].Value = ds.Tables[0].Rows[RowIndex]["Quantity"].ToString();
                    // OldQty keeps the loaded quantity, while Qty may later be overwritten by
                    // btnChangePrice_Click.
                    dgvItems.Rows[RowIndex].Cells["OldQty"].Value = ds.Tables[0].Rows[RowIndex]["Quantity"].ToString();
                    dblNetAmount = dblNetAmount + System.Convert.ToDouble(ds.Tables[0].Rows[RowIndex]["Quantity"].ToString());
                    finalAmount = finalAmount + System.Convert.ToDouble(ds.Tables[0].Rows[RowIndex]["Amount"].ToString());
                    dgvItems.Rows[RowIndex].Cells["Unit"].Value = ds.Tables[0].Rows[RowIndex]["Unit"].ToString();
                    dgvItems.Rows[RowIndex].Cells["NetAssetValue"].Value = ds.Tables[0].Rows[RowIndex]["NetAssetValue"].ToString();
                    dgvItems.Rows[RowIndex].Cells["Price"].Value = ds.Tables[0].Rows[RowIndex]["Rate"].ToString();
                    dgvItems.Rows[RowIndex].Cells["InvAccountMasterId"].Value = ds.Tables[0].Rows[RowIndex]["Inv_Account_Master_ID"].ToString();

                    // Global mode loads SGST, CGST and IGST percents and amounts plus scheme and
                    // discount. Otherwise only VoucherType is loaded, and the SGST values are
                    // shown in the Tax and TaxAmt columns.
                    if (General.IS_APP_GLOBAL)
                    {
                        dgvItems.Rows[RowIndex].Cells["SGSTTaxPercent"].Value = ds.Tables[0].Rows[RowIndex]["SGSTTaxPercent"].ToString();
                        dgvItems.Rows[RowIndex].Cells["SGSTAmount"].Value = ds.Tables[0].Rows[RowIndex]["SGSTAmount"].ToString();
                        dgvItems.Rows[RowIndex].Cells["CGSTTaxPercent"].Value = ds.Tables[0].Rows[RowIndex]["CGSTTaxPercent"].ToString();
                        dgvItems.Rows[RowIndex].Cells["CGSTAmount"].Value = ds.Tables[0].Rows[RowIndex]["CGSTAmount"].ToString();
                        dgvItems.Rows[RowIndex].Cells["scheme"].Value = ds.Tables[0].Rows[RowIndex]["scheme"].ToString();
                        dgvItems.Rows[RowIndex].Cells["discountamount"].Value = ds.Tables[0].Rows[RowIndex]["discountamount"].ToString();
                        dgvItems.Rows[RowIndex].Cells["IGSTTaxPercent"].Value = ds.Tables[0].Rows[RowIndex]["IGSTTaxPercent"].ToString();
                        dgvItems.Rows[RowIndex].Cells["IGSTAmount"].Value = ds.Tables[0].Rows[RowIndex]["IGSTAmount"].ToString();
                    }
                    else
                    {
                        dgvItems.Rows[RowIndex].Cells["VoucherType"].Value = ds.Tables[0].Rows[RowIndex]["VoucherType"].ToString();
                        dgvItems.Rows[RowIndex].Cells["TaxAmt"].Value = ds.Tables[0].Rows[RowIndex]["SGSTAmount"].ToString();
                        dgvItems.Rows[RowIndex].Cells["Tax"].Value = ds.Tables[0].Rows[RowIndex]["SGSTTaxPercent"].ToString();
                    }
                    dgvItems.Rows[RowIndex].Cells["Amount"].Value = ds.Tables[0].Rows[RowIndex]["Amount"].ToString();
                }
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                // The buttons are only ever enabled here, never disabled, so an empty result
                // leaves them as they were.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (UserRights.HasDeleteRight("frmEditGDNMaster"))
                        btnDelete.Enabled = true;
                    if (UserRights.HasEditRight("frmEditGDNMaster"))
                        btnEdit.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Restores auto summary in case the failure happened partway through filling the
                // grid.
                dgvItems.ShowAutoSummary = true;
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }


        /// <summary>
        /// Every change to the search text reloads the master list.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            LoadMasters();
        }

        /// <summary>
        /// Opens the quantity and price panel for the current row. It does not open for the
        /// delete-icon column or for a row with an empty InvTransactionMasterID.
        /// </summary>
        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the row header gives ColumnIndex -1, which throws here; the empty
                // catch ignores it, so nothing opens.
                if (dgvItems.Columns[e.ColumnIndex].Name != "colDelIcon" && dgvItems.CurrentRow.Cells["InvTransactionMasterID"].FormattedValue.ToString() != "")
                {
                    pnlQty.Visible = true;
                    pnlQty.BringToFront();
                    txtQty.Text = "";
                    // The quantity is shown with two decimals, for example "3" becomes "3.00".
                    txtQty.Text = System.Convert.ToDecimal(dgvItems.CurrentRow.Cells["Qty"].Value).ToString("0.00");
                    // Which price is edited depends on ShowRateBeforeTax: when false it is
                    // NetAssetValue, when true it is Price. The Tag keeps the starting value so
                    // btnChangePrice_Click can tell whether the price was changed.
                    if (Settings.InventorySettings.ShowRateBeforeTax == false)
                    {
                        txtPrice.Text = dgvItems.CurrentRow.Cells["NetAssetValue"].Value.ToString();
                        txtPrice.Tag = dgvItems.CurrentRow.Cells["NetAssetValue"].Value.ToString();
                    }
                    else
                    {
                        txtPrice.Text = dgvItems.CurrentRow.Cells["Price"].Value.ToString();
                        txtPrice.Tag = dgvItems.CurrentRow.Cells["Price"].Value.ToString();
                    }
                    txtQty.Focus();
                    txtQty.IsTextSelected = true;
                    txtQty.SelectAll();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Hides the panel without writing anything back to the grid.
        /// </summary>
        private void btnQtyChangeCancel_Click(object sender, EventArgs e)
        {
            pnlQty.Visible = false;
        }

        /// <summary>
        /// Removes the grid row at index Row and keeps the row count steady by adding a blank row
        /// at the end.
        /// </summary>
        private void DeleteRow(int Row)
        {
            if (Row == 0 && dgvItems.FirstFreeRow == 1) return;
            try
            {
                dgvItems.Rows.RemoveAt(Row);
                dgvItems.Rows.Add(1);
                // Renumbering starts at the removed position and stops at the first row with an
                // empty ItemCode. For example, removing index 2 of five filled rows moves the last
                // two up to indexes 2 and 3, which get SeqNo "3" and "4".
                for (int i = Row; i < dgvItems.Rows.Count; i++)
                {
                    if (dgvItems.Rows[i].Cells["ItemCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvItems.Rows[i].Cells["SeqNo"].Value = (i + 1).ToString();
                }
                // The current cell moves to the first writable column of the row that now sits at
                // the removed index.
                dgvItems.CurrentCell = dgvItems[dgvItems.FirstVisibleWritableColumnIndex, Row];
                dgvItems.CalculateAutoSummary();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Deletes the current row. If there is no current row, the exception is swallowed.
        /// </summary>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteRow(dgvItems.CurrentRow.Index);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Applies the quantity and price from pnlQty to the current grid row, recomputes its
        /// amounts, hides the panel and clears the supervisor password box.
        /// </summary>
        private void btnChangePrice_Click(object sender, EventArgs e)
        {
            // The supervisor password is only checked when the price differs from its starting
            // Tag, the Tag is above zero and a supervisor password is configured. For example, Tag
            // 100 and text 95 require a matching password.
            if (General.Val(txtPrice.Text) != General.Val(txtPrice.Tag) && General.Val(txtPrice.Tag) > 0)
            {
                if (Settings.AccountsSettings.SupervisorPassword != "" && txtSupervisorPassword.Text != Settings.AccountsSettings.SupervisorPassword)
                {
                    General.ShowMessageBox("Invalid Supervisor password", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
            try
            {
                // These two conversions validate the input before any cell is changed; a bad value
                // jumps to the catch. The "0" prefix turns empty text into "0", but in global mode
                // the price has no prefix, so an empty price throws.
                System.Convert.ToDouble("0" + txtQty.Text);
                System.Convert.ToDouble(General.IS_APP_GLOBAL ? txtPrice.Text : "0" + txtPrice.Text);
                int CurRowIdx = dgvItems.CurrentRow.Index;
                double dblAmount = 0;
                double dblNetAmount = 0;
                double dblTaxPerc = 0;
                double dblTax = 0;
                double dblExtraTaxPerc = 0;
                double dblTaxableAmt = 0;
                double dblTaxAmt = 0;
                double dblExtraTax = 0;
                double dblTotAmt = 0;
                double dblCalcTaxAmt = 0;
                double dblCalcExtraTaxAmt = 0;
                double dblVatPercent = 0;
                double dblCstPercent = 0;
                double dbtSchemePercent = 0;
                double dblVatTaxAmt = 0;
                double dblCstTaxAmt = 0;
                double dblSchemeTaxAmt = 0;
                // Non-global path: the entered price goes to NetAssetValue and a single Tax
                // percent is applied.
                if (!General.IS_APP_GLOBAL)
                {
                    dgvItems.CurrentRow.Cells["NetAssetValue"].Value = txtPrice.Text;
                    dgvItems.CurrentRow.Cells["Qty"].Value = txtQty.Text;
                    double rate = System.Convert.ToDouble("0" + dgvItems.Rows[CurRowIdx].Cells["NetAssetValue"].Value?.ToString());
                    double tax = System.Convert.ToDouble("0" + dgvItems.Rows[CurRowIdx].Cells["Tax"].Value?.ToString());
                    double qty = System.Convert.ToDouble("0" + dgvItems.Rows[CurRowIdx].Cells["Qty"].Value?.ToString());
                    double taxAmount = 0;
                    // For example, rate 50, qty 2 and tax 5 give an amount of 100 and a tax of 5,
                    // so Amount becomes "105.00". Tax is only added when MaintainTaxes is on.
                    dblAmount = rate * qty;
                    if (Settings.MainSettings.MaintainTaxes)
                    {
                        taxAmount = (dblAmount * tax / 100);
                    }
                    else
                    {
                        taxAmount = 0;
                    }
                    dblNetAmount = dblAmount + taxAmount;

                    // GrossAmount and TaxAmt are stored as raw doubles, while Amount is stored as
                    // text with two decimals.
                    dgvItems.Rows[CurRowIdx].Cells["GrossAmount"].Value = dblAmount;
                    dgvItems.Rows[CurRowIdx].Cells["TaxAmt"].Value = taxAmount;
                    dgvItems.Rows[CurRowIdx].Cells["Amount"].Value = dblNetAmount.ToString("0.00");
                    pnlQty.Visible = false;
                    dgvItems.CalculateAutoSummary();
                    txtSupervisorPassword.Text = "";
                }
                else
                {
                    dgvItems.CurrentRow.Cells["Qty"].Value = txtQty.Text;
                    dgvItems.CurrentRow.Cells["NetAssetValue"].Value = txtPrice.Text;
                    // NetAssetValue was just set from the price text, so an empty value throws
                    // here and the message box shows the error.
                    double MRP = System.Convert.ToDouble(dgvItems.CurrentRow.Cells["NetAssetValue"].Value);
                    double qty = System.Convert.ToDouble("0" + dgvItems.Rows[CurRowIdx].Cells["Qty"].Value?.ToString());
                    // Each percent is read from its formatted cell text, and the "0" prefix makes
                    // an empty cell count as zero.
                    dblVatPercent = General.Val("0" + dgvItems.Rows[CurRowIdx].Cells["SGSTTaxPercent"].FormattedValue.ToString());
                    dblExtraTaxPerc = General.Val("0" + dgvItems.Rows[CurRowIdx].Cells["CGSTTaxPercent"].FormattedValue.ToString());
                    dblCstPercent = General.Val("0" + dgvItems.Rows[CurRowIdx].Cells["IGSTTaxPercent"].FormattedValue.ToString());
                    dbtSchemePercent = General.Val("0" + dgvItems.Rows[CurRowIdx].Cells["scheme"].FormattedValue.ToString());
                    // In this mode the entered price includes tax. It is stored in Price and
                    // divided by 1 plus the summed percents to get NetAssetValue. For example, 118
                    // with SGST 9 and CGST 9 gives 100; with qty 2 that makes gross 200, SGST 18,
                    // CGST 18 and Amount "236.00".
                    if (Settings.InventorySettings.ShowRateBeforeTax)
                    {
                        dgvItems.Rows[CurRowIdx].Cells["Price"].Value = txtPrice.Text;
                        MRP = MRP / (1 + ((dblVatPercent + dblExtraTaxPerc + dblCstPercent + dbtSchemePercent) / 100));
                        dgvItems.Rows[CurRowIdx].Cells["NetAssetValue"].Value = General.GetFormattedValue(Convert.ToDecimal(MRP).ToString());
                        dblAmount = MRP * qty;
                        dblTaxAmt = (dblAmount * dblVatPercent) / 100;
                        dblExtraTax = (dblAmount * dblExtraTaxPerc) / 100;
                        // The scheme percent is applied to the gross amount in the same way as
                        // each tax and is included in the total.
                        dblSchemeTaxAmt = (dblAmount * dbtSchemePercent) / 100;
                        // The IGST percent produces the amount that is written to IGSTAmount.
                        dblVatTaxAmt = (dblAmount * dblCstPercent) / 100;
                        dgvItems.Rows[CurRowIdx].Cells["SGSTAmount"].Value = dblTaxAmt.ToString("0.00");
                        dgvItems.Rows[CurRowIdx].Cells["CGSTAmount"].Value = dblExtraTax.ToString("0.00");
                        dgvItems.Rows[CurRowIdx].Cells["discountamount"].Value = dblSchemeTaxAmt.ToString("0.00");
                        dgvItems.Rows[CurRowIdx].Cells["IGSTAmount"].Value = dblVatTaxAmt.ToString("0.00"); ;
                        dblTotAmt = dblAmount + dblTaxAmt + dblExtraTax + dblSchemeTaxAmt + dblVatTaxAmt;
                        dgvItems.Rows[CurRowIdx].Cells["GrossAmount"].Value = dblAmount;
                        dgvItems.Rows[CurRowIdx].Cells["Amount"].Value = dblTotAmt.ToString("0.00");
                        pnlQty.Visible = false;
                        dgvItems.CalculateAutoSummary();
                        txtSupervisorPassword.Text = "";
                    }
                    else
                    {
                        // In this mode the entered price is the pre-tax rate. Price is derived
                        // from it by adding the summed percents, so 100 with SGST 9 and CGST 9
                        // gives a Price of 118.
                        dgvItems.Rows[CurRowIdx].Cells["NetAssetValue"].Value = txtPrice.Text;
                        dblAmount = MRP * qty;
                        dblTaxAmt = (dblAmount * dblVatPercent) / 100;
                        dblExtraTax = (dblAmount * dblExtraTaxPerc) / 100;
                        dblSchemeTaxAmt = (dblAmount * dbtSchemePercent) / 100;
                        dblVatTaxAmt = (dblAmount * dblCstPercent) / 100;

                        // Total is gross plus the SGST, CGST, scheme and IGST amounts; for
                        // example, gross 200 with two 9 percent taxes gives 236.
                        dblTotAmt = dblAmount + dblTaxAmt + dblExtraTax + dblSchemeTaxAmt + dblVatTaxAmt;
                        double TaxPerc = dblVatPercent + dblExtraTaxPerc + dblCstPercent + dbtSchemePercent;
                        dblTax = General.Val(txtPrice.Text) * (1 + (TaxPerc / 100));

                        // Price is stored as an unformatted double, whereas the tax and total
                        // cells hold two-decimal text.
                        dgvItems.Rows[CurRowIdx].Cells["Price"].Value = dblTax;
                        dgvItems.Rows[CurRowIdx].Cells["GrossAmount"].Value = dblAmount;
                        dgvItems.Rows[CurRowIdx].Cells["SGSTAmount"].Value = dblTaxAmt.ToString("0.00");
                        dgvItems.Rows[CurRowIdx].Cells["CGSTAmount"].Value = dblExtraTax.ToString("0.00");
                        dgvItems.Rows[CurRowIdx].Cells["discountamount"].Value = dblSchemeTaxAmt.ToString("0.00");
                        dgvItems.Rows[CurRowIdx].Cells["IGSTAmount"].Value = dblVatTaxAmt.ToString("0.00");
                        dgvItems.Rows[CurRowIdx].Cells["Amount"].Value = dblTotAmt.ToString("0.00");
                        pnlQty.Visible = false;
                        dgvItems.CalculateAutoSummary();
                        txtSupervisorPassword.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                // After an error the panel stays open and the password box keeps its text, so the
                // user can correct the values and try again.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
