/*
 * Lists pending sales orders in a grid with a checkbox column and copies the checked ones into the
 * calling POS form's dgvMultiSO grid. Each constructor sets one of posForm or posGlobalForm and
 * loads the list at once. OK uses that field to choose the target grid, its column names and which
 * HasMultiSOSelected flag to raise. Each checked order costs one more master lookup to fetch the
 * party name and address.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PelneTo
{
    /// <summary>
    /// Lets the cashier pick several pending sales orders to bill on one POS invoice. The list is the
    /// pending "SO" transactions of the last month (InventoryTransactionMaster.SelectPendingTransDeatils,
    /// the same list and window as frmPendingOrderList); party name and address come from each order's
    /// master (LoadInvTransactionMasterByMasterID). On OK the checked orders go into the caller's
    /// dgvMultiSO, under the column names that caller reads, and HasMultiSOSelected is set.
    /// </summary>
    public class frmMultiSOForInvoice : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvOrders;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        private ZenbeVia.Windows.Forms.Button btnOK;
        private ZenbeVia.Windows.Forms.Button btnClose;

        /// <summary>
        /// Exactly one of these is set, by whichever constructor ran; OK branches on posForm being
        /// null.
        /// </summary>
        private frmPOS posForm;
        private frmPOSGlobal posGlobalForm;

        public frmMultiSOForInvoice(frmPOS POSForm)
        {
            posForm = POSForm;
            components = null;
            InitializeComponent();
            LoadOrders();
        }

        public frmMultiSOForInvoice(frmPOSGlobal POSForm)
        {
            posGlobalForm = POSForm;
            components = null;
            InitializeComponent();
            LoadOrders();
        }

        private void LoadOrders()
        {
            // The window runs from one month before DateTime.Today to today, by the machine clock
            // rather than the software date.
            DataSet ds = new IxdeNex.Transaction.InventoryTransactionMaster().SelectPendingTransDeatils("SO", DateTime.Today.AddMonths(-1).Date, DateTime.Today.Date, 0);
            if (ds != null && ds.Tables.Count > 0)
            {
                dgvOrders.DataSource = ds.Tables[0];
                // The ID columns stay in the table for OK to read, but the cashier does not see
                // them.
                if (dgvOrders.Columns.Contains("TRANS_MASTER_ID")) dgvOrders.Columns["TRANS_MASTER_ID"].Visible = false;
                if (dgvOrders.Columns.Contains("BRANCH_ID")) dgvOrders.Columns["BRANCH_ID"].Visible = false;
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // EndEdit commits a checkbox still in edit, so a tick made just before pressing OK is
            // counted.
            dgvOrders.EndEdit();
            // frmPOS and frmPOSGlobal read the selected orders under different column names.
            string[] cols = posForm != null
                ? new string[] { "dtvMMasterID", "dtvBranchID", "dtvPartyID", "dtvPartyName", "dtvAddress" }
                : new string[] { "TransIdCol", "BranchId", "PartyId", "PartyName", "PartyAdd" };
            System.Windows.Forms.DataGridView dgvMultiSO = posForm != null ? posForm.dgvMultiSO : posGlobalForm.dgvMultiSO;
            dgvMultiSO.AllowUserToAddRows = false;
            // Columns are created in the same order as the five values passed to Rows.Add below,
            // which fill them by position.
            foreach (string col in cols) dgvMultiSO.Columns.Add(col, col);

            foreach (DataGridViewRow row in dgvOrders.Rows)
            {
                // An untouched checkbox cell holds null, which Convert.ToBoolean turns into false.
                if (!Convert.ToBoolean(row.Cells["Select"].Value)) continue;
                // Prefixing "0" lets a null or DBNull ID parse as 0, while an ID of 125 becomes
                // "0125" and still parses as 125.
                long masterID = Convert.ToInt64("0" + row.Cells["TRANS_MASTER_ID"].Value);
                string partyName = "", address = "";
                DataSet dsMaster = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(masterID);
                if (dsMaster != null && dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0)
                {
                    // The party name comes from the master's Narration column. A missing master
                    // leaves both name and address empty.
                    partyName = dsMaster.Tables[0].Rows[0]["Narration"].ToString();
                    address = dsMaster.Tables[0].Rows[0]["Address"].ToString();
                }
                dgvMultiSO.Rows.Add(masterID.ToString(), row.Cells["BRANCH_ID"].Value, row.Cells["PARTY_LEDGER_ID"].Value, partyName, address);
            }

            // The flag is raised only when at least one order was copied. With nothing checked,
            // the caller's grid gets its columns but no rows.
            if (dgvMultiSO.Rows.Count > 0)
            {
                if (posForm != null) posForm.HasMultiSOSelected = true;
                else posGlobalForm.HasMultiSOSelected = true;
            }
            this.Close();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dgvOrders = new System.Windows.Forms.DataGridView();
            colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            btnOK = new ZenbeVia.Windows.Forms.Button();
            btnClose = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)dgvOrders).BeginInit();
            SuspendLayout();
            dgvOrders.AllowUserToAddRows = false;
            dgvOrders.AllowUserToDeleteRows = false;
            dgvOrders.Columns.Add(colSelect);
            dgvOrders.Location = new System.Drawing.Point(12, 12);
            dgvOrders.Name = "dgvOrders";
            dgvOrders.RowHeadersVisible = false;
            dgvOrders.Size = new System.Drawing.Size(660, 340);
            colSelect.HeaderText = "Select";
            colSelect.Name = "Select";
            colSelect.Width = 50;
            btnOK.Location = new System.Drawing.Point(476, 362);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(95, 36);
            btnOK.Text = "&OK";
            btnOK.Click += new EventHandler(BtnOK_Click);
            btnClose.Location = new System.Drawing.Point(577, 362);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(95, 36);
            btnClose.Text = "&Close";
            btnClose.Click += new EventHandler(BtnClose_Click);
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(684, 410);
            Controls.Add(dgvOrders);
            Controls.Add(btnOK);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMultiSOForInvoice";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Sales Orders to Invoice";
            ((System.ComponentModel.ISupportInitialize)dgvOrders).EndInit();
            ResumeLayout(false);
        }
    }
}
