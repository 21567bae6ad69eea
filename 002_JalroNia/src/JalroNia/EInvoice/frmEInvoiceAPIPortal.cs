/*
 * A Windows Forms screen for the e-invoicing API account: it shows the account's call balance and
 * expiry, signs the company up with a one-time code sent by email, and issues a numeric token. The
 * constructor fills the signup fields from the company profile and then starts the balance lookup.
 * The lookup decides whether the signup group stays enabled. Sending a code stores it in the OTP
 * field, and Validate later compares the typed code against that field before RegisterApiAsync
 * submits the signup. A successful signup runs the balance lookup again, so the screen refreshes
 * its registered state.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.EInvoice.KSA;
using Registration.Briterel.com;
using System;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace JalroNia.EInvoice
{
    public class frmEInvoiceAPIPortal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set once the stored expiry date passes the cutoff in GetAPIBalanceInfoAsync; nothing in
        /// this class resets it to false.
        /// </summary>
        bool IsSignupDone = false;
        /// <summary>
        /// The last code emailed by lnkSendOTP_LinkClicked; while it is empty, Validate rejects
        /// every signup.
        /// </summary>
        string OTP = "";
        public frmEInvoiceAPIPortal()
        {
            InitializeComponent();
            // LoadInfo runs first so the fields are filled even if the balance call fails. The
            // lookup is not awaited, so the constructor returns at its first await and the labels
            // update later.
            LoadInfo();
            GetAPIBalanceInfoAsync();
        }
        /// <summary>
        /// Reads balance and expiry from the API, then sets the labels and signup state. Balance
        /// 600000 shows "Unlimited", exactly 100 shows the free-version text, and 250 shows "API
        /// Balance: 250". Any exception hides both labels instead.
        /// </summary>
        private async Task GetAPIBalanceInfoAsync()
        {
            try
            {
                var obj = new EInvoiceApi();
                var result = await obj.GetApiBalanceCount();
                long bal = result;
                var exp = await obj.GetApiExpiryDate();
                DateTime expdate = exp;
                if(bal>500000)
                {
                    lblAPIBalance.Text = "Unlimited";
                }
                else if (bal == 100)
                {
                    lblAPIBalance.Text = "100 (Free Version)";
                }
                else
                {
                    lblAPIBalance.Text = "API Balance: " + bal.ToString();
                }
                lblAPIExpiryDate.Text = "API Expiry Date: " + expdate.ToString("dd/MMM/yyyy");

                // An expiry later than this fixed cutoff counts as an existing registration, so
                // the signup group is locked.
                if (expdate.Date > new DateTime(2020, 1, 1))
                {
                    gpSignup.Enabled = false;
                    IsSignupDone = true;
                }
                if (IsSignupDone)
                {
                    lblMessage.Text = "Registered";
                }
                // Checked separately from the label choice, so a balance of 99 both shows its
                // number and raises the purchase prompt.
                if (bal < 100)
                {
                    ZenbeVia.General.ShowMessageBox("Your free API balance is ended, please purchase an API", "");
                }

            }
            catch (Exception ex)
            {
                lblAPIExpiryDate.Visible = lblAPIBalance.Visible = false;
            }
        }
        private void LoadInfo()
        {
            txtName.Text = ZenbeVia.CompanyProfile.RegisteredName;
            txtProductSerial.Text = ZenbeVia.General.PRODUCTSERIAL;
            txtTaxRegNo.Text = ZenbeVia.CompanyProfile.TaxRegNo;
            // The email is copied into both the email and username boxes, so the signup username
            // defaults to the profile email.
            txtEmail.Text = txtUsername.Text = ZenbeVia.CompanyProfile.EmailAddress;
            txtPhone.Text = ZenbeVia.CompanyProfile.Telephone;
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns a value in the half-open range [minValue, maxValue) from four cryptographic
        /// random bytes. For (1001, 9999), value % 8998 gives 0 to 8997, so the result is 1001 to
        /// 9998. The upper bound itself is never produced.
        /// </summary>
        private static int SecureRandomNumber(int minValue, int maxValue)
        {
            using (var rng = new RNGCryptoServiceProvider())
            {
                var bytes = new byte[4];
                rng.GetBytes(bytes);
                uint value = BitConverter.ToUInt32(bytes, 0);
                return (int)(minValue + value % (uint)(maxValue - minValue));
            }
        }

        /// <summary>
        /// Both lnkSendOTP and linkLabel1 call this handler. It does nothing when the email box is
        /// empty.
        /// </summary>
        private void lnkSendOTP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (txtEmail.Text != "")
                {
                    RegWebService ws = new RegWebService();
                    // The code is stored before sending, so if the send throws, the stored OTP has
                    // still changed and the OTP box stays disabled.
                    OTP = SecureRandomNumber(1001, 9999).ToString();
                    ws.SendEmailForOTP(txtEmail.Text, OTP, "");
                    ZenbeVia.General.ShowMessageBox("OTP sent to email, please check it", "");
                    txtOTP.Enabled = true;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Checks run in a fixed order, and the first failure shows its message and stops. The
        /// checks are password length at least 8, a matching confirmation, at least one digit and
        /// one letter, phone length at least 10, an email of 5 or more characters containing "@"
        /// and ".", and a typed code equal to the stored one.
        /// </summary>
        private bool Validate()
        {
            if (txtPassword.Text.Length < 8)
            {
                ZenbeVia.General.ShowMessageBox("Password must be 8 characters", "");
                return false;
            }

            else if (txtPassword.Text != txtConfirmPassword.Text)
            {
                ZenbeVia.General.ShowMessageBox("Confirm pwd doesn't match", "");
                return false;
            }
            else if (!txtPassword.Text.Any(char.IsDigit))
            {
                ZenbeVia.General.ShowMessageBox("Password must be alphanumeric", "");
                return false;
            }
            else if (!txtPassword.Text.Any(char.IsLetter))
            {
                ZenbeVia.General.ShowMessageBox("Password doesn't have any special symbol", "");
                return false;
            }
            else if (txtPhone.Text.Length < 10)
            {
                ZenbeVia.General.ShowMessageBox("Phone number must be valid", "");
                return false;
            }
            else if (txtEmail.Text.Length < 5 || !txtEmail.Text.Contains("@") || !txtEmail.Text.Contains("."))
            {
                ZenbeVia.General.ShowMessageBox("Email must be valid", "");
                return false;
            }
            else if (OTP == "" || txtOTP.Text != OTP)
            {
                ZenbeVia.General.ShowMessageBox("OTP, please check the OTP sent to email", "");
                return false;
            }
            else
                return true;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validate())
                {
                    RegisterApiAsync();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Builds the signup model from the form boxes, taking the country from the company
        /// profile, and sends it. On success it reruns the balance lookup, which disables the
        /// signup group once the new expiry is read.
        /// </summary>
        private async Task<bool> RegisterApiAsync()
        {
            BriterelSignupAPIModel model = new BriterelSignupAPIModel();
            model.userName = txtUsername.Text;
            model.email = txtEmail.Text;
            model.password = txtPassword.Text;
            model.productSerial = txtProductSerial.Text;
            model.phoneNumber = txtPhone.Text;
            model.taxRegNo = txtTaxRegNo.Text;
            model.country = ZenbeVia.CompanyProfile.Country;

            var obj = new EInvoiceApi();
            bool result = await obj.SignUp(model);

            if (result)
            {
                GetAPIBalanceInfoAsync();
                ZenbeVia.General.ShowMessageBox("API created successfully", "");

            }
            else
            {
                ZenbeVia.General.ShowMessageBox("failed to signup to briterel", "");
            }
            return result;
        }

        /// <summary>
        /// This handler and the numbered button handlers below each open a fixed web page in the
        /// system's default browser.
        /// </summary>
        private void btnAddMoreAPI_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.briterel.sa");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.briterel.sa/profile");
        }

        private void button6_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.briterel.sa/products/ksa-briterel-complete-e-invoiceebilling-solution-for-ksavat-zakat");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.briterel.sa/register");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.briterel.sa/products");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.briterel.sa/contact-us");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://briterel.sa/login");
        }

        /// <summary>
        /// Failures from the token call are caught here, so the label is cleared and the exception
        /// message is shown.
        /// </summary>
        private async void btnGenerateToken_Click(object sender, EventArgs e)
        {
            try
            {
                await SubmitTokenAsync();
            }
            catch (Exception ex)
            {
                lblToken.Text = "";
                ZenbeVia.General.ShowMessageBox("Failed to generate token: " + ex.Message, "");
            }
        }
        /// <summary>
        /// Makes a six-digit token (100001 to 999998) and sends it to the API. The label shows the
        /// token only after that call returns without throwing.
        /// </summary>
        private async Task SubmitTokenAsync()
        {
            string token = SecureRandomNumber(100001, 999999).ToString();
            await new EInvoiceApi().GeneratToken(token);
            lblToken.Text = token;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard form disposal; the designer container is disposed only on an explicit Dispose,
        /// not during finalization.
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
        /// Creates and lays out the controls. txtOTP starts disabled until a code is sent, and the
        /// product serial box is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.linkLabel1 = new ZenbeVia.Windows.Forms.LinkLabel();
            this.button6 = new ZenbeVia.Windows.Forms.Button();
            this.button5 = new ZenbeVia.Windows.Forms.Button();
            this.button4 = new ZenbeVia.Windows.Forms.Button();
            this.button3 = new ZenbeVia.Windows.Forms.Button();
            this.button2 = new ZenbeVia.Windows.Forms.Button();
            this.btnGenerateToken = new ZenbeVia.Windows.Forms.Button();
            this.button1 = new ZenbeVia.Windows.Forms.Button();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.lblToken = new ZenbeVia.Windows.Forms.Label();
            this.lblMessage = new ZenbeVia.Windows.Forms.Label();
            this.btnAddMoreAPI = new ZenbeVia.Windows.Forms.Button();
            this.gpSignup = new ZenbeVia.Windows.Forms.GroupBox();
            this.lnkSendOTP = new ZenbeVia.Windows.Forms.LinkLabel();
            this.btnRegister = new ZenbeVia.Windows.Forms.Button();
            this.txtConfirmPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtOTP = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.txtUsername = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxRegNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.txtProductSerial = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.lblAPIBalance = new ZenbeVia.Windows.Forms.Label();
            this.lblAPIExpiryDate = new ZenbeVia.Windows.Forms.Label();
            this.gpSignup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.ControlCode = null;
            this.linkLabel1.Location = new System.Drawing.Point(466, 87);
            this.linkLabel1.Name = "";
            this.linkLabel1.Size = new System.Drawing.Size(98, 17);
            this.linkLabel1.TabIndex = 3;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSendOTP_LinkClicked);
            // 
            // button6
            // 
            this.button6.ButtonValue = null;
            this.button6.ControlCode = null;
            this.button6.Location = new System.Drawing.Point(378, 445);
            this.button6.Name = "";
            this.button6.Size = new System.Drawing.Size(175, 44);
            this.button6.TabIndex = 7;
            this.button6.Text = "";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.ButtonValue = null;
            this.button5.ControlCode = null;
            this.button5.Location = new System.Drawing.Point(378, 393);
            this.button5.Name = "";
            this.button5.Size = new System.Drawing.Size(175, 44);
            this.button5.TabIndex = 7;
            this.button5.Text = "";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.ButtonValue = null;
            this.button4.ControlCode = null;
            this.button4.Location = new System.Drawing.Point(378, 338);
            this.button4.Name = "";
            this.button4.Size = new System.Drawing.Size(175, 44);
            this.button4.TabIndex = 7;
            this.button4.Text = "";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.ButtonValue = null;
            this.button3.ControlCode = null;
            this.button3.Location = new System.Drawing.Point(378, 288);
            this.button3.Name = "";
            this.button3.Size = new System.Drawing.Size(175, 44);
            this.button3.TabIndex = 7;
            this.button3.Text = "";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.ButtonValue = null;
            this.button2.ControlCode = null;
            this.button2.Location = new System.Drawing.Point(378, 238);
            this.button2.Name = "";
            this.button2.Size = new System.Drawing.Size(175, 44);
            this.button2.TabIndex = 7;
            this.button2.Text = "";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnGenerateToken
            // 
            this.btnGenerateToken.ButtonValue = null;
            this.btnGenerateToken.ControlCode = null;
            this.btnGenerateToken.Location = new System.Drawing.Point(177, 79);
            this.btnGenerateToken.Name = "";
            this.btnGenerateToken.Size = new System.Drawing.Size(175, 32);
            this.btnGenerateToken.TabIndex = 7;
            this.btnGenerateToken.Text = "";
            this.btnGenerateToken.UseVisualStyleBackColor = true;
            this.btnGenerateToken.Click += new System.EventHandler(this.btnGenerateToken_Click);
            // 
            // button1
            // 
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.Location = new System.Drawing.Point(378, 188);
            this.button1.Name = "";
            this.button1.Size = new System.Drawing.Size(175, 44);
            this.button1.TabIndex = 7;
            this.button1.Text = "";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label10
            // 
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(192, 0, 192);
            this.label10.Location = new System.Drawing.Point(375, 152);
            this.label10.Name = "";
            this.label10.Size = new System.Drawing.Size(185, 337);
            this.label10.TabIndex = 6;
            this.label10.Text = "";
            // 
            // lblToken
            // 
            this.lblToken.AutoSize = true;
            this.lblToken.ControlCode = null;
            this.lblToken.Font = new System.Drawing.Font("", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblToken.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblToken.Location = new System.Drawing.Point(355, 80);
            this.lblToken.Name = "";
            this.lblToken.Size = new System.Drawing.Size(110, 31);
            this.lblToken.TabIndex = 6;
            this.lblToken.Text = "";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ControlCode = null;
            this.lblMessage.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblMessage.Location = new System.Drawing.Point(0, 122);
            this.lblMessage.Name = "";
            this.lblMessage.Size = new System.Drawing.Size(117, 17);
            this.lblMessage.TabIndex = 6;
            this.lblMessage.Text = "";
            // 
            // btnAddMoreAPI
            // 
            this.btnAddMoreAPI.ButtonValue = null;
            this.btnAddMoreAPI.ControlCode = null;
            this.btnAddMoreAPI.Location = new System.Drawing.Point(474, 3);
            this.btnAddMoreAPI.Name = "";
            this.btnAddMoreAPI.Size = new System.Drawing.Size(86, 73);
            this.btnAddMoreAPI.TabIndex = 5;
            this.btnAddMoreAPI.Text = "";
            this.btnAddMoreAPI.UseVisualStyleBackColor = true;
            this.btnAddMoreAPI.Click += new System.EventHandler(this.btnAddMoreAPI_Click);
            // 
            // gpSignup
            // 
            this.gpSignup.ControlCode = null;
            this.gpSignup.Controls.Add(this.lnkSendOTP);
            this.gpSignup.Controls.Add(this.btnRegister);
            this.gpSignup.Controls.Add(this.txtConfirmPassword);
            this.gpSignup.Controls.Add(this.label7);
            this.gpSignup.Controls.Add(this.label6);
            this.gpSignup.Controls.Add(this.txtPassword);
            this.gpSignup.Controls.Add(this.label5);
            this.gpSignup.Controls.Add(this.txtOTP);
            this.gpSignup.Controls.Add(this.txtPhone);
            this.gpSignup.Controls.Add(this.label9);
            this.gpSignup.Controls.Add(this.txtUsername);
            this.gpSignup.Controls.Add(this.label4);
            this.gpSignup.Controls.Add(this.txtEmail);
            this.gpSignup.Controls.Add(this.label3);
            this.gpSignup.Controls.Add(this.txtTaxRegNo);
            this.gpSignup.Controls.Add(this.label2);
            this.gpSignup.Controls.Add(this.txtName);
            this.gpSignup.Controls.Add(this.label8);
            this.gpSignup.Controls.Add(this.txtProductSerial);
            this.gpSignup.Controls.Add(this.label1);
            this.gpSignup.Location = new System.Drawing.Point(3, 142);
            this.gpSignup.Name = "";
            this.gpSignup.Size = new System.Drawing.Size(366, 347);
            this.gpSignup.TabIndex = 4;
            this.gpSignup.TabStop = false;
            this.gpSignup.Text = "";
            // 
            // lnkSendOTP
            // 
            this.lnkSendOTP.AutoSize = true;
            this.lnkSendOTP.ControlCode = null;
            this.lnkSendOTP.Location = new System.Drawing.Point(230, 143);
            this.lnkSendOTP.Name = "";
            this.lnkSendOTP.Size = new System.Drawing.Size(127, 17);
            this.lnkSendOTP.TabIndex = 3;
            this.lnkSendOTP.TabStop = true;
            this.lnkSendOTP.Text = "";
            this.lnkSendOTP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSendOTP_LinkClicked);
            // 
            // btnRegister
            // 
            this.btnRegister.ButtonValue = null;
            this.btnRegister.ControlCode = null;
            this.btnRegister.Location = new System.Drawing.Point(257, 292);
            this.btnRegister.Name = "";
            this.btnRegister.Size = new System.Drawing.Size(101, 46);
            this.btnRegister.TabIndex = 9;
            this.btnRegister.Text = "";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.AllowEmptyString = true;
            this.txtConfirmPassword.AutoFocusToPreviousControl = true;
            this.txtConfirmPassword.AutoFoucsToNextControl = true;
            this.txtConfirmPassword.ControlCode = null;
            this.txtConfirmPassword.ControlValue = null;
            this.txtConfirmPassword.EnableSpecialChar = true;
            this.txtConfirmPassword.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtConfirmPassword.HideSelection = false;
            this.txtConfirmPassword.IsValueChanged = false;
            this.txtConfirmPassword.Location = new System.Drawing.Point(127, 263);
            this.txtConfirmPassword.Name = "";
            this.txtConfirmPassword.PasswordChar = '*';
            this.txtConfirmPassword.Size = new System.Drawing.Size(231, 23);
            this.txtConfirmPassword.TabIndex = 7;
            this.txtConfirmPassword.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(6, 293);
            this.label7.Name = "";
            this.label7.Size = new System.Drawing.Size(37, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "";
            this.label7.Click += new System.EventHandler(this.label1_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(6, 265);
            this.label6.Name = "";
            this.label6.Size = new System.Drawing.Size(121, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "";
            this.label6.Click += new System.EventHandler(this.label1_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.AllowEmptyString = true;
            this.txtPassword.AutoFocusToPreviousControl = true;
            this.txtPassword.AutoFoucsToNextControl = true;
            this.txtPassword.ControlCode = null;
            this.txtPassword.ControlValue = null;
            this.txtPassword.EnableSpecialChar = true;
            this.txtPassword.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPassword.HideSelection = false;
            this.txtPassword.IsValueChanged = false;
            this.txtPassword.Location = new System.Drawing.Point(127, 230);
            this.txtPassword.Name = "";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(231, 23);
            this.txtPassword.TabIndex = 6;
            this.txtPassword.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(6, 231);
            this.label5.Name = "";
            this.label5.Size = new System.Drawing.Size(69, 17);
            this.label5.TabIndex = 0;
            this.label5.Text = "";
            this.label5.Click += new System.EventHandler(this.label1_Click);
            // 
            // txtOTP
            // 
            this.txtOTP.AllowEmptyString = true;
            this.txtOTP.AutoFocusToPreviousControl = true;
            this.txtOTP.AutoFoucsToNextControl = true;
            this.txtOTP.ControlCode = null;
            this.txtOTP.ControlValue = null;
            this.txtOTP.Enabled = false;
            this.txtOTP.EnableSpecialChar = true;
            this.txtOTP.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtOTP.HideSelection = false;
            this.txtOTP.IsValueChanged = false;
            this.txtOTP.Location = new System.Drawing.Point(127, 292);
            this.txtOTP.Name = "";
            this.txtOTP.Size = new System.Drawing.Size(101, 23);
            this.txtOTP.TabIndex = 8;
            this.txtOTP.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // txtPhone
            // 
            this.txtPhone.AllowEmptyString = true;
            this.txtPhone.AutoFocusToPreviousControl = true;
            this.txtPhone.AutoFoucsToNextControl = true;
            this.txtPhone.ControlCode = null;
            this.txtPhone.ControlValue = null;
            this.txtPhone.EnableSpecialChar = true;
            this.txtPhone.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPhone.HideSelection = false;
            this.txtPhone.IsValueChanged = false;
            this.txtPhone.Location = new System.Drawing.Point(126, 172);
            this.txtPhone.Name = "";
            this.txtPhone.Size = new System.Drawing.Size(231, 23);
            this.txtPhone.TabIndex = 4;
            this.txtPhone.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(5, 173);
            this.label9.Name = "";
            this.label9.Size = new System.Drawing.Size(49, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "";
            this.label9.Click += new System.EventHandler(this.label1_Click);
            // 
            // txtUsername
            // 
            this.txtUsername.AllowEmptyString = true;
            this.txtUsername.AutoFocusToPreviousControl = true;
            this.txtUsername.AutoFoucsToNextControl = true;
            this.txtUsername.ControlCode = null;
            this.txtUsername.ControlValue = null;
            this.txtUsername.EnableSpecialChar = true;
            this.txtUsername.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtUsername.HideSelection = false;
            this.txtUsername.IsValueChanged = false;
            this.txtUsername.Location = new System.Drawing.Point(127, 201);
            this.txtUsername.Name = "";
            this.txtUsername.Size = new System.Drawing.Size(231, 23);
            this.txtUsername.TabIndex = 5;
            this.txtUsername.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(6, 202);
            this.label4.Name = "";
            this.label4.Size = new System.Drawing.Size(73, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "";
            this.label4.Click += new System.EventHandler(this.label1_Click);
            // 
            // txtEmail
            // 
            this.txtEmail.AllowEmptyString = true;
            this.txtEmail.AutoFocusToPreviousControl = true;
            this.txtEmail.AutoFoucsToNextControl = true;
            this.txtEmail.ControlCode = null;
            this.txtEmail.ControlValue = null;
            this.txtEmail.EnableSpecialChar = true;
            this.txtEmail.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtEmail.HideSelection = false;
            this.txtEmail.IsValueChanged = false;
            this.txtEmail.Location = new System.Drawing.Point(127, 115);
            this.txtEmail.Name = "";
            this.txtEmail.Size = new System.Drawing.Size(231, 23);
            this.txtEmail.TabIndex = 3;
            this.txtEmail.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(6, 116);
            this.label3.Name = "";
            this.label3.Size = new System.Drawing.Size(42, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "";
            this.label3.Click += new System.EventHandler(this.label1_Click);
            // 
            // txtTaxRegNo
            // 
            this.txtTaxRegNo.AllowEmptyString = true;
            this.txtTaxRegNo.AutoFocusToPreviousControl = true;
            this.txtTaxRegNo.AutoFoucsToNextControl = true;
            this.txtTaxRegNo.ControlCode = null;
            this.txtTaxRegNo.ControlValue = null;
            this.txtTaxRegNo.EnableSpecialChar = true;
            this.txtTaxRegNo.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTaxRegNo.HideSelection = false;
            this.txtTaxRegNo.IsValueChanged = false;
            this.txtTaxRegNo.Location = new System.Drawing.Point(127, 86);
            this.txtTaxRegNo.MaxLength = 30;
            this.txtTaxRegNo.Name = "";
            this.txtTaxRegNo.Size = new System.Drawing.Size(231, 23);
            this.txtTaxRegNo.TabIndex = 1;
            this.txtTaxRegNo.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(6, 87);
            this.label2.Name = "";
            this.label2.Size = new System.Drawing.Size(83, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "";
            this.label2.Click += new System.EventHandler(this.label1_Click);
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.EnableSpecialChar = true;
            this.txtName.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtName.HideSelection = false;
            this.txtName.IsValueChanged = false;
            this.txtName.Location = new System.Drawing.Point(126, 28);
            this.txtName.MaxLength = 120;
            this.txtName.Name = "";
            this.txtName.Size = new System.Drawing.Size(231, 23);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(5, 29);
            this.label8.Name = "";
            this.label8.Size = new System.Drawing.Size(45, 17);
            this.label8.TabIndex = 0;
            this.label8.Text = "";
            this.label8.Click += new System.EventHandler(this.label1_Click);
            // 
            // txtProductSerial
            // 
            this.txtProductSerial.AllowEmptyString = true;
            this.txtProductSerial.AutoFocusToPreviousControl = true;
            this.txtProductSerial.AutoFoucsToNextControl = true;
            this.txtProductSerial.ControlCode = null;
            this.txtProductSerial.ControlValue = null;
            this.txtProductSerial.EnableSpecialChar = true;
            this.txtProductSerial.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtProductSerial.HideSelection = false;
            this.txtProductSerial.IsValueChanged = false;
            this.txtProductSerial.Location = new System.Drawing.Point(127, 57);
            this.txtProductSerial.MaxLength = 12;
            this.txtProductSerial.Name = "";
            this.txtProductSerial.ReadOnly = true;
            this.txtProductSerial.Size = new System.Drawing.Size(231, 23);
            this.txtProductSerial.TabIndex = 1;
            this.txtProductSerial.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(6, 58);
            this.label1.Name = "";
            this.label1.Size = new System.Drawing.Size(97, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.lblAPIBalance);
            this.groupBox1.Controls.Add(this.lblAPIExpiryDate);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "";
            this.groupBox1.Size = new System.Drawing.Size(465, 74);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // lblAPIBalance
            // 
            this.lblAPIBalance.AutoSize = true;
            this.lblAPIBalance.ControlCode = null;
            this.lblAPIBalance.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAPIBalance.ForeColor = System.Drawing.Color.Red;
            this.lblAPIBalance.Location = new System.Drawing.Point(6, 22);
            this.lblAPIBalance.Name = "";
            this.lblAPIBalance.Size = new System.Drawing.Size(75, 15);
            this.lblAPIBalance.TabIndex = 3;
            this.lblAPIBalance.Text = "";
            // 
            // lblAPIExpiryDate
            // 
            this.lblAPIExpiryDate.AutoSize = true;
            this.lblAPIExpiryDate.ControlCode = null;
            this.lblAPIExpiryDate.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAPIExpiryDate.ForeColor = System.Drawing.Color.Red;
            this.lblAPIExpiryDate.Location = new System.Drawing.Point(6, 45);
            this.lblAPIExpiryDate.Name = "";
            this.lblAPIExpiryDate.Size = new System.Drawing.Size(17, 15);
            this.lblAPIExpiryDate.TabIndex = 2;
            this.lblAPIExpiryDate.Text = "";
            // 
            // frmEInvoiceAPIPortal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(562, 493);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnGenerateToken);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblToken);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnAddMoreAPI);
            this.Controls.Add(this.gpSignup);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.Text = "";
            this.gpSignup.ResumeLayout(false);
            this.gpSignup.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Controls created and placed by InitializeComponent; the handlers above read and write
        /// them.
        /// </summary>
        private ZenbeVia.Windows.Forms.Label lblAPIExpiryDate;
        private ZenbeVia.Windows.Forms.Label lblAPIBalance;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Button btnAddMoreAPI;
        private ZenbeVia.Windows.Forms.GroupBox gpSignup;
        private ZenbeVia.Windows.Forms.TextBox txtProductSerial;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtConfirmPassword;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtUsername;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TextBox txtEmail;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtTaxRegNo;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.LinkLabel lnkSendOTP;
        private ZenbeVia.Windows.Forms.Button btnRegister;
        private ZenbeVia.Windows.Forms.TextBox txtOTP;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label lblMessage;
        private ZenbeVia.Windows.Forms.TextBox txtPhone;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.Button button2;
        private ZenbeVia.Windows.Forms.Button button3;
        private ZenbeVia.Windows.Forms.Button button4;
        private ZenbeVia.Windows.Forms.Button button5;
        private ZenbeVia.Windows.Forms.Button button6;
        private ZenbeVia.Windows.Forms.Label lblToken;
        private ZenbeVia.Windows.Forms.Button btnGenerateToken;
        private ZenbeVia.Windows.Forms.LinkLabel linkLabel1;
    }
}
