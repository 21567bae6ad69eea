/*
 * Removes line items from the sales invoice grid and loads privilege card details into the form.
 * DeleteRow can ask for confirmation first. It can log a detailed-edit entry, then reverses any
 * scheme offer tied to the row through its OrgBarcode marker. After that it removes the row,
 * appends a blank row, renumbers row headers and recomputes totals. DeleteRowOnAutoQtyInc repeats
 * only that final removal-and-recalculation step. LoadProductsByQRCode feeds each long line of
 * scanned text into successive grid rows, and the two card loaders fill the card and balance text
 * boxes and reset PrivilageCardID from the looked-up record.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex;
using System.Security;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using IxdeNex.Masters;
using TaxProEInvoice;
using System.ServiceProcess;
using Microsoft.AspNet.SignalR.Client;
using System.Net.Http;
using TaxProEWB;
using DevExpress.Data.Filtering;
using CheckState = System.Windows.Forms.CheckState;
using DevExpress.XtraPrinting;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Other Procedures
        /// <summary>
        /// // Deleting Row
        /// </summary>
        /// <Param=Row></Param>
        private void DeleteRow(int Row)
        {
            // The confirmation is only asked when the checkbox is ticked; answering No leaves the
            // grid untouched.
            if (chkAskConfirmationForRemoveitem.Checked)
            {
                if (General.ShowMessageBox("Are You Sure To Delete Selected Item(s)?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }

            try
            {
                // The detailed-edit entry is only written when the setting allows it and the form
                // is in detailed mode, and only for rows with a non-empty barcode.
                if (InventorySettings.AllowSalesDetailedEdit && IsSalesDetailed)
                {
                    try
                    {
                        if (dgvInventory.CurrentRow.Cells["Barcode1"].FormattedValue.ToString() != "")
                        {                      
                                decimal Stock, stock;
                                // Every value here is read from dgvInventory.CurrentRow, not from
                                // Row, so the entry describes whichever row holds focus.
                                ZenbeVia.SalesDetailEdit sd = new ZenbeVia.SalesDetailEdit();

                                sd.Barcode = dgvInventory.CurrentRow.Cells["Barcode1"].FormattedValue.ToString();
                                sd.code = dgvInventory.CurrentRow.Cells["V01"].FormattedValue.ToString();

                                sd.Product = dgvInventory.CurrentRow.Cells["Product"].FormattedValue.ToString();
                                sd.ProductId = Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductId"].FormattedValue);
                                sd.ItemBatchID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["ItemBatchID"].FormattedValue);

                                sd.Unit = dgvInventory.CurrentRow.Cells["Unit"].FormattedValue.ToString();
                                sd.UnitId = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitId"].FormattedValue);
                                // Prefixing "0" turns an empty cell into "0", giving 0, while "12"
                                // becomes "012", which still converts to 12.
                                sd.BrandId = Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["BrandId"].FormattedValue?.ToString());
                                sd.Brand = dgvInventory.CurrentRow.Cells["Brand"].FormattedValue.ToString();
                                sd.Size = dgvInventory.CurrentRow.Cells["Size"].FormattedValue.ToString();
                                sd.BatchNo = dgvInventory.CurrentRow.Cells["BatchNo"].FormattedValue.ToString();

                                sd.Qty = Convert.ToDecimal("0" + dgvInventory.CurrentRow.Cells["Qty"].FormattedValue?.ToString());
                                sd.Cost = Convert.ToDecimal("0" + dgvInventory.CurrentRow.Cells["Cost"].FormattedValue?.ToString());
                                sd.SalesPrice = Convert.ToDecimal("0" + dgvInventory.CurrentRow.Cells["SalesPrice"].FormattedValue?.ToString());
                                sd.MRP = Convert.ToDecimal("0" + dgvInventory.CurrentRow.Cells["MRP"].FormattedValue?.ToString());
                                sd.UnitPrice = Convert.ToDecimal("0" + dgvInventory.CurrentRow.Cells["UnitPrice"].FormattedValue?.ToString());

                                Stock = Convert.ToDecimal(dgvInventory.CurrentRow.Cells["Stock1"].FormattedValue);
                                // The stored stock adds the row's quantity back to the shown
                                // stock, e.g. Stock1 of 10 with Qty 3 gives 13.
                                stock = Stock + sd.Qty;

                                sd.stock = stock;

                                sd.VoucherType = this.VOUCHERTYPE;
                                // An empty voucher number text becomes "0", so VoucherNumber is 0
                                // rather than a conversion error.
                                sd.VoucherNumber = Convert.ToInt64("0" + this.txtVrNumber.Text);

                                sd.InsertSalesDetiledEdit();

                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while logging only shows this message; the row is still
                        // deleted below.
                        General.ShowMessageBox("Sales Detailed Not Inserted", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                // OrgBarcode "#" marks an exact-quantity-limit scheme row; its reversal is skipped
                // for consolidated orders.
                if (InventorySettings.MaintainSchemes == true && dgvInventory.Rows[Row].Cells["OrgBarcode"].Value.ToString().Equals("#") && IsConsoldateSO == false)
                {
                    this.RemoveApplyExactQtyLimit(Row, Convert.ToDouble(dgvInventory.Rows[Row].Cells["Qty"].FormattedValue), dgvInventory.Rows[Row].Cells["ProductId"].FormattedValue.ToString());
                }

                // A "##" marker selects the cash-discount offer, which is reversed using the row's
                // barcode rather than its product id.
                if (InventorySettings.MaintainSchemes == true && dgvInventory.Rows[Row].Cells["OrgBarcode"].Value.ToString().Equals("##") )
                {
                    this.RemoveCashDiscountOffer(Row, Convert.ToDouble(dgvInventory.Rows[Row].Cells["Qty"].FormattedValue), dgvInventory.Rows[Row].Cells["Barcode1"].FormattedValue.ToString());
                }

                // For "B1G1" rows, EnableMultiFOC chooses between the single and the multiple
                // free-item reversal; exactly one of these two branches runs.
                if (InventorySettings.MaintainSchemes == true && InventorySettings.EnableMultiFOC == false && dgvInventory.Rows[Row].Cells["OrgBarcode"].Value.ToString().Equals("B1G1"))
                {
                    this.RemoveBuyoneGetOne(Row, Convert.ToDouble("" + dgvInventory.Rows[Row].Cells["Qty"].FormattedValue));
                }
                if (InventorySettings.MaintainSchemes == true && InventorySettings.EnableMultiFOC== true && dgvInventory.Rows[Row].Cells["OrgBarcode"].Value.ToString().Equals("B1G1"))
                {
                    this.RemoveBuyoneGetMulti(Row, Convert.ToDouble("" + dgvInventory.Rows[Row].Cells["Qty"].FormattedValue));
                }


                // The slab check runs before the row is removed, so its code and SlNo can still be
                // read; it is skipped while quantitySlabFlag is set.
                if (InventorySettings.EnableQtySlabOffer &&
                    new Products().CheckProductQtySlabOffer(Convert.ToInt64(dgvInventory.Rows[Row].Cells["V01"].Value),Convert.ToInt32(dgvInventory.Rows[Row].Cells["SlNo"].Value)) > 0 && !quantitySlabFlag)
                {
                    CheckQtySlabOffers(true, Row);
                }

                // Removing and then adding a row keeps the grid's row count constant, so a blank
                // entry row stays at the end.
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add();

                // Headers are renumbered from the deleted position downward, 1-based, so index 2
                // shows "3"; the loop stops at the first row whose V01 is empty.
                for (int Index = Row; Index < dgvInventory.Rows.Count; Index++)
                {
                    if (dgvInventory.Rows[Index].Cells["V01"].FormattedValue.ToString() == "")
                        break;
                    dgvInventory.Rows[Index].HeaderCell.Value = (Index + 1).ToString();
                }

                // Focus returns to the same row index, which now holds the row that was below, or
                // the blank row.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The auto summary is switched on only long enough to compute it and run
                // CalculateTotal, then hidden again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Used when a quantity is folded into another row, so it skips confirmation, the
        /// detailed-edit log and all scheme reversals.
        /// </summary>
        private void DeleteRowOnAutoQtyInc(int Row)
        {
            dgvInventory.Rows.RemoveAt(Row);
            dgvInventory.Rows.Add();

            for (int Index = Row; Index < dgvInventory.Rows.Count; Index++)
            {
                if (dgvInventory.Rows[Index].Cells["V01"].FormattedValue.ToString() == "")
                    break;
                dgvInventory.Rows[Index].HeaderCell.Value = (Index + 1).ToString();
            }

            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();

            CalculateTotal();
            dgvInventory.ShowAutoSummary = false;
        }

        /// <summary>
        /// //Load Products By Scanner
        /// </summary>
        /// <Param=QRCode></Param>
        private void LoadProductsByQRCode(string QRCode)
        {
            // Splitting on '\r' leaves a leading '\n' on later parts, e.g. "A\r\nB" gives "A" and
            // "\nB"; the Trim below removes it.
            string[] QrC = QRCode.Split('\r');
            int QrCount = QrC.Length;
            int ProductCount = 0;
            string BarcodeString = "";
            if (QrC.Length > 0)
            {
                try
                {
                    int RowIndes = dgvInventory.CurrentRow.Index;

                    for (int i = 0; i < QrCount; i++)
                    {
                        BarcodeString = QrC[i].ToString().Replace('\r', ' ');
                        BarcodeString = BarcodeString.Trim();
                        // Only trimmed lines longer than 13 characters count as codes; shorter
                        // lines are skipped and do not advance ProductCount.
                        if (BarcodeString.Length > 13)
                        {
                            // Each accepted code goes into the next row below the starting row,
                            // and the current cell is moved there before
                            // LoadProductDetailsByAutoBarcode runs.
                            dgvInventory.Rows[RowIndes + ProductCount].Cells["Barcode1"].Value = BarcodeString;
                            dgvInventory.CurrentCell = dgvInventory.Rows[RowIndes + ProductCount].Cells[dgvInventory.Columns["Barcode1"].Index];
                            ProductCount++;
                            LoadProductDetailsByAutoBarcode(false, false);
                        }
                    }
                    // Focus then moves to the V01 column of the row just after the last loaded
                    // code; any exception, such as running past the last row, is silently ignored.
                    if (ProductCount > 0)
                    {
                        dgvInventory.CurrentCell = dgvInventory.Rows[RowIndes + ProductCount].Cells[dgvInventory.Columns["V01"].Index];

                    }

                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// //Load Previous Privilege Card Balance
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            System.Data.DataSet tempDataSet = new System.Data.DataSet();
            try
            {
                // The lookup uses the current PrivilageCardID; if it returns no rows, every field
                // keeps its previous value.
                tempDataSet = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);

                if (tempDataSet.Tables[0].Rows.Count > 0)
                {
                    double Amount = 0d;

                    txtCardNo.Text = tempDataSet.Tables[0].Rows[0]["PCardNo"].ToString();
                    txtPCardCustomer.Text = tempDataSet.Tables[0].Rows[0]["CustomerName"].ToString();
                    txtPCardAddress.Text = tempDataSet.Tables[0].Rows[0]["Address"].ToString();
                    txtPCardMobileNo.Text = tempDataSet.Tables[0].Rows[0]["MobileNo"].ToString();
                    // The previous balance is the ledger amount plus PrevBalance, e.g. 250 and 100
                    // give 350.
                    Amount = ZenbeVia.General.Val(tempDataSet.Tables[0].Rows[0]["LdgrAmount"].ToString());
                    Amount += ZenbeVia.General.Val(tempDataSet.Tables[0].Rows[0]["PrevBalance"].ToString());
                    txtPrevOldBalance.Text = Amount.ToString();

                    // The card holder's name, address and mobile number are also copied into the
                    // invoice party fields.
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    // PrivilageCardID is overwritten with the record's SrNo, so later calls use
                    // the id returned by the lookup.
                    PrivilageCardID = Convert.ToInt32(tempDataSet.Tables[0].Rows[0]["SrNo"].ToString());
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// // Loads the privilage card details.
        /// </summary>
        /// <Param=CardNumber></Param>
        private void LoadPrivilageCardDetails(string CardNumber)
        {
            System.Data.DataSet tempDataSet = new System.Data.DataSet();
            try
            {
                // The search covers all branches by card number; unlike the holder loader, it
                // leaves the party fields unchanged.
                tempDataSet = new CydaVo.Masters.PrivilageCard().LoadLoyaltyCardByCardNoAllBranch(CardNumber);

                if (tempDataSet.Tables[0].Rows.Count > 0)
                {
                    double Amount = 0d;

                    txtCardNo.Text = tempDataSet.Tables[0].Rows[0]["CardNo"].ToString();
                    txtPCardCustomer.Text = tempDataSet.Tables[0].Rows[0]["CustomerName"].ToString();
                    txtPCardAddress.Text = tempDataSet.Tables[0].Rows[0]["Address"].ToString();
                    txtPCardMobileNo.Text = tempDataSet.Tables[0].Rows[0]["MobileNo"].ToString();
                    // Here the balance is PCardAmount alone, with no ledger or previous balance
                    // added.
                    Amount = ZenbeVia.General.Val(tempDataSet.Tables[0].Rows[0]["PCardAmount"].ToString());
                    txtPrevOldBalance.Text = Amount.ToString();

                    PrivilageCardID = Convert.ToInt32(tempDataSet.Tables[0].Rows[0]["SrNo"].ToString());
                }
            }
            catch (Exception ex)
            {
            }
        }

        #endregion


    }
}
