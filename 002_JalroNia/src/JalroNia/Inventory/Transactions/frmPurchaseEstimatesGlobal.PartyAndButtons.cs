/*
 * Handles party lookups, the save, edit, delete, print and close buttons, per-row margin pricing
 * and batch updates for the purchase estimate form. Party data comes from the first table of
 * dsPartyMaster, filtered through that table's DefaultView, so the last RowFilter set here stays
 * on the shared view. Save and delete open a DB transaction and commit only when the data call
 * reports success, otherwise they roll back. After a successful save the voucher prefix is
 * updated, the voucher may be printed, and the form is cleared for the next number. The isEdit
 * flag chosen by the Edit button decides which save path runs.
 */
#region Using Directives
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using static ZenbeVia.Settings;

#endregion
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseEstimatesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Forms Events

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
           try
            {
          
            DataView dvPartyMaster = new DataView();
            DataTable dtRecords = new DataTable();

            dvPartyMaster = dsPartyMaster.Tables[0].DefaultView;
            // A null SelectedValue throws here and the empty catch swallows it, leaving the party
            // fields unchanged. A valid id fills the fields from the first matching row.
            dvPartyMaster.RowFilter = "Ledger_ID =" + cbParty.SelectedValue.ToString();
            dtRecords = dvPartyMaster.ToTable();
            if (dtRecords.Rows.Count > 0)
            {
                 cbPartyCode.SelectedValue = dtRecords.Rows[0]["Ledger_Code"].ToString();
                txtPartyName.Text = dtRecords.Rows[0]["Ledger_Name"].ToString();
                txtAddress.Text = dtRecords.Rows[0]["Address1"].ToString();
                txtAddress2.Text = dtRecords.Rows[0]["Address2"].ToString();
                // The price category follows the party only when that combo is shown.
                if (cbPriceCategory.Visible) cbPriceCategory.SelectedValue = dtRecords.Rows[0]["PriceCategory_ID"].ToString();
            }
            else
            {
                // With no matching ledger the party fields are blanked, and the code combo is
                // cleared by its Text rather than its SelectedValue.
                txtPartyName.Text = "";
                txtAddress.Text = "";
                txtAddress2.Text = "";
                cbPartyCode.Text = "";
            }
            }
            catch (Exception) { }
        }
        private string GetPartyCode(int LedgerID)
        {
            try
            {
                DataView dvPartyMaster = new DataView();
                DataTable dtRecords = new DataTable();

                dvPartyMaster = dsPartyMaster.Tables[0].DefaultView;
                dvPartyMaster.RowFilter = "Ledger_ID =" + LedgerID;
                dtRecords = dvPartyMaster.ToTable();
                // When no row matches, Rows[0] throws and the catch makes the method return an
                // empty string.
                return dtRecords.Rows[0]["Ledger_Code"].ToString();
            }
            catch (Exception) { }
            return "";
        }
        private long GetLedgerIDByPartyCode(string LedgerCode)
        {
            try
            {
                DataView dvPartyMaster = new DataView();
                DataTable dtRecords = new DataTable();

                dvPartyMaster = dsPartyMaster.Tables[0].DefaultView;
                // Apostrophes are doubled so a code containing one stays a valid filter literal.
                // Only ledgers in group -111 match. A null code becomes an empty literal, and a
                // missing match or bad id returns 0.
                dvPartyMaster.RowFilter = "Ledger_Code ='" + LedgerCode?.Replace("'", "''") + "' AND LedgerGroup_ID = -111";
                dtRecords = dvPartyMaster.ToTable();
                return Convert.ToInt64(dtRecords.Rows[0]["Ledger_ID"].ToString());
            }
            catch (Exception) { }
            return 0;
        }

     
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
         
        }

        private void btnGet_Click(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            // Hides the batch picker panel once its grid loses focus.
            pnlProductBatches.Visible = false;
        }
        private void CreateProductBatch()
        {
           


           
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form is disposed only on a Yes answer, but the exit action is logged whichever
            // answer is given.
            if (General.ShowCloseFormMessage() == DialogResult.Yes) Dispose();
            General.SaveUserActions(VOUCHERTYPE + ":Close-" + FORMTYPE, "EXIT", "", txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the currently loaded voucher id; any failure while printing is silently
                // ignored.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception) { }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete only applies to a voucher already saved and loaded, which has an id above
            // zero.
            if (InvTransMasterID>0)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DB.BeginTrans();
                    if (DeleteInvTransaction())
                    {
                        General.SaveUserActions(VOUCHERTYPE + ":Delete-" + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "EXIT", txtVrPrefix.Text + txtVrNumber.Text, "");
                        DB.CommitTrans();
                        // The form is cleared only after the delete is committed; on failure the
                        // voucher stays loaded.
                        ClearControls(true);
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // isEdit is set before any authorisation check, so it stays true even when the method
            // returns early.
            isEdit = true;
            if (Settings.MainSettings.SetAuthorizationStockTransfer)
            {
                // IsAuthorised is reset first, so only code running during the modal dialog can
                // set it true and let editing continue.
                IsAuthorised = false;
                var authReference = VOUCHERTYPE + ":Edit-" + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text;
                var frm = new PelneTo.frmAuthorisations(this, authReference);
                frm.ShowDialog();

                if (!IsAuthorised)
                {
                    return;
                }

            }
            // Controls are re-enabled only for vouchers not created from a transfer, and Save is
            // enabled only for users with edit rights on this form.
            if (!IsVoucherFromTransfer) { EnableControls(); }
            if(UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
            // Disabling delete, print and edit leaves saving or clearing as the ways out of edit
            // mode.
            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;


        }
        private void UpdateVoucherNumberAfterSave(long InvMasterId=0)
        {
            int rstatus = 0;
            var voucherPrefixDetailsArray = new object[,]{
{"@Branch_ID", General.BRANCHID},
{"@InvTransMaster_ID", InvMasterId},
{"@VoucherType", VOUCHERTYPE},
{"@FormType", FORMTYPE},
{"@VoucherPrefix", VOUCHERPREFIX},
{"@FinancialYear_ID",General.FINANCIALYEARID}
};
            // Passes branch, financial year, voucher type, form type and prefix with the saved
            // master id to the stored procedure.
            rstatus = Convert.ToInt32(DB.ExecuteScalar_SP("SP_Update_VoucherPrefix", voucherPrefixDetailsArray));
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Validate())
            {
                DB.BeginTrans();
                if (!isEdit)
                {
                    // Save returns the new or updated master id, and any value of zero or less is
                    // treated as failure and rolled back.
                    long RetVal = Save();
                    if (RetVal > 0)
                    {
                        // The commit happens before the prefix update and printing, so those steps
                        // run after the transaction has ended.
                        DB.CommitTrans();

                        General.SaveUserActions(VOUCHERTYPE + ":Save-" + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "NEW", "", txtVrPrefix.Text + txtVrNumber.Text);
                        UpdateVoucherNumberAfterSave(RetVal);
                        // Printing uses the returned id because the controls are cleared on the
                        // next line.
                        if (chkPrintAfterSave.Checked) PrintVoucher(RetVal);
                        ClearControls(true);
                        // The next voucher number is fetched after clearing so the empty form
                        // shows a fresh number.
                        GetNextVrNo();
                        isEdit = false;
                        SetChange(branchidd);
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    long RetVal = Save();
                    if (RetVal > 0)
                    {
                        DB.CommitTrans();
                        UpdateVoucherNumberAfterSave(RetVal);
                        // Unlike the new-voucher path, the update is logged after the prefix
                        // update rather than before it.
                        General.SaveUserActions(VOUCHERTYPE + ":Update-" + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "EDIT", "", txtVrPrefix.Text + txtVrNumber.Text);
                           if (chkPrintAfterSave.Checked) PrintVoucher(RetVal);
                        ClearControls(true);
                        GetNextVrNo();
                        isEdit = false;
                        SetChange(branchidd);
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }

        }

       
       
        #region Events
        private void button1_Click(object sender, EventArgs e)
        {
            // Runs CreateBatch.
            CreateBatch();
        }
        #endregion

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Derives the sales rate from the per-unit purchase rate plus the margin percentage. For
        /// example, a purchase price of 120, conversion of 12 and margin of 25 give a rate of 10,
        /// then 10 + 2.5 = 12.5, before rounding.
        /// </summary>
        private void CalculateMarginPerRow(int Current_Row)
        {

                    Double SalesRate, Rate, conversion, MarginPerc;
                    Rate = General.Val(dgvInventory.Rows[Current_Row].Cells["StdPurchasePrice"].Value);
                    conversion = General.Val(dgvInventory.Rows[Current_Row].Cells["Conversion"].Value);
                    MarginPerc = General.Val(dgvInventory.Rows[Current_Row].Cells["Margin"].Value);
                    SalesRate = General.Val(dgvInventory.Rows[Current_Row].Cells["StdSalesRate"].Value);

                    // A conversion of zero is treated as 1 so the division cannot fail.
                    if (conversion == 0) conversion = 1;
                    Rate = Rate / conversion;
                    if (Rate != 0)
                    {
                        SalesRate = Rate + (((Rate * MarginPerc)) / 100);
                    }
                    else
                    {
                        SalesRate = 0;

                    }

                    // Rounds using the configured margin rounding setting.
                    SalesRate = General.RoundVal(SalesRate, Settings.InventorySettings.MarginRoundTo);
                    // The cell is written only when both margin and result are positive, so a zero
                    // margin or zero rate keeps the existing sales rate.
                    if (MarginPerc > 0 && SalesRate > 0)
                    {
                        dgvInventory.Rows[Current_Row].Cells["StdSalesRate"].Value =SalesRate.ToString(InventorySettings.RoundOff2);
                    }
        }


        /// <summary>
        /// Same lookup as the overload taking an id, but using the current party selection. It
        /// returns an empty string when nothing is selected or nothing matches.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView dvPartyMaster = new DataView();
                DataTable dtRecords = new DataTable();

                dvPartyMaster = dsPartyMaster.Tables[0].DefaultView;
                dvPartyMaster.RowFilter = "Ledger_ID =" + cbParty.SelectedValue.ToString();
                dtRecords = dvPartyMaster.ToTable();
                return dtRecords.Rows[0]["Ledger_Code"].ToString();
            }
            catch (Exception) { }
            return "";
        }
        private void UpdateBatch()
        {
            try
            {
                // Dummy bills never touch the batch master.
                if (chkDummyBill.Checked)
                {
                    return;
                }
                // The last grid row is excluded, and the loop stops at the first row with an empty
                // item code, so rows after a blank one are not processed.
                for (int j = 0; j < dgvInventory.Rows.Count - 1; j++)
                {
                    if (dgvInventory.Rows[j].Cells["ItemCode"].FormattedValue.ToString() == "") { break; }
                    //Update Batch Master
                    IxdeNex.Masters.Products pro = new IxdeNex.Masters.Products();
                    pro.ProductID = Convert.ToInt64(dgvInventory.Rows[j].Cells[ProductID.Name].Value);
                    pro.AutoBarcode = Convert.ToInt64(dgvInventory.Rows[j].Cells[ProductCode.Name].Value);
                    pro.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[j].Cells[ProductBatchID.Name].Value);

                    pro.StdPurchasePrice = General.Val(dgvInventory.Rows[j].Cells[Rate.Name].FormattedValue);
                    pro.StdSalesPrice = General.Val(dgvInventory.Rows[j].Cells[SalesRate.Name].FormattedValue);
                    pro.MinSalePrice = General.Val(dgvInventory.Rows[j].Cells[MinSalesRate.Name].FormattedValue);
                    pro.MRP= General.Val(dgvInventory.Rows[j].Cells[MRP.Name].FormattedValue);
                    pro.UnitID = Convert.ToInt32(dgvInventory.Rows[j].Cells["dgvpUnit"].FormattedValue);
                    // Shelf is always set to 1.
                    pro.ShelfID = 1;
                    pro.BrandID = Convert.ToInt64(dgvInventory.Rows[j].Cells[BrandID.Name].Value);
                    // Both the manufacture and expiry dates are taken from the expdate cell.
                    pro.MfgDate = Convert.ToDateTime(dgvInventory.Rows[j].Cells[expdate.Name].Value);
                    pro.ExpiryDate = Convert.ToDateTime(dgvInventory.Rows[j].Cells[expdate.Name].Value);
                    pro.BatchNo = dgvInventory.Rows[j].Cells[BatchNo.Name].Value.ToString();
                    pro.MannualBarcode = dgvInventory.Rows[j].Cells[barcode.Name].Value.ToString();
                    pro.OpeningDate = DateTime.Today;
                    // The "0" in front lets an empty selection convert to 0.
                    pro.SupplierLedgerID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
                    // The warehouse is assigned only when the combo has text; otherwise the
                    // object's default is kept.
                    if (cbWarehouse.Text != "")
                        pro.WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                    pro.IsActive = true;
                    pro.Specification = dgvInventory.Rows[j].Cells["dgvpSN"].FormattedValue.ToString();
                    pro.TransDate = dtpTransDate.Value.Date;

                    // Alternate units, conversions, rates, MRPs and barcodes are copied so the
                    // batch holds all three unit levels.
                    pro.Unit2ID = Convert.ToInt32(General.Val(dgvInventory.Rows[j].Cells["dgvpAltUnit"].FormattedValue));
                    pro.Unit3ID = Convert.ToInt32(General.Val(dgvInventory.Rows[j].Cells["dgvpAltUnit2"].FormattedValue));
                    pro.Unit2Qty = General.Val(dgvInventory.Rows[j].Cells["dgvpConversion"].FormattedValue);
                    pro.Unit3Qty = General.Val(dgvInventory.Rows[j].Cells["dgvpConversion2"].FormattedValue);
                    pro.Unit2SalesPrice = General.Val(dgvInventory.Rows[j].Cells["dgvpAltUnitRate"].FormattedValue);
                    pro.Unit3SalesPrice = General.Val(dgvInventory.Rows[j].Cells["dgvpAltUnitRate2"].FormattedValue);
                    pro.Unit2MRP = General.Val(dgvInventory.Rows[j].Cells["Unit2MRP"].FormattedValue);
                    pro.Unit3MRP = General.Val(dgvInventory.Rows[j].Cells["Unit3MRP"].FormattedValue);

                    pro.Unit2Barcode = dgvInventory.Rows[j].Cells["dgvpAltBarcode"].FormattedValue.ToString();
                    pro.Unit3Barcode = dgvInventory.Rows[j].Cells["Unit3Barcode"].FormattedValue.ToString();
                    // The leading "0" lets an empty margin parse as zero, while a value like
                    // "12.5" becomes "012.5", which is still 12.5.
                    pro.MargingPerc = General.Val("0" + dgvInventory.Rows[j].Cells["Margin"].FormattedValue?.ToString()); 
                    // The return value is not acted on. Any exception ends the loop and is
                    // swallowed, so earlier rows stay updated while later ones are skipped.
                    if (pro.EditBatchFromPurchaseGlobal() > 0)
                    {

                    }
                }

            }
            catch (Exception) {}

        }

    }
}
