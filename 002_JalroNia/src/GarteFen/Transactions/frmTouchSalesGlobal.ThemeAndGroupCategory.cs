/*
 * Themes and lays out a touch sales form and handles several of its small actions. ApplyTheme
 * reads the colour, font and visibility settings in RPOStheme and pushes them onto button groups,
 * panels and the item grid. SetupGroupCategory moves the product panels down to make room for a
 * group-category strip and shrinks the shared PanelProductHeight to match. Two methods read
 * single-line startup text files into form state. A timer rolls General.SoftwareDate forward. The
 * UPI handlers add payment rows to dgvUPI, using BankUPIIndex as the running row position.
 */
using ZenbeVia;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using WpfSecondDisplay;
using Button = ZenbeVia.Windows.Forms.Button;
using Panel = ZenbeVia.Windows.Forms.Panel;
using Label = ZenbeVia.Windows.Forms.Label;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing when RPOStheme is null. Otherwise each ConvertHexToColor call passes a
        /// theme hex string together with a colour the control already has, and the result is
        /// assigned.
        /// </summary>
        private void ApplyTheme()
        {
            // Any exception in a step with no inner try ends the method silently. Controls themed
            // before that point keep their new values, and later steps are skipped.
            try
            {
                if (this.RPOStheme != null)
                {
                    pnlSubAction.Visible = false;
                    // A chained assignment evaluates the colour once and gives it to all five top
                    // buttons. After this line, btnBilling already carries the top-theme colours.
                    btnBilling.BackColor = btnOrder.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor = btnKitchenStatus.BackColor = General.ConvertHexToColor(this.RPOStheme.topButtonsTheme.backColor, btnBilling.BackColor);
                    btnBilling.ForeColor = btnOrder.ForeColor = btnOrderPending.ForeColor = btnSettlement.ForeColor = btnKitchenStatus.ForeColor = General.ConvertHexToColor(this.RPOStheme.topButtonsTheme.fontColor, btnBilling.ForeColor);
                    // The second argument here is btnBilling's colour, which is now the top-theme
                    // colour set just above rather than the designer colour.
                    btnEatTypeIN.BackColor = btnEatTypeOUT.BackColor = btnEatTypeParcel.BackColor = btnEatTypeDelivery.BackColor = General.ConvertHexToColor(this.RPOStheme.bottomButtonsTheme.backColor, btnBilling.BackColor);
                    btnEatTypeIN.ForeColor = btnEatTypeOUT.ForeColor = btnEatTypeParcel.ForeColor = btnEatTypeDelivery.ForeColor = General.ConvertHexToColor(this.RPOStheme.bottomButtonsTheme.fontColor, btnBilling.ForeColor);
                    // Action and payment-entry buttons share ButtonsTheme colours.
                    btnChangePrice.BackColor = btnDeleteRow.BackColor = btnChangeQty.BackColor = btnChangeQty.BackColor = btnQtyChangeCancel.BackColor = btnPrevilageUpdate.BackColor = btnPrevilageCancel.BackColor = btnApplyPayments.BackColor = btnCouponAdd.BackColor = btnPrevilageCard.BackColor = General.ConvertHexToColor(this.RPOStheme.ButtonsTheme.backColor, btnBilling.BackColor);
                    btnChangePrice.ForeColor = btnDeleteRow.ForeColor = btnChangeQty.ForeColor = btnChangeQty.ForeColor = btnQtyChangeCancel.ForeColor = btnPrevilageUpdate.ForeColor = btnPrevilageCancel.ForeColor = btnApplyPayments.ForeColor = btnCouponAdd.ForeColor = btnPrevilageCard.ForeColor = General.ConvertHexToColor(this.RPOStheme.ButtonsTheme.fontColor, btnBilling.ForeColor);
                    // Each show flag is a string compared to "true" after lower-casing, so "TRUE"
                    // shows the button and any other text hides it. A null flag throws and jumps
                    // to the outer catch, which skips all theming below.
                    btnEatTypeDelivery.Visible = this.RPOStheme.GeneralTheme.showDelivery.ToLower() == "true" ? true : false;
                    btnEatTypeIN.Visible = this.RPOStheme.GeneralTheme.showDineIn.ToLower() == "true" ? true : false;
                    btnEatTypeOUT.Visible = this.RPOStheme.GeneralTheme.showTakeAway.ToLower() == "true" ? true : false;
                    btnEatTypeParcel.Visible = this.RPOStheme.GeneralTheme.showParcel.ToLower() == "true" ? true : false;

                    // When Parcel is hidden but Take Away is shown, Take Away is moved to x = 193.
                    if (btnEatTypeParcel.Visible == false && btnEatTypeOUT.Visible == true)
                    {
                        btnEatTypeOUT.Left = 193;
                    }
                    // float.Parse uses the current culture. A missing font size or an unparsable
                    // one throws here and is caught locally, so only the eat-type fonts are
                    // skipped.
                    try
                    {
                        btnEatTypeOUT.Font = btnEatTypeParcel.Font = btnEatTypeIN.Font = btnEatTypeDelivery.Font = new Font(this.RPOStheme.bottomButtonsTheme.fontName,
                                float.Parse(this.RPOStheme.bottomButtonsTheme.fontSize),
                                    (this.RPOStheme.bottomButtonsTheme.fontBold.ToLower() == "true" ? FontStyle.Bold : FontStyle.Regular),
                                    GraphicsUnit.Point, ((byte)(0)));
                    }
                    catch (Exception ex) { }

                    // These two calls run after the eat-type buttons have received their theme
                    // colours and fonts.
                    this.setDefaultServeTypeColor();
                    SetButtonsColour();

                    // Buttons in pnlButtons take rightButtonsTheme. Each control has its own try,
                    // so one failure does not stop the others. A bad font setting still leaves
                    // that control's colours applied.
                    foreach (Object o in pnlButtons.Controls)
                    {
                        try
                        {
                            if (o is Button || o is TouchButton)
                            {
                                ((Button)o).BackColor = General.ConvertHexToColor(this.RPOStheme.rightButtonsTheme.backColor, ((Button)o).BackColor);
                                ((Button)o).ForeColor = General.ConvertHexToColor(this.RPOStheme.rightButtonsTheme.fontColor, ((Button)o).ForeColor);

                                if (this.RPOStheme != null)
                                {
                                    try
                                    {
                                        ((Button)o).Font = new Font(this.RPOStheme.rightButtonsTheme.fontName,
                                            float.Parse(this.RPOStheme.rightButtonsTheme.fontSize),
                                                (this.RPOStheme.rightButtonsTheme.fontBold.ToLower() == "true" ? FontStyle.Bold : FontStyle.Regular),
                                                GraphicsUnit.Point, ((byte)(0)));
                                    }
                                    catch (Exception exa) { }
                                }
                            }
                        }
                        catch (Exception ex) { }
                    }
                    // Buttons in panel1 take ButtonsTheme colours and font, handled one control at
                    // a time like the loop above.
                    foreach (Object o in panel1.Controls)
                    {
                        try
                        {
                            if (o is Button || o is TouchButton)
                            {
                                ((Button)o).BackColor = General.ConvertHexToColor(this.RPOStheme.ButtonsTheme.backColor, ((Button)o).BackColor);
                                ((Button)o).ForeColor = General.ConvertHexToColor(this.RPOStheme.ButtonsTheme.fontColor, ((Button)o).ForeColor);

                                if (this.RPOStheme != null)
                                {
                                    try
                                    {
                                        ((Button)o).Font = new Font(this.RPOStheme.ButtonsTheme.fontName,
                                            float.Parse(this.RPOStheme.ButtonsTheme.fontSize),
                                            (this.RPOStheme.ButtonsTheme.fontBold.ToLower() == "true" ? FontStyle.Bold : FontStyle.Regular),
                                            GraphicsUnit.Point, ((byte)(0)));
                                    }
                                    catch (Exception exa) { }
                                }
                            }
                        }
                        catch (Exception ex) { }
                    }
                    // Buttons in pnlPayment take the same ButtonsTheme settings as panel1.
                    foreach (Object o in pnlPayment.Controls)
                    {
                        try
                        {
                            if (o is Button || o is TouchButton)
                            {
                                ((Button)o).BackColor = General.ConvertHexToColor(this.RPOStheme.ButtonsTheme.backColor, ((Button)o).BackColor);
                                ((Button)o).ForeColor = General.ConvertHexToColor(this.RPOStheme.ButtonsTheme.fontColor, ((Button)o).ForeColor);

                                if (this.RPOStheme != null)
                                {
                                    try
                                    {
                                        ((Button)o).Font = new Font(this.RPOStheme.ButtonsTheme.fontName,
                                            float.Parse(this.RPOStheme.ButtonsTheme.fontSize),
                                            (this.RPOStheme.ButtonsTheme.fontBold.ToLower() == "true" ? FontStyle.Bold : FontStyle.Regular),
                                            GraphicsUnit.Point, ((byte)(0)));
                                    }
                                    catch (Exception exa) { }
                                }
                            }
                        }
                        catch (Exception ex) { }
                    }

                    // The save button uses its own GeneralTheme colours but the shared
                    // ButtonsTheme font. Its colour lines have no local try.
                    btnSave.BackColor = General.ConvertHexToColor(RPOStheme.GeneralTheme.saveButtonbackColor, btnSave.BackColor);
                    btnSave.ForeColor = General.ConvertHexToColor(RPOStheme.GeneralTheme.saveButtonFontColor, btnSave.ForeColor);
                    if (this.RPOStheme != null)
                    {
                        try
                        {
                            btnSave.Font = new Font(this.RPOStheme.ButtonsTheme.fontName,
                                float.Parse(this.RPOStheme.ButtonsTheme.fontSize),
                                (this.RPOStheme.ButtonsTheme.fontBold.ToLower() == "true" ? FontStyle.Bold : FontStyle.Regular),
                                GraphicsUnit.Point, ((byte)(0)));
                        }
                        catch (Exception ex) { }
                    }
                    try
                    {
                        // Gray stays on panel1 only if something fails before the shared
                        // background assignment below, which overwrites it.
                        panel1.BackColor = Color.Gray;
                        // Only direct child Panels of the form are visited. Each gets the general
                        // background colour. Inside them, only controls of the panel named pnlMenu
                        // get label, checkbox and button colours.
                        foreach (Control oh in this.Controls)
                        {
                            if (oh is Panel)
                            {
                                ((Panel)oh).BackColor = General.ConvertHexToColor(this.RPOStheme.GeneralTheme.backColor, ((Panel)oh).BackColor);
                                foreach (Control ic in ((Panel)oh).Controls)
                                {
                                    if (((Panel)oh).Name == "pnlMenu")
                                    {
                                        try
                                        {
                                            if (ic is Label)
                                            {
                                                ((Label)ic).ForeColor = General.ConvertHexToColor(RPOStheme.GeneralTheme.fontColor, ((Label)ic).ForeColor);
                                            }
                                            if (ic is CheckBox)
                                            {
                                                ((CheckBox)ic).ForeColor = General.ConvertHexToColor(RPOStheme.GeneralTheme.fontColor, ((CheckBox)ic).ForeColor);
                                            }
                                            if (ic is Button || ic is TouchButton)
                                            {
                                                ((Button)ic).BackColor = General.ConvertHexToColor(this.RPOStheme.ButtonsTheme.backColor, ((Button)ic).ForeColor);
                                                ((Button)ic).ForeColor = General.ConvertHexToColor(this.RPOStheme.ButtonsTheme.fontColor, ((Button)ic).ForeColor);
                                            }
                                        }
                                        catch (Exception ex) { }
                                    }
                                }
                            }
                        }

                        // The form and its product and grid panels all share
                        // GeneralTheme.backColor. The form's current colour is passed as the
                        // second argument.
                        this.BackColor = this.pnlGrid.BackColor = pnlGroupCategory.BackColor = pnlGroup.BackColor = this.pnlItem.BackColor = this.panel1.BackColor = General.ConvertHexToColor(RPOStheme.GeneralTheme.backColor, this.BackColor);
                        // Background images are cleared because WinForms draws a BackgroundImage
                        // over BackColor, which would hide the theme colour.
                        this.pnlGroupCategory.BackgroundImage = this.pnlGroup.BackgroundImage = this.pnlItem.BackgroundImage = null;
                    }
                    catch (Exception ex) { }

                    // The grid settings have no local try. A bad grid font size throws to the
                    // outer catch, so the search-box and payment-button steps below are skipped.
                    dgvItems.DefaultCellStyle.SelectionBackColor = General.ConvertHexToColor(this.RPOStheme.GeneralTheme.gridSelectionColor, dgvItems.DefaultCellStyle.SelectionBackColor);
                    dgvItems.DefaultCellStyle.Font = new Font(this.RPOStheme.GeneralTheme.gridFontName,
                        float.Parse(this.RPOStheme.GeneralTheme.gridFontSize),
                        (this.RPOStheme.GeneralTheme.gridFontBold.ToLower() == "true" ? FontStyle.Bold : FontStyle.Regular),
                        GraphicsUnit.Point, ((byte)(0)));

                    // The search box sits 5 px to the right of pnlTotal's right edge.
                    txtLargeViewSearch.Left = pnlTotal.Right + 5;
                    // Font face and size are fixed, but bold follows the grid bold flag.
                    txtLargeViewSearch.Font = new Font("Arial", 16f, (this.RPOStheme.GeneralTheme.gridFontBold.ToLower() == "true" ? FontStyle.Bold : FontStyle.Regular), 				GraphicsUnit.Point, ((byte)(0)));

                    // These fixed colours replace the ButtonsTheme colours given to
                    // btnApplyPayments with the action buttons above.
                    btnApplyPayments.BackColor = Color.FromArgb(97, 5, 54);
                    btnApplyPayments.ForeColor = Color.Transparent;
                    
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Stores the first line of Config.txt from the startup folder in ZeroPriceWaring_Value. If
        /// the file is missing, the exception is swallowed and the field is left unchanged. An
        /// empty file makes ReadLine return null, and null is stored.
        /// </summary>
        private void ShowZeroPriceWarning()
        {
            try
            {
                string sar = "";
                StreamReader strmr = new StreamReader(Application.StartupPath + @"\Config.txt");
                sar = strmr.ReadLine();
                strmr.Close();
                ZeroPriceWaring_Value = sar;
            }
            catch (Exception e) { }
        }
        /// <summary>
        /// When ShowGroupCategory is true, places pnlGroupCategory as a 50 px strip where pnlItem
        /// started and shifts pnlGroup and pnlItem below it. For example, with pnlItem.Top 100 and
        /// PanelProductHeight 500: the strip sits at 100, the items at 150 with height 450, and
        /// pnlLogo at 610.
        /// </summary>
        private void SetupGroupCategory()
        {
            if (this.ShowGroupCategory == true)
            {
                btnGroupCategory.Visible = false;
                // The strip joins pnlItem's parent so its Top and Left share the item panel's
                // coordinates.
                pnlItem.Parent.Controls.Add(this.pnlGroupCategory);
                // The height must be set before the lines below that offset the panels and shrink
                // PanelProductHeight by it.
                pnlGroupCategory.Height = 50;
                LoadGroupCategories();
                // Categories are loaded while the strip is still hidden.
                pnlGroupCategory.Visible = false;
                this.pnlGroupCategory.Top = this.pnlItem.Top;
                this.pnlGroupCategory.Left = this.pnlItem.Left;
                this.pnlGroupCategory.Width = this.pnlItem.Width;
                // Each call subtracts the strip height again from PanelProductHeight and moves the
                // panels down again.
                this.pnlGroup.Top = this.pnlItem.Top = this.pnlItem.Top + this.pnlGroupCategory.Height;
                this.PanelProductHeight = this.PanelProductHeight - this.pnlGroupCategory.Height;
                this.pnlGroup.Height = this.pnlItem.Height = this.PanelProductHeight;
                this.pnlLogo.Top = this.pnlItem.Top + this.pnlItem.Height + 10;
                // BringToFront keeps the strip above sibling controls that may overlap it.
                this.pnlGroupCategory.BringToFront();
                btnEatTypeIN.BackgroundImage = btnEatTypeOUT.BackgroundImage = btnEatTypeDelivery.BackgroundImage = btnEatTypeParcel.BackgroundImage = null;
                this.btnEatTypeIN.Text = "Din In";
                this.btnEatTypeOUT.Text = "Take Away";
                this.btnEatTypeParcel.Text = "Parcel";
                this.btnEatTypeDelivery.Text = "Delivery";
                // Without a theme the eat-type buttons get a fixed Arial 12 bold. With a theme,
                // ApplyTheme sets their font instead.
                if (RPOStheme == null)
                {
                    btnEatTypeOUT.Font = btnEatTypeParcel.Font = btnEatTypeIN.Font = btnEatTypeDelivery.Font = new Font("Arial", 12.0F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
                }
            }
            else
            {
                // Without group categories, the strip collapses to zero height.
                this.pnlGroupCategory.Height = 0;
            }
        }
        private void chkCometActive_CheckedChanged(object sender, EventArgs e)
        {
            // The telephone pickup timer runs only while the checkbox is checked.
            this.tmrTelephonePickup.Enabled = this.chkCometActive.Checked;
        }
        private void btnGroupCategory_Click(object sender, EventArgs e)
        {

        }
        private void btnShowSelectedItems_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        private void btnPrevItems_Click(object sender, EventArgs e)
        {
            // Opens the previous-items list modally for the current eat type and token number.
            new frmPreviouseItemList(cbEatType.Text, txtTokenNo.Text).ShowDialog();
        }
        private void chkPrintAfterSave_CheckedChanged(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Sets chkPrintSettlement from the first line of PrintSettlement.txt. Convert.ToBoolean
        /// accepts "true" or "false" in any case and turns null into false. Other text throws
        /// FormatException, which is swallowed and leaves the checkbox unchanged.
        /// </summary>
        private void ShowPrintSettlement()
        {
            try
            {
                string sar = "";
                StreamReader strmr = new StreamReader(Application.StartupPath + @"\PrintSettlement.txt");
                sar = strmr.ReadLine();
                strmr.Close();
                chkPrintSettlement.Checked = Convert.ToBoolean(sar);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Inserts an empty row below the current one, then renumbers sNo from the new row downward
        /// as 1-based positions. It stops at the first row whose following row has a blank product
        /// code. For example, with current index 2 the new row at index 3 gets "4" and the next row
        /// gets "5". A null CurrentRow throws, and the click does nothing.
        /// </summary>
        private void linkInsertRow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                int itemIndex = dgvItems.CurrentRow.Index + 1;
                dgvItems.Rows.Insert(itemIndex, 1);
                pnlQty.Visible = false;
                for (int i = itemIndex; i < dgvItems.Rows.Count; i++)
                {
                    dgvItems.Rows[i].Cells["sNo"].Value = (i + 1).ToString();
                    if (dgvItems.Rows[i + 1].Cells["dgvProductCode"].FormattedValue.ToString() == "")
                        break;
                }
            }
            catch (Exception ez)
            {
            }
        }

        /// <summary>
        /// Each tick also resets the interval to 5 seconds. Unless DBID_VALUE is "UB", the clock is
        /// shifted back 5 hours before comparing dates. For example, with SoftwareDate on day D, at
        /// 04:00 on day D+1 the shifted date is still D and the else branch runs. From 05:00 the
        /// difference is positive, SoftwareDate moves to D+1 and the manual-change flag is cleared.
        /// </summary>
        private void tmrGeneral_Tick(object sender, EventArgs e)
        {
            tmrGeneral.Interval = 5000;
            if (General.DBID_VALUE != "UB")
            {
                if ((DateTime.Now.AddHours(-5).Date - General.SoftwareDate).TotalDays > 0)
                {
                    General.blnMannuallySoftwareDateChanged = false;
                    if (General.SoftwareDate != DateTime.Now.Date)
                        General.SoftwareDate = DateTime.Now.Date;
                }
                else
                {
                    // Before the 5-hour boundary, the date follows the calendar only when the
                    // midnight auto-change setting is on and nobody has changed the date by hand.
                    if (ZenbeVia.Settings.MainSettings.AutoChangeTransactionDateByMidnight == true)
                    {
                        if (!General.blnMannuallySoftwareDateChanged)
                        {
                            if (General.SoftwareDate != DateTime.Now.Date)
                                General.SoftwareDate = DateTime.Now.Date;
                        }
                    }
                }
            }
            else
            {
                // For "UB", SoftwareDate always follows the calendar date.
                if (General.SoftwareDate != DateTime.Now.Date)
                    General.SoftwareDate = DateTime.Now.Date;
            }

        }

        private void setDeiveryTime_Click(object sender, EventArgs e)
        {
            // Passes this form to the delivery-time dialog, which is shown modally.
            new frmSetDeliveryTime(this).ShowDialog();
        }

        private void btnKitchenStatus_Click(object sender, EventArgs e)
        {
            // Opens the cooking list modally with false as its argument.
            new frmCookingList(false).ShowDialog();
        }

        private void btnItemScrollDown_Click(object sender, EventArgs e)
        {
            try
            {
                // Scrolls down 165 px. A Value above the scroll range's maximum throws
                // ArgumentOutOfRangeException, which is caught, so the click then has no effect.
                this.pnlItem.VerticalScroll.Value = this.pnlItem.VerticalScroll.Value + 165;
                this.pnlItem.PerformLayout();
            }
            catch (Exception ex) { }
        }

        private void btnItemscrollUp_Click(object sender, EventArgs e)
        {
            try
            {
                // AutoScrollPosition.Y is negative when scrolled, hence Math.Abs. Beyond 164 px
                // the panel steps back 165 px, so 330 becomes 165. At 164 px or less it jumps to
                // the top rather than setting a negative Value, so 100 becomes 0.
                if (Math.Abs(this.pnlItem.AutoScrollPosition.Y) > 164)
                {
                    this.pnlItem.VerticalScroll.Value = this.pnlItem.VerticalScroll.Value - 165;
                    this.pnlItem.PerformLayout();
                }
                else
                {
                    this.pnlItem.AutoScrollPosition = new Point(0, 0);
                    this.pnlItem.PerformLayout();
                }
            }
            catch (Exception exc) { }
        }

        #region UPI calculation

        private void HideSettlementPanels()
        {
            pnlcard.Visible = PnlUPI.Visible  = false;
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            // Closes the settlement-type panel and unchecks the extra-card option.
            pnlsettlmenttype.Visible = false;
            pnlsettlmenttype.SendToBack();
            chkmoreCard.Checked = false;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Closes the settlement-type panel and unchecks the extra-UPI option.
            pnlsettlmenttype.Visible = false;
            pnlsettlmenttype.SendToBack();
            chkmoreUPI.Checked = false;
        }

        /// <summary>
        /// After UPIValidations passes, the UPI total is parsed. A non-numeric total throws and its
        /// message is shown. A total of zero or less shows a warning and returns before the grid
        /// total is recalculated. Every other path ends by recalculating it.
        /// </summary>
        private void btnUPIadd_Click(object sender, EventArgs e)
        {
            try
            {
                if (UPIValidations())
                {
                    double dblExcSum = Convert.ToDouble(txtUPITotal.Text);
                    if (dblExcSum > 0)
                    {
                        // The new row is filled at BankUPIIndex, so this relies on the grid
                        // holding exactly BankUPIIndex rows before the add.
                        dgvUPI.Rows.Add(1);
                        dgvUPI.Rows[BankUPIIndex].Cells["PayMode"].Value = "UPI";
                        dgvUPI.Rows[BankUPIIndex].Cells["Amount"].Value = txtUPITotal.Text.ToString();
                        // The row stores the UPI ledger from UPIledger and the combo's
                        // SelectedValue as UPIID, beside its display text.
                        dgvUPI.Rows[BankUPIIndex].Cells["LedgerID"].Value = UPIledger;
                        dgvUPI.Rows[BankUPIIndex].Cells["UPIType"].Value = cbUPI.Text;
                        dgvUPI.Rows[BankUPIIndex].Cells["UPIDescription"].Value = txtUPIDescription.Text;
                        dgvUPI.Rows[BankUPIIndex].Cells["UPIID"].Value = this.cbUPI.SelectedValue;
                        dgvUPI.Rows[BankUPIIndex].Height = 45;
                        // Moves the counter to the next row position, and the description box is
                        // cleared for the next entry.
                        BankUPIIndex += 1;
                        CheckdataGrid();
                        txtUPIDescription.Text = "";
                    }
                    else
                    {
                        General.ShowMessageBox("Please Check the Payment Amount Entered..", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            CalculateUPIGridTotal();
        }

        private void CheckdataGrid()
        {
            try
            {
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion
    }
}
