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
        private void btnGiftAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Both range boxes must be filled and the range must not run backwards; a range
                // where From equals To, such as 100 to 100, is accepted.
                if ((txtRangeFrom.Text.Trim() != "" && txtRangeTo.Text.Trim() != "") && (General.Val(txtRangeFrom.Text) <= General.Val(txtRangeTo.Text)))
                {
                    // A gift row needs both a barcode and a batch resolved from it; a typed
                    // barcode with GiftProductBatchID still zero is rejected.
                    if (txtGiftBarcode.Text != "" && GiftProductBatchID > 0)
                    {
                        // GiftRownumber must equal the index of the row just added; it only grows
                        // by one per add here and is reset to zero only by ClearGiftControl with
                        // IsClearAll set, so rows removed any other way would leave it pointing at
                        // the wrong row.
                        this.dgvGift.Rows.Add(1);
                        this.dgvGift.Rows[GiftRownumber].Height = 45;
                        this.dgvGift.Rows[GiftRownumber].Cells["SNo"].Value = ((Int32)(GiftRownumber + 1)).ToString();
                        this.dgvGift.Rows[GiftRownumber].Cells["RangeFrom"].Value = General.Val(txtRangeFrom.Text);
                        this.dgvGift.Rows[GiftRownumber].Cells["RangeTo"].Value = General.Val(txtRangeTo.Text);
                        this.dgvGift.Rows[GiftRownumber].Cells["Barcode"].Value = txtGiftBarcode.Text;
                        this.dgvGift.Rows[GiftRownumber].Cells["ItemName"].Value = cbItemName.Text;
                        this.dgvGift.Rows[GiftRownumber].Cells["ProductBatchID"].Value = GiftProductBatchID;
                        this.dgvGift.Rows[GiftRownumber].Cells["GiftQty"].Value = txtGiftQty.Text;
                        this.dgvGift.Rows[GiftRownumber].Cells["Price"].Value = txtprice.Text;
                        this.dgvGift.Rows[GiftRownumber].Cells["rowTagID"].Value = "0";
                        this.dgvGift.Rows[GiftRownumber].Cells["rowID"].Value = "0";

                        // Advanced only after every cell of the new row is filled, so the next add
                        // writes to the following row.
                        GiftRownumber += 1;

                        // The grid is kept and only the entry fields are reset, so several ranges
                        // can be entered one after another.
                        ClearGiftControl(false, false);
                        txtRangeFrom.Focus();
                    }
                    else
                    {
                        General.ShowMessageBox("@IDS_30722", "@IDS_34834", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    General.ShowMessageBox("@IDS_30740", "@IDS_34834", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception eX) { General.ShowMessageBox(eX.Message); }
        }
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
                // This assumes the item list has at least one entry; on an empty list setting
                // index 0 throws, and the catch below shows the message.
                cbItemName.SelectedIndex = 0;
                txtGiftQty.Text = "1";
                txtprice.Text = "0";
            }
            catch (Exception eX) { General.ShowMessageBox(eX.Message); }
        }
        private bool ValidateSpecialPrice()
        {
            try
            {
                if (cbScheme.SelectedIndex == -1)
                {
                    General.ShowMessageBox("@IDS_30758");
                    return false;
                }

                DataSet ds = new DataSet();
                object[,] Params = {
                                   { "@SchemeID", Convert.ToInt64(cbScheme.SelectedValue) },
                                   { "@ProductBatchID", SPProductBatchID },
                                   { "@BranchID", General.BRANCHID },
                                   { "@UnitID", UnitID}
                                   };

                ds = DB.ExecuteQuery_SP("CheckExistsSpecialPrice", Params);
                // The stored procedure signals that no special price exists yet by returning the
                // literal text "10-Add New" in the Balance column of the first row; any other
                // value means the item already has a price under this scheme, branch and unit, and
                // validation fails.
                if (ds.Tables[0].Rows[0]["Balance"].ToString() != "10-Add New")
                {
                    General.ShowMessageBox("@IDS_30775");
                    return false;
                }
            }
            catch (Exception eX) { }
            // Any exception raised during the check is swallowed and falls through to here, so a
            // failed query counts as a pass and returns true.
            return true;
        }
        private void btnBuyOneGetFree_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Validate() runs before the scheme and item checks; when either check fails,
                // nothing is saved and the fields stay as they are.
                if (!Validate()) return;

                if ((QtyItemBatchID > 0) && (Convert.ToInt32(cbQtyScheme.SelectedValue) > 0))
                {
                    SaveBuyOneGet();
                    // The fields are cleared only after SaveBuyOneGet returns, because
                    // SetItemToBuyOneGetGrid reads these same controls to fill the grid row.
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
            }
            catch (Exception eX) { }
        }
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
                // The procedure's scalar result is taken as the new offer's ID and stored in the
                // hidden rowIDBuyOneGet cell.
                BuyOneGetId = Convert.ToInt64(DB.ExecuteScalar_SP("SaveSpecialPriceOnFOC", Params));
                SetItemToBuyOneGetGrid(BuyOneGetId);
            }
            catch (Exception eX) { }
            // Stays 0 when the save throws, including when the quantity boxes do not hold whole
            // numbers.
            return BuyOneGetId;
        }
        private void SetItemToBuyOneGetGrid(long ID)
        {
            int intRow = 0;
            try
            {
                // The row is picked by the grid's FirstFreeRow rather than added, so the grid must
                // already contain an empty row to fill.
                intRow = dgvBuyOneGet.FirstFreeRow;

                dgvBuyOneGet.Rows[intRow].Cells["BuyItemName"].Value = lblQtyItem.Text;
                dgvBuyOneGet.Rows[intRow].Cells["BuyBarcode"].Value = txtQtyBarcode.Text;
                dgvBuyOneGet.Rows[intRow].Cells["BuyQty"].Value = txtQty.Text;
                dgvBuyOneGet.Rows[intRow].Cells["GetItemName"].Value = (lblFreeItem.Text != "" ? lblFreeItem.Text : "");
                dgvBuyOneGet.Rows[intRow].Cells["GetQty"].Value = txtFreeQty.Text;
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
                    // Rows are written by index from 0 without adding any, so the grid must
                    // already hold at least as many rows as the result set; an index past the end
                    // throws and ends the loop through the catch.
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
