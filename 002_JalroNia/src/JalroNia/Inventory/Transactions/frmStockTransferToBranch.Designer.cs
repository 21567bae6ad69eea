using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        #region "Inventory Master"
        private bool LoadInvTransMaster(DataSet dsBTOEdit = null, bool IsPDTTrans = false, string Vtype = "PI", string Vprifix = "", string FormType = "", string vouchNo = "", bool istrue = false)
        {
            var TransMastrid = this.PDTInvTransMasterID;
            btnsaveE.Visible = true;
            ClearControls(false);
            this.PDTInvTransMasterID = TransMastrid;
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet sourceData = new DataSet(); IxdeNex.Transaction.InventoryTransactionMaster ObjInvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            if (istrue == true)
            {
                ObjInvMaster.VoucherNumber = vouchNo;
                ObjInvMaster.VoucherPrefix = Vprifix;
                ObjInvMaster.VoucherType = Vtype;
                ObjInvMaster.VoucherForm = FormType;
            }
            else
            {
                ObjInvMaster.VoucherNumber = txtVrNumber.Text;
                ObjInvMaster.VoucherPrefix = txtVrPrefix.Text;
                ObjInvMaster.VoucherType = VOUCHERTYPE;
                ObjInvMaster.VoucherForm = FORMTYPE;
            }
            ZenbeVia.General.SaveUserActions("When click to Reading BTO information from database from BtoTransMaster table whose Form Type is " + VOUCHERTYPE + " and Form Type is " + FORMTYPE + " and Voucher Type is " + txtVrPrefix.Text + "" + txtVrNumber.Text + "", "BtoSt", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
           
             if (dsBTOEdit == null)
            { sourceData = ObjInvMaster.LoadInvTransactionMasterByVouchNo(false, 0); }
            else
            {
                ZenbeVia.General.SaveUserActions("When edited on BTO Transfer Data into BtoTransMaster table whose Form Type is " + VOUCHERTYPE + " and Form Type is " + FORMTYPE + " and Voucher Type is " + txtVrPrefix.Text + "" + txtVrNumber.Text, "BtoInvTransEdit", FORMTYPE, "");
                sourceData = dsBTOEdit;
            }
            if (IsPDTTrans)
            {  
                sourceData = ObjInvMaster.LoadInvTransactionMasterByMasterID(PDTInvTransMasterID);
            }
            try
            {
                if (sourceData.Tables.Count > 0 && sourceData.Tables[0].Rows.Count > 0)
                {

                    InvTransMasterID = Int64.Parse(sourceData.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    BTIBranchID = int.Parse(sourceData.Tables[0].Rows[0]["BranchID"].ToString());
                    cbBranch.SelectedValue = System.Convert.ToInt64(sourceData.Tables[0].Rows[0]["ToBranchID"].ToString());                    
                    try
                    {
                        cbToBrWarehouse.RefreshWarehouse(BTIBranchID);
                        cbToBrWarehouse.SelectedValue = sourceData.Tables[0].Rows[0]["WareHouse"].ToString();
                    }
                    catch (Exception)
                    {
                    }
                    BTOTransMasterID = InvTransMasterID;
                    cbSalesMan.SelectedValue = sourceData.Tables[0].Rows[0]["SalesMan"].ToString();
                    cbPriceCategory.SelectedValue = sourceData.Tables[0].Rows[0]["PriceCategory"].ToString();
                    OldLedgerID = Convert.ToInt64(sourceData.Tables[0].Rows[0]["LedgerID"].ToString());
                    lblCustomerType.Text = sourceData.Tables[0].Rows[0]["CustomerType"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(sourceData.Tables[0].Rows[0]["TransDate"].ToString());
                    txtPartyName.Text = sourceData.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = sourceData.Tables[0].Rows[0]["PartyAddress"].ToString();
                    txtRefNo.Text = sourceData.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                    txtVrNumber.Text = sourceData.Tables[0].Rows[0]["VoucherNumber"].ToString();
                    AllowStockUpdate = Convert.ToBoolean(sourceData.Tables[0].Rows[0]["AllowStockUpdate"].ToString());
                    PrevTransDate = dtpTransDate.Value.Date;
                    dtpRefDate.Value = Convert.ToDateTime(sourceData.Tables[0].Rows[0]["ReferenceDate"].ToString());
                    txtRemarks.Text = sourceData.Tables[0].Rows[0]["Remarks"].ToString();
                    txtCashRcvd.Text = ZenbeVia.General.Val(sourceData.Tables[0].Rows[0]["CashRcvdAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtBillDiscount.Text = ZenbeVia.General.Val(sourceData.Tables[0].Rows[0]["BillDiscount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtAdditionalAmount.Text = ZenbeVia.General.Val(sourceData.Tables[0].Rows[0]["AdditionalAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    txtSRAmount.Text = ZenbeVia.General.Val(sourceData.Tables[0].Rows[0]["SalesReturnAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    chkIsLocked.Checked = Convert.ToBoolean(sourceData.Tables[0].Rows[0]["IsLocked"].ToString());
                    dtpDespatch.Value = System.Convert.ToDateTime(sourceData.Tables[0].Rows[0]["DespatchDate"].ToString());
                    if (ZenbeVia.Settings.InventorySettings.EnableDummyTransation == true)
                    { chkDummyBill.Checked = sourceData.Tables[0].Rows.Count > 0 && sourceData.Tables[0].Rows[0]["IsDummy"].ToString() != "" ? Convert.ToBoolean(sourceData.Tables[0].Rows[0]["IsDummy"].ToString()) : false; }
                    else
                    { txtDespatchNo.Text = sourceData.Tables[0].Rows[0]["DespatchNumber"].ToString(); }
                    cbDriver.SelectedValue = Convert.ToInt32("0" + sourceData.Tables[0].Rows[0]["Driver"].ToString());
                    txtOrderNo.Text = sourceData.Tables[0].Rows[0]["OrderNumber"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(sourceData.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = sourceData.Tables[0].Rows[0]["QuotationNumber"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(sourceData.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = sourceData.Tables[0].Rows[0]["PIAmount"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(sourceData.Tables[0].Rows[0]["PIDate"].ToString());
                    txtDeliveryNo.Text = sourceData.Tables[0].Rows[0]["DeliveryNumber"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(sourceData.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + sourceData.Tables[0].Rows[0]["Deliveryman"].ToString());
                    txtGatePassNo.Text = sourceData.Tables[0].Rows[0]["GatePassNumber"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(sourceData.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + sourceData.Tables[0].Rows[0]["Vehicle"].ToString());
                    txtSalesmanInc.Text = sourceData.Tables[0].Rows[0]["SalemanIncentive"].ToString();
                    cbWarehouse.SelectedValue = sourceData.Tables[0].Rows[0]["WareHouse"].ToString();
                    string ApprovedStatus = "0";
                    ApprovedStatus = sourceData.Tables[0].Rows[0]["SalemanIncentive"].ToString();
                    if (sourceData.Tables[0].Rows[0]["PDTInvTransMasterID"].ToString() != "0")
                    {
                        lblPDTVerifiedStatus.Visible = true;
                        if (Convert.ToBoolean(sourceData.Tables[0].Rows[0]["PDTApprovalStatus"].ToString()) == true)
                        {
                            lblPDTVerifiedStatus.Text = "Mobile Approved Successfully By : " + sourceData.Tables[0].Rows[0]["PDTUser"].ToString() + ".";
                            lblPDTVerifiedStatus.BackColor = Color.Green;
                        }
                        else
                        {
                            lblPDTVerifiedStatus.Text = "Mobile Approval Pending with " + sourceData.Tables[0].Rows[0]["PDTUser"].ToString() + ".";
                            lblPDTVerifiedStatus.BackColor = Color.Red;
                        }
                    }
                    else
                    {
                        lblPDTVerifiedStatus.Visible = false;
                    }
                    btnSave.Enabled = false;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;

                    SetUserRights();

                    bool v;
                    if (ZenbeVia.General.DBID_VALUE == "7")
                    {
                        lblApprovalStatus.Text = "0";
                        if (ZenbeVia.General.USERTYPECODE != "ADM" && ZenbeVia.General.USERTYPECODE != "VAD")
                        {
                            btnEdit.Enabled = btnDelete.Enabled = v = false;
                        }
                        if ((AllowStockUpdate && (ApprovedStatus == "1" || ApprovedStatus == "2")))
                        {
                            lblApprovalStatus.Text = "1";
                        }
                        if (ApprovedStatus == "3")
                        {
                            lblApprovalStatus.Text = "3";
                        }
                    }

                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        if (ZenbeVia.Settings.MainSettings.MaintainSynchronization == true && ZenbeVia.General.BRANCHID > 1 && ZenbeVia.General.IsSyncServerDB == false) { btnDelete.Enabled = btnEdit.Enabled = v = false; }
                        DisableControls();
                        LoadInvTransactionMaster3();
                        loadInvTransactionDetails("", 0L, 0);
                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount == true)
                        {
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }
                        if (ZenbeVia.Settings.InventorySettings.EnableEInvoice == true)
                        {
                            if (FORMTYPE.ToUpper() == "SALE" || FORMTYPE.ToUpper() == "DEBIT NOTE".ToUpper() || FORMTYPE.ToUpper() == "CREDIT NOTE".ToUpper())
                            {
                                DataTable dd = JalroNia.Accounts.Transactions.EwayBill.GetEInvoiceDetailsByID(InvTransMasterID).Tables[0];
                                if ((dd.Rows.Count > 0 && dd.Rows[0]["IsActive"].ToString() == "1"))
                                {
                                    btnCancelEinvoice.Visible = true; lbleinvoice.Visible = true;
                                    lbleinvoice.Text = "E-Invoice Generated Successfully.";
                                    lbleinvoice.BackColor = Color.LightGreen;
                                }
                                else if ((dd.Rows.Count > 0 && dd.Rows[0]["IsActive"].ToString() == "0"))
                                {
                                    lbleinvoice.Visible = true;
                                    lbleinvoice.Text = "This E-Invoice Details Canceled Successfully.";
                                    lbleinvoice.BackColor = Color.LightYellow;
                                    btnEdit.Enabled = false;
                                    btnSave.Enabled = false;
                                    btnDelete.Enabled = false;
                                }
                            }
                        }
                        if (ZenbeVia.Settings.InventorySettings.EnableEWB == true && chkewbautomation.Checked == true)
                        {
                            DataTable dt = JalroNia.Accounts.Transactions.EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                            if ((dt.Rows.Count > 0 && dt.Rows[0]["EWBNumber"].ToString() != ""))
                            {
                                btnewaybill.Visible = true; lblewbill.Visible = true;
                                chkewbautomation.Checked = true;
                                lblewbill.Text = "E-Waybill Generated Successfully.";
                                lblewbill.BackColor = Color.LightGreen;
                            }
                            else if ((dt.Rows.Count > 0 && dt.Rows[0]["CancelDate"].ToString() != ""))
                            {
                                chkewbautomation.Checked = true;
                                lblewbill.Visible = true;
                                lblewbill.Text = "E-Waybill Cancel Successfully.";
                                lblewbill.BackColor = Color.LightYellow;
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }
                        }
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
