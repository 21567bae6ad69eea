/*
 * Switches the touch sales screen between order mode (estimate voucher) and billing mode (sales
 * voucher), and checks a transaction before it is saved. The two mode click handlers recolor the
 * top buttons and keep the customer fields typed so far. They call the matching Load method only
 * when VOUCHERTYPE differs from the target mode; that method sets VOUCHERTYPE, resets the screen
 * through SetForNewTransaction, recalculates and marks the active button. Validate runs its checks
 * in a fixed order and stops at the first one that fails. The methods share form state such as
 * VOUCHERTYPE, FORMTYPE, IsbtnBillingActive and the bill text boxes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Microsoft.VisualBasic;
namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Switches to order mode unless the form is limited to direct billing. The top buttons are
        /// reset first so that no earlier highlight is left behind, then btnOrder is highlighted.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            // The PageLoaded test means this block applies only to clicks after the page has
            // loaded, so during loading the handler can still run when OnlyDirectBilling is set.
            if (this.OnlyDirectBilling && PageLoaded)
            {
                ZenbeVia.General.ShowMessageBox("^üMUÇù\\ò\u0082üQ§å\u0096Ö×J\u0080\u008ewkõKÏƒƒ¶¹¨´§i\u009a«j¯\u0094´", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }
            // The chained assignment resets all four top buttons to the base colors, which clears
            // whichever button was selected before; btnOrder is then given the selected color
            // FromArgb(161, 27, 60).
            btnOrder.BackColor = btnBilling.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            btnOrder.ForeColor = btnBilling.ForeColor = btnOrderPending.ForeColor = btnSettlement.ForeColor = System.Drawing.Color.White;

            btnOrder.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            // When a theme is loaded, its top button colors replace the built-in ones, and its
            // selected colors replace the highlight on btnOrder. The current color of each button
            // is passed as the second argument of each conversion.
            if (RPOStheme != null)
            {
                btnOrder.BackColor = btnBilling.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.backColor, btnBilling.BackColor);
                btnOrder.ForeColor = btnBilling.ForeColor = btnOrderPending.ForeColor = btnSettlement.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.fontColor, btnBilling.ForeColor);
                btnOrder.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedBackColor, btnOrder.BackColor);
                btnOrder.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedFontColor, btnOrder.ForeColor);
            }            
            
            // The customer fields are copied into locals before the mode switch so they can be
            // written back after LoadbtnOrder resets the transaction.
            string NAme,Address,Address2,Address3,Address4,Mobile,Notes;

            NAme = txtNameTbBill.Text; Address = txtAddress.Text; Address2 = this.Address2; Address3 = this.Address3; Address4 = this.Address4;
            Mobile = txtMobileNo.Text; Notes = txtNotes1.Text;
            // IsbtnBillingActive is cleared here and set in btnBilling_Click, so it always
            // reflects the last mode button pressed. The payment panel is hidden on every switch.
            IsbtnBillingActive = false;
            pnlPayment.Visible = false;
            // The reload happens only when the voucher type is not already estimate, so pressing
            // Order while in order mode leaves the current transaction as it is.
            if (VOUCHERTYPE != ZenbeVia.General.VOUCHERTYPE_ESTIMATE)
            {
                if (ZenbeVia.General.Val(txtGrandtotal.Text) > 0)
                {
                    this.LoadbtnOrder();
                }
                else
                    this.LoadbtnOrder();
            }
            // The saved customer details are put back only when ShowGroupCategory is on or for
            // this database id; otherwise the fields keep whatever the reset left in them.
            if (ShowGroupCategory || ZenbeVia.General.DBID_VALUE == "1055540032")
            {
                txtNameTbBill.Text = NAme; txtAddress.Text = Address; this.Address2 = Address2; this.Address3 = Address3; this.Address4 = txtMobileNo.Text = Address4; txtMobileNo.Text = Mobile;txtNotes1.Text= Notes;
            }
            // For this database id, order mode also selects the OUT eat type. PerformClick raises
            // that button's Click handler as though the user had pressed it.
            if (ZenbeVia.General.DBID_VALUE == "1055540032")
            {
                btnEatTypeOUT.PerformClick();
            }
        }
        /// <summary>
        /// VOUCHERTYPE and FORMTYPE are set before SetForNewTransaction so that the reset works
        /// with the new mode. calculate then refreshes the totals for the new state, and the button
        /// colors mark Order as active and Billing, Split and Merge as inactive.
        /// </summary>
        private void LoadbtnOrder()
        {
            VOUCHERTYPE = ZenbeVia.General.VOUCHERTYPE_ESTIMATE;
            FORMTYPE = "";
            this.Text = "ë½üíü¦\u008eÙ¡¾\u001bÂ½¨ÂÈÃ5ËÊÑÓÞÎÜÙÑ×Ö\u0081}á\u0092\u0090Û\u001bÜÝÞ\u0083!ãâ§\n%#)ÈÖÒÐØ×Í7Ó×ÑÙ\\T×éîòìêÞâ¯®°ùä#æ.012³/½235÷÷û÷ôàþ\u0017\u00187@\u000b\u000b\rüð\u0015\n\u009dÉí¦´¶³Æõá\u0007Èë¼Õ²Ïà©ÄÌÝË¡¨ªÂ\u0019½²®Ì¶ò§­¬²¦¬¥§ëÿñ\u0019³ººó";

            SetForNewTransaction(VOUCHERTYPE, false);

            calculate();

            SetButtonColorAsActive(ref btnOrder);
            SetButtonColorAsInActive(ref btnBilling);
            SetButtonColorAsInActive(ref btnSplit);
            SetButtonColorAsInActive(ref btnMerge);
        }
        /// <summary>
        /// Mirrors btnOrder_Click for billing mode, with two differences: it has no direct-billing
        /// guard, and it sets IsbtnBillingActive to true.
        /// </summary>
        private void btnBilling_Click(object sender, EventArgs e)
        {
            btnOrder.BackColor = btnBilling.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor = System.Drawing.Color.FromArgb(97, 5, 54);
            btnOrder.ForeColor = btnBilling.ForeColor = btnOrderPending.ForeColor = btnSettlement.ForeColor = System.Drawing.Color.White;
            if (RPOStheme != null)
            {
                btnOrder.BackColor = btnBilling.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.backColor, btnBilling.BackColor);
                btnOrder.ForeColor = btnBilling.ForeColor = btnOrderPending.ForeColor = btnSettlement.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.fontColor, btnBilling.ForeColor);
            }
            // The default selected color is applied after the reset. A theme's selected colors
            // then replace it, including the font color, which otherwise keeps the base value.
            btnBilling.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            if (RPOStheme != null)
            {
                btnBilling.BackColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedBackColor, btnBilling.BackColor);
                btnBilling.ForeColor = ZenbeVia.General.ConvertHexToColor(RPOStheme.topButtonsTheme.selectedFontColor, btnBilling.ForeColor);
            }
            string NAme, Address, Address2, Address3, Address4, Mobile, Notes;

            NAme = txtNameTbBill.Text; Address = txtAddress.Text; Address2 = this.Address2; Address3 = this.Address3; Address4 = this.Address4;
            Mobile = txtMobileNo.Text; Notes = txtNotes1.Text;
            IsbtnBillingActive = true;
            pnlPayment.Visible = false;
            // The reload happens only when the voucher type is not already sales, so the current
            // bill survives a repeated press of Billing.
            if (VOUCHERTYPE != ZenbeVia.General.VOUCHERTYPE_SALES)
            {
                if (ZenbeVia.General.Val(txtGrandtotal.Text) > 0)
                {
                    this.LoadbtnBilling();
                }
                else
                    this.LoadbtnBilling();
            }
            if (ShowGroupCategory || ZenbeVia.General.DBID_VALUE == "1055540032")
            {
                txtNameTbBill.Text = NAme; txtAddress.Text = Address; this.Address2 = Address2; this.Address3 = Address3; this.Address4 = txtMobileNo.Text = Address4; txtMobileNo.Text = Mobile; txtNotes1.Text = Notes;
            }
        }

        /// <summary>
        /// Sets the voucher type to sales. FORMTYPE is set to a value only when taxes are
        /// maintained and is empty otherwise. After the reset and recalculation, btnSave is enabled
        /// explicitly, which LoadbtnOrder does not do.
        /// </summary>
        private void LoadbtnBilling()
        {
            VOUCHERTYPE = ZenbeVia.General.VOUCHERTYPE_SALES;
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                FORMTYPE = "\u000b\r\u000f\u007f\u0002\r\u0000÷3$\u001b÷ý\u001c!#ð##&)+ì)3+/0ìòô®¯±³²¾Æ\u0001ÆÂÊé´.0.";
            }
            else
            {
                FORMTYPE = "";
            }
            this.Text = "¬ßÅÁÉÈÇ\\Ë\u001aÐ#¹ÃÐÑÐ¸Â½Î\u0014å=ò+üòðô\u0085\u0001\u0003\u0092%§?/)*\u000e;9;\fÖÖÄ\u0098úþ¦ÅïùÿÃ¬ÖÿÿàÜÞÝç";

            SetForNewTransaction(VOUCHERTYPE, false);

            calculate();
            btnSave.Enabled = true;

            SetButtonColorAsActive(ref btnBilling);
            SetButtonColorAsInActive(ref btnOrder);
            SetButtonColorAsInActive(ref btnSplit);
            SetButtonColorAsInActive(ref btnMerge);

        }
        /// <summary>
        /// Uses a voucher type given as a literal rather than a shared constant and passes true to
        /// SetForNewTransaction. Unlike the two mode loaders, it neither recalculates nor recolors
        /// the buttons.
        /// </summary>
        private void LoadPrintedBills()
        {
            VOUCHERTYPE = "¥¦¯©£\u009dã\n*\n\u001b:\u00117>íRù";
            this.Text = "ÛîÐÜÖÕîÓö°9û|ýýÿö±µØý<úÅ>?ÁQÜ<ó2(ñ6îoÝûýßÿõæûêâïÞû";

            SetForNewTransaction(VOUCHERTYPE, true);
        }

        /// <summary>
        /// Returns false as soon as any cell in any row holds something other than null, "" or
        /// DBNull. It returns true only when at least one cell was examined and all of them were
        /// blank. Examples: two rows with all cells null give true; a cell holding "5" gives false
        /// at once; a grid with no rows leaves Val false.
        /// </summary>
        private bool CheckGridForEmpty()
        {
            bool Val = false;
            foreach (DataGridViewRow dr in dgvItems.Rows)
            {
                for (int i = 0; i < dr.Cells.Count; i++)
                {
                    if (dr.Cells[i].Value != null && dr.Cells[i].Value != "" && dr.Cells[i].Value != DBNull.Value)
                    {
                        Val = false;
                        return Val;
                    }
                    else
                        Val = true;
                    continue;
                }
            }
            return Val;
        }

        /// <summary>
        /// Button2 (No) is the default, so pressing Enter declines. The method returns true only
        /// when Yes is chosen.
        /// </summary>
        private bool ConfirmSwitchTransaction()
        {
            if (ZenbeVia.General.ShowMessageBox("¿¼q¿§¦«¯©¨«\u0097\u009f¡¬\u0091¦©û¥ª«àý¨ý", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes) return true;
            else return false;
        }

        /// <summary>
        /// Opens the split dialog modally with the mode string "SPLITUP". Focus goes back to the
        /// product code box only after the dialog closes.
        /// </summary>
        private void btnSplit_Click(object sender, EventArgs e)
        {
            frmSplitMerge frm = new frmSplitMerge("SPLITUP");
            frm.ShowDialog();
            txtPCode.Focus();
        }

        /// <summary>
        /// Same as btnSplit_Click but opens the dialog in "MERGEBILL" mode.
        /// </summary>
        private void btnMerge_Click(object sender, EventArgs e)
        {
            frmSplitMerge frm = new frmSplitMerge("MERGEBILL");
            frm.ShowDialog();
            txtPCode.Focus();
        }
        /// <summary>
        /// Resets the screen using the current voucher type, so the mode stays the same. When
        /// blnShowWaiterAfterSave is set, it then opens the waiter list modally and passes this
        /// form to it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            SetForNewTransaction(VOUCHERTYPE, true);
            if (blnShowWaiterAfterSave)
            {
                frmWaiterList frm = new frmWaiterList(this);
                frm.ShowDialog();

            }
        }

        /// <summary>
        /// Returns true only when every check passes. Most failures show a message and return
        /// false. Some checks ask Yes/No and continue on Yes. A few checks open a dialog so the
        /// missing value can be supplied.
        /// </summary>
        private bool Validate()
        {
            // When KSA e-invoicing is maintained, an estimate or sales voucher is refused if
            // Party_TaxRegNumber is not empty.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                if (VOUCHERTYPE == ZenbeVia.General.VOUCHERTYPE_ESTIMATE || VOUCHERTYPE == ZenbeVia.General.VOUCHERTYPE_SALES)
                {
                    if (Party_TaxRegNumber.Length > 0)
                    {
                        ZenbeVia.General.ShowMessageBox("\u0096Ï²ý»\u009aÎÉÊÈÊá¹¾¥Ï»Ðµ¶¸¦¦ê¨\u008bßªâëèêâíôóûöü\u0090\u0004¥ñó¶8ü6ºýïïÿ÷¦ý\u00ad²´ôüýÿ©®Íáì¦¹.0:*(<äÖãÕÖÔ×îÜéñïÝïøµ·ÙôåÊüÚ\"'\u0019\u001fá'&(\u001e,âëòéèúõïú \u001cþúôÿôÒÏ?»òóÞ:ñìæé§\u001cîñêÖçîìëæð×³Ñ«©ûó\u000fóÕÙ¨ü§ÁÓàóÿÍ³¯Õ®¦í£«¦ù¸´í¢¨¡þ€«Ù©§¤þÛ©¯¬²¯¦»ëØ±Ê€À³¶¯¬·áû\u00019!Û2?Ý(%¦¤úü\u0099±¸«­âå\u001dÂ¡³îÁÒßö×\u0017ØËö÷ø²\"ÿ¹¿ê\u0010¹¶°»³­ÿþü»³¼j^cjnbf\u0002\u0004\u0006þþú×Ä±äÜâýï\u0011Þ×¾¢³·­.í¢¹¢¿zzýý|}Ãé\u0016îÔ'+',ÄàÚÜÄâÜá>", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }
            }
            if (!this.ValidateTrans())
            {
                ZenbeVia.General.ShowMessageBox("ßáÛÏÌü²ºµü¿ý»¤¡¡³§½´õò\u0003÷ÿö·ø±¹ÜÐÒ¬£/©)¬#/¹<BX³Wsåæä´¥Ï\u001e%\r'Â¥§±¬ÁÒÀ°¸¼¶\u009aµ¡ªº¢¨ÕâÑÓ%Ò>µßÙæÁãÝ×9É½9Ä¼´\"¾³Ã¼ß±á", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            // FirstFreeRow splits the grid: rows 0 to FirstFreeRow-1 are checked as item lines
            // below, and later rows must have an empty value in one column.
            int FirstFreeRow = dgvItems.FirstFreeRow;
            
            if ((cbEatType.Text == "DINEIN" || cbEatType.Text == "RDINEIN"))
            {
                // Adding "0" in front lets an empty control value convert to zero: "" becomes "0"
                // and gives 0, while "12" becomes "012" and gives 12. The table picker opens only
                // when chkTableWise is checked; otherwise a dine-in bill with no table passes this
                // check.
                if ((txtTableNoTbBill.Text == "" || System.Convert.ToInt32("0"+ txtTableNoTbBill.ControlValue) == 0))
                {
                    if (chkTableWise.Checked)
                    {
                        btnTable_Click(null, null);
                        if ((txtTableNoTbBill.Text == "" || System.Convert.ToInt32("0"+ txtTableNoTbBill.ControlValue) == 0))
                        {
                            ZenbeVia.General.ShowMessageBox("åÓµôðø¿\u0097\u0088àÞââÙÚäþýûóóå·ÄÉðúÆüÉùýùúÿ/â\u001c\u0097º£¤ªµ¬¤ÿý¼«»ó§ÝÎ¿÷Ù²ÞÉïïù", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return false;
                        }
                    }
                }
            }
            // A token number is required whenever _AddItems_Clicked holds any non-empty value.
            if (_AddItems_Clicked !="")
            {
                if (txtTokenNo.Text.Trim() == "")
                {
                    ZenbeVia.General.ShowMessageBox("úÿùûè\u0094\u009e\u0083\u001c\u0098\u0086\u0086\u0089\u0081Ü¨¬¨ÝòÎÐìÚ·¢¬¤±¾ÐÚÈÛÙÃáÚíëïïýìÒ\u0086\u00a01¿0*", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }

            }
            // Takeaway bills require a customer name.
            if (cbEatType.Text == ("TAKEAWAY"))
            {
                if (txtNameTbBill.Text.Trim() == "")
                {
                    ZenbeVia.General.ShowMessageBox("úÿùûè\u0094\u009e\u0083Þ\u0097\u009fàÞââÙÚäþýû\u0085\u0005¬\u001c\u001e\u0011ð²Î°)¬#/¹©¤·«¥\u0091ýø¶¸¸ûÿÀ²Íü¨¢³üò°úù", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            // For sales vouchers only, each item row goes through two passes. In the first pass, a
            // value of zero or less in one column asks a Yes/No question that shows the row number
            // i+1. Answering No stops validation; answering Yes moves on to the next row.
            if (VOUCHERTYPE == ZenbeVia.General.VOUCHERTYPE_SALES)
            {
                for (int i = 0; i < FirstFreeRow; i++)
                {
                    if (ZenbeVia.General.Val(dgvItems.Rows[i].Cells["½ÜÉ´¿¹¿¼¹½ü\u0087q\u0086¨\u0086õöôòû¼òëùùù"].FormattedValue.ToString()) <= 0)
                    {
                        if (ZenbeVia.General.ShowMessageBox("ôùõýòÿô¬ª¯÷õñóªû¸\u0083Á\u0093sóûýÿû¦êò´þùý> \u008e÷ÜíÝãÞýù÷ÿû·ü²ñ«¥±ê¨®·Ö¸êðù°«·£°¦ç×ðãş§ÆÈÅÄõæåäí©¡¿­£¤¤¸ª¿³¿\u009a«­«¬¬Çñÿøóðü¬®¬¬£º÷ÑíÍëêàãæùˆüÄÿ¹ÉÐ" + (i + 1).ToString() + "", "\r\u0095#)±-¦ÄÅÅÅÁøþ¨½ÃÖÅÍüÞÆÉú«¯¦ù­Ä«¨¼¯¦¨ÕÇÅ®ÄÇ«­°ââæáñòèç²§½«°ûû²·ö", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
                        {
                            return false;
                        }
                    }
                }
                for (int i = 0; i < FirstFreeRow; i++)
                {
                    // In the second pass, ZeroPriceWaring_Value decides what happens to a row
                    // whose value is zero or less. "1" rejects without a message. "2" stops
                    // checking the remaining rows. "0" or empty asks for each row. Any other value
                    // lets the row through.
                    if (ZenbeVia.General.Val(dgvItems.Rows[i].Cells["½ü¯©«£ü}r÷¢£¯¡¦¯ùò¤\u009b¾\u00983ñúüØÛÇÅÁÌÅÓÒ®ùø¨¬¯¯·ÎÓ³±¹¹¹¹â"].FormattedValue.ToString()) <= 0)
                    {
                        if (ZeroPriceWaring_Value == "1") return false;
                        else if (ZeroPriceWaring_Value == "2") { break; }
                        else if (ZeroPriceWaring_Value == "0" || ZeroPriceWaring_Value == "")
                        {
                            if (ZenbeVia.General.ShowMessageBox("\u0001÷µôð\u009fú«¦÷þÀõøúù¬ó֌люí'üòüúúîÄôˆÄ½³´π·áøõ¨¸³¹¼ûùõûùøøøÂº»úëú²úøò²ýôøýÿýíÿñÓÔëßêÙìïüõ¿¾ýü»¹Àðÿÿ" + (i + 1).ToString() + "", "\u0089ÑÕÓÑÞ»þÿûùþþó\u0099Â\u0094¼Ãó¾˜\u009dÅäÊÚÑ¹ÿşþřŒµñòö¿ÙÏÑï²ÏÍïãÐÀËÂë", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
                                return false;
                        }
                    }
                }
            }
            // For this database id, an estimate needs both the notes and the mobile number.
            if (ZenbeVia.General.DBID_VALUE == "1055540032")
            {
                if (VOUCHERTYPE == ZenbeVia.General.VOUCHERTYPE_ESTIMATE)
                {
                    if (txtNotes1.Text == "" || txtMobileNo.Text == "")
                    {
                        ZenbeVia.General.ShowMessageBox("°Í¸¾®¬¯§²« ö\u0088ô£¡\u0004«¯¦½ù\u00112 ²±\u009b\u009bÍ¦\u00adî§??ÊæàÃÐÍ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }
            }
            //Session Check
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter == true && ZenbeVia.General.IsMaintainshift == true)
            {
                // A counter shift id of 0 stops the save and opens the counter shift form. The
                // method returns false whatever happens in that dialog, so the save has to be
                // tried again.
                if (ZenbeVia.General.COUNTERSHIFTID == 0)
                {

                    ZenbeVia.General.ShowMessageBox("ùÇú\u0096³·\u009c¸½º¼©an`ej\u0094emkk\u0013\u00179\u00199ÐÂ7ó1'@ðÜÞÞâÜÕëßÜáÚÂ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    JalroNia.General.frmCounterShift frm = new JalroNia.General.frmCounterShift();
                    frm.ShowDialog();
                    return false;
                }
                else
                {
                    var SQLParameters = new object[,]
                                         {
                                {"@BRANCHID",ZenbeVia.General.BRANCHID},
                                {"@COUNTERID",ZenbeVia.General.COUNTERID},
                                {"@SHIFTID",ZenbeVia.General.COUNTERSHIFTID}};

                    DataSet DS = new DataSet();
                    // The shift record is read from the first row of the first table, so an empty
                    // result makes Rows[0] throw.
                    DS = ZenbeVia.DB.ExecuteQuery_SP("spgetcountershift", SQLParameters);
                    DateTime ShiftDate = Convert.ToDateTime(DS.Tables[0].Rows[0]["SHIFTDATE"].ToString());
                    DateTime sDateonly = ShiftDate.Date;
                    // sNextMoring is the shift day's midnight plus 29 hours, which is 05:00 on the
                    // next day. For example, a shift dated the 10th at 20:00 gives the 11th at
                    // 05:00.
                    DateTime sNextMoring = sDateonly.AddHours(29);
                    // Accepted when the shift shares the software date's day, or when the software
                    // date falls between the shift start and 05:00 the next day and the clock is
                    // before 05:00. For example, a shift starting the 10th at 20:00, software date
                    // the 11th and a time of 02:30 is accepted. Unless
                    // AutoChangeTransactionDateByMidnight is on, the software date is pulled back
                    // to the shift day, and dtpDate follows it.
                    if (ShiftDate.Date == ZenbeVia.General.SoftwareDate.Date || (ShiftDate <= ZenbeVia.General.SoftwareDate && ZenbeVia.General.SoftwareDate <= sNextMoring && System.DateTime.Now.Hour < 5))
                    {
                        if (!ZenbeVia.Settings.MainSettings.AutoChangeTransactionDateByMidnight)
                        {
                            ZenbeVia.General.SoftwareDate = ShiftDate.Date;
                        }
                        dtpDate.Value = ZenbeVia.General.SoftwareDate.Date;
                    }
                    else
                    {
                        // When the shift starts after the software date, the user is asked whether
                        // to move to the shift date. Validation continues whichever answer is
                        // given.
                        if (ShiftDate > ZenbeVia.General.SoftwareDate && ZenbeVia.General.SoftwareDate <= sNextMoring)
                        {
                            if (ZenbeVia.General.ShowMessageBox("ÍÆÈÌ§ôöõùðø\u0086H\u0081ÑyyK\u0085\u008f|í<>ýýÿù©ôðìýø«=µ´ÿú÷×\u0098®íìò\u009bô÷ÿû¿¦¢º««þú÷3öùüûúÎÂÔÕÔ¡§­£Àïü÷ä1.÷üñõöú÷ñòóïááz©ð®²¸·¬¶è¨§«£®êÕ©´Ë°ÆåµêäÚÉÝñ\rÌ­¥¨Ê§¨£©¥§§ýñÿüÿÿÿÉ²ö×ø³ø²ÉÄÌ³ÐÜÿøÿ¦ÍÅÉÐÃíýşýòþüý@3ÖÓÓñ÷íñþûñüõ×2šÜÞàçââéíîóäóáßîÞ£º·íßäû" + ShiftDate.ToShortDateString() + "", "øûùú¯ò¬¼ùÖÙÿü·¬þ¦¡±È¥¯¼Âñ\u001b¶ðÊÆùúùÿèòàêãâ§úö®²ûÿ«³Åü©¯­«¤²ö«¨Æ¬£ª«Å", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                            {
                                ZenbeVia.General.SoftwareDate = ShiftDate.Date;
                                dtpDate.Value = ZenbeVia.General.SoftwareDate.Date;
                            }
                        }
                        else
                        {
                            // When the software date is past the shift window, the save is refused
                            // and the shift form opens, unless Enable24Hours is on. With
                            // Enable24Hours on, the check passes without changing the date.
                            if (ZenbeVia.Settings.AccountsSettings.Enable24Hours == false )
                            {
                                ZenbeVia.General.ShowMessageBox("ùÿ\u0080§ôöÔ²ÿûù÷ÿü\u0081®¦÷®¡²¬\u008d¹«§£ÌÒÁÅ\u0003ÓÉ\u0088ÑÉÎÌÅÜÙÖÒÆÜÉÐÒÝÇÝÊÜÌÜÉ¤", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                JalroNia.General.frmCounterShift frm = new JalroNia.General.frmCounterShift();
                                frm.ShowDialog();
                                return false;
                            }                         

                        }
                    }
                }
            }

            // The waiter list opens only when the setting is on and no waiter is selected. The
            // check that follows still rejects the save if no waiter was picked there, so a waiter
            // is always required.
            if (blnShowWaiterAfterSave && cbwaiter.SelectedIndex < 0)
            {
                frmWaiterList frm = new frmWaiterList(this);
                frm.ShowDialog();

            }

            if (cbwaiter.SelectedIndex < 0)
            {
                ZenbeVia.General.ShowMessageBox("õ÷÷ßÚ\u0099\u0080ïÁÑÛÛÔdpftlückiÉ¸¹¸³·«\u0096¶°¦¦ú÷÷õ,þ1#÷÷û", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            else
            {

                // These balance and card checks run only when the selected party's ledger is not
                // under cash or bank. A negative balance is refused, and a card amount needs a
                // default credit card account to be configured.
                CydaVo.Masters.AccountLedgers Ledg = new CydaVo.Masters.AccountLedgers();
                if (!Ledg.CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    if (ZenbeVia.General.Val(txtAmtBalanceTbBill.Text) < 0)
                    {
                        ZenbeVia.General.ShowMessageBox("õ¬õÿÿÿ¥®¤²\u008bõ·±«¦ÿ¶ÝÈàîí¹­»¶¿¼¼±ì±ðîê", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }

                    if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                    {
                        if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID == 0)
                        {
                            ZenbeVia.General.ShowMessageBox("¡²\u009e¡µ¶«» ¬¤¥Û¤\u009cßÐÔîèý÷ñïðéèæûýýõþóÌö°ûó³ÿýýÿõöçýöÀÆÈÈÏܵñ÷õ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            return false;
                        }
                    }
                }
                // Rows from FirstFreeRow onward must be blank in this column. The message shows
                // FirstFreeRow+1: for example, FirstFreeRow 3 shows 4.
                for (int i = FirstFreeRow; i < dgvItems.Rows.Count; i++)
                {
                    if (dgvItems.Rows[i].Cells["\u0005\u0006\u0004\u0019\u0005\u0011\r\u0004\u0003á¶¸º¼¾¸áåçéëçõîæëü²þûÿ"].FormattedValue.ToString() != "")
                    {
                        ZenbeVia.General.ShowMessageBox("Úñàã        qòä\u0006\u0004æéí¶üï³íïóë·Ãººðû±ôð×Çµñ¬ÿø¿èî" + (FirstFreeRow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return false;
                    }
                }
                try
                {
                    for (int i = 0; i < FirstFreeRow; i++)
                    {
                        // The cap applies only when it is set above zero. For example, with a cap
                        // of 1000, a value of 1500 in the first row shows row number 1 and the
                        // cap, then returns false.
                        if (ZenbeVia.Settings.MainSettings.Maximum_Allowed_LineItem_Amount > 0)
                        {
                            if (ZenbeVia.General.Val(dgvItems.Rows[i].Cells["¥¦¤¢ÐÅÅÌ˶ÆÇÄÅáãåçååíêûßÏåë¥Óý¬¤°øææ"].Value.ToString()) > ZenbeVia.Settings.MainSettings.Maximum_Allowed_LineItem_Amount)
                            {
                                ZenbeVia.General.ShowMessageBox("ë\n\r\n,\u001152\"6;SXçùû̧ã²ö°ÇÀÂÅÁÒÇÅÍßÈÔÆÏÒÊØÑÇÛÒÙ¸¡°¡¨§¯¬²÷ÿÒ§¨¿ÑÒÓÇÅÕØÁÍÖÏÒÊØÑÇÛÒÙ¸¡°¡²½²¢¸ÃÊÈÁ£Å\u008e" + (i + 1).ToString() + "" + ZenbeVia.Settings.MainSettings.Maximum_Allowed_LineItem_Amount.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                return false;
                            }
                        }
                    }
                }
                catch (Exception Ex)
                {

                }
                // Reached only after every earlier check has passed or been accepted.
                return true;
            }

        }
    }
}
