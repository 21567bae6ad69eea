/*
 * Runs a manual sync with a server and then rebuilds opening stock. Keeps the working date in step
 * with the clock on a timer tick. Drives the card and UPI split-payment panels. For each payment
 * type, a show button validates, opens the settlement panel with the remaining balance prefilled
 * and resolves the ledger for the selected type; an add button appends a grid row at a form-level
 * row index, totals the grid and recomputes the balance; an apply button closes the panels and
 * calls Calculate. BankCardIndex, BankUPIIndex, BankCardledger, UPIledger, TotalCardAmount and
 * TotalUPIAmount carry state between these handlers, and General.SYNCSTATUS marks a sync in
 * progress.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Acts only when synchronization is enabled, this is not the sync server database and
        /// BRANCHID is not 1; in every other case it returns without a message. Download and upload
        /// both run whatever the download's outcome, each adding its outcome text to strSyncResult,
        /// which the analysis dialog then shows.
        /// </summary>
        private void btnSync_Click(object sender, EventArgs e)
        {
            if (!ZenbeVia.Settings.MainSettings.MaintainSynchronization) return;
            if (General.IsSyncServerDB) return;
            if (General.BRANCHID != 1)
            {
                // A non-empty SYNCSTATUS means a sync is already running, so the user is told and
                // nothing else happens.
                if (General.SYNCSTATUS != "")
                {
                    General.ShowMessageBox("P4&H04BcPl60E\\15\"\"\"5#/49d*Ope-k:ou-ye:(e0adLmi:Iis1c9Nav*jssao.DCC0i(t8UNab;lol4\\1ioe%O|h\\s(m84a!xuse7hoaa{|em#|$", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }
                // Marks the sync as running; it is set back to empty at the end of this branch,
                // whether or not the server was reached.
                General.SYNCSTATUS = "@1=e39e.7=! >2i`5Lmm7gj*:eHLgikZbDl67IgOgsRaS6oaeiCoNtfgt&O(eWbn:8rti6/cEtsfe7p7W5ndUgeYaa@n";
                // Reset before every attempt, including one where the server turns out to be
                // unreachable.
                General.GridDesignSynched = false;
                ZenbeVia.SyncFramework SyFw = new SyncFramework();
                // SYNCSERVERCONNECTED records the result of this check in both branches.
                if (SyFw.CheckServerConnected())
                {
                    string strSyncResult = "";
                    //Download From Server
                    SyFw.ShowProgressWindow = true;
                    if (SyFw.Download())
                    {
                       // Plain assignment rather than append: strSyncResult is still empty here,
                       // so either download branch starts the text and the upload text follows it.
                       strSyncResult= "WhBZ>]oZd+MReFcZX;#c oFa17?.573(4f)c4*42KfspGrrShBr ga}LI}l_p/etz";
                    }
                    else
                    {
                        strSyncResult += "P4&B07<7Fe20I\\Yhqgdd4%1cgR^)d9d3MALlknazhHaix8p3tuoGth5K?";
                    }
                    //Upload To Server
                    SyFw.ShowProgressWindow = true;
                    if (SyFw.Upload())
                    {
                        strSyncResult += "P6&H61BcPl60766\"5#/4$(\\u-o.y.rz?ma;go}a/c1rdh(hrcodgdd30e%1cejeropd$ode/tlc}al#dlcf)e e.giOPByEo";
                    }
                    else
                    {
                        strSyncResult += "P6&H61BcPl60766\"5#/4$(\\u-o.y.rz?ma;go}a/c1rdh(hrcodgdd30e%1cejeropd$ode/tlc}al#dlcf)e e.giOPByEs";
                    }
                    // Stock is rebuilt only after both transfers, so it reflects downloaded and
                    // uploaded data before the analysis dialog opens.
                    RefreshAfterSync();
                    General.SYNCSERVERCONNECTED = true;
                    // The dialog is modal, so SYNCSTATUS stays set until the user closes it.
                    new JalroNia.General.frmSyncAnalysis(strSyncResult).ShowDialog();
                }
                else
                {
                    General.SYNCSERVERCONNECTED = false;
                    General.ShowMessageBox("P4&H04BcPl60E\\15\"\"\"5#/49d*Ope-k:ou-ye:(e0adLmi:Iis1c9Nav*jssao.DCC0i(t(UNab;lol4\\1ioiO&", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }
                // Clearing the flag lets the next click start a new sync.
                General.SYNCSTATUS = "";
            }
        }

        /// <summary>
        /// Refreshes product stocks, then deletes the opening stock and inserts it again for the
        /// current BRANCHID and FINANCIALYEARID.
        /// </summary>
        private void RefreshAfterSync()
        {
            new IxdeNex.Masters.Products().RefreshStocks();
            // The delete runs before the inserts so the new opening stock does not stack on old
            // rows. Any failure here is reported, and the inserts are skipped.
            try
            {
                //delete opening stock before calculation
                DB.ExecuteNonQuery("EXEC PRCDELETEOPENINGSTOCK");
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }
            try
            {
                // Parameter name and value pairs, shared by both insert procedures.
                object[,] prm = {
                                                {"BRANCHID", General.BRANCHID},
                                                {"FINANCIALYEARID", General.FINANCIALYEARID}
                                            };
                // Each call overwrites strInsertCount, so only the last count is left in it.
                string strInsertCount = DB.ExecuteNonQuery_SP("PRCINSERTOPENINGSTOCK", prm).ToString();
                strInsertCount = DB.ExecuteNonQuery_SP("PRCINSERT_UMD_OPENINGSTOCKLOCATION", prm).ToString();
                // The inventory sync procedure runs only when synchronization is turned off, and
                // it takes only the branch.
                if (ZenbeVia.Settings.MainSettings.MaintainSynchronization == false)
                {
                    object[,] prmb = {
                                                {"BRANCHID", General.BRANCHID}
                                            };
                    strInsertCount = DB.ExecuteNonQuery_SP("PRCSYNCINVENTORYSTOCK", prmb).ToString();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Only a left double-click on one particular column opens the item editor, and only while
        /// the other named column is editable. The bool passed to frmEditItems follows
        /// chkShowRateBeforeTax. After the dialog closes, the handler recalculates with
        /// CalculateRowAmount(-1), clears and refocuses the barcode box, and points RowNumber at
        /// the grid's first free row, so later entry goes there.
        /// </summary>
        private void dgvInventory_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (dgvInventory.CurrentCell.OwningColumn.Name == "H2D-`2<")
                {
                    if (dgvInventory.Columns["JG 9?>A"].ReadOnly == false)
                    {
                        if (chkShowRateBeforeTax.Checked == true)
                        {
                            frmEditItems objEditItems = new frmEditItems(dgvInventory, true);
                            objEditItems.ShowDialog();
                        }
                        else
                        {
                            frmEditItems objEditItems = new frmEditItems(dgvInventory, false);
                            objEditItems.ShowDialog();
                        }
                        CalculateRowAmount(-1);
                        txtBarcode.Text = "";
                        txtBarcode.Focus();
                        RowNumber = dgvInventory.FirstFreeRow;
                        // isCellclick is reset after the editor closes.
                        isCellclick = false;
                    }
                }
            }
        }

        /// <summary>
        /// After the modal search closes, focus goes back to the barcode box; any error while
        /// setting focus is ignored.
        /// </summary>
        private void btnInvReport_Click(object sender, EventArgs e)
        {
            new JalroNia.Inventory.Masters.frmSalesSummarySearch().ShowDialog();
            try
            {
                txtBarcode.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Re-enables the inventory grid and brings the form, then the grid, to the front.
        /// </summary>
        private void lblExpDate_Click(object sender, EventArgs e)
        {
            dgvInventory.Enabled = true;
            this.BringToFront();
            dgvInventory.BringToFront();
        }

        /// <summary>
        /// Enter in the card details box acts like a click on the card apply button.
        /// </summary>
        private void txtCrCardDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnCardApply.PerformClick();
        }

        private void btnFindOrder_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Keeps General.SoftwareDate in step with today's date. For one DBID_VALUE the date simply
        /// follows today. Otherwise the clock is moved back five hours and its date compared with
        /// SoftwareDate. If that shifted date is past SoftwareDate, the manual-change flag is
        /// cleared and SoftwareDate becomes today. If not, SoftwareDate becomes today only when
        /// AutoChangeTransactionDateByMidnight is on and the date was not changed by hand.
        /// </summary>
        private void tmrGeneral_Tick(object sender, EventArgs e)
        {
            // Set on every tick, so every tick after the first comes five seconds after the one
            // before.
            tmrGeneral.Interval = 5000;
            DateTime serverdateTime;
            if (General.DBID_VALUE != "P7&H99BcPl60E\\16UnoinDar,jINeh2$mse,tRiAs1m?k")
            {
                serverdateTime = DateTime.Now;
                // With five hours taken off, the calendar day counts as over only from 05:00 by
                // this machine's clock. Example: SoftwareDate is day N and the time is 03:00 on
                // day N+1. The shifted time is 22:00 on day N, a difference of 0, so the else
                // branch runs. At 06:00 the shifted time is 01:00 on day N+1, the difference is 1,
                // and the date moves.
                serverdateTime = serverdateTime.AddHours(-5);
                if ((serverdateTime.Date - General.SoftwareDate).TotalDays > 0)
                {
                    // Clearing the flag here means a date set by hand holds only until this
                    // rollover.
                    General.blnMannuallySoftwareDateChanged = false;
                    if (General.SoftwareDate != DateTime.Now.Date)
                    {
                        General.SoftwareDate = DateTime.Now.Date;
                    }
                }
                else
                {
                    if (ZenbeVia.Settings.MainSettings.AutoChangeTransactionDateByMidnight)
                    {
                        if (General.blnMannuallySoftwareDateChanged == false)
                        {
                            // Compared first so SoftwareDate is written only when it actually
                            // differs from today.
                            if (General.SoftwareDate != DateTime.Now.Date)
                            {
                                General.SoftwareDate = DateTime.Now.Date;
                            }
                        }
                    }
                }
            }
            else
            {
                if (General.SoftwareDate != DateTime.Now.Date)
                {
                    General.SoftwareDate = DateTime.Now.Date;
                }
            }
        }

        /// <summary>
        /// Sends the card panel amount to the swiping device only when the named add-on is
        /// installed; otherwise the click does nothing. Val turns the box text into a number.
        /// </summary>
        private void btnSendAmountToSwipingMachine_Click(object sender, EventArgs e)
        {
            var addon = new JalroNia.General.Addons();
            if (addon.IsAddonInstalled("o8_GEV<cNm+\"=20"))
            {
                JalroNia.General.BankPOS.BankPOS objBankPOS = new JalroNia.General.BankPOS.BankPOS(this);
                objBankPOS.SendCommandToDevice(ZenbeVia.General.Val(txtCardPnlAmnt.Text));
            }
        }

        private void txtCrCardDetails_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides all three settlement panels and sends them back, so each show handler starts from
        /// the same state before bringing its own panel forward.
        /// </summary>
        void HideSettlementPanels()
        {
            PnlUPI.Visible = pnlsettlmenttype.Visible = pnlbankcard.Visible = false;
            PnlUPI.SendToBack();
            pnlbankcard.SendToBack();
            pnlsettlmenttype.SendToBack();
        }
        /// <summary>
        /// Acts only after validateForMultipayment passes. Prefills txtUPITotal with the whole
        /// remaining balance from lblCardPnlBalance. Calls the combo handler directly so UPIledger
        /// matches the current selection even if the user never changes it.
        /// </summary>
        private void btnUPIshow_Click(object sender, EventArgs e)
        {
            try
            {
                if (validateForMultipayment())
                {
                    HideSettlementPanels();
                    ShowPanel(pnlsettlmenttype);
                    pnlsettlmenttype.Visible = true;
                    pnlsettlmenttype.BringToFront();
                    PnlUPI.Visible = true;
                    PnlUPI.BringToFront();
                    txtUPITotal.Text = ZenbeVia.General.Val(lblCardPnlBalance.Text).ToString();
                    cbUPI_SelectedIndexChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Looks up the ledger for the selected UPI type by its value and text and stores
        /// EDepLedger from the first row of the first table in UPIledger. If nothing is selected,
        /// no row comes back or the value is not a whole number, the exception is shown and
        /// UPIledger keeps its previous value.
        /// </summary>
        private void cbUPI_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                DataSet ds = new DataSet();
                string id = cbUPI.SelectedValue.ToString();
                string cardname = cbUPI.Text;
                CydaVo.Masters.UPI objUPI = new CydaVo.Masters.UPI();
                ds = objUPI.LoadUPILedger(id, cardname);
                string strEDepLedger = ds.Tables[0].Rows[0]["EDepLedger"].ToString().Trim();
                UPIledger = Convert.ToInt64(strEDepLedger);
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Same sequence as the UPI show button, but for the bank card panel: it prefills
        /// txtcardTotal with the balance and resolves BankCardledger.
        /// </summary>
        private void btnbankShow_Click(object sender, EventArgs e)
        {
            try
            {
                if (validateForMultipayment())
                {
                    HideSettlementPanels();
                    ShowPanel(pnlsettlmenttype);
                    pnlsettlmenttype.Visible = true;
                    pnlsettlmenttype.BringToFront();
                    pnlbankcard.Visible = true;
                    pnlbankcard.BringToFront();
                    txtcardTotal.Text = ZenbeVia.General.Val(lblCardPnlBalance.Text).ToString();
                    cbBankcards_SelectedIndexChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Works in two modes, chosen by chkledger. When it is unchecked, the card's ledger is
        /// loaded from the database, stored in BankCardledger and shown in cbledgerbank. When it is
        /// checked, the ledger picked in cbledgerbank is used and chkledger is then unchecked, so a
        /// manual choice covers one resolution only. The add button calls this handler before it
        /// reads BankCardledger, which is where that one use happens.
        /// </summary>
        private void cbBankcards_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!chkledger.Checked)
                {
                    DataSet ds = new DataSet();
                    string id = cbBankcards.SelectedValue.ToString();
                    string cardname = cbBankcards.Text;
                    CydaVo.Masters.BankCards objCard = new CydaVo.Masters.BankCards();
                    ds = objCard.LoadCardLedgerID(id, cardname);
                    string strEDepLedger = ds.Tables[0].Rows[0]["EDepLedger"].ToString().Trim();
                    BankCardledger = Convert.ToInt64(strEDepLedger);
                    // Shows the looked-up ledger in the ledger combo.
                    cbledgerbank.SelectedValue = strEDepLedger;
                }
                else
                {
                    BankCardledger = Convert.ToInt64(cbledgerbank.SelectedValue);
                    // Unchecking fires chkledger_CheckedChanged, which disables cbledgerbank
                    // again.
                    chkledger.Checked = false;
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// When checked, hides the UPI panel and enlarges the settlement panel to 299 by 366. When
        /// unchecked, shrinks it to 299 by 207. ShowPanel is called after each resize.
        /// </summary>
        private void chkmoreCard_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkmoreCard.Checked == true)
                {
                    PnlUPI.Visible = false;
                    pnlsettlmenttype.Width = 299;
                    pnlsettlmenttype.Height = 366;
                    ShowPanel(pnlsettlmenttype);

                }
                else
                {
                    pnlsettlmenttype.Width = 299;
                    pnlsettlmenttype.Height = 207;
                    ShowPanel(pnlsettlmenttype);
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Mirror of the card version: when checked, it hides the card panel and brings the UPI
        /// panel forward at 299 by 366. When unchecked, the height returns to 205.
        /// </summary>
        private void chkmoreUPI_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkmoreUPI.Checked == true)
                {
                    pnlbankcard.Visible = false;
                    PnlUPI.BringToFront();
                    pnlsettlmenttype.Width = 299;
                    pnlsettlmenttype.Height = 366;
                    ShowPanel(pnlsettlmenttype);

                }
                else
                {
                    pnlsettlmenttype.Width = 299;
                    pnlsettlmenttype.Height = 205;
                    ShowPanel(pnlsettlmenttype);
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Hides only the settlement panel; rows already added to the UPI grid stay.
        /// </summary>
        private void btnUPICanl_Click(object sender, EventArgs e)
        {
            pnlsettlmenttype.Visible = false;
            pnlsettlmenttype.SendToBack();
        }

        /// <summary>
        /// Also unchecks chkmoreCard, whose handler shrinks the settlement panel back.
        /// </summary>
        private void btnBankCnl_Click(object sender, EventArgs e)
        {
            pnlsettlmenttype.Visible = false;
            pnlsettlmenttype.SendToBack();
            chkmoreCard.Checked = false;
        }
        private void btnbankcardadd_Click(object sender, EventArgs e)
        {
            try
            {
                if (BankCardValidations())
                {
                    cbBankcards_SelectedIndexChanged(null, null);
                    double BankAmnt = Convert.ToDouble(txtcardTotal.Text);
                    if (BankAmnt > 0)
                    {
                        chkmoreCard.Checked = true;
                        // Adds one row and relies on BankCardIndex being its index. The removal
                        // handler keeps the index in step by decrementing it. Example: with two
                        // rows the index is 2, the new row is row 2 and the index becomes 3. This
                        // holds only while every row is added and removed through these handlers.
                        dgvBankcard.Rows.Add(1);
                        dgvBankcard.Rows[this.BankCardIndex].Cells["No"].Value = "";
                        dgvBankcard.Rows[this.BankCardIndex].Cells["Amount"].Value = txtcardTotal.Text.ToString();
                        dgvBankcard.Rows[this.BankCardIndex].Cells["Ledger"].Value = BankCardledger;
                        dgvBankcard.Rows[this.BankCardIndex].Cells["CardName"].Value = cbBankcards.Text;
                        dgvBankcard.Rows[this.BankCardIndex].Cells["Descrip"].Value = txtBankDescrpition.Text;
                        dgvBankcard.Rows[this.BankCardIndex].Cells["CardId"].Value = cbBankcards.SelectedValue;
                        dgvBankcard.Rows[this.BankCardIndex].Height = 45;
                        BankCardIndex = BankCardIndex + 1;
                        txtBankDescrpition.Text = "";
                        // Resets the manual ledger state, so the next card uses its looked-up
                        // ledger unless the user picks one again.
                        chkledger.Checked = false;
                        cardLedgeer = false;
                        cbledgerbank.Enabled = false;
                        CheckdataGrid();
                    }
                    else
                    {
                        General.ShowMessageBox("P4&I07<7AF;AV5R\"9{`uaso-h.x&\\lHriZg~gJuap~WHaV@d,eiNI~o*xoG3bc", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            CalculateBankCardGridTotal();
        }
        /// <summary>
        /// Compares the entered amount with the balance label; both are parsed with TryParse, so
        /// text that cannot be parsed counts as 0. If the amount is over the balance, a message is
        /// shown, the box is reset to the balance and false is returned. Example: balance 500,
        /// entered 600 gives false and the box becomes 500. Otherwise the result is true, including
        /// after a caught exception.
        /// </summary>
        private bool BankCardValidations()
        {
            try
            {
                double enterdate;
                double balance;
                double.TryParse(lblCardPnlBalance.Text, out balance);
                double.TryParse(txtcardTotal.Text, out enterdate);
                if (enterdate > balance)
                {
                    General.ShowMessageBox("P4&I07<7O@i`5S3=7\"'\"^J\"+V,hRi%0&y-h<]1c~8(]xoGiaclbtWp2}|oDfkt.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    txtcardTotal.Text = ZenbeVia.General.Val(lblCardPnlBalance.Text).ToString();
                    return false;
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            return true;
        }
        /// <summary>
        /// Adds up the Amount cells with Val and stores the sum in TotalCardAmount before
        /// CalculateBalanceToPay runs. An empty grid gives 0. If a cell is null, ToString throws,
        /// the catch ignores it, and the sum up to that row is kept. Example: rows of 200 and 150
        /// give 350.
        /// </summary>
        void CalculateBankCardGridTotal()
        {
            double grosstotal = 0;
            if (dgvBankcard.Rows.Count > 0)
            {
                try
                {
                    for (int j = 0; j < dgvBankcard.Rows.Count; j++)
                    {
                        grosstotal = grosstotal + ZenbeVia.General.Val(dgvBankcard.Rows[j].Cells["Amount"].Value.ToString());
                    }
                }
                catch (Exception) { }
            }
            TotalCardAmount = grosstotal;
            CalculateBalanceToPay();
        }

        /// <summary>
        /// Same flow as the card add, but it does not resolve the ledger again. It uses the
        /// UPIledger left by the last run of the UPI combo handler.
        /// </summary>
        private void btnUPIadd_Click(object sender, EventArgs e)
        {
            try
            {
                if (UPIValidations())
                {
                    double BankUPI = Convert.ToDouble(txtUPITotal.Text);
                    if (BankUPI > 0)
                    {
                        chkmoreUPI.Checked = true;
                        dgvUPI.Rows.Add(1);
                        dgvUPI.Rows[this.BankUPIIndex].Cells["No"].Value = "";
                        dgvUPI.Rows[this.BankUPIIndex].Cells["Amount"].Value = txtUPITotal.Text.ToString();
                        dgvUPI.Rows[this.BankUPIIndex].Cells["Ledger"].Value = UPIledger;
                        dgvUPI.Rows[this.BankUPIIndex].Cells["UPIType"].Value = cbUPI.Text;
                        dgvUPI.Rows[this.BankUPIIndex].Cells["Descrip"].Value = txtUPIDescription.Text;
                        dgvUPI.Rows[this.BankUPIIndex].Cells["UPITypeId"].Value = cbUPI.SelectedValue;
                        dgvUPI.Rows[this.BankUPIIndex].Height = 45;
                        // Advanced in step with the new row; the UPI removal handler decrements
                        // it.
                        BankUPIIndex = BankUPIIndex + 1;
                        txtUPIDescription.Text = "";
                        CheckdataGrid();
                    }
                    else
                    {
                        General.ShowMessageBox("P4&B15BM`74E\\15\"\"#cn='/849:>ioU8)ISHgGne_n{q\"za`oktPecel&0Sc$c&Op&nnhC4", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            CalculateUPIGridTotal();
        }
        /// <summary>
        /// UPI counterpart of the card total: it sums Amount into TotalUPIAmount with the same null
        /// handling and then recomputes the balance.
        /// </summary>
        void CalculateUPIGridTotal()
        {
            double grosstotal = 0;
            if (dgvUPI.Rows.Count > 0)
            {
                try
                {
                    for (int j = 0; j < dgvUPI.Rows.Count; j++)
                    {
                        grosstotal = grosstotal + ZenbeVia.General.Val(dgvUPI.Rows[j].Cells["Amount"].Value.ToString());
                    }
                }
                catch (Exception) { }
            }
            TotalUPIAmount = grosstotal;
            CalculateBalanceToPay();
        }
        /// <summary>
        /// Same check as BankCardValidations, applied to txtUPITotal.
        /// </summary>
        private bool UPIValidations()
        {
            try
            {
                double enterdate;
                double balance;
                double.TryParse(lblCardPnlBalance.Text, out balance);
                double.TryParse(txtUPITotal.Text, out enterdate);
                if (enterdate > balance)
                {
                    General.ShowMessageBox("P4&B15BM`74>4/2K~t@fcjk%o<3g\"wojt\"8nryYnék}K@", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    txtUPITotal.Text = ZenbeVia.General.Val(lblCardPnlBalance.Text).ToString();
                    return false;
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            return true;
        }

        /// <summary>
        /// Needs at least one UPI row. It closes every settlement panel and calls Calculate to
        /// apply the split. With an empty grid the user is told and nothing changes.
        /// </summary>
        private void btnApplyUPI_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvUPI.Rows.Count > 0)
                {
                    pnlsettlmenttype.Visible = false;
                    pnlsettlmenttype.SendToBack();
                    PnlUPI.Visible = false;
                    PnlUPI.SendToBack();
                    pnlbankcard.SendToBack();
                    Calculate();
                }
                else
                {
                    General.ShowMessageBox("P4&B15BM`74E\\15\"\"!dl0)Weh9g5om:{-eiL}jh?xwafqr'q+Zmf,^PZ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Same as the UPI apply, and it also unchecks chkmoreCard so the panel returns to its
        /// smaller size.
        /// </summary>
        private void btnApplyCards_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBankcard.Rows.Count > 0)
                {
                    pnlsettlmenttype.Visible = false;
                    pnlsettlmenttype.SendToBack();
                    chkmoreCard.Checked = false;
                    pnlbankcard.Visible = false;
                    pnlbankcard.SendToBack();
                    PnlUPI.SendToBack();
                    Calculate();
                }
                else
                {
                    General.ShowMessageBox("P4&B15BM`74E\\15\"\" hn{73$8*73twk,@Jz<1ec~jiM&`Wrr<^", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// A click in the named removal column deletes that row, decrements BankCardIndex and
        /// recomputes the totals. A click in any other column makes that whole column read-only, so
        /// grid values are not edited in place. ColumnIndex -1 is the row header and is ignored.
        /// </summary>
        private void dgvBankcard_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1)
                {
                    if (dgvBankcard.Columns[e.ColumnIndex].Name == "BX_:Db7v`i1e")
                    {
                        dgvBankcard.Rows.RemoveAt(e.RowIndex);
                        BankCardIndex = BankCardIndex - 1;
                        CalculateBankCardGridTotal();
                        CheckdataGrid();
                        return;
                    }
                    else
                    {
                        string cellnm = dgvBankcard.Columns[e.ColumnIndex].Name;
                        dgvBankcard.Columns[cellnm].ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// UPI grid version of the card grid's click handling; removing a row decrements
        /// BankUPIIndex and recomputes TotalUPIAmount.
        /// </summary>
        private void dgvUPI_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1)
                {
                    if (dgvUPI.Columns[e.ColumnIndex].Name == "S#O;_9F`6")
                    {
                        dgvUPI.Rows.RemoveAt(e.RowIndex);
                        BankUPIIndex = BankUPIIndex - 1;
                        CalculateUPIGridTotal();
                        CheckdataGrid();
                        return;
                    }
                    else
                    {
                        string cellnm = dgvUPI.Columns[e.ColumnIndex].Name;
                        dgvUPI.Columns[cellnm].ReadOnly = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        /// <summary>
        /// Enables the ledger combo only while chkledger is checked;
        /// cbBankcards_SelectedIndexChanged reads that checkbox to decide whether the manual ledger
        /// is used.
        /// </summary>
        private void chkledger_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkledger.Checked== true) {

                    cbledgerbank.Enabled = true;
                }
                else
                {
                    cbledgerbank.Enabled = false;
                }
            }
            catch(Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }
    }
}
