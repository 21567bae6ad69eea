/*
 * Adds a voucher to, or removes it from, the selected-vouchers grid when its voucher button is
 * activated, and recolours that button to show its state. loadVoucherToGridView fetches the
 * voucher behind ActiveButton through a stored procedure and rejects a voucher whose type differs
 * from the grid's first row. It then either adds a row or removes the matching one, and refreshes
 * totals through updateControls. IsSelectedColor on the button's current back colour picks add or
 * remove, so the two colour maps must remain inverses of each other.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;
using static ZenbeVia.Settings;
using IxdeNex.Masters;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Policy;
using Newtonsoft.Json.Linq;
using WebSocketSharp;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceiptsNew : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Maps each light background to its darker "selected" shade, for example Wheat to
        /// SandyBrown. Any colour not listed, including the LightBlue default, becomes DodgerBlue.
        /// </summary>
        private System.Drawing.Color GetSelectedColor(System.Drawing.Color BGcolor)
        {
            System.Drawing.Color color;

            color = System.Drawing.Color.DodgerBlue;

            if (BGcolor == System.Drawing.Color.Plum)
                color = System.Drawing.Color.MediumOrchid;
            else if (BGcolor == System.Drawing.Color.Wheat)
                color = System.Drawing.Color.SandyBrown;
            else if (BGcolor == System.Drawing.Color.LightGray)
                color = System.Drawing.Color.Gray;
            else if (BGcolor == System.Drawing.Color.LightGreen)
                color = System.Drawing.Color.SeaGreen;
            else if (BGcolor == System.Drawing.Color.LightPink)
                color = System.Drawing.Color.DeepPink;
            else if (BGcolor == System.Drawing.Color.LightSalmon)
                color = System.Drawing.Color.DarkSalmon;
            else if (BGcolor == System.Drawing.Color.LightCyan)
                color = System.Drawing.Color.Cyan;

            return color;
        }
        /// <summary>
        /// Inverse of GetSelectedColor, for example SandyBrown back to Wheat. An unlisted colour
        /// such as DodgerBlue becomes LightBlue, so a button that started in an unlisted colour
        /// comes back LightBlue after one select and deselect.
        /// </summary>
        private System.Drawing.Color GetDeselectedColor(System.Drawing.Color BGcolor)
        {
            System.Drawing.Color color;

            color = System.Drawing.Color.LightBlue;

            if (BGcolor == System.Drawing.Color.MediumOrchid)
                color = System.Drawing.Color.Plum;
            else if (BGcolor == System.Drawing.Color.SandyBrown)
                color = System.Drawing.Color.Wheat;
            else if (BGcolor == System.Drawing.Color.Gray)
                color = System.Drawing.Color.LightGray;
            else if (BGcolor == System.Drawing.Color.SeaGreen)
                color = System.Drawing.Color.LightGreen;
            else if (BGcolor == System.Drawing.Color.DeepPink)
                color = System.Drawing.Color.LightPink;
            else if (BGcolor == System.Drawing.Color.DarkSalmon)
                color = System.Drawing.Color.LightSalmon;
            else if (BGcolor == System.Drawing.Color.Cyan)
                color = System.Drawing.Color.LightCyan;

            return color;
        }

        private void loadVoucherToGridView()
        {
            try
            {
                DataSet dsVoucher = new DataSet();
                // The button's Tag and ButtonValue together identify which voucher the stored
                // procedure returns.
                object[,] paramsSelect = { { "@TAG", ActiveButton.Tag }, { "@ID", ActiveButton.ButtonValue } };
                dsVoucher = DB.ExecuteQuery_SP("Inv_GetVoucherMasterGridBTN", paramsSelect);

                // Only the first grid row is compared, because every row added here has already
                // passed this same check. The early return leaves the grid and button colour
                // unchanged.
                if (dgvSelectedVouchers.Rows.Count >= 1)
                {
                    if (dgvSelectedVouchers.Rows[0].Cells["VoucherType"].Value.ToString() != dsVoucher.Tables[0].Rows[0]["VoucherType"].ToString())
                    {
                        General.ShowMessageBox("Please Select Same Voucher Type to Continue", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        return;
                    }
                }

                if (dsVoucher.Tables.Count > 0)
                {
                    if (dsVoucher.Tables[0].Rows.Count > 0)
                    {
                        // A button not yet in a selected colour means the voucher is being added;
                        // otherwise it is being removed.
                        if (IsSelectedColor(ActiveButton.BackColor) == false)
                        {
                            dgvSelectedVouchers.Rows.Add(1);

                            // Rows.Add appends, so the new row is the last index.
                            int i = dgvSelectedVouchers.Rows.Count - 1;
                            dgvSelectedVouchers.Rows[i].Cells["VoucherNumber"].Value = dsVoucher.Tables[0].Rows[0]["VoucherNumber"];
                            dgvSelectedVouchers.Rows[i].Cells["VoucherNumberSeq"].Value = dsVoucher.Tables[0].Rows[0]["VoucherNumberSeq"];
                            dgvSelectedVouchers.Rows[i].Cells["VoucherType"].Value = dsVoucher.Tables[0].Rows[0]["VoucherType"];
                            dgvSelectedVouchers.Rows[i].Cells["BillDate"].Value = dsVoucher.Tables[0].Rows[0]["BillDate"];
                            dgvSelectedVouchers.Rows[i].Cells["VoucherAginstType"].Value = dsVoucher.Tables[0].Rows[0]["MAsterVoucherType"];
                            dgvSelectedVouchers.Rows[i].Cells["MasId"].Value = dsVoucher.Tables[0].Rows[0]["MasId"];
                            dgvSelectedVouchers.Rows[i].Cells["LedgerName"].Value = dsVoucher.Tables[0].Rows[0]["LedgerName"];
                            dgvSelectedVouchers.Rows[i].Cells["LedgerCode"].Value = dsVoucher.Tables[0].Rows[0]["LedgerCode"];
                            // The TableId column holds the voucher's ledger id.
                            dgvSelectedVouchers.Rows[i].Cells["TableId"].Value = dsVoucher.Tables[0].Rows[0]["LedgerId"];
                            dgvSelectedVouchers.Rows[i].Cells["Select"].Value = true;
                            // VoucherAmt is balance plus discount, and BalanceAmt also adds GST.
                            // For example, balance 100, discount 10 and GST 15 give VoucherAmt 110
                            // and BalanceAmt 125. AgainstVoucherAmt starts at "0.00".
                            dgvSelectedVouchers.Rows[i].Cells["VoucherAmt"].Value = Convert.ToDouble(dsVoucher.Tables[0].Rows[0]["BalanceAmount"]) + Convert.ToDouble(dsVoucher.Tables[0].Rows[0]["DiscountAmount"]);
                            dgvSelectedVouchers.Rows[i].Cells["BalanceAmt"].Value = Convert.ToDouble(dsVoucher.Tables[0].Rows[0]["BalanceAmount"]) + Convert.ToDouble(dsVoucher.Tables[0].Rows[0]["DiscountAmount"]) + Convert.ToDouble(dsVoucher.Tables[0].Rows[0]["GSTAmount"]);
                            dgvSelectedVouchers.Rows[i].Cells["AgainstVoucherAmt"].Value = "0.00";

                            // CUSTOMER_TYPE is form-level state that each added voucher
                            // overwrites. It becomes "TAXABLE" only when the KSA e-invoice setting
                            // is on and the voucher row has a non-empty CUSTOMER_TYPE. Otherwise
                            // it is cleared.
                            if (MainSettings.MaintainKSAEInvoice)
                            {
                                if (dsVoucher.Tables[0].Rows[0]["CUSTOMER_TYPE"].ToString() != "")
                                {
                                    CUSTOMER_TYPE = "TAXABLE";
                                }
                                else
                                {
                                    CUSTOMER_TYPE = "";
                                }

                            }
                            else
                            {
                                CUSTOMER_TYPE = "";
                            }
                            // Totals are recalculated before cash received is copied from
                            // txtGrandTotal, so the copy includes the voucher just added.
                            updateControls();

                            if (chkTotalCashAsReceived.Checked && rbCash.Checked)
                            {
                                txtCashRcvd.Text = txtGrandTotal.Text;
                            }
                            // The button is recoloured only after the row exists, so the next
                            // press on the same button takes the removal branch.
                            ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);

                            txtCashRcvd.Focus();

                            // The ledger balance is shown unsigned with a side marker. For
                            // example, -250.5 shows "250.50 CR", and 0 shows "0.00 DR".
                            double ledgerBalance = new AccountLedgers().GetLedgerBalance(Convert.ToInt64(dsVoucher.Tables[0].Rows[0]["LedgerId"].ToString()));
                            if (ledgerBalance < 0)
                                lblLedgerBalance.Text = Math.Abs(ledgerBalance).ToString("0.00") + " CR";
                            else
                                lblLedgerBalance.Text = Math.Abs(ledgerBalance).ToString("0.00") + " DR";
                        }
                        else
                        {
                            for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                            {
                                // The first line of the button text is compared with each row's
                                // voucher number. Every matching row is removed, then totals and
                                // the button colour are reverted.
                                if (dgvSelectedVouchers.Rows[i].Cells["VoucherNumber"].Value.ToString() == ActiveButton.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None)[0])
                                {
                                    dgvSelectedVouchers.Rows.RemoveAt(i);
                                    updateControls();
                                    ActiveButton.BackColor = GetDeselectedColor(ActiveButton.BackColor);
                                }
                            }
                        }
                    }

                }
                // Focus always ends on the invoice number box after a normal pass, including after
                // an add or a removal.
                txtInvoiceNumber.Focus();

            }
            catch (Exception ex)
            {
                // Any exception is reported only by its message in an error box. Grid changes made
                // before the failure remain in place.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #region Dispose

        /// <summary>
        /// Standard designer dispose, which releases the components container only when disposing
        /// is true, before the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
