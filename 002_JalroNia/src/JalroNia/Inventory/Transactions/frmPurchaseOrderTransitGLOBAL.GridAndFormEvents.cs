/*
 * Handles the keyboard, grid, panel and button events of a purchase-order transit entry form and
 * routes them to the form's shared routines, such as CalculateTotal, CalculateRowAmount,
 * LoadInvTransMaster, DeleteRow and btnSave_Click. Form fields carry state between handlers:
 * pnlvisiblecnt tracks whether the More panel is open, isEdit decides whether leaving a row stores
 * a temporary copy of the grid, and isInvokingTrans stops the party from being reset to the
 * warehouse cash ledger. Keyboard shortcuts move focus or open dialogs, and grid key handlers
 * filter numeric columns and flag zero rates. Amount text changes feed CalculateTotal, while the
 * cash, tender and privilege-card handlers read lblGrandTotal to work out change, tender amounts
 * and card balances.
 */
using CydaVo;
using ZenbeVia;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Web;


using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization.Json;
using TaxProEWB.API;
using TaxProEInvoice.API;
using System.IO.Compression;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Drawing.Drawing2D;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransitGLOBAL : ZenbeVia.Windows.Forms.Form
    {
        #region Forms

        #region Form Constructors
        #endregion
        #endregion

        #region PreDefined

        /// <summary>
        /// Passes a key typed into the grid's editing box to General.IsNumeric only when the
        /// current column's Name is in the case list. Keys typed in any other column are not
        /// filtered. Matching is by column name, so a renamed column drops out of the filter. Any
        /// exception is swallowed, so typing never raises an error from here.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // With no current cell this line throws, and the catch below skips the key check.
                string sColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                switch (sColName)
                {
                    case "PurchFreeSchemeQty":
                    case "QtyWithFreeSchemesRel":
                    case "Section":
                    case "Product":
                    case "SQty":
                    case "Quantity":
                    case "FreeQty":
                    case "SRate":
                    case "Rate":
                    case "MRP":
                    case "ProductDescription":
                    case "PurchaseRate":
                    case "DiscountPercentage":
                    case "DiscountAmt":
                    case "DiscountAmount":
                    case "LocalDiscountAmount":
                    case "AddedAmt":
                    case "TaxableAmt2":
                    case "Amount":
                    case "TotalTaxableAmount":
                    case "BatchDiscountAmt":
                    case "CashDiscountAmt":

                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control)
                        {
                            txtVrNumber.Focus();
                        }
                        break;

                    case Keys.B:
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;

                    case Keys.G:
                        if (e.Control)
                        {
                            dgvInventory.Focus();
                        }
                        break;

                    case Keys.A:
                        if (e.Alt)
                        {
                            cbParty.Focus();
                        }
                        break;

                    case Keys.M:
                        if (e.Alt)
                        {
                            cbSalesMan.Focus();
                        }
                        break;

                    case Keys.F5:
                        // F5 calls the save handler with null sender and args only while the Save
                        // button is enabled, so disabling the button also blocks the shortcut.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;

                    case Keys.I:
                        if (e.Control)
                        {
                            if (ZenbeVia.UserRights.HasShowRight(FormCode))
                            {
                                // Product info needs the show right for FormCode and a product id
                                // above zero. A null cell value converts to 0 and skips the
                                // dialog.
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product"].Value) > 0)
                                {
                                    Int64 _ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product"].Value);
                                    frmProductInfo ProdInfo = new frmProductInfo(_ProductID);
                                    ProdInfo.ShowDialog();
                                }
                            }
                        }
                        break;

                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // An empty voucher number skips the dialog. Non-numeric text makes
                                // Convert.ToInt64 throw, and the inner catch swallows it.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties _DocProp = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    _DocProp.ShowDialog();
                                }
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                        break;

                    case Keys.Escape:
                        // Esc closes both panels. Resetting pnlvisiblecnt keeps btnMore_Click's
                        // toggle in step with the More panel.
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;

                    case Keys.C:
                        break;

                    case Keys.E:
                        break;

                    case Keys.H:
                        break;


                    case Keys.J:
                        break;

                    case Keys.K:
                        break;

                    case Keys.L:
                        break;
                }

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// While a new voucher (not isEdit) has a grand total above zero, every row leave stores
        /// the grid with SaveTransactionTemporary, keyed by VOUCHERTYPE and FORMTYPE. The grid is
        /// passed by ref.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row the index lookup throws, and the exception is swallowed, so
                // nothing is deleted.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (System.Exception)
            {
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Shows the settings panel at a fixed 300 by 150 size, 50 pixels from the top, every
            // time it opens.
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // Hides txtData whenever the grid scrolls.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }



        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                // Setting a column's DisplayIndex shifts the columns at and after that position
                // one place right. Turning barcodes on places ProductBarcode where Quantity was,
                // and turning them off moves Section to Batch's position.
                dgvInventory.Columns["ProductBarcode"].DisplayIndex = dgvInventory.Columns["Quantity"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["Section"].DisplayIndex = dgvInventory.Columns["Batch"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbSalesMan.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box makes both the discount percentage and the discount amount columns
            // read-only. Unchecking makes both editable.
            dgvInventory.Columns["DiscountPercentage"].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["DiscountAmt"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a header flips that column's ReadOnly flag, so a second double-click
            // restores it.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        private void dgvInventory_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            string _Col = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (_Col)
            {
                case "Rate":
                case "SRate":

                    // For the Rate and SRate columns, a formatted value that evaluates to 0 sets
                    // the grid's CustomeErrorText message.
                    if (General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "Proper Rate is required";
                    }
                    break;


            }
        }

        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            // Print-after-save is switched off first, so the 1000 saves below print nothing. The
            // counter in the form title shows progress, and ClearControls(true, true) runs once at
            // the end.
            chkPrintAfterSave.Checked = false;
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null);
                this.Text = (i + 1).ToString();
            }
            ClearControls(true, true);
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // Opens the ledger list modally over cbParty (passed by ref), filtered to party
            // category "Suppliers" and account type "INPUT". When the list closes, focus moves to
            // txtPartyName.
            frmLedgerList _LL = new frmLedgerList(ref cbParty);
            _LL.PartyCategory = "Suppliers";
            _LL.AccType = "INPUT";
            _LL.ShowDialog();
            txtPartyName.Focus();
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // The three panels are stretched to the form width minus 10 only while
                // chkResizeGrid is checked. The vertical layout below is always recomputed.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            // Pins the summary panel 40 pixels above the form's bottom edge, and the grid fills
            // the gap down to it. Example: a 700 high form with a 100 high summary puts its top at
            // 560; with the masters panel ending at 120, the grid height becomes 560 - 120 - 30 =
            // 410.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // A pnlvisiblecnt of 0 means the More panel is hidden. Opening it brings it to the
            // front and selects txtDespatchNo; a second click hides it.
            if (pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                txtDespatchNo.Select();
            }
            else
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in txtSalesmanInc closes the More panel and resets its counter.
            if (e.KeyData == Keys.Enter)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void txtData_Leave(object sender, EventArgs e)
        {
        }

        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the grand total text as-is into txtCashRcvd, which fires
            // txtCashRcvd_TextChanged and updates the change label.
            if (chkCashRcvd.Checked) txtCashRcvd.Text = lblGrandTotal.Text;
            else txtCashRcvd.Text = "0";
        }

        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 _WarehouseID = -1;
                // Prefixing "0" lets empty cell text convert to 0 instead of throwing: "0" + ""
                // gives "0", and "0" + "125" gives 125. A null cell Value throws on ToString, and
                // the catch swallows it.
                Int64 ProductId = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["Product"].Value.ToString());
                Int64 ProductBarcode = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProductBarcode"].Value.ToString());
                // The warehouse stays -1 when warehouses are not maintained. When they are, no
                // selection gives "0" + null, which converts to 0.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    _WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                if (ProductId > 0)
                {
                    new Reports.GridviewReports.frmProductSummaryRpt(ProductId,_WarehouseID, ProductBarcode).ShowDialog();
                }
            }
            catch (System.Exception)
            {
            }
        }
        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {

                // The same "0" prefix turns a missing selection into party id 0, which skips the
                // report.
                Int64 _PartyID = Convert.ToInt64("0" + cbParty.SelectedValue?.ToString());
           
                if ( _PartyID > 0)
                {
                    new Accounts.GridviewReports.frmPartySummaryReport(_PartyID).ShowDialog();
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void txtData_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter loads the privilege card with that number. The first returned row fills the card
        /// panel, copies the customer, address and mobile into the bill fields, and sets
        /// PrivilageCardID. When no row comes back, nothing changes.
        /// </summary>
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    DataSet _DS = new DataSet();
                    _DS = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    if (_DS.Tables[0].Rows.Count > 0)
                    {
                        double _PrevBalance = 0;
                        txtPCardCustomer.Text = _DS.Tables[0].Rows[0]["Customer"].ToString();
                        txtPCardAddress.Text = _DS.Tables[0].Rows[0]["Address"].ToString();
                        txtPCardMobileNo.Text = _DS.Tables[0].Rows[0]["MobileNo"].ToString();
                        // The previous balance is Balance plus Accumulated. Example: 150 and 30
                        // give 180 in txtPrevOldBalance.
                        _PrevBalance = General.Val(_DS.Tables[0].Rows[0]["Balance"].ToString());
                        _PrevBalance += General.Val(_DS.Tables[0].Rows[0]["Accumulated"].ToString());
                        txtPrevOldBalance.Text = _PrevBalance.ToString();


                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;
                        PrivilageCardID = Convert.ToInt32(_DS.Tables[0].Rows[0]["ID"].ToString());
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            // Toggles the privilege panel. Closing it clears the card customer fields but keeps
            // the card number, previous balance and PrivilageCardID.
            if (pnlPrivilage.Visible)
            {
                pnlPrivilage.Visible = false;
                txtCardNo.Select();
                txtPCardCustomer.Text = "";
                txtPCardAddress.Text = "";
                txtPCardMobileNo.Text = "";
            }
            else
            {
                pnlPrivilage.Visible = true;
                pnlPrivilage.BringToFront();
                // On opening, the added privilege amount is filled only for a positive setting
                // percentage. Example: grand total 2500 at 1 % gives 25.
                double _PrivilegePercentage = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if (_PrivilegePercentage > 0)
                {
                    txtAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (_PrivilegePercentage / 100)).ToString();
                }
            }
        }

        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            // Only a positive redeem amount acts. It is copied into the bill discount, and the
            // card balance is recomputed.
            if (General.Val(txtRedeem.Text) > 0)
            {
                txtBillDiscount.Text = txtRedeem.Text;
                // Added privilege amount is the privilege card percentage of the grand total.
                // Example: total 1000 at 2 % gives 20.
                txtAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage / 100)).ToString();
                // New card balance = previous + added - redeemed. Example: 180 + 20 - 50 = 150.
                txtPBalance.Text = (General.Val(txtPrevOldBalance.Text) + General.Val(txtAddPrvAmount.Text) - General.Val(txtRedeem.Text)).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }
        #endregion



        #region User Controls

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated on every cell change only while the grid's
            // ShowAutoSummary is on. chkAutoCalculation_CheckedChanged leaves it off.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount();
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// When getChildOf(this) returns a form, a new instance opens non-modally with the same
        /// voucher type, prefix text, form type, form code and chkInclusiveTax text. It is
        /// cross-linked to that parent through obParent and obChild and set to close after saving.
        /// Errors are swallowed.
        /// </summary>
        private void btnPending_Click(object sender, EventArgs e)
        {
            try
            {
                frmPurchaseOrderTransitGLOBAL _Parent = null;

                _Parent = getChildOf(this);

                if (_Parent != null)
                {

                    frmPurchaseOrderTransitGLOBAL _sc = new frmPurchaseOrderTransitGLOBAL(VOUCHERTYPE, txtVrPrefix.Text, FORMTYPE, FormCode, this.chkInclusiveTax.Text);
                    _sc.obParent = _Parent;
                    _Parent.obChild = _sc;
                    _sc.CloseAfterSave = true;
                    _sc.Show();
                }
            }
            catch (System.Exception)
            {

            }


        }

        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Int32 _OrderCardNo;
                // The "0" prefix makes empty input parse as 0. Text with non-digits, or a value
                // beyond Int32's range, fails TryParse and loads nothing.
                if (Int32.TryParse("0" + txtOrderCardNo.Text, out _OrderCardNo))
                    LoadOrderCardNo(_OrderCardNo);
            }
        }
        private void SetNewBillStartingFocus()
        {
            // Unless a transaction is being invoked, the party resets to the selected warehouse's
            // cash ledger first. Focus then goes to the date for the CAFE business type and to the
            // grid for any other type.
            if (!isInvokingTrans) SetNewCashAccount();

            if (ZenbeVia.Settings.MainSettings.BusinessType == "CAFE")
            {
                dtpTransDate.Focus();
            }
            else
            {
                dgvInventory.Focus();
            }
        }


        private void LoadOrderCardNo(Int32 OrderCardNo)
        {
            DataSet _DS = new DataSet();
            try
            {
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens the tender dialog only when the setting allows it, with net plus additional
        /// amount. Example: 1000 + 50 is passed as "1050". The discount, cash, card and party
        /// controls go by ref, so the dialog can write into them.
        /// </summary>
        private void btnTender_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double GrandTotal = 0;
                double AddlAmt = 0;

                AddlAmt = General.Val(txtAdditionalAmount.Text);
                GrandTotal = General.Val(txtNetAmount.Text);
                frmTenderGlobal _TL = new frmTenderGlobal((GrandTotal + AddlAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, false);
                _TL.ShowDialog();
            }
        }

        /// <summary>
        /// Returns 1 to let saving continue and 0 to stop it. With the tender setting off it
        /// returns 1 without a dialog. Otherwise only a ReturnValue1 of "SAVE" gives 1.
        /// </summary>
        private int Tender()
        {
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double GrandTotal = 0;
                double AddlAmt = 0;
                double _RoundedAmt = 0;
                AddlAmt = General.Val(txtAdditionalAmount.Text);
                GrandTotal = General.Val(txtNetAmount.Text);
                _RoundedAmt = General.Val(txtRoundAmt.Text);
                // The tender amount here also adds txtRoundAmt. Example: 1000 + 50 + (-0.4) gives
                // "1049.6". The bank account combo is passed by ref as well.
                frmTenderGlobal _TL = new frmTenderGlobal((GrandTotal + AddlAmt + _RoundedAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount);
                DialogResult result = _TL.ShowDialog();
                string sRetVal = _TL.ReturnValue1;
                if (sRetVal == "SAVE")
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 1;
            }
        }

        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the salesman combo saves straight away when IsSaveClicked is set.
                // Otherwise it moves focus to the next control.
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    ZenbeVia.General.SetFocustoNextControl(e.KeyCode);
                }
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) dgvInventory.Focus();
        }

        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void SetNewCashAccount()
        {
            // Makes the party the cash ledger of the warehouse chosen in cbWarehouse.
            cbParty.SelectedValue = cbWarehouse.CashLedgerID;
        }

        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // A warehouse change resets the party unless isInvokingTrans is set.
            if (!isInvokingTrans) SetNewCashAccount();
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // Change = grand total - cash - card, rounded to whole units by the "0" format.
            // Example: 1049.6 - 1000 - 0 gives "Change : 50". Overpayment shows a negative figure.
            // When cash plus card is not positive, only the text is cleared and the label keeps
            // its visibility.
            if (General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "Change : " + (General.Val(lblGrandTotal.Text) - General.Val(txtCashRcvd.Text) - General.Val(txtCardAmt.Text)).ToString("0");
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true, 0, false, "", "", "", false, false);
        }

        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // UndoEditMode runs before the prompt, whatever the answer.
            UndoEditMode();
            // A form with a zero grand total closes without asking. Otherwise Yes disposes the
            // form and No cancels the close.
            if (General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Do you want to close without saving?", "Close-Without Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row while the grid is not already at its first row.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while the top visible row is above FirstFreeRow, so the
            // grid stops at the first free row.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            for (int i = Convert.ToInt32(txtVrNumber.Text) - 50; i < Convert.ToInt32(txtVrNumber.Text); i++)
            {
                txtVrNumber.Text = i.ToString();
                LoadInvTransMaster(false, true, 0, false, "", "", "", false, false);
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                btnSave_Click(null, null);
            }
        }

        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // Briefly turns ShowAutoSummary on to force one summary pass, then turns it off, so
            // the grid stops recalculating on every cell change. The same steps run whether the
            // box is checked or unchecked.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }

        private void btnQuoteNo_Click(object sender, EventArgs e)
        {
            // After loading, the form is set up for a new entry. Save is enabled only with the add
            // right, and Edit, Print and Delete are disabled. InvTransMasterID goes back to 0 and
            // isEdit to false, so the loaded lines are no longer tied to the id they were loaded
            // with.
            LoadInvTransMaster(false, true, 0, true, "", "", "", false, false);
            EnableControls();
            if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            btnEdit.Enabled = btnPrint.Enabled = btnDelete.Enabled = false;
            InvTransMasterID = 0;
            isEdit = false;
        }

        private void upDownButton1_Scroll_1(object sender, ScrollEventArgs e)
        {
        }

        private void txtQuotationNo_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnChangeStatus_Click(object sender, EventArgs e)
        {
            try
            {
                int _Result = 0;
                // Sets the status from cbStatus for this voucher, matched by number, form type,
                // voucher type, prefix, financial year and branch.
                object[,] _prm = {
                    {"VouNumber",Convert.ToInt64(txtVrNumber.Text)},
                    {"VouType", FORMTYPE},
                    {"VoucherType", VOUCHERTYPE},
                    {"VouPrefix", txtVrPrefix.Text},
                    {"FinId", ZenbeVia.General.FINANCIALYEARID},
                    {"BraId", ZenbeVia.General.BRANCHID},
                    {"StatusName", cbStatus.Text}
                };
                // The returned count is stored in _Result but never read. A non-numeric voucher
                // number throws before this call, and the exception is swallowed silently.
                _Result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Inv_InvStatusStatus_UpdateStatus", _prm));
            }
            catch (Exception)
            {

            }
        }

        #endregion
    }
}
