/*
 * Loads a service job by its job number into the service and agent-transfer tabs, saves the
 * service status, charges and consumed items, and records despatch of the job to an outside agent.
 * The service save runs inside a DB transaction. It may first write the grid's items through
 * SaveInventory and then calls Obj.UpdateServices, committing only when that update returns a
 * positive result. LoadServiceDetails sets the form field InvTransMasterID and fills dgvInventory,
 * and btnSaveService_Click reads both, so a job should be loaded before it is saved. The agent tab
 * follows the same load, edit and save pattern without a transaction, and each successful save
 * logs the action and clears its tab.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceTransaction : ZenbeVia.Windows.Forms.Form
    {
        #region Methods
        
        /// <summary>
        /// Fills the service tab from the first row Obj.SelectServiceTransByJobNo returns for
        /// txtJobNoService, and then fills dgvInventory from the linked inventory transaction, if
        /// there is one. It also copies the party's ledger, address, mobile, name and salesperson
        /// into form fields.
        /// </summary>
        private void LoadServiceDetails()
        {
            // txtJobNoService must hold an integer, because Convert.ToInt64 throws on empty or
            // non-numeric text. A job number of zero or below leaves every control as it is.
            if (Convert.ToInt64(txtJobNoService.Text) > 0)
            {
                var ds = new DataSet();
                ds = Obj.SelectServiceTransByJobNo(Convert.ToInt64(txtJobNoService.Text));
                if (ds.Tables[0].Rows.Count > 0)
                {
                    PrevTransDate = dtpServiceDoneDate.Value.Date;
                    cbServiceServices.SelectedValue =
                        Convert.ToInt32(ds.Tables[0].Rows[0]["ServiceTypeID"].ToString());
                    txtRemarksServices.Text = ds.Tables[0].Rows[0]["Remark"].ToString();
                    txtSerialNoServices.Text = ds.Tables[0].Rows[0]["SerialNumber"].ToString();
                    txtRecievedItemsServices.Text = ds.Tables[0].Rows[0]["RecievedItems"].ToString();
                    txtComplaintsServices.Text = ds.Tables[0].Rows[0]["Complaints"].ToString();
                    dtpExpDeliveryDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["ExpectedDeliveryDate"].ToString());
                    dtpServiceDoneDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["ServiceDoneDate"].ToString());
                    // The stored done-date placeholder counts as "not done yet", so the picker
                    // shows the software's working date instead.
                    if (dtpServiceDoneDate.Value.Date == Convert.ToDateTime("01/01/1900"))
                    {
                        dtpServiceDoneDate.Value = General.SoftwareDate;
                    }
                    // PrevTransDate keeps the done date as it finally appears, after any
                    // placeholder substitution.
                    PrevTransDate = dtpServiceDoneDate.Value.Date;
                    // Prefixing "0" keeps an empty column parseable as zero; a stored value
                    // such as "150" becomes "0150", which keeps its value.
                    txtUnitRateServices.Text =
                        Convert.ToDouble("0" + ds.Tables[0].Rows[0]["ServiceCharge"].ToString()).ToString();
                    txtCosumedQtyAmt.Text =
                        Convert.ToDouble("0" + ds.Tables[0].Rows[0]["ConsumedQtyAmount"].ToString()).ToString();
                    // An empty status selects the first list entry, so cbStatusServices never
                    // stays at index -1. The save handler rejects index -1.
                    if (ds.Tables[0].Rows[0]["Status"].ToString() == "")
                    {
                        cbStatusServices.SelectedIndex = 0;
                    }
                    else
                    {
                        cbStatusServices.Text = ds.Tables[0].Rows[0]["Status"].ToString();
                    }
                    // These party and salesperson values are parsed directly, with no "0" prefix,
                    // so an empty LedgerID or SalesPersonID column throws here.
                    LedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
                    Address1 = ds.Tables[0].Rows[0]["Address1"].ToString();
                    Address2 = ds.Tables[0].Rows[0]["Address2"].ToString();
                    Mobile = ds.Tables[0].Rows[0]["TelMobile"].ToString();
                    PartyName = ds.Tables[0].Rows[0]["Party"].ToString();
                    EmployeeID = Convert.ToInt64(ds.Tables[0].Rows[0]["SalesPersonID"].ToString());
                    if (ds.Tables[0].Rows[0]["IsWarrantyService"].ToString() == "1")
                    {
                        chkIsWarrantyServicesTab.Checked = true;
                    }
                    else
                    {
                        chkIsWarrantyServicesTab.Checked = false;
                    }
                    // && binds tighter than ||, so saving is blocked when the row is already
                    // uploaded, or when the form runs on a sync server database at a branch whose
                    // ID is above 1.
                    if (Convert.ToBoolean(ds.Tables[0].Rows[0]["IsUploaded"]) ||
                        General.IsSyncServerDB && General.BRANCHID > 1)
                        btnSaveService.Enabled = false;
                    else
                        btnSaveService.Enabled = true;
                    // Reset so that a job without a linked inventory transaction does not carry
                    // over the previous job's master ID. The save handler passes this value on
                    // when the grid has no items.
                    InvTransMasterID = 0;
                    // With the "0" prefix, an empty InvTransMasterID column reads as 0 and skips
                    // the detail load. For example, "" becomes "0" and the comparison with 0
                    // fails.
                    if (Convert.ToInt64("0" + ds.Tables[0].Rows[0]["InvTransMasterID"].ToString()) > 0)
                    {
                        InvTransMasterID = Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                        var ObjServiceDetail = new IxdeNex.Transaction.InventoryTransactionMaster();
                        ObjServiceDetail.InvTransactionMasterID = InvTransMasterID;
                        // ds is reused for the detail rows, so from here on Tables[0] means the
                        // inventory detail table, not the service row.
                        ds = ObjServiceDetail.LoadInvTransactionDetailsInvTransactionMasterID();
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Writes into existing grid rows by index instead of adding rows, so
                            // the grid must already hold at least as many rows as there are detail
                            // records. Otherwise the Rows indexer throws.
                            for (var i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                // Each row header shows a 1-based line number. For example, detail
                                // index 0 shows "1".
                                dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                                dgvInventory.Rows[i].Cells["clmItemno"].Value = ds.Tables[0].Rows[i]["ItemID"].ToString();
                                dgvInventory.Rows[i].Cells["clmItemName"].Value = ds.Tables[0].Rows[i]["ItemName"].ToString();
                                dgvInventory.Rows[i].Cells["clmCategory"].Value = ds.Tables[0].Rows[i]["Category"].ToString();
                                dgvInventory.Rows[i].Cells["clmQty"].Value = ds.Tables[0].Rows[i]["Qty"].ToString();
                                dgvInventory.Rows[i].Cells["clmAltQty"].Value = ds.Tables[0].Rows[i]["AltQty"].ToString();
                                dgvInventory.Rows[i].Cells["clmAlternateUOM"].Value = ds.Tables[0].Rows[i]["AlternateUOM"].ToString();
                                dgvInventory.Rows[i].Cells["clmUnit"].Value = ds.Tables[0].Rows[i]["Unit"].ToString();
                                dgvInventory.Rows[i].Cells["clmRate"].Value = ds.Tables[0].Rows[i]["InrTransRate"].ToString();
                                dgvInventory.Rows[i].Cells["clmQty1"].Value = ds.Tables[0].Rows[i]["InrTransRate"].ToString();
                                // Keeping each detail's InvTransactionDetailID in the row ties the
                                // grid line to its stored detail record.
                                dgvInventory.Rows[i].Cells["clmInvTransactionDetailID"].Value =
                                    ds.Tables[0].Rows[i]["InvTransactionDetailID"].ToString();
                                // "0" marks the line as not linked to any sales invoice detail.
                                dgvInventory.Rows[i].Cells["clmSalesInvoiceDetailRefID"].Value = "0";
                            }
                            // txtData is hidden only when at least one detail row was loaded.
                            txtData.Visible = false;
                        }
                    }
                }
                else
                {
                    // An unknown job number clears the service tab, which also disables the save
                    // button.
                    ClearServiceControlls();
                }
            }
        }
        /// <summary>
        /// Returns the service tab to a blank state. It resets the pickers to General.SoftwareDate,
        /// the amounts to zero text, the save button to disabled, isEdit to false and dgvInventory
        /// to empty. It also clears txtJobNoinvoice, but it leaves txtJobNoService as it is.
        /// </summary>
        private void ClearServiceControlls()
        {
            cbServiceServices.SelectedValue = -1;
            txtRemarksServices.Text = "";
            txtSerialNoServices.Text = "";
            txtRecievedItemsServices.Text = "";
            txtComplaintsServices.Text = "";
            dtpExpDeliveryDate.Value = General.SoftwareDate;
            txtUnitRateServices.Text = ".00";
            txtServiceCharge.Text = "0.00";
            dtpServiceDoneDate.Value = General.SoftwareDate;
            txtCosumedQtyAmt.Text = "0.00";
            btnSaveService.Enabled = false;
            txtJobNoinvoice.Text = "";
            isEdit = false;
            dgvInventory.ClearGridView();
        }

        #endregion

        #region Events
      
        private void btnClearService_Click(object sender, EventArgs e)
        {
            ClearServiceControlls();
        }

        /// <summary>
        /// Validates the done date and the status, then runs the whole update in one DB
        /// transaction. Every early exit after BeginTrans rolls back, except the branch where
        /// InvTransMaster equals -100.
        /// </summary>
        private void btnSaveService_Click(object sender, EventArgs e)
        {
            // Validate is checked before any transaction starts, so a rejected date needs no
            // rollback.
            if (!Validate(dtpServiceDoneDate.Value.Date)) return;
            // SelectedIndex -1 means the typed status matches no list entry. Nothing is saved in
            // that case, and no transaction is started.
            if (cbStatusServices.SelectedIndex == -1)
            {
                General.ShowMessageBox("Enter status from the list!", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                    false);
            }
            else
            {
                try
                {
                    var InvTransMaster = 0L;

                    if (!DB.BeginTrans(""))
                    {
                        General.ShowMessageBox("Unable to start transaction", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                            false);
                        return;
                    }
                    // Stays 0 unless the grid has no items. In that case it takes the inventory
                    // master ID that LoadServiceDetails found for this job.
                    long ServiceTransactionDetailID = 0;
                    // Three cases are handled. Grid items with a positive consumed amount are
                    // saved directly. Grid items with a zero amount are saved only after a Yes
                    // answer. An empty grid skips the inventory save. For example, a consumed
                    // amount of 250 with two item rows takes the first case.
                    if (dgvInventory.FirstFreeRow > 0 && General.Val(txtCosumedQtyAmt.Text) > 0)
                    {
                        // SaveInventory runs inside the open transaction, and a result of zero or
                        // below is treated as failure and rolls back everything.
                        InvTransMaster = SaveInventory();
                        if (InvTransMaster <= 0)
                        {
                            General.ShowMessageBox("Unable to save: WithReturn" + InvTransMaster, "", MessageBoxButtons.OK,
                               MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                               false);
                            DB.RollbackTrans();
                            return;
                        }
                    }
                    else if (dgvInventory.FirstFreeRow > 0 && General.Val(txtCosumedQtyAmt.Text) == 0)
                    {
                        if (General.ShowMessageBox("Do You Update The Items Without Adding Consume Amount..?",
                            "Alert!", MessageBoxButtons.YesNo, MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                            false) == DialogResult.Yes)
                        {
                            InvTransMaster = SaveInventory();
                            if (InvTransMaster <= 0)
                            {
                                General.ShowMessageBox("Unable to save: " + InvTransMaster, "", MessageBoxButtons.OK,
                                   MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                   false);
                                DB.RollbackTrans();
                                return;
                            }
                        }
                        else
                        {
                            // Declining the prompt rolls back the transaction begun above before
                            // returning.
                            DB.RollbackTrans();
                            return;
                        }
                    }
                    else
                    {
                        ServiceTransactionDetailID = InvTransMasterID;
                    }
                    if (InvTransMaster == -100)
                    {
                        return;
                    }
                    if (InvTransMaster < 0) InvTransMaster = -10;
                    // Obj.InvTransMasterID is the newly saved inventory master ID when items were
                    // saved, and 0 when the grid was empty.
                    Obj.InvTransMasterID = InvTransMaster;
                    string IsWarranty = "0";
                    // A job loaded with its warranty flag (chkIsWarrantyServicesTab, set by
                    // LoadServiceDetails) keeps it; the job card tab's box can also set it.
                    if (chkIsWarrantyService.Checked || chkIsWarrantyServicesTab.Checked) IsWarranty = "1";
                    // The text fields are converted here, inside the try block, so non-numeric
                    // rate, amount or job-number text throws and ends in the catch rollback. The
                    // agent, date and charge arguments are passed as fixed zero and today values.
                    var result = Obj.UpdateServices(Convert.ToInt64(txtJobNoService.Text), cbStatusServices.Text,
                        Convert.ToDateTime(dtpServiceDoneDate.Text), Convert.ToDouble(txtUnitRateServices.Text),
                        Convert.ToDouble(txtCosumedQtyAmt.Text), 0, DateTime.Today, DateTime.Today, 0, IsWarranty, ServiceTransactionDetailID);
                    // Only a positive result is committed. A failed commit is rolled back, and the
                    // tab then keeps its values.
                    if (result > 0)
                    {
                        if (DB.CommitTrans())
                        {
                            // The user action is logged only after a successful commit, and the
                            // tab is cleared afterwards so the next job starts blank.
                            General.SaveUserActions("ServiceNo : " + VOUCHERTYPE + " : " + FORMTYPE + " : " +
                                txtJobNoService.Text,
                                "UPDATE", FormCode, "");
                            ClearServiceControlls();

                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();

                        // The failed update is logged with its own label, and the message below
                        // tells the user.
                        General.SaveUserActions("InOutNo : " + VOUCHERTYPE + " : " + FORMTYPE + " : " + txtJobNoService.Text,
                            "UPDATE FAILED", FormCode, "");

                        General.ShowMessageBox("Unable to save!", Application.ProductName, MessageBoxButtons.OK,
                            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from conversion, SaveInventory or the update rolls back the
                    // transaction and shows the exception message.
                    DB.RollbackTrans();
                    General.ShowMessageBox("Unable to save! " + ex.Message, Application.ProductName, MessageBoxButtons.OK,
                        MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }
        private void closeButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void closeButton3_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void ClearAgent_Click(object sender, EventArgs e)
        {
            ClearAgentControlls();
        }

        /// <summary>
        /// Blanks the agent tab, and sets the three agent date pickers by way of their Text, using
        /// today's date in the current culture's format.
        /// </summary>
        private void ClearAgentControlls()
        {
            txtJobNoAgent.Text = "";
            cbAgents.SelectedIndex = -1;
            dtpDespatchedDate.Text = Convert.ToDateTime(DateTime.Today).ToString();
            dtpDespatchedRtnDate.Text = Convert.ToDateTime(DateTime.Today).ToString();
            dtpAgentExpDeliveryDate.Text = Convert.ToDateTime(DateTime.Today).ToString();
            cbStatusAgent.SelectedIndex = -1;
            txtAgentCharge.Text = "0.00";
            txtUnitRateAgent.Text = ".00";
            txtJobNoAgent.Text = "";
            txtAgentCosumedAmt.Text = "0.00";
        }

        /// <summary>
        /// Sends the job number, the agent ledger from cbAgents.SelectedValue, the despatch and
        /// return dates, and the agent charge to Obj.UpdateServicesForAgentTransfer, with no
        /// transaction. A positive result logs the action and clears the tab. Any other result logs
        /// "UPDATE FAILED" and shows no message.
        /// </summary>
        private void btnSaveAgentTransfer_Click(object sender, EventArgs e)
        {
            string IsWarranty = "0";
            if (chkIsWarrantAgentTransfer.Checked) IsWarranty = "1";
            // cbAgents.SelectedValue is dereferenced directly, so an agent must be selected before
            // saving. The job number and charge text must also be numeric.
            var result = Obj.UpdateServicesForAgentTransfer(Convert.ToInt64(txtJobNoAgent.Text), Convert.ToInt64(cbAgents.SelectedValue.ToString()),
                Convert.ToDateTime(dtpDespatchedDate.Text), Convert.ToDateTime(dtpDespatchedRtnDate.Text),
                Convert.ToDouble(txtAgentCharge.Text));
            if (result > 0)
            {
                General.SaveUserActions("ServiceNo : " + VOUCHERTYPE + " : " + FORMTYPE + " : " + txtJobNoAgent.Text,
                               "UPDATE", FormCode, "");
                ClearAgentControlls();
            }
            else
            {
                General.SaveUserActions(
                    "ServiceNo : " + VOUCHERTYPE + " : " + FORMTYPE + " : " + txtJobNoAgent.Text, "UPDATE FAILED",
                    FormCode, "");
            }          
        }
        /// <summary>
        /// Enter runs ClearControlls before LoadAgentDetails, so values from the previously loaded
        /// job are reset first.
        /// </summary>
        private void txtJobNoAgent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ClearControlls();
                LoadAgentDetails();
            }
        }

        /// <summary>
        /// Fills the agent tab from the same job query that the service tab uses. Any exception,
        /// including one from a non-numeric job number, is caught and dropped, so the controls stay
        /// as filled up to that point.
        /// </summary>
        private void LoadAgentDetails()
        {
            try
            {
                if (Convert.ToInt64(txtJobNoAgent.Text) > 0)
                {
                    DataSet ds = new DataSet();
                    ds = Obj.SelectServiceTransByJobNo(Convert.ToInt64(txtJobNoAgent.Text));
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["IsWarrantyService"].ToString() == "1")
                        {
                            chkIsWarrantAgentTransfer.Checked = true;
                        }
                        else
                        {
                            chkIsWarrantAgentTransfer.Checked = false;
                        }
                        // The "0" prefix lets empty amount columns parse as zero. For example, ""
                        // becomes 0 and "75" becomes "075", which is still 75.
                        txtAgentCosumedAmt.Text =
                            Convert.ToDouble("0" + ds.Tables[0].Rows[0]["ConsumedQtyAmount"].ToString()).ToString();
                        cbStatusAgent.Text = ds.Tables[0].Rows[0]["Status"].ToString();
                        txtUnitRateAgent.Text =
                            Convert.ToDouble("0" + ds.Tables[0].Rows[0]["ServiceCharge"].ToString()).ToString();
                        // An empty agent ledger column becomes "0". The combo's SelectedValue is
                        // set with the string form of the number.
                        cbAgents.SelectedValue =
                            Convert.ToInt64("0" + ds.Tables[0].Rows[0]["ServiceAgentLedgerID"].ToString()).ToString();
                        dtpDespatchedRtnDate.Text =
                            Convert.ToDateTime(ds.Tables[0].Rows[0]["ReturnDateFromAgent"].ToString()).ToString();
                        txtAgentCharge.Text = Convert.ToDouble("0" + ds.Tables[0].Rows[0]["AgentCharge"].ToString()).ToString();
                        dtpDespatchedDate.Text =
                            Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchedDate"].ToString()).ToString();
                        dtpAgentExpDeliveryDate.Text =
                            Convert.ToDateTime(ds.Tables[0].Rows[0]["AgentExpectedDeliveryDate"].ToString()).ToString();
                        // The same upload and branch rule as the service tab decides whether the
                        // agent save stays enabled.
                        if (Convert.ToBoolean(ds.Tables[0].Rows[0]["IsUploaded"]) || General.IsSyncServerDB && General.BRANCHID > 1)
                            btnSaveAgentTransfer.Enabled = false;
                        else
                            btnSaveAgentTransfer.Enabled = true;
                    }
                    else
                    {
                        ClearAgentControlls();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checking the box enables the order panel and its save button and sets isEdit. Unchecking
        /// disables them. ClearServiceControlls also resets isEdit to false.
        /// </summary>
        private void IsEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbIsEdit.Checked)
            {
                pnlOrder.Enabled = true;                
                btnSaveOrder.Enabled = true;
                isEdit = true;

            }
            else
            {
                pnlOrder.Enabled = false;
                btnSaveOrder.Enabled = false;
            }
        }
        /// <summary>
        /// Enter runs ClearControlls before LoadInvoiceDetails, so the invoice details load into
        /// reset controls.
        /// </summary>
        private void txtJobNoinvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ClearControlls();
                LoadInvoiceDetails();
            }
        }

        #endregion
    }
}
