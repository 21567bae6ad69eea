/*
 * Loads an earlier voucher of another type into this branch transfer form, and handles approval,
 * rejection and a few UI actions. Each load button parses txtPIVno into the shared Conv_ fields
 * and asks CheckTheTransactionIsConverted about that source voucher. Only when that returns zero
 * does it call a Load...InvTransMaster method. That method clears the form, looks the voucher up
 * by number, prefix, type and FORMTYPE, enables the action buttons and fills the rows through
 * loadInvTransactionDetails. Approve, reject, cancel-rejection and create-new all act on the
 * shared InvTransMasterID. A skip-mandatory-fields flag persists in a text file beside the
 * executable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex.Transaction;

using static ZenbeVia.General;
using static System.Windows.Forms.Control;

using System.Web.UI.WebControls;
using System.Web.SessionState;
using JalroNia.Inventory.Masters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Preview;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Looks up a voucher of type BranchTransferInput by the number in txtPIVno and the current
        /// prefix, and loads it into the form. Returns true only when the first column of the first
        /// returned row parses to a positive ID; otherwise it returns false and leaves the form
        /// cleared.
        /// </summary>
        private bool LoadBTIInvTransMaster()
        {
            // Clearing first, and zeroing InvTransMasterID, means a failed lookup leaves an empty
            // form rather than the previously loaded voucher.
            ClearControls(false);
            dgvInventory.ClearGridView();

            InvTransMasterID = 0;

            var ds = new DataSet();
            var objITM = new InventoryTransactionMaster();

            objITM.VoucherNumber = txtPIVno.Text;
            objITM.VoucherPrefix = txtVrPrefix.Text;
            objITM.VoucherType = Vouchertype.BranchTransferInput;
            objITM.VoucherForm = FORMTYPE;

            SaveUserActions(@"Load Voucher : " + FORMTYPE + @" voucherPrefix : " + txtVrPrefix.Text + txtVrNumber.Text, Vouchertype.BranchTransferInput, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            // The lookup reads its criteria from the properties set on objITM above, so those
            // assignments must come before this call.
            ds = objITM.LoadInvTransactionMasterByVouchNo(false);

            long VoucherID = 0;

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The first column of the first row is taken as the voucher ID; long.Parse
                    // throws if that value is empty or not numeric.
                    VoucherID = long.Parse(ds.Tables[0].Rows[0][0].ToString());
                    if (VoucherID > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        // SetUserRights runs after the four buttons are enabled, so it has the
                        // last word over them for this user.
                        SetUserRights();

                        // Details are loaded by the found VoucherID; InvTransMasterID itself was
                        // zeroed above.
                        loadInvTransactionDetails("", VoucherID, 0);

                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same steps as LoadBTIInvTransMaster, but it looks up a voucher of type
        /// OutputSalesInvoice.
        /// </summary>
        private bool LoadOSInvTransMaster()
        {
            ClearControls(false);
            dgvInventory.ClearGridView();

            InvTransMasterID = 0;

            var ds = new DataSet();
            var objITM = new InventoryTransactionMaster();

            objITM.VoucherNumber = txtPIVno.Text;
            objITM.VoucherPrefix = txtVrPrefix.Text;
            objITM.VoucherType = Vouchertype.OutputSalesInvoice;
            objITM.VoucherForm = FORMTYPE;

            SaveUserActions(@"Load Voucher : " + FORMTYPE + @" voucherPrefix : " + txtVrPrefix.Text + txtVrNumber.Text, Vouchertype.BranchTransferInput, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            ds = objITM.LoadInvTransactionMasterByVouchNo(false);

            long VoucherID = 0;

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    VoucherID = long.Parse(ds.Tables[0].Rows[0][0].ToString());
                    if (VoucherID > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();

                        loadInvTransactionDetails("", VoucherID, 0);

                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Prepares the Conv_ fields that CheckTheTransactionIsConverted reads. Source is the
        /// BranchTransferInput voucher numbered in txtPIVno; target is BranchTransferOut.
        /// </summary>
        private void btnLoadBTI_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-numeric or empty txtPIVno makes Convert.ToInt64 throw here. The catch
                // below then ends the handler with no message and nothing loaded.
                Conv_VoucherNumber = Convert.ToInt64(txtPIVno.Text);
                Conv_Vouchertype = Vouchertype.BranchTransferInput;
                Conv_VoucherPrefix = "";
                Conv_VoucherTypeTo = Vouchertype.BranchTransferOut;
                Conv_VoucherForm = "";

                // Zero is taken as not yet converted; any other result blocks the load and shows
                // the message instead.
                if (CheckTheTransactionIsConverted() == 0)
                {
                    LoadBTIInvTransMaster();
                    // Set after the load attempt whatever LoadBTIInvTransMaster returned, since
                    // that result is not checked here.
                    isAnotherVocherLoaded = true;
                }
                else
                {
                    ShowMessageBox("Voucher Already Converted");
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same flow as btnLoadBTI_Click, but the source voucher type is OutputSalesInvoice and it
        /// loads through LoadOSInvTransMaster.
        /// </summary>
        private void btnOS_Click(object sender, EventArgs e)
        {
            try
            {
                Conv_VoucherNumber = Convert.ToInt64(txtPIVno.Text);
                Conv_Vouchertype = Vouchertype.OutputSalesInvoice;
                Conv_VoucherPrefix = "";
                Conv_VoucherTypeTo = Vouchertype.BranchTransferOut;
                Conv_VoucherForm = "";

                if (CheckTheTransactionIsConverted() == 0)
                {
                    LoadOSInvTransMaster();
                    isAnotherVocherLoaded = true;
                }
                else
                {
                    ShowMessageBox("Voucher Already Converted");
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads the current grid row's first cell, ProductName and PriceRateWithDecimal, and
        /// passes them with the grid and InvTransMasterID to a new frmProductSerials. Val turns the
        /// formatted text into a number before Convert.ToInt32 truncates it to an int.
        /// </summary>
        private void ShowProductSerialForm()
        {
            var PriceRateWithDecimal = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PriceRateWithDecimal"].FormattedValue.ToString()));
            new frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells[0].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString(), PriceRateWithDecimal, VOUCHERTYPE, InvTransMasterID);
        }

        private void updnGridScroll_Scroll(object sender, ScrollEventArgs e)
        {

        }
        private void btnAcceptBTI_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ShowAutoSummary is switched on only long enough for CalculateAutoSummary to run, then
        /// switched off again before CalculateTotal recomputes the totals.
        /// </summary>
        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;

            CalculateTotal();
        }

        /// <summary>
        /// Fills the purchase and sales history grids for one product in the current branch from a
        /// single stored procedure call. Its first result table feeds the purchase grid and its
        /// second the sales grid. It then shrinks the inventory grid and docks the info panel under
        /// it.
        /// </summary>
        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                int SortType = 0;
                object[,] ht =
                {
                    {"BranchID", ZenbeVia.General.BRANCHID },
                    {"ProductID", ProductID },
                    {"SortType", SortType },
                    {"OrderNumber", 0 },
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("BriterelERPss.ProductPurchasePriceHistoryShortReport", ht);
                // Both tables must exist; if the procedure returns fewer than two, the indexing
                // throws and the catch leaves the panel unchanged.
                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];

                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();

                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;
                // Example: with pnlAmountSummary.Top at 600 and pnlMasters.Bottom at 100, the grid
                // becomes 600 - 100 - 130 = 370 high.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;
                pnlProductInfo.Visible = true;
                // This reads dgvInventory.Bottom, so it must come after the grid height is set
                // above, or the panel lands at the old grid bottom.
                pnlProductInfo.Top = dgvInventory.Bottom;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Acts only on BranchTransferOut vouchers. It refuses a destination branch whose
        /// BranchTypeName is "Aggregator" and otherwise reloads the destination warehouse list for
        /// the chosen branch.
        /// </summary>
        private void cbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if(VOUCHERTYPE == Vouchertype.BranchTransferOut)
                {
                    if (cbBranch.Text != "")
                    {
                        DataSet brds = new DataSet();
                        // Only branch IDs above 1 are checked against BranchRefreshAP; ID 1 and
                        // below go straight to the warehouse refresh.
                        if (Convert.ToInt32(cbBranch.SelectedValue) > 1)
                        {
                            object[,] brht =
                        {
                        {"BranchID", Convert.ToInt32(cbBranch.SelectedValue) },
                            };
                            brds = ZenbeVia.DB.ExecuteQuery_SP("BriterelERPss.BranchRefreshAP", brht);
                            if (brds.Tables.Count > 0)
                            {
                                if (brds.Tables[0].Rows.Count > 0)
                                {
                                    if (brds.Tables[0].Rows[0]["BranchTypeName"].ToString() == "Aggregator")
                                    {
                                        ShowMessageBox("Can't receive to Main Branch");
                                        // Clearing the selection and returning skips the warehouse
                                        // refresh, so cbToBrWarehouse keeps its previous list.
                                        cbBranch.SelectedIndex = -1;
                                        return;
                                    }
                                }
                            }
                        }
                    }

                    // When nothing is selected, SelectedValue is null and Convert.ToInt32 gives 0
                    // for the branch ID.
                    cbToBrWarehouse.RefreshWarehouse(Convert.ToInt32(cbBranch.SelectedValue));
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// UndoEditMode runs on every close, including the closes triggered by the approve, reject
        /// and cancel-rejection handlers.
        /// </summary>
        private void frmBranchTransfer_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode();
        }

        private void cbSalesMan_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the checkbox state as the text True or False on the first line of
        /// BTOMandatoryFields.POL in the startup folder, overwriting the file each time.
        /// </summary>
        private void chkSkipNonMandatoryFields_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter wr = new System.IO.StreamWriter(Application.StartupPath + "\\BTOMandatoryFields.POL", false);
                wr.WriteLine(chkSkipNonMandatoryFields.Checked.ToString());
                wr.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads back the first line written by chkSkipNonMandatoryFields_CheckedChanged. If the
        /// file is missing or the text is not True or False, the exception is swallowed and the
        /// checkbox keeps its current state.
        /// </summary>
        private void ReadSkipBTOMandatoryFields()
        {
            try
            {
                string str = "";
                System.IO.StreamReader rd = new System.IO.StreamReader(Application.StartupPath + "\\BTOMandatoryFields.POL");
                str = rd.ReadLine();
                rd.Close();
                // If this changes the checkbox, CheckedChanged fires and rewrites the file with
                // the same value.
                chkSkipNonMandatoryFields.Checked = Convert.ToBoolean(str);
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Same conversion check as the other load buttons, with InputPurchaseInvoice as the
        /// source. Here Conv_VoucherForm is FORMTYPE rather than empty, and loading goes through
        /// LoadPurchaseInvTransMaster with BranchTransferOut as the target.
        /// </summary>
        private void btnPIImport_Click(object sender, EventArgs e)
        {
            try
            {
                Conv_VoucherNumber = Convert.ToInt64(txtPIVno.Text);
                Conv_Vouchertype = Vouchertype.InputPurchaseInvoice;
                Conv_VoucherPrefix = "";
                Conv_VoucherTypeTo = Vouchertype.BranchTransferOut;
                Conv_VoucherForm = FORMTYPE;

                if (CheckTheTransactionIsConverted() == 0)
                {
                    LoadPurchaseInvTransMaster(Vouchertype.BranchTransferOut);
                    isAnotherVocherLoaded = true;
                }
                else
                {
                    ShowMessageBox("Voucher Already Converted");
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same steps as LoadBTIInvTransMaster, but it looks up a voucher of type InputPurchase.
        /// </summary>
        private bool LoadGRInvTransMaster()
        {
            ClearControls(false);
            dgvInventory.ClearGridView();

            InvTransMasterID = 0;

            var ds = new DataSet();
            var objITM = new InventoryTransactionMaster();

            objITM.VoucherNumber = txtPIVno.Text;
            objITM.VoucherPrefix = txtVrPrefix.Text;
            objITM.VoucherType = Vouchertype.InputPurchase;
            objITM.VoucherForm = FORMTYPE;

            SaveUserActions(@"Load Voucher : " + FORMTYPE + @" voucherPrefix : " + txtVrPrefix.Text + txtVrNumber.Text, Vouchertype.BranchTransferInput, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            ds = objITM.LoadInvTransactionMasterByVouchNo(false);

            long VoucherID = 0;

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    VoucherID = long.Parse(ds.Tables[0].Rows[0][0].ToString());
                    if (VoucherID > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();

                        loadInvTransactionDetails("", VoucherID, 0);

                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Same flow as btnLoadBTI_Click, with InputPurchase as the source type and
        /// LoadGRInvTransMaster as the loader.
        /// </summary>
        private void btnLoadGR_Click(object sender, EventArgs e)
        {
            try
            {
                Conv_VoucherNumber = Convert.ToInt64(txtPIVno.Text);
                Conv_Vouchertype = Vouchertype.InputPurchase;
                Conv_VoucherPrefix = "";
                Conv_VoucherTypeTo = Vouchertype.BranchTransferOut;
                Conv_VoucherForm = "";

                if (CheckTheTransactionIsConverted() == 0)
                {
                    LoadGRInvTransMaster();
                    isAnotherVocherLoaded = true;
                }
                else
                {
                    ShowMessageBox("Voucher Already Converted");
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// After a Yes confirmation, it checks whether an accept/reject record exists for the
        /// current voucher and branch. A result of zero or more accepts the voucher, logs the
        /// action and closes the form; a negative result shows a message and also closes the form.
        /// </summary>
        private void mnuApprove_Click(object sender, EventArgs e)
        {
            if (ShowMessageBox("Please confirm, do you want to APPROVE this Voucher ?", "Voucher Approval !", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                object[,] ht =
                               {
                        {"BranchID", ZenbeVia.General.BRANCHID },
                        {"InvTransMasterID", InvTransMasterID },
                            };

                // Convert.ToInt32 turns a null scalar into 0, which counts as non-negative and
                // lets the accept go ahead.
                int Val = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("BriterelERPss.CheckIfAcceptRejectRecordExists", ht));

                if (!(Val < 0))
                {
                    var objITM = new InventoryTransactionMaster();
                    objITM.AcceptOrRejectTransactions(InvTransMasterID, "Accept", "");

                    SaveUserActions(@"APPROVE Voucher :" + VOUCHERTYPE + @" voucherPrefix : " + FORMTYPE + @" voucherPrefix : " + txtVrPrefix.Text + txtVrNumber.Text, Vouchertype.SalesInvoice, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                    ShowMessageBox("Voucher Approved Successfully !");

                    btnApproveReject.Visible = mnuApprove.Visible = false;
                    this.Close();
                }
                else
                {
                    ShowMessageBox("Approved User not Exists !");
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Puts the form in read-only review for a rejected voucher: Save, Edit and Delete are off,
        /// Print stays on and approve/reject are disabled. Only cancel-rejection and, except for
        /// BranchTransferInput vouchers, create-new remain usable.
        /// </summary>
        public void SetViewRejectedTransMode()
        {
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
            btnPrint.Enabled = true;
            btnApproveReject.Visible = true;
            mnuApprove.Enabled = mnuReject.Enabled = false;
            if (VOUCHERTYPE == Vouchertype.BranchTransferInput)
                mnuCreateNew.Enabled = false;
            mnuCancelRejecated.Enabled = true;
        }

        /// <summary>
        /// Does nothing unless a voucher is loaded. The reject dialog is modal, so
        /// TRANSACTION_SUCCESS is read only after it closes, and the action is logged only when
        /// that flag is true.
        /// </summary>
        private void mnuReject_Click(object sender, EventArgs e)
        {
            if (InvTransMasterID > 0)
            {
                new frmRejectTransactions(InvTransMasterID, VOUCHERTYPE).ShowDialog();
                if (TRANSACTION_SUCCESS)
                {
                    SaveUserActions(@"REJECT Voucher :" + VOUCHERTYPE + @" voucherPrefix : " + FORMTYPE + @" voucherPrefix : " + txtVrPrefix.Text + txtVrNumber.Text, Vouchertype.SalesInvoice, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                }
                // The form closes whether or not the rejection succeeded.
                btnApproveReject.Visible = mnuApprove.Visible = false;
                this.Close();
                ClearControls(true);
            }
        }

        /// <summary>
        /// Starts a fresh voucher from a rejected one. The loaded ID is kept in
        /// RejectedInvTransMasterID before InvTransMasterID is zeroed, so these two lines must stay
        /// in this order.
        /// </summary>
        private void mnuCreateNew_Click(object sender, EventArgs e)
        {
            isEdit = false;
            RejectedInvTransMasterID = InvTransMasterID;
            InvTransMasterID = 0;
            txtGatePassNo.Text = "NEW";
            AllowStockUpdate = true;
            EnableControls();
            GetNextVrNo();

            // Save is re-enabled only for users with the add right on FormCode; otherwise it keeps
            // the state SetViewRejectedTransMode gave it.
            if (ZenbeVia.UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;
        }

        /// <summary>
        /// After confirmation, it calls UpdateAcceptRejectNotification with false for the loaded
        /// voucher and closes the form; with no voucher loaded it does nothing.
        /// </summary>
        private void mnuCancelRejecated_Click(object sender, EventArgs e)
        {
            if (InvTransMasterID > 0)
            {
                if (ShowMessageBox("Please confirm, do you want to CANCEL REJECTION for this Voucher ?", "Cancel Rejection !", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    var objITM = new InventoryTransactionMaster();
                    objITM.UpdateAcceptRejectNotification(InvTransMasterID, false);
                    ShowMessageBox("Rejection Cancelled Successfully !");
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Shows who acted on the voucher and when, built from the first row of
        /// SelectApproveRejectTransactionUsers. Both an empty result and a result with no tables
        /// give the "waiting for approval" text.
        /// </summary>
        private void lblApprovalStatus_Click(object sender, EventArgs e)
        {
            try
            {
                if (InvTransMasterID > 0)
                {
                    DataSet ds = new DataSet();
                    ds = new InventoryTransactionMaster().SelectApproveRejectTransactionUsers(InvTransMasterID);
                    string strApproveReject = "";
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Example: an Accept row gives "UserName on ApproveRejectDate". Any
                            // other status gives "StatusText on ApproveRejectDate" followed by a
                            // new line and "Comment : RejectComment".
                            if(ds.Tables[0].Rows[0]["StatusText"].ToString() == "Accept")
                            {
                                strApproveReject = ds.Tables[0].Rows[0]["UserName"].ToString() + " on " + ds.Tables[0].Rows[0]["ApproveRejectDate"].ToString();
                            }
                            else
                            {
                                strApproveReject = ds.Tables[0].Rows[0]["StatusText"].ToString() + " on "
                                  + ds.Tables[0].Rows[0]["ApproveRejectDate"].ToString();
                                strApproveReject = strApproveReject + Environment.NewLine + "Comment : " + ds.Tables[0].Rows[0]["RejectComment"].ToString();
                            }
                            
                            ShowMessageBox(strApproveReject,"Approve/Reject History");
                        }
                        else
                        {
                            strApproveReject = "Still Not Accepted ! Waiting For Approval..";
                            ShowMessageBox(strApproveReject, "Approve/Reject History");
                        }
                    }
                    else
                    {
                        strApproveReject = "Still Not Accepted ! Waiting For Approval..";
                        ShowMessageBox(strApproveReject, "Approve/Reject History");
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
