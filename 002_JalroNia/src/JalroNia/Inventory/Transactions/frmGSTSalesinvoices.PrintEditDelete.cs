/*
 * Handles the print, edit and delete toolbar actions of the GST sales invoice form, plus a
 * per-warehouse pack-slip printer and a print-job tracking insert. Print chooses its format from
 * the current database id and whether a marker file exists, and otherwise hands off to
 * PrintVoucher. Edit and delete both refuse a locked voucher first. They then ask
 * InventoryTransactionMaster.SelectTransactionEditMode whether the record is held elsewhere: an
 * empty reply means free, and any other reply is split on ';' into terminal, user and time. Delete
 * works inside a database transaction that commits or rolls back, while edit stamps the record
 * into edit mode.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex.Transaction;
using JalroNia.Accounts.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        #region "Event Handlers"
        #region "toolstrip buttons"
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only the database id equal to this literal, after trimming, takes the
                // format-selecting path; every other database goes through PrintVoucher.
                if (General.DBID_VALUE.Trim() == "EVVIREL")
                {
                    // The relative path is resolved against the process's current directory. When
                    // the file is present the NORMAL format with an empty prefix is used; when it
                    // is absent, LASER with VOUCHERPREFIX is used.
                    if (File.Exists("dotmat printer set.txt"))
                    {
                        PrintTrans ObjPrint = new PrintTrans();
                        // Print details are recorded before the print object is built, so the
                        // record is written even if the printing step then throws.
                        ObjPrint.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, "NORMAL", FORMTYPE, "");
                        // Constructing PrintTrans is the whole print step here and its reference
                        // is not kept; chkPrintPreview.Checked is passed through, so whether a
                        // preview appears follows the checkbox.
                        PrintTrans Printing = new PrintTrans(InvTransMasterID, "NORMAL", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false,"",false, false, false, 0, false, false,"");
                    }
                    else
                    {
                        PrintTrans ObjPrint = new PrintTrans();
                        ObjPrint.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, "LASER", FORMTYPE, VOUCHERPREFIX);
                        // Unlike the NORMAL branch, this call passes an empty form type and true
                        // for the ninth argument.
                        PrintTrans Printing = new PrintTrans(InvTransMasterID, "LASER", "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, true,"",false,false,false, 0, false, false,"");
                    }
                }
                else
                {
                    PrintVoucher(InvTransMasterID,true,"");
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The single object parameter matches ParameterizedThreadStart. The id is converted with
        /// Convert.ToInt64, so a value that is not numeric throws inside the try below.
        /// </summary>
        void PrintPackSlipThread(object _InvTransMasterID)
        {
            // With multi-warehouse billing off, the method does nothing.
            if (InventorySettings.EnableMultiWarehouseBilling == true)
            {
                System.Data.DataSet dsWHCode = new System.Data.DataSet();
                try
                {
                    // Reads the warehouse id of this master, limited to the current branch; a
                    // master in another branch returns no rows and prints nothing.
                    dsWHCode = ZenbeVia.DB.ExecuteQuery("SELECT MST.WAREHOUSE_ID FROM   INV.INV_TRANSACTION_MASTERS MST WHERE  MST.INV_TRANS_MASTER_ID = " + Convert.ToInt64(_InvTransMasterID).ToString() + "   AND MST.BRANCH_ID = " + General.BRANCHID.ToString() + "");
                    if (dsWHCode.Tables[0].Rows.Count > 0)
                    {
                        int WareHouse_Id = 0;
                        // One pack slip is printed per returned row, and the format name carries
                        // the warehouse id, e.g. warehouse 3 gives "PACKSLIP_3".
                        for (int j = 0; j < dsWHCode.Tables[0].Rows.Count; j++)
                        {
                            WareHouse_Id = Convert.ToInt32(dsWHCode.Tables[0].Rows[j][0].ToString());
                            PrintTrans objIP = new PrintTrans(Convert.ToInt64(_InvTransMasterID), "PACKSLIP_" + WareHouse_Id, "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "",false,false,true, WareHouse_Id, false, false,"");
                            // Waits one second between successive pack-slip print jobs.
                            System.Threading.Thread.Sleep(1000);
                        }
                    }
                }
                catch (Exception) { }
            }

        }
        // Delete Click
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // A voucher counts as locked only when the lock box is both checked and disabled; a
            // checked but enabled box does not block.
            if ((chkIsLocked.Checked == true) && (chkIsLocked.Enabled == false))
            {
                ZenbeVia.General.ShowMessageBox("Voucher has already been locked. It cannot be edited.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                IxdeNex.Transaction.InventoryTransactionMaster MobjTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
                MobjTrans.TType = "PURINV";
                MobjTrans.InvTransactionMasterID = this.InvTransMasterID;
                string Msg = "";
                Msg = MobjTrans.SelectTransactionEditMode();
                // An empty reply means no other session holds the record, so deletion may
                // continue.
                if (Msg == "")
                {
                    // An id of zero means no saved transaction is loaded, and the click then does
                    // nothing.
                    if (this.InvTransMasterID > 0)
                    {
                        InvAccTransactions MobjIACTrans = new InvAccTransactions();
                        // Blocks when the account closing date is on or after the stored previous
                        // transaction date; e.g. closed up to 31 March with PrevTransDate 31 March
                        // is refused, while 1 April passes.
                        if (MobjIACTrans.GetClosedDate("ACC").Date >= PrevTransDate)
                        {
                            ZenbeVia.General.ShowMessageBox("Account has been closed from " + PrevTransDate.ToShortDateString() + ". Please contact your system administrator or you can enter the transactions in open dates in case of mistakes", "Trans Date Validation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Account has been closed for the selected date. Please contact your system administrator or you can enter the transactions in open dates in case of mistakes", "Trans Date Validation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                        {
                            // If the transaction cannot be opened, an error is shown and nothing
                            // is deleted.
                            if (ZenbeVia.DB.BeginTrans("") == false)
                            {
                                ZenbeVia.General.ShowMessageBox("update/insert error.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            else if (DeleteInvTransaction() == true)
                            {
                                //Delete the Converted Transactions
                                MobjTrans.DeleteConvertedTransactions(this.InvTransMasterID);
                                // The user-action log is written inside the open transaction,
                                // before the commit.
                                ZenbeVia.General.SaveUserActions("Voucher Deleted:" + this.VOUCHERTYPE + "/" + this.FORMTYPE + "/" + txtVrPrefix.Text + txtVrNumber.Text, "SalesBillToBill", "", txtVrPrefix.Text + txtVrNumber.Text);
                                ZenbeVia.DB.CommitTrans();
                                // Controls are cleared only after a successful commit.
                                ClearControls(true, true);
                            }
                            else
                            {
                                // A false result from DeleteInvTransaction undoes all work done
                                // since BeginTrans.
                                ZenbeVia.DB.RollbackTrans();
                            }
                        }
                    }
                }
                else
                {
                    // The reply is expected to hold at least three ';'-separated parts, read as
                    // terminal, user and time.
                    string[] strMsg = Msg.Split(';');

                    ZenbeVia.General.ShowMessageBox("This transaction has been modified by User :" + strMsg[1] + " Terminal :" + strMsg[0] + " on " + strMsg[2], "Please note that you can't delete this transaction", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }
       
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            if ((chkIsLocked.Checked == true) && (chkIsLocked.Enabled == false))
            {
                ZenbeVia.General.ShowMessageBox("Voucher has already been locked. It cannot be edited.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // The search panel is hidden so it does not cover the form while editing.
                if (pnlSearch.Visible) pnlSearch.Visible = false;
                if (InventorySettings.SetAuthorizationinSales)
                {
                    // The flag is reset before the dialog opens. The dialog receives this form,
                    // and editing goes on only if the flag is true once the dialog closes.
                    IsAuthorised = false;
                    string vrNumber = "Voucher Modified:" + this.VOUCHERTYPE + "/" + this.FORMTYPE + "/" + txtVrPrefix.Text + txtVrNumber.Text;
                    PelneTo.frmAuthorisations frm = new PelneTo.frmAuthorisations(this, vrNumber, "EDIT");
                    frm.ShowDialog();
                    if (!IsAuthorised)
                    {
                        return;
                    }
                }
                IxdeNex.Transaction.InventoryTransactionMaster MobjTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
                MobjTrans.TType = "SRECEIPT";
                MobjTrans.InvTransactionMasterID = this.InvTransMasterID;
                string Msg = "";
                Msg = MobjTrans.SelectTransactionEditMode();
                if (Msg == "")
                {
                    this.isEdit = true;
                    // The grand total from before the edit is kept, parsed from the label through
                    // General.Val.
                    PreviouseGrandTotal = General.Val(lblGrandTotal.Text);
                    EnableControls();
                    // Save is enabled only for users with edit rights on this form, but delete,
                    // print and edit are disabled in every case while editing.
                    if (ZenbeVia.UserRights.HasEditRight(FormCode))
                        btnSave.Enabled = true;
                    btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                    // The edit-mode stamp is machine name, user and current time joined by '/',
                    // set just before the record is marked as being edited.
                    MobjTrans.EditRemarks = Environment.MachineName + "/" + General.LOGGED_USERNAME + "/" + System.DateTime.Now.ToString();
                    MobjTrans.UpdateTransactionEditMode();
                    
                    // Loading pending deliveries or orders is turned off while an existing voucher
                    // is being edited.
                    pendingGoodsDeliveryListToolStripMenuItem.Enabled = false;
                    pendingOrderListToolStripMenuItem.Enabled = false;
                }
                else
                {
                    string[] strMsg = Msg.Split(';');
                    ZenbeVia.General.ShowMessageBox("This transaction has been modified by User :" + strMsg[1] + " Terminal :" + strMsg[0] + " on " + strMsg[2], "Please note that you can't edit this voucher", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }



        private void SaveJobTrackPrintDetails(long InvMasterID)
        {
            // Name/value pairs for the stored procedure: a new row with id 0, the current branch,
            // the given master and all three printed flags set to false.
            object[,] insertPrintJobTrackParams = {
            {"PRINTJOBTRACK_ID", 0},
            {"BRANCH_ID", ZenbeVia.General.BRANCHID},
            {"INVTRANSMASTER_ID", InvMasterID},
            {"ISINVOICEPRINTED", false},
            {"ISDELIVERYPRINTED", false},
            {"ISPACKSLIPPRINTED", false},
            {"HOTWINDOW_ID", 0}
        };
            ZenbeVia.DB.ExecuteQuery_SP("INV.Save_POS_JOB_TRACK", insertPrintJobTrackParams);
        }
        #endregion
        #endregion
    }
}
