/*
 * Handles keys in the product-batch grid and detects a product unit already entered on an earlier
 * invoice row. Return copies batch details to the inventory grid, asks a stored procedure whether
 * the row's product has flavors, and may open a flavor picker tied to this form.
 * CheckDuplicateItem scans rows above the current one and, on a confirmed match, blanks the
 * current row and moves back to the earlier row.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)

            {
                ProductBatchDetailsToGrid();
                // The product id is read from the current inventory row after
                // ProductBatchDetailsToGrid has run.
                long speciesId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductSysID"].FormattedValue?.ToString());
                var spcParam = new object[,]
                   {
                { "@SpecieId", speciesId },
                    { "@BranchId", General.BRANCHID }
                   };
                var spcResult = DB.ExecuteScalar_SP("BriterelPr_ift_IsFlavor", spcParam);

                Int32 spcFlaovorCount = Convert.ToInt32(spcResult);
                // The scalar result is treated as a count; zero or less skips the flavor dialog,
                // as does a DBID_VALUE equal to the literal below.
                if (spcFlaovorCount > 0)
                {
                    if (General.DBID_VALUE != "f21c57b95da2de22ae396d96fba07b36")
                    {
                        var itemName = dgvInventory.CurrentRow.Cells["ProductUnitSysID"].FormattedValue.ToString();

                        Inventory.Masters.frmSelectFlavor frmselectflavor = new Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductSysID"].FormattedValue), itemName, true);

                        // The dialog opens only when the picker has flavor rows, and it receives
                        // this form through frmObj.
                        if (frmselectflavor.dgvPSFlavor.Rows.Count > 0)
                        {
                            frmselectflavor.frmObj = this;

                            frmselectflavor.ShowDialog();
                        }
                    }

                }

            }
            // This check is separate from the Return block, so Escape and Backspace are tested
            // even after Return handling.
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }

            else if (e.KeyCode == Keys.Back)
            {
                // Backspace trims one character only when at least two remain, so "ab" becomes "a"
                // but "a" stays, and the caret goes to the end.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }

            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {


        }


        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool retValue = false;
            long RowsCount = 0;
            RowsCount = dgvInventory.FirstFreeRow;
            try
            {
                // The loop stops on reaching the current row, so only rows above it are compared.
                for (int row = 0; row < RowsCount; row++)
                {
                    if (row == dgvInventory.CurrentRow.Index)
                    {
                        break;
                    }
                    if (dgvInventory.Rows[row].Cells["ProductUnitSysID"].Value.ToString() == AutoBarcode)
                    {
                        // Rows are reported one-based, so a match at index 2 shows as Item 3.
                        if (General.ShowMessageBox("Item" + " " + (row + 1).ToString() + " " + "Already exists. Click Yes to continue", "Click No to cancel", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {

                            retValue = true;
                            txtData.Text = "";
                            dgvInventory.CurrentCell.Value = "";
                            try
                            {
                                // If clearing a cell throws, the remaining cells keep their values
                                // but the move to the matched row still happens.
                                for (int col = 0; col < dgvInventory.ColumnCount; col++)
                                {
                                    dgvInventory.CurrentRow.Cells[col].Value = "";

                                }
                            }
                            catch (Exception)
                            {

                            }

                            txtData.Visible = false;
                            DataGridViewCell Cell;
                            Cell = dgvInventory.Rows[row].Cells[dgvInventory.Columns["ProductUnitSysID"].Index];
                            dgvInventory.CurrentCell = Cell;
                            // Calling the cell-enter handler directly runs the same logic as
                            // entering the matched row's ItemName cell.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["ItemName"].Index, row));

                        }
                        // Only the first match is handled, whatever the user answers.
                        break;
                    }
                }
            }
            catch (Exception)
            {

            }
            return retValue;
        }


    }
}
