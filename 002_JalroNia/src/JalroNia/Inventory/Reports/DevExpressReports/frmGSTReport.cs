/*
 * Shows GST register reports (sales, purchase, expenses and item-wise sales) in a grid inherited
 * from ReportFormDevExp. The caller sets the public fields first: voucher type, dates, format
 * flags and filters. On Shown, the dates are copied into the pickers, the title and GridViewCode
 * are chosen from the voucher type and flags, and GetReport runs. GetReport has GETREPORTS pick
 * one stored procedure by the first true flag and fill the inherited ds, then binds its first
 * table, then lets the base class restore the layout and set the fields. The Refresh and Show
 * buttons rerun that chain with the current picker dates, and every step reports errors in a
 * message box instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraBars;


namespace JalroNia.Inventory.Reports.DevExpressReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Report form whose data source and grid layout are both chosen by the public flag fields, so
    /// these must be set before the form is shown.
    /// </summary>
    public class frmGSTReport : ReportFormDevExp
    {
        #region Fields
        /// <summary>
        /// VoucherType picks the title and grid-code branch in Shown, and it is also passed to
        /// every procedure. Only "Sales", "Purchase", "Expenses" and "ItemWiseSalesReport" match a
        /// branch; any other value leaves ReportTitle, Text and GridViewCode as they were.
        /// </summary>
        public string VoucherType, VoucherForm;
        private string Red, Blue;
        /// <summary>
        /// Read only in Shown, where they are copied into the date pickers; later refreshes use the
        /// pickers, so changing these fields after the form is shown has no effect.
        /// </summary>
        public DateTime FromDate, ToDate;
        public double GSTPerc;
        /// <summary>
        /// Each of the Shown branches and GETREPORTS tests these flags in its own fixed order and
        /// uses the first true one, so setting several at once is legal but only one takes effect.
        /// TaxWise alone gets the default grid code but still selects the tax-wise procedure.
        /// </summary>
        public bool IsSummarized, ColumnWise, IsVchForm, IsTransactionDate, IsRegisterFormat, IsAdvRegisterFormat,
                        TaxWise, TaxWiseHSN,Detailed,SISR,rdbcash,rdbank,IsMonthlySummary,Isactivegrpcashfiltration;
        public string DecimalPoints;
        /// <summary>
        /// ExcludeNA keeps its default of -1 unless the caller sets it, and it is passed unchanged
        /// to every one of the seven procedures.
        /// </summary>
        public int GSTCategory, ExcludeNA;
        public string GSTCategorydev;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public frmGSTReport()
        {                                                 
            InitializeComponent();
            #region UIProcesing
            // With every flag false, Shown falls through to the default grid code for the voucher
            // type, but GETREPORTS matches no branch and runs no query.
            VoucherType = ""; VoucherForm = "";Red = ""; Blue = ""; GSTPerc = 0; IsSummarized = ColumnWise = IsVchForm = IsTransactionDate = false;
            IsRegisterFormat = IsAdvRegisterFormat = TaxWise = TaxWiseHSN =Detailed=SISR=rdbcash=rdbank=IsMonthlySummary=Isactivegrpcashfiltration= false;
            // The numeric display format is taken once at construction from
            // General.GetNumericFormat.
            DecimalPoints = General.GetNumericFormat(); GSTCategory = -1; ExcludeNA = -1;GSTCategorydev = "";
            // Setting MdiParent makes the report open as a child window of the main form.
            MdiParent = ZenbeVia.General.objFrmMain;
            // Refresh is wired here while Show is wired in InitializeComponent; both lead to the
            // same GetReport call.
            btnRefresh.Click += new EventHandler(BtnRefresh_Click);
            #endregion
        }

        private void frmGSTReport_Shown(object sender, EventArgs e)
        {
            try
            {
                // The pickers must hold the caller's dates before GetReport, because GETREPORTS
                // reads the dates from the pickers, not from FromDate and ToDate.
                dtpDateFrom.Value = FromDate;
                dtpTo.Value = ToDate;
                
                #region UIProcessing
                if (VoucherType == "Sales")
                {
                    #region report Name
                    ReportTitle = "GST Sales Register";
                    this.Text = "GST Sales Register";
                    // SISR is tested only in the Sales branch here, but GETREPORTS tests it first
                    // for every voucher type. Sales also checks IsAdvRegisterFormat before
                    // IsRegisterFormat, the reverse of the other three branches.
                    if (SISR)
                        GridViewCode = "WS647";
                    else if (Detailed)
                        GridViewCode = "WS604";
                    else if (IsMonthlySummary)
                        GridViewCode = "WS706";
                    else if (IsAdvRegisterFormat)
                        GridViewCode = "WS605";
                    else if (IsRegisterFormat)
                        GridViewCode = "WS147";
                    else if (IsSummarized)
                        GridViewCode = "WS8";
                    else if (TaxWiseHSN)
                        GridViewCode = "WS606";
                    else
                        GridViewCode = "WS145";
                    #endregion
                }
                else if (VoucherType == "Purchase")
                {
                    #region report Name
                    ReportTitle = "GST Purchase Register";
                    this.Text = "GST Purchase Register";
                    // With both Detailed and IsMonthlySummary set, this picks "WS643"; GETREPORTS
                    // also tests Detailed first, so the layout and the procedure agree in that
                    // case.
                    if (Detailed)
                        GridViewCode = "WS643";
                    else if (IsMonthlySummary)
                        GridViewCode = "WS707";
                    else if (IsRegisterFormat)
                        GridViewCode = "WS15";
                    else if (IsAdvRegisterFormat)
                        GridViewCode = "WS624";
                    else if (IsSummarized)
                        GridViewCode = "WS8";
                    else if (TaxWiseHSN)
                        GridViewCode = "WS634";
                    else
                        GridViewCode = "WS6";
                    #endregion
                }
                else if (VoucherType == "Expenses")
                {
                    #region report Name
                    ReportTitle = "GST Expenses Register";
                    this.Text = "GST Expenses Register";
                    if (Detailed)
                        GridViewCode = "WS644";
                    else if (IsMonthlySummary)
                        GridViewCode = "WS708";
                    else if (IsRegisterFormat)
                        GridViewCode = "WS25";
                    else if (IsSummarized)
                        GridViewCode = "WS8";
                    else if (IsAdvRegisterFormat)
                        GridViewCode = "WS632";
                    else if (TaxWiseHSN)
                        GridViewCode = "WS636";
                    else
                        GridViewCode = "WS196";
                    #endregion
                }
                else if (VoucherType == "ItemWiseSalesReport")
                {
                    #region report Name
                    ReportTitle = "Item Wise Sales";
                    this.Text = "Item Wise Sales";
                    // Item-wise summarized uses its own code "WS309", whereas the other three
                    // voucher types share "WS8" for the summarized format.
                    if (Detailed)
                        GridViewCode = "WS645";
                    else if (IsMonthlySummary)
                        GridViewCode = "WS709";
                    else if (IsRegisterFormat)
                        GridViewCode = "WS40";
                    else if (IsSummarized)
                        GridViewCode = "WS309";
                    else if (IsAdvRegisterFormat)
                        GridViewCode = "WS639";
                    else if (TaxWiseHSN)
                        GridViewCode = "WS640";
                    else
                        GridViewCode = "WS39";
                    #endregion
                }
                #endregion
                // Runs only after GridViewCode is set, because RestoreDesign and SetGridFields
                // inside GetReport apply the layout chosen above.
                GetReport();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #region Error
        /// <summary>
        /// Runs at most one procedure, chosen in the order SISR, Detailed, IsMonthlySummary,
        /// IsRegisterFormat, IsAdvRegisterFormat, IsSummarized, then TaxWise or TaxWiseHSN. If no
        /// flag is set or the call throws, ds keeps its previous contents and is returned as is.
        /// </summary>
        public DataSet GETREPORTS()
        {
            try
            {
                if (SISR)
                {
                    // Parameter names are positional (@sp_val_1, @sp_val_2 and so on), so each
                    // array must keep the order its procedure expects. For example, BRANCHID is
                    // third here, fourth for the detailed and summary procedures, and first for
                    // the monthly and register procedures.
                    object[,] arrPara ={ { "@sp_val_1", dtpDateFrom.Value }, 
                                       { "@sp_val_2", dtpTo.Value },
                                       { "@sp_val_3", General.BRANCHID },
                                       { "@sp_val_4",IsVchForm},
                                       { "@sp_val_5", VoucherType },
                                       { "@sp_val_6", ExcludeNA } };
                    ds = DB.ExecuteQuery_SP("SP_SalesRegister", arrPara);
                }
                else if (Detailed)
                {
                    // The detailed, monthly and summary procedures take the same twelve values;
                    // only the monthly one moves BRANCHID to the front.
                    object[,] arrPara ={ { "@sp_val_1", dtpDateFrom.Value }, 
                               { "@sp_val_2", dtpTo.Value },
                               { "@sp_val_3", GSTPerc },
                               { "@sp_val_4", General.BRANCHID},
                               { "@sp_val_5", VoucherType }, 
                               { "@sp_val_6", IsVchForm }, 
                               { "@sp_val_7", VoucherForm },
                               { "@sp_val_8", IsTransactionDate } ,
                               { "@sp_val_9", GSTCategorydev },
                               { "@sp_val_10", ExcludeNA },
                               { "@sp_val_11", rdbcash },
                               { "@sp_val_12", rdbank } };
                    ds = DB.ExecuteQuery_SP("SP_DetailedRegister", arrPara);
                }
                else if (IsMonthlySummary)
                {
                    object[,] arrPara ={   { "@sp_val_1", General.BRANCHID },
                                { "@sp_val_2", dtpDateFrom.Value }, 
                               { "@sp_val_3", dtpTo.Value },
                               { "@sp_val_4", GSTPerc },
                               { "@sp_val_5", VoucherType }, 
                               { "@sp_val_6", IsVchForm }, 
                               { "@sp_val_7", VoucherForm },
                               { "@sp_val_8", IsTransactionDate } ,
                               { "@sp_val_9", GSTCategorydev },
                               { "@sp_val_10", ExcludeNA },
                                { "@sp_val_11", rdbcash },
                               { "@sp_val_12", rdbank } };
                    ds = DB.ExecuteQuery_SP("SP_MonthlyRegister", arrPara);
                }
                else if (IsRegisterFormat)
                {
                    // Both register formats send only eight values: they leave out GSTPerc,
                    // IsVchForm, VoucherForm and GSTCategorydev, and IsTransactionDate moves up to
                    // @sp_val_5.
                    object[,] arrPara = {{ "@sp_val_1", General.BRANCHID },
                                       { "@sp_val_2", dtpDateFrom.Value }, 
                               { "@sp_val_3", dtpTo.Value },
                               { "@sp_val_4", VoucherType }, 
                               
                               { "@sp_val_5", IsTransactionDate } ,
                               { "@sp_val_6", ExcludeNA },
                                { "@sp_val_7", rdbcash },
                               { "@sp_val_8", rdbank}};
                    ds = DB.ExecuteQuery_SP("rptGSTRegister", arrPara);
                }
                else if (IsAdvRegisterFormat)
                {
                    object[,] arrPara ={ { "@sp_val_1", General.BRANCHID }, 
                               { "@sp_val_2", dtpDateFrom.Value }, 
                               { "@sp_val_3", dtpTo.Value },
                               { "@sp_val_4", VoucherType }, 
                               { "@sp_val_5", IsTransactionDate } ,
                               { "@sp_val_6", ExcludeNA },
                                { "@sp_val_7", rdbcash },
                               { "@sp_val_8", rdbank} };
                    ds = DB.ExecuteQuery_SP("rptGSTRegister_Advance", arrPara);
                }
                else if (IsSummarized)
                {
                    object[,] arrPara ={ { "@sp_val_1", dtpDateFrom.Value }, 
                               { "@sp_val_2", dtpTo.Value },
                               { "@sp_val_3", GSTPerc },
                               { "@sp_val_4", General.BRANCHID },
                               { "@sp_val_5", VoucherType }, 
                               { "@sp_val_6", IsVchForm }, 
                               { "@sp_val_7", VoucherForm },
                               { "@sp_val_8", IsTransactionDate } ,
                               { "@sp_val_9", GSTCategorydev },
                               { "@sp_val_10", ExcludeNA },
                               { "@sp_val_11", rdbcash },
                               { "@sp_val_12", rdbank } };
                    ds = DB.ExecuteQuery_SP("rptGSTSummaryRegister", arrPara);
                }
                else if (TaxWise || TaxWiseHSN)
                {
                    // TaxWise and TaxWiseHSN share one procedure and differ only by TaxWiseHSN in
                    // @sp_val_9. Unlike the other non-SISR formats, this call passes no cash or
                    // bank flags.
                    object[,] arrPara ={ { "@sp_val_1", dtpDateFrom.Value }, 
                               { "@sp_val_2", dtpTo.Value },
                               { "@sp_val_3", GSTPerc },
                               { "@sp_val_4", General.BRANCHID },
                               { "@sp_val_5", VoucherType }, 
                               { "@sp_val_6", IsVchForm }, 
                               { "@sp_val_7", VoucherForm },
                               { "@sp_val_8", IsTransactionDate },
                               { "@sp_val_9", TaxWiseHSN },
                               { "@sp_val_10", GSTCategorydev },
                               { "@sp_val_11", ExcludeNA } };
                    ds = DB.ExecuteQuery_SP("rptGSTRegister_TaxWise", arrPara);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return ds;
        }
        #endregion

        private void GetReport()
        {
            try
            {
                // The return value is ignored; the following steps read the inherited ds field
                // that GETREPORTS assigns.
                GETREPORTS();
                // If ds has no table, the Tables[0] access in Filterdata throws, and its own catch
                // shows the message, so GetReport still goes on to RestoreDesign and
                // SetGridFields.
                Filterdata();          
                RestoreDesign();
                SetGridFields();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void Filterdata() 
        {
            try
            {
                // Only the detailed format is cleaned before binding; every other format binds the
                // first table exactly as returned.
                if (Detailed)
                {
                    dt = ds.Tables[0];
                    foreach (DataRow dr in dt.Rows)
                    {
                        // ToString turns a database null into an empty string, which then counts
                        // as shorter than 15 and is rewritten to "".
                        string Value = dr["GSTIN"].ToString();
                        // Any GSTIN shorter than 15 characters is blanked in place in the table,
                        // so a value such as "URP" shows as empty while a full 15-character number
                        // is kept. A result without a GSTIN column throws here and ends in the
                        // message box.
                        if (Value.Length < 15)
                        {
                            dr["GSTIN"] = "";
                        }
                    }
                    // Binds the edited table itself, so the blanked values are what the grid
                    // shows.
                    dGrid.DataSource = dt;
                }
                else
                {
                    dGrid.DataSource = ds.Tables[0];
                }

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }


        }

        public override void SetGridFields()
        {
            try
            {
                // Skips the base field setup when the procedure returned no tables, so an empty
                // result leaves the grid layout as it was instead of failing in the base code.
                if (ds.Tables.Count > 0)
                    base.SetGridFields();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #region Form
       

        /// <summary>
        /// Refresh reruns the whole chain with the dates now in the pickers; the flags and
        /// GridViewCode stay as Shown set them.
        /// </summary>
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                GetReport();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                GetReport();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion

        /// <summary>
        /// Releases the components container when one was created, then lets the base form dispose
        /// its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides sizing the form, this wires btnShow and the Shown event; Shown fires on first
        /// display, so the grid code and title are chosen once per form instance.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 450);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmGSTReport";
            this.Text = "";
            this.Shown += new System.EventHandler(this.frmGSTReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
