/*
 * Handles clicks on the inventory grid of a goods receipt note and loads a saved transaction
 * header into the form. A grid click is routed by column name to row deletion, barcode, serial or
 * batch handling; a deletion renumbers the row headers and recomputes the summary and totals.
 * LoadInvTransMaster clears the form while keeping PDTInvTransMasterID, then fetches a DataSet by
 * voucher number or by master ID. It copies the first row into the controls, sets the button
 * states and then loads the detail lines. The loaders share InvTransMasterID, OldLedgerID,
 * IsInvoiced, isPostedTransaction and DsBillWiseTrans with the rest of the form.
 */
using ZenleTo;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using JalroNia.Inventory.Masters;
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        private void ShowProductSerialForm()
        {
            // The expected serial count is the received quantity plus the free quantity of the
            // current row, each parsed from its displayed text; for example, "5" and "2" give 7.
            int num = Convert.ToInt32(General.Val(this.dgvInventory.CurrentRow.Cells["colQuantity"].FormattedValue.ToString())) + Convert.ToInt32(General.Val(this.dgvInventory.CurrentRow.Cells["colFree"].FormattedValue.ToString()));
            // The instance is not stored, so whatever the serial form does with the grid happens
            // from inside its constructor, through the grid passed by reference.
            new frmProductSerials(ref this.dgvInventory, this.dgvInventory.CurrentRow.Cells["colProduct"].FormattedValue.ToString(), this.dgvInventory.CurrentRow.Cells["colUnit"].FormattedValue.ToString(), num, this.VOUCHERTYPE, this.InvTransMasterID);
        }

        /// <summary>
        /// Each column-name test is independent, so only the clicked column's action runs. A
        /// row-header click has ColumnIndex -1, which makes Columns[...] throw, and the outer catch
        /// absorbs it along with any failure of the chosen action.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                bool flag = this.dgvInventory.Columns[e.ColumnIndex].Name == "delete";
                if (flag)
                {
                    this.DeleteRow(e.RowIndex);
                }
                bool flag2 = this.dgvInventory.Columns[e.ColumnIndex].Name == "colBarcode";
                if (flag2)
                {
                    // Reuses the barcode button's handler directly instead of raising the button's
                    // click.
                    this.btnBarcode_Click(null, null);
                }
                bool flag3 = this.dgvInventory.Columns[e.ColumnIndex].Name == "colSerial";
                if (flag3)
                {
                    this.ShowProductSerialForm();
                }
                bool flag4 = this.dgvInventory.Columns[e.ColumnIndex].Name == "colBatchNo";
                if (flag4)
                {
                    try
                    {
                        this.ShowBatchForm();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any exception, such as a row index of -1, stops the remaining steps silently, so the
        /// headers and totals may stay as they were.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                this.dgvInventory.Rows.RemoveAt(Row);
                // A blank row is appended after the removal, so the grid keeps the same number of
                // rows.
                this.dgvInventory.Rows.Add(1);
                // Renumbers the headers from the deleted position down to the first row with an
                // empty Product cell. With filled rows 0 to 4 and row 2 deleted, the old rows 3
                // and 4 move up to 2 and 3 and get headers "3" and "4", and the loop stops at the
                // blank row 4.
                for (int i = Row; i < this.dgvInventory.Rows.Count; i++)
                {
                    bool flag = this.dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "";
                    if (flag)
                    {
                        break;
                    }
                    this.dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // Puts the cursor on the first writable column of the same row index, which now
                // holds the line that followed the deleted one.
                this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The auto summary is switched on only long enough to recalculate it and the
                // totals, then hidden again.
                this.dgvInventory.ShowAutoSummary = true;
                this.dgvInventory.CalculateAutoSummary();
                this.CalculateTotal();
                this.dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception)
            {
            }
        }

        private void SetPanelBatch()
        {
            // Defaults the expiry date to the software date plus 20 years and the manufacture date
            // to 10 years before it, so an untouched batch shows neither date as limiting. Focus
            // then goes to the batch number box.
            this.dtpExpDate.Value = Convert.ToDateTime(General.SoftwareDate.Date.AddYears(20));
            this.dtpMfr.Value = Convert.ToDateTime(General.SoftwareDate.Date.AddYears(-10));
            this.txtBatchNo.Select();
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            // Leaving the prefix box recomputes the next voucher number for the new prefix.
            this.GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true only when a header row is found and its InvTransMasterID is above zero. An
        /// unknown LoadVType leaves data as an empty DataSet, so the method returns false.
        /// Exceptions thrown by the load calls before the try block are not caught here.
        /// </summary>
        private bool LoadInvTransMaster(string LoadVType = "PI")
        {
            // The order number is read before ClearControls wipes the boxes. When it is empty, the
            // purchase order number box is used instead.
            string partyOrderNo = this.txtOrderNo.Text;
            if (partyOrderNo == "")
            {
                partyOrderNo = this.txtPurchaseOrderNumber.Text;
            }
            // PDTInvTransMasterID is saved and restored around ClearControls(false), so the
            // "InvTransMasterID" path below still has the ID to load.
            long taskMasterID = PDTInvTransMasterID;

            var Rows = dgvInventory.Rows.Count;
            ClearControls(false);
            Rows = dgvInventory.Rows.Count;
            PDTInvTransMasterID = taskMasterID;
            dgvInventory.ClearGridView();
            Rows = dgvInventory.Rows.Count;

            // Reset first, so a failed or empty load leaves no ID from an earlier record.
            this.InvTransMasterID = 0L;
            DataSet data = new DataSet();
            InventoryTransactionMaster invTransMaster = new InventoryTransactionMaster();

            // "PI" looks up a PO voucher whose number is the saved order number, using the current
            // prefix and an empty form type. The order number is written back into its box after
            // the clear.
            if (LoadVType == "PI")
            {
                invTransMaster.VoucherNumber = partyOrderNo;
                this.txtOrderNo.Text = partyOrderNo;
                invTransMaster.VoucherPrefix = this.txtVrPrefix.Text;
                invTransMaster.VoucherType = "PO";
                invTransMaster.VoucherForm = "";
                // The log entry uses txtVrNumber as it reads after ClearControls has run.
                General.SaveUserActions("Load " + this.VOUCHERTYPE + " Form " + this.FORMTYPE + " VoucherNo " + this.txtVrPrefix.Text + this.txtVrNumber.Text, ZenbeVia.General.UserAction.Open, this.VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);

                data = invTransMaster.LoadInvTransactionMasterByVouchNo(false, 0);
            }
            else if (LoadVType == "PBI")
            {
                // "PBI" looks up this form's own voucher type and form type by the voucher number
                // now in the box.
                invTransMaster.VoucherNumber = this.txtVrNumber.Text;
                invTransMaster.VoucherPrefix = this.txtVrPrefix.Text;
                invTransMaster.VoucherType = this.VOUCHERTYPE;
                invTransMaster.VoucherForm = this.FORMTYPE;
                General.SaveUserActions("Load " + VOUCHERTYPE + " Form " + FORMTYPE + " VoucherNo " + this.txtVrPrefix.Text + this.txtVrNumber.Text, ZenbeVia.General.UserAction.Open, this.VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);
                data = invTransMaster.LoadInvTransactionMasterByVouchNo(false, 0);
            }
            else if (LoadVType == "InvTransactionMasterID")
            {
                data = invTransMaster.LoadInvTransactionMasterByMasterID(this.PDTInvTransMasterID);
            }
            try
            {
                // Only the first row of the first table is used. A conversion failure in any field
                // below jumps to the catch and returns false, leaving the controls partly filled.
                if (data.Tables.Count > 0 && data.Tables[0].Rows.Count > 0)
                {
                    this.InvTransMasterID = long.Parse(data.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    this.cbEmployee.SelectedValue = data.Tables[0].Rows[0]["EmployeeLedgerID"].ToString();
                    this.cbPriceCategory.SelectedValue = data.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    this.cbParty.SelectedValue = data.Tables[0].Rows[0]["PartyLedgerID"].ToString();
                    this.dtpTransDate.Value = Convert.ToDateTime(data.Tables[0].Rows[0]["TransDate"].ToString());
                    this.txtPartyName.Text = data.Tables[0].Rows[0]["PartyName"].ToString();
                    this.txtAddress.Text = data.Tables[0].Rows[0]["Address"].ToString();
                    this.txtRefNo.Text = data.Tables[0].Rows[0]["RefNo"].ToString();
                    this.dtpRefDate.Value = Convert.ToDateTime(data.Tables[0].Rows[0]["RefDate"].ToString());
                    this.OldLedgerID = Convert.ToInt64(data.Tables[0].Rows[0]["PartyLedgerID"].ToString());
                    this.txtRemarks.Text = data.Tables[0].Rows[0]["Remarks"].ToString();
                    if (LoadVType == "PI")
                    {
                        this.IsInvoiced = Convert.ToBoolean(data.Tables[0].Rows[0]["IsInvoiced"].ToString());
                    }
                    this.txtBillDiscount.Text = data.Tables[0].Rows[0]["BillDiscount"].ToString();
                    this.txtCashPaid.Text = data.Tables[0].Rows[0]["BillCashPaid"].ToString();
                    this.txtAdditionalAmount.Text = General.Val(data.Tables[0].Rows[0]["AdditionalAmount"]).ToString(General.GetNumericFormat());
                    this.dtpDespatch.Value = Convert.ToDateTime(data.Tables[0].Rows[0]["DespatchDate"].ToString());
                    this.txtDespatchNo.Text = data.Tables[0].Rows[0]["DespatchNo"].ToString();
                    // Prefixing "0" turns an empty or null value into 0, while "12" becomes "012",
                    // which is 12; the same trick applies to currency, exchange rate ("01.5" is
                    // 1.5), deliveryman and vehicle.
                    this.cbDriver.SelectedValue = Convert.ToInt32("0" + data.Tables[0].Rows[0]["DriverID"].ToString());
                    this.txtOrderNo.Text = data.Tables[0].Rows[0]["OrderNo"].ToString();
                    this.dtpOrder.Value = Convert.ToDateTime(data.Tables[0].Rows[0]["OrderDate"].ToString());
                    this.txtQuotationNo.Text = data.Tables[0].Rows[0]["QuotationNo"].ToString();
                    this.dtpQuotation.Value = Convert.ToDateTime(data.Tables[0].Rows[0]["QuotationDate"].ToString());
                    // A currency ID of 0 or less clears the currency selection instead of
                    // selecting a missing item.
                    if (Convert.ToInt32("0" + data.Tables[0].Rows[0]["CurrencyID"].ToString()) > 0)
                    {
                        this.cbCurrency.SelectedValue = Convert.ToInt32(data.Tables[0].Rows[0]["CurrencyID"].ToString());
                    }
                    else
                    {
                        this.cbCurrency.SelectedIndex = -1;
                    }
                    this.txtExchangeRate.Text = Convert.ToDouble("0" + data.Tables[0].Rows[0]["ExchangeRate"].ToString()).ToString(General.GetNumericFormat());
                    this.txtPINo.Text = data.Tables[0].Rows[0]["PINo"].ToString();
                    this.dtpPurchase.Value = Convert.ToDateTime(data.Tables[0].Rows[0]["PurchaseDate"].ToString());
                    this.txtDeliveryNo.Text = data.Tables[0].Rows[0]["DeliveryNo"].ToString();
                    this.dtpDelivery.Value = Convert.ToDateTime(data.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    this.cbDeliveryman.SelectedValue = Convert.ToInt32("0" + data.Tables[0].Rows[0]["DeliverymanID"].ToString());
                    this.txtGatePassNo.Text = data.Tables[0].Rows[0]["GatePassNo"].ToString();
                    this.dtpDueDate.Value = Convert.ToDateTime(data.Tables[0].Rows[0]["DueDate"].ToString());
                    this.cbVehicle.SelectedValue = Convert.ToInt32("0" + data.Tables[0].Rows[0]["VehicleID"].ToString());
                    this.txtSalesmanInc.Text = data.Tables[0].Rows[0]["SalesManInc"].ToString();
                    this.cbWarehouse.SelectedValue = data.Tables[0].Rows[0]["WarehouseID"].ToString();
                    this.isPostedTransaction = Convert.ToBoolean(data.Tables[0].Rows[0]["IsPosted"].ToString());
                    this.IsInvoiced = Convert.ToBoolean(data.Tables[0].Rows[0]["IsInvoiced"].ToString());
                    // A row with an ID of 0 or less makes the method return false without loading
                    // the details.
                    if (this.InvTransMasterID > 0L)
                    {
                        // When the record's voucher type matches this form's, it is an existing
                        // note opened for viewing. Save is turned off, edit, delete and print are
                        // turned on, rights are applied and the controls are locked.
                        if (data.Tables[0].Rows[0]["VoucherType"].ToString() == this.VOUCHERTYPE)
                        {
                            this.btnSave.Enabled = false;
                            this.btnEdit.Enabled = true;
                            this.btnDelete.Enabled = true;
                            this.btnPrint.Enabled = true;
                            this.SetUserRights();
                            this.DisableControls();
                            if (this.isPostedTransaction)
                            {
                                this.lblPosted.Visible = true;
                                this.lblPosted.Text = "P O S T E D";
                            }
                        }
                        else
                        {
                            // A record of another type, such as the PO loaded by "PI", becomes the
                            // starting point for a new entry. Save then depends on the add right
                            // and isEdit is cleared.
                            this.btnSave.Enabled = UserRights.HasAddRight(this.FormCode);
                            this.isEdit = false;
                        }
                        // When this setting is off, save, edit and delete are all disabled,
                        // overriding both branches above.
                        if (!MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            this.btnSave.Enabled = false;
                            this.btnEdit.Enabled = false;
                            this.btnDelete.Enabled = false;
                        }

                        if (this.isPostedTransaction)
                        {
                            this.lblPosted.Visible = true;
                            this.lblPosted.Text = "P O S T E D";
                        }
                        // Details are loaded after the header, so InvTransMasterID is already set
                        // for the detail lookup.
                        this.loadInvTransactionDetails("");
                        if (AccountsSettings.MaintainBillwiseAccount)
                        {
                            // Bill-wise data is keyed by this master ID and by the party ledger
                            // held in OldLedgerID.
                            this.DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(this.InvTransMasterID, this.OldLedgerID);
                        }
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
    }
}
