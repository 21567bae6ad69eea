/*
 * Gives a small dialog two jobs: opening a punch summary for a chosen date range, and importing
 * one month of punches into per-day records. The public fields seed the range pickers on Load, and
 * the Show button hands the picked dates and BranchID to the summary form before closing this
 * dialog. Import looks up a per-branch configuration value and uses it with the chosen month and
 * year to query the punches. It then walks the rows, pairing an earlier punch with a later one by
 * the same account, and buffers these spans per account and day. Each buffer is saved through one
 * of four stored-procedure calls, chosen by how many timestamps it holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.HR.GridViewReports
{
    using General = ZenbeVia.General;
    public partial class frmPunchReportDialog : ZenbeVia.Windows.Forms.Form
    {
        #region Form Members
        public long EmpID;
        /// <summary>
        /// Passed to the summary form by the Show button. The import always uses General.BRANCHID
        /// directly, so changing this field does not change which branch is imported.
        /// </summary>
        public long BranchID;
        /// <summary>
        /// Copied into the From picker when the form loads. A caller must set it after construction
        /// and before the form is first shown for it to take effect; later changes are not picked
        /// up.
        /// </summary>
        public DateTime FromDate;
        /// <summary>
        /// Same rule as FromDate, for the To picker. It holds the current day as of construction
        /// unless a caller replaces it.
        /// </summary>
        public DateTime ToDate;
        #endregion

        #region Constructor, Destructor
        public frmPunchReportDialog()
        {
            InitializeComponent();
            // Defaults are -1 for the employee, the current global branch, and a range from the
            // start of the current financial period up to today.
            EmpID = -1;
            BranchID = General.BRANCHID;
            FromDate = General.FINANCIALPERIODFROM;
            ToDate = DateTime.Today;
        }
        #endregion

        #region Form Events
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPunchReportDialog_Load(object sender, EventArgs e)
        {
            // Load runs after a caller has had its chance to set FromDate and ToDate on the new
            // instance, which is why the pickers are filled here and not in the constructor.
            dtpFromDate.Value = FromDate;
            dtpToDate.Value = ToDate;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The summary form gets the picker values, not the FromDate and ToDate fields, so
            // whatever the user changed in the pickers is what it receives.
            frmPunchDetailsSummary frm = new frmPunchDetailsSummary();
            frm.FromDate = dtpFromDate.Value;
            frm.ToDate = dtpToDate.Value;
            // Passes this dialog's BranchID, which is the global branch unless a caller replaced
            // it.
            frm.BranchID = this.BranchID;
            // Show is modeless and no owner is given, so closing this dialog on the next step does
            // not close the summary form.
            frm.Show();
            this.Close();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            dtpImportDate.Visible = false;
            btnDBConfigure.Visible = false;
            // An exception that no inner handler catches lands in the outer catch. That catch
            // reports it and abandons the remaining rows and the completion message.
            try
            {
                // strMachinePunch buffers the earlier and later times of each accepted pair for
                // one account and day. strDbPunchTime and strPunchTime hold the raw text of the
                // two punches being compared.
                string strMachinePunch = "", strDbPunchTime = "", strPunchTime = "";
                DateTime DbPunchTime, PunchTime;
                // dtWrkoutClosePeriod and strACNoTemp name the day and account the buffer belongs
                // to. Their starting values never reach a save call with pairs in it, because both
                // are overwritten before isAlteration can become true.
                DateTime dtWrkoutClosePeriod = DateTime.Today;
                string strDBACNo, strPunchACNo;
                string strACNoTemp = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600538406);
                // dblWorkedTime sums the minutes of every buffered pair, and isAlteration marks
                // that the buffer holds at least one pair. strSaveError keeps only the most recent
                // save failure, each new one overwriting the last.
                double dblWorkedTime = 0;
                bool isAlteration = false;
                string strSaveError = "";

                DataSet objDataSetPunch = new DataSet();
                DataSet objDataCompanyHeader = new DataSet();
                // FinYearID stays 0 for the whole import and is passed as 0 to every save call.
                long FinYearID = 0;

                // Month and year are sent as unpadded numbers, so month three becomes the text 3,
                // not 03.
                DateTime ImportDate = dtpImportDate.Value;
                string strMonth = ImportDate.Month.ToString();
                string strYear = ImportDate.Year.ToString();

                Object[,] arrPunch = {
                            {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242320991), General.BRANCHID}
                        };
                // Looks up settings for the current global branch. Only the first row of the first
                // table is read.
                objDataCompanyHeader = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(513238856 + -1274386562 ^ -760600856), arrPunch);
                string DBConfiguration = "";
                // If no row comes back, DBConfiguration stays empty and is still spliced into the
                // query below. A database null in the column also becomes empty text through
                // ToString.
                if (objDataCompanyHeader.Tables[0].Rows.Count > 0) { DBConfiguration = objDataCompanyHeader.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1709083504)].ToString(); }

                // The query text is built by concatenating fixed fragments with DBConfiguration,
                // the month number and the year number, in that order. The first table of the
                // result is the punch list that the rest of the method walks by index.
                objDataSetPunch = DB.ExecuteQuery(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1326206921 + -619857602 ^ 705814895) + DBConfiguration + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769945671) + strMonth + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670877538) + strYear + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603091838));
                FinYearID = 0;

                // With no punch rows, nothing below runs, including the branch, month and year
                // procedure. The method goes straight to the completion message.
                if (objDataSetPunch.Tables[0].Rows.Count > 0)
                {
                    Object[,] arrPunch1 = {
                            {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348829518), General.BRANCHID},
                            {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(-1667425760) ^ 1667828990), strMonth},
                            {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1016583541) ^ -1016872027), strYear}
                        };
                    // Runs once, before any pair is saved, with the branch, month and year. Its
                    // returned data set is discarded.
                    DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -401093145), arrPunch1);

                    progressBar1.Visible = true;
                    lblCount.Visible = true;
                    lblProgress.Visible = true;
                    progressBar1.Minimum = 1;
                    // For example, 120 rows give a range of 1 to 120 with one step per PerformStep
                    // call. PerformStep is called in both loops and WinForms stops the value at
                    // Maximum, so the bar can fill before the last row.
                    progressBar1.Maximum = objDataSetPunch.Tables[0].Rows.Count;
                    progressBar1.Value = 1;
                    progressBar1.Step = 1;
                    // Both values are recomputed for each comparison from the outer row's time.
                    DateTime dtStartOfDay;
                    DateTime dtEndOfNightShift;


                    // i is also advanced from inside the loop. When a pair is accepted, i is set
                    // to the later row's index, so the for-increment resumes one row past it.
                    for (int i = 0; i < objDataSetPunch.Tables[0].Rows.Count; i++)
                    {
                        progressBar1.PerformStep();
                        lblCount.Text = Convert.ToString(i + 1);
                        // Two values are read from the outer row: one converted to DateTime for
                        // the window test, and one kept as text for the span. A value that will
                        // not convert throws to the outer catch and ends the import.
                        DbPunchTime = Convert.ToDateTime(objDataSetPunch.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031264167)].ToString());
                        // Accounts are matched below with string equality, which is exact and
                        // case-sensitive.
                        strDBACNo = objDataSetPunch.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 855332069)].ToString();
                        strDbPunchTime = objDataSetPunch.Tables[0].Rows[i][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 419328157)].ToString();
                        // Scans forward for the first later row by the same account that lies in
                        // the window and is more than five minutes from the outer punch.
                        for (int j = i + 1; j < objDataSetPunch.Tables[0].Rows.Count; j++)
                        {
                            // The inner loop steps the bar as well, once per comparison.
                            progressBar1.PerformStep();
                            lblCount.Text = Convert.ToString(j);
                            // Time and account of the candidate row, read the same way as the
                            // outer row's.
                            PunchTime = Convert.ToDateTime(objDataSetPunch.Tables[0].Rows[j][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769946023)].ToString());
                            strPunchACNo = objDataSetPunch.Tables[0].Rows[j][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242019777)].ToString();
                            // Midnight at the start of the outer punch's day.
                            dtStartOfDay = DbPunchTime.Date;
                            // The cutoff is 29 hours after that midnight, which is 05:00 the next
                            // morning, so a span can end after midnight.
                            dtEndOfNightShift = dtStartOfDay.AddHours(29);

                            // A row is in the window if it falls on the outer punch's calendar
                            // day, or lies between the outer punch and the 05:00 cutoff. Example:
                            // for an outer punch at 22:00, a row at 04:30 the next day is inside,
                            // while 05:30 the next day fails both tests and takes the else branch.
                            // A same-day row earlier than the outer punch also passes the first
                            // test.
                            if (DbPunchTime.Date == PunchTime.Date || (DbPunchTime <= PunchTime && PunchTime <= dtEndOfNightShift))
                            {
                                // Rows from other accounts inside the window are passed over
                                // without ending the scan.
                                if (strDBACNo == strPunchACNo)
                                {
                                    //Start
                                    if (isAlteration == true && (dtWrkoutClosePeriod.Date != DbPunchTime.Date || strACNoTemp != strDBACNo))
                                    {
                                        // Entered only when a buffer is pending and the day or
                                        // account differs from the one it was built for. The old
                                        // buffer is saved before the new punch is looked at, so
                                        // pairs from different accounts or days are not mixed in
                                        // one save.
                                        string[] arrWorkedTime = strMachinePunch.Split(',');
                                        try
                                        {
                                            // The branch depends on how many comma-split pieces
                                            // the buffer yields. More than 8 pieces send pieces 0
                                            // to 7, more than 6 send 0 to 5, more than 4 send 0 to
                                            // 3, and more than 2 send 0 and 1. Each call also
                                            // sends the day, account, total minutes and FinYearID.
                                            // Two or fewer pieces write nothing, and an empty
                                            // buffer splits into one piece.
                                            if (arrWorkedTime.Length > 8)
                                            {
                                                // Every piece is parsed with Convert.ToDateTime, so
                                                // a piece that is not a date throws and is recorded
                                                // as the save error. Pieces past index 7 are not
                                                // sent in any branch.
                                                Object[,] arrUpdateEmpWorkSchedule = {
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(604916215 - 1413454190 ^ -808534421), General.BRANCHID},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191511510), strACNoTemp},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603585588), dtWrkoutClosePeriod.Date},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 250208240), Convert.ToDateTime(arrWorkedTime[0])},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383204154), Convert.ToDateTime(arrWorkedTime[1])},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1917936044), Convert.ToDateTime(arrWorkedTime[2])},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514346714), Convert.ToDateTime(arrWorkedTime[3])},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213901040), Convert.ToDateTime(arrWorkedTime[4])},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 845017000), Convert.ToDateTime(arrWorkedTime[5])},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -870055286), Convert.ToDateTime(arrWorkedTime[6])},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 916688464), Convert.ToDateTime(arrWorkedTime[7])},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103796319), dblWorkedTime},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838725003), FinYearID}
                                            };
                                                DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769945921), arrUpdateEmpWorkSchedule);
                                            }
                                            else if (arrWorkedTime.Length > 6)
                                            {
                                                Object[,] arrUpdateEmpWorkSchedule = {
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417512428), General.BRANCHID},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111438870), strACNoTemp},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418774543), dtWrkoutClosePeriod.Date},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424543275), Convert.ToDateTime(arrWorkedTime[0])},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 422071312), Convert.ToDateTime(arrWorkedTime[1])},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213901010), Convert.ToDateTime(arrWorkedTime[2])},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(952653700) ^ -952364446), Convert.ToDateTime(arrWorkedTime[3])},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(493489197 - 1843547559 ^ -1349778254), Convert.ToDateTime(arrWorkedTime[4])},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(-1667425760) ^ 1667850152), Convert.ToDateTime(arrWorkedTime[5])},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1781411951), dblWorkedTime},
                                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 100604959), FinYearID}
                                            };
                                                DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 80416215), arrUpdateEmpWorkSchedule);
                                            }
                                            else if (arrWorkedTime.Length > 4)
                                            {
                                                Object[,] arrUpdateEmpWorkSchedule = {
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954573965), General.BRANCHID},
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1993958352 - 1906237759 ^ 87766757), strACNoTemp},
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242315077), dtWrkoutClosePeriod.Date},
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031243565), Convert.ToDateTime(arrWorkedTime[0])},
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692827672), Convert.ToDateTime(arrWorkedTime[1])},
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(513238856 + -1274386562 ^ -760580916), Convert.ToDateTime(arrWorkedTime[2])},
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1478748658), Convert.ToDateTime(arrWorkedTime[3])},
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1032776971) ^ -1032148867), dblWorkedTime},
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(513238856 + -1274386562 ^ -760581008), FinYearID}
                                            };
                                                DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509631659), arrUpdateEmpWorkSchedule);
                                            }
                                            else if (arrWorkedTime.Length > 2)
                                            {
                                                Object[,] arrUpdateEmpWorkSchedule ={
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79751865), General.BRANCHID},
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869397344), strACNoTemp},
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387296284), dtWrkoutClosePeriod.Date},
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -190854722), Convert.ToDateTime(arrWorkedTime[0])},
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358373688), Convert.ToDateTime(arrWorkedTime[1])},
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 916688554), dblWorkedTime},
                                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 916688532), FinYearID}
                                            };
                                                DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -57761070), arrUpdateEmpWorkSchedule);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Only the message is kept. The buffer is still
                                            // cleared below, so that day's pairs are not retried
                                            // and the import moves on.
                                            strSaveError = ex.Message;
                                        }
                                        // All three are reset after every flush attempt, whether
                                        // or not it succeeded, so the next account and day start
                                        // from an empty buffer.
                                        strMachinePunch = "";
                                        dblWorkedTime = 0;
                                        isAlteration = false;
                                    }

                                    // From here the buffer belongs to the outer punch's day and
                                    // account, even if no pair gets added below.
                                    dtWrkoutClosePeriod = DbPunchTime.Date;
                                    strACNoTemp = strDBACNo;
                                    // The later punch's text comes from row j. DateTime.Parse on
                                    // either text sits outside the try that follows, so a parse
                                    // failure here reaches the outer catch.
                                    strPunchTime = objDataSetPunch.Tables[0].Rows[j][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1672068166)) ^ -1671583024)].ToString();
                                    TimeSpan tSpan = DateTime.Parse(strPunchTime).Subtract(DateTime.Parse(strDbPunchTime));
                                    try
                                    {
                                        // Pairs five minutes apart or less are passed over, and
                                        // the scan keeps looking for a later row. Example: 08:00
                                        // against 08:03 gives 3 minutes and is passed over, while
                                        // 08:00 against 17:00 gives 540 minutes, so that pair is
                                        // buffered and 540 is added to the total.
                                        if (tSpan.TotalMinutes > 5)
                                        {
                                            // Appends the earlier time and then the later time,
                                            // each followed by a fixed string, using the current
                                            // culture's default DateTime text. A conversion
                                            // failure here is caught and ignored, so the pair is
                                            // not buffered and the scan continues.
                                            strMachinePunch = strMachinePunch + Convert.ToDateTime(strDbPunchTime).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479042998) + Convert.ToDateTime(strPunchTime).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769268887);
                                            isAlteration = true;
                                            dblWorkedTime += tSpan.TotalMinutes;
                                            // Setting i to j and breaking makes the outer loop
                                            // resume at j + 1, so the later punch is used up by
                                            // this pair and does not start the next one. Example:
                                            // rows 0 and 1 pair up, and the next outer pass starts
                                            // at row 2.
                                            i = j;
                                            break;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    //End
                                }
                            }
                            else
                            {
                                // Reached at the first row outside the window, whatever its
                                // account. The buffer is flushed even when isAlteration is false,
                                // which writes nothing if it is empty.
                                string[] arrWorkedTime = strMachinePunch.Split(',');
                                try
                                {
                                    if (arrWorkedTime.Length > 8)
                                    {
                                        Object[,] arrUpdateEmpWorkSchedule = {
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1016583541) ^ -1016585111), General.BRANCHID},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192421275), strACNoTemp},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710719959), dtWrkoutClosePeriod.Date},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1054659549), Convert.ToDateTime(arrWorkedTime[0])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-96740235 + 902581806 ^ 805540695), Convert.ToDateTime(arrWorkedTime[1])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1609426823) ^ -1608932749), Convert.ToDateTime(arrWorkedTime[2])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510743608), Convert.ToDateTime(arrWorkedTime[3])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192025563), Convert.ToDateTime(arrWorkedTime[4])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(912116824 + 961402393 ^ 1872762937), Convert.ToDateTime(arrWorkedTime[5])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563823071), Convert.ToDateTime(arrWorkedTime[6])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(202634353 ^ 202919427), Convert.ToDateTime(arrWorkedTime[7])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007100119), dblWorkedTime},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 658765443), FinYearID}
                                            };
                                        DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510755754), arrUpdateEmpWorkSchedule);
                                    }
                                    else if (arrWorkedTime.Length > 6)
                                    {
                                        Object[,] arrUpdateEmpWorkSchedule = {
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(383550158 ^ 383552556), General.BRANCHID},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710641243), strACNoTemp},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10465089), dtWrkoutClosePeriod.Date},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052758623), Convert.ToDateTime(arrWorkedTime[0])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(199366083) ^ -199863351), Convert.ToDateTime(arrWorkedTime[1])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308917061), Convert.ToDateTime(arrWorkedTime[2])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747925237), Convert.ToDateTime(arrWorkedTime[3])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(358047161 - -1257956819 ^ 1616509368), Convert.ToDateTime(arrWorkedTime[4])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1917936110), Convert.ToDateTime(arrWorkedTime[5])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1478748516), dblWorkedTime},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1326206921 + -619857602 ^ 705803185), FinYearID}
                                            };
                                        DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -809150203), arrUpdateEmpWorkSchedule);
                                    }
                                    else if (arrWorkedTime.Length > 4)
                                    {
                                        Object[,] arrUpdateEmpWorkSchedule = {
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1279626279), General.BRANCHID},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838329161), strACNoTemp},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371881137), dtWrkoutClosePeriod.Date},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517723040), Convert.ToDateTime(arrWorkedTime[0])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22648461), Convert.ToDateTime(arrWorkedTime[1])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1955989706), Convert.ToDateTime(arrWorkedTime[2])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347989747), Convert.ToDateTime(arrWorkedTime[3])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 916688554), dblWorkedTime},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1372513279), FinYearID}
                                            };
                                        DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1419891704), arrUpdateEmpWorkSchedule);
                                    }
                                    else if (arrWorkedTime.Length > 2)
                                    {
                                        Object[,] arrUpdateEmpWorkSchedule = {
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769266223), General.BRANCHID},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 418655619), strACNoTemp},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516951432), dtWrkoutClosePeriod.Date},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-27657778 + -558395309 ^ -585485375), Convert.ToDateTime(arrWorkedTime[0])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(350793345 - -527576921 ^ 877749294), Convert.ToDateTime(arrWorkedTime[1])},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782684598), dblWorkedTime},
                                                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1101388757 + -792891739 ^ -1893980058), FinYearID}
                                            };
                                        DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1551943217), arrUpdateEmpWorkSchedule);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    strSaveError = ex.Message;
                                }
                                strMachinePunch = "";
                                dblWorkedTime = 0;
                                isAlteration = false;
                                // Ends the scan for this outer row. The outer loop then moves to i
                                // + 1, not past j, so row j is compared again later.
                                break;
                            }
                        }
                    }
                    // After the last row, any pending buffer is flushed here. Without this step
                    // the final pairs, which no later day or account change would trigger, would
                    // never reach a save call.
                    try
                    {
                        string[] arrWorkedTime = strMachinePunch.Split(',');
                        try
                        {
                            // Same four-way size choice as the flushes inside the loop, applied to
                            // whatever the buffer holds at the end.
                            if (arrWorkedTime.Length > 8)
                            {
                                Object[,] arrUpdateEmpWorkSchedule = {
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1759475), General.BRANCHID},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048349424), strACNoTemp},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(350793345 - -527576921 ^ 878361122), dtWrkoutClosePeriod.Date},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580315351), Convert.ToDateTime(arrWorkedTime[0])},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193350341), Convert.ToDateTime(arrWorkedTime[1])},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-232493870 - 168314871 ^ -401105199), Convert.ToDateTime(arrWorkedTime[2])},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 664533107), Convert.ToDateTime(arrWorkedTime[3])},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-30113691 << 2 ^ -119948384), Convert.ToDateTime(arrWorkedTime[4])},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1885528846 ^ -859391450 ^ -1129323680), Convert.ToDateTime(arrWorkedTime[5])},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 658765419), Convert.ToDateTime(arrWorkedTime[6])},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 855312363), Convert.ToDateTime(arrWorkedTime[7])},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -190854442), dblWorkedTime},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417927104), FinYearID}
                                };
                                DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510755754), arrUpdateEmpWorkSchedule);
                            }
                            else if (arrWorkedTime.Length > 6)
                            {
                                Object[,] arrUpdateEmpWorkSchedule = {
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659047127), General.BRANCHID},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378668347), strACNoTemp},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-455190427 - 377902438 ^ -833067769), dtWrkoutClosePeriod.Date},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814151369), Convert.ToDateTime(arrWorkedTime[0])},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -398087862), Convert.ToDateTime(arrWorkedTime[1])},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261261306), Convert.ToDateTime(arrWorkedTime[2])},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949834156), Convert.ToDateTime(arrWorkedTime[3])},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880950810), Convert.ToDateTime(arrWorkedTime[4])},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 658765437), Convert.ToDateTime(arrWorkedTime[5])},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1766477426 - -238587437 ^ 2005493271), dblWorkedTime},
                                    {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1601038468), FinYearID}
                                };
                                DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1755763566), arrUpdateEmpWorkSchedule);
                            }
                            else if (arrWorkedTime.Length > 4)
                            {
                                Object[,] arrUpdateEmpWorkSchedule = {
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1054303455), General.BRANCHID},
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1366586573 ^ 1366671545), strACNoTemp},
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1032776971) ^ -1032751859), dtWrkoutClosePeriod.Date},
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-563389756 + -172089044 ^ -735919600), Convert.ToDateTime(arrWorkedTime[0])},
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880951770), Convert.ToDateTime(arrWorkedTime[1])},
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 845017066), Convert.ToDateTime(arrWorkedTime[2])},
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91798708), Convert.ToDateTime(arrWorkedTime[3])},
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(513238856 + -1274386562 ^ -760581042), dblWorkedTime},
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1280194675), FinYearID}
                                    };
                                DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1781425003), arrUpdateEmpWorkSchedule);
                            }
                            else if (arrWorkedTime.Length > 2)
                            {
                                Object[,] arrUpdateEmpWorkSchedule ={
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193184919), General.BRANCHID},
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261654920), strACNoTemp},
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242315077), dtWrkoutClosePeriod.Date},
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213900604), Convert.ToDateTime(arrWorkedTime[0])},
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227790800), Convert.ToDateTime(arrWorkedTime[1])},
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600663248), dblWorkedTime},
                                        {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 8380108), FinYearID}
                                    };
                                DB.ExecuteNonQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -272590091), arrUpdateEmpWorkSchedule);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure here replaces any earlier save error, so only this message
                            // is shown at the end.
                            strSaveError = ex.Message;
                        }
                        strMachinePunch = "";
                        dblWorkedTime = 0;
                        isAlteration = false;
                    }
                    catch (Exception)
                    {
                    }
                }

                // Shown whenever the import finishes without an exception, including when the
                // month had no punches. If some days failed to save, their error is shown instead.
                if (strSaveError != "")
                    MessageBox.Show(strSaveError);
                else
                    General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254342840), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600139976), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {
                // A failure here skips the completion message, so the user sees only the exception
                // text.
                MessageBox.Show(ex.Message);
            }
            // Runs after both success and a reported error, so the inputs always come back and
            // the progress display is always hidden again.
            dtpImportDate.Visible = true;
            btnDBConfigure.Visible = true;
            progressBar1.Visible = false;
            lblCount.Visible = false;
            lblProgress.Visible = false;
        }
        #endregion

        #region Form Events
        private void btnDBConfigure_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the configuration form closes. The import looks up its
            // configuration value at the start of every click, so anything saved there applies to
            // the next import.
            JalroNia.HR.Masters.frmPunchDBConfigure obj = new JalroNia.HR.Masters.frmPunchDBConfigure();
            obj.ShowDialog();
        }
        #endregion
    }

}
