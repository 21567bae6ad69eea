/*
 * Reloads the saved line items of a purchase transaction into the inventory grid so that an
 * existing invoice can be viewed or edited. It builds an InventoryTransactionMaster keyed by the
 * form's InvTransMasterID and picks the branch or non-branch loader. It then copies each detail
 * row column by column into dgvInventory, deriving a few amounts along the way. CalculateRowAmount
 * runs for every row, and the stored net amount is kept across that call. The grid's auto summary
 * is switched off for the fill and switched back on afterwards, with CalculateTotal run on both
 * the success and the error path. FORMTYPE and the VTT voucher type change which cells get filled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;
using System.Net.Mail;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reloads the saved line items of the transaction InvTransMasterID into dgvInventory, one
        /// grid row per detail row, then recalculates each row and the invoice totals. BranchID 0
        /// selects the overload without a branch. Any exception inside the method is caught and
        /// shown, so a bad value stops the fill at that row and the totals are still recalculated.
        /// </summary>
        private void loadInvTransactionDetails(int BranchID = 0, string Vtype = "")
        {
            // Numeric format string from General; it is used only to format the bcost cell.
            string CString = ZenbeVia.General.GetNumericFormat();

            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster itd = new InventoryTransactionMaster();

                // InvTransMasterID is the only key the loaders receive, so it must already hold
                // the transaction to reload before this method is called.
                itd.InvTransactionMasterID = InvTransMasterID;
                if (BranchID == 0)
                {
                    ds = itd.LoadInvTransactionDetailsInvTransactionMasterID();
                }
                else
                {
                    ds = itd.LoadInvTransactionDetailsInvTransactionMasterID(BranchID);
                }
                // The summary stays off while cells are written, so it is computed once at the end
                // instead of reflecting a half-filled grid.
                dgvInventory.ShowAutoSummary = false;
                // Adds the detail count plus 10 empty rows; 3 detail rows gives 13 new rows, with
                // 10 left blank for entry. The loop writes to indexes 0 and up, so the grid must
                // be empty beforehand or existing rows are overwritten.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count + 10);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {

                    // The header shows a 1-based line number: i = 0 displays "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["sno"].Value = ds.Tables[0].Rows[i]["SNo"].ToString();
                    dgvInventory.Rows[i].Cells["productid"].Value = ds.Tables[0].Rows[i]["productid"].ToString();
                    dgvInventory.Rows[i].Cells["particulars"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["taxtype"].Value = ds.Tables[0].Rows[i]["BatchNo"].ToString();
                    dgvInventory.Rows[i].Cells["Barcode"].Value = ds.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells["UnitDesc"].Value = ds.Tables[0].Rows[i]["UnitDesc"].ToString();
                    dgvInventory.Rows[i].Cells["Screen"].Value = ds.Tables[0].Rows[i]["ScreenID"].ToString();
                    dgvInventory.Rows[i].Cells["colBatchID"].Value = ds.Tables[0].Rows[i]["BatchID"].ToString();
                    dgvInventory.Rows[i].Cells["Quantity"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Quantity"].ToString()),4).ToString();
                    dgvInventory.Rows[i].Cells["scannedqty"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["TotalQuantity"].ToString()),4).ToString();
                    dgvInventory.Rows[i].Cells["exceedquantity"].Value = ds.Tables[0].Rows[i]["ToPurchase"].ToString();
                    dgvInventory.Rows[i].Cells["mcost"].Value = ds.Tables[0].Rows[i]["PriceWithoutTax"].ToString();
                    dgvInventory.Rows[i].Cells["unit"].Value = ds.Tables[0].Rows[i]["unit"].ToString();
                    dgvInventory.Rows[i].Cells["bcost"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["PriceWithTax"].ToString()).ToString(CString);
                    // colCONVAMT is the product of the two cell strings just written, read back
                    // through Val. For example, scannedqty 2.5 and bcost 40.00 gives 100.
                    dgvInventory.Rows[i].Cells["colCONVAMT"].Value = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["scannedqty"].Value.ToString()) * ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["bcost"].Value.ToString());
                    dgvInventory.Rows[i].Cells["Rate"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["Rate"].ToString()));
                    // Only the VTT voucher type copies the formatted rate into the cell's Tag as
                    // well. For other types the Tag is left as it was.
                    if (Vtype == "VTT")
                    {
                        dgvInventory.Rows[i].Cells["Rate"].Tag = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["Rate"].ToString()));
                    }

                    dgvInventory.Rows[i].Cells["netamount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["Net"].ToString()));
                    // The net amount ends as Net minus Discount, unformatted; Net 500 and Discount
                    // 20 give "480". This is the value preserved around CalculateRowAmount below.
                    dgvInventory.Rows[i].Cells["netamount"].Value = ((ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Net"].ToString())) - ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Discount"].ToString())).ToString();
                    dgvInventory.Rows[i].Cells["ExpiryDate"].Value = ds.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells["VariableRate"].Value = ds.Tables[0].Rows[i]["VariableRate"].ToString();
                    dgvInventory.Rows[i].Cells["colHSN"].Value = ds.Tables[0].Rows[i]["HSNCode"].ToString();
                    // The free flag is reset to "0" for every loaded row; the free quantity itself
                    // goes into colFreeQty.
                    dgvInventory.Rows[i].Cells["colFree"].Value = "0";
                    dgvInventory.Rows[i].Cells["Discount"].Value = ds.Tables[0].Rows[i]["Discount"].ToString();
                    dgvInventory.Rows[i].Cells["TaxPercentage"].Value = ds.Tables[0].Rows[i]["TaxPercentage"].ToString();
                    if (ds.Tables[0].Rows[i]["TaxPercentage"].ToString() == "")
                    {
                        dgvInventory.Rows[i].Cells["TaxPercentage"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                    }
                    dgvInventory.Rows[i].Cells["ExciseDuty"].Value = ds.Tables[0].Rows[i]["ExciseDuty"].ToString();
                    // colAmount is the total quantity times the per-unit discount, so 4 × 2.5
                    // gives 10.
                    dgvInventory.Rows[i].Cells["colAmount"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["TotalQuantity"].ToString()) * Convert.ToDouble(ds.Tables[0].Rows[i]["Discount"].ToString());
                    dgvInventory.Rows[i].Cells["DiscountPercentage"].Value = ds.Tables[0].Rows[i]["DiscountPercentage"].ToString();
                    dgvInventory.Rows[i].Cells["colFreeQty"].Value = ds.Tables[0].Rows[i]["FreeQty"].ToString();
                    dgvInventory.Rows[i].Cells["discountamount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["DiscountAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["colNetAmount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["NetValue"].ToString()));

                    if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["discountamount"].Value) == 0)
                        dgvInventory.Rows[i].Cells["discountamount"].Value = ds.Tables[0].Rows[i]["DisplayQuantity"].ToString();

                    dgvInventory.Rows[i].Cells["MFDt"].Value = ds.Tables[0].Rows[i]["ManDateOfMFG"].ToString();
                    dgvInventory.Rows[i].Cells["MRP"].Value = ds.Tables[0].Rows[i]["MRP"].ToString();
                    dgvInventory.Rows[i].Cells["upqty"].Value = Convert.ToDouble(ds.Tables[0].Rows[i]["upqty"].ToString()) * Convert.ToDouble(ds.Tables[0].Rows[i]["UniqueKey"].ToString());
                    dgvInventory.Rows[i].Cells["colExpiry"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["Expiry"].ToString()).ToShortDateString();
                    dgvInventory.Rows[i].Cells["colMfd"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["MfgDate"].ToString()).ToShortDateString();
                    dgvInventory.Rows[i].Cells["UnitDesc"].Value = ds.Tables[0].Rows[i]["UnitDesc"].ToString();
                    dgvInventory.Rows[i].Cells["MRPRate"].Value = ds.Tables[0].Rows[i]["ProductMRP"].ToString();
                    dgvInventory.Rows[i].Cells["ISSeries"].Value = ds.Tables[0].Rows[i]["isSeries"].ToString();
                    dgvInventory.Rows[i].Cells["colCess"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["CessAmount"].ToString()));
                    dgvInventory.Rows[i].Cells["colCessPercentage"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["CessPercentage"].ToString()));
                    dgvInventory.Rows[i].Cells["colAddCess"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["AdditionalCess"].ToString()));
                    dgvInventory.Rows[i].Cells["colTaxAmount"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["TaxAmount"].ToString()));
                    // Only the PI form type reads the reference number and quantity from the data.
                    // Every other form type gets the fixed strings "0" and "0.00".
                    if (FORMTYPE == "PI")
                    {
                        dgvInventory.Rows[i].Cells["colRefNo"].Value = ds.Tables[0].Rows[i]["RefNo"].ToString();
                        dgvInventory.Rows[i].Cells["colRefQty"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["RefQty"].ToString()));
                    }
                    else
                    {
                        dgvInventory.Rows[i].Cells["colRefNo"].Value = "0";
                        dgvInventory.Rows[i].Cells["colRefQty"].Value = "0.00";
                    }
                    dgvInventory.Rows[i].Cells["LandingCost"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["LandingCost"].ToString()));
                    dgvInventory.Rows[i].Cells["colOtherCharges"].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["OtherCharges"].ToString()));
                    dgvInventory.Rows[i].Cells["ProductCode"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["particulars1"].Value = ds.Tables[0].Rows[i]["ProductDescription"].ToString();
                    dgvInventory.Rows[i].Cells["OE"].Value = ds.Tables[0].Rows[i]["OE"].ToString();
                    dgvInventory.Rows[i].Cells["colD"].Value = ds.Tables[0].Rows[i]["PriceWithoutTax2"].ToString();
                    dgvInventory.Rows[i].Cells["colU"].Value = ds.Tables[0].Rows[i]["PriceWithTax2"].ToString();
                    dgvInventory.Rows[i].Cells["Remarks"].Value = ds.Tables[0].Rows[i]["Remarks"].ToString();
                    dgvInventory.Rows[i].Cells["colSerialNo"].Value = ds.Tables[0].Rows[i]["SerialNo"].ToString();
                    dgvInventory.Rows[i].Cells["Location"].Value = ds.Tables[0].Rows[i]["Location"].ToString();
                    dgvInventory.Rows[i].Cells["colWarehouse"].Value = ds.Tables[0].Rows[i]["WarehouseID"].ToString();
                    dgvInventory.Rows[i].Cells["colSize"].Value = ds.Tables[0].Rows[i]["Size"].ToString();
                    dgvInventory.Rows[i].Cells["Colour"].Value = ds.Tables[0].Rows[i]["Colour"].ToString();
                    dgvInventory.Rows[i].Cells["Brand"].Value = ds.Tables[0].Rows[i]["Brand"].ToString();
                   
                    // The selling price is filled only when its column is visible. It starts as
                    // the discountamount cell and is replaced by the product's price for this
                    // row's unit when that lookup returns a positive value. This costs one
                    // Products lookup per row.
                    if(dgvInventory.Columns["colSELLINGPRICE"].Visible)
                    {
                        dgvInventory.Rows[i].Cells["colSELLINGPRICE"].Value = dgvInventory.Rows[i].Cells["discountamount"].Value;
                        double unitPrice = 0;
                        unitPrice = new Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.Rows[i].Cells["productid"].Value), Convert.ToInt32(dgvInventory.Rows[i].Cells["unit"].Value));
                        if (unitPrice > 0)
                        {
                            dgvInventory.Rows[i].Cells["colSELLINGPRICE"].Value = unitPrice;
                        }
                    }

                    // CategoryName has its own try block, so a missing column or a bad value
                    // leaves just this cell unset while the rest of the row continues.
                    try
                    {
                        dgvInventory.Rows[i].Cells["CategoryName"].Value = ds.Tables[0].Rows[i]["CategoryName"].ToString();
                    }
                    catch (Exception ex)
                    {

                    }
                    // The freight cell keeps FreightAmount in its Tag and shows LandingCostWT as
                    // its value. It also has its own try, so either failing does not stop the row.
                    try
                    {
                        dgvInventory.Rows[i].Cells["FreightAmount"].Tag = ds.Tables[0].Rows[i]["FreightAmount"].ToString();
                        dgvInventory.Rows[i].Cells["FreightAmount"].Value = ds.Tables[0].Rows[i]["LandingCostWT"].ToString();
                    }
                    catch (Exception ex)
                    {

                    }
                    // Every loaded row starts with no short/excess marking and with Category set
                    // to "True".
                    dgvInventory.Rows[i].Cells["colShortExcess"].Value = "";
                    dgvInventory.Rows[i].Cells["IsShortExcess"].Value = "False";
                    dgvInventory.Rows[i].Cells["Category"].Value = "True";
                    // The Net minus Discount value is saved before CalculateRowAmount and written
                    // back afterwards. Whatever that call puts in netamount is therefore replaced
                    // by the stored figure.
                    string Desc = dgvInventory.Rows[i].Cells["netamount"].Value.ToString();
                    CalculateRowAmount(i);
                    dgvInventory.Rows[i].Cells["netamount"].Value = Desc;
                }
                // Once all rows are in, the summary is enabled and recomputed a single time,
                // followed by the invoice totals.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
                // The error path performs the same recalculation, so totals cover the rows filled
                // before the failure, and then it shows the exception message.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
