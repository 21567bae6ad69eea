/*
 * Creates or updates a leave type record from a name, a description and an affect-on-basic flag.
 * The constructor that is called sets the mode. The parameterless one leaves isEdit false, so the
 * Save button inserts a new record. The LeaveType overload copies that record's id and fields into
 * the controls, then sets isEdit so btnSave_Click calls Edit instead. Save and Edit each build a
 * new LeaveType from the controls and return its result, turning any exception into 0, which the
 * click handler treats as failure.
 */
using System;
using System.Windows.Forms;
using ValraTo.Masters;

namespace JalroNia.HR.Masters
{
    public partial class frmLeaveType : ZenbeVia.Windows.Forms.Form
    {
        #region vars
        /// <summary>
        /// Set once by the constructor; it decides whether the Save button inserts or updates.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Id of the record being edited; stays 0 when the form creates a new leave type.
        /// </summary>
        private long LeaveTypeID;
        #endregion vars
        public frmLeaveType()
        {
            isEdit = false;
            LeaveTypeID = 0;
            InitializeComponent();
        }
        public frmLeaveType(LeaveType obj)
        {
            isEdit = false;
            LeaveTypeID = 0;
            this.LeaveTypeID = obj.leaveTypeID;
            InitializeComponent();
            // Must follow InitializeComponent, because the text boxes and check box it fills are
            // created there.
            loadLeaveType(obj);
            isEdit = true;
        }
        #region Functions
        private void ClearControls()
        {
            txtLeaveTypeName.Text = "";
            txtLeaveDescription.Text = "";
            chkAffectOnBasics.Checked = false;
        }
        private void loadLeaveType(LeaveType obj)
        {
            txtLeaveTypeName.Text = obj.LeaveTypeName;
            txtLeaveDescription.Text = obj.LeaveDescription;
            chkAffectOnBasics.Checked = obj.AffectOnBasic;
        }

        private int Save()
        {
            try
            {
                LeaveType LeaveType = new LeaveType();
                LeaveType.LeaveTypeName = txtLeaveTypeName.Text;
                LeaveType.LeaveDescription = txtLeaveDescription.Text;
                LeaveType.AffectOnBasic = chkAffectOnBasics.Checked;

                return LeaveType.Save();
            }
            catch (Exception)
            {
                // An exception maps to 0, the same value as a refused save, so the caller shows
                // "Save Failed." either way.
                return 0;
            }
        }
        private int Edit()
        {
            try
            {
                LeaveType LeaveType = new LeaveType();
                // Only Edit sets the id, so the update targets the record passed to the
                // constructor.
                LeaveType.leaveTypeID = LeaveTypeID;
                LeaveType.LeaveTypeName = txtLeaveTypeName.Text;
                LeaveType.LeaveDescription = txtLeaveDescription.Text;
                LeaveType.AffectOnBasic = chkAffectOnBasics.Checked;

                return LeaveType.Edit();
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion functions
        #region event
        #region ButtonEvents
        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                // A failed save or edit returns 0 and leaves the form open with its input intact,
                // with a message.
                if (isEdit)
                {
                    if (Edit() != 0)
                    {
                        // Edit history for this id is recorded only after a successful update,
                        // before the form is disposed and closed.
                        GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.LeaveType, LeaveTypeID, "", true);
                        this.Dispose();
                        this.Close();
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Update Failed.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    if (this.Save() != 0)
                    {
                        // After a successful insert the form stays open, cleared and focused on
                        // the name box, ready for the next entry.
                        ClearControls();
                        txtLeaveTypeName.Focus();
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Save Failed.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without saving, so any unsaved input in the controls is lost.
            Close();
        }
        #endregion ButtonEvents
        #endregion event
        
    }
}
