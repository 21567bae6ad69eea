/*
 * Loads one saved branch-transfer voucher into the form and switches the form into view mode. The
 * master row comes from a supplied DataSet, from a lookup by voucher prefix and number, or from a
 * lookup by the stored PDT master ID. Its first row fills the header, challan, approval and
 * verification controls, and sets shared fields such as InvTransMasterID, BTIBranchID, OldLedgerID
 * and AllowStockUpdate. When the loaded ID is positive, the method disables the inputs, loads the
 * detail lines and, if enabled, the bill-wise entries, then returns true; every other outcome
 * returns false.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Newtonsoft.Json;
using ZenleTo;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo.Transactions;
using DevExpress.XtraReports.UI;
using DevExpress.DataAccess.Sql;
using static IxdeNex.Transaction.InventoryTransactionMaster;
using DevExpress.XtraReports.Parameters;
using DataColumn = System.Data.DataColumn;

namespace JalroNia.Inventory.Transactions {
    using General = ZenbeVia.General;
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form {

        #region Functions
        /// <summary>
        /// dsBTOEdit replaces the lookup by voucher number, and IsPDTTrans replaces both sources
        /// with a lookup by PDTInvTransMasterID.
        /// </summary>
        private bool LoadInvTransMaster(DataSet dsBTOEdit = null, bool IsPDTTrans = false)
        {
            // PDTInvTransMasterID is saved before ClearControls and written back after it, so the
            // PDT lookup below still sees the value that was in effect before the reset.
            var PDTID = PDTInvTransMasterID;
            ClearControls(false);
            PDTInvTransMasterID = PDTID;
            dgvInventory.ClearGridView();
            // Reset so that a load that finds no row leaves no earlier master ID behind.
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            InventoryTransactionMaster ItxTrans = new InventoryTransactionMaster();
            ItxTrans.VoucherNumber = txtVrNumber.Text;
            ItxTrans.VoucherPrefix = txtVrPrefix.Text;
            ItxTrans.VoucherType = VOUCHERTYPE;
            ItxTrans.VoucherForm = FORMTYPE;
            General.SaveUserActions("Load Inventory Transaction Master. VOUCHERTYPE:- " + VOUCHERTYPE + " FORMTYPE:- " + FORMTYPE + " VoucherNo:- " + txtVrPrefix.Text + txtVrNumber.Text, "LoadInvTransMaster", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            // With no supplied DataSet, the voucher prefix, number, type and form type set above
            // select the master row; a supplied DataSet is used as given and logged with FORMTYPE
            // and an empty voucher argument.
            if (dsBTOEdit == null)
                ds = ItxTrans.LoadInvTransactionMasterByVouchNo(false, 0);
            else
            {
                General.SaveUserActions("Load Inventory Transaction Master. VOUCHERTYPE:- " + VOUCHERTYPE + " FORMTYPE:- " + FORMTYPE + " VoucherNo:- " + txtVrPrefix.Text + txtVrNumber.Text, "LoadInvTransMaster", FORMTYPE, "");
                ds = dsBTOEdit;
            }
            // Runs after both branches above, so a PDT load discards whichever DataSet was chosen
            // there.
            if (IsPDTTrans)
                ds = ItxTrans.LoadInvTransactionMasterByMasterID(PDTInvTransMasterID);
            // Only the mapping below is guarded; an exception from the loads above reaches the
            // caller.
            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row of the first table is read, even if the DataSet holds
                        // more.
                        InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                        BTIBranchID = int.Parse(ds.Tables[0].Rows[0]["BranchID"].ToString());
                        cbBranch.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["BranchID"].ToString());
                        // The target warehouse list is refreshed for the loaded branch before its
                        // value is selected; a failure here is ignored so the rest of the row
                        // still loads.
                        try
                        {
                            cbToBrWarehouse.RefreshWarehouse(BTIBranchID);
                            cbToBrWarehouse.SelectedValue = ds.Tables[0].Rows[0]["ToBrWarehouseID"].ToString();
                        }
                        catch (Exception) { }
                        // BTOTransMasterID always mirrors the ID just loaded.
                        BTOTransMasterID = InvTransMasterID;
                        cbSalesMan.SelectedValue = ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                        OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
                        dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransDate"].ToString());
                        txtPartyName.Text = ds.Tables[0].Rows[0]["AcName"].ToString();
                        txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                        txtRefNo.Text = ds.Tables[0].Rows[0]["RefNo"].ToString();
                        txtVrNumber.Text = ds.Tables[0].Rows[0]["VoucherNumber"].ToString();
                        AllowStockUpdate = Convert.ToBoolean(ds.Tables[0].Rows[0]["AllowStockUpdate"].ToString());
                        // Keeps only the date part of the loaded transaction date, after the
                        // picker has been set.
                        PrevTransDate = dtpTransDate.Value.Date;

                        dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["RefDate"].ToString());
                        txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                        // Amounts pass through General.Val and are shown in the application's
                        // numeric format.
                        txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["CashRcvd"]).ToString(General.GetNumericFormat());
                        txtBillDiscount.Text = General.Val(ds.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                        txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0]["AdditionalAmount"]).ToString(General.GetNumericFormat());
                        txtSRAmount.Text = General.Val(ds.Tables[0].Rows[0]["SRAmount"]).ToString(General.GetNumericFormat());
                        chkIsLocked.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsLocked"].ToString());
                        #region Challan Details
                        dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchDate"].ToString());
                        txtDespatchNo.Text = ds.Tables[0].Rows[0]["OfficialDespNo"].ToString();
                        // The "0" prefix turns an empty driver ID into "0", which gives 0, while
                        // "12" becomes "012", which still gives 12.
                        cbDriver.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DriverEmployeeID"].ToString());
                        txtOrderNo.Text = ds.Tables[0].Rows[0]["OrderNumber"].ToString();
                        dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["OrderDate"].ToString());
                        txtQuotationNo.Text = ds.Tables[0].Rows[0]["QuotationNumber"].ToString();
                        dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QuotationDate"].ToString());
                        txtPINo.Text = ds.Tables[0].Rows[0]["PINumber"].ToString();
                        dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PIDate"].ToString());
                        txtDeliveryNo.Text = ds.Tables[0].Rows[0]["DeliveryChallanNo"].ToString();
                        dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DeliveryChallanDate"].ToString());
                        cbDeliveryman.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DeliveryManID"].ToString());
                        txtGatePassNo.Text = ds.Tables[0].Rows[0]["GatePassNumber"].ToString();
                        dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());
                        // Uses the same "0" prefix on the saved vehicle column, so an empty ID
                        // becomes 0.
                        cbVehicle.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["VehicleCode"].ToString());
                        txtSalesmanInc.Text = ds.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
                        #endregion
                        cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();
                        string ApprovalStatus = "";
                        ApprovalStatus = ds.Tables[0].Rows[0]["ApprovalStatus"].ToString();
                        // The column is compared as text, so any value other than "0" shows the
                        // PDT verification label.
                        if (ds.Tables[0].Rows[0]["PDTVerified"].ToString() != "0")
                        {
                            lblPDTVerifiedStatus.Visible = true;
                            // A true PDTStatus shows a green "Already Verified" label with the
                            // verify date, and a false one shows a red "Verified With Difference"
                            // label.
                            if (Convert.ToBoolean(ds.Tables[0].Rows[0]["PDTStatus"].ToString()))
                            {
                                lblPDTVerifiedStatus.Text = "PDT Data(" + ds.Tables[0].Rows[0]["PDTVerifyDate"].ToString() + ")Already Verified";
                                lblPDTVerifiedStatus.BackColor = Color.Green;
                            }
                            else
                            {
                                lblPDTVerifiedStatus.Text = "PDT Data(" + ds.Tables[0].Rows[0]["PDTVerifyDate"].ToString() + ") Verified With Difference";
                                lblPDTVerifiedStatus.BackColor = Color.Red;
                            }
                        }
                        else
                        {
                            lblPDTVerifiedStatus.Visible = false;
                        }
                        // These are the view-mode defaults; the approval and synchronization
                        // checks below can still turn Edit and Delete off again after
                        // SetUserRights.
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();
                        #region Approval
                        // Only for DBID_VALUE "29" or "36": the label starts as "Approved", and
                        // users whose type is not AD or SA lose Edit and Delete. For example,
                        // status "5" with AllowStockUpdate false stays "Approved", status "5" with
                        // it true shows "Not Approved", and status "3" shows "Pending Approval"
                        // whatever AllowStockUpdate holds.
                        if (ZenbeVia.General.DBID_VALUE == "29" || ZenbeVia.General.DBID_VALUE == "36")
                        {
                            lblApprovalStatus.Text = "Approved";
                            if (ZenbeVia.General.USERTYPECODE != "AD" && ZenbeVia.General.USERTYPECODE != "SA")
                            {
                                btnEdit.Enabled = btnDelete.Enabled = false;
                            }
                            if (AllowStockUpdate && (ApprovalStatus == "5" || ApprovalStatus == "6"))
                            {
                                lblApprovalStatus.Text = "Not Approved";
                            }
                            if (ApprovalStatus == "3")
                            {
                                lblApprovalStatus.Text = "Pending Approval";
                            }
                        }
                        #endregion
                        // A row whose master ID is 0 skips this block, so the controls stay
                        // enabled and no details load.
                        if (InvTransMasterID > 0)
                        {
                            btnSave.Enabled = false;
                            // With synchronization on, a branch above 1 that is not the sync
                            // server cannot edit or delete.
                            if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && ZenbeVia.General.BRANCHID > 1 && !ZenbeVia.General.IsSyncServerDB)
                                btnEdit.Enabled = btnDelete.Enabled = false;
                            // The inputs are locked before the detail grid is filled from
                            // InvTransMasterID.
                            DisableControls();
                            loadInvTransactionDetails();
                            if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                            {
                                // Bill-wise entries are matched on the loaded master ID together
                                // with the ledger ID saved from the row.
                                DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                            }
                            return true;
                        }
                    }
                }
                // Reached when there is no table, the first table has no rows, or the loaded ID is
                // not positive.
                return false;
            }
            catch (Exception)
            {
                // Any failure while mapping the row returns false; controls and fields already
                // filled before the failure keep their new values.
                return false;
            }
        }
        #endregion
    }
}
