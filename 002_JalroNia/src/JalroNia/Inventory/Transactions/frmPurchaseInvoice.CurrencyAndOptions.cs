/*
 * Handles the purchase invoice form's currency, option and helper events, which mostly hand work
 * to the form's shared grid dgvInventory and its load and total routines. Choosing a currency
 * fetches its exchange rate, and btnSet saves an edited rate as a new ExchangeRates record;
 * txtExchangeRate and btnSet together track whether the shown rate has been edited. Three
 * checkboxes keep their state in small text files in the working directory, written on every
 * change and read back by matching loader methods. Other handlers load a purchase order, goods
 * received note or saved temporary transaction into the grid, print the GRN, and search grid rows
 * by barcode, description or product code.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using CydaVo.Transactions;
using CydaVo.Masters;
using IxdeNex.Transaction;
using ZenleTo;
using IxdeNex.Masters;
using System.IO;
using JalroNia.Accounts.Transactions;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only ToCurrency is set before GetCurrencyExchangeRate is called, so the looked-up
            // rate depends on the chosen currency's text.
            CydaVo.Masters.ExchangeRates ER = new CydaVo.Masters.ExchangeRates();

            ER.ToCurrency = cbCurrency.Text;
            double Rate = 0;
            Rate = ER.GetCurrencyExchangeRate();
            txtExchangeRate.Text = Rate.ToString(General.GetNumericFormat());
            // This must come after the rate is written: setting the text fires
            // txtExchangeRate_TextChanged, which enables btnSet, so a fetched rate would otherwise
            // look like a user edit.
            btnSet.Enabled = false;
        }
        private void btnSet_Click(object sender, EventArgs e)
        {
            int BaseCurrencyID = MainSettings.currency;
            try
            {
                if (Convert.ToDouble(txtExchangeRate.Text) > 0)
                {
                    ExchangeRates ER = new ExchangeRates();

                    // Nothing is saved when the chosen currency is the base currency from
                    // MainSettings.currency.
                    if (BaseCurrencyID != Convert.ToInt32(cbCurrency.SelectedValue.ToString()))
                    {
                        // A new record is built with ExchRateID 0 and today's date, holding the
                        // base currency, the target currency's text and the rate parsed by
                        // General.Val.
                        ER.ExchRateID = 0;
                        ER.BaseCurrencyID = BaseCurrencyID;
                        ER.ToCurrency = cbCurrency.Text;
                        ER.Rate = General.Val(txtExchangeRate.Text);
                        ER.RateDate = Convert.ToDateTime(DateTime.Today);
                        ER.CStatus = true;
                        ER.Save();
                        // Disabling the button only after Save means a failed save leaves it
                        // enabled for another try.
                        btnSet.Enabled = false;
                    }

                }
            }
            catch (Exception )
            {
            }
        }

        private void txtExchangeRate_TextChanged(object sender, EventArgs e)
        {
            // Any change to the rate text, by the user or by code, enables btnSet.
            if (btnSet.Enabled == false)
            {
                btnSet.Enabled = true;
            }
        }

        private void cbWarranty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo acts as an in-cell editor: its text goes into whichever grid cell is
            // current.
            dgvInventory.CurrentCell.Value = cbWarranty.Text;
        }

        private void cbColour_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvInventory.CurrentCell.Value = cbColour.Text;
        }
        private void cbWarranty_Leave(object sender, EventArgs e)
        {
        }

        private void cbColour_Leave(object sender, EventArgs e)
        {


        }



        private void cbWarranty_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Right moves to the next grid column and Left to the previous one, so the
            // combo can be left from the keyboard like a normal cell.
            if (e.KeyCode == Keys.Return||e.KeyCode==Keys.Right)
                dgvInventory.FocusToNextColumn();
            else if (e.KeyCode == Keys.Left)
                dgvInventory.FocusToPreviousColumn();
        }

        private void cbColour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Right)
                dgvInventory.FocusToNextColumn();
            else if (e.KeyCode == Keys.Left)
                dgvInventory.FocusToPreviousColumn();
        }


        private void btnLoadPO_Click(object sender, EventArgs e)
        {
            // The typed order number is saved first and written back after loading, so the box
            // still shows it whatever the load writes there.
            String POrdNo = txtOrderNo.Text;
            LoadInvTransMaster(VoucherTypeID.PURCHASE_ORDER, null, 0);
            // After a purchase order is loaded, the form is out of edit mode.
            isEdit = false;
            txtOrderNo.Text = POrdNo;
        }

        private void btnGRNPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the current voucher, by InvTransMasterID, as a purchase invoice dated
                // today, with preview when chkPrintPreview is checked; the action is then logged
                // with the prefix and number joined together.
                PrintTrans print = new PrintTrans(this.InvTransMasterID, VoucherTypeID.PURCHASE_INVOICE, "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);
                General.SaveUserActions("Save GRn : Voucher Type-" + VOUCHERTYPE + " Form Type-" + FORMTYPE + " VrNumber-" + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.General.USERID.ToString(), Environment.MachineName, txtVrPrefix.Text + txtVrNumber.Text);
            }
            catch (Exception )
            {
            }
        }


        private void btnUndoEditMode_Click(object sender, EventArgs e)
        {
            UndoEditMode(true);
        }

        private void btnLoadGRn_Click(object sender, EventArgs e)
        {
            // The whole GRN load runs only when General.DBID_VALUE differs from the encrypted
            // machine name; otherwise the click does nothing.
            if (General.DBID_VALUE != General.Encrypt(Environment.MachineName))
            {
                DataSet ds = new DataSet();
                Object[,] SearchConditions = new Object[,] { { "@InvNumber", txtGRNo.Text }, { "@BranchID", General.BRANCHID }, { "@VType", VoucherTypeID.PURCHASE_INVOICE } };

                // usp_GRN_DG is asked for purchase invoices in this branch with the typed GRN
                // number; any returned row means an invoice already exists for this GRN.
                ds = DB.ExecuteQuery_SP("usp_GRN_DG", SearchConditions);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The message shows the invoice number from the first returned row, and the
                    // GRN is not loaded.
                    General.ShowMessageBox("This GRN is Invoiced!" + ds.Tables[0].Rows[0]["InvNumber"].ToString());
                    return;
                }
                else
                {
                    // As with the purchase order, the typed GRN number is saved before loading and
                    // put back afterwards.
                    String VchNum = txtGRNo.Text;
                    LoadInvTransMaster(VoucherTypeID.GOODS_RECEIVED_NOTE, null, 0);
                    txtGRNo.Text = VchNum;
                    // AllowStockUpdate is turned off once the load has filled at least one row; an
                    // empty load leaves it unchanged.
                    if (dgvInventory.FirstFreeRow > 0)
                        AllowStockUpdate = false;
                }
            }
        }
        private void cbBrand_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The brand's ID and display name both go into the current row; with no current
                // row or no selected value, the exception is ignored and the row is left
                // unchanged.
                dgvInventory.CurrentRow.Cells["ProductBrandID"].Value = cbBrand.SelectedValue.ToString();
                dgvInventory.CurrentRow.Cells["ProductBrandName"].Value = cbBrand.Text.ToString();
            }
            catch (Exception )
            {
            }
        }

        private void cbBrand_KeyDown(object sender, KeyEventArgs e)
        {

            // Unlike the warranty and colour combos, only Enter moves on; arrow keys stay with the
            // combo.
            if (e.KeyCode == Keys.Return)
            {
                dgvInventory.FocusToNextColumn();
            }
        }

        private void chkRound_CheckedChanged(object sender, EventArgs e)
        {
            // Rounding is applied inside CalculateTotal, so totals are recomputed whenever the
            // option changes.
            CalculateTotal();
        }
        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The path is relative, so the file sits in the process's working directory and
                // holds "True" or "False".
                StreamWriter sw = new StreamWriter("EnableProdInSearch.index");
                sw.WriteLine(this.chkInSearch.Checked.ToString());
                sw.Close();
            }
            catch (Exception )
            {
            }
        }
        /// <summary>
        /// Reads back what chkInSearch_CheckedChanged wrote; a missing file or unparsable first
        /// line leaves the checkbox as it is. Setting Checked here fires that handler again, which
        /// rewrites the same value.
        /// </summary>
        private void SetInsearchOption()
        {
            try
            {
                String sLine = "";
                StreamReader sR = new StreamReader("EnableProdInSearch.index");
                sLine = sR.ReadLine();
                sR.Close();
                this.chkInSearch.Checked = Convert.ToBoolean(sLine);
            }
            catch (Exception )
            {
            }
        }

        private void chkDuplicationMessage_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnSet_Click_1(object sender, EventArgs e)
        {

        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("ShowProductInfoPopus.index");
                sw.WriteLine(this.chkShowProductInfoPopus.Checked.ToString());
                sw.Close();
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Loads the setting saved by chkShowProductInfoPopus_CheckedChanged in the same way,
        /// keeping the checkbox unchanged when the file cannot be read.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                String sLine = "";
                StreamReader sR = new StreamReader("ShowProductInfoPopus.index");
                sLine = sR.ReadLine();
                sR.Close();
                this.chkShowProductInfoPopus.Checked = Convert.ToBoolean(sLine);
            }
            catch (Exception)
            {
            }
        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // The grid grows by 100 pixels to take the space the info panel used.
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        private void chkShowSelectedPartyDetailsOnly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // This file name must match the one read in
                // ShowSelectedPartyDetailsOnlyPurhcaseInfo, or the setting is not restored.
                StreamWriter sw = new StreamWriter("ShowSelectedProductDetailsOnlyPurchase.index");
                sw.WriteLine(this.chkShowSelectedPartyDetailsOnly.Checked.ToString());
                sw.Close();
            }
            catch (Exception )
            {
            }
        }
        private void ShowSelectedPartyDetailsOnlyPurhcaseInfo()
        {
            try
            {
                String sLine = "";
                StreamReader sR = new StreamReader("ShowSelectedProductDetailsOnlyPurchase.index");
                sLine = sR.ReadLine();
                sR.Close();
                this.chkShowSelectedPartyDetailsOnly.Checked = Convert.ToBoolean(sLine);
            }
            catch (Exception )
            {
            }
        }
        private void tspSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // ItemSearch records whether the search panel is open, so the button toggles it:
                // opening shows the panel and focuses the search box, closing hides it and clears
                // the text.
                if (ItemSearch == false)
                {
                    ItemSearch = true;
                    pnlSearch.Visible = true;
                    pnlSearch.BringToFront();
                    this.txtFindBarcode.Visible = true;
                    this.txtFindBarcode.Focus();
                }
                else
                {
                    pnlSearch.Visible = false;
                    ItemSearch = false;
                    this.txtFindBarcode.Text = "";
                }
            }
            catch (Exception ) 
            { 
            }
        }

        private void txtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    long xLastFreeRow = dgvInventory.FirstFreeRow;
                    // Rows are scanned from the top up to FirstFreeRow, stopping early at the
                    // first row with an empty product code.
                    for (int i = 0; i < xLastFreeRow; i++)
                    {
                        if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "")
                            break;
                        // A row matches on exact barcode, or case-insensitively on a description
                        // or product code containing the text. For example, "bolt" matches a
                        // description "Hex Bolt" in the third row, and the prompt names Row 3.
                        // Empty search text matches the first filled row, since every string
                        // contains the empty string.
                        if (dgvInventory.Rows[i].Cells["Barcode"].Value.ToString() == txtFindBarcode.Text
                            || dgvInventory.Rows[i].Cells["ProductDescription"].Value.ToString().ToUpper() == txtFindBarcode.Text.ToUpper()
                            || dgvInventory.Rows[i].Cells["ProductDescription"].Value.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper())
                            || dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            // Answering No goes on to the next matching row; Yes moves to that
                            // row's Qty cell, hides the panel and ends the search.
                            if (General.ShowMessageBox("Item is Mathing with Row: " + (i + 1).ToString() + ", Continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                // The overlay editor txtData is hidden before the current cell
                                // changes so it is not left over the old cell.
                                this.txtData.Visible = false;
                                DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["Qty"].Index];
                                dgvInventory.CurrentCell = cell;
                                pnlSearch.Visible = false;
                                txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                }
                catch (Exception ) 
                {
                }
            }
        }

        private void MnuTempload_Click(object sender, EventArgs e)
        {
            // The grid is passed by reference so the saved rows for this voucher and form type are
            // loaded into it; totals are then recomputed and the overlay editor hidden.
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            this.txtData.Visible = false;
        }
    }
}
