/*
 * Loads an order for the lookup form, either by voucher number or by token number, and copies the
 * first returned master row into the form's fields and labels. Both loaders clear the details
 * first, query an IxdeNex InventoryTransactionMaster, and keep the result table in
 * dtSelectedTOkenDetails and dtMasterIDsToInactive. They then fill the party, address, table,
 * waiter, time and discount fields, and hand off to a detail loader chosen by lookup mode. Each
 * returns true only once a positive master id has been found and its details requested.
 */
using System;
using System.Data;
using ZenbeVia;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookupGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Looks up master rows by voucher number and type, with an empty prefix and form and the
        /// current software date, then populates the form from row 0. It returns false when no rows
        /// come back or when any parse or column read inside the try fails. In that failure case,
        /// fields already assigned before the failure keep their new values.
        /// </summary>
        private bool LoadInvTransMasterByOrderNumber(string OrderNumber, string VoucherType = "SO")
        {
            ClearDetails();

            System.Data.DataSet ds = new System.Data.DataSet();

            // The lookup criteria are set as properties on the master object before
            // LoadInvTransactionMasterByVouchNo reads them.
            IxdeNex.Transaction.InventoryTransactionMaster MasterObj = new IxdeNex.Transaction.InventoryTransactionMaster();
            MasterObj.VoucherNumber = OrderNumber;
            MasterObj.VoucherPrefix = "";
            MasterObj.VoucherType = VoucherType;
            MasterObj.VoucherForm = "";
            MasterObj.TransactionDate = General.SoftwareDate;

            // The user action is logged before the query runs, so it is recorded even when nothing
            // is found.
            General.SaveUserActions("Order Lookup By Order Number- " + OrderNumber, "", "", "");

            ds = MasterObj.LoadInvTransactionMasterByVouchNo(false);
            // These reads of Tables[0] sit outside the try, so a DataSet with no tables throws to
            // the caller instead of returning false.
            dtSelectedTOkenDetails = ds.Tables[0];
            this.dtMasterIDsToInactive = ds.Tables[0];

            // Resetting to zero keeps an id from an earlier lookup from surviving when this lookup
            // is not type "TO" or returns no rows.
            TSIInvTransactionMasterID = 0;

            if (VoucherType == "TO" && ds.Tables[0].Rows.Count > 0)
            {
                TSIInvTransactionMasterID = System.Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                this.IsTSIClicked = true;
                this.TSIBillNumber = ds.Tables[0].Rows[0]["InvoiceNumber"].ToString();
            }

            System.Int64 InvTransactionMasterID = 0;

            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        InvTransactionMasterID = System.Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());

                        // Int32.Parse throws on an empty or non-numeric DeliveryManID, which lands
                        // in the outer catch and makes the method return false.
                        this.PrevDeliveryManID = Int32.Parse(ds.Tables[0].Rows[0]["DeliveryManID"].ToString());

                        this.PartyName = ds.Tables[0].Rows[0]["PartyLedgerName"].ToString();
                        this.Address1 = ds.Tables[0].Rows[0]["Address1"].ToString();
                        this.Address2 = ds.Tables[0].Rows[0]["Address2"].ToString();
                        this.Address3 = ds.Tables[0].Rows[0]["Address3"].ToString();
                        this.Address4 = ds.Tables[0].Rows[0]["Address4"].ToString(); ;

                        this.PartyLedgerID = System.Convert.ToInt32(ds.Tables[0].Rows[0]["PartyLedgerID"].ToString());

                        // For a KBILLTO prefix the order label starts from PaxCount; otherwise it
                        // starts from ReceiptNumber. The loop below then appends to it.
                        if (ds.Tables[0].Rows[0]["VoucherPrefix"].ToString() == "KBILLTO")
                        {
                            lblOrderNo.Text = ds.Tables[0].Rows[0]["PaxCount"].ToString();
                        }
                        else
                        {
                            lblOrderNo.Text = ds.Tables[0].Rows[0]["ReceiptNumber"].ToString();
                        }

                        lblName.Text = this.PartyName;
                        lblTableNo.Tag = ds.Tables[0].Rows[0]["TableName"].ToString();
                        lblType.Text = ds.Tables[0].Rows[0]["DeliveryNote"].ToString();
                        lblWaiter.Text = ds.Tables[0].Rows[0]["Employee"].ToString();
                        lblWaiter.Tag = ds.Tables[0].Rows[0]["AssignedTo"].ToString();
                        lblToken.Text = ds.Tables[0].Rows[0]["DocNo"].ToString();
                        lblCover.Text = ds.Tables[0].Rows[0]["PaxCount"].ToString();
                        // TxnDate is converted through its string form, so parsing depends on the
                        // current culture, and a failure returns false.
                        lblTimeIn.Text = System.Convert.ToDateTime(ds.Tables[0].Rows[0]["TxnDate"].ToString()).ToShortTimeString();

                        lblTakeAwayCardOrCash.Text = "";
                        if (lblType.Text == "Take Away")
                        {
                            lblTakeAwayCardOrCash.Text = Address2;
                        }

                        // A failure while reading AssignedTo here is ignored, so the load
                        // continues with the label unchanged.
                        try
                        {
                            lblDeliveryMan.Text = ds.Tables[0].Rows[0]["AssignedTo"].ToString();
                        }
                        catch (Exception ex)
                        {

                        }

                        // Every row, row 0 included, appends ", " plus its ReceiptNumber. With
                        // rows R1 and R2 and a non-KBILLTO prefix, the label reads "R1, R1, R2".
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            if (i == 0)
                            {
                                lblOrderNo.Text += ", " + ds.Tables[0].Rows[i]["ReceiptNumber"].ToString();

                            }
                            else
                            {
                                lblOrderNo.Text += ", " + ds.Tables[0].Rows[i]["ReceiptNumber"].ToString();
                            }
                        }

                        lblTableNo.Text = ds.Tables[0].Rows[0]["TableName"].ToString();
                        lblSeatNo.Text = ds.Tables[0].Rows[0]["SeatName"].ToString();
                        SelectedSeat = ds.Tables[0].Rows[0]["SeatName"].ToString();

                        lblRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();

                        txtDiscount.Text = ds.Tables[0].Rows[0]["DiscountAmt"].ToString();
                        lblAdditionalAmt.Text = ds.Tables[0].Rows[0]["AdditionalAmt"].ToString();
                        // The percentage is the discount relative to the pre-discount total,
                        // NetTotal + DiscountAmt. For example, a discount of 10 on a NetTotal of
                        // 90 gives 100*10/100 = 10, shown as "10.000".
                        if (ZenbeVia.General.Val(txtDiscount.Text) > 0)
                        {

                            double d = 0;
                            try
                            {
                                d = (100 * (ZenbeVia.General.Val(txtDiscount.Text)) / (ZenbeVia.General.Val(ds.Tables[0].Rows[0]["NetTotal"].ToString()) + ZenbeVia.General.Val(ds.Tables[0].Rows[0]["DiscountAmt"].ToString())));
                            }
                            catch (Exception ex)
                            {

                            }
                            // If the calculation threw, d is still 0, so the percentage shows zero
                            // rather than a stale value.
                            txtDiscPerc.Text = d.ToString("n3");
                        }

                        if (InvTransactionMasterID > 0)
                        {
                            // After an OUT or P lookup, details are reloaded by the last token
                            // number instead of by master id, using the LastInOut and
                            // LastTokenNumber state kept on the form.
                            if (this.LastInOut == "OUT" || this.LastInOut == "P")
                            {
                                loadInvTransactionDetailsByTokenNumber("NA", this.LastInOut, this.LastTokenNumber);
                            }
                            else
                            {
                                loadInvTransactionDetailsByMasterID(InvTransactionMasterID);
                            }

                            // True is returned only here. A master id of zero or less leaves the
                            // labels filled but returns false.
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Works like the order-number loader, but queries by token number, InOut and the software
        /// date. It always loads details through the take-away token path, passing along the given
        /// VoucherType, InOut and TokenNumber.
        /// </summary>
        private bool LoadInvTransMasterByTokenNumber(string TokenNumber, string VoucherType, string InOut)
        {
            ClearDetails();

            System.Data.DataSet ds = new System.Data.DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster MasterObj = new IxdeNex.Transaction.InventoryTransactionMaster();

            MasterObj.TransactionDate = General.SoftwareDate;

            // The log text includes InOut so token lookups in each direction can be told apart.
            General.SaveUserActions("Order Lookup By Token Number- " + InOut + " - " + TokenNumber, "", "", "");

            ds = MasterObj.LoadInvTransactionMasterByTokenNumberAndDate(TokenNumber, InOut);
            // As in the order-number loader, these Tables[0] reads sit outside the try, so an
            // empty DataSet throws to the caller.
            dtSelectedTOkenDetails = ds.Tables[0];
            this.dtMasterIDsToInactive = ds.Tables[0];

            TSIInvTransactionMasterID = 0;

            // VoucherType only controls the TSI fields and the detail call here. The master query
            // itself does not receive it.
            if (VoucherType == "TO" && ds.Tables[0].Rows.Count > 0)
            {
                TSIInvTransactionMasterID = System.Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                this.IsTSIClicked = true;
                this.TSIBillNumber = ds.Tables[0].Rows[0]["InvoiceNumber"].ToString();
            }

            System.Int64 InvTransactionMasterID = 0;

            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        InvTransactionMasterID = System.Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());

                        this.PrevDeliveryManID = Int32.Parse(ds.Tables[0].Rows[0]["DeliveryManID"].ToString());
                        this.PartyName = ds.Tables[0].Rows[0]["PartyLedgerName"].ToString();
                        this.Address1 = ds.Tables[0].Rows[0]["Address1"].ToString();
                        this.Address2 = ds.Tables[0].Rows[0]["Address2"].ToString();
                        this.Address3 = ds.Tables[0].Rows[0]["Address3"].ToString();
                        this.Address4 = ds.Tables[0].Rows[0]["Address4"].ToString(); ;

                        this.PartyLedgerID = System.Convert.ToInt32(ds.Tables[0].Rows[0]["PartyLedgerID"].ToString());
                        if (ds.Tables[0].Rows[0]["VoucherPrefix"].ToString() == "KBILLTO")
                        {
                            lblOrderNo.Text = ds.Tables[0].Rows[0]["PaxCount"].ToString();
                        }
                        else
                        {
                            lblOrderNo.Text = ds.Tables[0].Rows[0]["ReceiptNumber"].ToString();
                        }

                        lblName.Text = this.PartyName;
                        // Here the table label's Tag holds the integer TableID, whereas the
                        // order-number loader stores the TableName string. Code reading this Tag
                        // gets a different type depending on which loader ran last.
                        lblTableNo.Tag = System.Convert.ToInt32(ds.Tables[0].Rows[0]["TableID"].ToString());
                        lblType.Text = ds.Tables[0].Rows[0]["DeliveryNote"].ToString();
                        lblWaiter.Text = ds.Tables[0].Rows[0]["Employee"].ToString();
                        lblWaiter.Tag = ds.Tables[0].Rows[0]["AssignedTo"].ToString();
                        lblToken.Text = ds.Tables[0].Rows[0]["DocNo"].ToString();
                        lblCover.Text = ds.Tables[0].Rows[0]["PaxCount"].ToString();
                        lblTimeIn.Text = System.Convert.ToDateTime(ds.Tables[0].Rows[0]["TxnDate"].ToString()).ToShortTimeString();

                        // Only when DBID_VALUE is "ssv" does the DELIVERYNOTE column also fill
                        // lblTimeSince; otherwise that label is left as ClearDetails left it.
                        if (ZenbeVia.General.DBID_VALUE == "ssv")
                        {
                            lblTimeSince.Text = ds.Tables[0].Rows[0]["DELIVERYNOTE"].ToString();
                        }

                        try
                        {
                            lblDeliveryMan.Text = ds.Tables[0].Rows[0]["AssignedTo"].ToString();
                        }
                        catch (Exception ex)
                        {

                        }

                        // As above, each row including the first appends ", " plus its
                        // ReceiptNumber to the starting text.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            if (i == 0)
                            {
                                lblOrderNo.Text += ", " + ds.Tables[0].Rows[i]["ReceiptNumber"].ToString();
                            }
                            else
                            {
                                lblOrderNo.Text += ", " + ds.Tables[0].Rows[i]["ReceiptNumber"].ToString();
                            }
                        }

                        // For Dine In and Drive Through orders the table name text is not set
                        // here, so the label keeps whatever ClearDetails left.
                        if (lblType.Text != "Dine In" && lblType.Text != "Drive Through")
                            lblTableNo.Text = ds.Tables[0].Rows[0]["TableName"].ToString();
                        lblSeatNo.Text = ds.Tables[0].Rows[0]["SeatName"].ToString();
                        SelectedSeat = ds.Tables[0].Rows[0]["SeatName"].ToString();

                        lblRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();

                        txtDiscount.Text = ds.Tables[0].Rows[0]["DiscountAmt"].ToString();
                        lblAdditionalAmt.Text = ds.Tables[0].Rows[0]["AdditionalAmt"].ToString();

                        // This uses the same pre-discount percentage as the order-number loader
                        // but formats it with two decimals. For example, 10 of 100 is shown as
                        // "10.00".
                        if (ZenbeVia.General.Val(txtDiscount.Text) > 0)
                        {
                            double d = 0;
                            try
                            {
                                d = (100 * (ZenbeVia.General.Val(txtDiscount.Text)) / (ZenbeVia.General.Val(ds.Tables[0].Rows[0]["NetTotal"].ToString()) + ZenbeVia.General.Val(ds.Tables[0].Rows[0]["DiscountAmt"].ToString())));
                            }
                            catch (Exception ex)
                            {

                            }
                            txtDiscPerc.Text = d.ToString("n2");
                        }


                        // The detail load and the true result both depend on the first row having
                        // a positive master id.
                        if (InvTransactionMasterID > 0)
                        {
                            loadInvTransactionDetailsByTakeAwayTokenNumber(VoucherType, InOut, TokenNumber);

                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
