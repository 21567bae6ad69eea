using System;
using System.Windows.Forms;

namespace JalroNia.General.BankPOS
{
    public class frmBankPOSSettings : ZenbeVia.Windows.Forms.Form
    {
        System.ComponentModel.IContainer components = null;

        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.ComboBox cbBrand;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.ComboBox cbModel;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.ComboBox cbPort;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.TextBox txtWsport;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtSericeName;

        public frmBankPOSSettings()
        {
            InitializeComponent();
            LoadSystemPorts();
            LoadSettings();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            BankPOS.BankPOSModel model = new BankPOS.BankPOSModel();
            model.BrandName = cbBrand.Text;
            model.comName = cbPort.Text;
            model.ModelName = cbModel.Text;
            model.gedia_Service_Name = txtSericeName.Text;
            model.WebsocketPort = txtWsport.Text;
            model.Url = "ws://localhost:" + txtWsport.Text + "/datacapture"; ;
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(model);
            try
            {
                System.IO.StreamWriter bankPOSSettings = new System.IO.StreamWriter(Application.StartupPath + "\\BankPOSSettings.txt");
                bankPOSSettings.Write(json);
                bankPOSSettings.Close();
                ZenbeVia.General.ShowMessageBox("Bank POS settings - Saved.!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Bank POS settings - Not saved.! " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void LoadSystemPorts()
        {
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            if (ports.Length>0)
            {
                cbPort.Items.Clear();
                foreach (var item in ports)
                {
                    cbPort.Items.Add(item);
                }
            }
        }

        private void LoadSettings()
        {
            string settingsData = "";
            try
            {
                System.IO.StreamReader bankPOSSettings = new System.IO.StreamReader(Application.StartupPath + "\\BankPOSSettings.txt");
                settingsData = bankPOSSettings.ReadToEnd();
                bankPOSSettings.Close();
                
                BankPOS.BankPOSModel model = new BankPOS.BankPOSModel();
                model = Newtonsoft.Json.JsonConvert.DeserializeObject<BankPOS.BankPOSModel>(settingsData);
                cbBrand.Text = model.BrandName;
                cbModel.Text = model.ModelName;
                cbPort.Text = model.comName;
                txtWsport.Text = model.WebsocketPort;
                if (model.gedia_Service_Name!="")
                    txtSericeName.Text = model.gedia_Service_Name;

            }
            catch (Exception ex)
            {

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBankPOSSettings));
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.cbBrand = new ZenbeVia.Windows.Forms.ComboBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.cbModel = new ZenbeVia.Windows.Forms.ComboBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbPort = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.txtWsport = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtSericeName = new ZenbeVia.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(7, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "POS Brand";
            // 
            // cbBrand
            // 
            this.cbBrand.AllowDrop = true;
            this.cbBrand.AllowEmptyString = true;
            this.cbBrand.AllowNonListItem = false;
            this.cbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBrand.AutoFocusToPreviousControl = true;
            this.cbBrand.AutoFoucsToNextControl = true;
            this.cbBrand.ControlCode = null;
            this.cbBrand.ControlValue = null;
            this.cbBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.HasControlKeyPressed = false;
            this.cbBrand.IsValueChanged = false;
            this.cbBrand.Items.AddRange(new object[] {
            "Kimono",
            "Strike"});
            this.cbBrand.Location = new System.Drawing.Point(118, 11);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.Size = new System.Drawing.Size(123, 24);
            this.cbBrand.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(7, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Model";
            // 
            // cbModel
            // 
            this.cbModel.AllowDrop = true;
            this.cbModel.AllowEmptyString = true;
            this.cbModel.AllowNonListItem = false;
            this.cbModel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbModel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbModel.AutoFocusToPreviousControl = true;
            this.cbModel.AutoFoucsToNextControl = true;
            this.cbModel.ControlCode = null;
            this.cbModel.ControlValue = null;
            this.cbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModel.FormattingEnabled = true;
            this.cbModel.HasControlKeyPressed = false;
            this.cbModel.IsValueChanged = false;
            this.cbModel.Items.AddRange(new object[] {
            "eXpress POS"});
            this.cbModel.Location = new System.Drawing.Point(118, 41);
            this.cbModel.Name = "cbModel";
            this.cbModel.Size = new System.Drawing.Size(123, 24);
            this.cbModel.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(7, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Port";
            // 
            // cbPort
            // 
            this.cbPort.AllowDrop = true;
            this.cbPort.AllowEmptyString = true;
            this.cbPort.AllowNonListItem = false;
            this.cbPort.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPort.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPort.AutoFocusToPreviousControl = true;
            this.cbPort.AutoFoucsToNextControl = true;
            this.cbPort.ControlCode = null;
            this.cbPort.ControlValue = null;
            this.cbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPort.FormattingEnabled = true;
            this.cbPort.HasControlKeyPressed = false;
            this.cbPort.IsValueChanged = false;
            this.cbPort.Items.AddRange(new object[] {
            "COM 1",
            "COM 2",
            "COM 3",
            "COM 4",
            "COM 5",
            "COM 6",
            "COM 7",
            "COM 8",
            "COM 9"});
            this.cbPort.Location = new System.Drawing.Point(118, 71);
            this.cbPort.Name = "cbPort";
            this.cbPort.Size = new System.Drawing.Size(123, 24);
            this.cbPort.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(118, 173);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 2;
            this.btnSave.Tag = "F12";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtWsport
            // 
            this.txtWsport.AllowEmptyString = true;
            this.txtWsport.AutoFocusToPreviousControl = true;
            this.txtWsport.AutoFoucsToNextControl = true;
            this.txtWsport.ControlCode = null;
            this.txtWsport.ControlValue = null;
            this.txtWsport.HideSelection = false;
            this.txtWsport.IsValueChanged = false;
            this.txtWsport.Location = new System.Drawing.Point(118, 101);
            this.txtWsport.Name = "txtWsport";
            this.txtWsport.Size = new System.Drawing.Size(64, 23);
            this.txtWsport.TabIndex = 3;
            this.txtWsport.Text = "8181";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(7, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "WebSocket Port";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(7, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 17);
            this.label5.TabIndex = 0;
            this.label5.Text = "Service Name";
            // 
            // txtSericeName
            // 
            this.txtSericeName.AllowEmptyString = true;
            this.txtSericeName.AutoFocusToPreviousControl = true;
            this.txtSericeName.AutoFoucsToNextControl = true;
            this.txtSericeName.ControlCode = null;
            this.txtSericeName.ControlValue = null;
            this.txtSericeName.HideSelection = false;
            this.txtSericeName.IsValueChanged = false;
            this.txtSericeName.Location = new System.Drawing.Point(118, 130);
            this.txtSericeName.Name = "txtSericeName";
            this.txtSericeName.Size = new System.Drawing.Size(123, 23);
            this.txtSericeName.TabIndex = 3;
            this.txtSericeName.Text = "WebsocketPush";
            // 
            // frmBankPOSSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(257, 213);
            this.Controls.Add(this.txtSericeName);
            this.Controls.Add(this.txtWsport);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbPort);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbModel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmBankPOSSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank POS Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
