/*
 * Supports a sales quotation form: it fills the current inventory grid row from a product lookup,
 * shows party details when the party changes, and handles the toolbar buttons.
 * LoadProductDetailsByAutoBarcode fetches products for the row's code and barcode in the chosen
 * warehouse. It narrows them by product id or code, then by barcode, and either sends several
 * matches to the batch grid or writes one match into the row. Save and delete run inside a DB
 * transaction that is committed only when the operation reports success and is otherwise rolled
 * back. Party lookups filter the default view of dsPartyMaster's first table by the selected
 * ledger id. The isEdit flag is set by the Edit button and reset after a successful save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using CydaVo.Masters;
using ZenleTo;
using System.Linq.Expressions;
using WebSocketSharp;
using Newtonsoft.Json.Linq;
using CydaVo.Transactions;
using Newtonsoft.Json;
using System.Security.Cryptography;
using SpanapiWrapper;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotationOld : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Needs a current row in dgvInventory. UseProductCode picks whether the first filter
        /// matches the row's product id or its product code; a barcode filter is the fallback in
        /// both cases.
        /// </summary>
        void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dvProducts = new DataView();
            String Barcode = "";
            // An empty barcode cell falls back to the product code cell, so the query still has
            // something to match on.
            Barcode = dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.Barcode].FormattedValue.ToString(); if (Barcode == "") Barcode = dgvInventory.CurrentRow.Cells[(int)Tables.Products.ProductCode].FormattedValue.ToString();
            long WarehouseID = 1;
            // Warehouse 1 is used unless warehouses are maintained. The "0" prefix turns a null
            // selection into "0" rather than an error, and a selected value of 5 into "05", which
            // converts to 5.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
            DataTable dtTemp = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.ProductCode].FormattedValue.ToString(), Barcode, WarehouseID, VOUCHERTYPE, false);
            dvProducts = dtTemp.DefaultView;
            // The auto summary is switched off while cells are written. It is restored only on the
            // single-match path further down.
            bool showHeaderSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
            {
                // The product id goes through Val, so the filter compares numbers rather than
                // text.
                dvProducts.RowFilter = "PRODUCTID = " + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.ProductID].Value.ToString()).ToString();
            }
            else
            {
                dvProducts.RowFilter = "PRODUCTCODE = '" + dgvInventory.CurrentRow.Cells[(int)Tables.Products.ProductCode].Value.ToString() + "'";
            }
            DataTable dt = dvProducts.ToTable();
            // If the id or code filter finds nothing, the same view is filtered again on the row's
            // barcode. The old filter is cleared first.
            if (dt.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "BARCODE = '" + dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.Barcode].Value.ToString() + "'";
                dt = dvProducts.ToTable();
            }
            // More than one match opens the batch grid, keyed by the first match's id and labelled
            // with its code and group name, so the user can choose.
            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["PRODUCTID"].ToString()), dt.Rows[0]["PRODUCTCODE"].ToString() + " " + dt.Rows[0]["PRODUCTGROUPCODE_NAME"].ToString());
            }
            else
            if (dt.Rows.Count == 1)
            {
                dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.ProductID].Value = dt.Rows[0]["PRODUCTID"].ToString();
                dgvInventory.CurrentRow.Cells[(int)Tables.Products.ProductCode].Value = dt.Rows[0]["PRODUCTCODE"].ToString();
                dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.Barcode].Value = dt.Rows[0]["BARCODE"].ToString();
                dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.UnitID].Value = dt.Rows[0]["UNITID"].ToString();
                // The unit name is held in the column right after UnitID.
                dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.UnitID + 1].Value = dt.Rows[0]["UNIT_NAME"].ToString();
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.Qty].FormattedValue.ToString()=="")
                    {
                        dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.Qty].Value = "1";
                    }
                }
                // BilledQty takes the conversion factor CF with one decimal, so a CF of "12"
                // becomes "12.0".
                dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.BilledQty].Value = ZenbeVia.General.Val(dt.Rows[0]["CF"].ToString()).ToString("0.0");

                double UnitRate = 0;
                // The price-category sales price depends on the product, the selected price
                // category and the row's unit.
                UnitRate = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.ProductID].Value),
                    Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.UnitID].Value));

                // A discount is looked up only when a price was found. With a zero price, the Rate
                // and Discount cells keep their earlier values.
                if (UnitRate != 0)
                {
                    dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.Rate].Value = UnitRate;
                    double discountPercent = 0;
                    discountPercent = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.ProductID].Value),
                        Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.UnitID].Value));
                    dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.Discount].Value = discountPercent;
                }
                dgvInventory.CurrentRow.Cells[(int)Tables.Products.Description].Value = dt.Rows[0]["PRODUCT_NAME"].ToString();
                dgvInventory.CurrentRow.Cells[(int)Tables.Products.ProductID].Value = dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.ProductID].Value;
                double rateWithoutTax = 0;
                double taxPercentage = 0;
                taxPercentage = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.TaxPercentage].Value.ToString());
                // When the row has a tax percentage, Rate is overwritten with the price before
                // tax, taken from RateWithTax. For example, 118 at 18% gives 118 / 1.18 = 100.
                // This replaces the price-category rate set above.
                if (taxPercentage > 0)
                {
                    rateWithoutTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.RateWithTax].Value.ToString()) / (1 + taxPercentage / 100);
                    dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.Rate].Value = rateWithoutTax.ToString(ZenbeVia.General.GetNumericFormat());
                }
                // The row header shows the row's 1-based position.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // The cursor moves to the next visible column between BilledQty and ALTQTY. When
                // there is none (-1), it goes to the first writable column of the next row.
                int nextColumn = dgvInventory.GetNextVisibleColumn((int)Tables.InventoryDT.BilledQty, dgvInventory.Columns["ALTQTY"].Index);
                if (nextColumn != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[nextColumn, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex+1];
                }
                // Save is enabled only for users with add rights on this form.
                if (ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true; ;
                dgvInventory.ShowAutoSummary = showHeaderSummary;
            }
            else
            {
                if (dt.Rows.Count > 1)
                {
                    return; 
                }
                else
                if (dt.Rows.Count == 0)
                {
                    // When no product matched, code and description are cleared and focus moves to
                    // the description cell, whichever filter mode was used.
                    dgvInventory.CurrentRow.Cells[(int)Tables.Products.ProductCode].Value = "";
                    dgvInventory.CurrentRow.Cells[(int)Tables.Products.Description].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory[(int)Tables.Products.Description, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[(int)Tables.Products.Description, dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
        }
        /// <summary>
        /// Shows the name and address of the party whose LEDGERID matches the selected ledger. The
        /// filter stays set on the shared default view. Any exception, such as no selection or no
        /// matching row, is caught and leaves the text boxes as they were.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dvPartyMaster = new DataView();
                DataTable dtPartyMaster = new DataTable();
                dvPartyMaster = dsPartyMaster.Tables[0].DefaultView;
                dvPartyMaster.RowFilter = "LEDGERID = " + cbParty.SelectedValue.ToString();
                dtPartyMaster = dvPartyMaster.ToTable();
                txtPartyName.Text = dtPartyMaster.Rows[0]["PARTYNAME"].ToString();
                txtAddress.Text = dtPartyMaster.Rows[0]["ADDRESS"].ToString();                
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Returns the selected party's LEDGERCODE using the same filter on the shared default
        /// view. It returns "" when the lookup throws, for example when no party is selected or no
        /// row matches.
        /// </summary>
        string GetPartyCode()
        {
            try
            {
                DataView dvPartyMaster = new DataView();
                DataTable dtPartyMaster = new DataTable();
                dvPartyMaster = dsPartyMaster.Tables[0].DefaultView;
                dvPartyMaster.RowFilter = "LEDGERID = " + cbParty.SelectedValue.ToString();
                dtPartyMaster = dvPartyMaster.ToTable();
                return dtPartyMaster.Rows[0]["LEDGERCODE"].ToString();
            }
            catch (Exception ex)
            {

            }
            return "";
        }
       

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // The batch panel is hidden as soon as its grid loses focus.
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form is disposed only if the user confirms. The close action is logged whatever
            // the answer.
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes) Dispose();
            General.SaveUserActions("Closed  " + VOUCHERTYPE + " " + FORMTYPE, (int)General.ActionCommand.CloseForm, FormCode, "");
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Loads the temporarily saved transaction for this voucher and form type into the
            // grid, then recalculates the totals.
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the voucher of the currently loaded master id. Exceptions from printing
                // are caught, so the form stays open.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // After confirmation, deletion runs inside a transaction. The action is logged before
            // the commit and the form is cleared after it. A failed delete rolls back. If no
            // transaction can be started, a message is shown and nothing is deleted.
            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                if (DB.BeginTrans(""))
                {
                    if (DeleteInvTransaction())
                    {
                        ZenbeVia.General.SaveUserActions("Deleted  " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, (int)General.ActionCommand.DeleteDataFromForm, FormCode, "");
                        DB.CommitTrans();
                        ClearControls();
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Unable to perform operation. Please try again!!!", "",
                MessageBoxButtons.OK,
            MessageBoxIcon.Asterisk,
            MessageBoxDefaultButton.Button1,
            MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Enters edit mode. Save is enabled only with edit rights, and Delete, Print and Edit
            // stay disabled until the form is saved or cleared.
            isEdit = true;
            EnableControls();
            if (ZenbeVia.UserRights.HasEditRight(this.FormCode)) btnSave.Enabled = true; ;
            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless Validate passes. The new and edit branches differ only in
            // the action command that is logged.
            if (Validate())
            {
                if (DB.BeginTrans(""))
                {
                    if (!isEdit) //SAVE
                    {
                        long InwardID = 0;

                        // Save returns the stored transaction id. Any value above zero counts as
                        // success and is committed; zero or less rolls back.
                        InwardID = Save();
                        if (InwardID > 0)
                        {
                            DB.CommitTrans();

                            ZenbeVia.General.SaveUserActions("Edited " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, (int)General.ActionCommand.Save, FormCode, "");

                            // Printing runs after the commit and before the form is cleared, so it
                            // uses the id just saved.
                            if (chkPrintAfterSave.Checked) PrintVoucher(InwardID);

                            ClearControls();
                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else //EDIT
                    {
                        long InwardID = 0;

                        InwardID = Save();
                        if (InwardID > 0)
                        {
                            DB.CommitTrans();

                            ZenbeVia.General.SaveUserActions("Edited " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, (int)General.ActionCommand.Edit, FormCode, "");

                            if (chkPrintAfterSave.Checked) PrintVoucher(InwardID);

                            ClearControls();
                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                }
                else
                {
                    // This message shows when a transaction cannot be started; the form's data
                    // stays as it was.
                    General.ShowMessageBox("Unable to perform operation. Please try again!!!", "",
                MessageBoxButtons.OK,
            MessageBoxIcon.Asterisk,
            MessageBoxDefaultButton.Button1,
            MessageBoxOptions.DefaultDesktopOnly, false);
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
        /// Sets Rate to the taxable price per unit plus the row's margin percentage, rounded to a
        /// whole number.
        /// </summary>
        void CalculateMarginPerRow()
        {
            double Rate, RateWithTax, SalesMargin, MarginPercentage;
            RateWithTax = General.Val(dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.TaxablePrice].Value);
            // A zero conversion factor is treated as 1, so the division below never divides by
            // zero.
            Rate = General.Val(dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.CF].Value); if (Rate == 0) Rate = 1;
            RateWithTax = RateWithTax / Rate;
            MarginPercentage = General.Val(dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.TaxMargin].Value);
            if (RateWithTax != 0)
            {
                // For example, a taxable price of 240 with CF 2 gives 120 per unit, and a 25%
                // margin makes it 150.
                SalesMargin = RateWithTax + (RateWithTax * MarginPercentage / 100);
            }
            else
            {
                SalesMargin = 0;
            }
            // Math.Round uses banker's rounding here, so 150.5 becomes 150 and 151.5 becomes 152.
            SalesMargin = Math.Round(SalesMargin);
            dgvInventory.CurrentRow.Cells[(int)Tables.InventoryDT.Rate].Value = SalesMargin.ToString(General.GetNumericFormat());
        }
        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }
        
        private void btnNew_Click(object sender, EventArgs e)
        {
            // The user is asked to confirm only when the grand total is not zero. An empty voucher
            // is cleared at once.
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Are you sure you want to abort " + FORMTYPE + " operation?", "Invoice", MessageBoxButtons.YesNo,
            MessageBoxIcon.Asterisk,
            MessageBoxDefaultButton.Button1,
            MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    ClearControls();
                }
            }
            else
            {
                ClearControls();
            }
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            // The summary row is turned on when the form is first shown. When the form was opened
            // from another transaction, the auto summary and totals are recalculated for the rows
            // already loaded.
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary(); CalculateTotal();
            }
        } 
        
    }
}
