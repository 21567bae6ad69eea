/*
 * Runs the point-of-sale screen's pop-up helpers: picking a batch for items that have no barcode,
 * the on-screen character keyboard, reprint and close, links between chained forms, and up to four
 * hold forms for parked bills. Choosing a batch, by single match, click or Enter, puts its code in
 * txtBarcode and quantity 1 in txtQty, then calls LoadProductDetailsByAutoBarcode, the same path a
 * scan would take. The hold forms sit in pos1 to pos4, and each one's Tag marks its slot. Each
 * hold button shows the grand total of the form in that slot, and SetHoldButtonText restores the
 * default label when a form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the stock batches of one product for the branch and the preset warehouse into
        /// dgvNonBCBatch. When exactly one batch comes back, it is applied straight away so the
        /// cashier need not pick it; with two or more, the choice is left to the grid's click and
        /// Enter handlers.
        /// </summary>
        private void loadNonBarCodeBatchDetails(long productID)
        {
           System.Data.DataSet ds = new System.Data.DataSet();
            // GetPresetWarehouseID fills General.PRESETWAREHOUSEID, so it must run before the
            // parameter array below reads that field.
            General.GetPresetWarehouseID(); long WarehouseID = General.PRESETWAREHOUSEID;

            // Each row pairs a stored-procedure parameter name with its value, and
            // DB.ExecuteQuery_SP takes them in that shape.
            object[,] CondArr = new object[,]  
                {{"@BRANCHID", General.BRANCHID},  
                {"@PRODUCTID", productID},   
                {"@WAREHOUSEID", General.PRESETWAREHOUSEID},
                {"@PARAM", ""}};

            try
            {
                ds = DB.ExecuteQuery_SP("CSP_RPT_ITEMWISESTOCKBATCH", CondArr);

                // With no rows the grid keeps whatever it showed before, and the panel stays open
                // and empty.
                if (ds.Tables[0].Rows.Count > 0)
                {

                    dgvNonBCBatch.DataSource = ds.Tables[0];

                    dgvNonBCBatch.Focus();
                    // Setting the current cell to the first row gives the Enter handler a
                    // CurrentRow to read as soon as the grid has focus.
                    dgvNonBCBatch.CurrentCell = dgvNonBCBatch.Rows[0].Cells[0];
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                    
                        dgvNonBCBatch.CurrentCell.ReadOnly = true;
                        long ID = 0;
                        try
                        {
                            // Puts the only batch's code in the barcode box and quantity 1 in
                            // txtQty, so LoadProductDetailsByAutoBarcode adds it exactly as if it
                            // had been scanned.
                            txtBarcode.Text = dgvNonBCBatch.CurrentRow.Cells[0].FormattedValue.ToString();
                            txtQty.Text = "1";
                            LoadProductDetailsByAutoBarcode(false, false);
                            HideAllPanels();
                            pnlChrKeyBoard.Visible = false;
                            txtBarcode.Focus();
                            // Only this auto-select path calls CloneData(false); the click and
                            // Enter paths stop after returning focus to txtBarcode.
                            CloneData(false);
                        }
                        catch (Exception Ex)
                        { }

                    }
                }
            }
            catch (Exception Ex) { }
        }
        private void btnHold_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A click on an item row toggles the batch panel. The first click opens it and loads that
        /// product's batches; a click while it is open just hides it.
        /// </summary>
        private void dgvNonBarCodeItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvNonBarCodeItem.CurrentCell.ReadOnly = true;
            try
            {
                // RowIndex is -1 for a column-header click, so header clicks never open the panel.
                if (e.RowIndex > -1)
                {
                    if (!pnlNonBCBatch.Visible)
                    {
                        // HideAllPanels runs first so only the batch panel is left showing once it
                        // is made visible.
                        HideAllPanels();
                        pnlNonBCBatch.Visible = true;
                        ShowPanel(pnlNonBCBatch);

                        // The product ID is read from the first cell of the current row and
                        // converted to long; a value that will not convert throws into the catch,
                        // and the batch list is not loaded.
                        long productID = Convert.ToInt64(dgvNonBarCodeItem.CurrentRow.Cells[0].Value);
                        loadNonBarCodeBatchDetails(productID);
                    }
                    else
                    {
                        pnlNonBCBatch.Visible = false;
                    }
                }
            }
            catch (Exception Ex)
            { }

        }

        /// <summary>
        /// Enter does the same as a row click, so the item grid works from the keyboard.
        /// </summary>
        private void dgvNonBarCodeItem_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (!pnlNonBCBatch.Visible)
                    {
                        HideAllPanels();
                        pnlNonBCBatch.Visible = true;
                        ShowPanel(pnlNonBCBatch);

                        long productID = Convert.ToInt64(dgvNonBarCodeItem.CurrentRow.Cells[0].Value);
                        loadNonBarCodeBatchDetails(productID);
                    }
                    else
                    {
                        pnlNonBCBatch.Visible = false;
                    }
                }
            }
            catch (Exception Ex)
            { }

        }

        /// <summary>
        /// Enter on a batch row applies that batch: it fills the barcode box, sets quantity 1,
        /// loads the product, closes the panels and returns focus to txtBarcode for the next scan.
        /// </summary>
        private void dgvNonBCBatch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgvNonBCBatch.CurrentCell.ReadOnly = true;
                long ID = 0;
                try
                {
                    txtBarcode.Text = dgvNonBCBatch.CurrentRow.Cells[2].FormattedValue.ToString();
                    txtQty.Text = "1";
                    LoadProductDetailsByAutoBarcode(false, false);
                    HideAllPanels();
                    pnlChrKeyBoard.Visible = false;
                    txtBarcode.Focus();

                }
                catch (Exception Ex)
                { }

            }
        }

        /// <summary>
        /// Filters the cached list of non-barcode items as the search text changes and rebinds the
        /// item grid to a copy of the matching rows.
        /// </summary>
        private void txtNonBCodeItemSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataView view = dtNBCitems.DefaultView;
                DataTable dtNew = new DataTable();
                // Single quotes are doubled so the text stays inside the RowFilter string literal.
                // For example, O'Neil becomes like '%O''Neil%'. The % on both sides makes it a
                // contains match, and Convert lets the test run against a ProductName column of
                // any type.
                view.RowFilter = "Convert(ProductName, System.String) like '%" + txtNonBCodeItemSearch.Text.Replace("'", "''") + "%'";

                // ToTable copies only the filtered rows, so the grid's table is separate from
                // dtNBCitems and its default view.
                dtNew = view.ToTable();

                dgvNonBarCodeItem.DataSource = dtNew;
                // When nothing matches, the grid binds an empty table, the Rows[0] access throws
                // into the catch, and no row is selected.
                dgvNonBarCodeItem.CurrentCell = dgvNonBarCodeItem.Rows[0].Cells[0];
            }
            catch (Exception Ex)
            {
            }
        }

        private void btnCharacterKB_Click(object sender, EventArgs e)
        {
        }

        private void button18_Click(object sender, EventArgs e)
        {
        }

        private void button11_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows or hides the character keyboard. Hiding it sends focus back to txtBarcode so
        /// scanning can go on at once.
        /// </summary>
        private void btnCharacterKB_Click_1(object sender, EventArgs e)
        {
            pnlChrKeyBoard.Visible = !pnlChrKeyBoard.Visible;
            if (!pnlChrKeyBoard.Visible) txtBarcode.Focus();

        }

        private void pnlChrKeyBoard_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shared click handler for the on-screen keyboard keys. It types the pressed key's caption
        /// into General.ActiveTouchTextBox and leaves the caret at the end of the text.
        /// </summary>
        private void btnKeyBoard_Click(object sender, EventArgs e)
        {
            try
            {
                // Selected text is cleared first, so the key press replaces the selection instead
                // of adding to it.
                if (General.ActiveTouchTextBox.IsTextSelected)
                {
                    General.ActiveTouchTextBox.Text = "";
                }
                else
                {
                    try
                    {
                        // A numeric box holding zero is emptied first, so pressing 5 on "0" gives
                        // "5" rather than "05".
                        if (General.Val(General.ActiveTouchTextBox.Text) == 0 && General.ActiveTouchTextBox.IsNumericTextBox)
                        {
                            General.ActiveTouchTextBox.Text = "";
                        }
                    }
                    catch (Exception Ex)
                    { }
                }
                // The Clr key appends nothing; any clearing it does comes only from the selection
                // and zero rules above.
                if (((Button)sender).Text == "Clr")
                    General.ActiveTouchTextBox.Append("");
                else
                    General.ActiveTouchTextBox.Append(((Button)sender).Text);
                General.ActiveTouchTextBox.Focus();
                // Focus moves back to the text box and the caret goes to the end, so the next key
                // press appends after the text.
                General.ActiveTouchTextBox.Select(General.ActiveTouchTextBox.TextLength, 0);
            }
            catch (Exception Ex)
            { }
        }

        /// <summary>
        /// Toggles the letter keys between upper and lower case. The Caps button's own caption,
        /// "Caps" or "SCaps", records the current mode. Since btnKeyBoard_Click types each button's
        /// caption, the case shown on a key is the case it types.
        /// </summary>
        private void btnCaps_Click(object sender, EventArgs e)
        {
            if (btnCaps.Text == "Caps")
            {
                btnCaps.Text = "SCaps";
                btnKBA.Text = btnKBA.Text.ToUpper();
                btnKBB.Text = btnKBB.Text.ToUpper();
                btnKBC.Text = btnKBC.Text.ToUpper();
                btnKBD.Text = btnKBD.Text.ToUpper();
                btnKBE.Text = btnKBE.Text.ToUpper();
                btnKBF.Text = btnKBF.Text.ToUpper();
                btnKBG.Text = btnKBG.Text.ToUpper();
                btnKBH.Text = btnKBH.Text.ToUpper();
                btnKBI.Text = btnKBI.Text.ToUpper();
                btnKBJ.Text = btnKBJ.Text.ToUpper();
                btnKBK.Text = btnKBK.Text.ToUpper();
                btnKBL.Text = btnKBL.Text.ToUpper();
                btnKBM.Text = btnKBM.Text.ToUpper();
                btnKBN.Text = btnKBN.Text.ToUpper();
                btnKBO.Text = btnKBO.Text.ToUpper();
                btnKBP.Text = btnKBP.Text.ToUpper();
                btnKBQ.Text = btnKBQ.Text.ToUpper();
                btnKBR.Text = btnKBR.Text.ToUpper();
                btnKBS.Text = btnKBS.Text.ToUpper();
                btnKBT.Text = btnKBT.Text.ToUpper();
                btnKBU.Text = btnKBU.Text.ToUpper();
                btnKBV.Text = btnKBV.Text.ToUpper();
                btnKBW.Text = btnKBW.Text.ToUpper();
                btnKBX.Text = btnKBX.Text.ToUpper();
                btnKBY.Text = btnKBY.Text.ToUpper();
                btnKBZ.Text = btnKBZ.Text.ToUpper();
            }
            else
            {
                btnCaps.Text = "Caps";
                btnKBA.Text = btnKBA.Text.ToLower();
                btnKBB.Text = btnKBB.Text.ToLower();
                btnKBC.Text = btnKBC.Text.ToLower();
                btnKBD.Text = btnKBD.Text.ToLower();
                btnKBE.Text = btnKBE.Text.ToLower();
                btnKBF.Text = btnKBF.Text.ToLower();
                btnKBG.Text = btnKBG.Text.ToLower();
                btnKBH.Text = btnKBH.Text.ToLower();
                btnKBI.Text = btnKBI.Text.ToLower();
                btnKBJ.Text = btnKBJ.Text.ToLower();
                btnKBK.Text = btnKBK.Text.ToLower();
                btnKBL.Text = btnKBL.Text.ToLower();
                btnKBM.Text = btnKBM.Text.ToLower();
                btnKBN.Text = btnKBN.Text.ToLower();
                btnKBO.Text = btnKBO.Text.ToLower();
                btnKBP.Text = btnKBP.Text.ToLower();
                btnKBQ.Text = btnKBQ.Text.ToLower();
                btnKBR.Text = btnKBR.Text.ToLower();
                btnKBS.Text = btnKBS.Text.ToLower();
                btnKBT.Text = btnKBT.Text.ToLower();
                btnKBU.Text = btnKBU.Text.ToLower();
                btnKBV.Text = btnKBV.Text.ToLower();
                btnKBW.Text = btnKBW.Text.ToLower();
                btnKBX.Text = btnKBX.Text.ToLower();
                btnKBY.Text = btnKBY.Text.ToLower();
                btnKBZ.Text = btnKBZ.Text.ToLower();
            }
        }

        /// <summary>
        /// The first press while the authorization panel is open only closes that panel. Otherwise
        /// the last saved voucher is printed again, but only when InvTransMasterID is greater than
        /// 0.
        /// </summary>
        private void btnReprint_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnlAuthorization.Visible)
                {
                    pnlAuthorization.Visible = false;
                }
                else if (InvTransMasterID > 0)
                {
                    HideAllPanels();
                    PrintVoucher(InvTransMasterID, true);
                }
            }
            catch (Exception Ex)
            { }
        }

        /// <summary>
        /// Follows the obChild links from the given form to the last form in the chain and returns
        /// it: from A, with A to B to C, it returns C. Any exception gives null.
        /// </summary>
        frmPOS getChildOf(frmPOS TempForm)
        {
            try
            {
                if (TempForm.obChild == null) return TempForm;
                else return getChildOf(TempForm.obChild);
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the given form, or a new frmPOS(false) when it is null, so callers always get a
        /// form to work on.
        /// </summary>
        frmPOS getChildOf2(frmPOS TempForm)
        {
            try
            {
                if (TempForm == null) return new frmPOS(false);
                else return TempForm;
            }
            catch (System.Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Brings the next form in the chain to the front, if there is one.
        /// </summary>
        private void btnGoToChild_Click(object sender, EventArgs e)
        {
            if (obChild != null)
                obChild.BringToFront();
        }

        /// <summary>
        /// Brings the previous form in the chain to the front, if there is one.
        /// </summary>
        private void btnGoToParent_Click(object sender, EventArgs e)
        {
            if (obParent != null)
                obParent.BringToFront();            
 
        }

        /// <summary>
        /// Unlinks this form from the parent and child chain. With a parent and a child, the two
        /// are linked to each other directly, skipping this form. If one side is missing, the form
        /// that remains drops its link here and disables its navigation button, so it can no longer
        /// jump to this form.
        /// </summary>
        private void disablebtnChildInParentForm()
        {
            if(obParent!=null)
            {
                if(obChild!=null)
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
                if(obChild!=null)
                {
                    obChild.obParent = null;
                    obChild.btnGoToParent.Enabled = false;
                }
            }
        }

        /// <summary>
        /// A mouse click on a batch row applies that batch through the same steps as pressing
        /// Enter.
        /// </summary>
        private void dgvNonBCBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvNonBCBatch.CurrentCell.ReadOnly = true;
            long ID = 0;
            try
            {
                txtBarcode.Text = dgvNonBCBatch.CurrentRow.Cells[1].FormattedValue.ToString();
                txtQty.Text = "1";
                LoadProductDetailsByAutoBarcode(false, false);
                HideAllPanels();
                pnlChrKeyBoard.Visible = false;
                txtBarcode.Focus();
            }
            catch (Exception Ex)
            { }
        }

        /// <summary>
        /// Shows or hides the character keyboard without moving focus.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            pnlChrKeyBoard.Visible = !pnlChrKeyBoard.Visible;
        }


        /// <summary>
        /// Returns false only when hold authorization is switched on both for this form and in the
        /// inventory settings, and the dialog ends with IsAuthorised still false. In every other
        /// case the hold may go ahead.
        /// </summary>
        bool ShowHoldAuthorization()
        {
            bool result = true;
            if (blnAskAuthorizationforHold)
            {
                if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                {
                    // IsAuthorised is reset before the modal dialog, so a value left from an
                    // earlier check cannot let this hold through.
                    IsAuthorised = false;
                    string Message = "Authorization for holding while Users Selected Gates are Closed";
                    frmAuthorisations frm = new frmAuthorisations(this, Message, "234789");
                    frm.ShowDialog();
                    if (!IsAuthorised)
                        return false;
                }
            }
            return result;
        }

        #region  Hold Code

        
        /// <summary>
        /// Opens the form for hold slot 1, or brings it forward if it is already open. A disposed
        /// form counts as missing and is created again.
        /// </summary>
        private void button54_Click(object sender, EventArgs e)
        {
            if(!ShowHoldAuthorization())
                return;

            if (pos1 == null || pos1.IsDisposed)
            {
                pos1 = new frmPOSGlobal(VOUCHERTYPE, FORMTYPE, false);
                pos1.Text += " - Hold - 1";
                pos1.ShowInTaskbar = false;
                // An empty Tag marks slot 1; SetHoldButtonText uses this to know which slot to
                // clear when the form closes.
                pos1.Tag = "";
                if (pos2 != null)
                {
                    // Each existing hold form's grand total is copied onto the new form's matching
                    // hold button, so every button shows how much is parked in its slot. The other
                    // forms' slot-1 buttons are set to "1", which is also the label
                    // SetHoldButtonText restores when slot 1 closes.
                    pos1.btnHold2.Text = pos2.lblGrandTotal.Text;
                    pos2.btnHold1.Text = "1";
                }
                if (pos3 != null)
                {
                    pos1.btnHold3.Text = pos3.lblGrandTotal.Text;
                    pos3.btnHold1.Text = "1";
                }
                if (pos4 != null)
                {
                    pos1.btnHold4.Text = pos4.lblGrandTotal.Text;
                    pos4.btnHold1.Text = "1";
                }

                pos1.Show();
            }
            pos1.BringToFront();
            pos1.txtBarcode.Focus();

        }

        /// <summary>
        /// Opens the form for hold slot 4, or brings it forward, after the same authorization check
        /// and with the same copying of the other slots' totals onto its buttons.
        /// </summary>
        private void btnHold4_Click(object sender, EventArgs e)
        {
            if (!ShowHoldAuthorization())
                return;

            if (pos4 == null || pos4.IsDisposed)
            {
                pos4 = new frmPOSGlobal(VOUCHERTYPE, FORMTYPE, false);
                pos4.Text += " - Hold - 4";
                pos4.ShowInTaskbar = false;
                pos4.Tag = "Hold4";
                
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
        /// Opens the form for hold slot 3 in the same way. Its Tag "Hold3" tells SetHoldButtonText
        /// which slot to clear later.
        /// </summary>
        private void btnHold3_Click(object sender, EventArgs e)
        {
            if (!ShowHoldAuthorization())
                return;

            if (pos3 == null || pos3.IsDisposed)
            {
                pos3 = new frmPOSGlobal(VOUCHERTYPE, FORMTYPE, false);
                pos3.Text += " - Hold - 3";
                pos3.ShowInTaskbar = false;
                pos3.Tag = "Hold3";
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
        /// Opens the form for hold slot 2 in the same way, with Tag "Hold2".
        /// </summary>
        private void btnHold2_Click(object sender, EventArgs e)
        {
            if (!ShowHoldAuthorization())
                return;

            if (pos2 == null || pos2.IsDisposed)
            {
                pos2 = new frmPOSGlobal(VOUCHERTYPE, FORMTYPE, false);
                pos2.Text += " - Hold - 2";
                pos2.ShowInTaskbar = false;
                pos2.Tag = "Hold2";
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

        /// <summary>
        /// Closes this sales form after the user confirms. A form whose grand total is above zero
        /// or whose grid has any item rows also needs authorization, when that setting is on.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
            {
                if (General.Val(lblGrandTotal.Text) > 0 || dgvInventory.FirstFreeRow > 0 )
                {
                    if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                    {
                        IsAuthorised = false;
                        string Message = "Authorization for Closing Transaction";
                        frmAuthorisations frm = new frmAuthorisations(this, Message, "234789");
                        frm.ShowDialog();

                        if (!IsAuthorised)
                            return;

                        // Every close path lowers OpenedFormCount, closes the form, and then frees
                        // this form's hold slot so the other forms' buttons go back to their
                        // default labels.
                        OpenedFormCount--;
                        this.Close();
                        SetHoldButtonText();
                    }
                    else
                    {
                        OpenedFormCount--;
                        this.Close();
                        SetHoldButtonText();
                    }
                }
                else
                {
                    OpenedFormCount--;
                    this.Close();
                    SetHoldButtonText();
                }
                
            }            
            // When the count reaches zero, this was the last sales form: the database connection
            // is closed and the whole process exits.
            if (OpenedFormCount == 0)
            {
                DB.CloseDBConection();
                System.Windows.Forms.Application.Exit();
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// Uses this form's Tag to find its hold slot, clears that slot's pos field so the next
        /// press on that button creates a new form, and resets the slot's button on each remaining
        /// hold form to its default label ("H-2", "H-3", "H-4", or "1" for slot 1).
        /// </summary>
        private void SetHoldButtonText()
        {
            if (this.Tag =="Hold2" )
            {                
                pos2 = null;
                if (pos1 != null)
                {
                    pos1.btnHold2.Text = "H-2";
                }
                if (pos3 != null)
                {
                    pos3.btnHold2.Text = "H-2";
                }
                if (pos4 != null)
                {
                    pos4.btnHold2.Text = "H-2";
                }
            }
            if (this.Tag == "Hold3")
            {                
                pos3 = null;
                if (pos1 != null)
                {
                    pos1.btnHold3.Text = "H-3";
                }
                if (pos2 != null)
                {
                    pos2.btnHold3.Text = "H-3";
                }
                if (pos4 != null)
                {
                    pos4.btnHold3.Text = "H-3";
                }
            }
            if (this.Tag == "Hold4")
            {
                pos4 = null;
                
                if (pos1 != null)
                {
                    pos1.btnHold4.Text = "H-4";
                }
                if (pos3 != null)
                {
                    pos3.btnHold4.Text = "H-4";
                }
                if (pos2 != null)
                {
                    pos2.btnHold4.Text = "H-4";
                }
            }
            if (this.Tag =="")
            {
                pos1 = null;
                if (pos2 != null)
                {
                    pos2.btnHold1.Text = "1";
                }
                if (pos3 != null)
                {
                    pos3.btnHold1.Text = "1";
                }
                if (pos4 != null)
                {
                    pos4.btnHold1.Text = "1";
                }
            }
        }
        
        #endregion

    }
}
