/*
 * Holds ten header and ten footer text lines as process-wide static strings for the current
 * branch, loading them with refreshHeadersAndFooters and writing them back with
 * saveHeadersAndFooters. Both calls pass General.BRANCHID, so the values belong to whichever
 * branch is current at call time. Callers edit the static fields and then save; a refresh
 * overwrites any unsaved edits with stored values. Line1 is a fixed rule and is neither loaded nor
 * saved.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZenbeVia
{
    public static class HeaderFooter
    {
        //Headers Lines
        public static string Header1 = "";
        /// <summary>
        /// All twenty lines start as empty strings, so code reading them before the first
        /// successful refresh gets "" rather than null.
        /// </summary>
        public static string Header2 = "";
        public static string Header3 = "";
        public static string Header4 = "";
        public static string Header5 = "";
        public static string Header6 = "";
        public static string Header7 = "";
        public static string Header8 = "";
        public static string Header9 = "";
        public static string Header10 = "";

        // Footer Lines
        public static string Footer1 = "";
        public static string Footer2 = "";
        public static string Footer3 = "";
        public static string Footer4 = "";
        public static string Footer5 = "";
        public static string Footer6 = "";
        public static string Footer7 = "";
        public static string Footer8 = "";
        public static string Footer9 = "";
        public static string Footer10 = "";
        // Dashed rule that the draft printout cuts to the width of its columns.
        public static string Line1 = new string('-', 250);


        /*
         * ===== Refresh Header & Footer ==== *
         * ================================== *
         * 
         * Function store values in Headers & Footer static variables
         * ================ */

        public static void refreshHeadersAndFooters()
        {
            // Unlike the save method, this has no try/catch, so a database error raises to the
            // caller instead of being swallowed.
            object[,] PassValues = new object[,] {
                    { "@BranchID", General.BRANCHID }
                                };

            DataSet DSGRIDHEADERFOOTER = new DataSet();

            DSGRIDHEADERFOOTER = DB.ExecuteQuery_SP("spGRIDHEADERFOOTER", PassValues);

            // The guard covers both a result with no tables and a table with no rows; in either
            // case every field keeps its previous value rather than being cleared. Only the first
            // row is read and any further rows are ignored.
            if (DSGRIDHEADERFOOTER.Tables.Count > 0 && DSGRIDHEADERFOOTER.Tables[0].Rows.Count > 0)
            {
                // Column names must match these exactly or the DataRow indexer throws; a NULL
                // column comes back as DBNull, whose ToString gives "", so that line becomes
                // empty.
                Header1 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Header1"].ToString();
                Header2 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Header2"].ToString();
                Header3 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Header3"].ToString();
                Header4 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Header4"].ToString();
                Header5 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Header5"].ToString();
                Header6 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Header6"].ToString();
                Header7 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Header7"].ToString();
                Header8 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Header8"].ToString();
                Header9 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Header9"].ToString();
                Header10 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Header10"].ToString();
                Footer1 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Footer1"].ToString();
                Footer2 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Footer2"].ToString();
                Footer3 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Footer3"].ToString();
                Footer4 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Footer4"].ToString();
                Footer5 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Footer5"].ToString();
                Footer6 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Footer6"].ToString();
                Footer7 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Footer7"].ToString();
                Footer8 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Footer8"].ToString();
                Footer9 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Footer9"].ToString();
                Footer10 = DSGRIDHEADERFOOTER.Tables[0].Rows[0]["Footer10"].ToString();
            }


        }


        /*
        * ======== Save Grid Headers & Footer ======= *
        * =========================================== *
        * 
        * Save All Grids Headers & Footer 
        * Based on Branch
        * =============== */

        public static bool saveHeadersAndFooters()
        {
            try
            {
                // All twenty lines are sent on every save, so changing one line rewrites the rest
                // from memory; if no refresh has run, their empty defaults are what gets saved.
                object[,] PassValues = new object[,] {
                        { "@BranchID", General.BRANCHID },
                        { "@Header1", Header1 },
                        { "@Header2",  Header2 },
                        { "@Header3",  Header3 },
                        { "@Header4",  Header4 },
                        { "@Header5",  Header5 },
                        { "@Header6",  Header6 },
                        { "@Header7",  Header7 },
                        { "@Header8",  Header8 },
                        { "@Header9",  Header9 },
                        { "@Header10", Header10 },
                        { "@Footer1",  Footer1 },
                        { "@Footer2",  Footer2 },
                        { "@Footer3",  Footer3 },
                        { "@Footer4",  Footer4 },
                        { "@Footer5",  Footer5 },
                        { "@Footer6",  Footer6 },
                        { "@Footer7",  Footer7 },
                        { "@Footer8",  Footer8 },
                        { "@Footer9",  Footer9 },
                        { "@Footer10", Footer10 }
                                };
                DataSet DSYEARCHECK = new DataSet();
                DSYEARCHECK = DB.ExecuteQuery_SP("spSAVEGRIDHEADERFOOTER", PassValues);

                // Success needs the first cell of the first returned table to read as 1; any other
                // number gives false, and a missing table, missing row or non-numeric cell throws
                // and is caught as false.
                if (Convert.ToInt32(DSYEARCHECK.Tables[0].Rows[0][0].ToString()) == 1)
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

}
