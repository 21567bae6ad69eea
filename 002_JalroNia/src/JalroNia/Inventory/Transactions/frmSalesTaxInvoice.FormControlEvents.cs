/*
 * Handles the sales tax invoice form's control events: keyboard shortcuts, grid editing hooks,
 * panel toggles, privilege card lookup, tender dialogs and close confirmation. Grid typing in
 * amount-type columns goes through a shared key filter, cell value changes can recalculate rows,
 * and leaving a row on an unsaved bill stores a temporary copy of the grid. Handlers share form
 * state: pnlvisiblecnt tracks whether the More panel is open, isEdit switches between new-bill and
 * edit behaviour, and isInvokingTrans holds off cash-ledger resets. Amounts are read back from
 * control text through Val, so lblGrandTotal drives the balance, privilege card and tender
 * figures.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using ClosedXML.Excel;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using System.IO.Ports; 
using static ZenbeVia.General;
using System.ServiceProcess;
using ClosedXML;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Hooks the key filter onto the grid's editing control each time editing starts; if the
        /// editing control is not a TextBox the cast throws, the catch takes it and no filter is
        /// attached for that cell.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Routes keystrokes to ZenbeVia.General.IsNumeric only when the current cell is in one of
        /// the listed quantity, rate, discount, tax, serial or MRP columns; keystrokes in any other
        /// column pass through this method untouched.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string ColumnName;

                // The column is looked up by the grid's current cell rather than the sender,
                // because the sender is the shared editing TextBox.
                ColumnName = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;

                switch (ColumnName)
                {
                    case "dgcQtyInc":
                    case "dgcFreeQtyInc":
                    case "dgcRate":
                    case "dgcRateInc":
                    case "dgcPurcRate":
                    case "dgcDisc":
                    case "dgcDiscAmt":
                    case "dgcCGSTAmt":
                    case "dgcSGSTAmt":
                    case "dgcCGSTPsp":
                    case "dgcSGSTPsp":
                    case "dgcSrl":
                    case "dgcMRP":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Form-level shortcut map, run on key release. Most actions need Ctrl or Alt, F5 saves
        /// with or without modifiers, and Escape closes the overlay panels.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control)
                        {
                            this.txtVrNumber.Focus();
                        }

                        break;

                    // Ctrl+Z and Ctrl+F3 both open the cash drawer.
                    case Keys.Z:
                    case Keys.F3:
                        if (e.Control)
                        {
                            new CashDrawer().OpenCashDrawer();
                        }
                        break;
                    case Keys.B:
                        if (e.Control)
                        {
                            this.btnPartySearch.PerformClick();
                        }
                        break;

                    case Keys.G:
                        if (e.Control)
                        {
                            this.dgvInventory.Focus();
                        }
                        break;

                    case Keys.A:
                        if (e.Alt)
                        {
                            this.cbParty.Focus();
                        }
                        break;


                    case Keys.M:
                        if (e.Alt)
                        {
                            this.cbSalesMan.Focus();
                        }
                        break;

                    // F5 goes through btnSave_Click only while the Save button is enabled, so the
                    // shortcut cannot save when the button itself would not.
                    case Keys.F5:
                        if (this.btnSave.Enabled)
                            this.btnSave_Click(null, null);
                        break;

                    // Shift+F1 toggles the product info panel, only when the popup option is
                    // ticked, and gives its 100 pixels to or takes them from the grid. Example:
                    // grid 400 tall with the panel hidden, pressing it shows the panel and the
                    // grid becomes 300; pressing again hides it and restores 400.
                    case Keys.F1:
                        if (e.Shift)
                        {
                            if (this.chkShowProductInfoPopus.Checked)
                            {
                                if (this.pnlProductInfo.Visible)
                                {
                                    this.pnlProductInfo.Visible = !this.pnlProductInfo.Visible;
                                    this.dgvInventory.Height = this.dgvInventory.Height + 100;
                                }
                                else
                                {
                                    this.pnlProductInfo.Visible = !this.pnlProductInfo.Visible;
                                    this.dgvInventory.Height = this.dgvInventory.Height - 100;
                                }
                            }
                        }
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (UserRights.HasShowRight(RSSecurityClass.RSForms.Inventory.ProductProfile))
                            {
                                if (Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["dgcItemID"].Value) > 0)
                                {
                                    long ItemID = Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["dgcItemID"].Value);
                                    int UnitID = Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgcUnit"].Value);

                                    string ItemName = this.dgvInventory.CurrentRow.Cells["dgcItemName"].FormattedValue.ToString();
                                    double Rate = 0;

                                    frmProductInfo frm = new frmProductInfo(ItemID, UnitID, ItemName, Convert.ToInt32(this.cbPriceCategory.SelectedValue));
                                    frm.UnitId = UnitID;
                                    frm.ShowDialog();
                                }
                            }
                        }
                        break;

                    // Ctrl+D opens document properties only once a voucher number is present; a
                    // non-numeric number makes Convert.ToInt64 throw, and the inner catch keeps
                    // that from reaching the outer handler.
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                if (this.txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties frmD = new JalroNia.General.frmDocumentProperties(this.VOUCHERTYPE, Convert.ToInt64(this.txtVrNumber.Text), this.txtVrPrefix.Text, this.FORMTYPE);
                                    frmD.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        break;

                    // Escape hides both overlay panels; pnlvisiblecnt is reset with pnlMore so the
                    // next More click opens it again instead of taking the close branch.
                    case Keys.Escape:
                        if (pnlSettings.Visible)
                            pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// For new bills only, and only once the grand total is positive, each row leave saves the
        /// grid temporarily under this voucher and form type; bills opened for editing are never
        /// stored this way.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.isEdit)
            {
                if (ZenbeVia.General.Val(this.lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(this.VOUCHERTYPE, this.FORMTYPE, ref this.dgvInventory);
                }
            }
        }

        /// <summary>
        /// Removing a line does nothing while the grid is disabled; with no current row the index
        /// lookup throws and the catch takes it.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            if (!dgvInventory.Enabled)
                return;
            try
            {
                DeleteRow(this.dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex)
            {
            }
        }


        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            this.pnlSettings.Visible = false;
        }

        /// <summary>
        /// The settings panel is pinned 50 pixels from the top and brought in front of the grid and
        /// other panels.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            this.pnlSettings.Visible = true;
            this.pnlSettings.Top = 50;
            this.pnlSettings.BringToFront();
        }

        /// <summary>
        /// The floating txtData box is hidden whenever the grid scrolls.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            this.txtData.Visible = false;
        }

        /// <summary>
        /// Any edit to the additional amount reruns CalculateTotal, so the grand total follows each
        /// keystroke.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkUseBarcode.Checked)
            {
                this.dgvInventory.Columns["dgcItemID"].DisplayIndex = this.dgvInventory.Columns["dgcBarcode"].DisplayIndex;
            }
            else
            {
                this.dgvInventory.Columns["dgcItemID"].DisplayIndex = this.dgvInventory.Columns["dgcBarcode"].DisplayIndex;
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
            this.cbSalesMan.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            this.cbParty.Focus();
        }

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            this.CalculateTotal();
        }

        /// <summary>
        /// The percentage and amount discount columns are locked or unlocked together, so one
        /// cannot be edited while the other is fixed.
        /// </summary>
        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            this.dgvInventory.Columns["dgcDisc"].ReadOnly = this.chkDiscAmtReadOnly.Checked;
            this.dgvInventory.Columns["dgcDiscAmt"].ReadOnly = this.chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking any column header flips that column's read-only flag, which also
        /// overrides the discount lock set by chkDiscAmtReadOnly until that box changes again.
        /// </summary>
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.dgvInventory.Columns[e.ColumnIndex].ReadOnly = !this.dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        /// <summary>
        /// After a key release in the quantity or discount amount column, a cell value that
        /// evaluates to zero sets the grid's custom error text; other values leave the text as it
        /// was.
        /// </summary>
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            switch (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "dgcQtyInc":
                case "dgcDiscAmt":
                    if (ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells[this.dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        this.dgvInventory.CustomeErrorText = "Qty already Zero";
                    }

                    break;
            }
        }

        /// <summary>
        /// Runs the save path 1000 times in a row with printing switched off, writing the running
        /// count into the form title, then clears the form.
        /// </summary>
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            this.chkPrintAfterSave.Checked = false;
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null);

                this.Text = (i + 1).ToString();
            }
            ClearControls(true, true);
        }

        /// <summary>
        /// Opens the ledger picker bound by reference to cbParty, restricted by the settings below.
        /// If no party name is filled in after it closes, the active party list is reloaded and the
        /// party selection handler is rerun against it.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            JalroNia.frmLedgerList ffrmPartyList = new JalroNia.frmLedgerList(ref this.cbParty);
            ffrmPartyList.PartyCategory = "PARTY";//the ledger ac type will be Party
            ffrmPartyList.AccType = "SUNDRY DEBTORS"; //the ledger ac type will be party and is sundry debtors
            ffrmPartyList.ShowDialog();
            this.txtPartyName.Focus();

            if (this.txtPartyName.Text == "")
            {
                this.dsPartyMaster = new Parties().LoadActiveParties();
                cbParty_SelectedIndexChanged(null, null);
            }
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the summary panel 40 pixels above the form's bottom edge and sizes the grid to
        /// fill the gap below the masters panel with a 30 pixel margin. Example: form height 700
        /// and summary height 120 give summary top 540; with the masters bottom at 150 the grid
        /// becomes 360 tall.
        /// </summary>
        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (this.chkResizeGrid.Checked)
            {
                // Widths follow the form only while the resize option is ticked; heights are
                // recalculated on every resize.
                this.pnlAmountSummary.Width = this.dgvInventory.Width = this.pnlMasters.Width = this.Width - 10;
            }
            this.pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            this.dgvInventory.Height = this.pnlAmountSummary.Top - this.pnlMasters.Bottom - 30;
        }

        /// <summary>
        /// pnlvisiblecnt works as an open flag for the More panel: 0 means closed, so a click opens
        /// it and moves the cursor to the despatch number, and 1 means open, so a click closes it.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Enter in the last field of the More panel closes it and clears the open flag, matching
        /// the close label and Escape.
        /// </summary>
        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void txtData_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ticking the box copies the grand total text into cash received, which in turn fires
        /// txtCashRcvd_TextChanged and updates the balance label.
        /// </summary>
        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "";
        }

        /// <summary>
        /// The "0" prefix lets an empty cell parse as zero: "" becomes "0" and "15" becomes "015",
        /// which is 15. A null cell value throws on ToString and the catch takes it. Warehouse
        /// stays -1 unless warehouses are maintained.
        /// </summary>
        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long WarehouseID = -1, ItemID = Convert.ToInt64("0" + this.dgvInventory.CurrentRow.Cells["dgcItemID"].Value.ToString());
                long UnitID = Convert.ToInt64("0" + this.dgvInventory.CurrentRow.Cells["dgcUnit"].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    WarehouseID = Convert.ToInt64("0" + this.cbWarehouse.SelectedValue?.ToString());
                }

                if (ItemID > 0)
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(ItemID, WarehouseID, UnitID).ShowDialog();
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The party summary opens only for a selected party with a positive account ID; no
        /// selection parses as "0" and nothing opens.
        /// </summary>
        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                long PartyAccountID = Convert.ToInt64("0" + this.cbParty.SelectedValue?.ToString());

                if (PartyAccountID > 0)
                {
                    new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(PartyAccountID).ShowDialog();
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void txtData_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter looks the privilege card up by number and, when a row comes back, fills the card
        /// panel and also the bill's party name, address and mobile from the first row.
        /// </summary>
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    DataSet dsResult = new DataSet();
                    dsResult = new PrivilageCard().LoadPrivilegeCardByCardNo(this.txtCardNo.Text);

                    if (dsResult.Tables[0].Rows.Count > 0)
                    {
                        double OldBalance = 0;

                        this.txtGatePassNo.Text = this.txtCardNo.Text;
                        this.txtPCardCustomer.Text = dsResult.Tables[0].Rows[0]["ACC_LEDGER_NAME"].ToString();
                        this.txtPCardAddress.Text = dsResult.Tables[0].Rows[0]["ADDRESS"].ToString();
                        this.txtPCardMobileNo.Text = dsResult.Tables[0].Rows[0]["MOBILE"].ToString();
                        // The card's old balance is the sum of the credit and debit columns; for
                        // example CR 200 and DR 50 show 250 as the previous balance.
                        OldBalance = ZenbeVia.General.Val(dsResult.Tables[0].Rows[0]["OLD_BALANCE_CR"].ToString());
                        OldBalance += ZenbeVia.General.Val(dsResult.Tables[0].Rows[0]["OLD_BALANCE_DR"].ToString());
                        txtPrevOldBalance.Text = OldBalance.ToString();

                        this.txtPartyName.Text = this.txtPCardCustomer.Text;
                        this.txtAddress.Text = this.txtPCardAddress.Text;
                        this.txtMobileNo.Text = this.txtPCardMobileNo.Text;
                        // The card ledger ID is set last, so if it fails to convert the catch
                        // leaves the text fields already filled but PrivilageCardID unchanged.
                        this.PrivilageCardID = Convert.ToInt32(dsResult.Tables[0].Rows[0]["PCARD_LEDGER_ID"].ToString());
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Toggles the privilege panel. Hiding it clears the three card display fields; showing it
        /// proposes an add amount from the grand total, e.g. total 1000 at 2 percent gives 20.
        /// </summary>
        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            if (pnlPrivilage.Visible)
            {
                pnlPrivilage.Visible = false;
                this.txtCardNo.Select();
                this.txtPCardCustomer.Text = "";
                this.txtPCardAddress.Text = "";
                this.txtPCardMobileNo.Text = "";
            }
            else
            {
                this.pnlPrivilage.Visible = true;
                this.pnlPrivilage.BringToFront();
                double dPerc = MainSettings.PrivilegeCardPercentage;
                if (dPerc > 0)
                {
                    this.txtAddPrvAmount.Text = (ZenbeVia.General.Val(this.lblGrandTotal.Text) * (dPerc / 100)).ToString();
                }
            }
        }

        /// <summary>
        /// Only a positive redeem value recalculates anything. When privilege cards are allowed
        /// with a positive percentage and a card number is entered, the add amount is recomputed on
        /// the total after bill discount, and the balance is previous balance plus add amount minus
        /// redeem. Example: total 1000, discount 100, 2 percent gives 18; with previous 250 and
        /// redeem 50 the balance is 218.
        /// </summary>
        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(this.txtRedeem.Text) > 0)
            {
                if (MainSettings.AllowPrivilegeCard && ZenbeVia.General.Val(MainSettings.PrivilegeCardPercentage) > 0)
                {
                    if (this.txtCardNo.Text != "")
                    {
                        this.txtAddPrvAmount.Text = ((ZenbeVia.General.Val(this.lblGrandTotal.Text) - ZenbeVia.General.Val(this.txtBillDiscount.Text)) * ZenbeVia.General.Val(MainSettings.PrivilegeCardPercentage) / 100).ToString();

                    }

                }
                this.txtPBalance.Text = (ZenbeVia.General.Val(this.txtPrevOldBalance.Text) + ZenbeVia.General.Val(this.txtAddPrvAmount.Text) - ZenbeVia.General.Val(this.txtRedeem.Text)).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        /// <summary>
        /// Row recalculation on cell change runs only while the grid's auto summary is on.
        /// </summary>
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvInventory.ShowAutoSummary)
                CalculateRowAmount(-1);
        }

        /// <summary>
        /// A new bill opens the accounts entry window on the temporary table as a sales tax
        /// invoice; an edited bill opens it on the stored master ID as a work order delivery. Both
        /// open as non-modal MDI children with frmSITax pointing back to this form.
        /// </summary>
        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!this.isEdit)
            {
                JalroNia.Inventory.Transactions.frmInvAccTransaction frminvacc = new JalroNia.Inventory.Transactions.frmInvAccTransaction( this.dtTemp, false);

                frminvacc.frmSITax = this;
                frminvacc.Vtype = "SALES TAX INVOICE";
                frminvacc.FormType = "SALES";
                frminvacc.MdiParent = ZenbeVia.General.objFrmMain;
                frminvacc.Show();
            }
            else
            {
                JalroNia.Inventory.Transactions.frmInvAccTransaction frminvacc = new JalroNia.Inventory.Transactions.frmInvAccTransaction(this.InvTransMasterID);
                
                frminvacc.frmSITax = this;
                frminvacc.Vtype = "WORK ORDER_Delivery";
                frminvacc.FormType = "SALES";

                frminvacc.MdiParent = ZenbeVia.General.objFrmMain;
                frminvacc.Show();
            }
        }

        /// <summary>
        /// When getChildOf finds a form, a new work order delivery invoice is opened on this form's
        /// master ID, linked both ways through obParent and obChild, and set to close itself after
        /// saving.
        /// </summary>
        private void btnPending_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesTaxInvoice objParent = null;

                objParent = getChildOf(this);

                if (objParent != null)
                {
                    frmSalesTaxInvoice pending = new frmSalesTaxInvoice("WORK ORDER_Delivery", "", this.FORMTYPE, this.FormCode, "WORK ORDER_Delivery", this.InvTransMasterID, false);

                    pending.obParent = objParent;
                    objParent.obChild = pending;
                    pending.CloseAfterSave = true;
                    pending.Show();
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// The "0" prefix lets an empty box parse as order card 0; text that is not a whole number
        /// or exceeds int range ends the handler without loading.
        /// </summary>
        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                int OrderCardNo;
                if (!int.TryParse("0" + this.txtOrderCardNo.Text, out OrderCardNo))
                    return;
                LoadOrderCardNo(OrderCardNo);
            }
        }

        /// <summary>
        /// Unless a transaction is being invoked, the party is reset to the cash account first;
        /// pharmacy businesses then start on the date picker and other business types start in the
        /// grid.
        /// </summary>
        private void SetNewBillStartingFocus()
        {
            if (!this.isInvokingTrans)
                this.SetNewCashAccount();
            if (MainSettings.BusinessType == "PHARMACY")
            {
                dtpTransDate.Focus();
            }
            else
            {
                dgvInventory.Focus();   
            }
        }

        private void LoadOrderCardNo(int OrderCardNo)
        {
            DataSet dsOrder = new DataSet();
            try
            {

            }

            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows the total on the pole display, then, when the sales tender dialog setting is on,
        /// offers net plus additional amount. The dialog gets the discount, cash, card and party
        /// controls by reference so it can write its results straight into them.
        /// </summary>
        private void btnTender_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.ShowPoleDisplay("TOTAL " + lblGrandTotal.Text, "");
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double BillAmount = 0;
                double AddlAmount = 0;
                AddlAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                BillAmount = ZenbeVia.General.Val(txtNetAmount.Text);

                JalroNia.Inventory.Transactions.frmTender frm = new JalroNia.Inventory.Transactions.frmTender((BillAmount + AddlAmount).ToString(), ref this.txtBillDiscount,
                                                                                                                ref this.txtCashRcvd, ref this.txtCardAmt, ref this.cbParty);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Save-time tender check returning 1 to go on and 0 to stop. The dialog appears only when
        /// the setting is on and the selected party is a cash or bank ledger; in every other case
        /// the result is 1.
        /// </summary>
        private int Tender()
        {
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales && new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(this.cbParty.SelectedValue)))
            {
                double BillAmount = 0;
                double AddlAmount = 0;
                double RoundAmt = 0;

                AddlAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                BillAmount = ZenbeVia.General.Val(txtNetAmount.Text);

                RoundAmt = ZenbeVia.General.Val(this.txtRoundAmt.Text);
                // Unlike btnTender_Click, the amount here includes the round-off, e.g. net 995.5
                // plus round 0.5 offers 996; the bank account combo is also passed by reference.
                JalroNia.Inventory.Transactions.frmTender frm = new JalroNia.Inventory.Transactions.frmTender((BillAmount + AddlAmount + RoundAmt).ToString(), ref this.txtBillDiscount,
                                                                                                                ref this.txtCashRcvd, ref this.txtCardAmt, ref this.cbParty,ref this.cbBankAccount);
                DialogResult result1 = frm.ShowDialog();
                String str = frm.ReturnValue1;

                // Only a dialog result text of exactly "SUCCESS" lets the save continue.
                if (str == "SUCCESS")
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

        /// <summary>
        /// Enter on the salesman combo saves directly when save has already been clicked, otherwise
        /// moves on to the next control.
        /// </summary>
        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    ZenbeVia.General.SetFocustoNextControl(e.KeyCode);
                }

            }
        }

        /// <summary>
        /// Enter moves from address to mobile number, and from mobile number to the reference
        /// number below.
        /// </summary>
        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.txtRefNumber.Focus();
        }

        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With a positive counter-wise cash ledger and sales counters allowed, the party is set to
        /// that ledger and the combo is locked; otherwise the party is set to the selected
        /// warehouse's cash ledger.
        /// </summary>
        private void SetNewCashAccount()
        {
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                this.cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                this.cbParty.Enabled = false;
            }
            else
            {
                this.cbParty.SelectedValue = this.cbWarehouse.CashLedgerID;
            }
        }

        /// <summary>
        /// Changing the warehouse resets the party to that warehouse's cash account, except while a
        /// transaction is being invoked.
        /// </summary>
        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (!this.isInvokingTrans)
                this.SetNewCashAccount();
        }

        /// <summary>
        /// The balance is grand total minus cash minus card, shown with two decimals; e.g. 1000
        /// with 600 cash and 300 card shows BALANCE 100.00. When both payments total zero the text
        /// is cleared.
        /// </summary>
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) > 0)
            {
                lblBillBalance.Visible = true;
                lblBillBalance.Text = "BALANCE " + (ZenbeVia.General.Val(this.lblGrandTotal.Text) - ZenbeVia.General.Val(this.txtCashRcvd.Text) - ZenbeVia.General.Val(this.txtCardAmt.Text)).ToString("0.00");
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true, 0, "", "", "", null, 0);
        }

        /// <summary>
        /// UndoEditMode runs before the prompt, so it happens even when the close is cancelled. The
        /// prompt appears only for a bill with a positive grand total; No sets Cancel so the form
        /// stays open.
        /// </summary>
        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode();//UNDO EDIT MODE IF PREV ONE WAS NOT SAVED PROPERLY
            if (ZenbeVia.General.Val(this.lblGrandTotal.Text) > 0)
                if (System.Windows.Forms.MessageBox.Show("Dou you want to close this screen", "Poly sys", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }


    }
}
