/*
 * Loads one open order into the order lookup form, either by table and seat or by order number,
 * and shows its header, discount and item lines. Each loader calls ClearDetails first, then gets a
 * DataSet from InventoryTransactionMaster, copies row 0 of the first table into shared form fields
 * such as PartyName, the addresses and PartyLedgerID, and fills the labels. The table-and-seat
 * path then fills dgvItems and the totals through
 * loadInvTransactionDetailsByTableNumberAndSeatNumber. The order-number path hands off to a
 * token-based or master-ID detail loader, chosen by LastInOut. Both header loaders set
 * dtSelectedTOkenDetails and dtMasterIDsToInactive, and return false when no header row comes back
 * or their try block throws.
 */
#region

using System;
using System.Data;
using ZenbeVia;

#endregion

namespace GarteFen.Transactions
{
    public partial class frmOrderLookup : ZenbeVia.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Loads the open order header for a table and seat, fills the header labels and then the
        /// item grid. It returns true only when a header row exists and TableNumber is not empty.
        /// Errors inside the try return false, but errors while loading the item grid are reported
        /// there, so the result can still be true.
        /// </summary>
        private bool LoadInvTransMasterByTableNumberAndSeatNumber(string TableNumber, string SeatNumber,
            string VoucherType = "SO")
        {
            // ClearDetails runs before any field is written, so it cannot overwrite the values set
            // below.
            ClearDetails();
            // SelectedSeat is set before the query, so it holds the requested seat even when the
            // method returns false.
            SelectedSeat = SeatNumber;
            var dstmp = new DataSet();
            var invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            invTransMaster.TableNumber = TableNumber;
            invTransMaster.SeatNumber = SeatNumber;
            invTransMaster.VoucherPrefix = "";
            invTransMaster.VoucherType = VoucherType;
            invTransMaster.VoucherForm = "";
            // The header query gets SoftwareDate with its time part, while the detail loader
            // passes only SoftwareDate.Date.
            invTransMaster.TransactionDate = General.SoftwareDate;
            // The user action is logged before the query, so it is recorded even when nothing is
            // found.
            General.SaveUserActions("Order Lookup Acessed for Table : " + TableNumber + " And Seat No : " + SeatNumber,
                "Table", "FromOrderLookup", "");
            dstmp = invTransMaster.LoadInvTransactionMasterByTableAndSeat();
            // Table 0 holds the header rows and table 1 the master IDs. The form keeps both
            // tables.
            dtSelectedTOkenDetails = dstmp.Tables[0];
            dtMasterIDsToInactive = dstmp.Tables[1];
            // Only true is ever assigned here. With one or zero rows, the field keeps whatever
            // value it already had.
            if (dstmp.Tables[1].Rows.Count > 1) IsMultiOrderInSelectedTable = true;
            try
            {
                if (dstmp.Tables.Count > 0 && dstmp.Tables[0].Rows.Count > 0)
                {
                    // Header fields come from row 0 only. If long.Parse or int.Parse meets an
                    // empty value, the catch returns false, and fields already assigned above it
                    // keep their new values.
                    InvTransMasterID = long.Parse(dstmp.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    PrevDeliveryManID = int.Parse(dstmp.Tables[0].Rows[0]["DeliveryPersonID"].ToString());
                    PartyName = dstmp.Tables[0].Rows[0]["PartyName"].ToString();
                    Address1 = dstmp.Tables[0].Rows[0]["Address1"].ToString();
                    Address2 = dstmp.Tables[0].Rows[0]["Address2"].ToString();
                    Address3 = dstmp.Tables[0].Rows[0]["Address3"].ToString();
                    Address4 = dstmp.Tables[0].Rows[0]["Address4"].ToString();
                    PartyLedgerID = Convert.ToInt32(dstmp.Tables[0].Rows[0]["PartyLedgerID"].ToString());
                    lblName.Text = PartyName;
                    // The Tag keeps the raw table number, while the Text set further down shows
                    // StoreName.
                    lblTableNo.Tag = dstmp.Tables[0].Rows[0]["TableNumber"].ToString();
                    lblType.Text = dstmp.Tables[0].Rows[0]["orderType"].ToString();
                    lblWaiter.Text = dstmp.Tables[0].Rows[0]["WaiterName"].ToString();
                    // The waiter's name goes in Text and the waiter ID in Tag, so later code can
                    // read the ID without parsing the label.
                    lblWaiter.Tag = dstmp.Tables[0].Rows[0]["WaiterID"].ToString();
                    lblToken.Text = dstmp.Tables[0].Rows[0]["TokenNumber"].ToString();
                    lblCover.Text = dstmp.Tables[0].Rows[0]["NumberOfPersons"].ToString();
                    txtDiscount.Text = dstmp.Tables[0].Rows[0]["DiscountAmount"].ToString();
                    lblAdditionalAmt.Text = dstmp.Tables[0].Rows[0]["AdditionalAmount"].ToString();
                    // The discount percentage is worked out only for a positive discount.
                    // Otherwise txtDiscPerc is left as it was.
                    if (General.Val(txtDiscount.Text) > 0)
                    {
                        var Gross = 0.00;
                        try
                        {
                            // Percent = 100 × discount / (gross + additional). For example, a
                            // discount of 50 with gross 450 and additional 50 gives 10, shown as
                            // "10.000". If this throws, the empty catch leaves Gross at 0.
                            Gross = 100.00 * General.Val(txtDiscount.Text) /
                                    (General.Val(dstmp.Tables[0].Rows[0]["grossamount"].ToString()) +
                                     General.Val(dstmp.Tables[0].Rows[0]["AdditionalAmount"].ToString()));
                        }
                        catch (Exception ex)
                        {
                        }

                        txtDiscPerc.Text = Gross.ToString("0.000");
                    }

                    // VoucherTime is parsed from its string form. A value that cannot be parsed
                    // throws, and the method returns false.
                    lblTimeIn.Text = Convert.ToDateTime(dstmp.Tables[0].Rows[0]["VoucherTime"].ToString())
                        .ToShortTimeString();
                    // Convert.ToInt64 rounds the elapsed minutes to the nearest whole number, with
                    // ties going to even. So 12.5 minutes shows "12 min" and 13.5 shows "14 min".
                    lblTimeSince.Text = Convert.ToInt64((DateTime.Now -
                                                         Convert.ToDateTime(dstmp.Tables[0].Rows[0]["VoucherTime"]
                                                             .ToString())).TotalMinutes) + " min";
                    // When General.DBID_VALUE equals this one fixed identifier, the elapsed-time
                    // label shows the order type instead.
                    if (General.DBID_VALUE == "e64a5dc2-115e-4a7c-bce2-e2b0e60c7f9a")
                    {
                        lblTimeSince.Text = dstmp.Tables[0].Rows[0]["OrderType"].ToString();
                    }

                    // Each header row's VoucherNumber is appended to lblOrderNo, with commas
                    // between them. For example, two rows give "101, 102". The text is added to,
                    // not replaced.
                    for (var i = 0; i < dstmp.Tables[0].Rows.Count; i++)
                        if (i == 0)
                            lblOrderNo.Text += dstmp.Tables[0].Rows[i]["VoucherNumber"].ToString();
                        else
                            lblOrderNo.Text += ", " + dstmp.Tables[0].Rows[i]["VoucherNumber"].ToString();

                    // The table label shows the StoreName column, and the seat label shows the
                    // QtyRatio column.
                    lblTableNo.Text = dstmp.Tables[0].Rows[0]["StoreName"].ToString();
                    lblSeatNo.Text = dstmp.Tables[0].Rows[0]["QtyRatio"].ToString();
                    // A blank TableNumber returns false here, even though the header labels have
                    // already been filled.
                    if (TableNumber != "")
                    {
                        loadInvTransactionDetailsByTableNumberAndSeatNumber(TableNumber, SeatNumber);
                        return true;
                    }

                    return false;
                }

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills the item grid for a table and seat, writing grid rows from StartRow onward. It
        /// also sets the item count, total quantity and the net total. Any exception is shown to the
        /// user and leaves the grid partly filled.
        /// </summary>
        private void loadInvTransactionDetailsByTableNumberAndSeatNumber(string TableNumber, string SeatNumber,
            int StartRow = 0)
        {
            // The numeric format is read before the try and is used only for the net total label.
            var NumericFormat = General.GetNumericFormat();
            try
            {
                var dstmp = new DataSet();
                var invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                invTransMaster.TableNumber = TableNumber;
                invTransMaster.SeatNumber = SeatNumber;
                invTransMaster.TransactionDate = General.SoftwareDate.Date;
                dstmp = invTransMaster.LoadInvTransactionDetailsByTableAndSeat();
                // The auto summary is switched off while rows are added, then switched back on and
                // recalculated at the end. An exception in between leaves it off.
                dgvItems.ShowAutoSummary = false;
                var count = 0;
                // The item count comes from table 0, while the grid lines come from table 1.
                lblTotalItems.Text = dstmp.Tables[0].Rows.Count.ToString();
                double totqty = 0;
                double totAmt = 0;

                // Row 0 of the third table must exist. If it does not, the exception is reported
                // below and no lines or totals are shown.
                TSIInvTransactionMasterID = Convert.ToInt64(dstmp.Tables[2].Rows[0]["InvTransMasterID"].ToString());
                var dttmp = new DataTable();
                dttmp = dstmp.Tables[1];
                // The rows are appended after any rows the grid already has. The loop writes rows
                // StartRow to StartRow + n − 1, and these are the new rows only when the grid held
                // exactly StartRow rows before this call.
                dgvItems.Rows.Add(dttmp.Rows.Count);
                for (count = StartRow; count < StartRow + dttmp.Rows.Count; count++)
                {
                    // Serial numbers start at StartRow + 1; for example, StartRow 3 gives 4, 5 and
                    // so on. The source row is always count − StartRow.
                    dgvItems.Rows[count].Cells["sno"].Value = (count + 1).ToString();
                    dgvItems.Rows[count].Cells["ItemName"].Value = dttmp.Rows[count - StartRow]["LedgerName"].ToString();
                    dgvItems.Rows[count].Cells["Qty"].Value = dttmp.Rows[count - StartRow]["Qty"].ToString();
                    dgvItems.Rows[count].Cells["Rate"].Value = dttmp.Rows[count - StartRow]["Rate"].ToString();
                    dgvItems.Rows[count].Cells["vtype"].Value = dttmp.Rows[count - StartRow]["IsKOT"].ToString();


                    // The KOT number is written only for lines flagged "K". For other lines, that
                    // cell is left as it was.
                    if (dttmp.Rows[count - StartRow]["IsKOT"].ToString() == "K")
                        dgvItems.Rows[count].Cells["txtKOTNo"].Value = dttmp.Rows[count - StartRow]["OrderNumber"]
                            .ToString();

                    dgvItems.Rows[count].Cells["Voucher"].Value =
                        dttmp.Rows[count - StartRow]["VoucherNumber"].ToString();
                    totqty = totqty + Convert.ToDouble(dttmp.Rows[count - StartRow]["Qty"].ToString());
                    totAmt = totAmt + Convert.ToDouble(dttmp.Rows[count - StartRow]["Amount"].ToString());
                    dgvItems.Rows[count].Cells["sl_no"].Value =
                        dttmp.Rows[count - StartRow]["VoucherLineID"].ToString();
                    dgvItems.Rows[count].Cells["TotAmt"].Value = dttmp.Rows[count - StartRow]["Amount"].ToString();
                    dgvItems.Rows[count].Cells["TaxRate"].Value = dttmp.Rows[count - StartRow]["TaxRate"].ToString();

                    dgvItems.Rows[count].Cells["Waiter"].Value = dttmp.Rows[count - StartRow]["WaiterName"].ToString();
                    dgvItems.Rows[count].Cells["txtUserNameDgv"].Value =
                        dttmp.Rows[count - StartRow]["UserName"].ToString();
                    dgvItems.Rows[count].Cells["txtLedgerIDDgv"].Value =
                        dttmp.Rows[count - StartRow]["LedgerID"].ToString();
                    dgvItems.Rows[count].Cells["MasterID"].Value =
                        dttmp.Rows[count - StartRow]["InvTransMasterID"].ToString();
                    dgvItems.Rows[count].Cells["txtStatus"].Value =
                        dttmp.Rows[count - StartRow]["TransactionStatus"].ToString();
                    dgvItems.Rows[count].Cells["txtRatio"].Value = dttmp.Rows[count - StartRow]["qtyratio"].ToString();
                    dgvItems.Rows[count].Cells["txtcategoryname"].Value =
                        dttmp.Rows[count - StartRow]["categoryname"].ToString();
                    dgvItems.Rows[count].Cells["txtprinterpath"].Value =
                        dttmp.Rows[count - StartRow]["printerpath"].ToString();
                }

                lblTotQty.Text = totqty.ToString();
                // The Tag keeps the gross total before the discount, and Text shows the net.
                lblTotal.Tag = totAmt.ToString();
                // The discount is read from txtDiscount, which the header loader fills. For
                // example, items totalling 500 with a discount of 50 show 450.
                totAmt -= General.Val(txtDiscount.Text);
                lblTotal.Text = totAmt.ToString(NumericFormat);
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                // Print Bill and IsLoaded are set only when at least one line was loaded. Nothing
                // here turns them off.
                if (dttmp.Rows.Count > 0)
                {
                    btnPrintBill.Enabled = true;
                    IsLoaded = true;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// Loads an order header by voucher number and voucher type and fills the header labels and
        /// discount. It then loads the lines and returns true only when a header row exists with a
        /// master ID above zero. Exceptions inside the try return false.
        /// </summary>
        private bool LoadInvTransMasterByOrderNumber(string OrderNumber, string VoucherType = "SO")
        {
            ClearDetails();
            var dstmp = new DataSet();
            var invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            invTransMaster.VoucherNumber = OrderNumber;
            invTransMaster.VoucherPrefix = "";
            invTransMaster.VoucherType = VoucherType;
            invTransMaster.VoucherForm = "";
            invTransMaster.TransactionDate = General.SoftwareDate;

            // The fetch is logged before the query, so it is recorded even when no order matches.
            General.SaveUserActions("Bill Fetched for Order Number" + OrderNumber, "Sales", "PRINT", "");
            dstmp = invTransMaster.LoadInvTransactionMasterByVouchNo();
            // Both shared tables receive table 0 here, whereas the table-and-seat loader takes the
            // master IDs from table 1.
            dtSelectedTOkenDetails = dstmp.Tables[0];
            dtMasterIDsToInactive = dstmp.Tables[0];
            // Resetting to 0 on every call stops a non-TSI lookup from keeping the ID left by an
            // earlier TSI lookup.
            TSIInvTransactionMasterID = 0;
            if (VoucherType == "TSI" && dstmp.Tables[0].Rows.Count > 0)
            {
                // For TSI, row 0 is read outside the try, and only when the result has a row. An
                // empty result falls through and returns false.
                TSIInvTransactionMasterID = Convert.ToInt64(dstmp.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                // IsTSIClicked and TSIBillNumber are assigned only on this branch. Other voucher
                // types leave them unchanged.
                IsTSIClicked = true;
                TSIBillNumber = dstmp.Tables[0].Rows[0]["VoucherNumber"].ToString();
            }

            long masterid = 0;
            try
            {
                if (dstmp.Tables.Count > 0 && dstmp.Tables[0].Rows.Count > 0)
                {
                    // DataRow matches column names without regard to case when there is no exact
                    // match, so invtransmasterid reads the InvTransMasterID column.
                    masterid = Convert.ToInt64(dstmp.Tables[0].Rows[0]["invtransmasterid"].ToString());

                    PrevDeliveryManID = int.Parse(dstmp.Tables[0].Rows[0]["DeliveryPersonID"].ToString());
                    PartyName = dstmp.Tables[0].Rows[0]["PartyName"].ToString();
                    Address1 = dstmp.Tables[0].Rows[0]["Address1"].ToString();
                    Address2 = dstmp.Tables[0].Rows[0]["Address2"].ToString();
                    Address3 = dstmp.Tables[0].Rows[0]["Address3"].ToString();
                    Address4 = dstmp.Tables[0].Rows[0]["Address4"].ToString();
                    PartyLedgerID = Convert.ToInt32(dstmp.Tables[0].Rows[0]["partyledgerid"].ToString());

                    // For SO vouchers the label starts with VoucherNumber. For other types it
                    // starts with voucherprefix.
                    if (dstmp.Tables[0].Rows[0]["VoucherType"].ToString() == "SO")
                        lblOrderNo.Text = dstmp.Tables[0].Rows[0]["VoucherNumber"].ToString();
                    else
                        lblOrderNo.Text = dstmp.Tables[0].Rows[0]["voucherprefix"].ToString();
                    lblName.Text = PartyName;
                    lblTableNo.Tag = dstmp.Tables[0].Rows[0]["TableNumber"].ToString();
                    // lblType shows the address1 column, and the take-away check below compares
                    // against this text.
                    lblType.Text = dstmp.Tables[0].Rows[0]["address1"].ToString();
                    lblWaiter.Text = dstmp.Tables[0].Rows[0]["WaiterName"].ToString();
                    lblWaiter.Tag = dstmp.Tables[0].Rows[0]["WaiterID"].ToString();
                    lblToken.Text = dstmp.Tables[0].Rows[0]["TokenNumber"].ToString();
                    lblCover.Text = dstmp.Tables[0].Rows[0]["NumberOfPersons"].ToString();
                    lblTimeIn.Text = Convert.ToDateTime(dstmp.Tables[0].Rows[0]["VoucherTime"].ToString())
                        .ToShortTimeString();
                    lblTakeAwayCardOrCash.Text = "";
                    // The card label is cleared first, so it shows Address2 only when the type
                    // text is exactly "Take Away (Card)".
                    if (lblType.Text == "Take Away (Card)") lblTakeAwayCardOrCash.Text = Address2;
                    // The delivery man name is read in its own try, so a result without that
                    // column leaves the label unchanged and loading continues.
                    try
                    {
                        lblDeliveryMan.Text = dstmp.Tables[0].Rows[0]["deliverymanname"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }

                    // Every row's OrderNumber, row 0 included, is appended with a leading ", "
                    // after the text set above. For example, voucher 55 with orders 7 and 8 shows
                    // "55, 7, 8".
                    for (var i = 0; i < dstmp.Tables[0].Rows.Count; i++)
                        if (i == 0)
                            lblOrderNo.Text += ", " + dstmp.Tables[0].Rows[i]["OrderNumber"];
                        else
                            lblOrderNo.Text += ", " + dstmp.Tables[0].Rows[i]["OrderNumber"];
                    lblTableNo.Text = dstmp.Tables[0].Rows[0]["StoreName"].ToString();
                    lblSeatNo.Text = dstmp.Tables[0].Rows[0]["qtyratio"].ToString();
                    // On this path SelectedSeat comes from the qtyratio column, because there is
                    // no seat parameter.
                    SelectedSeat = dstmp.Tables[0].Rows[0]["qtyratio"].ToString();

                    lblRemarks.Text = dstmp.Tables[0].Rows[0]["StockLocation"].ToString();
                    txtDiscount.Text = dstmp.Tables[0].Rows[0]["DiscountAmount"].ToString();
                    lblAdditionalAmt.Text = dstmp.Tables[0].Rows[0]["AdditionalAmount"].ToString();
                    if (General.Val(txtDiscount.Text) > 0)
                    {
                        var Gross = 0.00;
                        try
                        {
                            Gross = 100.00 * General.Val(txtDiscount.Text) /
                                    (General.Val(dstmp.Tables[0].Rows[0]["grossamount"].ToString()) +
                                     General.Val(dstmp.Tables[0].Rows[0]["AdditionalAmount"].ToString()));
                        }
                        catch (Exception ex)
                        {
                        }

                        txtDiscPerc.Text = Gross.ToString("0.000");
                    }

                    // A master ID of zero or below returns false, even though the header labels
                    // have already been filled.
                    if (masterid > 0)
                    {
                        // When LastInOut equals either token message constant, the lines are
                        // loaded by LastTokenNumber. Otherwise they are loaded by masterid.
                        if (LastInOut == THIS_COMPUTER_MSG_ORDER_ADDED_TO_TOKEN ||
                            LastInOut == THIS_COMPUTER_MSG_ORDER_MODIFIED_TO_TOKEN)
                            loadInvTransactionDetailsByTokenNumber("", LastInOut, LastTokenNumber);
                        else
                            loadInvTransactionDetailsByMasterID(masterid);
                        return true;
                    }

                    return false;
                }

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion
    }
}
