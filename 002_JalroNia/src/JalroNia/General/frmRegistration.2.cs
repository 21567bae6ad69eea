/*
 * Handles this registration form's two save paths, both working from the form's text boxes. The
 * first replaces the stored registration for the current product serial and system code. The
 * second validates a pasted trial serial and the required fields, then hands the details to
 * ProductRegistrations in demo mode. GetDemoCode must fill lblDemoCode before a demo request,
 * because that label's text is sent with the request.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using ProductRegistrations;

namespace JalroNia.General
{
	public partial class frmRegistration : ZenbeVia.Windows.Forms.Form  
	{
        /// <summary>
        /// Refreshes the registration tables, removes any existing rows for this serial and system
        /// code, then saves one new record, so each pair has at most one stored entry. Any
        /// exception is caught and discarded, so callers get no signal of success or failure.
        /// </summary>
        private void SaveRegDetails()
        {
            try
            {
                UpdateRegTables();

                // Single quotes are doubled so the text stays inside the SQL string literal; for
                // example O'Neil becomes O''Neil.
                ZenbeVia.DB.ExecuteNonQuery("DELETE FROM RegProducts WHERE ProductSerial='" + txtProductSerial.Text.Replace("'", "''") + "' AND SystemCode ='" + txtSysCode.Text.Replace("'", "''")
                    + "' ");

                ZenbeVia.DB.ExecuteNonQuery("DELETE FROM RegSystems WHERE SystemCode='" + txtSysCode.Text.Replace("'", "''") + "'");

                JalroNia.General.Classes.Registration Reg = new JalroNia.General.Classes.Registration();
                Reg.SystemCode = txtSysCode.Text;
                Reg.BillingName = txtBillName.Text;
                Reg.Address1 = txtAddress1.Text;
                Reg.Address2 = txtAddress2.Text;
                Reg.City = txtPlace.Text;
                Reg.State = txtState.Text;
                Reg.Country = txtCountry.Text;
                Reg.ContactPerson = txtContactPerson.Text;
                Reg.ContactPhone = txtPhoneNo.Text;
                Reg.MobilePhone = txtMobNo.Text;
                Reg.Email = txtEmail.Text;
                Reg.ProductSerial = txtProductSerial.Text;

                // Serials of 12 or more characters mark the email as confirmed; shorter serials
                // leave the flag at its default.
                if (txtProductSerial.Text.Length >= 12)
                {
                    Reg.Emailconfirmed = true;                   
                }
                Reg.Key = txtKey.Text;
                Reg.Save();
             }
             catch (Exception)
             {
             }
        }
                 

        /// <summary>
        /// Runs its checks in order and stops at the first one that fails: trial serial present,
        /// trial serial not expired, required fields filled, version chosen.
        /// </summary>
        private void btnDemo_Click(object sender, EventArgs e)
        {
            // The trial-serial controls are shown before any check, so the user can paste a serial
            // after the first warning.
            lblTrialSerial.Visible = txtTrialSerial.Visible = lblTrialExpDate.Visible = lnkRequestTrialSerial.Visible = true;

            if (txtTrialSerial.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Paste Trial Serial!", "Register",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);

                return;
            }

            // The trialSerial field is set outside this method; the serial counts as expired when
            // its expiry is earlier than the latest transaction date.
            if (trialSerial.ExpireOn < ZenbeVia.General.GetMaxTransactionDate())
            {
                ZenbeVia.General.ShowMessageBox("Trial Serial " +  txtTrialSerial.Text + " is Expired! Login is not possible.", "Register",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);

                return;
            }

            // Calls the link handler directly with null sender and event arguments.
            lnkRequestTrialSerial_LinkClicked(null, null);

            string ErrMsg = "";

            if (txtBillName.Text.Trim() == "" || txtAddress1.Text.Trim() == "" || txtMobNo.Text.Trim() == "" || txtEmail.Text.Trim() == "")
            {
                ZenbeVia.General.ShowMessageBox("Please fill Key Fields ( Marked as *)", "Register",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            if (cbVersion.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("ProdCode for Demo : ", "Product Version",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            ProductRegistrations.ProductRegistration productRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);

            // Marks the registration as demo before the details are copied.
            txtProductSerial.Text = "DEMOMODE";

            productRegistration.SystemCode = txtSysCode.Text;
            productRegistration.BillingName = txtBillName.Text;
            productRegistration.Address1 = txtAddress1.Text;
            productRegistration.Address2 = txtAddress2.Text;
            productRegistration.City = txtPlace.Text;
            productRegistration.State = txtState.Text;
            productRegistration.Country = txtCountry.Text;
            productRegistration.ContactPerson = txtContactPerson.Text;
            productRegistration.ContactPhone = txtPhoneNo.Text;
            productRegistration.MobilePhone = txtMobNo.Text;
            productRegistration.Email = txtEmail.Text;
            productRegistration.DemoCode = lblDemoCode.Text;
            productRegistration.ProdVersion = cbVersion.Text;
            // The pasted trial serial is carried in the Fax property.
            productRegistration.Fax = txtTrialSerial.Text;

            // Turns off the HTTP 100-Continue handshake for requests made later through
            // ServicePointManager.
            System.Net.ServicePointManager.Expect100Continue = false;

            // On success the email box is locked and the message returned in ErrMsg is shown; on
            // failure nothing is shown.
            if (productRegistration.SaveRegistration(ref ErrMsg, true, 6, false, ""))
            {
                txtEmail.Enabled = false;
                ZenbeVia.General.ShowMessageBox("Register", ErrMsg,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void GetDemoCode()
        {
            lblDemoCode.Text = ProductRegistrations.General.GetDemoCode();

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the characters in reverse order, for example "abc" becomes "cba".
        /// </summary>
        private string ReverseString(string s)
        {
            char[] arr = s.ToCharArray();
            Array.Reverse(arr);
            return new string(arr);
        }
    }
}
