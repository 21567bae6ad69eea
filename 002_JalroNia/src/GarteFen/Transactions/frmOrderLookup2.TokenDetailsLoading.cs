/*
 * Loads restaurant orders into the dgvItems grid in one of three ways: by token number and eat
 * type, by takeaway token, or by master ID. It also handles the seat, table-section, takeaway and
 * delivery buttons. Each loader fetches a DataSet and copies the columns of its first table into
 * grid cells by row position. It then sums guest counts and net amounts into labels, keeping the
 * raw sum in lblTotal.Tag and showing that sum minus the discount text. The two token loaders also
 * keep the second table in dtMasterIDsToInactive, which ValidateTrans later walks one order at a
 * time.
 */
namespace GarteFen.Transactions
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using ZenbeVia;
	using ZenbeVia.Windows.Forms;
	using IxdeNex;
	using IxdeNex.Transaction;
	using GarteFen;

	public partial class frmOrderLookup2 : ZenbeVia.Windows.Forms.Form
	{
        #region Methods

        /// <summary>
        /// Fills the grid with every order that matches a token number and eat type, using the
        /// software date as the transaction date. Rows are written from index 0 after blank rows
        /// are appended, so the grid must be empty before the call. Otherwise earlier rows are
        /// overwritten and the appended rows stay blank.
        /// </summary>
        private void loadInvTransactionDetailsByTokenNumber(string VoucherType, string EatType, string TokenNumber)
        {

            // The format applies only to the discounted total label; the guest total is shown with
            // plain ToString.
            string NumericFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsTransDetails = new System.Data.DataSet();
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
                objInvTransMaster.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                // A negative token is looked up by its absolute value, so -12 and 12 fetch the
                // same orders. Convert.ToInt32 throws on non-numeric or empty text, and the catch
                // below then reports the error to the user.
                if (System.Convert.ToInt32(TokenNumber) < 0)
                    TokenNumber = (System.Convert.ToInt32(TokenNumber) * -1).ToString();
                // The result is read as two tables: table 0 holds one row per order for the grid,
                // and table 1 holds the master IDs. A result with fewer tables throws, and the
                // catch reports it.
                dsTransDetails = objInvTransMaster.LoadInvTransactionDetailsByTokenNumberAndEatType(TokenNumber, EatType, "");
                // Shared with ValidateTrans, which checks each master ID in this table.
                dtMasterIDsToInactive = dsTransDetails.Tables[1];
                // The flag is raised only when more than one order matches; with one row it keeps
                // whatever value it already had, since nothing here sets it back to false.
                if (dtMasterIDsToInactive.Rows.Count > 1)
                {
                    IsMultiOrderInSelectedTable = true;
                }
                // Auto summary is off while cells are filled and is switched back on and
                // recalculated once after the loop.
                dgvItems.ShowAutoSummary = false;
                dgvItems.Rows.Add(dsTransDetails.Tables[0].Rows.Count);
                int RowCounter = 0;

                lblTotalItems.Text = dsTransDetails.Tables[0].Rows.Count.ToString();
                double TotQty = 0;
                double Total = 0;
                // Cells are filled by column name, and several grid names differ from the data
                // they receive. dgvItemsProduct gets TokenNumber, dgvItemsAmount the master ID,
                // dgvItemsQty the guest count, dgvItemDiscount the Duration, dgvItemsTaxAmount the
                // EndTime, dgvItemsAddnTaxAmount the takeaway token, dgvItemBillAmount BilledBy,
                // dgvItemsUnitID the date and dgvItemReturnTax toserialno. Go by the source column
                // when changing a mapping.
                for (RowCounter = 0; RowCounter < dsTransDetails.Tables[0].Rows.Count; RowCounter++)
                {
                    dgvItems.Rows[RowCounter].Cells["dgvItemsSNo"].Value = (RowCounter + 1).ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsProduct"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["TokenNumber"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsAmount"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["InvTransMasterID"].ToString();
                    dgvItems.Rows[RowCounter].Cells["TableName"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["TableName"].ToString();
                    dgvItems.Rows[RowCounter].Cells["guestname"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["guestname"].ToString();
                    dgvItems.Rows[RowCounter].Cells["waiter"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["waiter"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsQty"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["noofguest"].ToString();
                    // Converts the text form of the value, so a null guest count or net amount
                    // becomes empty text and throws. Filling then stops at that row, and rows
                    // already written stay in the grid. For example, orders with 2 and 3 guests
                    // and net amounts 150.5 and 200 give TotQty 5 and Total 350.5.
                    TotQty = TotQty + (Convert.ToDouble(dsTransDetails.Tables[0].Rows[RowCounter]["noofguest"].ToString()));
                    Total = Total + (Convert.ToDouble(dsTransDetails.Tables[0].Rows[RowCounter]["NetAmount"].ToString()));
                    dgvItems.Rows[RowCounter].Cells["StartTime"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["StartTime"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemDiscount"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["Duration"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsTaxAmount"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["EndTime"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsAddnTaxAmount"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["TakeawayToken"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemBillAmount"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["BilledBy"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsUnitID"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["TransactionDate"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemReturnTax"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["toserialno"].ToString();
                    // The net amount is shown here as well as being summed into Total.
                    dgvItems.Rows[RowCounter].Cells["dgvItemsServiceTaxAmt1"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["NetAmount"].ToString();
                    dgvItems.Rows[RowCounter].Cells["specinstr"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["specinstr"].ToString();
                    dgvItems.Rows[RowCounter].Cells["BillPrefix"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["BillPrefix"].ToString();
                }
                lblTotQty.Text = TotQty.ToString();
                // Tag keeps the undiscounted sum as text, because the next line changes Total.
                lblTotal.Tag = Total.ToString();
                // With Total 350.5 and discount text "50", the label shows 300.5 in the numeric
                // format while the Tag still holds 350.5.
                Total = Total - ZenbeVia.General.Val(txtDiscount.Text);
                lblTotal.Text = Total.ToString(NumericFormat);
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                // Print Bill is only ever enabled here; an empty result leaves the button in its
                // previous state.
                if (dsTransDetails.Tables[0].Rows.Count > 0)
                {
                    btnPrintBill.Enabled = true;
                }
            }
            catch (Exception Ex)
            {
                // Any failure, including a bad token or conversion, shows its message, and the
                // grid may be left partly filled.
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Same fill and totals as the token loader, but the lookup receives only the takeaway
        /// token. The eat type is not passed on, and the negative-token handling is not applied.
        /// </summary>
        private void loadInvTransactionDetailsByTakeAwayTokenNumber(string VoucherType, string EatType, string TokenNumber)
        {
            string NumericFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsTransDetails = new System.Data.DataSet();
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
                objInvTransMaster.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                // The token text is passed as given, so no numeric conversion happens before the
                // lookup.
                dsTransDetails = objInvTransMaster.SelectProductOrderDetailsByTakeawayToken(TokenNumber);
                // Replaces the master-ID table that ValidateTrans walks, as the token loader does.
                dtMasterIDsToInactive = dsTransDetails.Tables[1];
                if (dtMasterIDsToInactive.Rows.Count > 1)
                {
                    IsMultiOrderInSelectedTable = true;
                }
                dgvItems.ShowAutoSummary = false;
                dgvItems.Rows.Add(dsTransDetails.Tables[0].Rows.Count);
                int RowCounter = 0;

                lblTotalItems.Text = dsTransDetails.Tables[0].Rows.Count.ToString();
                double TotQty = 0;
                double Total = 0;
                for (RowCounter = 0; RowCounter < dsTransDetails.Tables[0].Rows.Count; RowCounter++)
                {
                    dgvItems.Rows[RowCounter].Cells["dgvItemsSNo"].Value = (RowCounter + 1).ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsProduct"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["TokenNumber"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsAmount"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["InvTransMasterID"].ToString();
                    dgvItems.Rows[RowCounter].Cells["TableName"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["TableName"].ToString();
                    dgvItems.Rows[RowCounter].Cells["guestname"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["guestname"].ToString();
                    dgvItems.Rows[RowCounter].Cells["waiter"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["waiter"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsQty"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["noofguest"].ToString();
                    TotQty = TotQty + (Convert.ToDouble(dsTransDetails.Tables[0].Rows[RowCounter]["noofguest"].ToString()));
                    Total = Total + (Convert.ToDouble(dsTransDetails.Tables[0].Rows[RowCounter]["NetAmount"].ToString()));
                    dgvItems.Rows[RowCounter].Cells["StartTime"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["StartTime"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemDiscount"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["Duration"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsTaxAmount"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["EndTime"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsAddnTaxAmount"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["TakeawayToken"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemBillAmount"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["BilledBy"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsUnitID"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["TransactionDate"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemReturnTax"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["toserialno"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsServiceTaxAmt1"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["NetAmount"].ToString();
                    // Here BillPrefix is written before specinstr; the order does not matter
                    // because each cell is addressed by name.
                    dgvItems.Rows[RowCounter].Cells["BillPrefix"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["BillPrefix"].ToString();
                    dgvItems.Rows[RowCounter].Cells["specinstr"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["specinstr"].ToString();
                }
                lblTotQty.Text = TotQty.ToString();
                // As in the other loaders, the Tag holds the sum before the discount is taken off.
                lblTotal.Tag = Total.ToString();
                Total = Total - ZenbeVia.General.Val(txtDiscount.Text);
                lblTotal.Text = Total.ToString(NumericFormat);
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                if (dsTransDetails.Tables[0].Rows.Count > 0)
                {
                    btnPrintBill.Enabled = true;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// Fills the grid for a single master ID, with the same column mapping and totals as the
        /// token loaders. It reads only table 0, so dtMasterIDsToInactive and the multi-order flag
        /// keep their values from any earlier load.
        /// </summary>
        private void loadInvTransactionDetailsByMasterID(long InvTransMasterID)
        {
            string NumericFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsTransDetails = new System.Data.DataSet();
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
                // The lookup takes no arguments and reads the ID from this property, so it must be
                // set before the call.
                objInvTransMaster.InvTransactionMasterID = InvTransMasterID;
                objInvTransMaster.TransactionDate = ZenbeVia.General.SoftwareDate.Date;
                dsTransDetails = objInvTransMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                dgvItems.ShowAutoSummary = false;
                dgvItems.Rows.Add(dsTransDetails.Tables[0].Rows.Count);
                int RowCounter = 0;

                lblTotalItems.Text = dsTransDetails.Tables[0].Rows.Count.ToString();
                double TotQty = 0;
                double Total = 0;
                for (RowCounter = 0; RowCounter < dsTransDetails.Tables[0].Rows.Count; RowCounter++)
                {
                    dgvItems.Rows[RowCounter].Cells["dgvItemsSNo"].Value = (RowCounter + 1).ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsProduct"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["TokenNumber"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsAmount"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["InvTransMasterID"].ToString();
                    dgvItems.Rows[RowCounter].Cells["TableName"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["TableName"].ToString();
                    dgvItems.Rows[RowCounter].Cells["guestname"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["guestname"].ToString();
                    dgvItems.Rows[RowCounter].Cells["waiter"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["waiter"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsQty"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["noofguest"].ToString();
                    TotQty = TotQty + (Convert.ToDouble(dsTransDetails.Tables[0].Rows[RowCounter]["noofguest"].ToString()));
                    Total = Total + (Convert.ToDouble(dsTransDetails.Tables[0].Rows[RowCounter]["NetAmount"].ToString()));
                    dgvItems.Rows[RowCounter].Cells["StartTime"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["StartTime"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemDiscount"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["Duration"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsTaxAmount"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["EndTime"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsServiceTaxAmt1"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["NetAmount"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsAddnTaxAmount"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["TakeawayToken"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemBillAmount"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["BilledBy"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsUnitID"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["TransactionDate"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemReturnTax"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["toserialno"].ToString();
                    dgvItems.Rows[RowCounter].Cells["dgvItemsServiceTaxAmt1"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["NetAmount"].ToString();
                    dgvItems.Rows[RowCounter].Cells["specinstr"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["specinstr"].ToString();
                    dgvItems.Rows[RowCounter].Cells["BillPrefix"].Value = dsTransDetails.Tables[0].Rows[RowCounter]["BillPrefix"].ToString();

                }
                lblTotQty.Text = TotQty.ToString();
                lblTotal.Tag = Total.ToString();
                // The discount is read from the text box at load time; changing it later does not
                // update this label unless a loader runs again.
                Total = Total - ZenbeVia.General.Val(txtDiscount.Text);
                lblTotal.Text = Total.ToString(NumericFormat);
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                if (dsTransDetails.Tables[0].Rows.Count > 0)
                {
                    btnPrintBill.Enabled = true;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        private void btnSelectedTable_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shared by the seat buttons: the clicked button's caption is the seat, the table comes
        /// from btnSelectedTable, and the voucher type from btnSelected. The cast throws if the
        /// sender is not a Button.
        /// </summary>
        private void btnSeatF_Click(object sender, EventArgs e)
        {

            System.Windows.Forms.Button btn = (System.Windows.Forms.Button)sender;
            LoadTableSeatOrderDetails(btnSelectedTable.TableNumber.ToString(), btn.Text, btnSelected.VoucherType);
        }
        private void btnTableSec1_Click(object sender, EventArgs e)
        {
            // Shared by the table-section buttons; the button caption becomes the location filter.
            TableLocation = ((System.Windows.Forms.Button)sender).Text;

            // The "All" caption is turned into an empty string before the occupied tables are
            // loaded.
            if (TableLocation == "All") TableLocation = "";
            SelectionType = "Inn";
            LoadOccupaidTables(TableLocation, "", "");
        }

        private void btnTakeway_Click(object sender, EventArgs e)
        {
            // The chained assignment sets both selection fields to the same value.
            SearchSelectionType = SelectionType = "Take";
            // A non-empty mobile search takes precedence over the plain list of takeaway orders.
            if (txtMobileSearch.Text != "")
            {
                LoadMobileSearchContent();
            }
            else
            {
                LoadNonInvoiceOrders("Packing", "", "", "");
            }
            // Seats are reset after the orders load, on both branches.
            ResetSeats();
        }
        private void btnDelivery_Click(object sender, EventArgs e)
        {
            SearchSelectionType = SelectionType = "Deli";
            // Unlike takeaway, delivery ignores the mobile search box.
            LoadNonInvoiceOrders("Delivery", "", "", "");
            ResetSeats();
        }
        /// <summary>
        /// Returns false as soon as one master ID in dtMasterIDsToInactive gets a count of 0 from
        /// the lookup, and true otherwise, including when the table has no rows. The field is set
        /// only by the token loaders, so calling this before either of them has run throws on the
        /// null table.
        /// </summary>
        private bool ValidateTrans()
        {
            bool mb_IsSave = true;
            for (int Ctr = 0; Ctr < dtMasterIDsToInactive.Rows.Count; Ctr++)
            {
                // A new master object is created for each order and queried once. Convert.ToInt64
                // throws if an ID cell is null in the database sense.
                int rows = new InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(Convert.ToInt64(dtMasterIDsToInactive.Rows[Ctr]["invtransmasterid"]));
                if (rows == 0)
                    return false;
            }
            return mb_IsSave;
        }
        #endregion
    }
}
