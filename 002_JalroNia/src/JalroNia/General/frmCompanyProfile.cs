/*
 * Loads the stored company profile into text boxes and a logo preview, then writes every edited
 * field back through the CompanyProfile members. The logo travels as raw bytes kept in the picture
 * box's Tag. The preview image is only a rendering of those bytes, and Save reads the Tag, not the
 * Image. The constructor must load the profile before showing it, because ShowProfile only copies
 * whatever CompanyProfile holds at that moment.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ZenbeVia;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    /// <summary>
    /// The branch's registered company details (names, tax and CR numbers, address, contacts and
    /// logo) that the e-invoice and print layouts read from ZenbeVia.CompanyProfile. Opens with the
    /// stored profile (LoadCompanyProfile) and writes it back with CompanyProfile.Upsert.
    /// </summary>
    public partial class frmCompanyProfile : ZenbeVia.Windows.Forms.Form
    {
        public frmCompanyProfile()
        {
            InitializeComponent();
            // Without this load, ShowProfile would show whatever values CompanyProfile already
            // held.
            CompanyProfile.LoadCompanyProfile();
            ShowProfile();
        }

        private void ShowProfile()
        {
            txtRegisteredName.Text = CompanyProfile.RegisteredName;
            txtRegisteredNameArabic.Text = CompanyProfile.RegisteredNameArabic;
            txtTaxRegNo.Text = CompanyProfile.TaxRegNo;
            txtCRNumber.Text = CompanyProfile.CRNumber;
            txtBuildingNo.Text = CompanyProfile.BuildingNo;
            txtStreetName.Text = CompanyProfile.StreetName;
            txtDistrict.Text = CompanyProfile.District;
            txtCity.Text = CompanyProfile.City;
            txtCountrySubEntity.Text = CompanyProfile.CountrySubEntity;
            txtCountry.Text = CompanyProfile.Country;
            txtPostalCode.Text = CompanyProfile.PostalCode;
            txtAdditionalNo.Text = CompanyProfile.AdditionalNo;
            txtEmailAddress.Text = CompanyProfile.EmailAddress;
            txtTelephone.Text = CompanyProfile.Telephone;
            txtMobile.Text = CompanyProfile.Mobile;
            ShowLogo(CompanyProfile.CompanyLogo);
        }

        private void ShowLogo(byte[] logo)
        {
            // Tag is set before decoding, so bytes that fail to decode still sit in Tag and are
            // written by the next Save.
            picCompanyLogo.Tag = logo;
            // Clearing first means a null, empty or undecodable logo leaves the box blank rather
            // than showing the previous picture.
            picCompanyLogo.Image = null;
            if (logo == null || logo.Length == 0)
                return;
            try
            {
                // Image.FromStream needs its stream open for the image's lifetime, so the image is
                // copied into a new Bitmap that outlives the disposed MemoryStream.
                using (MemoryStream ms = new MemoryStream(logo))
                    picCompanyLogo.Image = new Bitmap(Image.FromStream(ms));
            }
            catch (Exception)
            {
            }
        }

        private void btnBrowseLogo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif|All files|*.*";
                // Under "All files" any file can be picked; its bytes reach ShowLogo and are kept
                // in Tag whether or not they form an image.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    ShowLogo(File.ReadAllBytes(dlg.FileName));
            }
        }

        private void btnClearLogo_Click(object sender, EventArgs e)
        {
            // Passing null sets Tag to null, so the next Save stores a null logo.
            ShowLogo(null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only registered name stops the save with focus on that box and
            // no message; nothing is written.
            if (txtRegisteredName.Text.Trim() == "")
            {
                txtRegisteredName.Focus();
                return;
            }
            CompanyProfile.RegisteredName = txtRegisteredName.Text.Trim();
            CompanyProfile.RegisteredNameArabic = txtRegisteredNameArabic.Text.Trim();
            CompanyProfile.TaxRegNo = txtTaxRegNo.Text.Trim();
            CompanyProfile.CRNumber = txtCRNumber.Text.Trim();
            CompanyProfile.BuildingNo = txtBuildingNo.Text.Trim();
            CompanyProfile.StreetName = txtStreetName.Text.Trim();
            CompanyProfile.District = txtDistrict.Text.Trim();
            CompanyProfile.City = txtCity.Text.Trim();
            CompanyProfile.CountrySubEntity = txtCountrySubEntity.Text.Trim();
            CompanyProfile.Country = txtCountry.Text.Trim();
            CompanyProfile.PostalCode = txtPostalCode.Text.Trim();
            CompanyProfile.AdditionalNo = txtAdditionalNo.Text.Trim();
            CompanyProfile.EmailAddress = txtEmailAddress.Text.Trim();
            CompanyProfile.Telephone = txtTelephone.Text.Trim();
            CompanyProfile.Mobile = txtMobile.Text.Trim();
            // The as cast gives null when Tag holds no byte array, for example after Clear.
            CompanyProfile.CompanyLogo = picCompanyLogo.Tag as byte[];
            // A result above zero counts as success, and ShowProfile then refills the boxes from
            // the now-trimmed values. On failure the boxes keep what was typed, though the
            // CompanyProfile members already hold the edits.
            if (CompanyProfile.Upsert() > 0)
            {
                General.ShowMessageBox("Saved");
                ShowProfile();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
