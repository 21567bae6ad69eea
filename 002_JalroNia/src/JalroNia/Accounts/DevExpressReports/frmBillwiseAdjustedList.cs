using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Accounts.DevExpressReports
{
    /// <summary>
    /// Bill-wise adjusted list. Opened for one transaction (the ledger view passes its caption, amount and ID) it
    /// lists the bills that transaction is adjusted against, as the PDC voucher reads them (acc_Billwise_Get).
    /// Opened with no transaction it lists every bill-wise adjustment of the branch, as the sync reads them
    /// (Get_BillwiseDetailsForUpload from ID 0).
    /// </summary>
    public class frmBillwiseAdjustedList : ZenbeVia.Windows.Forms.Form
    {
        private readonly System.Windows.Forms.Label lblTitle = new System.Windows.Forms.Label();
        private readonly System.Windows.Forms.DataGridView dgvList = new System.Windows.Forms.DataGridView();
        private readonly long TransID;

        public frmBillwiseAdjustedList()
            : this("", 0, 0)
        {
        }

        public frmBillwiseAdjustedList(string Title, decimal Amount, long TransID)
        {
            this.TransID = TransID;
            Text = "Billwise Adjusted List";
            Size = new Size(800, 500);
            StartPosition = FormStartPosition.CenterScreen;
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 28;
            lblTitle.Font = new Font(lblTitle.Font, FontStyle.Bold);
            lblTitle.Text = TransID > 0 ? Title + Amount.ToString(ZenbeVia.General.GetNumericFormat()) : Text;
            dgvList.Dock = DockStyle.Fill;
            dgvList.ReadOnly = true;
            dgvList.AllowUserToAddRows = false;
            dgvList.AllowUserToDeleteRows = false;
            dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            Controls.Add(dgvList);
            Controls.Add(lblTitle);
            Load += new EventHandler(frmBillwiseAdjustedList_Load);
        }

        private void frmBillwiseAdjustedList_Load(object sender, EventArgs e)
        {
            try
            {
                DataSet ds;
                if (TransID > 0)
                {
                    object[,] obj = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@AccTransDetailID", TransID } };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("acc_Billwise_Get", obj);
                }
                else
                {
                    object[,] obj = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@MaxID", 0 } };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("Get_BillwiseDetailsForUpload", obj);
                }
                if (ds != null && ds.Tables.Count > 0)
                    dgvList.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
