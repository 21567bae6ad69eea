/*
 * Holds the purchase invoice form's save handler, its per-row margin calculation and its barcode
 * label printing. Saving runs inside one database transaction: Save writes the invoice, a branch
 * ledger check (skipped in global mode) confirms the totals, and only then is the transaction
 * committed and the form reset for the next voucher number. The margin routine reads the current
 * grid row's Rate, Conversion and VatPerc cells and writes the result into its MSP cell. Label
 * printing reads grid rows, looks up the selected party's code and marks each printed row in its
 * LabelPrinted cell so later runs skip it.
 */
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalroNia;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using JalroNia.General;
using JalroNia.Inventory.Masters;
using IxdeNex;
using JalroNia.Accounts.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The user action is logged before any check, so an attempt is recorded even when the
            // save is then refused.
            General.SaveUserActions(VOUCHERTYPE + "Ú" + FORMTYPE + "Ê" + txtVrPrefix.Text + txtVrNumber.Text, "", "1", txtVrPrefix.Text + txtVrNumber.Text);
            // Msg is cleared first so that the message boxes shown after a rollback carry only
            // text set during this click.
            Msg = "";
            // A non-empty sync status blocks saving, and the status text itself is shown to the
            // user.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox(General.SYNCSTATUS, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (!Validate()) return;
            // Random.Next excludes its upper bound, so RandomKey falls between 1001 and 999998.
            RandomKey = new Random().Next(1001, 999999);
            // A transaction GUID is created only when none is set, so an existing one is kept.
            if (GuId_Transaction == "") GuId_Transaction = Guid.NewGuid().ToString().ToUpper();

            // Nothing has been written before the transaction opens, so if it cannot open the
            // handler just reports and stops.
            if (!DB.BeginTrans(""))
            {
                General.ShowMessageBox("BeginTrans failed in Saving!..Report it to Support.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            if (!isEdit)
            {
                // Save returns the new master ID; zero or less counts as failure and leads to a
                // rollback.
                long lMasterID = Save();
                bool lValueCheck = false;  //Financial values check
                if (General.IS_APP_GLOBAL)
                    lValueCheck = true;
                else
                    lValueCheck = General.CheckTransactionValuesCorrect(General.BRANCHID, lMasterID);
                // The mismatch text is set only when Save succeeded, so a failed Save never shows
                // this message.
                if (!lValueCheck && lMasterID > 0)
                    Msg = " Invoice total does not match the sum of accounting ledger total...Invoice saving will be aborted...Please check with support..";

                // Both operands are plain bools already computed, so the non-short-circuit & gives
                // the same result as &&.
                if ((lMasterID > 0) & lValueCheck)
                {
                    // GRN and pending-order conversions run before commit, inside the same
                    // transaction, so they are committed together with the invoice.
                    if (GRNMasterID > 0)
                    {
                        new InventoryTransactionMaster().InsertConvertedSOGDTransactions(General.BRANCHID, lMasterID, GRNMasterID, Convert.ToInt32(General.BRANCHID));
                    }
                    if (StrPendingOrdListMasterIDs != "")
                    {
                        SaveConvertedTransactions(lMasterID);
                    }

                    // If commit fails the transaction is rolled back and the form keeps its data
                    // with the save button still enabled, so the user can try again.
                    if (DB.CommitTrans())
                    {
                        btnSave.Enabled = false;

                        // The voucher number for the log is read back by master ID rather than
                        // taken from the text boxes.
                        string lSavedVoucherNo = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(lMasterID);
                        General.SaveUserActions(":" + lSavedVoucherNo, "", FormCode, "");
                        UpdateVoucherNumberAfterSave(lMasterID);
                        if (chkPrintAfterSave.Checked) PrintVoucher(lMasterID, false,"");
                        // After a successful commit the form is cleared, given the next voucher
                        // number and returned to new-entry mode.
                        ClearControls(true);
                        isInvokingTrans = false;
                        GetNextVrNo();
                        isEdit = false;
                        SetChange(multibranch);
                    }
                    else
                    {
                        DB.RollbackTrans();
                        if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    DB.RollbackTrans();
                    if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            else
            {
                // The edit path follows the new path but converts no GRN or pending orders, and
                // logs the voucher number from the text boxes instead of reading it back.
                long lMasterID = Save();
                bool lValueCheck = false;  //Financial values check
                // On edit, global mode skips the check of the invoice total against the ledger
                // total.
                if (General.IS_APP_GLOBAL)
                    lValueCheck = true;
                else
                    lValueCheck = General.CheckTransactionValuesCorrect(General.BRANCHID, lMasterID);

                if (!lValueCheck && lMasterID > 0)
                    Msg = " Invoice total does not match the sum of accounting ledger total...Invoice saving will be aborted...Please check with support..";

                if ((lMasterID > 0) & lValueCheck)
                {
                    if (DB.CommitTrans())
                    {
                        btnSave.Enabled = false;
                        General.SaveUserActions(VOUCHERTYPE + "Ú" + FORMTYPE + "Ê" + txtVrPrefix.Text + txtVrNumber.Text, "", "1", txtVrPrefix.Text + txtVrNumber.Text);
                        UpdateVoucherNumberAfterSave(lMasterID);
                        if (chkPrintAfterSave.Checked) PrintVoucher(lMasterID, false,"");
                        ClearControls(true);
                        isInvokingTrans = false;
                        GetNextVrNo();
                        isEdit = false;
                        SetChange(multibranch);
                    }
                    else
                    {
                        DB.RollbackTrans();
                        if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    DB.RollbackTrans();
                    if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }

        private void CalculateMarginPerRow()
        {
            // Worked example: Rate 200, Conversion 2 and VatPerc 5 give a unit rate of 100 and a
            // margin of 105 before rounding.
            double lRate, lMargin = 0, lVatPerc;
            lRate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);
            double lConversion = General.Val(dgvInventory.CurrentRow.Cells["Conversion"].Value);
            lVatPerc = General.Val(dgvInventory.CurrentRow.Cells["VatPerc"].Value);
            // A zero VAT rate leaves MSP untouched; a zero conversion is treated as 1 so the
            // division cannot be by zero.
            if (lVatPerc == 0) return;
            if (lConversion == 0) lConversion = 1;
            lRate = lRate / lConversion;
            if (lRate != 0)

                lMargin = lRate + lRate * lVatPerc / 100;
            else
                lMargin = 0;

            // With the VAT amount column hidden, the row's PPrice replaces the computed figure as
            // the margin.
            if (!dgvInventory.Columns["VatAmount"].Visible)
            {
                lMargin = General.Val(dgvInventory.CurrentRow.Cells["PPrice"].Value);

            }
            else
            {
                // A computed figure within 0.01 of PPrice is not rounded here; otherwise it is
                // rounded to the configured decimal places.
                if (Math.Abs(lMargin - General.Val(dgvInventory.CurrentRow.Cells["PPrice"].Value)) > 0.01)
                {
                    lMargin = Math.Round(lMargin, Settings.MainSettings.decimalPoints);
                }
            }
            // The inventory margin rounding setting is then applied, followed by a final round to
            // 3 decimals.
            lMargin = General.RoundVal(lMargin, Settings.InventorySettings.MarginRoundTo);

            lMargin = Math.Round(lMargin, 3);

            // MSP is written only for a positive VAT rate and a positive margin, using the
            // application's numeric format.
            if (lVatPerc > 0 && lMargin > 0)
            {

                dgvInventory.CurrentRow.Cells["MSP"].Value = lMargin.ToString(General.GetNumericFormat());
            }

        }

        /// <summary>
        /// Returns the code of the party selected in cbParty, or an empty string on any exception,
        /// such as no selection or no matching row.
        /// </summary>
        private string GetPartyCode()
        {
            try
            {
                DataView lDv = new DataView();
                DataTable lDt = new DataTable();
                lDv = dsPartyMaster.Tables[0].DefaultView;
                lDv.RowFilter = "‚" + cbParty.SelectedValue.ToString();
                lDt = lDv.ToTable();
                return lDt.Rows[0]["Code"].ToString();
            }
            catch (Exception)
            {
            }
            return "";
        }

        private void PrintWinBarcode()
        {
            bool result = false;
            WinBarCode labelprint = new WinBarCode();

            string PartyCode = GetPartyCode();

            // ChkIfOneExists stays true only if every row before the last has both a product code
            // and a barcode; the last row is not checked.
            bool ChkIfOneExists = true;
            int minRow = 0, maxRow = dgvInventory.Rows.Count;
            for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "")
                {
                    ChkIfOneExists = false;
                    break;
                }
                if (dgvInventory.Rows[i].Cells["Barcode"].FormattedValue.ToString() == "")
                {
                    ChkIfOneExists = false;
                    break;
                }
            }
            // When all checked rows have barcodes, only the current row is a candidate, and
            // answering No returns before any label is printed or EndPrinting is called.
            if (ChkIfOneExists)
            {
                minRow = dgvInventory.CurrentRow.Index;
                maxRow = minRow + 1;
                if (General.ShowMessageBox("Print selected Row Only?", "Print Label", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            // Otherwise rows are scanned from the top, stopping at the first one without a product
            // code, and only rows lacking a barcode are printed.
            for (int i = minRow; i < maxRow; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "") break;
                if ((dgvInventory.Rows[i].Cells["Barcode"].FormattedValue.ToString() == "") || (ChkIfOneExists == true))
                {
                    int lPrintQty = 0;
                    // Rows already marked LabelPrinted are skipped.
                    if (dgvInventory.Rows[i].Cells["LabelPrinted"].FormattedValue.ToString() == "1") continue;
                    // Qty gives the label count; when it is zero NetQty is used instead, and a row
                    // whose count is still not positive prints nothing.
                    lPrintQty = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()));
                    labelprint.InvQty = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells["NetQty"].FormattedValue.ToString()));
                    if (lPrintQty == 0)
                    {
                        lPrintQty = Convert.ToInt32(General.Val(dgvInventory.Rows[i].Cells["NetQty"].FormattedValue.ToString()));
                    }
                    if (lPrintQty > 0)
                    {
                        labelprint.AutoBarCode = dgvInventory.Rows[i].Cells["Barcode"].FormattedValue.ToString();
                        labelprint.MBarcode = dgvInventory.Rows[i].Cells["MBarcode"].FormattedValue.ToString();
                        labelprint.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                        labelprint.ProductName = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                        labelprint.ProductID = Convert.ToInt64("‘" + dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString());
                        labelprint.ProductDescription = dgvInventory.Rows[i].Cells["Description"].FormattedValue.ToString();
                        labelprint.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                        labelprint.PPrice = Convert.ToDouble(":" + dgvInventory.Rows[i].Cells["PPrice"].FormattedValue.ToString());
                        labelprint.Cost = Convert.ToDouble("Ã" + dgvInventory.Rows[i].Cells["UnitCost"].FormattedValue.ToString()) + Convert.ToDouble("…" + dgvInventory.Rows[i].Cells["PPrice"].FormattedValue.ToString());
                        labelprint.SPrice = Convert.ToDouble("›" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                        labelprint.VatPerc = Convert.ToDouble("Ê" + dgvInventory.Rows[i].Cells["VatPerc"].FormattedValue.ToString());
                        // SPriceWithVAT adds VAT to SPrice and rounds it through an n-format
                        // string with the configured decimals; for example SPrice 100 and VatPerc
                        // 5 give 105.
                        labelprint.SPriceWithVAT = Convert.ToDouble((labelprint.SPrice + labelprint.SPrice * labelprint.VatPerc / 100).ToString("n"+ZenbeVia.Settings.MainSettings.decimalPoints.ToString()));
                        labelprint.MRP = Convert.ToDouble("‹" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                        labelprint.MSP = Convert.ToDouble("Ì" + dgvInventory.Rows[i].Cells["MSP"].FormattedValue.ToString());
                        // SINo is the 1-based grid row number.
                        labelprint.SINo = (i + 1).ToString();
                        labelprint.Qty = lPrintQty;
                        labelprint.PartyCode = PartyCode;
                        labelprint.Unit= dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                        labelprint.Batch = dgvInventory.Rows[i].Cells["Batch"].FormattedValue.ToString();
                        labelprint.ExpDate= dgvInventory.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                        labelprint.ExpDays= dgvInventory.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                        labelprint.MfdDate= dgvInventory.Rows[i].Cells["MfdDate"].FormattedValue.ToString();
                        labelprint.VocuherNo= txtVrNumber.Text;
                        labelprint.TransDate= dtpTransDate.Value.ToShortDateString();
                        labelprint.PrintLabel(lPrintQty);
                        // The row is marked only after PrintLabel returns for it.
                        dgvInventory.Rows[i].Cells["LabelPrinted"].Value = "1";
                        result = true;
                    }
                }
            }
            // EndPrinting runs once after the loop, even when no row was printed.
            labelprint.EndPrinting();
        }
    }
}
