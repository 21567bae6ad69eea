/*
 * Provides a dialog for creating or editing one asset department record, shown under the title
 * "COST CENTER". The parameterless constructor opens it in create mode, and the constructor that
 * takes an AssetDepartment switches it to edit mode and preloads the record's ID and text fields.
 * The Save button first checks that code and name are filled in. It then calls Edit or Save, each
 * of which copies the text boxes into a fresh AssetDepartment and treats a returned 0 as failure.
 * Outcomes are logged through SaveUserActions with short action codes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.FAM.Classes;

namespace JalroNia.FAM.Masters
{
    public partial class frmAssetDepartment : ZenbeVia.Windows.Forms.Form
    {
        private IContainer components = null;

        private ZenbeVia.Windows.Forms.Label lblName;

        private ZenbeVia.Windows.Forms.Label lblCode;

        private ZenbeVia.Windows.Forms.DesignButton btnDesign;

        private ZenbeVia.Windows.Forms.TextBox txtAssetDepartmentName;

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;

        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        private ZenbeVia.Windows.Forms.ClearButton btnClear;

        private ZenbeVia.Windows.Forms.SaveButton btnSave;

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;

        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;

        private ZenbeVia.Windows.Forms.TextBox txtAssetDepartmentCode;

        /// <summary>
        /// Chooses between the Edit and Save paths in BtnSave_Click; it is set only by the
        /// constructor that takes a record.
        /// </summary>
        private bool isEdit;

        /// <summary>
        /// Holds the ID of the record being edited. In create mode it receives the value returned
        /// by Save.
        /// </summary>
        private long AssetDepartmentID;

        /// <summary>
        /// Used as the "from" part of the edit log messages.
        /// </summary>
        private string PreviousName;

        private ZenbeVia.Windows.Forms.Label lblRemarks;

        private ZenbeVia.Windows.Forms.TextBox txtRemarks;   

        private bool isSingleCreation;

        public frmAssetDepartment()
        {
            this.isEdit = false;
            this.AssetDepartmentID = 0L;
            this.isSingleCreation = false;
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run before the text boxes are filled, because it is what
        /// creates those controls.
        /// </summary>
        public frmAssetDepartment(AssetDepartment obj)
        {
            this.isEdit = false;
            this.AssetDepartmentID = 0L;
            this.isSingleCreation = false;
            this.components = null;
            this.InitializeComponent();
            this.isEdit = true;
            this.AssetDepartmentID = obj.AssetDepartmentID;
            this.txtAssetDepartmentCode.Text = obj.AssetDepartmentCode;
            this.txtAssetDepartmentName.Text = obj.AssetDepartmentName;
            this.txtRemarks.Text = obj.Remarks;

        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (!this.ValidateContents())
            {
                // Reached when either the code or the name is blank.
                ZenbeVia.General.ShowMessageBox("5001", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                try
                {
                    if (this.isEdit)
                    {
                        // A nonzero result means the update went through, so the form closes and
                        // the action is logged with code "C".
                        if (this.Edit() != 0)
                        {
                            base.Dispose();
                            base.Close();
                            ZenbeVia.General.SaveUserActions("Edit from " + this.PreviousName + " To " + this.txtAssetDepartmentName.Text, "C" , this.FormCode, "");
                        }
                        else
                        {
                            // On failure the form stays open, focus returns to the name field and
                            // the attempt is logged as "CWSC".
                            ZenbeVia.General.ShowErrorMessage("2108", ZenbeVia.MultiLang.GetLangText(1030L), ZenbeVia.MultiLang.GetLangText(1029L), ZenbeVia.MultiLang.GetLangText(1000L));
                            this.txtAssetDepartmentName.Focus();
                            ZenbeVia.General.SaveUserActions("Edit from " + this.PreviousName + " To " + this.txtAssetDepartmentName.Text, "CWSC", this.FormCode, "");
                        }
                    }
                    else
                    {
                        // The returned value is cast and stored as the ID, and 0 marks failure.
                        // For example, an exception inside Save yields 0 and leads to the error
                        // branch.
                        if ((this.AssetDepartmentID = (long)this.Save()) != 0L)
                        {
                            ZenbeVia.General.SaveUserActions("Cost Center Creation Done" + this.txtAssetDepartmentName.Text, "C", this.FormCode, "");
                            this.ClearControls();
                            this.txtAssetDepartmentName.Focus();
                            // After a successful create the fields are emptied and Save is left
                            // disabled.
                            this.btnSave.Enabled = false;
                        }
                        else
                        {
                            ZenbeVia.General.ShowErrorMessage("2108", ZenbeVia.MultiLang.GetLangText(1030L), ZenbeVia.MultiLang.GetLangText(1029L), ZenbeVia.MultiLang.GetLangText(1000L));
                            ZenbeVia.General.SaveUserActions("Cost Center Save Failed For " + this.txtAssetDepartmentName.Text, "CWSC", this.FormCode, "");
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private bool ValidateContents()
        {

            try
            {
              
                // Trimming makes a value made only of spaces count as empty, so "   " fails
                // validation just like "".
                if ((this.txtAssetDepartmentCode.Text.Trim() == "" || this.txtAssetDepartmentName.Text.Trim() == ""))
                {
                    return false;
                }
                return true;
            
            }
            catch (Exception)
            {
            }
            return true;
        }

        private int Save()
        {
            int num;
            try
            {
                // No ID is set here, so the new object keeps its default ID and the value returned
                // by its Save decides success.
                AssetDepartment Obj = new AssetDepartment
                {
                    AssetDepartmentName = this.txtAssetDepartmentName.Text,
                    AssetDepartmentCode = this.txtAssetDepartmentCode.Text,
                    Remarks = this.txtRemarks.Text,
                };
                num = Obj.Save();
            }
            catch (Exception)
            {
                num = 0;
            }
            return num;
        }

        private int Edit()
        {
            int num;
            try
            {
                // The stored ID is what ties this update to the record passed into the
                // constructor.
                AssetDepartment Obj = new AssetDepartment
                {
                    AssetDepartmentID = this.AssetDepartmentID,
                    AssetDepartmentName = this.txtAssetDepartmentName.Text,
                    AssetDepartmentCode = this.txtAssetDepartmentCode.Text,
                    Remarks = this.txtRemarks.Text,
                };
                num = Obj.Edit();
            }
            catch (Exception)
            {
                num = 0;
            }
            return num;
        }

        private void ClearControls()
        {
           
            this.txtAssetDepartmentName.Text = "";
            this.txtAssetDepartmentCode.Text = "";
            this.txtRemarks.Text = "";
            // Focus lands on the code field. BtnSave_Click then moves it to the name field after a
            // successful create.
            this.txtAssetDepartmentCode.Focus();
        }

        

        private void BtnClear_Click(object sender, EventArgs e)
        {
            this.ClearControls();
            // Clearing the fields also disables Save, matching the state after a successful
            // create.
            this.btnSave.Enabled = false;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // The logged action code "CBS" matches the Tag set on btnClose.
            ZenbeVia.General.SaveUserActions("CostCenter Close Before Save", "CBS", this.FormCode, "");
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab order runs code (0), name (2), remarks (3), then Save (4). MaxLength limits the
        /// code to 20 characters and the name and remarks to 80. KeyPreview lets the form see key
        /// presses before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAssetDepartment));
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lblCode = new ZenbeVia.Windows.Forms.Label();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.txtAssetDepartmentName = new ZenbeVia.Windows.Forms.TextBox();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtAssetDepartmentCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(49, 121);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 86;
            this.lblName.Text = "Name";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Location = new System.Drawing.Point(49, 94);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(32, 13);
            this.lblCode.TabIndex = 85;
            this.lblCode.Text = "Code";
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.Location = new System.Drawing.Point(27, 27);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 84;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            this.btnDesign.Visible = false;
            // 
            // txtAssetDepartmentName
            // 
            this.txtAssetDepartmentName.AllowEmptyString = true;
            this.txtAssetDepartmentName.AutoFocusToPreviousControl = true;
            this.txtAssetDepartmentName.AutoFoucsToNextControl = true;
            this.txtAssetDepartmentName.ControlCode = null;
            this.txtAssetDepartmentName.ControlValue = null;
            this.txtAssetDepartmentName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtAssetDepartmentName.HideSelection = false;
            this.txtAssetDepartmentName.Location = new System.Drawing.Point(126, 117);
            this.txtAssetDepartmentName.MaxLength = 80;
            this.txtAssetDepartmentName.Name = "txtAssetDepartmentName";
            this.txtAssetDepartmentName.Size = new System.Drawing.Size(274, 22);
            this.txtAssetDepartmentName.TabIndex = 2;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(5, 52);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(455, 11);
            this.lineSeprator1.TabIndex = 82;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(271, 207);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Tag = "CBS";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new System.Drawing.Point(188, 207);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 5;
            this.btnClear.Tag = "CR";
            this.btnClear.Text = "&Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(105, 207);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Tag = "CS";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(1, 189);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(459, 11);
            this.lineSeprator2.TabIndex = 83;
            this.lineSeprator2.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(164, 29);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(180, 23);
            this.lblTitle.TabIndex = 81;
            this.lblTitle.Tag = "FC";
            this.lblTitle.Text = "COST CENTER ";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAssetDepartmentCode
            // 
            this.txtAssetDepartmentCode.AllowEmptyString = true;
            this.txtAssetDepartmentCode.AutoFocusToPreviousControl = true;
            this.txtAssetDepartmentCode.AutoFoucsToNextControl = true;
            this.txtAssetDepartmentCode.ControlCode = null;
            this.txtAssetDepartmentCode.ControlValue = null;
            this.txtAssetDepartmentCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtAssetDepartmentCode.HideSelection = false;
            this.txtAssetDepartmentCode.Location = new System.Drawing.Point(126, 89);
            this.txtAssetDepartmentCode.MaxLength = 20;
            this.txtAssetDepartmentCode.Name = "txtAssetDepartmentCode";
            this.txtAssetDepartmentCode.Size = new System.Drawing.Size(116, 22);
            this.txtAssetDepartmentCode.TabIndex = 0;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(49, 149);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(49, 13);
            this.lblRemarks.TabIndex = 88;
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(126, 145);
            this.txtRemarks.MaxLength = 80;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(274, 22);
            this.txtRemarks.TabIndex = 3;
            // 
            // frmAssetDepartment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 266);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.txtAssetDepartmentName);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtAssetDepartmentCode);
            this.KeyPreview = true;
            this.Name = "frmAssetDepartment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAssetDepartment";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
