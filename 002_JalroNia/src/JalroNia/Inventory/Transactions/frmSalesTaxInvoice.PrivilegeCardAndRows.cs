/*
 * Routes clicks in the invoice item grid to row actions and fills the privilege-card fields from a
 * card record. A grid cell click is matched by column name to row deletion, serial entry, the
 * product image, re-deriving the unit rate from the gross rate, or flavour selection. Several of
 * these end in CalculateRowAmount or CalculateTotal, so the totals follow the edited row. The two
 * card loaders copy card details into the card text boxes and store the record's ID in
 * PrivilageCardID, which LoadPrivilageCardHolder also reads to choose the card.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo;
using JalroNia.General;
using CydaVo.Masters;
using JalroNia.Inventory.Masters;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Transactions;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlTypes;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Management;
using TaxProEInvoice.API;
using CydaVo.Transactions;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using System.Net.Http;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A ColumnIndex of -1 is the row header, so row-header clicks do nothing here.
            if (e.ColumnIndex >= 0)
            {

                if (dgvInventory.Columns[e.ColumnIndex].Name == colDel.Name)
                {
                    DeleteRow(e.RowIndex);
                }

                // This starts a separate chain from the delete check, but a column has one name,
                // so at most one branch runs per click.
                if (dgvInventory.Columns[e.ColumnIndex].Name == colSerial.Name)
                {
                    ShowProductSerialForm();
                }
                else if (dgvInventory.Columns[e.ColumnIndex].Name == colProductName.Name)
                {
                    new General.frmProductImageView(dgvInventory.CurrentRow.Cells[colProductName.Name].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells[colProductID.Name].FormattedValue.ToString()).ShowDialog();
                }
                else if (dgvInventory.Columns[e.ColumnIndex].Name == colQuantity.Name)
                {
                    // Clicking the quantity cell re-derives the unit rate from the gross rate.
                    ChangeGrossToUnitRate();
                }
                else if (dgvInventory.Columns[e.ColumnIndex].Name == colHSNCode.Name)
                {
                    // A blank stock ID means the row holds no product, so there is nothing to pick
                    // a flavour for.
                    if (dgvInventory.CurrentRow.Cells[colStockID.Name].FormattedValue.ToString() != "")
                    {
                        string ProductName = dgvInventory.CurrentRow.Cells[colProductName.Name].FormattedValue.ToString();
                        new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells[colStockID.Name].FormattedValue), ProductName);
                    }
                }
                else if (dgvInventory.Columns[e.ColumnIndex].Name == colReference.Name)
                {
                    if (dgvInventory.CurrentRow.Cells[colStockID.Name].FormattedValue.ToString() != "")
                    {
                        long StockID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[colStockID.Name].FormattedValue);
                        object[,] QueryParameters = new object[,] { { "@StockID", StockID }, { "@BranchID", ZenbeVia.General.BRANCHID } };
                        // The flavour count is for this stock item at the current branch, and the
                        // selection dialog opens only when it is above zero.
                        int Count = Convert.ToInt32(DB.ExecuteScalar_SP("ProductFlavourCountByID", QueryParameters));
                        if (Count > 0)
                        {
                            new frmFlavourSelection(dgvInventory.CurrentRow.Cells[colFullReference.Name].FormattedValue.ToString(), txtData, dgvInventory, Convert.ToInt32(dgvInventory.CurrentRow.Cells[colStockID.Name].FormattedValue)).ShowDialog();

                            // The dialog received the grid, so the row amount is recalculated
                            // afterwards in case it changed cells.
                            CalculateRowAmount(-1);
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Sets the unit rate to the gross rate divided by quantity. For example, a gross rate of
        /// 250 and a quantity of 4 give 62.5, stored as "62.50". Nothing changes when the gross
        /// rate is zero or less, or the quantity is zero. A negative quantity yields a negative
        /// rate. The equality test compares against the rounded text, so for 100 / 3 = 33.333…
        /// against 33.33, every quantity click rewrites the rate and recalculates.
        /// </summary>
        private void ChangeGrossToUnitRate()
        {
            double Qty = 0;
            double GrossRate = 0;
            double Rate = 0;

            Rate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[colRate.Name].FormattedValue.ToString());
            GrossRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ColGrossRate.Name].FormattedValue.ToString());
            Qty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[colQuantity.Name].FormattedValue.ToString());

            if (GrossRate > 0 && Qty != 0)
            {
                if (GrossRate / Qty != Rate)
                {
                    Rate = GrossRate / Qty;
                    dgvInventory.CurrentRow.Cells[colRate.Name].Value = Rate.ToString("0.00");
                    CalculateRowAmount(-1);
                }
            }
        }

        /// <summary>
        /// Removes the row, then appends a blank row so the grid keeps its row count. It renumbers
        /// headers from the removed position down to the first row with no product name. If the
        /// confirmation checkbox is ticked, answering No leaves the grid untouched.
        /// </summary>
        private void DeleteRow(int Row)
        {
            if (chkAskConfirmationForRemoveitem.Checked == true)
            {
                if (ZenbeVia.General.ShowMessageBox("Do you want to remove this item?", "Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                // The appended row keeps index Row valid even when the last row was removed, so
                // the CurrentCell assignment below has a row to land on.
                dgvInventory.Rows.Add();

                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells[colProductName.Name].FormattedValue.ToString() == "")
                    { break; }
                    // For example, after removing index 2, the row that moves up to index 2 is
                    // headed "3".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }

                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];

                // The auto summary is switched on only while it is recalculated, then hidden
                // again.
                dgvInventory.ShowAutoSummary = true;
                this.dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            { }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            // Leaving the prefix box fetches the next voucher number, since the prefix may have
            // changed.
            GetNextVrNo();

        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        #region "Privilage Card Holder"
        /// <summary>
        /// Loads the card whose ID is in PrivilageCardID. The previous balance is OldBalance plus
        /// CurrentBalanceDue, so 150 and 50 show "200". It also copies the card's customer, address
        /// and mobile number into the party fields. When no row is returned, all fields stay as
        /// they were.
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            DataSet dsLoad = new DataSet();
            try
            {
                dsLoad = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                if (dsLoad.Tables[0].Rows.Count > 0)
                {
                    double Rodamt = 0;
                    txtCardNo.Text = dsLoad.Tables[0].Rows[0][PrivilegeCardsCol.CardNo].ToString();
                    txtPCardCustomer.Text = dsLoad.Tables[0].Rows[0][PrivilegeCardsCol.Customer].ToString();
                    txtPCardAddress.Text = dsLoad.Tables[0].Rows[0][PrivilegeCardsCol.Address].ToString();
                    txtPCardMobileNo.Text = dsLoad.Tables[0].Rows[0][PrivilegeCardsCol.MobileNo].ToString();

                    Rodamt = ZenbeVia.General.Val(dsLoad.Tables[0].Rows[0]["OldBalance"].ToString());
                    Rodamt += ZenbeVia.General.Val(dsLoad.Tables[0].Rows[0]["CurrentBalanceDue"].ToString());
                    txtPrevOldBalance.Text = Rodamt.ToString();

                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;

                    PrivilageCardID = Convert.ToInt32(dsLoad.Tables[0].Rows[0][PrivilegeCardsCol.ID].ToString());
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Finds a card by card number across all branches. Unlike LoadPrivilageCardHolder, the
        /// previous balance is CurrentBalanceDue alone, and the party fields are left unchanged.
        /// </summary>
        private void LoadPrivilageCardDetails(string CardNumber)
        {
            DataSet dsLoad = new DataSet();

            try
            {
                dsLoad = new CydaVo.Masters.PrivilageCard().LoadLoyaltyCardByCardNoAllBranch(CardNumber);
                if (dsLoad.Tables[0].Rows.Count > 0)
                {
                    double Rodamt = 0;
                    txtCardNo.Text = dsLoad.Tables[0].Rows[0][PrivilegeCardsCol.CardNo].ToString();
                    txtPCardCustomer.Text = dsLoad.Tables[0].Rows[0][PrivilegeCardsCol.Customer].ToString();
                    txtPCardAddress.Text = dsLoad.Tables[0].Rows[0][PrivilegeCardsCol.Address].ToString();
                    txtPCardMobileNo.Text = dsLoad.Tables[0].Rows[0][PrivilegeCardsCol.MobileNo].ToString();

                    Rodamt = ZenbeVia.General.Val(dsLoad.Tables[0].Rows[0]["CurrentBalanceDue"].ToString());
                    txtPrevOldBalance.Text = Rodamt.ToString();

                    // PrivilageCardID takes the found card's ID, so later loads by ID use this
                    // card.
                    PrivilageCardID = Convert.ToInt32(dsLoad.Tables[0].Rows[0][PrivilegeCardsCol.ID].ToString());
                }
            }
            catch (Exception ex) { }
        }
        #endregion
    }

}
