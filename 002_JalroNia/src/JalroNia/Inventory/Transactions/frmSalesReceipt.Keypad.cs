/*
 * Runs a touch-style sales receipt screen. An on-screen keypad edits whichever textbox is held in
 * ActiveTextbox, Enter steps focus through a fixed chain of bill fields, and the comma key matches
 * the typed text against voucher buttons in the sales or return panels and loads the match.
 * Changes to the discount, return and cash fields all go through calculateTotal, which derives
 * total, rounding, grand total and balance in sequence. Resize and AdjustPanels lay out the tab
 * panels and split them between current and other branches according to chkAllBranches. The
 * refresh paths clear the button panels and rebuild them with loadDetailsToPanels.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
  public partial class frmSalesReceipt : ZenbeVia.Windows.Forms.Form
  {
    /// <summary>
    /// Applies one keypad value to ActiveTextbox. Leading zeros are suppressed and a zero value is
    /// replaced by the next digit, so "0" plus "5" gives "5" while "12" plus "5" gives "125". The
    /// four bill-number boxes take digits as typed, without these rules. With no active box, only a
    /// message is shown.
    /// </summary>
    private void keypadBtnPressed(string value)
    {
      if (this.ActiveTextbox != null)
      {
        if (value == ".")
        {
          // A dot is accepted once per value, and never in the four bill-number boxes or
          // txtBillDiscPerc. When the text is empty or zero, it becomes "0" instead of getting a
          // dot, so "" followed by "." yields "0".
          if (!this.ActiveTextbox.Text.Contains(".") && this.ActiveTextbox.Name != "txtSalesBillCurrentBranch" && (this.ActiveTextbox.Name != "txtRetBillCurrentBranch" && this.ActiveTextbox.Name != "txtBillDiscPerc") && (this.ActiveTextbox.Name != "txtSalesBillOtherBranches" && this.ActiveTextbox.Name != "txtRetBillOtherBranches"))
          {
            if (this.ActiveTextbox.Text == "" || (double) System.Convert.ToDecimal((object) this.ActiveTextbox.Text) == 0.0)
              this.ActiveTextbox.Text = "0";
            else
              this.ActiveTextbox.Text += ".";
          }
        }
        else if (value == "0")
        {
          // Zero is appended only to a nonzero value or one that already has a point. "" and "0"
          // stay unchanged, "5" becomes "50", and "0." becomes "0.0".
          if ((this.ActiveTextbox.Text != "" && (double) System.Convert.ToDecimal((object) this.ActiveTextbox.Text) != 0.0) || this.ActiveTextbox.Text.Contains("."))
            this.ActiveTextbox.Text += "0";
        }
        else if (this.ActiveTextbox.Name == "txtSalesBillCurrentBranch" || this.ActiveTextbox.Name == "txtSalesBillOtherBranches" || this.ActiveTextbox.Name == "txtRetBillCurrentBranch" || this.ActiveTextbox.Name == "txtRetBillOtherBranches")
          this.ActiveTextbox.Text += value;
        else if (this.ActiveTextbox.Text == "")
          this.ActiveTextbox.Text = value;
        else if ((double) System.Convert.ToDecimal((object) this.ActiveTextbox.Text) == 0.0)
          this.ActiveTextbox.Text = value;
        else
          this.ActiveTextbox.Text += value;
      }
      else
        ZenbeVia.General.ShowMessageBox("No Textbox Is Selected", "Not Selected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
    }

    /// <summary>
    /// Each digit button forwards its own digit to keypadBtnPressed, so every entry rule is kept in
    /// that one method.
    /// </summary>
    private void btnKeypad2_Click(object sender, EventArgs e)
    {
      this.keypadBtnPressed("2");
    }

    private void btnKeypad3_Click(object sender, EventArgs e)
    {
      this.keypadBtnPressed("3");
    }

    private void btnKeypad4_Click(object sender, EventArgs e)
    {
      this.keypadBtnPressed("4");
    }

    private void btnKeypad5_Click(object sender, EventArgs e)
    {
      this.keypadBtnPressed("5");
    }

    private void btnKeypad6_Click(object sender, EventArgs e)
    {
      this.keypadBtnPressed("6");
    }

    private void btnKeypad7_Click(object sender, EventArgs e)
    {
      this.keypadBtnPressed("7");
    }

    private void btnKeypad8_Click(object sender, EventArgs e)
    {
      this.keypadBtnPressed("8");
    }

    private void btnKeypad9_Click(object sender, EventArgs e)
    {
      this.keypadBtnPressed("9");
    }

    /// <summary>
    /// Zero goes through the same path but is subject to the leading-zero rule there.
    /// </summary>
    private void btnKeypad0_Click(object sender, EventArgs e)
    {
      this.keypadBtnPressed("0");
    }

    private void btnKeypadDot_Click(object sender, EventArgs e)
    {
      this.keypadBtnPressed(".");
    }

    /// <summary>
    /// Clear empties only the active box. Unlike the digit keys, it does nothing silently when no
    /// box is selected.
    /// </summary>
    private void btnKeypadClear_Click(object sender, EventArgs e)
    {
      if (this.ActiveTextbox == null)
        return;
      this.ActiveTextbox.Text = "";
    }

    /// <summary>
    /// Delete removes the first character, not the last, so "123" becomes "23". It does nothing on
    /// an empty box or when no box is selected.
    /// </summary>
    private void btnKeypadDelete_Click(object sender, EventArgs e)
    {
      if (this.ActiveTextbox == null || !(this.ActiveTextbox.Text != ""))
        return;
      this.ActiveTextbox.Text = this.ActiveTextbox.Text.Remove(0, 1);
    }

    /// <summary>
    /// Backspace trims the last character, so "123" becomes "12". For txtSalesBillCurrentBranch, it
    /// then reruns the comma lookup on the shortened text, which can load a voucher immediately.
    /// </summary>
    private void btnKeypadBackSpace_Click(object sender, EventArgs e)
    {
      if (this.ActiveTextbox != null && this.ActiveTextbox.Text != "")
        this.ActiveTextbox.Text = this.ActiveTextbox.Text.Remove(this.ActiveTextbox.Text.Length - 1);
      if (this.ActiveTextbox == null || !(this.ActiveTextbox.Name == "txtSalesBillCurrentBranch"))
        return;
      this.btnKeypadComma_Click((object) null, (EventArgs) null);
    }

    /// <summary>
    /// Enter moves focus along a fixed chain: sales current, sales other, return current, return
    /// other, discount percent, discount, return amount, cash received. Any other box, including
    /// cash received, or no active box, sends focus back to txtSalesBillCurrentBranch.
    /// </summary>
    private void btnKeypadEnter_Click(object sender, EventArgs e)
    {
      if (this.ActiveTextbox != null)
      {
        if (this.ActiveTextbox.Name == "txtSalesBillCurrentBranch")
          this.txtSalesBillOtherBranches.Focus();
        else if (this.ActiveTextbox.Name == "txtSalesBillOtherBranches")
          this.txtRetBillCurrentBranch.Focus();
        else if (this.ActiveTextbox.Name == "txtRetBillCurrentBranch")
          this.txtRetBillOtherBranches.Focus();
        else if (this.ActiveTextbox.Name == "txtRetBillOtherBranches")
          this.txtBillDiscPerc.Focus();
        else if (this.ActiveTextbox.Name == "txtBillDiscPerc")
          this.txtBillDisc.Focus();
        else if (this.ActiveTextbox.Name == "txtBillDisc")
          this.txtReturnAmount.Focus();
        else if (this.ActiveTextbox.Name == "txtReturnAmount")
          this.txtCashRcvd.Focus();
        else
          this.txtSalesBillCurrentBranch.Focus();
      }
      else
        this.txtSalesBillCurrentBranch.Focus();
    }

    /// <summary>
    /// Clearing the discount amount also clears the percentage, so the two fields never disagree
    /// when empty. The totals are then recomputed.
    /// </summary>
    private void txtBillDisc_TextChanged(object sender, EventArgs e)
    {
      if (this.txtBillDisc.Text == "")
        this.txtBillDiscPerc.Text = "";
      this.calculateTotal();
    }

    /// <summary>
    /// Recomputes the balance as cash received is typed. Any exception from the recompute is
    /// discarded, so typing is never interrupted.
    /// </summary>
    private void txtCashRcvd_TextChanged(object sender, EventArgs e)
    {
      try
      {
        this.calculateTotal();
      }
      catch (Exception ex)
      {
      }
    }

    private void vScrollPnlMaster_Scroll(object sender, ScrollEventArgs e)
    {
      // Scrolls the other-branch sales panel by moving it up 30 pixels per scroll step, for
      // example Value 4 gives Top -120. It reads vScrollPnlSalesOtherBranches whichever scrollbar
      // raised the event.
      this.pnlSalesViewOtherBranch.Top = 0 - this.vScrollPnlSalesOtherBranches.Value * 30;
    }

    /// <summary>
    /// The layout is computed in dependency order: the tab control from pnlControls and pnlButtons,
    /// then the master panels from the tab, then the scrollbars from the master panels. Each later
    /// step reads sizes set by an earlier one.
    /// </summary>
    private void frmSalesViewTouch_Resize(object sender, EventArgs e)
    {
      this.tabControl1.Width = this.pnlControls.Left;
      this.tabControl1.Left = 5;
      // The tab starts 5 pixels below txtSalesBillOtherBranches and is 10 shorter than the gap to
      // pnlButtons, which leaves a 5-pixel margin at each end.
      this.tabControl1.Height = this.pnlButtons.Top - this.txtSalesBillOtherBranches.Bottom - 10;
      this.tabControl1.Top = this.txtSalesBillOtherBranches.Bottom + 5;
      this.pnlSalesMaster.Width = this.tabControl1.Width - 10;
      this.pnlSalesMaster.Height = this.tabControl1.Height - 35;
      this.pnlSalesMaster.Left = 0;
      this.pnlReturnMaster.Width = this.tabControl1.Width - 10;
      this.pnlReturnMaster.Height = this.tabControl1.Height - 35;
      this.pnlReturnMaster.Left = 0;
      this.vScrollPnlSalesOtherBranches.Height = this.pnlSalesMaster.Height;
      this.vScrollPnlSalesOtherBranches.Top = this.pnlSalesMaster.Top;
      this.vScrollPnlSalesOtherBranches.Left = this.pnlSalesMaster.Right - this.vScrollPnlSalesOtherBranches.Width;
      this.vScrollPnlReturnMaster.Height = this.pnlReturnMaster.Height;
      this.vScrollPnlReturnMaster.Top = this.pnlReturnMaster.Top;
      this.vScrollPnlReturnMaster.Left = this.pnlReturnMaster.Right - this.vScrollPnlReturnMaster.Width;
      this.dgvCollectionReport.Width = this.pnlSalesMaster.Width;
      this.dgvCollectionReport.Height = this.pnlSalesMaster.Height - 90;
      this.dgvCollectionReport.Top = this.btnPrintReceipt.Bottom + 5;
      // AdjustPanels must follow the master-panel sizing, because it splits those widths between
      // current and other branches.
      this.AdjustPanels();
      this.txtTotalCollectionAmount.Top = this.pnlSalesMaster.Bottom - 33;
      this.txtTotalCollectionAmount.Left = this.pnlSalesMaster.Right - 140;
      this.lblTotalAmount.Top = this.pnlSalesMaster.Bottom - 28;
      this.lblTotalAmount.Left = this.txtTotalCollectionAmount.Left - 120;
      this.lblTotalCollectionDiscount.Top = this.pnlSalesMaster.Bottom - 28;
      this.lblTotalCollectionDiscount.Left = 1;
      this.txtTotalCollectionDiscount.Top = this.pnlSalesMaster.Bottom - 33;
      this.txtTotalCollectionDiscount.Left = this.lblTotalCollectionDiscount.Width + 1;
      this.txtReportPwd.Left = this.lblTotalCollectionDiscount.Left;
      this.txtReportPwd.Top = this.lblTotalCollectionDiscount.Top;
      // The details group sits 5 pixels above pnlButtons. The keypad aligns with its top, and the
      // selected-vouchers grid stops 10 pixels above it.
      this.grpDetails.Top = this.pnlButtons.Top - this.grpDetails.Height - 5;
      this.pnlKeyPad.Top = this.grpDetails.Top;
      this.dgvSelectedVouchers.Height = this.grpDetails.Top - 10;
      // Close is pinned 5 pixels from the form's right edge, with Save placed just to its left.
      this.btnClose.Left = this.Right - this.btnClose.Width - 5;
      this.btnSave.Left = this.btnClose.Left - this.btnSave.Width - 5;
      // This uses the checkbox's Left as it stands before the checkbox is repositioned a few
      // statements below.
      this.btnPrint.Left = this.chkPrintReceiptWhileSaving.Left - this.btnPrint.Width - 5;
      this.pbLogo.Top = this.btnSave.Top - 10;
      // Raising the scrollbars in the z-order keeps the resized sibling panels from drawing over
      // them.
      this.vScrollPnlSalesOtherBranches.BringToFront();
      this.vScrollPnlReturnMaster.BringToFront();
      // From the logo rightward the items are chained: checkbox, New, GoToParent, GoToChild, each
      // placed after the previous one's right edge.
      this.chkPrintReceiptWhileSaving.Left = this.pbLogo.Right + 10;
      this.btnNew.Left = this.chkPrintReceiptWhileSaving.Right + 5;
      this.btnGoToParent.Left = this.btnNew.Right + 5;
      this.btnGoToChild.Left = this.btnGoToParent.Right + 5;
    }

    /// <summary>
    /// Reads the voucher IDs from the clicked row, then finds the pnlSalesView button whose first
    /// text line equals the daily voucher number. The voucher is loaded only if that button's
    /// ButtonValue equals the row's Locality. The first matching button ends the search. Failures
    /// are swallowed, including a header click, whose RowIndex of -1 throws when indexing Rows.
    /// </summary>
    private void dgvSalesView_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        this.InvTransactionMasterID = System.Convert.ToInt64(this.dgvSalesView.Rows[e.RowIndex].Cells["InvTransactionMasterID"].Value.ToString());
        this.VoucherNumber = System.Convert.ToInt64(this.dgvSalesView.Rows[e.RowIndex].Cells["VoucherNumber"].Value.ToString());
        this.DailyVoucherNumber = System.Convert.ToInt64(this.dgvSalesView.Rows[e.RowIndex].Cells["DailyVoucherNumber"].Value.ToString());
        foreach (Control control in this.pnlSalesView.Controls)
        {
          if (control.GetType().Name == "Button" && control.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0] == this.DailyVoucherNumber.ToString())
          {
            this.ActiveButton = (ZenbeVia.Windows.Forms.Button) control;
            if (this.ActiveButton.ButtonValue == this.dgvSalesView.Rows[e.RowIndex].Cells["Locality"].Value.ToString())
              this.loadVoucherToGridView();
            break;
          }
        }
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Pressing Enter in the sales grid jumps straight to the bill discount.
    /// </summary>
    private void dgvSalesView_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Return)
        return;
      this.txtBillDisc.Focus();
    }

    /// <summary>
    /// Switching between one branch and all branches resets the entry fields and redoes the layout.
    /// The old buttons are emptied before the panels are rebuilt, so none survive the switch.
    /// </summary>
    private void chkAllBranches_CheckedChanged(object sender, EventArgs e)
    {
      this.clearControls();
      this.AdjustPanels();
      this.clearPanels();
      this.loadDetailsToPanels();
    }

    /// <summary>
    /// With all branches shown, the master width minus the other-branch scrollbar is split 60/40
    /// between the current and other panels. For example, a width of 1000 with a 20-pixel scrollbar
    /// leaves 980, giving 588 and 392. With one branch, the other-branch panels and grid collapse
    /// to width 0.
    /// </summary>
    private void AdjustPanels()
    {
      if (this.chkAllBranches.Checked)
      {
        this.pnlSalesView.Width = System.Convert.ToInt32(((double) this.pnlSalesMaster.Width - (double) this.vScrollPnlSalesOtherBranches.Width) * 0.6);
        this.pnlSalesView.Left = 0;
        this.pnlSalesViewOtherBranch.Width = System.Convert.ToInt32(((double) this.pnlSalesMaster.Width - (double) this.vScrollPnlSalesOtherBranches.Width) * 0.4);
        // The other-branch panel starts past the current-branch scrollbar, which sits at the sales
        // panel's right edge, plus one pixel.
        this.pnlSalesViewOtherBranch.Left = this.pnlSalesView.Right + this.vScrollPnlSalesCurrentBranch.Width + 1;
        this.pnlReturn.Width = System.Convert.ToInt32(((double) this.pnlReturnMaster.Width - (double) this.vScrollPnlReturnMaster.Width) * 0.6);
        this.pnlReturn.Left = 0;
        this.pnlReturnOtherBranch.Width = System.Convert.ToInt32(((double) this.pnlReturnMaster.Width - (double) this.vScrollPnlReturnMaster.Width) * 0.4);
        this.pnlReturnOtherBranch.Left = this.pnlReturn.Right + 1;
        // The grids split the master width in half, with the other-branch grid 10 pixels narrower.
        this.dgvSalesView.Width = this.pnlSalesMaster.Width / 2;
        this.dgvSalesView.Height = this.pnlSalesMaster.Height;
        this.dgvSalesView.Left = this.pnlSalesMaster.Left;
        this.dgvSalesViewOtherBranch.Width = this.pnlSalesMaster.Width / 2 - 10;
        this.dgvSalesViewOtherBranch.Height = this.pnlSalesMaster.Height;
        this.dgvSalesViewOtherBranch.Left = this.dgvSalesView.Right + 1;
        this.vScrollPnlSalesCurrentBranch.Height = this.pnlSalesMaster.Height;
        this.vScrollPnlSalesCurrentBranch.Top = this.pnlSalesMaster.Top;
        this.vScrollPnlSalesCurrentBranch.Left = this.pnlSalesView.Right;
        this.vScrollPnlSalesOtherBranches.Visible = true;
      }
      else
      {
        this.pnlSalesView.Width = this.pnlSalesMaster.Width - this.vScrollPnlSalesCurrentBranch.Width;
        this.pnlSalesView.Left = this.pnlSalesMaster.Left;
        this.pnlReturn.Width = this.pnlReturnMaster.Width;
        this.pnlReturn.Left = this.pnlReturnMaster.Left;
        this.pnlSalesViewOtherBranch.Width = 0;
        this.pnlSalesViewOtherBranch.Left = this.pnlSalesView.Right;
        this.pnlReturnOtherBranch.Width = 0;
        this.pnlReturnOtherBranch.Left = this.pnlReturn.Right;
        this.dgvSalesView.Width = this.pnlSalesMaster.Width;
        this.dgvSalesView.Height = this.pnlSalesMaster.Height;
        this.dgvSalesViewOtherBranch.Width = 0;
        this.dgvSalesViewOtherBranch.Height = this.pnlSalesMaster.Height;
        this.vScrollPnlSalesCurrentBranch.Height = this.pnlSalesMaster.Height;
        this.vScrollPnlSalesCurrentBranch.Top = this.pnlSalesMaster.Top;
        // In single-branch mode, the current-branch scrollbar takes the spot of the hidden
        // other-branch scrollbar at the right edge.
        this.vScrollPnlSalesCurrentBranch.Left = this.vScrollPnlSalesOtherBranches.Left;
        // Adding it to pnlSalesMaster.Controls makes that panel its parent, so its Left is
        // measured inside the master panel.
        this.pnlSalesMaster.Controls.Add((Control) this.vScrollPnlSalesCurrentBranch);
        this.vScrollPnlSalesOtherBranches.Visible = false;
      }
    }

    /// <summary>
    /// Any change to the return amount feeds straight into the grand total and balance.
    /// </summary>
    private void txtReturnAmount_TextChanged(object sender, EventArgs e)
    {
      this.calculateTotal();
    }

    /// <summary>
    /// Derives each field from the one before: Total is NetTotal minus BillDisc, Round is Total
    /// rounded to whole minus Total, GrandTotal is Total plus Round minus Return, and Balance is
    /// Cash minus GrandTotal. For example, net 1050.40 with discount 50 gives total 1000.40,
    /// rounding -0.40 and grand total 1000. With 1200 cash, the balance is 200. A parse failure
    /// leaves every later field unchanged.
    /// </summary>
    private void calculateTotal()
    {
      try
      {
        if (this.txtBillDisc.Text != "")
          this.txtTotal.Text = ZenbeVia.clsDatabase.NegitiveCurrency((System.Convert.ToDecimal(this.txtNetTotal.Text) - System.Convert.ToDecimal(this.txtBillDisc.Text)).ToString());
        else
          this.txtTotal.Text = ZenbeVia.clsDatabase.NegitiveCurrency(System.Convert.ToDecimal(this.txtNetTotal.Text).ToString());
        // Math.Round without a mode rounds midpoints to even, so 1002.50 gives rounding -0.50
        // while 1003.50 gives +0.50. The difference is kept to two places.
        this.txtRoundAmount.Text = System.Math.Round(System.Math.Round(System.Convert.ToDouble(this.txtTotal.Text), 0) - System.Convert.ToDouble(this.txtTotal.Text), 2).ToString();
        if (this.txtReturnAmount.Text != "")
          this.txtGrandTotal.Text = ZenbeVia.clsDatabase.NegitiveCurrency((System.Convert.ToDecimal(this.txtTotal.Text) + System.Convert.ToDecimal(this.txtRoundAmount.Text) - System.Convert.ToDecimal(this.txtReturnAmount.Text)).ToString());
        else
          this.txtGrandTotal.Text = ZenbeVia.clsDatabase.NegitiveCurrency((System.Convert.ToDecimal(this.txtTotal.Text) + System.Convert.ToDecimal(this.txtRoundAmount.Text)).ToString());
        // The balance is positive when cash exceeds the grand total. It is reset to "0" while no
        // cash has been entered.
        if (this.txtCashRcvd.Text != "")
          this.txtBalanceToPay.Text = ZenbeVia.clsDatabase.NegitiveCurrency((System.Convert.ToDecimal(this.txtCashRcvd.Text) - System.Convert.ToDecimal(this.txtGrandTotal.Text)).ToString());
        else
          this.txtBalanceToPay.Text = "0";
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// Registers this box as the keypad target. A zero value is blanked so the first keypad digit
    /// starts a new number, while a nonzero amount is kept for editing.
    /// </summary>
    private void txtReturnAmount_Enter(object sender, EventArgs e)
    {
      this.ActiveTextbox = this.txtReturnAmount;
      if (this.txtReturnAmount.Text != "" && (double) System.Convert.ToDecimal(this.txtReturnAmount.Text) != 0.0)
        return;
      this.txtReturnAmount.Text = "";
    }

    private void dgvSelectedVouchers_CellClick(object sender, DataGridViewCellEventArgs e)
    {
    }

    /// <summary>
    /// Pressing Enter after cash received moves focus off the fields to the button panel.
    /// </summary>
    private void txtCashRcvd_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Return)
        return;
      this.pnlButtons.Focus();
    }
    
    /// <summary>
    /// Looks up a voucher button from the typed bill number. With no active box, it defaults to the
    /// current-branch sales box. Each bill box searches its own panel: sales current uses
    /// pnlSalesView, sales other uses pnlSalesViewOtherBranch, return current uses pnlReturn, and
    /// return other uses pnlReturnOtherBranch.
    /// </summary>
    private void btnKeypadComma_Click(object sender, EventArgs e)
    {
      if (this.ActiveTextbox == null)
        this.ActiveTextbox = this.txtSalesBillCurrentBranch;
      if (this.ActiveTextbox.Name == "txtSalesBillCurrentBranch" || this.ActiveTextbox.Name == "txtRetBillCurrentBranch" || (this.ActiveTextbox.Name == "txtRetBillOtherBranches" || this.ActiveTextbox.Name == "txtSalesBillOtherBranches"))
      {
        if (this.ActiveTextbox.Name == "txtSalesBillCurrentBranch" && this.ActiveTextbox.Text != "")
        {
          // The compared string is the last comma-separated part of "Locality=" plus the text. For
          // "12" that is "Locality=12", and for "3,45" it is "45". This string is matched against
          // each button's first text line.
          string filterString = "Locality=" + this.ActiveTextbox.Text;
          foreach (Control control in this.pnlSalesView.Controls)
          {
            // Every control in the panel is cast to the ZenbeVia Button. The loop does not stop at
            // a match, and because the filter was computed before the box is cleared, any later
            // button with the same first line is also loaded and ends up as ActiveButton.
            ZenbeVia.Windows.Forms.Button button = (ZenbeVia.Windows.Forms.Button) control;
            if (button.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0] == filterString.Split(',').Last<string>())
            {
              this.ActiveButton = button;
              this.loadVoucherToGridView();
              this.ActiveTextbox.Text = "";
            }
          }
        }
        else if (this.ActiveTextbox.Name == "txtSalesBillOtherBranches" && this.ActiveTextbox.Text != "")
        {
          // This runs the same lookup as the current-branch case, against the other-branch sales
          // buttons.
          string filterString = "Locality=" + this.ActiveTextbox.Text;
          foreach (Control control in this.pnlSalesViewOtherBranch.Controls)
          {
            ZenbeVia.Windows.Forms.Button button = (ZenbeVia.Windows.Forms.Button) control;
            if (button.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0] == filterString.Split(',').Last<string>())
            {
              this.ActiveButton = button;
              this.loadVoucherToGridView();
              this.ActiveTextbox.Text = "";
            }
          }
        }
        else if (this.ActiveTextbox.Name == "txtRetBillCurrentBranch" && this.ActiveTextbox.Text != "")
        {
          // This runs the same lookup against the current-branch return buttons.
          string filterString = "Locality=" + this.ActiveTextbox.Text;
          foreach (Control control in this.pnlReturn.Controls)
          {
            ZenbeVia.Windows.Forms.Button button = (ZenbeVia.Windows.Forms.Button) control;
            if (button.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0] == filterString.Split(',').Last<string>())
            {
              this.ActiveButton = button;
              this.loadVoucherToGridView();
              this.ActiveTextbox.Text = "";
            }
          }
        }
        else if (this.ActiveTextbox.Name == "txtRetBillOtherBranches" && this.ActiveTextbox.Text != "")
        {
          // This runs the same lookup against the other-branch return buttons.
          string filterString = "Locality=" + this.ActiveTextbox.Text;
          foreach (Control control in this.pnlReturnOtherBranch.Controls)
          {
            ZenbeVia.Windows.Forms.Button button = (ZenbeVia.Windows.Forms.Button) control;
            if (button.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0] == filterString.Split(',').Last<string>())
            {
              this.ActiveButton = button;
              this.loadVoucherToGridView();
              this.ActiveTextbox.Text = "";
            }
          }
        }
      }
    }

    /// <summary>
    /// The timer reloads only when no vouchers are selected and the sales bill box is empty, so an
    /// entry in progress is not wiped. Unlike the refresh button, it does not clear the panels
    /// first.
    /// </summary>
    private void tmrRefresh_Tick(object sender, EventArgs e)
    {
      if (this.dgvSelectedVouchers.Rows.Count != 0 || !(this.txtSalesBillCurrentBranch.Text == ""))
        return;
      this.clearControls();
      this.loadDetailsToPanels();
    }

    /// <summary>
    /// A manual refresh clears the fields and all four button panels, rebuilds them, and also
    /// refreshes the collection report.
    /// </summary>
    private void btnRefresh_Click(object sender, EventArgs e)
    {
      this.clearControls();
      this.clearPanels();
      this.loadDetailsToPanels();
      this.RefreshCollectionReport();
    }

    /// <summary>
    /// Removes every voucher button from the four sales and return panels, leaving them empty for
    /// loadDetailsToPanels to refill.
    /// </summary>
    private void clearPanels()
    {
      this.pnlReturn.Controls.Clear();
      this.pnlSalesView.Controls.Clear();
      this.pnlSalesViewOtherBranch.Controls.Clear();
      this.pnlReturnOtherBranch.Controls.Clear();
    }
  }
}
