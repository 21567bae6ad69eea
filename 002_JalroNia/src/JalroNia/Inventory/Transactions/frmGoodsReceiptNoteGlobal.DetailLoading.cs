/*
 * Fills the inventory grid of the goods receipt form with the saved detail lines of one inventory
 * transaction, and supports deleting that transaction and adding or removing grid rows from the
 * keyboard. The loader reads the lines for InvTransMasterID into a DataSet and copies each data
 * row into the grid row at the same index. The global-mode flag and FORMTYPE decide which extra
 * columns are filled. After every row is filled, summaries and totals are computed once. The
 * delete method and the key handler act on the same master ID and grid.
 */
#region NameSpaces
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System.Data.SqlClient;
using System.Linq;
#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Form Methods
        /// <summary>
        /// Loads the saved lines for the current InvTransMasterID into dgvInventory, so
        /// InvTransMasterID must be set before it is called. Any exception is shown in a message
        /// box, and rows filled before the failure stay in the grid.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string strNumFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsTransDetails = new DataSet();
                InventoryTransactionMaster objTrans = new InventoryTransactionMaster();
                objTrans.InvTransactionMasterID = InvTransMasterID;
                // Only the first table of the returned DataSet is read, and its row order becomes
                // the grid's row order.
                dsTransDetails = objTrans.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary is switched off while cells are written one by one, and switched
                // back on after the loop.
                dgvInventory.ShowAutoSummary = false;

                // Rows are added in one call, one per data row, so Rows[i] exists for each i in
                // the loop. With zero data rows no rows are added, since Rows.Add(int) rejects a
                // count below one.
                if (dsTransDetails.Tables[0].Rows.Count > 0)
                    dgvInventory.Rows.Add(dsTransDetails.Tables[0].Rows.Count);
                for (int i = 0; i < dsTransDetails.Tables[0].Rows.Count; i++)
                {

                    // Numbers the row header from one, so data row 0 shows as "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["colItemCode".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["ItemCode".Tl()].ToString();
                    dgvInventory.Rows[i].Cells["colBarCode".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["BarCode".Tl()].ToString();
                    dgvInventory.Rows[i].Cells["colItemDescription".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["ItemName".Tl()].ToString();
                    dgvInventory.Rows[i].Cells["colUOM".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["UnitShortName".Tl()].ToString();
                    dgvInventory.Rows[i].Cells["colQuantity".Tl()].Value = ZenbeVia.General.Round(Convert.ToDouble(dsTransDetails.Tables[0].Rows[i]["Quantity".Tl()].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["colPrice".Tl()].Value = ZenbeVia.General.Round(Convert.ToDouble(dsTransDetails.Tables[0].Rows[i]["Price".Tl()].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["colAmount".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["Amount".Tl()].ToString();
                    dgvInventory.Rows[i].Cells["colDiscPcnt".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["DiscountPctg".Tl()].ToString();
                    dgvInventory.Rows[i].Cells["colDiscountPerValue".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["DiscountAmount".Tl()].ToString();
                    dgvInventory.Rows[i].Cells["colTax".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["TaxPctg".Tl()].ToString();
                    dgvInventory.Rows[i].Cells["colTaxAmount".Tl()].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsTransDetails.Tables[0].Rows[i]["TaxAmount".Tl()].ToString()));
                    // Net amount is Amount minus TaxAmount, both parsed with Val. For example,
                    // Amount 118 and TaxAmount 18 give a net amount of 100.
                    dgvInventory.Rows[i].Cells["colNetAmount".Tl()].Value = (ZenbeVia.General.Val(dsTransDetails.Tables[0].Rows[i]["Amount".Tl()].ToString())
                                                                             - ZenbeVia.General.Val(dsTransDetails.Tables[0].Rows[i]["TaxAmount".Tl()].ToString())).ToString();


                    // In the global branch, colPackingType is written again from PackingType,
                    // which replaces this Quantity value.
                    dgvInventory.Rows[i].Cells["colPackingType".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["Quantity".Tl()].ToString();
                    dgvInventory.Rows[i].Cells["colPackingDate".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["PackingQuantity".Tl()].ToString();
                    dgvInventory.Rows[i].Cells["colInspectionDate".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["InspectionQuantity".Tl()].ToString();
                    dgvInventory.Rows[i].Cells["colMrktUOMQty".Tl()].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsTransDetails.Tables[0].Rows[i]["MrktUOMQty".Tl()].ToString()));
                    dgvInventory.Rows[i].Cells["colMrktUOMConversion".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["MrktUOMConversion".Tl()].ToString();


                    dgvInventory.Rows[i].Cells["colProductionDate".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["ProductionDate".Tl()].ToString();
                    dgvInventory.Rows[i].Cells["colShelfLife".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["ShelfLife".Tl()].ToString();

                    // The global branch runs only when the global flag is true and FORMTYPE is not
                    // empty. Otherwise the else branch fills the weight, carton and vehicle
                    // columns instead.
                    if(ZenbeVia.General.IS_APP_GLOBAL == true && FORMTYPE != "")
                    {
                       
                        dgvInventory.Rows[i].Cells["colExeColumn6".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["DiffUOMConversion".Tl()].ToString();
                        // The comparison lowercases both sides, so the match ignores case.
                        if (FORMTYPE.ToLower() == "OUTWARDCHALLAN".Tl().ToLower())
                        {
                            dgvInventory.Rows[i].Cells["colAdditionalMrktUOMConversion".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["AdditionalMrktUOMConversion".Tl()].ToString();
                            dgvInventory.Rows[i].Cells["colAboutChallanUOMQty".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["AboutChallanUOMQty".Tl()].ToString();
                            dgvInventory.Rows[i].Cells["colMrktUOM1".Tl()].Value = "OTHERS";
                            dgvInventory.Rows[i].Cells["colMrktUOM2".Tl()].Value = "ABT CHL UOM";
                            dgvInventory.Rows[i].Cells["colMrktUOM3".Tl()].Value = "1";
                            dgvInventory.Rows[i].Cells["colMrktUOM4".Tl()].Value = "1";

                        }
                        else
                        {
                            // Any other form type in global mode fills the four spare columns with
                            // voucher quantity, its unit and the two unit quantities.
                            dgvInventory.Rows[i].Cells["colExeColumn1".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["VchQty".Tl()].ToString();
                            dgvInventory.Rows[i].Cells["colExeColumn2".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["VchQtyUOM".Tl()].ToString();
                            dgvInventory.Rows[i].Cells["colExeColumn3".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["MrktUOM1Qty".Tl()].ToString();
                            dgvInventory.Rows[i].Cells["colExeColumn4".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["MrktUOM2Qty".Tl()].ToString();
                        }
                        dgvInventory.Rows[i].Cells["colRemarks".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["Remarks".Tl()].ToString();
                        dgvInventory.Rows[i].Cells["colMrktUOM1Qty".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["MrktUOM1Qty".Tl()].ToString();
                        dgvInventory.Rows[i].Cells["colMrktUOM1".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["MrktUOM1".Tl()].ToString();
                        dgvInventory.Rows[i].Cells["colMrktUOM2Qty".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["MrktUOM2Qty".Tl()].ToString();
                        dgvInventory.Rows[i].Cells["colMrktUOM2".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["MrktUOM2".Tl()].ToString();
                        dgvInventory.Rows[i].Cells["colNoOfPacks".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["NoOfPacks".Tl()].ToString();
                        dgvInventory.Rows[i].Cells["colPackingType".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["PackingType".Tl()].ToString();
                        dgvInventory.Rows[i].Cells["colOrderQty".Tl()].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsTransDetails.Tables[0].Rows[i]["OrderQty".Tl()].ToString()));
                        dgvInventory.Rows[i].Cells["colChalanQty".Tl()].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsTransDetails.Tables[0].Rows[i]["ChalanQty".Tl()].ToString()));
                        dgvInventory.Rows[i].Cells["colOrderAmt".Tl()].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsTransDetails.Tables[0].Rows[i]["OrderAmt".Tl()].ToString()));


                    }
                    else
                    {
                        // In non-global mode, the batch, lorry, invoice and consignment cells are
                        // cleared. The date and status cells get fixed default strings instead of
                        // data.
                        dgvInventory.Rows[i].Cells["colCommonData".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["CommonData".Tl()].ToString();
                        dgvInventory.Rows[i].Cells["colWtPerPack".Tl()].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsTransDetails.Tables[0].Rows[i]["WtPerPack".Tl()].ToString()));
                        dgvInventory.Rows[i].Cells["colGrossWt".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["QtyInNos".Tl()].ToString();
                        dgvInventory.Rows[i].Cells["colCartonNo".Tl()].Value = dsTransDetails.Tables[0].Rows[i]["BatchCartonNo".Tl()].ToString();
                        dgvInventory.Rows[i].Cells["colBatchCartonNo".Tl()].Value = "";
                        dgvInventory.Rows[i].Cells["colLorryNo".Tl()].Value = "";
                        dgvInventory.Rows[i].Cells["colSalesInvNo".Tl()].Value = "";
                        dgvInventory.Rows[i].Cells["colConNo".Tl()].Value = "";
                        dgvInventory.Rows[i].Cells["colConDate".Tl()].Value = "01-Jan-1900";
                        dgvInventory.Rows[i].Cells["colVehicleAdvice".Tl()].Value = "0";
                        dgvInventory.Rows[i].Cells["colVehicleAdviceDate".Tl()].Value = "01-Mar-2011";
                        dgvInventory.Rows[i].Cells["colVehicleReachedStatus".Tl()].Value = "0";
                        dgvInventory.Rows[i].Cells["colVehicleReachedDate".Tl()].Value = "01-Mar-2011";


                    }

                    // The row amount is recalculated only after all of the row's cells are set, so
                    // the calculation sees the loaded values.
                    CalculateRowAmount(true, i);
                }

                //..........sub total.........
                dgvInventory.ShowAutoSummary = true;
                // The summary and the form totals are computed once, after every row is in place,
                // rather than per row.
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();

                // When LastfreerowVchNo is positive, focus moves to the first free row. The
                // indexer takes the column first and the row second, so the focus lands in the
                // leftmost displayed column of that row.
                if (LastfreerowVchNo > 0)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

        }

        /// <summary>
        /// Deletes the whole transaction for InvTransMasterID through the master object. It returns
        /// true only when Delete reports success. Any exception is swallowed and reported as false,
        /// so callers see no message.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objInvTransMast = new InventoryTransactionMaster();
                objInvTransMast.InvTransactionMasterID = InvTransMasterID;
              
                if (objInvTransMast.Delete() == true)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


       
        #endregion

        /// <summary>
        /// Handles single-key grid editing. The check is on the key code alone and ignores
        /// modifiers, so the handler runs the same with or without Shift or Ctrl.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            // The A key inserts one empty row at the current row's index, which pushes the current
            // row down by one.
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            // The D key removes the current row, but only after the user answers Yes to the delete
            // prompt.
            if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
           
        }

    }
}
