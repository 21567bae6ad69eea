/*
 * Builds a single read-only grid in code. On load it fetches the branch's bills and adjustments
 * with the same parameters, keeps only the adjustments whose bill key is absent from the bills,
 * and binds them to the grid. Any exception during loading is shown in a message box instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Accounts.DevExpressReports
{
    /// <summary>
    /// Bill-wise mismatch (wrong adjustment) list: the branch's bill-wise adjustments whose bill
    /// (BillwiseMaster_ID) is not among the branch's bill-wise bills. Both lists come from the procedures the sync
    /// reads (Get_BillwiseDetailsForUpload and Get_BillwiseMasterForUpload from ID 0).
    /// </summary>
    public class frmBillwiseMismatchList : ZenbeVia.Windows.Forms.Form
    {
        private const string BillKey = "BillwiseMaster_ID";
        private readonly System.Windows.Forms.DataGridView dgvList = new System.Windows.Forms.DataGridView();

        public frmBillwiseMismatchList()
        {
            Text = "Billwise Mismatch List";
            Size = new Size(800, 500);
            StartPosition = FormStartPosition.CenterScreen;
            dgvList.Dock = DockStyle.Fill;
            dgvList.ReadOnly = true;
            dgvList.AllowUserToAddRows = false;
            dgvList.AllowUserToDeleteRows = false;
            dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            Controls.Add(dgvList);
            Load += new EventHandler(frmBillwiseMismatchList_Load);
        }

        private void frmBillwiseMismatchList_Load(object sender, EventArgs e)
        {
            try
            {
                object[,] obj = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@MaxID", 0 } };
                DataSet dsBills = ZenbeVia.DB.ExecuteQuery_SP("Get_BillwiseMasterForUpload", obj);
                DataSet dsAdjustments = ZenbeVia.DB.ExecuteQuery_SP("Get_BillwiseDetailsForUpload", obj);
                // Without an adjustments table the grid is left unbound and empty.
                if (dsAdjustments == null || dsAdjustments.Tables.Count == 0)
                    return;
                DataTable dtAdjustments = dsAdjustments.Tables[0];
                // Clone copies the columns but no rows, so the grid keeps the adjustment columns
                // even when nothing mismatches.
                DataTable dtMismatch = dtAdjustments.Clone();
                // If the adjustments lack the key column, the empty clone is shown.
                if (dtAdjustments.Columns.Contains(BillKey))
                {
                    // Keys are compared as strings, so a numeric 5 and the text "5" match, and a
                    // null key becomes an empty string.
                    HashSet<string> bills = new HashSet<string>();
                    // If the bills are missing or lack the key column, the set stays empty and
                    // every adjustment is listed.
                    if (dsBills != null && dsBills.Tables.Count > 0 && dsBills.Tables[0].Columns.Contains(BillKey))
                        foreach (DataRow dr in dsBills.Tables[0].Rows)
                            bills.Add(dr[BillKey].ToString());
                    foreach (DataRow dr in dtAdjustments.Rows)
                        if (!bills.Contains(dr[BillKey].ToString()))
                            dtMismatch.ImportRow(dr);
                }
                dgvList.DataSource = dtMismatch;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
