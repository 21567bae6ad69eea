/*
 * Fills and drives the item grid of a sales estimate form. Stored lines for the current
 * InvTransMasterID are read through InventoryTransactionMaster into dgvInventory, and each row
 * goes through CalculateRowAmount before CalculateTotal sums the grid. Key and button handlers
 * step the voucher number and reload it through LoadInvTransMaster, and they insert, delete or
 * keep grid rows contiguous. A batch panel lists a product's batches for the chosen warehouse.
 * Picking a batch writes its barcode and pending stock into the current row and reloads product
 * details from that barcode. Several handlers catch and ignore exceptions, so a failure stops the
 * step where it happened.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using static ZenbeVia.Settings;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimateGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the grid from the saved lines of InvTransMasterID. All rows are added in one
        /// call, one per line in the first result table, and then filled by index, so the grid row
        /// i matches data row i. If any step throws, the catch ignores it: the rows filled so far
        /// stay and auto summary stays off.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string format = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsTranDetails = new DataSet();
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
                objInvTransMaster.InvTransactionMasterID = InvTransMasterID;
                dsTranDetails = objInvTransMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary is turned off while cells are written one by one and turned back on
                // after the loop, so the summary is computed once over finished rows.
                dgvInventory.ShowAutoSummary = false;
                dgvInventory.Rows.Add(dsTranDetails.Tables[0].Rows.Count);
                for (int i = 0; i < dsTranDetails.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["Product"].Value = dsTranDetails.Tables[0].Rows[i]["Name"].ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = dsTranDetails.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["Barcode"].Value = dsTranDetails.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells["ProductDescription"].Value = dsTranDetails.Tables[0].Rows[i]["ProductDescription"].ToString();
                    dgvInventory.Rows[i].Cells["ClosingStock"].Value = dsTranDetails.Tables[0].Rows[i]["ClosingQty"].ToString();
                    dgvInventory.Rows[i].Cells["UnitOfMeasure"].Value = dsTranDetails.Tables[0].Rows[i]["UnitOfMeasure"].ToString();

                    // The per-tax rates and amounts are copied only for a global app with the
                    // tax-inclusive box checked. Otherwise the price columns are set by form type.
                    if (ZenbeVia.General.IS_APP_GLOBAL && chkshowTaxInclusive.Checked)
                    {
                        dgvInventory.Rows[i].Cells["Cess"].Value = dsTranDetails.Tables[0].Rows[i]["Cess"].ToString();
                        dgvInventory.Rows[i].Cells["CessAmount"].Value = dsTranDetails.Tables[0].Rows[i]["CessAmount"].ToString();
                        dgvInventory.Rows[i].Cells["CGST"].Value = dsTranDetails.Tables[0].Rows[i]["CGST"].ToString();
                        dgvInventory.Rows[i].Cells["CGSTAmount"].Value = dsTranDetails.Tables[0].Rows[i]["CGSTAmount"].ToString();
                        dgvInventory.Rows[i].Cells["SGST"].Value = dsTranDetails.Tables[0].Rows[i]["SGST"].ToString();
                        dgvInventory.Rows[i].Cells["SGSTAmount"].Value = dsTranDetails.Tables[0].Rows[i]["SGSTAmount"].ToString();
                        dgvInventory.Rows[i].Cells["AdditionalCess"].Value = dsTranDetails.Tables[0].Rows[i]["AdditionalCess"].ToString();
                        dgvInventory.Rows[i].Cells["AdditionalCessAmount"].Value = dsTranDetails.Tables[0].Rows[i]["AdditionalCessAmount"].ToString();
                        dgvInventory.Rows[i].Cells["TaxPerc"].Value = dsTranDetails.Tables[0].Rows[i]["TotalTaxPercentage"].ToString();
                        dgvInventory.Rows[i].Cells["TaxAmount"].Value = dsTranDetails.Tables[0].Rows[i]["TotalTaxAmount"].ToString();
                    }
                    else if (FORMTYPE == "BILL")
                    {
                        dgvInventory.Rows[i].Cells["MRP"].Value = dsTranDetails.Tables[0].Rows[i]["UnitPrice"].ToString();
                        // UnitPrice comes from the data row as text, so it must parse as a number
                        // here or the whole load stops in the catch.
                        dgvInventory.Rows[i].Cells["UnitPriceBeforeTax"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(dsTranDetails.Tables[0].Rows[i]["UnitPrice"].ToString()));
                    }
                    else
                    {
                        dgvInventory.Rows[i].Cells["UnitPriceBeforeTax"].Value = "0.00";
                        dgvInventory.Rows[i].Cells["MRP"].Value = "0.00";
                    }

                    dgvInventory.Rows[i].Cells["Qty"].Value = dsTranDetails.Tables[0].Rows[i]["Qty"].ToString();
                    dgvInventory.Rows[i].Cells["UnitPrice"].Value = dsTranDetails.Tables[0].Rows[i]["UnitPrice"].ToString();
                    dgvInventory.Rows[i].Cells["UnitID"].Value = dsTranDetails.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["UnitConversion"].Value = dsTranDetails.Tables[0].Rows[i]["UnitConversion"].ToString();
                    // With tax-inclusive display, MRPWithTax is UnitPrice raised by the sum of the
                    // four tax percentages, rounded to 2 places. For example, 100 with SGST 9,
                    // CGST 9 and no cess gives 100 × 1.18 = 118.00. Otherwise Rate takes the
                    // stored UnitPriceWithTax.
                    if (chkshowTaxInclusive.Checked)
                    {
                        dgvInventory.Rows[i].Cells["MRPWithTax"].Value = Math.Round(System.Convert.ToDouble(dsTranDetails.Tables[0].Rows[i]["UnitPrice"].ToString()) * (1 + (System.Convert.ToDouble(dsTranDetails.Tables[0].Rows[i]["SGST"].ToString()) + System.Convert.ToDouble(dsTranDetails.Tables[0].Rows[i]["CGST"].ToString()) + System.Convert.ToDouble(dsTranDetails.Tables[0].Rows[i]["AdditionalCess"].ToString()) + System.Convert.ToDouble(dsTranDetails.Tables[0].Rows[i]["Cess"].ToString())) / 100), 2);
                    }
                    else
                    {
                        dgvInventory.Rows[i].Cells["Rate"].Value = ZenbeVia.General.Val(System.Convert.ToDouble(dsTranDetails.Tables[0].Rows[i]["UnitPriceWithTax"].ToString()));
                    }

                    // Amount is Qty times Rate as they stand in the grid at this point. Rate is
                    // written above only in the non-inclusive branch.
                    dgvInventory.Rows[i].Cells["Amount"].Value = (System.Convert.ToDouble(dgvInventory.Rows[i].Cells["Qty"].Value) * System.Convert.ToDouble(dgvInventory.Rows[i].Cells["Rate"].Value));
                    dgvInventory.Rows[i].Cells["FreeQty"].Value = dsTranDetails.Tables[0].Rows[i]["FreeQty"].ToString();
                    dgvInventory.Rows[i].Cells["NetRate"].Value = dsTranDetails.Tables[0].Rows[i]["UnitPrice"].ToString();
                    dgvInventory.Rows[i].Cells["MRP"].Value = dsTranDetails.Tables[0].Rows[i]["UnitPrice"].ToString();
                    dgvInventory.Rows[i].Cells["UnitPriceBeforeTax"].Value = dsTranDetails.Tables[0].Rows[i]["UnitPrice"].ToString();
                    // PendingQty shows the stored InventedQty. QtyInvented gets the same value
                    // only when lines are loaded from other invoices.
                    dgvInventory.Rows[i].Cells["PendingQty"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(dsTranDetails.Tables[0].Rows[i]["InventedQty"].ToString()));
                    if (IsLoadFromOtherInvoies)
                    {
                        dgvInventory.Rows[i].Cells["QtyInvented"].Value = ZenbeVia.General.GetFormattedValue(System.Convert.ToDouble(dsTranDetails.Tables[0].Rows[i]["InventedQty"].ToString()));
                    }
                    // Net is Amount less whatever TotalRowTax the row holds now.
                    // CalculateRowAmount runs after this, at the end of the row.
                    dgvInventory.Rows[i].Cells["Net"].Value = (System.Convert.ToDouble(dgvInventory.Rows[i].Cells["Amount"].Value) - System.Convert.ToDouble(dgvInventory.Rows[i].Cells["TotalRowTax"].Value));
                    dgvInventory.Rows[i].Cells["DiscAmount"].Value = dsTranDetails.Tables[0].Rows[i]["DiscAmount"].ToString();
                    dgvInventory.Rows[i].Cells["SGST"].Value = 0;
                    dgvInventory.Rows[i].Cells["SGSTAmount"].Value = 0;
                    dgvInventory.Rows[i].Cells["CGST"].Value = 0;
                    dgvInventory.Rows[i].Cells["CGSTAmount"].Value = 0;
                    dgvInventory.Rows[i].Cells["AdditionalCess"].Value = 0;
                    dgvInventory.Rows[i].Cells["AdditionalCessAmount"].Value = 0;
                    dgvInventory.Rows[i].Cells["Cess"].Value = 0;
                    dgvInventory.Rows[i].Cells["CessAmount"].Value = 0;
                    dgvInventory.Rows[i].Cells["TaxPerc"].Value = 0;
                    dgvInventory.Rows[i].Cells["TaxAmount"].Value = 0;
                    dgvInventory.Rows[i].Cells["DealerCode"].Value = "0";
                    dgvInventory.Rows[i].Cells["UnitOfMeasureCode"].Value = "0";
                    dgvInventory.Rows[i].Cells["IsTaxInclusive"].Value = "False";
                    // The row index is passed so that CalculateRowAmount works on this loaded row.
                    // The text-box handlers below pass -1 instead.
                    CalculateRowAmount(i);
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // After loading, the cursor moves to the first free row, in the leftmost visible
                // column, when LastfreerowVchNo is positive.
                if (LastfreerowVchNo > 0)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns whatever Delete reports for the master ID held by the form. An exception counts
        /// as a failed delete and returns false.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
                objInvTransMaster.InvTransactionMasterID = InvTransMasterID;
                if (objInvTransMaster.Delete())
                    return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Pressing A inserts one blank row above the current cell's row. Pressing D deletes the
        /// current row, but only after the user answers Yes to the delete prompt.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D)
            {
                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    DeleteRow((int)dgvInventory.CurrentCell.RowIndex);
                }
            }

        }

        /// <summary>
        /// Replaces the cached party data set with a fresh load of active parties. Controls bound
        /// to the old set are not rebound here.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Parties objParties = new Parties();

            dsPartyMaster = objParties.LoadActiveParties();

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
        /// Keeps entry contiguous. If a cell below the first free row was just validated, focus
        /// jumps back to the first free row, in the same column.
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


        private void txtAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtAmount_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Down steps the voucher number back, but only while it is above 1, so it never goes below
        /// 1. For example, "5" becomes "4" and "1" stays "1". Up always adds 1. Return reloads the
        /// number as typed. Load errors are ignored for Up and Down but not for Return.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster("", "", "", "", false);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;

                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster("", "", "", "", false);
                    }
                    catch (Exception)
                    {
                    }
                    break;

                case Keys.Return:
                    LoadInvTransMaster("", "", "", "", false);
                    break;
            }
        }

        /// <summary>
        /// Reuses the key handler by faking an Up key, so the button and the keyboard step the
        /// voucher number the same way.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fakes a Down key, so the lower bound of 1 applies to the button too.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each edit of quantity, price, discount or tax percentage recalculates at once with -1
        /// rather than a grid row index.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {

            CalculateRowAmount(-1);
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }
        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }


        /// <summary>
        /// Initialize runs first and then an "Open" action is logged for this form code. With dummy
        /// transactions enabled, the dummy bill box is shown and the despatch number field and its
        /// label are hidden. The sync toolstrip is shown only when SyncCustomersOnly is set.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            this.Initialize();

            ZenbeVia.General.SaveUserActions("Open", "", this.FormCode, "");
            if (InventorySettings.EnableDummyTransation)
            {
                chkDummyBill.Visible = true;
                label14.Visible = txtDespatchNo.Visible = false;
            }
			toolstripSync.Visible = InventorySettings.SyncCustomersOnly;
		}

		/// <summary>
		/// Changing the bill-level discount only recomputes totals; row amounts are left as they
		/// are.
		/// </summary>
		private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Double-clicking a batch copies it into the current item row, the same as pressing Return
        /// in the batch grid.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// Returns true only when the first result table has rows. In that case it is bound to the
        /// batch grid, the grid is stretched to the panel width and two columns are hidden. An
        /// empty result, no tables or an exception leaves the grid unbound and returns false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                // The old binding is cleared first, so a product with no batches does not keep
                // showing the previous product's batches.
                dgvProductBatches.DataSource = null;
                DataSet dsProBatches = new DataSet();
                // The warehouse argument is the selected value's text parsed as a number. With no
                // selection the text is null, which parses as 0.
                dsProBatches = new Products().GetProductBatches(ProductID, System.Convert.ToInt64(cbWarehouse.SelectedValue?.ToString()));

                if (dsProBatches.Tables.Count > 0)
                {
                    if (dsProBatches.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = dsProBatches.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // Hiding TotalPendingQty only removes it from view; the cell still holds
                        // the value that ProductBatchDetailsToGrid reads.
                        dgvProductBatches.Columns["TotalPendingQty"].Visible = false;
                        dgvProductBatches.Columns["ProductID"].Visible = false;

                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// The barcode must be written into the current item row before
        /// LoadProductDetailsByAutoBarcode runs, which then fills the row's product details.
        /// UnitPriceBeforeTax is reset to 0 first, and ClosingStock takes the batch's pending
        /// quantity. Focus returns to the item grid and the panel closes. Any error leaves the
        /// panel open.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long ProductID = 0;

            try
            {
                dgvInventory.CurrentRow.Cells["UnitPriceBeforeTax"].Value = 0;
                dgvInventory.CurrentRow.Cells["Barcode"].Value = dgvProductBatches.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ClosingStock"].Value = dgvProductBatches.CurrentRow.Cells["TotalPendingQty"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
				pnlProductBatches.Visible = false;
			}
            catch (Exception)
            {
            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Return picks the highlighted batch. Escape closes the panel and returns to the search
        /// box.
        /// </summary>
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();

            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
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
    }
}
