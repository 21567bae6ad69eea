/*
 * Loads a saved sales transaction back into the touch sales form, with header values going into
 * the form's controls and line items into the dgvItems grid. A transaction can be found by table
 * and seat, by the current InvTransMasterID, or by token number and eat type. The table-and-seat
 * path fills the header itself and then hands the item rows to a separate detail loader. The
 * shared state is InvTransMasterID, dtMasterIDsToInactive and dgvItems. Each grid loader adds rows
 * and writes them by index from zero, so the grid has to be emptied before it is called.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using ZenleTo;
using System.Windows.Threading;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Functions...

        /// <summary>
        /// Returns true only when a matching master row exists and TableNumber is not empty, after
        /// handing detail loading to loadInvTransactionDetailsByTableNumberAndSeatNumber. It
        /// returns false when nothing matched, when TableNumber is empty, or when the try block
        /// throws. The lookup is keyed on table, seat, voucher prefix, voucher type, form type and
        /// the software date.
        /// </summary>
        private bool LoadInvTransMasterByTableNumberAndSeatNumber(String TableNumber, string SeatNumber)
        {
            // The form and grid are reset and InvTransMasterID is set to 0 before the lookup, so a
            // failed lookup leaves no values from the previous transaction.
            ClearControls(false, true);
            GridContentClear(ref dgvItems);
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            InventoryTransactionMaster oInvTrans = new InventoryTransactionMaster();
            oInvTrans.TableNumber = TableNumber;
            oInvTrans.SeatNumber = SeatNumber;
            oInvTrans.VoucherPrefix = this.VOUCHERPREFIX;
            oInvTrans.VoucherType = IxdeNex.SalesGlobals.STR_SALESPOS;
            oInvTrans.VoucherForm = this.FORMTYPE;
            oInvTrans.TransactionDate = General.SoftwareDate;

            // The user action is logged before the lookup, so it is recorded even when no
            // transaction matches.
            General.SaveUserActions("Changed Table to " + this.FORMTYPE + " : " + TableNumber, "Table Completed", this.FORMTYPE, "");

            ds = oInvTrans.LoadInvTransactionMasterByTableAndSeat();
            // The whole first table is kept, so every matched master row is stored here, not only
            // the row whose values fill the header.
            dtMasterIDsToInactive = ds.Tables[0];
            try
            {
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only row 0 supplies the header values; any further matched rows affect
                        // nothing but dtMasterIDsToInactive.
                        cbwaiter.SelectedValue = ds.Tables[0].Rows[0]["SalesAgentLedgerID"].ToString();
                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                        cbParty.SelectedValue = ds.Tables[0].Rows[0]["PartyLedgerID"].ToString();
                        dtpDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionDate"].ToString());
                        txtNameTbBill.Text = ds.Tables[0].Rows[0]["CustomerName"].ToString();
                        txtMobileNo.Text = ds.Tables[0].Rows[0]["CustomerMobile"].ToString();
                        // The table number goes into both ControlValue and Text of the same
                        // control.
                        txtTableNoTbBill.ControlValue = ds.Tables[0].Rows[0]["TableNumber"].ToString();
                        cbEatType.Text = ds.Tables[0].Rows[0]["EatType"].ToString();
                        txtTableNoTbBill.Text = ds.Tables[0].Rows[0]["TableNumber"].ToString();
                        txtTokenNo.Text = ds.Tables[0].Rows[0]["TokenNumber"].ToString();
                        txtSeatNo.Text = ds.Tables[0].Rows[0]["SeatNumber"].ToString();
                        // Amount columns pass through General.Val and are then formatted with the
                        // application's numeric format, while text columns are copied as they are.
                        txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["CashRecieved"]).ToString(General.GetNumericFormat());
                        txtBillDisc.Text = General.Val(ds.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                        txtAdAmt1TbBill.Text = General.Val(ds.Tables[0].Rows[0]["AdditionalCostRS"]).ToString(General.GetNumericFormat());
                        txtTaxValue.Text = General.Val(ds.Tables[0].Rows[0]["TaxValue"]).ToString(General.GetNumericFormat());
                        txtGrossTotal.Text = General.Val(ds.Tables[0].Rows[0]["TransactionNetAmount"]).ToString(General.GetNumericFormat());
                        // With an empty TableNumber the header is still filled but no items are
                        // loaded and the method returns false.
                        if (TableNumber != "")
                        {
                            loadInvTransactionDetailsByTableNumberAndSeatNumber(TableNumber, SeatNumber, 0);
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception exe)
            {
                // The exception is swallowed, so header controls set before the failure keep their
                // new values.
                return false;
            }
        }

        /// <summary>
        /// Re-enables item entry. On a KOT printing PC the delivery and out buttons stay disabled,
        /// while the dine-in and parcel buttons are enabled.
        /// </summary>
        private void EnableControls()
        {
            dgvItems.Enabled = true;
            pnlTotal.Enabled = true;
            pnlGroup.Enabled = true;
            pnlItem.Enabled = true;
            btnEatTypeDelivery.Enabled = btnEatTypeIN.Enabled = btnEatTypeOUT.Enabled = btnEatTypeParcel.Enabled = true;
            if (IsKOTPrintingPC)
                btnEatTypeDelivery.Enabled = btnEatTypeOUT.Enabled = false;
        }

        /// <summary>
        /// Turns off the grid, the panels and all four eat-type buttons; it is the reverse of
        /// EnableControls without the KOT exception.
        /// </summary>
        private void DisableControls()
        {
            dgvItems.Enabled = false;
            pnlTotal.Enabled = false;
            pnlGroup.Enabled = false;
            pnlItem.Enabled = false;
            btnEatTypeDelivery.Enabled = btnEatTypeIN.Enabled = btnEatTypeOUT.Enabled = btnEatTypeParcel.Enabled = false;
        }

        /// <summary>
        /// Loads the item rows of the transaction whose ID is in InvTransMasterID. When the query
        /// returns no rows, the grid and totals are left untouched and CalculateTotal is not
        /// called.
        /// </summary>
        private void loadInvTransactionDetails(String strDrCr = "")
        {
            String NumericFormat = General.GetNumericFormat();
            DataSet ds = new DataSet();
            try
            {
                InventoryTransactionMaster oInvTrans = new InventoryTransactionMaster();
                oInvTrans.InvTransactionMasterID = InvTransMasterID;
                ds = oInvTrans.LoadInvTransactionDetailsInvTransactionMasterID();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Auto summary is switched off while the cells are filled. It is recalculated
                    // once at the end, followed by CalculateTotal.
                    dgvItems.ShowAutoSummary = false;
                    // All rows are added in one call and then written from index 0. If the grid
                    // already held rows, those would be overwritten and the newly added rows at
                    // the end would stay blank.
                    dgvItems.Rows.Add(ds.Tables[0].Rows.Count);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // The serial number is 1-based, so the third row gets "3".
                        dgvItems.Rows[i].Cells["SLNo"].Value = (i + 1).ToString();
                        // The displayed code joins code and name with a hyphen, for example code
                        // A1 and name Tea give "A1-Tea".
                        dgvItems.Rows[i].Cells["ItemCode"].Value = ds.Tables[0].Rows[i]["ItemCode"].ToString() + '-' + ds.Tables[0].Rows[i]["ItemName"].ToString();
                        dgvItems.Rows[i].Cells["ItemName"].Value = ds.Tables[0].Rows[i]["ItemName"].ToString().Trim();
                        // This cell holds two lines: the trimmed item name, then the trimmed brand
                        // name.
                        dgvItems.Rows[i].Cells["BrandName"].Value = ds.Tables[0].Rows[i]["ItemName"].ToString().Trim() + Environment.NewLine + ds.Tables[0].Rows[i]["BrandName"].ToString().Trim();
                        dgvItems.Rows[i].Cells["ItemRemarks"].Value = ds.Tables[0].Rows[i]["ItemRemarks"].ToString();
                        dgvItems.Rows[i].Cells["BatchNumber"].Value = ds.Tables[0].Rows[i]["BatchNumber"].ToString();
                        dgvItems.Rows[i].Cells["BatchCode"].Value = ds.Tables[0].Rows[i]["BatchCode"].ToString();
                        dgvItems.Rows[i].Cells["RowIndex"].Value = ds.Tables[0].Rows[i]["RowIndex"].ToString();
                        dgvItems.Rows[i].Cells["Details"].Value = ds.Tables[0].Rows[i]["Details"].ToString();
                        // For GROUP rows the code cell is overwritten with the BrandName column
                        // instead of the code-name pair.
                        if (ds.Tables[0].Rows[i]["Details"].ToString() == "GROUP")
                        {
                            dgvItems.Rows[i].Cells["ItemCode"].Value = ds.Tables[0].Rows[i]["BrandName"].ToString();
                        }
                        // Quantity is parsed as a double and rounded to four decimals. A value
                        // that cannot be parsed throws and ends in the catch block.
                        dgvItems.Rows[i].Cells["Qty"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["ItemQty"].ToString()), 4).ToString();
                        dgvItems.Rows[i].Cells["UOM"].Value = ds.Tables[0].Rows[i]["UOMName"].ToString();
                        dgvItems.Rows[i].Cells["ItemWeight"].Value = ds.Tables[0].Rows[i]["ItemWeight"].ToString();
                        dgvItems.Rows[i].Cells["ItemRate"].Value = ds.Tables[0].Rows[i]["ItemRate"].ToString();
                        dgvItems.Rows[i].Cells["ItemDisPercent"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["DiscountPercent"].ToString()));
                        dgvItems.Rows[i].Cells["NetAmount"].Value = ds.Tables[0].Rows[i]["NetAmount"].ToString();
                        dgvItems.Rows[i].Cells["TaxAmount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["TaxAmount"].ToString()));
                        dgvItems.Rows[i].Cells["ItemMRP"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["ItemMRP"].ToString()));
                        // In global mode TaxAmount is overwritten with the raw column text in
                        // place of the formatted value. The ID, rate-per-unit, description and
                        // bill discount columns are filled only in this mode.
                        if (General.IS_APP_GLOBAL)
                        {
                            dgvItems.Rows[i].Cells["TaxAmount"].Value = ds.Tables[0].Rows[i]["TaxAmount"].ToString();
                            dgvItems.Rows[i].Cells["StockLocationID"].Value = ds.Tables[0].Rows[i]["StockLocationID"].ToString();
                            dgvItems.Rows[i].Cells["BatchID"].Value = ds.Tables[0].Rows[i]["BatchID"].ToString();
                            dgvItems.Rows[i].Cells["ItemID"].Value = ds.Tables[0].Rows[i]["ItemID"].ToString();
                            dgvItems.Rows[i].Cells["ItemRatePU"].Value = ds.Tables[0].Rows[i]["ItemRatePU"].ToString();
                            dgvItems.Rows[i].Cells["UOMID"].Value = ds.Tables[0].Rows[i]["UOMID"].ToString();
                            dgvItems.Rows[i].Cells["BrandID"].Value = ds.Tables[0].Rows[i]["BrandID"].ToString();
                            dgvItems.Rows[i].Cells["ItemDescription"].Value = ds.Tables[0].Rows[i]["ItemDescription"].ToString();
                            dgvItems.Rows[i].Cells["BillDiscount"].Value = ds.Tables[0].Rows[i]["BillDiscount"].ToString();
                        }
                    }
                    dgvItems.ShowAutoSummary = true;
                    dgvItems.CalculateAutoSummary();
                    CalculateTotal();
                }
            }
            catch (Exception exe)
            {
                // On any failure the grid is cleared rather than left half filled. Summary and
                // totals are then recomputed before the error is shown.
                GridContentClear(ref dgvItems);
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(exe.Message, "Load Items", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads item rows by token number and eat type, passing an empty third argument. Table 1
        /// of the result becomes dtMasterIDsToInactive, so the query must return at least two
        /// tables.
        /// </summary>
        private void loadInvTransactionDetailsByTOkenAndInout(String TokenNumber, String EatType)
        {
            String NumericFormat = General.GetNumericFormat();
            DataSet ds = new DataSet();
            try
            {
                InventoryTransactionMaster oInvTrans = new InventoryTransactionMaster();
                ds = oInvTrans.LoadInvTransactionDetailsByTokenNumberAndEatType(TokenNumber, EatType, "");
                // This is assigned before the row check, so it is replaced even when the token has
                // no items.
                dtMasterIDsToInactive = ds.Tables[1];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvItems.ShowAutoSummary = false;
                    dgvItems.Rows.Add(ds.Tables[0].Rows.Count);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvItems.Rows[i].Cells["SLNo"].Value = (i + 1).ToString();
                        dgvItems.Rows[i].Cells["ItemCode"].Value = ds.Tables[0].Rows[i]["ItemCode"].ToString() + '-' + ds.Tables[0].Rows[i]["ItemName"].ToString();
                        dgvItems.Rows[i].Cells["ItemName"].Value = ds.Tables[0].Rows[i]["ItemName"].ToString().Trim();
                        dgvItems.Rows[i].Cells["BrandName"].Value = ds.Tables[0].Rows[i]["ItemName"].ToString().Trim() + Environment.NewLine + ds.Tables[0].Rows[i]["BrandName"].ToString().Trim();
                        dgvItems.Rows[i].Cells["ItemRemarks"].Value = ds.Tables[0].Rows[i]["ItemRemarks"].ToString();
                        dgvItems.Rows[i].Cells["BatchNumber"].Value = ds.Tables[0].Rows[i]["BatchNumber"].ToString();
                        dgvItems.Rows[i].Cells["BatchCode"].Value = ds.Tables[0].Rows[i]["BatchCode"].ToString();
                        dgvItems.Rows[i].Cells["RowIndex"].Value = ds.Tables[0].Rows[i]["RowIndex"].ToString();
                        dgvItems.Rows[i].Cells["Details"].Value = ds.Tables[0].Rows[i]["Details"].ToString();
                        if (ds.Tables[0].Rows[i]["Details"].ToString() == "GROUP")
                        {
                            dgvItems.Rows[i].Cells["ItemCode"].Value = ds.Tables[0].Rows[i]["BrandName"].ToString();
                        }
                        // Quantity is copied as it comes, without the rounding done in
                        // loadInvTransactionDetails. This loader has no global-mode block, so the
                        // ID columns stay empty.
                        dgvItems.Rows[i].Cells["Qty"].Value = ds.Tables[0].Rows[i]["ItemQty"].ToString();
                        dgvItems.Rows[i].Cells["UOM"].Value = ds.Tables[0].Rows[i]["UOMName"].ToString();
                        dgvItems.Rows[i].Cells["ItemWeight"].Value = ds.Tables[0].Rows[i]["ItemWeight"].ToString();
                        dgvItems.Rows[i].Cells["ItemRate"].Value = ds.Tables[0].Rows[i]["ItemRate"].ToString();
                        dgvItems.Rows[i].Cells["ItemDisPercent"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["DiscountPercent"].ToString()));
                        dgvItems.Rows[i].Cells["NetAmount"].Value = ds.Tables[0].Rows[i]["NetAmount"].ToString();
                        dgvItems.Rows[i].Cells["TaxAmount"].Value =  ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["TaxAmount"].ToString()));
                        dgvItems.Rows[i].Cells["ItemMRP"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["ItemMRP"].ToString()));
                    }
                    dgvItems.ShowAutoSummary = true;
                    dgvItems.CalculateAutoSummary();
                    CalculateTotal();
                }
            }
            catch (Exception exe)
            {
                // Unlike loadInvTransactionDetails, a failure here also resets
                // dtMasterIDsToInactive to an empty table, so stale master rows are not kept.
                dtMasterIDsToInactive = new DataTable();
                GridContentClear(ref dgvItems);
                dgvItems.ShowAutoSummary = true;
                dgvItems.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(exe.Message, "Load Items", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
