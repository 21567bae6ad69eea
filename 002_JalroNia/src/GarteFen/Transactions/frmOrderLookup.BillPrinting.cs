/*
 * Loads an order's item lines into the grid, switches the lookup between table, seat, takeaway and
 * delivery views, and prints or saves bills. btnPrintBill_Click is the main path. It first checks
 * the total label and zero-priced rows through VerifyZeroPrice. It then either prints an existing
 * single order, asking for supervisor authorisation when a discount is entered or a printed bill
 * is printed again, or checks that the grouped orders are still open through ValidateTrans and
 * saves them through SaveBill. SaveBill commits or rolls back the database transaction depending
 * on the ID that Save returns, may print, and reloads the order list. The steps share form state
 * such as TSIInvTransactionMasterID, dtMasterIDsToInactive and the IsAuthorisedtoModify flag,
 * which is checked after the frmModificationDetails dialog closes.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Resources;
using System.IO;

using DevExpress.XtraEditors;
using System.Data.SqlClient;
using Button = System.Windows.Forms.Button;


namespace GarteFen.Transactions {
    public partial class frmOrderLookup : ZenbeVia.Windows.Forms.Form {
        #region Methods

        /// <summary>
        /// Fills dgvItems from the first table of the detail query, writing by index from grid row
        /// 0. It also sets the item count, quantity and total labels and enables printing when
        /// there are lines.
        /// </summary>
        private void loadInvTransactionDetailsByMasterID(long InvTransMasterID) {
            string NumericFormat = ZenbeVia.General.GetNumericFormat();
            try {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objInvTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                objInvTransactionMaster.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                ds = objInvTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID();

                dgvItems.ShowAutoSummary = false;
                // Adds one grid row per detail row up front, so the loop below can write into rows
                // by index.
                dgvItems.Rows.Add(ds.Tables[0].Rows.Count);
                Int32 RowSelected = 0;
                lblTotalItems.Text = ds.Tables[0].Rows.Count.ToString();
                double totQty = 0.0;
                Double TotalValue = 0;
                RowSelected = 0;
                for (RowSelected = 0; RowSelected < ds.Tables[0].Rows.Count; RowSelected++) {
                    // The ItemCode column gets the 1-based line number, not a value from the data.
                    dgvItems.Rows[RowSelected].Cells["ItemCode"].Value = (RowSelected + 1).ToString();
                    dgvItems.Rows[RowSelected].Cells["INVTRANSDETAILID"].Value = ds.Tables[0].Rows[RowSelected]["INVTRANSDETAILID"].ToString();
                    dgvItems.Rows[RowSelected].Cells["ItemID"].Value = ds.Tables[0].Rows[RowSelected]["ITEMID"].ToString();
                    dgvItems.Rows[RowSelected].Cells["ItemDesc"].Value = ds.Tables[0].Rows[RowSelected]["ITEMDESC"].ToString();
                    dgvItems.Rows[RowSelected].Cells["QTY"].Value = ds.Tables[0].Rows[RowSelected]["QTY"].ToString();
                    dgvItems.Rows[RowSelected].Cells["Batch"].Value = ds.Tables[0].Rows[RowSelected]["Batch"].ToString();
                    dgvItems.Rows[RowSelected].Cells["UOM"].Value = ds.Tables[0].Rows[RowSelected]["UOM"].ToString();

                    // The total adds RATE multiplied by QTY for each line. For
                    // example, 2 of an item at 50 adds 100 to the total.
                    TotalValue += Convert.ToDouble(ds.Tables[0].Rows[RowSelected]["RATE"].ToString()) * Convert.ToDouble(ds.Tables[0].Rows[RowSelected]["QTY"].ToString());
                    totQty += Convert.ToDouble(ds.Tables[0].Rows[RowSelected]["QTY"].ToString());
                    dgvItems.Rows[RowSelected].Cells["NetRate"].Value = ds.Tables[0].Rows[RowSelected]["Rate"].ToString();
                    dgvItems.Rows[RowSelected].Cells["TotalRate"].Value = ds.Tables[0].Rows[RowSelected]["TotalRate"].ToString();
                    dgvItems.Rows[RowSelected].Cells["TableNo"].Value = ds.Tables[0].Rows[RowSelected]["TableNo"].ToString();
                    dgvItems.Rows[RowSelected].Cells["TABLENODETAILID"].Value = ds.Tables[0].Rows[RowSelected]["TABLENODETAILID"].ToString();
                    dgvItems.Rows[RowSelected].Cells["CHARGEPERCENT"].Value = ds.Tables[0].Rows[RowSelected]["CHARGEPERCENT"].ToString();
                    dgvItems.Rows[RowSelected].Cells["MCODE"].Value = ds.Tables[0].Rows[RowSelected]["MCODE"].ToString();
                    dgvItems.Rows[RowSelected].Cells["SERV_STATUS"].Value = ds.Tables[0].Rows[RowSelected]["SERV_STATUS"].ToString();
                    dgvItems.Rows[RowSelected].Cells["TABLENODETAILID"].Value = ds.Tables[0].Rows[RowSelected]["TABLENODETAILID"].ToString();

                }
                lblTotQty.Text = totQty.ToString();
                // The Tag keeps the total before discount, as a string, before the discount is
                // subtracted on the next line.
                lblTotal.Tag = TotalValue.ToString();
                // For example, lines worth 250 with a discount of 20 show 230 in the label, while
                // the Tag still holds 250.
                TotalValue -= ZenbeVia.General.Val(txtDiscount.Text);
                lblTotal.Text = TotalValue.ToString(OrderLookupStrings.TotalFormat);
                // The auto summary is turned off during the fill and recalculated once all rows
                // are written.
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                // The print button is only enabled here, never disabled, so an empty result leaves
                // its earlier state.
                if(ds.Tables[0].Rows.Count > 0) {
                    btnPrintBill.Enabled = true;
                }
            } catch(Exception ex) {
                ZenbeVia.General.ShowMessageBox(ex.Message);
            }
        }
        /// <summary>
        /// The handler is empty, so clicking the selected-table button does nothing.
        /// </summary>
        private void btnSelectedTable_Click(object sender, EventArgs e) {

        }
        private void btnSeatF_Click(object sender, EventArgs e) {
            Button b = (Button)sender;
            // Loads the order for the selected table, using the clicked button's text as the seat
            // and btnSelected's voucher type.
            LoadTableSeatOrderDetails(btnSelectedTable.TableNumber.ToString(), b.Text, btnSelected.VoucherType);
        }
        private void btnTableSec1_Click(object sender, EventArgs e) {
            TableLocation = ((Button)sender).Text;
            // The "all locations" button becomes an empty location filter for LoadOccupaidTables.
            if(TableLocation == OrderLookupStrings.AllLocations) TableLocation = "";
            SelectionType = OrderLookupStrings.SelectionTable;
            LoadOccupaidTables(TableLocation, "", "");
        }
        private void btnTakeway_Click(object sender, EventArgs e) {
            // Both selection fields are set to takeaway, and the seat buttons are reset after the
            // list loads.
            SearchSelectionType = SelectionType = OrderLookupStrings.OrderTypeTakeaway;
            LoadNonInvoiceOrders(OrderLookupStrings.OrderTypeTakeaway, "", "", "");
            ResetSeats();
        }
        private void btnDelivery_Click(object sender, EventArgs e) {
            SearchSelectionType = SelectionType = OrderLookupStrings.OrderTypeDelivery;
            LoadNonInvoiceOrders(OrderLookupStrings.OrderTypeDelivery, "", "", "");
            ResetSeats();
        }
        /// <summary>
        /// Returns false as soon as any master ID in dtMasterIDsToInactive gets a count of 0 from
        /// the active-or-invoiced check. An empty table gives true.
        /// </summary>
        private bool ValidateTrans() {
            bool IsValidTrans = true;
            for(int rowIDX = 0; rowIDX < dtMasterIDsToInactive.Rows.Count; rowIDX++) {
                int count = new IxdeNex.Transaction.InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(Convert.ToInt64(dtMasterIDsToInactive.Rows[rowIDX]["InvTransactionMasterID"]));
                if(count == 0) return false;
            }
            return IsValidTrans;
        }

        //For Authorisation
        private void SaveRePrintDetails(long MasterID) {
            try {
                // The stored procedure receives the reprinted master ID, the branch, the user, the
                // machine name and ReasonForModification_Print as its parameters.
                object[,] arr ={
                {OrderLookupStrings.ParamReprintMasterId, MasterID}, {OrderLookupStrings.ParamBranchId, ZenbeVia.General.BRANCHID}, {OrderLookupStrings.ParamUserId, ZenbeVia.General.USERID} , {OrderLookupStrings.ParamMachineName, System.Environment.MachineName}
                                  , {OrderLookupStrings.ParamReason, ReasonForModification_Print}
                              };
                // Any exception is swallowed, so the caller goes on to print even when this record
                // is not saved.
                ZenbeVia.DB.ExecuteNonQuery_SP(OrderLookupStrings.SpSaveReprintDetails, arr);
            } catch(Exception ex) { }
        }

        private void btnPrintBill_Click(object sender, EventArgs e) {
            // An empty total label means no order is loaded, so nothing happens.
            if(lblTotal.Text == "") return;
            if(!VerifyZeroPrice()) return;
            // This path is for one existing order, not grouped with others at the table. It prints
            // the saved bill rather than saving new rows.
            if(TSIInvTransactionMasterID > 0 && !IsMultiOrderInSelectedTable) {
                DataSet ds = new DataSet();
                object[,] arr ={
                                  {OrderLookupStrings.ParamMasterId, TSIInvTransactionMasterID},
                                  {OrderLookupStrings.ParamBranchId, ZenbeVia.General.BRANCHID}
                              };
                // Row 0 of the first table is read below for BillCount, so the procedure must
                // return at least one row.
                ds = ZenbeVia.DB.ExecuteQuery_SP(OrderLookupStrings.SpGetPrintDetails, arr);

                bool IsAlreadyAuthorised = false;
                // With a supervisor password set and a discount entered, authorisation is
                // required. The bill is then saved without printing, and the returned ID replaces
                // TSIInvTransactionMasterID for the print that follows.
                if(ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "" && ZenbeVia.General.Val(txtDiscount.Text) > 0.0) {
                    new frmModificationDetails(this).ShowDialog();
                    if(IsAuthorisedtoModify == false) {
                        return;
                    }
                    IsAlreadyAuthorised = true;
                    TSIInvTransactionMasterID = SaveBill(false);
                }
                // print_count is the bill count of the print data fetched above; a bill already
                // printed goes through reprint authorisation when that setting is on.
                Int32 print_count = Convert.ToInt32(ds.Tables[0].Rows[0]["BillCount"].ToString());
                // A bill with a count above zero needs reprint authorisation when that setting is
                // on. IsAlreadyAuthorised stops the dialog from showing a second time after a
                // discount authorisation.
                if(print_count > 0 && ZenbeVia.Settings.MainSettings.ShowReprintAuthorisation) {
                    if(ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "") {
                        if(!IsAlreadyAuthorised) new frmModificationDetails(this).ShowDialog();
                        if(IsAuthorisedtoModify == false) {
                            return;
                        }
                        // The reprint is recorded before the voucher is printed, under the same
                        // master ID.
                        SaveRePrintDetails(TSIInvTransactionMasterID);
                        PrintVoucher(TSIInvTransactionMasterID);
                        ClearDetails();
                        IsTSIClicked = false;
                    }
                } else {
                    PrintVoucher(TSIInvTransactionMasterID);
                    ClearDetails();
                    IsTSIClicked = false;
                }
            } else if(TSIInvTransactionMasterID > 0 && IsMultiOrderInSelectedTable) {
                // If any grouped order was already invoiced or deactivated, the details are
                // cleared and the lookup reloaded instead of saving.
                if(!ValidateTrans()) {
                    ZenbeVia.General.ShowMessageBox(OrderLookupStrings.OrderAlreadyInvoicedMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    ClearDetails();
                    ReloadOrderLookup();
                    return;
                }
                if(ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "" && ZenbeVia.General.Val(txtDiscount.Text) > 0.0) {
                    new frmModificationDetails(this).ShowDialog();
                    if(IsAuthorisedtoModify == false) {
                        return;
                    }
                    SaveBill(true);
                } else {
                    SaveBill(true);
                }
            } else {
                // With no master ID loaded, the same open-order check and the same
                // authorisation-then-save flow run, followed by clearing the form state.
                if(!ValidateTrans()) {
                    ZenbeVia.General.ShowMessageBox(OrderLookupStrings.OrderAlreadyInvoicedMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    ClearDetails();
                    ReloadOrderLookup();
                    return;
                }
                if(ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "" && ZenbeVia.General.Val(txtDiscount.Text) > 0.0) {
                    new frmModificationDetails(this).ShowDialog();
                    if(IsAuthorisedtoModify == false) {
                        return;
                    }
                    SaveBill(true);
                } else {
                    SaveBill(true);
                }
                ClearDetails();
                IsTSIClicked = false;
            }
            // Reached only by paths that did not return early. A form opened just for printing
            // closes itself.
            if(ForPrintingOnly) Close();
        }
        private void ShowZeroPriceWarning() {
            try {
                string settingsValue = "";
                // Reads only the first line of the settings file into ZeroPriceWaring_Value. A
                // missing or unreadable file is ignored and leaves the previous value.
                StreamReader fReader = new StreamReader(ResourceFileLocations.Settings + OrderLookupStrings.ZeroPriceSettingFile);

                settingsValue = fReader.ReadLine();
                fReader.Close();
                ZeroPriceWaring_Value = settingsValue;
            } catch(Exception ex) { }
        }
        private bool VerifyZeroPrice() {
            bool Validation = true;
            // Scans rows until the first blank "Item Name". The setting file is read again for
            // each row. For a zero rate, Block stops with the 1-based row number, Allow ends the
            // scan, and Warn or empty asks Yes/No, where No returns false. Any other value lets
            // the scan go on.
            for(int i = 0; i < dgvItems.Rows.Count; i++) {
                if(dgvItems.Rows[i].Cells["Item Name"].FormattedValue.ToString() == "") {
                    break;
                }
                ShowZeroPriceWarning();
                if(ZenbeVia.General.Val(dgvItems.Rows[i].Cells["Rate"].FormattedValue.ToString()) == 0) {
                    if(ZeroPriceWaring_Value == OrderLookupStrings.ZeroPriceBlock) {
                        ZenbeVia.General.ShowMessageBox(OrderLookupStrings.ZeroPriceBlockMessageStart + (i + 1).ToString() + OrderLookupStrings.ZeroPriceBlockMessageEnd, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    } else if(ZeroPriceWaring_Value == OrderLookupStrings.ZeroPriceAllow) {
                        break;
                    } else if(ZeroPriceWaring_Value == OrderLookupStrings.ZeroPriceWarn || ZeroPriceWaring_Value == "") {
                        if(ZenbeVia.General.ShowMessageBox(OrderLookupStrings.ZeroPriceConfirmMessageStart + (i + 1).ToString() + OrderLookupStrings.ZeroPriceConfirmMessageEnd, OrderLookupStrings.ZeroPriceConfirmCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No) {
                            return false;
                        }
                    }
                }
            }
            return Validation;
        }
        /// <summary>
        /// Save returns the new master ID. A value above 0 commits the open transaction, anything
        /// else rolls it back, and the ID is returned either way.
        /// </summary>
        private long SaveBill(bool PrintAftersave = true) {
            long MasterID = Save();
            if(MasterID > 0) {
                ZenbeVia.DB.CommitTrans();
                ZenbeVia.General.SaveUserActions(OrderLookupStrings.UserActionSaveBill + MasterID.ToString(), OrderLookupStrings.UserActionForm, OrderLookupStrings.UserActionType, "");
                if(PrintAftersave) {
                    DataSet ds = new DataSet();
                    object[,] arr ={
                                      {OrderLookupStrings.ParamMasterId, MasterID}, {OrderLookupStrings.ParamBranchId, ZenbeVia.General.BRANCHID}
                                  };
                    ds = ZenbeVia.DB.ExecuteQuery_SP(OrderLookupStrings.SpGetPrintCount, arr);
                    // A print count above 1 needs supervisor authorisation before printing when a
                    // password is set. For example, a count of 1 prints directly.
                    if(Convert.ToInt32(ds.Tables[0].Rows[0]["PrintCount"].ToString()) > 1) {
                        if(ZenbeVia.Settings.AccountsSettings.SupervisorPassword != "") {
                            new frmModificationDetails(this).ShowDialog();
                            if(IsAuthorisedtoModify) {
                                PrintVoucher(MasterID);
                                ClearDetails();
                                IsTSIClicked = false;
                            }
                        }
                    } else {
                        PrintVoucher(MasterID);
                    }
                }
                // The label is upper-cased before comparing with the takeaway and delivery
                // constants, so the matching order list reloads. Any other type reloads all
                // occupied tables.
                if(lblType.Text.ToUpper() == OrderLookupStrings.OrderTypeTakeaway || lblType.Text.ToUpper() == OrderLookupStrings.OrderTypeDelivery) {
                    LoadNonInvoiceOrders(lblType.Text, "", "", "");
                } else {
                    LoadOccupaidTables("", "", "");
                }
                ClearDetails();
            } else {
                ZenbeVia.DB.RollbackTrans();
            }
            return MasterID;
        }
        private void GetDefaultServType() {
            try {
                string settingsValue = "";
                // Reads the default service type from the first line of its settings file. Errors
                // are ignored and leave Default_Serv_Type unchanged.
                StreamReader fReader = new StreamReader(ResourceFileLocations.Settings + OrderLookupStrings.DefaultServTypeSettingFile);
                settingsValue = fReader.ReadLine();
                this.Default_Serv_Type = settingsValue;
                fReader.Close();
            } catch(Exception ex) { }
        }
        #endregion
    }
}
