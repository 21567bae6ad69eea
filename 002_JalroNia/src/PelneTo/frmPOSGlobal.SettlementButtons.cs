/*
 * Handles a point-of-sale form's gift offers and its settlement (payment) panels.
 * LoadGiftOnProductDetailsToGrid asks a stored procedure for offers that match the branch and the
 * bill's grand total, and may let the user pick one. It then writes the free product into the
 * first free row of the inventory grid. The UPI and card buttons load their account rows into the
 * shared UPIs DataSet, and ActiveButton serves as both the layout cursor while buttons are built
 * and the selected button once one is clicked. The quick-cash buttons add their tagged amounts to
 * totalQuickCash, and AddtoDgvSettlement merges or appends payment rows in dgvSettlement, which
 * dgvSettlementRowIndex tracks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using System.Net.NetworkInformation;
using DevExpress.XtraPrinting;
using System.Dynamic;
using Newtonsoft.Json.Linq;
using System.Security.Policy;
using CydaVo.Masters;
using Newtonsoft.Json;
using ZenbeVia.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// A batch id of 0 shows every matching offer in a dialog, while a non-zero id filters to
        /// that batch and skips the dialog. The method returns true on every path, including after
        /// an exception.
        /// </summary>
        bool LoadGiftOnProductDetailsToGrid(long ProducTBatchid = 0)
        {
            // Keeps the grid's auto-summary setting so it can be put back in the finally block.
            bool f = dgvInventory.ShowAutoSummary;
            try
            {
                DataSet ds = new DataSet();
                DataView dvProducts = new DataView();
                // The turnover parameter is the grand total label parsed with General.Val, so the
                // procedure sees the current bill value.
                object[,] parameters = {
                    { "@CONTROLBRANCH", General.BRANCHID } ,
                    { "@TURNOVER", General.Val(lblGrandTotal.Text) }

                };
                dvProducts = DB.ExecuteQuery_SP("SP_LOAD_OFFER", parameters).Tables[0].DefaultView;
                if (ProducTBatchid != 0)
                    dvProducts.RowFilter = "PRODUCTBATCHID =" + ProducTBatchid;

                // ToTable copies only the rows that pass the filter, so ds holds just the matching
                // offers.
                ds.Tables.Add(dvProducts.ToTable());


                // With no matching offer rows nothing is added and the method falls through to
                // return true.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ProducTBatchid == 0)
                    {
                        frmMultiOfferShowDialog frm = new frmMultiOfferShowDialog(ds);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // The picked card narrows ds only when every nested condition holds.
                            // Otherwise ds keeps every offer, and the code below reads its first
                            // row.
                            if (!IsSalesOrder)
                            {
                                if (Settings.InventorySettings.GiftOnBilling && Settings.InventorySettings.GiftOnBillingAs == "SECOND PRODUCT")
                                {
                                    if (!GiftClaimed)
                                    {
                                        if (!isEdit)
                                        {
                                            // The view is re-filtered to the chosen batch and ds
                                            // is rebuilt, so Rows[0] below is the selected offer.
                                            ProducTBatchid = frm.SelectedProductCard.ProductBatchID;
                                            dvProducts.RowFilter = "PRODUCTBATCHID =" + ProducTBatchid;
                                            ds = new DataSet();
                                            ds.Tables.Add(dvProducts.ToTable());
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Cancelling the dialog sets giftAvoid and returns before anything is
                            // written to the grid.
                            giftAvoid = true;
                            return true;
                        }
                    }
                    // Quantity and amount come from the first offer row. GiftProductPrice is
                    // overwritten with 0 later if the free row is actually added.
                    double totQty = General.Val(ds.Tables[0].Rows[0]["TOTQTYSELECTED"].ToString());
                    GiftProductQty = totQty;
                    double totAMT = General.Val(ds.Tables[0].Rows[0]["TOTAMTSELECTED"].ToString());
                    GiftProductPrice = totAMT;
                    // Auto summary is turned off while the cells are filled and restored before
                    // the row is recalculated, and again as the method ends on any path.
                    dgvInventory.ShowAutoSummary = false;

                    Int64 ProductBatchid = 0;
                    // The batch id passed on is the row's PRODUCTBATCHID; the value is also kept
                    // in GiftBatchID.
                    ProductBatchid = Convert.ToInt64(ds.Tables[0].Rows[0]["PRODUCTBATCHID"].ToString());
                    DataTable dtBatchNo = new DataTable();

                    // Free stock is looked up only when both quantity and batch id are positive,
                    // in the warehouse chosen in cbWarehouse. Otherwise dtBatchNo stays empty and
                    // the out-of-stock message below is shown.
                    if (totQty > 0 && ProductBatchid > 0)
                    {
                        dtBatchNo = new IxdeNex.Masters.Products().GetFreeProductsForSalesTransactionsByCode(ProductBatchid, Convert.ToInt32(cbWarehouse.SelectedValue.ToString()));
                        GiftBatchID = ProductBatchid;
                    }
                    DataTable sourcetable = dtBatchNo;
                    bool WoMRP = false;
                    if (sourcetable.Rows.Count > 0)
                    {
                        // Cancel here leaves the grid and GiftClaimed unchanged.
                        if (General.ShowMessageBox("Do you want to add free product " + sourcetable.Rows[0]["PRODUCTNAME"].ToString(), General.Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.OK)
                        {

                            // The gift row index is kept in GiftProductRow, and its serial is
                            // index + 1, so free row index 4 shows "5".
                            int Rowind = dgvInventory.FirstFreeRow;
                            GiftProductRow = Rowind;
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_SLNO_H"].Value = (dgvInventory.Rows[GiftProductRow].Index + 1).ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_ITEMNAME_H"].Value = sourcetable.Rows[0]["PRODUCTNAME"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_PRODUCTCODETEXT_H"].Value = sourcetable.Rows[0]["PRODUCTCODETEXT"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_PRODUCTID_H"].Value = sourcetable.Rows[0]["PRODUCTID"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_PRODUCTBATCHID_H"].Value = sourcetable.Rows[0]["PRODUCTBATCHID"].ToString();
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_PRODUCTBATCHCODE_H"].Value = sourcetable.Rows[0]["PRODUCTBATCHCODE"].ToString();
                            // Quantity and original quantity both take the offer's total quantity,
                            // and the unit is set to 0.
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_QUANTITY_H"].Value = totQty;
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_UNIT_H"].Value = 0;
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_ORGQTY_H"].Value = totQty;

                            if (!WoMRP)
                            {
                                dgvInventory.Rows[GiftProductRow].Cells["GRS_MRP_H"].Value = sourcetable.Rows[0]["MRP"].ToString();
                                dgvInventory.Rows[GiftProductRow].Cells["GRS_RATE_H"].Value = sourcetable.Rows[0]["UNITPRICE"].ToString();
                                // Amount and GiftProductPrice are zeroed so the free item adds
                                // nothing to the line value.
                                dgvInventory.Rows[GiftProductRow].Cells["GRS_AMOUNT_H"].Value = 0;
                                GiftProductPrice = 0;
                            }
                            else
                            {
                                dgvInventory.Rows[GiftProductRow].Cells["GRS_MRP_H"].Value = (sourcetable.Rows[0]["BASERATE"].ToString());
                                dgvInventory.Rows[GiftProductRow].Cells["GRS_RATE_H"].Value = (sourcetable.Rows[0]["BASERATE"].ToString());
                                dgvInventory.Rows[GiftProductRow].Cells["GRS_AMOUNT_H"].Value = 0;
                                GiftProductPrice = 0;
                            }

                            dgvInventory.Rows[GiftProductRow].Cells["GRS_RATEWITHTAX_H"].Value = 0;
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_DIS1PER_H"].Value = 0;
                            // The first discount amount is set to the unit price: a unit price of
                            // 50 gives a rate of 50 with a discount of 50.
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_DIS1AMT_H"].Value = (sourcetable.Rows[0]["UNITPRICE"].ToString());
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_DIS2PER_H"].Value = 0;
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_DIS3PER_H"].Value = 0;
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_DIS4PER_H"].Value = 0;
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_MARGINPER_H"].Value = 0;
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_MARGINAMT_H"].Value = 0;
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_MARGINMRPPER_H"].Value = 0;
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_MARGINMRPAMT_H"].Value = 0;
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_MARGINPROSPER_H"].Value = 0;
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_MARGINPROSAMT_H"].Value = 0;
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_MARGINWSPER_H"].Value = 0;
                            // Copies GRS_MARGINAMT_H, which was just set to 0.
                            dgvInventory.Rows[GiftProductRow].Cells["GRS_MARGINWSAMT_H"].Value = dgvInventory.Rows[GiftProductRow].Cells["GRS_MARGINAMT_H"].Value;
                            dgvInventory.ShowAutoSummary = f;
                            CalculateRowAmount(GiftProductRow);
                            // Once set, later calls that go through the SECOND PRODUCT path skip
                            // applying the dialog's selection.
                            GiftClaimed = true;
                        }
                    }
                    else
                    {

                        // Reached when dtBatchNo has no rows, whether from no stock or from a zero
                        // quantity or batch id.
                        General.ShowMessageBox("You won't receive any gift offers as your item quantity is out of stock. Please check your stock details ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // The error is shown to the user, and the finally block still restores
                // auto-summary before true is returned.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            finally
            {
                dgvInventory.ShowAutoSummary = f;
            }
            return true;
        }

        /// <summary>
        /// Any key press in the bank card grid marks every row read-only. The key itself is not
        /// handled or suppressed.
        /// </summary>
        private void dgvBankcard_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dgvr in dgvBankcard.Rows)
                {
                    dgvr.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }
        private void BWGiftChecker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the given panel on top without hiding the others.
        /// </summary>
        private void EnableSettlemntpanel(ZenbeVia.Windows.Forms.Panel pnl)
        {
            try
            {
                pnl.Visible = true;
                pnl.BringToFront();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Hides only the cash and UPI panels; PnlSetCards is left as it is.
        /// </summary>
        private void DisableSettlemntPanel()
        {
            try
            {
                pnlsettcash.Visible = pnlSetUPI.Visible = false;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void btnSettCash_Click(object sender, EventArgs e)
        {
            try
            {
                EnableSettlemntpanel(pnlsettcash);

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Rebuilds the UPI button panel from the accounts returned by LoadUPI, which are stored in
        /// UPIs for the click handler to look up.
        /// </summary>
        private void btnSetUPI_Click(object sender, EventArgs e)
        {
            try
            {
                EnableSettlemntpanel(pnlSetUPI);
                // Resetting ActiveButton lets SetButtonsToPanel start its layout fresh at i == 0,
                // not from a button left by an earlier build.
                ActiveButton = null;
                // Clearing first keeps repeated clicks from stacking a second set of buttons.
                pnlUPIin.Controls.Clear();
                lblUPIname.Text = Settings.AccountsSettings.DefaultUPIAccount;
                UPIs = new CydaVo.Masters.UPI().LoadUPI();
                if (UPIs.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < UPIs.Tables[0].Rows.Count; i++)
                    {
                        SetButtonsToPanel(pnlUPIin, i);
                        // ActiveButton is the button SetButtonsToPanel has just created, so each
                        // new button gets the handler once.
                        ActiveButton.Click += new EventHandler(ActivepnlUPIButton_Click); ;
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Finds the UPIs row whose UPIID equals the clicked button's Tag. It sets UPILedgerID and
        /// PaymentTypeIDS from that row, or 0 for both when no row matches. Exceptions are ignored.
        /// </summary>
        private void ActivepnlUPIButton_Click(object sender, EventArgs e)
        {

            try
            {
                ActiveButton = (System.Windows.Forms.Button)sender;
                lblUPIname.Text = ActiveButton.Text;
                var row = UPIs.Tables[0].AsEnumerable().FirstOrDefault(a => a["UPIID"].ToString() == ActiveButton.Tag.ToString());

                UPILedgerID = row != null ? Convert.ToInt64(row["LEDGERID"]) : 0;
                PaymentTypeIDS = row != null ? row.Field<int>("PAYMENTTYPEID") : 0;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same lookup for cards, keyed on BANKCARDID. When chkfnlLedger is checked, PaymentTypeIDS
        /// takes the value selected in cbAccledger instead of the row's payment type.
        /// </summary>
        private void ActivateCardBtn_Click(object sender, EventArgs e)
        {
            try
            {
                ActiveButton = (System.Windows.Forms.Button)sender;
                label56.Text = ActiveButton.Text;
                var row = UPIs.Tables[0].AsEnumerable().FirstOrDefault(a => a["BANKCARDID"].ToString() == ActiveButton.Tag.ToString());
                UPILedgerID = row != null ? Convert.ToInt64(row["LEDGERID"]) : 0;
                PaymentTypeIDS = chkfnlLedger.Checked ? Convert.ToInt64(cbAccledger.SelectedValue) : row != null ? row.Field<int>("PAYMENTTYPEID") : 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lays out 120x60 buttons left to right with a 3-pixel gap and wraps to a new line when
        /// the next one would not fit. For i &gt; 0 it needs ActiveButton to be the button placed
        /// at i - 1. Example with a panel 400 wide: button 0 sits at left 3 (right 123), button 1
        /// at left 126 (right 246), button 2 at left 249 (right 369), and button 3 fails 369 + 123
        /// &lt; 400, so it goes to top 63, left 3.
        /// </summary>
        private void SetButtonsToPanel(ZenbeVia.Windows.Forms.Panel pnl, int i)
        {
            try
            {
                int wid = 120;
                int hi = 60;
                int spacer = 3;
                ZenbeVia.Windows.Forms.Button b = new ZenbeVia.Windows.Forms.Button();
                pnl.Controls.Add(b);
                b.Text = UPIs.Tables[0].Rows[i]["ACCOUNTNAME"].ToString();
                b.Font = new Font("SegoeUI", 8, FontStyle.Bold);
                b.ForeColor = Color.White;
                // The tag holds BANKCARDID for card buttons and UPIID otherwise, matching what each
                // click handler looks up.
                b.Tag = UPIs.Tables[0].Rows[i][pnl == pnlcardin ? "BANKCARDID" : "UPIID"].ToString();
                b.Width = wid;
                b.Height = hi;
                b.FlatStyle = FlatStyle.Flat;
                b.BackColor = Color.FromArgb(0, 50, 93);

                if (i == 0)
                {
                    b.Left = spacer;
                    b.Top = 0;
                }
                else
                {
                    if (ActiveButton.Right + (wid + spacer) < pnl.Width)
                    {
                        b.Top = ActiveButton.Top;
                        b.Left = ActiveButton.Right + spacer;
                    }
                    else
                    {
                        b.Top = ActiveButton.Bottom + spacer;
                        b.Left = spacer;
                    }
                }
                b.Visible = true;
                b.BringToFront();
                // The caller reads this to attach the Click handler, and the next call reads it to
                // place the following button.
                ActiveButton = b;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Card version of the UPI setup. It replaces UPIs with the bank card table, so the card
        /// click handler looks up the same field.
        /// </summary>
        private void btnSetCard_Click(object sender, EventArgs e)
        {
            try
            {
                EnableSettlemntpanel(PnlSetCards);
                ActiveButton = null;
                pnlcardin.Controls.Clear();
                label56.Text = Settings.AccountsSettings.DefaultBankCardAccount;
                UPIs = new CydaVo.Masters.BankCards().LoadBankCards();
                if (UPIs.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < UPIs.Tables[0].Rows.Count; i++)
                    {
                        SetButtonsToPanel(pnlcardin, i);
                        ActiveButton.Click += new EventHandler(ActivateCardBtn_Click); ;
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Adds the button's Tag value to the running quick-cash total and formats the result with
        /// the app's numeric format. For example, 200 plus a tag of 500 gives 700.
        /// </summary>
        private void AddCashBtnClick(System.Windows.Forms.Button Btn)
        {
            try
            {
                totalQuickCash.Text = (General.Val(totalQuickCash.Text) + General.Val(Btn.Tag)).ToString(General.GetNumericFormat());
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Each denomination handler adds its own button's tagged amount and then calls
        /// SetCashApplyed.
        /// </summary>
        private void btnS500_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS500);
            SetCashApplyed();
        }
        private void btnS200_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS200);
            SetCashApplyed();
        }
        private void btnS100_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS100);
            SetCashApplyed();
        }
        private void btnS50_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS50);
            SetCashApplyed();
        }
        private void btnS20_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS20);
            SetCashApplyed();
        }
        private void btnS10_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS10);
            SetCashApplyed();
        }
        private void btnS5_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS5);
            SetCashApplyed();
        }
        private void btnS2_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS2);
            SetCashApplyed();
        }
        private void btnS1_Click(object sender, EventArgs e)
        {
            AddCashBtnClick(btnS1);
            SetCashApplyed();
        }

        /// <summary>
        /// Skips zero amounts. When CheckFlag is true, a row with the same description and type is
        /// updated rather than duplicated. A new row stores LedgerId in GRC_ID_H and PaymentTypeID
        /// in GRC_LEDGERID_H.
        /// </summary>
        private void AddtoDgvSettlement(string Description, string PayMode, double Amt, string type, bool CheckFlag = true, Int64 LedgerId = 0, Int64 PaymentTypeID = 0)
        {
            try
            {
                if (Amt == 0)
                    return;
                bool FoundrwInd = false;
                if (CheckFlag)
                {
                    // Only the first dgvSettlementRowIndex rows are searched, since that counter
                    // tracks the rows this method has appended.
                    for (int i = 0; i < dgvSettlementRowIndex; i++)
                    {
                        DataGridViewRow dr = dgvSettlement.Rows[i];
                        if (dr.Cells["GRC_DESCRIPTION_H"].Value.ToString() == Description && dr.Cells["GRC_TYPE_H"].Value.ToString() == type)
                        {
                            FoundrwInd = true;
                            // For SBIG and ROFG the new amount replaces the value in GRC_AMT_H
                            // instead of adding to it; other types accumulate into
                            // GRC_AMT_H, so two 500 cash entries give one row of 1000.
                            if (type == "SBIG" || type == "ROFG")
                            {
                                dr.Cells["GRC_AMT_H"].Value = Amt.ToString(DecimalPoints);
                                if (Amt == 0)
                                {
                                    dgvSettlement.Rows.RemoveAt(i);
                                    dgvSettlementRowIndex--;

                                }
                            }
                            else
                            {
                                double prevamt = General.Val(dr.Cells["GRC_AMT_H"].Value.ToString());
                                dr.Cells["GRC_AMT_H"].Value = (prevamt + Amt).ToString(DecimalPoints);
                            }
                            break;
                        }
                    }
                }
                // A new row's serial is the counter plus one, so a third entry after two rows
                // shows "3"; its flag starts as "FALSE".
                if (!FoundrwInd)
                {
                    DataGridViewRow dr = dgvSettlement.Rows[dgvSettlement.Rows.Add()];
                    dr.Height = 45;
                    dr.Cells["GRC_SNO_H"].Value = (dgvSettlementRowIndex + 1).ToString();
                    dr.Cells["GRC_DESCRIPTION_H"].Value = Description;
                    dr.Cells["GRC_AMT_H"].Value = Amt.ToString(DecimalPoints);
                    dr.Cells["GRC_TYPE_H"].Value = type;
                    dr.Cells["GRC_ID_H"].Value = LedgerId;
                    dr.Cells["GRC_LEDGERID_H"].Value = PaymentTypeID;
                    dr.Cells["GRC_PAYMODE_H"].Value = PayMode;
                    dr.Cells["GRC_FLAG_H"].Value = "FALSE";
                    dgvSettlementRowIndex++;
                }
                // Totals are recalculated after both a merge and an append.
                CalculateSettlementGridTotal();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// The apply button runs only SetCashApplyed; it adds no amount to totalQuickCash.
        /// </summary>
        private void btnApplyCash_Click(object sender, EventArgs e)
        {
            SetCashApplyed();
        }
    }
}
