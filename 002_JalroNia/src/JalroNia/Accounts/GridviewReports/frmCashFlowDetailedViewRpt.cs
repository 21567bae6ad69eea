/*
 * A report form that lists the vouchers a stored procedure returns for one branch, year, month,
 * type and ledger, showing each row's net debit or credit, a running balance and a grand-total
 * row. The caller sets Year, Month, Type and LedgerID before the form loads. The Load event then
 * builds the grid columns, fetches the data set and fills the rows. Double-clicking a row reads
 * that row's voucher cells and hands them to TransactionInvoker so the voucher can be opened.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Properties;
using JalroNia.General.Classes;
using System;
using System.Data;
using System.Windows.Forms;


namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    using Resources = JalroNia.Properties.Resources;

    public class frmCashFlowDetailedViewRpt : ReportForm
    {
        /// <summary>
        /// Year and Month are passed to the stored procedure and also build the title date through
        /// new DateTime(Year, Month, 1). Month must therefore be 1 to 12 and Year must be valid
        /// before Load runs, because that constructor call sits outside any try block.
        /// </summary>
        public int Year;
        public int Month;
        /// <summary>
        /// Defaults to the opening-balance head. Comparing it with that resource chooses between
        /// the balance-sheet title and the profit-and-loss title.
        /// </summary>
        public string Type;
        public int LedgerID;
        private System.ComponentModel.IContainer components;

        public frmCashFlowDetailedViewRpt()
        {
            Type = Resources.OPENINGBALANCEHEAD;
            LedgerID = 0;
            components = null;
            InitializeComponent();
            // This runs after InitializeComponent because that method sets Name, which
            // CloseOpenedForm uses to find an already open copy of this form.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            ReportCode = Resources.REPORTCASHFLOWDETAILEDVIEW;
            dgvReport.ControlCode = Resources.REPORTCASHFLOWDETAILEDVIEW;
            dgvReport.GridViewCode = Resources.REPORTCASHFLOWDETAILEDVIEW;

            MdiParent = General.objFrmMain;
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
        }

        
        private void frmCashFlowDetailedViewRpt_Load(object sender, EventArgs e)
        {
            InitializeReportView();
            LoadCashflowDetailedReport();
        }


        private void InitializeReportView()
        {
            // Each column is named from a resource so later code can look cells up by name. Column
            // 0 is hidden, and the serial-number column is filled by its index, 1.
            dgvReport.ColumnCount = 11;
            dgvReport.Columns[0].Name = Resources.COLVOUCHERTYPE;
            dgvReport.Columns[0].Visible = false;

            dgvReport.Columns[1].Name = Resources.COLSRNO;
            dgvReport.Columns[1].Width = 70;
            dgvReport.Columns[2].Name = Resources.COLDATE;
            dgvReport.Columns[2].Width = 85;
            dgvReport.Columns[3].Name = Resources.COLVOUCHERPREFIX;
            dgvReport.Columns[3].Width = 80;
            dgvReport.Columns[4].Name = Resources.COLVOUCHERNO;
            dgvReport.Columns[4].Width = 75;
            dgvReport.Columns[5].Name = Resources.COLLEDGERNAME;
            dgvReport.Columns[5].Width = 150;
            dgvReport.Columns[6].Name = Resources.COLDEBIT;
            dgvReport.Columns[6].Width = 100;
            dgvReport.Columns[7].Name = Resources.COLCREDIT;
            dgvReport.Columns[7].Width = 100;
            dgvReport.Columns[8].Name = Resources.COLBALANCE;
            dgvReport.Columns[8].Width = 120;
            dgvReport.Columns[9].Name = Resources.COLVOUCHERFORM;
            dgvReport.Columns[9].Width = 100;
            // The column name is BALANCETYPE because the load code uses that same resource as both
            // the grid column name and the data set column name. Only the header text comes from
            // COLBALANCETYPE.
            dgvReport.Columns[10].Name = Resources.BALANCETYPE;
            dgvReport.Columns[10].HeaderText = Resources.COLBALANCETYPE;
            dgvReport.Columns[10].Width = 100;


            // These lookups use column names, so they must run after the names above are assigned.
            dgvReport.Columns[Resources.COLDEBIT].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[Resources.COLCREDIT].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[Resources.COLBALANCE].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }


        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }


        private void InvokeTransaction()
        {
            try
            {
                string strVoucherPrefix, strVoucherNumber, strVoucherType, strVoucherForm;
                string strVoucherFormatting = "";

                // The voucher-number cell is split at its first space. With "A B C", the type is
                // "A" and the form is "B C". With no space, IndexOf returns -1, Substring(0)
                // returns the whole text, and the form equals the type.
                strVoucherFormatting = dgvReport.CurrentRow.Cells[Resources.COLVOUCHERNO].FormattedValue.ToString();
                string[] split = strVoucherFormatting.Split(new Char[] { ' ' });

                strVoucherType = split[0];
                strVoucherForm = strVoucherFormatting.Substring(strVoucherFormatting.IndexOf(' ') + 1);

                strVoucherFormatting = dgvReport.CurrentRow.Cells[Resources.COLVOUCHERPREFIX].FormattedValue.ToString();
                string[] split1 = strVoucherFormatting.Split(new Char[] { ' ' });

                // The prefix cell must hold at least two space-separated tokens: the prefix and
                // then the voucher number. With only one token, split1[1] throws, the empty catch
                // swallows the error, and the double-click does nothing.
                strVoucherPrefix = split1[0];
                strVoucherNumber = split1[1];

                // A transaction form opens only for a positive number. The number must also be a
                // whole integer for Convert.ToInt64, or the catch swallows the failure.
                if (General.Val(strVoucherNumber) > 0)
                {
                    TransactionInvoker ls = new TransactionInvoker();
                    ls.VoucherForm = strVoucherForm;
                    ls.VoucherPrefix = strVoucherPrefix;
                    ls.VoucherType = strVoucherType;
                    ls.VoucherNumber = Convert.ToInt64(strVoucherNumber);
                    ls.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
            }
        }


        private DataSet SelectCashFlowDetailes()
        {
            DataSet ds = new DataSet();
            try
            {
                // Each row of this array is a parameter-name and value pair. The branch comes from
                // General.BRANCHID; the other values come from this form's fields.
                object[,] Params = {
                                   {Resources.PARABRANCH,General.BRANCHID},
                                   {Resources.PARAYEAR,Year},
                                   {Resources.PARAMONTH,Month},
                                   {Resources.PARATYPE,Type},
                                   {Resources.PARALEDGERID,LedgerID}
                                   };

                ds = DB.ExecuteQuery_SP(Resources.USPREPORTCASHFLOWDETAILEDVIEW, Params);
            }
            catch (Exception)
            {
                // If the query throws, the caller gets the empty DataSet created above. Its
                // Tables[0] access then fails inside the caller's try, so the grid stays empty
                // with no totals row.
                return ds;
            }

            return ds;
        }


        private void LoadCashflowDetailedReport()
        {
            DateTime date = new DateTime(Year, Month, 1);
            string ReportDate = date.ToString(Resources.MONTHYEARFORMAT);

            if (Type == Resources.OPENINGBALANCEHEAD)
            {
                lblReportTitle.Text = Resources.BALANCESHEET + ReportDate;
            }
            else
                lblReportTitle.Text = Resources.PROFITANDLOSSACCOUNT + ReportDate;

            try
            {
                DataSet ds = new DataSet();
                double bb = 0, Debit = 0, Credit = 0, TotalDebitSum = 0, TotalCreditSum = 0;

                ds = SelectCashFlowDetailes();

                // Grid row i is written using the same index as data row i. This assumes the grid
                // held no rows before the loop.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvReport.Rows.Add();
                    dgvReport.Rows[i].Cells[1].Value = i + 1;
                    // A missing or non-date VDate throws here. The catch below then stops loading,
                    // leaving the rows added so far and no totals row.
                    dgvReport.Rows[i].Cells[Resources.COLDATE].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["VDate"]).ToString(Resources.DATEFORMAT);
                    dgvReport.Rows[i].Cells[Resources.COLVOUCHERPREFIX].Value = ds.Tables[0].Rows[i]["VoucherPrefix"].ToString();
                    dgvReport.Rows[i].Cells[Resources.COLVOUCHERNO].Value = ds.Tables[0].Rows[i]["VNo"].ToString();
                    dgvReport.Rows[i].Cells[Resources.COLLEDGERNAME].Value = ds.Tables[0].Rows[i]["LedgerName"].ToString();
                    dgvReport.Rows[i].Cells[Resources.COLVOUCHERFORM].Value = ds.Tables[0].Rows[i]["VoucherForm"].ToString();
                    dgvReport.Rows[i].Cells[Resources.BALANCETYPE].Value = ds.Tables[0].Rows[i][Resources.BALANCETYPE].ToString();

                    Debit = General.Val(ds.Tables[0].Rows[i]["Debit"]);
                    Credit = General.Val(ds.Tables[0].Rows[i]["Credit"]);

                    TotalDebitSum = TotalDebitSum + Debit;
                    TotalCreditSum = TotalCreditSum + Credit;


                    // Only the net amount is shown per row. For example, debit 500 and credit 0
                    // shows debit 500 and balance 500. A next row with credit 200 shows credit 200
                    // and balance 300. A row where debit equals credit fills neither cell and
                    // leaves the balance unchanged.
                    if (Debit - Credit > 0)
                    {
                        dgvReport.Rows[i].Cells[Resources.COLDEBIT].Value = (Debit - Credit).ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells[Resources.COLCREDIT].Value = "";
                        bb = bb + (Debit - Credit);
                    }
                    else
                    if (Credit - Debit > 0)
                    {
                        dgvReport.Rows[i].Cells[Resources.COLCREDIT].Value = (Credit - Debit).ToString(General.GetNumericFormat());
                        dgvReport.Rows[i].Cells[Resources.COLDEBIT].Value = "";
                        // Debit - Credit is negative in this branch, so adding it lowers the
                        // running balance.
                        bb = bb + (Debit - Credit);
                    }
                    dgvReport.Rows[i].Cells[Resources.COLBALANCE].Value = bb.ToString(General.GetNumericFormat());
                }
                // Two rows are added. The first stays blank as a spacer, and the last becomes the
                // red, bold grand-total row.
                dgvReport.Rows.Add(2);
                dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[Resources.COLLEDGERNAME].Value = Resources.COLGRANDTOTAL;
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[Resources.COLBALANCE].Value = bb.ToString(General.GetNumericFormat());
                // These totals are gross sums of the raw Debit and Credit columns, not of the net
                // amounts shown per row. In the example above, the totals are debit 500 and credit
                // 200, while the balance is 300.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[Resources.COLDEBIT].Value = TotalDebitSum.ToString(General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[Resources.COLCREDIT].Value = TotalCreditSum.ToString(General.GetNumericFormat());
            }
            catch (Exception)
            {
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
        /// This sets the form Name that the constructor's duplicate-form check relies on. It also
        /// wires the Load handler that builds and fills the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 515);
            this.Name = "frmCashFlowDetailedViewRpt";
            this.Text = "Cash Flow Detailed View";
            this.Load += new System.EventHandler(this.frmCashFlowDetailedViewRpt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
