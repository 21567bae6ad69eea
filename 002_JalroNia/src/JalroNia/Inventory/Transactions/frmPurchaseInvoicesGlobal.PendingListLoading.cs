/*
 * Copies the detail lines of one or more pending transactions into the dgvInventory grid of the
 * purchase invoice form. LoadMultiPendingList reads the comma-separated master IDs held in
 * StrPendingOrdListMasterIDs and fetches each master's pending details through
 * InventoryTransactionMaster. It writes every detail row into grid cells, with VoucherTYPE and
 * FORMTYPE choosing which columns receive some of the values. Each filled row goes to
 * CalculateRowAmount, and after each master the grid summary and CalculateTotal are refreshed.
 * Once all IDs are handled, the remarks box shows StrPendingOrdListVoucherNumbers and
 * AllowStockUpdate is cleared, so the ID field must be filled before the call or nothing happens.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ValraTo.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq.Expressions;
using ClosedXML.Excel;
using DevExpress.XtraPrinting;
using Dapper;
using System.Dynamic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// VoucherTYPE is compared case-sensitively with "GRN" and "SALES". It picks the column
        /// that receives the document number and decides whether LineNumber seeds the order-number
        /// column; any other value fills neither document-number column.
        /// </summary>
        private void LoadMultiPendingList(string VoucherTYPE = "GRN")
        {
            // The whole load, including the form changes after the loop, runs only when the ID
            // list is not the empty string.
            if (StrPendingOrdListMasterIDs != "")

            {

                // The field itself gets the trailing comma, so each call adds one more comma to
                // it. For example "12,15" becomes "12,15," and splits into "12", "15" and an empty
                // entry that the filter below skips.
                StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + ",";

                var arrsplit = StrPendingOrdListMasterIDs.Split(',');

                DataSet dsol = new DataSet();

                // One InventoryTransactionMaster is reused for every ID, while dsol is replaced by
                // each query's result.
                InventoryTransactionMaster ol = new InventoryTransactionMaster();

                // Empty entries, such as the trailing one from Split, are skipped before
                // conversion. Convert.ToInt64 still throws on a non-numeric entry. Any entry that
                // does convert to zero or below is skipped.
                foreach (var item in arrsplit)
                {
                    if (!string.IsNullOrWhiteSpace(item) && Convert.ToInt64(item) > 0)


                    {


                        // Each valid ID runs its own query. Columns are read from dsol.Tables[0]
                        // by name, so a missing column throws unless that read sits inside one of
                        // the try blocks below.
                        dsol = ol.SelectPendingTransDeatilsByMasterID(Convert.ToInt64(item));



                        int i = 0;
                        int rw = 0;

                        // The start row is read again for each master, so each master's rows begin
                        // wherever the grid reports its first free row at that moment.
                        i = dgvInventory.FirstFreeRow;

                        rw = 0;
                        // One Employees object serves every row of this master; only its
                        // EmployeeID is reset per row.
                        Employees Emp = new Employees();
                        int row = 0;
                        // The grid is asked for ten more rows than the master has detail lines,
                        // for example 14 for a master with 4 lines.
                        dgvInventory.Rows.Add(dsol.Tables[0].Rows.Count + 10);

                        for (int k = 0; k < dsol.Tables[0].Rows.Count; k++)
                        {
                            // rw is the start row plus the line's position within this master.
                            // With FirstFreeRow 3 and 4 lines, rows 3 to 6 are written and their
                            // headers show 1-based numbers 4 to 7.
                            rw = row + i;
                            row = row + 1;
                            dgvInventory.Rows[rw].HeaderCell.Value = (rw + 1).ToString();
                            // The visible Value holds DocumentNumber, while the Tag carries
                            // TransMasterID for later lookups.
                            if (VoucherTYPE == "GRN")
                            {
                                dgvInventory.Rows[rw].Cells[dgvcMasterTransactionID.Index].Value = dsol.Tables[0].Rows[k]["DocumentNumber"].ToString();
                                dgvInventory.Rows[rw].Cells[dgvcMasterTransactionID.Index].Tag = dsol.Tables[0].Rows[k]["TransMasterID"].ToString();
                            }
                            else if (VoucherTYPE == "SALES")
                            {
                                dgvInventory.Rows[rw].Cells[dgvcOrderMasterNumber.Index].Value = dsol.Tables[0].Rows[k]["DocumentNumber"].ToString();
                                dgvInventory.Rows[rw].Cells[dgvcOrderMasterNumber.Index].Tag = dsol.Tables[0].Rows[k]["TransMasterID"].ToString();
                            }
                            // Several cells set here are written again further down, and each
                            // keeps the last value written. dgvColExpiry ends as DisplayQuantity,
                            // dgvColMRP as MainProductMRP, dgvColNumber as Quantity and
                            // dgvColSellingPrice as the ExpiryDate text.
                            dgvInventory.Rows[rw].Cells[dgvcDate.Index].Value = dsol.Tables[0].Rows[k]["TransDate"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColProductID.Index].Value = dsol.Tables[0].Rows[k]["ProductCode"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvcBill.Index].Value = dsol.Tables[0].Rows[k]["VoucherSeriesCode"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvcReference.Index].Value = dsol.Tables[0].Rows[k]["ReferenceSeriesCode"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvcBatch.Index].Value = dsol.Tables[0].Rows[k]["BatchSeriesCode"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvcVoucherType.Index].Value = dsol.Tables[0].Rows[k]["TransType"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColProductCode.Index].Value = dsol.Tables[0].Rows[k]["ProductCode"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColRate.Index].Value = dsol.Tables[0].Rows[k]["Rate"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColRate.Index].Tag = dsol.Tables[0].Rows[k]["Rate"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvcSlNumber.Index].Value = dsol.Tables[0].Rows[k]["TransMasterID"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColExpiry.Index].Value = dsol.Tables[0].Rows[k]["ExpiryDate"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColSize.Index].Value = dsol.Tables[0].Rows[k]["Size"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColMRP.Index].Value = dsol.Tables[0].Rows[k]["DisplayRate"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColNumber.Index].Value = dsol.Tables[0].Rows[k]["SNo"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvcUnitID.Index].Value = dsol.Tables[0].Rows[k]["UnitName"].ToString();
                            dgvInventory.Rows[rw].Cells[DgvcReferenceNumber.Index].Value = dsol.Tables[0].Rows[k]["ReferenceNumber"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvcLineNumber.Index].Value = dsol.Tables[0].Rows[k]["LineNumber"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvcLineNumber.Index].Tag = dsol.Tables[0].Rows[k]["LineNumber"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColComments.Index].Value = dsol.Tables[0].Rows[k]["Comments"].ToString();
                            dgvInventory.Rows[rw].Cells[DgvcReferenceDetailsNumber.Index].Value = dsol.Tables[0].Rows[k]["ReferenceDetailsNumber"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColBatchNumber.Index].Value = dsol.Tables[0].Rows[k]["BatchNumber"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColMfgDate.Index].Value = dsol.Tables[0].Rows[k]["ManufacturingDate"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvcDiscountPercent.Index].Value = dsol.Tables[0].Rows[k]["DiscountPercent"].ToString();
                            // Only an empty FORMTYPE takes ProductName and UnitName from the data;
                            // any other form type gets the fixed texts "0" and "UNIT".
                            if (FORMTYPE.ToLower() == "".ToLower())
                            {
                                dgvInventory.Rows[rw].Cells[dgvColProductName.Index].Value = dsol.Tables[0].Rows[k]["ProductName"].ToString();
                                dgvInventory.Rows[rw].Cells[dgvColUnit.Index].Value = dsol.Tables[0].Rows[k]["UnitName"].ToString();

                            }
                            else
                            {
                                dgvInventory.Rows[rw].Cells[dgvColProductName.Index].Value = "0";
                                dgvInventory.Rows[rw].Cells[dgvColUnit.Index].Value = "UNIT";
                            }

                            dgvInventory.Rows[rw].Cells[dgvcExtraCostAmount.Index].Value = dsol.Tables[0].Rows[k]["ExtraCostAmount"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColNetRate.Index].Value = dsol.Tables[0].Rows[k]["TransPrice"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColDiscountPercent.Index].Value = dsol.Tables[0].Rows[k]["DiscountPercent"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColExpiry.Index].Value = "0";
                            dgvInventory.Rows[rw].Cells[dgvColQuantity.Index].Value = Convert.ToDouble(dsol.Tables[0].Rows[k]["Quantity"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                            dgvInventory.Rows[rw].Cells[dgvcDiscountAmount.Index].Value = ZenbeVia.General.Val(dgvInventory.Rows[rw].Cells[dgvColRate.Index].Value.ToString()) * ZenbeVia.General.Val(dgvInventory.Rows[rw].Cells[dgvColQuantity.Index].Value.ToString());
                            dgvInventory.Rows[rw].Cells[dgvcDiscountAmount.Index].Value = dsol.Tables[0].Rows[k]["DiscountAmount"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColSellingPrice.Index].Value = dsol.Tables[0].Rows[k]["MainProductMRP"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvCommonBarcodeVisible.Index].Value = "ITEM";
                            dgvInventory.Rows[rw].Cells[dgvColRelativeProductID.Index].Value = "ITEM";
                            dgvInventory.Rows[rw].Cells[dgvColReference.Index].Value = dsol.Tables[0].Rows[k]["Quantity"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvcExtraCostRemarks.Index].Value = dsol.Tables[0].Rows[k]["ExtraCostRemarks"].ToString();

                            // When ExtraCostRemarks is blank the cell falls back to LineRemarks. A
                            // DBNull value also gives "" through ToString, so null remarks take
                            // the fallback too.
                            if (dsol.Tables[0].Rows[k]["ExtraCostRemarks"].ToString() == "")
                            {
                                dgvInventory.Rows[rw].Cells[dgvcExtraCostRemarks.Index].Value = dsol.Tables[0].Rows[k]["LineRemarks"].ToString();
                            }
                            dgvInventory.Rows[rw].Cells[dgvcTaxName.Index].Value = dsol.Tables[0].Rows[k]["TaxName"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvcTaxAmount.Index].Value = Convert.ToDouble(dsol.Tables[0].Rows[k]["TaxAmount"].ToString()) * Convert.ToDouble(dsol.Tables[0].Rows[k]["Quantity"].ToString());
                            dgvInventory.Rows[rw].Cells[dgvColNetSubTotal.Index].Value = dsol.Tables[0].Rows[k]["SubTotal"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColGrossTotal.Index].Value = dsol.Tables[0].Rows[k]["FinalTotal"].ToString();

                            // For GRN the order-number cell starts as LineNumber. For other
                            // voucher types this loop does not write the cell before the check
                            // below.
                            if (VoucherTYPE == "GRN")
                            {
                                dgvInventory.Rows[rw].Cells[dgvColumnTransactionOrderNumber.Index].Value = dsol.Tables[0].Rows[k]["LineNumber"].ToString();
                            }
                            // When General.Val of the cell gives 0, for example a LineNumber of
                            // "0", ParentReferenceDetailsNumber replaces it.
                            if (ZenbeVia.General.Val(dgvInventory.Rows[rw].Cells[dgvColumnTransactionOrderNumber.Index].Value) == 0) dgvInventory.Rows[rw].Cells[dgvColumnTransactionOrderNumber.Index].Value = dsol.Tables[0].Rows[k]["ParentReferenceDetailsNumber"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColColor.Index].Value = dsol.Tables[0].Rows[k]["Color"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColSize.Index].Value = dsol.Tables[0].Rows[k]["Size"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColComments.Index].Value = dsol.Tables[0].Rows[k]["Comments"].ToString();

                            DataSet Unit = new DataSet();
                            // Errors from the unit lookup are caught and ignored, including an
                            // empty Unit.Tables[0], so the row keeps loading.
                            try
                            {
                                Unit = new UnitofMeasures().LoadUnitDetails(dsol.Tables[0].Rows[k]["ProductCode"].ToString(), dsol.Tables[0].Rows[k]["UnitName"].ToString());
                                double conversionfactor = 1;
                                conversionfactor = Convert.ToDouble(Unit.Tables[0].Rows[0]["ConversionFactor"].ToString());
                            }
                            catch (Exception ex)
                            {
                            }

                            // Rate3 is filled only when its column is visible. It starts as a copy
                            // of the order-number cell, and only a positive price from
                            // GetProductOtherUnitPrice replaces it. The arguments are the
                            // ProductCode and UnitName texts written into dgvColProductID and
                            // dgvcUnitID above.
                            if (dgvInventory.Columns[dgvColRate3.Index].Visible)
                            {
                                dgvInventory.Rows[rw].Cells[dgvColRate3.Index].Value = dgvInventory.Rows[rw].Cells[dgvColumnTransactionOrderNumber.Index].Value;
                                double OtherMRPPrice = 0;
                                OtherMRPPrice = new Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.Rows[rw].Cells[dgvColProductID.Index].Value), Convert.ToInt32(dgvInventory.Rows[rw].Cells[dgvcUnitID.Index].Value));
                                if (OtherMRPPrice > 0)
                                {
                                    dgvInventory.Rows[rw].Cells[dgvColRate3.Index].Value = OtherMRPPrice;
                                }
                            }
                            // Both dates are parsed with Convert.ToDateTime and shown with
                            // ToShortDateString in the current culture; an empty value throws
                            // here.
                            dgvInventory.Rows[rw].Cells[dgvColEffectiveDate.Index].Value = Convert.ToDateTime(dsol.Tables[0].Rows[k]["EffectiveFrom"].ToString()).ToShortDateString();
                            dgvInventory.Rows[rw].Cells[dgvColSellingPrice.Index].Value = Convert.ToDateTime(dsol.Tables[0].Rows[k]["ExpiryDate"].ToString()).ToShortDateString();
                            dgvInventory.Rows[rw].Cells[dgvcVoucherType.Index].Value = dsol.Tables[0].Rows[k]["TransType"].ToString();
                            dgvInventory.Rows[rw].Cells[DgvcReferenceDetailsNumber.Index].Value = dsol.Tables[0].Rows[k]["ReferenceDetailsNumber"].ToString();
                            // The target column is found by position, seven columns after
                            // dgvColEffectiveDate. Inserting, removing or reordering columns in
                            // that range changes which cell receives GuidCode.
                            dgvInventory.Rows[rw].Cells[dgvInventory.Columns[dgvColEffectiveDate.Index + 7].Index].Value = dsol.Tables[0].Rows[k]["GuidCode"].ToString();

                            // This branch runs only in global app mode with a non-empty FORMTYPE.
                            // All its assignments share one try, so the first missing data column
                            // ends the block. Cells written before that point keep their new
                            // values, and the rest keep their earlier ones.
                            if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                            {
                                try
                                {
                                    dgvInventory.Rows[rw].Cells[dgvColCurrency.Index].Value = dsol.Tables[0].Rows[k]["Color"].ToString();
                                    dgvInventory.Rows[rw].Cells[dgvColReference.Index].Value = dsol.Tables[0].Rows[k]["Quantity"].ToString();
                                    dgvInventory.Rows[rw].Cells[dgvColCommonBarcode.Index].Value = dsol.Tables[0].Rows[k]["ProductCode"].ToString();
                                    dgvInventory.Rows[rw].Cells[dgvColsdsdsdsd.Index].Value = dsol.Tables[0].Rows[k]["ExchangeRate"].ToString();
                                    dgvInventory.Rows[rw].Cells[dgvColChildRow.Index].Value = dsol.Tables[0].Rows[k]["TransPrice"].ToString();
                                    dgvInventory.Rows[rw].Cells[dgvColMcMachineCode.Index].Value = dsol.Tables[0].Rows[k]["MachineCode"].ToString();
                                    dgvInventory.Rows[rw].Cells[dgvColExportProductSpecificationCode.Index].Value = dsol.Tables[0].Rows[k]["MachineDescription"].ToString();
                                    dgvInventory.Rows[rw].Cells[dgvColTenderSerialNo.Index].Value = dsol.Tables[0].Rows[k]["TransMiscAmount"].ToString();
                                    dgvInventory.Rows[rw].Cells[dgvcProductCode.Index].Value = dsol.Tables[0].Rows[k]["SizeName"].ToString();
                                    dgvInventory.Rows[rw].Cells[dgvcBarcode.Index].Value = dsol.Tables[0].Rows[k]["CommonBarcode"].ToString();
                                    dgvInventory.Rows[rw].Cells[dgvcPoNumber.Index].Value = dsol.Tables[0].Rows[k]["ParentReferenceDetailsNumber"].ToString();
                                    dgvInventory.Rows[rw].Cells[dgvColSubjectID.Index].Value = dsol.Tables[0].Rows[k]["ExchangeRate"].ToString();
                                }
                                catch (Exception ex)
                                {

                                }

                            }
                            // These columns are all overwritten from ProductCode, Quantity,
                            // MainProductMRP, PartNo and DisplayQuantity, whatever the earlier
                            // steps or the global branch put in them.
                            dgvInventory.Rows[rw].Cells[dgvcParentBarcode.Index].Value = dsol.Tables[0].Rows[k]["ProductCode"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColProductID.Index].Value = dsol.Tables[0].Rows[k]["ProductCode"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColNumber.Index].Value = dsol.Tables[0].Rows[k]["Quantity"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvcParentSerialNo.Index].Value = dsol.Tables[0].Rows[k]["ProductCode"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColRelativeProductID.Index].Value = dsol.Tables[0].Rows[k]["ProductCode"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColMacineCode.Index].Value = dsol.Tables[0].Rows[k]["ProductCode"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColMRP.Index].Value = dsol.Tables[0].Rows[k]["MainProductMRP"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColMachineDescriptionCustomer.Index].Value = dsol.Tables[0].Rows[k]["PartNo"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColReferenceNumber.Index].Value = dsol.Tables[0].Rows[k]["ProductCode"].ToString();
                            dgvInventory.Rows[rw].Cells[dgvColExpiry.Index].Value = dsol.Tables[0].Rows[k]["DisplayQuantity"].ToString();
                            // PartNo replaces the unit text when the column exists; if reading it
                            // fails, the unit set above stays.
                            try
                            {
                                dgvInventory.Rows[rw].Cells[dgvColUnit.Index].Value = dsol.Tables[0].Rows[k]["PartNo"].ToString();
                            }
                            catch (Exception ex)
                            {
                            }
                            // LandedCost is written to the Tag first. If LandedCost is missing,
                            // neither cell changes; if only SalesTransDetailsID is missing, the
                            // Tag stays set.
                            try
                            {
                                dgvInventory.Rows[rw].Cells[dgvColDisplayRate.Index].Tag = dsol.Tables[0].Rows[k]["LandedCost"].ToString();
                                dgvInventory.Rows[rw].Cells[dgvColDisplayRate.Index].Value = dsol.Tables[0].Rows[k]["SalesTransDetailsID"].ToString();
                            }
                            catch (Exception ex)
                            {
                            }
                            // This fixed text is the column's final value and replaces the "ITEM"
                            // written earlier.
                            dgvInventory.Rows[rw].Cells[dgvCommonBarcodeVisible.Index].Value = "COMMON NAME 150 LONG";

                            DataSet EMP = new DataSet();
                            // The "0" prefix makes an empty or DBNull SalesManID convert to 0
                            // instead of throwing, and "12" becomes "012", which converts to 12.
                            // The conversion sits outside the try.
                            Emp.EmployeeID = Convert.ToInt64("0" + dsol.Tables[0].Rows[k]["SalesManID"].ToString());
                            try
                            {
                                // When the lookup returns a row, dgvColCurrency takes AcName,
                                // replacing any Color written in the global branch. dgvcEmployeeID
                                // gets LedgerID, and its Tag keeps the raw SalesManID. With no
                                // row, the exception is caught and these cells keep what they had;
                                // the Tag is set only after both Values succeed.
                                EMP = Emp.LoadEmployeeById();
                                dgvInventory.Rows[rw].Cells[dgvColCurrency.Index].Value = EMP.Tables[0].Rows[0]["AcName"].ToString();
                                dgvInventory.Rows[rw].Cells[dgvcEmployeeID.Index].Value = EMP.Tables[0].Rows[0]["LedgerID"].ToString();
                                dgvInventory.Rows[rw].Cells[dgvcEmployeeID.Index].Tag = dsol.Tables[0].Rows[k]["SalesManID"].ToString();


                            }
                            catch (Exception ex)
                            {

                            }




                            // Row amounts are computed only after every cell of the row has its
                            // final value.
                            CalculateRowAmount(rw);






                        }

                        // This runs once per master after its rows, so the summary and totals are
                        // refreshed after each master, and the last refresh covers all of them.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }
                // These finishing steps run once after the loop, even when no ID passed the
                // filter.
                txtData.Visible = false;
                // Without the add right, btnSave's Enabled state is left as it was.
                if (ZenbeVia.UserRights.HasAddRight(UserRightsFormCode)) btnSave.Enabled = true;

                // The remarks text is replaced, not appended to.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
                AllowStockUpdate = false;
            }
        }
    }
}
