/*
 * Handles the service-order part of a service transaction form. On load it fills the customer,
 * service and warehouse combos and proposes the next job number. Pressing Enter in a job-number
 * box pulls an existing order back into the controls. Saving checks the date, the sync state and
 * the mandatory fields, then inserts a new order or updates the loaded one through Obj, logs the
 * action, may print it and clears the form. The ckbIsEdit check box chooses between the two save
 * paths, and LoadDetails leaves it unchecked with the panel locked, so an update happens only
 * after the user ticks it.
 */
#region

using ZenbeVia;
using JalroNia.Inventory.Transactions.Class;
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Transactions;


#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs a chain of gates before touching the data layer: the order date must pass Validate,
        /// no sync may be open, and mobile, service, serial number and complaints must be filled. A
        /// failed gate writes nothing, and the later gates show a message.
        /// </summary>
        private void btnSaveOrder_Click(object sender, EventArgs e)
        {
            if (!this.Validate(this.dtpOrderDate.Value.Date))
                return;
            // Any non-empty SYNCSTATUS blocks the save, whatever its value.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Unable to Save, Synch Open...", "Briterel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (this.txtMobile.Text == "" || this.cbService.SelectedIndex == -1 || (this.txtSerialNo.Text == "" || this.txtComplaints.Text == ""))
            {
                General.ShowMessageBox("Please enter the mandatory feilds...", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // Unchecked inserts a new order under the typed job number; checked updates the
                // loaded order, identified by lblServiceTransID.
                if (!this.ckbIsEdit.Checked)
                {
                    // Empty or non-numeric input reads as zero, so this check separates zero,
                    // negative and unreadable numbers from valid ones.
                    if (this.ParseJobNoText() > 0L)
                    {
                        // Convert.ToInt64 on txtJobNo below cannot fail, since ParseJobNoText
                        // already parsed it to a positive value; for example "0012" becomes 12 in
                        // both.
                        long Id = 0;
                        // Warranty is stored as the flag "T" or "F", the same letters LoadDetails
                        // compares against when reading an order back.
                        string WarStatus = "F";
                        if (this.chkIsWarrantyService.Checked)
                            WarStatus = "T";
                        Id = this.Obj.Save(Convert.ToInt64(this.txtJobNo.Text), Convert.ToDateTime(this.dtpOrderDate.Text), Convert.ToInt64(this.cbCustomers.SelectedValue), this.txtCustomerName.Text, this.txtAddress1.Text, this.txtAddress2.Text, this.txtPhone.Text, this.txtMobile.Text, Convert.ToInt64(this.cbService.SelectedValue), this.txtProductRemarks.Text, this.txtSerialNo.Text, this.txtRecievedItems.Text, this.txtComplaints.Text, "T", Convert.ToDateTime(this.dtpExpectedDeliveryDate.Text), ParseOptionalAmount(this.txtUnitRate.Text), ParseOptionalAmount(this.txtAdvAmt.Text), WarStatus);
                        // A positive return is treated as the record id and is what gets printed;
                        // zero or less counts as a failed insert.
                        if (Id > 0L)
                        {
                            // The action letter records what happened: "I" for insert, "P" for
                            // print, and "E" on the update path and for failures.
                            General.SaveUserActions("Voucher Type :" + this.VOUCHERTYPE + ", Form Type :" + this.FORMTYPE + ", #Sl No : " + this.txtJobNo.Text, "I", this.FormCode, "");
                            if (this.chkOrderPrint.Checked)
                            {
                                General.SaveUserActions("Voucher Type :" + this.VOUCHERTYPE + ", Form Type :" + this.FORMTYPE + ", #Sl No : " + this.txtJobNo.Text, "P", this.FormCode, "");
                                PrintTrans printobj = new PrintTrans();

                                // Printing uses the returned id, not the job number.
                                printobj.PrintServiceTrans(Convert.ToInt64(Id), "Normal", "", DateTime.Today.ToShortDateString(), true, true);


                            }

                           
                            // Clearing after success resets the form for the next order.
                            this.ClearControlls();
                        }
                        else
                        {
                            General.SaveUserActions("Voucher Type :" + this.VOUCHERTYPE + ", Form Type :" + this.FORMTYPE + ", #Sl No : " + this.txtJobNo.Text, "E", this.FormCode, "");
                            General.ShowMessageBox("Unable to Save, Error While Inserting", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); 
                        }
                    }
                    else
                    {
                        General.ShowMessageBox("Invalid Job Number, Unable to Save", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else if (this.ParseJobNoText() > 0L)
                {
                    long Id = 0;
                    string WarStatus = "F";
                    if (this.chkIsWarrantyService.Checked)
                        WarStatus = "T";
                    // Sends the stored transaction id plus the same fields in the same order as
                    // the insert, so a field added to one call needs the same place in the other.
                    Id = this.Obj.Update(Convert.ToInt64(this.lblServiceTransID.Text), Convert.ToInt64(this.txtJobNo.Text), Convert.ToDateTime(this.dtpOrderDate.Text), Convert.ToInt64(this.cbCustomers.SelectedValue), this.txtCustomerName.Text, this.txtAddress1.Text, this.txtAddress2.Text, this.txtPhone.Text, this.txtMobile.Text, Convert.ToInt64(this.cbService.SelectedValue), this.txtProductRemarks.Text, this.txtSerialNo.Text, this.txtRecievedItems.Text, this.txtComplaints.Text, "T", Convert.ToDateTime(this.dtpExpectedDeliveryDate.Text), ParseOptionalAmount(this.txtUnitRate.Text), ParseOptionalAmount(this.txtAdvAmt.Text), WarStatus);
                    if (Id > 0L)
                    {
                        General.SaveUserActions("Voucher Type :" + this.VOUCHERTYPE + ", Form Type :" + this.FORMTYPE + ", #Sl No : " + this.txtJobNo.Text, "E", this.FormCode, "");
                        // On this path the order is printed whenever the update succeeds, without
                        // looking at chkOrderPrint.
                        PrintTrans printobj = new PrintTrans();
                        printobj.PrintServiceTrans(Convert.ToInt64(Id), "Normal", "", DateTime.Today.ToShortDateString(), true, true);



                        this.ClearControlls();
                    }
                    else
                    {
                        General.SaveUserActions("Voucher Type :" + this.VOUCHERTYPE + ", Form Type :" + this.FORMTYPE + ", #Sl No : " + this.txtJobNo.Text, "E", this.FormCode, "");
                        General.ShowMessageBox("Unable to Save, Error While Inserting", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); 
                    }
                }
                else
                {
                    General.ShowMessageBox("Invalid Job Number, Unable to Save", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); 
                }
            }
        }

        /// <summary>
        /// Ledger lists are refreshed before any SelectedValue is set, so the ids selected below
        /// can be found in them.
        /// </summary>
        private void frmServiceTransaction_Load(object sender, EventArgs e)
        {
            this.cbCustomers.refreshAccountLedgers();
            this.cbAgents.refreshAccountLedgers();
            this.cbInvoiceCustomers.refreshAccountLedgers();

            // With a counter cash ledger and sales counters allowed, both customer combos start on
            // that ledger and the order customer combo is locked; otherwise only the order
            // customer is set, to the default cash ledger.
            if (General.COUNTERWISECASHLEDGERID > 0L && AccountsSettings.AllowSalesCounter)
            {
                this.cbCustomers.SelectedValue = General.COUNTERWISECASHLEDGERID;
                this.cbCustomers.Enabled = false;
                this.cbInvoiceCustomers.SelectedValue = General.COUNTERWISECASHLEDGERID;
            }
            else
                this.cbCustomers.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;

            // The same service list is loaded into the order, service and invoice combos.
            this.Obj.LoadServiceCombo(ref this.cbService);
            this.Obj.LoadServiceCombo(ref this.cbServiceServices);
            this.Obj.LoadServiceCombo(ref cbInvoiceService);

            // The proposed job number is what a new order is saved under unless the user types
            // another.
            this.txtJobNo.Text = this.Obj.NextJobNo().ToString();
            this.cbWarehouse.SelectedValue = MainSettings.DefaultServiceSpareWareHouseID;
        }

        /// <summary>
        /// Selecting a service copies its standard sales price into the unit rate, overwriting any
        /// typed rate; any exception, such as a SelectedValue that cannot convert while the combo
        /// is bound, is swallowed and leaves the rate unchanged.
        /// </summary>
        private void cbService_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt64(this.cbService.SelectedValue) > 0L)
                {
                    double LastSales = 0.0;
                    LastSales = this.Obj.SelectStdSalesPrice(Convert.ToInt64(this.cbService.SelectedValue));
                    this.txtUnitRate.Text = LastSales.ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtJobNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.LoadDetails();
            }
        }

        /// <summary>
        /// Returns 0 when the text is empty, null or not a whole number that fits a long, so
        /// callers treat zero as no valid job number; "abc" gives 0 and "-5" gives -5, and both
        /// fail the callers' &gt; 0 test.
        /// </summary>
        private long ParseJobNoText()
        {
            long jobNo;
            return long.TryParse("" + this.txtJobNo.Text, out jobNo) ? jobNo : 0L;
        }

        /// <summary>
        /// Blank or whitespace-only text gives 0.0, for example "  " gives 0.0 and "150.5" gives
        /// 150.5; prefixing "" turns a null into an empty string before Trim.
        /// </summary>
        private static double ParseOptionalAmount(string text)
        {
            return ("" + text).Trim() == "" ? 0.0 : Convert.ToDouble(text);
        }

        private void LoadDetails()
        {
            // Same guard as on save: zero, negative, empty or non-numeric job numbers load
            // nothing.
            if (this.ParseJobNoText() <= 0L)
                return;
            // Only the first row of the first table is read; any further rows are ignored.
            DataSet ds = Obj.SelectServiceTransByJobNo(Convert.ToInt64(this.txtJobNo.Text));
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Locking the job-number box keeps the shown number tied to the loaded transaction
                // id.
                this.txtJobNo.Enabled = false;
                this.cbCustomers.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["AccountLedgerID"].ToString());
                this.dtpOrderDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["ServiceTransDate"].ToString());
                // The order date as loaded is kept in PrevTransDate.
                this.PrevTransDate = this.dtpOrderDate.Value.Date;
                this.txtCustomerName.Text = ds.Tables[0].Rows[0]["CustomerName"].ToString();
                this.txtAddress1.Text = ds.Tables[0].Rows[0]["Address1"].ToString();
                this.txtAddress2.Text = ds.Tables[0].Rows[0]["Address2"].ToString();
                this.txtMobile.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                this.txtPhone.Text = ds.Tables[0].Rows[0]["PhoneNo"].ToString();
                this.cbService.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["ServiceID"].ToString());
                this.txtProductRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                this.txtSerialNo.Text = ds.Tables[0].Rows[0]["SerialNo"].ToString();
                this.txtRecievedItems.Text = ds.Tables[0].Rows[0]["RecievedItems"].ToString();
                this.txtComplaints.Text = ds.Tables[0].Rows[0]["Complaints"].ToString();
                this.dtpExpectedDeliveryDate.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["ExpectedDeliveryDate"].ToString()).ToString();
                this.txtAdvAmt.Text = Convert.ToDouble("" + ds.Tables[0].Rows[0]["AdvanceAmt"].ToString()).ToString();
                this.txtUnitRate.Text = Convert.ToDouble("" + ds.Tables[0].Rows[0]["UnitAmt"].ToString()).ToString();
                this.lblServiceTransID.Text = ds.Tables[0].Rows[0]["ServiceTransID"].ToString();
                if (ds.Tables[0].Rows[0]["WarrantyStatus"].ToString() == "T")
                {
                    this.chkIsWarrantyService.Checked = true;
                }
                else
                    this.chkIsWarrantyService.Checked = false;

                // A loaded order opens read-only: the panel and save button are disabled and edit
                // is unticked, so saving needs ckbIsEdit ticked first.
                this.pnlOrder.Enabled = false;
                this.btnSaveOrder.Enabled = false;
                this.ckbIsEdit.Checked = false;
                // These lines only make controls visible; without the right they keep whatever
                // visibility they already had.
                if (ZenbeVia.UserRights.HasEditRight(this.FormCode))
                    this.ckbIsEdit.Visible = true;
                if (ZenbeVia.UserRights.HasDeleteRight(this.FormCode))
                    this.btnOrderDelete.Visible = true;
                // Because && binds tighter than ||, this reads IsSynched or (sync server database
                // and branch above 1), so an unsynched order on branch 2 of a sync server is still
                // locked; the chained assignment sets both values to false.
                if (Convert.ToBoolean(ds.Tables[0].Rows[0]["IsSynched"]) || General.IsSyncServerDB && General.BRANCHID > 1L)
                    this.ckbIsEdit.Enabled = this.btnOrderDelete.Visible = false;
            }
            else
            {


                // An unknown job number clears the form but puts the typed number back.
                string JobNo = this.txtJobNo.Text;
                ClearControlls();
                
                this.txtJobNo.Text = JobNo;

            }
        }



        /// <summary>
        /// Enter with a non-empty job number clears the order controls and the inventory grid
        /// before LoadServiceDetails fills them, then sets isEdit.
        /// </summary>
        private void txtJobNoService_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!(this.txtJobNoService.Text != ""))
                    return;
                this.ClearControlls();
                this.dgvInventory.ClearGridView();
                this.LoadServiceDetails();
                this.isEdit = true;
            }
        }
    }
}
