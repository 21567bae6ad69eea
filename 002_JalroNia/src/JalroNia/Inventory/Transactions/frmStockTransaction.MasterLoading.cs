/*
 * Turns the inventory grid into saved detail records and loads a stored stock voucher back into
 * the form. The voucher number box, its up/down buttons and the Enter key all lead to
 * LoadInvTransMaster. That method fetches the master row, fills the header controls, sets button
 * and approval state, and then loads the detail lines. The methods share form state:
 * InvTransMasterID, AllowStockUpdate, GatePassNo, PDTInvTransMasterID, RandomKey and Msg.
 * AllowStockUpdate is set on load and read again when details are saved. The two approval methods
 * only switch buttons and menu items between view-only states.
 */
using System;
using ZenbeVia;
using ZenleTo;
using System.Data;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransaction : Form
    {
        #region SetFocus

        #region SaveInvTransDetails //For Saving Invtrans Details.
        /// <summary>
        /// Saves each grid row in order through a single details object that is reused for every
        /// row. It returns the status code of the last saved row, or 0 on the first failure or when
        /// there is nothing to save. Rows saved before a failure have already gone through
        /// SaveDetails when 0 is returned.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            // Stays 0 when the first row is blank, so an empty grid also returns 0.
            long StatusCode = 0;
            // Fields not written in the loop keep their values from the previous row, because the
            // object is shared across rows.
            IxdeNex.Transaction.InventoryTransactionsDetails InvTransDtls = new
                    IxdeNex.Transaction.InventoryTransactionsDetails();
            InvTransDtls.InvTransactionMasterID = MasterID;
            InvTransDtls.VoucherType = this.VOUCHERTYPE;

            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                // Saving stops at the first row without a batch, so any filled rows below a blank
                // one are not saved.
                if (dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() == "")
                    break;

                InvTransDtls.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                InvTransDtls.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                InvTransDtls.Quantity = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                InvTransDtls.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                InvTransDtls.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                // 0 + string is string concatenation, so "5" becomes "05" and then 5, and an empty
                // cell becomes "0" and then 0.
                InvTransDtls.QtyInNumbers = Convert.ToInt64(0 + dgvInventory.Rows[i].Cells["NosQty"].FormattedValue.ToString());
                InvTransDtls.DiscountPer1 = 0;
                InvTransDtls.DiscountAmt1 = 0;
                InvTransDtls.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                InvTransDtls.VatPercentage = 0;
                InvTransDtls.TotalVatAmount = 0;
                // Gross value, net amount and net value all take the grid's NetValue, because
                // discount and VAT are fixed at zero above.
                InvTransDtls.GrossValue = InvTransDtls.NetAmount = InvTransDtls.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                // MRP is taken from the grid only when IS_APP_GLOBAL is set; otherwise it is
                // stored as 0.
                InvTransDtls.MRP = General.IS_APP_GLOBAL ? General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString()) : 0;
                InvTransDtls.InvStatus = "";
                InvTransDtls.MarginPer = 0;
                InvTransDtls.MarginAmt = 0;
                InvTransDtls.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["SalesPrice"].FormattedValue.ToString());
                InvTransDtls.Specification = "";
                InvTransDtls.TotalProfit = 0;
                InvTransDtls.BarcodeQty = 0;
                // From and To warehouse IDs are set only for shipment issues. Prefixing "0" turns
                // a null selection into 0, and a selection of "12" into "012", which parses to 12.
                if (this.VOUCHERTYPE == VchType.INV_SHIPMENTISSUE)
                {
                    InvTransDtls.FromWarehouseID = Convert.ToInt32("0" + cbFromGoDown.SelectedValue?.ToString());
                    InvTransDtls.ToWarehouseID = Convert.ToInt32("0" + cbToGoDown.SelectedValue?.ToString());
                }
                // The default warehouse follows whichever combo is enabled, checking From before
                // To. When neither is enabled, it falls back to From.
                long DBIDWareHouse = 0;
                if (cbFromGoDown.Enabled)
                    DBIDWareHouse = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());
                else if (cbToGoDown.Enabled)
                    DBIDWareHouse = Convert.ToInt64("0" + cbToGoDown.SelectedValue?.ToString());
                else
                    DBIDWareHouse = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());

                // The voucher type then overrides that default: inward vouchers post to the To
                // warehouse, and returns and outward gate passes post to the From warehouse.
                if (this.VOUCHERTYPE == VchType.INV_GATEPASSINWARD || this.VOUCHERTYPE == VchType.INV_SHIPMENTINWARD)
                {
                    DBIDWareHouse = Convert.ToInt64("0" + cbToGoDown.SelectedValue?.ToString());
                }

                else if (this.VOUCHERTYPE == VchType.INV_STOCKRETURN || this.VOUCHERTYPE == VchType.INV_SHIPMENTRETURN)
                {
                    DBIDWareHouse = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());
                }

                else if (this.VOUCHERTYPE == VchType.INV_GATEPASSOUTWARD)
                {
                    DBIDWareHouse = Convert.ToInt64("0" + cbFromGoDown.SelectedValue?.ToString());
                }


                InvTransDtls.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                InvTransDtls.WareHouseID = DBIDWareHouse;

                // Only when DBID_VALUE is "OS" does the flag loaded with the master row control
                // stock posting; every other setting always updates stock.
                if (General.DBID_VALUE == "OS")
                {
                    InvTransDtls.StockUpdate = AllowStockUpdate;
                }
                else
                {
                    InvTransDtls.StockUpdate = true;
                }
                InvTransDtls.RandomKey = RandomKey;
                StatusCode = InvTransDtls.SaveDetails();
                // A closed-connection count above zero is treated as a failure even when
                // SaveDetails returned a positive code.
                if (StatusCode <= 0 || DB.DBConnectionCloseCount > 0)
                {
                    // A status of -11 produces the insufficient-stock message. The serial number
                    // is the row index plus one, so the third row reports "sl. no. 3".
                    if (StatusCode == -11)
                        Msg += "Insufficient stock found to save inventory listed in sl. no. " + (i + 1);
                    else
                        Msg += "Problem in saving inventory listed in sl. no. " + (i + 1);
                    return 0;
                }
            }
            return StatusCode;
        }
        #endregion

        #endregion SetFocus

        #region Navigation
        /// <summary>
        /// When ValiddateTransactionDate returns 0 for the voucher's date, editing is refused and
        /// the form stays read-only.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                return;
            }
            isEdit = true;
            EnableControls();
            // Save is enabled only with edit rights. Edit, delete and print are switched off while
            // the voucher is being edited.
            if (UserRights.HasEditRight(FormCode))
                btnSave.Enabled = true;
            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
        }
        #endregion

        #region Control Events

        /// <summary>
        /// Recalculates after every validated cell, passing -1 to CalculateRowAmount.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            CalculateRowAmount(-1);
        }

        #endregion Control Events

     
        #region Down Up Button

        /// <summary>
        /// Simulates a Down key on the voucher number box, which steps to the previous voucher. Any
        /// exception is caught here and goes no further.
        /// </summary>
        private void Updwnbtn_DownClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Down));
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Simulates an Up key, which steps to the next voucher number.
        /// </summary>
        private void Updwnbtn_UpClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Up));
            }
            catch (Exception ex)
            {

            }
        }
         

        #endregion Down Up Button

        #region Voucher Key Up
        /// <summary>
        /// Down and Up change the number and load inside their own try blocks. Enter falls through
        /// to the second switch and loads without a catch, so its exceptions reach the caller. Any
        /// other key returns without loading.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Down:

                    // The number never drops below 1: 5 becomes 4 and that voucher is loaded,
                    // while at 1 nothing happens.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    break;

                case System.Windows.Forms.Keys.Up:
                    // There is no upper limit, so stepping past the last voucher loads an empty
                    // result and the form is cleared.
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception ex)
                    {

                    }
                    break;
                case System.Windows.Forms.Keys.Enter:
                    break;
                default:
                    return;
            }

            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Enter:
                    LoadInvTransMaster();
                    break;
            }
        }
        #endregion Voucher Key Up

        #region LoadInvTransMaster
        /// <summary>
        /// This function is for loading Stock Transaction Transactions.
        /// </summary>
        /// <param name="UsingMannualInvNumber">Flag indicating record need to fetch based on Vunique no or not</param>
        /// <param name="IsPDTTrans">flag indicating to fetch PDT Transactions</param>
        /// <returns></returns>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool IsPDTTrans = false)
        {
            dgvInventory.ClearGridView();
            // The PDT master ID is saved before ClearControls and written back afterwards, so the
            // PDT lookup below still uses it. The typed voucher number is kept the same way.
            long PDTMSTID = PDTInvTransMasterID;

            String SHORTNAME = "";
            string VouNo = txtVrNumber.Text;
            // When DBID_VALUE is "AC" on shipment issues, the prefix is the From warehouse's short
            // name. It is set both before and after clearing, so the lookup uses it.
            if (General.DBID_VALUE.Trim() == "AC" && this.VOUCHERTYPE == VchType.INV_SHIPMENTISSUE)
            {
                SHORTNAME = new IxdeNex.Masters.Warehouse().GetWarehouseShortname(Convert.ToInt32("0" + cbFromGoDown.SelectedValue?.ToString()));
                txtVrPrefix.Text = SHORTNAME;
            }

            // Loading by manual invoice number passes false to ClearControls. Otherwise the
            // default overload runs.
            if (UsingMannualInvNumber)
                ClearControls(false);
            else
                ClearControls();
            txtVrNumber.Text = VouNo;

            if (General.DBID_VALUE.Trim() == "AC" && this.VOUCHERTYPE == VchType.INV_SHIPMENTISSUE)
            {
                txtVrPrefix.Text = SHORTNAME;
            }

            PDTInvTransMasterID = PDTMSTID;

            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster InvTransMst = new IxdeNex.Transaction.InventoryTransactionMaster();
            InvTransMst.VoucherNumber = txtVrNumber.Text;
            InvTransMst.VoucherPrefix = txtVrPrefix.Text;
            InvTransMst.VoucherType = this.VOUCHERTYPE;
            InvTransMst.VoucherForm = "";
            InvTransMst.MannualInvoiceNumber = this.txtMannualInvoiceNumber.Text;

            General.SaveUserActions("LOAD STOCK TRANSACTION - " + VOUCHERTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, ActionType.LOAD, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            // Both loader calls sit outside the try block below, so their exceptions propagate to
            // the caller.
            if (!IsPDTTrans)
            {
                ds = InvTransMst.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
            }
            else
            {
                ds = InvTransMst.LoadInvTransactionMasterByMasterID(PDTInvTransMasterID);
            }



            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first row of the first table is read. Any further master rows are
                    // ignored.
                    InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    cbFromGoDown.SelectedValue = ds.Tables[0].Rows[0]["WareHouseID"].ToString();
                    cbToGoDown.SelectedValue = ds.Tables[0].Rows[0]["ToWareHouseID"].ToString();
                    if (IsPDTTrans)
                    {
                        // PDT transactions on inward vouchers show the master's WareHouseID as the
                        // destination and leave the source blank.
                        if (VOUCHERTYPE == VchType.INV_GATEPASSINWARD || VOUCHERTYPE == VchType.INV_SHIPMENTINWARD)
                        {
                            cbFromGoDown.Text = "";
                            cbToGoDown.SelectedValue = ds.Tables[0].Rows[0]["WareHouseID"].ToString();
                        }
                    }
                    this.txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                    txtILRRefNo.Text = ds.Tables[0].Rows[0]["ILRRefNumber"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["voucherdate"].ToString());
                    // Parsing through a "0" prefix strips leading zeros: "00012" is shown as "12",
                    // and an empty value as "0".
                    this.txtVrNumber.Text = (Convert.ToInt64("0" + ds.Tables[0].Rows[0]["voucherNumber"].ToString())).ToString();
                    txtVrPrefix.Text = ds.Tables[0].Rows[0]["voucherPrefix"].ToString();
                    txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
                    lblGrandTotal.Text = General.Val(ds.Tables[0].Rows[0]["GrandTotal"]).ToString(General.GetNumericFormat());
                    // Kept on the form because SaveInvTransDetails reads it again when the voucher
                    // is saved after editing.
                    AllowStockUpdate = Convert.ToBoolean(ds.Tables[0].Rows[0]["StockUpdate"].ToString());
                    GatePassNo = ds.Tables[0].Rows[0]["GatePassNoForStockUpdate"].ToString();

                    // PDT details
                    if (ds.Tables[0].Rows[0]["PDTUNIQUECODE"].ToString() != "-")
                    {
                        lblPDTVerifiedStatus.Visible = true;
                        if (Convert.ToBoolean(ds.Tables[0].Rows[0]["PDT_IS_VERIFIED"].ToString()))
                        {
                            lblPDTVerifiedStatus.Text = "PDT CODE : " + ds.Tables[0].Rows[0]["PDTUNIQUECODE"].ToString() + " - Verified";
                            lblPDTVerifiedStatus.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            lblPDTVerifiedStatus.Text = "PDT CODE : " + ds.Tables[0].Rows[0]["PDTUNIQUECODE"].ToString() + "  - Not Verfied";
                            lblPDTVerifiedStatus.BackColor = System.Drawing.Color.Red;
                        }
                    }
                    else
                    {
                        lblPDTVerifiedStatus.Visible = false;
                    }

                    // A found row with an ID of zero or less returns false, without clearing the
                    // controls or loading details.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(FormCode))
                            btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode))
                            btnDelete.Enabled = true;
                        if (UserRights.HasPrintRight(FormCode))
                            btnPrint.Enabled = true;


                        // With DBID_VALUE "OS" on vouchers other than stock transfer sales, a
                        // pending gate pass (with stock update on) or an approved one locks both
                        // edit and delete.
                        if (General.DBID_VALUE == "OS" && VOUCHERTYPE != VchType.INV_STOCKTRANSFERSALE)
                        {
                            lblApprovalStatus.Text = "";

                            if (AllowStockUpdate && GatePassNo == "Waiting For Approval")
                            {
                                btnEdit.Enabled = btnDelete.Enabled = false;
                                lblApprovalStatus.Text = "Waiting For Approval";
                            }

                            if (GatePassNo == "Approved")
                            {
                                btnEdit.Enabled = btnDelete.Enabled = false;
                                lblApprovalStatus.Text = "Approved";
                            }
                        }

                        // Controls are disabled before the details are loaded, so the loaded
                        // voucher is shown read-only until Edit is pressed.
                        DisableControls();

                        loadInvTransactionDetails(IsPDTTrans);

                        return true;
                    }
                }
                else
                {
                    // When no voucher matches, the form is cleared again and false is returned.
                    this.ClearControls();
                }

                return false;
            }
            catch (Exception ex)
            {
                // Errors while filling the controls return false, and any controls filled before
                // the error keep their values.
                return false;
            }
        }
        #endregion

        #region Approval Reject
        /// <summary>
        /// Makes the voucher view-only for approving or rejecting: save, edit and delete are off,
        /// and print is on. Create-new and cancel-rejected are also disabled.
        /// </summary>
        public void SetApproveRejectMode()
        {
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
            btnPrint.Enabled = true;
            btnApproveReject.Visible = true;
            mnuCreateNew.Enabled = false;
            mnuCancelRejecatedST.Enabled = false;
        }

        /// <summary>
        /// Makes a rejected voucher view-only: the approve and reject menu items are off, and
        /// create-new and cancel-rejected are enabled.
        /// </summary>
        public void SetViewRejectedTransMode()
        {
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
            btnPrint.Enabled = true;
            btnApproveReject.Visible = true;
            mnuApprove.Enabled = mnuReject.Enabled = false;
            mnuCreateNew.Enabled = true;
            mnuCancelRejecatedST.Enabled = true;
        }

        #endregion
    }
}
