/*
 * Handles the buy-and-get-free part of the special price scheme form. It clears the gift and
 * free-item inputs, saves a buy/free quantity rule for the selected scheme through a stored
 * procedure, and shows saved rules in dgvBuyOneGet. SaveBuyOneGet reads the current free-item
 * controls and the fields QtyItemBatchID, FreeItemBatchId and QUnitID. It then hands the returned
 * ID to SetItemToBuyOneGetGrid, which copies those same controls into the grid, so the controls
 * must not be cleared between the two steps. LoadBuyOnetGetItemsBySchemeID fills the grid from the
 * stored rules of the chosen scheme.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmSpecialPriceSchemeGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// IsClearAll also empties the gift grid and restarts GiftRownumber at 0, while isChecked
        /// sets the load-all checkbox either way; any exception is shown to the user as a message
        /// box.
        /// </summary>
        private void ClearGiftControl(bool IsClearAll, bool isChecked)
        {
            try
            {
                if (IsClearAll)
                {
                    dgvGift.ClearGridView();
                    this.dgvGift.Rows.Clear();
                    GiftRownumber = 0;
                }
                ckbGLoadAll.Checked = isChecked;
                GiftProductBatchID = 0;
                txtGiftBarcode.Text = "";
                txtRangeFrom.Text = "0";
                txtRangeTo.Text = "0";
                // If the item combo holds no items, this assignment throws, the message box shows,
                // and the quantity and price boxes below keep their old values.
                cbItemName.SelectedIndex = 0;
                txtGiftQty.Text = "1";
                txtprice.Text = "0";
            }
            catch (Exception eX) { General.ShowMessageBox(eX.Message); }
        }
        /// <summary>
        /// Resets the batch and unit IDs to 0 so the next save cannot reuse a previous item, then
        /// puts focus back on the buy barcode for the next entry.
        /// </summary>
        private void ClearFOCControls()
        {
            QtyItemBatchID = 0;
            FreeItemBatchId = 0;
            lblQtyItem.Text = "";
            lblFreeItem.Text = "";
            txtQtyBarcode.Text = "";
            txtFreeBarcode.Text = "";
            QUnitID = 0;
            txtQUnit.Text = "";
            lblQstdSalesPrice.Text = "";
            lblQStdPurchasePrice.Text = "";
            txtQtyBarcode.Focus();
        }
        private long SaveBuyOneGet()
        {
            long BuyOneGetId = 0;
            try
            {
                // A non-numeric quantity text makes Convert.ToInt32 throw; the exception is caught
                // and the method returns 0 without touching the grid.
                object[,] Params = {
                                    {"@BranchID", General.BRANCHID},
                                    {"@SchemeID", Convert.ToInt32(cbQtyScheme.SelectedValue)},
                                    {"@ProductBatchID", QtyItemBatchID},
                                    {"@Qty", Convert.ToInt32(txtQty.Text)},
                                    {"@FreeQty", Convert.ToInt32(txtFreeQty.Text)},
                                    {"@FreeProductBatchID", (FreeItemBatchId != 0 ? FreeItemBatchId : QtyItemBatchID)},
                                    {"@Remarks", txtRemarks.Text},
                                    {"@UnitID", Convert.ToInt64(QUnitID)}
                                  };
                // The scalar result is taken as the new rule's ID; the grid row is filled only
                // after this call returns.
                BuyOneGetId = Convert.ToInt64(DB.ExecuteScalar_SP("SaveSpecialPriceOnFOC", Params));
                SetItemToBuyOneGetGrid(BuyOneGetId);
            }
            catch (Exception eX) { }
            // A failed save returns 0. Grid errors are caught inside SetItemToBuyOneGetGrid, so a
            // saved ID is still returned.
            return BuyOneGetId;
        }
        private void SetItemToBuyOneGetGrid(long ID)
        {
            int intRow = 0;
            try
            {
                // Fills the grid's first free row in place rather than adding a new row.
                intRow = dgvBuyOneGet.FirstFreeRow;

                dgvBuyOneGet.Rows[intRow].Cells["BuyItemName"].Value = lblQtyItem.Text;
                dgvBuyOneGet.Rows[intRow].Cells["BuyBarcode"].Value = txtQtyBarcode.Text;
                dgvBuyOneGet.Rows[intRow].Cells["BuyQty"].Value = txtQty.Text;
                dgvBuyOneGet.Rows[intRow].Cells["GetItemName"].Value = (lblFreeItem.Text != "" ? lblFreeItem.Text : "");
                dgvBuyOneGet.Rows[intRow].Cells["GetQty"].Value = txtFreeQty.Text;
                // The database ID is kept as text so the grid row can be matched to its saved
                // rule.
                dgvBuyOneGet.Rows[intRow].Cells["rowIDBuyOneGet"].Value = ID.ToString();
                dgvBuyOneGet.Rows[intRow].Cells["QBUnit"].Value = txtQUnit.Text;
                dgvBuyOneGet.Rows[intRow].Cells["QBPrice"].Value = lblQstdSalesPrice.Text;
            }
            catch (Exception eX) { }
        }
        private void LoadBuyOnetGetItemsBySchemeID()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] Params = { { "@BranchID", General.BRANCHID }, { "@SchemeID", Convert.ToInt32(cbQtyScheme.SelectedValue) } };
                ds = DB.ExecuteQuery_SP("GetQtyAndGetData", Params);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Stored rows are written by index into existing grid rows without clearing
                    // them first. If there are more stored rows than grid rows, the index throws
                    // and the loop stops, ending the load without a message.
                    for (int intRow = 0; intRow < ds.Tables[0].Rows.Count; intRow++)
                    {
                        dgvBuyOneGet.Rows[intRow].Cells["BuyItemName"].Value = ds.Tables[0].Rows[intRow]["ItemName"].ToString();
                        dgvBuyOneGet.Rows[intRow].Cells["BuyBarcode"].Value = ds.Tables[0].Rows[intRow]["Barcode"].ToString();
                        dgvBuyOneGet.Rows[intRow].Cells["BuyQty"].Value = ds.Tables[0].Rows[intRow]["Qty"].ToString();
                        dgvBuyOneGet.Rows[intRow].Cells["GetItemName"].Value = ds.Tables[0].Rows[intRow]["GetItemName"].ToString();
                        dgvBuyOneGet.Rows[intRow].Cells["GetQty"].Value = ds.Tables[0].Rows[intRow]["GetQty"].ToString();
                        dgvBuyOneGet.Rows[intRow].Cells["rowIDBuyOneGet"].Value = ds.Tables[0].Rows[intRow]["BuyOneGetID"].ToString();
                        dgvBuyOneGet.Rows[intRow].Cells["QBUnit"].Value = ds.Tables[0].Rows[intRow]["Unit"].ToString();
                        dgvBuyOneGet.Rows[intRow].Cells["QBPrice"].Value = ds.Tables[0].Rows[intRow]["Price"].ToString();
                    }
                }
            }
            catch (Exception eX) { }
        }
        /// <summary>
        /// Disposes the designer components before the base form when disposing from code.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
