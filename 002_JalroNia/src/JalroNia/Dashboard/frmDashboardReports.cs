/*
 * Shows a dashboard of up to 32 dial gauges, in four groups with titles, for one voucher type over
 * a period set by whoever opens the form. On load, a switch on VoucherType sets the window and
 * header titles, then calls that type's data and gauge loaders. The loaders set each needle to
 * zero, store its target figure in ValAgg1..ValAgg32 and start timer1. The tick handler then moves
 * every needle up to its figure over ten ticks. Refresh runs the load again, and Options reopens
 * the period dialog and closes this form.
 */
using AGaugeApp;
using DevExpress.XtraReports.Parameters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;

using System.Data;
using static ZenbeVia.General;

namespace JalroNia.Dashboard
{
    public partial class frmDashboardReports : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Interval and CommonDevide are only declared and initialised here; no code shown reads
        /// them.
        /// </summary>
        float Interval = 0;
        /// <summary>
        /// Public fields that the opener sets before the form loads. VoucherType alone picks the
        /// branch in frmDashboardReports_Load, and an unmatched value runs no branch, so nothing is
        /// loaded.
        /// </summary>
        public string VoucherType;
        public DateTime FromDate;
        public DateTime ToDate;

        DataSet ds = new DataSet();
        public long BranchID = 0;
        private DataTable dsReport = null;
        /// <summary>
        /// Counts ticks of the current needle animation, running 1 to 10. It goes back to 0 when
        /// the animation ends, so the next run starts from the first tenth again.
        /// </summary>
        int TimerTime = 0;
        long CommonDevide = 1;
        /// <summary>
        /// Target figure for each dial, matched by number: ValAggN belongs to aggN, because both
        /// lists in timer1_Tick_1 keep the same order.
        /// </summary>
        float ValAgg1;
        float ValAgg2;
        float ValAgg3;
        float ValAgg4;
        float ValAgg5;
        float ValAgg6;
        float ValAgg7;
        float ValAgg8;
        float ValAgg9;
        float ValAgg10;
        float ValAgg11;
        float ValAgg12;
        float ValAgg13;
        float ValAgg14;
        float ValAgg15;
        float ValAgg16;
        float ValAgg17;
        float ValAgg18;
        float ValAgg19;
        float ValAgg20;
        float ValAgg21;
        float ValAgg22;
        float ValAgg23;
        float ValAgg24;
        float ValAgg25;
        float ValAgg26;
        float ValAgg27;
        float ValAgg28;
        float ValAgg29;
        float ValAgg30;
        float ValAgg31;
        float ValAgg32;

