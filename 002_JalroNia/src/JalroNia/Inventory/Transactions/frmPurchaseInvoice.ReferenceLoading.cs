/*
 * Loads an existing purchase voucher by reference number into this form and sets it up for viewing
 * or editing. LoadInvTransMasterByReferenceNumber clears the form and asks
 * InventoryTransactionMaster for the master data set. It copies the first row into the header
 * controls and into the fields InvTransMasterID, OldLedgerID, AllowStockUpdate and
 * isPostedTransaction. It then sets button states, loads the detail lines and, when that setting
 * is on, the bill-wise transactions. LoadInvAccTrans reads the exchange rate from txtExchangeRate,
 * so the header must be filled before it is called.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using SpanapiWrapper;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only when a row comes back and its parsed master id is positive. Every
        /// other path returns false, including an exception while reading the row. The search uses
        /// the prefix currently in txtVrPrefix, FORMTYPE, the given reference number and an empty
        /// voucher type.
        /// </summary>
        private bool LoadInvTransMasterByReferenceNumber(String referencenumber)
        {
            // Controls and grid are cleared and InvTransMasterID is reset to 0 before the lookup,
            // so a failed search leaves no earlier voucher's id behind.
            ClearControls(false);
            dgvInventory.ClearGridView();

            InvTransMasterID = 0;
            DataSet Ds = new DataSet();

            InventoryTransactionMaster invtrans = new InventoryTransactionMaster();
            invtrans.VoucherPrefix = this.txtVrPrefix.Text;
            invtrans.VoucherType = "";
            invtrans.VoucherForm = FORMTYPE;
            invtrans.SearchingReferenceNumber = referencenumber;

            // Logged before loading, using the prefix and number as they stand before the loaded
            // row overwrites them.
            General.SaveUserActions("Loading 11ventory for Update : " + VOUCHERTYPE + " " + FORMTYPE + " Ref No:" + this.txtVrPrefix.Text + this.txtVrNumber.Text, "In Progress", "In Progress", this.txtVrPrefix.Text + this.txtVrNumber.Text);
            
            // This call sits outside the try block, so an exception thrown here reaches the caller
            // instead of the catch below.
            Ds = invtrans.LoadInvTransactionMasterByReferenceNumber();

            try
            {
                if (Ds.Tables.Count > 0)
                {
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        this.txtVrNumber.Text = Ds.Tables[0].Rows[0][""].ToString();
                        this.txtVrPrefix.Text = Ds.Tables[0].Rows[0][""].ToString();
                        // Int64.Parse throws on a non-numeric value, which jumps to the catch that
                        // resets the id and clears the form.
                        this.InvTransMasterID = Int64.Parse(Ds.Tables[0].Rows[0][""].ToString());
                        this.cbEmployee.SelectedValue = Ds.Tables[0].Rows[0][""].ToString();
                        this.cbPriceCategory.SelectedValue = Ds.Tables[0].Rows[0][""].ToString();
                        this.cbParty.SelectedValue = Ds.Tables[0].Rows[0][""].ToString();
                        this.dtpTransDate.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0][""].ToString());
                        this.txtPartyName.Text = Ds.Tables[0].Rows[0][""].ToString();
                        this.txtAddress.Text = Ds.Tables[0].Rows[0][""].ToString();
                        this.txtRefNo.Text = Ds.Tables[0].Rows[0][""].ToString();
                        this.dtpRefDate.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0][""].ToString());
                        OldLedgerID = Convert.ToInt64(Ds.Tables[0].Rows[0][""].ToString());
                        this.txtRemarks.Text = Ds.Tables[0].Rows[0][""].ToString();
                        // A value of 0 unchecks round-off; any other value, such as 1, checks it.
                        if (General.Val(Ds.Tables[0].Rows[0][""]) == 0)
                            this.chkRound.Checked = false;
                        else
                            this.chkRound.Checked = true;
                        this.txtBillDiscount.Text = Ds.Tables[0].Rows[0][""].ToString();
                        this.txtCashPaid.Text = Ds.Tables[0].Rows[0][""].ToString();
                        this.txtAdditionalAmount.Text = General.Val(Ds.Tables[0].Rows[0][""]).ToString(General.GetNumericFormat());
                        this.dtpDespatch.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0][""].ToString());
                        this.txtDespatchNo.Text = Ds.Tables[0].Rows[0][""].ToString();
                        this.cbDriver.SelectedValue = Convert.ToInt32("" + Ds.Tables[0].Rows[0][""].ToString());
                        this.txtOrderNo.Text = Ds.Tables[0].Rows[0][""].ToString();
                        this.dtpOrder.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0][""].ToString());
                        this.txtQuotationNo.Text = Ds.Tables[0].Rows[0][""].ToString();
                        this.dtpQuotation.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0][""].ToString());
                        AllowStockUpdate = Convert.ToBoolean(Ds.Tables[0].Rows[0][""].ToString());
                        // A positive currency id selects that currency; zero or less clears the
                        // selection with SelectedIndex -1.
                        if (Convert.ToInt32("" + Ds.Tables[0].Rows[0][""].ToString()) > 0)
                            this.cbCurrency.SelectedValue = Convert.ToInt32(Ds.Tables[0].Rows[0][""].ToString());
                        else
                            this.cbCurrency.SelectedIndex = -1;
                        // Stored as text because LoadInvAccTrans later reads the exchange rate
                        // back from this box.
                        this.txtExchangeRate.Text = Convert.ToDouble("" + Ds.Tables[0].Rows[0][""].ToString()).ToString();
                        this.txtPINo.Text = Ds.Tables[0].Rows[0][""].ToString();
                        this.dtpPurchase.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0][""].ToString());
                        this.txtDeliveryNo.Text = Ds.Tables[0].Rows[0][""].ToString();
                        this.dtpDelivery.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0][""].ToString());
                        this.cbDeliveryman.SelectedValue = Convert.ToInt32("" + Ds.Tables[0].Rows[0][""].ToString());
                        this.txtGatePassNo.Text = Ds.Tables[0].Rows[0][""].ToString();
                        this.dtpDueDate.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0][""].ToString());
                        // The vehicle is taken from the loaded row.
                        this.cbVehicle.SelectedValue = Convert.ToInt32("" + Ds.Tables[0].Rows[0][""].ToString());
                        this.txtSalesmanInc.Text = Ds.Tables[0].Rows[0][""].ToString();
                        this.cbWarehouse.SelectedValue = Ds.Tables[0].Rows[0][""].ToString();
                        this.isPostedTransaction = Convert.ToBoolean(Ds.Tables[0].Rows[0][""].ToString());


                        // Only a positive id counts as a loaded voucher; a row with 0 or less
                        // falls through to return false.
                        if (this.InvTransMasterID > 0)
                        {
                            // Account lines are loaded only when the additional amount just placed
                            // in the text box is nonzero.
                            if (General.Val(txtAdditionalAmount.Text) != 0)
                                LoadInvAccTrans(InvTransMasterID);
                            // When the row's voucher type equals this form's VOUCHERTYPE, save is
                            // turned off, edit, delete and print are turned on, and then
                            // SetUserRights and DisableControls run. Otherwise save follows the
                            // user's add right for this form.
                            if (Ds.Tables[0].Rows[0][""].ToString() == VOUCHERTYPE)
                            {
                                this.btnSave.Enabled = false;
                                this.btnEdit.Enabled = true;
                                this.btnDelete.Enabled = true;
                                this.btnPrint.Enabled = true;
                                SetUserRights();
                                this.DisableControls();
                                if (this.isPostedTransaction)
                                {
                                    lblPosted.Visible = true;
                                    lblPosted.Text = "";
                                }
                            }
                            else
                                this.btnSave.Enabled = UserRights.HasAddRight(this.FormCode);
                            // When the main setting for maintaining inventory transaction entry is
                            // off, save, edit and delete are disabled whichever branch ran above.
                            if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                            {
                                this.btnSave.Enabled = false;
                                this.btnEdit.Enabled = false;
                                this.btnDelete.Enabled = false;
                            }

                            // The posted label is set here for both branches, so it also shows
                            // when the voucher type differs.
                            if (this.isPostedTransaction)
                            {
                                lblPosted.Visible = true;
                                lblPosted.Text = "";
                            }

                            loadInvTransactionDetails(0, "");

                            if (Settings.AccountsSettings.MaintainBillwiseAccount)
                            {
                                // Uses the master id and the OldLedgerID read from the row above.
                                DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(this.InvTransMasterID, OldLedgerID);
                            }
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                // Resets the id and clears controls so a half-filled form is not left after a read
                // failure.
                InvTransMasterID = 0;
                ClearControls(false);
                return false;
            }
        }

        /// <summary>
        /// Appends one dtTemp row per source row and writes it through index i, so each source row
        /// is expected to land at the same index. Any exception ends the loop without an error, and
        /// rows already added stay.
        /// </summary>
        private void LoadInvAccTrans(long InvTransMasterID)
        {
            try
            {
                InventoryTransactionMaster InvTransMasterobj = new InventoryTransactionMaster();
                InvTransMasterobj.InvTransactionMasterID = InvTransMasterID;
                DataSet ds = new DataSet();
                ds = InvTransMasterobj.LoadInvAccTransaction();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    int i = 0;
                    for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dtTemp.Rows.Add();
                        dtTemp.Rows[i][""] = Convert.ToInt64(ds.Tables[0].Rows[i][""].ToString());
                        dtTemp.Rows[i][""] = ds.Tables[0].Rows[i][""].ToString();

                        dtTemp.Rows[i][""] = General.Val("" + ds.Tables[0].Rows[i][""].ToString());
                        dtTemp.Rows[i][""] = General.Val("" + ds.Tables[0].Rows[i][""].ToString());
                        // Serial numbers are 1-based, so the first row gets "1".
                        dtTemp.Rows[i][""] = (i + 1).ToString();
                        dtTemp.Rows[i][""] = ds.Tables[0].Rows[i][""].ToString();
                        dtTemp.Rows[i][""] = ds.Tables[0].Rows[i][""].ToString();
                        dtTemp.Rows[i][""] = ds.Tables[0].Rows[i][""].ToString();
                        double fxamt = 0;
                        double exrate = 0;
                        // Parsed again for every row. Non-numeric text throws here, and the outer
                        // catch stops processing at that row.
                        exrate = Convert.ToDouble(txtExchangeRate.Text);
                        // The foreign amount comes from the first of two columns that is positive,
                        // divided by the exchange rate and rounded to 4 places. For example, 1000
                        // at a rate of 3.75 gives 266.6667. A rate of zero or less gives 0, and so
                        // does the case where neither column is positive.
                        if (General.Val("" + ds.Tables[0].Rows[i][""].ToString()) > 0)
                        {
                            if (exrate > 0)
                                fxamt = Math.Round(General.Val("" + ds.Tables[0].Rows[i][""].ToString()) / exrate, 4);
                            else
                                fxamt = 0;
                        }
                        else if (General.Val("" + ds.Tables[0].Rows[i][""].ToString()) > 0)
                        {
                            if (exrate > 0)
                                fxamt = Math.Round(General.Val("" + ds.Tables[0].Rows[i][""].ToString()) / exrate, 4);
                            else
                                fxamt = 0;
                        }
                        else
                        {
                            fxamt = 0;
                        }
                        try
                        {
                            // A failure here is ignored, so the row keeps its other values and the
                            // loop goes on.
                            dtTemp.Rows[i][""] = fxamt.ToString(General.GetNumericFormat());
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
