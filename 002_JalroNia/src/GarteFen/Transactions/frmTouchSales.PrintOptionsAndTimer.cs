/*
 * Runs the touch-sales form's bill settlement, theming, layout and clock upkeep. SettleBill loads
 * a pending bill or order, puts the form into settlement state with voucher type SB and fires the
 * Save handler directly. ApplyTheme and SetupGroupCategory restyle and reposition controls from
 * RPOStheme and the ShowGroupCategory setting. Small flag values are read from and written to text
 * files in Information.DatabasePath. tmrGeneral keeps General.SoftwareDate in line with the system
 * clock.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DataTable = System.Data.DataTable;
using Form = ZenbeVia.Windows.Forms.Form;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : Form
    {
        /// <summary>
        /// Settlement only starts when the form is not in edit mode and SI_VoucherNuber is a
        /// positive number. SB, SO and SP each load their record, save the previous voucher type,
        /// switch VOUCHERTYPE to SB and press Save in code. Any other SI_VoucherType does nothing.
        /// A number that is not positive only recolours the buttons. The waiter rule at the end
        /// runs in every case, edit mode included.
        /// </summary>
        void SettleBill()
        {
            #region SB / SO Settlement
            if (!isEdit)
            {
                // The number is passed through NoNull with a default of 0 before conversion, so a
                // non-positive result takes the recolour-only path.
                if (Convert.ToInt64(CommonFunctions.NoNull(SI_VoucherNuber, 0)) > 0)
                {
                    if (SI_VoucherType == "SB")
                    {
                        // An SB bill is settled in place: it is loaded and opened for editing, and
                        // it keeps its own bill number instead of receiving a new one.
                        LoadInvTransMaster("SB", SI_VoucherNuber, 0);
                        btnEdit_Click(null, null);
                        // PREV_VoucherType must be captured here, before VOUCHERTYPE is
                        // overwritten with SB below, or the original type is lost.
                        PREV_VoucherType = VOUCHERTYPE;
                        IsSettlementTransaction = true;
                        IsbtnBillingActive = true;
                        txtBillNum.Text = SI_VoucherNuber;
                        VOUCHERTYPE = "SB";
                        // Pay-later starts disabled. It and the party selector are enabled only
                        // when blnEnablePaylaterOption is set.
                        chkPayLater.Enabled = false;
                        if (blnEnablePaylaterOption)
                        {
                            chkPayLater.Enabled = true;
                            cbParty.Enabled = true;
                        }

                        // The remembered waiter is applied only when the option is on and an ID is
                        // stored. It is then reset to 0 so it is used once.
                        if (blnSettleBillwithLastSelectedEmployee && LastSelectedWaiterID > 0)
                        {
                            cbwaiter.SelectedValue = LastSelectedWaiterID;
                            LastSelectedWaiterID = 0;
                        }

                        // PrintAfterSave is copied from the checkbox before the save runs, so the
                        // save sees the user's current choice.
                        PrintAfterSave = chkPrintAfterSave.Checked;
                        // The Save handler is invoked directly with null arguments, so settlement
                        // finishes without the user pressing Save.
                        btnSave_Click(null, null);
                    }
                    else if (SI_VoucherType == "SO")
                    {
                        // An SO order becomes a new SB bill. The order number goes into txtOrderNo
                        // and a fresh SB number is fetched below.
                        LoadInvTransMaster("SO", SI_VoucherNuber, 0);
                        EnableControls();
                        // The add right is checked against VOUCHERTYPE as it stands before it is
                        // switched to SB a few lines later. Edit, Delete and Print stay off during
                        // settlement.
                        if (UserRights.HasAddRight(VOUCHERTYPE)) btnSave.Enabled = true;
                        btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                        txtOrderNo.Text = SI_VoucherNuber;
                        PREV_VoucherType = VOUCHERTYPE;
                        IsSettlementTransaction = true;
                        IsbtnBillingActive = true;
                        // The next SB number is requested before VOUCHERTYPE changes, using the
                        // explicit "SB" argument.
                        GetNextVrNo("SB");
                        VOUCHERTYPE = "SB";
                        chkPayLater.Enabled = false;
                        if (blnEnablePaylaterOption)
                        {
                            chkPayLater.Enabled = true;
                            cbParty.Enabled = true;
                        }

                        PrintAfterSave = chkPrintAfterSave.Checked;
                        // Unlike the SB branch, the stored waiter ID is not reset here.
                        if (blnSettleBillwithLastSelectedEmployee && LastSelectedWaiterID > 0)
                        {
                            cbwaiter.SelectedValue = LastSelectedWaiterID;
                        }

                        btnSave_Click(null, null);
                    }
                    else if (SI_VoucherType == "SP")
                    {
                        // SP follows the SO steps, and also resets the date to the software date
                        // so the new bill is dated today.
                        LoadInvTransMaster("SP", SI_VoucherNuber, 0);
                        EnableControls();
                        if (UserRights.HasAddRight(VOUCHERTYPE)) btnSave.Enabled = true;
                        btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                        txtOrderNo.Text = SI_VoucherNuber;
                        PREV_VoucherType = VOUCHERTYPE;
                        dtpDate.Value = General.SoftwareDate;
                        IsSettlementTransaction = true;
                        IsbtnBillingActive = true;
                        GetNextVrNo("SB");
                        VOUCHERTYPE = "SB";
                        chkPayLater.Enabled = false;
                        if (blnEnablePaylaterOption)
                        {
                            chkPayLater.Enabled = true;
                            cbParty.Enabled = true;
                        }

                        PrintAfterSave = chkPrintAfterSave.Checked;
                        if (blnSettleBillwithLastSelectedEmployee && LastSelectedWaiterID > 0)
                        {
                            cbwaiter.SelectedValue = LastSelectedWaiterID;
                        }

                        btnSave_Click(null, null);
                    }
                }
                else
                {
                    // With no voucher to settle, only the button colours are refreshed.
                    SetButtonsColour();
                }
            }

            #endregion

            // Unless the last-selected-employee option is on, a logged-in employee with a positive
            // ID becomes the waiter on SB vouchers.
            if (General.EMPLOYEEID > 0 && !blnSettleBillwithLastSelectedEmployee)
                if (VOUCHERTYPE == "SB")
                    cbwaiter.SelectedValue = General.EMPLOYEEID;
        }

        void ApplyTheme()
        {
            #region RPOS - Theme Property
            try
            {
                if (RPOStheme != null)
                {
                    pnlSubAction.Visible = false;

                    // One chained assignment gives all five top buttons the same colour. It is
                    // computed once from btnBilling's current colour.
                    btnBilling.BackColor = btnOrder.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor = btnKitchenStatus.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.backColor, btnBilling.BackColor);
                    btnBilling.ForeColor = btnOrder.ForeColor = btnOrderPending.ForeColor = btnSettlement.ForeColor = btnKitchenStatus.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.fontColor, btnBilling.ForeColor);

                    // btnBilling already carries the top-button theme at this point, so its new
                    // colour is the value passed alongside the bottom-button colour.
                    btnEatTypeDelivery.BackColor = btnEatTypeIN.BackColor = btnEatTypeOUT.BackColor = btnEatTypeParcel.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.bottomButtonsTheme.backColor, btnBilling.BackColor);
                    btnEatTypeDelivery.ForeColor = btnEatTypeIN.ForeColor = btnEatTypeOUT.ForeColor = btnEatTypeParcel.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.bottomButtonsTheme.fontColor, btnBilling.ForeColor);

                    btnPrevilageCard.BackColor = btnCouponAdd.BackColor = btnApplyPayments.BackColor = btnPrevilageCancel.BackColor = btnPrevilageUpdate.BackColor = btnQtyChangeCancel.BackColor = btnChangeQty.BackColor = btnChangeQty.BackColor = btnDeleteRow.BackColor = btnChangePrice.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.ButtonsTheme.backColor, btnBilling.BackColor);
                    btnPrevilageCard.ForeColor = btnCouponAdd.ForeColor = btnApplyPayments.ForeColor = btnPrevilageCancel.ForeColor = btnPrevilageUpdate.ForeColor = btnQtyChangeCancel.ForeColor = btnChangeQty.ForeColor = btnChangeQty.ForeColor = btnDeleteRow.ForeColor = btnChangePrice.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.ButtonsTheme.fontColor, btnBilling.ForeColor);

                    // Any text other than "true" in any casing hides the button. A null flag
                    // throws and ends theming through the outer catch.
                    btnEatTypeDelivery.Visible = RPOStheme.GeneralTheme.showDelivery.ToLower() == "true" ? true : false;
                    btnEatTypeIN.Visible = RPOStheme.GeneralTheme.showDineIn.ToLower() == "true" ? true : false;
                    btnEatTypeOUT.Visible = RPOStheme.GeneralTheme.showTakeAway.ToLower() == "true" ? true : false;
                    btnEatTypeParcel.Visible = RPOStheme.GeneralTheme.showParcel.ToLower() == "true" ? true : false;
                    // When Parcel is hidden but Takeaway is shown, Takeaway is moved to a fixed
                    // left position.
                    if (!btnEatTypeParcel.Visible && btnEatTypeOUT.Visible)
                    {
                        btnEatTypeOUT.Left = 193;
                    }

                    try
                    {
                        // A bad font name or size throws inside this try, so the eat-type buttons
                        // keep their existing fonts and theming continues.
                        btnEatTypeDelivery.Font = new System.Drawing.Font(RPOStheme.bottomButtonsTheme.fontName, (float)Convert.ToDouble(RPOStheme.bottomButtonsTheme.fontSize), RPOStheme.bottomButtonsTheme.fontBold.ToLower() == "true" ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        btnEatTypeIN.Font = btnEatTypeOUT.Font = btnEatTypeParcel.Font = new System.Drawing.Font(RPOStheme.bottomButtonsTheme.fontName, (float)Convert.ToDouble(RPOStheme.bottomButtonsTheme.fontSize), RPOStheme.bottomButtonsTheme.fontBold.ToLower() == "true" ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    }
                    catch (Exception ex)
                    { }

                    // These calls run after the eat-type buttons are themed, so their colouring is
                    // applied on top of it.
                    setDefaultServeTypeColor();
                    SetButtonsColour();

                    // The right-hand button panel uses rightButtonsTheme. Each control has its own
                    // try, so one failing control does not stop the loop.
                    foreach (object control in pnlButtons.Controls)
                    {
                        try
                        {
                            if (control is ZenbeVia.Windows.Forms.Button || control is TouchButton)
                            {
                                ((ZenbeVia.Windows.Forms.Button)control).BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.rightButtonsTheme.backColor, ((ZenbeVia.Windows.Forms.Button)control).BackColor);
                                ((ZenbeVia.Windows.Forms.Button)control).ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.rightButtonsTheme.fontColor, ((ZenbeVia.Windows.Forms.Button)control).ForeColor);

                                if (RPOStheme != null)
                                {
                                    try
                                    {
                                        ((ZenbeVia.Windows.Forms.Button)control).Font = new System.Drawing.Font(RPOStheme.rightButtonsTheme.fontName, (float)Convert.ToDouble(RPOStheme.rightButtonsTheme.fontSize), RPOStheme.rightButtonsTheme.fontBold.ToLower() == "true" ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                                    }
                                    catch (Exception ex)
                                    { }
                                }
                            }
                        }

                        catch (Exception ex)
                        { }
                    }

                    // panel1 and pnlPayment buttons use the general ButtonsTheme rather than
                    // rightButtonsTheme.
                    foreach (object control in panel1.Controls)
                    {
                        try
                        {
                            if (control is ZenbeVia.Windows.Forms.Button || control is TouchButton)
                            {
                                ((ZenbeVia.Windows.Forms.Button)control).BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.ButtonsTheme.backColor, ((ZenbeVia.Windows.Forms.Button)control).BackColor);
                                ((ZenbeVia.Windows.Forms.Button)control).ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.ButtonsTheme.fontColor, ((ZenbeVia.Windows.Forms.Button)control).ForeColor);

                                if (RPOStheme != null)
                                {
                                    try
                                    {
                                        ((ZenbeVia.Windows.Forms.Button)control).Font = new System.Drawing.Font(RPOStheme.ButtonsTheme.fontName, (float)Convert.ToDouble(RPOStheme.ButtonsTheme.fontSize), RPOStheme.ButtonsTheme.fontBold.ToLower() == "true" ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                                    }
                                    catch (Exception ex)
                                    { }
                                }
                            }
                        }

                        catch (Exception ex)
                        { }
                    }

                    foreach (object control in pnlPayment.Controls)
                    {
                        try
                        {
                            if (control is ZenbeVia.Windows.Forms.Button || control is TouchButton)
                            {
                                ((ZenbeVia.Windows.Forms.Button)control).BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.ButtonsTheme.backColor, ((ZenbeVia.Windows.Forms.Button)control).BackColor);
                                ((ZenbeVia.Windows.Forms.Button)control).ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.ButtonsTheme.fontColor, ((ZenbeVia.Windows.Forms.Button)control).ForeColor);

                                if (RPOStheme != null)
                                {
                                    try
                                    {
                                        ((ZenbeVia.Windows.Forms.Button)control).Font = new System.Drawing.Font(RPOStheme.ButtonsTheme.fontName, (float)Convert.ToDouble(RPOStheme.ButtonsTheme.fontSize), RPOStheme.ButtonsTheme.fontBold.ToLower() == "true" ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                                    }
                                    catch (Exception ex)
                                    { }
                                }
                            }
                        }
                        catch (Exception ex)
                        { }
                    }

                    // The Save button takes its colours from GeneralTheme but its font from
                    // ButtonsTheme.
                    btnSave.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GeneralTheme.saveButtonbackColor, btnSave.BackColor);
                    btnSave.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GeneralTheme.saveButtonFontColor, btnSave.ForeColor);

                    if (RPOStheme != null)
                    {
                        try
                        {
                            btnSave.Font = new System.Drawing.Font(RPOStheme.ButtonsTheme.fontName, (float)Convert.ToDouble(RPOStheme.ButtonsTheme.fontSize), RPOStheme.ButtonsTheme.fontBold.ToLower() == "true" ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        }
                        catch (Exception ex)
                        { }
                    }

                    #region general

                    try
                    {
                        // panel1 is set to gray first and is overwritten with the theme colour
                        // further down. If anything in this try throws before that point, it stays
                        // gray.
                        panel1.BackColor = Color.Gray;
                        // Only top-level Panel controls of the form get the background colour.
                        // Their children are restyled only when the panel is named "panGroup".
                        foreach (object _control in Controls)
                        {
                            if (_control is ZenbeVia.Windows.Forms.Panel)
                            {
                                ((ZenbeVia.Windows.Forms.Panel)_control).BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GeneralTheme.backColor, ((ZenbeVia.Windows.Forms.Panel)_control).BackColor);

                                foreach (object control in ((ZenbeVia.Windows.Forms.Panel)_control).Controls)
                                {
                                    if (((ZenbeVia.Windows.Forms.Panel)_control).Name == "panGroup")
                                    {
                                        try
                                        {
                                            if (control is ZenbeVia.Windows.Forms.Label)
                                            {
                                                ((ZenbeVia.Windows.Forms.Label)control).ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GeneralTheme.fontColor, ((ZenbeVia.Windows.Forms.Label)control).ForeColor);
                                            }
                                            if (control is ZenbeVia.Windows.Forms.CheckBox)
                                            {
                                                ((ZenbeVia.Windows.Forms.CheckBox)control).ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GeneralTheme.fontColor, ((ZenbeVia.Windows.Forms.CheckBox)control).ForeColor);
                                            }
                                            if (control is ZenbeVia.Windows.Forms.Button || control is TouchButton)
                                            {
                                                ((ZenbeVia.Windows.Forms.Button)control).BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.ButtonsTheme.backColor, ((ZenbeVia.Windows.Forms.Button)control).ForeColor);
                                                ((ZenbeVia.Windows.Forms.Button)control).ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.ButtonsTheme.fontColor, ((ZenbeVia.Windows.Forms.Button)control).ForeColor);
                                            }
                                        }
                                        catch (Exception ex)
                                        { }
                                    }
                                }
                            }
                        }

                        // One chained assignment gives the form and its main panels the same
                        // background, derived from the form's current colour.
                        panel1.BackColor = pnlItem.BackColor = pnlGroup.BackColor = pnlGroupCategory.BackColor = pnlGrid.BackColor = this.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GeneralTheme.backColor, this.BackColor);
                        // Background images are cleared so the plain theme colour shows on the
                        // item, group and category panels.
                        pnlItem.BackgroundImage = pnlGroup.BackgroundImage = pnlGroupCategory.BackgroundImage = null;
                    }
                    catch (Exception ex)
                    { }

                    // These grid and search-box steps sit outside any inner try. A failure here
                    // skips the rest through the outer catch.
                    dgvItems.DefaultCellStyle.SelectionBackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.GeneralTheme.gridSelectionColor, dgvItems.DefaultCellStyle.SelectionBackColor);
                    dgvItems.DefaultCellStyle.Font = new System.Drawing.Font(RPOStheme.GeneralTheme.gridFontName, (float)Convert.ToDouble(RPOStheme.GeneralTheme.gridFontSize), RPOStheme.GeneralTheme.gridFontBold.ToLower() == "true" ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                    // The search box is placed 5 pixels to the right of the total panel.
                    txtLargeViewSearch.Left = pnlTotal.Right + 5;
                    // The search box always uses Courier 16. Only its boldness follows the grid
                    // theme.
                    txtLargeViewSearch.Font = new System.Drawing.Font("Courier", 16f, RPOStheme.GeneralTheme.gridFontBold.ToLower() == "true" ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                    // These fixed colours replace the ButtonsTheme colours given to
                    // btnApplyPayments earlier, so this step must stay after that one.
                    btnApplyPayments.BackColor = Color.FromArgb(97, 5, 54);
                    btnApplyPayments.ForeColor = Color.Transparent;

                    #endregion
                }
            }
            catch (Exception ex)
            { }
            #endregion
        }

        /// <summary>
        /// Reads the first line of ZeroPriceWarning.txt into ZeroPriceWaring_Value. If the file is
        /// missing or unreadable, the field keeps its old value. If the file is empty, ReadLine
        /// returns null and the field becomes null.
        /// </summary>
        void ShowZeroPriceWarning()
        {
            try
            {
                string Value = "";
                // The file name is appended directly to Information.DatabasePath with no separator
                // added.
                StreamReader reader = new StreamReader(Information.DatabasePath + "ZeroPriceWarning.txt");
                Value = reader.ReadLine();
                reader.Close();
                ZeroPriceWaring_Value = Value;
            }
            catch (Exception e)
            { }
        }

        /// <summary>
        /// Inserts the category strip above the item and group panels, shrinking them by its
        /// height. Example: with pnlItem.Top 100 and PanelProductHeight 500, the strip sits at 100
        /// with height 50. Items and groups move to 150 with height 450, and the logo goes to 150 +
        /// 450 + 10 = 610. PanelProductHeight is reduced in place, so a second call would shrink
        /// the panels by another 50.
        /// </summary>
        void SetupGroupCategory()
        {
            if (ShowGroupCategory)
            {
                btnGroupCategory.Visible = false;
                // The strip is moved into pnlItem's parent so it can be placed at the same
                // coordinates as pnlItem.
                pnlItem.Parent.Controls.Add(pnlGroupCategory);
                pnlGroupCategory.Height = 50;
                LoadGroupCategories();
                // The strip is filled with categories but stays hidden after setup.
                pnlGroupCategory.Visible = false;

                pnlGroupCategory.Top = pnlItem.Top;
                pnlGroupCategory.Left = pnlItem.Left;
                pnlGroupCategory.Width = pnlItem.Width;

                pnlGroup.Top = pnlItem.Top = pnlItem.Top + pnlGroupCategory.Height;
                PanelProductHeight = PanelProductHeight - pnlGroupCategory.Height;
                pnlItem.Height = pnlGroup.Height = PanelProductHeight;

                pnlLogo.Top = pnlItem.Top + pnlItem.Height + 10;

                // BringToFront keeps the strip above the item panel where they share space.
                pnlGroupCategory.BringToFront();
                // Button images are cleared so the new text labels set below are readable.
                btnEatTypeParcel.BackgroundImage = btnEatTypeOUT.BackgroundImage = btnEatTypeDelivery.BackgroundImage = btnEatTypeIN.BackgroundImage = null;

                btnEatTypeIN.Text = "Dining";
                btnEatTypeOUT.Text = "Takeaway";
                btnEatTypeParcel.Text = "Counter Sales";
                btnEatTypeDelivery.Text = "Online";

                // A fallback font is set only without a theme, because ApplyTheme sets these fonts
                // when a theme exists.
                if (RPOStheme == null)
                {
                    btnEatTypeDelivery.Font = btnEatTypeIN.Font = btnEatTypeOUT.Font = btnEatTypeParcel.Font = new Font("Courier", 12, FontStyle.Bold);
                }
            }
            else
            {
                // With categories off, the strip takes no height.
                pnlGroupCategory.Height = 0;
            }
        }

        private void chkCometActive_CheckedChanged(object sender, EventArgs e)
        {
            // The telephone pickup timer runs only while the checkbox is checked.
            tmrTelephonePickup.Enabled = chkCometActive.Checked;
        }

        private void btnGroupCategory_Click(object sender, EventArgs e)
        {

        }

        private void btnShowSelectedItems_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void btnPrevItems_Click(object sender, EventArgs e)
        {
            // Opens the previous-items list for the current eat type and token as a modal dialog.
            new GarteFen.Transactions.frmPreviouseItemList(cbEatType.Text, txtTokenNo.Text).ShowDialog();
        }

        private void chkPrintAfterSave_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkPrintSettlement_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle overwrites PrintSettlement.txt with "True" or "False", which
            // ShowPrintSettlement later reads back. Write errors are not caught and reach the
            // caller.
            StreamWriter writer = new StreamWriter(Information.DatabasePath + @"\PrintSettlement.txt");
            writer.WriteLine(chkPrintSettlement.Checked);
            writer.Close();
        }

        /// <summary>
        /// Restores the checkbox from the file through Convert.ToBoolean. A missing file or text
        /// that is not a boolean leaves it unchanged. When the value differs, setting Checked
        /// raises CheckedChanged, which writes the same value back.
        /// </summary>
        void ShowPrintSettlement()
        {
            try
            {
                string Value = "";
                StreamReader reader = new StreamReader(Information.DatabasePath + "PrintSettlement.txt");
                Value = reader.ReadLine();
                reader.Close();
                chkPrintSettlement.Checked = Convert.ToBoolean(Value);
            }
            catch (Exception e)
            { }
        }

        /// <summary>
        /// Inserts one empty row below the current row and renumbers the serial column from there.
        /// Example: with the current row at index 2, the new row goes in at index 3 and gets "4",
        /// the next gets "5", and so on. Renumbering stops at the first following row with an empty
        /// item name. With no current row, the exception is caught and nothing is inserted.
        /// </summary>
        private void linkInsertRow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                int CurrentIndex = dgvItems.CurrentRow.Index + 1;
                dgvItems.Rows.Insert(CurrentIndex, 1);
                pnlQty.Visible = false;

                for (int i = CurrentIndex; i < dgvItems.Rows.Count; i++)
                {
                    dgvItems.Rows[i].Cells["col_SINo"].Value = (i + 1).ToString();
                    // On the last row, Rows[i + 1] is out of range. The exception lands in the
                    // catch, so renumbering ends there with no message.
                    if (dgvItems.Rows[i + 1].Cells["col_ItemName"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        private void tmrGeneral_Tick(object sender, EventArgs e)
        {
            // The interval is reset to five seconds on every tick, whatever the designer set.
            tmrGeneral.Interval = 5000; // 5 seconds

            // When DBID_VALUE is "1", the software date is simply forced to today on every tick.
            if (General.DBID_VALUE != "1")
            {
                // The clock is shifted back 5 hours, so a business day runs until 05:00. Example:
                // software date day D at 03:00 on D+1 gives 22:00 on D, which is not later, so the
                // else branch runs. At 06:00 it gives 01:00 on D+1, which is later, so the date
                // moves to D+1.
                var temp = DateTime.Now;
                temp = temp.AddHours(-5);
                if ((temp.Date - General.SoftwareDate).TotalDays > 0)
                {
                    // Once the shifted day has passed, any manual date change is forgotten and the
                    // date is moved to today.
                    General.blnMannuallySoftwareDateChanged = false;
                    if (General.SoftwareDate != DateTime.Now.Date)
                    {

                        General.SoftwareDate = DateTime.Now.Date;


                    }
                }
                else
                {
                    // Before 05:00 the date changes at midnight only when
                    // AutoChangeTransactionDateByMidnight is on and the date was not changed by
                    // hand.
                    if (Settings.MainSettings.AutoChangeTransactionDateByMidnight)
                    {
                        if (!General.blnMannuallySoftwareDateChanged)
                        {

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

        private void setDeiveryTime_Click(object sender, EventArgs e)
        {
            // Opens the delivery time dialog modally, passing this form to it.
            new GarteFen.Transactions.frmSetDeliveryTime(this).ShowDialog();
        }

        private void btnKitchenStatus_Click(object sender, EventArgs e)
        {
            // Opens the cooking list modally, with false passed to its constructor.
            new frmCookingList(false).ShowDialog();
        }

        private void btnItemScrollDown_Click(object sender, EventArgs e)
        {
            try
            {
                // Scrolls the item panel down by 165 pixels. Setting a value beyond the scroll
                // maximum throws, and the catch swallows it, so at the bottom a press has no
                // effect. PerformLayout applies the new position.
                pnlItem.VerticalScroll.Value = pnlItem.VerticalScroll.Value + 165;
                pnlItem.PerformLayout();
            }
            catch (Exception ex)
            { }
        }
    }
}
