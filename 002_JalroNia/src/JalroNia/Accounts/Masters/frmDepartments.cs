/*
 * Keeps one Departments object as the working record: ShowDepartment copies it into the controls,
 * and btnSave_Click copies the trimmed controls back before calling Save or Edit. A DepartmentID
 * of zero or less marks a record not yet stored, and that choice decides between Save and Edit,
 * whether Delete is enabled, and whether the form stays open after saving.
 */
using System;
using System.Windows.Forms;

using CydaVo.Masters;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a department of the branch: name, short name and remarks. A new department
    /// is saved through Departments.Save, one passed in (with its DepartmentID) through Edit;
    /// Delete removes it.
    /// </summary>
    public partial class frmDepartments : ZenbeVia.Windows.Forms.Form
    {
        private Departments department;

        public frmDepartments()
            : this(new Departments())
        {
        }

        public frmDepartments(Departments Department)
        {
            InitializeComponent();
            department = Department;
            ShowDepartment();
        }

        private void ShowDepartment()
        {
            txtDepartmentName.Text = department.DepartmentName;
            txtShortName.Text = department.ShortName;
            txtRemarks.Text = department.remarks;
            btnDelete.Enabled = department.DepartmentID > 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or all-space name blocks saving and puts focus on the name box; short name
            // and remarks may be empty.
            if (txtDepartmentName.Text.Trim() == "")
            {
                txtDepartmentName.Focus();
                return;
            }
            department.DepartmentName = txtDepartmentName.Text.Trim();
            department.ShortName = txtShortName.Text.Trim();
            department.remarks = txtRemarks.Text.Trim();
            bool isNew = department.DepartmentID <= 0;
            int result = isNew ? department.Save() : department.Edit();
            // Any result above zero counts as success; zero or less shows the warning and leaves
            // the typed values in the controls.
            if (result > 0)
            {
                General.ShowMessageBox("Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, false);
                // An edit closes the form. A new record is replaced by a blank one, with focus
                // back on the name, ready for the next entry.
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                department = new Departments();
                ShowDepartment();
                txtDepartmentName.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, false);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The ID is checked again even though Delete is disabled for unsaved records; only the
            // user's Yes followed by a result above zero closes the form.
            if (department.DepartmentID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
                return;
            if (department.Delete() > 0)
                this.Close();
            else
                General.ShowMessageBox("Not deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
