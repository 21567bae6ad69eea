/*
 * Part of the branch transfer form: Return in the batch grid pushes the selected batch into the
 * inventory grid, and CheckDuplicateItem scans inventory rows above the current one for the same
 * reference code and unit. On a match it asks the user and, on Yes, hides the data box and moves
 * focus to that row's quantity cell.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;using System.Management;
using DevExpress.XtraEditors;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Web;
using System.Security.Policy;
using System.Diagnostics.Contracts;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true only when an earlier row matches and the user answers Yes. No match, No, or
        /// any exception gives false.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {

            bool returnValue = false;
            long l_firstfree = 0;
            l_firstfree = dgvInventory.FirstFreeRow;
            try
            {
                for (int i = 0; i < l_firstfree; i++)
                {
                    // Stopping at the current row keeps it from matching itself and ignores rows
                    // below it.
                    if (i == dgvInventory.CurrentRow.Index)
                        break;

                    // Row index 1 shows as "row No : 2". An empty cell makes ToString throw, which
                    // ends the scan with false.
                    if ((dgvInventory.Rows[i].Cells["dgvtxtRefCode"].Value.ToString() == AutoBarcode) && (dgvInventory.Rows[i].Cells["dgvtxtUnit"].Value.ToString() == unitiD))
                    {
                        if (ZenbeVia.General.ShowMessageBox("Item already added in row No : " + (i + 1) + "\n" + "Do you want to add Again ", "DETAILS", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            returnValue = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell dataGridViewCell1 = this.dgvInventory.Rows[i].Cells[this.dgvInventory.Columns["dgvtDgvtxtQtyxtDesc"].Index];
                            dgvInventory.CurrentCell = dataGridViewCell1;
                            // Calls the cell-enter handler directly, as if the user had entered
                            // the quantity cell.
                            this.dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(this.dgvInventory.Columns["dgvtDgvtxtQtyxtDesc"].Index, i));
                        }
                       
                        // Only the first matching row is reported.
                        break;
                    }
                }
            }
            catch (Exception)
            {


            }
            return returnValue;

        }
    }



}
