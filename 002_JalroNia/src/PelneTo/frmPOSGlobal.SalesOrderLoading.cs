/*
 * Loads saved sales-order lines into the POS grid and saves the current bill as a sales order. The
 * order button chooses a path from the form's state. When the bill has no rows, it opens either
 * the multi-order loader or the order-number panel. Otherwise it validates and saves the bill
 * inside a database transaction while IsSalesOrder is set. Pressing Enter in the order-number box
 * loads that order through LoadInvTransMaster, keeping FORMTYPE and VOUCHERPREFIX as they were.
 * Smaller handlers change the quantity box, start the loyalty and sales-return lookups, and switch
 * the party selection on or off.
 */
using System;
using System.Windows.Forms;

namespace PelneTo {
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form {
        /// <summary>
        /// Appends every detail line of the transaction SOMasterID to dgvInventory. It adds one
        /// grid row per detail before the loop, then writes from dgvInventory.FirstFreeRow onward,
        /// moving i forward one row per detail. The WarehouseID argument is written into every row
        /// as is, not read from the detail data.
        /// </summary>
        private void loadInvTransactionDetailsForMultiSO(long SOMasterID, long WarehouseID) {
            String nf = ZenbeVia.General.GetNumericFormat();
            try {
                System.Data.DataSet dsSo = new System.Data.DataSet();
                ValraTo.Masters.Employees objemp = new ValraTo.Masters.Employees();
                IxdeNex.Transaction.InventoryTransactionMaster objInventTransMast = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInventTransMast.InvTransactionMasterID = SOMasterID;
                dsSo = objInventTransMast.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary stays off while cells are filled, and is switched back on only
                // after the loop.
                dgvInventory.ShowAutoSummary = false;
                dgvInventory.Rows.Add(dsSo.Tables[0].Rows.Count);
                int i = 0;
                i = dgvInventory.FirstFreeRow;
                for (int ik = 0; ik < dsSo.Tables[0].Rows.Count; ik++) {
                    // The serial number is the grid row index plus one, so numbering carries on
                    // from rows already there: a first free row of 3 gets serial "4".
                    dgvInventory.Rows[i].Cells[SNO.Index].Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells[ItemCode.Index].Value = dsSo.Tables[0].Rows[ik]["ItemCode"].ToString();
                    dgvInventory.Rows[i].Cells[Description.Index].Value = dsSo.Tables[0].Rows[ik]["ItemDescription"].ToString();
                    dgvInventory.Rows[i].Cells[UnitOfMeasure.Index].Value = dsSo.Tables[0].Rows[ik]["UnitOfMeasure"].ToString();
                    dgvInventory.Rows[i].Cells[Barcode.Index].Value = dsSo.Tables[0].Rows[ik]["BarcodeE1"].ToString();
                    dgvInventory.Rows[i].Cells[MRP.Index].Value = dsSo.Tables[0].Rows[ik]["MRP"].ToString();
                    dgvInventory.Rows[i].Cells[Rate.Index].Value = dsSo.Tables[0].Rows[ik]["RateWOtax"].ToString();
                    // The Tag keeps a second copy of the loaded tax-exclusive rate, apart from the
                    // cell's Value.
                    dgvInventory.Rows[i].Cells[Rate.Index].Tag = dsSo.Tables[0].Rows[ik]["RateWOtax"].ToString();
                    dgvInventory.Rows[i].Cells[DiscountPcnt.Index].Value = dsSo.Tables[0].Rows[ik]["DiscountPercentage"].ToString();
                    dgvInventory.Rows[i].Cells[DiscountAmt.Index].Value = dsSo.Tables[0].Rows[ik]["DiscountAmount"].ToString();
                    dgvInventory.Rows[i].Cells[AdditionalTaxPercentage.Index].Value = dsSo.Tables[0].Rows[ik]["AdditionalTaxPercentage"].ToString();
                    // NetRate takes the detail's "Rate" column, while the Rate cell above holds
                    // "RateWOtax".
                    dgvInventory.Rows[i].Cells[NetRate.Index].Value = dsSo.Tables[0].Rows[ik]["Rate"].ToString();
                    dgvInventory.Rows[i].Cells[VatPcnt.Index].Value = dsSo.Tables[0].Rows[ik]["TaxPercentage"].ToString();
                    // The same TaxPercentage value fills both the VatPcnt and TaxPercentage
                    // columns.
                    dgvInventory.Rows[i].Cells[TaxPercentage.Index].Value = dsSo.Tables[0].Rows[ik]["TaxPercentage"].ToString();
                    dgvInventory.Rows[i].Cells[VatAmt.Index].Value = dsSo.Tables[0].Rows[ik]["TaxAmount"].ToString();
                    dgvInventory.Rows[i].Cells[TaxMasterID.Index].Value = dsSo.Tables[0].Rows[ik]["TaxMasterID"].ToString();
                    dgvInventory.Rows[i].Cells[Amount.Index].Value = dsSo.Tables[0].Rows[ik]["Amount"].ToString();
                    dgvInventory.Rows[i].Cells[Qty.Index].Value = dsSo.Tables[0].Rows[ik]["Quantity"].ToString();
                    dgvInventory.Rows[i].Cells[FreeQty.Index].Value = dsSo.Tables[0].Rows[ik]["FreeQuantity"].ToString();
                    dgvInventory.Rows[i].Cells[SERemarksID.Index].Value = dsSo.Tables[0].Rows[ik]["SERemarksID"].ToString();
                    dgvInventory.Rows[i].Cells[Remarks.Index].Value = dsSo.Tables[0].Rows[ik]["Remark"].ToString();
                    dgvInventory.Rows[i].Cells[CostRate.Index].Value = dsSo.Tables[0].Rows[ik]["CostRate"].ToString();
                    dgvInventory.Rows[i].Cells[BatchCode.Index].Value = dsSo.Tables[0].Rows[ik]["BatchCode"].ToString();
                    dgvInventory.Rows[i].Cells[ExpiryDate.Index].Value = dsSo.Tables[0].Rows[ik]["ExpiryDate"].ToString();
                    // These two cells point each grid line back to the transaction master and
                    // detail it was loaded from.
                    dgvInventory.Rows[i].Cells[OrderMasterID.Index].Value = dsSo.Tables[0].Rows[ik]["InvTransactionMasterID"].ToString();
                    dgvInventory.Rows[i].Cells[OrderDetailsID.Index].Value = dsSo.Tables[0].Rows[ik]["InvTransactionDetailsID"].ToString();

                    dgvInventory.Rows[i].Cells[this.WarehouseID.Index].Value = WarehouseID.ToString();
                    // PricingMasterID is filled from the detail's BatchMasterID.
                    dgvInventory.Rows[i].Cells[PricingMasterID.Index].Value = dsSo.Tables[0].Rows[ik]["BatchMasterID"].ToString();
                    dgvInventory.Rows[i].Cells[UnitConversion.Index].Value = dsSo.Tables[0].Rows[ik]["ConversionFactor"].ToString();

                    // Loaded lines start with all three gift fields at "0".
                    dgvInventory.Rows[i].Cells[GiftID.Index].Value = "0";
                    dgvInventory.Rows[i].Cells[GiftLineNum.Index].Value = "0";
                    dgvInventory.Rows[i].Cells[GiftDisc.Index].Value = "0";

                    dgvInventory.Rows[i].Cells[PriceBreakUpMasterID.Index].Value = dsSo.Tables[0].Rows[ik]["PriceBreakUpMasterID"].ToString();

                    System.Data.DataSet dsEmo = new System.Data.DataSet();
                    // Putting "0" in front makes an empty EmployeeID parse as 0 ("" becomes "0"),
                    // while "12" becomes "012", which is 12.
                    objemp.EmployeeID = Convert.ToInt64("0" + dsSo.Tables[0].Rows[ik]["EmployeeID"].ToString());
                    // A failed or empty employee lookup is swallowed, so the line keeps blank
                    // salesman cells. The row counter still moves on, because it is outside this
                    // try.
                    try {
                        dsEmo = objemp.LoadEmployeeById();
                        dgvInventory.Rows[i].Cells[EmployeeCode.Index].Value = dsEmo.Tables[0].Rows[0]["EmployeeCode"].ToString();
                        dgvInventory.Rows[i].Cells[SalesMan.Index].Value = dsEmo.Tables[0].Rows[0]["EmployeeDescription"].ToString();
                        // The salesman Tag holds the raw EmployeeID from the detail, not the
                        // looked-up code.
                        dgvInventory.Rows[i].Cells[SalesMan.Index].Tag = dsSo.Tables[0].Rows[ik]["EmployeeID"].ToString();
                    }
                    catch (Exception ex) {
                    }
                    i = i + 1;
                }
                // The summary is turned on just long enough to be computed once over all the new
                // rows, then turned off again before CalculateTotal.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                CalculateTotal();
            }
            catch (Exception ex) {
                // Any failure here shows its message, and rows already written stay in the grid.
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #region Click Events
        /// <summary>
        /// Checks run in this order: registration, voucher type, then RowNumber, which chooses
        /// between loading (zero) and saving (nonzero).
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e) {

            if (ZenbeVia.General.PRODUCTVERSION == "0") {
                ZenbeVia.General.ShowMessageBox("Software is not registered..! You need registered version to save or load sales order. ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.DefaultDesktopOnly, false);
                // On an unregistered copy the button is disabled, so later clicks cannot reach
                // this handler.
                btnOrder.Enabled = false;
                return;
            }

            // Forms whose voucher type is INVOICE-ORDER or INVOICE-ISSUE ignore the button.
            if (VOUCHERTYPE == "INVOICE-ORDER" || VOUCHERTYPE == "INVOICE-ISSUE") return;

            if (RowNumber == 0) {
                // While a multi-order selection is active, another order cannot be loaded until
                // the invoice is saved.
                if (!HasMultiSOSelected) {
                    // The multi-order checkbox comes before the single-order panel, and focus goes
                    // back to the barcode box.
                    if (chkInvoiceMultiSO.Checked) {
                        pnlLastBillDetails.Visible = false;
                        LoadMultiSOForInvoice();
                        txtBarcode.Focus();
                        return;
                    }
                    // The panel works as a toggle: a second click while it is visible hides it.
                    if (!pnlSalesOrder.Visible) {
                        // The form-type list is refreshed to INVOICE-ORDER vouchers before the
                        // panel is shown.
                        cbftypeOrder.RefreshFormTypeAsVouchers("INVOICE-ORDER");
                        HideAllPanels();
                        pnlSalesOrder.Visible = true;
                        ShowPanel(pnlSalesOrder);
                        txtSalesOrderNumber.Text = "";
                        txtSalesOrderNumber.Focus();
                    }
                    else {
                        pnlSalesOrder.Visible = false;
                    }
                }
                else {
                    ZenbeVia.General.ShowMessageBox("Cannot Load New Sales Order. Please Save Current Invoice Before Loading New Sales order.. ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            else {
                // IsSalesOrder is set before the checks and Save, and cleared once validation has
                // run, whichever way it went.
                IsSalesOrder = true;
                if (GiftClaimed) {
                    if (ZenbeVia.Settings.InventorySettings.GiftOnBilling == true) {
                        // The gift check runs only when a gift was claimed and GiftOnBilling is
                        // on. If it fails, nothing is saved.
                        if (!giftchecker()) return;
                    }
                }
                if (Validate()) {
                    // Any non-empty SYNCSTATUS stops the save before the confirmation dialog.
                    if (ZenbeVia.General.SYNCSTATUS != "") {
                        ZenbeVia.General.ShowMessageBox("\"System synchronization firmware validation failed. Please update the software to the latest\" ", "Invalid Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    // Msg is cleared so the message shown after a rollback is the one set during
                    // this save.
                    Msg = "";
                    if (ZenbeVia.General.ShowMessageBox("Do You Want To Save", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes) {
                        // Only new entries are saved here. In edit mode, answering Yes does
                        // nothing more.
                        if (isEdit == false) {
                            // Save runs inside a transaction. Every path below ends in either
                            // CommitTrans or RollbackTrans.
                            ZenbeVia.DB.BeginTrans("");
                            long RetVal = Save();
                            // The returned ID is kept for reprinting even when the save fails.
                            InvMasterIDForReprint = RetVal;
                            // Only a return value above 0 counts as success. Any other value rolls
                            // back and shows Msg.
                            if (RetVal > 0) {
                                // A failed commit is also rolled back and reported with Msg.
                                if (ZenbeVia.DB.CommitTrans()) {
                                    ZenbeVia.General.SaveUserActions("Invoice No. " + lblVchrPrefix.Text + lblVoucherNum.Text, "Transaction Done", this.FormCode, "");
                                    PrintVoucher(RetVal, false);
                                    // After a successful commit the voucher is printed and the
                                    // form cleared. The form closes only when CloseAfterSave is
                                    // set.
                                    ClearControls(true);
                                    isInvokingTrans = false;
                                    if (CloseAfterSave) {
                                        disablebtnChildInParentForm();
                                        Close();
                                    }
                                    isEdit = false;
                                }
                                else {
                                    ZenbeVia.DB.RollbackTrans();
                                    ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            else {
                                ZenbeVia.DB.RollbackTrans();
                                ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                    }
                    IsSalesOrder = false;
                }
                else {
                    IsSalesOrder = false;
                }
            }

        }

        /// <summary>
        /// On Enter, a leading "SO-" prefix is removed in any letter case, but only when the text
        /// is longer than two characters: "so-125" becomes "125". A bare "SO-" becomes empty, so
        /// SalesOrderLoad then does nothing.
        /// </summary>
        private void txtSalesOrderNumber_KeyDown(object sender, KeyEventArgs e) {

            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                if (txtSalesOrderNumber.Text.Length > 2) {
                    if (txtSalesOrderNumber.Text.Substring(0, 3).ToUpper() == "SO-") {
                        txtSalesOrderNumber.Text = txtSalesOrderNumber.Text.Substring(3);
                    }
                }

                // FORMTYPE and VOUCHERPREFIX are saved here and put back after the load, so the
                // form keeps its own type and prefix.
                String ftype = FORMTYPE;
                String vprfix = VOUCHERPREFIX;
                SalesOrderLoad();
                FORMTYPE = ftype;
                VOUCHERPREFIX = vprfix;
            }
        }
        /// <summary>
        /// Does nothing for an empty number. Errors are swallowed silently, and the panel stays
        /// open when the load throws.
        /// </summary>
        private void SalesOrderLoad() {
            try {
                if (txtSalesOrderNumber.Text != "") {
                    // Loads the INVOICE-ORDER voucher using the prefix, number and form type
                    // chosen in the panel.
                    LoadInvTransMaster(false, true, 0, "INVOICE-ORDER", cbprefixSO.Text, txtSalesOrderNumber.Text, true, cbftypeOrder.Text);
                    txtSalesOrderNumber.Text = "";
                    isEdit = false;
                    // After a load, the salesman goes back to the logged-in employee and the panel
                    // closes.
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID;
                    pnlSalesOrder.Visible = false;
                }
            }
            catch (Exception) {
            }
        }

        private void btnAddQty_Click(object sender, EventArgs e) {
            // The quantity is read with Val and raised by one.
            txtQty.Text = ((ZenbeVia.General.Val(txtQty.Text)) + 1).ToString();
        }

        private void btnMinusQty_Click(object sender, EventArgs e) {
            // The quantity only goes down from 2 or more, so it never drops below 1: 3 becomes 2,
            // and 1 stays 1.
            if (ZenbeVia.General.Val(txtQty.Text) >= 2)
                txtQty.Text = ((ZenbeVia.General.Val(txtQty.Text)) - 1).ToString();
        }


        private void btnLoyaltyCardNo_Click(object sender, EventArgs e) {
            LoadLoyaltyCardDetails();
        }
        private void txtSRVchrNo_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                // Enter reuses the load button's handler, passing null sender and arguments.
                btnLoadSRAmount_Click(null, null);
            }
        }
        #endregion

        /// <summary>
        /// Works as a toggle. Enabling the party controls reloads the active parties into
        /// dsPartyMaster, and disabling them sets the party back to the counter's cash ledger.
        /// </summary>
        private void llbParty_Click(object sender, EventArgs e) {
            if (cbParty.Enabled == false) {
                cbParty.Enabled = true;
                txtLedCode.Enabled = true;
                dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            }
            else {
                cbParty.Enabled = false;
                txtLedCode.Enabled = false;
                cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
            }
        }
    }
}
