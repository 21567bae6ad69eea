/*
 * Windows Forms dialog that records one employee leave entry, either as a new record or as an edit
 * of an existing LeaveEntry. Both constructors fill the employee and leave-type combos first; the
 * edit constructor then copies the entry into the controls and sets isEdit. On Save, the controls
 * are copied into a fresh LeaveEntry, whose Save or Edit result decides the outcome: a new entry
 * clears the form for the next one, while a successful edit closes the dialog. A zero result,
 * including any exception caught in Save or Edit, shows a failure message.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ValraTo.Masters;
using System.Linq;

namespace JalroNia.HR.Transactions 
{
    public class frmLeaveEntry_1 : ZenbeVia.Windows.Forms.Form
    {

        #region Variables

        /// <summary>
        /// Chooses between LeaveEntry.Edit and LeaveEntry.Save in btnSave_Click; it is true only
        /// when the form was built from an existing entry.
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// Key of the entry being edited, passed back to LeaveEntry.Edit so the stored record is
        /// identified; stays 0 in new-entry mode.
        /// </summary>
        long LeaveEntryID = 0;

        #endregion Variables

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblEmployeeName;
        private ZenbeVia.Windows.Forms.DesignButton dsButton;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel ttlabel;
        private ZenbeVia.Windows.Forms.Label lblLeaveType;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.TextBox txtReasonForLeave;
        private ZenbeVia.Windows.Forms.Label lblReasonForLeave;
        private ZenbeVia.Windows.Forms.CheckBox chkMorning;
        private ZenbeVia.Windows.Forms.CheckBox chkEvening;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Label lblFrom;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenleTo.EmployeeCombo cbEmployeeName;
        private ZenleTo.LeaveTypeCombo cbLeaveType2;

        #endregion Controls

        #region Constructors

        public frmLeaveEntry_1()
        {
            InitializeComponent();
            initilizeForm();
        }

        /// <summary>
        /// The combos are filled by initilizeForm before loadLeaveEntry, so the SelectedValue
        /// assignments there have list items to match.
        /// </summary>
        public frmLeaveEntry_1(LeaveEntry obj)
        {
            InitializeComponent();
            initilizeForm();
            LeaveEntryID = obj.LeaveEntryID;
            loadLeaveEntry(obj);
            isEdit = true;
        } 

        #endregion Constructors

        #region Methods

        private void initilizeForm()
        {
            cbEmployeeName.RefreshEmployees();
            cbLeaveType2.RefreshLeaveTypeCombo();
            cbEmployeeName.Select();
        }

        /// <summary>
        /// Resets the text, the checkboxes and both combos to their first item; the date pickers
        /// keep their current values.
        /// </summary>
        private void ClearControls()
        {
            txtReasonForLeave.Text = "";
            cbEmployeeName.SelectedIndex = 0;
            cbLeaveType2.SelectedIndex = 0;
            chkMorning.Checked = false;
            chkEvening.Checked = false;
        }

        private void loadLeaveEntry(LeaveEntry obj)
        {
            LeaveEntryID = obj.LeaveEntryID;

            cbEmployeeName.SelectedValue = obj.EmployeeID;
            cbLeaveType2.SelectedValue = obj.LeaveTypeID;
            txtReasonForLeave.Text = obj.ReasonForLeave;
            dtpFromDate.Value = obj.dtFrom;
            dtpToDate.Value = obj.dtTo;
            chkMorning.Checked = obj.Morning;
            chkEvening.Checked = obj.Evening;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// The result of Save or Edit is treated as success when non-zero and failure when zero,
        /// and any exception here is ignored.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (isEdit)
                {
                    int result = Edit();
                    // A successful edit ends the dialog, since there is nothing more to enter for
                    // that record.
                    if (result != 0) { Dispose(); Close(); }
                    else ZenbeVia.General.ShowMessageBox("Update Failed.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // A successful new entry leaves the dialog open and cleared, so several
                    // entries can be made in a row.
                    int result = Save();
                    if (result != 0)
                        ClearControls();
                    else ZenbeVia.General.ShowMessageBox("Save Failed.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds a new LeaveEntry without an ID from the controls; any exception becomes 0, which
        /// btnSave_Click reports as "Save Failed."
        /// </summary>
        private int Save()
        {
            try
            {
                LeaveEntry v_leaveEntry = new LeaveEntry();

                // Convert.ToInt64 returns 0 for a null SelectedValue, so an empty combo yields ID
                // 0 rather than an exception.
                v_leaveEntry.EmployeeID = Convert.ToInt64(cbEmployeeName.SelectedValue);
                v_leaveEntry.LeaveTypeID = Convert.ToInt64(cbLeaveType2.SelectedValue);

                v_leaveEntry.dtTo = dtpToDate.Value;
                v_leaveEntry.dtFrom = dtpFromDate.Value;
                v_leaveEntry.ReasonForLeave = txtReasonForLeave.Text;
                v_leaveEntry.Morning = chkMorning.Checked;
                v_leaveEntry.Evening = chkEvening.Checked;

                return v_leaveEntry.Save();
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// Same mapping as Save, but it also carries the stored LeaveEntryID so Edit updates the
        /// existing record.
        /// </summary>
        private int Edit()
        {
            try
            {
                LeaveEntry v_leaveEntry = new LeaveEntry();

                v_leaveEntry.LeaveEntryID = LeaveEntryID;

                v_leaveEntry.EmployeeID = Convert.ToInt64(cbEmployeeName.SelectedValue);
                v_leaveEntry.LeaveTypeID = Convert.ToInt64(cbLeaveType2.SelectedValue);

                v_leaveEntry.dtTo = dtpToDate.Value;
                v_leaveEntry.dtFrom = dtpFromDate.Value;
                v_leaveEntry.ReasonForLeave = txtReasonForLeave.Text;
                v_leaveEntry.Morning = chkMorning.Checked;
                v_leaveEntry.Evening = chkEvening.Checked;

                return v_leaveEntry.Edit();
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// Disposes the form before closing it, the same order btnSave_Click uses after a
        /// successful edit.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        } 

        #endregion

        #region Designer

        /// <summary>
        /// The container is disposed only on an explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions the controls and wires the Save, Clear and Close buttons to their
        /// Click handlers; KeyPreview lets the form see key presses before the focused control
        /// does.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblEmployeeName = new ZenbeVia.Windows.Forms.Label();
            this.dsButton = new ZenbeVia.Windows.Forms.DesignButton();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.ttlabel = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblLeaveType = new ZenbeVia.Windows.Forms.Label();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.txtReasonForLeave = new ZenbeVia.Windows.Forms.TextBox();
            this.lblReasonForLeave = new ZenbeVia.Windows.Forms.Label();
            this.chkMorning = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEvening = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbEmployeeName = new ZenleTo.EmployeeCombo();
            this.cbLeaveType2 = new ZenleTo.LeaveTypeCombo();
            this.SuspendLayout();
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.AutoSize = true;
            this.lblEmployeeName.ControlCode = null;
            this.lblEmployeeName.Location = new System.Drawing.Point(14, 58);
            this.lblEmployeeName.Size = new System.Drawing.Size(84, 13);
            this.lblEmployeeName.TabIndex = 1;
            // 
            // dsButton
            // 
            this.dsButton.ControlCode = null;
            this.dsButton.Location = new System.Drawing.Point(9, 8);
            this.dsButton.Size = new System.Drawing.Size(28, 28);
            this.dsButton.TabIndex = 2;
            this.dsButton.TabStop = false;
            this.dsButton.UseVisualStyleBackColor = true;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-3, 36);
            this.lineSeprator1.Size = new System.Drawing.Size(479, 11);
            this.lineSeprator1.TabIndex = 3;
            this.lineSeprator1.TabStop = false;
            // 
            // ttlabel
            // 
            this.ttlabel.AutoSize = true;
            this.ttlabel.ControlCode = null;
            this.ttlabel.Font = new System.Drawing.Font(this.ttlabel.Font.FontFamily, 14F);
            this.ttlabel.ForeColor = System.Drawing.Color.Black;
            this.ttlabel.Location = new System.Drawing.Point(128, 9);
            this.ttlabel.Size = new System.Drawing.Size(122, 23);
            this.ttlabel.TabIndex = 4;
            // 
            // lblLeaveType
            // 
            this.lblLeaveType.AutoSize = true;
            this.lblLeaveType.ControlCode = null;
            this.lblLeaveType.Location = new System.Drawing.Point(14, 85);
            this.lblLeaveType.Size = new System.Drawing.Size(64, 13);
            this.lblLeaveType.TabIndex = 5;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(104, 109);
            this.dtpFromDate.Size = new System.Drawing.Size(91, 20);
            this.dtpFromDate.TabIndex = 3;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(227, 109);
            this.dtpToDate.Size = new System.Drawing.Size(89, 20);
            this.dtpToDate.TabIndex = 4;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(14, 140);
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 8;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(201, 115);
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 9;
            // 
            // txtReasonForLeave
            // 
            this.txtReasonForLeave.AllowEmptyString = true;
            this.txtReasonForLeave.AutoFocusToPreviousControl = true;
            this.txtReasonForLeave.AutoFoucsToNextControl = true;
            this.txtReasonForLeave.ControlCode = null;
            this.txtReasonForLeave.ControlValue = null;
            this.txtReasonForLeave.HideSelection = false;
            this.txtReasonForLeave.Location = new System.Drawing.Point(104, 135);
            this.txtReasonForLeave.Size = new System.Drawing.Size(260, 20);
            this.txtReasonForLeave.TabIndex = 5;
            // 
            // lblReasonForLeave
            // 
            this.lblReasonForLeave.AutoSize = true;
            this.lblReasonForLeave.ControlCode = null;
            this.lblReasonForLeave.Location = new System.Drawing.Point(14, 138);
            this.lblReasonForLeave.Size = new System.Drawing.Size(44, 13);
            this.lblReasonForLeave.TabIndex = 11;
            // 
            // chkMorning
            // 
            this.chkMorning.AutoFoucsToNextControl = true;
            this.chkMorning.AutoSize = true;
            this.chkMorning.ControlCode = null;
            this.chkMorning.ControlValue = null;
            this.chkMorning.Location = new System.Drawing.Point(104, 161);
            this.chkMorning.Size = new System.Drawing.Size(64, 17);
            this.chkMorning.TabIndex = 6;
            this.chkMorning.UseVisualStyleBackColor = true;
            // 
            // chkEvening
            // 
            this.chkEvening.AutoFoucsToNextControl = true;
            this.chkEvening.AutoSize = true;
            this.chkEvening.ControlCode = null;
            this.chkEvening.ControlValue = null;
            this.chkEvening.Location = new System.Drawing.Point(176, 161);
            this.chkEvening.Size = new System.Drawing.Size(65, 17);
            this.chkEvening.TabIndex = 7;
            this.chkEvening.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.ControlCode = null;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(63, 202);
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.ControlCode = null;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(149, 202);
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 9;
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ControlCode = null;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(235, 202);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.ControlCode = null;
            this.lblFrom.Location = new System.Drawing.Point(14, 115);
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 12;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-5, 181);
            this.lineSeprator2.Size = new System.Drawing.Size(479, 11);
            this.lineSeprator2.TabIndex = 4;
            this.lineSeprator2.TabStop = false;
            // 
            // cbEmployeeName
            // 
            this.cbEmployeeName.AllowEmptyString = true;
            this.cbEmployeeName.AllowNonListItem = false;
            this.cbEmployeeName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbEmployeeName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEmployeeName.AutoFocusToPreviousControl = true;
            this.cbEmployeeName.AutoFoucsToNextControl = true;
            this.cbEmployeeName.ControlCode = null;
            this.cbEmployeeName.ControlValue = null;
            this.cbEmployeeName.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployeeName.FormattingEnabled = true;
            this.cbEmployeeName.HasControlKeyPressed = false;
            this.cbEmployeeName.Location = new System.Drawing.Point(104, 55);
            this.cbEmployeeName.RefreshOnFocus = false;
            this.cbEmployeeName.Size = new System.Drawing.Size(212, 21);
            this.cbEmployeeName.TabIndex = 13;
            // 
            // cbLeaveType2
            // 
            this.cbLeaveType2.AllowEmptyString = true;
            this.cbLeaveType2.AllowNonListItem = false;
            this.cbLeaveType2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbLeaveType2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLeaveType2.AutoFocusToPreviousControl = true;
            this.cbLeaveType2.AutoFoucsToNextControl = true;
            this.cbLeaveType2.ControlCode = null;
            this.cbLeaveType2.ControlValue = null;
            this.cbLeaveType2.FormattingEnabled = true;
            this.cbLeaveType2.HasControlKeyPressed = false;
            this.cbLeaveType2.Location = new System.Drawing.Point(104, 82);
            this.cbLeaveType2.RefreshOnFocus = false;
            this.cbLeaveType2.Size = new System.Drawing.Size(212, 21);
            this.cbLeaveType2.TabIndex = 14;
            // 
            // frmLeaveEntry_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 241);
            this.Controls.Add(this.cbLeaveType2);
            this.Controls.Add(this.cbEmployeeName);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkEvening);
            this.Controls.Add(this.chkMorning);
            this.Controls.Add(this.lblReasonForLeave);
            this.Controls.Add(this.txtReasonForLeave);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblLeaveType);
            this.Controls.Add(this.ttlabel);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.dsButton);
            this.Controls.Add(this.lblEmployeeName);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
