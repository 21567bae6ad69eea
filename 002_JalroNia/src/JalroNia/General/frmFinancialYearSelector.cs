/*
 * Shows the caller's financial-year table in a grid. Select, Enter or a double-click on a data row
 * copies that row's id, period dates and status into the shared settings on ZenbeVia.General, then
 * closes the form.
 */
using System;
using System.Data;

using ZenbeVia.Windows.Forms;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Lets the user pick the financial year to work in at login, from the years the caller
    /// loaded (columns FINANCIALYEARID, FINANCIALPERIODFROM, FINANCIALPERIODTO, INVENTORYSTATUS).
    /// Closing without a choice leaves the current year.
    /// </summary>
    public partial class frmFinancialYearSelector : Form
    {
        private DataSet dsFinancialYears;

        public frmFinancialYearSelector(DataSet dsFinanYear)
        {
            InitializeComponent();
            dsFinancialYears = dsFinanYear;
            // With a null or table-less set the grid stays unbound, so CurrentRow is null and
            // selecting does nothing.
            if (dsFinancialYears != null && dsFinancialYears.Tables.Count > 0)
                dgvFinancialYears.DataSource = dsFinancialYears.Tables[0];
        }

        private void SelectYear()
        {
            if (dgvFinancialYears.CurrentRow == null)
                return;
            // A current row that is not bound to a DataRowView is ignored.
            DataRowView row = dgvFinancialYears.CurrentRow.DataBoundItem as DataRowView;
            if (row == null)
                return;
            // Each cell goes through ToString first, so a DBNull cell becomes an empty string,
            // which Convert rejects with a FormatException.
            General.FINANCIALYEARID = Convert.ToInt64(row["FINANCIALYEARID"].ToString());
            General.FINANCIALPERIODFROM = Convert.ToDateTime(row["FINANCIALPERIODFROM"].ToString());
            General.FINANCIALPERIODTO = Convert.ToDateTime(row["FINANCIALPERIODTO"].ToString());
            General.FINACIALYEARSTATUS = row["INVENTORYSTATUS"].ToString();
            this.Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectYear();
        }

        private void dgvFinancialYears_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // A double-click on the column header has RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
                SelectYear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
