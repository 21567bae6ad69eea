/*
 * Edits the batch fields of one row in a grid that the caller supplies. The constructor keeps the
 * grid and row index, then copies that row's Batch, ExpDays, MRP and SalePrice cells into the
 * editors. The Set button writes the editor values back into the same row's cells and closes the
 * form, so changes go straight into the caller's grid. The expiry date is the software date plus
 * the expiry days, and it is recomputed as the days text changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Production
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Raw material batch entry window
    /// </summary>
    public partial class frmBatchEntryGlobal : ZenbeVia.Windows.Forms.Form
    {
        private System.Data.DataTable dtBatch = new System.Data.DataTable();
        private ZenbeVia.Windows.Forms.DataGridView dgv;
        /// <summary>
        /// Row in dgv that every read and write targets; it must be a valid index there.
        /// </summary>
        private int RowIndex;

        public frmBatchEntryGlobal(ref ZenbeVia.Windows.Forms.DataGridView dgv1, int CurIndex)
        {
            InitializeComponent();
            dgv = dgv1;
            RowIndex = CurIndex;
            // Must run after InitializeComponent, because it writes into the controls.
            LoadGridDeatils();

        }
        private void LoadGridDeatils()
        {
            try
            {

                // Editors are filled only when the row already has a Batch value; otherwise the
                // designer defaults stay.
                if (dgv.Rows[RowIndex].Cells["Batch"].Value != null)
                {
                    txtBatchNo.Text = dgv.Rows[RowIndex].Cells["Batch"].Value == null ? "" : dgv.Rows[RowIndex].Cells["Batch"].Value.ToString();
                    txtExpDays.Text = dgv.Rows[RowIndex].Cells["ExpDays"].Value == null ? "" : dgv.Rows[RowIndex].Cells["ExpDays"].Value.ToString();
                    txtMRP.Text = dgv.Rows[RowIndex].Cells["MRP"].Value == null ? "" : dgv.Rows[RowIndex].Cells["MRP"].Value.ToString();
                    txtSalesPrice.Text = dgv.Rows[RowIndex].Cells["SalePrice"].Value == null ? "" : dgv.Rows[RowIndex].Cells["SalePrice"].Value.ToString();
                    // The "0" prefix makes empty text parse as 0; "30" becomes "030", giving the
                    // software date plus 30 days. The manufacture date is reset to the software
                    // date rather than read from the row.
                    dtpExpDate.Value = General.SoftwareDate.AddDays(Convert.ToInt32("0" + txtExpDays.Text));
                    dtpMfr.Value = General.SoftwareDate;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message);
            }
        }

        private void btnSetBatch_Click(object sender, EventArgs e)
        {
            try
            {
                dgv.Rows[RowIndex].Cells["Batch"].Value = txtBatchNo.Text;
                // Formatting and reparsing drops the time of day, so 17:50 becomes midnight. If
                // any write throws, the error is swallowed and the form stays open.
                dgv.Rows[RowIndex].Cells["ExpDate"].Value = Convert.ToDateTime("" + dtpExpDate.Value.ToString("dd-MMM-yyyy"));
                dgv.Rows[RowIndex].Cells["MfgDate"].Value = Convert.ToDateTime("" + dtpMfr.Value.ToString("dd-MMM-yyyy"));
                dgv.Rows[RowIndex].Cells["SalePrice"].Value = txtSalesPrice.Text;
                dgv.Rows[RowIndex].Cells["ExpDays"].Value = txtExpDays.Text;
                dgv.Rows[RowIndex].Cells["MRP"].Value = txtMRP.Text;
                this.Close();
            }
            catch (Exception)
            {

            }
        }

        private void txtExpDays_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyDown runs before the pressed key reaches the text, so this sees the previous
                // text; TextChanged applies the new value.
                if (Convert.ToInt32("0" + txtExpDays.Text) > 0)
                {
                    dtpExpDate.Value = General.SoftwareDate.AddDays(Convert.ToInt32("0" + txtExpDays.Text));
                }
            }
            catch (Exception)
            {
            }

        }

        private void txtExpDays_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Zero, empty or non-numeric days leave the expiry date unchanged.
                int days;
                if (int.TryParse(txtExpDays.Text, out days) && days > 0)
                {
                    // For example, "15" sets the expiry date to the software date plus 15 days.
                    dtpExpDate.Value = General.SoftwareDate.AddDays(days);
                }
            }
            catch (Exception ex)
            {

                General.ShowMessageBox(ex.Message);
            }
        }
    }
}
