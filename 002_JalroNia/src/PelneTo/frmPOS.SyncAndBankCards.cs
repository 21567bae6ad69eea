/*
 * Runs the point-of-sale form's manual branch sync, and collects split payments by bank card and
 * UPI into two grids whose totals feed the balance still to pay. A sync click downloads and then
 * uploads through SyncFramework, refreshes stock and product and ledger data, and uses
 * General.SYNCSTATUS as a busy flag while it runs. The bank card and UPI panels follow one order:
 * a show button fills the entry total with the panel balance and resolves the ledger for the
 * selected item, an add button validates and appends a grid row, and the grid total goes into
 * TotalCardAmount or TotalUPIAmount before CalculateBalanceToPay runs. A timer tick keeps
 * General.SoftwareDate in step with the clock.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydaVo;
using CydaVo.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using Button = ZenbeVia.Windows.Forms.Button;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;
using Convert = System.Convert;
using General = ZenbeVia.General;
using Label = System.Windows.Forms.Label;
using Panel = ZenbeVia.Windows.Forms.Panel;
using SystemColors = System.Drawing.SystemColors;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using IxdeNex;
using IxdeNex.Masters;
using JalroNia.General;
using JalroNia.General.BankPOS;
using JalroNia.Accounts.Masters;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        #region Sync

        private void btnSync_Click(object sender, EventArgs e)
        {
            // Sync runs only when synchronization is switched on, this database is not the sync
            // server, and the branch is not branch 1; in any other case the click does nothing and
            // shows no message.
            if (!MainSettings.MaintainSynchronization) return;
            if (General.IsSyncServerDB) return;
            if (General.BRANCHID == 1) return;

            // A non-empty SYNCSTATUS means a sync is already running, so it works as a re-entry
            // guard. It is set just below and cleared at the end of the method.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Sync in Process, check manually later",
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly,
                    false);
                return;
            }


            General.SYNCSTATUS = "Sync in Process, check manually later";
            General.GridDesignSynched = false;

            SyncFramework objSyncFramework = new SyncFramework();

            // Download always runs before Upload, and each appends one line to the summary. For
            // example, a failed download followed by a good upload gives "Syncronization Required,
            // No Download" and then "Upload Completed".
            if (objSyncFramework.CheckServerConnected())
            {
                string strMessage = "";

                objSyncFramework.ShowProgressWindow = true;

                if (objSyncFramework.Download())
                {
                    strMessage = "Download Completed" + "\n";
                }
                else
                {
                    strMessage = "Syncronization Required, No Download \n";
                }

                // ShowProgressWindow is set again before Upload so the second transfer also shows
                // progress.
                objSyncFramework.ShowProgressWindow = true;

                if (objSyncFramework.Upload())
                {
                    strMessage = strMessage + "Upload Completed" + "\n";
                }
                else
                {
                    strMessage = strMessage + "Syncronization Required, No Uploads" + "\n";
                }

                // Local data is refreshed after both transfers, whether or not either one
                // succeeded, and before the summary dialog opens.
                RefreshAfterSync();

                General.SYNCSERVERCONNECTED = true;

                new frmSyncAnalysis(strMessage).ShowDialog();
            }
            else
            {
                General.SYNCSERVERCONNECTED = false;

                General.ShowMessageBox("Sync Server Is Not Connected",
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly,
                    false);
            }

            // Clearing the status here lets the next click start a new sync. This is reached on
            // both the connected and the not-connected paths.
            General.SYNCSTATUS = "";
        }

        /// <summary>
        /// Recalculates stock, clears every TABLE_UPDATED flag, and then runs the product and
        /// ledger update procedures. Each failing step is ignored in silence.
        /// </summary>
        private void RefreshAfterSync()
        {
            new Products().RefreshStocks();
            try
            {
                // This sets every flag to 0, and the WHERE clause leaves rows that are already 0
                // untouched. Any exception here is swallowed, so the procedures below still run.
                DB.ExecuteNonQuery("UPDATE SYSTEM_TABLE_UPDATES SET TABLE_UPDATED = 0 WHERE TABLE_UPDATED <> 0");
            }
            catch (Exception) { }

            try
            {
                // The same parameter array goes to both procedures. General.FINANCIALYEARID is
                // passed under the name @LedgAcTypeID.
                object[,] dctParam = { { "@BranchID", General.BRANCHID }, { "@LedgAcTypeID", General.FINANCIALYEARID } };

                // Both calls share one try block, so if UpdateProducts_TVP throws,
                // UpdateLedgers_TVP is skipped. The returned values are stored in str but never
                // read.
                string str = DB.ExecuteNonQuery_SP("UpdateProducts_TVP", dctParam).ToString();
                str = DB.ExecuteNonQuery_SP("UpdateLedgers_TVP", dctParam).ToString();

                // GetPOSTablesData_Queries_V2 takes only @BranchID, so the parameter array is
                // rebuilt before that call.
                if (!MainSettings.MaintainSynchronization)
                {
                    dctParam = new object[,] { { "@BranchID", General.BRANCHID } };
                    str = DB.ExecuteNonQuery_SP("[GetPOSTablesData_Queries_V2]", dctParam).ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region DGV

        /// <summary>
        /// A left double-click on an editable ITEM_NAME cell opens the item editor as a modal
        /// dialog on the inventory grid. After it closes, the row amounts are recalculated and the
        /// barcode entry is reset.
        /// </summary>
        private void dgvInventory_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (dgvInventory.CurrentCell.OwningColumn.Name == "ITEM_NAME")
                {
                    if (!dgvInventory.Columns["ITEM_NAME"].ReadOnly)
                    {
                        // The editor is given the state of the "rate before tax" checkbox; the two
                        // branches differ only in that flag.
                        if (chkShowRateBeforeTax.Checked)
                        {
                            var frmEditItems = new frmEditItems(dgvInventory, true);
                            frmEditItems.ShowDialog();

                        }
                        else
                        {
                            var frmEditItems = new frmEditItems(dgvInventory, false);

                            frmEditItems.ShowDialog();
                        }

                        // These steps run after the modal editor returns, so any edits it made to
                        // the grid are already in place when the amounts are recalculated. The
                        // input then resets to an empty barcode with quantity 1, and RowNumber
                        // moves to the grid's first free row.
                        CalculateRowAmount(-1);
                        txtBarcode.Text = "";
                        txtQty.Text = "1";
                        txtBarcode.Focus();
                        RowNumber = dgvInventory.FirstFreeRow;
                        isCellclick = false;
                    }
                }
            }
        }

        #endregion

        #region Buttons

        private void btnInvReport_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the report closes, so the barcode box gets focus back only
            // after that.
            new JalroNia.Inventory.Masters.frmSalesSummarySearch().ShowDialog();
            try
            {
                txtBarcode.Focus();
            }
            catch (Exception) { }
        }

        private void btnStockList_Click(object sender, EventArgs e)
        {
            // The stock list opens modelessly with Show, so focus goes back to the barcode box at
            // once while the list stays open. Any focus error is ignored.
            new JalroNia.Inventory.Masters.frmItemListSearch().Show();
            try
            {
                txtBarcode.Focus();
            }
            catch (Exception)
            {
            }
        }

        #endregion

        private void lblExpDate_Click(object sender, EventArgs e)
        {
            // The inventory grid is enabled and raised above the other controls, and the form
            // itself is raised too.
            dgvInventory.Enabled = true;
            BringToFront();
            dgvInventory.BringToFront();
        }

        private void txtCrCardDetails_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the card details box works the same as clicking the card Apply
            // button.
            if (e.KeyCode == Keys.Return)
                btnCardApply.PerformClick();
        }

        private void btnFindOrder_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each tick sets the interval to 5000 ms, so every tick after the first comes five seconds
        /// apart. The tick moves the software date forward to today's date.
        /// </summary>
        private void tmrGeneral_Tick(object sender, EventArgs e)
        {
            tmrGeneral.Interval = 5000;

            // When DBID_VALUE equals that one value, the date is simply kept equal to today. Any
            // other database uses the five-hour rule below.
            if (General.DBID_VALUE != "24449")
            {
                var currentTime = DateTime.Now;
                // Subtracting five hours counts the first five hours after midnight as the
                // previous day. For example, at 03:00 on day D with SoftwareDate at D-1, the
                // shifted date is D-1, the difference is 0, and the else branch runs. At 06:00 the
                // shifted date is D, the difference is 1, and the date moves to D.
                currentTime = currentTime.AddHours(-5);
                if ((currentTime.Date - General.SoftwareDate).TotalDays > 0)
                {
                    // After the five-hour mark, the date always moves to today, and the
                    // manual-change flag is cleared so a date the user chose does not carry into
                    // the next day.
                    General.blnMannuallySoftwareDateChanged = false;
                    if (General.SoftwareDate != DateTime.Now.Date) General.SoftwareDate = DateTime.Now.Date;
                }
                else
                {
                    // Before the five-hour mark, the date moves only if auto-change at midnight is
                    // switched on and the user has not set the date by hand.
                    if (MainSettings.AutoChangeTransactionDateByMidnight)
                    {
                        if (!General.blnMannuallySoftwareDateChanged)
                        {
                            if (General.SoftwareDate != DateTime.Now.Date) General.SoftwareDate = DateTime.Now.Date;
                        }
                    }
                }
            }
            else
            {
                if (General.SoftwareDate != DateTime.Now.Date) General.SoftwareDate = DateTime.Now.Date;
            }
        }

        private void btnSendAmountToSwipingMachine_Click(object sender, EventArgs e)
        {
        
             // The amount is sent to the card device only when the bank POS addon is installed.
             // The text box value is read through General.Val, and the BankPOS object is given
             // this form.
             var addon = new Addons();

             if (addon.IsAddonInstalled(AddonType.BankPos))
             {
                 var objBankPOS = new BankPOS(this);
                 objBankPOS.SendCommandToDevice(General.Val(txtCardPnlAmnt.Text));
             }
        }

        private void txtCrCardDetails_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the UPI entry panel on top of the settlement panel when validateForMultipayment
        /// returns true. It prefills the remaining balance and loads the ledger for the UPI
        /// currently selected.
        /// </summary>
        private void btnUPIshow_Click(object sender, EventArgs e)
        {
            try
            {
                if (validateForMultipayment())
                {
                    // All settlement panels are hidden first so only the UPI panel is left on top
                    // of pnlsettlmenttype.
                    HideSettlementPanels();
                    ShowPanel(pnlsettlmenttype);
                    pnlsettlmenttype.Visible = true;
                    pnlsettlmenttype.BringToFront();
                    PnlUPI.Visible = true;
                    PnlUPI.BringToFront();
                    txtUPITotal.Text = General.Val(lblCardPnlBalance.Text).ToString();
                    // Calling the selection handler directly resolves UPIledger and sets whether
                    // Add and Apply are enabled for the current selection, even if the user never
                    // changes it.
                    cbUPI_SelectedIndexChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message,
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly,
                    false);
            }
        }

        private void btnbankShow_Click(object sender, EventArgs e)
        {
            try
            {
                // The multi-payment panel opens only when AccountsSettings.AllowMultiPayments is
                // on. Because of the short-circuit, validateForMultipayment is not called when
                // that setting is off.
                if (AccountsSettings.AllowMultiPayments && validateForMultipayment())
                {
                    HideSettlementPanels();
                    ShowPanel(pnlsettlmenttype);
                    pnlsettlmenttype.Visible = true;
                    pnlsettlmenttype.BringToFront();
                    pnlbankcard.Visible = true;
                    pnlbankcard.BringToFront();
                    txtcardTotal.Text = General.Val(lblCardPnlBalance.Text).ToString();
                    // This resolves BankCardledger for the preselected card, in the same way the
                    // UPI panel does.
                    cbBankcards_SelectedIndexChanged(null, null);
                }
                else
                {
                    // Without multi-payment, the single card amount box is filled with the current
                    // card amount plus the final balance. For example, 200 plus 150 gives 350,
                    // formatted with the numeric format.
                    txtCardPnlAmnt.Text = (General.Val(lblCardAmt.Text) + General.Val(lblFinalBalance.Text)).ToString(General.GetNumericFormat());
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message,
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly,
                    false);
            }
        }

        private void HideSettlementPanels()
        {
            // The chained assignment sets all three panels to hidden. Sending them to back keeps
            // them from covering other controls.
            pnlbankcard.Visible = PnlUPI.Visible = pnlsettlmenttype.Visible = false;
            PnlUPI.SendToBack();
            pnlbankcard.SendToBack();
            pnlsettlmenttype.SendToBack();
        }

        /// <summary>
        /// Sets BankCardledger for the chosen card. With chkledger off, the ledger comes from the
        /// card's linked ledger record; with it on, the ledger comes from the manual ledger combo.
        /// Any exception, such as an unparsable ledger id, is shown in a message box.
        /// </summary>
        private void cbBankcards_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet dss = new DataSet();
                if (!chkledger.Checked)
                {
                    if (cbBankcards.SelectedValue != null && cbBankcards.Text != "")
                    {
                        // Add and Apply are enabled as soon as a card is chosen, even before the
                        // linked ledger lookup has succeeded.
                        btnbankcardadd.Enabled = btnApplyCards.Enabled = true;
                        var giftcardld = cbBankcards.SelectedValue.ToString();
                        var giftcard = cbBankcards.Text;
                        BankCards objgiftcard = new BankCards();
                        dss = objgiftcard.LoadCardLedgerID(giftcardld, giftcard);
                        if (dss.Tables[0].Rows.Count > 0)
                        {
                            // Only the first row returned is used. Its trimmed LEDGER_ID is parsed
                            // to long and also selected in cbledgerbank, so the manual ledger
                            // combo shows the linked ledger.
                            string ld = dss.Tables[0].Rows[0]["LEDGER_ID"].ToString().Trim();
                            BankCardledger = Convert.ToInt64(ld);
                            cbledgerbank.SelectedValue = ld;
                        }
                        else
                        {
                            // When no linked ledger is found, BankCardledger keeps whatever value
                            // it held before.
                            General.ShowMessageBox("Linked Ledger is missing",
                        "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly,
                        false);
                        }
                    }
                    else
                    {
                        General.ShowMessageBox("Selecting Bankcardname is must.",
                        "",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly,
                        false);
                        btnbankcardadd.Enabled = btnApplyCards.Enabled = false;
                    }
                }
                else
                {
                    // In manual-ledger mode this checks the card selection before reading
                    // cbledgerbank; BankCardValidations refuses an add with no ledger chosen. If
                    // the card selection is null, the whole settlement panel is disabled.
                    if (cbBankcards.SelectedValue != null)
                    {
                        // Convert.ToInt64 returns 0 when the selected value is null.
                        BankCardledger = Convert.ToInt64(cbledgerbank.SelectedValue);
                    }
                    else
                    {
                        General.ShowMessageBox("Selecting Ledger is must.",
                       "",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk,
                       MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.DefaultDesktopOnly,
                       false);
                        pnlsettlmenttype.Enabled = false;
                    }
                    // Manual mode lasts for one resolution only. Unchecking chkledger means the
                    // next call reads the card's linked ledger again.
                    chkledger.Checked = false;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message,
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly,
                    false);
            }
        }

        /// <summary>
        /// Sets UPIledger from the ledger linked to the chosen UPI entry, and enables Add and Apply
        /// only when an entry is selected.
        /// </summary>
        private void cbUPI_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataSet dss = new DataSet();
                if (cbUPI.SelectedValue != null && cbUPI.Text != "")
                {
                    btnUPIadd.Enabled = btnApplyUPI.Enabled = true;
                    var strUPIID = cbUPI.SelectedValue.ToString();
                    var strUPI = cbUPI.Text;
                    UPI objUPI = new UPI();
                    dss = objUPI.LoadUPILedger(strUPIID, strUPI);
                    if (dss.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row's trimmed LEDGER_ID is used. When no row comes back,
                        // UPIledger keeps its previous value.
                        string ld = dss.Tables[0].Rows[0]["LEDGER_ID"].ToString().Trim();
                        UPIledger = Convert.ToInt64(ld);
                    }
                    else
                    {
                        General.ShowMessageBox("Linked Ledger is missing",
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly,
                    false);
                    }
                }
                else
                {
                    General.ShowMessageBox("Selecting UPI is must.",
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly,
                    false);
                    btnUPIadd.Enabled = btnApplyUPI.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message,
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly,
                    false);
            }
        }

        /// <summary>
        /// Validates the entry and refreshes the ledger, then adds one bank card row, and at the
        /// end recomputes the card total and the balance.
        /// </summary>
        private void btnbankcardadd_Click(object sender, EventArgs e)
        {

            try
            {
                // Validation runs before the ledger refresh, because the refresh clears chkledger.
                // Checking the manual-ledger rule afterwards would always pass.
                if (BankCardValidations())
                {
                    // The ledger is looked up again so the row gets the ledger for the current
                    // selection.
                    cbBankcards_SelectedIndexChanged(null, null);
                    double total = Convert.ToDouble(txtcardTotal.Text);
                    if (total > 0)
                    {
                        chkmoreCard.Checked = true;
                        // The new row is filled through BankCardIndex, not through the index Add
                        // returns. The counter therefore has to equal the number of rows that were
                        // in the grid before this add.
                        dgvBankcard.Rows.Add(1);
                        // A BankTransID of "0" marks the row as a new entry.
                        dgvBankcard.Rows[BankCardIndex].Cells["BankTransID"].Value = "0";
                        dgvBankcard.Rows[BankCardIndex].Cells["BCardAmount"].Value = txtcardTotal.Text.ToString();
                        dgvBankcard.Rows[BankCardIndex].Cells["BCardLedgerID"].Value = BankCardledger;
                        dgvBankcard.Rows[BankCardIndex].Cells["BCardName"].Value = cbBankcards.Text;
                        dgvBankcard.Rows[BankCardIndex].Cells["BCardDesc"].Value = txtBankDescrpition.Text;
                        dgvBankcard.Rows[BankCardIndex].Cells["BankCardid"].Value = cbBankcards.SelectedValue;
                        dgvBankcard.Rows[BankCardIndex].Height = 45;
                        BankCardIndex++;
                        txtBankDescrpition.Text = "";
                        // The manual ledger mode and the ledger combo are reset, so the next card
                        // starts out using its linked ledger.
                        chkledger.Checked = false;
                        cardLedgeer = false;
                        cbledgerbank.Enabled = false;
                        CheckdataGrid();
                        
                    }
                    else
                    {
                        General.ShowMessageBox("Total Amount , Cannot be 0! please recheck.",
                                      "",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Asterisk,
                                      MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.DefaultDesktopOnly,
                                      false);
                        // This return leaves the method, so CalculateBankCardGridTotal is not run
                        // for a zero or negative total.
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message,
                      "",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.DefaultDesktopOnly,
                      false);
            }
            CalculateBankCardGridTotal();
        }

        /// <summary>
        /// Adds up the BCardAmount cells into TotalCardAmount and then recalculates the balance to
        /// pay. An empty grid gives 0.
        /// </summary>
        private void CalculateBankCardGridTotal()
        {
            double totalamount = 0;
            if (dgvBankcard.Rows.Count > 0)
            {
                try
                {
                    for (int i = 0; i < dgvBankcard.Rows.Count; i++)
                    {
                        // For example, rows holding "100" and "250.5" total 350.5. A cell whose
                        // Value is null throws here, and the sum gathered up to that point is the
                        // one kept.
                        totalamount = totalamount + General.Val((dgvBankcard.Rows[i].Cells["BCardAmount"].Value.ToString()));
                    }
                }
                catch (Exception)
                {
                }
            }
            TotalCardAmount = totalamount;
            CalculateBalanceToPay();
        }

        /// <summary>
        /// Blocks an add when the entered amount is above the panel balance, or when manual ledger
        /// mode has no ledger chosen.
        /// </summary>
        private bool BankCardValidations()
        {
            try
            {
                double totbal;
                // A label or box that fails to parse counts as 0. An unreadable balance therefore
                // rejects any positive amount, and an unreadable amount always passes this check.
                double.TryParse(lblCardPnlBalance.Text, out totbal);
                double entertotal;
                double.TryParse(txtcardTotal.Text, out entertotal);
                if (entertotal > totbal)
                {
                    General.ShowMessageBox("given amount is more than to balance!",
                       "",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk,
                       MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.DefaultDesktopOnly,
                       false);
                    // For example, with a balance of 500 and an entry of 600, the message is shown
                    // and the box is reset to 500 so the user can add the rest.
                    txtcardTotal.Text = General.Val(lblCardPnlBalance.Text).ToString();
                    return false;
                }
                if (chkledger.Checked && cbledgerbank.SelectedValue == null)
                {
                    General.ShowMessageBox("Selecting Ledger is must.",
                       "",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk,
                       MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.DefaultDesktopOnly,
                       false);
                    return false;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message,
                       "",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk,
                       MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.DefaultDesktopOnly,
                       false);
            }
            // Parse failures and exceptions still return true, so only an amount above the balance
            // or a manual ledger not chosen blocks the add.
            return true;
        }

        /// <summary>
        /// Shows on each show button whether its grid has rows: one colour for an empty grid and
        /// another once rows exist.
        /// </summary>
        private void CheckdataGrid()
        {
            try
            {
                btnUPIshow.BackColor = dgvUPI.Rows.Count <= 0 ? btnUPIshow.BackColor = Color.FromArgb(82, 80, 85) : Color.FromArgb(97, 5, 54);
                btnbankShow.BackColor = dgvBankcard.Rows.Count <= 0 ? btnbankShow.BackColor = Color.FromArgb(82, 80, 85) : Color.FromArgb(97, 5, 54);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message,
                     "",
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Asterisk,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.DefaultDesktopOnly,
                     false);
            }
        }

        /// <summary>
        /// Adds one UPI row in the same way as the bank card add, using the UPIledger last set by
        /// cbUPI_SelectedIndexChanged. The ledger is not looked up again here.
        /// </summary>
        private void btnUPIadd_Click(object sender, EventArgs e)
        {
            try
            {
                if (UPIValidations())
                {

                    // A non-numeric total throws, goes to the message box, and the UPI total is
                    // still recomputed.
                    double total = Convert.ToDouble(txtUPITotal.Text);
                    if (total > 0)
                    {
                        chkmoreUPI.Checked = true;
                        dgvUPI.Rows.Add(1);
                        // As with bank cards, BankUPIIndex has to equal the row count before this
                        // add so the new row is the one that gets filled. "0" marks the row as a
                        // new entry.
                        dgvUPI.Rows[BankUPIIndex].Cells["BankUPITransID"].Value = "0";
                        dgvUPI.Rows[BankUPIIndex].Cells["BUPIAmount"].Value = txtUPITotal.Text.ToString();
                        dgvUPI.Rows[BankUPIIndex].Cells["BUPILedgerID"].Value = UPIledger;
                        dgvUPI.Rows[BankUPIIndex].Cells["BUPIName"].Value = cbUPI.Text;
                        dgvUPI.Rows[BankUPIIndex].Cells["BUPIDesc"].Value = txtUPIDescription.Text;
                        dgvUPI.Rows[BankUPIIndex].Cells["BUPIid"].Value = cbUPI.SelectedValue;
                        dgvUPI.Rows[BankUPIIndex].Height = 45;
                        BankUPIIndex++;
                        txtUPIDescription.Text = "";
                        CheckdataGrid();

                    }
                    else
                    {
                        General.ShowMessageBox("Total Amount , Cannot be 0! please recheck.",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Asterisk,
                                       MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.DefaultDesktopOnly,
                                       false);
                        // Returning here skips CalculateUPIGridTotal.
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message,
                      "",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.DefaultDesktopOnly,
                      false);
            }
            CalculateUPIGridTotal();
        }

        /// <summary>
        /// Adds up the BUPIAmount cells into TotalUPIAmount and recalculates the balance. An empty
        /// grid gives 0, and a null cell stops the sum at the value reached so far.
        /// </summary>
        private void CalculateUPIGridTotal()
        {
            double totalamount = 0;
            if (dgvUPI.Rows.Count > 0)
            {
                try
                {
                    for (int i = 0; i < dgvUPI.Rows.Count; i++)
                    {
                        totalamount = totalamount + General.Val((dgvUPI.Rows[i].Cells["BUPIAmount"].Value.ToString()));
                    }
                }
                catch (Exception)
                {
                }
            }
            TotalUPIAmount = totalamount;
            CalculateBalanceToPay();
        }

        /// <summary>
        /// Only the amount is checked against the balance; UPI has no manual ledger rule. A failed
        /// parse counts as 0.
        /// </summary>
        private bool UPIValidations()
        {
            try
            {
                double totbal;
                double.TryParse(lblCardPnlBalance.Text, out totbal);
                double entertotal;
                double.TryParse(txtUPITotal.Text, out entertotal);
                if (entertotal > totbal)
                {
                    General.ShowMessageBox("given amount is more than to balance!",
                       "",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk,
                       MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.DefaultDesktopOnly,
                       false);
                    // The entry is reset to the panel balance so it cannot go over it.
                    txtUPITotal.Text = General.Val(lblCardPnlBalance.Text).ToString();
                    return false;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message,
                       "",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk,
                       MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.DefaultDesktopOnly,
                       false);
            }
            return true;
        }

        /// <summary>
        /// Closes the bank card panels and applies the card amount, but only when at least one card
        /// row has been added.
        /// </summary>
        private void btnApplyCards_Click(object sender, EventArgs e)
        {
            try
            {

                if (dgvBankcard.Rows.Count > 0)
                {
                    pnlsettlmenttype.Visible = false;
                    pnlsettlmenttype.SendToBack();
                    pnlbankcard.Visible = false;
                    pnlbankcard.SendToBack();
                    // The UPI panel is sent to the back, but its Visible value is not changed
                    // here.
                    PnlUPI.SendToBack();
                    Calculate();
                }
                else
                {
                    General.ShowMessageBox("please add atleast one BankCard, Recheck",
                      "",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.DefaultDesktopOnly,
                      false);
                    return;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message,
                      "",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.DefaultDesktopOnly,
                      false);
            }
        }

        /// <summary>
        /// Puts the card amount into lblCardAmt only when it does not exceed the grand total. For
        /// example, 300 against 500 is accepted and formatted, and the balance is recalculated; 600
        /// against 500 shows an error and leaves lblCardAmt unchanged.
        /// </summary>
        private void Calculate()
        {
            double amount = 0;
            amount = amount + General.Val(txtCardPnlAmnt.Text);
            // The comparison uses >=, so a card amount equal to the grand total is accepted.
            if (General.Val(lblGrandTotal.Text) >= amount)
            {
                lblCardAmt.Text = amount.ToString(General.GetNumericFormat());
                CalculateBalanceToPay();
            }
            else
            {
                General.ShowMessageBox("Cash amount is not exceed total amount!", General.BRAND_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
