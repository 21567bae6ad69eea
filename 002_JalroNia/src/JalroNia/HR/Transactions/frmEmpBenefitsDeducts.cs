/*
 * Holds one employee's benefit or deduction record. A combo picks the employee, a second combo
 * picks the benefit or deduction entry, and a text box gives the amount; all three are copied into
 * an EmpBenefitsDeducts object. The parameterless constructor opens the form for a new record. The
 * other constructor keeps the record's ID, sets isEdit and fills the controls from the object.
 * btnSave_Click uses isEdit to call Save or Edit, and treats a nonzero return as success. After a
 * new record the fields are cleared for the next entry, and after an edit the form closes.
 * Conversion or storage errors are shown in a message box and returned as 0.
 */
using System;
using System.Windows.Forms;
using ValraTo.Masters;
using ZenbeVia.Windows.Forms;

namespace JalroNia.HR.Transactions
{
    public class frmEmpBenefitsDeducts : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set to true only by the constructor that takes an existing record, which makes
        /// btnSave_Click call Edit instead of Save.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// The ID of the record being edited, or 0 for a new one; only Edit copies it into the
        /// object it sends.
        /// </summary>
        private long EmpBenefitDeductID;
        private System.ComponentModel.IContainer components;
        private DesignButton designButton1;
        private ZenbeVia.Windows.Forms.CheckBox chkAffectOnLeave;
        private ZenbeVia.Windows.Forms.Label lblType;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ClearButton btnClear;
        private CloseButton btnClose;
        private SaveButton btnSave;
        private LineSeprator lineSeprator2;
        private LineSeprator lineSeprator1;
        private TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.Label lblAmount;
        private ZenbeVia.Windows.Forms.TextBox txtAmount;
        private ZenleTo.BenefitAndDeductCombo cbBenefitAndDeducts;
        private ZenleTo.EmployeeCombo cbEmployeeName;

        public frmEmpBenefitsDeducts()
        {
            isEdit = false;
            EmpBenefitDeductID = 0;
            components = null;
            InitializeComponent();
            initilizeForm();
        }

        /// <summary>
        /// Fills the employee combo, so it must run after InitializeComponent has created
        /// cbEmployeeName.
        /// </summary>
        private void initilizeForm()
        {
            cbEmployeeName.RefreshEmployees();
        }

        /// <summary>
        /// loadEmpBenefitDeduct runs after initilizeForm so that the employee list is already
        /// filled when its SelectedValue is set.
        /// </summary>
        public frmEmpBenefitsDeducts(EmpBenefitsDeducts obj)
        {
            isEdit = false;
            EmpBenefitDeductID = 0;

            components = null;
            EmpBenefitDeductID = obj.EmpBenefitDeductID;
            isEdit = true;
            InitializeComponent();
            initilizeForm();
            loadEmpBenefitDeduct(obj);
        }



        private void loadEmpBenefitDeduct(EmpBenefitsDeducts obj)
        {
            cbEmployeeName.SelectedValue = obj.EmployeeID;
            cbBenefitAndDeducts.SelectedValue = obj.BenefitDeductionID;
            txtAmount.Text = obj.Amount.ToString();

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        private void ClearControls()
        {
            txtAmount.Text = "";
            cbEmployeeName.SelectedIndex = 0;
            cbBenefitAndDeducts.SelectedIndex = 0;
            chkAffectOnLeave.Checked = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A return of 0 leaves the form open with its values so the user can correct them.
                if (isEdit == true)
                {
                    int cnt = Edit();
                    if (cnt != 0)
                    {
                        this.Dispose();
                        Close();
                    }
                    else { }
                }
                else
                {
                    int cnt = Save();
                    if (cnt != 0)
                        this.ClearControls();
                    else { }
                }
            }
            catch (Exception)
            {
            }
        }

