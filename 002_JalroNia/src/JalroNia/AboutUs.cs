/*
 * Builds a fixed-size about dialog that shows the product and database versions and the e-invoice
 * API balance and expiry. The constructor lays out the controls, stores a version string in Tag,
 * picks a background image and then starts the API lookup. The Load handler later fills in the
 * title and the DB label. The background is chosen in order: an EBZ or IN_ABOUTUS resource first,
 * then a corporate logo file on disk that overrides either one. Image failures are ignored, and an
 * API failure hides both API labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace JalroNia
{
    public class AboutUs : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set to null in the constructor and not assigned anywhere else here, so Dispose only
        /// disposes the base form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Label lblDbVersion;
        private ZenbeVia.Windows.Forms.Label lblAPIBalance;
        private ZenbeVia.Windows.Forms.Label lblAPIExpiryDate;

        public AboutUs()
        {
            components = null;

            InitializeComponent();
            Tag = "Version: " + Application.ProductVersion.ToString();
            ChangeBackGroundImage();
            // Not awaited: the method runs until its first await, so the API labels change only
            // after both calls return, possibly after the form is shown.
            GetAPIBalanceInfoAsync();
        }

        private async Task GetAPIBalanceInfoAsync()
        {
            try
            {
                var objEInvoiceApi = new EInvoice.KSA.EInvoiceApi();

                var dblBalance = await objEInvoiceApi.GetApiBalanceCount();
                var dteExpiryDate = await objEInvoiceApi.GetApiExpiryDate();

                // Example thresholds: 600000 shows "Not Applicable", exactly 100 shows
                // "Unlimited", and 42 shows "API Count : 42".
                if (dblBalance > 500000)
                {
                    lblAPIBalance.Text = "API Count : Not Applicable";
                }
                else if (dblBalance == 100)
                {
                    lblAPIBalance.Text = "API Count : Unlimited";
                }
                else
                {
                    lblAPIBalance.Text = "API Count : " + dblBalance;
                }

                // The expiry shows day first on a 12-hour clock with an AM/PM designator.
                lblAPIExpiryDate.Text = "API Expiry Date/Time : " + dteExpiryDate.ToString("dd/MM/yyyy hh:mm tt");

                // These checks run apart from the label branch. A balance of 42 also raises the
                // limited-count message, 0 raises the subscription message, and exactly 100 raises
                // none.
                if (dblBalance < 1)
                    ZenbeVia.General.ShowMessageBox("You subscription has been completed. You cannot make any more e-invoice transaction." + System.Environment.NewLine + "Please visit https://taxproksa.com for more details.");
                else if (dblBalance < 100)
                    ZenbeVia.General.ShowMessageBox("You have limited API count. Please contact EasyTax Center for more details.");

                objEInvoiceApi = null;
            }
            catch (Exception exp)
            {
                // Any exception from either API call or from formatting hides both labels, so
                // their placeholder texts stay hidden.
                lblAPIExpiryDate.Visible = lblAPIBalance.Visible = false;
            }
        }

        private void ChangeBackGroundImage()
        {
            try
            {
                if (ZenbeVia.General.PRODUCTVERSION.Contains("EBZ"))
                {
                    BackgroundImage = global::JalroNia.Properties.Resources.EBZ_about_us;
                    Icon = global::JalroNia.Properties.Resources.EasyBiz_icon;
                }
                else
                {
                    // The file on disk only decides whether the embedded IN_ABOUTUS resource is
                    // used; the resource is loaded, not the file.
                    System.IO.FileInfo objFile = new System.IO.FileInfo(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Images\IN_ABOUTUS.jpg");
                    if (objFile.Exists)
                    {
                        BackgroundImage =
                            global::JalroNia.Properties.Resources.IN_ABOUTUS;
                    }
                }
            }
            catch (Exception) { }

            // Called outside the try, so the corporate logo check runs even if the step above
            // throws. Running last lets it override any image set earlier.
            ChangeWLImage();
        }

        private void ChangeWLImage()
        {
            try
            {
                System.IO.FileInfo objFile = new System.IO.FileInfo(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\CorporateLogo\CorporateWL.jpg")
;
                if (objFile.Exists)
                {
                    // Image.FromFile keeps the file locked while the image is in use.
                    BackgroundImage = Image.FromFile(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\CorporateLogo\CorporateWL.jpg");
                }
            }
            catch (Exception) { }
        }

        private void AboutUs_Load(object sender, EventArgs e)
        {
            Version objVersion = new Version(Application.ProductVersion);

            // In EBZ builds the DB label is recolored gray on black; otherwise it keeps the
            // designer's red text and gets a "DB Version:" prefix.
            if (ZenbeVia.General.PRODUCTVERSION.Contains("EBZ"))
            {
                this.Text = "Version:" + GeneralClass.GetProductVersion();
                lblDbVersion.ForeColor = Color.DarkGray;
                lblDbVersion.BackColor = Color.Black;
                lblDbVersion.Text = "DB " + GeneralClass.GetCurrentDBVersion();
            }
            else
            {
                this.Text = "ProEasy ERP Version:" + GeneralClass.GetProductVersion();
                lblDbVersion.Text = "DB Version:" + GeneralClass.GetCurrentDBVersion();
            }
        }

        /// <summary>
        /// All three labels use this empty handler, so clicking them does nothing.
        /// </summary>
        private void lblDbVersion_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The texts "DB", "API Count" and "-" are placeholders that Load and the API lookup
        /// replace. The background about9 stays only when no image branch applies.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDbVersion = new ZenbeVia.Windows.Forms.Label();
            this.lblAPIBalance = new ZenbeVia.Windows.Forms.Label();
            this.lblAPIExpiryDate = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDbVersion
            // 
            this.lblDbVersion.AutoSize = true;
            this.lblDbVersion.ControlCode = null;
            this.lblDbVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDbVersion.ForeColor = System.Drawing.Color.Red;
            this.lblDbVersion.Location = new System.Drawing.Point(304, 9);
            this.lblDbVersion.Name = "lblDbVersion";
            this.lblDbVersion.Size = new System.Drawing.Size(35, 15);
            this.lblDbVersion.TabIndex = 1;
            this.lblDbVersion.Text = "DB";
            this.lblDbVersion.Click += new System.EventHandler(this.lblDbVersion_Click);
            // 
            // lblAPIBalance
            // 
            this.lblAPIBalance.AutoSize = true;
            this.lblAPIBalance.ControlCode = null;
            this.lblAPIBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAPIBalance.ForeColor = System.Drawing.Color.Red;
            this.lblAPIBalance.Location = new System.Drawing.Point(12, 53);
            this.lblAPIBalance.Name = "lblAPIBalance";
            this.lblAPIBalance.Size = new System.Drawing.Size(75, 15);
            this.lblAPIBalance.TabIndex = 1;
            this.lblAPIBalance.Text = "API Count";
            this.lblAPIBalance.Click += new System.EventHandler(this.lblDbVersion_Click);
            // 
            // lblAPIExpiryDate
            // 
            this.lblAPIExpiryDate.AutoSize = true;
            this.lblAPIExpiryDate.ControlCode = null;
            this.lblAPIExpiryDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAPIExpiryDate.ForeColor = System.Drawing.Color.Red;
            this.lblAPIExpiryDate.Location = new System.Drawing.Point(12, 76);
            this.lblAPIExpiryDate.Name = "lblAPIExpiryDate";
            this.lblAPIExpiryDate.Size = new System.Drawing.Size(17, 15);
            this.lblAPIExpiryDate.TabIndex = 1;
            this.lblAPIExpiryDate.Text = "-";
            this.lblAPIExpiryDate.Click += new System.EventHandler(this.lblDbVersion_Click);
            // 
            // AboutUs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::JalroNia.Properties.Resources.about9;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(488, 261);
            this.Controls.Add(this.lblAPIExpiryDate);
            this.Controls.Add(this.lblAPIBalance);
            this.Controls.Add(this.lblDbVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AboutUs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About Us";
            this.Load += new System.EventHandler(this.AboutUs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