        /// <summary>
        /// The agg, lbl and txt controls are numbered 1 to 32; the tick handler uses only the agg
        /// gauges.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Label lblScale;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label txt12;
        private ZenbeVia.Windows.Forms.Label txt11;
        private ZenbeVia.Windows.Forms.Label txt10;
        private ZenbeVia.Windows.Forms.Label txt9;
        private ZenbeVia.Windows.Forms.Label txt8;
        private ZenbeVia.Windows.Forms.Label txt7;
        private ZenbeVia.Windows.Forms.Label txt6;
        private ZenbeVia.Windows.Forms.Label txt5;
        private ZenbeVia.Windows.Forms.Label txt4;
        private ZenbeVia.Windows.Forms.Label txt3;
        private ZenbeVia.Windows.Forms.Label txt2;
        private ZenbeVia.Windows.Forms.Label txt1;
        private ZenbeVia.Windows.Forms.Label lbl12;
        private AGauge agg12;
        private ZenbeVia.Windows.Forms.Label lbl11;
        private AGauge agg11;
        private ZenbeVia.Windows.Forms.Label lbl10;
        private AGauge agg10;
        private ZenbeVia.Windows.Forms.Label lbl9;
        private AGauge agg9;
        private ZenbeVia.Windows.Forms.Label lbl8;
        private AGauge agg8;
        private ZenbeVia.Windows.Forms.Label lbl7;
        private AGauge agg7;
        private ZenbeVia.Windows.Forms.Label lbl6;
        private AGauge agg6;
        private ZenbeVia.Windows.Forms.Label lbl5;
        private AGauge agg5;
        private ZenbeVia.Windows.Forms.Label lbl4;
        private AGauge agg4;
        private ZenbeVia.Windows.Forms.Label lbl3;
        private AGauge agg3;
        private ZenbeVia.Windows.Forms.Label lbl2;
        private AGauge agg2;
        private ZenbeVia.Windows.Forms.Label lbl1;
        private AGauge agg1;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle4;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle3;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle2;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle1;
        private ZenbeVia.Windows.Forms.TitleLabel lblCommonTitle;
        private ZenbeVia.Windows.Forms.Label txt16;
        private ZenbeVia.Windows.Forms.Label txt15;
        private ZenbeVia.Windows.Forms.Label txt14;
        private ZenbeVia.Windows.Forms.Label txt13;
        private ZenbeVia.Windows.Forms.Label lbl16;
        private AGauge agg16;
        private ZenbeVia.Windows.Forms.Label lbl15;
        private AGauge agg15;
        private ZenbeVia.Windows.Forms.Label lbl14;
        private AGauge agg14;
        private ZenbeVia.Windows.Forms.Label lbl13;
        private AGauge agg13;
        private ZenbeVia.Windows.Forms.Label txt24;
        private ZenbeVia.Windows.Forms.Label txt23;
        private ZenbeVia.Windows.Forms.Label txt22;
        private ZenbeVia.Windows.Forms.Label txt21;
        private ZenbeVia.Windows.Forms.Label lbl24;
        private AGauge agg24;
        private ZenbeVia.Windows.Forms.Label lbl23;
        private AGauge agg23;
        private ZenbeVia.Windows.Forms.Label lbl22;
        private AGauge agg22;
        private ZenbeVia.Windows.Forms.Label lbl21;
        private AGauge agg21;
        private ZenbeVia.Windows.Forms.Label txt20;
        private ZenbeVia.Windows.Forms.Label txt19;
        private ZenbeVia.Windows.Forms.Label txt18;
        private ZenbeVia.Windows.Forms.Label txt17;
        private ZenbeVia.Windows.Forms.Label lbl20;
        private AGauge agg20;
        private ZenbeVia.Windows.Forms.Label lbl19;
        private AGauge agg19;
        private ZenbeVia.Windows.Forms.Label lbl18;
        private AGauge agg18;
        private ZenbeVia.Windows.Forms.Label lbl17;
        private AGauge agg17;
        private ZenbeVia.Windows.Forms.Label txt32;
        private ZenbeVia.Windows.Forms.Label txt31;
        private ZenbeVia.Windows.Forms.Label txt30;
        private ZenbeVia.Windows.Forms.Label txt29;
        private ZenbeVia.Windows.Forms.Label lbl32;
        private AGauge agg32;
        private ZenbeVia.Windows.Forms.Label lbl31;
        private AGauge agg31;
        private ZenbeVia.Windows.Forms.Label lbl30;
        private AGauge agg30;
        private ZenbeVia.Windows.Forms.Label lbl29;
        private AGauge agg29;
        private ZenbeVia.Windows.Forms.Label txt28;
        private ZenbeVia.Windows.Forms.Label txt27;
        private ZenbeVia.Windows.Forms.Label txt26;
        private ZenbeVia.Windows.Forms.Label txt25;
        private ZenbeVia.Windows.Forms.Label lbl28;
        private AGauge agg28;
        private ZenbeVia.Windows.Forms.Label lbl27;
        private AGauge agg27;
        private ZenbeVia.Windows.Forms.Label lbl26;
        private AGauge agg26;
        private ZenbeVia.Windows.Forms.Label lbl25;
        private AGauge agg25;
        public System.Windows.Forms.ToolStrip tsButtons;
        public System.Windows.Forms.ToolStripButton btnRefresh;
        public System.Windows.Forms.ToolStripButton btnOptions;
        public System.Windows.Forms.ToolStripButton tsbClose;
        private ZenbeVia.Windows.Forms.CheckBox ckbIsCommon;

