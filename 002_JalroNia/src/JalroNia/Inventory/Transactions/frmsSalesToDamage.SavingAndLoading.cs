/*
 * Saves and loads inventory transaction vouchers for this form. SaveInvTransDetails walks the grid
 * rows and writes one detail record per row against a given master ID. It stops at the first row
 * with no barcode, and on the first failed save it adds a row message to Msg and returns 0.
 * LoadInvTransMaster reads a voucher either by number or by PDT master ID, fills the header
 * controls, and sets button and approval states from user rights and the loaded fields before
 * loading the detail rows. The up/down buttons and the Down, Up and Enter keys step through
 * voucher numbers and reload them through txtVrNumber_KeyUp. Shared form state such as
 * VOUCHERTYPE, InvTransMasterID, PDTInvTransMasterID, AllowStockUpdate, GatePassNo and RandomKey
 * links saving and loading.
 */
using System;
using System.Data;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmsSalesToDamage : ZenbeVia.Windows.Forms.Form
    {
        //This Function Savees the Stock Transfer Details and Returns the Invoice ID
        private long SaveInvTransDetails(long MasterID)
        {
            // Stays 0 when the grid is empty or the first row has no barcode, so a caller gets 0
            // both for "nothing saved" and for a failed save; otherwise it ends as the result of
            // the last row's SaveDetails call.
            long retVal = 0; //This Variable Stores the status of the Save
            // One details object is reused for every row, and each pass overwrites its fields
            // before SaveDetails is called.
            InventoryTransactionsDetails objInvTransDtls = new InventoryTransactionsDetails();
            objInvTransDtls.InvTransactionMasterID = MasterID; //This is the ID of the Master Table
            objInvTransDtls.VoucherType = VOUCHERTYPE;
            // Rows are saved in grid order, so filled rows must come before the first row with a
            // blank barcode or they are never reached.
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                //The Below Checking is to Check if there is no row with Product Barcode
                if (dgvInventory.Rows[i].Cells["LBarcode"].FormattedValue.ToString() == "")
                    break;

                // Convert.ToInt64 throws a FormatException if the ID cell text is empty or is not
                // a whole number, and this aborts the whole save loop.
                objInvTransDtls.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                objInvTransDtls.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                objInvTransDtls.Quantity = General.Val(dgvInventory.Rows[i].Cells["LQty"].FormattedValue.ToString());
                objInvTransDtls.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                objInvTransDtls.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                // A "0" is put in front of the loose quantity text before converting, so "5" is
                // stored as 5 and an empty cell as 0.
                objInvTransDtls.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["LLooseQty"].FormattedValue.ToString());
                objInvTransDtls.DiscountPer1 = 0; //Not Applicable In Stock Transfer
                objInvTransDtls.DiscountAmt1 = 0; //Not Applicable In Stock Transfer
                objInvTransDtls.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString());
                objInvTransDtls.VatPercentage = 0; //Not Applicable In Stock Transfer
                objInvTransDtls.TotalVatAmount = 0; //Not Applicable In Stock Transfer
                // Gross value, net amount and net value all take the row's NetValue, because
                // discount and VAT are fixed at 0 above.
                objInvTransDtls.GrossValue = objInvTransDtls.NetAmount = objInvTransDtls.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                // MRP is kept from the grid only when IS_APP_GLOBAL is true; otherwise it is
                // stored as 0.
                objInvTransDtls.MRP = General.IS_APP_GLOBAL == true ? General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString()) : 0;
                objInvTransDtls.InvStatus = "";
                objInvTransDtls.MarginPer = 0; //No Margin, There is no UI for it
                objInvTransDtls.MarginAmt = 0; //No Margin, There is no UI for it
                objInvTransDtls.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["StdSalesPrice"].FormattedValue.ToString());
                objInvTransDtls.Specification = "";
                objInvTransDtls.TotalProfit = 0; //Needed For Reports
                objInvTransDtls.BarcodeQty = 0; //Needed For Reports
                // The from and to warehouse IDs are set only for "ST" vouchers. The "" prefix
                // turns a null SelectedValue into an empty string before conversion.
                if (VOUCHERTYPE == "" + "" + "S" + "" + "T" + "" + "" + "")  //Stock Transfer Only
                {
                    objInvTransDtls.FromWarehouseID = Convert.ToInt32("" + cbFromGoDown.SelectedValue);
                    objInvTransDtls.ToWarehouseID = Convert.ToInt32("" + cbToGoDown.SelectedValue);
                }
                // The stock warehouse is first picked by which combo box is enabled: the from box,
                // then the to box, and otherwise the from box as a fallback. The voucher-type
                // check below then overrides this choice: a "PTRR" voucher always uses the to
                // warehouse, even when the from box is enabled.
                long WareHouseID = 0;
                if (cbFromGoDown.Enabled) WareHouseID = Convert.ToInt64("" + cbFromGoDown.SelectedValue);
                else if (cbToGoDown.Enabled) WareHouseID = Convert.ToInt64("" + cbToGoDown.SelectedValue);
                else WareHouseID = Convert.ToInt64("" + cbFromGoDown.SelectedValue);

                if (VOUCHERTYPE == "" + "" + "P" + "" + "T" + "" + "RR" + "" + "" + "" + "" + "" + "")
                {
                    WareHouseID = Convert.ToInt64("" + cbToGoDown.SelectedValue);
                }
                else if (VOUCHERTYPE == "" + "" + "S" + "" + "T" + "" + "" + "" + "" + "" || VOUCHERTYPE == "")
                {
                    WareHouseID = Convert.ToInt64("" + cbFromGoDown.SelectedValue);
                }
                objInvTransDtls.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                objInvTransDtls.WareHouseID = WareHouseID;
                // On the approval workflow database, the stock update flag follows
                // AllowStockUpdate, which LoadInvTransMaster sets; on any other database every row
                // updates stock.
                if (General.DBID_VALUE == "" + "" + "talvelix" + "" + "")
                {
                    objInvTransDtls.StockUpdate = AllowStockUpdate;
                }
                else
                {
                    objInvTransDtls.StockUpdate = true;
                }
                objInvTransDtls.RandomKey = RandomKey;
                retVal = objInvTransDtls.SaveDetails();

                // A non-positive result, or any closed-connection count above 0, ends the loop at
                // once; rows saved earlier in the loop are left as they are by this method.
                if ((retVal <= 0) || (ZenbeVia.DB.DBConnectionCloseCount > 0)) //If Negative Value is returned
                {
                    // A result of -11 is reported as out of stock; every other failure gets the
                    // other message, including a positive result stopped by the connection count.
                    // Row numbers are 1-based, so i = 0 is reported as row 1.
                    if (retVal == -11)
                    {
                        Msg = Msg + "" + "" + "" + "\r\n" + "out of stock in row number" + "" + "" + ": " +
                                      (i + 1).ToString();
                    }
                    else
                    {
                        Msg = Msg + "" + "" + "" + "\r\n" + "name not exists  in row number" + "" + "" + ": " +
                                      (i + 1).ToString();
                    }
                    return 0; //Fatal Error Condition status should be returned --If mean any error occours
                }
            }

            return retVal;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // When the date check returns 0, the method returns before isEdit or any button is
            // changed.
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
                return;

            //l.0 Set the Boolean Variable
            isEdit = true;
            EnableControls();
            // Save is gated by the edit right.
            if (UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
            // Delete, print and edit are switched off while editing, so Save is the only way out
            // of edit mode among these buttons.
            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
        }

        /// <summary>
        /// After any cell commits its value, CalculateRowAmount runs with -1, an index that matches
        /// no grid row.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            //Passes a Non-Existing Row
            CalculateRowAmount(-1); //Passes a Non-Existing Row
        }

        //This Function Handels the Row Down Click Events
        private void Updwnbtn_DownClick(object myObject, string ButtonName)
        {
            // The down button is routed through the Down key case, which steps to the previous
            // voucher number; any exception is caught and discarded.
            try
            {
                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Down));
            }
            catch (Exception ex) { }
        }

        //This Function Handels the Row Up Click Events
        private void Updwnbtn_UpClick(object myObject, string ButtonName)
        {
            // The up button is routed through the Up key case, which steps to the next voucher
            // number; any exception is caught and discarded.
            try
            {
                txtVrNumber_KeyUp(myObject, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Up));
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Down decrements the number only while it is above 1, so at voucher 1 nothing changes or
        /// reloads. Up always increments: 7 becomes 8 even if voucher 8 does not exist, and then
        /// the load finds no row and clears the form.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Down: //Get Previous Record
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception ex) { }
                    }
                    break;
                case System.Windows.Forms.Keys.Up: //Get Next Record
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception ex) { }
                    break;
                // Enter reloads the typed number with no try block here, so an exception thrown
                // before LoadInvTransMaster's own try escapes this handler.
                case System.Windows.Forms.Keys.Return:
                    LoadInvTransMaster();
                    break;
            }
        }

        //This Function Loads a record in the Master table
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool IsPDTTrans = false)
        {
            // The voucher number and the PDT master ID are captured before ClearControls and
            // written back after it, so the lookup below uses the values that were there on entry.
            dgvInventory.ClearGridView();
            //l.0 Store the PDT Invocie Id
            long prevPdtTransMasterId = PDTInvTransMasterID;
            //l.0 Store the Shortname
            string Shortname = "";
            //Store the Voucher Number
            string VoucherNumber = txtVrNumber.Text;
            // The warehouse short name is fetched only for this database with "ST" vouchers. The
            // second prefix assignment restores it after the form is cleared.
            if (General.DBID_VALUE.Trim() == "" + "" + "n4" + "" + "" && VOUCHERTYPE == "" + "" + "ST" + "" + "")
            {
                Shortname = new Warehouse().GetWarehouseShortname(Convert.ToInt32("" + cbFromGoDown.SelectedValue));
                txtVrPrefix.Text = Shortname;
            }
            if (UsingMannualInvNumber)
                ClearControls(false); //No Random Number Generation
            else
                ClearControls(); //Random Generation of InvoiceNumber

            txtVrNumber.Text = VoucherNumber;

            if (General.DBID_VALUE.Trim() == "" + "" + "n4" + "" + "" && VOUCHERTYPE == "" + "" + "ST" + "" + "")
            {
                txtVrPrefix.Text = Shortname;
            }

            //l.0 Reset the PDT Trans Invocie id
            PDTInvTransMasterID = prevPdtTransMasterId;

            // The lookup uses the restored number and prefix, VOUCHERTYPE and the manual invoice
            // number; an empty VoucherForm marks a normal voucher.
            DataSet ds = new DataSet();
            InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
            objInvTransMaster.VoucherNumber = txtVrNumber.Text;
            objInvTransMaster.VoucherPrefix = txtVrPrefix.Text;
            objInvTransMaster.VoucherType = VOUCHERTYPE;
            objInvTransMaster.VoucherForm = ""; //Empty Indicates Normal Voucher Entries
            objInvTransMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            //l.0 Save Portal Action
            General.SaveUserActions("" + "" +
                "Invocie" + "" + "" + "" + "" + "" + ":" + VOUCHERTYPE + "" + "" +
                "Invoice Number " + "" + "" + "" + "" + "" + ":" + txtVrPrefix.Text + txtVrNumber.Text, "" + "S" + "" + "" + "" + "" + "" + "",
                VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            // A PDT load goes by PDTInvTransMasterID and ignores the voucher number fields.
            if (!IsPDTTrans)
            {
                ds = objInvTransMaster.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);
            }
            else
            {
                ds = objInvTransMaster.LoadInvTransactionMasterByMasterID(PDTInvTransMasterID);
            }
            // Only exceptions raised while reading the result are caught here; they make the
            // method return false.
            try
            {
                // When no row is found, the form is cleared and the method returns false.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    //Load All the Fields
                    InvTransMasterID = Int64.Parse(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    cbFromGoDown.SelectedValue = ds.Tables[0].Rows[0]["FromWarehouseID"].ToString();
                    cbToGoDown.SelectedValue = ds.Tables[0].Rows[0]["ToWarehouseID"].ToString();
                    // For a "PTRR" PDT load, the to warehouse is taken from the record's
                    // FromWarehouseID, and the from box shows fixed text instead of a selection.
                    if (IsPDTTrans)
                    {
                        if (VOUCHERTYPE == "" + "" + "P" + "" + "T" + "" + "RR" + "" + "")
                        {
                            cbFromGoDown.Text = "" + "" + "B" + "" + "" + "" + "" + "a" + "" + "" + "" + "" + "c" + "" + "" + "" + "" + "k" + "" + "" + "" + "" + "-" + "" + "" + "" + "" + "" + "" + "O" + "" + "" + "" + "" + "u" + "" + "" + "" + "" + "t" + "" + "" + "" + "" + "" + "" + "";
                            cbToGoDown.SelectedValue = ds.Tables[0].Rows[0]["FromWarehouseID"].ToString();
                        }
                    }
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                    txtILRRefNo.Text = ds.Tables[0].Rows[0]["PartyILRNo"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransDate"].ToString());
                    // The "0" prefix makes an empty voucher number load as 0 and drops leading
                    // zeros, so "007" becomes 7.
                    txtVrNumber.Text = Convert.ToInt64("0" + ds.Tables[0].Rows[0]["VoucherNumber"].ToString()).ToString();
                    txtVrPrefix.Text = ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
                    lblGrandTotal.Text = General.Val(ds.Tables[0].Rows[0]["GrandNetValue"].ToString()).ToString(General.GetNumericFormat());
                    AllowStockUpdate = Convert.ToBoolean(ds.Tables[0].Rows[0]["StockUpdate"].ToString()); //This value is used for the approval workflow database
                    GatePassNo = ds.Tables[0].Rows[0]["GatePassNo"].ToString(); //This value is used for the approval workflow database

                    //Load PDT Trans Details
                    if (ds.Tables[0].Rows[0]["PDTSMSDefId"].ToString() != "" + "" + "0" + "" + "")
                    {
                        // Any PDTSMSDefId other than "0" shows the verification label: green with
                        // VerifiedBy when IsVerified is true, otherwise red with PdtComment.
                        lblPDTVerifiedStatus.Visible = true;
                        if (Convert.ToBoolean(ds.Tables[0].Rows[0]["IsVerified"].ToString()))
                        {
                            lblPDTVerifiedStatus.Text = "" + "" + " " + "" + "Verfifiedby" + "" + "" + "" + ":" + ds.Tables[0].Rows[0]["VerifiedBy"].ToString() + "" + "" + " " + "" + "";
                            lblPDTVerifiedStatus.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            lblPDTVerifiedStatus.Text = "" + "" + " " + "" + "Verified by" + "" + "" + "" + ":" + ds.Tables[0].Rows[0]["PdtComment"].ToString() + "" + "" + " " + "" + "";
                            lblPDTVerifiedStatus.BackColor = System.Drawing.Color.Red;
                        }
                    }
                    else
                    {
                        lblPDTVerifiedStatus.Visible = false;
                    }

                    // Only a positive master ID locks the form and loads the details; a row with
                    // ID 0 leaves the header filled and returns false.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(FormCode)) btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = true;
                        if (UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = true;
                        //Approval workflow database and Not Stock Transfer
                        if (General.DBID_VALUE == "" + "" + "talvelix" + "" + "" && VOUCHERTYPE != "" + "" + "ST" + "" + "")
                        {
                            // The status starts as pending. An empty GatePassNo with
                            // AllowStockUpdate set becomes Approved, and an empty GatePassNo
                            // without it becomes Rejected; both of these also switch off edit and
                            // delete. A non-empty gate pass stays pending, with the buttons set by
                            // user rights.
                            lblApprovalStatus.Text = "" + "" + "Approval Pending" + "" + "";
                            if (AllowStockUpdate && GatePassNo == "" + "" + "" + "" + "")
                            {
                                btnEdit.Enabled = btnDelete.Enabled = false;
                                lblApprovalStatus.Text = "" + "" + "Approved" + "" + "";
                            }
                            else if (GatePassNo == "" + "" + "" + "" + "")
                            {
                                btnEdit.Enabled = btnDelete.Enabled = false;
                                lblApprovalStatus.Text = "" + "" + "Rejected" + "" + "";
                            }
                        }
                        // The controls are disabled before the detail rows load, and this is the
                        // only path that returns true.
                        DisableControls();
                        loadInvTransactionDetails(IsPDTTrans);
                        return true;
                    }

                }
                else
                {
                    ClearControls();
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        //l.0 Set the Apoprove/Reject Mode
        public void SetApproveRejectMode()
        {
            // Approve/reject mode leaves only print and the approve/reject button usable, with
            // create-new and cancel-rejected turned off.
            btnSave.Enabled = btnDelete.Enabled = btnEdit.Enabled = false;
            btnPrint.Enabled = true;
            btnApproveReject.Visible = true;
            mnuCreateNew.Enabled = false;
            mnuCancelRejecatedST.Enabled = false;
        }

        //l.0 Set the View Rejected Transaction Mode
        public void SetViewRejectedTransMode()
        {
            // View-rejected mode turns off the approve and reject menu items and turns on
            // create-new and cancel-rejected.
            btnSave.Enabled = btnDelete.Enabled = btnEdit.Enabled = false;
            btnPrint.Enabled = true;
            btnApproveReject.Visible = true;
            mnuApprove.Enabled = mnuReject.Enabled = false;
            mnuCreateNew.Enabled = true;
            mnuCancelRejecatedST.Enabled = true;
        }
    }
}
