/*
 * Shows card and UPI payment records, returned by a stored procedure, in a grid. The records are
 * grouped by invoice prefix and KOT number, and each group ends in a bold total row.
 * GenareteReport runs InitializeGrid, GetReports and formatGridView in that order, and the shared
 * ds field carries the data from the query to the grid. The parameterized constructor stores the
 * filters and builds the report at once, and the Shown event and the Refresh button rebuild it.
 * Double-clicking a detail row reads its hidden InvSumRow cell and opens the matching sales
 * transaction.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    public partial class frmUPIbankcardReports : ReportForm
    {
        /// <summary>
        /// GetReports passes these filter fields to the stored procedure unchanged, and only the
        /// parameterized constructor assigns them.
        /// </summary>
        public string FormType = "";
        public string PaymentType = "";
        public string PaymentName = "";
        public long LedgerID = -1;
        /// <summary>
        /// Unless the parameterized constructor sets them, both dates keep DateTime's default value
        /// and are queried that way.
        /// </summary>
        public DateTime dtpfrm;
        public DateTime dtpto;
        private double GpTotNtAmt = 0;
        /// <summary>
        /// Holds the last query result between GetReports and formatGridView. At first it has no
        /// tables, so formatting before any successful query fails on Tables[0], and that error is
        /// caught and shown.
        /// </summary>
        private DataSet ds = new DataSet();
        #region ConstructorFormEvents
        /// <summary>
        /// Sets the title and the report and grid codes but builds nothing. The report first loads
        /// when Shown fires, with empty filters, LedgerID -1 and default dates.
        /// </summary>
        public frmUPIbankcardReports()
        {
            InitializeComponent();
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(btnOptions_Click);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            // reports title
            lblReportTitle.Text = "BrandWise Sales";
            this.ReportCode = "R-INVEN-BRD-SL";
            this.FormCode = "";
            // set grid attribute
            this.dgvReport.ControlCode = "BRDWS-SL";
            this.dgvReport.GridViewCode = "BWS-SL";
        }
        /// <summary>
        /// InitializeComponent wires Shown here too, so the report built at the end of this
        /// constructor is cleared and rebuilt from a fresh query when the form first appears.
        /// </summary>
        public frmUPIbankcardReports(string FormType1, string PaymentType1, string PaymentName1, DateTime dtpfrm1, DateTime dtpto1, long LedgerID1)
        {
            InitializeComponent();
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(btnOptions_Click);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            FormType = FormType1;
            PaymentType = PaymentType1;
            PaymentName = PaymentName1;
            LedgerID = LedgerID1;
            dtpfrm = dtpfrm1;
            dtpto = dtpto1;
            this.GenareteReport();
        }
        /// <summary>
        /// Wired in InitializeComponent, this handler fires the first time the form is displayed.
        /// </summary>
        void frmUPIbankcardReports_Shown(object sender, EventArgs e)
        {
            try
            {
                GenareteReport();
            }
            catch (Exception exp)
            {
                General.ShowMessageBox(exp.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        void btnRefresh_Click(object sender, EventArgs e)
        {
            try 
            {
                GenareteReport();
            } 
            catch (Exception exp) 
            {
                General.ShowMessageBox(exp.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            } 
        }
        /// <summary>
        /// The Options button only closes the form and opens no options dialog.
        /// </summary>
        void btnOptions_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Takes plain EventArgs, which the DataGridViewCellEventHandler delegate accepts, so the
        /// clicked cell is not used and InvokeTransaction works from CurrentRow.
        /// </summary>
        void dgvReport_CellDoubleClick(object sender, EventArgs e)
        {
            try
            {
                InvokeTransaction();
            }
            catch (Exception exp)
            {
                General.ShowMessageBox(exp.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion
        #region Functions
        //Generate report
        private void GenareteReport()
        {
            // The order matters, because formatGridView looks up cells by the column names that
            // InitializeGrid assigns. The return value of GetReports is ignored because the ds
            // field is what gets formatted, so if the query fails the grid is rebuilt from the
            // previous result.
            try
            {
                InitializeGrid();//initalize grid
                GetReports();//get report data
                formatGridView(ds);//populate report
            }
            catch (Exception exp)
            {
                General.ShowMessageBox(exp.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        //get report data
        private DataSet GetReports()
        {
            try
            {
                // Builds name and value pairs for the stored procedure, with the branch taken from
                // General.BRANCHID.
                object[,] para = { { "BranchID",General.BRANCHID},
                                   { "FromDate", dtpfrm},
                                   { "ToDate", dtpto },
                                   { "FormType", FormType},
                                   { "LedgerID", LedgerID },
                                   { "PaymentType", PaymentType },
                                   { "PaymentName", PaymentName }
                                 };
                // formatGridView reads only the first table and expects the columns InvPrefix,
                // KotNumber, InvDate, LedgerName, UPICardType, QtyName, ItmName, InvTotal,
                // CardNumber and InvSumRow.
                ds = ZenbeVia.DB.ExecuteQuery_SP("Gets_Sp_Rpt_BindUpiCardBankWiseReads", para);
            }
            catch (Exception exp)
            {
                General.ShowMessageBox(exp.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return ds;
        }
        //initalize grid
        private void InitializeGrid()
        {
            // Setting ColumnCount creates unnamed columns, which are then named and sized by
            // index, so the left-to-right order is InvPrefix, KotNumber, InvDate, LedgerName,
            // UPICardType, QtyName, ItmName, InvTotal, CardNumber, InvSumRow.
            dgvReport.ColumnCount = 10;
            dgvReport.Columns[2].Name = "InvDate";
            dgvReport.Columns[2].Width = 100;
            dgvReport.Columns[3].Name = "LedgerName";
            dgvReport.Columns[3].Width = 200;
            dgvReport.Columns[4].Name = "UPICardType";
            dgvReport.Columns[4].Width = 80;
            dgvReport.Columns[1].Name = "KotNumber";
            dgvReport.Columns[1].Width = 80;
            dgvReport.Columns[0].Name = "InvPrefix";
            dgvReport.Columns[0].Width = 80;
            dgvReport.Columns[5].Name = "QtyName";
            dgvReport.Columns[5].Width = 80;
            dgvReport.Columns[6].Name = "ItmName";
            dgvReport.Columns[6].Width = 80;
            dgvReport.Columns[7].Name = "InvTotal";
            dgvReport.Columns[7].Width = 80;
            dgvReport.Columns[8].Name = "CardNumber";
            dgvReport.Columns[8].Width = 80;
            dgvReport.Columns[9].Name = "InvSumRow";
            dgvReport.Columns[9].Width = 80;
            // The hidden InvSumRow column still holds the value that InvokeTransaction reads on
            // double-click.
            dgvReport.Columns[9].Visible = false;
        }
        //populate grid
        private void formatGridView(DataSet ds)
        {
            try
            {
                //clear grid
                dgvReport.Rows.Clear();
                // Val is the running QtyName sum for the current group, gTot runs over all rows,
                // and prv and prv1 hold the previous prefix and KOT number.
                double Val =0;
                string prv = "";
                string prv1 = "";
                double gTot = 0;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string kot1 = row["InvPrefix"].ToString();
                    string stt1 = row["KotNumber"].ToString();
                    // A new group starts when either key changes. For rows (A,1) qty 5, (A,1) qty
                    // 3 and (A,2) qty 2, the output is header A/1, two detail rows, Bank Total 8,
                    // header A/2, one detail row and Bank Total 2.
                    if (prv != kot1 || prv1!=stt1)
                    {
                        // Val is 0 before the first group, so no total is written ahead of it. A
                        // group whose sum is zero or negative also gets no total row.
                        if (Val > 0)
                        {
                            //add row
                            dgvReport.Rows.Add();
                            //set group name
                            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["LedgerName"].Value = "Bank Total";
                            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["QtyName"].Value = Val.ToString(General.GetNumericFormat());
                            //Formatting Grid
                            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                            Val = 0;
                        }
                        // This header row carries only the keys, so when both the prefix and the
                        // KOT number are empty it stays blank.
                        dgvReport.Rows.Add();
                        if(!string.IsNullOrEmpty(kot1))
                        {
                            if(General.IS_APP_GLOBAL)
                                {
                                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["InvPrefix"].Value = kot1;
                                    dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                                    dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                                    // prv changes only when the prefix is non-empty, while prv1
                                    // below is updated for every group start.
                                    prv = kot1;
                                } 
                                else
                                {
                                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["InvPrefix"].Value = kot1;
                                    dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                                    dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                                    prv = kot1;
                                }                          
                        }
                        if (!string.IsNullOrEmpty(stt1))
                        {
                            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["KotNumber"].Value = stt1;
                            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                        }                     
                        prv1 = stt1;
                    }
                    //add row
                    dgvReport.Rows.Add();
                    //populate grid row
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["InvDate"].Value = row["InvDate"].ToString();
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["LedgerName"].Value = row["LedgerName"].ToString();
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["UPICardType"].Value = row["UPICardType"].ToString();
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["QtyName"].Value = row["QtyName"].ToString();
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["ItmName"].Value = row["ItmName"].ToString();
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["InvTotal"].Value = row["InvTotal"].ToString();
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CardNumber"].Value = row["CardNumber"].ToString();
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["InvSumRow"].Value = row["InvSumRow"].ToString();
                    // QtyName is treated as the amount to total, converted through General.Val and
                    // added to both the group sum and the grand sum.
                    double Value = General.Val(row["QtyName"]);
                    Val = Val + Value;
                    gTot = gTot + Value;
                }
                // Closes the last group after the loop, because the in-loop total is written only
                // when a following row changes the keys.
                if (Val > 0)
                {
                    //add row
                    dgvReport.Rows.Add();
                    //set group name
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["LedgerName"].Value = "Bank Total";
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["QtyName"].Value = Val.ToString(General.GetNumericFormat());
                    //Formatting Grid
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                }
                // The saved design settings are applied after the rows exist.
                dgvReport.LoadGridViewDesignSettings();
            }
            catch (Exception exp)
            {
                General.ShowMessageBox(exp.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        //invoke form to grid contents
        private void InvokeTransaction()
        {
            try
            {
                string VoucherPrefix, VoucherNumber, VoucherType, VoucherForm;
                string strVoucher = "";
                // If no row is current, CurrentRow is null and the resulting exception is caught
                // and shown below.
                strVoucher = dgvReport.CurrentRow.Cells["LedgerName"].FormattedValue.ToString();
                string[] strSplitVch = strVoucher.Split(' ');
                // The type is always SALES, and the form name comes from the row's UPICardType
                // cell.
                VoucherType = "SALES";
                VoucherForm = dgvReport.CurrentRow.Cells["UPICardType"].FormattedValue.ToString();
                // The first space-separated token of InvSumRow serves as both the prefix and the
                // number, so "1523" gives a prefix of "1523" and a number of 1523.
                strVoucher = dgvReport.CurrentRow.Cells["InvSumRow"].FormattedValue.ToString();
                string[] strSplit = strVoucher.Split(' ');
                VoucherPrefix = strSplit[0];
                VoucherNumber = strSplit[0];
                // Header and Bank Total rows never receive an InvSumRow value, and only rows whose
                // token passes this check open a transaction.
                if (General.Val(VoucherNumber) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker transactionInvoker = new JalroNia.General.Classes.TransactionInvoker();
                    transactionInvoker.VoucherForm = VoucherForm;
                    transactionInvoker.VoucherPrefix = VoucherPrefix;
                    transactionInvoker.VoucherType = VoucherType;
                    // Convert.ToInt64 throws on a token such as "12.5" even though it passes the
                    // check above, and the catch reports it.
                    transactionInvoker.VoucherNumber = Convert.ToInt64(VoucherNumber);
                    // The same value is also used as the master ID.
                    transactionInvoker.TransactionMasterID = Convert.ToInt64(VoucherNumber);
                    transactionInvoker.ShowTransactionForm();
                }
            }
            catch (Exception exp)
            {
                General.ShowMessageBox(exp.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion
        #region Designer generated code
        //Required designer variable.
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is set to null and never assigned in the code here, so only the base
            // disposal does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Resizes groupBox1 and cbSearchType, which this method does not declare, and hooks the
        /// Shown event that builds the report when the form first appears.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Size = new System.Drawing.Size(1143, 40);
            // 
            // frmUPIbankcardReports
            // 
            this.cbSearchType.Size = new System.Drawing.Size(132, 23);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 450);
            this.Name = "frmUPIbankcardReports";
            this.Text = "UPI/Debit/Credit Card Reports";
            this.Shown += new System.EventHandler(this.frmUPIbankcardReports_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
