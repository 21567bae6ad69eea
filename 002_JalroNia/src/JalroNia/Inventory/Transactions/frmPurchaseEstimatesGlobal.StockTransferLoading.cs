/*
 * Prints barcode labels from the inventory grid, deletes and renumbers grid rows, resets the batch
 * panel dates, and loads a stored inventory transaction into the form by voucher number. The grid
 * dgvInventory is shared by all of them: label printing reads its cells and writes a Printed mark
 * back, and row deletion renumbers it and refreshes totals. Loading clears the form and grid
 * first, then fills the header controls and InvTransMasterID from the master row. Only after that
 * does it load the details and bill-wise data, so the ID and ledger must already be set.
 */
using System;
using System.Data;
using System.Drawing;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Security.Cryptography;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using CydaVo;
using CydaVo.Transactions;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using JalroNia.General;
using JalroNia.Inventory.Masters;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseEstimatesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region CUstomController

        /// <summary>
        /// Sends labels for grid rows through one frmBarcodePrintDevExpress instance, with one
        /// ShowReport call per printed row. If every row up to FirstFreeRow has both Barcodepopup
        /// and ProductID filled, only the current row is printed, after a confirmation. Otherwise
        /// rows from the top are walked until the first row whose Barcodepopup is empty.
        /// </summary>
        void PrintDevExpressBarcode()
        {
            try
            {
                Boolean SelectedItemsPrintedFalg = false;
                JalroNia.General.frmBarcodePrintDevExpress oFrmBarcodePrint = new JalroNia.General.frmBarcodePrintDevExpress(cbParty.Text, cbbarcodeLabelDevexpress.Text);
                string PrinterName = "";
                string QtyString = "";
                // The returned string, not the ref argument, becomes the printer name set on the
                // print form below.
                QtyString = oFrmBarcodePrint.GetBarcodePrinterName(1, ref PrinterName);
                // Set once before any row is handled, so it applies to every ShowReport call in
                // the loop.
                oFrmBarcodePrint.ShowPreview = false;
                oFrmBarcodePrint.PrinterName = QtyString;
                string PartyCode = GetPartyCode();
                bool IsISASelected = true;
                int StartIndex = 0;
                // The default range covers every filled row; it is narrowed to one row when the
                // scan below keeps IsISASelected true.
                int LastIndex = dgvInventory.FirstFreeRow;
                // The scan clears the flag at the first row missing Barcodepopup or ProductID.
                // With FirstFreeRow 0 the loop does not run and the flag stays true.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (dgvInventory.Rows[i].Cells["Barcodepopup"].FormattedValue.ToString() == "")
                    {
                        IsISASelected = false;
                        break;
                    }
                    if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                    {
                        IsISASelected = false;
                        break;
                    }

                }
                if (IsISASelected)
                {
                    // Single-row range: with the current row at index 4, Index runs over 4 only.
                    // Answering No returns before anything is printed.
                    StartIndex = dgvInventory.CurrentRow.Index;
                    LastIndex = StartIndex + 1;
                    if (ZenbeVia.General.ShowMessageBox("Please Confirm the selected Products", "Barcode Print", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No) return;
                }

                // Stops at the first row with an empty Barcodepopup, even if later rows are
                // filled.
                for (int Index = StartIndex; Index < LastIndex; Index++)
                {
                    if (dgvInventory.Rows[Index].Cells["Barcodepopup"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // In full mode a row is printed only when its ProductID is set. In
                    // single-row mode the current row is always considered.
                    if ((dgvInventory.Rows[Index].Cells["ProductID"].FormattedValue.ToString() != "") || IsISASelected)
                    {
                        int Qty = 0;
                        // A row marked Selected keeps Qty at 0, so the Qty > 0 test below skips
                        // it.
                        if ((dgvInventory.Rows[Index].Cells["Barcodepopup"].FormattedValue.ToString() != "Selected"))
                        {
                            // BarcodeQty is the label count, while InvQty always receives the
                            // row's Qty.
                            Qty = Convert.ToInt32(ZenbeVia.General.Val((dgvInventory.Rows[Index].Cells["BarcodeQty"].FormattedValue.ToString())));
                            oFrmBarcodePrint.InvQty = Convert.ToInt32(ZenbeVia.General.Val((dgvInventory.Rows[Index].Cells["Qty"].FormattedValue.ToString())));
                            // With no BarcodeQty, the label count is the row Qty divided by the
                            // column count in lblprintCols. For example, Qty 12 with 3 columns
                            // gives 4. The results are kept in the ColumnNo and MinQty fields.
                            if (Qty == 0)
                            {
                                Qty = Convert.ToInt32(ZenbeVia.General.Val((dgvInventory.Rows[Index].Cells["Qty"].FormattedValue.ToString())));
                                ColumnNo = Convert.ToInt64(lblprintCols.Text);
                                MinQty = Convert.ToInt32(Math.Ceiling((double)(Qty / ColumnNo)));
                                Qty = MinQty;
                            }
                        }
                        // Rows that end with a zero count print nothing and keep their
                        // Barcodepopup text.
                        if (Qty > 0)
                        {
                          
                            oFrmBarcodePrint.AutoBarcode = dgvInventory.Rows[Index].Cells["AutoBarcode"].FormattedValue.ToString(); 
                            oFrmBarcodePrint.ManualBarcode = dgvInventory.Rows[Index].Cells["ManualBarcode"].FormattedValue.ToString();
                            oFrmBarcodePrint.ProductCode = dgvInventory.Rows[Index].Cells["Code"].FormattedValue.ToString();
                            oFrmBarcodePrint.ProductName = dgvInventory.Rows[Index].Cells["ProductDescription1"].FormattedValue.ToString();
                            // ProductID and the price fields are parsed from
                            // ProductTypes.FinishedGoods text placed before the cell text. A
                            // string that will not parse throws and ends the whole run in the
                            // catch below.
                            oFrmBarcodePrint.ProductID = Convert.ToInt64(ProductTypes.FinishedGoods.ToString() + dgvInventory.Rows[Index].Cells["ProductID"].FormattedValue.ToString());
                            oFrmBarcodePrint.ProductDescription = dgvInventory.Rows[Index].Cells["Description"].FormattedValue.ToString();
                            oFrmBarcodePrint.Size = dgvInventory.Rows[Index].Cells["size"].FormattedValue.ToString();
                            oFrmBarcodePrint.PPrice = Convert.ToDouble(ProductTypes.FinishedGoods.ToString() + dgvInventory.Rows[Index].Cells["PPrice"].FormattedValue.ToString());
                            oFrmBarcodePrint.Cost = Convert.ToDouble((ProductTypes.FinishedGoods.ToString() + dgvInventory.Rows[Index].Cells["Cost"].FormattedValue.ToString())).ToString();
                            oFrmBarcodePrint.SalesPrice = Convert.ToDouble((ProductTypes.FinishedGoods.ToString() + dgvInventory.Rows[Index].Cells["SalesPrice"].FormattedValue.ToString())).ToString();
                            oFrmBarcodePrint.VATPerc = Convert.ToDouble(ProductTypes.FinishedGoods.ToString() + dgvInventory.Rows[Index].Cells["VAT"].FormattedValue.ToString());
                            // Computed as SalesPrice plus SalesPrice × VATPerc / 100, re-parsed
                            // from the SalesPrice string set just above, and formatted to two
                            // decimals.
                            oFrmBarcodePrint.SalesPriceWithVAT = Convert.ToDouble((Convert.ToDouble(ProductTypes.FinishedGoods.ToString() + oFrmBarcodePrint.SalesPrice) + (Convert.ToDouble(ProductTypes.FinishedGoods.ToString() + oFrmBarcodePrint.SalesPrice) * oFrmBarcodePrint.VATPerc / 100))).ToString("0.00");
                            oFrmBarcodePrint.MRP = Convert.ToDouble(ProductTypes.FinishedGoods.ToString() + dgvInventory.Rows[Index].Cells["MRP"].FormattedValue.ToString());
                            oFrmBarcodePrint.MSP = Convert.ToDouble(ProductTypes.FinishedGoods.ToString() + dgvInventory.Rows[Index].Cells["MSP"].FormattedValue.ToString());
                            // SINo is the 1-based grid position, so it has gaps when rows are
                            // skipped.
                            oFrmBarcodePrint.SINo = (Index + 1).ToString();
                            oFrmBarcodePrint.Qty = Qty.ToString();
                            // The same count goes to Qty as text and to Labelcount as a number.
                            oFrmBarcodePrint.Labelcount = Convert.ToInt32(Qty);
                            oFrmBarcodePrint.PartyCode = PartyCode;
                            oFrmBarcodePrint.Unit = dgvInventory.Rows[Index].Cells["Units"].FormattedValue.ToString();
                            oFrmBarcodePrint.BatchNo = dgvInventory.Rows[Index].Cells["Batch"].FormattedValue.ToString();
                            oFrmBarcodePrint.ExpiryDate = dgvInventory.Rows[Index].Cells["ExpDate"].FormattedValue.ToString();
                            oFrmBarcodePrint.ExpiryDays = dgvInventory.Rows[Index].Cells["ExpDays"].FormattedValue.ToString(); 
                            oFrmBarcodePrint.MfdDate = dgvInventory.Rows[Index].Cells["mfgdate"].FormattedValue.ToString();
                            oFrmBarcodePrint.VocuherNo = txtVrNumber.Text;
                            oFrmBarcodePrint.TransDate = dtpTransDate.Value.ToShortDateString();
                            // The mark is written before ShowReport runs, so a row whose report
                            // call throws still shows Printed.
                            dgvInventory.Rows[Index].Cells["Barcodepopup"].Value = "Printed";
                            SelectedItemsPrintedFalg = true;

                            oFrmBarcodePrint.ShowReport();
                        }
                    }
                }
              
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining rows. Rows handled before it keep their
                // Printed mark.
                ZenbeVia.General.ShowMessageBox("Unable to Print Barcode Label!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

          
        }
        #endregion
       
        #region Controller and Functions
        /// <summary>
        /// Removes the row and appends one blank row, so the grid keeps its row count. It renumbers
        /// header cells from the deleted position down to the first row with an empty Code, then
        /// refreshes totals. Deleting index 2 gives the rows that move up the headers "3", "4" and
        /// so on. Any exception is swallowed with no message.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                // Keeps the grid's total row count unchanged after the removal.
                dgvInventory.Rows.Add(1);
                for (int s = Row; s < dgvInventory.Rows.Count; s++)
                {
                    if (dgvInventory.Rows[s].Cells["Code"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    else
                    {
                        dgvInventory.Rows[s].HeaderCell.Value = (s + 1).ToString();
                    }
                }
                // Focus moves to the row that now sits at the deleted position, in its first
                // writable column.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The summary is shown only while it is recalculated and CalculateTotal runs, then
                // hidden again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Defaults the expiry date to 20 years after the software date and the manufacture date to
        /// 10 years before it, then focuses the batch number box.
        /// </summary>
        private void SetPanelBatch()
        {
            dtpExpDate.Value = Convert.ToDateTime(ZenbeVia.General.SoftwareDate.Date.AddYears(20));
            dtpMfr.Value = Convert.ToDateTime(ZenbeVia.General.SoftwareDate.Date.AddYears(-10));
            txtBatchNo.Select();   
        }
        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Returns true only when a master row with TransMasterID above zero is found and loaded.
        /// With istrue, the voucher keys come from the parameters. Otherwise they come from the
        /// form's prefix and number fields with VOUCHERTYPE and FORMTYPE.
        /// </summary>
        private bool LoadInvTransMasterByStockTransfer(string Vtype = "", string Vprefix = "", string Vnumber = "", string Formtype = "", bool istrue = false)
        {
            // Clearing first means a failed lookup leaves an empty form with InvTransMasterID at
            // 0.
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet DSInvTransMaster = new DataSet();
            InventoryTransactionMaster oInvTranMaster = new InventoryTransactionMaster();
            if (istrue)
            {
                oInvTranMaster.VoucherNumber = Vnumber;
                oInvTranMaster.VoucherPrefix = Vprefix;
                oInvTranMaster.VoucherType = Vtype;
                oInvTranMaster.VoucherForm = Formtype;
                // Both lookups run before the try block, so an exception from them reaches the
                // caller instead of returning false.
                DSInvTransMaster = oInvTranMaster.LoadInvTransactionMasterByVouchNo(false);
            }
            else
            {
                oInvTranMaster.VoucherNumber = txtVrNumber.Text;
                oInvTranMaster.VoucherPrefix = txtVrPrefix.Text;
                oInvTranMaster.VoucherType = VOUCHERTYPE;
                oInvTranMaster.VoucherForm = FORMTYPE;
                // Only the form-driven path records a user action.
                ZenbeVia.General.SaveUserActions("Loading Voucher: " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "Sales", "", txtVrPrefix.Text + txtVrNumber.Text);
                DSInvTransMaster = oInvTranMaster.LoadInvTransactionMasterByVouchNo(false);
            }
            try
            {
                if (DSInvTransMaster.Tables.Count > 0 && DSInvTransMaster.Tables[0].Rows.Count > 0)
                {
                    // Set as soon as any row is returned, even when false is returned later
                    // because the ID is not positive.
                    IsVoucherFromTransfer = true;

                    InvTransMasterID = Int64.Parse(DSInvTransMaster.Tables[0].Rows[0]["TransMasterID"].ToString());
                    cbPriceCategory.SelectedValue = DSInvTransMaster.Tables[0].Rows[0]["PriceCategory"].ToString();
                    cbParty.SelectedValue = DSInvTransMaster.Tables[0].Rows[0]["AccID"].ToString();
                    txtPartyName.Text = DSInvTransMaster.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = DSInvTransMaster.Tables[0].Rows[0]["DeliveryAddress"].ToString();
                    // The date conversions throw on empty or unparsable values. The catch then
                    // returns false with the form only partly filled.
                    dtpRefDate.Value = Convert.ToDateTime(DSInvTransMaster.Tables[0].Rows[0]["RefDate"].ToString());

                    OldLedgerID = Convert.ToInt64(DSInvTransMaster.Tables[0].Rows[0]["LedgerID"].ToString());
                    txtRemarks.Text = DSInvTransMaster.Tables[0].Rows[0]["Remarks"].ToString();

                    txtBillDiscount.Text = DSInvTransMaster.Tables[0].Rows[0]["BillDiscount"].ToString();
                    txtAdditionalAmount.Text = ZenbeVia.General.Val(DSInvTransMaster.Tables[0].Rows[0]["AdditionalAmount"]).ToString(ZenbeVia.General.GetNumericFormat());

                    dtpDespatch.Value = Convert.ToDateTime(DSInvTransMaster.Tables[0].Rows[0]["DispatchThrough"].ToString());
                    // With dummy transactions enabled, the checkbox is ticked only when DummyBill
                    // reads "True", and DispatchNumber is not loaded. When disabled, only
                    // DispatchNumber is loaded.
                    if (Settings.InventorySettings.EnableDummyTransation)
                    {
                        chkDummyBillWithInventory.Checked = (DSInvTransMaster.Tables[0].Rows.Count > 0) && (DSInvTransMaster.Tables[0].Rows[0]["DummyBill"].ToString() == "True") ? Convert.ToBoolean(DSInvTransMaster.Tables[0].Rows[0]["DummyBill"].ToString()) : false;
                    }
                    else
                    {
                        txtDespatchNo.Text = DSInvTransMaster.Tables[0].Rows[0]["DispatchNumber"].ToString();
                    }
                    // The driver and delivery man IDs are parsed from LedgerIDPrefix text placed
                    // before the stored ID.
                    cbDriver.SelectedValue = Convert.ToInt32(ZenbeVia.General.LedgerIDPrefix + DSInvTransMaster.Tables[0].Rows[0]["EmpDriver"].ToString());
                    txtOrderNo.Text = DSInvTransMaster.Tables[0].Rows[0]["OrderNo"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(DSInvTransMaster.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = DSInvTransMaster.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(DSInvTransMaster.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = DSInvTransMaster.Tables[0].Rows[0]["PINo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(DSInvTransMaster.Tables[0].Rows[0]["PIDate"].ToString());
                    txtDeliveryNo.Text = DSInvTransMaster.Tables[0].Rows[0]["DeliveryNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(DSInvTransMaster.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32(ZenbeVia.General.LedgerIDPrefix + DSInvTransMaster.Tables[0].Rows[0]["EmpDeliveryMan"].ToString());
                    txtGatePassNo.Text = DSInvTransMaster.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(DSInvTransMaster.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32(ZenbeVia.General.VehiclePrefix + cbVehicle.SelectedValue?.ToString());
                    txtSalesmanInc.Text = DSInvTransMaster.Tables[0].Rows[0]["SalesmanIncharge"].ToString();
                    cbWarehouse.SelectedValue = DSInvTransMaster.Tables[0].Rows[0]["WarehouseID"].ToString();
                    isPostedTransaction = Convert.ToBoolean(DSInvTransMaster.Tables[0].Rows[0]["Posted"].ToString());

                    if (InvTransMasterID > 0)
                    {
                        // Save is disabled and Edit, Delete and Print are enabled only when the
                        // stored VoucherPrefix equals VOUCHERTYPE.
                        if (DSInvTransMaster.Tables[0].Rows[0]["VoucherPrefix"].ToString() == VOUCHERTYPE)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnPrint.Enabled = true;

                        }

                        // This compares the Vtype parameter, not VOUCHERTYPE. An unparsable
                        // LastFreeRow falls back to 0.
                        if (Vtype == ZenbeVia.General.Sales_VoucherType.ToString() || Vtype == ZenbeVia.General.Purchase_VoucherType.ToString())
                        {
                            try
                            {
                                LastfreerowVchNo = Convert.ToInt64(DSInvTransMaster.Tables[0].Rows[0]["LastFreeRow"].ToString());
                            }
                            catch (Exception Ex)
                            {
                                LastfreerowVchNo = 0;
                            }
                        }
                        // The setting check runs after SetUserRights and DisableControls, so
                        // turning it off overrides the button states they set.
                        SetUserRights();
                        DisableControls();
                        if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }

                        if (isPostedTransaction)
                        {
                            lblPosted.Visible = true;
                            lblPosted.Text = "Posted";
                        }


                        // The flag is set before the details load and is not reset here.
                        isInvokingTrans = true;
                        loadInvTransactionDetails("");
                        if (Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            // Uses InvTransMasterID and OldLedgerID read from the master row
                            // above.
                            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }

                        return true;

                    }
                }
                // Reached when there is no table, no row, or an ID of zero or less.
                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
            
        }
    }
}
