/*
 * Loads the chart into a read-only grid through LoadChart. Form load, toggling the balances box
 * and Refresh all call it, so the grid always matches the box's current state.
 */
using System;
using System.Data;

using CydaVo.Masters;

namespace JalroNia.Accounts.Masters
{
    /// <summary>
    /// Shows the branch's account groups and ledgers as one hierarchy
    /// (AccountGroups.LoadChartOfAccounts), with their balances when asked.
    /// </summary>
    public partial class frmChartOfAccounts : ZenbeVia.Windows.Forms.Form
    {
        public frmChartOfAccounts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Queries afresh on every call. A DataSet with no tables binds null, which empties the
        /// grid instead of failing on Tables[0].
        /// </summary>
        private void LoadChart()
        {
            DataSet ds = new AccountGroups().LoadChartOfAccounts(chkShowBalances.Checked);
            dgvAccounts.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void frmChartOfAccounts_Load(object sender, EventArgs e)
        {
            LoadChart();
        }

        private void chkShowBalances_CheckedChanged(object sender, EventArgs e)
        {
            LoadChart();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadChart();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
