/*
 * Lets a user open or close a cash shift on a counter. The constructor fills the pickers in
 * InitializeForm and then calls LoadCounterShiftDetails, which reads the selected counter's shift
 * and switches the form into open or close mode through Set_OpenStatus or Set_CloseStatus. Both
 * actions fill the shared objCntShift and call Save. A successful open publishes the new id to
 * ZenbeVia.General.COUNTERSHIFTID, and a successful close shows the closing report and sets it
 * back to 0. CounterShiftID carries the loaded shift id to closing, the closing teller and the
 * report link.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using JalroNia.General.Classes;
using JalroNia.Accounts.GridviewReports;
using System.IO;
using JalroNia.Inventory.Transactions;

namespace JalroNia.General {
    public partial class frmCounterShift : ZenbeVia.Windows.Forms.Form {
        /// <summary>
        /// One CounterShift instance serves both open and close saves, and this form never resets
        /// it, so a property set by an earlier action stays on it unless a later action overwrites
        /// it.
        /// </summary>
        private CounterShift objCntShift = new CounterShift();
        /// <summary>
        /// Id of the shift found by LoadCounterShiftDetails or created by btnOpen_Click. It stays 0
        /// until one is found, and closing, the closing teller and the report all read it.
        /// </summary>
        private long CounterShiftID = 0;
        /// <summary>
        /// btnCloseCounter_Click resets this to false before showing the authorisation dialog,
        /// which is given this form, and reads it after the dialog closes; only true lets closing
        /// go on.
        /// </summary>
        public bool IsAuthorised = false;
        public frmCounterShift() {
            InitializeComponent();
            InitializeForm();
            LoadCounterShiftDetails();
            // Before 05:00 the previous-date option is shown and pre-checked. At 02:30 Hour is 2,
            // so it is checked. At 05:00 Hour is 5, so it is hidden and unchecked, and
            // btnOpen_Click then passes false.
            if (DateTime.Now.Hour < 5) {
                chkOpenWithPreviousDate.Checked = true;
                chkOpenWithPreviousDate.Visible = true;
            }
            else {
                chkOpenWithPreviousDate.Visible = false;
                chkOpenWithPreviousDate.Checked = false;
            }
        }
        /// <summary>
        /// Must run before LoadCounterShiftDetails, because that method reads
        /// cbCounter.SelectedValue, which is set here to the terminal's counter.
        /// </summary>
        private void InitializeForm() {
            cbEmployee.RefreshEmployees();
            cbCounter.RefreshCounter();
            cbCounter.SelectedValue = ZenbeVia.General.COUNTERID;
            // When the add-on is present, the report checkbox is shown and its last saved state is
            // restored from file; otherwise it stays hidden and unchecked, and that false reaches
            // the closing report.
            bool addonInstalled = new Addons().IsAddonInstalled(StringDecoder.Decode(-1426562324 << 4 ^ -1350371070));
            if (addonInstalled) {
                chkTDBasedShiftClosingReport.Visible = true;
                ShowTDBasedShiftReport();
            }
            else {
                chkTDBasedShiftClosingReport.Visible = false;
            }
            // Only the matching user type gets the counter-picker checkbox, the current-shift link
            // and the list of opened shifts, and the form is widened to 730.
            if (ZenbeVia.General.USERTYPECODE == StringDecoder.Decode(1885528846 ^ -859391450 ^ -1130073684)) {
                lnkCurrentShiftReport.Enabled = chkCounter.Enabled = true;
                LoadOpenedShifts();
                this.Width = 730;
            }
        }
        /// <summary>
        /// Open mode: only the Open button works and only opening cash is editable. It also
        /// reselects the terminal's counter, so a counter picked through chkCounter is reset.
        /// </summary>
        private void Set_OpenStatus() {
            btnOpenCounter.Enabled = true;
            btnCloseCounter.Enabled = false;
            txtClosingCash.ReadOnly = true;
            txtOpeningCash.ReadOnly = false;
            cbCounter.SelectedValue = ZenbeVia.General.COUNTERID;
        }
        /// <summary>
        /// Close mode: only the Close button works and only closing cash is editable. The counter
        /// selection is left as it is.
        /// </summary>
        private void Set_CloseStatus() {
            btnCloseCounter.Enabled = true;
            btnOpenCounter.Enabled = false;
            txtClosingCash.ReadOnly = false;
            txtOpeningCash.ReadOnly = true;
        }
        /// <summary>
        /// Binds the grid to all opened shifts and sets the four column widths only when at least
        /// one row came back.
        /// </summary>
        private void LoadOpenedShifts() {
            DataTable dt = new DataTable();
            dt = objCntShift.SelectOpenedShifts();
            dgvOpenedCounter.DataSource = dt;
            if (dt.Rows.Count > 0) {
                dgvOpenedCounter.Columns[StringDecoder.Decode(-1254842356 ^ -1254857626)].Width = 80;
                dgvOpenedCounter.Columns[StringDecoder.Decode(418748919 ^ 418755997)].Width = 70;
                dgvOpenedCounter.Columns[StringDecoder.Decode(~910394460 ^ -910590603)].Width = 60;
                dgvOpenedCounter.Columns[StringDecoder.Decode(-192522735 ^ -192516043)].Width = 80;
            }
        }
        private void LoadCounterShiftDetails() {
            DataTable dt = new DataTable();
            dt = objCntShift.LoadCounterShift(Convert.ToInt32(StringDecoder.Decode(-1672068166 ^ -1672063318) + cbCounter.SelectedValue));
            // A row means this counter has an open shift. When it is the terminal's own counter,
            // its id is published to COUNTERSHIFTID so other screens post against it.
            if (dt.Rows.Count > 0) {
                CounterShiftID = Convert.ToInt64(StringDecoder.Decode(190872784 - 234649681 ^ -43773585) + dt.Rows[0][StringDecoder.Decode(-96740235 + 902581806 ^ 805834629)].ToString());
                if (Convert.ToInt64(cbCounter.SelectedValue) == Convert.ToInt64(ZenbeVia.General.COUNTERID))
                    ZenbeVia.General.COUNTERSHIFTID = CounterShiftID;
                txtOpeningCash.Text = ZenbeVia.General.Val(dt.Rows[0][StringDecoder.Decode(1793992259 << 1 ^ -706975296)].ToString()).ToString();
                cbEmployee.SelectedValue = Convert.ToInt64(StringDecoder.Decode(-1756183266 ^ -1756180466) + dt.Rows[0][StringDecoder.Decode(-1058078017 ^ -1058068523)].ToString());
                // When this field of the shift row is above zero, the employee picker is locked;
                // zero or below leaves it editable.
                if (Convert.ToInt64(StringDecoder.Decode(2108609659 >> 1 ^ 1054310189) + dt.Rows[0][StringDecoder.Decode(-126446096 ^ -126439270)].ToString()) > 0) {
                    cbEmployee.Enabled = false;
                }
                else {
                    cbEmployee.Enabled = true;
                }
                // One status value shows the shift's start date and time and puts the form in
                // close mode; any other value in a returned row leaves it in open mode.
                if (dt.Rows[0][StringDecoder.Decode(~910394460 ^ -910402007)].ToString() == StringDecoder.Decode(-1000773528 ^ -1000780348)) {
                    tlblTime.Text = StringDecoder.Decode(-1000773528 ^ -1000780326);
                    lblStartTime.Text = Convert.ToDateTime(dt.Rows[0][StringDecoder.Decode(-258839518 ^ -258848274)]).ToShortDateString() + StringDecoder.Decode(-1747223275 ^ -1747234209) + Convert.ToDateTime(dt.Rows[0][StringDecoder.Decode(1793992259 << 1 ^ -706975070)]).ToString(StringDecoder.Decode(unchecked(-1844429539 + -1283821419) ^ 1166707594));
                    Set_CloseStatus();
                }
                else {
                    Set_OpenStatus();
                }
            }
            else {
                // With no open shift, the employee picker is freed and the last closed shift's
                // time is shown, or the label is blanked when there is none. The form then goes to
                // open mode.
                tlblTime.Text = StringDecoder.Decode(659049525 ^ 659057273);
                cbEmployee.Enabled = true;
                dt = objCntShift.LoadLastClosedShift();
                if (dt.Rows.Count > 0) {
                    lblStartTime.Text = Convert.ToDateTime(dt.Rows[0][StringDecoder.Decode(854637977 ^ 854629353)]).ToString(StringDecoder.Decode(-1360328099 ^ -1360319387));
                }
                else {
                    lblStartTime.Text = "";
                }
                Set_OpenStatus();
            }
        }
        /// <summary>
        /// Clears both pickers, then puts the counter back to the terminal's own.
        /// </summary>
        private void Clearcontrols() {
            cbEmployee.SelectedIndex = -1;
            cbCounter.SelectedIndex = -1;
            cbCounter.SelectedValue = ZenbeVia.General.COUNTERID;
        }
        private void btnClear_Click(object sender, EventArgs e) {
            Clearcontrols();
        }
        /// <summary>
        /// Asks for confirmation, then needs a counter. It records the system balance next to the
        /// typed cash and saves. A returned id above 0 counts as success; otherwise a message is
        /// shown and the form stays open.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e) {
            DialogResult result = ZenbeVia.General.ShowMessageBox(StringDecoder.Decode(-952653700 ^ -952660234), StringDecoder.Decode(308414799 ^ 308424577), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false);
            if (result != System.Windows.Forms.DialogResult.Yes) return;
            if (cbCounter.Text != "") {
                objCntShift.CounterID = Convert.ToInt64(cbCounter.SelectedValue);
                objCntShift.OpeningCashBySystem = objCntShift.GetCounterBalance();
                objCntShift.OpeningCash = ZenbeVia.General.Val(txtOpeningCash.Text);
                // A typed amount of 0 asks a second time, and No abandons before anything is
                // saved.
                if (objCntShift.OpeningCash == 0) {
                    if (ZenbeVia.General.ShowMessageBox(StringDecoder.Decode(-96740235 + 902581806 ^ 805833803), StringDecoder.Decode(-563389756 + -172089044 ^ -735486798), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No) {
                        return;
                    }
                }
                objCntShift.isOpenCounter = true;
                objCntShift.Remarks = txtRemarks.Text;
                objCntShift.EmployeeID = Convert.ToInt64(StringDecoder.Decode(-199366083 ^ -199360723) + cbEmployee.SelectedValue);
                objCntShift.IsOpenOnPreviousDate = chkOpenWithPreviousDate.Checked;
                CounterShiftID = objCntShift.Save();
                if (CounterShiftID > 0) {
                    ZenbeVia.General.COUNTERSHIFTID = CounterShiftID;
                    // SoftwareDate becomes today's date; the previous-date choice only travels to
                    // Save through IsOpenOnPreviousDate.
                    ZenbeVia.General.SoftwareDate = DateTime.Today.Date;
                    Set_CloseStatus();
                    Close();
                    return;
                }
                else
                    ZenbeVia.General.ShowMessageBox(StringDecoder.Decode(-1784514076 >> 4 ^ -111542074), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
                ZenbeVia.General.ShowMessageBox(StringDecoder.Decode(-987591182 ^ -987583914), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            return;
        }
        /// <summary>
        /// When the setting is on, users of any type other than the two listed must pass the
        /// authorisation dialog first. Returning early there, or at the zero-cash prompt, keeps the
        /// form open.
        /// </summary>
        private void btnCloseCounter_Click(object sender, EventArgs e) {
            if (ZenbeVia.Settings.AccountsSettings.EnableAuthorizationforShiftClose) {
                if (ZenbeVia.General.USERTYPECODE != StringDecoder.Decode(-1514709704 ^ -1514703428) && ZenbeVia.General.USERTYPECODE != StringDecoder.Decode(2037100583 ^ 726059880 ^ 1378702275)) {
                    IsAuthorised = false;
                    String counterShiftAuthKey = StringDecoder.Decode(-417510666 ^ -417504670);
                    PelneTo.frmAuthorisations authFrm = new PelneTo.frmAuthorisations(this, counterShiftAuthKey, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166706002));
                    authFrm.ShowDialog();
                    if (IsAuthorised == false) return;
                }
            }
            DialogResult dResult = MessageBox.Show(StringDecoder.Decode(unchecked(736677858 + 1999655556) ^ -1558639770), StringDecoder.Decode(383550158 ^ 383558656), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dResult == System.Windows.Forms.DialogResult.Yes) {
                objCntShift.CounterShiftID = CounterShiftID;
                objCntShift.CounterID = Convert.ToInt64(cbCounter.SelectedValue);
                objCntShift.ClosingCashBySystem = objCntShift.GetCounterBalance();
                objCntShift.ClosingCash = ZenbeVia.General.Val(txtClosingCash.Text);
                objCntShift.Remarks = txtRemarks.Text;
                if (objCntShift.ClosingCash == 0) {
                    if (ZenbeVia.General.ShowMessageBox(StringDecoder.Decode(1366586573 ^ 1366577701), StringDecoder.Decode(-97206266 << 6 ^ -1926224190), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No) {
                        return;
                    }
                }
                // The id is copied before Save and handed to the closing report.
                long TempCounterShiftID = CounterShiftID;
                objCntShift.isOpenCounter = false;
                objCntShift.EmployeeID = Convert.ToInt64(StringDecoder.Decode(~-1956491969 ^ 1956489168) + cbEmployee.SelectedValue);
                objCntShift.IsAccSettled = true;
                if (objCntShift.Save() > 0) {
                    frmCounterShiftClosingReport objfrm = new frmCounterShiftClosingReport(TempCounterShiftID, true, chkTDBasedShiftClosingReport.Checked, StringDecoder.Decode(~1833125638 ^ -1833128471), StringDecoder.Decode(59820040 ^ 59825432));
                    objfrm.Show();
                    // After a successful close, no shift is published until another is opened.
                    ZenbeVia.General.COUNTERSHIFTID = 0;
                    Set_OpenStatus();
                }
                else ZenbeVia.General.ShowMessageBox(StringDecoder.Decode(1689007410 ^ 1689001108), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            // Reached after No at the confirmation, after a successful save and after a failed
            // save, so the form closes in all three cases.
            Close();
        }
        /// <summary>
        /// Shows the report for the currently loaded CounterShiftID, which is 0 when no open shift
        /// was found.
        /// </summary>
        private void ShowShiftReport() {
            frmCounterShiftClosingReport objfrm = new frmCounterShiftClosingReport(CounterShiftID, true, chkTDBasedShiftClosingReport.Checked, StringDecoder.Decode(-1600541238 ^ -1600538406), StringDecoder.Decode(1800436463 ^ 1800433663));
            objfrm.Show();
        }
        private void btnContinue_Click(object sender, EventArgs e) {
            Close();
        }
        private void btnOPTeller_Click(object sender, EventArgs e) {
            // The teller gets the opening-cash box by ref. The closing teller below also gets the
            // counter and the loaded shift id.
            frmCashTeller objCashTeller = new frmCashTeller(ref this.txtOpeningCash);
            objCashTeller.Show();
        }
        private void btnCLTeller_Click(object sender, EventArgs e) {
            frmCashTeller objCashTeller = new frmCashTeller(ref this.txtClosingCash, Convert.ToInt32(StringDecoder.Decode(-514144322 ^ -514141522) + cbCounter.SelectedValue), this.CounterShiftID);
            objCashTeller.Show();
        }
        private void button1_Click(object sender, EventArgs e) {
            // Opens the cash drawer without touching any shift state.
            new ZenbeVia.CashDrawer().OpenCashDrawer();
        }
        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e) {
        }
        /// <summary>
        /// chkCounter gates the counter picker. After choosing a counter, btnShowCounterDetails
        /// reloads its shift through LoadCounterShiftDetails.
        /// </summary>
        private void chkCounter_CheckedChanged(object sender, EventArgs e) {
            cbCounter.Enabled = chkCounter.Checked;
        }
        private void button2_Click(object sender, EventArgs e) {
            LoadCounterShiftDetails();
        }
        private void btnRefresh_Click(object sender, EventArgs e) {
            LoadOpenedShifts();
        }
        private void CurrentShiftReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        }
        private void lnkCurrentShiftReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            ShowShiftReport();
        }
        /// <summary>
        /// Saves the checkbox state to a file as the text "True" or "False", and any error is
        /// ignored. Restoring the state in ShowTDBasedShiftReport also fires this handler when the
        /// value changes, which writes the same value back.
        /// </summary>
        private void chkTDBasedShiftClosingReport_CheckedChanged(object sender, EventArgs e) {
            try {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(StringDecoder.Decode(122046380 >> 4 ^ 8010714));
                sw.WriteLine(chkTDBasedShiftClosingReport.Checked.ToString());
                sw.Close();
            }
            catch (Exception) {
            }
        }
        /// <summary>
        /// Reads the first line of the file and parses it with Convert.ToBoolean. A missing file or
        /// a line that won't parse leaves the checkbox unchanged, which is unchecked when the form
        /// starts.
        /// </summary>
        private void ShowTDBasedShiftReport() {
            try {
                string temp = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(StringDecoder.Decode(-1600541238 ^ -1600654742));
                temp = sr.ReadLine();
                sr.Close();
                chkTDBasedShiftClosingReport.Checked = Convert.ToBoolean(temp);
            }
            catch (Exception) {
            }
        }
    }
}
