/*
 * Loads the open order for one table and seat into this lookup form and shows its items. The
 * master loader fills the header labels, discount, timing and joined order numbers from the first
 * row of table 0 of its result. It then calls the detail loader, which fills dgvItems and the
 * totals from tables 1 and 2 of a second query. Both loaders build an InventoryTransactionMaster
 * holding the table, seat and date, and get back a DataSet. The master loader runs first because
 * the detail total subtracts the txtDiscount value it set. Form fields such as InvTransMasterID,
 * dtMasterIDsToInactive, grandTot and IsLoaded pass the results to the rest of the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using Form = ZenbeVia.Windows.Forms.Form;
using Label = ZenbeVia.Windows.Forms.Label;
using TextBox = ZenbeVia.Windows.Forms.TextBox;


namespace GarteFen.Transactions
{
    public partial class frmOrderLookupGlobal : Form
    {
        /// <summary>
        /// Returns true only when table 0 has at least one row and TableNumber is not empty, after
        /// the details are loaded. Any exception inside the try returns false. VoucherType defaults
        /// to "SO".
        /// </summary>
        bool LoadInvTransMasterByTableNumberAndSeatNumber(string TableNumber, string SeatNumber, string VoucherType = "SO")
        {
            ClearDetails();
            SelectedSeat = SeatNumber;
            var LoadDs = new DataSet();
            var Template = new InventoryTransactionMaster();
            Template.TableNumber = TableNumber;
            Template.SeatNumber = SeatNumber;
            Template.VoucherPrefix = "";
            Template.VoucherType = VoucherType;
            Template.VoucherForm = "";
            Template.TransactionDate = General.SoftwareDate;

            General.SaveUserActions("Loaded Order Details By Table Number : " + TableNumber + " Seat Number :" + SeatNumber, "LoadInvTransMasterByTableNumberAndSeatNumber", "OrderLookup", "");
            LoadDs = Template.LoadInvTransactionMasterByTableAndSeat();
            // Table 0 holds the order rows shown here. Table 1 is kept as dtMasterIDsToInactive.
            dtSelectedTOkenDetails = LoadDs.Tables[0];
            dtMasterIDsToInactive = LoadDs.Tables[1];
            // More than one row in table 1 marks the table as holding several orders. One row or
            // none leaves the flag as it already was.
            if(LoadDs.Tables[1].Rows.Count > 1)
            {
                IsMultiOrderInSelectedTable = true;
            }


            try
            {
                if (LoadDs.Tables.Count > 0 && LoadDs.Tables[0].Rows.Count > 0)
                {
                    // Header values come only from the first row. A non-numeric value makes Parse
                    // throw, so the method returns false from the catch.
                    InvTransMasterID = Int64.Parse(LoadDs.Tables[0].Rows[0]["MasterID"].ToString());

                    PrevDeliveryManID = Int32.Parse(LoadDs.Tables[0].Rows[0]["DeliveryManID"].ToString());

                    PartyName = LoadDs.Tables[0].Rows[0]["PartyName"].ToString();
                    Address1 = LoadDs.Tables[0].Rows[0]["Address1"].ToString();
                    Address2 = LoadDs.Tables[0].Rows[0]["Address2"].ToString();
                    Address3 = LoadDs.Tables[0].Rows[0]["Address3"].ToString();
                    Address4 = LoadDs.Tables[0].Rows[0]["Address4"].ToString();
                    PartyLedgerID = Convert.ToInt32(LoadDs.Tables[0].Rows[0]["PartyLedgerID"].ToString());

                    lblName.Text = PartyName;
                    // The Tag keeps OldTableNumber, while the label text is set to TableNumber
                    // further down.
                    lblTableNo.Tag = LoadDs.Tables[0].Rows[0]["OldTableNumber"].ToString();
                    lblType.Text = LoadDs.Tables[0].Rows[0]["VoucherForm"].ToString();
                    lblWaiter.Text = LoadDs.Tables[0].Rows[0]["PartyName"].ToString();
                    // The waiter label shows the party name, and its Tag carries the party ledger
                    // id.
                    lblWaiter.Tag = LoadDs.Tables[0].Rows[0]["PartyLedgerID"].ToString();
                    lblToken.Text = LoadDs.Tables[0].Rows[0]["TokenNumber"].ToString();
                    lblCover.Text = LoadDs.Tables[0].Rows[0]["NoOfCover"].ToString();
                    txtDiscount.Text = LoadDs.Tables[0].Rows[0]["Discount"].ToString();
                    lblAdditionalAmt.Text = LoadDs.Tables[0].Rows[0]["AdditionalAmount"].ToString();
                    // The percentage is worked out only for a positive discount. For example,
                    // discount 50, TotalBillAmount 450 and AdditionalAmount 50 give 100*50/500 =
                    // 10.
                    if (General.Val(txtDiscount.Text) > 0)
                    {
                        var DiscPerc = 0.0;
                        try
                        {
                            DiscPerc = (100 * (General.Val(txtDiscount.Text)) / (General.Val(LoadDs.Tables[0].Rows[0]["TotalBillAmount"].ToString())
                            + General.Val(LoadDs.Tables[0].Rows[0]["AdditionalAmount"].ToString())));
                        }
                        catch (Exception ex) { }
                        // If the division throws, the percentage stays 0.0 and is still written
                        // out in the numeric format.
                        txtDiscPerc.Text = DiscPerc.ToString(General.GetNumericFormat());
                    }
                    lblTimeIn.Text = Convert.ToDateTime(LoadDs.Tables[0].Rows[0]["VoucherDate"].ToString()).ToShortTimeString();
                    // Minutes elapsed since MasterEntryTime, rounded to a whole number. For
                    // example, an entry at 12:00 viewed at 12:44:40 gives 44.67, which shows as
                    // "45 Min".
                    lblTimeSince.Text = Convert.ToInt64(((DateTime.Now) - Convert.ToDateTime(LoadDs.Tables[0].Rows[0]["MasterEntryTime"].ToString())).TotalMinutes) + (" Min");
                    // For this one database id, the elapsed-minutes text is replaced with the
                    // LastActivityTime value as stored.
                    if (General.DBID_VALUE == "2021814061")
                    {
                        lblTimeSince.Text = LoadDs.Tables[0].Rows[0]["LastActivityTime"].ToString();
                    }
                    // Voucher numbers from every row are joined with " / ", so rows 101 and 102
                    // give "101 / 102". They are appended to whatever text the label already has.
                    for (var i = 0; i < LoadDs.Tables[0].Rows.Count; i++)
                    {
                        if (i == 0)
                        {
                            lblOrderNo.Text += LoadDs.Tables[0].Rows[i]["VoucherNumber"].ToString();
                        }
                        else
                        {
                            lblOrderNo.Text += " / " + LoadDs.Tables[0].Rows[i]["VoucherNumber"].ToString();

                        }
                    }
                    lblTableNo.Text = LoadDs.Tables[0].Rows[0]["TableNumber"].ToString();
                    lblSeatNo.Text = LoadDs.Tables[0].Rows[0]["SeatNumber"].ToString();
                    // With an empty TableNumber, no details load and the method returns false,
                    // even though the header was filled.
                    if (TableNumber != "")
                    {
                        loadInvTransactionDetailsByTableNumberAndSeatNumber(TableNumber, SeatNumber);
                        return true;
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
        /// Copies the detail rows into dgvItems from grid row StartRow onward, adding up quantity
        /// and amount as it goes, then sets the totals. Exceptions are swallowed, which leaves the
        /// grid partly filled.
        /// </summary>
        void loadInvTransactionDetailsByTableNumberAndSeatNumber(string TableNumber, string SeatNumber, int StartRow = 0)
        {
            string AmountFormat = General.GetNumericFormat();
            try
            {
                DataSet loadDs = new DataSet();
                var Template = new InventoryTransactionMaster();
                Template.TableNumber = TableNumber;
                Template.SeatNumber = SeatNumber;
                // Only the date part is passed here, while the master loader passes SoftwareDate
                // unchanged.
                Template.TransactionDate = General.SoftwareDate.Date;
                loadDs = Template.LoadInvTransactionDetailsByTableAndSeatGlobal();
                dgvItems.ShowAutoSummary = false;
                int i = 0;
                // The item count comes from table 0, while the grid rows come from table 1.
                lblTotalItems.Text = loadDs.Tables[0].Rows.Count.ToString();
                var TotQty = 0.0;
                double TotalAmount = 0.0;
                // The master id is read from the first row of table 2. If that table is empty,
                // this throws and nothing below runs.
                TSIInvTransactionMasterID = Convert.ToInt64(loadDs.Tables[2].Rows[0]["InvTransactionMasterID"].ToString());
                DataTable dtload = new DataTable();
                dtload = loadDs.Tables[1];
                // One grid row is added per detail row. The loop maps grid row i to data row i -
                // StartRow, so with StartRow 0 and three rows, grid rows 0 to 2 get S.No 1 to 3.
                dgvItems.Rows.Add(dtload.Rows.Count);
                for (i = StartRow; i < (StartRow + dtload.Rows.Count); i++)
                {
                    dgvItems.Rows[i].Cells["dgvtxtSNo"].Value = (i + 1).ToString();
                    dgvItems.Rows[i].Cells["dgvtxtProduct"].Value = dtload.Rows[i - StartRow]["ProductName"].ToString();
                    dgvItems.Rows[i].Cells["dgvtxtQty"].Value = dtload.Rows[i - StartRow]["Qty"].ToString();
                    dgvItems.Rows[i].Cells["dgvtxtPrice"].Value = dtload.Rows[i - StartRow]["Rate"].ToString();
                    dgvItems.Rows[i].Cells["dgvtxtAmount"].Value = dtload.Rows[i - StartRow]["Amount"].ToString();
                    dgvItems.Rows[i].Cells["dgvtxtType"].Value = dtload.Rows[i - StartRow]["ComboFlag"].ToString();
                    // ComboMasterID is copied only for rows whose ComboFlag is "Part".
                    if (dtload.Rows[i - StartRow]["ComboFlag"].ToString() == "Part")
                    {
                        dgvItems.Rows[i].Cells["dgvtxtComboMasterID"].Value = dtload.Rows[i - StartRow]["ComboMasterID"].ToString();
                    }
                    dgvItems.Rows[i].Cells["dgvtxtRemarks"].Value = dtload.Rows[i - StartRow]["Remarks"].ToString();
                    TotQty = TotQty + Convert.ToDouble(dtload.Rows[i - StartRow]["Qty"].ToString());
                    TotalAmount = TotalAmount + Convert.ToDouble(dtload.Rows[i - StartRow]["Amount"].ToString());
                    dgvItems.Rows[i].Cells["dgvtxtItemID"].Value = dtload.Rows[i - StartRow]["ProductID"].ToString();
                    dgvItems.Rows[i].Cells["dgvtxtInvRowID"].Value = dtload.Rows[i - StartRow]["InvTransRowID"].ToString();
                    dgvItems.Rows[i].Cells["dgvtxtMasterID"].Value = dtload.Rows[i - StartRow]["InvTransactionMasterID"].ToString();
                    dgvItems.Rows[i].Cells["dgvtxtTaxRecID"].Value = dtload.Rows[i - StartRow]["TaxRecID"].ToString();
                    dgvItems.Rows[i].Cells["dgvtxtLocationID"].Value = dtload.Rows[i - StartRow]["LocationID"].ToString();
                    // The column names differ from the data they hold: dgvtxtKOTWise gets
                    // SortNumber and dgvtxtTimeWise gets IsReturnable.
                    dgvItems.Rows[i].Cells["dgvtxtKOTWise"].Value = dtload.Rows[i - StartRow]["SortNumber"].ToString();
                    dgvItems.Rows[i].Cells["dgvtxtTimeWise"].Value = dtload.Rows[i - StartRow]["IsReturnable"].ToString();
                    dgvItems.Rows[i].Cells["dgvtxtShortname"].Value = dtload.Rows[i - StartRow]["Shortname"].ToString();
                    // Billed amount, MRP, tax rates and amounts, godown and item comments are
                    // copied only when IS_APP_GLOBAL is set.
                    if (General.IS_APP_GLOBAL)
                    {
                        dgvItems.Rows[i].Cells["dgvtxtAmount1"].Value = dtload.Rows[i - StartRow]["BilledAmount"].ToString();
                        dgvItems.Rows[i].Cells["dgvtxtMRP"].Value = dtload.Rows[i - StartRow]["MRP"].ToString();
                        dgvItems.Rows[i].Cells["dgvtxtTimeIn"].Value = dtload.Rows[i - StartRow]["MRP2"].ToString();
                        dgvItems.Rows[i].Cells["dgvtxtOrdRowID"].Value = dtload.Rows[i - StartRow]["OrderInvRowID"].ToString();
                        dgvItems.Rows[i].Cells["dgvbtnPrepTime"].Value = dtload.Rows[i - StartRow]["GodownName"].ToString();
                        dgvItems.Rows[i].Cells["dgvtxtCGSTRate"].Value = dtload.Rows[i - StartRow]["CGSTRate"].ToString();
                        dgvItems.Rows[i].Cells["dgvtxtSGSTRate"].Value = dtload.Rows[i - StartRow]["SGSTRate"].ToString();
                        dgvItems.Rows[i].Cells["dgvtxtCGSTAmt"].Value = dtload.Rows[i - StartRow]["CGSTAmt"].ToString();
                        dgvItems.Rows[i].Cells["dgvtxtSGSTAmt"].Value = dtload.Rows[i - StartRow]["SGSTAmt"].ToString();
                        dgvItems.Rows[i].Cells["dgvItemRemarks"].Value = dtload.Rows[i - StartRow]["ItemComments"].ToString();

                    }
                    // This is passed the data-row index i - StartRow, not the grid index i. The
                    // two match only when StartRow is 0.
                    CalculateRowAmount(i - StartRow);
                }
                lblTotQty.Text = TotQty.ToString();
                // The Tag keeps the undiscounted sum, while the label text gets the discounted,
                // rounded total. For example, amounts 300 and 200 with discount 50 give a Tag of
                // 500 and a total of POSRoundAmount(450).
                lblTotal.Tag = TotalAmount.ToString();
                // This relies on txtDiscount having been set by the master loader beforehand.
                TotalAmount = TotalAmount -(General.Val(txtDiscount.Text));
                
                grandTot = General.POSRoundAmount(TotalAmount);
                lblTotal.Text = grandTot.ToString(General.GetNumericFormat());
                // The auto summary is turned off while rows are filled, then turned back on and
                // recalculated once.
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                // Printing is enabled and IsLoaded is set only when at least one item row came
                // back.
                if (dtload.Rows.Count > 0)
                {
                    btnPrintBill.Enabled = true;
                    IsLoaded = true;
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
