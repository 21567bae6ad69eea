/*
 * Fills a dashboard of twelve dial gauges from a report table. loadGauge first writes a display
 * string for each row's Value1 into a new Value column, putting a rupee sign in front for money
 * labels. It then rounds the table's largest Value1 up to a round ceiling and builds one scale
 * that all twelve gauges share. Each gauge block reads a fixed row by position, stores that row's
 * number in its ValAgg field while setting the needle to 0, fills the caption and value labels,
 * and colours the needle and caption when the label text matches the maximum or minimum text.
 * Interval and ValAgg1 to ValAgg12 are form fields rather than locals, and timer1 is switched on
 * before anything else. Exceptions are caught and dropped, so a failure part way leaves the gauges
 * partly set.
 */
using System;
using DevExpress.XtraReports.UI;
using Microsoft.VisualBasic;
using DevExpress.XtraBars;
namespace JalroNia.Dashboard
{
	using System.Drawing;
	using System.Web;
	using System.Windows.Forms;
	using System.Web.Services.Protocols;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraReports.UI;
	using ZenbeVia.Windows.Forms;
	using System.Net.NetworkInformation;
	using DevExpress.XtraPivotGrid;
	using System.ServiceProcess;
	using System.Web.Services.Description;

	public partial class frmDashboardReports : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Expects dsReport to hold at least twelve rows with Label and Value1 columns and no Value
		/// column yet. It also expects ds.Tables[0] to hold rows in the same positions with Value
		/// text.
		/// </summary>
		public void loadGauge(string ChartHeader)
		{
			// This is enabled before any data work and outside both try blocks, so the timer runs
			// even when the gauge setup below fails part way.
			timer1.Enabled = true;

			// This sits outside the try blocks. DataColumnCollection.Add throws when a column
			// named Value already exists, and that exception reaches the caller. Existing rows
			// start with DBNull in the new column until the loop below fills them.
			dsReport.Columns.Add("Value");

			// This outer handler only guards the formatting loop. The gauge setup has its own
			// handler, so an error there never reaches this one.
			try
			{
				// Builds display text for every row from its Value1. Money labels get a rupee
				// prefix, so a Value1 of 1250 under Sales gives ₹1250. A row whose Label matches
				// no case keeps DBNull in Value.
				for (var i = 0; i < dsReport.Rows.Count; i++)
				{
					switch (dsReport.Rows[i]["Label"].ToString())
					{
						case "Sales":
							dsReport.Rows[i]["Value"] = "₹" + dsReport.Rows[i]["Value1"]?.ToString();
							break;
						case "Sales Return":
							dsReport.Rows[i]["Value"] = "₹" + dsReport.Rows[i]["Value1"]?.ToString();
							break;
						case "Purchase":
							dsReport.Rows[i]["Value"] = "₹" + dsReport.Rows[i]["Value1"]?.ToString();
							break;
						case "Purchase Return":
							dsReport.Rows[i]["Value"] = "₹" + dsReport.Rows[i]["Value1"]?.ToString();
							break;
						case "Production %":
							// The empty prefix leaves the percentage as the bare text of Value1.
							dsReport.Rows[i]["Value"] = "" + dsReport.Rows[i]["Value1"]?.ToString();
							break;
						case "Sales Profit":
							dsReport.Rows[i]["Value"] = "₹" + dsReport.Rows[i]["Value1"]?.ToString();
							break;
						case "Gross Profit":
							dsReport.Rows[i]["Value"] = "₹" + dsReport.Rows[i]["Value1"]?.ToString();
							break;
						case "Pur-Commitment":
							// The empty strings on both sides add nothing, so these four labels
							// show Value1 exactly as its ToString gives it.
							dsReport.Rows[i]["Value"] = "" + dsReport.Rows[i]["Value1"]?.ToString() + "";
							break;
						case "Purchase-Bal":
							dsReport.Rows[i]["Value"] = "" + dsReport.Rows[i]["Value1"]?.ToString() + "";
							break;
						case "PO-Bal":
							dsReport.Rows[i]["Value"] = "" + dsReport.Rows[i]["Value1"]?.ToString() + "";
							break;
						case "PO-Pend":
							dsReport.Rows[i]["Value"] = "" + dsReport.Rows[i]["Value1"]?.ToString() + "";
							break;
						case "Cash Position":
							dsReport.Rows[i]["Value"] = "₹" + dsReport.Rows[i]["Value1"]?.ToString();
							break;
					}
				}

				// Any exception from here on is swallowed by the empty catch at the end. That
				// covers no rows, an empty or non-numeric Value1, and fewer than twelve rows.
				// Every gauge set before the failing line stays as it is, and the rest are left
				// untouched.
				try
				{
					string mxlimit = ds.Tables[0].Compute("MAX(Value1)", string.Empty).ToString();
					string mnlimit = ds.Tables[0].Compute("MIN(Value1)", string.Empty).ToString();
					// This first step is replaced once the rounded ceiling is known.
					double step = Convert.ToDouble(mxlimit) / 5;
					double value = Convert.ToDouble(mxlimit) - Convert.ToDouble(mnlimit);
					// InterVal holds the raw maximum that the ladder below rounds up into
					// bottomVal.
					double InterVal = Convert.ToDouble(mxlimit);
					double bottomVal = 0;

					// Rounds the maximum up to the next multiple of a band-sized step. The steps
					// are 50 up to 500, 100 up to 1,000, 500 up to 5,000, and so on, each band ten
					// times the one two places before it. For example, 3,200 falls in the 5,000
					// band and the loop stops at 3,500. Zero or a negative maximum lands on 50,
					// exactly 500 stays 500, and 501 becomes 600.
					if (InterVal <= 500)
					{
						for (int i = 50; i <= 500; i = i + 50)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}
					else if (InterVal <= 1000)
					{
						for (int i = 100; i <= 1000; i = i + 100)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}
					else if (InterVal <= 5000)
					{
						for (int i = 500; i <= 5000; i = i + 500)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}
					else if (InterVal <= 10000)
					{
						for (int i = 1000; i <= 10000; i = i + 1000)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}
					else if (InterVal <= 50000)
					{
						// From here the counters are long, because the last two bands reach
						// 5,000,000,000 and 10,000,000,000, which are past the int range.
						for (long i = 5000; i <= 50000; i = i + 5000)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}
					else if (InterVal <= 100000)
					{
						for (long i = 10000; i <= 100000; i = i + 10000)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}
					else if (InterVal <= 500000)
					{
						for (long i = 50000; i <= 500000; i = i + 50000)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}
					else if (InterVal <= 1000000)
					{
						for (long i = 100000; i <= 1000000; i = i + 100000)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}
					else if (InterVal <= 5000000)
					{
						for (long i = 500000; i <= 5000000; i = i + 500000)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}
					else if (InterVal <= 10000000)
					{
						for (long i = 1000000; i <= 10000000; i = i + 1000000)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}
					else if (InterVal <= 50000000)
					{
						for (long i = 5000000; i <= 50000000; i = i + 5000000)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}
					else if (InterVal <= 100000000)
					{
						for (long i = 10000000; i <= 100000000; i = i + 10000000)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}
					else if (InterVal <= 500000000)
					{
						for (long i = 50000000; i <= 500000000; i = i + 50000000)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}
					else if (InterVal <= 1000000000)
					{
						for (long i = 100000000; i <= 1000000000; i = i + 100000000)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}
					else if (InterVal <= 5000000000)
					{
						for (long i = 500000000; i <= 5000000000; i = i + 500000000)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}
					else if (InterVal <= 10000000000)
					{
						// A maximum above 10,000,000,000 matches no band. In that case bottomVal
						// stays 0, and every scale value below becomes 0.
						for (long i = 1000000000; i <= 10000000000; i = i + 1000000000)
						{
							if (InterVal <= i)
							{
								bottomVal = i;
								break;
							}
						}
					}

					// The ceiling is split into five major steps, and the scale gets one extra
					// step on each side. For a ceiling of 3,500 this gives step 700, MinVal -700,
					// MaxVal 4,200 and ticks every 700.
					step = bottomVal / 5;
					float MinVal = (float)(-step);
					float MaxVal = (float)(bottomVal + step);
					Interval = (float)step;


					//Value 1
					agg1.MinValue = MinVal;
					// All twelve gauges share this scale, so every row is drawn against the
					// largest Value1 in the table rather than against its own size.
					agg1.MaxValue = MaxVal;
					agg1.ScaleLinesMajorStepValue = Interval;
					// The row's figure is stored in ValAgg1, and the needle itself is set to 0.
					// Row 0 feeds gauge 1, and each later block reads the next row index.
					ValAgg1 = (float)Convert.ToDouble(dsReport.Rows[0]["Value1"].ToString());
					agg1.Value = (float)0;
					txt1.Text = dsReport.Rows[0]["Label"].ToString();
					// Interval minus Interval is 0, so the coloured range runs from 0 to MaxVal.
					// The negative step below 0 lies outside that range.
					agg1.RangeStartValue = (float)Convert.ToDouble(Interval - Interval);
					agg1.RangeEndValue = (float)Convert.ToDouble(MaxVal);
					agg1.Visible = true;
					// The value caption reads the Value text from ds.Tables[0], while the gauge
					// number and its caption come from dsReport.
					lbl1.Text = ds.Tables[0].Rows[0]["Value"].ToString();
					lbl1.Visible = true;
					txt1.Visible = true;
					// Raising both labels in the z-order keeps them drawn above the gauge control.
					lbl1.BringToFront();
					txt1.BringToFront();

					// mxlimit and mnlimit hold the maximum and minimum Value1 as text, and here
					// they are compared with the row's Label text, not with its Value1. The needle
					// turns green or red only when the Label string equals one of them exactly.
					// Otherwise the needle and caption keep their current colours, including any
					// set by an earlier call.
					if (mxlimit == dsReport.Rows[0]["Label"].ToString())
					{
						agg1.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
						txt1.ForeColor = System.Drawing.Color.Green;
					}
					else if (mnlimit == dsReport.Rows[0]["Label"].ToString())
					{
						agg1.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
						txt1.ForeColor = System.Drawing.Color.Red;
					}


					//Value 2
					agg2.MinValue = MinVal;
					agg2.MaxValue = MaxVal;
					agg2.ScaleLinesMajorStepValue = Interval;
					// Gauge 2 repeats the gauge 1 steps for row 1. A table with only one row
					// throws on this index, so setup stops here with gauge 1 complete.
					ValAgg2 = (float)Convert.ToDouble(dsReport.Rows[1]["Value1"].ToString());
					agg2.Value = (float)0;
					txt2.Text = dsReport.Rows[1]["Label"].ToString();
					agg2.RangeStartValue = (float)Convert.ToDouble(Interval - Interval);
					agg2.RangeEndValue = (float)Convert.ToDouble(MaxVal);
					agg2.Visible = true;
					lbl2.Text = ds.Tables[0].Rows[1]["Value"].ToString();
					lbl2.Visible = true;
					txt2.Visible = true;
					lbl2.BringToFront();
					txt2.BringToFront();

					if (mxlimit == dsReport.Rows[1]["Label"].ToString())
					{
						agg2.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
						txt2.ForeColor = System.Drawing.Color.Green;
					}
					else if (mnlimit == dsReport.Rows[1]["Label"].ToString())
					{
						agg2.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
						txt2.ForeColor = System.Drawing.Color.Red;
					}


					//Value 3
					agg3.MinValue = MinVal;
					agg3.MaxValue = MaxVal;
					agg3.ScaleLinesMajorStepValue = Interval;
					// Gauge 3 reads its number and caption from row 2 of ds.Tables[0] rather than
					// dsReport. The colour test below still reads the Label from dsReport.
					ValAgg3 = (float)Convert.ToDouble(ds.Tables[0].Rows[2]["Value1"].ToString());
					agg3.Value = (float)0;
					agg3.RangeStartValue = (float)Convert.ToDouble(Interval - Interval);
					agg3.RangeEndValue = (float)Convert.ToDouble(MaxVal);
					agg3.Visible = true;
					txt3.Text = ds.Tables[0].Rows[2]["Label"].ToString();
					lbl3.Text = ds.Tables[0].Rows[2]["Value"].ToString();
					lbl3.Visible = true;
					txt3.Visible = true;
					lbl3.BringToFront();
					txt3.BringToFront();


					if (mxlimit == dsReport.Rows[2]["Label"].ToString())
					{
						agg3.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
						txt3.ForeColor = System.Drawing.Color.Green;
					}
					else if (mnlimit == dsReport.Rows[2]["Label"].ToString())
					{
						agg3.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
						txt3.ForeColor = System.Drawing.Color.Red;
					}


					//Value 4
					agg4.MinValue = MinVal;
					agg4.MaxValue = MaxVal;
					agg4.ScaleLinesMajorStepValue = Interval;
					// Row 3 feeds gauge 4. Because rows are read by fixed position, their order in
					// the table decides which label lands on which dial.
					ValAgg4 = (float)Convert.ToDouble(dsReport.Rows[3]["Value1"].ToString());
					agg4.Value = (float)0;
					agg4.RangeStartValue = (float)Convert.ToDouble(Interval - Interval);
					agg4.RangeEndValue = (float)Convert.ToDouble(MaxVal);
					agg4.Visible = true;
					txt4.Text = dsReport.Rows[3]["Label"].ToString();
					lbl4.Text = ds.Tables[0].Rows[3]["Value"].ToString();
					lbl4.Visible = true;
					txt4.Visible = true;
					lbl4.BringToFront();
					txt4.BringToFront();


					if (mxlimit == dsReport.Rows[3]["Label"].ToString())
					{
						agg4.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
						txt4.ForeColor = System.Drawing.Color.Green;
					}
					else if (mnlimit == dsReport.Rows[3]["Label"].ToString())
					{
						agg4.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
						txt4.ForeColor = System.Drawing.Color.Red;
					}

					//Value 5
					agg5.MinValue = MinVal;
					agg5.MaxValue = MaxVal;
					agg5.ScaleLinesMajorStepValue = Interval;
					ValAgg5 = (float)Convert.ToDouble(dsReport.Rows[4]["Value1"].ToString());
					agg5.Value = (float)0;
					agg5.RangeStartValue = (float)Convert.ToDouble(Interval - Interval);
					agg5.RangeEndValue = (float)Convert.ToDouble(MaxVal);
					agg5.Visible = true;
					txt5.Text = dsReport.Rows[4]["Label"].ToString();
					lbl5.Text = ds.Tables[0].Rows[4]["Value"].ToString();
					lbl5.Visible = true;
					txt5.Visible = true;
					lbl5.BringToFront();
					txt5.BringToFront();


					if (mxlimit == dsReport.Rows[4]["Label"].ToString())
					{
						agg5.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
						txt5.ForeColor = System.Drawing.Color.Green;
					}
					else if (mnlimit == dsReport.Rows[4]["Label"].ToString())
					{
						agg5.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
						txt5.ForeColor = System.Drawing.Color.Red;
					}

					//Value 6
					agg6.MinValue = MinVal;
					agg6.MaxValue = MaxVal;
					agg6.ScaleLinesMajorStepValue = Interval;
					// Gauge 6 takes row 5 and the same shared MinVal, MaxVal and Interval.
					ValAgg6 = (float)Convert.ToDouble(dsReport.Rows[5]["Value1"].ToString());
					agg6.Value = (float)0;
					agg6.RangeStartValue = (float)Convert.ToDouble(Interval - Interval);
					agg6.RangeEndValue = (float)Convert.ToDouble(MaxVal);
					agg6.Visible = true;
					txt6.Text = dsReport.Rows[5]["Label"].ToString();
					lbl6.Text = ds.Tables[0].Rows[5]["Value"].ToString();
					lbl6.Visible = true;
					txt6.Visible = true;
					lbl6.BringToFront();
					txt6.BringToFront();

					if (mxlimit == dsReport.Rows[5]["Label"].ToString())
					{
						agg6.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
						txt6.ForeColor = System.Drawing.Color.Green;
					}
					else if (mnlimit == dsReport.Rows[5]["Label"].ToString())
					{
						agg6.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
						txt6.ForeColor = System.Drawing.Color.Red;
					}

					//Value 7
					agg7.MinValue = MinVal;
					agg7.MaxValue = MaxVal;
					agg7.ScaleLinesMajorStepValue = Interval;
					// Row 6 feeds gauge 7. From here on each block still depends on the table
					// having enough rows, up to twelve for the last gauge.
					ValAgg7 = (float)Convert.ToDouble(dsReport.Rows[6]["Value1"].ToString());
					agg7.Value = (float)0;
					agg7.RangeStartValue = (float)Convert.ToDouble(Interval - Interval);
					agg7.RangeEndValue = (float)Convert.ToDouble(MaxVal);
					agg7.Visible = true;
					txt7.Text = dsReport.Rows[6]["Label"].ToString();
					lbl7.Text = ds.Tables[0].Rows[6]["Value"].ToString();
					lbl7.Visible = true;
					txt7.Visible = true;
					lbl7.BringToFront();
					txt7.BringToFront();


					if (mxlimit == dsReport.Rows[6]["Label"].ToString())
					{
						agg7.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
						txt7.ForeColor = System.Drawing.Color.Green;
					}
					else if (mnlimit == dsReport.Rows[6]["Label"].ToString())
					{
						agg7.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
						txt7.ForeColor = System.Drawing.Color.Red;
					}

					//Value 8
					agg8.MinValue = MinVal;
					agg8.MaxValue = MaxVal;
					agg8.ScaleLinesMajorStepValue = Interval;
					// Gauge 8 takes row 7, with the needle again starting at 0 and the figure held
					// in ValAgg8.
					ValAgg8 = (float)Convert.ToDouble(dsReport.Rows[7]["Value1"].ToString());
					agg8.Value = (float)0;
					agg8.RangeStartValue = (float)Convert.ToDouble(Interval - Interval);
					agg8.RangeEndValue = (float)Convert.ToDouble(MaxVal);
					agg8.Visible = true;
					txt8.Text = dsReport.Rows[7]["Label"].ToString();
					lbl8.Text = ds.Tables[0].Rows[7]["Value"].ToString();
					lbl8.Visible = true;
					txt8.Visible = true;
					lbl8.BringToFront();
					txt8.BringToFront();


					if (mxlimit == dsReport.Rows[7]["Label"].ToString())
					{
						agg8.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
						txt8.ForeColor = System.Drawing.Color.Green;
					}
					else if (mnlimit == dsReport.Rows[7]["Label"].ToString())
					{
						agg8.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
						txt8.ForeColor = System.Drawing.Color.Red;
					}

					//Value 9
					agg9.MinValue = MinVal;
					agg9.MaxValue = MaxVal;
					agg9.ScaleLinesMajorStepValue = Interval;
					// Gauge 9 reads row 8, and its lbl9 text comes from the Value column of
					// ds.Tables[0].
					ValAgg9 = (float)Convert.ToDouble(dsReport.Rows[8]["Value1"].ToString());
					agg9.Value = (float)0;
					agg9.RangeStartValue = (float)Convert.ToDouble(Interval - Interval);
					agg9.RangeEndValue = (float)Convert.ToDouble(MaxVal);
					agg9.Visible = true;
					txt9.Text = dsReport.Rows[8]["Label"].ToString();
					lbl9.Text = ds.Tables[0].Rows[8]["Value"].ToString();
					lbl9.Visible = true;
					txt9.Visible = true;
					lbl9.BringToFront();
					txt9.BringToFront();

					if (mxlimit == dsReport.Rows[8]["Label"].ToString())
					{
						agg9.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
						txt9.ForeColor = System.Drawing.Color.Green;
					}
					else if (mnlimit == dsReport.Rows[8]["Label"].ToString())
					{
						agg9.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
						txt9.ForeColor = System.Drawing.Color.Red;
					}


					//Value 10
					agg10.MinValue = MinVal;
					agg10.MaxValue = MaxVal;
					agg10.ScaleLinesMajorStepValue = Interval;
					// Gauge 10 takes row 9, and its coloured range again spans 0 to MaxVal.
					ValAgg10 = (float)Convert.ToDouble(dsReport.Rows[9]["Value1"].ToString());
					agg10.Value = (float)0;
					agg10.RangeStartValue = (float)Convert.ToDouble(Interval - Interval);
					agg10.RangeEndValue = (float)Convert.ToDouble(MaxVal);
					agg10.Visible = true;
					txt10.Text = dsReport.Rows[9]["Label"].ToString();
					lbl10.Text = ds.Tables[0].Rows[9]["Value"].ToString();
					lbl10.Visible = true;
					txt10.Visible = true;
					lbl10.BringToFront();
					txt10.BringToFront();


					if (mxlimit == dsReport.Rows[9]["Label"].ToString())
					{
						agg10.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
						txt10.ForeColor = System.Drawing.Color.Green;
					}
					else if (mnlimit == dsReport.Rows[9]["Label"].ToString())
					{
						agg10.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
						txt10.ForeColor = System.Drawing.Color.Red;
					}


					//Value 11
					agg11.MinValue = MinVal;
					agg11.MaxValue = MaxVal;
					agg11.ScaleLinesMajorStepValue = Interval;
					// Gauge 11 takes row 10. A table with eleven rows stops on this line, leaving
					// gauge 11 partly set: its scale is assigned but it is not yet made visible.
					ValAgg11 = (float)Convert.ToDouble(dsReport.Rows[10]["Value1"].ToString());
					agg11.Value = (float)0;
					agg11.RangeStartValue = (float)Convert.ToDouble(Interval - Interval);
					agg11.RangeEndValue = (float)Convert.ToDouble(MaxVal);
					agg11.Visible = true;
					txt11.Text = dsReport.Rows[10]["Label"].ToString();
					lbl11.Text = ds.Tables[0].Rows[10]["Value"].ToString();
					lbl11.Visible = true;
					txt11.Visible = true;
					lbl11.BringToFront();
					txt11.BringToFront();


					if (mxlimit == dsReport.Rows[10]["Label"].ToString())
					{
						agg11.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
						txt11.ForeColor = System.Drawing.Color.Green;
					}
					else if (mnlimit == dsReport.Rows[10]["Label"].ToString())
					{
						agg11.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
						txt11.ForeColor = System.Drawing.Color.Red;
					}


					//Value 12
					agg12.MinValue = MinVal;
					agg12.MaxValue = MaxVal;
					agg12.ScaleLinesMajorStepValue = Interval;
					// Gauge 12 uses row 11, the last row read. Rows past the twelfth are not shown
					// on any gauge.
					ValAgg12 = (float)Convert.ToDouble(dsReport.Rows[11]["Value1"].ToString());
					agg12.Value = (float)0;
					agg12.RangeStartValue = (float)Convert.ToDouble(Interval - Interval);
					agg12.RangeEndValue = (float)Convert.ToDouble(MaxVal);
					agg12.Visible = true;
					txt12.Text = dsReport.Rows[11]["Label"].ToString();
					lbl12.Text = ds.Tables[0].Rows[11]["Value"].ToString();
					lbl12.Visible = true;
					txt12.Visible = true;
					lbl12.BringToFront();
					txt12.BringToFront();

					// As with the earlier gauges, a needle colour set by a previous call stays
					// when neither text matches.
					if (mxlimit == dsReport.Rows[11]["Label"].ToString())
					{
						agg12.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Green;
						txt12.ForeColor = System.Drawing.Color.Green;
					}
					else if (mnlimit == dsReport.Rows[11]["Label"].ToString())
					{
						agg12.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
						txt12.ForeColor = System.Drawing.Color.Red;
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
