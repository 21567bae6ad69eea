/*
 * Handles grid clicks on the reservation form and loads a stored inventory transaction into it. A
 * cell click either removes that row, renumbering the rows below it and refreshing the totals, or
 * opens the product serial form. LoadInvTransMaster clears the form, then looks up a transaction
 * master row by voucher number or by master ID. It copies the row's header fields into controls
 * and form fields, pulls in privilege card details when the row has a card ID, sets the button
 * states and loads the detail lines. It returns true only when a row was found and a positive
 * master ID was parsed from it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenleTo;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        #region "Logic"

        #region "Grid"
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the row header reports ColumnIndex -1, so header clicks are ignored. The
            // two column-name checks that follow are independent ifs, and each looks only at the
            // clicked column's name.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "<string 1>")
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "<string 2>")
                {
                    ShowProductSerialForm();
                }
            }
        }

        /// <summary>
        /// Removes the row, then appends one empty row, so the grid keeps the same row count. For
        /// example, deleting index 2 from a 10-row grid leaves 9 rows and then adds one back to
        /// make 10. If any step throws, the remaining steps are skipped and the caller sees no
        /// error.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Renumbers the header cells from the deleted position downward, and stops at the
                // first row whose checked cell is empty, because filled rows sit together at the
                // top. For example, if indices 2 to 5 are filled after the delete, their headers
                // become 3, 4, 5 and 6.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["<string 3>"].FormattedValue.ToString() == "")
                        break;
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // Puts the cursor back at the same row index, in the first visible writable
                // column, so the next entry lands where the deleted row was.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The auto summary is switched on only long enough to recalculate it and run
                // CalculateTotal, so the total is worked out from the rows left after the delete.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {

            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion

    #region "Prefix and voucherno"
        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {
           
        }
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            // Leaving the prefix box asks GetNextVrNo for the next voucher number. This way a
            // changed prefix gets its own numbering.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }

    #endregion

        #region Load Privilage Card Holder Details
        /// <summary>
        /// Reads the card whose ID is in the PrivilageCardID field, so that field must be set
        /// before the call. An empty result leaves every control unchanged.
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            DataSet DsPrivilageCard = new DataSet();
            try
            {
                DsPrivilageCard = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                if (DsPrivilageCard.Tables[0].Rows.Count > 0)
                {
                    double PrevOldBalance = 0;
                    txtCardNo.Text = DsPrivilageCard.Tables[0].Rows[0]["<string 4>"].ToString();
                    txtPCardCustomer.Text = DsPrivilageCard.Tables[0].Rows[0]["<string 5>"].ToString();
                    txtPCardAddress.Text = DsPrivilageCard.Tables[0].Rows[0]["<string 6>"].ToString();
                    txtPCardMobileNo.Text = DsPrivilageCard.Tables[0].Rows[0]["<string 7>"].ToString();

                    // The previous old balance is the sum of two columns, each converted with
                    // General.Val. For example, 150 and 25.5 give a text of 175.5.
                    PrevOldBalance = General.Val(DsPrivilageCard.Tables[0].Rows[0]["<string 8>"].ToString());
                    PrevOldBalance = PrevOldBalance + General.Val(DsPrivilageCard.Tables[0].Rows[0]["<string 9>"].ToString());


                    txtPrevOldBalance.Text = PrevOldBalance.ToString();
                    // Copies the card holder's name, address and mobile number into the party
                    // fields. This overwrites any party details already in those boxes.
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    // Replaces PrivilageCardID with the ID column from the loaded row.
                    PrivilageCardID = Convert.ToInt32(DsPrivilageCard.Tables[0].Rows[0]["<string 10>"].ToString());
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        /// <summary>
        /// The form is cleared and InvTransMasterID is reset to 0 first, so a failed lookup leaves
        /// an empty form and no master ID. The lookup calls sit outside the try block, so an
        /// exception they raise reaches the caller.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, string VrType = "", string VrPrefix = "", string VrVno = "")
        {
            ClearControls(false, false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;

            DataSet dsInvTransMaster = new DataSet();
            InventoryTransactionMaster invTransactionMaster = new InventoryTransactionMaster();

            // With no explicit voucher type, the form's own voucher number, prefix, VOUCHERTYPE
            // and FORMTYPE are used. Otherwise the passed values are used and VoucherForm is left
            // empty. In both cases the manual invoice number comes from its text box.
            if (VrType == "")
            {
                invTransactionMaster.VoucherNumber = txtVrNumber.Text;
                invTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                invTransactionMaster.VoucherType = VOUCHERTYPE;
                invTransactionMaster.VoucherForm = FORMTYPE;
            }
            else
            {
                invTransactionMaster.VoucherNumber = VrVno;
                invTransactionMaster.VoucherPrefix = VrPrefix;
                invTransactionMaster.VoucherType = VrType;
                invTransactionMaster.VoucherForm = "";
            }
            invTransactionMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            // The user action is logged with the prefix and number from the text boxes, even when
            // explicit voucher values were passed in.
            General.SaveUserActions("<string 11>" + VOUCHERTYPE + "<string 12>" + FORMTYPE + "<string 13>" + txtVrPrefix.Text + txtVrNumber.Text, "<string 14>", FORMTYPE, "");
            // InvokeUsingVoucherNumber picks the lookup. When true, the lookup is by voucher
            // number, with UsingMannualInvNumber passed along. When false, it is by
            // InvTransactionMasterID.
            if (InvokeUsingVoucherNumber)
            {
                dsInvTransMaster = invTransactionMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber, 0);
            }
            else
            {
                dsInvTransMaster = invTransactionMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }

            try
            {
                if ((dsInvTransMaster.Tables.Count > 0))
                {
                    if ((dsInvTransMaster.Tables[0].Rows.Count > 0))
                    {
                        InvTransMasterID = long.Parse((dsInvTransMaster.Tables[0].Rows[0]["<string 15>"].ToString()));
                        //FOR SALESMAN
                        cbSalesMan.SelectedValue = (dsInvTransMaster.Tables[0].Rows[0]["<string 16>"].ToString());
                        //FOR PRICE CATEGORY
                        cbPriceCategory.SelectedValue = (dsInvTransMaster.Tables[0].Rows[0]["<string 17>"].ToString());
                        txtVrNumber.Text = (dsInvTransMaster.Tables[0].Rows[0]["<string 18>"].ToString());
                        txtVrPrefix.Text = (dsInvTransMaster.Tables[0].Rows[0]["<string 19>"].ToString());
                        //FOR TRANSDATE
                        dtpTransDate.Value = Convert.ToDateTime((dsInvTransMaster.Tables[0].Rows[0]["<string 20>"].ToString()));
                        // PrevTransDate keeps only the date part of the loaded transaction date.
                        PrevTransDate = dtpTransDate.Value.Date;
                        txtPartyName.Text = (dsInvTransMaster.Tables[0].Rows[0]["<string 21>"].ToString());
                        txtAddress.Text = (dsInvTransMaster.Tables[0].Rows[0]["<string 22>"].ToString());
                        txtMobileNo.Text = (dsInvTransMaster.Tables[0].Rows[0]["<string 23>"].ToString());
                        Address2 = (dsInvTransMaster.Tables[0].Rows[0]["<string 24>"].ToString());
                        Address3 = (dsInvTransMaster.Tables[0].Rows[0]["<string 25>"].ToString());
                        dtpRefDate.Value = Convert.ToDateTime((dsInvTransMaster.Tables[0].Rows[0]["<string 26>"].ToString()));
                        TableID = (dsInvTransMaster.Tables[0].Rows[0]["<string 27>"].ToString());
                        SeatNumber = (dsInvTransMaster.Tables[0].Rows[0]["<string 28>"].ToString());
                        EatType = (dsInvTransMaster.Tables[0].Rows[0]["<string 29>"].ToString());
                        // The table box shows two table columns and EatType, joined by fixed
                        // separators.
                        txtTable.Text = dsInvTransMaster.Tables[0].Rows[0]["<string 30>"].ToString() + "<string 31>" + dsInvTransMaster.Tables[0].Rows[0]["<string 32>"].ToString() + "<string 33>" + EatType;
                        //FOR DESCRIPTION
                        txtRemarks.Text = dsInvTransMaster.Tables[0].Rows[0]["<string 34>"].ToString();
                        //PAY
                        txtCashRcvd.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["<string 35>"]).ToString(General.GetNumericFormat());
                        txtBillDiscount.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["<string 36>"]).ToString(General.GetNumericFormat());
                        txtAdditionalAmount.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["<string 37>"]).ToString(General.GetNumericFormat());

                        txtSRAmount.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["<string 38>"]).ToString(General.GetNumericFormat());

                        chkIsLocked.Checked = Convert.ToBoolean((dsInvTransMaster.Tables[0].Rows[0]["<string 39>"]).ToString());

                        dtpDespatch.Value = Convert.ToDateTime((dsInvTransMaster.Tables[0].Rows[0]["<string 40>"].ToString()));
                        txtDespatchNo.Text = (dsInvTransMaster.Tables[0].Rows[0]["<string 41>"].ToString());
                        cbDriver.SelectedValue = Convert.ToInt32("<string 42>" + dsInvTransMaster.Tables[0].Rows[0]["<string 43>"].ToString());

                        txtMannualInvoiceNumber.Text = (dsInvTransMaster.Tables[0].Rows[0]["<string 44>"].ToString());
                        dtpOrder.Value = Convert.ToDateTime((dsInvTransMaster.Tables[0].Rows[0]["<string 45>"].ToString()));
                        txtQuotationNo.Text = (dsInvTransMaster.Tables[0].Rows[0]["<string 46>"].ToString());
                        dtpQuotation.Value = Convert.ToDateTime((dsInvTransMaster.Tables[0].Rows[0]["<string 47>"].ToString()));
                        txtPINo.Text = (dsInvTransMaster.Tables[0].Rows[0]["<string 48>"].ToString());
                        dtpPurchase.Value = Convert.ToDateTime((dsInvTransMaster.Tables[0].Rows[0]["<string 49>"].ToString()));
                        txtDeliveryNo.Text = (dsInvTransMaster.Tables[0].Rows[0]["<string 50>"].ToString());
                        dtpDelivery.Value = Convert.ToDateTime((dsInvTransMaster.Tables[0].Rows[0]["<string 51>"].ToString()));
                        cbDeliveryman.SelectedValue = Convert.ToInt32("<string 52>" + dsInvTransMaster.Tables[0].Rows[0]["<string 53>"].ToString());
                        txtGatePassNo.Text = (dsInvTransMaster.Tables[0].Rows[0]["<string 54>"].ToString());
                        dtpDueDate.Value = Convert.ToDateTime((dsInvTransMaster.Tables[0].Rows[0]["<string 55>"].ToString()));
                        cbVehicle.SelectedValue = Convert.ToInt32("<string 56>" + dsInvTransMaster.Tables[0].Rows[0]["VehicleID"].ToString());
                        txtSalesmanInc.Text = (dsInvTransMaster.Tables[0].Rows[0]["<string 57>"].ToString());

                        cbWarehouse.SelectedValue=(dsInvTransMaster.Tables[0].Rows[0]["<string 58>"].ToString());

                        cbParty.SelectedValue=(dsInvTransMaster.Tables[0].Rows[0]["<string 59>"].ToString());

                            // OldLedgerID is used further down to load the bill-wise entries.
                            OldLedgerID=Convert.ToInt64(dsInvTransMaster.Tables[0].Rows[0]["<string 60>"].ToString());


                        txtCardAmt.Text = dsInvTransMaster.Tables[0].Rows[0]["<string 61>"].ToString();

                        // isPostedTransaction decides below whether the posted label is shown.
                        isPostedTransaction = Convert.ToBoolean((dsInvTransMaster.Tables[0].Rows[0]["<string 62>"]).ToString());
                        //ID FOR PRIVILAGE CARD
                        PrivilageCardID = Convert.ToInt32("<string 63>" + dsInvTransMaster.Tables[0].Rows[0]["<string 64>"].ToString());
                        //PREVIOUS OLD BALANCE
                        txtAddPrvAmount.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["<string 65>"].ToString()).ToString();
                        txtRedeem.Text = General.Val(dsInvTransMaster.Tables[0].Rows[0]["<string 66>"].ToString()).ToString();
                        // The card is loaded only after PrivilageCardID has been set. Its holder
                        // details replace the party name, address and mobile number read from the
                        // master row just above.
                        if (PrivilageCardID > 0)
                            LoadPrivilageCardHolder();
                        // The voucher number and prefix are set again from the row after the card
                        // load.
                        txtVrNumber.Text = Convert.ToInt64("<string 67>" + dsInvTransMaster.Tables[0].Rows[0]["<string 68>"].ToString()).ToString();
                        txtVrPrefix.Text = (dsInvTransMaster.Tables[0].Rows[0]["<string 69>"].ToString());
                        //BELOW CODE TO ALLOW USER TO CAN ONLY SAVE & DELETE IN SALE PURPOSE INVOICE

                        if (InvTransMasterID > 0)
                        {
                            // If the row's voucher type matches this form's VOUCHERTYPE, the form
                            // switches to view mode. Save is disabled; edit, delete and print are
                            // enabled; then SetUserRights and DisableControls run.
                            if ((dsInvTransMaster.Tables[0].Rows[0]["<string 70>"].ToString()) == VOUCHERTYPE)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = true;
                                btnDelete.Enabled = true;
                                btnPrint.Enabled = true;
                                SetUserRights();
                                DisableControls();
                                if (isPostedTransaction)
                                {
                                    lblPosted.Visible = true;
                                    lblPosted.Text = "<string 71>";
                                }
                            }

                            // When inventory transaction entry is not maintained, save, edit and
                            // delete are disabled. This runs after the voucher-type branch, so it
                            // overrides whatever that branch set for those three buttons.
                            if (!MainSettings.MaintainInventoryTransactionsEntry)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }


                            // The detail lines are loaded only after InvTransMasterID and the
                            // header fields have been set.
                            loadInvTransactionDetails("");


                            // Bill-wise transactions are fetched using the loaded master ID and
                            // OldLedgerID.
                            if (AccountsSettings.MaintainBillwiseAccount)
                            {
                                AccTransactionMaster acc = new AccTransactionMaster();
                                DsBillWiseTrans = acc.LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                            }

                            // A positive bill discount reruns the discount key-up handler, passing
                            // null for both sender and arguments, so the discount is applied again
                            // to the loaded lines.
                            if (General.Val(txtBillDiscount.Text) > 0)
                                txtBillDiscount_KeyUp(null, null);

                            return true;
                        }

                    }
                }
                // Returns false when the result has no tables or no rows, or when the parsed
                // master ID is not positive.
                return false;
            }
            catch (Exception Ex)
            {
                // Any exception while copying fields returns false. Controls filled before the
                // failure keep their values.
                return false;
            }
        }

        #endregion

    }
}
