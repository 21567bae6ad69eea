/*
 * Event handlers for a point-of-sale form: an on-screen keyboard, reprinting, up to four extra
 * sale screens opened as further frmPOS instances, parent/child form links, closing, bank card
 * terminal replies, sales-return credit lookup, a shift label and a clock timer. Each extra sale
 * screen is created on demand, tagged with its slot, and shown with its sibling slots' grand
 * totals on its hold buttons. When a screen closes, SetHoldButtonText clears its pos field, puts
 * the plain labels back on the other screens and lowers OpenedFormCount. Once OpenedFormCount
 * reaches zero, btnClose closes the database connection and ends the process. Bank terminal
 * replies may arrive off the UI thread and are moved onto it before any control is touched.
 */
namespace PelneTo
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using IxdeNex.Transaction;
    using JalroNia;

    /// <summary>
    /// POS
    /// </summary>
    /// <seealso cref="ZenbeVia.Windows.Forms.Form" />
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        #region Key Board Click Events
        /// <summary>
        /// Handles the Click event of the btnCaps control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnCaps_Click(object sender, EventArgs e)
        {
            // The Caps button's own text holds the keyboard state: "SCaps" means the letter keys
            // currently show capitals, so a click switches them to lower case and relabels the
            // button "Caps".
            if (btnCaps.Text == "SCaps")
            {
                btnCaps.Text = "Caps";

                btnKBA.Text = ("a");
                btnKBB.Text = ("b");
                btnKBC.Text = ("c");
                btnKBD.Text = ("d");
                btnKBE.Text = ("e");
                btnKBF.Text = ("f");
                btnKBG.Text = ("g");
                btnKBH.Text = ("h");
                btnKBI.Text = ("i");
                btnKBJ.Text = ("j");
                btnKBK.Text = ("k");
                btnKBL.Text = ("l");
                btnKBM.Text = ("m");
                btnKBN.Text = ("n");
                btnKBO.Text = ("o");
                btnKBP.Text = ("p");
                btnKBQ.Text = ("q");
                btnKBR.Text = ("r");
                btnKBS.Text = ("s");
                btnKBT.Text = ("t");
                btnKBU.Text = ("u");
                btnKBV.Text = ("v");
                btnKBW.Text = ("w");
                btnKBX.Text = ("x");
                btnKBY.Text = ("y");
                btnKBZ.Text = ("z");
            }
            else
            {
                // Any other label, including the one the designer gives it, counts as lower case,
                // so this branch switches the letter keys to capitals.
                btnCaps.Text = "SCaps";
                btnKBA.Text = ("A");
                btnKBB.Text = ("B");
                btnKBC.Text = ("C");
                btnKBD.Text = ("D");
                btnKBE.Text = ("E");
                btnKBF.Text = ("F");
                btnKBG.Text = ("G");
                btnKBH.Text = ("H");
                btnKBI.Text = ("I");
                btnKBJ.Text = ("J");
                btnKBK.Text = ("K");
                btnKBL.Text = ("L");
                btnKBM.Text = ("M");
                btnKBN.Text = ("N");
                btnKBO.Text = ("O");
                btnKBP.Text = ("P");
                btnKBQ.Text = ("Q");
                btnKBR.Text = ("R");
                btnKBS.Text = ("S");
                btnKBT.Text = ("T");
                btnKBU.Text = ("U");
                btnKBV.Text = ("V");
                btnKBW.Text = ("W");
                btnKBX.Text = ("X");
                btnKBY.Text = ("Y");
                btnKBZ.Text = ("Z");
            }
        }

        #endregion
        private void btnReprint_Click(object sender, EventArgs e)
        {
            try
            {
                // The button acts as a toggle. While the authorization panel is open, a click only
                // closes it and nothing is printed.
                if (pnlAuthorization.Visible)
                {
                    pnlAuthorization.Visible = false;
                }
                else
                {
                    // Reprints only once a transaction exists. An ID of zero or less means nothing
                    // has been saved on this screen yet.
                    if (InvTransMasterID > 0)
                    {
                        HideAllPanels();
                        PrintVoucher(InvTransMasterID, true);
                    }
                }
            }
            catch (Exception exp)
            {

            }
        }

        #region Parent Child Windows
       
        /// <summary>
        /// Follows the obChild links recursively and returns the last form in the chain, which is
        /// TempForm itself when it has no child. A null TempForm throws inside the try and returns
        /// null.
        /// </summary>
        private frmPOS getChildOf(frmPOS TempForm)
        {
            try
            {

                if (TempForm.obChild == null)
                    return TempForm;
                else
                    return getChildOf(TempForm.obChild);
            }
            catch (Exception exp)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the form it is given, or a new frmPOS built with the single false argument when
        /// given null.
        /// </summary>
        private frmPOS getChildOf2(frmPOS TempForm)
        {
            try
            {
                if (TempForm == null)
                    return new frmPOS(false);
                else
                    return TempForm;
            }
            catch (Exception exp)
            {
                return null;
            }
        }

        private void btnGoToChild_Click(object sender, EventArgs e)
        {
            if (obChild != null)
                obChild.BringToFront();
        }

        private void btnGoToParent_Click(object sender, EventArgs e)
        {
            if (obParent != null)
                obParent.BringToFront();
        }

        /// <summary>
        /// Removes this form from the parent/child chain. With both neighbours present it joins
        /// them directly, so the parent's child becomes this form's child. With only one neighbour,
        /// that neighbour's link to this form is cleared and its navigation button is disabled so
        /// it cannot jump to a form that is leaving.
        /// </summary>
        private void disablebtnChildInParentForm()
        {
            if (obParent != null)
            {
                if (obChild != null)
                {
                    obParent.obChild = obChild;
                    obChild.obParent = obParent;
                }
                else
                {
                    obParent.obChild = null;
                    obParent.btnGoToChild.Enabled = false;
                }
            }
            else
            {
                if (obChild != null)
                {
                    obChild.obParent = null;
                    obChild.btnGoToParent.Enabled = false;
                }
            }
        }
        #endregion
        
        private void dgvNonBCBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The cell is made read-only first so that clicking a row in the batch grid selects it
            // rather than starting an edit.
            dgvNonBCBatch.CurrentCell.ReadOnly = true;
            long StockID = 0;

            //load product
            try
            {
                // The row's BarCode column is copied into the barcode box, and
                // LoadProductDetailsByAutoBarcode then loads the product from that box. The
                // quantity is reset to 1 before the load. A missing current row throws and is
                // ignored, which leaves the screen unchanged.
                txtBarcode.Text = dgvNonBCBatch.CurrentRow.Cells["BarCode"].FormattedValue.ToString();
                
                txtQty.Text = "1";
                LoadProductDetailsByAutoBarcode(false);
              
                // After the product is loaded, the batch panel and the character keyboard are
                // hidden and focus returns to the barcode box for the next scan.
                HideAllPanels();
                pnlChrKeyBoard.Visible = false;
                txtBarcode.Focus();

            }
            catch (Exception EXP)
            {
            }
        }

        private void button41_Click(object sender, EventArgs e)
        {
            pnlChrKeyBoard.Visible = !pnlChrKeyBoard.Visible;
        }
            
        /// <summary>
        /// Asks for authorization only when both the form flag and the global sales-authorization
        /// setting are on. Otherwise it returns true straight away.
        /// </summary>
        private bool ShowHoldAuthorization()
        {
            bool ReturnValue = true;
            //check Hold 
            if (blnAskAuthorizationforHold)
            {
                if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                {
                    // IsAuthorised is cleared before the modal dialog opens. frmAuthorisations
                    // receives this form and must set the flag back to true, so closing the dialog
                    // without approving counts as refused.
                    IsAuthorised = false;
                    string Command = "Hold";
                    frmAuthorisations frmAuth = new frmAuthorisations(this,
                            Command, "Hold");
                    frmAuth.ShowDialog();

                    if (!IsAuthorised)
                        return false;
                }

            }
            return ReturnValue;
        }        

        /// <summary>
        /// Opens or shows hold slot 1. Unlike the other slots, its Tag is the empty string, and
        /// SetHoldButtonText uses that empty Tag to recognise a closing slot-1 form.
        /// </summary>
        private void button54_Click(object sender, EventArgs e)
        {
            if (!ShowHoldAuthorization())
                return;

            // A new screen is built only when the slot is empty or its form has been disposed.
            // Otherwise the existing held sale is brought back with its items intact.
            if (pos1 == null || pos1.IsDisposed)
            {
                pos1 = new frmPOS(VOUCHERTYPE, FORMTYPE, false);

                pos1.Text = pos1.Text + (" - Hold 1");
                pos1.ShowInTaskbar = false;
                pos1.Tag = ("");
                if (pos2 != null)
                {
                    // Each hold button on the new screen shows the grand total of the sale held in
                    // that slot, so the cashier can see what each slot holds. Slot 1 also resets
                    // the Hold 1 buttons on the other open screens to their plain label.
                    pos1.btnHold2.Text = pos2.lblGrandTotal.Text;
                    pos2.btnHold1.Text = ("Hold 1");
                }
                if (pos3 != null)
                {
                    pos1.btnHold3.Text = pos3.lblGrandTotal.Text;
                    pos3.btnHold1.Text = ("Hold 1");
                }
                if (pos4 != null)
                {
                    pos1.btnHold4.Text = pos4.lblGrandTotal.Text;
                    pos4.btnHold1.Text = ("Hold 1");
                }
                    
                pos1.Show();
            }
            // Runs for both a new and an existing screen, so a click always leaves the held sale
            // in front with the barcode box ready.
            pos1.BringToFront();
            pos1.txtBarcode.Focus();
        }

        /// <summary>
        /// Same pattern as slot 1, with Tag "Hold 4". It copies the grand totals of slots 1 to 3
        /// onto the new screen's buttons but leaves the other screens' buttons untouched.
        /// </summary>
        private void btnHold4_Click(object sender, EventArgs e)
        {
            if (!ShowHoldAuthorization())
                return;

            if (pos4 == null || pos4.IsDisposed)
            {
                pos4 = new frmPOS(VOUCHERTYPE, FORMTYPE, false);
                pos4.Text = pos4.Text + (" - Hold 4");
                pos4.ShowInTaskbar = false;
                pos4.Tag = ("Hold 4");
                if (pos1 != null)
                {
                    pos4.btnHold1.Text = pos1.lblGrandTotal.Text;
                }
                if (pos2 != null)
                {
                    pos4.btnHold2.Text = pos2.lblGrandTotal.Text;
                }
                if (pos3 != null)
                {
                    pos4.btnHold3.Text = pos3.lblGrandTotal.Text;
                }
                pos4.Show();

            }
            pos4.BringToFront();
            pos4.txtBarcode.Focus();
        }

        /// <summary>
        /// Slot 3 version of the hold pattern: it is tagged "Hold 3" and copies the totals of slots
        /// 1, 2 and 4.
        /// </summary>
        private void btnHold3_Click(object sender, EventArgs e)
        {
            if (!ShowHoldAuthorization())
                return;

            if (pos3 == null || pos3.IsDisposed)
            {
                pos3 = new frmPOS(VOUCHERTYPE, FORMTYPE, false);
                pos3.Text = pos3.Text + (" - Hold 3");
                pos3.ShowInTaskbar = false;
                pos3.Tag = ("Hold 3");
                if (pos1 != null)
                {
                    pos3.btnHold1.Text = pos1.lblGrandTotal.Text;
                }
                if (pos2 != null)
                {
                    pos3.btnHold2.Text = pos2.lblGrandTotal.Text;
                }
                if (pos4 != null)
                {
                    pos3.btnHold4.Text = pos4.lblGrandTotal.Text;
                }
                    
                pos3.Show();
            }
            pos3.BringToFront();
            pos3.txtBarcode.Focus();
        }

        /// <summary>
        /// Slot 2 version of the hold pattern: it is tagged "Hold 2" and copies the totals of slots
        /// 1, 3 and 4. It sends the new form to the back and then to the front again before
        /// focusing it.
        /// </summary>
        private void btnHold2_Click(object sender, EventArgs e)
        {
            if (!ShowHoldAuthorization())
                return;

            if (pos2 == null || pos2.IsDisposed)
            {
                pos2 = new frmPOS(VOUCHERTYPE, FORMTYPE, false);
                pos2.Text = pos2.Text + (" - Hold 2");
                pos2.ShowInTaskbar = false;
                pos2.Tag = ("Hold 2");
                if (pos1 != null)
                {
                    pos2.btnHold1.Text = pos1.lblGrandTotal.Text;
                }
                if (pos3 != null)
                {
                    pos2.btnHold3.Text = pos3.lblGrandTotal.Text;
                }
                if (pos4 != null)
                {
                    pos2.btnHold4.Text = pos4.lblGrandTotal.Text;
                }
                pos2.Show();
                pos2.SendToBack();
            }
            pos2.BringToFront();
            pos2.txtBarcode.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes)
            {
                // A sale counts as in progress when the grand total is above zero or the grid has
                // any filled row. Only then can closing require a "Delete" authorization.
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0 || dgvInventory.FirstFreeRow > 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                    {
                        IsAuthorised = false;
                        string Command = "Delete";
                        frmAuthorisations frmAuth = new frmAuthorisations(this,
                                Command, "Close");
                        frmAuth.ShowDialog();
                        if (!IsAuthorised)
                            return;

                        // The count is decremented once, inside SetHoldButtonText, which
                        // frmPOS_FormClosing runs on this path once it is authorised.
                        this.Close();
                    }
                    else
                    {
                        // Without authorization, the screen closes and the hold bookkeeping for it
                        // runs straight away.
                        this.Close();
                        SetHoldButtonText();
                    }
                }
                else
                {
                    this.Close();
                    SetHoldButtonText();
                }
            }
            // This check runs whether or not the user confirmed the close. When no POS screens
            // remain open, it closes the database connection and ends the whole process.
            if (OpenedFormCount == 0)
            {
                ZenbeVia.DB.CloseDBConection();
                Application.Exit();
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// Tidies up after this screen closes: it lowers the open-form count, empties the matching
        /// pos slot, and puts the slot's plain label back on the other screens' buttons in place of
        /// the grand total they showed.
        /// </summary>
        private void SetHoldButtonText()
        {
            OpenedFormCount--;
            // Tag is typed as object, so == compares references. The match works because Tag was
            // assigned these same string literals, which are interned. A Tag built at run time
            // with equal text would not match.
            if (this.Tag == ("Hold 2"))
            {
                pos2 = null;                
                if (pos1 != null)
                {
                    pos1.btnHold2.Text = ("Hold 2");
                }
                if (pos3 != null)
                {
                    pos3.btnHold2.Text = ("Hold 2");
                }
                if (pos4 != null)
                {
                    pos4.btnHold2.Text = ("Hold 2");
                }
            }

            if ((this.Tag == ("Hold 3")))
            {
                pos3 = null;                
                if (pos1 != null)
                {
                    pos1.btnHold3.Text = ("Hold 3");
                }
                if (pos2 != null)
                {
                    pos2.btnHold3.Text = ("Hold 3");
                }
                if (pos4 != null)
                {
                    pos4.btnHold3.Text = ("Hold 3");
                }
            }
            if ((this.Tag == ("Hold 4")))
            {
                pos4 = null;                
                if (pos1 != null)
                {
                    pos1.btnHold4.Text = ("Hold 4");
                }
                if (pos3 != null)
                {
                    pos3.btnHold4.Text = ("Hold 4");
                }
                if (pos2 != null)
                {
                    pos2.btnHold4.Text = ("Hold 4");
                }
            }
            if (this.Tag == (""))
            {
                pos1 = null;                
                if (pos2 != null)
                {
                    pos2.btnHold1.Text = ("Hold 1");
                }
                if (pos3 != null)
                {
                    pos3.btnHold1.Text = ("Hold 1");
                }
                if (pos4 != null)
                {
                    pos4.btnHold1.Text = ("Hold 1");
                }
            }
        }
       
        private void btnContinue_Click(object sender, EventArgs e)
        {
            pnlFirst.Visible = false;
            txtBarcode.Focus();
        }

        private void btnNextCustomer_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.ShowPoleDisplay("Hello", "");
        }

        private void btnBackToMain_Click(object sender, EventArgs e)
        {
            frmMain frm = new frmMain();
            frm.Show();
            this.Close();
        }
        
        private void btnSetCashRcvd_Click(object sender, EventArgs e)
        {
            // Fills the cash received box with the balance plus the cash already counted. For
            // example, a balance of 150 and 50 already received gives 200, formatted with the
            // shared numeric format.
            txtCashRcvd.Text = (ZenbeVia.General.Val(lblFinalBalance.Text) + ZenbeVia.General.Val(lblFinalCashRcvd.Text)).ToString(ZenbeVia.General.GetNumericFormat());
        }
        #region TouchLogic
        private void btnClearKB_Click(object sender, EventArgs e)
        {
            // Clears whichever text box ZenbeVia.General currently records as the active touch
            // target, so one clear key serves every touch-enabled field.
            if (ZenbeVia.General.ActiveTouchTextBox.Text.Length > 0)
            {
                ZenbeVia.General.ActiveTouchTextBox.Text = "";
            }
        }

        #endregion
        /// <summary>
        /// The bank terminal may report from a worker thread. Invoke runs ProcessAfterResponse
        /// synchronously on the UI thread, and a direct call is made when the caller is already on
        /// it.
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

        private void ProcessAfterResponse(string status)
        {
            // On success the card payment is applied only if the apply button is enabled, so a
            // reply that arrives when applying is not allowed does nothing.
            if (status == "02")//Success
            {
                if (btnCardApply.Enabled)
                    btnCardApply_Click(null, null);
                return;
            }
            else // failure
            {
                // On failure the card amount is reset to zero, so a failed payment is not applied
                // later by mistake.
                txtCardPnlAmnt.Text = "0.00";
                ZenbeVia.General.ShowMessageBox("Transaction failed. Pls try once again.", 
                        "", MessageBoxButtons.OK, MessageBoxIcon.Information, 
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Entry point handed to the bank terminal code. Any exception thrown while processing the
        /// reply is caught here and does not reach the caller.
        /// </summary>
        public void BankPOSCallback(string status)
        {
            try
            {
                ProcessBankPOSResponse(status);
            }
            catch (Exception exp)
            {
            }
        }
        
        private void btnLoadSRAmount_Click(object sender, EventArgs e)
        {
            try
            {
                // Allows a typed prefix. When the text starts with "SR" in any case, the first
                // three characters are removed, so "SR-125" becomes "125".
                if (txtSRVchrNo.Text.Length > 2)
                {
                    if (txtSRVchrNo.Text.Substring(0, 2).ToUpper() == "SR")
                    {
                        txtSRVchrNo.Text = txtSRVchrNo.Text.Substring(3);
                    }
                }
                // Text that is not a number makes Convert.ToInt64 throw. The empty catch then
                // leaves the amount box unchanged, while a value of zero or less sets it to 0.00.
                if (Convert.ToInt64(txtSRVchrNo.Text) > 0)
                {

                    DataSet ds = new DataSet();
                    InventoryTransactionMaster itm = new InventoryTransactionMaster();
                    itm.VoucherNumber = txtSRVchrNo.Text;
                    itm.VoucherPrefix = "";
                    // The number is looked up as a DNOTE voucher of this form's FORMTYPE with an
                    // empty prefix.
                    itm.VoucherType = ZenbeVia.Const.DNOTE;
                    itm.VoucherForm = FORMTYPE;
                    ds = itm.LoadInvTransactionMasterByVouchNo(false, 0);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // CrediNoteTransID is stored before the cancel check, so it is set even
                        // when the voucher turns out to be cancelled.
                        CrediNoteTransID = Convert.ToInt64(ds.Tables[0].Rows[0]["TransactionMasterID"].ToString());
                        if (!Convert.ToBoolean((ds.Tables[0].Rows[0]["IsCancel"].ToString())))
                        {
                            // For a voucher that is not cancelled, the voucher's TotalAmount
                            // becomes the credit note amount shown in the panel.
                            double stockBalance = ZenbeVia.General.Val((ds.Tables[0].Rows[0]["TotalAmount"].ToString()));
                            txtCreditNotePnlAmt.Text = (stockBalance.ToString(ZenbeVia.General.GetNumericFormat()));
                        }
                        else
                        {
                            ZenbeVia.General.ShowMessageBox("Invoice already cancelled. Please check again.", 
                                                "Validation Failed", MessageBoxButtons.OK, MessageBoxIcon.Stop, 
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                    }
                    else
                    {
                        txtCreditNotePnlAmt.Text = ("0.00");
                    }
                }
                else
                {
                    txtCreditNotePnlAmt.Text = ("0.00");
                }

            }
            catch (Exception EXP)
            {

            }
        }

        /// <summary>
        /// When a current shift row exists, its start time (HH:mm) is shown only if its status is
        /// OPEN, and the label is cleared otherwise. When there is no current row, the end date of
        /// the last closed shift is shown instead, and the label is blank if there is none.
        /// </summary>
        private void LoadCounterShiftDetails()
        {
            JalroNia.General.Classes.CounterShift cs = new JalroNia.General.Classes.CounterShift();
            DataTable dt = new DataTable();
            dt = cs.LoadCounterShift();
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["StatusType1"].ToString() == "OPEN")
                    lblStartTime.Text = "Shift Time : " + Convert.ToDateTime(dt.Rows[0]["CDateTime"]).ToString("HH:mm");
                else
                    lblStartTime.Text = "";
            }
            else
            {
                dt = cs.LoadLastClosedShift();
                if (dt.Rows.Count > 0)
                {
                    lblStartTime.Text = "LAST CLOSED : " + Convert.ToDateTime(dt.Rows[0]["EndTime"]).ToString("dd-MM-yyyy");
                }
                else
                    lblStartTime.Text = "";
            }
        }
        /// <summary>
        /// Each tick refreshes the clock. While the last-bill panel is showing, a counter also
        /// runs: on the 25th tick the panel is hidden, CloneBillDetails(false) is called, and the
        /// counter and flag are reset. The delay is therefore 25 timer intervals.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lblCurrentTime.Text = DateTime.Now.ToLongTimeString();
            if (SDBillDetailsShow)
            {
                SDBillDetailsTimer++;
                if (SDBillDetailsTimer == 25)
                {
                    pnlLastBillDetails.Visible = false;
                    CloneBillDetails(false);
                    SDBillDetailsShow = false;
                    SDBillDetailsTimer = 0;
                }
            }
        }
    }
}
