/*
 * Looks up an order by token number and fills the lookup form with it.
 * LoadInvTransMasterByTokenNumber fetches the master rows and copies the first row's party, table,
 * waiter, timing and discount data into fields and labels. It also builds the order-number label
 * from every row's bill number. When that first row has a positive InvTransactionMasterID, it
 * calls the takeaway detail loader and returns true; otherwise it returns false. The two detail
 * loaders repeat the same grid fill and differ only in the InventoryTransactionMaster query that
 * supplies the item rows. They subtract txtDiscount, which the master loader sets before calling
 * one, from the summed total.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Transaction;
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using Newtonsoft.Json;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookup : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the inv transaction master by tokennumber. Passed TokenNumber,VoucherType,InOut
        /// </summary>
        /// <param name="TokenNumber">The token number.</param>
        /// <param name="VoucherType">Type of the voucher.</param>
        /// <param name="InOut">The in out.</param>
        private bool LoadInvTransMasterByTokenNumber(string TokenNumber,string VoucherType,string InOut)
        {
            ClearDetails();
            DataSet ds = new DataSet();
            InventoryTransactionMaster ibll = new InventoryTransactionMaster();
            // The lookup uses the software's working date, which is set on the data object before
            // the query runs.
            ibll.TransactionDate = General.SoftwareDate;
            // The action is logged with the direction and token, so InOut "IN" with token "12" is
            // logged as "Load TokenNumber: IN - 12".
            General.SaveUserActions("Load TokenNumber: " + InOut + " - " + TokenNumber, "Inventory", "FrmOrderLookup", "");
            ds = ibll.LoadInvTransactionMasterByTokenNumberAndDate(TokenNumber,InOut);
            // Both fields point at the same master table until a detail loader replaces
            // dtMasterIDsToInactive with its own second table.
            dtSelectedTOkenDetails = ds.Tables[0];
            dtMasterIDsToInactive = ds.Tables[0];
            // The ID is reset so that a non-TSI load or an empty result keeps no TSI ID from an
            // earlier lookup. IsTSIClicked and TSIBillNumber are only set here, never reset.
            TSIInvTransactionMasterID = 0;
            if(VoucherType == "TSI" && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Row 0 is read here only when the first table has at least one row.
                TSIInvTransactionMasterID = Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                IsTSIClicked = true;
                TSIBillNumber = ds.Tables[0].Rows[0]["BillNumber"].ToString();
            }
            // Despite its name, this holds the first row's InvTransactionMasterID, and a positive
            // value is what triggers the detail load at the end.
            long IsTakeAwayOrder = 0;
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    IsTakeAwayOrder = Convert.ToInt64(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    // If a parse in this block fails, for example on an empty DeliveryManID or
                    // PartyLedgerID, control jumps to the outer catch and the method returns false
                    // with the labels only partly filled.
                    PrevDeliveryManID = int.Parse(ds.Tables[0].Rows[0]["DeliveryManID"].ToString());
                    PartyName = ds.Tables[0].Rows[0]["PartyName"].ToString();
                    Address1 = ds.Tables[0].Rows[0]["Address1"].ToString();
                    Address2 = ds.Tables[0].Rows[0]["Address2"].ToString();
                    Address3 = ds.Tables[0].Rows[0]["Address3"].ToString();
                    Address4 = ds.Tables[0].Rows[0]["Address4"].ToString();
                    PartyLedgerID = Convert.ToInt32(ds.Tables[0].Rows[0]["PartyLedgerID"].ToString());
                    // The order number shows RefBillNumber when present and falls back to
                    // BillNumber when it is empty.
                    if (ds.Tables[0].Rows[0]["RefBillNumber"].ToString() == "")
                    {
                        lblOrderNo.Text = ds.Tables[0].Rows[0]["BillNumber"].ToString();
                    }
                    else
                    {
                        lblOrderNo.Text = ds.Tables[0].Rows[0]["RefBillNumber"].ToString();
                    }
                    lblName.Text = PartyName;
                    // The table number is prefixed with "1000" before conversion, so TableNumber
                    // "5" gives a Tag of 10005.
                    lblTableNo.Tag = Convert.ToInt32("1000" + ds.Tables[0].Rows[0]["TableNumber"].ToString());
                    lblType.Text = ds.Tables[0].Rows[0]["DefaultOutlet"].ToString();
                    lblWaiter.Text = ds.Tables[0].Rows[0]["EmployeeName"].ToString();
                    lblWaiter.Tag = ds.Tables[0].Rows[0]["SalesPersonID"].ToString();
                    lblToken.Text = ds.Tables[0].Rows[0]["DisplayID"].ToString();
                    lblCover.Text = ds.Tables[0].Rows[0]["NoOfPersons"].ToString();
                    lblTimeIn.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionTime"].ToString()).ToShortTimeString();
                    // TimeSince is shown only for this one database ID; otherwise lblTimeSince
                    // keeps its earlier text.
                    if (General.DBID_VALUE == "DEMO_OUTLET")
                    {
                        lblTimeSince.Text = ds.Tables[0].Rows[0]["TimeSince"].ToString();
                    }
                    // DlvMan is read in its own try, so a missing column leaves lblDeliveryMan
                    // unchanged instead of aborting the whole load.
                    try
                    {
                        lblDeliveryMan.Text = ds.Tables[0].Rows[0]["DlvMan"].ToString();
                    }
                    catch (Exception ex)
                    {

                    }
                    // Every row's bill number is appended to the label, with no space after the
                    // first comma. With RefBillNumber "R1" and bills B1 and B2, the label reads
                    // "R1,B1, B2".
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            lblOrderNo.Text = lblOrderNo.Text + "," + ds.Tables[0].Rows[i]["BillNumber"].ToString();
                        }
                        else
                        {
                            lblOrderNo.Text = lblOrderNo.Text + ", " + ds.Tables[0].Rows[i]["BillNumber"].ToString();
                        }
                    }
                    // The comparison is case-sensitive. TAKEAWAY and DELIVERY orders keep the
                    // table only in lblTableNo.Tag, and their visible text is not set here.
                    if (lblType.Text != "TAKEAWAY" && lblType.Text != "DELIVERY")
                    {
                        lblTableNo.Text = ds.Tables[0].Rows[0]["TableNumber"].ToString();
                    }
                    lblSeatNo.Text = ds.Tables[0].Rows[0]["SeatNumber"].ToString();
                    SelectedSeat = ds.Tables[0].Rows[0]["SeatNumber"].ToString();
                    lblRemarks.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                    txtDiscount.Text = ds.Tables[0].Rows[0]["ActualBillDiscount"].ToString();
                    lblAdditionalAmt.Text = ds.Tables[0].Rows[0]["AdditionalCostAmt"].ToString();
                    // The percentage is derived only when the discount amount is positive;
                    // otherwise txtDiscPerc is left unchanged.
                    if (General.Val(txtDiscount.Text) > 0)
                    {
                        double DiscountPerc = 0;
                        try
                        {
                            // The base is Total plus BillDiscountAmount, the amount before
                            // discount. With a discount of 10, Total 90 and BillDiscountAmount 10,
                            // this gives 100*10/100 = 10, which is shown as "10.00".
                            DiscountPerc = (100 * (General.Val(txtDiscount.Text)) / (General.Val(ds.Tables[0].Rows[0]["Total"].ToString()) + General.Val(ds.Tables[0].Rows[0]["BillDiscountAmount"].ToString())));
                        }
                        catch (Exception ex)
                        {
                        }
                        txtDiscPerc.Text = DiscountPerc.ToString("N2");
                    }
                    // Item rows are loaded only when a master ID was found. InOut is passed
                    // through as the EatType argument.
                    if (IsTakeAwayOrder > 0)
                    {
                        loadInvTransactionDetailsByTakeAwayTokenNumber(VoucherType, InOut, TokenNumber);
                        return true;
                    }
                }
                // This is reached when no master row exists or the ID is not positive, and no item
                // rows are loaded then.
                return false;
            }
            catch (Exception ex)
            {
                // Any exception in the master fill returns false without a message, unlike the
                // detail loaders, which show the message.
                return false;
            }
        }

        /// <summary>
        /// Loads the inv transaction details by token number. Passed TokenNumber,EatType,VoucherType
        /// </summary>
        /// <param name="VoucherType">Type of the voucher.</param>
        /// <param name="EatType">Type of the eat.</param>
        /// <param name="TokenNumber">The token number.</param>
        private void loadInvTransactionDetailsByTokenNumber(string VoucherType, string EatType, string TokenNumber)
        {
            // The numeric format is read once and applied only to the displayed net total.
            string NumFormats = General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster ibll = new InventoryTransactionMaster();
                ibll.TransactionDate = General.SoftwareDate.Date;
                ds = ibll.LoadInvTransactionDetailsByTokenNumberAndEatType(TokenNumber, EatType, "");
                // The second table replaces the master table kept by the master loader. More than
                // one row there sets IsMultiOrderInSelectedTable.
                dtMasterIDsToInactive = ds.Tables[1];
                if (dtMasterIDsToInactive.Rows.Count > 1)
                {
                    IsMultiOrderInSelectedTable = true;
                }
                dgvItems.ShowAutoSummary = false;
                // One blank row is added per item, and the rows are then filled by index from 0.
                // Cells are addressed by position, so reordering grid columns changes where values
                // land. Columns 4 and 9 to 11 are not written.
                dgvItems.Rows.Add(ds.Tables[0].Rows.Count);
                int i = 0;
                lblTotalItems.Text = ds.Tables[0].Rows.Count.ToString();
                double Qty = 0;
                double NetTot = 0;
                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvItems.Rows[i].Cells[0].Value = (i + 1).ToString();
                    dgvItems.Rows[i].Cells[1].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvItems.Rows[i].Cells[2].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvItems.Rows[i].Cells[3].Value = ds.Tables[0].Rows[i]["BillQty"].ToString();
                    dgvItems.Rows[i].Cells[5].Value = ds.Tables[0].Rows[i]["SalesPrice"].ToString();
                    dgvItems.Rows[i].Cells[6].Value = ds.Tables[0].Rows[i]["ItemDiscountAmt"].ToString();
                    // Quantity and amount are summed from the raw BillQty and Total values. A
                    // non-numeric value throws, and the catch shows its message with the grid
                    // partly filled.
                    Qty = Qty + Convert.ToDouble(ds.Tables[0].Rows[i]["BillQty"].ToString());
                    NetTot = NetTot + Convert.ToDouble(ds.Tables[0].Rows[i]["Total"].ToString());
                    dgvItems.Rows[i].Cells[7].Value = ds.Tables[0].Rows[i]["TaxPerc"].ToString();
                    dgvItems.Rows[i].Cells[8].Value = ds.Tables[0].Rows[i]["InvTransactionDetailsID"].ToString();
                    dgvItems.Rows[i].Cells[12].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvItems.Rows[i].Cells[13].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    // Columns 14 to 17 all receive the same ProductReceiving value.
                    dgvItems.Rows[i].Cells[14].Value = ds.Tables[0].Rows[i]["ProductReceiving"].ToString();
                    dgvItems.Rows[i].Cells[15].Value = ds.Tables[0].Rows[i]["ProductReceiving"].ToString();
                    dgvItems.Rows[i].Cells[16].Value = ds.Tables[0].Rows[i]["ProductReceiving"].ToString();
                    dgvItems.Rows[i].Cells[17].Value = ds.Tables[0].Rows[i]["ProductReceiving"].ToString();
                    dgvItems.Rows[i].Cells[18].Value = ds.Tables[0].Rows[i]["FreeQty"].ToString();
                    dgvItems.Rows[i].Cells[19].Value = ds.Tables[0].Rows[i]["MRPPrice"].ToString();
                    dgvItems.Rows[i].Cells[20].Value = ds.Tables[0].Rows[i]["IsTicket"].ToString();
                }
                lblTotQty.Text = Qty.ToString();
                // The Tag keeps the gross sum and the text shows it less the discount. Item totals
                // of 50 and 40 with a discount of 10 give a Tag of "90" and a displayed 80 in the
                // numeric format.
                lblTotal.Tag = NetTot.ToString();
                NetTot = NetTot - General.Val(txtDiscount.Text);
                lblTotal.Text = NetTot.ToString(NumFormats);
                // The summary is switched off during the fill and recalculated once after all rows
                // are written.
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                // Printing is enabled only when item rows exist; it is never disabled here.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    btnPrintBill.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// Loads the inv transaction details by take away token number. Passed TokenNumber,EatType,VoucherType
        /// </summary>
        /// <param name="VoucherType">Type of the voucher.</param>
        /// <param name="EatType">Type of the eat.</param>
        /// <param name="TokenNumber">The token number.</param>
        private void loadInvTransactionDetailsByTakeAwayTokenNumber(string VoucherType, string EatType, string TokenNumber)
        {
            // This method does the same fill as loadInvTransactionDetailsByTokenNumber, but its
            // item rows come from a query that takes only the token. VoucherType and EatType are
            // not read in this method.
            string NumFormats = General.GetNumericFormat();
            try
            {
                DataSet ds = new System.Data.DataSet();
                InventoryTransactionMaster ibll = new IxdeNex.Transaction.InventoryTransactionMaster();
                ibll.TransactionDate = General.SoftwareDate.Date;
                ds = ibll.SelectProductOrderDetailsByTakeawayToken(TokenNumber);
                // More than one row in the second table sets the multi-order flag, just as in the
                // other detail loader.
                dtMasterIDsToInactive = ds.Tables[1];
                if (dtMasterIDsToInactive.Rows.Count > 1)
                {
                    IsMultiOrderInSelectedTable = true;
                }
                dgvItems.ShowAutoSummary = false;
                // Cells are again filled by position. Columns 14 to 17 repeat ProductReceiving,
                // and columns 4 and 9 to 11 stay empty.
                dgvItems.Rows.Add(ds.Tables[0].Rows.Count);
                int i = 0;
                lblTotalItems.Text = ds.Tables[0].Rows.Count.ToString();
                double Qty = 0;
                double NetTot = 0;
                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvItems.Rows[i].Cells[0].Value = (i + 1).ToString();
                    dgvItems.Rows[i].Cells[1].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvItems.Rows[i].Cells[2].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvItems.Rows[i].Cells[3].Value = ds.Tables[0].Rows[i]["BillQty"].ToString();
                    dgvItems.Rows[i].Cells[5].Value = ds.Tables[0].Rows[i]["SalesPrice"].ToString();
                    dgvItems.Rows[i].Cells[6].Value = ds.Tables[0].Rows[i]["ItemDiscountAmt"].ToString();
                    Qty = Qty + Convert.ToDouble(ds.Tables[0].Rows[i]["BillQty"].ToString());
                    // A non-numeric BillQty or Total stops the loop and goes to the catch, leaving
                    // the remaining rows blank.
                    NetTot = NetTot + Convert.ToDouble(ds.Tables[0].Rows[i]["Total"].ToString());
                    dgvItems.Rows[i].Cells[7].Value = ds.Tables[0].Rows[i]["TaxPerc"].ToString();
                    dgvItems.Rows[i].Cells[8].Value = ds.Tables[0].Rows[i]["InvTransactionDetailsID"].ToString();
                    dgvItems.Rows[i].Cells[12].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvItems.Rows[i].Cells[13].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvItems.Rows[i].Cells[14].Value = ds.Tables[0].Rows[i]["ProductReceiving"].ToString();
                    dgvItems.Rows[i].Cells[15].Value = ds.Tables[0].Rows[i]["ProductReceiving"].ToString();
                    dgvItems.Rows[i].Cells[16].Value = ds.Tables[0].Rows[i]["ProductReceiving"].ToString();
                    dgvItems.Rows[i].Cells[17].Value = ds.Tables[0].Rows[i]["ProductReceiving"].ToString();
                    dgvItems.Rows[i].Cells[18].Value = ds.Tables[0].Rows[i]["FreeQty"].ToString();
                    dgvItems.Rows[i].Cells[19].Value = ds.Tables[0].Rows[i]["MRPPrice"].ToString();
                    dgvItems.Rows[i].Cells[20].Value = ds.Tables[0].Rows[i]["IsTicket"].ToString();
                }
                lblTotQty.Text = Qty.ToString();
                // The Tag holds the gross sum of Total and the text shows it less txtDiscount,
                // which the master loader fills before calling here.
                lblTotal.Tag = NetTot.ToString();
                NetTot = NetTot - General.Val(txtDiscount.Text);
                lblTotal.Text = NetTot.ToString(NumFormats);
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                // Printing is enabled only when at least one item row came back.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    btnPrintBill.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user rather than returned, so the master loader still
                // returns true after calling this method.
                General.ShowMessageBox(ex.Message);
            }
        }
    }
}
