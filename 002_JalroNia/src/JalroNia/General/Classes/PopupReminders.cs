/*
 * Builds a summary of employee document dates for the current branch that fall on or before 90
 * days from today. GetExpiredEmpDocumentLists fetches employee rows with a stored procedure keyed
 * on ZenbeVia.General.BRANCHID. It checks ten date columns per row, reading each as Gregorian or
 * converting it from Hijri first, depending on its year part, and keeps one counter per column. It
 * returns a DataSet whose single two-column table lists each document with a nonzero count, or a
 * DataSet with no tables when the procedure returns no employees.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ZenbeVia;
using JalroNia.General.Classes;
using System.Data.SqlClient;
using System.Data;
using System.IO.Compression;
using setting = JalroNia.Properties.Settings;
using Font = System.Drawing.Font;
using Microsoft.Win32;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace JalroNia.General.Classes
{
    public class PopupReminders
    {
        /// <summary>
        /// The result is the separate dsret rather than ds, so callers receive only the summary
        /// table and never the raw employee rows.
        /// </summary>
        public DataSet GetExpiredEmpDocumentLists()
        {
            DataSet ds = new DataSet();

            DataSet dsret = new DataSet();
            // Scopes the query to the branch in ZenbeVia.General.BRANCHID, so that value must be
            // set before this method runs.
            object[,] parameters = new object[,] { { "@BRANCHID", ZenbeVia.General.BRANCHID } };

            ds = ZenbeVia.DB.ExecuteQuery_SP("SP_SELECT_TBLEMPLOYEE_AlertBasedOn_DocExpiryDate", parameters);
            // Each counter tallies employee rows for one column. A single employee can add to
            // several counters in one pass, so the counts are per document, not distinct
            // employees.
            int iPassIssueDate = 0;
            int iPassExpiryDate = 0;
            int iEmiratesIssueDate = 0;
            int iEmiratesExpiryDate = 0;
            int iMotLicenseIssueDate = 0;
            int iMotLicenseExpiryDate = 0;
            int iLocalLicenseIssueDate = 0;
            int iLocalLicenseExpiryDate = 0;
            int iVisaIssueDate = 0;
            int iVisaExpiryDate = 0;

            // Tables[0] is read directly, so the procedure must return at least one result set.
            // With zero rows the summary table is never built and dsret stays empty.
            if (ds.Tables[0].Rows.Count > 0)
            {

                // These two column names are the keys used in every filling block below, so
                // renaming one here means renaming it in each block.
                DataTable DtAlert = new DataTable();
                DtAlert.Columns.Add("Document");
                DtAlert.Columns.Add("No. Of Employees");
                DataRow newRow;
                // This blank row exists before any count is known, which shapes how the filling
                // blocks further down place their values.
                newRow = DtAlert.NewRow();
                DtAlert.Rows.Add(newRow);
                // Each of the ten columns follows the same steps. The passport issue date block is
                // traced below, and the other nine differ only in column and counter.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The third '/'-separated part is taken as the year, so each value must
                    // contain at least two slashes for strx[2] to exist.
                    string[] strx = ds.Tables[0].Rows[i]["PASSISSUEDATE"].ToString().Split('/');
                    // Prefixing "0" turns an empty year part into "0", which converts to 0. Such a
                    // row is skipped for this column instead of failing.
                    if (Convert.ToInt64("0" + strx[2]) > 0)
                    {
                        // A year part above 1600 is parsed as a Gregorian date as-is; 1600 or
                        // below goes through Convert_From_Hijri_To_Gregorian first. For example, a
                        // year part of 1700 is parsed directly, while 1500 is converted.
                        if (Convert.ToInt64(strx[2]) > 1600)
                        {
                            // Only an upper bound is tested, so dates already past count too. A
                            // date 90 days ahead counts and one 91 days ahead does not. Comparing
                            // .Date on both sides makes time of day irrelevant.
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["PASSISSUEDATE"].ToString()).Date <= DateTime.Today.AddDays(90))
                                iPassIssueDate = iPassIssueDate + 1;
                        }
                        else
                        {
                            // The converter's result is parsed again by Convert.ToDateTime, so the
                            // string it returns must be a format the current culture accepts.
                            if (Convert.ToDateTime(ZenbeVia.
                                General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["PASSISSUEDATE"].ToString())).
                                Date <= DateTime.Today.AddDays(90))
                                iPassIssueDate = iPassIssueDate + 1;
                        }
                    }

                    // Passport expiry, with the same year split, 1600 threshold and 90-day cutoff
                    // feeding iPassExpiryDate.
                    strx = ds.Tables[0].Rows[i]["PASSEXPIRYDATE"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strx[2]) > 0)
                    {
                        if (Convert.ToInt64(strx[2]) > 1600)
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["PASSEXPIRYDATE"].ToString()).Date <= DateTime.Today.AddDays(90))
                                iPassExpiryDate = iPassExpiryDate + 1;
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.
                                General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["PASSEXPIRYDATE"].ToString())).
                                Date <= DateTime.Today.AddDays(90))
                                iPassExpiryDate = iPassExpiryDate + 1;
                        }
                    }
                    // Emirates ID issue date, counted into iEmiratesIssueDate by the same steps.
                    strx = ds.Tables[0].Rows[i]["EMIRATESIDISSUEDATE"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strx[2]) > 0)
                    {
                        if (Convert.ToInt64(strx[2]) > 1600)
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["EMIRATESIDISSUEDATE"].ToString()).Date <= DateTime.Today.AddDays(90))
                                iEmiratesIssueDate = iEmiratesIssueDate + 1;
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.
                                General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["EMIRATESIDISSUEDATE"].ToString())).
                                Date <= DateTime.Today.AddDays(90))
                                iEmiratesIssueDate = iEmiratesIssueDate + 1;
                        }
                    }
                    // Emirates ID expiry date, counted into iEmiratesExpiryDate.
                    strx = ds.Tables[0].Rows[i]["EMIRATESIDEXPIRYDATE"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strx[2]) > 0)
                    {
                        if (Convert.ToInt64(strx[2]) > 1600)
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["EMIRATESIDEXPIRYDATE"].ToString()).Date <= DateTime.Today.AddDays(90))
                                iEmiratesExpiryDate = iEmiratesExpiryDate + 1;
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.
                                General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["EMIRATESIDEXPIRYDATE"].ToString())).
                                Date <= DateTime.Today.AddDays(90))
                                iEmiratesExpiryDate = iEmiratesExpiryDate + 1; ;
                        }
                    }
                    // MOT licence issue date, counted into iMotLicenseIssueDate.
                    strx = ds.Tables[0].Rows[i]["DRIVINGLICENSEMOTISSUEDATE"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strx[2]) > 0)
                    {
                        if (Convert.ToInt64(strx[2]) > 1600)
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["DRIVINGLICENSEMOTISSUEDATE"].ToString()).Date <= DateTime.Today.AddDays(90))
                                iMotLicenseIssueDate = iMotLicenseIssueDate + 1;
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.
                                General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["DRIVINGLICENSEMOTISSUEDATE"].ToString())).
                                Date <= DateTime.Today.AddDays(90))
                                iMotLicenseIssueDate = iMotLicenseIssueDate + 1;
                        }
                    }
                    // MOT licence expiry date, counted into iMotLicenseExpiryDate.
                    strx = ds.Tables[0].Rows[i]["DRIVINGLICENSEMOTEXPIRYDATE"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strx[2]) > 0)
                    {
                        if (Convert.ToInt64(strx[2]) > 1600)
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["DRIVINGLICENSEMOTEXPIRYDATE"].ToString()).Date <= DateTime.Today.AddDays(90))
                                iMotLicenseExpiryDate = iMotLicenseExpiryDate + 1;
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.
                                General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["DRIVINGLICENSEMOTEXPIRYDATE"].ToString())).
                                Date <= DateTime.Today.AddDays(90))
                                iMotLicenseExpiryDate = iMotLicenseExpiryDate + 1; ;
                        }
                    }
                    // Local licence issue date, counted into iLocalLicenseIssueDate.
                    strx = ds.Tables[0].Rows[i]["DRIVINGLICENSELOCALISSUEDATE"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strx[2]) > 0)
                    {
                        if (Convert.ToInt64(strx[2]) > 1600)
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["DRIVINGLICENSELOCALISSUEDATE"].ToString()).Date <= DateTime.Today.AddDays(90))
                                iLocalLicenseIssueDate = iLocalLicenseIssueDate + 1;
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.
                                General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["DRIVINGLICENSELOCALISSUEDATE"].ToString())).
                                Date <= DateTime.Today.AddDays(90))
                                iLocalLicenseIssueDate = iLocalLicenseIssueDate + 1;
                        }
                    }
                    // Local licence expiry date, counted into iLocalLicenseExpiryDate.
                    strx = ds.Tables[0].Rows[i]["DRIVINGLICENSELOCALEXPIRYDATE"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strx[2]) > 0)
                    {
                        if (Convert.ToInt64(strx[2]) > 1600)
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["DRIVINGLICENSELOCALEXPIRYDATE"].ToString()).Date <= DateTime.Today.AddDays(90))
                                iLocalLicenseExpiryDate = iLocalLicenseExpiryDate + 1;
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.
                                General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["DRIVINGLICENSELOCALEXPIRYDATE"].ToString())).
                                Date <= DateTime.Today.AddDays(90))
                                iLocalLicenseExpiryDate = iLocalLicenseExpiryDate + 1; ;
                        }
                    }
                    // Visa issue date, counted into iVisaIssueDate.
                    strx = ds.Tables[0].Rows[i]["VISAISSUEDATE"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strx[2]) > 0)
                    {
                        if (Convert.ToInt64(strx[2]) > 1600)
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["VISAISSUEDATE"].ToString()).Date <= DateTime.Today.AddDays(90))
                                iVisaIssueDate = iVisaIssueDate + 1;
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.
                                General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["VISAISSUEDATE"].ToString())).
                                Date <= DateTime.Today.AddDays(90))
                                iVisaIssueDate = iVisaIssueDate + 1;
                        }
                    }
                    // Visa expiry date, counted into iVisaExpiryDate, the last of the ten checks
                    // per row.
                    strx = ds.Tables[0].Rows[i]["VISAEXPIRYDATE"].ToString().Split('/');
                    if (Convert.ToInt64("0" + strx[2]) > 0)
                    {
                        if (Convert.ToInt64(strx[2]) > 1600)
                        {
                            if (Convert.ToDateTime(ds.Tables[0].Rows[i]["VISAEXPIRYDATE"].ToString()).Date <= DateTime.Today.AddDays(90))
                                iVisaExpiryDate = iVisaExpiryDate + 1;
                        }
                        else
                        {
                            if (Convert.ToDateTime(ZenbeVia.
                                General.Convert_From_Hijri_To_Gregorian(ds.Tables[0].Rows[i]["VISAEXPIRYDATE"].ToString())).
                                Date <= DateTime.Today.AddDays(90))
                                iVisaExpiryDate = iVisaExpiryDate + 1; ;
                        }
                    }


                }
                // j is the index of the next row to fill. Because a blank row was added before the
                // loop, each block appends a new blank row and writes into row j. With two nonzero
                // counters, the first block adds row 1 and fills row 0, and the second adds row 2
                // and fills row 1. The table then ends with one blank row after the filled ones.
                int j = 0;

                // Rows appear in this fixed order, passport through visa, issue before expiry. A
                // counter of 0 adds no row, so positions shift up to stay contiguous.
                if (iPassIssueDate > 0)
                {
                    newRow = DtAlert.NewRow();
                    DtAlert.Rows.Add(newRow);
                    // The label text is written per block, so the "Document" value for a counter
                    // comes only from this string, not from the source column name.
                    DtAlert.Rows[j]["Document"] = "Pass Issue Date";
                    DtAlert.Rows[j]["No. Of Employees"] = iPassIssueDate;
                    j += 1;

                }
                if (iPassExpiryDate > 0)
                {
                    newRow = DtAlert.NewRow();
                    DtAlert.Rows.Add(newRow);
                    DtAlert.Rows[j]["Document"] = "Pass Expiry Date";
                    DtAlert.Rows[j]["No. Of Employees"] = iPassExpiryDate;
                    j += 1;
                }

                if (iEmiratesIssueDate > 0)
                {
                    newRow = DtAlert.NewRow();
                    DtAlert.Rows.Add(newRow);
                    DtAlert.Rows[j]["Document"] = "Emirates ID Issue Date";
                    DtAlert.Rows[j]["No. Of Employees"] = iEmiratesIssueDate;
                    j += 1;
                }
                if (iEmiratesExpiryDate > 0)
                {
                    newRow = DtAlert.NewRow();
                    DtAlert.Rows.Add(newRow);
                    DtAlert.Rows[j]["Document"] = "Emirates ID Expiry Date";
                    DtAlert.Rows[j]["No. Of Employees"] = iEmiratesExpiryDate;
                    j += 1;
                }
                if (iMotLicenseIssueDate > 0)
                {
                    newRow = DtAlert.NewRow();
                    DtAlert.Rows.Add(newRow);
                    DtAlert.Rows[j]["Document"] = "MOT License Issue Date";
                    DtAlert.Rows[j]["No. Of Employees"] = iMotLicenseIssueDate;
                    j += 1;
                }
                if (iMotLicenseExpiryDate > 0)
                {
                    newRow = DtAlert.NewRow();
                    DtAlert.Rows.Add(newRow);
                    DtAlert.Rows[j]["Document"] = "MOT License Expiry Date";
                    DtAlert.Rows[j]["No. Of Employees"] = iMotLicenseExpiryDate;
                    j += 1;
                }
                if (iLocalLicenseIssueDate > 0)
                {
                    newRow = DtAlert.NewRow();
                    DtAlert.Rows.Add(newRow);
                    DtAlert.Rows[j]["Document"] = "Local License Issue Date";
                    DtAlert.Rows[j]["No. Of Employees"] = iLocalLicenseIssueDate;
                    j += 1;
                }
                if (iLocalLicenseExpiryDate > 0)
                {
                    newRow = DtAlert.NewRow();
                    DtAlert.Rows.Add(newRow);
                    DtAlert.Rows[j]["Document"] = "Local License Expiry Date";
                    DtAlert.Rows[j]["No. Of Employees"] = iLocalLicenseExpiryDate;
                    j += 1;
                }
                if (iVisaIssueDate > 0)
                {
                    newRow = DtAlert.NewRow();
                    DtAlert.Rows.Add(newRow);
                    DtAlert.Rows[j]["Document"] = "Visa Issue Date";
                    DtAlert.Rows[j]["No. Of Employees"] = iVisaIssueDate;
                    j += 1;
                }
                if (iVisaExpiryDate > 0)
                {
                    newRow = DtAlert.NewRow();
                    DtAlert.Rows.Add(newRow);
                    DtAlert.Rows[j]["Document"] = "Visa Expiry Date";
                    DtAlert.Rows[j]["No. Of Employees"] = iVisaExpiryDate;
                    j += 1;
                }
                // DtAlert is added even when every counter is 0; it then holds only the blank row
                // created before the loop.
                dsret.Tables.Add(DtAlert);

            }

            // Callers must check dsret.Tables.Count before reading Tables[0], since a run with no
            // employee rows returns a DataSet with no tables.
            return dsret;
        }
    }
}
