using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General;
using JalroNia.Inventory.Masters;
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
        #region [ Control events ]

        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnGet_Click(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes)
                Close();
            ZenbeVia.General.SaveUserActions("Closed: " + VOUCHERTYPE + ": " + FORMTYPE, FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        #endregion

        #region [ User defined methods ]

        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                CalculateTotal();
                txtData.Visible = false;
            }
            catch (Exception)
            {

            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception)
            {

            }
        }

        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            frmInvoicePrintDevExpress _frmPrint = new frmInvoicePrintDevExpress();
            _frmPrint.PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            ZenbeVia.General.SaveUserActions("Printed: " + VOUCHERTYPE + ": " + FORMTYPE + ": " + txtVrPrefix.Text + txtVrNumber.Text, FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                return;


            IxdeNex.Transaction.InventoryTransactionMaster i = new IxdeNex.Transaction.InventoryTransactionMaster();
            i.TType = VOUCHERTYPE;
            i.InvTransactionMasterID = InvTransMasterID;
            string msg = "";
            msg = i.SelectTransactionEditMode();
            if (msg == "")
            {
                if (InvTransMasterID > 0)
                {

                    if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        if (!ZenbeVia.DB.BeginTrans(""))
                        {
                            ZenbeVia.General.ShowMessageBox("BeginTrans", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                        {
                            if (DeleteInvTransaction())
                            {
                                ZenbeVia.General.SaveUserActions("Deleted: " + VOUCHERTYPE + ": " + FORMTYPE + ": " + txtVrPrefix.Text + txtVrNumber.Text, FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                ZenbeVia.DB.CommitTrans();
                                ClearControls(true);
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                            }
                        }
                    }
                }
            }
            else
            {
                String[] allmsg = msg.Split(';');
                ZenbeVia.General.ShowMessageBox("This transaction is being edited by this user : " + allmsg[1] + " On this computer : " + allmsg[0] + " At : " + allmsg[2], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                return;
            IxdeNex.Transaction.InventoryTransactionMaster i = new IxdeNex.Transaction.InventoryTransactionMaster();
            i.TType = VOUCHERTYPE;
            i.InvTransactionMasterID = InvTransMasterID;
            string msg = "";
            msg = i.SelectTransactionEditMode();
            if (msg == "")
            {
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasEditRight(FormCode))
                    btnSave.Enabled = true;
                if (VOUCHERTYPE == "BTC")
                    btnSave.Enabled = false;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                i.EditRemarks = Environment.MachineName + "->" + ZenbeVia.General.LOGGED_USERNAME + "->" + DateTime.Now.ToString();
                i.UpdateTransactionEditMode();
            }
            else
            {
                String[] allmsg = msg.Split(';');
                ZenbeVia.General.ShowMessageBox("This transaction is being edited by this user : " + allmsg[1] + " On this computer : " + allmsg[0] + " At : " + allmsg[2], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }
        public void SetIBTSaveMode()
        {
            isEdit = true;
            btnLoad.Enabled = false;
            btnDelete.Enabled = btnEdit.Enabled = false;
            btnPrint.Enabled = true;
            this.Text = "Pending Transfer From " + FromBranchName;
            cbSalesMan.Enabled = true;
            if (ZenbeVia.UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
        }

        public void SetIBTIAcceptMode()
        {
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnRemoveLine.Enabled = false;
            btnPrint.Enabled = true;
            btnApproveReject.Visible = mnuApprove.Visible = mnuReject.Visible = true;
            mnuCreateNew.Visible = mnuCancelRejecated.Visible = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Sync Running, Please wait to save.", "Syncronisation Running", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            Msg = "";
            if (VOUCHERTYPE == "BTC")
                return;
            if (IsSaveClicked && RefInvTransactionMasterID > 0)
            {
                btnEdit.Enabled = btnSave.Enabled = btnDelete.Enabled = btnClear.Enabled = false;
                return;
            }
            if (Validate())
            {
                RandomKey = new Random().Next(1001, 999999);
                if (GuId_Transaction == "")
                    GuId_Transaction = System.Guid.NewGuid().ToString().ToUpper();
                IsSaveClicked = true;
                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox("BeginTrans", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    IsSaveClicked = false;
                    return;
                }

                if (!isEdit)
                {
                    long i = Save();
                    if (i > 0)
                    {
                        if (RejectedInvTransMasterID > 0)
                        {
                            new IxdeNex.Transaction.InventoryTransactionMaster().UpdateAcceptRejectNotification(RejectedInvTransMasterID, false);
                        }
                        if (ZenbeVia.DB.CommitTrans())
                        {
                            if (isAnotherVocherLoaded)
                            {
                                ZenbeVia.General.Conv_VoucherNumberTo = Convert.ToInt64(txtVrNumber.Text);
                                ZenbeVia.General.Conv_VoucherTypeTo = VOUCHERTYPE;
                                ZenbeVia.General.SaveConvertedTransactions();
                            }
                            ZenbeVia.General.SaveUserActions("Saved: " + VOUCHERTYPE + ": " + FORMTYPE + ": " + txtVrPrefix.Text + txtVrNumber.Text, FORMTYPE, FormCode, "");
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(i);
                            if (!chkPrintAfterSave.Checked && !iSBTOModify)
                            {
                                if (ZenbeVia.General.ShowMessageBox("Invoice Saved, Do you wish to print ? ", "Print Voucher", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                {

                                    PrintVoucher(i);
                                }
                            }
                            ClearControls(true);
                            isEdit = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            IsSaveClicked = false;
                            if (Msg != "")
                                ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        IsSaveClicked = false;
                        if (Msg != "")
                            ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    long i = Save();
                    if (i > 0)
                    {
                        if (ZenbeVia.DB.CommitTrans())
                        {
                            ZenbeVia.General.SaveUserActions("Edited: " + VOUCHERTYPE + ": " + FORMTYPE + ": " + txtVrPrefix.Text + txtVrNumber.Text, FORMTYPE, FormCode, "");
                            if (chkPrintAfterSave.Checked && !iSBTOModify)
                                PrintVoucher(i);
                            if (IsIBTTransfer)
                            {
                                ZenbeVia.General.ShowMessageBox("Transfer ready to accept at branch", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                Close();
                            }
                            ClearControls(true);
                            isEdit = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            IsSaveClicked = false;
                            if (Msg != "")
                                ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        IsSaveClicked = false;
                        if (Msg != "")
                            ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
        }

        private void IssetToPI(long InvTransMasterID)
        {
            try
            {
                object[,] _ho = new object[,] { { "BranchID", ZenbeVia.General.BRANCHID }, { "SalesID", InvTransMasterID } };
                int k = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("USP_HOSalesMaster_SelectExists", _ho));
                if (k == 0) //Not exists
                {
                    ZenbeVia.General.ShowMessageBox("PI is not created", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    object[,] _ho2 = new object[,] { { "BranchID", ZenbeVia.General.BRANCHID }, { "FinancialYearID", ZenbeVia.General.FINANCIALYEARID } };
                    ZenbeVia.DB.ExecuteQuery_SP("USP_Posting_Purchase", _ho2);
                }
            }
            catch (Exception)
            {

                throw;
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {


        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }

        private void CalculateMarginPerRow()
        {
            double SalesRate;
            double PurchaseRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);
            double Multiplier = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Multiplier"].Value);
            double Margin = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);
            SalesRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SalesRate"].Value);

            if (Multiplier == 0)
                Multiplier = 1;

            PurchaseRate = PurchaseRate / Multiplier;
            if (PurchaseRate != 0)
            {
                SalesRate = PurchaseRate + ((PurchaseRate * Margin) / 100);
            }
            else
            {
                SalesRate = 0;
            }
            SalesRate = Math.Round(SalesRate);
            dgvInventory.CurrentRow.Cells["SalesRate"].Value = (SalesRate).ToString(ZenbeVia.General.GetNumericFormat());
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Do you want to clear the current voucher ?", "Clear Voucher", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true);
                }
                else
                {
                    this.Focus();
                }
            }
            else
            {
                ClearControls(true);
            }
        }

        #endregion

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans)
            {
                ZenbeVia.General.SaveUserActions("Add New", FormCode, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                ZenbeVia.General.SaveUserActions("Loaded", FormCode, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }
            if (chkSkipNonMandatoryFields.Checked)
                txtData.TabIndex = 0;

        }

        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            //ShowProductSearchPopupWindow
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int WarehouseID = -1;
                WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                if (SearchCriteria == "Code" || SearchCriteria == "")
                {
                    frmItemPopupSelection frm = new Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked);
                    frm.ShowDialog();
                }
                else if (SearchCriteria == "Material Code")
                {
                    frmItemPopupSelection frm = new Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked);
                    frm.ShowDialog();
                }
                else if (SearchCriteria == "Vendor Code")
                {
                    frmItemPopupSelection frm = new Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, chkInSearch.Checked);
                    frm.ShowDialog();
                }

                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    SelectedItemsTogrid();
                }
            }
        }

        private void SelectedItemsTogrid()
        {
            int i = 0;
            this.dgvInventory.ShowAutoSummary = false;
            try
            {
                i = dgvInventory.CurrentRow.Index;
                for (int n = 0; n < ZenbeVia.General.listItemSelected.Count; n++)
                {
                    string code = ZenbeVia.General.listItemSelected[n].AutoBarcode;
                    dgvInventory.Rows[i].Cells["AutoBarcode"].Value = code;
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, i];
                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        dgvInventory.Rows[i].Cells["FromWarehouseName"].Value = ZenbeVia.General.listItemSelected[n].WarehouseName;
                        dgvInventory.Rows[i].Cells["FromWarehouseName"].Tag = ZenbeVia.General.listItemSelected[n].WarehouseID.ToString();
                    }
                    catch (Exception)
                    { }
                    i++;
                }
            }
            catch (Exception)
            {
            }

            this.dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["Stock"].Index)
            {
                txtData.Text = "";
            }

        }
    }
}
