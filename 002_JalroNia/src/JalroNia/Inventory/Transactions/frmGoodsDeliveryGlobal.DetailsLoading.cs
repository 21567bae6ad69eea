/*
 * Fills the delivery form's inventory grid with the saved lines of one inventory transaction,
 * chosen by the form's InvTransMasterID. loadInvTransactionDetails fetches a DataSet through
 * InventoryTransactionMaster and copies each row of its first table into the grid row with the
 * same index. For each line it also looks up the salesman through Employees. It then turns the
 * grid's auto summary back on and calls CalculateTotal. Errors in a line's lot fields or employee
 * lookup are swallowed. Any other exception stops the load, restores the summary and totals, and
 * shows the message.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ValraTo.Masters;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Method

        /// <summary>
        /// When LoadQuotation is false, the unrounded TotalQuantity text is also kept in the total
        /// quantity cell's Tag. A quotation load leaves that Tag untouched.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "", bool LoadQuotation = false)
        {
            var formatobject = General.GetNumericFormat();
            try
            {
                DataSet dsLoadInvTransactionDetails = new DataSet();
                // A single Employees object serves every line; its EmployeeID is overwritten
                // before each lookup in the loop.
                Employees objGetEmployee = new Employees();
                InventoryTransactionMaster objInvTransMasterDetail = new InventoryTransactionMaster();
                // The detail lookup is keyed on the form's InvTransMasterID, which is set on the
                // object before the load call.
                objInvTransMasterDetail.InvTransactionMasterID = InvTransMasterID;
                dsLoadInvTransactionDetails = objInvTransMasterDetail.LoadInvTransactionDetailsInvTransactionMasterID();
                // The summary stays off while cells are written one by one. It is switched back on
                // and recalculated after the loop, and also in the outer catch, so a failed load
                // does not leave it disabled.
                dgvInventory.ShowAutoSummary = false;
                // Rows.Add(count) appends all rows at once, and the loop then writes to indexes 0
                // to count-1. The grid must therefore be empty before this call, or the saved
                // lines overwrite existing rows. A delivery with no lines gives a count of 0, and
                // Rows.Add rejects that, so no rows are added in that case.
                if (dsLoadInvTransactionDetails.Tables[0].Rows.Count > 0)
                    dgvInventory.Rows.Add(dsLoadInvTransactionDetails.Tables[0].Rows.Count);
                // Table row iCounter fills grid row iCounter, so grid order follows the order of
                // the returned rows.
                for (Int32 iCounter = 0; iCounter < dsLoadInvTransactionDetails.Tables[0].Rows.Count; iCounter++)
                {
                    // The row header shows a 1-based line number, so table row 0 appears as "1".
                    dgvInventory.Rows[iCounter].HeaderCell.Value = (iCounter + 1).ToString();
                    dgvInventory.Rows[iCounter].Cells[PCode.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["InvItemCode"].ToString();
                    dgvInventory.Rows[iCounter].Cells[Product.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["InvItemName"].ToString();
                    dgvInventory.Rows[iCounter].Cells[dgvTransDocNo.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["TransDocumentNo"].ToString();
                    dgvInventory.Rows[iCounter].Cells[dgvSalesOrderDetail.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["DisplayPONo"].ToString();
                    dgvInventory.Rows[iCounter].Cells[Qty.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["Qty"].ToString();
                    dgvInventory.Rows[iCounter].Cells[Qty.Name].Value =
                         ZenbeVia.General.Round(Convert.ToDouble(dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["Qty"].ToString()), 4).ToString();

                    dgvInventory.Rows[iCounter].Cells[dgvTotalQuantityTxt.Name].Value =
                        ZenbeVia.General.Round(Convert.ToDouble(dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["TotalQuantity"].ToString()), 4).ToString();
                    if (!LoadQuotation)
                    {
                        // The Tag holds the TotalQuantity exactly as stored, while the visible
                        // value is the rounded one.
                        dgvInventory.Rows[iCounter].Cells[dgvTotalQuantityTxt.Name].Tag =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["TotalQuantity"].ToString();
                    }
                    dgvInventory.Rows[iCounter].Cells[Free.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["FreeQty"].ToString();
                    dgvInventory.Rows[iCounter].Cells[BarCode.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["BarCode"].ToString();
                    dgvInventory.Rows[iCounter].Cells[dgvBagTxt.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["BagQty"].ToString();
                    dgvInventory.Rows[iCounter].Cells[dgvPacketTxt.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["PacketQty"].ToString();
                    dgvInventory.Rows[iCounter].Cells[UnitPrice.Name].Value = ZenbeVia.General.GetFormattedValue(
                        Convert.ToDouble(dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["BaseRate"].ToString()));
                    dgvInventory.Rows[iCounter].Cells[RatePlusTax.Name].Value =
                        ZenbeVia.General.GetFormattedValue(
                            Convert.ToDouble(
                                dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["DisplayUnitPrice"].ToString()));
                    dgvInventory.Rows[iCounter].Cells[dgvSalesSpecficationNo.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["SalesSpecificationNo"].ToString();
                    dgvInventory.Rows[iCounter].Cells[Gross.Name].Value =
                        ZenbeVia.General.GetFormattedValue(
                            Convert.ToDouble(
                                dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["LineGrossValue"].ToString()));

                    // A global app with a non-empty FORMTYPE fills the CGST, SGST, IGST, cess,
                    // HSN, assessable value and tax code cells as raw text. Otherwise only UOMNo
                    // and the formatted NetValue are filled. NetValue is therefore left unset on
                    // the tax path.
                    if (General.IS_APP_GLOBAL && FORMTYPE != "")
                    {
                        dgvInventory.Rows[iCounter].Cells[CGSTPerc.Name].Value =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["CgstPercentage"].ToString();
                        dgvInventory.Rows[iCounter].Cells[CGST.Name].Value =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["CgstAmount"].ToString();
                        dgvInventory.Rows[iCounter].Cells[dgvHSNCodeTxt.Name].Value =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["HSNCode"].ToString();
                        dgvInventory.Rows[iCounter].Cells[dgvItmAssessbleAmtTxt.Name].Value =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["AssessableValue"].ToString();
                        dgvInventory.Rows[iCounter].Cells[IGSTPerc.Name].Value =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["IgstPercentage"].ToString();
                        dgvInventory.Rows[iCounter].Cells[IGST.Name].Value =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["IgstAmount"].ToString();
                        dgvInventory.Rows[iCounter].Cells[CessPerc.Name].Value =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["CessPercentage"].ToString();
                        dgvInventory.Rows[iCounter].Cells[CessAmt.Name].Value =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["CessAmount"].ToString();
                        dgvInventory.Rows[iCounter].Cells[SGSTPerc.Name].Value =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["SgstPercentage"].ToString();
                        dgvInventory.Rows[iCounter].Cells[SGST.Name].Value =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["SgstAmount"].ToString();
                        dgvInventory.Rows[iCounter].Cells[dgvTaxCodeTxt.Name].Value =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["TaxCode"].ToString();
                    }
                    else
                    {
                        dgvInventory.Rows[iCounter].Cells[dgvUOMNoTxt.Name].Value =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["UOMNo"].ToString();
                        dgvInventory.Rows[iCounter].Cells[NetValue.Name].Value =
                            ZenbeVia.General.GetFormattedValue(
                                Convert.ToDouble(
                                    dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["LineNetValue"].ToString()));
                    }

                    dgvInventory.Rows[iCounter].Cells[DiscPerc.Name].Value = ZenbeVia.General.GetFormattedValue(
                        Convert.ToDouble(dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["DiscountRate"].ToString()));
                    dgvInventory.Rows[iCounter].Cells[ProductDescription.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["ItemDescription"].ToString();
                    dgvInventory.Rows[iCounter].Cells[dgvLocationTxt.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["Location"].ToString();
                    dgvInventory.Rows[iCounter].Cells[Unit.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["UOMName"].ToString();
                    dgvInventory.Rows[iCounter].Cells[Discount.Name].Value =
                        ZenbeVia.General.GetFormattedValue(
                            Convert.ToDouble(
                                dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["LineDiscount"].ToString()));
                    dgvInventory.Rows[iCounter].Cells[dgvItemRemarksTxt.Name].Value =
                        ZenbeVia.General.GetFormattedValue(
                            Convert.ToDouble(
                                dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["ItemRemarksPercentage"].ToString()));
                    dgvInventory.Rows[iCounter].Cells[dgvExpiryDateTxt.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["ExpDate"].ToString();
                    // Status, delivery status and order type are fixed texts, not read from the
                    // data. Every loaded line starts as Pending with order type Normal.
                    dgvInventory.Rows[iCounter].Cells[dgvStatusTxt.Name].Value = "Pending";
                    dgvInventory.Rows[iCounter].Cells[dgvDeliveryStatusTxt.Name].Value = "Pending";
                    dgvInventory.Rows[iCounter].Cells[dgvOrderTypeTxt.Name].Value = "Normal";
                    dgvInventory.Rows[iCounter].Cells[BatchNo.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["BatchNo"].ToString();
                    dgvInventory.Rows[iCounter].Cells[Serial.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["SerialNo"].ToString();

                    // Any failure reading MfgDate, LotID or LotNo is swallowed. A line keeps the
                    // lot fields written before the failing step and loading moves on.
                    try
                    {
                        dgvInventory.Rows[iCounter].Cells[dgvMfgDateTxt.Name].Value =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["MfgDate"].ToString();
                        // The lot ID is kept in the Tag, while the cell displays the lot number.
                        dgvInventory.Rows[iCounter].Cells[dgvLotNoTxt.Name].Tag =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["LotID"].ToString();
                        dgvInventory.Rows[iCounter].Cells[dgvLotNoTxt.Name].Value =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["LotNo"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    //Employee
                    DataSet dsEmployee = new DataSet();
                    // The "0" prefix turns an empty or DBNull EmployeeID into "0", which gives 0.
                    // A stored "15" becomes "015", which gives 15. This conversion sits outside
                    // the try, so a failure here ends the whole load.
                    objGetEmployee.EmployeeID =
                        Convert.ToInt64("0" + dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["EmployeeID"].ToString());
                    try
                    {

                        // If the lookup returns no rows, Rows[0] throws and the catch swallows it.
                        // The code, name and Tag cells stay empty, because the Tag assignment
                        // comes after the failing read.
                        dsEmployee = objGetEmployee.LoadEmployeeById();
                        dgvInventory.Rows[iCounter].Cells[SMCode.Name].Value =
                            dsEmployee.Tables[0].Rows[0]["EmployeeCode"].ToString();
                        dgvInventory.Rows[iCounter].Cells[SalesMan.Name].Value =
                            dsEmployee.Tables[0].Rows[0]["EmployeeName"].ToString();
                        // The Tag keeps the employee ID text from the transaction row, not from
                        // the employee lookup.
                        dgvInventory.Rows[iCounter].Cells[SalesMan.Name].Tag =
                            dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["EmployeeID"].ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    // Department is written outside the employee try, so it is filled even when
                    // the salesman lookup fails.
                    dgvInventory.Rows[iCounter].Cells[dgvDepartmentTxt.Name].Value =
                        dsLoadInvTransactionDetails.Tables[0].Rows[iCounter]["Department"].ToString();

                }
                // Once every line is written, the summary is recalculated in one pass.
                // CalculateTotal then works from the filled grid.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // When LastfreerowVchNo is positive, the current cell moves to the first visible
                // column of the grid's first free row.
                if (LastfreerowVchNo > 0)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                }

            }
            catch (Exception ex)
            {
                // The same closing steps run here, so the summary and totals reflect the lines
                // filled before the failure. Rows created by Rows.Add beyond that point stay
                // blank. The exception message is shown last.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
