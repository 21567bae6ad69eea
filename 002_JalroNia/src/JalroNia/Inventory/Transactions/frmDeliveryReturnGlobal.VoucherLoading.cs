/*
 * Handles grid clicks, row deletion and the loading of a saved voucher back into the
 * delivery-return form. LoadInvTransMaster builds an InventoryTransactionMaster key from one of
 * three sources: values passed in, the form's own voucher boxes, or the GD boxes. It then fetches
 * the master row by voucher number or by master ID and copies its fields into the controls. Once a
 * row loads, it sets button states, applies user rights and settings, disables editing, and loads
 * the detail rows and, if enabled, the bill-wise transactions. A privilege card ID on the master
 * pulls in the card holder, whose details overwrite the party fields.
 */
using CydaVo.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturnGlobal
    {
        /// <summary>
        /// Column index -1 is the row header, which has no entry in Columns, so such clicks are
        /// ignored. The delete column removes the row and the serial column opens the product
        /// serial form.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvcDelete")
                {
                    DeleteRow(e.RowIndex);
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvcSerial")
                {
                    ShowProductSerialForm();
                }
            }
        }

        /// <summary>
        /// Removes the row and appends one blank row so the grid keeps the same row count. It then
        /// renumbers headers from the deleted position to the first empty row. Example: filled rows
        /// 0-4, delete index 2; indexes 2 and 3 get headers "3" and "4", and index 4 is blank,
        /// which stops the loop.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {

                // Any exception here or below, such as an out-of-range row, is swallowed, leaving
                // the grid as far as it got.
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    // An empty "#0" cell marks the end of the filled rows, and blank rows below it
                    // keep their headers.
                    if (dgvInventory.Rows[i].Cells["#0"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }

                // Focus goes back to the same row index, which now holds the row that followed the
                // deleted one.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The summary is computed before CalculateTotal runs, then its display is switched
                // off again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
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

        /// <summary>
        /// The next voucher number is fetched each time the prefix box loses focus.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the card fields for PrivilageCardID and copies the customer, address and mobile
        /// into the party fields, replacing what the voucher set. If no row is found, nothing
        /// changes, and errors are swallowed.
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            DataSet DsPrivilage = new DataSet();
            try
            {
                DsPrivilage = new PrivilageCard().LoadPrivilegeCardByID(this.PrivilageCardID);
                if (DsPrivilage.Tables[0].Rows.Count > 0)
                {
                    double PrevPrvAmt = 0;
                    txtCardNo.Text = DsPrivilage.Tables[0].Rows[0]["vchCardName"].ToString();
                    txtPCardCustomer.Text = DsPrivilage.Tables[0].Rows[0]["vchCustomer"].ToString();
                    txtPCardAddress.Text = DsPrivilage.Tables[0].Rows[0]["vchAddress"].ToString();
                    txtPCardMobileNo.Text = DsPrivilage.Tables[0].Rows[0]["vchMobileNo"].ToString();
                    // Previous balance is PrivilegeAmount plus InvoiceAmount. For example, 150 and
                    // 2000 show as 2150.
                    PrevPrvAmt = General.Val(DsPrivilage.Tables[0].Rows[0]["PrivilegeAmount"].ToString());
                    PrevPrvAmt = PrevPrvAmt + General.Val(DsPrivilage.Tables[0].Rows[0]["InvoiceAmount"].ToString());
                    txtPrevOldBalance.Text = PrevPrvAmt.ToString();

                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    PrivilageCardID = Convert.ToInt32(DsPrivilage.Tables[0].Rows[0]["intPrivilageCardID"].ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true only when a master row is found, its intMasterID is positive and every
        /// field read succeeds. An exception partway through returns false with the controls partly
        /// filled.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, string LoadVType = "", string Vprefix = "", string VrNumber = "", string Formtype = "", bool Istrue = false)
        {
            // Clearing first and zeroing InvTransMasterID mean a failed lookup leaves no fields or
            // ID from a previously loaded voucher.
            ClearControls(false, false);
            this.PDTInvTransMasterID = InvTransactionMasterID;
            dgvInventory.ClearGridView();
            this.InvTransMasterID = 0;
            DataSet DsInvTransMaster = new DataSet();
            InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();

            // Both Istrue branches set the same fields from the passed values. An empty LoadVType
            // uses this form's own boxes and constants. Any other type, including a delivery type
            // when Istrue is false, uses the GD boxes with this form's FORMTYPE.
            if ((LoadVType == "DELIVERY" || LoadVType == "OUT DELIVERY") & Istrue)
            {
                InvMaster.VoucherNumber = VrNumber;
                InvMaster.VoucherPrefix = Vprefix;
                InvMaster.VoucherType = LoadVType;
                InvMaster.VoucherForm = Formtype;
                InvMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            }
            else if ((LoadVType == "DELIVERYNOTE" || LoadVType == "GATEPASS") & Istrue)
            {
                InvMaster.VoucherNumber = VrNumber;
                InvMaster.VoucherPrefix = Vprefix;
                InvMaster.VoucherType = LoadVType;
                InvMaster.VoucherForm = Formtype;
                InvMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            }
            else if (LoadVType == "")
            {
                InvMaster.VoucherNumber = txtVrNumber.Text;
                InvMaster.VoucherPrefix = txtVrPrefix.Text;
                InvMaster.VoucherType = VOUCHERTYPE;
                InvMaster.VoucherForm = FORMTYPE;
                InvMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            }
            else
            {
                InvMaster.VoucherNumber = txtGDNo.Text;
                InvMaster.VoucherPrefix = txtGDPrefix.Text;
                InvMaster.VoucherType = LoadVType;
                InvMaster.VoucherForm = FORMTYPE;
                InvMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            }

            // The logged action always names this form's voucher type and boxes, even when another
            // voucher type is being loaded.
            General.SaveUserActions("Voucher Type : " + VOUCHERTYPE + " Form Type : " + FORMTYPE + " Voucher No : " + txtVrPrefix.Text + txtVrNumber.Text, "LOAD", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            // By voucher number the key built above is used; otherwise InvTransactionMasterID
            // selects the row.
            if (InvokeUsingVoucherNumber)
            {
                DsInvTransMaster = InvMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber, 0);
            }
            else
            {
                DsInvTransMaster = InvMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }

            try
            {
                // No table or no row returns false and leaves the cleared form.
                if (DsInvTransMaster.Tables.Count == 0 || DsInvTransMaster.Tables[0].Rows.Count == 0)
                    return false;

                // long.Parse throws on an empty or non-numeric ID, which the catch turns into
                // false.
                InvTransMasterID = long.Parse(DsInvTransMaster.Tables[0].Rows[0]["intMasterID"].ToString());

                cbSalesMan.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["intEmployeeID"].ToString();
                cbPriceCategory.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["intPriceCategoryID"].ToString();
                txtVrNumber.Text = DsInvTransMaster.Tables[0].Rows[0]["intVoucherNumber"].ToString();
                txtVrPrefix.Text = DsInvTransMaster.Tables[0].Rows[0]["vchVoucherPrefix"].ToString();
                // Dates are parsed from their string form, so an empty date column throws and ends
                // the load with false. PrevTransDate keeps only the date part of the loaded value.
                dtpTransDate.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["dtTransdate"].ToString());
                PrevTransDate = dtpTransDate.Value.Date;

                txtPartyName.Text = DsInvTransMaster.Tables[0].Rows[0]["vchPartyName"].ToString();
                txtAddress.Text = DsInvTransMaster.Tables[0].Rows[0]["vchPartyAddress"].ToString();
                txtMobileNo.Text = DsInvTransMaster.Tables[0].Rows[0]["vchPartyMobile"].ToString();

                dtpRefDate.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["dtRefdate"].ToString());
                txtRemarks.Text = DsInvTransMaster.Tables[0].Rows[0]["vchRemarks"].ToString();
                txtCashRcvd.Text = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["mnCashReceived"]).ToString(General.GetNumericFormat());
                txtBillDiscount.Text = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["mnBillDiscount"]).ToString(General.GetNumericFormat());
                txtAdditionalAmount.Text = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["mnAddAmount"]).ToString(General.GetNumericFormat());
                txtSRAmount.Text = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["mnSRAmount"]).ToString(General.GetNumericFormat());
                chkIsLocked.Checked = Convert.ToBoolean(DsInvTransMaster.Tables[0].Rows[0]["bitIsLocked"].ToString());

                dtpDespatch.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["vchRefDate3"].ToString());
                txtDespatchNo.Text = DsInvTransMaster.Tables[0].Rows[0]["vchRefNo3"].ToString();
                cbDriver.SelectedValue = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["vchDriver"].ToString());
                txtMannualInvoiceNumber.Text = DsInvTransMaster.Tables[0].Rows[0]["vchMannualInvoiceNumber"].ToString();

                dtpOrder.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["vchLRDate"].ToString());
                txtQuotationNo.Text = DsInvTransMaster.Tables[0].Rows[0]["vchLRNumber"].ToString();
                dtpQuotation.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["vchrefdate"].ToString());
                // The same vchRefNo column feeds both txtPINo and txtSalesmanInc further down.
                txtPINo.Text = DsInvTransMaster.Tables[0].Rows[0]["vchrefNo"].ToString();
                dtpPurchase.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["vchRefDate1"].ToString());
                txtDeliveryNo.Text = DsInvTransMaster.Tables[0].Rows[0]["vchRefNo1"].ToString();
                dtpDelivery.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["vchRefDate2"].ToString());
                cbDeliveryman.SelectedValue = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["vchDeliveryman"].ToString());
                txtGatePassNo.Text = DsInvTransMaster.Tables[0].Rows[0]["vchRefNo2"].ToString();
                dtpDueDate.Value = Convert.ToDateTime(DsInvTransMaster.Tables[0].Rows[0]["vchDueDate"].ToString());
                // Reads the vehicle from the row. The "0" prefix turns an empty value into 0.
                cbVehicle.SelectedValue = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["vchVehicle"].ToString());
                txtSalesmanInc.Text = DsInvTransMaster.Tables[0].Rows[0]["vchRefNo"].ToString();
                cbWarehouse.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["intWarehouseID"].ToString();

                cbParty.SelectedValue = DsInvTransMaster.Tables[0].Rows[0]["intLedgerID"].ToString();
                // OldLedgerID keeps the voucher's ledger and is passed to the bill-wise load at
                // the end.
                OldLedgerID = Convert.ToInt64(DsInvTransMaster.Tables[0].Rows[0]["intLedgerID"].ToString());

                txtCardAmt.Text = DsInvTransMaster.Tables[0].Rows[0]["mnCardAmount"].ToString();
                isPostedTransaction = Convert.ToBoolean(DsInvTransMaster.Tables[0].Rows[0]["bitIsPosted"].ToString());

                // An empty card ID becomes 0, and the card holder is loaded only when the ID is
                // positive.
                PrivilageCardID = Convert.ToInt32("0" + DsInvTransMaster.Tables[0].Rows[0]["intPrivilageCardID"].ToString());
                txtAddPrvAmount.Text = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["mnPrvAddAmount"].ToString()).ToString();
                txtRedeem.Text = ZenbeVia.General.Val(DsInvTransMaster.Tables[0].Rows[0]["mnRedeem"].ToString()).ToString();


                if (PrivilageCardID > 0) LoadPrivilageCardHolder();

                // The voucher number is set again through Int64, which drops leading zeros, so
                // "007" shows as "7". The prefix is set again from the same row.
                txtVrNumber.Text = Convert.ToInt64("0" + DsInvTransMaster.Tables[0].Rows[0]["intVoucherNumber"].ToString()).ToString();
                txtVrPrefix.Text = DsInvTransMaster.Tables[0].Rows[0]["vchVoucherPrefix"].ToString();

                // A master ID of 0 or less counts as not found and returns false.
                if (InvTransMasterID > 0)
                {
                    // The buttons are set for an existing voucher first. SetUserRights and the
                    // MaintainInventoryTransactionsEntry setting then run after, so they can turn
                    // the buttons back off; moving them earlier would let this block override
                    // them.
                    btnSave.Enabled = false;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;

                    if (LoadVType == "DELIVERY" || LoadVType == "DELIVERYNOTE" || LoadVType == "GATEPASS" || LoadVType == "OUT DELIVERY")
                    {
                        try
                        {
                            // For the four delivery-related types, LastfreerowVchNo takes the
                            // loaded voucher number, or 0 if it can't be parsed.
                            this.LastfreerowVchNo = Convert.ToInt64(DsInvTransMaster.Tables[0].Rows[0]["intVoucherNumber"].ToString());
                        }
                        catch (Exception)
                        {
                            this.LastfreerowVchNo = 0;
                        }

                    }

                    SetUserRights();
                    if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                    DisableControls();
                    // Only the posted label is shown here; editing is already limited by
                    // DisableControls above.
                    if (isPostedTransaction)
                    {
                        lblPosted.Visible = true;
                        lblPosted.Text = "THIS RECORD IS POSTED AND LOCKED. YOU CANNOT EDIT OR DELETE THIS RECORD";
                    }
                    // A DELIVERYNOTE load passes an empty type to the detail loader, the same as a
                    // load of this form's own voucher.
                    loadInvTransactionDetails("", LoadVType == "DELIVERYNOTE" ? "" : LoadVType);
                    if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                    {
                        // Bill-wise transactions are kept in DsBillWiseTrans for the loaded master
                        // and its original ledger.
                        DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                    }
                    return true;
                    
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        
        /// <summary>
        /// Recalculates the column summary and totals. Unlike DeleteRow, it leaves ShowAutoSummary
        /// switched on afterwards.
        /// </summary>
        public void CalculateRowForSelectedItemReturn()
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
        }
    }
}
