/*
 * Loads a saved stock transfer voucher into the form so it can be viewed, stepped through, deleted
 * or closed. LoadInvTransMaster clears the grid and controls, looks up the master row by voucher
 * number, prefix and type, fills the header controls and sets button states from user rights and a
 * restriction stored procedure. It then calls loadInvTransactionDetails, which fills the grid for
 * the same record. The shared field InvTransMasterID, set during that load, is what both the
 * detail query and DeleteInvTransaction read, so a voucher must be loaded before a delete acts on
 * it. The grid handlers limit key input in numeric columns and open a serial entry form from the
 * description column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTempStockTransfer : ZenbeVia.Windows.Forms.Form
    {
        #region events
        /// <summary>
        /// Up and Down change the voucher number by one and reload it. Down only acts when the
        /// value is above 1, so 5 becomes 4 but 1 stays 1. Errors during arrow navigation are
        /// swallowed, while a reload from Return has no catch of its own.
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
                            LoadInvTransMaster();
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
                        LoadInvTransMaster();
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case Keys.Return:
                    LoadInvTransMaster();
                    break;
            }
        }
        /// <summary>
        /// Returns true only when a master row is found, its Bal column is "Y" and the parsed
        /// InvTransMasterID is above zero. The flag is passed on to
        /// LoadInvTransactionMasterByVouchNo and also selects the ClearControls argument, false
        /// instead of true.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false)
        {
            dgvInventory.ClearGridView();
            if (UsingMannualInvNumber == true)
                ClearControls(false);
            else
                ClearControls(true);
            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster objTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
            objTrans.VoucherNumber = this.txtVrNumber.Text;
            objTrans.VoucherPrefix = this.txtVrPrefix.Text;
            objTrans.VoucherType = VOUCHERTYPE;
            objTrans.VoucherForm = "";
            objTrans.MannualInvoiceNumber = this.txtMannualInvoiceNumber.Text;
            // The view is logged before the lookup runs, so it is recorded even when no voucher is
            // found.
            General.SaveUserActions("Inventory Transfer (External) :" + VOUCHERTYPE + " Prefix: " + txtVrPrefix.Text + txtVrNumber.Text, "View Load", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            ds = objTrans.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
            try
            {
                // An empty result clears the controls again and falls through to return false.
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    // Any Bal value other than "Y" shows the message and leaves the controls in
                    // the cleared state set earlier, returning false.
                    if (ds.Tables[0].Rows[0]["Bal"].ToString().Trim()=="Y")
                    {
                        InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransactionMasterid"].ToString());
                        cbFromGoDown.SelectedValue = ds.Tables[0].Rows[0]["InvGoDownMasterid"].ToString();
                        cbToGoDown.SelectedValue = ds.Tables[0].Rows[0]["RefGoDownMasterid"].ToString();
                        txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                        dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["VoucherDate"].ToString());
                        // Prefixing "0" lets an empty voucher number parse as 0 and drops leading
                        // zeros; for example "007" becomes "0007", then 7.
                        txtVrNumber.Text = Convert.ToInt64("0" + ds.Tables[0].Rows[0]["VoucherNumber"].ToString()).ToString();
                        txtVrPrefix.Text = ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                        txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
                        this.lblGrandTotal.Text = General.Val(ds.Tables[0].Rows[0]["grdamt"]).ToString(General.GetNumericFormat());
                        // Save is disabled, and Edit, Delete and Print are enabled only where the
                        // user's rights for FormCode allow. Buttons without a matching right keep
                        // whatever state ClearControls gave them.
                        if (this.InvTransMasterID > 0)
                        {
                            this.btnSave.Enabled = false;
                            if (UserRights.HasEditRight(this.FormCode)) this.btnEdit.Enabled = true;
                            if (UserRights.HasDeleteRight(this.FormCode)) this.btnDelete.Enabled = true;
                            if (UserRights.HasPrintRight(this.FormCode)) this.btnPrint.Enabled = true;
                            this.DisableControls();
                            // Details must load after InvTransMasterID is assigned, because the
                            // detail query reads that field.
                            loadInvTransactionDetails();
                            DataSet dsSettings = new DataSet();
                            object[,] strParam = {{"@InvTransactionMasterID",InvTransMasterID},
                                                    {"@Branchid",General.BRANCHID} 
                                                 };
                            // The restriction procedure can withdraw edit and delete even from a
                            // user who has those rights: a "N" in its Bal column disables both
                            // buttons.
                            dsSettings = DB.ExecuteQuery_SP("GetStock_Transaction_Restriction", strParam);
                            if (dsSettings.Tables[0].Rows.Count > 0)
                            {
                                if (dsSettings.Tables[0].Rows[0]["Bal"].ToString() == "N")
                                {
                                    btnEdit.Enabled = false;
                                    btnDelete.Enabled = false;
                                }
                            }
                            return true;
                        }
                    }
                    else
                    {
                        General.ShowMessageBox("Stock transfer is already generated against this transfer order. Cannot delete this order.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }    
                }
                else
                {
                    ClearControls(true);
                }
                // Reached when no row was found, Bal was not "Y", or the parsed ID was zero or
                // less.
                return false;
            }
            catch (Exception er)
            {
                // Any exception during filling ends the load with false and no message, leaving
                // whatever controls were already set.
                return false;
            }
        }
        #region Server Requests
        /// <summary>
        /// Reads the rows for the current InvTransMasterID and copies each column into the matching
        /// grid cell by name.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string NumberFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objSalesInv = new IxdeNex.Transaction.InventoryTransactionMaster();
                objSalesInv.InvTransactionMasterID = this.InvTransMasterID;
                ds = objSalesInv.LoadInvTransactionDetailsInvTransactionMasterID();
                // The auto summary is off while rows are filled, then switched on and recalculated
                // once so the totals cover every row.
                this.dgvInventory.ShowAutoSummary = false;
                // All rows are added in one call and then filled by index, which relies on the
                // grid having been cleared by LoadInvTransMaster. Row headers are numbered from 1.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int rw = 0; rw < ds.Tables[0].Rows.Count; rw++)
                {
                    this.dgvInventory.Rows[rw].HeaderCell.Value = (rw + 1).ToString();
                    this.dgvInventory.Rows[rw].Cells["Serial"].Value = ds.Tables[0].Rows[rw]["InvTransactionDetailID"].ToString();
                    this.dgvInventory.Rows[rw].Cells["Product_Code"].Value = ds.Tables[0].Rows[rw]["refno1"].ToString();
                    this.dgvInventory.Rows[rw].Cells["ProductID"].Value = ds.Tables[0].Rows[rw]["ProductID"].ToString();
                    this.dgvInventory.Rows[rw].Cells["Product_Description"].Value = ds.Tables[0].Rows[rw]["Product_Description"].ToString();
                    this.dgvInventory.Rows[rw].Cells["Brand"].Value = ds.Tables[0].Rows[rw]["AttributeName1"].ToString();
                    this.dgvInventory.Rows[rw].Cells["UPC"].Value = ds.Tables[0].Rows[rw]["AttributeName2"].ToString();
                    this.dgvInventory.Rows[rw].Cells["Category"].Value = ds.Tables[0].Rows[rw]["AttributeName3"].ToString();
                    this.dgvInventory.Rows[rw].Cells["FinishedGoods"].Value = ds.Tables[0].Rows[rw]["IsFinishedGoods"].ToString();
                    this.dgvInventory.Rows[rw].Cells["PromotionalItem"].Value = ds.Tables[0].Rows[rw]["IsPromotional"].ToString();
                    this.dgvInventory.Rows[rw].Cells["Raw"].Value = ds.Tables[0].Rows[rw]["IsRaw"].ToString();
                    this.dgvInventory.Rows[rw].Cells["DeFect"].Value = ds.Tables[0].Rows[rw]["IsDefect"].ToString();
                    this.dgvInventory.Rows[rw].Cells["SemiFinished"].Value = ds.Tables[0].Rows[rw]["IsSemiFinished"].ToString();
                    this.dgvInventory.Rows[rw].Cells["BatchNo"].Value = ds.Tables[0].Rows[rw]["BatchNo"].ToString();
                    this.dgvInventory.Rows[rw].Cells["TransDate"].Value = ds.Tables[0].Rows[rw]["TransDate"].ToString();
                    this.dgvInventory.Rows[rw].Cells["Qty"].Value = ds.Tables[0].Rows[rw]["qty"].ToString();
                    this.dgvInventory.Rows[rw].Cells["UnitRate"].Value = ds.Tables[0].Rows[rw]["rate"].ToString();
                    this.dgvInventory.Rows[rw].Cells["Free"].Value = ds.Tables[0].Rows[rw]["FreeQty"].ToString();
                    this.dgvInventory.Rows[rw].Cells["Amount"].Value = ds.Tables[0].Rows[rw]["amount"].ToString();
                    // The reason ID is always set to "0" here; only the reason text comes from the
                    // data.
                    this.dgvInventory.Rows[rw].Cells["ReplacementReasonID"].Value = "0";
                    // If the refname column is absent, the exception is caught per row so the rest
                    // of the loop still runs.
                    try
                    {
                        this.dgvInventory.Rows[rw].Cells["ReplacementReason"].Value = ds.Tables[0].Rows[rw]["refname"].ToString();
                    }
                    catch (Exception er) { }
                }
                this.dgvInventory.ShowAutoSummary = true;
                this.dgvInventory.CalculateAutoSummary();
            }
            catch (Exception er) { }
        }
        #endregion
        #endregion
        #region supportive function
        /// <summary>
        /// The quantity comes from the Qty cell's formatted text; Convert.ToInt32 rounds the double
        /// to the nearest even integer on ties, so 3.6 gives 4 and 2.5 gives 2. The grid is passed
        /// by reference together with the product ID, description, voucher type and master ID.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int wx = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString()));
            JalroNia.Inventory.Masters.frmProductSerials
                objSerial = new Masters.frmProductSerials(ref dgvInventory,
                    dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString(),
                    dgvInventory.CurrentRow.Cells["Product_Description"].FormattedValue.ToString(),
                    wx, VOUCHERTYPE, InvTransMasterID);
        }
        /// <summary>
        /// Enter opens the serial form only when the current cell is in the Product_Description
        /// column; other columns ignore it.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Product_Description":
                        ShowProductSerialForm();
                        break;
                }
            }
        }
        /// <summary>
        /// The Amount summary is rounded to a whole number before formatting with two decimals. For
        /// example, 1234.56 becomes 1235 and then "1,235.00" in a culture that uses commas for
        /// grouping. This differs from the GetNumericFormat string used during loading.
        /// </summary>
        private void CalculateTotal()
        {
            double gsum = General.Val(dgvInventory.GetSummaryValue("Amount"));
            double lblGrandTotal = gsum;
            try
            {
                this.lblGrandTotal.Text = Math.Round(lblGrandTotal, 0).ToString("N2");
            }
            catch (Exception er)
            { }
        }
        /// <summary>
        /// The form is disposed only on Yes, but the close action is logged whatever the user
        /// answers.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();
            General.SaveUserActions("Inventory Transfer (External) :" + VOUCHERTYPE, "Close Button", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        #endregion
        #region grid events
        /// <summary>
        /// Double-clicking a column header toggles that column between read-only and editable.
        /// </summary>
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }
        #endregion
        /// <summary>
        /// The cast throws for editing controls that are not TextBox, and the catch ignores that,
        /// so only text editors get the key filter.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox txt = (TextBox)e.Control;
                txt.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception er) { }
        }
        /// <summary>
        /// Only the listed numeric columns pass keys to IsNumeric. Other columns accept any key.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Qty":
                    case "UnitRate": 
                    case "Free":
                    case "Initialcost":
                    case "Amount":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception er) { }
        }
        /// <summary>
        /// Applies the same column filter as txtGridview_KeyPress but without a try block, so an
        /// exception here propagates.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Qty":
                case "UnitRate":
                case "Free":
                case "Initialcost":
                case "Amount":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }
        }
        /// <summary>
        /// The delete runs inside a DB transaction. If BeginTrans fails, "Transaction Busy" is
        /// shown and nothing is deleted. On success the action is logged before the commit, and the
        /// form is cleared. On failure the transaction is rolled back and the loaded voucher stays
        /// on screen.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
            {
                if (!DB.BeginTrans())
                {
                    General.ShowMessageBox("Transaction Busy", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    if (DeleteInvTransaction())
                    {
                        General.SaveUserActions("Inventory Transfer (External) :" + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "Delete", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                        DB.CommitTrans();
                        this.ClearControls(true);
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the record whose ID was set by the last load. Any exception is turned into false
        /// so that btnDelete_Click rolls back.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster objInvTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvTrans.InvTransactionMasterID = InvTransMasterID;
                if (objInvTrans.Delete())
                    return true;
                else
                    return false;
            }
            catch (Exception er)
            {
                return false;
            }
        }

        /// <summary>
        /// Shows the settings panel at a fixed size of 300 by 150, 50 pixels from the top.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        /// <summary>
        /// Only hides the panel; its size and position stay as btnSettings_Click left them.
        /// </summary>
        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }
    }
}
