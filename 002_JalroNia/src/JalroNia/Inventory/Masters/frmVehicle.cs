/*
 * A Windows Forms dialog that adds a new vehicle record or edits an existing one. The
 * parameterless constructor opens it in add mode, while the constructor taking a Vehicles object
 * opens it in edit mode, fills the controls and remembers the old name and number. The Save button
 * sends the work to Save or Edit, which copy the controls into a fresh Vehicles object and return
 * that object's result, where nonzero counts as success. Whether Save can be clicked depends on
 * the MaintainMasterEntry setting and on the name box being non-empty, and most actions are logged
 * through SaveUserActions under FormCode.
 */
using System;
using ZenbeVia;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public class frmVehicle : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set to true only by the edit constructor; btnSave_Click reads it to choose between Edit
        /// and Save.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Stays 0 in add mode; in edit mode it holds obj.VehicleID and is passed to Edit and
        /// UpsertEditHistory.
        /// </summary>
        private long VehicleID;
        /// <summary>
        /// Together with PreviousNumber, this keeps the values as they were loaded, so the edit log
        /// can record "old name - old number -&gt; new name - new number".
        /// </summary>
        private string PreviousName;
        private string PreviousNumber;
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CheckBox chkRental;
        private ZenbeVia.Windows.Forms.Label lblCapacity;
        private ZenbeVia.Windows.Forms.TextBox txtNumber;
        private ZenbeVia.Windows.Forms.Label lblModel;
        private ZenbeVia.Windows.Forms.Label lblNWheels;
        private ZenbeVia.Windows.Forms.Label lblVNumber;
        private ZenbeVia.Windows.Forms.TextBox txtModel;
        private ZenbeVia.Windows.Forms.TextBox txtManufact;
        private ZenbeVia.Windows.Forms.TextBox txtOwner;
        private ZenbeVia.Windows.Forms.Label lblOwner;
        private ZenbeVia.Windows.Forms.Label lblManufacture;
        private ZenbeVia.Windows.Forms.TextBox txtColor;
        private ZenbeVia.Windows.Forms.Label lblColor;
        private ZenbeVia.Windows.Forms.CheckBox chkCommon;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtVName;
        private ZenbeVia.Windows.Forms.Label lblVName;
        private ZenbeVia.Windows.Forms.Label lblVtype;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtCapicity;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtNoWheels;
        private ZenbeVia.Windows.Forms.TextBox txtOdometer;
        private ZenbeVia.Windows.Forms.Label lblOdometer;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Add mode: isEdit stays false and VehicleID stays 0.
        /// </summary>
        public frmVehicle()
        {
            isEdit = false;
            VehicleID = 0;
            components = null;

            InitializeComponent();
            InitializeForms();
            isEdit = false;

            // When the setting is off, Save stays disabled, because txtVName_TextChanged
            // re-enables it only while the setting is on.
            if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Edit mode: isEdit is set before LoadVehicleDetails runs. Filling txtVName fires
        /// txtVName_TextChanged, which enables Save if the name is non-empty and the setting is on.
        /// </summary>
        public frmVehicle(IxdeNex.Masters.Vehicles obj)
        {
            isEdit = false;
            VehicleID = 0;
            components = null;

            InitializeComponent();
            InitializeForms();

            VehicleID = obj.VehicleID;
            isEdit = true;
            LoadVehicleDetails(obj);

            if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Only moves focus to the name box; the constructors and ClearControls both call it.
        /// </summary>
        private void InitializeForms()
        {
            txtVName.Focus();
        }

        /// <summary>
        /// Empties every text box but leaves both check boxes as they are. The number boxes become
        /// "" rather than their designer value of "0", which Save and Edit read as 0. Emptying
        /// txtVName also fires TextChanged, so Save is disabled while the setting is on.
        /// </summary>
        private void ClearControls()
        {
            txtVName.Text = "";
            txtNumber.Text = "";
            txtModel.Text = "";
            txtNoWheels.Text = "";
            txtOwner.Text = "";
            txtManufact.Text = "";
            txtCapicity.Text = "";
            txtColor.Text = "";
            txtOdometer.Text = "";
            txtRemarks.Text = "";
            InitializeForms();
        }

        /// <summary>
        /// An exception here is caught and ignored, so every field after the failing assignment
        /// stays as it was.
        /// </summary>
        private void LoadVehicleDetails(IxdeNex.Masters.Vehicles obj)
        {
            try
            {
                txtVName.Text = obj.VehicleName;
                // PreviousName is read back from the box after assignment, so it matches what the
                // user saw.
                PreviousName = txtVName.Text;
                txtNumber.Text = obj.VehicleNumber;
                PreviousNumber = txtNumber.Text;
                txtModel.Text = obj.Model;
                txtNoWheels.Text = obj.NoOfWheels.ToString();
                txtCapicity.Text = obj.Capacity.ToString();
                txtManufact.Text = obj.Manufacturer;
                txtColor.Text = obj.Color;
                txtOwner.Text = obj.OwnerName;
                chkRental.Checked = obj.IsRental;
                chkCommon.Checked = obj.IsCommon;
                txtOdometer.Text = obj.Odometer;
                txtRemarks.Text = obj.Remarks;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Builds a new Vehicles object with no VehicleID and returns its Save() result. Any
        /// exception, including a bad number, returns 0, the same as a failed save.
        /// </summary>
        private int Save()
        {
            try
            {
                IxdeNex.Masters.Vehicles objVehicles = new IxdeNex.Masters.Vehicles();
                objVehicles.VehicleName = txtVName.Text;
                objVehicles.VehicleNumber = txtNumber.Text;
                // Prefixing "0" turns empty text into "0", which gives 0, and turns "12" into
                // "012", which gives 12. Text such as "-5" becomes "0-5" and throws, so the method
                // returns 0.
                objVehicles.NoOfWheels = Convert.ToInt32("0" + txtNoWheels.Text);
                objVehicles.Model = txtModel.Text;
                objVehicles.Capacity = Convert.ToInt32("0" + txtCapicity.Text);
                objVehicles.Manufacturer = txtManufact.Text;
                objVehicles.OwnerName = txtOwner.Text;
                objVehicles.Color = txtColor.Text;
                objVehicles.IsRental = chkRental.Checked;
                objVehicles.IsCommon = chkCommon.Checked;
                objVehicles.Odometer = txtOdometer.Text;
                objVehicles.Remarks = txtRemarks.Text;
                return objVehicles.Save();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Mirrors Save, except that it carries VehicleID and calls Edit() on the object.
        /// </summary>
        private int Edit()
        {
            try
            {
                IxdeNex.Masters.Vehicles objVehicles = new IxdeNex.Masters.Vehicles();
                objVehicles.VehicleID = VehicleID;
                objVehicles.VehicleName = txtVName.Text;
                objVehicles.VehicleNumber = txtNumber.Text;
                objVehicles.NoOfWheels = Convert.ToInt32("0" + txtNoWheels.Text);
                objVehicles.Model = txtModel.Text;
                objVehicles.Capacity = Convert.ToInt32("0" + txtCapicity.Text);
                objVehicles.Manufacturer = txtManufact.Text;
                objVehicles.OwnerName = txtOwner.Text;
                objVehicles.Color = txtColor.Text;
                objVehicles.IsRental = chkRental.Checked;
                objVehicles.IsCommon = chkCommon.Checked;
                objVehicles.Odometer = txtOdometer.Text;
                objVehicles.Remarks = txtRemarks.Text;
                return objVehicles.Edit();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// A nonzero result from Edit or Save is treated as success. Any exception inside this
        /// handler is caught and ignored.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (isEdit)
                {
                    if (Edit() != 0)
                    {
                        // On a successful edit, the edit history is updated and the form is
                        // disposed and closed.
                        GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Vehicle, VehicleID, "", true);
                        this.Dispose();
                        this.Close();
                        ZenbeVia.General.SaveUserActions("Edit Vehicle "  + PreviousName + " - " + PreviousNumber + " -> " + txtVName.Text + " - " + txtNumber.Text, "Information", FormCode, string.Empty);
                    }
                    else
                    {
                        // On failure, the form stays open, focus moves to the number box, and the
                        // attempt is logged with the "Error" type.
                        ZenbeVia.General.ShowErrorMessage("Operation Error", MultiLang.GetLangText(1052), MultiLang.GetLangText(1053), MultiLang.GetLangText(1007));
                        txtNumber.Focus();
                        ZenbeVia.General.SaveUserActions("Edit Vehicle " + PreviousName + " - " + PreviousNumber + " -> " + txtVName.Text + " - " + txtNumber.Text + "- Operation Error", "Error", FormCode, string.Empty);
                    }

                }
                else
                {
                    if (Save() != 0)
                    {
                        // The log entry is written before ClearControls, so it still holds the
                        // name and number just saved.
                        ZenbeVia.General.SaveUserActions("Add New Vehicle " + txtVName.Text + " - " + txtNumber.Text, "Information", FormCode, string.Empty);
                        ClearControls();
                        txtNumber.Focus();
                        ZenbeVia.General.ShowMessageBox("Vehicle Saved Successfully", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        // This leaves Save off after a successful add; typing a name again
                        // re-enables it through txtVName_TextChanged.
                        btnSave.Enabled = false;
                    }
                    else
                    {
                        ZenbeVia.General.ShowErrorMessage("Operation Error", MultiLang.GetLangText(1052), MultiLang.GetLangText(1053), MultiLang.GetLangText(1007));
                        ZenbeVia.General.SaveUserActions("Add New Vehicle " + txtVName.Text + " - " + txtNumber.Text + " - Operation Error", "Error", FormCode, string.Empty);
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Runs only when the setting is on. Save is enabled exactly when the name box is
        /// non-empty, because the name is the field that lets a record be saved.
        /// </summary>
        private void txtVName_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
            {
                if (txtVName.Text != "")
                    btnSave.Enabled = true;
                else
                    btnSave.Enabled = false;
            }
        }

        /// <summary>
        /// Logs the opening message in both add and edit mode, since the Load handler does not
        /// check isEdit.
        /// </summary>
        private void frmVehicle_Load(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("New Vehicle Entry Opened", "Information", FormCode, string.Empty);
        }

        /// <summary>
        /// Logs the close and then disposes and closes the form without saving anything.
        /// </summary>
        private void closeButton1_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Vehicle Entry Closed", "Information", FormCode, string.Empty);
            this.Dispose();
            this.Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        ///Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, wires the Click, TextChanged and Load handlers, gives both number
        /// boxes a starting value of "0", and sets FormCode, which every SaveUserActions call in
        /// this class passes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVehicle));
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.chkRental = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblCapacity = new ZenbeVia.Windows.Forms.Label();
            this.txtNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.lblModel = new ZenbeVia.Windows.Forms.Label();
            this.lblNWheels = new ZenbeVia.Windows.Forms.Label();
            this.lblVNumber = new ZenbeVia.Windows.Forms.Label();
            this.txtModel = new ZenbeVia.Windows.Forms.TextBox();
            this.txtManufact = new ZenbeVia.Windows.Forms.TextBox();
            this.txtOwner = new ZenbeVia.Windows.Forms.TextBox();
            this.lblOwner = new ZenbeVia.Windows.Forms.Label();
            this.lblManufacture = new ZenbeVia.Windows.Forms.Label();
            this.txtColor = new ZenbeVia.Windows.Forms.TextBox();
            this.lblColor = new ZenbeVia.Windows.Forms.Label();
            this.chkCommon = new ZenbeVia.Windows.Forms.CheckBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtVName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblVName = new ZenbeVia.Windows.Forms.Label();
            this.lblVtype = new ZenbeVia.Windows.Forms.Label();
            this.txtCapicity = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtNoWheels = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtOdometer = new ZenbeVia.Windows.Forms.TextBox();
            this.lblOdometer = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-22, 327);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(405, 11);
            this.lineSeprator1.TabIndex = 38;
            this.lineSeprator1.TabStop = false;
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(8, 5);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 37;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Arial", 9F);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(110, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 15);
            this.label6.TabIndex = 35;
            this.label6.Text = "*";
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(235, 344);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 23;
            this.closeButton1.Tag = "7";
            this.closeButton1.Text = "&Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(152, 344);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 21;
            this.btnClear.Tag = "26";
            this.btnClear.Text = "&Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(68, 344);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 20;
            this.btnSave.Tag = "25";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkRental
            // 
            this.chkRental.AutoFoucsToNextControl = true;
            this.chkRental.AutoSize = true;
            this.chkRental.ControlCode = null;
            this.chkRental.ControlValue = null;
            this.chkRental.IsValueChanged = false;
            this.chkRental.Location = new System.Drawing.Point(137, 305);
            this.chkRental.Name = "chkRental";
            this.chkRental.Size = new System.Drawing.Size(75, 19);
            this.chkRental.TabIndex = 10;
            this.chkRental.Tag = "76";
            this.chkRental.Text = "Rental?";
            this.chkRental.UseVisualStyleBackColor = true;
            // 
            // lblCapacity
            // 
            this.lblCapacity.AutoSize = true;
            this.lblCapacity.ControlCode = null;
            this.lblCapacity.Font = new System.Drawing.Font("Arial", 9F);
            this.lblCapacity.Location = new System.Drawing.Point(9, 148);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(54, 15);
            this.lblCapacity.TabIndex = 28;
            this.lblCapacity.Tag = "72";
            this.lblCapacity.Text = "Capacity";
            // 
            // txtNumber
            // 
            this.txtNumber.AllowEmptyString = true;
            this.txtNumber.AutoFocusToPreviousControl = true;
            this.txtNumber.AutoFoucsToNextControl = true;
            this.txtNumber.ControlCode = null;
            this.txtNumber.ControlValue = null;
            this.txtNumber.EnableSpecialChar = true;
            this.txtNumber.HideSelection = false;
            this.txtNumber.IsValueChanged = false;
            this.txtNumber.Location = new System.Drawing.Point(135, 72);
            this.txtNumber.MaxLength = 30;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(209, 21);
            this.txtNumber.TabIndex = 1;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.ControlCode = null;
            this.lblModel.Font = new System.Drawing.Font("Arial", 9F);
            this.lblModel.Location = new System.Drawing.Point(9, 125);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(40, 15);
            this.lblModel.TabIndex = 24;
            this.lblModel.Tag = "70";
            this.lblModel.Text = "Model";
            // 
            // lblNWheels
            // 
            this.lblNWheels.AutoSize = true;
            this.lblNWheels.ControlCode = null;
            this.lblNWheels.Font = new System.Drawing.Font("Arial", 9F);
            this.lblNWheels.Location = new System.Drawing.Point(9, 100);
            this.lblNWheels.Name = "lblNWheels";
            this.lblNWheels.Size = new System.Drawing.Size(112, 15);
            this.lblNWheels.TabIndex = 23;
            this.lblNWheels.Tag = "70";
            this.lblNWheels.Text = "No.Of Wheel";
            // 
            // lblVNumber
            // 
            this.lblVNumber.AutoSize = true;
            this.lblVNumber.ControlCode = null;
            this.lblVNumber.Font = new System.Drawing.Font("Arial", 9F);
            this.lblVNumber.Location = new System.Drawing.Point(9, 75);
            this.lblVNumber.Name = "lblVNumber";
            this.lblVNumber.Size = new System.Drawing.Size(94, 15);
            this.lblVNumber.TabIndex = 22;
            this.lblVNumber.Tag = "71";
            this.lblVNumber.Text = "Vehicle Number";
            // 
            // txtModel
            // 
            this.txtModel.AllowEmptyString = true;
            this.txtModel.AutoFocusToPreviousControl = true;
            this.txtModel.AutoFoucsToNextControl = true;
            this.txtModel.ControlCode = null;
            this.txtModel.ControlValue = null;
            this.txtModel.EnableSpecialChar = true;
            this.txtModel.HideSelection = false;
            this.txtModel.IsValueChanged = false;
            this.txtModel.Location = new System.Drawing.Point(135, 120);
            this.txtModel.MaxLength = 80;
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(209, 21);
            this.txtModel.TabIndex = 3;
            // 
            // txtManufact
            // 
            this.txtManufact.AllowEmptyString = true;
            this.txtManufact.AutoFocusToPreviousControl = true;
            this.txtManufact.AutoFoucsToNextControl = true;
            this.txtManufact.ControlCode = null;
            this.txtManufact.ControlValue = null;
            this.txtManufact.EnableSpecialChar = true;
            this.txtManufact.HideSelection = false;
            this.txtManufact.IsValueChanged = false;
            this.txtManufact.Location = new System.Drawing.Point(135, 168);
            this.txtManufact.MaxLength = 80;
            this.txtManufact.Name = "txtManufact";
            this.txtManufact.Size = new System.Drawing.Size(210, 21);
            this.txtManufact.TabIndex = 5;
            // 
            // txtOwner
            // 
            this.txtOwner.AllowEmptyString = true;
            this.txtOwner.AutoFocusToPreviousControl = true;
            this.txtOwner.AutoFoucsToNextControl = true;
            this.txtOwner.ControlCode = null;
            this.txtOwner.ControlValue = null;
            this.txtOwner.EnableSpecialChar = true;
            this.txtOwner.HideSelection = false;
            this.txtOwner.IsValueChanged = false;
            this.txtOwner.Location = new System.Drawing.Point(135, 193);
            this.txtOwner.MaxLength = 80;
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.Size = new System.Drawing.Size(209, 21);
            this.txtOwner.TabIndex = 6;
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.ControlCode = null;
            this.lblOwner.Font = new System.Drawing.Font("Arial", 9F);
            this.lblOwner.Location = new System.Drawing.Point(9, 197);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(80, 15);
            this.lblOwner.TabIndex = 42;
            this.lblOwner.Tag = "75";
            this.lblOwner.Text = "Owner Name";
            // 
            // lblManufacture
            // 
            this.lblManufacture.AutoSize = true;
            this.lblManufacture.ControlCode = null;
            this.lblManufacture.Font = new System.Drawing.Font("Arial", 9F);
            this.lblManufacture.Location = new System.Drawing.Point(9, 172);
            this.lblManufacture.Name = "lblManufacture";
            this.lblManufacture.Size = new System.Drawing.Size(74, 15);
            this.lblManufacture.TabIndex = 41;
            this.lblManufacture.Tag = "74";
            this.lblManufacture.Text = "Manufacture";
            // 
            // txtColor
            // 
            this.txtColor.AllowEmptyString = true;
            this.txtColor.AutoFocusToPreviousControl = true;
            this.txtColor.AutoFoucsToNextControl = true;
            this.txtColor.ControlCode = null;
            this.txtColor.ControlValue = null;
            this.txtColor.EnableSpecialChar = true;
            this.txtColor.HideSelection = false;
            this.txtColor.IsValueChanged = false;
            this.txtColor.Location = new System.Drawing.Point(135, 218);
            this.txtColor.MaxLength = 25;
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new System.Drawing.Size(209, 21);
            this.txtColor.TabIndex = 7;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.ControlCode = null;
            this.lblColor.Font = new System.Drawing.Font("Arial", 9F);
            this.lblColor.Location = new System.Drawing.Point(9, 222);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(37, 15);
            this.lblColor.TabIndex = 46;
            this.lblColor.Tag = "10";
            this.lblColor.Text = "Color";
            // 
            // chkCommon
            // 
            this.chkCommon.AutoFoucsToNextControl = true;
            this.chkCommon.AutoSize = true;
            this.chkCommon.ControlCode = null;
            this.chkCommon.ControlValue = null;
            this.chkCommon.IsValueChanged = false;
            this.chkCommon.Location = new System.Drawing.Point(225, 305);
            this.chkCommon.Name = "chkCommon";
            this.chkCommon.Size = new System.Drawing.Size(91, 19);
            this.chkCommon.TabIndex = 11;
            this.chkCommon.Tag = "75";
            this.chkCommon.Text = "Common?";
            this.chkCommon.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Arial", 9F);
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(99, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 15);
            this.label5.TabIndex = 49;
            this.label5.Text = "*";
            // 
            // txtVName
            // 
            this.txtVName.AllowEmptyString = true;
            this.txtVName.AutoFocusToPreviousControl = true;
            this.txtVName.AutoFoucsToNextControl = true;
            this.txtVName.ControlCode = null;
            this.txtVName.ControlValue = null;
            this.txtVName.EnableSpecialChar = true;
            this.txtVName.HideSelection = false;
            this.txtVName.IsValueChanged = false;
            this.txtVName.Location = new System.Drawing.Point(135, 48);
            this.txtVName.MaxLength = 80;
            this.txtVName.Name = "txtVName";
            this.txtVName.Size = new System.Drawing.Size(209, 21);
            this.txtVName.TabIndex = 0;
            this.txtVName.TextChanged += new System.EventHandler(this.txtVName_TextChanged);
            // 
            // lblVName
            // 
            this.lblVName.AutoSize = true;
            this.lblVName.ControlCode = null;
            this.lblVName.Font = new System.Drawing.Font("Arial", 9F);
            this.lblVName.Location = new System.Drawing.Point(9, 50);
            this.lblVName.Name = "lblVName";
            this.lblVName.Size = new System.Drawing.Size(83, 15);
            this.lblVName.TabIndex = 48;
            this.lblVName.Tag = "68";
            this.lblVName.Text = "Vehicle NAme";
            // 
            // lblVtype
            // 
            this.lblVtype.AutoSize = true;
            this.lblVtype.ControlCode = null;
            this.lblVtype.Font = new System.Drawing.Font("Arial", 9F);
            this.lblVtype.Location = new System.Drawing.Point(9, 308);
            this.lblVtype.Name = "lblVtype";
            this.lblVtype.Size = new System.Drawing.Size(74, 15);
            this.lblVtype.TabIndex = 50;
            this.lblVtype.Tag = "77";
            this.lblVtype.Text = "Vehicle Type";
            // 
            // txtCapicity
            // 
            this.txtCapicity.AllowEmptyString = true;
            this.txtCapicity.AutoFocusToPreviousControl = true;
            this.txtCapicity.AutoFoucsToNextControl = true;
            this.txtCapicity.ControlCode = null;
            this.txtCapicity.ControlValue = null;
            this.txtCapicity.EnableSpecialChar = true;
            this.txtCapicity.HideSelection = false;
            this.txtCapicity.IsValueChanged = false;
            this.txtCapicity.Location = new System.Drawing.Point(135, 143);
            this.txtCapicity.Name = "txtCapicity";
            this.txtCapicity.Size = new System.Drawing.Size(100, 21);
            this.txtCapicity.TabIndex = 4;
            this.txtCapicity.Text = "0";
            this.txtCapicity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNoWheels
            // 
            this.txtNoWheels.AllowEmptyString = true;
            this.txtNoWheels.AutoFocusToPreviousControl = true;
            this.txtNoWheels.AutoFoucsToNextControl = true;
            this.txtNoWheels.ControlCode = null;
            this.txtNoWheels.ControlValue = null;
            this.txtNoWheels.EnableSpecialChar = true;
            this.txtNoWheels.HideSelection = false;
            this.txtNoWheels.IsValueChanged = false;
            this.txtNoWheels.Location = new System.Drawing.Point(135, 96);
            this.txtNoWheels.Name = "txtNoWheels";
            this.txtNoWheels.Size = new System.Drawing.Size(100, 21);
            this.txtNoWheels.TabIndex = 2;
            this.txtNoWheels.Text = "0";
            this.txtNoWheels.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtOdometer
            // 
            this.txtOdometer.AllowEmptyString = true;
            this.txtOdometer.AutoFocusToPreviousControl = true;
            this.txtOdometer.AutoFoucsToNextControl = true;
            this.txtOdometer.ControlCode = null;
            this.txtOdometer.ControlValue = null;
            this.txtOdometer.EnableSpecialChar = true;
            this.txtOdometer.HideSelection = false;
            this.txtOdometer.IsValueChanged = false;
            this.txtOdometer.Location = new System.Drawing.Point(135, 243);
            this.txtOdometer.MaxLength = 25;
            this.txtOdometer.Name = "txtOdometer";
            this.txtOdometer.Size = new System.Drawing.Size(209, 21);
            this.txtOdometer.TabIndex = 8;
            // 
            // lblOdometer
            // 
            this.lblOdometer.AutoSize = true;
            this.lblOdometer.ControlCode = null;
            this.lblOdometer.Font = new System.Drawing.Font("Arial", 9F);
            this.lblOdometer.Location = new System.Drawing.Point(9, 247);
            this.lblOdometer.Name = "lblOdometer";
            this.lblOdometer.Size = new System.Drawing.Size(62, 15);
            this.lblOdometer.TabIndex = 52;
            this.lblOdometer.Tag = "78";
            this.lblOdometer.Text = "Odometer";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(135, 270);
            this.txtRemarks.MaxLength = 25;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(209, 21);
            this.txtRemarks.TabIndex = 9;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font("Arial", 9F);
            this.lblRemarks.Location = new System.Drawing.Point(9, 274);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 54;
            this.lblRemarks.Tag = "77";
            this.lblRemarks.Text = "Remarks";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(361, 31);
            this.labelControl1.TabIndex = 440;
            this.labelControl1.Text = "Vehicle Entry";
            // 
            // frmVehicle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 382);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtOdometer);
            this.Controls.Add(this.lblOdometer);
            this.Controls.Add(this.txtNoWheels);
            this.Controls.Add(this.txtCapicity);
            this.Controls.Add(this.lblVtype);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtVName);
            this.Controls.Add(this.lblVName);
            this.Controls.Add(this.chkCommon);
            this.Controls.Add(this.txtColor);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.txtManufact);
            this.Controls.Add(this.txtOwner);
            this.Controls.Add(this.lblOwner);
            this.Controls.Add(this.lblManufacture);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkRental);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.lblNWheels);
            this.Controls.Add(this.lblVNumber);
            this.Controls.Add(this.labelControl1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "1101";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmVehicle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vehicle_Entry";
            this.Load += new System.EventHandler(this.frmVehicle_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
