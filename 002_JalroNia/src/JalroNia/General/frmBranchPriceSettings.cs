/*
 * Fills a grid with the company's branches from the "LoadCompanyBranch" procedure when the form
 * loads, putting each branch's Location in the Status column. Entering a Status cell places the
 * hidden combo box over that cell. The combo box is enabled only when the cell is empty, and
 * picking an item writes its text back into the current cell. Save sends every row whose Status is
 * filled to "UpdateBranchLocation" together with the current user ID, and the click handler then
 * shows a success message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.General
{
    public partial class frmBranchPriceSettings : ZenbeVia.Windows.Forms.Form
    {
        public frmBranchPriceSettings()
        {
            InitializeComponent();
        }
        private void GetBranchDeatails()
        {
            try
            {
                DataSet dsBranch = new DataSet();
                // The first table of the result must have BranchID, BranchName and Location
                // columns.
                dsBranch = ZenbeVia.DB.ExecuteQuery_SP("LoadCompanyBranch");
                if (dsBranch.Tables[0].Rows.Count>0)
                {
                    // The grid only grows here and never shrinks, so row index i stays valid. For
                    // example, 2 grid rows and 5 result rows adds 3 rows.
                    if (dgvBranch.Rows.Count < dsBranch.Tables[0].Rows.Count)
                    {
                        dgvBranch.Rows.Add(dsBranch.Tables[0].Rows.Count - dgvBranch.Rows.Count);
                    }
                    for (int i = 0; i < dsBranch.Tables[0].Rows.Count; i++)
                    {
                        dgvBranch.Rows[i].Cells["BranchID"].Value = dsBranch.Tables[0].Rows[i]["BranchID"].ToString();
                        dgvBranch.Rows[i].Cells["BranchName"].Value= dsBranch.Tables[0].Rows[i]["BranchName"].ToString();
                        // The Status cell shows the branch's Location column.
                        dgvBranch.Rows[i].Cells["Status"].Value = dsBranch.Tables[0].Rows[i]["Location"].ToString();
                       
                        // A branch that already has a location disables the combo box, but
                        // CellEnter sets Enabled again for each cell it enters.
                        if (!string.IsNullOrEmpty(dgvBranch.Rows[i].Cells["Status"].Value?.ToString()))
                        {
                            this.dgvBranch.Rows[i].ReadOnly = false;
                            cbStatus.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
            
        }

        private void frmBranchPriceSettings_Load(object sender, EventArgs e)
        {
            GetBranchDeatails();
        }

        private void dgvBranch_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell CurrentCell;
            // Only the Status column gets the combo box overlay; entering any other column does
            // nothing here.
            switch(dgvBranch.Columns[e.ColumnIndex].Name)
            {
                case "Status":
                    CurrentCell = dgvBranch.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // GetCellDisplayRectangle is relative to the grid, while the combo box sits on
                    // the form, so the grid's own offset is added. A cell at Left 140 in a grid at
                    // Left 2 puts the combo box at 144.
                    this.cbStatus.Left = dgvBranch.Left + dgvBranch.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    this.cbStatus.Top = dgvBranch.Top + dgvBranch.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    this.cbStatus.MinimumSize = new System.Drawing.Size(dgvBranch.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvBranch.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    this.cbStatus.Width = dgvBranch.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1; // Subtracting 1 to enable the user to view the display
                    this.cbStatus.Height = dgvBranch.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1; // rectangle of user cell
                    this.cbStatus.Visible = true;
                    // A filled cell shows its value in a disabled combo box, so an existing
                    // location can't be changed; an empty cell gets a blank, enabled combo box.
                    if (CurrentCell.Value != null && CurrentCell.Value != "")
                    {
                        this.cbStatus.Enabled = false;
                        this.cbStatus.Text = CurrentCell.Value.ToString();

                    }
                    else
                    {
                        this.cbStatus.Text = "";
                        this.cbStatus.Enabled = true;
                    }
                    // Any exception from bringing the combo box forward or focusing it is
                    // swallowed, so entering the cell never fails.
                    try
                    {
                        this.cbStatus.BringToFront();
                        this.cbStatus.SelectAll();
                        this.cbStatus.Focus();
                    }
                    catch (Exception ex)
                    { }

                    break;
            }
        }

        private void cbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes to whichever cell is current, which CellEnter has just made the Status cell
            // under the combo box.
            dgvBranch.CurrentCell.Value = cbStatus.Text;
        }
        private void Save()
        {
            try
            {

                if (dgvBranch.Rows.Count > 0)
                {

                    for (int i = 0; i < dgvBranch.Rows.Count; i++)
                    {
                        // Rows with an empty Status are skipped, and the hidden BranchID text must
                        // convert to an integer.
                        if (dgvBranch.Rows[i].Cells["Status"].FormattedValue!="")
                        {
                            // The current user ID is passed as both the user and the altered-by
                            // parameter.
                            object[,] data = {{"@NtBranchID",Convert.ToInt32(dgvBranch.Rows[i].Cells["BranchID"].FormattedValue)},
                                          {"@NvLocation",dgvBranch.Rows[i].Cells["Status"].FormattedValue},
                                          {"@NUserID",ZenbeVia.General.USERID},
                                           {"@NAlteredBy",ZenbeVia.General.USERID}};
                            ZenbeVia.DB.ExecuteScalar_SP("UpdateBranchLocation", data);
                        }
                       
                       
                    } 
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnSav_Click(object sender, EventArgs e)
        {
            // Save rethrows any error, so the message is reached only when every update call
            // returned normally.
            Save();
            ZenbeVia.General.ShowMessageBox("Record saved successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

        }

        private void btnClear_Click(object sender, EventArgs e)
        {

        }
        private void ClearControls()
        {
            // Empties the grid and hides the combo box overlay.
            dgvBranch.Rows.Clear();
            cbStatus.Visible = false;
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
