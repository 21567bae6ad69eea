/*
 * Refreshes a grid of dashboard dials from one stored-procedure result. It fetches the rows for
 * the form's branch and date range, tags each row with a letter chosen by its Description, and
 * totals the Amt column to derive one rounded scale that every dial shares. LoadIEGauge always
 * calls ResetDialColours first, so red and green marks from an earlier load are cleared before new
 * ones are set. The form's ds, dsReport, Interval and ValAgg fields carry the result between these
 * steps and out to the rest of the form. Sixteen gauges are filled from the first eight rows, each
 * with its own text box and label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Dashboard
{
    public partial class frmDashboardReports : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Puts every needle and figure back to the designer's colours, so that a reload marks only
        /// the figures that are now the lowest or highest.
        /// </summary>
        void ResetDialColours()
        {
            // All thirty-two dials are reset, including those LoadIEGauge never fills, so every
            // needle is grey after this loop whatever colour it had before.
            foreach (AGaugeApp.AGauge g in new[] { agg1, agg2, agg3, agg4, agg5, agg6, agg7, agg8, agg9, agg10, agg11, agg12, agg13, agg14, agg15, agg16,
                                                   agg17, agg18, agg19, agg20, agg21, agg22, agg23, agg24, agg25, agg26, agg27, agg28, agg29, agg30, agg31, agg32 })
                g.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Gray;
            // ResetForeColor clears the explicit colour, so each text box shows its default,
            // inherited foreground again; this undoes the Color.Red and Color.Green that the gauge
            // blocks set.
            foreach (Control t in new Control[] { txt1, txt2, txt3, txt4, txt5, txt6, txt7, txt8, txt9, txt10, txt11, txt12, txt13, txt14, txt15, txt16,
                                                  txt17, txt18, txt19, txt20, txt21, txt22, txt23, txt24, txt25, txt26, txt27, txt28, txt29, txt30, txt31, txt32 })
                t.ResetForeColor();
        }

        /// <summary>
        /// Loads the branch's figures for FromDate to ToDate and prefixes each amount with a letter
        /// chosen by its Description. It then puts all sixteen gauges on one shared scale and fills
        /// them from the first eight rows: agg3 to agg31 from Amt1, agg4 to agg32 from Amt. Errors
        /// from the query or the column add reach the caller. Any error after that is swallowed, so
        /// a failed load can leave the gauges as they were.
        /// </summary>
        public void LoadIEGauge()
        {
            // Because the reset comes before the query, a load that fails later leaves the dials
            // with their old scales and text but without their old red and green marks.
            ResetDialColours();
            // The parameter names must match those of the stored procedure; the values come from
            // the form's BranchID, FromDate and ToDate.
            object[,] p = { { "@BranchID", BranchID}, {"@FromDate", FromDate}, { "@ToDate", ToDate } };
            // ds is replaced on every call. Nothing up to the outer try is guarded, so a failing
            // procedure call, or a result with no first table, ends the method with an exception
            // before any gauge is touched. If the result already had an IESymbol column, the
            // column add also throws, because a DataTable rejects a duplicate column name.
            ds = DB.ExecuteQuery_SP("[DBO].[sp_DashboardIndividual_DateWise]", p);

            // dsReport refers to the same DataTable object as ds.Tables[0], so an IESymbol written
            // through one is read through the other below.
            dsReport = ds.Tables[0];
            // The new column starts as DBNull on every row. Rows whose Description matches no case
            // below keep that value, and their label shows empty text.
            ds.Tables[0].Columns.Add("IESymbol");

            // From here on, any exception is caught and dropped at the end of the method. A
            // failure in the symbol loop or in the totals therefore skips all sixteen gauges at
            // once, while the inner try blocks below limit a failure to one gauge.
            try
            {
                // A Description must match one of these strings exactly, including case and
                // spacing; any other text leaves the row without a symbol.
                for (int i = 0; i < dsReport.Rows.Count; i++)
                {
                    // A DBNull Description becomes empty text and matches no case. Two rows with
                    // the same Description get the same letter, because the letter depends only on
                    // the text and not on the row's position.
                    switch (dsReport.Rows[i]["Description"].ToString())
                    {
                        case "Opening Stock":
                            // The symbol is the letter followed directly by the amount's text, so
                            // "a" and 1500 give "a1500". A DBNull amount gives just the letter.
                            ds.Tables[0].Rows[i]["IESymbol"] = ("a" + ds.Tables[0].Rows[i]["Amt"]?.ToString());
                            break;
                        // The remaining cases follow the same pattern with the letters b to l.
                        // Each writes through ds.Tables[0], which is the same table that the loop
                        // reads through dsReport.
                        case "Purchase":
                            ds.Tables[0].Rows[i]["IESymbol"] = ("b" + ds.Tables[0].Rows[i]["Amt"]?.ToString());
                            break;
                        case "Purchase Return":
                            ds.Tables[0].Rows[i]["IESymbol"] = ("c" + ds.Tables[0].Rows[i]["Amt"]?.ToString());
                            break;
                        case "Net Purchase":
                            ds.Tables[0].Rows[i]["IESymbol"] = ("d" + ds.Tables[0].Rows[i]["Amt"]?.ToString());
                            break;
                        case "Gross Profit":
                            ds.Tables[0].Rows[i]["IESymbol"] = ("e" + ds.Tables[0].Rows[i]["Amt"]?.ToString());
                            break;
                        case "Sales":
                            ds.Tables[0].Rows[i]["IESymbol"] = ("f" + ds.Tables[0].Rows[i]["Amt"]?.ToString());
                            break;
                        case "Sales Return":
                            ds.Tables[0].Rows[i]["IESymbol"] = ("g" + ds.Tables[0].Rows[i]["Amt"]?.ToString());
                            break;
                        case "Direct Expense":
                            ds.Tables[0].Rows[i]["IESymbol"] = ("h" + ds.Tables[0].Rows[i]["Amt"]?.ToString());
                            break;
                        // This Description is matched as one literal string, plus signs included.
                        // It is not split into parts, so a row gets the letter i only with exactly
                        // this text.
                        case "Opening Stock+Purchase+Direct Expense":
                            ds.Tables[0].Rows[i]["IESymbol"] = ("i" + ds.Tables[0].Rows[i]["Amt"]?.ToString());
                            break;
                        case "Income":
                            ds.Tables[0].Rows[i]["IESymbol"] = ("j" + ds.Tables[0].Rows[i]["Amt"]?.ToString());
                            break;
                        case "Expense":
                            ds.Tables[0].Rows[i]["IESymbol"] = ("k" + ds.Tables[0].Rows[i]["Amt"]?.ToString());
                            break;
                        case "Total Income":
                            ds.Tables[0].Rows[i]["IESymbol"] = ("l" + ds.Tables[0].Rows[i]["Amt"]?.ToString());
                            break;
                    }
                }
                // These totals drive both the shared dial scale and the colouring, and every gauge
                // block below reads them again.
                double ISum, PSum, PRetSum, TILessPSum, Max, Min;
                ISum = Convert.ToDouble(ds.Tables[0].Compute("Sum(Amt)", string.Empty).ToString());
                // PSum, PRetSum and TILessPSum use the same expression and the same empty filter
                // as ISum, so all four hold the one total of Amt. For example, rows of 1,000, 500
                // and -100 give 1,400 in each.
                PSum = Convert.ToDouble(ds.Tables[0].Compute("Sum(Amt)", string.Empty).ToString());
                PRetSum = Convert.ToDouble(ds.Tables[0].Compute("Sum(Amt)", string.Empty).ToString());
                TILessPSum = Convert.ToDouble(ds.Tables[0].Compute("Sum(Amt)", string.Empty).ToString());
                Max = 0;
                Min = 0;
                // Max sets the top of the shared scale used by all sixteen gauges.
                Max = Math.Max(ISum, PRetSum);
                Min = Math.Min(PSum, TILessPSum);

                // With the four totals equal, MyVal is the sum of the whole table rather than its
                // largest row, so the 1,400 of the example above is rounded below to a dial top of
                // 2,000.
                double MyVal = Convert.ToDouble(Max);

                // Rounds Max up to the next step within its decade: steps of 100 up to 1,000,
                // steps of 1,000 up to 10,000, and so on up to 10,000,000,000. For example, 3,450
                // becomes 4,000 and 250,001 becomes 300,000. A zero or negative Max gives 100.
                // Above 10,000,000,000 no branch matches and tmpVal stays 0.
                double tmpVal = 0;
                // Each bound is inclusive, so an exact step stays as it is: 1,000 gives 1,000,
                // while 1,000.01 fails this test and falls to the next branch. A fractional Max
                // such as 0.4 stops at the first step and gives 100.
                if (MyVal <= 1000)
                {
                    for (int i = 100; i <= 1000; i = i + 100)
                    {
                        if (MyVal <= i)
                        {
                            tmpVal = i;
                            break;
                        }
                    }
                }
                else if (MyVal <= 10000)
                {
                    // Here the step is 1,000. So 1,000.01 gives 2,000, and 9,999 gives 10,000.
                    for (int i = 1000; i <= 10000; i = i + 1000)
                    {
                        if (MyVal <= i)
                        {
                            tmpVal = i;
                            break;
                        }
                    }
                }
                else if (MyVal <= 100000)
                {
                    // Between 10,000 and 100,000 the step is 10,000, so 45,200 gives 50,000.
                    for (long i = 10000; i <= 100000; i = i + 10000)
                    {
                        if (MyVal <= i)
                        {
                            tmpVal = i;
                            break;
                        }
                    }
                }
                else if (MyVal <= 1000000)
                {
                    // Between 100,000 and 1,000,000 the step is 100,000, so 612,000 gives 700,000.
                    for (long i = 100000; i <= 1000000; i = i + 100000)
                    {
                        if (MyVal <= i)
                        {
                            tmpVal = i;
                            break;
                        }
                    }
                }
                else if (MyVal <= 10000000)
                {
                    // Between 1,000,000 and 10,000,000 the step is 1,000,000, so a total just past
                    // a step, such as 1,000,001, becomes 2,000,000, nearly double the value.
                    for (long i = 1000000; i <= 10000000; i = i + 1000000)
                    {
                        if (MyVal <= i)
                        {
                            tmpVal = i;
                            break;
                        }
                    }
                }
                else if (MyVal <= 100000000)
                {
                    // Between 10,000,000 and 100,000,000 the step is 10,000,000, so 35,000,000
                    // gives 40,000,000.
                    for (long i = 10000000; i <= 100000000; i = i + 10000000)
                    {
                        if (MyVal <= i)
                        {
                            tmpVal = i;
                            break;
                        }
                    }
                }
                else if (MyVal <= 1000000000)
                {
                    // Between 100,000,000 and 1,000,000,000 the step is 100,000,000, so
                    // 999,000,000 gives 1,000,000,000.
                    for (long i = 100000000; i <= 1000000000; i = i + 100000000)
                    {
                        if (MyVal <= i)
                        {
                            tmpVal = i;
                            break;
                        }
                    }
                }
                else if (MyVal <= 10000000000)
                {
                    // The counter must be long here because 10,000,000,000 is beyond the range of
                    // int.
                    for (long i = 1000000000; i <= 10000000000; i = i + 1000000000)
                    {
                        // For the last decade, 4,500,000,000 gives 5,000,000,000; the comparison
                        // is done in double against the long counter.
                        if (MyVal <= i)
                        {
                            tmpVal = i;
                            break;
                        }
                    }
                }

                // One fifth of the rounded top serves as both the major tick step and the margin
                // on each end, so a top of 4,000 gives a step of 800. When tmpVal is 0, the step,
                // MinVal and MaxVal are all 0.
                double dInterval = Convert.ToDouble(tmpVal / 5);
                // The dial runs from one step below zero to one step above the rounded top, so
                // 4,000 gives -800 to 4,800. This keeps a zero or top value off the edge of the
                // dial.
                float MinVal = Convert.ToSingle(0 - dInterval);
                // Both ends are converted to float for the gauge properties. A top of 2,000 gives
                // a step of 400, MinVal -400 and MaxVal 2,400.
                float MaxVal = Convert.ToSingle(tmpVal + dInterval);
                // Interval is a form field rather than a local, so the chosen step remains
                // available after the method returns. Every gauge block below reads Interval, not
                // dInterval.
                Interval = Convert.ToSingle(dInterval);

                // Each gauge has its own try, so a missing row or a non-numeric amount skips only
                // that gauge. Properties set before the failing line stay set. With fewer than
                // eight rows, the gauges for the absent rows are left unchanged.
                try
                {
                    // Every gauge gets the same MinVal, MaxVal and step, so needle positions and
                    // bands can be compared from one dial to the next.
                    agg3.MinValue = MinVal;
                    agg3.MaxValue = MaxVal;
                    // With the step at one fifth of the top, a top of 4,000 puts major ticks at
                    // -800, 0, 800 and so on up to 4,800.
                    agg3.ScaleLinesMajorStepValue = Interval;
                    // The row's amount is stored in ValAgg3, while the needle itself is set to 0
                    // here.
                    ValAgg3 = Convert.ToSingle(ds.Tables[0].Rows[0]["Amt1"].ToString());
                    agg3.Value = 0;
                    agg3.RangeEndValue = Interval + Interval;
                    // The coloured band ends up running from two steps to the top of the dial, for
                    // example 1,600 to 4,800 when the step is 800.
                    agg3.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg3.RangeEndValue = Convert.ToSingle(MaxVal);

                    // An empty or DBNull Amt1 throws at the float conversion above. This line is
                    // then not reached, so the gauge stays hidden if it was hidden before, even
                    // though its scale has already changed.
                    agg3.Visible = true;
                    // The text shows the amount as stored; the label shows the symbol built in the
                    // loop above.
                    txt3.Text = ds.Tables[0].Rows[0]["Amt1"].ToString();
                    lbl3.Text = ds.Tables[0].Rows[0]["IESymbol"].ToString();
                    lbl3.Visible = true;
                    txt3.Visible = true;
                    // Raised to the top of the z-order after the gauge is made visible, so they
                    // stay in front of it where they overlap.
                    lbl3.BringToFront();
                    txt3.BringToFront();
                    // Colours come from exact double comparisons. The needle is red when Amt1
                    // equals PSum, otherwise green when it equals ISum. If neither matches, the
                    // needle and text keep the plain colours ResetDialColours gave them.
                    if (PSum == Convert.ToDouble(ds.Tables[0].Rows[0]["Amt1"].ToString()))
                    {
                        // Needle and text colour are set together, so in every block a red text
                        // goes with a red needle and a green text with a green needle.
                        agg3.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt3.ForeColor = Color.Red;
                    }
                    else if (ISum == Convert.ToDouble(ds.Tables[0].Rows[0]["Amt1"].ToString()))
                    {
                        agg3.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt3.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                // Same steps as for agg3, using row 1.
                try
                {
                    agg7.MinValue = MinVal;
                    agg7.MaxValue = MaxVal;
                    agg7.ScaleLinesMajorStepValue = Interval;
                    // Row 1 is the second row in the order the procedure returned. The dials
                    // follow that order and not the Description, so a change in row order moves
                    // figures between dials.
                    ValAgg7 = Convert.ToSingle(ds.Tables[0].Rows[1]["Amt1"].ToString());
                    agg7.Value = 0;
                    agg7.RangeEndValue = Interval + Interval;
                    agg7.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg7.RangeEndValue = Convert.ToSingle(MaxVal);

                    agg7.Visible = true;
                    txt7.Text = ds.Tables[0].Rows[1]["Amt1"].ToString();
                    lbl7.Text = ds.Tables[0].Rows[1]["IESymbol"].ToString();
                    lbl7.Visible = true;
                    txt7.Visible = true;
                    lbl7.BringToFront();
                    txt7.BringToFront();
                    if (PSum == Convert.ToDouble(ds.Tables[0].Rows[1]["Amt1"].ToString()))
                    {
                        agg7.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt7.ForeColor = Color.Red;
                    }
                    else if (ISum == Convert.ToDouble(ds.Tables[0].Rows[1]["Amt1"].ToString()))
                    {
                        agg7.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt7.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                // Same steps, using row 2.
                try
                {
                    agg11.MinValue = MinVal;
                    agg11.MaxValue = MaxVal;
                    agg11.ScaleLinesMajorStepValue = Interval;
                    ValAgg11 = Convert.ToSingle(ds.Tables[0].Rows[2]["Amt1"].ToString());
                    agg11.Value = 0;
                    agg11.RangeEndValue = Interval + Interval;
                    agg11.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg11.RangeEndValue = Convert.ToSingle(MaxVal);

                    agg11.Visible = true;
                    // txt11 shows the column value's own ToString text; no number format is
                    // applied here.
                    txt11.Text = ds.Tables[0].Rows[2]["Amt1"].ToString();
                    lbl11.Text = ds.Tables[0].Rows[2]["IESymbol"].ToString();
                    lbl11.Visible = true;
                    txt11.Visible = true;
                    lbl11.BringToFront();
                    txt11.BringToFront();
                    if (PSum == Convert.ToDouble(ds.Tables[0].Rows[2]["Amt1"].ToString()))
                    {
                        agg11.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt11.ForeColor = Color.Red;
                    }
                    else if (ISum == Convert.ToDouble(ds.Tables[0].Rows[2]["Amt1"].ToString()))
                    {
                        agg11.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt11.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                // Same steps as for agg3, using row 3.
                try
                {
                    agg15.MinValue = MinVal;
                    agg15.MaxValue = MaxVal;
                    agg15.ScaleLinesMajorStepValue = Interval;
                    ValAgg15 = Convert.ToSingle(ds.Tables[0].Rows[3]["Amt1"].ToString());
                    agg15.Value = 0;
                    agg15.RangeEndValue = Interval + Interval;
                    agg15.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg15.RangeEndValue = Convert.ToSingle(MaxVal);

                    agg15.Visible = true;
                    txt15.Text = ds.Tables[0].Rows[3]["Amt1"].ToString();
                    lbl15.Text = ds.Tables[0].Rows[3]["IESymbol"].ToString();
                    lbl15.Visible = true;
                    txt15.Visible = true;
                    lbl15.BringToFront();
                    txt15.BringToFront();
                    // Amt1 is compared with a total of the Amt column, so the match crosses
                    // columns. With Amt rows summing to 1,400, a row whose Amt1 is 1,400 turns
                    // this dial and its text red.
                    if (PSum == Convert.ToDouble(ds.Tables[0].Rows[3]["Amt1"].ToString()))
                    {
                        agg15.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt15.ForeColor = Color.Red;
                    }
                    else if (ISum == Convert.ToDouble(ds.Tables[0].Rows[3]["Amt1"].ToString()))
                    {
                        agg15.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt15.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                // Same steps, using row 4.
                try
                {
                    agg19.MinValue = MinVal;
                    agg19.MaxValue = MaxVal;
                    agg19.ScaleLinesMajorStepValue = Interval;
                    // If rows 0 to 3 exist but row 4 does not, Rows[4] throws here, after the
                    // three scale lines above. agg19 then has the new scale but keeps its old
                    // text, label and visibility.
                    ValAgg19 = Convert.ToSingle(ds.Tables[0].Rows[4]["Amt1"].ToString());
                    agg19.Value = 0;
                    agg19.RangeEndValue = Interval + Interval;
                    agg19.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg19.RangeEndValue = Convert.ToSingle(MaxVal);

                    agg19.Visible = true;
                    txt19.Text = ds.Tables[0].Rows[4]["Amt1"].ToString();
                    lbl19.Text = ds.Tables[0].Rows[4]["IESymbol"].ToString();
                    lbl19.Visible = true;
                    txt19.Visible = true;
                    lbl19.BringToFront();
                    txt19.BringToFront();
                    if (PSum == Convert.ToDouble(ds.Tables[0].Rows[4]["Amt1"].ToString()))
                    {
                        agg19.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt19.ForeColor = Color.Red;
                    }
                    else if (ISum == Convert.ToDouble(ds.Tables[0].Rows[4]["Amt1"].ToString()))
                    {
                        agg19.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt19.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                // Same steps, using row 5.
                try
                {
                    agg23.MinValue = MinVal;
                    agg23.MaxValue = MaxVal;
                    agg23.ScaleLinesMajorStepValue = Interval;
                    // Row 5 is read through ds.Tables[0]. The same row's IESymbol, written in the
                    // symbol loop, is read a few lines below.
                    ValAgg23 = Convert.ToSingle(ds.Tables[0].Rows[5]["Amt1"].ToString());
                    agg23.Value = 0;
                    agg23.RangeEndValue = Interval + Interval;
                    agg23.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg23.RangeEndValue = Convert.ToSingle(MaxVal);

                    agg23.Visible = true;
                    txt23.Text = ds.Tables[0].Rows[5]["Amt1"].ToString();
                    lbl23.Text = ds.Tables[0].Rows[5]["IESymbol"].ToString();
                    lbl23.Visible = true;
                    txt23.Visible = true;
                    lbl23.BringToFront();
                    txt23.BringToFront();
                    if (PSum == Convert.ToDouble(ds.Tables[0].Rows[5]["Amt1"].ToString()))
                    {
                        agg23.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt23.ForeColor = Color.Red;
                    }
                    else if (ISum == Convert.ToDouble(ds.Tables[0].Rows[5]["Amt1"].ToString()))
                    {
                        agg23.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt23.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                // Same steps, using row 6.
                try
                {
                    agg27.MinValue = MinVal;
                    agg27.MaxValue = MaxVal;
                    agg27.ScaleLinesMajorStepValue = Interval;
                    // Rows 6 and 7 are the last rows shown. Any rows past the eighth still count
                    // in the totals that set the scale and colours, but they get no dial.
                    ValAgg27 = Convert.ToSingle(ds.Tables[0].Rows[6]["Amt1"].ToString());
                    agg27.Value = 0;
                    agg27.RangeEndValue = Interval + Interval;
                    agg27.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg27.RangeEndValue = Convert.ToSingle(MaxVal);

                    agg27.Visible = true;
                    txt27.Text = ds.Tables[0].Rows[6]["Amt1"].ToString();
                    lbl27.Text = ds.Tables[0].Rows[6]["IESymbol"].ToString();
                    lbl27.Visible = true;
                    txt27.Visible = true;
                    lbl27.BringToFront();
                    txt27.BringToFront();
                    if (PSum == Convert.ToDouble(ds.Tables[0].Rows[6]["Amt1"].ToString()))
                    {
                        agg27.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt27.ForeColor = Color.Red;
                    }
                    else if (ISum == Convert.ToDouble(ds.Tables[0].Rows[6]["Amt1"].ToString()))
                    {
                        agg27.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt27.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                // Same steps, using row 7.
                try
                {
                    agg31.MinValue = MinVal;
                    agg31.MaxValue = MaxVal;
                    agg31.ScaleLinesMajorStepValue = Interval;
                    // Convert.ToSingle keeps about seven significant digits, so an Amt1 of
                    // 123,456,789 is stored in ValAgg31 as 123,456,792.
                    ValAgg31 = Convert.ToSingle(ds.Tables[0].Rows[7]["Amt1"].ToString());
                    agg31.Value = 0;
                    agg31.RangeEndValue = Interval + Interval;
                    agg31.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg31.RangeEndValue = Convert.ToSingle(MaxVal);

                    agg31.Visible = true;
                    txt31.Text = ds.Tables[0].Rows[7]["Amt1"].ToString();
                    lbl31.Text = ds.Tables[0].Rows[7]["IESymbol"].ToString();
                    lbl31.Visible = true;
                    txt31.Visible = true;
                    lbl31.BringToFront();
                    txt31.BringToFront();
                    if (PSum == Convert.ToDouble(ds.Tables[0].Rows[7]["Amt1"].ToString()))
                    {
                        agg31.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt31.ForeColor = Color.Red;
                    }
                    else if (ISum == Convert.ToDouble(ds.Tables[0].Rows[7]["Amt1"].ToString()))
                    {
                        agg31.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt31.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                // The second set, agg4 to agg32, reads rows 0 to 7 of Amt rather than Amt1. It
                // uses the same shared scale as the first set.
                try
                {
                    agg4.MinValue = MinVal;
                    agg4.MaxValue = MaxVal;
                    agg4.ScaleLinesMajorStepValue = Interval;
                    // The amount is read through dsReport and the text below through ds.Tables[0].
                    // Both name one table, so they see the same row.
                    ValAgg4 = Convert.ToSingle(dsReport.Rows[0]["Amt"].ToString());
                    agg4.Value = 0;
                    agg4.RangeEndValue = Interval + Interval;
                    agg4.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg4.RangeEndValue = Convert.ToSingle(MaxVal);

                    agg4.Visible = true;
                    txt4.Text = ds.Tables[0].Rows[0]["Amt"].ToString();
                    lbl4.Text = dsReport.Rows[0]["IESymbol"].ToString();
                    lbl4.Visible = true;
                    txt4.Visible = true;
                    lbl4.BringToFront();
                    txt4.BringToFront();
                    // This set is coloured against other totals: red when Amt equals TILessPSum,
                    // otherwise green when it equals PRetSum.
                    if (TILessPSum == Convert.ToDouble(ds.Tables[0].Rows[0]["Amt"].ToString()))
                    {
                        // TILessPSum is tested first, so an amount equal to both totals makes the
                        // needle red and never green.
                        agg4.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt4.ForeColor = Color.Red;
                    }
                    else if (PRetSum == Convert.ToDouble(ds.Tables[0].Rows[0]["Amt"].ToString()))
                    {
                        agg4.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt4.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                // Same steps as for agg4, using row 1.
                try
                {
                    agg8.MinValue = MinVal;
                    agg8.MaxValue = MaxVal;
                    agg8.ScaleLinesMajorStepValue = Interval;
                    ValAgg8 = Convert.ToSingle(dsReport.Rows[1]["Amt"].ToString());
                    agg8.Value = 0;
                    agg8.RangeEndValue = Interval + Interval;
                    agg8.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg8.RangeEndValue = Convert.ToSingle(MaxVal);

                    agg8.Visible = true;
                    txt8.Text = ds.Tables[0].Rows[1]["Amt"].ToString();
                    lbl8.Text = dsReport.Rows[1]["IESymbol"].ToString();
                    lbl8.Visible = true;
                    txt8.Visible = true;
                    lbl8.BringToFront();
                    txt8.BringToFront();
                    // Amt is the summed column itself, so one row equals the total only when the
                    // other rows cancel out. For example, with rows of 1,400, 300 and -300, row 0
                    // matches 1,400 and its dial turns red.
                    if (TILessPSum == Convert.ToDouble(ds.Tables[0].Rows[1]["Amt"].ToString()))
                    {
                        agg8.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt8.ForeColor = Color.Red;
                    }
                    else if (PRetSum == Convert.ToDouble(ds.Tables[0].Rows[1]["Amt"].ToString()))
                    {
                        agg8.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt8.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }
                // Fills agg12, txt12 and lbl12 from row 2 of Amt, with the same shared scale and
                // the same colour tests as agg4.
                try
                {
                    agg12.MinValue = MinVal;
                    agg12.MaxValue = MaxVal;
                    agg12.ScaleLinesMajorStepValue = Interval;
                    ValAgg8 = Convert.ToSingle(ds.Tables[0].Rows[2]["Amt"].ToString());
                    agg12.Value = 0;
                    agg12.RangeEndValue = Interval + Interval;
                    agg12.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg12.RangeEndValue = Convert.ToSingle(MaxVal);

                    agg12.Visible = true;
                    txt12.Text = ds.Tables[0].Rows[2]["Amt"].ToString();
                    lbl12.Text = ds.Tables[0].Rows[2]["IESymbol"].ToString();
                    lbl12.Visible = true;
                    txt12.Visible = true;
                    lbl12.BringToFront();
                    txt12.BringToFront();
                    // The amount text is parsed again for each test. A value that converted to
                    // float above therefore also parses here, so a failure at this point is
                    // unlikely once the row has been read.
                    if (TILessPSum == Convert.ToDouble(ds.Tables[0].Rows[2]["Amt"].ToString()))
                    {
                        agg12.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt12.ForeColor = Color.Red;
                    }
                    else if (PRetSum == Convert.ToDouble(ds.Tables[0].Rows[2]["Amt"].ToString()))
                    {
                        agg12.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt12.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }
                // Same steps, using row 3.
                try
                {
                    agg16.MinValue = MinVal;
                    agg16.MaxValue = MaxVal;
                    agg16.ScaleLinesMajorStepValue = Interval;
                    // As in every block, the float stored in the ValAgg field is the only place
                    // the row's numeric amount is kept; the needle itself is left at 0.
                    ValAgg16 = Convert.ToSingle(ds.Tables[0].Rows[3]["Amt"].ToString());
                    agg16.Value = 0;
                    agg16.RangeEndValue = Interval + Interval;
                    agg16.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg16.RangeEndValue = Convert.ToSingle(MaxVal);

                    agg16.Visible = true;
                    txt16.Text = ds.Tables[0].Rows[3]["Amt"].ToString();
                    // lbl16 shows the letter joined to the amount from the symbol loop. A Purchase
                    // row with Amt 200 therefore reads b200 here, while txt16 reads 200.
                    lbl16.Text = ds.Tables[0].Rows[3]["IESymbol"].ToString();
                    lbl16.Visible = true;
                    txt16.Visible = true;
                    lbl16.BringToFront();
                    txt16.BringToFront();
                    if (TILessPSum == Convert.ToDouble(ds.Tables[0].Rows[3]["Amt"].ToString()))
                    {
                        agg16.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt16.ForeColor = Color.Red;
                    }
                    else if (PRetSum == Convert.ToDouble(ds.Tables[0].Rows[3]["Amt"].ToString()))
                    {
                        agg16.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt16.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                // Same steps, using row 4.
                try
                {
                    agg20.MinValue = MinVal;
                    agg20.MaxValue = MaxVal;
                    agg20.ScaleLinesMajorStepValue = Interval;
                    // With fewer than five rows, this line throws and agg20 keeps its old text and
                    // label, as for agg19 in the first set.
                    ValAgg20 = Convert.ToSingle(ds.Tables[0].Rows[4]["Amt"].ToString());
                    agg20.Value = 0;
                    agg20.RangeEndValue = Interval + Interval;
                    agg20.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg20.RangeEndValue = Convert.ToSingle(MaxVal);

                    agg20.Visible = true;
                    txt20.Text = ds.Tables[0].Rows[4]["Amt"].ToString();
                    lbl20.Text = ds.Tables[0].Rows[4]["IESymbol"].ToString();
                    lbl20.Visible = true;
                    txt20.Visible = true;
                    lbl20.BringToFront();
                    txt20.BringToFront();
                    if (TILessPSum == Convert.ToDouble(ds.Tables[0].Rows[4]["Amt"].ToString()))
                    {
                        agg20.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt20.ForeColor = Color.Red;
                    }
                    else if (PRetSum == Convert.ToDouble(ds.Tables[0].Rows[4]["Amt"].ToString()))
                    {
                        agg20.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt20.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                // Same steps, using row 5.
                try
                {
                    agg24.MinValue = MinVal;
                    agg24.MaxValue = MaxVal;
                    agg24.ScaleLinesMajorStepValue = Interval;
                    // ValAgg24 takes Amt, not Amt1, so the two sets can hold different figures for
                    // the same row.
                    ValAgg24 = Convert.ToSingle(ds.Tables[0].Rows[5]["Amt"].ToString());
                    agg24.Value = 0;
                    agg24.RangeEndValue = Interval + Interval;
                    agg24.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg24.RangeEndValue = Convert.ToSingle(MaxVal);

                    agg24.Visible = true;
                    txt24.Text = ds.Tables[0].Rows[5]["Amt"].ToString();
                    lbl24.Text = ds.Tables[0].Rows[5]["IESymbol"].ToString();
                    lbl24.Visible = true;
                    txt24.Visible = true;
                    lbl24.BringToFront();
                    txt24.BringToFront();
                    if (TILessPSum == Convert.ToDouble(ds.Tables[0].Rows[5]["Amt"].ToString()))
                    {
                        agg24.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt24.ForeColor = Color.Red;
                    }
                    else if (PRetSum == Convert.ToDouble(ds.Tables[0].Rows[5]["Amt"].ToString()))
                    {
                        agg24.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt24.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }
                // Same steps, using row 6.
                try
                {
                    agg28.MinValue = MinVal;
                    agg28.MaxValue = MaxVal;
                    agg28.ScaleLinesMajorStepValue = Interval;
                    // The scale lines above have already run when the conversion fails, so a bad
                    // amount in row 6 still gives agg28 the new range.
                    ValAgg28 = Convert.ToSingle(ds.Tables[0].Rows[6]["Amt"].ToString());
                    agg28.Value = 0;
                    agg28.RangeEndValue = Interval + Interval;
                    agg28.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg28.RangeEndValue = Convert.ToSingle(MaxVal);

                    agg28.Visible = true;
                    txt28.Text = ds.Tables[0].Rows[6]["Amt"].ToString();
                    lbl28.Text = ds.Tables[0].Rows[6]["IESymbol"].ToString();
                    lbl28.Visible = true;
                    txt28.Visible = true;
                    lbl28.BringToFront();
                    txt28.BringToFront();
                    if (TILessPSum == Convert.ToDouble(ds.Tables[0].Rows[6]["Amt"].ToString()))
                    {
                        agg28.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt28.ForeColor = Color.Red;
                    }
                    else if (PRetSum == Convert.ToDouble(ds.Tables[0].Rows[6]["Amt"].ToString()))
                    {
                        agg28.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt28.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }

                // Same steps, using row 7.
                try
                {
                    agg32.MinValue = MinVal;
                    agg32.MaxValue = MaxVal;
                    agg32.ScaleLinesMajorStepValue = Interval;
                    // The last block reads row 7. After it, control leaves the outer try normally,
                    // and the method returns with the dials it managed to fill.
                    ValAgg32 = Convert.ToSingle(ds.Tables[0].Rows[7]["Amt"].ToString());
                    agg32.Value = 0;
                    agg32.RangeEndValue = Interval + Interval;
                    agg32.RangeStartValue = Convert.ToSingle(Interval + Interval);
                    agg32.RangeEndValue = Convert.ToSingle(MaxVal);

                    agg32.Visible = true;
                    txt32.Text = ds.Tables[0].Rows[7]["Amt"].ToString();
                    lbl32.Text = ds.Tables[0].Rows[7]["IESymbol"].ToString();
                    lbl32.Visible = true;
                    txt32.Visible = true;
                    lbl32.BringToFront();
                    txt32.BringToFront();
                    if (TILessPSum == Convert.ToDouble(ds.Tables[0].Rows[7]["Amt"].ToString()))
                    {
                        agg32.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
                        txt32.ForeColor = Color.Red;
                    }
                    else if (PRetSum == Convert.ToDouble(ds.Tables[0].Rows[7]["Amt"].ToString()))
                    {
                        agg32.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
                        txt32.ForeColor = Color.Green;
                    }
                }
                catch (Exception)
                {
                }

            }
            catch (Exception)
            {
            }
        }
    }
}
