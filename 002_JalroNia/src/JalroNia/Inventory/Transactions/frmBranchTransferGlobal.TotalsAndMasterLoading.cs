/*
 * Works out the bill totals of a branch transfer form from grid summary values and text boxes, and
 * loads a saved transfer voucher's header into the form. CalculateTotal reads the NetAmount and
 * tax summaries, fills a per-tax breakdown for lblTotTax, then adjusts and rounds the bill total.
 * DeleteRow removes a grid row, appends a blank one, renumbers the row headers and calls
 * CalculateTotal while the auto summary is briefly on. LoadInvTransMaster clears the form, picks
 * its data set (voucher-number lookup, a passed-in set, or a master-ID lookup), copies the first
 * row into controls and fields, and sets button and status labels. It then loads details and
 * bill-wise data, returning true only when a row with a positive TransMasterID was loaded.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Drawing;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransferGlobal : Form
    {
        /// <summary>
        /// The base is the grid's NetAmount summary, so the grid summaries must be current before
        /// this runs; DeleteRow turns the auto summary on and recalculates it just before calling
        /// here.
        /// </summary>
        private void CalculateTotal()
        {
            // Calculates and displays the total.
            try
            {
                double TotalAmount = General.Val(dgvInventory.GetSummaryValue(("NetAmount")));
                // TotalTax starts as the TaxAmount summary. Only the global branch below replaces
                // it with the sum of the component taxes; the CGST/SGST branch changes just the
                // dropdown, so the label still shows TaxAmount.
                double BillDiscount = 0, BillTotal, TotalTax = General.Val(dgvInventory.GetSummaryValue(("TaxAmount")));                
                double AdditionalAmount,SalesReturnAmount = General.Val(txtSRAmount.Text);
                double RoundAmt;

                // A global app with a nonempty FORMTYPE lists five tax components, any other
                // nonempty FORMTYPE lists CGST and SGST only, and an empty FORMTYPE builds no
                // breakdown at all.
                if (General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    var tuples = new List<Tuple<String, double>>
                    {
                        new Tuple<String, double>("CGST", General.Val(dgvInventory.GetSummaryValue(("CGSTAmount")))),
                        new Tuple<String, double>("SGST", General.Val(dgvInventory.GetSummaryValue(("SGSTAmount")))),
                        new Tuple<String, double>("IGST", General.Val(dgvInventory.GetSummaryValue(("IGSTAmount")))),
                        new Tuple<String, double>("CESS", General.Val(dgvInventory.GetSummaryValue(("CessAmount")))),
                        new Tuple<String, double>("STATECESS", General.Val(dgvInventory.GetSummaryValue(("StateCessAmount"))))
                    };

                    lblTotTax.Properties.DataSource = tuples;
                    lblTotTax.EditValue = tuples.Sum(x => x.Item2).ToString(General.GetNumericFormat());
                    // TotalTax is parsed back from the formatted string, so it carries the
                    // rounding of the numeric display format rather than the raw sum.
                    TotalTax = General.Val(lblTotTax.EditValue);
                }
                else if (FORMTYPE != "")
                {
                    var tuples = new List<Tuple<String, double>>
                    {
                        new Tuple<String, double>("CGST", General.Val(dgvInventory.GetSummaryValue(("CGSTAmount")))),
                        new Tuple<String, double>("SGST", General.Val(dgvInventory.GetSummaryValue(("SGSTAmount"))))
                    };

                    lblTotTax.Properties.DataSource = tuples;
                    lblTotTax.EditValue = tuples.Sum(x => x.Item2).ToString(General.GetNumericFormat());
                }
                BillDiscount = General.Val(txtBillDiscount.Text);
                AdditionalAmount = General.Val(txtAdditionalAmount.Text);
                lblTotTax.Text = TotalTax.ToString(General.GetNumericFormat());
                txtNetAmount.Text = TotalAmount.ToString(General.GetNumericFormat());

                // Tax is not added here; the bill total is built from NetAmount. Example:
                // NetAmount 1000, additional 50, discount 20, sales return 30 gives 1000 + 50 − 20
                // − 30 = 1000.
                BillTotal = TotalAmount + AdditionalAmount - BillDiscount - SalesReturnAmount;

                RoundAmt = General.POSRoundAmount(BillTotal);
                lblGrandTotal.Text = RoundAmt.ToString(General.GetNumericFormat());
                // The round amount is the rounded total minus the raw one; if BillTotal is 999.60
                // and POSRoundAmount returns 1000, txtRoundAmt shows 0.40.
                txtRoundAmt.Text = (RoundAmt - BillTotal).ToString(General.GetNumericFormat());
                
            }
            catch (Exception ex) { }
        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            return;
        }
        private void ShowBalance()
        {
            return;
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            return;
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            return;
        }

        //DataGridView events

        private void dgvInventory_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Column index −1 is the row header, so it is excluded before the Columns lookup by
            // index.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "DelColumn") { DeleteRow(e.RowIndex); }
                if (dgvInventory.Columns[e.ColumnIndex].Name == "ProdDesc")
                {
                    ShowProductSerialForm();
                }
            }
        }
        
        /// <summary>
        /// Keeps the grid's row count unchanged: one row is removed and one blank row is added at
        /// the end, then totals are refreshed.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);

                // Renumbers headers from the removed position down, stopping at the first row
                // whose ProdID is blank so trailing empty rows stay unnumbered. Example: deleting
                // index 1 moves the old third row to index 1, which gets header "2".
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProdID"].FormattedValue.ToString() == "") { break; }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // The cursor goes back to the same row index, at the first writable column.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The summary is switched on only so that CalculateAutoSummary fills the values
                // CalculateTotal reads through GetSummaryValue, then switched off again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex) { }
        }

        private void dgvInventory_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Leaving the prefix box fetches the next voucher number for the new prefix.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }
        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Returns false when no row is found, when the loaded TransMasterID is not positive, or
        /// when any step in the try block throws.
        /// </summary>
        private bool LoadInvTransMaster(DataSet dsBTOEdit = null, bool IsPDTTrans=false)
        {
            // PDTInvTransMasterID is saved before ClearControls and restored after it, so the
            // master-ID lookup used when IsPDTTrans is set still sees the value held before the
            // call.
            var tmpPDTInvTransMasterID = PDTInvTransMasterID;
            btnsaveE.Visible = true;
            ClearControls(false);
            PDTInvTransMasterID = tmpPDTInvTransMasterID;
            dgvInventory.ClearGridView();
            // Zero until a row is read, so the later positive-ID check fails when nothing loads.
            InvTransMasterID = 0;
            DataSet Ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster ObjInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();

            ObjInvTransMaster.VoucherNumber = txtVrNumber.Text;
            ObjInvTransMaster.VoucherPrefix = txtVrPrefix.Text;
            ObjInvTransMaster.VoucherType = VOUCHERTYPE;
            ObjInvTransMaster.VoucherForm = FORMTYPE;

            // The load is logged with the voucher type, form and prefix plus number before any
            // query runs.
            General.SaveUserActions("Load Transaction. Voucher Type: " + VOUCHERTYPE + ", Voucher Form: " + FORMTYPE + ", Voucher Prefix and Number: " + txtVrPrefix.Text + txtVrNumber.Text, "Load", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);	

            // A passed-in data set replaces the voucher-number lookup, and IsPDTTrans then
            // replaces both with a lookup by PDTInvTransMasterID.
            if (dsBTOEdit == null) Ds = ObjInvTransMaster.LoadInvTransactionMasterByVouchNo();
            else
            {
                General.SaveUserActions("Load Transaction. Voucher Type: " + VOUCHERTYPE + ", For: " + FORMTYPE + ", Voucher Prefix and Number: " + txtVrPrefix.Text + txtVrNumber.Text, "LoadBTO", FORMTYPE, "");
                Ds = dsBTOEdit;
            }
            if(IsPDTTrans) Ds = ObjInvTransMaster.LoadInvTransactionMasterByMasterID(PDTInvTransMasterID);

            try
            {
                // Only the first row of the first table is read; further rows are ignored.
                if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = Int64.Parse(Ds.Tables[0].Rows[0]["TransMasterID"].ToString());
                    // BranchID goes into BTIBranchID, while ToBranchID selects the branch combo.
                    BTIBranchID = int.Parse(Ds.Tables[0].Rows[0]["BranchID"].ToString());
                    cbBranch.SelectedValue = Convert.ToInt64(Ds.Tables[0].Rows[0]["ToBranchID"].ToString());
                    try
                    {
                        // The warehouse list is refreshed for BTIBranchID before ToWarehouseID is
                        // selected. An exception here ends only this inner block, and loading goes
                        // on.
                        cbToBrWarehouse.RefreshWarehouse(BTIBranchID);
                        cbToBrWarehouse.SelectedValue = Ds.Tables[0].Rows[0]["ToWarehouseID"].ToString();   
                    }catch (Exception) { }
                    // BTOTransMasterID holds the same ID as InvTransMasterID after a load.
                    BTOTransMasterID = InvTransMasterID;
                    cbSalesMan.SelectedValue = Ds.Tables[0].Rows[0]["SalesmanID"].ToString();
                    cbPriceCategory.SelectedValue = Ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    OldLedgerID = Convert.ToInt64(Ds.Tables[0].Rows[0]["LedgerID"].ToString());
                    dtpTransDate.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["TransDate"].ToString());
                    
                    txtPartyName.Text = Ds.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = Ds.Tables[0].Rows[0]["Address"].ToString();
                    txtRefNo.Text = Ds.Tables[0].Rows[0]["RefNumber"].ToString();
                    txtVrNumber.Text = Ds.Tables[0].Rows[0]["VoucherNumber"].ToString();
                    AllowStockUpdate = Convert.ToBoolean(Ds.Tables[0].Rows[0]["AllowStockUpdate"].ToString());
                    // PrevTransDate keeps only the date part of the loaded transaction date.
                    PrevTransDate = dtpTransDate.Value.Date;
                    dtpRefDate.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["RefDate"].ToString());
                    txtRemarks.Text = Ds.Tables[0].Rows[0]["Remarks"].ToString();
                    txtCashRcvd.Text = General.Val(Ds.Tables[0].Rows[0]["CashRcvd"]).ToString(General.GetNumericFormat());
                    txtBillDiscount.Text = General.Val(Ds.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                    txtAdditionalAmount.Text = General.Val(Ds.Tables[0].Rows[0]["AdditionalAmount"]).ToString(General.GetNumericFormat());
                    txtSRAmount.Text = General.Val(Ds.Tables[0].Rows[0]["SalesReturnAmount"]).ToString(General.GetNumericFormat());
                    chkIsLocked.Checked = Convert.ToBoolean(Ds.Tables[0].Rows[0]["IsLocked"].ToString());
                    
                    dtpDespatch.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = Ds.Tables[0].Rows[0]["DespatchNo"].ToString();
                    // The combo is matched on the stored DriverID; General.Val turns a blank
                    // value into a number before the conversion.
                    cbDriver.SelectedValue= Convert.ToInt32(General.Val(Ds.Tables[0].Rows[0]["DriverID"].ToString()));
                    txtOrderNo.Text = Ds.Tables[0].Rows[0]["OrderNo"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = Ds.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = Ds.Tables[0].Rows[0]["PINo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["POrderDate"].ToString());
                    txtDeliveryNo.Text = Ds.Tables[0].Rows[0]["DeliveryNoteNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["DeliveryNoteDate"].ToString());
                    // Same rule as the driver combo, applied to DeliveryManID.
                    cbDeliveryman.SelectedValue= Convert.ToInt32(General.Val(Ds.Tables[0].Rows[0]["DeliveryManID"].ToString()));
                    txtGatePassNo.Text = Ds.Tables[0].Rows[0]["GatepassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(Ds.Tables[0].Rows[0]["DueDate"].ToString());
                    // Same rule as the driver combo, applied to the loaded vehicle.
                    cbVehicle.SelectedValue = Convert.ToInt32(General.Val(Ds.Tables[0].Rows[0]["VehicleCode"].ToString()));
                    txtSalesmanInc.Text = Ds.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
                    cbWarehouse.SelectedValue = Ds.Tables[0].Rows[0]["WarehouseID"].ToString();

                    var CurrState = "PENDING";
                    // The PENDING default is always replaced by the PDTVrfdYN column value, which
                    // drives the approval checks below.
                    CurrState = Ds.Tables[0].Rows[0]["PDTVrfdYN"].ToString();
                    // A PDTID of "0" hides the PDT label; otherwise it shows the PDTNo, green when
                    // IsPDTVerified is true and red when it is pending.
                    if (Ds.Tables[0].Rows[0]["PDTID"].ToString() != "0")
                    {
                        lblPDTVerifiedStatus.Visible = true;
                        if (Convert.ToBoolean(Ds.Tables[0].Rows[0]["IsPDTVerified"].ToString()))
                        {
                            lblPDTVerifiedStatus.Text = "PDT: " + Ds.Tables[0].Rows[0]["PDTNo"].ToString()+ " - VERIFIED";
                            lblPDTVerifiedStatus.BackColor = Color.Green;
                        }
                        else
                        {
                            lblPDTVerifiedStatus.Text = "PDT: "+Ds.Tables[0].Rows[0]["PDTNo"].ToString() + " - PENDING FOR VERIFICATION";
                            lblPDTVerifiedStatus.BackColor = Color.Red;
                        }
                    }else lblPDTVerifiedStatus.Visible = false;
                    // View-mode defaults: Save off and Edit, Delete and Print on. SetUserRights is
                    // called after these defaults.
                    btnSave.Enabled = false;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;
                    SetUserRights();
                    // For DBID "001" the label defaults to APPROVED, and Edit and Delete are
                    // turned off for user types other than SEC and ADM. It becomes PENDING when
                    // the state is PENDING, or when stock update is allowed and the state is NOT
                    // YET APPROVED or CORRECTION. Example: AllowStockUpdate false with state
                    // CORRECTION stays APPROVED.
                    if (General.DBID_VALUE == "001")
                    {
                        lblApprovalStatus.Text = "APPROVED";
                        if (General.USERTYPECODE != "SEC" && General.USERTYPECODE != "ADM") { btnEdit.Enabled = btnDelete.Enabled = false; }
                        if ((AllowStockUpdate && (CurrState == "NOT YET APPROVED" || CurrState == "CORRECTION")))
                        {
                            lblApprovalStatus.Text = "PENDING";
                        }
                        if(CurrState == "PENDING")
                        {
                            lblApprovalStatus.Text = "PENDING";
                        }
                    }
                    // Only a positive master ID goes on to lock the form and load details; a zero
                    // or negative ID falls through to return false.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        // With synchronization on, on a branch above 1 that is not the sync server
                        // database, Edit and Delete are turned off.
                        if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && General.BRANCHID > 1 && !General.IsSyncServerDB)
                            btnDelete.Enabled=btnEdit.Enabled = false;
                        DisableControls();
                        loadInvTransactionDetails("", 0, 0);
                        if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            // Bill-wise transactions are loaded for this master and the loaded
                            // ledger only when bill-wise accounting is maintained.
                            DsBillWiseTrans = new CydaVo.Transactions.AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);                            
                        }
                        return true;
                    }                    
                }
                // Also reached when the data set has no tables or rows; an exception anywhere in
                // the outer try block returns false through the catch.
                return false;
            }
            catch (Exception ex)
            { return false; }
        }
    }
}
