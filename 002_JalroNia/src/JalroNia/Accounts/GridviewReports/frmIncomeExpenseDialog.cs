/*
 * Shows the filter dialog for an income or expense report, chosen by the IsIncome flag. On load it
 * looks up the top income or expense account group for the current branch and fills the Group
 * Under combo with that group's child groups. Picking a group reloads the ledger combo with that
 * group's ledgers. Each check box enables its own combo. On Show, every unchecked filter is sent
 * as -1, except the group filter, which falls back to the top group. Standard Format then picks
 * either the report form in DevExpressReports or the grid report form, and this dialog closes.
 */
using System;
using System.Data;
using System.Numerics;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using System.Security.Cryptography;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmIncomeExpenseDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Must be assigned before the form is shown, because Load reads it to pick the group code
        /// and the titles. Left at its default of false, the dialog builds the expense variant.
        /// </summary>
        public bool IsIncome;
        /// <summary>
        /// Set on load to the same value as IncmExpnsGroupID; -1 means the lookup has not run yet.
        /// </summary>
        public long AccGroupID = -1;
        public long AccLedgerID = -1;
        /// <summary>
        /// Id of the top income or expense group, -1 until Load runs. It is the parent used to fill
        /// the group combo and the group filter sent when Group Under is unchecked.
        /// </summary>
        public long IncmExpnsGroupID = -1;

        public frmIncomeExpenseDialog()
        {
            const string MethodName = ZenbeVia.General._Namespace + "." + nameof(frmIncomeExpenseDialog) + "." + nameof(frmIncomeExpenseDialog);

            InitializeComponent();

            // The starting state of Standard Format follows the global report mode. Grid mode
            // leaves it unchecked, so Show opens the grid report; any other mode checks it.
            if (ZenbeVia.Settings.MainSettings.ReportMode == Settings.ReportMode.Grid)
            {
                chkStdFormat.Checked = false;
            }
            else
            {
                chkStdFormat.Checked = true;
            }
        }

        private void btnShow_Click(object sender, System.EventArgs e)
        {
            const string MethodName = ZenbeVia.General._Namespace + "." + nameof(frmIncomeExpenseDialog) + "." + nameof(btnShow_Click);

            if (chkStdFormat.Checked)
            {
                JalroNia.Accounts.DevExpressReports.frmIncomeExpanse frm1 = new DevExpressReports.frmIncomeExpanse(IsIncome);

                frm1.IsIncomeRpt = IsIncome;
                // A checked filter whose combo has no selection passes a null SelectedValue, and
                // Convert.ToInt64 turns that into 0 rather than -1.
                frm1.AccLedgerID = chkAccLedger.Checked ? Convert.ToInt64(cbAccLedger.SelectedValue) : -1;
                // With Group Under unchecked, the report still gets the top income or expense
                // group instead of -1, so it stays limited to that side of the accounts.
                frm1.AccGroupID = chkGroupUnder.Checked ? Convert.ToInt64(cbGroupUnder.SelectedValue) : IncmExpnsGroupID;
                frm1.SalesRouteID = chkSalesRoute.Checked ? Convert.ToInt64(cbSalesRoute.SelectedValue) : -1;
                frm1.SalesmanID = chkSalesman.Checked ? Convert.ToInt64(cbSalesman.SelectedValue) : -1;
                frm1.CostCentreID = ckbCostCentre.Checked ? Convert.ToInt64(cbCostCentre.SelectedValue) : -1;
                frm1.CostCentreName = ckbCostCentre.Checked ? cbCostCentre.Text : "";
                // The salesman name is passed even when the Salesman box is unchecked; in that
                // case the id sent beside it is -1.
                frm1.Salesman = cbSalesman.Text;
                // The chained assignment gives the report's FromDate and its date box the same
                // value. .Date drops the time, so a pick of 15:30 on a day is sent as 00:00 on
                // that day.
                frm1.dtpDateFrom.Value = frm1.FromDate = this.dtpFrom.Value.Date;
                frm1.dtpTo.Value = frm1.ToDate = this.dtpTo.Value.Date;
                frm1.MdiParent = this.MdiParent;
                frm1.ShowSummary = chkShowSummary.Checked;

                frm1.Show();
                // The report reads its period from its own date boxes, loaded first with today's.
                frm1.btnShow.PerformClick();

                this.Close();
            }
            else
            {
                // The grid report gets the same filter values, but only through its properties; no
                // date boxes are set and no button is clicked on it.
                frmIncomeExpenseReport frm1 = new frmIncomeExpenseReport(IsIncome);

                frm1.IsIncome = IsIncome;
                frm1.AccLedgerID = chkAccLedger.Checked ? Convert.ToInt64(cbAccLedger.SelectedValue) : -1;
                frm1.AccGroupID = chkGroupUnder.Checked ? Convert.ToInt64(cbGroupUnder.SelectedValue) : IncmExpnsGroupID;
                frm1.SalesRouteID = chkSalesRoute.Checked ? Convert.ToInt64(cbSalesRoute.SelectedValue) : -1;
                frm1.SalesmanID = chkSalesman.Checked ? Convert.ToInt64(cbSalesman.SelectedValue) : -1;
                frm1.CostCentreID = ckbCostCentre.Checked ? Convert.ToInt64(cbCostCentre.SelectedValue) : -1;
                frm1.CostCentreName = ckbCostCentre.Checked ? cbCostCentre.Text : "";
                frm1.Salesman = cbSalesman.Text;
                frm1.FromDate = this.dtpFrom.Value.Date;
                frm1.ToDate = this.dtpTo.Value.Date;
                frm1.MdiParent = this.MdiParent;
                frm1.ShowSummary = chkShowSummary.Checked;

                frm1.Show();

                this.Close();
            }
        }

        private void frmIncomeExpenseDialog_Load(object sender, System.EventArgs e)
        {
            const string MethodName = ZenbeVia.General._Namespace + "." + nameof(frmIncomeExpenseDialog) + "." + nameof(frmIncomeExpenseDialog_Load);

            object[,] InputArray;
            DataSet ds = new DataSet();
            // The two branches differ only in the group code and the titles. The designer texts
            // are the income ones, so only the expense branch changes them.
            if (IsIncome == true)
            {
                InputArray = new object[,] { { ZenbeVia.DB.Prefix + "BranchID", ZenbeVia.General.BRANCHID }, { ZenbeVia.DB.Prefix + "AccGroupCode", ZenbeVia.General.INCOMEGROUPCODE } };

                // The stored procedure returns the group id for this branch and code.
                // Convert.ToInt64 turns a null result into 0, and a DBNull result would throw.
                IncmExpnsGroupID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP(ZenbeVia.ConstantValue.SPNames.GetAccGroupID, InputArray));
                AccGroupID = IncmExpnsGroupID;
                // Must come after IncmExpnsGroupID is set, because InitializeAccGroupCombo reads
                // that field as the parent group.
                InitializeAccGroupCombo();
            }
            else
            {
                lblTitle.Text = "Expence";
                this.Text = "Expence Report 2";

                InputArray = new object[,] { { ZenbeVia.DB.Prefix + "BranchID", ZenbeVia.General.BRANCHID }, { ZenbeVia.DB.Prefix + "AccGroupCode", ZenbeVia.General.EXPENSEGROUPCODE } };

                IncmExpnsGroupID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP(ZenbeVia.ConstantValue.SPNames.GetAccGroupID, InputArray));
                AccGroupID = IncmExpnsGroupID;
                InitializeAccGroupCombo();
            }

            // Refreshes the salesman list and the ledger combo here; the ledger list is replaced
            // whenever a group is selected.
            cbSalesman.RefreshEmployees();
            this.cbAccLedger.refreshAccountLedgers();
        }

        private void InitializeAccGroupCombo()
        {
            const string MethodName = ZenbeVia.General._Namespace + "." + nameof(frmIncomeExpenseDialog) + "." + nameof(InitializeAccGroupCombo);

            DataSet ds = new DataSet();
            object[,] InputArray;
            // Asks for the child groups of the top income or expense group in the current branch.
            InputArray = new object[,] { { ZenbeVia.DB.Prefix + "BranchID", ZenbeVia.General.BRANCHID }, { ZenbeVia.DB.Prefix + "AccGroupID", IncmExpnsGroupID } };
            ds = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.ConstantValue.SPNames.GetAccGroupChildNodes, InputArray);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // If no table or no rows come back, the group combo keeps whatever list it
                    // had. Binding a non-empty table can raise SelectedIndexChanged, which then
                    // loads the first group's ledgers.
                    cbGroupUnder.DisplayMember = "AccGroupName";
                    cbGroupUnder.ValueMember = "AccGroupID";
                    cbGroupUnder.DataSource = ds.Tables[0];
                }

            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            const string MethodName = ZenbeVia.General._Namespace + "." + nameof(frmIncomeExpenseDialog) + "." + nameof(btnClose_Click);

            this.Dispose();
            this.Close();
        }

        private void cbGroupUnder_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            const string MethodName = ZenbeVia.General._Namespace + "." + nameof(frmIncomeExpenseDialog) + "." + nameof(cbGroupUnder_SelectedIndexChanged);

            // Skips the lookup while nothing is selected, for example at index -1 during
            // rebinding.
            if (cbGroupUnder.SelectedIndex >= 0)
            {
                // Clears the ledger list first, so a group with no ledgers leaves the combo empty
                // instead of still showing the previous group's ledgers.
                cbAccLedger.DataSource = null;

                object[,] InputArray;
                // Passes the group's id taken from the AccGroupID column bound as ValueMember.
                InputArray = new object[,] { { ZenbeVia.DB.Prefix + "BranchID", ZenbeVia.General.BRANCHID }, { ZenbeVia.DB.Prefix + "AccGroupID", cbGroupUnder.SelectedValue } };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.ConstantValue.SPNames.GetAccLedgerChildNodes, InputArray);

                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        cbAccLedger.DataSource = ds.Tables[0];
                        cbAccLedger.DisplayMember = "AccLedgerName";
                        cbAccLedger.ValueMember = "AccLedgerID";
                    }

                }
            }
        }

        private void chkAccLedger_CheckedChanged(object sender, System.EventArgs e)
        {
            const string MethodName = ZenbeVia.General._Namespace + "." + nameof(frmIncomeExpenseDialog) + "." + nameof(chkAccLedger_CheckedChanged);

            // The ledger combo can be used only while its box is checked, and Show reads its
            // selection only then.
            if (chkAccLedger.Checked)
                cbAccLedger.Enabled = true;
            else
                cbAccLedger.Enabled = false;
        }

        private void chkGroupUnder_CheckedChanged(object sender, System.EventArgs e)
        {
            const string MethodName = ZenbeVia.General._Namespace + "." + nameof(frmIncomeExpenseDialog) + "." + nameof(chkGroupUnder_CheckedChanged);

            if (chkGroupUnder.Checked)
                cbGroupUnder.Enabled = true;
            else
                cbGroupUnder.Enabled = false;
        }

        private void chkSalesRoute_CheckedChanged(object sender, System.EventArgs e)
        {
            const string MethodName = ZenbeVia.General._Namespace + "." + nameof(frmIncomeExpenseDialog) + "." + nameof(chkSalesRoute_CheckedChanged);

            if (chkSalesRoute.Checked)
                cbSalesRoute.Enabled = true;
            else
                cbSalesRoute.Enabled = false;
        }

        private void chkSalesman_CheckedChanged(object sender, System.EventArgs e)
        {
            const string MethodName = ZenbeVia.General._Namespace + "." + nameof(frmIncomeExpenseDialog) + "." + nameof(chkSalesman_CheckedChanged);

            if (chkSalesman.Checked)
                cbSalesman.Enabled = true;
            else
                cbSalesman.Enabled = false;
        }

        private void ckbCostCentre_CheckedChanged(object sender, EventArgs e)
        {
            const string MethodName = ZenbeVia.General._Namespace + "." + nameof(frmIncomeExpenseDialog) + "." + nameof(ckbCostCentre_CheckedChanged);

            // Unlike the other filters, unchecking Cost Centre also clears the selection, so a
            // later re-check starts with no cost centre chosen.
            if (ckbCostCentre.Checked)
            {
                cbCostCentre.Enabled = true;
            }
            else
            {
                cbCostCentre.Enabled = false;
                cbCostCentre.SelectedIndex = -1;
            }
        }
    }
}
