/*
 * Registers a customer's online paid-service request and lets a service person mark pending
 * requests as paid, using a key derived from each request's generated code. On the first tab,
 * ticking the agreement box shows the entry panel; Save sends the details through
 * OnlinePaidServices and, on success, writes a matching local record through a stored procedure.
 * When the form opens, it asks OnlinePaidServices for the status of each local record for this
 * product serial and copies any Paid result into the local database. The second tab lists requests
 * by status, and clicking a row stores the ServiceID and generated code that the update button
 * checks against the typed key. The form height switches between 240 and 415 to hide or show the
 * lower controls.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace JalroNia.General
{
    public partial class frmOnlinePaidService : Form
    {
        /// <summary>
        /// Holds the key computed on the last update attempt; it is reassigned before every
        /// comparison, so nothing else depends on its previous value.
        /// </summary>
        String NewKey;
        /// <summary>
        /// Set by a grid cell click and read by btnUpdateService_Click, so a row must be clicked
        /// before updating; it stays 0 until then.
        /// </summary>
        Int32 ServiceID;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container only on explicit disposal, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOnlinePaidService));
            this.pnlHeader = new ZenbeVia.Windows.Forms.Panel();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.chkIAgree = new ZenbeVia.Windows.Forms.CheckBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.pnlRegisterService = new ZenbeVia.Windows.Forms.Panel();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.lblGeneratedCode = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.txtSystemCode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtProductSerial = new ZenbeVia.Windows.Forms.TextBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.cbApplication = new ZenbeVia.Windows.Forms.ComboBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.txtVersion = new ZenbeVia.Windows.Forms.TextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtClientName = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtServiceMan = new ZenbeVia.Windows.Forms.TextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.tbServices = new ZenbeVia.Windows.Forms.TabControl();
            this.tabNewService = new System.Windows.Forms.TabPage();
            this.lnkPendingServices = new ZenbeVia.Windows.Forms.LinkLabel();
            this.tabPendingService = new System.Windows.Forms.TabPage();
            this.lblSelectedGnCode = new ZenbeVia.Windows.Forms.Label();
            this.groupServiceType = new ZenbeVia.Windows.Forms.GroupBox();
            this.rbtnPaid = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnUnpaid = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnUpdateService = new ZenbeVia.Windows.Forms.Button();
            this.txtKey = new ZenbeVia.Windows.Forms.TextBox();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.dgvPendingServices = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlHeader.SuspendLayout();
            this.pnlRegisterService.SuspendLayout();
            this.tbServices.SuspendLayout();
            this.tabNewService.SuspendLayout();
            this.tabPendingService.SuspendLayout();
            this.groupServiceType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingServices)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            this.pnlHeader.ControlCode = null;
            this.pnlHeader.Controls.Add(this.label1);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlHeader.Size = new System.Drawing.Size(579, 44);
            this.pnlHeader.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(164, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(262, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Online Paid Service";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(195, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "Online Paid Service";
            // 
            // chkIAgree
            // 
            this.chkIAgree.AutoFoucsToNextControl = true;
            this.chkIAgree.AutoSize = true;
            this.chkIAgree.ControlCode = null;
            this.chkIAgree.ControlValue = null;
            this.chkIAgree.Location = new System.Drawing.Point(272, 111);
            this.chkIAgree.Name = "chkIAgree";
            this.chkIAgree.Size = new System.Drawing.Size(287, 17);
            this.chkIAgree.TabIndex = 2;
            this.chkIAgree.Text = "Register Online Paid Service For Your Application";
            this.chkIAgree.UseVisualStyleBackColor = true;
            this.chkIAgree.CheckedChanged += new System.EventHandler(this.chkIAgree_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(15, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(439, 64);
            this.label3.TabIndex = 3;
            this.label3.Text = "You can register Online Paid Service for BRITEREL PRODUCTS installed " + "computer.\r\nPlease Note that for entering service details,\r\nyou must use compute" +
    "r [ SERVICE MAN ] Code through out the session";
            // 
            // pnlRegisterService
            // 
            this.pnlRegisterService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegisterService.ControlCode = null;
            this.pnlRegisterService.Controls.Add(this.btnSave);
            this.pnlRegisterService.Controls.Add(this.lblGeneratedCode);
            this.pnlRegisterService.Controls.Add(this.label14);
            this.pnlRegisterService.Controls.Add(this.label12);
            this.pnlRegisterService.Controls.Add(this.txtRemarks);
            this.pnlRegisterService.Controls.Add(this.label10);
            this.pnlRegisterService.Controls.Add(this.txtSystemCode);
            this.pnlRegisterService.Controls.Add(this.txtProductSerial);
            this.pnlRegisterService.Controls.Add(this.label11);
            this.pnlRegisterService.Controls.Add(this.cbApplication);
            this.pnlRegisterService.Controls.Add(this.label8);
            this.pnlRegisterService.Controls.Add(this.txtVersion);
            this.pnlRegisterService.Controls.Add(this.label9);
            this.pnlRegisterService.Controls.Add(this.label6);
            this.pnlRegisterService.Controls.Add(this.txtEmail);
            this.pnlRegisterService.Controls.Add(this.txtPhone);
            this.pnlRegisterService.Controls.Add(this.label7);
            this.pnlRegisterService.Controls.Add(this.label4);
            this.pnlRegisterService.Controls.Add(this.txtAddress1);
            this.pnlRegisterService.Controls.Add(this.txtClientName);
            this.pnlRegisterService.Controls.Add(this.label5);
            this.pnlRegisterService.Location = new System.Drawing.Point(4, 134);
            this.pnlRegisterService.Name = "pnlRegisterService";
            this.pnlRegisterService.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlRegisterService.Size = new System.Drawing.Size(562, 174);
            this.pnlRegisterService.TabIndex = 4;
            this.pnlRegisterService.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(476, 128);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 42);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblGeneratedCode
            // 
            this.lblGeneratedCode.AutoSize = true;
            this.lblGeneratedCode.ControlCode = null;
            this.lblGeneratedCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneratedCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblGeneratedCode.Location = new System.Drawing.Point(313, 140);
            this.lblGeneratedCode.Name = "lblGeneratedCode";
            this.lblGeneratedCode.Size = new System.Drawing.Size(70, 25);
            this.lblGeneratedCode.TabIndex = 30;
            this.lblGeneratedCode.Text = "000000";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(144, 138);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(168, 25);
            this.label14.TabIndex = 29;
            this.label14.Text = "GENERATED CODE";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(277, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(349, 77);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(209, 20);
            this.txtRemarks.TabIndex = 25;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(277, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "System Code";
            // 
            // txtSystemCode
            // 
            this.txtSystemCode.AllowEmptyString = true;
            this.txtSystemCode.AutoFocusToPreviousControl = true;
            this.txtSystemCode.AutoFoucsToNextControl = true;
            this.txtSystemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSystemCode.ControlCode = null;
            this.txtSystemCode.ControlValue = null;
            this.txtSystemCode.HideSelection = false;
            this.txtSystemCode.Location = new System.Drawing.Point(349, 51);
            this.txtSystemCode.Name = "txtSystemCode";
            this.txtSystemCode.Size = new System.Drawing.Size(137, 20);
            this.txtSystemCode.TabIndex = 22;
            // 
            // txtProductSerial
            // 
            this.txtProductSerial.AllowEmptyString = true;
            this.txtProductSerial.AutoFocusToPreviousControl = true;
            this.txtProductSerial.AutoFoucsToNextControl = true;
            this.txtProductSerial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductSerial.ControlCode = null;
            this.txtProductSerial.ControlValue = null;
            this.txtProductSerial.HideSelection = false;
            this.txtProductSerial.Location = new System.Drawing.Point(349, 28);
            this.txtProductSerial.Name = "txtProductSerial";
            this.txtProductSerial.ReadOnly = true;
            this.txtProductSerial.Size = new System.Drawing.Size(137, 20);
            this.txtProductSerial.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(277, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Product Serial";
            // 
            // cbApplication
            // 
            this.cbApplication.AllowDrop = true;
            this.cbApplication.AllowEmptyString = true;
            this.cbApplication.AllowNonListItem = false;
            this.cbApplication.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbApplication.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbApplication.AutoFocusToPreviousControl = true;
            this.cbApplication.AutoFoucsToNextControl = true;
            this.cbApplication.ControlCode = null;
            this.cbApplication.ControlValue = null;
            this.cbApplication.FormattingEnabled = true;
            this.cbApplication.HasControlKeyPressed = false;
            this.cbApplication.Items.AddRange(new object[] {
            "BRITEREL ERP",
            "RESTAURANT ERP"});
            this.cbApplication.Location = new System.Drawing.Point(79, 97);
            this.cbApplication.Name = "cbApplication";
            this.cbApplication.Size = new System.Drawing.Size(188, 21);
            this.cbApplication.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(277, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Version";
            // 
            // txtVersion
            // 
            this.txtVersion.AllowEmptyString = true;
            this.txtVersion.AutoFocusToPreviousControl = true;
            this.txtVersion.AutoFoucsToNextControl = true;
            this.txtVersion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVersion.ControlCode = null;
            this.txtVersion.ControlValue = null;
            this.txtVersion.HideSelection = false;
            this.txtVersion.Location = new System.Drawing.Point(349, 5);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(137, 20);
            this.txtVersion.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(7, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Application";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(7, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.AllowEmptyString = true;
            this.txtEmail.AutoFocusToPreviousControl = true;
            this.txtEmail.AutoFoucsToNextControl = true;
            this.txtEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmail.ControlCode = null;
            this.txtEmail.ControlValue = null;
            this.txtEmail.HideSelection = false;
            this.txtEmail.Location = new System.Drawing.Point(79, 74);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(188, 20);
            this.txtEmail.TabIndex = 13;
            // 
            // txtPhone
            // 
            this.txtPhone.AllowEmptyString = true;
            this.txtPhone.AutoFocusToPreviousControl = true;
            this.txtPhone.AutoFoucsToNextControl = true;
            this.txtPhone.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhone.ControlCode = null;
            this.txtPhone.ControlValue = null;
            this.txtPhone.HideSelection = false;
            this.txtPhone.Location = new System.Drawing.Point(79, 51);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(188, 20);
            this.txtPhone.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(7, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Phone";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(7, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Address line1";
            // 
            // txtAddress1
            // 
            this.txtAddress1.AllowEmptyString = true;
            this.txtAddress1.AutoFocusToPreviousControl = true;
            this.txtAddress1.AutoFoucsToNextControl = true;
            this.txtAddress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress1.ControlCode = null;
            this.txtAddress1.ControlValue = null;
            this.txtAddress1.HideSelection = false;
            this.txtAddress1.Location = new System.Drawing.Point(79, 28);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(188, 20);
            this.txtAddress1.TabIndex = 9;
            // 
            // txtClientName
            // 
            this.txtClientName.AllowEmptyString = true;
            this.txtClientName.AutoFocusToPreviousControl = true;
            this.txtClientName.AutoFoucsToNextControl = true;
            this.txtClientName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClientName.ControlCode = null;
            this.txtClientName.ControlValue = null;
            this.txtClientName.HideSelection = false;
            this.txtClientName.Location = new System.Drawing.Point(79, 5);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.Size = new System.Drawing.Size(188, 20);
            this.txtClientName.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(7, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Company";
            // 
            // txtServiceMan
            // 
            this.txtServiceMan.AllowEmptyString = true;
            this.txtServiceMan.AutoFocusToPreviousControl = true;
            this.txtServiceMan.AutoFoucsToNextControl = true;
            this.txtServiceMan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtServiceMan.ControlCode = null;
            this.txtServiceMan.ControlValue = null;
            this.txtServiceMan.HideSelection = false;
            this.txtServiceMan.Location = new System.Drawing.Point(84, 111);
            this.txtServiceMan.Name = "txtServiceMan";
            this.txtServiceMan.Size = new System.Drawing.Size(142, 20);
            this.txtServiceMan.TabIndex = 27;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(7, 114);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Service Code";
            // 
            // tbServices
            // 
            this.tbServices.Controls.Add(this.tabNewService);
            this.tbServices.Controls.Add(this.tabPendingService);
            this.tbServices.Location = new System.Drawing.Point(1, 46);
            this.tbServices.Name = "tbServices";
            this.tbServices.SelectedIndex = 0;
            this.tbServices.Size = new System.Drawing.Size(580, 337);
            this.tbServices.TabIndex = 29;
            this.tbServices.SelectedIndexChanged += new System.EventHandler(this.tbServices_SelectedIndexChanged);
            // 
            // tabNewService
            // 
            this.tabNewService.Controls.Add(this.lnkPendingServices);
            this.tabNewService.Controls.Add(this.label2);
            this.tabNewService.Controls.Add(this.pnlRegisterService);
            this.tabNewService.Controls.Add(this.label3);
            this.tabNewService.Controls.Add(this.chkIAgree);
            this.tabNewService.Controls.Add(this.txtServiceMan);
            this.tabNewService.Controls.Add(this.label13);
            this.tabNewService.Location = new System.Drawing.Point(4, 22);
            this.tabNewService.Name = "tabNewService";
            this.tabNewService.Padding = new System.Windows.Forms.Padding(3);
            this.tabNewService.Size = new System.Drawing.Size(572, 311);
            this.tabNewService.TabIndex = 0;
            this.tabNewService.Text = "New Service Request";
            this.tabNewService.UseVisualStyleBackColor = true;
            // 
            // lnkPendingServices
            // 
            this.lnkPendingServices.AutoSize = true;
            this.lnkPendingServices.ControlCode = null;
            this.lnkPendingServices.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkPendingServices.Location = new System.Drawing.Point(451, 74);
            this.lnkPendingServices.Name = "lnkPendingServices";
            this.lnkPendingServices.Size = new System.Drawing.Size(118, 17);
            this.lnkPendingServices.TabIndex = 29;
            this.lnkPendingServices.TabStop = true;
            this.lnkPendingServices.Text = "Pending Services";
            this.lnkPendingServices.Click += new System.EventHandler(this.lnkPendingServices_Click);
            // 
            // tabPendingService
            // 
            this.tabPendingService.Controls.Add(this.lblSelectedGnCode);
            this.tabPendingService.Controls.Add(this.groupServiceType);
            this.tabPendingService.Controls.Add(this.btnUpdateService);
            this.tabPendingService.Controls.Add(this.txtKey);
            this.tabPendingService.Controls.Add(this.label15);
            this.tabPendingService.Controls.Add(this.dgvPendingServices);
            this.tabPendingService.Location = new System.Drawing.Point(4, 22);
            this.tabPendingService.Name = "tabPendingService";
            this.tabPendingService.Padding = new System.Windows.Forms.Padding(3);
            this.tabPendingService.Size = new System.Drawing.Size(572, 311);
            this.tabPendingService.TabIndex = 1;
            this.tabPendingService.Text = "Pending Services";
            this.tabPendingService.UseVisualStyleBackColor = true;
            // 
            // lblSelectedGnCode
            // 
            this.lblSelectedGnCode.AutoSize = true;
            this.lblSelectedGnCode.ControlCode = null;
            this.lblSelectedGnCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedGnCode.ForeColor = System.Drawing.Color.Red;
            this.lblSelectedGnCode.Location = new System.Drawing.Point(7, 214);
            this.lblSelectedGnCode.Name = "lblSelectedGnCode";
            this.lblSelectedGnCode.Size = new System.Drawing.Size(157, 25);
            this.lblSelectedGnCode.TabIndex = 34;
            this.lblSelectedGnCode.Text = "=============";
            // 
            // groupServiceType
            // 
            this.groupServiceType.ControlCode = null;
            this.groupServiceType.Controls.Add(this.rbtnPaid);
            this.groupServiceType.Controls.Add(this.rbtnUnpaid);
            this.groupServiceType.Location = new System.Drawing.Point(429, 5);
            this.groupServiceType.Name = "groupServiceType";
            this.groupServiceType.Size = new System.Drawing.Size(135, 38);
            this.groupServiceType.TabIndex = 33;
            this.groupServiceType.TabStop = false;
            this.groupServiceType.Text = "Service Type";
            // 
            // rbtnPaid
            // 
            this.rbtnPaid.AutoFoucsToNextControl = true;
            this.rbtnPaid.AutoSize = true;
            this.rbtnPaid.ControlCode = null;
            this.rbtnPaid.ControlValue = null;
            this.rbtnPaid.Location = new System.Drawing.Point(71, 15);
            this.rbtnPaid.Name = "rbtnPaid";
            this.rbtnPaid.Size = new System.Drawing.Size(45, 17);
            this.rbtnPaid.TabIndex = 1;
            this.rbtnPaid.Text = "Paid";
            this.rbtnPaid.UseVisualStyleBackColor = true;
            this.rbtnPaid.CheckedChanged += new System.EventHandler(this.rbtnPaid_CheckedChanged);
            // 
            // rbtnUnpaid
            // 
            this.rbtnUnpaid.AutoFoucsToNextControl = true;
            this.rbtnUnpaid.AutoSize = true;
            this.rbtnUnpaid.Checked = true;
            this.rbtnUnpaid.ControlCode = null;
            this.rbtnUnpaid.ControlValue = null;
            this.rbtnUnpaid.Location = new System.Drawing.Point(6, 15);
            this.rbtnUnpaid.Name = "rbtnUnpaid";
            this.rbtnUnpaid.Size = new System.Drawing.Size(58, 17);
            this.rbtnUnpaid.TabIndex = 0;
            this.rbtnUnpaid.TabStop = true;
            this.rbtnUnpaid.Text = "Unpaid";
            this.rbtnUnpaid.UseVisualStyleBackColor = true;
            this.rbtnUnpaid.CheckedChanged += new System.EventHandler(this.rbtnUnpaid_CheckedChanged);
            // 
            // btnUpdateService
            // 
            this.btnUpdateService.ButtonValue = null;
            this.btnUpdateService.ControlCode = null;
            this.btnUpdateService.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateService.Location = new System.Drawing.Point(394, 248);
            this.btnUpdateService.Name = "btnUpdateService";
            this.btnUpdateService.Size = new System.Drawing.Size(172, 30);
            this.btnUpdateService.TabIndex = 32;
            this.btnUpdateService.Text = "Update Service";
            this.btnUpdateService.UseVisualStyleBackColor = true;
            this.btnUpdateService.Click += new System.EventHandler(this.btnUpdateService_Click);
            // 
            // txtKey
            // 
            this.txtKey.AllowEmptyString = true;
            this.txtKey.AutoFocusToPreviousControl = true;
            this.txtKey.AutoFoucsToNextControl = true;
            this.txtKey.ControlCode = null;
            this.txtKey.ControlValue = null;
            this.txtKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.ForeColor = System.Drawing.Color.Blue;
            this.txtKey.HideSelection = false;
            this.txtKey.Location = new System.Drawing.Point(394, 213);
            this.txtKey.MaxLength = 12;
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(172, 29);
            this.txtKey.TabIndex = 31;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(283, 213);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(109, 25);
            this.label15.TabIndex = 30;
            this.label15.Text = "ENTER KEY";
            // 
            // dgvPendingServices
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingServices.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPendingServices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingServices.ControlCode = null;
            this.dgvPendingServices.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingServices.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPendingServices.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingServices.GridViewCode = "VRNOGRID3452";
            this.dgvPendingServices.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingServices.Location = new System.Drawing.Point(5, 47);
            this.dgvPendingServices.MoveToNextOnEnterKey = true;
            this.dgvPendingServices.Name = "dgvPendingServices";
            this.dgvPendingServices.RequiredColumnIndex = 0;
            this.dgvPendingServices.ShowAutoSummary = false;
            this.dgvPendingServices.ShowSummaryRow = false;
            this.dgvPendingServices.Size = new System.Drawing.Size(562, 159);
            this.dgvPendingServices.TabIndex = 0;
            this.dgvPendingServices.UserNavigation = false;
            this.dgvPendingServices.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingServices_CellClick);
            // 
            // frmOnlinePaidService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 382);
            this.Controls.Add(this.tbServices);
            this.Controls.Add(this.pnlHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmOnlinePaidService";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Online Paid Service";
            this.TopMost = true;
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlRegisterService.ResumeLayout(false);
            this.pnlRegisterService.PerformLayout();
            this.tbServices.ResumeLayout(false);
            this.tabNewService.ResumeLayout(false);
            this.tabNewService.PerformLayout();
            this.tabPendingService.ResumeLayout(false);
            this.tabPendingService.PerformLayout();
            this.groupServiceType.ResumeLayout(false);
            this.groupServiceType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingServices)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Constructor
        public frmOnlinePaidService()
        {
            // Both fields are set before InitializeComponent, so no designer-wired event can
            // observe them unset.
            NewKey = "";
            ServiceID = 0;

            InitializeComponent();
            // Starts collapsed at 240, which hides the registration panel until the agreement box
            // is ticked.
            this.Height = 240;
            // Fills the read-only serial box from the global product serial; Save and the local
            // insert both read it back from this box.
            txtProductSerial.Text = ZenbeVia.General.PRODUCTSERIAL;
            // The timestamp code must exist before any save, because both save paths copy
            // lblGeneratedCode.Text as the request's code.
            GenerateCode();
            UpdateOnlinePaidServiceStatus();
        }

        /// <summary>
        /// Opens straight onto the pending list. This overload does not fill txtProductSerial, so a
        /// save from this instance sends whatever the box holds.
        /// </summary>
        public frmOnlinePaidService(Boolean ShowPending)
        {
            NewKey = "";
            ServiceID = 0;

            InitializeComponent();
            this.Height = 240;
            UpdateOnlinePaidServiceStatus();
            GenerateCode();

            // Reuses the link handler with null arguments to switch tabs, load the Unpaid list and
            // expand the form.
            lnkPendingServices_Click(null, null);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Produces a per-request code from whole seconds elapsed since a fixed reference moment,
        /// so requests made in later seconds get larger codes.
        /// </summary>
        private void GenerateCode()
        {
            Int64 Ticks = 0;
            // Convert.ToInt64 rounds the fractional seconds to the nearest whole number instead of
            // truncating them.
            Ticks = Convert.ToInt64((DateTime.Now - (new DateTime(2010, 1, 1))).TotalSeconds);
            // A clock set before the reference moment gives a negative span; flipping the sign
            // keeps the code free of a minus sign.
            if (Ticks < 0)
                Ticks = Ticks * -1;

            lblGeneratedCode.Text = Ticks.ToString();
        }

        /// <summary>
        /// Ticking shows the entry panel and grows the form to 415 so the panel fits; unticking
        /// hides it and shrinks the form back to 240.
        /// </summary>
        private void chkIAgree_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIAgree.Checked == true)
            {
                pnlRegisterService.Visible = true;
                this.Height = 415;
            }
            else
            {
                pnlRegisterService.Visible = false;
                this.Height = 240;
            }
        }

        /// <summary>
        /// Resets the entry fields after a successful save. The product serial is cleared as well,
        /// and the code label goes back to its placeholder 000000.
        /// </summary>
        private void ClearControls()
        {
            txtClientName.Text = "";            
            txtRemarks.Text = "";
            txtAddress1.Text = "";
            txtPhone.Text = "";
            txtEmail.Text = "";
            txtVersion.Text = "";
            txtProductSerial.Text = "";
            txtSystemCode.Text = "";
            lblGeneratedCode.Text = "000000";
            txtServiceMan.Text = "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Int64 RetServiceID = 0;

            // Only company, address and service code are required; phone, email, version and
            // remarks may stay blank.
            if (txtClientName.Text.Trim() == "" || txtAddress1.Text.Trim() == "" ||
                txtServiceMan.Text.Trim() == "")
            {
                ZenbeVia.General.ShowMessageBox("PLEASE ENTER ALL DETAILS", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The application choice from cbApplication is not copied onto this object; only the
            // local insert in SaveToClientDB records it.
            ProductRegistrations.OnlinePaidServices so = new ProductRegistrations.OnlinePaidServices();

            so.ClientName = txtClientName.Text;
            so.remarks = txtRemarks.Text;
            so.Address = txtAddress1.Text;
            so.Phone = txtPhone.Text;
            so.Email = txtEmail.Text;
            so.Version = txtVersion.Text;
            so.ProductSerial = txtProductSerial.Text;
            so.systemCode = txtSystemCode.Text;
            so.GeneratedCode = lblGeneratedCode.Text;
            so.Employeename = txtServiceMan.Text;

            RetServiceID = so.SaveOnlinePaidServiceDetails();

            // A positive returned ID counts as success, and only then is the local copy written.
            if (RetServiceID > 0)
            {
                // Must run before ClearControls, because SaveToClientDB reads its values straight
                // from the text boxes.
                SaveToClientDB();
                // This message appears even when the local insert fails, since SaveToClientDB
                // swallows its exceptions.
                ZenbeVia.General.ShowMessageBox("YOUR DETAILS REGISTERED SUCCESSFULLY", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClearControls();
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("YOUR DETAILS NOT SAVED", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Inserts a local record that mirrors the details just saved, marked not paid
        /// (IsPaidService 0) and with an empty key. UpdateOnlinePaidServiceStatus later finds it by
        /// product serial.
        /// </summary>
        private void SaveToClientDB()
        {
            Int64 RetServiceID = 0;
            try
            {

                DataSet DS1 = new DataSet();

                Object[,] Params = {
                {"@AddedDate",DateTime.Now},
                {"@IsPaidService",0},
                {"@Remarks", txtRemarks.Text},
                {"@CompanyName",txtClientName.Text},
                {"@Address",txtAddress1.Text},
                {"@Phone",txtPhone.Text},
                {"@Email",txtEmail.Text},
                {"@Application",cbApplication.Text},
                {"@Version",txtVersion.Text},
                {"@ProductSerial",txtProductSerial.Text},
                {"@SystemCode",txtSystemCode.Text},
                {"@GeneratedCode",lblGeneratedCode.Text},
                {"@Key",""},
                {"@EmployeeName",txtServiceMan.Text}                
            };

                RetServiceID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP(BriterelERP.DBCommands.OnlineServices___Insert_Online_Paid_Services, Params));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Switching the tab here also raises tbServices_SelectedIndexChanged, which applies the
        /// same load and height.
        /// </summary>
        private void lnkPendingServices_Click(object sender, EventArgs e)
        {
            tbServices.SelectedTab = tabPendingService;
            LoadServicesByStatus("Unpaid");
            this.Height = 415;
        }

        /// <summary>
        /// For every local record of this product serial, asks OnlinePaidServices for its status
        /// using the record's generated code. When the first returned row says Paid, the returned
        /// remarks, key, date and employee name are copied into the local record.
        /// </summary>
        public void UpdateOnlinePaidServiceStatus()
        {
            try
            {
                Object[,] _Params = {
                    {"@ProductSerial" ,ZenbeVia.General.PRODUCTSERIAL}
                };
                DataSet _DS = new DataSet();
                _DS = ZenbeVia.DB.ExecuteQuery_SP(BriterelERP.DBCommands.OnlineServices___Online_Paid_Services_StatusCheck, _Params);
                if (_DS.Tables.Count > 0 && _DS.Tables[0].Rows.Count > 0)
                {
                    ProductRegistrations.OnlinePaidServices _opr = new ProductRegistrations.OnlinePaidServices();
                    for (Int32 i = 0; i < _DS.Tables[0].Rows.Count; i++)
                    {
                        DataTable _DT2 = _opr.SelectOnlinePaidServicesStatus(_DS.Tables[0].Rows[i]["@GeneratedCode"].ToString(), _DS.Tables[0].Rows[i]["@ProductSerial"].ToString());
                        if (_DT2.Rows.Count > 0)
                        {
                            if (_DT2.Rows[0]["@IsPaidService"].ToString() == "Paid")
                            {
                                // Lowers the global count of unpaid requests once per record found
                                // Paid. The shared flag is cleared only when the count reaches
                                // exactly 0.
                                ZenbeVia.General.NoofUnpaidPendingOnlineCustomerService--;
                                if (ZenbeVia.General.NoofUnpaidPendingOnlineCustomerService == 0)
                                    ZenbeVia.General.UnpaidCustomerCareServiceExists = false;
                                Object[,] _Params1 = {
                                {"@ServiceID",_DS.Tables[0].Rows[i]["@ServiceID"].ToString()},
                                {"@IsPaidService",_DT2.Rows[0]["@IsPaidService"].ToString()},
                                {"@Remarks",_DT2.Rows[0]["@Remarks"].ToString()},
                                {"@Key",_DT2.Rows[0]["@Key"].ToString()},
                                {"@Status","Paid"},
                                {"@LastUpdatedDate",_DT2.Rows[0]["@LastUpdatedDate"].ToString()},
                                {"@EmployeeName",_DT2.Rows[0]["@EmployeeName"].ToString()},
                            };

                                // Any exception ends the whole loop silently, and records
                                // processed before the failure keep their updates.
                                ZenbeVia.DB.ExecuteNonQuery_SP(BriterelERP.DBCommands.OnlineServices___Update_Online_Paid_Service_Status_Backup, _Params1);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Binds the first result table for the given status, either Unpaid or Paid, to the grid,
        /// then applies the grid's saved design settings. With no rows, the grid is emptied, and a
        /// failure leaves the grid as it was.
        /// </summary>
        private void LoadServicesByStatus(String status)
        {
            try
            {
                Object[,] _Params = {
                    {"@IsPaidService" ,status}
                };
                DataSet _DS = new DataSet();
                _DS = ZenbeVia.DB.ExecuteQuery_SP(BriterelERP.DBCommands.OnlineServices___Select_Online_Paid_Services_ByStatus, _Params);
                if (_DS.Tables.Count > 0 && _DS.Tables[0].Rows.Count > 0)
                {
                    dgvPendingServices.DataSource = _DS.Tables[0];
                    dgvPendingServices.LoadGridViewDesignSettings();
                }
                else
                {
                    dgvPendingServices.DataSource = null;
                }


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the expected key digit by digit: each digit is added to the running total, which
        /// is then multiplied by that digit unless it is 0, and 7410 is added at the end. For
        /// example, "120" gives 1, then (1+2)*2=6, then 6+0=6, and 6+7410=7416.
        /// </summary>
        public Int64 GetPaidServiceKey(String GeneratedCode)
        {
            Int64 Total = 0;
            Int64 Sum = 0;
            Int32 Cnt = 0;
            try
            {
                // An empty string skips the loop and returns 7410. A non-digit character throws at
                // that position, and the catch returns the running total without the final 7410.
                Cnt = 1;
                while (Cnt <= GeneratedCode.Length)
                {
                    Sum = Convert.ToInt64(GeneratedCode.Substring(Cnt - 1, 1));
                    Total = Total + Sum;
                    if (Sum > 0)
                        Total = Total * Sum;
                    Cnt = Cnt + 1;
                }
                Total = Total + 7410;

            }
            catch (Exception)
            {
            }

            return Total;
        }

        /// <summary>
        /// Uses CurrentRow rather than e.RowIndex. If the expected columns or values are missing,
        /// the exception is swallowed and the previous selection stays in place.
        /// </summary>
        private void dgvPendingServices_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                String GeneratedCode = dgvPendingServices.CurrentRow.Cells["@GeneratedCode"].Value.ToString();
                ServiceID = Convert.ToInt32(dgvPendingServices.CurrentRow.Cells["@ServiceID"].Value);
                lblSelectedGnCode.Text = GeneratedCode;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Recomputes the key from the code shown in lblSelectedGnCode and compares it as text with
        /// the typed key. An empty or mismatched key does nothing and shows no message.
        /// </summary>
        private void btnUpdateService_Click(object sender, EventArgs e)
        {
            Boolean q1 = false;
            if (txtKey.Text != "")
            {
                NewKey = GetPaidServiceKey(lblSelectedGnCode.Text).ToString();
                if (txtKey.Text == NewKey)
                {
                    // Marks the clicked ServiceID as Paid. The employee name comes from the
                    // service code box on the first tab.
                    Object[,] Params =
                    {
                    {"@ServiceID",Convert.ToInt64(ServiceID)},
                    {"@IsPaidService","Paid"},
                    {"@Remarks",0},
                    {"@Key",""},
                    {"@Status","Paid"},
                    {"@LastUpdatedDate",""},
                    {"@EmployeeName",txtServiceMan.Text}
                    };

                    q1 = ZenbeVia.DB.ExecuteNonQuery_SP(BriterelERP.DBCommands.OnlineServices___Update_Online_Paid_Service_Status, Params);

                    if (q1 == true)
                    {
                        // Always reloads the Unpaid list after success, whichever status radio
                        // button is checked.
                        LoadServicesByStatus("Unpaid");
                        ZenbeVia.General.ShowMessageBox("SERVICE UPDATED SUCCESSFULLY", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        lblSelectedGnCode.Text = "";
                        txtKey.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Tab index 1 refreshes the pending list and expands the form. Index 0 restores the height
        /// that matches the agreement box.
        /// </summary>
        private void tbServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbServices.SelectedIndex == 1)
            {
                tbServices.SelectedTab = tabPendingService;
                LoadServicesByStatus("Unpaid");
                this.Height = 415;
            }
            else if (tbServices.SelectedIndex == 0)
            {
                if (chkIAgree.Checked == true)
                {
                    this.Height = 415;
                }
                else
                {
                    this.Height = 240;
                }
            }
        }

        /// <summary>
        /// Fires on both check and uncheck, so this reload also runs when Paid is chosen.
        /// </summary>
        private void rbtnUnpaid_CheckedChanged(object sender, EventArgs e)
        {
            LoadServicesByStatus("Unpaid");
        }

        private void rbtnPaid_CheckedChanged(object sender, EventArgs e)
        {
            LoadServicesByStatus("Paid");
        }
        #endregion

        #region Controls
        private ZenbeVia.Windows.Forms.Panel pnlHeader;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.CheckBox chkIAgree;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Panel pnlRegisterService;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenbeVia.Windows.Forms.TextBox txtClientName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.TextBox txtVersion;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtEmail;
        private ZenbeVia.Windows.Forms.TextBox txtPhone;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.ComboBox cbApplication;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.TextBox txtSystemCode;
        private ZenbeVia.Windows.Forms.TextBox txtProductSerial;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.TextBox txtServiceMan;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblGeneratedCode;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.TabControl tbServices;
        private System.Windows.Forms.TabPage tabNewService;
        private System.Windows.Forms.TabPage tabPendingService;
        private ZenbeVia.Windows.Forms.LinkLabel lnkPendingServices;                
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingServices;        
        
        private ZenbeVia.Windows.Forms.Button btnUpdateService;
        /// <summary>
        /// The 12-character limit bounds the typed key that is compared with GetPaidServiceKey's
        /// decimal output.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtKey;

        private ZenbeVia.Windows.Forms.GroupBox groupServiceType;
        private ZenbeVia.Windows.Forms.RadioButton rbtnPaid;
        private ZenbeVia.Windows.Forms.RadioButton rbtnUnpaid;
        /// <summary>
        /// Holds the generated code of the clicked row and is the input for the key check. It is
        /// blanked after each successful update.
        /// </summary>
        private ZenbeVia.Windows.Forms.Label lblSelectedGnCode;
        #endregion
    }
}
