/*
 * Shows a grid of entries under group headings, with days since the last bill, contact and amount
 * columns, filled from the stored procedure Proc_Rpt_NumberOfDaysFromLstPrchWithCounters for the
 * current branch and sales route. Loading the form or pressing Refresh calls generateReport, which
 * passes the first result table to FormatCollectionReport. That method copies the table into a new
 * one, inserting a heading row each time GroupID changes, and records each heading's row index in
 * Blue. Those indices are used to bold the headings right after binding and again when the form is
 * first shown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Net.Http.Headers;
using System.Drawing;
using System.Net.Http;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using JalroNia.Accounts.Masters;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmNoOfDaysFromLastTrans : ReportForm
    {
        /// <summary>
        /// Sent to the stored procedure as SalesRouteSpan and handed to the options dialog; the
        /// constructor sets it to -1.
        /// </summary>
        public long SalesRouteID;
        public string Red;
        /// <summary>
        /// Semicolon-terminated list of dtReport heading row indices, such as "0;3;"; each report
        /// build appends to it and both bolding loops read it.
        /// </summary>
        public string Blue;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        public frmNoOfDaysFromLastTrans()
        {
            SalesRouteID = -1;
            Red = "";
            Blue = "";
            InitializeComponent();
            dgvReport.GridViewCode = "F0B17A3F-F276-4306-B225-38FF705B92BE";
            // When CloseFormIfOpened is set, any open form with this form's name is closed before
            // this one joins the main MDI window.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.MdiParent = General.objFrmMain;
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            btnOptions.Click += new System.EventHandler(btnOptions_Click);
        }

        private void frmNoOfDaysFromLastTrans_Load(object sender, EventArgs e)
        {
            this.Text = lblReportTitle.Text = "No Of Days From Last Trans: As on " + DateTime.Today.ToString("dd/MM/yyyy");

            generateReport();
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // Opens the options dialog modally with the current route; nothing is read back from
            // the dialog here after it closes.
            frmNoOfDaysfrmLastTransDialog objFrm = new frmNoOfDaysfrmLastTransDialog();
            objFrm.SalesRouteID = SalesRouteID;
            objFrm.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            dgvReport.DataSource = null;
            // Name/value pairs for the stored procedure: the branch from General and this form's
            // route.
            object[,] require ={{"BranchID",General.BRANCHID},
                                {"SalesRouteSpan",SalesRouteID}};
            DataSet ds = new System.Data.DataSet();
            ds = DB.ExecuteQuery_SP("Proc_Rpt_NumberOfDaysFromLstPrchWithCounters", require);

            if (ds.Tables[0].Rows.Count > 0)
            {
                FormatCollectionReport(ds.Tables[0]);
            }

            // Keeps DistrictAmount in the bound table but hidden whenever the grid has that
            // column.
            if (dgvReport.Columns["DistrictAmount"] != null)
                dgvReport.Columns["DistrictAmount"].Visible = false;
        }

        /// <summary>
        /// Each change of GroupID from the previous row starts a new heading row holding only the
        /// GroupID, so a GroupID that comes back after a different one gets a second heading.
        /// </summary>
        private void FormatCollectionReport(DataTable dt)
        {
            String myGRPID = "";
            // The count is taken before a blank row is appended to dt below, so the loop never
            // reads that blank row.
            int rrowsCount = dt.Rows.Count;
            int Grixwn = 0;

            DataTable dtReport = new DataTable();

            dtReport.Columns.Add("GroupID");
            dtReport.Columns.Add("Counter");
            dtReport.Columns.Add("Code");
            dtReport.Columns.Add("Name");
            dtReport.Columns.Add("Days");
            dtReport.Columns.Add("LastBillDate");
            dtReport.Columns.Add("ContactPerson");
            dtReport.Columns.Add("Mobile");
            dtReport.Columns.Add("BusinessAmount");
            dtReport.Columns.Add("SectionAmount");
            dtReport.Columns.Add("DistrictAmount");

            DataRow rw = dt.NewRow();
            dt.Rows.Add(rw);

            int xhx = 0;
            for (int x = 0; x < rrowsCount; x++)
            {
                // Each source row adds one row, and each new group adds two more, but xhx moves
                // only once per source row and once per heading. With two rows in one group, four
                // rows are added: row 0 is the heading, rows 1 and 2 hold data and row 3 stays
                // blank.
                rw = dtReport.NewRow();
                dtReport.Rows.Add(rw);

                if (myGRPID != dt.Rows[x]["GroupID"].ToString())
                {
                    rw = dtReport.NewRow();
                    dtReport.Rows.Add(rw);

                    myGRPID = dt.Rows[x]["GroupID"].ToString();
                    rw = dtReport.NewRow();
                    dtReport.Rows.Add(rw);
                    dtReport.Rows[xhx]["GroupID"] = myGRPID;
                    Blue = Blue + (xhx).ToString() + ";";
                    xhx++;
                }

                dtReport.Rows[xhx]["Counter"] = dt.Rows[x]["Counter"].ToString();
                dtReport.Rows[xhx]["Code"] = dt.Rows[x]["Code"].ToString();
                dtReport.Rows[xhx]["Name"] = dt.Rows[x]["Name"].ToString();
                dtReport.Rows[xhx]["Days"] = dt.Rows[x]["Days"].ToString();
                dtReport.Rows[xhx]["LastBillDate"] = dt.Rows[x]["LastBillDate"].ToString();
                dtReport.Rows[xhx]["ContactPerson"] = dt.Rows[x]["ContactPerson"].ToString();
                dtReport.Rows[xhx]["Mobile"] = dt.Rows[x]["Mobile"].ToString();
                dtReport.Rows[xhx]["BusinessAmount"] = dt.Rows[x]["BusinessAmount"].ToString();
                dtReport.Rows[xhx]["SectionAmount"] = dt.Rows[x]["SectionAmount"].ToString();
                dtReport.Rows[xhx]["DistrictAmount"] = dt.Rows[x]["DistrictAmount"].ToString();

                xhx++;
            }

            dgvReport.DataSource = dtReport;

            dgvReport.Columns["GroupID"].Width = 120;
            dgvReport.Columns["Counter"].Width = 70;
            dgvReport.Columns["Code"].Width = 150;
            dgvReport.Columns["Name"].Width = 100;
            dgvReport.Columns["Days"].Width = 100;
            dgvReport.Columns["LastBillDate"].Width = 90;
            dgvReport.Columns["ContactPerson"].Width = 70;
            dgvReport.Columns["Mobile"].Width = 70;
            dgvReport.Columns["BusinessAmount"].Width = 100;


            dgvReport.Columns["SectionAmount"].Width = 80;

            // xhx now points one past the last filled row, which is blank row 3 in the trace
            // above.
            dgvReport.SetRowBold(xhx);

            try
            {
                // The trailing ';' leaves an empty last element, which the Length - 1 bound skips.
                // "0;3;" splits into "0", "3" and "", so rows 0 and 3 are bolded. Any parse or
                // bolding failure is ignored.
                String[] dsd = Blue.Split(';');
                for (int n = 0; n < dsd.Length - 1; n++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(dsd[n]));
                }

            }
            catch (Exception) { }
        }


        /// <summary>
        /// Repeats the heading bolding from the indices in Blue once the form is first displayed.
        /// </summary>
        private void frmNoOfDaysFromLastTrans_Shown(object sender, EventArgs e)
        {
            try
            {
                String[] dsd = Blue.Split(';');
                for (int n = 0; n < dsd.Length - 1; n++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(dsd[n]));
                }
            }
            catch (Exception) { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

         private void InitializeComponent()
         {
             this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
             this.SuspendLayout();
             // 
             // lblReportTitle
             // 
             this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
             // 
             // titleLabel1
             // 
             this.titleLabel1.AutoSize = true;
             this.titleLabel1.ControlCode = null;
             this.titleLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
             this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
             this.titleLabel1.Location = new System.Drawing.Point(257, 4);
             this.titleLabel1.Name = "titleLabel1";
             this.titleLabel1.Size = new System.Drawing.Size(311, 26);
             this.titleLabel1.TabIndex = 1;
             this.titleLabel1.Text = "NUMBER OF DAYS FROM LAST TRANS";
             // 
             // frmNoOfDaysFromLastTrans
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.ClientSize = new System.Drawing.Size(924, 378);
             this.Name = "frmNoOfDaysFromLastTrans";
             this.Text = "No OF Days From Last Trans";
             this.Load += new System.EventHandler(this.frmNoOfDaysFromLastTrans_Load);
             this.Shown += new System.EventHandler(this.frmNoOfDaysFromLastTrans_Shown);
             this.ResumeLayout(false);
             this.PerformLayout();

         }
    }
}
