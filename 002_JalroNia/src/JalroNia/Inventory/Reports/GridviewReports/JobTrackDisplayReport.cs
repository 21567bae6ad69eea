/*
 * Shows the current branch's maintenance jobs in two side-by-side grids, both filled from one call
 * to the stored procedure SP_REP_GetMaintenanceJobs. The constructor loads the data once. The
 * designer's timer then calls the same loader every 60000 ms, so each tick rebinds both grids to a
 * fresh DataSet. The resize handler splits the form's width between the two group boxes and sizes
 * each grid to fit inside its box.
 */
using System;
using System.Data;
using ZenbeVia;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class JobTrackDisplayReport : ZenbeVia.Windows.Forms.Form
    {
        public JobTrackDisplayReport()
        {
            JalroNia.StaticVariables.SetStaticVariablesToFormObject(this);
            InitializeComponent();
            // generateReport has to follow InitializeComponent because it writes to dgvAssigned
            // and dgvFinished, which are created there.
            generateReport();
        }
        private void generateReport()
        {
            DataSet myDataSet = new DataSet();
            
            // The branch ID is the only parameter, so both grids hold jobs for
            // ZenbeVia.General.BRANCHID.
            object[,] p ={
                     { "@PBranchID", ZenbeVia.General.BRANCHID }};

            myDataSet = DB.ExecuteQuery_SP("SP_REP_GetMaintenanceJobs", p);
            // The first table fills the assigned grid and the second fills the finished grid. An
            // empty table clears that grid's earlier rows.
            if (myDataSet.Tables.Count > 0)
            {
                dgvAssigned.DataSource = myDataSet.Tables[0];
                dgvAssigned.RowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
                dgvAssigned.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.Gold;
            }

            if (myDataSet.Tables.Count > 0)
            {
                dgvFinished.DataSource = myDataSet.Tables[1];
                dgvFinished.RowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
                dgvFinished.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
            }
        }

        private void JobTrackDisplayReport_Resize(object sender, EventArgs e)
        {
            // On a form 1216 wide, the assigned box gets 608 - 25 = 583 and the finished box gets
            // 608 - 10 = 598. The finished box then starts 10 px right of the assigned box.
            grpAssigned.Width = (this.Width / 2) - 25;
            grpFinished.Width = (this.Width / 2) - 10;
            grpFinished.Height = this.Height - 60;
            grpAssigned.Height = this.Height - 60;

            grpFinished.Left = grpAssigned.Right + 10;

            // The grids are kept 14 narrower and 30 shorter than their boxes, close to the
            // designer's placement of each grid at about (6, 26) inside its box.
            dgvAssigned.Width = grpAssigned.Width - 14;
            dgvFinished.Width = grpFinished.Width - 14;

            dgvAssigned.Height = grpAssigned.Height - 30;
            dgvFinished.Height = grpFinished.Height - 30;
        }

        private void tmrJobTrack_Tick(object sender, EventArgs e)
        {
            generateReport();
        }
    }
}
