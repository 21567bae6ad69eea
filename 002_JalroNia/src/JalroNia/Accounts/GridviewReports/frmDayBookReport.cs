/*
 * Shows a day book report in a grid, either summarised or detailed, for a date range, the current
 * branch and an optional cost center, and lets the user open the voucher behind a detailed row.
 * The caller sets FromDate, ToDate, IsSummarized and CostCenterID before showing the form, because
 * Load calls GenerateReport. GenerateReport fetches rows through GetDayBookReport, formats them
 * through FormatDayBookReport, and then applies the saved grid layout. In detailed mode,
 * GetDayBookReport computes running balances and appends five blank rows. FormatDayBookReport
 * fills those rows with totals and opening and closing balances, and the Shown handler bolds them
 * and scrolls down to them.
 */
namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
  #region Using Directives

  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;
  using ZenbeVia;
  using JalroNia;
  using JalroNia.General.Classes;
    #endregion Using Directives

  /// <summary>
  /// frmDayBookReport derives from ZenbeVia.Windows.Forms.ReportForm
  /// </summary>
    public class frmDayBookReport : ZenbeVia.Windows.Forms.ReportForm
  {
    /// <summary>
    /// Report range; only the date part reaches the stored procedures, so the time of day is
    /// ignored.
    /// </summary>
    public DateTime FromDate;
    public DateTime ToDate;
    /// <summary>
    /// Selects the stored procedure and the column formatting, and decides whether a double-click
    /// opens a voucher; the constructor only ever sees this initial true value.
    /// </summary>
    public bool IsSummarized = true;
    /// <summary>
    /// Passed to both stored procedures as is; the options dialog treats 0 as no cost center
    /// filter.
    /// </summary>
    public int CostCenterID = 0;

    private IContainer components = null;

    public frmDayBookReport()
      {
            #region BSOF

            InitializeComponent();

            // Relies on Name, which InitializeComponent has just set, to find an earlier instance
            // of this form.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            ReportCode = "REPDAYBOOKSUMMARISED";
            dgvReport.ControlCode = "DAYBOOKGRID";
            dgvReport.GridViewCode = "REPDAYBOOKSUMMARISEDGRIDVIEW";

            if (IsSummarized) dgvReport.GridViewCode = "REPDAYBOOKSUMMARISEDGRIDVIEW";

            MdiParent = ZenbeVia.General.objFrmMain;

            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);

            #endregion BSOF

            // Enter opens a voucher in either mode, while a double-click opens one only in
            // detailed mode.
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);

        }// constructor ends here


        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if(!IsSummarized )InvokeTransaction();
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) InvokeTransaction();
        }

        /// <summary>
        /// Parses the current row's text cells. A VoucherType of "Sales Invoice" yields the type
        /// "Sales" and the form "Invoice", and a PrefixNumber of "A 125" yields the prefix "A" and
        /// the number 125. IdTb supplies the financial year id. A PrefixNumber without a space, or
        /// a blank or footer row, throws, and the empty catch turns that into no action.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string prefix, voucherNumber, voucherType, voucherForm;
                string voucherDescription = "";
                // Get Voucher Description
                voucherDescription = dgvReport.CurrentRow.Cells["VoucherType"].FormattedValue.ToString();
                string[] tmpCol = voucherDescription.Split(' ');
                voucherType = tmpCol[0];
                voucherForm = voucherDescription.Substring(voucherDescription.IndexOf(' ') + 1);

                // Get PrefixType and Voucher Number
                voucherDescription = dgvReport.CurrentRow.Cells["PrefixNumber"].FormattedValue.ToString();
                string[] tmpCol2 = voucherDescription.Split(' ');
                prefix = tmpCol2[0];
                voucherNumber = tmpCol2[1];

                long FinancialYearID = Convert.ToInt64(dgvReport.CurrentRow.Cells["IdTb"].FormattedValue.ToString());

                // Opens the transaction only when the voucher number evaluates above zero.
                if (General.Val(voucherNumber) > 0)
                {
                    TransactionInvoker invoker = new TransactionInvoker();
                    invoker.VoucherForm = voucherForm;
                    invoker.VoucherPrefix = prefix;
                    invoker.VoucherType = voucherType;
                    invoker.FinancialYearID = FinancialYearID;
                    invoker.VoucherNumber = Convert.ToInt64(voucherNumber);

                    invoker.ShowTransactionForm();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Fills the options dialog from the current settings only when ActivateIfOpened returns
        /// false. A non-zero CostCenterID pre-checks the filter and selects that center; zero
        /// leaves the combo box disabled.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmDayBook frmOptions = new frmDayBook();
            if (!ActivateIfOpened(frmOptions.Name))
            {
                frmOptions.dtpFrom.Value = FromDate;
                frmOptions.dtpTo.Value = ToDate;
                frmOptions.IsSummarized = IsSummarized;
                if(CostCenterID != 0)
                {
                    frmOptions.chkCostcenter.Enabled = true;
                    frmOptions.chkCostcenter.Checked = true;
                    frmOptions.cbCostCenter.Enabled = true;
                    frmOptions.cbCostCenter.SelectedValue = CostCenterID;
                }
                else
                {
                    frmOptions.chkCostcenter.Enabled = true;
                    frmOptions.cbCostCenter.Enabled = false;
                }
                frmOptions.ShowDialog();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

    /// <summary>
    /// The detailed path reshapes the first result table in place. The summarised path returns the
    /// stored procedure result untouched, and exceptions from it are not caught here.
    /// </summary>
    private DataSet GetDayBookReport(DateTime fromDate, DateTime ToDate)
    {
      DataSet ds = new DataSet();
      object[,] pair;
        
      if (!IsSummarized)
      {
        double dbcreditBalance = 0;

        try
        {
            pair = new object[,] { { "@FromDate", fromDate.Date }, { "@ToDate", ToDate.Date }, { "@BranchID", ZenbeVia.General.BRANCHID },{ "@CostCenterID",CostCenterID } };
          ds = ZenbeVia.DB.ExecuteQuery_SP("spDayBookDetailed", pair);

          // Seeds the first row's Balance with the absolute value of DBCrAmount; DrCr is cleared
          // here and relabelled by the second loop.
          if (Convert.ToDouble(ds.Tables[0].Rows[0]["DBCrAmount"]) >= 0)
          {
            ds.Tables[0].Rows[0]["Balance"] = ds.Tables[0].Rows[0]["DBCrAmount"];
            ds.Tables[0].Rows[0]["DrCr"] = "";
          }
          else
          {
            ds.Tables[0].Rows[0]["Balance"] = Math.Abs(Convert.ToDouble(ds.Tables[0].Rows[0]["DBCrAmount"]));
            ds.Tables[0].Rows[0]["DrCr"] = "";
          }

          // Running balance is the previous row's Balance plus this row's Debit, with Credit not
          // subtracted. For example, 1000 then a debit of 250 gives 1250. Balance is stored as
          // formatted text and parsed back on the next pass. Zero Debit and Credit cells are
          // blanked only after this row's Debit has been read.
          for (int i = 1; i < ds.Tables[0].Rows.Count; i++)
          {
            dbcreditBalance = Convert.ToDouble(ds.Tables[0].Rows[i - 1]["Balance"]) + Convert.ToDouble(ds.Tables[0].Rows[i]["Debit"]);
                ds.Tables[0].Rows[i]["Balance"] = dbcreditBalance.ToString(General.GetNumericFormat());

            if (Convert.ToDouble(ds.Tables[0].Rows[i]["Debit"]) == 0) ds.Tables[0].Rows[i]["Debit"] = "";
            if (Convert.ToDouble(ds.Tables[0].Rows[i]["Credit"]) == 0) ds.Tables[0].Rows[i]["Credit"] = "";
          }

          // Labels each balance: a negative value shows its magnitude with " Cr", so -300 shows as
          // 300 Cr; zero or positive values get " Dr".
          for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
          {
            dbcreditBalance = Convert.ToDouble(ds.Tables[0].Rows[i]["Balance"]);

            if (dbcreditBalance < 0)
            {
              ds.Tables[0].Rows[i]["DrCr"] = Math.Abs(dbcreditBalance).ToString(General.GetNumericFormat()) + " Cr";
            }
            else
            {
              ds.Tables[0].Rows[i]["DrCr"] = dbcreditBalance.ToString(General.GetNumericFormat()) + " Dr";
            }
          }

          // Again Add Some empty Row
          DataRow rw;
          // Reserves the five footer rows that FormatDayBookReport indexes from the end, at
          // Count-5, Count-3 and Count-2.
          for (int i = 0; i < 5; i++)
          {
            rw = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.Add(rw);
          }
            

                    }
        catch (Exception ex)
        {

        }

        // If anything above threw, for example on an empty result where Rows[0] does not exist,
        // whatever the DataSet holds at that point is returned.
        return ds;
      }
      else
      {
          pair = new object[,] { { "@FromDate", fromDate.Date }, { "@ToDate", ToDate.Date }, { "@BranchID", ZenbeVia.General.BRANCHID },{ "@CostCenterID",CostCenterID } };
          ds = ZenbeVia.DB.ExecuteQuery_SP("spDayBookSummarized", pair);
        return ds;
      }
    }

    /// <summary>
    /// LoadGridViewDesignSettings runs last, so the saved layout is applied over the widths set in
    /// code.
    /// </summary>
    private void GenerateReport()
    {

      DataSet ds = new DataSet();
      ds = this.GetDayBookReport(this.FromDate, this.ToDate);
      FormatDayBookReport(ds);
            WindowState = FormWindowState.Maximized;
      dgvReport.LoadGridViewDesignSettings();
    }

    /// <summary>
    /// Every column named below must exist in the bound table; if one is missing, the exception
    /// stops the remaining formatting silently.
    /// </summary>
    private void FormatDayBookReport(DataSet ds)
    {
      
        
      try
      {
        this.dgvReport.DataSource = ds.Tables[0];

        if (!IsSummarized)
        {
          this.dgvReport.Columns["IdTb"].Visible = false;
          dgvReport.Columns["Balance"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
          dgvReport.Columns["DBCrAmount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

          dgvReport.Columns["FinancialYear"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight ;
          dgvReport.Columns["VoucherNumber"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight ;
          dgvReport.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight ;
          dgvReport.Columns["Balance"].DefaultCellStyle.ForeColor = Color.Red;

          dgvReport.Columns["Date"].Width = 60;
          dgvReport.Columns["VoucherPrefix"].Width = 60;
          dgvReport.Columns["Credit"].Width = 90;
          dgvReport.Columns["DBCrAmount"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight ;
          dgvReport.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight ;
          dgvReport.Columns["PartyName"].Width = 120;
          dgvReport.Columns["FinancialYear"].Width = 80;
          dgvReport.Columns["VoucherNumber"].Width = 80;
          dgvReport.Columns["Debit"].Width = 80;
          dgvReport.Columns["Credit"].Width = 80;    
          dgvReport.Columns["VoucherPrefix"].Visible = false;
          dgvReport.Columns["VoucherType"].Width = 0;

          // Create a Double Line Raw
          dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Date"].Value = "=".PadLeft((1536 / 8) - 1, '=') ;
          dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Debit"].Value = dgvReport.CalculateColumnSum("Debit").ToString(ZenbeVia.General.GetNumericFormat());
          dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Credit"].Value = dgvReport.CalculateColumnSum("Credit").ToString(ZenbeVia.General.GetNumericFormat());
          dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["IdTb"].Value = dgvReport.Rows[dgvReport.Rows.Count - 6].Cells["Balance"].Value;

          dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["PartyName"].Value = "Opening Balance";
          // The opening line copies the first row's DrCr label, and the closing line copies the
          // last data row's label.
          dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["FinancialYear"].Value = dgvReport.Rows[0].Cells["DrCr"].Value;

          dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["PartyName"].Value = "Closing Balance";
          dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["FinancialYear"].Value = dgvReport.Rows[dgvReport.Rows.Count - 6].Cells["DrCr"].Value;

          // Called directly because Shown fires only once per form, so a Refresh still bolds the
          // footer and scrolls to it.
          frmDayBookReport_Shown(null,null);

        }
        else
        {
          // Balance ends up 150 wide, since the following assignment overrides this one.
          dgvReport.Columns["VoucherType"].Width = 25;
          dgvReport.Columns["Date"].Width = 100;
          dgvReport.Columns["Balance"].Width = 120;
          dgvReport.Columns["Balance"].Width = 150;
        }

      }
      catch (Exception ex)
      {

      }

      
    }

    private void frmDayBookReport_Load(object sender, EventArgs e)
    {
      // The title text says Summarised whatever IsSummarized holds.
      lblReportTitle.Text = "Day Book[Summarised] For " + FromDate.ToShortDateString() + " To " + ToDate.ToShortDateString();
      GenerateReport();
    }

        private void frmDayBookReport_Shown(object sender, EventArgs e)
        {
            // Bolds the totals, opening and closing rows, then scrolls to the last row and makes
            // its first visible cell current.
            if(dgvReport.Rows.Count > 0 && !IsSummarized)
            { 
                dgvReport.SetRowBold(dgvReport.Rows.Count - 5);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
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
        /// Wires Load and Shown and sets the Name that the constructor uses to close an open
        /// duplicate of this form.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new Point(7, 20);
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(783, 437);
            this.Name = "frmDayBookReport";
            this.Text = "Day Book";
            this.Load += new EventHandler(frmDayBookReport_Load);
            this.Shown += new EventHandler(frmDayBookReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }//acc class ends
}