        public frmDashboardReports()
        {
            // CloseFormIfOpened is checked after InitializeComponent, so the Name passed to
            // CloseOpenedForm is the one in place once the components exist.
            InitializeComponent();
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);
        }

        /// <summary>
        /// Loads the report again for the same voucher type and period.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            // Calling the Load handler directly repeats the whole switch. MdiParent and the titles
            // are set again and that type's loaders run again, which also starts the needle
            // animation over.
            frmDashboardReports_Load(sender, e);
        }

        /// <summary>
        /// Reopens the period dialog for this voucher type; the dialog opens a new report.
        /// </summary>
        private void btnOptions_Click(object sender, System.EventArgs e)
        {
            // Only VoucherType goes to the new dialog; FromDate, ToDate and BranchID are not
            // passed on.
            frmDashBoardReportDialog frm = new frmDashBoardReportDialog();
            frm.VoucherType = VoucherType;
            // The MDI parent is set before Show, so the dialog opens inside the same parent window
            // as this form.
            frm.MdiParent = this.MdiParent;
            frm.Show();
            // This form closes right after the dialog is shown, so at most one of the two stays
            // open from here.
            this.Close();
        }

        private void tsbClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The loaders set each needle to zero and hold the dial's figure in ValAgg1..ValAgg32;
        /// each tick moves every needle a tenth of the way to its figure, and the tenth tick
        /// stops the timer (loadGauge and LoadDRGauge start it again).
        /// </summary>
        private void timer1_Tick_1(object sender, System.EventArgs e)
        {
            // The count goes up before the needles are set, so the first tick already shows one
            // tenth and the tenth tick shows the full figure.
            TimerTime++;
            // Both arrays are built again on every tick, so a ValAgg changed during the animation
            // takes effect on the next tick. The two lists must keep the same order, index by
            // index.
            AGauge[] gauges = { agg1, agg2, agg3, agg4, agg5, agg6, agg7, agg8, agg9, agg10, agg11, agg12, agg13, agg14, agg15, agg16,
                                agg17, agg18, agg19, agg20, agg21, agg22, agg23, agg24, agg25, agg26, agg27, agg28, agg29, agg30, agg31, agg32 };
            float[] values = { ValAgg1, ValAgg2, ValAgg3, ValAgg4, ValAgg5, ValAgg6, ValAgg7, ValAgg8, ValAgg9, ValAgg10, ValAgg11, ValAgg12, ValAgg13, ValAgg14, ValAgg15, ValAgg16,
                               ValAgg17, ValAgg18, ValAgg19, ValAgg20, ValAgg21, ValAgg22, ValAgg23, ValAgg24, ValAgg25, ValAgg26, ValAgg27, ValAgg28, ValAgg29, ValAgg30, ValAgg31, ValAgg32 };
            for (int i = 0; i < gauges.Length; i++)
                gauges[i].Value = values[i] * TimerTime / 10;
            // The >= test also stops the timer if the count has somehow gone past 10.
            if (TimerTime >= 10)
            {
                // Disabling the timer and resetting the count together let a later loader call
                // start a fresh ten-tick run.
                timer1.Enabled = false;
                TimerTime = 0;
            }
        }

        private void frmDashboardReports_Load(object sender, System.EventArgs e)
        {
            // The MDI parent is set to objFrmMain on every load, refreshes included.
            MdiParent = objFrmMain;
            // gaugeKey is a one-letter key handed to the gauge loader. It starts empty, and the
            // DMR branch never sets it, so LoadDRGauge gets the empty string.
            string gaugeKey = "";
            switch (VoucherType)
            {
                // In each branch the data loader runs before the gauge loader, and the header text
                // is set before either one.
                case "PSI":
                    this.Text = "Briterel India Reports";
                    gaugeKey = "I";
                    // The long run of spaces in each header pushes the "[ In QTY ]" tag toward the
                    // far end of lblCommonTitle.
                    lblCommonTitle.Text = "Briterel India                                                                                                                                                                                                                          [ In QTY ]";
                    lblCommonTitle.Visible = true;
                    // Six cases (PSI, PSW, PUS, PUK, PGR and PPD) share this pattern: LoadData,
                    // then loadGauge with their own key.
                    LoadData();
                    loadGauge(gaugeKey);
                    break;

                case "PSW":
                    this.Text = "Briterel Switzerland Reports";
                    gaugeKey = "W";
                    lblCommonTitle.Text = "Briterel Switzerland                                                                                                                                                                                                          [ In QTY ]";
                    lblCommonTitle.Visible = true;
                    LoadData();
                    loadGauge(gaugeKey);
                    break;

                case "PUS":
                    this.Text = "Briterel USA Reports";
                    gaugeKey = "U";
                    lblCommonTitle.Text = "Briterel USA                                                                                                                                                                                                          [ In QTY ]";
                    lblCommonTitle.Visible = true;
                    LoadData();
                    loadGauge(gaugeKey);
                    break;

                case "PUK":
                    this.Text = "Briterel UK Reports";
                    gaugeKey = "K";
                    lblCommonTitle.Text = "Briterel UK                                                                                                                                                                                                          [ In QTY ]";
                    lblCommonTitle.Visible = true;
                    LoadData();
                    loadGauge(gaugeKey);
                    break;

                case "PGR":
                    this.Text = "Briterel Germany Reports";
                    gaugeKey = "G";
                    lblCommonTitle.Text = "Briterel Germany                                                                                                                                                                                                          [ In QTY ]";
                    lblCommonTitle.Visible = true;
                    LoadData();
                    loadGauge(gaugeKey);
                    break;

                case "PPD":
                    this.Text = "Briterel Poland Reports";
                    gaugeKey = "L";
                    lblCommonTitle.Text = "Briterel Poland                                                                                                                                                                                                          [ In QTY ]";
                    lblCommonTitle.Visible = true;
                    LoadData();
                    loadGauge(gaugeKey);
                    break;

                case "PIS":
                    this.Text = "Briterel Israel Reports";
                    gaugeKey = "S";
                    lblCommonTitle.Text = "Briterel Israel                                                                                                                                                                                                          [ In QTY ]";
                    lblCommonTitle.Visible = true;
                    // This case makes one call, LoadIEGauge, and calls neither a separate data
                    // loader nor loadGauge; gaugeKey is set but not used here.
                    LoadIEGauge();
                    break;

                case "PFT":
                    this.Text = "Briterel France Reports";
                    gaugeKey = "F";
                    lblCommonTitle.Text = "Briterel France                                                                                                                                                                                                          [ In QTY ]";
                    lblCommonTitle.Visible = true;
                    // PFT loads its data through LoadCData but uses the same loadGauge as the
                    // common cases.
                    LoadCData();
                    loadGauge(gaugeKey);
                    break;

                case "PAE":
                    this.Text = "Briterel UAE Reports";
                    gaugeKey = "A";
                    lblCommonTitle.Text = "Briterel UAE                                                                                                                                                                                                          [ In QTY ]";
                    lblCommonTitle.Visible = true;
                    // PAE loads its data through LoadPData and then uses the shared loadGauge.
                    LoadPData();
                    loadGauge(gaugeKey);
                    break;
                case "DMR":
                    this.Text = "DM Reports";
                    // DMR is the only case that hides the common header and leaves the window
                    // title without the "[ In QTY ]" heading.
                    lblCommonTitle.Visible = false;
                    // This case has its own pair of loaders, LoadDRData and then LoadDRGauge;
                    // LoadDRGauge also restarts the needle timer.
                    LoadDRData();
                    LoadDRGauge(gaugeKey);
                    break;
            }
        }
    }
}
