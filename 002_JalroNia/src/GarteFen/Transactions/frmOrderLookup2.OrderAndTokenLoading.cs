/*
 * Looks up an order's inventory transaction master rows, either by voucher number or by take-away
 * token number and In/Out direction, and copies the first row's party, table, waiter, token,
 * discount and delivery details into the form's labels and shared fields. Both loaders clear the
 * form first, log the search, and store the returned table in the shared fields used for token
 * details and for masters to inactivate. They then load the line details through a separate detail
 * loader. Each returns true only when the first row carries a positive master ID and detail
 * loading was started; otherwise, or on any exception inside its try block, it returns false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using ZenleTo;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookup2 : ZenbeVia.Windows.Forms.Form
    {
        #region Own Functions

        /// <summary>
        /// Loads by voucher number (default type "SO") and, unlike the token loader, also records
        /// the master ID for delivery-man assignment and can auto-apply the delivery man the
        /// operator had already picked in the combo box.
        /// </summary>
        bool LoadInvTransMasterByOrderNumber(string OrderNumber, string VoucherType = "SO")
        {
            ClearDetails();
            DataSet dsTemp = new DataSet();
            InventoryTransactionMaster oVouch = new InventoryTransactionMaster();
            oVouch.VoucherNumber = OrderNumber;
            oVouch.VoucherPrefix = "";
            oVouch.VoucherType = VoucherType;
            oVouch.VoucherForm = "";
            oVouch.TransactionDate = General.SoftwareDate;
            General.SaveUserActions("Search orders => VoucherNumber: " + OrderNumber, "1031552717", "", "");
            dsTemp = oVouch.LoadInvTransactionMasterByVouchNo(false, 0);
            // Both fields are set to the same DataTable instance, so a change made through one is
            // visible through the other.
            dtSelectedTOkenDetails = dsTemp.Tables[0];
            dtMasterIDsToInactive = dsTemp.Tables[0];
            TSIInvTransactionMasterID = 0;
            // The TSI bookkeeping runs before the try block, so a conversion error on the master
            // ID here reaches the caller instead of producing false.
            if (VoucherType == "TSI" && dsTemp.Tables[0].Rows.Count > 0)
            {
                TSIInvTransactionMasterID = Convert.ToInt64(dsTemp.Tables[0].Rows[0]["INVTRANSACTIONMASTERID"].ToString());
                IsTSIClicked = true;
                TSIBillNumber = dsTemp.Tables[0].Rows[0]["VOUCHERNUMBER"].ToString();
            }
            InvTransMasterIDForDeliveryManSet = 0;
            long RetVal = 0;
            try
            {
                if (dsTemp.Tables.Count > 0)
                {
                    if (dsTemp.Tables[0].Rows.Count > 0)
                    {
                        // Chained assignment: the first row's master ID becomes both the
                        // delivery-man target and the value that later decides between returning
                        // true and false.
                        InvTransMasterIDForDeliveryManSet = RetVal = Convert.ToInt64(dsTemp.Tables[0].Rows[0]["INVTRANSACTIONMASTERID"].ToString());
                        PrevDeliveryManID = int.Parse(dsTemp.Tables[0].Rows[0]["DeliveryManID"].ToString());
                        PartyName = dsTemp.Tables[0].Rows[0]["Name"].ToString();
                        Address1 = dsTemp.Tables[0].Rows[0]["Address1"].ToString();
                        Address2 = dsTemp.Tables[0].Rows[0]["Address2"].ToString();
                        Address3 = dsTemp.Tables[0].Rows[0]["Address3"].ToString();
                        Address4 = dsTemp.Tables[0].Rows[0]["Address4"].ToString();
                        PartyLedgerID = Convert.ToInt32(dsTemp.Tables[0].Rows[0]["LEDGERID"].ToString());
                        // Sales orders show their voucher number, and any other voucher type shows
                        // its prefix; the master IDs are appended to this text below.
                        if (dsTemp.Tables[0].Rows[0]["VOUCHERTYPE"].ToString() == "SO")
                        {
                            lblOrderNo.Text = dsTemp.Tables[0].Rows[0]["VOUCHERNUMBER"].ToString();
                        }
                        else
                        {
                            lblOrderNo.Text = dsTemp.Tables[0].Rows[0]["VOUCHERPREFIX"].ToString();
                        }
                        lblName.Text = PartyName;
                        // Stored as the raw column text here, whereas the token loader converts it
                        // to an int.
                        lblTableNo.Tag = dsTemp.Tables[0].Rows[0]["TableTypeID"].ToString();
                        lblType.Text = dsTemp.Tables[0].Rows[0]["TYPE"].ToString();
                        lblWaiter.Text = dsTemp.Tables[0].Rows[0]["LedgerName"].ToString();
                        lblWaiter.Tag = dsTemp.Tables[0].Rows[0]["StaffLedgerID"].ToString();
                        lblToken.Text = dsTemp.Tables[0].Rows[0]["TokenNumber"].ToString();
                        lblCover.Text = dsTemp.Tables[0].Rows[0]["Cover"].ToString();
                        // TimeIn goes through its string form and is shown as a short time only,
                        // without the date.
                        lblTimeIn.Text = Convert.ToDateTime(dsTemp.Tables[0].Rows[0]["TimeIn"].ToString()).ToShortTimeString();
                        lblTakeAwayCardOrCash.Text = "";
                        // The operator's current combo text and index are captured before the
                        // assignment below overwrites the combo, so auto-assign can put the
                        // earlier choice back.
                        string com = cbDeliveryMan.Text;
                        int comIndex = cbDeliveryMan.SelectedIndex;
                        if (lblType.Text == "R")
                        {
                            // For type "R" the second address line is what gets shown in the
                            // take-away card-or-cash label.
                            lblTakeAwayCardOrCash.Text = Address2;
                        }
                        try
                        {
                            this.cbDeliveryMan.Text=lblDeliveryMan.Text = dsTemp.Tables[0].Rows[0]["Deliveryman"].ToString();
                        }
                        catch (Exception) { }
                        // Delivery-man controls start enabled; only a "D" order that already has a
                        // delivery man locks them.
                        this.cbDeliveryMan.Enabled = this.btnSetDeliveryMan.Enabled = true;
                        if (lblType.Text == "D")
                        {
                            if (dsTemp.Tables[0].Rows[0]["Deliveryman"].ToString() != "")
                            {
                                this.cbDeliveryMan.Enabled = this.btnSetDeliveryMan.Enabled = false;
                            }
                        }
                        // Auto-assign needs the checkbox ticked, a selection past the first entry
                        // (index 0 or no selection, -1, does nothing), and an enabled set button,
                        // so a "D" order that already has a delivery man is never reassigned here.
                        if (chkAutoAssignDM.Checked && comIndex > 0 && btnSetDeliveryMan.Enabled)
                        {
                            cbDeliveryMan.Text = com;
                            // Invokes the set-button handler directly with null sender and args,
                            // using the restored combo text.
                            btnSetDeliveryMan_Click(null, null);
                        }
                        // Joins every returned master ID onto the order label: for number "45"
                        // with rows 501 and 502 the label becomes "45/501 - 502".
                        for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                        {
                            if (i == 0)
                            {
                                lblOrderNo.Text += "/" + dsTemp.Tables[0].Rows[i]["InvTransactionMasterID"].ToString();
                            }
                            else
                            {
                                lblOrderNo.Text += (" - " + dsTemp.Tables[0].Rows[i]["InvTransactionMasterID"].ToString() + "");
                            }
                        }
                        lblTableNo.Text = dsTemp.Tables[0].Rows[0]["TableNumber"].ToString();
                        lblSeatNo.Text = dsTemp.Tables[0].Rows[0]["SeatNumber"].ToString();
                        SelectedSeat = dsTemp.Tables[0].Rows[0]["SeatNumber"].ToString();
                        lblRemarks.Text = dsTemp.Tables[0].Rows[0]["Remarks"].ToString();
                        txtDiscount.Text = dsTemp.Tables[0].Rows[0]["DiscountAmount"].ToString();
                        lblAdditionalAmt.Text = dsTemp.Tables[0].Rows[0]["AdditionalAmt"].ToString();

                        // A discount percentage is derived only when there is a positive discount
                        // amount; otherwise the percent box keeps whatever it held before.
                        if (General.Val(txtDiscount.Text) > 0)
                        {
                            double DiscPerc = 0;
                            try
                            {
                                // Discount as a percentage of subtotal plus tax: discount 10,
                                // subtotal 90, tax 10 gives 100 × 10 / 100 = 10, shown as "10.00".
                                DiscPerc = (100 * General.Val(txtDiscount.Text)) / (General.Val(dsTemp.Tables[0].Rows[0]["SubTotal"].ToString()) + General.Val(dsTemp.Tables[0].Rows[0]["TaxAmount"].ToString()));                                
                            }
                            catch (Exception) { }
                            txtDiscPerc.Text  = DiscPerc.ToString("0.00");
                        }
                        if (RetVal > 0)
                        {
                            // When a take-away direction ("I" or "O") and a positive last token
                            // are remembered, details load by that token under type "TAS";
                            // otherwise they load by the master ID. Either path returns true.
                            if ((LastInOut == "I" || LastInOut == "O") && General.Val(LastTokenNumber) > 0)
                                loadInvTransactionDetailsByTokenNumber("TAS", LastInOut, LastTokenNumber);
                            else if (RetVal > 0)
                                loadInvTransactionDetailsByMasterID(RetVal);
                            return true;
                        }
                    }
                }
                // Reached when the dataset has no tables or no rows, or the first master ID is not
                // positive.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Loads by token number and direction for the software date. It fills the same labels and
        /// shared fields as the voucher loader, but it does not set the delivery-man target ID or
        /// change the delivery-man combo and button.
        /// </summary>
        bool LoadInvTransMasterByTokenNumber(string TokenNumber, string VoucherType, string InOut)
        {
            ClearDetails();
            DataSet dsTemp = new DataSet();
            InventoryTransactionMaster oVouch = new InventoryTransactionMaster();
            oVouch.TransactionDate = General.SoftwareDate;
            General.SaveUserActions("Search orders => InOut: " + InOut + ", TokenNumber: " + TokenNumber, "278860566", "", "");
            // Only the transaction date is set on the master object before the query; the token
            // and direction are passed as arguments.
            dsTemp = oVouch.LoadInvTransactionMasterByTokenNumberAndDate(TokenNumber, InOut);
            dtSelectedTOkenDetails = dsTemp.Tables[0];
            dtMasterIDsToInactive = dsTemp.Tables[0];
            TSIInvTransactionMasterID = 0;
            // Same TSI capture as in the voucher loader, and it runs before the try block here as
            // well.
            if(VoucherType== "TSI" && dsTemp.Tables[0].Rows.Count > 0)
            {
                TSIInvTransactionMasterID = Convert.ToInt64(dsTemp.Tables[0].Rows[0]["INVTRANSACTIONMASTERID"].ToString());
                IsTSIClicked = true;
                TSIBillNumber = dsTemp.Tables[0].Rows[0]["VOUCHERNUMBER"].ToString();
            }
            long RetVal = 0;
            try
            {
                if (dsTemp.Tables.Count > 0)
                {
                    if (dsTemp.Tables[0].Rows.Count > 0)
                    {
                        RetVal = Convert.ToInt64(dsTemp.Tables[0].Rows[0]["INVTRANSACTIONMASTERID"].ToString());
                        PrevDeliveryManID = int.Parse(dsTemp.Tables[0].Rows[0]["DeliveryManID"].ToString());
                        PartyName = dsTemp.Tables[0].Rows[0]["Name"].ToString();
                        Address1 = dsTemp.Tables[0].Rows[0]["Address1"].ToString();
                        Address2 = dsTemp.Tables[0].Rows[0]["Address2"].ToString();
                        Address3 = dsTemp.Tables[0].Rows[0]["Address3"].ToString();
                        Address4 = dsTemp.Tables[0].Rows[0]["Address4"].ToString();
                        PartyLedgerID = Convert.ToInt32(dsTemp.Tables[0].Rows[0]["LEDGERID"].ToString());
                        if (dsTemp.Tables[0].Rows[0]["VOUCHERTYPE"].ToString() == "SO")
                        {
                            lblOrderNo.Text = dsTemp.Tables[0].Rows[0]["VOUCHERNUMBER"].ToString();
                        }
                        else
                        {
                            lblOrderNo.Text = dsTemp.Tables[0].Rows[0]["VOUCHERPREFIX"].ToString();
                        }
                        lblName.Text = PartyName;
                        // Prefixing "0" lets an empty TableTypeID convert to 0, and "7" becomes
                        // "07", which is 7.
                        lblTableNo.Tag = Convert.ToInt32("0" + dsTemp.Tables[0].Rows[0]["TableTypeID"].ToString());
                        lblType.Text = dsTemp.Tables[0].Rows[0]["TYPE"].ToString();
                        lblWaiter.Text = dsTemp.Tables[0].Rows[0]["LedgerName"].ToString();
                        lblWaiter.Tag = dsTemp.Tables[0].Rows[0]["StaffLedgerID"].ToString();
                        lblToken.Text = dsTemp.Tables[0].Rows[0]["TokenNumber"].ToString();
                        lblCover.Text = dsTemp.Tables[0].Rows[0]["Cover"].ToString();
                        lblTimeIn.Text = Convert.ToDateTime(dsTemp.Tables[0].Rows[0]["TimeIn"].ToString()).ToShortTimeString();
                        try
                        {
                            // Only the label is updated here; the delivery-man combo is left as it
                            // was.
                            lblDeliveryMan.Text = dsTemp.Tables[0].Rows[0]["Deliveryman"].ToString();
                        }
                        catch (Exception) { }
                        for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                        {
                            if (i == 0)
                            {
                                lblOrderNo.Text += "/" + dsTemp.Tables[0].Rows[i]["INVTRANSACTIONMASTERID"].ToString();
                            }
                            else
                            {
                                lblOrderNo.Text += (" - " + dsTemp.Tables[0].Rows[i]["INVTRANSACTIONMASTERID"].ToString() + "");
                            }
                        }
                        // For types "R" and "L" the table number label is not filled from the row.
                        if (lblType.Text != "R" && lblType.Text != "L")
                        {
                            lblTableNo.Text = dsTemp.Tables[0].Rows[0]["TableNumber"].ToString();
                        }
                        lblSeatNo.Text = dsTemp.Tables[0].Rows[0]["SeatNumber"].ToString();
                        SelectedSeat = dsTemp.Tables[0].Rows[0]["SeatNumber"].ToString();
                        lblRemarks.Text = dsTemp.Tables[0].Rows[0]["Remarks"].ToString();
                        txtDiscount.Text = dsTemp.Tables[0].Rows[0]["DiscountAmount"].ToString();
                        lblAdditionalAmt.Text = dsTemp.Tables[0].Rows[0]["AdditionalAmt"].ToString();

                        // Same subtotal-plus-tax percentage as in the voucher loader.
                        if (General.Val(txtDiscount.Text) > 0)
                        {
                            double DiscPerc = 0;
                            try
                            {
                                DiscPerc = (100 * General.Val(txtDiscount.Text)) / (General.Val(dsTemp.Tables[0].Rows[0]["SubTotal"].ToString()) + General.Val(dsTemp.Tables[0].Rows[0]["TaxAmount"].ToString()));
                            }
                            catch (Exception) { }
                            txtDiscPerc.Text = DiscPerc.ToString("0.00");
                        }
                        if (RetVal > 0)
                        {
                            // Detail rows are reloaded by the caller's voucher type, direction and
                            // token rather than by the master ID.
                            loadInvTransactionDetailsByTakeAwayTokenNumber(VoucherType, InOut, TokenNumber);
                            return true;
                        }
                    }
                }
                // Returns false when no usable row came back.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion Own Functions
    }
}
