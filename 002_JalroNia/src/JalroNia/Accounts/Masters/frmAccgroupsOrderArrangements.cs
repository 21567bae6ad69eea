/*
 * Lets the user reorder account groups in a grid and store the new order. The constructor fills
 * the grid from SelectAccgroupforDisplayOrder. The Up and Down buttons move the current row one
 * place by removing it and reinserting it, then renumber the SI column. Save writes each row's
 * position, times ten, as DisplayOrder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmAccgroupsOrderArrangements : ZenbeVia.Windows.Forms.Form
    {
        public frmAccgroupsOrderArrangements()
        {
            InitializeComponent();
            // Loading must come after InitializeComponent, because it writes into the named grid
            // columns that the designer code creates.
            LoadAccgroups();
        }
        private void LoadAccgroups()
        {
            DataSet PdataSet = new DataSet();
            PdataSet = new AccountGroups().SelectAccgroupforDisplayOrder();
            // Rows.Add(int) rejects a count of zero, so an empty result adds nothing, and the loop
            // below does not run.
            if (PdataSet.Tables[0].Rows.Count > 0)
                dgvAccgroups.Rows.Add(PdataSet.Tables[0].Rows.Count);
            for (int i = 0; i < PdataSet.Tables[0].Rows.Count; i++)
            {
                // SI shows the 1-based on-screen position. It is not a stored value.
                dgvAccgroups.Rows[i].Cells["SI"].Value = ((i + 1).ToString());
                dgvAccgroups.Rows[i].Cells["AccountGroupName"].Value = PdataSet.Tables[0].Rows[i]["AccountGroupName"].ToString();
                dgvAccgroups.Rows[i].Cells["GroupHead"].Value = PdataSet.Tables[0].Rows[i]["GroupHead"].ToString();
                dgvAccgroups.Rows[i].Cells["ArabicName"].Value = PdataSet.Tables[0].Rows[i]["ArabicName"].ToString();
            }
        }

        private void Uprow()            
        {
        }

        private void DownRow()
        {
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            DataGridViewRow PrmvRow = dgvAccgroups.CurrentRow;
            // The index is read before Remove, because a row that has been removed no longer
            // reports its old position.
            int PInt = dgvAccgroups.CurrentRow.Index;
            try
            {
                // The top row (index 0) has no row above it, so the click does nothing.
                if (PInt > 0)
                {
                    dgvAccgroups.Rows.Remove(PrmvRow);
                    dgvAccgroups.Rows.Insert(PInt - 1, PrmvRow);
                    // Keeping the moved row current lets repeated clicks keep moving it. For
                    // example, a row at index 3 moves to index 2 and stays selected.
                    dgvAccgroups.CurrentCell = dgvAccgroups.Rows[PInt - 1].Cells[dgvAccgroups.FirstDisplayedScrollingColumnIndex];
                    ReArrangeRowNumber();
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Renumbers SI after each move so the numbers match the new on-screen order.
        /// </summary>
        private void ReArrangeRowNumber()
        {
            for (int i = 0; i < dgvAccgroups.Rows.Count; i++)
            {
                dgvAccgroups.Rows[i].Cells["SI"].Value = ((i + 1).ToString());
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            DataGridViewRow PrmvRow = dgvAccgroups.CurrentRow;
            int PInt = dgvAccgroups.CurrentRow.Index;
            try
            {
                // The last row has no row below it, so the click does nothing.
                if (PInt < dgvAccgroups.Rows.Count - 1)
                {
                    dgvAccgroups.Rows.Remove(PrmvRow);
                    dgvAccgroups.Rows.Insert(PInt + 1, PrmvRow);
                    dgvAccgroups.CurrentCell = dgvAccgroups.Rows[PInt + 1].Cells[dgvAccgroups.FirstDisplayedScrollingColumnIndex];
                    ReArrangeRowNumber();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {
            // i runs from 1 to Count, so the orders go 10, 20, 30. For example, the third grid row
            // is saved with 30.
            for(int i=1;i<=dgvAccgroups.Rows.Count;i++)
            {
                DB.ExecuteNonQuery( "update accgroups set DisplayOrder=" + (i*10).ToString() + " where accgroupid='" + dgvAccgroups.Rows[i-1].Cells["AccountGroupName"].Value.ToString().Replace("'", "''") + "'");
            }
            General.ShowMessageBox("Saved successfully","",MessageBoxButtons.OK,MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }
    }
}
