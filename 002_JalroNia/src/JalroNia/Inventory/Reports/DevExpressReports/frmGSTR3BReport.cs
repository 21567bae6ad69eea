/*
 * Loads one section of a GSTR3B report into a grid by calling a stored procedure for the current
 * branch and a date range. Before showing the form, the caller sets FromDate, ToDate and one
 * section flag. When the form is shown, the dates go into the pickers, a grid code is chosen from
 * the flags, and GenareteReport runs. GenareteReport calls GetReport, which turns the same flags
 * into an option code, runs procGETR3BREPORT and keeps the result in ds. The first table is then
 * bound to dGrid. The Refresh and Show buttons rerun this whole path, so any date edited in the
 * pickers is picked up.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Drawing;


namespace JalroNia.Inventory.Reports.DevExpressReports
{
    using General = ZenbeVia.General;
    public class frmGSTR3BReport : ReportFormDevExp
    {
        public string VoucherType = "";
        public string VoucherForm = "";
        string Red = "", Blue = "";
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// The flags are checked in the order declared here, so if several are true only the first
        /// one counts. If none is true, RType stays empty and GridViewCode keeps its previous
        /// value.
        /// </summary>
        public bool InOutSuppliesToReverseCharge = false;
        public bool EligibleITC = false;
        public bool ExemptNilRatedNonGSTInwardSupplies = false;
        public bool LateFeePayable = false;
        public bool InterStateSupplies = false;
        public bool Export = false;
        public string RType = ""; 
        private string DecimalPoints = General.GetNumericFormat();
        private System.ComponentModel.IContainer components = null;

        public frmGSTR3BReport()
        {
            InitializeComponent();


            // Refresh is wired here, while Show is wired in InitializeComponent; both handlers end
            // in GenareteReport.
            btnRefresh.Click += new EventHandler(BtnRefresh_Click);
        }

        private void frmGSTR3BReport_Shown(object sender, EventArgs e)
        {
            try
            {
                // After this, queries read the pickers and not FromDate or ToDate, so a date the
                // user edits is used on the next refresh.
                dtpDateFrom.Value = FromDate;
                dtpTo.Value = ToDate;

                ReportTitle = "GSTR3B REPORT ";
                if (InOutSuppliesToReverseCharge)
                    GridViewCode = "OUT WARD SUPPLIES LIABLE TO REVERSE CHARGE";
                else if (EligibleITC)
                    GridViewCode = "(A) ELIGIBLE ITC";
                else if (ExemptNilRatedNonGSTInwardSupplies)
                    GridViewCode = "(B) EXEMPT,NIL RATED AND NON GST UWARD SUPPLIES";
                else if (LateFeePayable)
                    GridViewCode = "6.2 TAX CREDIT RECIVED FROM COMMON PORTAL";
                else if (InterStateSupplies)
                    GridViewCode = "2. DETAILS OF NOTICES,INVOICES OR OFFERS RELEVANT IN OUT INTER STATE SUPPLIES TO UNREGISTER PERSON,COMPOSITION TAXABLE PERSON AND UIN HODLERS";
                GenareteReport();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                 MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void Rtype()
        {
            try
            {
                RType = "";
                if (InOutSuppliesToReverseCharge)
                    RType = "SEBTLR";
                else if (EligibleITC)
                    RType = "GSTITC";
                else if (ExemptNilRatedNonGSTInwardSupplies)
                    RType = "SEBTNR";
                else if (LateFeePayable)
                    RType = "GSTCPC";
                else if (InterStateSupplies)
                    RType = "SEBTOX";
                
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                              MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #region"Get REport"
        /// <summary>
        /// Rebuilds RType on every call, so a flag changed after the form opens still takes effect.
        /// The result is stored in the inherited ds and also returned. On failure, the message is
        /// shown and whatever ds held before is returned.
        /// </summary>
        private System.Data.DataSet GetReport()
        {
            try
            {
                Rtype();
                // Each row pairs a procedure parameter name with its value; the dates come from
                // the pickers at the moment of the call.
                object[,] aParamValues ={
                                        {"@iBranchId", General.BRANCHID},
                                        {"@tFromDate", dtpDateFrom.Value },
                                        {"@tToDate" ,dtpTo.Value},
                                        {"@vOption", RType}
                                       };
                ds = DB.ExecuteQuery_SP("procGETR3BREPORT", aParamValues);

                return (ds);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                 MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return ds;

        }
        #endregion
        private void GenareteReport()
        {
            try
            {                
                GetReport();
                // The binding reads ds directly rather than GetReport's return value. If ds holds
                // no table, the exception is caught below and shown as a message.
                dGrid.DataSource = ds.Tables[0];
                RestoreDesign();
                SetGridFields();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                 MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

      

        private void BtnRefresh_Click(object sender, EventArgs e)
        {

            try
            {
                GenareteReport();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                 MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            GenareteReport();
        }
       
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container only during an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Hooks the Shown event, which triggers the first report load, and the Show button, which
        /// reloads the report on demand.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 450);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmGSTR3BReport";
            this.Text = "GSTR3B REPORT";
            this.Shown += new System.EventHandler(this.frmGSTR3BReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
