using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    partial class frmBranchTransferGlobal
    {
        void txtCode_TextChanged(object sender, System.EventArgs e) {
        }

        void btnGet_Click(object sender, System.EventArgs e) {
        }

        void dgvProductBatches_Leave(object sender, System.EventArgs e) {
            pnlProductBatches.Visible = false;
        }

        void CreateProductBatch() {
        }

        void btnClose_Click(object sender, System.EventArgs e) {
            if (General.ShowCloseFormMessage() == DialogResult.Yes) this.Close();
            General.SaveUserActions("" + VOUCHERTYPE + " " + FORMTYPE, "", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        void btnNew_Click(object sender, System.EventArgs e) {
            if (General.Val(lblGrandTotal.Text) != 0) {
                if (General.ShowMessageBox("Your data is not yet saved, will you like to continue?", "Briterel ERP", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes) {
                    this.Focus();
                    ClearControls(true);
                } else {
                    this.Focus();
                }
            } else {
                ClearControls(true);
            }
        }
        void btnLoad_Click(object sender, System.EventArgs e) {

            try {
            } catch (System.Exception) {

            }
        }

        void btnPrint_Click(object sender, System.EventArgs e) {
            try {
                PrintVoucher(InvTransMasterID);
            } catch (System.Exception) {
            }
        }

        void PrintVoucher_Std(long _InvTransMasterID) {
            new JalroNia.General.frmInvoicePrintDevExpress().PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            General.SaveUserActions("Print " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        void btnDelete_Click(object sender, System.EventArgs e) {
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 0) return;
            IxdeNex.Transaction.InventoryTransactionMaster clsInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            clsInvTransMaster.TType = VOUCHERTYPE;
            clsInvTransMaster.InvTransactionMasterID = InvTransMasterID;
            string result = "";
            result = clsInvTransMaster.SelectTransactionEditMode();
            if (result == "") {
                if (InvTransMasterID > 0) {
                    if (General.ShowDeleteMessage() == DialogResult.Yes) {
                        if (!DB.BeginTrans()) {
                            General.ShowMessageBox("Error in DB connection", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                        if (this.DeleteInvTransaction()) {
                            General.SaveUserActions("Delete " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Delete", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                            DB.CommitTrans();
                            ClearControls(true);
                        } else {
                            DB.RollbackTrans();
                        }
                    }
                }
            } else {
                string[] SelectedTran = result.Split(';');
                General.ShowMessageBox("This transaction is being edited by " + SelectedTran[1] + " on " + SelectedTran[0] + " using " + SelectedTran[2], "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        void btnEdit_Click(object sender, System.EventArgs e) {
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 0) return;
            IxdeNex.Transaction.InventoryTransactionMaster clsInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            clsInvTransMaster.TType = VOUCHERTYPE;
            clsInvTransMaster.InvTransactionMasterID = InvTransMasterID;
            string result = "";
            result = clsInvTransMaster.SelectTransactionEditMode();
            if (result == "") {
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
                if (VOUCHERTYPE == "C") btnSave.Enabled = false;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                clsInvTransMaster.EditRemarks = Environment.MachineName + "/" + ZenbeVia.General.LOGGED_USERNAME + "/" + DateTime.Now.ToString();
                clsInvTransMaster.UpdateTransactionEditMode();

            } else {
                string[] SelectedTran = result.Split(';');
                General.ShowMessageBox("This transaction is being edited by " + SelectedTran[1] + " on " + SelectedTran[0] + " using " + SelectedTran[2], "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        public void SetIBTSaveMode() {
            isEdit = true;
            btnLoad.Enabled = false;
            btnDelete.Enabled = btnEdit.Enabled = false;
            btnPrint.Enabled = true;
            this.Text = "Stock Request from  " + FromBranchName;
            cbSalesMan.Enabled = true;
            if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
        }

        public void SetIBTIAcceptMode() {
            btnSave.Enabled = btnDelete.Enabled = btnEdit.Enabled = btnRemoveLine.Enabled = false;
            btnPrint.Enabled = true;
            btnApproveReject.Visible = mnuApprove.Visible = mnuReject.Visible = true;
            mnuCancelRejecated.Visible = mnuCreateNew.Visible = false;
        }

        void btnSave_Click(object sender, System.EventArgs e) {
            if (ZenbeVia.General.SYNCSTATUS != "") {
                General.ShowMessageBox("Previous sync activities are currently in process, to avoid conflict, please try saving this transaction after syncing is completed.", "Briterel ERP", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            Msg = "";
            if (VOUCHERTYPE == "C") return;
            if (IsSaveClicked && RefInvTransactionMasterID > 0) {
                return;
            }
            if (Validate()) {

                RandomKey = new System.Random().Next(1001, 999999);
                if (GuId_Transaction == "") GuId_Transaction = System.Guid.NewGuid().ToString().ToUpper();
                IsSaveClicked = true;
                if (!DB.BeginTrans()) {
                    General.ShowMessageBox("Error in DB connection", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    IsSaveClicked = false;
                    return;
                }

                if (!isEdit) {
                    long Result = Save();
                    if (Result > 0) {
                        if (RejectedInvTransMasterID > 0) {
                            new IxdeNex.Transaction.InventoryTransactionMaster().UpdateAcceptRejectNotification(RejectedInvTransMasterID, false);
                        }
                        if (DB.CommitTrans()) {
                            if (this.isAnotherVocherLoaded) {
                                General.Conv_VoucherNumberTo = Convert.ToInt64(txtVrNumber.Text);
                                General.Conv_VoucherTypeTo = "MTA";
                                General.SaveConvertedTransactions();
                            }


                            General.SaveUserActions("Save " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Save", FormCode, "");
                            if (chkPrintAfterSave.Checked) PrintVoucher(Result);
                            if (!chkPrintAfterSave.Checked && !this.iSBTOModify) {
                                if (General.ShowMessageBox("Will you like to print this voucher ?", "Briterel ERP", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes) {
                                    PrintVoucher(Result);
                                }
                            }

                            if (chkEwayBill.Checked) {
                                if (chkewbautomation.Checked && ZenbeVia.Settings.InventorySettings.EnableEWB) {
                                    try {
                                        string portid = "<EWB_API_USER>";
                                        string apiuser = "<EWB_API_USER>";
                                        new frmEWayBillEntry(Result, InvTransMasterID, portid, "Post_External", apiuser).ShowDialog();
                                    } catch (Exception expection_1) {
                                        General.ShowMessageBox(expection_1.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    }
                                } else {
                                    try {
                                        new frmEWayBillEntry(Result, InvTransMasterID, "").ShowDialog();
                                    } catch (Exception expection_1) {
                                        General.ShowMessageBox(expection_1.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    }
                                }
                            }


                            ClearControls(true);
                            isEdit = false;
                        } else {
                            DB.RollbackTrans();
                            IsSaveClicked = false;
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    } else {
                        DB.RollbackTrans();
                        IsSaveClicked = false;
                        if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                } else {
                    long Result = Save();
                    if (Result > 0) {
                        if (DB.CommitTrans()) {
                            General.SaveUserActions("Edit " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Edit", FormCode, "");

                            if (chkPrintAfterSave.Checked && !this.iSBTOModify) PrintVoucher(Result);
                            if (IsIBTTransfer) {
                                General.ShowMessageBox("Stock Transfer Move to OutBox", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                Close();
                            }

                            if (chkEwayBill.Checked) {
                                string strdate = dtpTransDate.Text;
                                DateTime d;
                                if (DateTime.TryParse(strdate, out d)) {
                                    if ((DateTime.Now - d).TotalDays > 180) {
                                        General.ShowMessageBox("E-Way Bill Not Allowed for back Dates.Entered voucher date more than 180 days", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        return;
                                    }
                                }
                                if (chkewbautomation.Checked && ZenbeVia.Settings.InventorySettings.EnableEWB) {
                                    try {
                                        string sUName = "<EWB_API_USER>";
                                        string portid = "<EWB_API_USER>";
                                        new frmEWayBillEntry(Result, InvTransMasterID, sUName, "Get", portid).ShowDialog();
                                    } catch (Exception expection_1) {
                                        General.ShowMessageBox(expection_1.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    }
                                } else {
                                    try {
                                        new frmEWayBillEntry(Result, InvTransMasterID, "").ShowDialog();
                                    } catch (Exception expection_1) {
                                        General.ShowMessageBox(expection_1.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    }
                                }
                            }
                            ClearControls(true);
                            isEdit = false;
                        } else {
                            DB.RollbackTrans();
                            IsSaveClicked = false;
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    } else {
                        DB.RollbackTrans();
                        IsSaveClicked = false;
                        if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }

        }

        private void button1_Click(object sender, EventArgs e) {
        }


        void CalculateMarginPerRow() {
            double ActualProfitAmount;
            double BuyingPrice = General.Val(dgvInventory.CurrentRow.Cells[""].Value);
            double ActualMarkupPercentage;
            double Quantity = General.Val(dgvInventory.CurrentRow.Cells[""].Value);
            ActualMarkupPercentage = General.Val(dgvInventory.CurrentRow.Cells[""].Value);
            ActualProfitAmount = General.Val(dgvInventory.CurrentRow.Cells[""].Value);
            if (Quantity == 0) Quantity = 1;
            BuyingPrice = BuyingPrice / Quantity;
            if (BuyingPrice != 0) {
                ActualProfitAmount = BuyingPrice + (BuyingPrice * ActualMarkupPercentage / 100);
            } else {
                ActualProfitAmount = 0;
            }
            ActualProfitAmount = Math.Round(ActualProfitAmount);
            dgvInventory.CurrentRow.Cells[""].Value = ActualProfitAmount.ToString(ZenbeVia.General.GetNumericFormat());
        }

        void btnBarcode_Click(object sender, EventArgs e) {
        }

        void frmPurchaseInvoice_Shown(object sender, EventArgs e) {
            dgvInventory.ShowSummaryRow = true;
            if (isInvokingTrans) {
                General.SaveUserActions("StartCalculation", "Start", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                General.SaveUserActions("EndCalculation", "End", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }
            if (chkSkipNonMandatoryFields.Checked)  txtData.TabIndex = 0;
        }

        void ShowProductSearchPopupWindow(string SearchCriteria = "Code") {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "") {
                int WarehouseID = -1;
                WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                if (SearchCriteria == "Code" || SearchCriteria == "%Code") {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                } else if (SearchCriteria == "Barcode") {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                } else if (SearchCriteria == "Name") {
                    new JalroNia.Inventory.Masters.frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, WarehouseID, chkInSearch.Checked).ShowDialog();
                }
                if (ZenbeVia.General.listItemSelected.Count > 0) {
                    SelectedItemsTogrid();
                }

            }
        }

        void SelectedItemsTogrid() {
            int NewRow = 0;
            dgvInventory.ShowAutoSummary = false;
            try {
                NewRow = dgvInventory.CurrentRow.Index;
                for (int i = 0; i < General.listItemSelected.Count; i++) {
                    string barcode = General.listItemSelected[i].AutoBarcode;
                    dgvInventory.Rows[NewRow].Cells["dgvcBarcode"].Value = barcode;
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, NewRow];
                    LoadProductDetailsByAutoBarcode(false);
                    try {
                        dgvInventory.Rows[NewRow].Cells["dgvcWarehouse"].Value = General.listItemSelected[i].WarehouseName;
                        dgvInventory.Rows[NewRow].Cells["dgvcWarehouse"].Tag = General.listItemSelected[i].WarehouseID.ToString();
                    } catch (Exception expection) {
                    }
                    NewRow++;
                }
            } catch (Exception) {
            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["dgvcCategory1"].Index) {
                txtData.Text = "";
            }
        }
    }
}
