/*
 * Loads the open order for a table and seat into the lookup form. LoadTableSeatOrderDetails
 * forwards to the master loader. The master loader clears the form, records the seat, logs the
 * search and fills the header labels and discount from the first order row. It calls the detail
 * loader only when a master row exists and the table number is non-empty; the detail loader then
 * fills the item grid and totals. Both loaders read result tables by position, so the order of
 * tables in each returned DataSet matters.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;



namespace GarteFen.Transactions
{
    public partial class frmOrderLookup2 : ZenbeVia.Windows.Forms.Form
    {
        #region Code to Load Order Details By Table No / Seat No
        /// <summary>
        /// Forwards to the master loader and discards its true/false result.
        /// </summary>
        private void LoadTableSeatOrderDetails(string TableNumber, string SeatNumber, string VoucherType = "SO")
        {
            LoadInvTransMasterByTableNumberAndSeatNumber(TableNumber, SeatNumber, VoucherType);
        }

        /// <summary>
        /// Returns true only when a master row is found, the table number is non-empty and the
        /// detail load was started; it returns false otherwise, including for any exception raised
        /// inside the try block.
        /// </summary>
        private bool LoadInvTransMasterByTableNumberAndSeatNumber(string TableNumber, string SeatNumber, string VoucherType = "SO")
        {
            ClearDetails();
            this.SelectedSeat = SeatNumber;
            DataSet ds = new DataSet();
            InventoryTransactionMaster objInventoryTransactionMaster = new InventoryTransactionMaster();
            objInventoryTransactionMaster.TableNumber = TableNumber;
            objInventoryTransactionMaster.SeatNumber = SeatNumber;
            objInventoryTransactionMaster.VoucherPrefix = "";
            objInventoryTransactionMaster.VoucherType = VoucherType;
            objInventoryTransactionMaster.VoucherForm = "";
            // Passes the full software date here, while the detail query below passes only its
            // date part.
            objInventoryTransactionMaster.TransactionDate = ZenbeVia.General.SoftwareDate;
            General.SaveUserActions("Search Table Seat " + TableNumber + "/" + SeatNumber, System.Environment.MachineName, this.Name);
            ds = objInventoryTransactionMaster.LoadInvTransactionMasterByTableAndSeat();
            // Both result tables are kept in form fields: table 0 holds the order rows shown here,
            // table 1 the master IDs.
            dtSelectedTOkenDetails = ds.Tables[0];
            dtMasterIDsToInactive = ds.Tables[1];
            // More than one row in table 1 marks several orders on the table; this method only
            // ever sets the flag to true and never clears it.
            if (ds.Tables[1].Rows.Count > 1)
                IsMultiOrderInSelectedTable = true;

            try
            {
               if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Header values come from the first row only. A value that fails to parse
                    // jumps to the catch and returns false, leaving the fields assigned so far in
                    // place.
                    InvTransMasterID = Int64.Parse(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    PrevDeliveryManID = int.Parse(ds.Tables[0].Rows[0]["DeliveryManID"].ToString());
                    PartyName = ds.Tables[0].Rows[0]["PartyName"].ToString();
                    Address1 = ds.Tables[0].Rows[0]["Address1"].ToString();
                    Address2 = ds.Tables[0].Rows[0]["Address2"].ToString();
                    Address3 = ds.Tables[0].Rows[0]["Address3"].ToString();
                    Address4 = ds.Tables[0].Rows[0]["Address4"].ToString();
                    PartyLedgerID = Convert.ToInt32(ds.Tables[0].Rows[0]["PartyLedgerID"].ToString());

                    lblName.Text = PartyName;
                    lblTableNo.Tag = ds.Tables[0].Rows[0]["TableName"].ToString();
                    lblType.Text = ds.Tables[0].Rows[0]["TokenTypeName"].ToString(); ;
                    lblWaiter.Text = ds.Tables[0].Rows[0]["UserFirstName"].ToString();
                    lblWaiter.Tag = ds.Tables[0].Rows[0]["UserCreated"].ToString();
                    lblToken.Text = ds.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                    lblCover.Text = ds.Tables[0].Rows[0]["Cover"].ToString();
                    txtDiscount.Text = ds.Tables[0].Rows[0]["DiscountAmount"].ToString();
                    lblAdditionalAmt.Text = ds.Tables[0].Rows[0]["AdditionalChargeAmount"].ToString();
                    // The percentage is filled only for a positive discount; otherwise txtDiscPerc
                    // keeps whatever text it already had.
                    if (General.Val(txtDiscount.Text) > 0)
                    {
                        double disc = 0;
                        try
                        {
                            // The percentage is taken against subtotal plus additional charge:
                            // discount 50, subtotal 450 and charge 50 give 100 * 50 / 500 = 10.
                            disc = (100 * General.Val(txtDiscount.Text)) / (General.Val(ds.Tables[0].Rows[0]["SubTotal"].ToString()) + General.Val(ds.Tables[0].Rows[0]["AdditionalChargeAmount"].ToString()));
                        }
                        catch (Exception ex)
                        {
                        }
                        txtDiscPerc.Text = disc.ToString();
                    }
                    lblTimeIn.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["DateCreated"].ToString()).ToShortTimeString();
                    // Convert.ToInt64 rounds the elapsed minutes to the nearest whole number:
                    // created 12:00 and now 12:45:40 gives 45.67, shown as "46 Min".
                    lblTimeSince.Text = (Convert.ToInt64((DateTime.Now - Convert.ToDateTime(ds.Tables[0].Rows[0]["DateCreated"].ToString())).TotalMinutes)).ToString() + " Min";
                    // Appends to the label's existing text, joining every order ID with commas,
                    // for example "101,102".
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        if (i == 0)
                            lblOrderNo.Text += ds.Tables[0].Rows[i]["InvTransactionMasterID"].ToString();
                        else
                            lblOrderNo.Text += "," + ds.Tables[0].Rows[i]["InvTransactionMasterID"].ToString();
                    lblTableNo.Text = ds.Tables[0].Rows[0]["TableName"].ToString();
                    lblSeatNo.Text = ds.Tables[0].Rows[0]["SeatNumber"].ToString();

                    // With an empty table number the header is filled but no items are loaded and
                    // the method returns false.
                    if (TableNumber != "")
                    {
                        loadInvTransactionDetailsByTableNumberAndSeatNumber(TableNumber, SeatNumber);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }


        }

        /// <summary>
        /// Fills the item grid from the second result table and totals quantity and subtotal. Any
        /// failure is shown to the user, leaving the grid partly filled.
        /// </summary>
        private void loadInvTransactionDetailsByTableNumberAndSeatNumber(string TableNumber, string SeatNumber, int StartRow = 0)
        {
            // The format is applied only to the final total label.
            String strNumericFormat = General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster objInventoryTransactionMaster = new InventoryTransactionMaster();
                objInventoryTransactionMaster.TableNumber = TableNumber;
                objInventoryTransactionMaster.SeatNumber = SeatNumber;
                objInventoryTransactionMaster.TransactionDate = General.SoftwareDate.Date;
                ds = objInventoryTransactionMaster.LoadInvTransactionDetailsByTableAndSeat();
                // Auto summary is off while rows are written and is recalculated once after the
                // loop.
                dgvItems.ShowAutoSummary = false;
                int i = 0;
                // The item count comes from table 0, while the grid rows come from table 1.
                lblTotalItems.Text = ds.Tables[0].Rows.Count.ToString();
                double dblTotQty = 0;
                double dblSubTotal = 0;
                // Reads the first row of table 2; if that table has no rows, the exception is
                // shown in the message box and nothing is added to the grid.
                TSIInvTransactionMasterID = Convert.ToInt64(ds.Tables[2].Rows[0]["TSIInvTransactionMasterID"].ToString());
                DataTable dtTemp = new DataTable();
                dtTemp = ds.Tables[1];
                // Appends one grid row per detail row. The loop writes from StartRow onward, so
                // StartRow must equal the number of rows already in the grid: with 3 existing rows
                // and 2 details, rows 3 and 4 are filled with serials 4 and 5.
                dgvItems.Rows.Add(dtTemp.Rows.Count);
                i = StartRow;
                // slno indexes the source table while i indexes the grid, so the two stay offset
                // by StartRow.
                int slno = 0;
                for (; i < StartRow + dtTemp.Rows.Count; i++)
                {
                    dgvItems.Rows[i].Cells["SerialNo"].Value = (i + 1).ToString();
                    dgvItems.Rows[i].Cells["InvTransactionDetailID"].Value = dtTemp.Rows[slno]["InvTransactionDetailID"].ToString();
                    dgvItems.Rows[i].Cells["ItemAlias"].Value = dtTemp.Rows[slno]["ItemAlias"].ToString();
                    dgvItems.Rows[i].Cells["ItemID"].Value = dtTemp.Rows[slno]["ItemID"].ToString();
                    dgvItems.Rows[i].Cells["SizeMasterID"].Value = dtTemp.Rows[slno]["SizeMasterID"].ToString();
                    dgvItems.Rows[i].Cells["SizeMasterName"].Value = dtTemp.Rows[slno]["SizeMasterName"].ToString();
                    // The SAC code is written only for the SER classification; for other items the
                    // HSNSACCode cell is left as it was.
                    if (dtTemp.Rows[slno]["TaxClassificationName"].ToString() == "SER")
                        dgvItems.Rows[i].Cells["HSNSACCode"].Value = dtTemp.Rows[slno]["SAC"].ToString();
                    dgvItems.Rows[i].Cells["Qty"].Value = dtTemp.Rows[slno]["Qty"].ToString();
                    // The totals parse the source strings, so an empty Qty or SubTotal throws and
                    // stops the fill partway.
                    dblTotQty = dblTotQty + Convert.ToDouble(dtTemp.Rows[slno]["Qty"].ToString());
                    dblSubTotal = dblSubTotal + Convert.ToDouble(dtTemp.Rows[slno]["SubTotal"].ToString());
                    dgvItems.Rows[i].Cells["Rate"].Value = dtTemp.Rows[slno]["Rate"].ToString();
                    dgvItems.Rows[i].Cells["MenuItemRate"].Value = dtTemp.Rows[slno]["MenuItemRate"].ToString();
                    dgvItems.Rows[i].Cells["SubTotal"].Value = dtTemp.Rows[slno]["SubTotal"].ToString();
                    dgvItems.Rows[i].Cells["MRP"].Value = dtTemp.Rows[slno]["MRP"].ToString();
                    dgvItems.Rows[i].Cells["CGST"].Value = dtTemp.Rows[slno]["CGSTAmount"].ToString();
                    dgvItems.Rows[i].Cells["SGST"].Value = dtTemp.Rows[slno]["SGSTAmount"].ToString();
                    dgvItems.Rows[i].Cells["Total"].Value = dtTemp.Rows[slno]["TotalAmount"].ToString();
                    dgvItems.Rows[i].Cells["AdditionalTax"].Value = dtTemp.Rows[slno]["AdditionalTaxAmount"].ToString();
                    dgvItems.Rows[i].Cells["CessAmount"].Value = dtTemp.Rows[slno]["CessAmount"].ToString();
                    dgvItems.Rows[i].Cells["AdditionalCessAmount"].Value = dtTemp.Rows[slno]["AdditionalCessAmount"].ToString();

                    slno = slno + 1;
                }
                lblTotQty.Text = dblTotQty.ToString();
                // The Tag keeps the subtotal before discount, while the text shows the net amount:
                // 500 - 50 discount gives 450, formatted.
                lblTotal.Tag = dblSubTotal.ToString();
                dblSubTotal = dblSubTotal - General.Val(txtDiscount.Text);
                lblTotal.Text = dblSubTotal.ToString(strNumericFormat);
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                // Printing is enabled and the form marked loaded only when at least one item row
                // came back.
                if (dtTemp.Rows.Count > 0)
                {
                    btnPrintBill.Enabled = true;
                    IsLoaded = true;
                }
            }
            catch (Exception ex)
            {
                // The error is only displayed; the caller gets no signal, and any rows already
                // written stay in the grid.
                MessageBox.Show(ex.Message);
            }

        }
        #endregion

    }
}
