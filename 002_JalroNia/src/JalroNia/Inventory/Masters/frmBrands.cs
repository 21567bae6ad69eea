/*
 * Windows Forms dialog that creates or edits a single brand master record. The constructor used
 * sets the mode. One starts blank creation, one starts creation for a calling frmItemsGlobal that
 * receives the new ID, and one starts edit mode with an existing Brands object's values loaded.
 * Saving checks that the name is not blank, builds a fresh Brands object from the controls, calls
 * its Edit or Save, and writes a user-action log entry. isEdit and BRANDID are the shared state
 * that picks the save path, and ClearControls puts both back to creation mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxdeNex.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class frmBrands : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Picks the branch in btnSave_Click: true calls Edit, false calls Save.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// Holds the ID being edited, or the ID returned by the last successful Save; 0 means no
        /// record yet.
        /// </summary>
        Int64 BRANDID;
        /// <summary>
        /// Name as loaded in edit mode, used only to build the log text "from old to new" after an
        /// update.
        /// </summary>
        string PreviousName;
        Boolean isSingleCreation;
        /// <summary>
        /// Set only by the two-argument constructor; when isSingleCreation is true the newly saved
        /// ID is written to this form's NewCreatedBrandID.
        /// </summary>
        frmItemsGlobal frProd;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.TextBox txtShortName;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblShortName;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.CheckBox chkIsCommon;
        private ZenbeVia.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Creation mode. With MaintainMasterEntry off the save button starts disabled, and
        /// txtName_TextChanged never re-enables it, so nothing can be saved from this form.
        /// </summary>
        public frmBrands()
        {
            InitializeComponent();
            isEdit = false;
            BRANDID = 0;
            if (MainSettings.MaintainMasterEntry == false)
            {
                btnSave.Enabled = false;
            }
        }


        public frmBrands(Boolean SingleCreation,frmItemsGlobal frmProducts)
        {
            InitializeComponent();
            isEdit = false;
            BRANDID = 0;
            frProd = frmProducts;
            isSingleCreation = SingleCreation;
            if (MainSettings.MaintainMasterEntry == false)
            {
                btnSave.Enabled = false;
            }
        }
        /// <summary>
        /// Edit mode enables save regardless of MaintainMasterEntry.
        /// </summary>
        public frmBrands(Brands obj)
        {
            InitializeComponent();
            BRANDID = obj.BrandID;
            isEdit = true;
            LoadBrands(obj);
            btnSave.Enabled = true;
        }
        /// <summary>
        /// Any exception is swallowed, so a failure part-way (for example in the Boolean
        /// conversion) leaves the remaining controls unfilled with no message.
        /// </summary>
        private void LoadBrands(Brands obj)
        {
            try
            {
                txtName.Text = obj.BrandName;
                // Captured from the text box after assignment so the log shows exactly what the
                // user saw.
                PreviousName = txtName.Text;
                txtShortName.Text = obj.BrandShortName;
                txtRemarks.Text = obj.Remarks;
                chkIsCommon.Checked = Convert.ToBoolean(obj.isCommon);

            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Emptying txtName raises TextChanged, which disables save when MaintainMasterEntry is on;
        /// chkIsCommon is left as it was.
        /// </summary>
        private void ClearControls()
        {
            txtShortName.Text="";
            txtName.Text = "";
            txtRemarks.Text =  "";
            txtName.Focus();
            BRANDID = 0;
            isEdit = false;
        }

        /// <summary>
        /// Returns false only for a blank name: "  " trims to "" and fails, while " A " passes.
        /// </summary>
        private bool ValidateContents()
        {
            bool RET;
            try
            {
                if (txtName.Text.Trim() == "")
                {
                    RET = false;
                    return RET;
                }
            }
            catch (Exception )
            {
            }
            RET = true;
            return RET;
        }

        
        /// <summary>
        /// A blank name shows a message and returns before any save. An edit that returns non-zero
        /// records edit history and closes the form. A create that returns non-zero logs, clears
        /// the fields for the next entry and confirms. A zero result shows an error and keeps the
        /// form open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateContents())
            {
                General.ShowMessageBox("PlaceEntervalidVoucherType", "",
                   MessageBoxButtons.OK,
                  MessageBoxIcon.Asterisk,
                  MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.DefaultDesktopOnly, false);
                txtName.Focus();
                return;
            }
            try
            {
                if (isEdit)
                {
                    if (Edit() != 0)
                    {
                        GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Brand, BRANDID, "", true);
                        Dispose();
                        Close();
                        General.SaveUserActions("SavePreviousVoucherType" + PreviousName + " to " + txtName.Text, "Update", FormCode, "");
                    }
                    else
                    {
                        General.ShowErrorMessage("SaveFailed", MultiLang.GetLangText(1031), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                        txtName.Focus();
                        General.SaveUserActions("UpdateFailedforPreviousVoucherType" + PreviousName + " to " + txtName.Text, "UpdateFailed", FormCode, "");
                    }
                }
                else
                {
                    // The assignment stores the returned ID in BRANDID before the test, so a 0
                    // result both leaves BRANDID at 0 and counts as failure.
                    if ((BRANDID = Save()) != 0)
                    {
                        General.SaveUserActions("Save" + txtName.Text, "Save", FormCode, "");
                        if (isSingleCreation)
                        {
                            // Hands the new ID back to the item form that opened this dialog.
                            frProd.NewCreatedBrandID = BRANDID;
                            Dispose();
                            Close();
                        }
                        ClearControls();
                        txtName.Focus();
                        General.ShowMessageBox("Savedsuccessful", "",
                          MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk,
                         MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.DefaultDesktopOnly, false);
                        // Keeps save disabled after a successful creation until a name is typed
                        // again.
                        btnSave.Enabled = false;

                    }
                    else
                    {
                        General.ShowErrorMessage("SaveFailed", MultiLang.GetLangText(1031), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));

                        General.SaveUserActions("SaveFailedforPreviousVoucherType" + txtName.Text, "SaveFailed", FormCode, "");

                    }
                }
            }
            catch (Exception )
            {
            }
        }


        /// <summary>
        /// Returns the value from Brands.Save, or 0 if building or saving throws, which the caller
        /// treats as failure.
        /// </summary>
        private int Save()
        {
            try
            {
                IxdeNex.Masters.Brands obj = new IxdeNex.Masters.Brands();
                obj.BrandName = txtName.Text;
                obj.BrandShortName = txtShortName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.isCommon = chkIsCommon.Checked;
                return obj.Save();
            }
            catch (Exception ) { }
            return 0;
        }


        /// <summary>
        /// Same as Save but sends BRANDID so the existing record is updated; 0 again signals
        /// failure.
        /// </summary>
        private int Edit()
        {
            try
            {
                IxdeNex.Masters.Brands obj = new IxdeNex.Masters.Brands();
                obj.BrandID = BRANDID;
                obj.BrandName = txtName.Text;
                obj.BrandShortName = txtShortName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.isCommon = chkIsCommon.Checked;
                return obj.Edit();
            }
            catch (Exception ) { }
            return 0;
        }

        /// <summary>
        /// When master entry maintenance is on, save is enabled only while the name has non-blank
        /// text.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (MainSettings.MaintainMasterEntry == true)
            {
                if (txtName.Text.Trim() != "")
                {
                    btnSave.Enabled = true;
                }
                else
                {
                    btnSave.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Resets to creation mode, so a later save after clearing inserts a new brand instead of
        /// editing.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            btnSave.Enabled = false;
        }

        private void frmBrands_Load(object sender, EventArgs e)
        {
            General.SaveUserActions("Opened", "Open", FormCode, "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions("Closed", "Closed", FormCode, "");
            Close();
        }

        private void btnDesign_Click(object sender, EventArgs e)
        {


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Positions and text come from the form's resources. The handlers
        /// attached here are txtName TextChanged, the Clear, Close and Save clicks, and the form
        /// Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrands));
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtShortName = new ZenbeVia.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lblShortName = new ZenbeVia.Windows.Forms.Label();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.chkIsCommon = new ZenbeVia.Windows.Forms.CheckBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            resources.ApplyResources(this.txtRemarks, "txtRemarks");
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Name = "txtRemarks";
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.EnableSpecialChar = true;
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.HideSelection = false;
            this.txtName.IsValueChanged = false;
            this.txtName.Name = "txtName";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // txtShortName
            // 
            this.txtShortName.AllowEmptyString = true;
            this.txtShortName.AutoFocusToPreviousControl = true;
            this.txtShortName.AutoFoucsToNextControl = true;
            this.txtShortName.ControlCode = null;
            this.txtShortName.ControlValue = null;
            this.txtShortName.EnableSpecialChar = true;
            resources.ApplyResources(this.txtShortName, "txtShortName");
            this.txtShortName.HideSelection = false;
            this.txtShortName.IsValueChanged = false;
            this.txtShortName.Name = "txtShortName";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.Tag = "";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = "";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Tag = "";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lineSeprator2
            // 
            resources.ApplyResources(this.lineSeprator2, "lineSeprator2");
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.TabStop = false;
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            resources.ApplyResources(this.btnDesign, "btnDesign");
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.ControlCode = null;
            this.lblName.Name = "lblName";
            // 
            // lblShortName
            // 
            resources.ApplyResources(this.lblShortName, "lblShortName");
            this.lblShortName.ControlCode = null;
            this.lblShortName.Name = "lblShortName";
            // 
            // lblRemarks
            // 
            resources.ApplyResources(this.lblRemarks, "lblRemarks");
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Name = "lblRemarks";
            // 
            // chkIsCommon
            // 
            this.chkIsCommon.AutoFoucsToNextControl = true;
            resources.ApplyResources(this.chkIsCommon, "chkIsCommon");
            this.chkIsCommon.ControlCode = null;
            this.chkIsCommon.ControlValue = null;
            this.chkIsCommon.IsValueChanged = false;
            this.chkIsCommon.Name = "chkIsCommon";
            this.chkIsCommon.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ControlCode = null;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Name = "label1";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // frmBrands
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkIsCommon);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.lblShortName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmBrands";
            this.ShowInTaskbar = false;
            this.Tag = "";
            this.Load += new System.EventHandler(this.frmBrands_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
