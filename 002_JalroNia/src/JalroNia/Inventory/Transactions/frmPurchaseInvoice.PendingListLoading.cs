/*
 * Fills the purchase invoice grid, dgvInventory, from one or more pending source vouchers. The
 * form's comma-separated list of master IDs is split, and for each positive ID the pending detail
 * rows are fetched and copied cell by cell into the grid. Copying starts at the grid's first free
 * row, so rows from earlier vouchers are kept. Each row gets an employee name lookup and is then
 * priced by CalculateRowAmount, and after each voucher the grid summary and invoice totals are
 * recomputed. When every ID has been processed, txtData is hidden, saving may be enabled, the
 * voucher numbers go into the remarks and AllowStockUpdate is cleared.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraPrintingLinks;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using IxdeNex.Masters;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Web.Script.Serialization;
using System.Net.Http;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// VoucherTYPE chooses which source link is stored on each row. "ORD" stores pending order
        /// detail and master IDs, and "QUOT" stores quotation detail and master IDs. "EINVOICE"
        /// also fills QTYRESULT. The default "GRN" gets none of these extras.
        /// StrPendingOrdListMasterIDs must be set before the call.
        /// </summary>
        private void LoadMultiPendingList(string VoucherTYPE = "GRN")
        {
            // An empty ID list skips everything, including the closing form state changes at the
            // end.
            if (this.StrPendingOrdListMasterIDs != "" )
            {
                // The appended ",0" adds a final entry that the positive-ID test skips. For
                // example, "12,15" becomes "12,15,0" and splits into 12, 15 and 0, and only 12 and
                // 15 are loaded. The field keeps this suffix after the call. Every entry must
                // parse as a whole number, because Convert.ToInt64 throws FormatException on a
                // blank or non-numeric entry and that stops the load.
                this.StrPendingOrdListMasterIDs += ",0";
                string[] arrLedgerNames = this.StrPendingOrdListMasterIDs.Split(',');

                DataSet ClDataSet = new System.Data.DataSet();
                // One master object serves every ID, and ClDataSet is replaced by each fetch.
                IxdeNex.Transaction.InventoryTransactionMaster InvMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                foreach (string IDs in arrLedgerNames)
                {
                    // Zero and negative IDs are skipped without any grid change.
                    if (Convert.ToInt64(IDs) > 0)
                    {
                        // Only the first table of the returned DataSet is read below.
                        ClDataSet = InvMaster.SelectPendingTransDeatilsByMasterID(Convert.ToInt64(IDs));
                        int I = 0;
                        I = dgvInventory.FirstFreeRow;
                        int J = 0;
                        // One Employees object is reused for every row, and only its EmployeeID
                        // changes before each lookup.
                        ValraTo.Masters.Employees EMP = new ValraTo.Masters.Employees();
                        int K = 0;
                        // Rows.Add is passed the detail count plus ten, for example 13 for three
                        // detail rows, before any Rows[J] is written.
                        dgvInventory.Rows.Add(ClDataSet.Tables[0].Rows.Count + 10);
                        for (int i = 0; i < ClDataSet.Tables[0].Rows.Count; i++)
                        {
                            J = K + I;
                            K++;
                            // The row header shows a one-based number, so J = 0 shows "1".
                            dgvInventory.Rows[J].HeaderCell.Value = (J + 1).ToString();

                            // For orders, the cell Value holds the detail ID and the Tag holds the
                            // master ID. Quotations below follow the same pattern.
                            if (VoucherTYPE == "ORD")
                            {
                                dgvInventory.Rows[J].Cells["PendingOrderDetailID"].Value = ClDataSet.Tables[0].Rows[i]["PendingOrderDetailID"].ToString();
                                dgvInventory.Rows[J].Cells["PendingOrderDetailID"].Tag = ClDataSet.Tables[0].Rows[i]["PendingOrderMasterID"].ToString();
                            }
                            else if(VoucherTYPE== "QUOT")
                            {
                                dgvInventory.Rows[J].Cells["QuotationDetailID"].Value = ClDataSet.Tables[0].Rows[i]["QuotationDetailID"].ToString();
                                dgvInventory.Rows[J].Cells["QuotationDetailID"].Tag = ClDataSet.Tables[0].Rows[i]["QuotationMasterID"].ToString();
                            }
                            // Each source column named below must exist in the detail table.
                            // DataRow indexing by an unknown column name throws ArgumentException,
                            // and outside the try blocks that stops the whole load.
                            dgvInventory.Rows[J].Cells["ProductID"].Value = ClDataSet.Tables[0].Rows[i]["ProductID"].ToString();
                            dgvInventory.Rows[J].Cells["ProductName"].Value = ClDataSet.Tables[0].Rows[i]["ProductID"].ToString();
                            dgvInventory.Rows[J].Cells["ProductName"].Value = ClDataSet.Tables[0].Rows[i]["ProductName"].ToString();
                            dgvInventory.Rows[J].Cells["ActualQuantity"].Value = ClDataSet.Tables[0].Rows[i]["ActualQuantity"].ToString();
                            dgvInventory.Rows[J].Cells["UOM"].Value = ClDataSet.Tables[0].Rows[i]["UnitofMeasureID"].ToString();

                            dgvInventory.Rows[J].Cells["Discount"].Value = ClDataSet.Tables[0].Rows[i]["Discount"].ToString();
                            dgvInventory.Rows[J].Cells["SalesRate"].Value = ClDataSet.Tables[0].Rows[i]["SalesRate"].ToString();
                            dgvInventory.Rows[J].Cells["PurchaseRate"].Value = ClDataSet.Tables[0].Rows[i]["PurchaseRate"].ToString();
                            dgvInventory.Rows[J].Cells["TaxPercentage"].Tag = ClDataSet.Tables[0].Rows[i]["TaxPercentage"].ToString();
                            dgvInventory.Rows[J].Cells["TaxGroupID"].Value = ClDataSet.Tables[0].Rows[i]["TaxGroupID"].ToString();
                            dgvInventory.Rows[J].Cells["FreeQuantity"].Value = ClDataSet.Tables[0].Rows[i]["RateID"].ToString();
                            dgvInventory.Rows[J].Cells["RateID"].Value = ClDataSet.Tables[0].Rows[i]["ActualRate"].ToString();
                            dgvInventory.Rows[J].Cells["Date"].Value = ClDataSet.Tables[0].Rows[i]["ActualQuantity"].ToString();
                            dgvInventory.Rows[J].Cells["BatchDate"].Value = ClDataSet.Tables[0].Rows[i]["DueQuantity"].ToString();
                            dgvInventory.Rows[J].Cells["ReferenceNo"].Value = ClDataSet.Tables[0].Rows[i]["ReferenceNo"].ToString();
                            dgvInventory.Rows[J].Cells["FreeQuantity"].Value = ClDataSet.Tables[0].Rows[i]["ContainerPackingQty"].ToString();
                            dgvInventory.Rows[J].Cells["ExpiryDate"].Value = ClDataSet.Tables[0].Rows[i]["BatchNo"].ToString();
                            dgvInventory.Rows[J].Cells["ExpiryDate"].Tag = ClDataSet.Tables[0].Rows[i]["BatchID"].ToString();
                            dgvInventory.Rows[J].Cells["PendingOrderDetailID"].Value = ClDataSet.Tables[0].Rows[i]["PendingOrderMasterID"].ToString();
                            dgvInventory.Rows[J].Cells["OrderVoucherNumber"].Value = ClDataSet.Tables[0].Rows[i]["OrderCompanyID"].ToString();
                            dgvInventory.Rows[J].Cells["OrderVoucherNumber"].Value = ClDataSet.Tables[0].Rows[i]["VoucherNumber"].ToString();
                            dgvInventory.Rows[J].Cells["FreeQuantity"].Value = ClDataSet.Tables[0].Rows[i]["BatchNo"].ToString();
                            dgvInventory.Rows[J].Cells["SERIALNOs"].Value = ClDataSet.Tables[0].Rows[i]["RequiredQuantity"].ToString();
                            // FORMTYPE, a form field and not the VoucherTYPE argument, decides
                            // what SERIALNOs and Date hold: the challan number and serial numbers,
                            // or the required and actual quantities.
                            if (this.FORMTYPE == "EINVOICE")
                            {
                                dgvInventory.Rows[J].Cells["SERIALNOs"].Value = ClDataSet.Tables[0].Rows[i]["ChallanNo"].ToString();
                                dgvInventory.Rows[J].Cells["Date"].Value = ClDataSet.Tables[0].Rows[i]["SerialNos"].ToString();
                            }
                            else
                            {
                                dgvInventory.Rows[J].Cells["SERIALNOs"].Value = ClDataSet.Tables[0].Rows[i]["RequiredQuantity"].ToString();
                                dgvInventory.Rows[J].Cells["Date"].Value = ClDataSet.Tables[0].Rows[i]["ActualQuantity"].ToString();
                            }
                            dgvInventory.Rows[J].Cells["DataQty"].Value = ClDataSet.Tables[0].Rows[i]["ProductCode"].ToString();
                            dgvInventory.Rows[J].Cells["DataUOM"].Value = ClDataSet.Tables[0].Rows[i]["HSNCode"].ToString();
                            dgvInventory.Rows[J].Cells["DataPurchaseRate"].Value = ClDataSet.Tables[0].Rows[i]["SizeID"].ToString();

                            dgvInventory.Rows[J].Cells["PurchaseRateNet"].Value = Convert.ToDouble(ClDataSet.Tables[0].Rows[i]["ActualRate"].ToString()).ToString(ClientConst.UI_PRICE_ROUNDOFF_DECIMAL_STRING);

                           

                            // ItemAmount is the quantity times the purchase rate, both read from
                            // cells filled above and converted by ZenbeVia.General.Val. For
                            // example, 4 and 12.5 give 50. CalculateRowAmount later runs on the
                            // same row.
                            dgvInventory.Rows[J].Cells["ItemAmount"].Value = ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["ActualQuantity"].Value.ToString()) * ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["PurchaseRate"].Value.ToString());
                           
                            dgvInventory.Rows[J].Cells["ContainerPackingType"].Value = ClDataSet.Tables[0].Rows[i]["ContainerPackingType"].ToString();
                            dgvInventory.Rows[J].Cells["RateDiffIfAny"].Value = ClDataSet.Tables[0].Rows[i]["RateDiffIfAny"].ToString();
                            dgvInventory.Rows[J].Cells["OrgBatchId"].Value = "0";
                            dgvInventory.Rows[J].Cells["ReferenceNo"].Value = "";
                            dgvInventory.Rows[J].Cells["OrgBatchNumber"].Value = "";
                            if (VoucherTYPE == "ORD")
                                dgvInventory.Rows[J].Cells["PendingOrderDetailID"].Value = ClDataSet.Tables[0].Rows[i]["PendingOrderDetailID"].ToString();
                            dgvInventory.Rows[J].Cells["RequiredQuantity"].Value = ClDataSet.Tables[0].Rows[i]["RequiredQuantity"].ToString();
                            // An empty BatchNo falls back to LotNo. A database null also counts as
                            // empty here, because its ToString is empty.
                            if (ClDataSet.Tables[0].Rows[i]["BatchNo"].ToString() == "")
                            {                                  
                                dgvInventory.Rows[J].Cells["BatchNo"].Value = ClDataSet.Tables[0].Rows[i]["LotNo"].ToString();
                            }
                            else
                            {
                                dgvInventory.Rows[J].Cells["BatchNo"].Value = ClDataSet.Tables[0].Rows[i]["BatchNo"].ToString();
                            }
                            dgvInventory.Rows[J].Cells["ScannedBarcode"].Value = ClDataSet.Tables[0].Rows[i]["ScannedBarcode"].ToString();
                            dgvInventory.Rows[J].Cells["TotalQuantity"].Value = Convert.ToDouble(ClDataSet.Tables[0].Rows[i]["OrgQuantity"].ToString()) * Convert.ToDouble(ClDataSet.Tables[0].Rows[i]["ContainerPackingQty"].ToString());
                            dgvInventory.Rows[J].Cells["ContainerPackingType"].Value = ClDataSet.Tables[0].Rows[i]["OrgPartID"].ToString();
                            dgvInventory.Rows[J].Cells["CheckDelete"].Value = ClDataSet.Tables[0].Rows[i]["HolidayDate"].ToString();
                            // This test uses the argument, so QTYRESULT is set only when the
                            // caller passes "EINVOICE", whatever FORMTYPE holds.
                            if (VoucherTYPE == "EINVOICE")
                            {
                                   dgvInventory.Rows[J].Cells["QTYRESULT"].Value = ClDataSet.Tables[0].Rows[i]["CompanyID"].ToString();
                            }
                            if (ZenbeVia.General.Val(dgvInventory.Rows[J].Cells["FreeQuantity"].Value) == 0)
                                dgvInventory.Rows[J].Cells["FreePartID"].Value = ClDataSet.Tables[0].Rows[i]["LotQty"].ToString();
                            
                            dgvInventory.Rows[J].Cells["PackID"].Value = ClDataSet.Tables[0].Rows[i]["OrgSerialNo"].ToString();
                            dgvInventory.Rows[J].Cells["PackName"].Value = ClDataSet.Tables[0].Rows[i]["OrgComKey"].ToString();
                            dgvInventory.Rows[J].Cells["SlabValueFrom"].Value = ClDataSet.Tables[0].Rows[i]["SizeName"].ToString();

                            IxdeNex.Masters.UnitofMeasures UOM;
                            try
                            {
                                UOM = new IxdeNex.Masters.UnitofMeasures();
                                DataSet UDS = UOM.LoadUnitDetails(ClDataSet.Tables[0].Rows[i]["StockUnitOfMeasureID"].ToString(), ClDataSet.Tables[0].Rows[i]["ContainerPackingType"].ToString());
                                double ConvRate = 1;
                                ConvRate = Convert.ToDouble(UDS.Tables[0].Rows[0]["ConversionRate"].ToString());
                                if (UDS.Tables[0].Rows.Count > 0 && ConvRate != 1)
                                {
                                }

                            }
                            catch (Exception E)
                            {
                            }

                            

                            // The other-unit price lookup runs only while the SalesRate column is
                            // visible. It converts the ProductID cell and the current
                            // ContainerPackingType cell, which at this point holds the OrgPartID
                            // text. That conversion is outside any try block. Only a positive
                            // price is written to SlabValueTo, so a zero leaves that cell
                            // unchanged.
                            if (dgvInventory.Columns["SalesRate"].Visible)
                            {
                                dgvInventory.Rows[J].Cells["SalesRate"].Value = dgvInventory.Rows[J].Cells["SalesRate"].Value;

                                double ConfigRate = 0;
                                ConfigRate = new IxdeNex.Masters.Products().GetProductOtherUnitPrice(System.Convert.ToInt64(dgvInventory.Rows[J].Cells["ProductID"].Value), System.Convert.ToInt32(dgvInventory.Rows[J].Cells["ContainerPackingType"].Value));
                                if (ConfigRate > 0)
                                {
                                    dgvInventory.Rows[J].Cells["SlabValueTo"].Value = ConfigRate;
                                }



                            }


                            // BatchDate and DueDate are parsed with Convert.ToDateTime under the
                            // current culture and shown as short dates. Empty values throw
                            // FormatException.
                            dgvInventory.Rows[J].Cells["ResaleDate"].Value = Convert.ToDateTime(ClDataSet.Tables[0].Rows[i]["BatchDate"].ToString()).ToShortDateString();
                            dgvInventory.Rows[J].Cells["ManufacturingDate"].Value = Convert.ToDateTime(ClDataSet.Tables[0].Rows[i]["DueDate"].ToString()).ToShortDateString();

                            dgvInventory.Rows[J].Cells["SupplierReference"].Value = ClDataSet.Tables[0].Rows[i]["ContainerPackingQty"].ToString();
                            dgvInventory.Rows[J].Cells["PENDEXPDUEDATE"].Value = ClDataSet.Tables[0].Rows[i]["RequiredQuantity"].ToString();
                            dgvInventory.Rows[J].Cells["ContainerPackingType"].Value = ClDataSet.Tables[0].Rows[i]["ScannedBarcode"].ToString();
                            dgvInventory.Rows[J].Cells["CustomProductName"].Value = ClDataSet.Tables[0].Rows[i]["ProductName"].ToString();
                            dgvInventory.Rows[J].Cells["OrgPartID"].Value = ClDataSet.Tables[0].Rows[i]["ProjectOrderDetailID"].ToString();
                            dgvInventory.Rows[J].Cells["OrgPartNumber"].Value = ClDataSet.Tables[0].Rows[i]["ProductCode"].ToString();
                            dgvInventory.Rows[J].Cells["OrgBatchId"].Value = ClDataSet.Tables[0].Rows[i]["SizeName"].ToString();
                            dgvInventory.Rows[J].Cells["OrgBatchNumber"].Value = ClDataSet.Tables[0].Rows[i]["ColourBatchNo"].ToString();
                            dgvInventory.Rows[J].Cells["OrgSerialNo"].Value = ClDataSet.Tables[0].Rows[i]["CategoryName"].ToString();
                            dgvInventory.Rows[J].Cells["OrgComKey"].Value = ClDataSet.Tables[0].Rows[i]["HolidayDate"].ToString();
                            dgvInventory.Rows[J].Cells["OrgQuantity"].Value = ClDataSet.Tables[0].Rows[i]["GroupName"].ToString();
                            dgvInventory.Rows[J].Cells["dgvtTDSVALUE"].Value = ClDataSet.Tables[0].Rows[i]["TaxableValue"].ToString();
                            dgvInventory.Rows[J].Cells["dgvtCESSPER"].Value = ClDataSet.Tables[0].Rows[i]["RateDiffIfAny"].ToString();
                            // Any exception while writing PartId is caught and ignored, so the row
                            // goes on being filled.
                            try
                            {
                                dgvInventory.Rows[J].Cells["PartId"].Value = ClDataSet.Tables[0].Rows[i]["ScannedBarcode"].ToString();
                            }
                            catch (Exception E)
                            { }
                            // ProductID's Tag takes RateID, and the RateID cell takes LotNo. A
                            // failure in either write is ignored, but a Tag already set stays set.
                            try
                            {
                                dgvInventory.Rows[J].Cells["ProductID"].Tag = ClDataSet.Tables[0].Rows[i]["RateID"].ToString();
                                dgvInventory.Rows[J].Cells["RateID"].Value = ClDataSet.Tables[0].Rows[i]["LotNo"].ToString();
                            }
                            catch (Exception E)
                            { }
                            dgvInventory.Rows[J].Cells["TaxGroupID"].Value = ClDataSet.Tables[0].Rows[i]["TaxGroupID"].ToString();
                            DataSet Dst;
                            Dst = new DataSet();

                            // The key is built by joining the text of
                            // ClientConst.HR_EMPLOYEE_ID_PREFIX and the row's EmployeeID before
                            // parsing, so the prefix digits lead the number. For example, a prefix
                            // of "9" and an ID of "42" give 942. This runs outside the try, so a
                            // non-numeric result stops the load.
                            EMP.EmployeeID = Convert.ToInt64(ClientConst.HR_EMPLOYEE_ID_PREFIX + ClDataSet.Tables[0].Rows[i]["EmployeeID"].ToString());
                            try
                            {
                                Dst = EMP.LoadEmployeeById();
                                // The employee dataset is read from its first row. When that
                                // result is empty, the catch leaves the employee cells blank.
                                dgvInventory.Rows[J].Cells["EmployeeName"].Value = Dst.Tables[0].Rows[0]["EmployeeName"].ToString();
                                dgvInventory.Rows[J].Cells["EmployeeID"].Value = Dst.Tables[0].Rows[0]["EmployeeID"].ToString();
                                // The Tag keeps the detail row's EmployeeInformation. It is
                                // written only when the employee lookup succeeded.
                                dgvInventory.Rows[J].Cells["EmployeeName"].Tag = ClDataSet.Tables[0].Rows[i]["EmployeeInformation"].ToString();
                            }
                            catch (Exception E)
                            {
                            }
                            // CalculateRowAmount runs after every cell of the row is written, so
                            // it sees the final values, including SlabValueTo and the employee
                            // cells.
                            CalculateRowAmount(J);
                        }

                        // The summary and totals are recomputed after each voucher, so they always
                        // cover every row loaded so far, including rows from earlier IDs.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        this.CalculateTotal();
                        if (ClDataSet.Tables[0].Rows.Count > 0)
                        {
                        }
                    }
                }
                // This closing block runs once, after all IDs, even when none of them was
                // positive.
                txtData.Visible = false;
                // btnSave is only ever enabled here, never disabled, so without the add right it
                // keeps whatever state it already had.
                if (ZenbeVia.UserRights.HasAddRight(UserRightsFormCode))
                    btnSave.Enabled = true;
                // The remarks are replaced, not appended to, with the form's
                // StrPendingOrdListVoucherNumbers.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
                // AllowStockUpdate is set to false whenever the ID list was non-empty, whatever
                // number of rows was loaded.
                AllowStockUpdate = false;
            }
        }
    }
}
