/*
 * A report form that loads rows from a stored procedure into a DevExpress grid, filtered by the
 * current branch and a from/to date range. The constructor builds the controls and runs the query
 * at once, so the grid is filled when the form opens. The Show button reruns the same query with
 * the current picker values. After each load, four columns are hidden, two get display format
 * strings, and the saved layout is restored.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace JalroNia.Inventory.Reports.DevExpressReports;
using General = ZenbeVia.General;
public class frmWarehouseDeliveryReport : ReportFormAdvanced
{
    public long InvTransactionMasterID;

    private long BranchID;

    private IContainer components;

    private Panel panel1;

    private Panel panel2;

    public DateTimePicker dtpToDate;

    public DateTimePicker dtpFromDate;

    private Label lblToDate;

    private Label lblFromDate;

    private GroupBox groupBox1;

    private Button btnShow;

    public frmWarehouseDeliveryReport()
    {
        JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.OuLIvVy7c();
        InvTransactionMasterID = 0L;
        BranchID = 0L;
        components = null;
        InitializeComponent();
        // Must follow InitializeComponent, because getReport reads the date pickers and binds the
        // grid; the first load uses the pickers' starting values.
        getReport();
    }

    private void DgvMaster_Click(object sender, EventArgs e)
    {
    }

    private void DgvMaster_RowCellClick(object sender, RowCellClickEventArgs e)
    {
    }

    private void btnShow_Click(object sender, EventArgs e)
    {
        getReport();
    }

    private void getReport()
    {
        DataSet dataSet = new DataSet();
        base.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1609426823 ^ -1609015275);
        // Each row is a name/value pair for the procedure: branch ID, start date, end date. Row 2
        // and the values of row 1 are filled below.
        object[,] parameters = new object[3, 2]
        {
            {
                lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-833092865 ^ -833090531),
                General.BRANCHID
            },
            {
                lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954665697),
                null
            },
            { null, null }
        };
        // Date drops the time of day, so both bounds are sent as midnight. For example, 14:30 on a
        // day becomes 00:00 of that day.
        parameters[1, 1] = dtpFromDate.Value.Date;
        parameters[2, 0] = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1227169828 ^ 1227663686);
        parameters[2, 1] = dtpToDate.Value.Date;
        dataSet = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1360328099 ^ -1360956715), parameters);
        // Only the first result table is shown, and the column lookups below need those columns to
        // be in it.
        gdMaster.DataSource = dataSet.Tables[0];
        ((DevExpress.XtraGrid.Views.Base.ColumnView)dgvMaster).Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917032482)].Visible = false;
        ((DevExpress.XtraGrid.Views.Base.ColumnView)dgvMaster).Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563085717)].Visible = false;
        ((DevExpress.XtraGrid.Views.Base.ColumnView)dgvMaster).Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1726523)].Visible = false;
        ((DevExpress.XtraGrid.Views.Base.ColumnView)dgvMaster).Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1873519217 ^ 1873375793)].Visible = false;
        ((DevExpress.XtraGrid.Views.Base.ColumnView)dgvMaster).Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79718689)].DisplayFormat.FormatString = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1102995385 ^ -1102325619);
        ((DevExpress.XtraGrid.Views.Base.ColumnView)dgvMaster).Columns[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1609997132 ^ -1610408896)].DisplayFormat.FormatString = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-199366083 ^ -199781641);
        // Runs last, after binding and column setup.
        RestoreLayout();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The pickers, labels and Show button sit inside panel1. Layout is suspended while the
    /// controls are set up, then resumed and performed once.
    /// </summary>
    private void InitializeComponent()
    {
        this.panel1 = new ZenbeVia.Windows.Forms.Panel();
        this.btnShow = new ZenbeVia.Windows.Forms.Button();
        this.panel2 = new ZenbeVia.Windows.Forms.Panel();
        this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
        this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
        this.lblToDate = new ZenbeVia.Windows.Forms.Label();
        this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
        this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
        this.panel1.SuspendLayout();
        base.SuspendLayout();
        this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.panel1.ControlCode = null;
        this.panel1.Controls.Add(this.btnShow);
        this.panel1.Controls.Add(this.panel2);
        this.panel1.Controls.Add(this.dtpToDate);
        this.panel1.Controls.Add(this.dtpFromDate);
        this.panel1.Controls.Add(this.lblToDate);
        this.panel1.Controls.Add(this.lblFromDate);
        this.panel1.Location = new System.Drawing.Point(358, 0);
        this.panel1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1609997132 ^ -1609994094);
        this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.panel1.Size = new System.Drawing.Size(896, 47);
        this.panel1.TabIndex = 8;
        this.btnShow.ButtonValue = null;
        this.btnShow.ControlCode = null;
        this.btnShow.Image = JalroNia.Properties.Resources.voucher;
        this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnShow.Location = new System.Drawing.Point(400, 3);
        this.btnShow.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600272742);
        this.btnShow.Size = new System.Drawing.Size(101, 42);
        this.btnShow.TabIndex = 75;
        this.btnShow.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1667425760 ^ 1667417136);
        this.btnShow.UseVisualStyleBackColor = true;
        this.btnShow.Click += new System.EventHandler(btnShow_Click);
        this.panel2.ControlCode = null;
        this.panel2.Location = new System.Drawing.Point(341, 59);
        this.panel2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-735478800 ^ -735483878);
        this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.panel2.Size = new System.Drawing.Size(183, 48);
        this.panel2.TabIndex = 9;
        this.dtpToDate.AutoFoucsToNextControl = true;
        this.dtpToDate.ControlCode = null;
        this.dtpToDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1873519217 ^ 1873540371);
        this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dtpToDate.Location = new System.Drawing.Point(269, 25);
        this.dtpToDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052494135);
        this.dtpToDate.Size = new System.Drawing.Size(125, 20);
        this.dtpToDate.TabIndex = 72;
        this.dtpFromDate.AutoFoucsToNextControl = true;
        this.dtpFromDate.ControlCode = null;
        this.dtpFromDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1667425760 ^ 1667412610);
        this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dtpFromDate.Location = new System.Drawing.Point(269, 3);
        this.dtpFromDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1552625597 ^ 1552718083);
        this.dtpFromDate.Size = new System.Drawing.Size(125, 20);
        this.dtpFromDate.TabIndex = 71;
        this.lblToDate.AutoSize = true;
        this.lblToDate.ControlCode = null;
        this.lblToDate.Location = new System.Drawing.Point(199, 30);
        this.lblToDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286288978);
        this.lblToDate.Size = new System.Drawing.Size(52, 13);
        this.lblToDate.TabIndex = 73;
        this.lblToDate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393758234);
        this.lblFromDate.AutoSize = true;
        this.lblFromDate.ControlCode = null;
        this.lblFromDate.Location = new System.Drawing.Point(199, 9);
        this.lblFromDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378530467);
        this.lblFromDate.Size = new System.Drawing.Size(64, 13);
        this.lblFromDate.TabIndex = 74;
        this.lblFromDate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192839551);
        this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.groupBox1.ControlCode = null;
        this.groupBox1.Location = new System.Drawing.Point(506, 44);
        this.groupBox1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949445980);
        this.groupBox1.Size = new System.Drawing.Size(745, 48);
        this.groupBox1.TabIndex = 9;
        this.groupBox1.TabStop = false;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(1254, 500);
        base.Controls.Add(this.groupBox1);
        base.Controls.Add(this.panel1);
        base.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1912332455);
        this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1562300862);
        base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        base.Controls.SetChildIndex(this.panel1, 0);
        base.Controls.SetChildIndex(this.groupBox1, 0);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
