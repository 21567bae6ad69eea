using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Properties of one voucher (Ctrl+D on a transaction form): its type, form type and number,
    /// and what was done to it, as the user-action log records it (General.SaveUserActions keys
    /// each action by voucher type and prefix + number).
    /// </summary>
    public partial class frmDocumentProperties : ZenbeVia.Windows.Forms.Form
    {
        private readonly string VoucherType;
        private readonly string VoucherNumber;

        public frmDocumentProperties(string VoucherType, long VoucherNo, string Prefix, string FormType)
        {
            InitializeComponent();
            this.VoucherType = VoucherType ?? "";
            this.VoucherNumber = (Prefix ?? "") + VoucherNo;
            lblVoucherTypeValue.Text = this.VoucherType;
            lblFormTypeValue.Text = FormType ?? "";
            lblVoucherNoValue.Text = this.VoucherNumber;
            LoadActions();
        }

        /// <summary>The logged actions of this voucher type in the financial period, narrowed to this voucher.</summary>
        private void LoadActions()
        {
            object[,] Param = new object[,] { { "@UserID", 0 }, { "@FromDate", General.FINANCIALPERIODFROM }, { "@Todate", General.FINANCIALPERIODTO }, { "@BranchID", General.BRANCHID }, { "@Counterid", -1 }, { "TransactionType", VoucherType }, { "@Action", "" } };
            DataSet ds = DB.ExecuteQuery_SP("SProcUserActionReport", Param);
            if (ds == null || ds.Tables.Count == 0) return;
            DataView dv = ds.Tables[0].DefaultView;
            if (ds.Tables[0].Columns.Contains("VoucherNo"))
                dv.RowFilter = "VoucherNo = '" + VoucherNumber.Replace("'", "''") + "'";
            DataTable actions = dv.ToTable();
            dgvActions.DataSource = actions;
            lblActionCountValue.Text = actions.Rows.Count.ToString();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmDocumentProperties_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
