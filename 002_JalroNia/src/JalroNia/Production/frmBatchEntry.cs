/*
 * Lets the user edit one row of a caller's grid. The constructor stores the grid and row index,
 * hides the multirate panel and shrinks the form. The OK button writes the batch number, both
 * dates, sales price, expiry days and MRP into named cells of that row, then closes. A positive
 * day count typed into the expiry-days box sets the expiry date that many days after the software
 * date.
 */
using System;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Production
{
    public partial class frmBatchEntry : ZenbeVia.Windows.Forms.Form
    {
        System.Data.DataTable dtBatch = new System.Data.DataTable();
        DataGridView dgv = null;
        int RowIndex = 0;


        public frmBatchEntry(ref DataGridView dgv1,int CurIndex)
        {
            InitializeComponent();
            IntitializeFrom();
            dgv = dgv1;
            RowIndex=CurIndex;
        }
        private void IntitializeFrom()
        {
            pnlMultirate.Visible = false;
            // The form is cut short so the hidden panel's area is not shown.
            this.Height = 171;
        }
       
        private void btnSetBatch_Click(object sender, EventArgs e)
        {
            dgv.Rows[RowIndex].Cells["Col_BatchNo"].Value = txtBatchNo.Text;
            // The day is dropped by formatting to month and year and parsing with "01 " in front,
            // so a picked 17th is stored as the 1st of that month.
            dgv.Rows[RowIndex].Cells["Col_ExpDate"].Value = Convert.ToDateTime("01 " + dtpExpDate.Value.ToString("MMM-yyyy"));
            dgv.Rows[RowIndex].Cells["Col_MfrDate"].Value = Convert.ToDateTime("01 " + dtpMfr.Value.ToString("MMM-yyyy"));
            // These cells receive the boxes' raw text, not parsed numbers.
            dgv.Rows[RowIndex].Cells["ColRate"].Value = txtSalesPrice.Text;
            dgv.Rows[RowIndex].Cells["ColExpDays"].Value = txtExpDays.Text;
            dgv.Rows[RowIndex].Cells["Col_MRP"].Value = txtMRP.Text;
            Close();
        }

        private void txtExpDays_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // An empty or non-numeric box leaves the date alone. This runs on every key, so the
            // update is posted to run after the pressed key reaches the text.
            txtExpDays.BeginInvoke((Action)(() =>
            {
                int days;
                if (int.TryParse(txtExpDays.Text, out days) && days > 0)
                {
                    dtpExpDate.Value = ZenbeVia.General.SoftwareDate.AddDays(days);
                }
            }));
        }
    }
}
