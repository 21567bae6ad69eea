/*
 * Builds a grid report of employees with documents that expire within 90 days of today, or have
 * already expired. On form load, GetTransactionReport calls the HR_USP_DOCEXPIRYRPT stored
 * procedure for the current branch and checks ten date columns on each employee row. It copies
 * each matching employee, with only the matching dates, into a new table and counts the matches
 * per document type in the public counter fields. FormatReports then binds that table to dgvReport
 * and hides every date column whose counter stayed zero, so it depends on GetTransactionReport
 * having run first. Double-clicking a grid row opens frmEmpDocuments for that row's employee.
 */
using ZenbeVia;
using JalroNia.HR.Masters;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.HR.GridViewReports
{
    using General = ZenbeVia.General;
    public partial class frmDocExpiryRptView : ZenbeVia.Windows.Forms.ReportForm
    {
        public string DocumentName = "";
        /// <summary>
        /// Per-type match counters. GetTransactionReport fills them and FormatReports reads them to
        /// decide column visibility. They start at zero and nothing shown resets them, so a second
        /// report run on the same instance would add to the earlier counts.
        /// </summary>
        public int Passport = 0, Residence = 0, Visa = 0, Licence = 0, Insurance = 0, Insurance2 = 0, Medical = 0, Contract = 0, VacationIssue = 0, VacationExp = 0;
        public frmDocExpiryRptView()
        {

            // Runs the designer setup, which sets the form's Name and wires Load to
            // frmDocExpiryRptView_Load, where the report is actually built.
            InitializeComponent();

            // this.Name is only assigned inside InitializeComponent, so this call has to stay
            // after it to receive the form's real name.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            ReportCode = "1022";
            dgvReport.ControlCode = "frmDocExpiryRptView";
            dgvReport.GridViewCode = "frmDocExpiryRptView-dgvReport";

            lblReportTitle.Text = "Documents Expiry Report";
            // The form opens as a child of General.objFrmMain, while the double-click handler
            // below parents its form to GeneralClass.frmMdi instead.
            this.MdiParent = General.objFrmMain;
            // The double-click handler is attached here in code rather than in the designer file.
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
        }
        private void GenerateReport()
        {
            // The empty DataSet created here is replaced at once by the result of
            // GetTransactionReport. The order of the two calls matters, because the counters read
            // by FormatReports are only set while the table is being built.
            DataSet dsolddt = new DataSet();
            dsolddt = GetTransactionReport();
            FormatReports(dsolddt);
        }
        /// <summary>
        /// Returns a DataSet holding one filtered table, or a DataSet with no tables when the
        /// procedure returns no rows. Each source row is checked for ten dates, one after another,
        /// and the counters and the output table are updated along the way.
        /// </summary>
        private DataSet GetTransactionReport()
        {
            DataSet ds = new DataSet();
            DataSet dsnew = new DataSet();
            // Parameters go to DB.ExecuteQuery_SP as name/value pairs in a two-dimensional array.
            // The only pair here is @BRANCHID with the current General.BRANCHID.
            object[,] ObjPara = new object[,] { { "@BRANCHID", General.BRANCHID } };

            ds = DB.ExecuteQuery_SP("HR_USP_DOCEXPIRYRPT", ObjPara);
            // j is the index of the output row being filled. cntcol counts how many of the ten
            // dates matched for the current source row, and it decides whether a fresh output row
            // is opened.
            int j = 0;
            int cntcol = 0;
            // When the first result table is empty, no table is built and dsnew is returned with
            // no tables.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Columns added without a type hold strings, so every date is kept as the text
                // that came from the procedure, not as a DateTime.
                DataTable dt = new DataTable();
                dt.Columns.Add("EMPID");
                dt.Columns.Add("FULLNAME");
                dt.Columns.Add("PASSPORT_EXP");
                dt.Columns.Add("RESIDENCE_EXP");
                dt.Columns.Add("VISA_EXP");
                dt.Columns.Add("DRIVERLICENCE_EXP");
                dt.Columns.Add("INSURANCECARD_EXP");
                dt.Columns.Add("INSURANCECARD2_EXP");
                dt.Columns.Add("MEDICALCARD_EXP");
                dt.Columns.Add("CONTRACT_EXP");
                dt.Columns.Add("VACATION_ISSUES");
                dt.Columns.Add("VACATION_EXP");

                // A blank row is added up front so that dt.Rows[j] exists before the first match
                // is written. Because a new blank row is added after every matched employee, the
                // finished table always ends with one empty row.
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each date is split on '/', and the third part is treated as the year. The
                    // date text is expected to have at least three slash-separated parts.
                    string[] strarr = ds.Tables[0].Rows[i]["PASSPORT_EXP"].ToString().Split('/');
                    // Prefixing "0" makes an empty third part parse as 0, so a date with a blank
                    // year is skipped. A year of 2030 becomes "02030", which still parses as 2030.
                    if (Convert.ToInt64("0" + strarr[2]) > 0)
                    {
                        // A year above 1600 is taken as Gregorian and parsed directly. A year of
                        // 1600 or below is first passed through
                        // General.Convert_From_Hijri_To_Gregorian.
                        if (Convert.ToInt64(strarr[2]) > 1600)//Gregorian Year
                        {
                            // The test has no lower bound, so already expired dates are also
                            // listed. A date 10 days in the past or exactly 90 days ahead is
                            // included, while one 91 days ahead is skipped. Convert.ToDateTime
                            // parses the text with the current culture.
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["PASSPORT_EXP"].ToString()).Date <= System.DateTime.Today.AddDays(90))
                            {
                                // The counter records that at least one passport date will show,
                                // which keeps its column visible in FormatReports.
                                Passport++;
                                cntcol++;
                                // EMPID and FULLNAME are rewritten by every matching date of the
                                // same source row. Because the values are the same each time, the
                                // row ends up holding one employee's data.
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                // The original date text is copied, not the converted date, so
                                // years of 1600 or below appear in their source form.
                                dt.Rows[j]["PASSPORT_EXP"] = ds.Tables[0].Rows[i]["PASSPORT_EXP"].ToString();
                            }
                        }
                        else
                        {
                            // The same 90-day test as the Gregorian branch, applied after
                            // conversion. The converter's result is parsed again with
                            // Convert.ToDateTime.
                            if (Convert.ToDateTime(General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["PASSPORT_EXP"].ToString())).Date <= System.DateTime.Today.AddDays(90))
                            {
                                Passport++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["PASSPORT_EXP"] = ds.Tables[0].Rows[i]["PASSPORT_EXP"].ToString();

                            }
                        }
                    }

                    // The same split, year test, calendar choice and 90-day rule as for
                    // PASSPORT_EXP, now for the residence date.
                    strarr = ds.Tables[0].Rows[i]["RESIDENCE_EXP"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strarr[2]) > 0)
                    {
                        if (Convert.ToInt64(strarr[2]) > 1600)//Gregorian Year
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["RESIDENCE_EXP"].ToString()).Date <= System.DateTime.Today.AddDays(90))
                            {
                                Residence++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["RESIDENCE_EXP"] = ds.Tables[0].Rows[i]["RESIDENCE_EXP"].ToString();
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["RESIDENCE_EXP"].ToString())).Date <= System.DateTime.Today.AddDays(90))
                            {
                                Residence++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["RESIDENCE_EXP"] = ds.Tables[0].Rows[i]["RESIDENCE_EXP"].ToString();
                            }
                        }
                    }

                    // The same pattern again for VISA_EXP, updating the Visa counter.
                    strarr = ds.Tables[0].Rows[i]["VISA_EXP"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strarr[2]) > 0)
                    {
                        if (Convert.ToInt64(strarr[2]) > 1600)//Gregorian Year
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["VISA_EXP"].ToString()).Date <= System.DateTime.Today.AddDays(90))
                            {
                                Visa++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["VISA_EXP"] = ds.Tables[0].Rows[i]["VISA_EXP"].ToString();

                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["VISA_EXP"].ToString())).Date <= System.DateTime.Today.AddDays(90))
                            {
                                Visa++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["VISA_EXP"] = ds.Tables[0].Rows[i]["VISA_EXP"].ToString();

                            }
                        }
                    }

                    // The same pattern for DRIVERLICENCE_EXP, updating the Licence counter.
                    strarr = ds.Tables[0].Rows[i]["DRIVERLICENCE_EXP"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strarr[2]) > 0)
                    {
                        if (Convert.ToInt64(strarr[2]) > 1600)//Gregorian Year
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["DRIVERLICENCE_EXP"].ToString()).Date <= System.DateTime.Today.AddDays(90))
                            {
                                Licence++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["DRIVERLICENCE_EXP"] = ds.Tables[0].Rows[i]["DRIVERLICENCE_EXP"].ToString();
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["DRIVERLICENCE_EXP"].ToString())).Date <= System.DateTime.Today.AddDays(90))
                            {
                                Licence++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["DRIVERLICENCE_EXP"] = ds.Tables[0].Rows[i]["DRIVERLICENCE_EXP"].ToString();
                            }
                        }
                    }

                    // The same pattern for the first insurance card date, updating Insurance.
                    strarr = ds.Tables[0].Rows[i]["INSURANCECARD_EXP"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strarr[2]) > 0)
                    {
                        if (Convert.ToInt64(strarr[2]) > 1600)//Gregorian Year
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["INSURANCECARD_EXP"].ToString()).Date <= System.DateTime.Today.AddDays(90))
                            {
                                Insurance++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["INSURANCECARD_EXP"] = ds.Tables[0].Rows[i]["INSURANCECARD_EXP"].ToString();
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["INSURANCECARD_EXP"].ToString())).Date <= System.DateTime.Today.AddDays(90))
                            {
                                Insurance++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["INSURANCECARD_EXP"] = ds.Tables[0].Rows[i]["INSURANCECARD_EXP"].ToString();
                            }
                        }
                    }

                    // The same pattern for the second insurance card date. It has its own counter,
                    // so its column can be hidden separately from the first.
                    strarr = ds.Tables[0].Rows[i]["INSURANCECARD2_EXP"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strarr[2]) > 0)
                    {
                        if (Convert.ToInt64(strarr[2]) > 1600)//Gregorian Year
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["INSURANCECARD2_EXP"].ToString()).Date <= System.DateTime.Today.AddDays(90))
                            {
                                Insurance2++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["INSURANCECARD2_EXP"] = ds.Tables[0].Rows[i]["INSURANCECARD2_EXP"].ToString();
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["INSURANCECARD2_EXP"].ToString())).Date <= System.DateTime.Today.AddDays(90))
                            {
                                Insurance2++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["INSURANCECARD2_EXP"] = ds.Tables[0].Rows[i]["INSURANCECARD2_EXP"].ToString();
                            }
                        }
                    }

                    // The same pattern for MEDICALCARD_EXP, updating Medical.
                    strarr = ds.Tables[0].Rows[i]["MEDICALCARD_EXP"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strarr[2]) > 0)
                    {
                        if (Convert.ToInt64(strarr[2]) > 1600)//Gregorian Year
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["MEDICALCARD_EXP"].ToString()).Date <= System.DateTime.Today.AddDays(90))
                            {
                                Medical++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["MEDICALCARD_EXP"] = ds.Tables[0].Rows[i]["MEDICALCARD_EXP"].ToString();
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["MEDICALCARD_EXP"].ToString())).Date <= System.DateTime.Today.AddDays(90))
                            {
                                Medical++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["MEDICALCARD_EXP"] = ds.Tables[0].Rows[i]["MEDICALCARD_EXP"].ToString();
                            }
                        }
                    }

                    // The same pattern for CONTRACT_EXP, updating Contract.
                    strarr = ds.Tables[0].Rows[i]["CONTRACT_EXP"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strarr[2]) > 0)
                    {
                        if (Convert.ToInt64(strarr[2]) > 1600)//Gregorian Year
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["CONTRACT_EXP"].ToString()).Date <= System.DateTime.Today.AddDays(90))
                            {
                                Contract++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["CONTRACT_EXP"] = ds.Tables[0].Rows[i]["CONTRACT_EXP"].ToString();
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["CONTRACT_EXP"].ToString())).Date <= System.DateTime.Today.AddDays(90))
                            {
                                Contract++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["CONTRACT_EXP"] = ds.Tables[0].Rows[i]["CONTRACT_EXP"].ToString();
                            }
                        }
                    }


                    // The vacation dates are checked one at a time, but a match on either one
                    // copies both VACATION_ISSUES and VACATION_EXP. The pair therefore always
                    // shows together, even when only one of the two falls in range.
                    strarr = ds.Tables[0].Rows[i]["VACATION_ISSUES"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strarr[2]) > 0)
                    {
                        if (Convert.ToInt64(strarr[2]) > 1600)//Gregorian Year
                        {
                            // VACATION_ISSUES uses the same less-than-or-equal test against today
                            // plus 90 days as the expiry columns, so every past issue date also
                            // matches.
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["VACATION_ISSUES"].ToString()).Date <= System.DateTime.Today.AddDays(90))
                            {
                                VacationIssue++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["VACATION_ISSUES"] = ds.Tables[0].Rows[i]["VACATION_ISSUES"].ToString();
                                dt.Rows[j]["VACATION_EXP"] = ds.Tables[0].Rows[i]["VACATION_EXP"].ToString();
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["VACATION_ISSUES"].ToString())).Date <= System.DateTime.Today.AddDays(90))
                            {
                                VacationIssue++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["VACATION_ISSUES"] = ds.Tables[0].Rows[i]["VACATION_ISSUES"].ToString();
                                dt.Rows[j]["VACATION_EXP"] = ds.Tables[0].Rows[i]["VACATION_EXP"].ToString();
                            }
                        }
                    }

                    // The VACATION_EXP check repeats the copy of both vacation columns, so if both
                    // match, the same values are simply written twice.
                    strarr = ds.Tables[0].Rows[i]["VACATION_EXP"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strarr[2]) > 0)
                    {
                        if (Convert.ToInt64(strarr[2]) > 1600)//Gregorian Year
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["VACATION_EXP"].ToString()).Date <= System.DateTime.Today.AddDays(90))
                            {
                                VacationExp++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["VACATION_ISSUES"] = ds.Tables[0].Rows[i]["VACATION_ISSUES"].ToString();
                                dt.Rows[j]["VACATION_EXP"] = ds.Tables[0].Rows[i]["VACATION_EXP"].ToString();
                            }
                        }
                        else
                        {
                            if (Convert.ToDateTime(General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["VACATION_EXP"].ToString())).Date <= System.DateTime.Today.AddDays(90))
                            {
                                VacationExp++;
                                cntcol++;
                                dt.Rows[j]["EMPID"] = ds.Tables[0].Rows[i]["EMPID"].ToString();
                                dt.Rows[j]["FULLNAME"] = ds.Tables[0].Rows[i]["FULLNAME"].ToString();
                                dt.Rows[j]["VACATION_ISSUES"] = ds.Tables[0].Rows[i]["VACATION_ISSUES"].ToString();
                                dt.Rows[j]["VACATION_EXP"] = ds.Tables[0].Rows[i]["VACATION_EXP"].ToString();
                            }
                        }
                    }

                    // A new blank row is opened only when this employee matched something. An
                    // employee with no matching dates therefore leaves row j free for the next
                    // source row.
                    if (cntcol > 0)
                    {
                        dr = dt.NewRow();
                        dt.Rows.Add(dr);
                        j++;
                    }
                    // The counter is cleared for the next source row, while j carries over.
                    cntcol = 0;
                }
                // The table is attached only in the non-empty case, which is what makes the
                // no-rows result a DataSet with no tables.
                dsnew.Tables.Add(dt);
            }
            return dsnew;
        }
        /// <summary>
        /// Load is wired in the designer, so the report is built once each time the form loads.
        /// </summary>
        private void frmDocExpiryRptView_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }
        /// <summary>
        /// Binds the table and hides the date columns for document types with no matches, using the
        /// counters GetTransactionReport left behind.
        /// </summary>
        private void FormatReports(DataSet ds)
        {
            // Any exception is swallowed, leaving the grid as far as it got. This includes
            // ds.Tables[0] failing when the procedure returned no rows and no table was added.
            try
            {
                // The column lookups below go by the DataTable column names, so these string keys
                // must stay the same as the names added in GetTransactionReport.
                dgvReport.DataSource = ds.Tables[0];
                // With Passport at zero, no row has a passport date, so the column would be empty.
                if (Passport == 0)
                {
                    dgvReport.Columns["PASSPORT_EXP"].Visible = false;
                }

                if (Residence == 0)
                {
                    dgvReport.Columns["RESIDENCE_EXP"].Visible = false;
                }

                if (Visa == 0)
                {
                    dgvReport.Columns["VISA_EXP"].Visible = false;
                }

                if (Licence == 0)
                {
                    dgvReport.Columns["DRIVERLICENCE_EXP"].Visible = false;
                }

                if (Insurance == 0)
                {
                    dgvReport.Columns["INSURANCECARD_EXP"].Visible = false;
                }
                if (Insurance2 == 0)
                {
                    dgvReport.Columns["INSURANCECARD2_EXP"].Visible = false;
                }

                if (Medical == 0)
                {
                    dgvReport.Columns["MEDICALCARD_EXP"].Visible = false;
                }
                if (Contract == 0)
                {
                    dgvReport.Columns["CONTRACT_EXP"].Visible = false;
                }
                // The two vacation columns are shown or hidden as a pair, matching the way
                // GetTransactionReport copies them together. They are hidden only when neither
                // vacation date matched anywhere.
                if (VacationIssue == 0 && VacationExp == 0)
                {
                    dgvReport.Columns["VACATION_ISSUES"].Visible = false;
                    dgvReport.Columns["VACATION_EXP"].Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opens the employee documents form for the double-clicked row. Any failure is swallowed,
        /// including a double-click on the header row, where e.RowIndex is -1 and the row lookup
        /// throws.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The @ only marks a verbatim identifier and still refers to dgvReport. Prefixing
                // "0" turns an empty or null cell into "0", so the blank last row yields employee
                // ID 0, and that value is still passed on. An ID such as 57 becomes "057" and
                // parses as 57.
                long empid = Convert.ToInt64("0" + @dgvReport.Rows[e.RowIndex].Cells["EMPID"].Value);
                frmEmpDocuments editform = new frmEmpDocuments(empid);
                // The new form is parented to GeneralClass.frmMdi rather than General.objFrmMain,
                // which the constructor used for this report.
                editform.MdiParent = GeneralClass.frmMdi;
                editform.Show();
            }
            catch (Exception)
            {
            }
        }
    }
}
