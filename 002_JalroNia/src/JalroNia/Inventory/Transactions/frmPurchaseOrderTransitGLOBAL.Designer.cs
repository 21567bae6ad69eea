using System;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransitGLOBAL : ZenbeVia.Windows.Forms.Form
    {
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == ZenbeVia.General.DataGridViewOperationColumn)
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Serial")
                {
                    ShowProductSerialForm();
                }
            }
        }

        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);

                dgvInventory.Rows.Add(1);

                for (var SlNo = Row; SlNo < dgvInventory.Rows.Count; ++SlNo)
                {
                    if (dgvInventory.Rows[SlNo].Cells["ItemSlNo"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[SlNo].HeaderCell.Value = (SlNo + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;

                dgvInventory.CalculateAutoSummary();
                this.CalculateTotal();

                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception)
            {
            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }

        private void LoadPrivilageCardHolder()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(this.PrivilageCardID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    double balance = 0;
                    txtCardNo.Text = ds.Tables[0].Rows[0]["CardNumber"].ToString();
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0]["CustomerName"].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MobileNumber"].ToString();
                    balance = General.Val(ds.Tables[0].Rows[0]["AdvanceAmount"].ToString());
                    balance = balance + General.Val((ds.Tables[0].Rows[0]["PreviousBalance"].ToString()));
                    txtPrevOldBalance.Text = balance.ToString();
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    this.PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, bool LoadQuotation = false, string Vprefix = "", string Vnumber = "", string Formtype = "", bool istrue = false, bool isFromCreateOtherVchr = false)
        {
            string PoNumber = txtPoNumber.Text;
            isFromCreateFromOtherVocuher = isFromCreateOtherVchr;
            ClearControls(false, false);
            txtPoNumber.Text = PoNumber;
            dgvInventory.ClearGridView();
            this.InvTransMasterID = 0;
            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster Tm = new IxdeNex.Transaction.InventoryTransactionMaster();
            if (istrue == true && LoadQuotation == false)
            {
                Tm.VoucherNumber = Vnumber;
                Tm.VoucherPrefix = Vprefix;
                Tm.VoucherType = "PurchaseOrderTransit";
                Tm.VoucherForm = Formtype;
            }
            else if (LoadQuotation == false && istrue == false)
            {
                Tm.VoucherNumber = txtVrNumber.Text;
                Tm.VoucherPrefix = txtVrPrefix.Text;
                Tm.VoucherType = VOUCHERTYPE;
                Tm.VoucherForm = FORMTYPE;
            }
            else
            {
                Tm.VoucherNumber = txtPoNumber.Text;
                Tm.VoucherPrefix = txtQuotePrefix.Text;
                Tm.VoucherType = "PurchaseOrderTransit";
                Tm.VoucherForm = FORMTYPE;
            }
            Tm.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            General.SaveUserActions("Opening - "+ VOUCHERTYPE + " - " + FORMTYPE + " No " + txtVrPrefix.Text + txtVrNumber.Text, General.CurrentOperation.Opening, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            if (InvokeUsingVoucherNumber)
            {
                ds = Tm.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber, 0);
                if (ds.Tables[0].Rows.Count > 0 && isFromCreateOtherVchr == false)
                {
                    DataTable Dt = new DataTable();
                    DataView Dv = new DataView();
                    Dt = ds.Tables[0];
                    Dv = Dt.DefaultView;
                    Dv.RowFilter = "IsActive='1'";
                    Dt = Dv.ToTable();
                    Dt.TableName = "InvTransMaster";
                    if (Dt != null && Dt.Rows.Count > 0)
                    {
                        ds.Tables.Remove("InvTransMaster");
                        ds.Tables.Add(Dt);
                    }
                    else
                    {
                        ds = null;

                        return false;
                    }

                }
            }
            else
            {
                ds = Tm.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try
            {

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    this.OrderMasterID = this.InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());

                    cbSalesMan.SelectedValue = ds.Tables[0].Rows[0]["EmpID"].ToString();
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();

                    if (!LoadQuotation)
                    {
                        txtVrNumber.Text = ds.Tables[0].Rows[0]["InvTransMasterNumber"].ToString();
                        txtVrPrefix.Text = ds.Tables[0].Rows[0]["Prefix"].ToString();
                        dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransDate"].ToString());
                        txtPoNumber.Text = ds.Tables[0].Rows[0]["QuotationNo"].ToString();
                    }

                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = ds.Tables[0].Rows[0]["Name"].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNumber"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["RefDate"].ToString());
                    txtRefNumber.Text = ds.Tables[0].Rows[0]["RefNumber"].ToString();
                    if (txtRefNumber.Text == "0") txtRefNumber.Text = "";
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                    txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["AdvancedAmount"]).ToString(General.GetNumericFormat());
                    txtBillDiscount.Text = General.Val(ds.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                    txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0]["AdditionalCost"]).ToString(General.GetNumericFormat());
                    txtSRAmount.Text = General.Val(ds.Tables[0].Rows[0]["Forwarding"]).ToString(General.GetNumericFormat());

                    chkIsLocked.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsLocked"].ToString());
                    dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = ds.Tables[0].Rows[0]["DespatchThrough"].ToString();
                    cbDriver.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["Driver"]);
                    txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["RefDate"].ToString());
                    dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = ds.Tables[0].Rows[0]["PurchaseInvoiceNo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["RefDate"].ToString());
                    txtDeliveryNo.Text = ds.Tables[0].Rows[0]["DeliveryNoteNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DeliveryNoteDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["Deliveryman"]);
                    txtGatePassNo.Text = ds.Tables[0].Rows[0]["GatepassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["Vehicle"]);

                    txtSalesmanInc.Text = ds.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();
                    OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
                    txtCardAmt.Text = ds.Tables[0].Rows[0]["CardAmount"].ToString();
                    isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPostedTransaction"].ToString());
                    this.PrivilageCardID = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                    txtAddPrvAmount.Text = General.Val(ds.Tables[0].Rows[0]["AddPrivilageCardAmount"].ToString()).ToString();
                    txtRedeem.Text = General.Val(ds.Tables[0].Rows[0]["RedeemPoints"].ToString()).ToString();
                    if (this.PrivilageCardID > 0)
                        this.LoadPrivilageCardHolder();
                    if (InvTransMasterID > 0)
                    {
                        if (istrue)
                        {
                            try
                            {
                                LastfreerowVchNo = Convert.ToInt64(ds.Tables[0].Rows[0]["Dim1ID"].ToString());
                            }
                            catch (Exception)
                            {
                                LastfreerowVchNo = 0;
                            }
                        }
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;

                        SetUserRights();

                        if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        DisableControls();
                        if (this.isPostedTransaction)
                        {
                            this.lblPosted.Visible = true;
                            this.lblPosted.Text = "Has been Posted!;";
                        }
                        if (!LoadQuotation)
                        {
                            loadInvTransactionDetails("");
                        }
                        else
                        {
                            loadPendingGoodsDeliveryProducts("");
                        }

                        if (Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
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
    }
}