        private int Edit()
        {
            try
            {
                EmpBenefitsDeducts obj = new EmpBenefitsDeducts();
                long EmpBenefitDeductID = this.EmpBenefitDeductID;
                obj.EmpBenefitDeductID = EmpBenefitDeductID;
                obj.EmployeeID = Convert.ToInt64(cbEmployeeName.SelectedValue);
                obj.BenefitDeductionID = Convert.ToInt64(cbBenefitAndDeducts.SelectedValue);
                obj.Amount = Convert.ToDouble(txtAmount.Text);
                return obj.Edit();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Works like Edit but sends no record ID, so the object keeps its default ID.
        /// </summary>
        private int Save()
        {
            try
            {
                EmpBenefitsDeducts obj = new EmpBenefitsDeducts();
                obj.EmployeeID = Convert.ToInt64(cbEmployeeName.SelectedValue);
                obj.BenefitDeductionID = Convert.ToInt64(cbBenefitAndDeducts.SelectedValue);
                obj.Amount = Convert.ToDouble(txtAmount.Text);

                return obj.Save();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpBenefitsDeducts));
            designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            chkAffectOnLeave = new ZenbeVia.Windows.Forms.CheckBox();
            lblType = new ZenbeVia.Windows.Forms.Label();
            lblName = new ZenbeVia.Windows.Forms.Label();
            btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            lblAmount = new ZenbeVia.Windows.Forms.Label();
            txtAmount = new ZenbeVia.Windows.Forms.TextBox();
            cbBenefitAndDeducts = new ZenleTo.BenefitAndDeductCombo();
            cbEmployeeName = new ZenleTo.EmployeeCombo();
            this.SuspendLayout();
            // 
            // designButton1
            // 
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(9, 7);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 128;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            // 
            // chkAffectOnLeave
            // 
            chkAffectOnLeave.AutoFoucsToNextControl = true;
            chkAffectOnLeave.AutoSize = true;
            chkAffectOnLeave.ControlCode = null;
            chkAffectOnLeave.ControlValue = null;
            chkAffectOnLeave.Location = new System.Drawing.Point(163, 139);
            chkAffectOnLeave.Name = "chkAffectOnLeave";
            chkAffectOnLeave.Size = new System.Drawing.Size(104, 17);
            chkAffectOnLeave.TabIndex = 122;
            chkAffectOnLeave.Text = "Affect On Leave";
            chkAffectOnLeave.UseVisualStyleBackColor = true;
            // 
            // lblType
            // 
            lblType.AutoSize = true;
            lblType.ControlCode = null;
            lblType.Font = new System.Drawing.Font("Times New Roman", 9F);
            lblType.Location = new System.Drawing.Point(31, 88);
            lblType.Name = "lblType";
            lblType.Size = new System.Drawing.Size(107, 15);
            lblType.TabIndex = 127;
            lblType.Text = "BENEFITS/DEDUCT";
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.ControlCode = null;
            lblName.Font = new System.Drawing.Font("Times New Roman", 9F);
            lblName.Location = new System.Drawing.Point(31, 62);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(99, 15);
            lblName.TabIndex = 126;
            lblName.Text = "EMPLOYEE NAME";
            // 
            // btnClear
            // 
            btnClear.ControlCode = null;
            btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClear.Location = new System.Drawing.Point(155, 176);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(80, 28);
            btnClear.TabIndex = 124;
            btnClear.Tag = "";
            btnClear.Text = "Clear";
            btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new System.EventHandler(btnClear_Click);
            // 
            // btnClose
            // 
            btnClose.ControlCode = null;
            btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClose.Location = new System.Drawing.Point(241, 176);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(80, 28);
            btnClose.TabIndex = 125;
            btnClose.Tag = "";
            btnClose.Text = "Close";
            btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // btnSave
            // 
            btnSave.ControlCode = null;
            btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(69, 176);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(80, 28);
            btnSave.TabIndex = 123;
            btnSave.Tag = "";
            btnSave.Text = "Save";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // lineSeprator2
            // 
            lineSeprator2.Location = new System.Drawing.Point(-20, 158);
            lineSeprator2.Name = "lineSeprator2";
            lineSeprator2.Size = new System.Drawing.Size(441, 11);
            lineSeprator2.TabIndex = 121;
            lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            lineSeprator1.Location = new System.Drawing.Point(-10, 40);
            lineSeprator1.Name = "lineSeprator1";
            lineSeprator1.Size = new System.Drawing.Size(441, 11);
            lineSeprator1.TabIndex = 119;
            lineSeprator1.TabStop = false;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.ControlCode = null;
            lblTitle.Font = new System.Drawing.Font("Times New Roman", 14F);
            lblTitle.ForeColor = System.Drawing.Color.Black;
            lblTitle.Location = new System.Drawing.Point(59, 9);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(273, 23);
            lblTitle.TabIndex = 118;
            lblTitle.Text = "Emp. BenDeducts";
            // 
            // lblAmount
            // 
            lblAmount.AutoSize = true;
            lblAmount.ControlCode = null;
            lblAmount.Font = new System.Drawing.Font("Times New Roman", 9F);
            lblAmount.Location = new System.Drawing.Point(31, 115);
            lblAmount.Name = "lblAmount";
            lblAmount.Size = new System.Drawing.Size(49, 15);
            lblAmount.TabIndex = 130;
            lblAmount.Text = "AMOUNT";
            // 
            // txtAmount
            // 
            txtAmount.AllowEmptyString = true;
            txtAmount.AutoFocusToPreviousControl = true;
            txtAmount.AutoFoucsToNextControl = true;
            txtAmount.ControlCode = null;
            txtAmount.ControlValue = null;
            txtAmount.HideSelection = false;
            txtAmount.Location = new System.Drawing.Point(163, 113);
            txtAmount.Name = "txtAmount";
            txtAmount.Size = new System.Drawing.Size(197, 20);
            txtAmount.TabIndex = 131;
            // 
            // cbBenefitAndDeducts
            // 
            cbBenefitAndDeducts.AllowEmptyString = true;
            cbBenefitAndDeducts.AllowNonListItem = false;
            cbBenefitAndDeducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbBenefitAndDeducts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbBenefitAndDeducts.AutoFocusToPreviousControl = true;
            cbBenefitAndDeducts.AutoFoucsToNextControl = true;
            cbBenefitAndDeducts.ControlCode = null;
            cbBenefitAndDeducts.ControlValue = null;
            cbBenefitAndDeducts.DisplayMember = "BenefitDeductionName";
            cbBenefitAndDeducts.FormattingEnabled = true;
            cbBenefitAndDeducts.HasControlKeyPressed = false;
            cbBenefitAndDeducts.Location = new System.Drawing.Point(163, 86);
            cbBenefitAndDeducts.Name = "cbBenefitAndDeducts";
            cbBenefitAndDeducts.RefreshOnFocus = true;
            cbBenefitAndDeducts.Size = new System.Drawing.Size(197, 21);
            cbBenefitAndDeducts.TabIndex = 133;
            cbBenefitAndDeducts.ValueMember = "BenefitDeductionID";
            // 
            // cbEmployeeName
            // 
            cbEmployeeName.AllowEmptyString = true;
            cbEmployeeName.AllowNonListItem = false;
            cbEmployeeName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbEmployeeName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbEmployeeName.AutoFocusToPreviousControl = true;
            cbEmployeeName.AutoFoucsToNextControl = true;
            cbEmployeeName.ControlCode = null;
            cbEmployeeName.ControlValue = null;
            cbEmployeeName.DisplayMember = "EmployeeName";
            cbEmployeeName.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            cbEmployeeName.FormattingEnabled = true;
            cbEmployeeName.HasControlKeyPressed = false;
            cbEmployeeName.Location = new System.Drawing.Point(163, 59);
            cbEmployeeName.Name = "cbEmployeeName";
            cbEmployeeName.RefreshOnFocus = false;
            cbEmployeeName.Size = new System.Drawing.Size(197, 21);
            cbEmployeeName.TabIndex = 134;
            cbEmployeeName.ValueMember = "EmployeeID";
            // 
            // frmEmpBenefitsDeducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 214);
            this.Controls.Add(cbEmployeeName);
            this.Controls.Add(cbBenefitAndDeducts);
            this.Controls.Add(txtAmount);
            this.Controls.Add(lblAmount);
            this.Controls.Add(designButton1);
            this.Controls.Add(chkAffectOnLeave);
            this.Controls.Add(lblType);
            this.Controls.Add(lblName);
            this.Controls.Add(btnClear);
            this.Controls.Add(btnClose);
            this.Controls.Add(btnSave);
            this.Controls.Add(lineSeprator2);
            this.Controls.Add(lineSeprator1);
            this.Controls.Add(lblTitle);
            this.FormCode = "EMPLOYEEBENEFIT";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmEmpBenefitsDeducts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee Benefit & Deducts";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
