/*
 * Binds the branch's tables to a grid that shows only their number and location, and rebuilds the
 * seat list each time the current row changes. OK or a double-click copies the table number, table
 * ID and seat into the two caller boxes passed in, then closes with OK. Close leaves those boxes
 * untouched.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Table picker of the touch screens: lists the branch's sitting tables (IxdeNex.Masters.SittingTables)
    /// and the seats of the chosen table (A, B, C... up to its number of seats). OK writes the table number
    /// (Text) and table ID (ControlValue) and the seat into the caller's two text boxes.
    /// </summary>
    public class frmTableView : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private readonly TouchTextBox txtTable;
        private readonly TouchTextBox txtSeat;
        private System.Windows.Forms.DataGridView dgvTables;
        private System.Windows.Forms.ComboBox cbSeat;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnOK;
        private ZenbeVia.Windows.Forms.Button btnClose;

        public frmTableView(ref TouchTextBox TableNo, ref TouchTextBox SeatNo, string ScreenLayout)
        {
            components = null;
            txtTable = TableNo;
            txtSeat = SeatNo;
            InitializeComponent();
            DataSet ds = new IxdeNex.Masters.SittingTables().LoadTablesToGrid();
            if (ds.Tables.Count > 0)
            {
                dgvTables.DataSource = ds.Tables[0];
                // The other columns stay bound but hidden, so TableID and NoofSeats can still be
                // read from the current row.
                foreach (DataGridViewColumn col in dgvTables.Columns)
                    col.Visible = col.Name == "TableNo" || col.Name == "Location";
            }
        }

        private void DgvTables_SelectionChanged(object sender, EventArgs e)
        {
            // The list is cleared first so seats of the previous table never remain. The column
            // check covers a result without a NoofSeats column.
            cbSeat.Items.Clear();
            if (dgvTables.CurrentRow == null || !dgvTables.Columns.Contains("NoofSeats")) return;
            // Prefixing "0" makes an empty cell parse as 0. A value of 4 becomes "04", then 4,
            // giving seats A to D. The cap of 26 keeps the letters within A to Z.
            int seats = Convert.ToInt32("0" + dgvTables.CurrentRow.Cells["NoofSeats"].FormattedValue);
            for (int i = 0; i < seats && i < 26; i++)
                cbSeat.Items.Add(((char)('A' + i)).ToString());
            if (cbSeat.Items.Count > 0) cbSeat.SelectedIndex = 0;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (dgvTables.CurrentRow == null) return;
            txtTable.Text = dgvTables.CurrentRow.Cells["TableNo"].FormattedValue.ToString();
            txtTable.ControlValue = dgvTables.CurrentRow.Cells["TableID"].FormattedValue.ToString();
            // For a zero-seat table the list is empty, so the seat box gets empty text.
            txtSeat.Text = cbSeat.Text;
            this.DialogResult = DialogResult.OK;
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
            dgvTables = new System.Windows.Forms.DataGridView();
            cbSeat = new System.Windows.Forms.ComboBox();
            label1 = new ZenbeVia.Windows.Forms.Label();
            btnOK = new ZenbeVia.Windows.Forms.Button();
            btnClose = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)dgvTables).BeginInit();
            SuspendLayout();
            dgvTables.AllowUserToAddRows = false;
            dgvTables.AllowUserToDeleteRows = false;
            dgvTables.Location = new System.Drawing.Point(12, 12);
            dgvTables.MultiSelect = false;
            dgvTables.Name = "dgvTables";
            dgvTables.ReadOnly = true;
            dgvTables.RowHeadersVisible = false;
            dgvTables.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvTables.Size = new System.Drawing.Size(360, 300);
            dgvTables.SelectionChanged += new EventHandler(DgvTables_SelectionChanged);
            dgvTables.CellDoubleClick += (s, e) => BtnOK_Click(s, e);
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 326);
            label1.Name = "label1";
            label1.Text = "Seat";
            cbSeat.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSeat.Location = new System.Drawing.Point(60, 322);
            cbSeat.Name = "cbSeat";
            cbSeat.Size = new System.Drawing.Size(80, 24);
            btnOK.Location = new System.Drawing.Point(172, 318);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(95, 36);
            btnOK.Text = "&OK";
            btnOK.Click += new EventHandler(BtnOK_Click);
            btnClose.Location = new System.Drawing.Point(277, 318);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(95, 36);
            btnClose.Text = "&Close";
            btnClose.Click += new EventHandler(BtnClose_Click);
            AcceptButton = btnOK;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(384, 366);
            Controls.Add(dgvTables);
            Controls.Add(label1);
            Controls.Add(cbSeat);
            Controls.Add(btnOK);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTableView";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Tables";
            ((System.ComponentModel.ISupportInitialize)dgvTables).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
