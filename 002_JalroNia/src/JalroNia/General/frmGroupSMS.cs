/*
 * A form for sending one text message to many mobile numbers. The Send handler reads a
 * comma-separated list of numbers, puts a prefix in front of each one, and passes them to
 * BriterelSMS.SendTextSMS in batches of up to ten. A load handler fills the number box from the
 * Mobile column of LoadActiveParties. Two clear buttons empty the number box or the message box. A
 * status label shows progress and totals.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace JalroNia.General
{
    public class frmGroupSMS : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Button btnSend;
        private TextBox txtMessage;
        private Label label1;
        private Label label2;
        private TextBox txtContactNumber;
        private Label lblSendStatus;
        private TextBox txtMobileNumberSeperator;
        private Label label3;
        private Button btnLoadAllCustomersNumber;
        private Button btnClearNumber;
        private Button btnClearMessage;

        public frmGroupSMS()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The prefix defaults to "91" when its box is empty. For example, 23 entries produce
        /// batches sent at counts 10 and 20, each followed by a counter reset. The last 3 entries
        /// are sent after the loop, and the status then reports 23.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            int TempNoOfMobileLoaded = 0;
            int EachTimeOnlyTen = 0;
            string Numbers = "";
            string[] MobileNumbers = txtContactNumber.Text.Split(',');

            string MobileNumberSeperator = "91";
            if (txtMobileNumberSeperator.Text != "")
                MobileNumberSeperator = txtMobileNumberSeperator.Text;

            foreach (string strNumber in MobileNumbers)
            {
                // A comma goes only between entries, so each new batch starts without one. With
                // the prefix "91", the entry "98765" becomes "9198765".
                Numbers = Numbers + (Numbers == "" ? "" : ",") + MobileNumberSeperator + strNumber;
                EachTimeOnlyTen++;
                TempNoOfMobileLoaded++;
                if (EachTimeOnlyTen == 10)
                {
                    BriterelSMS objSMS = new BriterelSMS();
                    objSMS.SendTextSMS(Numbers, txtMessage.Text);
                    this.lblSendStatus.Text = TempNoOfMobileLoaded.ToString() + " Has Been Sent ";
                    System.Threading.Thread.Sleep(50);
                    EachTimeOnlyTen = 0;
                    Numbers = "";
                }
            }
            // This sends the remainder when the count is not a multiple of ten. With exactly 20
            // entries nothing is left over, so no extra call is made.
            if (EachTimeOnlyTen > 0)
            {
                BriterelSMS objSMS = new BriterelSMS();
                objSMS.SendTextSMS(Numbers, txtMessage.Text);
            }
            this.lblSendStatus.Text = TempNoOfMobileLoaded.ToString() + "TOTAL Number Of Text Has Been Sent";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A row is kept only if its trimmed Mobile value is longer than 7 characters, and again
        /// after "(", ")", "-" and spaces are removed. Each kept number is followed by a comma, so
        /// "(987) 654-3210" adds "9876543210,".
        /// </summary>
        private void btnLoadAllCustomersNumber_Click(object sender, EventArgs e)
        {
            DataSet DS3 = new CydaVo.Masters.Parties().LoadActiveParties();
            Int64 TempNumbers = 0;
            string Numbers = "";
            try
            {
                for (int i = 0; i < DS3.Tables[0].Rows.Count; i++)
                {
                    if (DS3.Tables[0].Rows[i]["Mobile"].ToString().Trim().Length > 7)
                    {
                        string MobileNumber = DS3.Tables[0].Rows[i]["Mobile"].ToString().Trim();
                        MobileNumber = MobileNumber.Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", "");
                        if (MobileNumber.Length > 7)
                        {
                            Numbers = Numbers + MobileNumber + ",";
                            TempNumbers++;
                        }
                    }
                }

            }
            catch (Exception)
            {
            }

            // This runs even after a failure, because the catch swallows the error. Numbers
            // gathered before the failure are still shown, along with their count.
            txtContactNumber.Text = Numbers;
            lblSendStatus.Text = "Loaded :" + TempNumbers.ToString();

        }

        private void btnClearNumber_Click(object sender, EventArgs e)
        {
            txtContactNumber.Text = "";
        }

        private void btnClearMessage_Click(object sender, EventArgs e)
        {
            txtMessage.Text = "";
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
            this.btnSend = new Button();
            this.txtMessage = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtContactNumber = new TextBox();
            this.lblSendStatus = new Label();
            this.txtMobileNumberSeperator = new TextBox();
            this.label3 = new Label();
            this.btnLoadAllCustomersNumber = new Button();
            this.btnClearNumber = new Button();
            this.btnClearMessage = new Button();
            this.SuspendLayout();
            // 
            // btnSend
            // 
            this.btnSend.ButtonValue = null;
            this.btnSend.ControlCode = null;
            this.btnSend.Location = new System.Drawing.Point(732, 29);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(106, 358);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.AllowEmptyString = true;
            this.txtMessage.AutoFocusToPreviousControl = true;
            this.txtMessage.AutoFoucsToNextControl = true;
            this.txtMessage.ControlCode = null;
            this.txtMessage.ControlValue = null;
            this.txtMessage.HideSelection = false;
            this.txtMessage.Location = new System.Drawing.Point(12, 29);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(714, 126);
            this.txtMessage.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Message";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(12, 165);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(234, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "Contact Numbers (comma separated)";
            // 
            // txtContactNumber
            // 
            this.txtContactNumber.AllowEmptyString = true;
            this.txtContactNumber.AutoFocusToPreviousControl = true;
            this.txtContactNumber.AutoFoucsToNextControl = true;
            this.txtContactNumber.ControlCode = null;
            this.txtContactNumber.ControlValue = null;
            this.txtContactNumber.HideSelection = false;
            this.txtContactNumber.Location = new System.Drawing.Point(12, 185);
            this.txtContactNumber.Multiline = true;
            this.txtContactNumber.Name = "txtContactNumber";
            this.txtContactNumber.Size = new System.Drawing.Size(714, 202);
            this.txtContactNumber.TabIndex = 4;
            // 
            // lblSendStatus
            // 
            this.lblSendStatus.AutoSize = true;
            this.lblSendStatus.ControlCode = null;
            this.lblSendStatus.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblSendStatus.ForeColor = System.Drawing.Color.Brown;
            this.lblSendStatus.Location = new System.Drawing.Point(12, 390);
            this.lblSendStatus.Name = "lblSendStatus";
            this.lblSendStatus.Size = new System.Drawing.Size(53, 17);
            this.lblSendStatus.TabIndex = 6;
            this.lblSendStatus.Text = "Status";
            // 
            // txtMobileNumberSeperator
            // 
            this.txtMobileNumberSeperator.AllowEmptyString = true;
            this.txtMobileNumberSeperator.AutoFocusToPreviousControl = true;
            this.txtMobileNumberSeperator.AutoFoucsToNextControl = true;
            this.txtMobileNumberSeperator.ControlCode = null;
            this.txtMobileNumberSeperator.ControlValue = null;
            this.txtMobileNumberSeperator.HideSelection = false;
            this.txtMobileNumberSeperator.Location = new System.Drawing.Point(603, 393);
            this.txtMobileNumberSeperator.Name = "txtMobileNumberSeperator";
            this.txtMobileNumberSeperator.Size = new System.Drawing.Size(26, 24);
            this.txtMobileNumberSeperator.TabIndex = 7;
            this.txtMobileNumberSeperator.Text = "91";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(428, 399);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(169, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "Mobile Number Prefix";
            // 
            // btnLoadAllCustomersNumber
            // 
            this.btnLoadAllCustomersNumber.ButtonValue = null;
            this.btnLoadAllCustomersNumber.ControlCode = null;
            this.btnLoadAllCustomersNumber.Location = new System.Drawing.Point(460, 161);
            this.btnLoadAllCustomersNumber.Name = "btnLoadAllCustomersNumber";
            this.btnLoadAllCustomersNumber.Size = new System.Drawing.Size(249, 23);
            this.btnLoadAllCustomersNumber.TabIndex = 8;
            this.btnLoadAllCustomersNumber.Text = "Load All Customers Number";
            this.btnLoadAllCustomersNumber.UseVisualStyleBackColor = true;
            this.btnLoadAllCustomersNumber.Click += new System.EventHandler(this.btnLoadAllCustomersNumber_Click);
            // 
            // btnClearNumber
            // 
            this.btnClearNumber.ButtonValue = null;
            this.btnClearNumber.ControlCode = null;
            this.btnClearNumber.Location = new System.Drawing.Point(382, 161);
            this.btnClearNumber.Name = "btnClearNumber";
            this.btnClearNumber.Size = new System.Drawing.Size(66, 23);
            this.btnClearNumber.TabIndex = 8;
            this.btnClearNumber.Text = "Clear";
            this.btnClearNumber.UseVisualStyleBackColor = true;
            this.btnClearNumber.Click += new System.EventHandler(this.btnClearNumber_Click);
            // 
            // btnClearMessage
            // 
            this.btnClearMessage.ButtonValue = null;
            this.btnClearMessage.ControlCode = null;
            this.btnClearMessage.Location = new System.Drawing.Point(382, 3);
            this.btnClearMessage.Name = "btnClearMessage";
            this.btnClearMessage.Size = new System.Drawing.Size(66, 23);
            this.btnClearMessage.TabIndex = 8;
            this.btnClearMessage.Text = "Clear";
            this.btnClearMessage.UseVisualStyleBackColor = true;
            this.btnClearMessage.Click += new System.EventHandler(this.btnClearMessage_Click);
            // 
            // frmGroupSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 425);
            this.Controls.Add(this.btnClearMessage);
            this.Controls.Add(this.btnClearNumber);
            this.Controls.Add(this.btnLoadAllCustomersNumber);
            this.Controls.Add(this.txtMobileNumberSeperator);
            this.Controls.Add(this.lblSendStatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtContactNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnSend);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmGroupSMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Group SMS";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
