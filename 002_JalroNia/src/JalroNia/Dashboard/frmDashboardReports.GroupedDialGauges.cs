/*
 * Fills 32 dials, agg1 to agg32, from three tables already held in ds: SalesAmnt of table 0,
 * SalesAmnt of table 1, and the AcctSales and AcctPur columns of table 2, up to eight rows each.
 * LoadDRGauge first gives every row a text label in a new Value column. It then takes each group's
 * largest and smallest figure and rounds the largest up to a dial scale. Each dial then receives
 * scale, figure, text, label and a red or green mark. ckbIsCommon chooses one scale for all groups
 * or a fresh one per group, computed just before that group's dials.
 */
using AGaugeApp;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Dashboard
{
    public partial class frmDashboardReports : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// All results land in form state: dial properties, txt and lbl texts, visibility and
        /// colours, the ValAgg fields and Interval. Apart from the call on the next line, nothing
        /// here hides dials or clears texts, so a dial that is not set this time keeps what an
        /// earlier call gave it.
        /// </summary>
        public void LoadDRGauge(string ChartHeader)
        {
            // timer1 is enabled before any data is read, so it runs even when every dial below
            // fails to load.
            timer1.Enabled = true;
            // The dial blocks below only ever switch a needle and its text to red or green and
            // never back, so colours from an earlier call persist unless they are changed before
            // this point.
            ResetDialColours();
            // ckbIsCommon is read during this call only. Changing it does not rescale dials
            // already set until this method runs again.
            ckbIsCommon.Visible = true;
            // DataColumnCollection.Add throws DuplicateNameException when a column named Value
            // already exists, so ds must hold freshly loaded tables on every call. Tables[2] also
            // throws when ds has fewer than three tables. These lines sit outside the try below,
            // so their failures are the only ones that reach the caller.
            ds.Tables[0].Columns.Add("Value");
            // Columns.Add with only a name makes a string column, so Value holds text and starts
            // as DBNull in every existing row.
            ds.Tables[1].Columns.Add("Value");
            // Table 2 gets a single Value column, which both its AcctSales dials and its AcctPur
            // dials later read.
            ds.Tables[2].Columns.Add("Value");
            // The four group titles are shown before the data is read, so they appear even when
            // the dials fail.
            lblTitle1.Visible = true;
            lblTitle2.Visible = true;
            lblTitle3.Visible = true;
            lblTitle4.Visible = true;


            // From here on every exception is caught and discarded. A failure leaves the screen as
            // far as it got, and the caller is not told.
            try
            {
                for (int I = 0; I < 3; I++)
                {
                    // Every row of each table gets a Value, although only rows 0 to 7 reach a
                    // dial.
                    for (int J = 0; J < ds.Tables[I].Rows.Count; J++)
                    {
                        // Max is used only as a text key here. A DBNull Max prints as an empty
                        // string, which matches no case.
                        string Value1 = ds.Tables[I].Rows[J]["Max"].ToString();
                        string MyValue6 = Value1;
                        // Keys must match exactly and case-sensitively; "Purchase Order" needs its
                        // space, while the other keys have none. A row whose key is not listed
                        // keeps Value as DBNull, and its label shows empty text.
                        switch (MyValue6)
                        {
                            // All nine cases assign the same expression, so a row's key decides
                            // only whether it gets a label, not what the label says.
                            case "Sales":
                                {
                                    // "0" is joined as text, not added as a number: a Totalsn of
                                    // 125 gives "0125". A null field comes back from DataRow as
                                    // DBNull, which prints as empty, so the label reads just "0".
                                    ds.Tables[I].Rows[J]["Value"] = "0" + ds.Tables[I].Rows[J]["Totalsn"]?.ToString();
                                    break;
                                }

                            case "SalesOrder":
                                {
                                    ds.Tables[I].Rows[J]["Value"] = "0" + ds.Tables[I].Rows[J]["Totalsn"]?.ToString();
                                    break;
                                }

                            case "SalesCount":
                                {
                                    ds.Tables[I].Rows[J]["Value"] = "0" + ds.Tables[I].Rows[J]["Totalsn"]?.ToString();
                                    break;
                                }

                            case "Purchase":
                                {
                                    ds.Tables[I].Rows[J]["Value"] = "0" + ds.Tables[I].Rows[J]["Totalsn"]?.ToString();
                                    break;
                                }

                            case "Purchase Order":
                                {
                                    ds.Tables[I].Rows[J]["Value"] = "0" + ds.Tables[I].Rows[J]["Totalsn"]?.ToString();
                                    break;
                                }

                            case "CashBalance":
                                {
                                    ds.Tables[I].Rows[J]["Value"] = "0" + ds.Tables[I].Rows[J]["Totalsn"]?.ToString();
                                    break;
                                }

                            case "OtherBankBalance":
                                {
                                    ds.Tables[I].Rows[J]["Value"] = "0" + ds.Tables[I].Rows[J]["Totalsn"]?.ToString();
                                    break;
                                }

                            case "SMustdePBalance":
                                {
                                    ds.Tables[I].Rows[J]["Value"] = "0" + ds.Tables[I].Rows[J]["Totalsn"]?.ToString();
                                    break;
                                }

                            // Keys are compared by exact string equality, so the order of the
                            // cases has no effect, and a key with extra spaces matches none.
                            case "Total":
                                {
                                    ds.Tables[I].Rows[J]["Value"] = "0" + ds.Tables[I].Rows[J]["Totalsn"]?.ToString();
                                    break;
                                }
                        }
                    }
                }

                // Each dial also has its own catch, so a bad row blocks only its own dial, not the
                // ones after it.
                try
                {
                    // All eight start at 0 and stay 0 when their Compute throws. A failed group
                    // therefore takes part in the shared scale and the colour tests as if its
                    // extremes were 0.
                    double LsalesAmnt = 0d;
                    double LinSalAmnt = 0d;
                    double LPurAmnt = 0d;
                    double LinPurAmnt = 0d;
                    double LAcctSales = 0d;
                    double LinAcctSales = 0d;
                    double LAcctPur = 0d;
                    double LinAcctPur = 0d;
                    try
                    {
                        LsalesAmnt = Convert.ToDouble(ds.Tables[0].Compute("Max(SalesAmnt)", string.Empty).ToString());
                        // The lowest value is read from InSalAmnt, but the dials compare it
                        // against SalesAmnt. A dial therefore turns red only when its SalesAmnt
                        // equals the InSalAmnt minimum.
                        LinSalAmnt = Convert.ToDouble(ds.Tables[0].Compute("MIN(InSalAmnt)", string.Empty).ToString());
                    }
                    catch (Exception ex)
                    {
                    }


                    // This try is separate from the sales pair, so an empty purchase table zeroes
                    // only LPurAmnt and LinPurAmnt.
                    try
                    {
                        // The purchase table uses the same column names as the sales table,
                        // SalesAmnt and InSalAmnt, which is why the same expressions appear here.
                        LPurAmnt = Convert.ToDouble(ds.Tables[1].Compute("Max(SalesAmnt)", string.Empty).ToString());
                        LinPurAmnt = Convert.ToDouble(ds.Tables[1].Compute("MIN(InSalAmnt)", string.Empty).ToString());

                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        // Table 2 feeds two groups: AcctSales and InAcctSales here, AcctPur and
                        // InAcctPur below. Each pair is in its own try, so a failing column zeroes
                        // only its own pair.
                        LAcctSales = Convert.ToDouble(ds.Tables[2].Compute("Max(AcctSales)", string.Empty).ToString());
                        // The red threshold for the AcctSales dials comes from InAcctSales, not
                        // from AcctSales itself.
                        LinAcctSales = Convert.ToDouble(ds.Tables[2].Compute("MIN(InAcctSales)", string.Empty).ToString());

                    }
                    catch (Exception ex)
                    {
                    }
                    try
                    {
                        // Reads the same table 2 as above but a different column. If AcctPur is
                        // not a column of the table, Compute throws and the catch right below
                        // absorbs it.
                        LAcctPur = Convert.ToDouble(ds.Tables[2].Compute("Max(AcctPur)", string.Empty).ToString());
                        // If this pair fails only LAcctPur and LinAcctPur stay 0; the AcctSales
                        // values read above are kept.
                        LinAcctPur = Convert.ToDouble(ds.Tables[2].Compute("MIN(InAcctPur)", string.Empty).ToString());
                    }
                    catch (Exception ex)
                    {
                    }
                    // The shared scale is computed on every call, even with ckbIsCommon unchecked;
                    // in that case each group replaces it below before its dials read it.
                    double MaxValue = 0d;
                    double inMaxValue = 0d;
                    // A group whose Compute failed contributes 0 here. If every group fails, the
                    // shared scale rounds 0 up to 50.
                    MaxValue = Math.Max(Math.Max(Math.Max(LsalesAmnt, LPurAmnt), LAcctSales), LAcctPur);
                    inMaxValue = Math.Min(Math.Min(Math.Min(LinSalAmnt, LinPurAmnt), LinAcctSales), LinAcctPur);
                    // I1 is reused below for each group's own maximum when ckbIsCommon is
                    // unchecked.
                    double I1 = Convert.ToDouble(MaxValue);
                    // j1 stays 0 only for an I1 above the last band, since each band's loop ends
                    // exactly on the band's upper bound and so always finds a step.
                    double j1 = 0d;
                    // Rounds the largest figure up to the next multiple of one tenth of its band.
                    // The steps are 50 up to 500, 100 up to 1000, 500 up to 5000, 1000 up to
                    // 10000, and so on in the same pattern. A figure exactly on a band edge stays
                    // in the lower band, so 500 gives 500 and 501 gives 600. Zero, negative and
                    // small fractional figures all land in this first loop: 0 and -200 both give
                    // j1 = 50, and 50.5 gives 100.
                    if (I1 <= 500)
                    {
                        // Walks up in steps of 50 and keeps the first step not below I1. I1 = 230
                        // passes 50 to 200 and stops at 250.
                        for (int T = 50; T <= 500; T += 50)
                        {
                            // The test is <=, so a figure equal to a step keeps that step: 250
                            // gives j1 = 250, not 300.
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }
                    else if (I1 <= 1000)
                    {
                        // Each band's loop starts at one step, but every step up to the previous
                        // band's limit fails because I1 already exceeds it. I1 = 730 skips 100 to
                        // 700 and stops at 800.
                        for (int T = 100; T <= 1000; T += 100)
                        {
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }
                    else if (I1 <= 5000)
                    {
                        // I1 = 4100 falls in this band and stops at 4500.
                        for (int T = 500; T <= 5000; T += 500)
                        {
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }
                    else if (I1 <= 10000)
                    {
                        // I1 = 6001 stops at 7000, so a figure just over a step moves up a whole
                        // step.
                        for (int T = 1000; T <= 10000; T += 1000)
                        {
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }
                    else if (I1 <= 50000)
                    {
                        // I1 = 12000 stops at 15000.
                        for (int T = 5000; T <= 50000; T += 5000)
                        {
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }
                    else if (I1 <= 100000)
                    {
                        // I1 = 50001 stops at 60000.
                        for (int T = 10000; T <= 100000; T += 10000)
                        {
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }
                    else if (I1 <= 500000)
                    {
                        // I1 = 275000 stops at 300000.
                        for (long T = 50000; T <= 500000; T += 50000)
                        {
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }
                    else if (I1 <= 1000000)
                    {
                        // I1 = 999999.5 stops at 1000000. Fractions are compared as they are, with
                        // no rounding first.
                        for (long T = 100000; T <= 1000000; T += 100000)
                        {
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }
                    else if (I1 <= 5000000)
                    {
                        // I1 = 1200000 stops at 1500000.
                        for (long T = 500000; T <= 5000000; T += 500000)
                        {
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }
                    else if (I1 <= 10000000)
                    {
                        // I1 = 9000001 stops at 10000000.
                        for (long T = 1000000; T <= 10000000; T += 1000000)
                        {
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }
                    else if (I1 <= 50000000)
                    {
                        // I1 = 12345678 stops at 15000000.
                        for (long T = 5000000; T <= 50000000; T += 5000000)
                        {
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }
                    else if (I1 <= 100000000)
                    {
                        // I1 = 61000000 stops at 70000000.
                        for (long T = 10000000; T <= 100000000; T += 10000000)
                        {
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }
                    else if (I1 <= 500000000)
                    {
                        // I1 = 120000000 stops at 150000000.
                        for (long T = 50000000; T <= 500000000; T += 50000000)
                        {
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }
                    else if (I1 <= 1000000000)
                    {
                        // I1 = 750000000 passes 700000000 and stops at 800000000.
                        for (long T = 100000000; T <= 1000000000; T += 100000000)
                        {
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }
                    else if (I1 <= 5000000000)
                    {
                        // From this band on the loop bounds exceed int.MaxValue, so T must be a
                        // long here.
                        for (long T = 500000000; T <= 5000000000; T += 500000000)
                        {
                            // I1 = 2100000000 stops at 2500000000. Each long T converts to double
                            // without loss before the comparison.
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }
                    else if (I1 <= 10000000000)
                    {
                        // This is the last band. A figure above 10,000,000,000 matches no branch
                        // and j1 stays 0. Every dial in the group then gets MinValue, MaxValue and
                        // step all equal to 0.
                        for (long T = 1000000000; T <= 10000000000; T += 1000000000)
                        {
                            // I1 = 7500000000 stops at 8000000000.
                            if (I1 <= T)
                            {
                                j1 = T;
                                break;
                            }
                        }
                    }

                    // j1 is a double, so this division keeps fractions. Example: a largest figure
                    // of 1234 falls in the 5000 band and rounds up to j1 = 1500. That gives
                    // Diffij1 = 300, a scale from -300 to 1800 and a major tick every 300, so
                    // seven intervals with one step of room below zero and one above the rounded
                    // top.
                    double Diffij1 = j1 / 5;
                    // The scale starts one step below zero, so a figure of 0 sits one tick in from
                    // the start.
                    float Diffij1f = (float)-Diffij1;

                    // The top is one step above the rounded maximum. In every matched band the
                    // largest figure therefore sits at least one step below the end stop.
                    float Diffij1ff = (float)(j1 + Diffij1);
                    // Interval is a member, not a local. It outlives this call, holding the step
                    // of whichever scale was computed last.
                    Interval = (float)Diffij1;
                    // With ckbIsCommon unchecked, the sales group gets its own scale from
                    // LsalesAmnt alone, using the same rounding as the shared scale. It reassigns
                    // Diffij1f, Diffij1ff and Interval, which every dial block reads. It must
                    // therefore run after the shared scale and before the first sales dial.
                    if (!ckbIsCommon.Checked)
                    {
                        I1 = Convert.ToDouble(LsalesAmnt);
                        // Clearing j1 matters here. Without it, a sales maximum above the last
                        // band would keep the shared j1 instead of falling to 0.
                        j1 = 0d;
                        // The bands and steps repeat the shared rounding exactly. So when the
                        // sales group holds the largest figure of all four, its own scale equals
                        // the shared one.
                        if (I1 <= 500)
                        {
                            for (int T = 50; T <= 500; T += 50)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 1000)
                        {
                            for (int T = 100; T <= 1000; T += 100)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 5000)
                        {
                            for (int T = 500; T <= 5000; T += 500)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 10000)
                        {
                            for (int T = 1000; T <= 10000; T += 1000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 50000)
                        {
                            // In this copy T is a long from the 50000 band on. Both int and long
                            // convert to double without loss, so the result matches the shared
                            // rounding.
                            for (long T = 5000; T <= 50000; T += 5000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 100000)
                        {
                            for (long T = 10000; T <= 100000; T += 10000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 500000)
                        {
                            for (long T = 50000; T <= 500000; T += 50000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 1000000)
                        {
                            for (long T = 100000; T <= 1000000; T += 100000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 5000000)
                        {
                            for (long T = 500000; T <= 5000000; T += 500000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 10000000)
                        {
                            for (long T = 1000000; T <= 10000000; T += 1000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 50000000)
                        {
                            for (long T = 5000000; T <= 50000000; T += 5000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 100000000)
                        {
                            for (long T = 10000000; T <= 100000000; T += 10000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 500000000)
                        {
                            for (long T = 50000000; T <= 500000000; T += 50000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 1000000000)
                        {
                            for (long T = 100000000; T <= 1000000000; T += 100000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 5000000000)
                        {
                            for (long T = 500000000; T <= 5000000000; T += 500000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 10000000000)
                        {
                            for (long T = 1000000000; T <= 10000000000; T += 1000000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }

                        // Example: a failed sales Compute leaves LsalesAmnt at 0, which rounds to
                        // j1 = 50. That gives Diffij1 = 10 and a scale from -10 to 60 with ticks
                        // every 10.
                        Diffij1 = j1 / 5;
                        // Only one step lies below zero, so a negative figure beyond it is off the
                        // scale. With j1 = 1500 the floor is -300, and a figure of -450 lies under
                        // it.
                        Diffij1f = (float)-Diffij1;

                        // For a sales maximum of 730, j1 = 800, Diffij1 = 160 and the top is 960.
                        Diffij1ff = (float)(j1 + Diffij1);
                        // From here until the purchase branch, Interval holds the sales step.
                        Interval = (float)Diffij1;
                    }

                    try
                    {
                        // Dial numbers run across the grid four at a time: agg1 to agg4 are row 0
                        // of sales, purchase, AcctSales and AcctPur, and agg5 to agg8 are row 1.
                        // Row r of group g (0 to 3) is agg(4r + g + 1); for example, row 3 of
                        // purchase is agg14.
                        this.agg1.MinValue = Diffij1f;
                        agg1.MaxValue = Diffij1ff;
                        agg1.ScaleLinesMajorStepValue = Interval;
                        // The row lookup throws IndexOutOfRangeException when the table has no row
                        // 0, and ArgumentException when SalesAmnt is not a column. A null cell
                        // gives empty text and FormatException. Any of these ends the block here,
                        // after the scale was written but before the dial is made visible or its
                        // text is set.
                        this.ValAgg1 = (float)Convert.ToDouble(ds.Tables[0].Rows[0]["SalesAmnt"].ToString());
                        // The dial's own Value starts at 0, not at the figure; the figure is kept
                        // only in ValAgg1.
                        agg1.Value = 0f;
                        // Shows the column text as stored, with no number format applied.
                        this.txt1.Text = ds.Tables[0].Rows[0]["SalesAmnt"].ToString();
                        // The colored range spans the whole scale, with the same bounds as
                        // MinValue and MaxValue.
                        agg1.RangeStartValue = Diffij1f;
                        // Diffij1ff is already a float, so widening it to double and casting it
                        // back yields the same value.
                        agg1.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        // This line is reached only when the figure parsed, so a dial shown by
                        // this call always has a valid figure in ValAgg1.
                        agg1.Visible = true;
                        // Shows the Value text built in the loop above, such as "0125".
                        this.lbl1.Text = ds.Tables[0].Rows[0]["Value"].ToString();
                        this.lbl1.Visible = true;
                        this.txt1.Visible = true;
                        // lbl1 and txt1 overlap the dial; bringing them to the front keeps the
                        // dial from covering them.
                        this.lbl1.BringToFront();
                        // txt1 is brought forward last, so where txt1 and lbl1 overlap, txt1 is
                        // drawn on top.
                        this.txt1.BringToFront();
                        // Red is tested first. When the minimum and maximum coincide, as with one
                        // row or equal figures, the dial shows red and never green.
                        if (LinSalAmnt == Convert.ToDouble(ds.Tables[0].Rows[0]["SalesAmnt"].ToString()))
                        {
                            agg1.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt1.ForeColor = Color.Red;
                        }
                        else if (LsalesAmnt == Convert.ToDouble(ds.Tables[0].Rows[0]["SalesAmnt"].ToString()))
                        {
                            agg1.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt1.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        // Nothing changes the scale locals between agg1 and agg29, so every sales
                        // dial gets the same scale, whether that is the shared scale or the sales
                        // group's own.
                        this.agg5.MinValue = Diffij1f;
                        agg5.MaxValue = Diffij1ff;
                        agg5.ScaleLinesMajorStepValue = Interval;
                        // Reads Rows[1], so a sales table needs at least two rows before agg5 is
                        // shown.
                        this.ValAgg5 = (float)Convert.ToDouble(ds.Tables[0].Rows[1]["SalesAmnt"].ToString());
                        // ValAgg5 is a float, so figures beyond about 16.7 million lose their last
                        // digits: 16777217 is stored as 16777216. The colour tests below parse the
                        // cell again, so they compare the full double, not this float.
                        agg5.Value = 0f;
                        agg5.RangeStartValue = Diffij1f;
                        agg5.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg5.Visible = true;
                        this.txt5.Text = ds.Tables[0].Rows[1]["SalesAmnt"].ToString();
                        this.lbl5.Text = ds.Tables[0].Rows[1]["Value"].ToString();
                        this.lbl5.Visible = true;
                        this.txt5.Visible = true;
                        this.lbl5.BringToFront();
                        this.txt5.BringToFront();
                        // A figure that is neither the minimum nor the maximum gets no colour
                        // assignment. Its needle and text keep the colours they had before this
                        // block.
                        if (LinSalAmnt == Convert.ToDouble(ds.Tables[0].Rows[1]["SalesAmnt"].ToString()))
                        {
                            agg5.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt5.ForeColor = Color.Red;
                        }
                        else if (LsalesAmnt == Convert.ToDouble(ds.Tables[0].Rows[1]["SalesAmnt"].ToString()))
                        {
                            agg5.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt5.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        // With fewer than three sales rows, agg9 still gets this scale before the
                        // row lookup below throws. Its visibility, texts and ValAgg9 stay as they
                        // were.
                        this.agg9.MinValue = Diffij1f;
                        agg9.MaxValue = Diffij1ff;
                        agg9.ScaleLinesMajorStepValue = Interval;
                        // Reads Rows[2]; agg9 needs at least three sales rows.
                        this.ValAgg9 = (float)Convert.ToDouble(ds.Tables[0].Rows[2]["SalesAmnt"].ToString());
                        agg9.Value = 0f;
                        agg9.RangeStartValue = Diffij1f;
                        agg9.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        // The dial is shown before its texts are set. Both steps come after the
                        // only lookup that can fail, so in practice neither runs without the
                        // other.
                        agg9.Visible = true;
                        this.txt9.Text = ds.Tables[0].Rows[2]["SalesAmnt"].ToString();
                        this.lbl9.Text = ds.Tables[0].Rows[2]["Value"].ToString();
                        this.lbl9.Visible = true;
                        this.txt9.Visible = true;
                        this.lbl9.BringToFront();
                        this.txt9.BringToFront();
                        // The comparison is exact equality of doubles, so a figure of 99.99 gets
                        // no red against a minimum of 100.
                        if (LinSalAmnt == Convert.ToDouble(ds.Tables[0].Rows[2]["SalesAmnt"].ToString()))
                        {
                            agg9.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt9.ForeColor = Color.Red;
                        }
                        else if (LsalesAmnt == Convert.ToDouble(ds.Tables[0].Rows[2]["SalesAmnt"].ToString()))
                        {
                            agg9.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt9.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        // Each dial block repeats the full setup rather than sharing it. A change
                        // to one dial's setup has to be made in all 32 blocks to keep them alike.
                        this.agg13.MinValue = Diffij1f;
                        agg13.MaxValue = Diffij1ff;
                        agg13.ScaleLinesMajorStepValue = Interval;
                        // Reads Rows[3]; agg13 needs at least four sales rows.
                        this.ValAgg13 = (float)Convert.ToDouble(ds.Tables[0].Rows[3]["SalesAmnt"].ToString());
                        agg13.Value = 0f;
                        agg13.RangeStartValue = Diffij1f;
                        agg13.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg13.Visible = true;
                        // txt13 shows the cell's own text, so the number format comes from the
                        // column type and the current culture, not from the dial.
                        this.txt13.Text = ds.Tables[0].Rows[3]["SalesAmnt"].ToString();
                        this.lbl13.Text = ds.Tables[0].Rows[3]["Value"].ToString();
                        this.lbl13.Visible = true;
                        this.txt13.Visible = true;
                        this.lbl13.BringToFront();
                        this.txt13.BringToFront();
                        if (LinSalAmnt == Convert.ToDouble(ds.Tables[0].Rows[3]["SalesAmnt"].ToString()))
                        {
                            agg13.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt13.ForeColor = Color.Red;
                        }
                        else if (LsalesAmnt == Convert.ToDouble(ds.Tables[0].Rows[3]["SalesAmnt"].ToString()))
                        {
                            agg13.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt13.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg17.MinValue = Diffij1f;
                        agg17.MaxValue = Diffij1ff;
                        agg17.ScaleLinesMajorStepValue = Interval;
                        // Reads Rows[4]; agg17 needs at least five sales rows.
                        this.ValAgg17 = (float)Convert.ToDouble(ds.Tables[0].Rows[4]["SalesAmnt"].ToString());
                        agg17.Value = 0f;
                        agg17.RangeStartValue = Diffij1f;
                        agg17.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg17.Visible = true;
                        // txt17 is written only after the figure parsed, so a failed row leaves
                        // the text an earlier call put there.
                        this.txt17.Text = ds.Tables[0].Rows[4]["SalesAmnt"].ToString();
                        this.lbl17.Text = ds.Tables[0].Rows[4]["Value"].ToString();
                        this.lbl17.Visible = true;
                        this.txt17.Visible = true;
                        this.lbl17.BringToFront();
                        this.txt17.BringToFront();
                        // The red test runs before the green one, so the green branch is reached
                        // only by figures that differ from the minimum.
                        if (LinSalAmnt == Convert.ToDouble(ds.Tables[0].Rows[4]["SalesAmnt"].ToString()))
                        {
                            agg17.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt17.ForeColor = Color.Red;
                        }
                        else if (LsalesAmnt == Convert.ToDouble(ds.Tables[0].Rows[4]["SalesAmnt"].ToString()))
                        {
                            agg17.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt17.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg21.MinValue = Diffij1f;
                        agg21.MaxValue = Diffij1ff;
                        agg21.ScaleLinesMajorStepValue = Interval;
                        // Reads Rows[5]; agg21 needs at least six sales rows.
                        this.ValAgg21 = (float)Convert.ToDouble(ds.Tables[0].Rows[5]["SalesAmnt"].ToString());
                        agg21.Value = 0f;
                        agg21.RangeStartValue = Diffij1f;
                        agg21.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg21.Visible = true;
                        // lbl21 shows the label built for row 5 of table 0 in the key loop above,
                        // so the label and the figure always come from the same row.
                        this.txt21.Text = ds.Tables[0].Rows[5]["SalesAmnt"].ToString();
                        this.lbl21.Text = ds.Tables[0].Rows[5]["Value"].ToString();
                        this.lbl21.Visible = true;
                        this.txt21.Visible = true;
                        this.lbl21.BringToFront();
                        this.txt21.BringToFront();
                        if (LinSalAmnt == Convert.ToDouble(ds.Tables[0].Rows[5]["SalesAmnt"].ToString()))
                        {
                            agg21.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt21.ForeColor = Color.Red;
                        }
                        else if (LsalesAmnt == Convert.ToDouble(ds.Tables[0].Rows[5]["SalesAmnt"].ToString()))
                        {
                            agg21.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt21.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg25.MinValue = Diffij1f;
                        agg25.MaxValue = Diffij1ff;
                        agg25.ScaleLinesMajorStepValue = Interval;
                        // Reads Rows[6]; agg25 needs at least seven sales rows.
                        this.ValAgg25 = (float)Convert.ToDouble(ds.Tables[0].Rows[6]["SalesAmnt"].ToString());
                        // Value is reset to 0 on every call, so even an unchanged figure starts
                        // its needle at 0 again each time the method runs.
                        agg25.Value = 0f;
                        agg25.RangeStartValue = Diffij1f;
                        agg25.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg25.Visible = true;
                        this.txt25.Text = ds.Tables[0].Rows[6]["SalesAmnt"].ToString();
                        this.lbl25.Text = ds.Tables[0].Rows[6]["Value"].ToString();
                        this.lbl25.Visible = true;
                        this.txt25.Visible = true;
                        this.lbl25.BringToFront();
                        this.txt25.BringToFront();
                        if (LinSalAmnt == Convert.ToDouble(ds.Tables[0].Rows[6]["SalesAmnt"].ToString()))
                        {
                            agg25.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt25.ForeColor = Color.Red;
                        }
                        else if (LsalesAmnt == Convert.ToDouble(ds.Tables[0].Rows[6]["SalesAmnt"].ToString()))
                        {
                            agg25.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt25.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg29.MinValue = Diffij1f;
                        agg29.MaxValue = Diffij1ff;
                        agg29.ScaleLinesMajorStepValue = Interval;
                        // Row 7 is the last row any sales dial shows. Later rows still get a Value
                        // in the loop above but reach no dial.
                        this.ValAgg29 = (float)Convert.ToDouble(ds.Tables[0].Rows[7]["SalesAmnt"].ToString());
                        agg29.Value = 0f;
                        agg29.RangeStartValue = Diffij1f;
                        agg29.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        // A sales table of exactly eight rows fills the whole sales column of
                        // dials. With fewer rows, the lower dials keep whatever an earlier call
                        // left.
                        agg29.Visible = true;
                        this.txt29.Text = ds.Tables[0].Rows[7]["SalesAmnt"].ToString();
                        this.lbl29.Text = ds.Tables[0].Rows[7]["Value"].ToString();
                        this.lbl29.Visible = true;
                        this.txt29.Visible = true;
                        this.lbl29.BringToFront();
                        this.txt29.BringToFront();
                        if (LinSalAmnt == Convert.ToDouble(ds.Tables[0].Rows[7]["SalesAmnt"].ToString()))
                        {
                            agg29.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt29.ForeColor = Color.Red;
                        }
                        else if (LsalesAmnt == Convert.ToDouble(ds.Tables[0].Rows[7]["SalesAmnt"].ToString()))
                        {
                            agg29.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt29.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }



                    // The purchase scale overwrites the locals the sales dials just used. This
                    // works only because every sales dial has already copied them. Moving this
                    // block above the sales dials would give them the purchase scale.
                    if (!ckbIsCommon.Checked)
                    {
                        // I1 becomes the purchase maximum, read from table 1's SalesAmnt column.
                        I1 = Convert.ToDouble(LPurAmnt);
                        // Cleared for the same reason as in the sales branch: a purchase maximum
                        // above the last band must give j1 = 0, not the sales j1.
                        j1 = 0d;
                        if (I1 <= 500)
                        {
                            for (int T = 50; T <= 500; T += 50)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 1000)
                        {
                            for (int T = 100; T <= 1000; T += 100)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 5000)
                        {
                            for (int T = 500; T <= 5000; T += 500)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 10000)
                        {
                            for (int T = 1000; T <= 10000; T += 1000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 50000)
                        {
                            for (long T = 5000; T <= 50000; T += 5000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 100000)
                        {
                            for (long T = 10000; T <= 100000; T += 10000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 500000)
                        {
                            for (long T = 50000; T <= 500000; T += 50000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 1000000)
                        {
                            for (long T = 100000; T <= 1000000; T += 100000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 5000000)
                        {
                            for (long T = 500000; T <= 5000000; T += 500000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 10000000)
                        {
                            for (long T = 1000000; T <= 10000000; T += 1000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 50000000)
                        {
                            for (long T = 5000000; T <= 50000000; T += 5000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 100000000)
                        {
                            for (long T = 10000000; T <= 100000000; T += 10000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 500000000)
                        {
                            for (long T = 50000000; T <= 500000000; T += 50000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 1000000000)
                        {
                            for (long T = 100000000; T <= 1000000000; T += 100000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 5000000000)
                        {
                            for (long T = 500000000; T <= 5000000000; T += 500000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 10000000000)
                        {
                            for (long T = 1000000000; T <= 10000000000; T += 1000000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }

                        // Example: a purchase maximum of 8200 rounds to j1 = 9000. Then Diffij1 =
                        // 1800, the scale runs from -1800 to 10800, and ticks fall every 1800.
                        Diffij1 = j1 / 5;
                        Diffij1f = (float)-Diffij1;

                        Diffij1ff = (float)(j1 + Diffij1);
                        // Interval now holds the purchase step until the AcctSales branch replaces
                        // it.
                        Interval = (float)Diffij1;
                    }

                    try
                    {
                        // First purchase dial. Purchase dials read the SalesAmnt column of table
                        // 1, so this column holds purchase figures here.
                        agg2.MinValue = Diffij1f;
                        agg2.MaxValue = Diffij1ff;
                        agg2.ScaleLinesMajorStepValue = Interval;
                        // Row 0 of table 1, so agg2 stays unset when the purchase table is empty,
                        // even if every sales dial was filled.
                        this.ValAgg2 = (float)Convert.ToDouble(ds.Tables[1].Rows[0]["SalesAmnt"].ToString());
                        agg2.Value = 0f;
                        this.txt2.Text = ds.Tables[1].Rows[0]["SalesAmnt"].ToString();
                        agg2.RangeStartValue = Diffij1f;
                        agg2.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        // With ckbIsCommon checked, a purchase figure of 300 sits on the same
                        // scale as a sales maximum of 1234: from -300 to 1800.
                        agg2.Visible = true;
                        this.lbl2.Text = ds.Tables[1].Rows[0]["Value"].ToString();
                        this.lbl2.Visible = true;
                        this.txt2.Visible = true;
                        this.lbl2.BringToFront();
                        this.txt2.BringToFront();
                        // Red and green here use table 1's own extremes, LinPurAmnt and LPurAmnt,
                        // even when all groups share one scale.
                        if (LinPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[0]["SalesAmnt"].ToString()))
                        {
                            agg2.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt2.ForeColor = Color.Red;
                        }
                        else if (LPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[0]["SalesAmnt"].ToString()))
                        {
                            agg2.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt2.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }


                    try
                    {
                        agg6.MinValue = Diffij1f;
                        agg6.MaxValue = Diffij1ff;
                        agg6.ScaleLinesMajorStepValue = Interval;
                        // Row 1 of the purchase table, so agg6 needs at least two purchase rows.
                        this.ValAgg6 = (float)Convert.ToDouble(ds.Tables[1].Rows[1]["SalesAmnt"].ToString());
                        agg6.Value = 0f;
                        agg6.RangeStartValue = Diffij1f;
                        agg6.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg6.Visible = true;
                        this.txt6.Text = ds.Tables[1].Rows[1]["SalesAmnt"].ToString();
                        this.lbl6.Text = ds.Tables[1].Rows[1]["Value"].ToString();
                        this.lbl6.Visible = true;
                        this.txt6.Visible = true;
                        this.lbl6.BringToFront();
                        this.txt6.BringToFront();
                        // When two purchase rows share the minimum figure, both agg2-column dials
                        // holding them turn red.
                        if (LinPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[1]["SalesAmnt"].ToString()))
                        {
                            agg6.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt6.ForeColor = Color.Red;
                        }
                        else if (LPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[1]["SalesAmnt"].ToString()))
                        {
                            agg6.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt6.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg10.MinValue = Diffij1f;
                        agg10.MaxValue = Diffij1ff;
                        agg10.ScaleLinesMajorStepValue = Interval;
                        // Row 2 of the purchase table; agg10 stays unset with fewer than three
                        // rows.
                        this.ValAgg10 = (float)Convert.ToDouble(ds.Tables[1].Rows[2]["SalesAmnt"].ToString());
                        agg10.Value = 0f;
                        agg10.RangeStartValue = Diffij1f;
                        agg10.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        // Shown only after row 2 parsed. A null SalesAmnt in row 2 leaves agg10 as
                        // an earlier call set it, while the dials already set stay shown.
                        agg10.Visible = true;
                        this.txt10.Text = ds.Tables[1].Rows[2]["SalesAmnt"].ToString();
                        this.lbl10.Text = ds.Tables[1].Rows[2]["Value"].ToString();
                        this.lbl10.Visible = true;
                        this.txt10.Visible = true;
                        this.lbl10.BringToFront();
                        this.txt10.BringToFront();
                        if (LinPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[2]["SalesAmnt"].ToString()))
                        {
                            agg10.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt10.ForeColor = Color.Red;
                        }
                        else if (LPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[2]["SalesAmnt"].ToString()))
                        {
                            agg10.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt10.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        // The purchase scale locals stay unchanged through all eight purchase
                        // dials, so agg2 to agg30 share one scale.
                        this.agg14.MinValue = Diffij1f;
                        agg14.MaxValue = Diffij1ff;
                        agg14.ScaleLinesMajorStepValue = Interval;
                        // Row 3 of the purchase table; agg14 stays unset with fewer than four
                        // rows.
                        this.ValAgg14 = (float)Convert.ToDouble(ds.Tables[1].Rows[3]["SalesAmnt"].ToString());
                        agg14.Value = 0f;
                        agg14.RangeStartValue = Diffij1f;
                        agg14.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg14.Visible = true;
                        // This is the raw text of row 3's SalesAmnt, shown in the same txt control
                        // that the colour tests paint.
                        this.txt14.Text = ds.Tables[1].Rows[3]["SalesAmnt"].ToString();
                        this.lbl14.Text = ds.Tables[1].Rows[3]["Value"].ToString();
                        this.lbl14.Visible = true;
                        this.txt14.Visible = true;
                        this.lbl14.BringToFront();
                        this.txt14.BringToFront();
                        if (LinPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[3]["SalesAmnt"].ToString()))
                        {
                            agg14.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt14.ForeColor = Color.Red;
                        }
                        else if (LPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[3]["SalesAmnt"].ToString()))
                        {
                            agg14.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt14.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg18.MinValue = Diffij1f;
                        agg18.MaxValue = Diffij1ff;
                        agg18.ScaleLinesMajorStepValue = Interval;
                        // Row 4 of the purchase table; agg18 stays unset with fewer than five
                        // rows.
                        this.ValAgg18 = (float)Convert.ToDouble(ds.Tables[1].Rows[4]["SalesAmnt"].ToString());
                        agg18.Value = 0f;
                        agg18.RangeStartValue = Diffij1f;
                        agg18.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg18.Visible = true;
                        this.txt18.Text = ds.Tables[1].Rows[4]["SalesAmnt"].ToString();
                        this.lbl18.Text = ds.Tables[1].Rows[4]["Value"].ToString();
                        this.lbl18.Visible = true;
                        this.txt18.Visible = true;
                        this.lbl18.BringToFront();
                        this.txt18.BringToFront();
                        // A row whose figure is missing ends this block but does not stop agg22
                        // and the later dials, so the purchase column can show gaps.
                        if (LinPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[4]["SalesAmnt"].ToString()))
                        {
                            agg18.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt18.ForeColor = Color.Red;
                        }
                        else if (LPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[4]["SalesAmnt"].ToString()))
                        {
                            agg18.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt18.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg22.MinValue = Diffij1f;
                        agg22.MaxValue = Diffij1ff;
                        agg22.ScaleLinesMajorStepValue = Interval;
                        // Row 5 of the purchase table; agg22 stays unset with fewer than six rows.
                        this.ValAgg22 = (float)Convert.ToDouble(ds.Tables[1].Rows[5]["SalesAmnt"].ToString());
                        agg22.Value = 0f;
                        agg22.RangeStartValue = Diffij1f;
                        agg22.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg22.Visible = true;
                        this.txt22.Text = ds.Tables[1].Rows[5]["SalesAmnt"].ToString();
                        this.lbl22.Text = ds.Tables[1].Rows[5]["Value"].ToString();
                        this.lbl22.Visible = true;
                        this.txt22.Visible = true;
                        this.lbl22.BringToFront();
                        this.txt22.BringToFront();
                        if (LinPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[5]["SalesAmnt"].ToString()))
                        {
                            agg22.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt22.ForeColor = Color.Red;
                        }
                        else if (LPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[5]["SalesAmnt"].ToString()))
                        {
                            agg22.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt22.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        agg26.MinValue = Diffij1f;
                        agg26.MaxValue = Diffij1ff;
                        agg26.ScaleLinesMajorStepValue = Interval;
                        // Row 6 of the purchase table; agg26 stays unset with fewer than seven
                        // rows.
                        this.ValAgg26 = (float)Convert.ToDouble(ds.Tables[1].Rows[6]["SalesAmnt"].ToString());
                        agg26.Value = 0f;
                        // txt26 is set before the range here. Nothing between these lines reads
                        // the text, so the same values land either way.
                        this.txt26.Text = ds.Tables[1].Rows[6]["SalesAmnt"].ToString();
                        agg26.RangeStartValue = Diffij1f;
                        agg26.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg26.Visible = true;
                        this.lbl26.Text = ds.Tables[1].Rows[6]["Value"].ToString();
                        this.lbl26.Visible = true;
                        this.txt26.Visible = true;
                        this.lbl26.BringToFront();
                        this.txt26.BringToFront();
                        if (LinPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[6]["SalesAmnt"].ToString()))
                        {
                            agg26.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt26.ForeColor = Color.Red;
                        }
                        else if (LPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[6]["SalesAmnt"].ToString()))
                        {
                            agg26.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt26.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg30.MinValue = Diffij1f;
                        agg30.MaxValue = Diffij1ff;
                        agg30.ScaleLinesMajorStepValue = Interval;
                        // Row 7, the last purchase row shown; agg30 needs all eight rows.
                        this.ValAgg30 = (float)Convert.ToDouble(ds.Tables[1].Rows[7]["SalesAmnt"].ToString());
                        agg30.Value = 0f;
                        this.txt30.Text = ds.Tables[1].Rows[7]["SalesAmnt"].ToString();
                        agg30.RangeStartValue = Diffij1f;
                        agg30.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg30.Visible = true;
                        this.lbl30.Text = ds.Tables[1].Rows[7]["Value"].ToString();
                        this.lbl30.Visible = true;
                        this.txt30.Visible = true;
                        this.lbl30.BringToFront();
                        this.txt30.BringToFront();
                        // After this last purchase block, the scale locals can be replaced by the
                        // AcctSales branch.
                        if (LinPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[7]["SalesAmnt"].ToString()))
                        {
                            agg30.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt30.ForeColor = Color.Red;
                        }
                        else if (LPurAmnt == Convert.ToDouble(ds.Tables[1].Rows[7]["SalesAmnt"].ToString()))
                        {
                            agg30.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt30.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    // Scale for the AcctSales column of table 2, taken from LAcctSales. The same
                    // ordering rule applies: it must follow the last purchase dial, agg30.
                    if (!ckbIsCommon.Checked)
                    {
                        // I1 becomes the largest AcctSales of table 2. The AcctPur figures of the
                        // same rows do not affect this scale.
                        I1 = Convert.ToDouble(LAcctSales);
                        // Reset so that an AcctSales maximum above the last band gives j1 = 0
                        // rather than the purchase j1.
                        j1 = 0d;
                        if (I1 <= 500)
                        {
                            for (int T = 50; T <= 500; T += 50)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 1000)
                        {
                            for (int T = 100; T <= 1000; T += 100)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 5000)
                        {
                            for (int T = 500; T <= 5000; T += 500)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 10000)
                        {
                            for (int T = 1000; T <= 10000; T += 1000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 50000)
                        {
                            for (long T = 5000; T <= 50000; T += 5000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 100000)
                        {
                            for (long T = 10000; T <= 100000; T += 10000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 500000)
                        {
                            for (long T = 50000; T <= 500000; T += 50000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 1000000)
                        {
                            for (long T = 100000; T <= 1000000; T += 100000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 5000000)
                        {
                            for (long T = 500000; T <= 5000000; T += 500000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 10000000)
                        {
                            for (long T = 1000000; T <= 10000000; T += 1000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 50000000)
                        {
                            for (long T = 5000000; T <= 50000000; T += 5000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 100000000)
                        {
                            for (long T = 10000000; T <= 100000000; T += 10000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 500000000)
                        {
                            for (long T = 50000000; T <= 500000000; T += 50000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 1000000000)
                        {
                            for (long T = 100000000; T <= 1000000000; T += 100000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 5000000000)
                        {
                            for (long T = 500000000; T <= 5000000000; T += 500000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 10000000000)
                        {
                            for (long T = 1000000000; T <= 10000000000; T += 1000000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }

                        // Example: an AcctSales maximum of 150 rounds to j1 = 150, so Diffij1 = 30
                        // and the scale is -30 to 180.
                        Diffij1 = j1 / 5;
                        Diffij1f = (float)-Diffij1;

                        Diffij1ff = (float)(j1 + Diffij1);
                        // Interval holds the AcctSales step through agg3 to agg31.
                        Interval = (float)Diffij1;
                    }

                    try
                    {
                        // First AcctSales dial. With ckbIsCommon checked it still uses the scale
                        // derived from all four group maxima.
                        this.agg3.MinValue = Diffij1f;
                        agg3.MaxValue = Diffij1ff;
                        agg3.ScaleLinesMajorStepValue = Interval;
                        // Row 0 of table 2. A null AcctSales here hides agg3 even when AcctPur in
                        // the same row is numeric.
                        this.ValAgg3 = (float)Convert.ToDouble(ds.Tables[2].Rows[0]["AcctSales"].ToString());
                        agg3.Value = 0f;
                        agg3.RangeStartValue = Diffij1f;
                        agg3.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg3.Visible = true;
                        this.txt3.Text = ds.Tables[2].Rows[0]["AcctSales"].ToString();
                        this.lbl3.Text = ds.Tables[2].Rows[0]["Value"].ToString();
                        this.lbl3.Visible = true;
                        this.txt3.Visible = true;
                        this.lbl3.BringToFront();
                        this.txt3.BringToFront();
                        // Color comes from LinAcctSales and LAcctSales only, not from the AcctPur
                        // figures in the same rows.
                        if (LinAcctSales == Convert.ToDouble(ds.Tables[2].Rows[0]["AcctSales"].ToString()))
                        {
                            agg3.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt3.ForeColor = Color.Red;
                        }
                        else if (LAcctSales == Convert.ToDouble(ds.Tables[2].Rows[0]["AcctSales"].ToString()))
                        {
                            agg3.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt3.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }


                    try
                    {
                        agg7.MinValue = Diffij1f;
                        agg7.MaxValue = Diffij1ff;
                        agg7.ScaleLinesMajorStepValue = Interval;
                        // Row 1 of table 2 for AcctSales; agg7 needs at least two rows and a
                        // numeric AcctSales.
                        this.ValAgg7 = (float)Convert.ToDouble(ds.Tables[2].Rows[1]["AcctSales"].ToString());
                        agg7.Value = 0f;
                        agg7.RangeStartValue = Diffij1f;
                        agg7.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg7.Visible = true;
                        this.txt7.Text = ds.Tables[2].Rows[1]["AcctSales"].ToString();
                        this.lbl7.Text = ds.Tables[2].Rows[1]["Value"].ToString();
                        this.lbl7.Visible = true;
                        this.txt7.Visible = true;
                        this.lbl7.BringToFront();
                        this.txt7.BringToFront();
                        if (LinAcctSales == Convert.ToDouble(ds.Tables[2].Rows[1]["AcctSales"].ToString()))
                        {
                            agg7.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt7.ForeColor = Color.Red;
                        }
                        else if (LAcctSales == Convert.ToDouble(ds.Tables[2].Rows[1]["AcctSales"].ToString()))
                        {
                            agg7.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt7.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg11.MinValue = Diffij1f;
                        agg11.MaxValue = Diffij1ff;
                        agg11.ScaleLinesMajorStepValue = Interval;
                        // Row 2 of table 2; agg11 needs at least three rows.
                        this.ValAgg11 = (float)Convert.ToDouble(ds.Tables[2].Rows[2]["AcctSales"].ToString());
                        agg11.Value = 0f;
                        agg11.RangeStartValue = Diffij1f;
                        agg11.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg11.Visible = true;
                        // txt11 shows AcctSales of row 2 as text. AcctPur of that row appears in
                        // txt12.
                        this.txt11.Text = ds.Tables[2].Rows[2]["AcctSales"].ToString();
                        this.lbl11.Text = ds.Tables[2].Rows[2]["Value"].ToString();
                        this.lbl11.Visible = true;
                        this.txt11.Visible = true;
                        this.lbl11.BringToFront();
                        this.txt11.BringToFront();
                        if (LinAcctSales == Convert.ToDouble(ds.Tables[2].Rows[2]["AcctSales"].ToString()))
                        {
                            agg11.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt11.ForeColor = Color.Red;
                        }
                        else if (LAcctSales == Convert.ToDouble(ds.Tables[2].Rows[2]["AcctSales"].ToString()))
                        {
                            agg11.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt11.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        // If table 2 has fewer than four rows, agg15 gets the scale here, but the
                        // lookup below throws.
                        this.agg15.MinValue = Diffij1f;
                        agg15.MaxValue = Diffij1ff;
                        agg15.ScaleLinesMajorStepValue = Interval;
                        // Row 3 of table 2; agg15 needs at least four rows.
                        this.ValAgg15 = (float)Convert.ToDouble(ds.Tables[2].Rows[3]["AcctSales"].ToString());
                        agg15.Value = 0f;
                        agg15.RangeStartValue = Diffij1f;
                        agg15.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg15.Visible = true;
                        this.txt15.Text = ds.Tables[2].Rows[3]["AcctSales"].ToString();
                        this.lbl15.Text = ds.Tables[2].Rows[3]["Value"].ToString();
                        this.lbl15.Visible = true;
                        this.txt15.Visible = true;
                        this.lbl15.BringToFront();
                        this.txt15.BringToFront();
                        if (LinAcctSales == Convert.ToDouble(ds.Tables[2].Rows[3]["AcctSales"].ToString()))
                        {
                            agg15.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt15.ForeColor = Color.Red;
                        }
                        else if (LAcctSales == Convert.ToDouble(ds.Tables[2].Rows[3]["AcctSales"].ToString()))
                        {
                            agg15.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt15.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg19.MinValue = Diffij1f;
                        agg19.MaxValue = Diffij1ff;
                        agg19.ScaleLinesMajorStepValue = Interval;
                        // Row 4 of table 2; agg19 needs at least five rows.
                        this.ValAgg19 = (float)Convert.ToDouble(ds.Tables[2].Rows[4]["AcctSales"].ToString());
                        agg19.Value = 0f;
                        agg19.RangeStartValue = Diffij1f;
                        agg19.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg19.Visible = true;
                        this.txt19.Text = ds.Tables[2].Rows[4]["AcctSales"].ToString();
                        this.lbl19.Text = ds.Tables[2].Rows[4]["Value"].ToString();
                        this.lbl19.Visible = true;
                        this.txt19.Visible = true;
                        this.lbl19.BringToFront();
                        this.txt19.BringToFront();
                        if (LinAcctSales == Convert.ToDouble(ds.Tables[2].Rows[4]["AcctSales"].ToString()))
                        {
                            agg19.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt19.ForeColor = Color.Red;
                        }
                        else if (LAcctSales == Convert.ToDouble(ds.Tables[2].Rows[4]["AcctSales"].ToString()))
                        {
                            agg19.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt19.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg23.MinValue = Diffij1f;
                        agg23.MaxValue = Diffij1ff;
                        agg23.ScaleLinesMajorStepValue = Interval;
                        // Row 5 of table 2; agg23 needs at least six rows.
                        this.ValAgg23 = (float)Convert.ToDouble(ds.Tables[2].Rows[5]["AcctSales"].ToString());
                        agg23.Value = 0f;
                        agg23.RangeStartValue = Diffij1f;
                        agg23.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg23.Visible = true;
                        this.txt23.Text = ds.Tables[2].Rows[5]["AcctSales"].ToString();
                        this.lbl23.Text = ds.Tables[2].Rows[5]["Value"].ToString();
                        this.lbl23.Visible = true;
                        this.txt23.Visible = true;
                        this.lbl23.BringToFront();
                        this.txt23.BringToFront();
                        if (LinAcctSales == Convert.ToDouble(ds.Tables[2].Rows[5]["AcctSales"].ToString()))
                        {
                            agg23.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt23.ForeColor = Color.Red;
                        }
                        else if (LAcctSales == Convert.ToDouble(ds.Tables[2].Rows[5]["AcctSales"].ToString()))
                        {
                            agg23.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt23.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg27.MinValue = Diffij1f;
                        agg27.MaxValue = Diffij1ff;
                        agg27.ScaleLinesMajorStepValue = Interval;
                        // Row 6 of table 2; agg27 needs at least seven rows.
                        this.ValAgg27 = (float)Convert.ToDouble(ds.Tables[2].Rows[6]["AcctSales"].ToString());
                        agg27.Value = 0f;
                        agg27.RangeStartValue = Diffij1f;
                        agg27.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg27.Visible = true;
                        this.txt27.Text = ds.Tables[2].Rows[6]["AcctSales"].ToString();
                        this.lbl27.Text = ds.Tables[2].Rows[6]["Value"].ToString();
                        this.lbl27.Visible = true;
                        this.txt27.Visible = true;
                        this.lbl27.BringToFront();
                        this.txt27.BringToFront();
                        if (LinAcctSales == Convert.ToDouble(ds.Tables[2].Rows[6]["AcctSales"].ToString()))
                        {
                            agg27.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt27.ForeColor = Color.Red;
                        }
                        else if (LAcctSales == Convert.ToDouble(ds.Tables[2].Rows[6]["AcctSales"].ToString()))
                        {
                            agg27.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt27.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg31.MinValue = Diffij1f;
                        agg31.MaxValue = Diffij1ff;
                        agg31.ScaleLinesMajorStepValue = Interval;
                        // Row 7, the last AcctSales row shown; agg31 needs all eight rows.
                        this.ValAgg31 = (float)Convert.ToDouble(ds.Tables[2].Rows[7]["AcctSales"].ToString());
                        agg31.Value = 0f;
                        agg31.RangeStartValue = Diffij1f;
                        agg31.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg31.Visible = true;
                        this.txt31.Text = ds.Tables[2].Rows[7]["AcctSales"].ToString();
                        this.lbl31.Text = ds.Tables[2].Rows[7]["Value"].ToString();
                        this.lbl31.Visible = true;
                        this.txt31.Visible = true;
                        this.lbl31.BringToFront();
                        this.txt31.BringToFront();
                        // The AcctSales test uses only table 2's own extremes, even when the scale
                        // is shared with the other groups.
                        if (LinAcctSales == Convert.ToDouble(ds.Tables[2].Rows[7]["AcctSales"].ToString()))
                        {
                            agg31.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt31.ForeColor = Color.Red;
                        }
                        else if (LAcctSales == Convert.ToDouble(ds.Tables[2].Rows[7]["AcctSales"].ToString()))
                        {
                            agg31.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt31.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    // Scale for the AcctPur column, taken from LAcctPur. The two account groups
                    // share a table but can get different scales, because each uses its own column
                    // maximum. This is the last scale computed, so Interval keeps this step after
                    // the call when ckbIsCommon is unchecked.
                    if (!ckbIsCommon.Checked)
                    {
                        // I1 becomes the largest AcctPur, and the AcctSales scale just used is
                        // overwritten below.
                        I1 = Convert.ToDouble(LAcctPur);
                        // Reset so that a maximum above the last band gives j1 = 0, not the
                        // AcctSales j1.
                        j1 = 0d;
                        if (I1 <= 500)
                        {
                            for (int T = 50; T <= 500; T += 50)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 1000)
                        {
                            for (int T = 100; T <= 1000; T += 100)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 5000)
                        {
                            for (int T = 500; T <= 5000; T += 500)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 10000)
                        {
                            for (int T = 1000; T <= 10000; T += 1000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 50000)
                        {
                            for (long T = 5000; T <= 50000; T += 5000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 100000)
                        {
                            for (long T = 10000; T <= 100000; T += 10000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 500000)
                        {
                            for (long T = 50000; T <= 500000; T += 50000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 1000000)
                        {
                            for (long T = 100000; T <= 1000000; T += 100000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 5000000)
                        {
                            for (long T = 500000; T <= 5000000; T += 500000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 10000000)
                        {
                            for (long T = 1000000; T <= 10000000; T += 1000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 50000000)
                        {
                            for (long T = 5000000; T <= 50000000; T += 5000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 100000000)
                        {
                            for (long T = 10000000; T <= 100000000; T += 10000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 500000000)
                        {
                            for (long T = 50000000; T <= 500000000; T += 50000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 1000000000)
                        {
                            for (long T = 100000000; T <= 1000000000; T += 100000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 5000000000)
                        {
                            for (long T = 500000000; T <= 5000000000; T += 500000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }
                        else if (I1 <= 10000000000)
                        {
                            for (long T = 1000000000; T <= 10000000000; T += 1000000000)
                            {
                                if (I1 <= T)
                                {
                                    j1 = T;
                                    break;
                                }
                            }
                        }

                        // Example: an AcctPur maximum of 42000 rounds to j1 = 45000, so Diffij1 =
                        // 9000 and the scale is -9000 to 54000. AcctSales in the same rows may use
                        // quite a different scale.
                        Diffij1 = j1 / 5;
                        Diffij1f = (float)-Diffij1;

                        Diffij1ff = (float)(j1 + Diffij1);
                        Interval = (float)Diffij1;
                    }

                    try
                    {
                        // First AcctPur dial. It reads the same rows of table 2 as the AcctSales
                        // dials, but the AcctPur column.
                        this.agg4.MinValue = Diffij1f;
                        agg4.MaxValue = Diffij1ff;
                        agg4.ScaleLinesMajorStepValue = Interval;
                        // AcctPur of row 0. Table 2 needs this column as well as AcctSales, or
                        // every AcctPur dial stays unset.
                        this.ValAgg4 = (float)Convert.ToDouble(ds.Tables[2].Rows[0]["AcctPur"].ToString());
                        agg4.Value = 0f;
                        agg4.RangeStartValue = Diffij1f;
                        agg4.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg4.Visible = true;
                        this.txt4.Text = ds.Tables[2].Rows[0]["AcctPur"].ToString();
                        // This reads the same Value cell as lbl3, so the AcctSales and AcctPur
                        // dials of one row always carry the same label.
                        this.lbl4.Text = ds.Tables[2].Rows[0]["Value"].ToString();
                        this.lbl4.Visible = true;
                        this.txt4.Visible = true;
                        this.lbl4.BringToFront();
                        this.txt4.BringToFront();
                        // Red and green here come from LinAcctPur and LAcctPur, which were read
                        // from InAcctPur and AcctPur.
                        if (LinAcctPur == Convert.ToDouble(ds.Tables[2].Rows[0]["AcctPur"].ToString()))
                        {
                            agg4.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt4.ForeColor = Color.Red;
                        }
                        else if (LAcctPur == Convert.ToDouble(ds.Tables[2].Rows[0]["AcctPur"].ToString()))
                        {
                            agg4.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt4.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }


                    try
                    {
                        agg8.MinValue = Diffij1f;
                        agg8.MaxValue = Diffij1ff;
                        agg8.ScaleLinesMajorStepValue = Interval;
                        // Row 1 of table 2 for AcctPur. A null AcctPur hides agg8 even when
                        // AcctSales in the same row is numeric.
                        this.ValAgg8 = (float)Convert.ToDouble(ds.Tables[2].Rows[1]["AcctPur"].ToString());
                        agg8.Value = 0f;
                        agg8.RangeStartValue = Diffij1f;
                        agg8.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg8.Visible = true;
                        this.txt8.Text = ds.Tables[2].Rows[1]["AcctPur"].ToString();
                        this.lbl8.Text = ds.Tables[2].Rows[1]["Value"].ToString();
                        this.lbl8.Visible = true;
                        this.txt8.Visible = true;
                        this.lbl8.BringToFront();
                        this.txt8.BringToFront();
                        if (LinAcctPur == Convert.ToDouble(ds.Tables[2].Rows[1]["AcctPur"].ToString()))
                        {
                            agg8.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt8.ForeColor = Color.Red;
                        }
                        else if (LAcctPur == Convert.ToDouble(ds.Tables[2].Rows[1]["AcctPur"].ToString()))
                        {
                            agg8.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt8.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg12.MinValue = Diffij1f;
                        agg12.MaxValue = Diffij1ff;
                        agg12.ScaleLinesMajorStepValue = Interval;
                        // Row 2 of table 2; agg12 needs at least three rows and a numeric AcctPur.
                        this.ValAgg12 = (float)Convert.ToDouble(ds.Tables[2].Rows[2]["AcctPur"].ToString());
                        agg12.Value = 0f;
                        agg12.RangeStartValue = Diffij1f;
                        agg12.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg12.Visible = true;
                        this.txt12.Text = ds.Tables[2].Rows[2]["AcctPur"].ToString();
                        this.lbl12.Text = ds.Tables[2].Rows[2]["Value"].ToString();
                        this.lbl12.Visible = true;
                        this.txt12.Visible = true;
                        this.lbl12.BringToFront();
                        this.txt12.BringToFront();
                        if (LinAcctPur == Convert.ToDouble(ds.Tables[2].Rows[2]["AcctPur"].ToString()))
                        {
                            agg12.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt12.ForeColor = Color.Red;
                        }
                        else if (LAcctPur == Convert.ToDouble(ds.Tables[2].Rows[2]["AcctPur"].ToString()))
                        {
                            agg12.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt12.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg16.MinValue = Diffij1f;
                        agg16.MaxValue = Diffij1ff;
                        agg16.ScaleLinesMajorStepValue = Interval;
                        // Row 3 of table 2; agg16 needs at least four rows.
                        this.ValAgg16 = (float)Convert.ToDouble(ds.Tables[2].Rows[3]["AcctPur"].ToString());
                        agg16.Value = 0f;
                        agg16.RangeStartValue = Diffij1f;
                        agg16.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg16.Visible = true;
                        // The AcctPur dials share the AcctPur scale locals, which nothing has
                        // touched since the branch above.
                        this.txt16.Text = ds.Tables[2].Rows[3]["AcctPur"].ToString();
                        this.lbl16.Text = ds.Tables[2].Rows[3]["Value"].ToString();
                        this.lbl16.Visible = true;
                        this.txt16.Visible = true;
                        this.lbl16.BringToFront();
                        this.txt16.BringToFront();
                        if (LinAcctPur == Convert.ToDouble(ds.Tables[2].Rows[3]["AcctPur"].ToString()))
                        {
                            agg16.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt16.ForeColor = Color.Red;
                        }
                        else if (LAcctPur == Convert.ToDouble(ds.Tables[2].Rows[3]["AcctPur"].ToString()))
                        {
                            agg16.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt16.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg20.MinValue = Diffij1f;
                        agg20.MaxValue = Diffij1ff;
                        agg20.ScaleLinesMajorStepValue = Interval;
                        // Row 4 of table 2; agg20 needs at least five rows.
                        this.ValAgg20 = (float)Convert.ToDouble(ds.Tables[2].Rows[4]["AcctPur"].ToString());
                        agg20.Value = 0f;
                        agg20.RangeStartValue = Diffij1f;
                        agg20.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg20.Visible = true;
                        this.txt20.Text = ds.Tables[2].Rows[4]["AcctPur"].ToString();
                        this.lbl20.Text = ds.Tables[2].Rows[4]["Value"].ToString();
                        this.lbl20.Visible = true;
                        this.txt20.Visible = true;
                        this.lbl20.BringToFront();
                        this.txt20.BringToFront();
                        if (LinAcctPur == Convert.ToDouble(ds.Tables[2].Rows[4]["AcctPur"].ToString()))
                        {
                            agg20.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt20.ForeColor = Color.Red;
                        }
                        else if (LAcctPur == Convert.ToDouble(ds.Tables[2].Rows[4]["AcctPur"].ToString()))
                        {
                            agg20.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt20.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        this.agg24.MinValue = Diffij1f;
                        agg24.MaxValue = Diffij1ff;
                        agg24.ScaleLinesMajorStepValue = Interval;
                        // Row 5 of table 2; agg24 needs at least six rows.
                        this.ValAgg24 = (float)Convert.ToDouble(ds.Tables[2].Rows[5]["AcctPur"].ToString());
                        agg24.Value = 0f;
                        agg24.RangeStartValue = Diffij1f;
                        agg24.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg24.Visible = true;
                        this.txt24.Text = ds.Tables[2].Rows[5]["AcctPur"].ToString();
                        this.lbl24.Text = ds.Tables[2].Rows[5]["Value"].ToString();
                        this.lbl24.Visible = true;
                        this.txt24.Visible = true;
                        this.lbl24.BringToFront();
                        this.txt24.BringToFront();
                        if (LinAcctPur == Convert.ToDouble(ds.Tables[2].Rows[5]["AcctPur"].ToString()))
                        {
                            agg24.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt24.ForeColor = Color.Red;
                        }
                        else if (LAcctPur == Convert.ToDouble(ds.Tables[2].Rows[5]["AcctPur"].ToString()))
                        {
                            agg24.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt24.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        agg28.MinValue = Diffij1f;
                        agg28.MaxValue = Diffij1ff;
                        agg28.ScaleLinesMajorStepValue = Interval;
                        // Row 6 of table 2; agg28 needs at least seven rows.
                        this.ValAgg28 = (float)Convert.ToDouble(ds.Tables[2].Rows[6]["AcctPur"].ToString());
                        agg28.Value = 0f;
                        agg28.RangeStartValue = Diffij1f;
                        agg28.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg28.Visible = true;
                        this.txt28.Text = ds.Tables[2].Rows[6]["AcctPur"].ToString();
                        this.lbl28.Text = ds.Tables[2].Rows[6]["Value"].ToString();
                        this.lbl28.Visible = true;
                        this.txt28.Visible = true;
                        this.lbl28.BringToFront();
                        this.txt28.BringToFront();
                        if (LinAcctPur == Convert.ToDouble(ds.Tables[2].Rows[6]["AcctPur"].ToString()))
                        {
                            agg28.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt28.ForeColor = Color.Red;
                        }
                        else if (LAcctPur == Convert.ToDouble(ds.Tables[2].Rows[6]["AcctPur"].ToString()))
                        {
                            agg28.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt28.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        agg32.MinValue = Diffij1f;
                        agg32.MaxValue = Diffij1ff;
                        agg32.ScaleLinesMajorStepValue = Interval;
                        // Row 7, the last dial in the grid; agg32 needs all eight rows of table 2.
                        this.ValAgg32 = (float)Convert.ToDouble(ds.Tables[2].Rows[7]["AcctPur"].ToString());
                        agg32.Value = 0f;
                        agg32.RangeStartValue = Diffij1f;
                        agg32.RangeEndValue = (float)Convert.ToDouble(Diffij1ff);
                        agg32.Visible = true;
                        this.txt32.Text = ds.Tables[2].Rows[7]["AcctPur"].ToString();
                        this.lbl32.Text = ds.Tables[2].Rows[7]["Value"].ToString();
                        this.lbl32.Visible = true;
                        this.txt32.Visible = true;
                        this.lbl32.BringToFront();
                        this.txt32.BringToFront();
                        if (LinAcctPur == Convert.ToDouble(ds.Tables[2].Rows[7]["AcctPur"].ToString()))
                        {
                            agg32.NeedleColor1 = AGauge.NeedleColorEnum.Red;
                            this.txt32.ForeColor = Color.Red;
                        }
                        else if (LAcctPur == Convert.ToDouble(ds.Tables[2].Rows[7]["AcctPur"].ToString()))
                        {
                            agg32.NeedleColor1 = AGauge.NeedleColorEnum.Green;
                            this.txt32.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                catch (Exception ex)
                {
                }
            }

            catch (Exception ex)
            {
            }
        }
    }
}
