/*
 * Prints unit-3 labels from the invoice grid, switches the form between draft and normal invoice
 * mode, and handles a few small UI events. The two label printers share the same steps: check
 * whether every row is complete, choose the row range (with a prompt), then fill one reused label
 * object per row that has a positive label quantity. They differ only in how labels are sent to
 * the printer. In draft mode, btnDraftList loads a saved draft, and btnConvertToInvoice switches
 * back to the normal invoice. The Hold Salesman checkbox is saved to and read back from a small
 * text file in the working directory.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;
using System.Web.UI.WebControls;
using JalroNia.General;
using System.Runtime.CompilerServices;
using Microsoft.SqlServer.Management.Smo;
using System.Web.Script.Serialization;
using System.Security.Cryptography;

using DevExpress.XtraReports.UI;

using System.Linq.Expressions;
using System.Net.Http;
using System.Web.Security;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds labels through BarCode: each qualifying row is queued with AddLabels, and one
        /// PrintLabel call at the end sends the whole batch. If no row qualified, EndPrinting is
        /// called instead, so the label object is closed either way.
        /// </summary>
        private void PrintBarcodeUnit3()
        {
            bool finishPrinting = false;

            // One label object is shared by every row; its properties are overwritten for each row
            // before the row is queued.
            BarCode labelEx = new BarCode(3);
            string sPartyCode;
            sPartyCode = GetPartyCode();
            bool SubmitOne = true;
            int ind1 = 0;
            int ind2 = dgvInventory.Rows.Count;
            int ii = 0;
            // Checks every row except the last one in the grid. SubmitOne stays true only if none
            // of them has a blank product code or blank item quantity.
            while (ii < dgvInventory.Rows.Count - 1)
            {
                if (dgvInventory.Rows[ii].Cells["colProductCode"].FormattedValue.ToString() == "")
                {
                    SubmitOne = false;
                    break;
                }

                if (dgvInventory.Rows[ii].Cells["colItQty"].FormattedValue.ToString() == "")
                {
                    SubmitOne = false;
                    break;
                }

                ii = ii + 1;
            }

            // When all rows are complete, the user is asked: Yes prints the whole grid, No only
            // the current row. Otherwise the range is the whole grid.
            if (SubmitOne)
            {
                if (ZenbeVia.General.ShowMessageBox("Print All ?", "Print", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    ind1 = dgvInventory.CurrentRow.Index;
                    ind2 = ind1 + 1;
                }

            }

            // The range is half-open. With the current row at index 4 and the user answering No,
            // ind1 = 4 and ind2 = 5, so only row 4 is processed.
            for (int index = ind1; index < ind2; index++)
            {
                // A blank product name ends the walk, not just this row, so any rows after the
                // first unnamed one are never labelled.
                if (dgvInventory.Rows[index].Cells["colProductName"].FormattedValue.ToString() == "")
                {
                    break;
                }

                if (dgvInventory.Rows[index].Cells["colProductCode"].FormattedValue.ToString() == "" || SubmitOne)
                {
                    int LQty = 0;

                    // A label quantity shown as exactly "0" skips the row. Other values that are
                    // not positive are caught by the LQty > 0 test below.
                    if (dgvInventory.Rows[index].Cells["colLQty"].FormattedValue.ToString() == "0")
                    {
                        continue;
                    }

                    LQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[index].Cells["colLQty"].FormattedValue.ToString()));
                    // InvQty is set before the LQty > 0 test, so it is updated even for rows that
                    // end up with no label.
                    labelEx.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[index].Cells["colItQty"].FormattedValue.ToString()));

                    if (LQty > 0)
                    {
                        labelEx.AutoBarCode = "uL-" + dgvInventory.Rows[index].Cells["colLBarcode"].FormattedValue.ToString();
                        labelEx.Unit2Barcode = dgvInventory.Rows[index].Cells["colLBarcode2"].FormattedValue.ToString();
                        labelEx.PackingQty2 = dgvInventory.Rows[index].Cells["colLQty2"].FormattedValue.ToString();
                        labelEx.ProductCode = dgvInventory.Rows[index].Cells["colProductCode"].FormattedValue.ToString();
                        labelEx.ProductName = dgvInventory.Rows[index].Cells["colProductName"].FormattedValue.ToString();
                        // Prefixing "0" makes a blank cell parse as 0 instead of throwing; for
                        // example "12.5" becomes "012.5", which is 12.5.
                        labelEx.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[index].Cells["colProductID"].FormattedValue.ToString());
                        labelEx.ProductDescription = dgvInventory.Rows[index].Cells["colDescription"].FormattedValue.ToString();
                        labelEx.Size = dgvInventory.Rows[index].Cells["colSize"].FormattedValue.ToString();
                        labelEx.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[index].Cells["colListPrice"].FormattedValue.ToString());
                        // Cost is the sum of the row's line discount and bill discount columns;
                        // blank cells count as 0.
                        labelEx.Cost = Convert.ToDouble("0" + dgvInventory.Rows[index].Cells["colDiscountAmt"].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[index].Cells["colBillDisc"].FormattedValue.ToString());
                        labelEx.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[index].Cells["colSPrice"].FormattedValue.ToString());
                        labelEx.MRP = Convert.ToDouble("0" + dgvInventory.Rows[index].Cells["colMRP"].FormattedValue.ToString());
                        labelEx.MSP = Convert.ToDouble("0" + dgvInventory.Rows[index].Cells["colMSP"].FormattedValue.ToString());
                        labelEx.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[index].Cells["colVatAddl"].FormattedValue.ToString());
                        // The price is raised by the VAT percent and then rounded by formatting it
                        // with the unit-price format and parsing it back. For example, SPrice 100
                        // and VatPerc 15 give 100 + 1500/100 = 115.
                        labelEx.SPriceWithVAT = Convert.ToDouble((labelEx.SPrice + (((labelEx.SPrice * (labelEx.VatPerc)) / 100))).ToString(ZenbeVia.General.GetUnitPriceFormat()));
                        // The serial number is the 1-based grid position, so row index 0 prints as
                        // "1".
                        labelEx.SINo = Convert.ToString(index + 1);
                        labelEx.Qty = LQty;
                        labelEx.PartyCode = sPartyCode;
                        labelEx.Unit = dgvInventory.Rows[index].Cells["colUnit"].FormattedValue.ToString();
                        labelEx.Batch = dgvInventory.Rows[index].Cells["colBatch"].FormattedValue.ToString();
                        labelEx.ExpDate = dgvInventory.Rows[index].Cells["colExpDate"].FormattedValue.ToString();
                        labelEx.ExpDays = dgvInventory.Rows[index].Cells["colExpDays"].FormattedValue.ToString();
                        labelEx.MfdDate = dgvInventory.Rows[index].Cells["colMfdDate"].FormattedValue.ToString();
                        labelEx.VocuherNo = txtVrNumber.Text;
                        labelEx.TransDate = dtpTransDate.Value.ToShortDateString();
                        labelEx.AddLabels(LQty);

                        //Label
                        dgvInventory.Rows[index].Cells["colLabelPrinted"].Value = "1";
                        finishPrinting = true;
                    }
                }
            }

            // finishPrinting is true only if at least one row passed the LQty > 0 test and was
            // queued.
            if (finishPrinting)
            {
                labelEx.PrintLabel();
            }
            else
            {
                labelEx.EndPrinting();
            }


        }
        /// <summary>
        /// Same row selection and field mapping as PrintBarcodeUnit3, but through WinBarCode. Here
        /// each row is printed at once with PrintLabel(LQty), and EndPrinting is called only if at
        /// least one row was printed.
        /// </summary>
        private void PrintWinBarcode3()
        {
            bool finishPrinting = false;

            WinBarCode labelEx = new WinBarCode(3);
            string sPartyCode;
            sPartyCode = GetPartyCode();
            bool SubmitOne = true;
            int ind1 = 0;
            int ind2 = dgvInventory.Rows.Count;
            int ii = 0;
            while (ii < dgvInventory.Rows.Count - 1)
            {
                if (dgvInventory.Rows[ii].Cells["colProductCode"].FormattedValue.ToString() == "")
                {
                    SubmitOne = false;
                    break;
                }

                if (dgvInventory.Rows[ii].Cells["colItQty"].FormattedValue.ToString() == "")
                {
                    SubmitOne = false;
                    break;
                }

                ii = ii + 1;
            }

            // Uses the same Print All prompt and half-open row range as the first printer.
            if (SubmitOne)
            {
                if (ZenbeVia.General.ShowMessageBox("Print All ?", "Print", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    ind1 = dgvInventory.CurrentRow.Index;
                    ind2 = ind1 + 1;
                }

            }

            for (int index = ind1; index < ind2; index++)
            {
                if (dgvInventory.Rows[index].Cells["colProductName"].FormattedValue.ToString() == "")
                {
                    break;
                }

                if (dgvInventory.Rows[index].Cells["colProductCode"].FormattedValue.ToString() == "" || SubmitOne)
                {
                    int LQty = 0;

                    if (dgvInventory.Rows[index].Cells["colLQty"].FormattedValue.ToString() == "0")
                    {
                        continue;
                    }

                    LQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[index].Cells["colLQty"].FormattedValue.ToString()));
                    labelEx.InvQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.Rows[index].Cells["colItQty"].FormattedValue.ToString()));

                    if (LQty > 0)
                    {
                        labelEx.AutoBarCode = "uL-" + dgvInventory.Rows[index].Cells["colLBarcode"].FormattedValue.ToString();
                        labelEx.Unit2Barcode = dgvInventory.Rows[index].Cells["colLBarcode2"].FormattedValue.ToString();
                        labelEx.PackingQty2 = dgvInventory.Rows[index].Cells["colLQty2"].FormattedValue.ToString();
                        labelEx.ProductCode = dgvInventory.Rows[index].Cells["colProductCode"].FormattedValue.ToString();
                        labelEx.ProductName = dgvInventory.Rows[index].Cells["colProductName"].FormattedValue.ToString();
                        labelEx.ProductID = Convert.ToInt64("0" + dgvInventory.Rows[index].Cells["colProductID"].FormattedValue.ToString());
                        labelEx.ProductDescription = dgvInventory.Rows[index].Cells["colDescription"].FormattedValue.ToString();
                        labelEx.Size = dgvInventory.Rows[index].Cells["colSize"].FormattedValue.ToString();
                        labelEx.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[index].Cells["colListPrice"].FormattedValue.ToString());
                        labelEx.Cost = Convert.ToDouble("0" + dgvInventory.Rows[index].Cells["colDiscountAmt"].FormattedValue.ToString()) + Convert.ToDouble("0" + dgvInventory.Rows[index].Cells["colBillDisc"].FormattedValue.ToString());
                        labelEx.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[index].Cells["colSPrice"].FormattedValue.ToString());
                        labelEx.MRP = Convert.ToDouble("0" + dgvInventory.Rows[index].Cells["colMRP"].FormattedValue.ToString());
                        labelEx.MSP = Convert.ToDouble("0" + dgvInventory.Rows[index].Cells["colMSP"].FormattedValue.ToString());
                        labelEx.VatPerc = Convert.ToDouble("0" + dgvInventory.Rows[index].Cells["colVatAddl"].FormattedValue.ToString());
                        labelEx.SPriceWithVAT = Convert.ToDouble((labelEx.SPrice + (((labelEx.SPrice * (labelEx.VatPerc)) / 100))).ToString(ZenbeVia.General.GetUnitPriceFormat()));
                        labelEx.SINo = Convert.ToString(index + 1);
                        labelEx.Qty = LQty;
                        labelEx.PartyCode = sPartyCode;
                        labelEx.Unit = dgvInventory.Rows[index].Cells["colUnit"].FormattedValue.ToString();
                        labelEx.Batch = dgvInventory.Rows[index].Cells["colBatch"].FormattedValue.ToString();
                        labelEx.ExpDate = dgvInventory.Rows[index].Cells["colExpDate"].FormattedValue.ToString();
                        labelEx.ExpDays = dgvInventory.Rows[index].Cells["colExpDays"].FormattedValue.ToString();
                        labelEx.MfdDate = dgvInventory.Rows[index].Cells["colMfdDate"].FormattedValue.ToString();
                        labelEx.VocuherNo = txtVrNumber.Text;
                        labelEx.TransDate = dtpTransDate.Value.ToShortDateString();
                        // Unlike the BarCode path, this prints the row's labels immediately
                        // instead of queuing them.
                        labelEx.PrintLabel(LQty);

                        //Label
                        dgvInventory.Rows[index].Cells["colLabelPrinted"].Value = "1";
                        finishPrinting = true;
                    }
                }
            }

            // When no row printed, nothing is called here, so EndPrinting runs only after at least
            // one PrintLabel.
            if (finishPrinting)
            {
                labelEx.EndPrinting();
            }


        }

        /// <summary>
        /// Applies only when the KSA e-invoice setting is on and the country ID is 1. Any VAT
        /// number longer than 10 characters sets customer type "2" in both the field and its label.
        /// Shorter numbers leave the current type unchanged.
        /// </summary>
        private void txtVatNumber_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                if (ZenbeVia.Settings.MainSettings.CountryID == 1 && txtVatNumber.Text.Length > 10)
                {
                    CUSTOMER_TYPE = lblCustomerType.Text = "2";
                }
            }
        }

        /// <summary>
        /// Turns a tax-inclusive bill discount into its pre-tax amount, using the highest tax
        /// percent found among the item lines.
        /// </summary>
        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount && ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                try
                {
                    decimal MaxTax = new decimal();
                    MaxTax = GetMaxTaxPercInItemList();
                    decimal billDisc = new decimal();
                    billDisc = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                    // When no item carries tax, the discount is left as entered.
                    if (MaxTax > 0)
                    {
                        // Divides by 1 + rate and rounds to 3 decimals with banker's rounding. For
                        // example, 115 with a 15 percent maximum gives 115 / 1.15 = 100.000.
                        billDisc = Math.Round((billDisc / (1 + (MaxTax / 100))), 3, MidpointRounding.ToEven);

                        // The raw rounded value is placed in the box before CalculateTotal so
                        // totals use it. The box is then reformatted with the numeric display
                        // format afterwards.
                        txtBillDiscount.Text = billDisc.ToString();
                        CalculateTotal();
                        txtBillDiscount.Text = billDisc.ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void chkSelectCreditAccount_CheckedChanged(object sender, EventArgs e)
        {
            // The credit account list can be changed only while the checkbox is ticked.
            cbCreditAccount.Enabled = chkSelectCreditAccount.Checked;
        }
     
        private void chkDraftMode_CheckedChanged(object sender, EventArgs e)
        {
            // The draft list button works only in draft mode; btnDraftList_Click also checks this.
            btnDraftList.Enabled = chkDraftMode.Checked;
            if (chkDraftMode.Checked == true)
            {
                // Draft mode uses its own voucher type, "DBSIG", with no form type or prefix, and
                // numbers the voucher from that type's sequence.
                VOUCHERTYPE = "DBSIG";
                FORMTYPE = "";
                txtVrPrefix.Text = VOUCHERPREFIX = "";
                this.Text = InitialTitle + " [Draft] " + InitialFormType + " Invoice";
                btnDelete.Visible = btnEdit.Visible = true;
                // Edit and Delete are shown in draft mode but stay disabled without the matching
                // user right.
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                pnlMasters.BackColor = pnlAmountSummary.BackColor = Color.LightSteelBlue;
                txtVrNumber.Text = ZenbeVia.General.GetNextActiveVoucherNumber("", "DBSIG", "").ToString();
            }
            else
            {
                // Leaving draft mode restores the voucher type, form type, prefix and title saved
                // when the form opened. The date is reset to the software date.
                VOUCHERTYPE = InitialVrType;
                FORMTYPE = InitialFormType;
                txtVrPrefix.Text = VOUCHERPREFIX = InitialVrPrefix;
                this.Text = InitialTitle + " [" + InitialFormType + "] " + " Invoice";
                btnDelete.Visible = btnEdit.Visible = false;
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                pnlMasters.BackColor = pnlAmountSummary.BackColor = SystemColors.Control;
                // When a draft was loaded, the checkbox is locked. The edit flag and master ID are
                // cleared, so the form no longer points at the draft's record, and a normal
                // voucher number is then taken.
                if (SalesDraftTransactionMasterID > 0)
                {
                    chkDraftMode.Enabled = false;
                    isEdit = false;
                    InvTransMasterID = 0;
                }
                GetNextVrNo();
            }
        }
        private void btnDraftList_Click(object sender, EventArgs e)
        {
            if (chkDraftMode.Checked == false) return;
            // The shared draft number is cleared before the dialog opens. If the list closes
            // without a selection, it stays empty and nothing is loaded.
            ZenbeVia.General._Draft_Bill_No = "";
            new JalroNia.Inventory.Reports.DevExpressReports.frmDraftList().ShowDialog();
            if (ZenbeVia.General._Draft_Bill_No != "")
            {
                txtVrNumber.Text = ZenbeVia.General._Draft_Bill_No;
                // Loads the draft by the voucher number just placed in the text box, so that box
                // must be set first.
                this.LoadInvTransMaster(false, true);
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                // The convert button appears only after a draft has actually been loaded.
                btnConvertToInvoice.Enabled = btnConvertToInvoice.Visible = true;
            }
        }
        private void btnConvertToInvoice_Click(object sender, EventArgs e)
        {
            // Unchecking raises chkDraftMode_CheckedChanged. That restores the normal voucher type
            // and number and, since a draft was loaded, detaches the form from the draft record.
            chkDraftMode.Checked = false;
            btnConvertToInvoice.Visible = btnEdit.Enabled = btnDelete.Enabled = false;
            // Save is enabled only for users with the add right; otherwise it keeps its current
            // state.
            if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            EnableControls();
        }

        private void rbCash_CheckedChanged(object sender, EventArgs e)
        {
            #region "KES"

            // Runs only when the database ID is "KES".
            if (ZenbeVia.General.DBID_VALUE.Trim() == "KES")
            {
                // A cash sale forces Cash Received on and locks both controls. Any other choice
                // clears the tick and unlocks them.
                if (rbCash.Checked)
                {
                    chkCashRcvd.Checked = true;
                    txtCashRcvd.Enabled = chkCashRcvd.Enabled = false;
                }
                else
                {
                    chkCashRcvd.Checked = false;
                    txtCashRcvd.Enabled = true;
                    txtCashRcvd.Enabled = chkCashRcvd.Enabled = true;
                }
            }

            #endregion
        }

        private void rbCredit_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnPrivlegeApply_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        private void mnuSaveTemporary_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving a temporary copy is skipped when the grand total is zero or less. Any
                // failure is ignored without a message.
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void lblAddNewPrivCard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void cbSalesMan_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void chkHoldSalesman_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes "True" or "False" to HoldSalesman.dat, a relative path resolved against
                // the current working directory, replacing its previous contents. ShowHoldSalesMan
                // reads this file back.
                System.IO.StreamWriter file = new System.IO.StreamWriter(@"HoldSalesman.dat");
                file.WriteLine(chkHoldSalesman.Checked.ToString());
                file.Close();
            }
            catch (Exception ex)
            {
            }
        }
        private void ShowHoldSalesMan()
        {
            try
            {
                string BackupPath = "";
                // Only the first line is read. A missing file, or text that is not "True" or
                // "False", throws, and the catch leaves the checkbox unchanged.
                System.IO.StreamReader file = new System.IO.StreamReader(@"HoldSalesman.dat");
                BackupPath = file.ReadLine();
                file.Close();
                chkHoldSalesman.Checked = Convert.ToBoolean(BackupPath);
            }
            catch (Exception ez)
            {
            }
        }
        private void chkNotSetDefaultCustomer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Saves this checkbox the same way as the Hold Salesman setting, in its own file.
                System.IO.StreamWriter file = new System.IO.StreamWriter(@"NotSetDefaultCus.dat");
                file.WriteLine(chkNotSetDefaultCustomer.Checked.ToString());
                file.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// May be called off the UI thread. Invoke runs ProcessAfterResponse on the thread that
        /// owns the form and waits for it to finish. On the UI thread it is called directly.
        /// </summary>
        public void ProcessBankPOSResponse(string status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new BankPOSStatusDelegate(ProcessAfterResponse), new object[] { status });
            }
            else
            {
                ProcessAfterResponse(status);
            }
        }
    }

}
