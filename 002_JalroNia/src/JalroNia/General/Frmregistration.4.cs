/*
 * Manages the registration form's server designation, its registration-detail view, trial-serial
 * requests and the form's expanded or collapsed height. Setting the form as server refreshes the
 * serial's linked branches, then saves the system code through the product registration and, if
 * that succeeds, in a local Registration record before setting IsServerIsActive. The details link
 * enlarges the form and fills labels and a grid from a two-table dataset, and Hide collapses it
 * again. Requesting a trial serial stores the returned info in the shared trialSerial field, which
 * GetTrialInfo later reads to set the trial controls.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.General
{
    public partial class frmRegistration : ZenbeVia.Windows.Forms.Form
    {
        private void btnSetAsServer_Click(object sender, EventArgs e)
        {
            try
            {
                // The registration object is built with both the product code and the local system
                // folder; the trial request below passes only the product code.
                ProductRegistrations.ProductRegistration p = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                System.Data.DataTable dt =p.SelectProductSerialLinkedBranches(txtProductSerial.Text);
                // Linked branches are refreshed before the serial check, so they update even when
                // the serial's twelfth character is "R".
                UpdateLinkedSerialBranches(dt);
               // Index 11 is the twelfth character, so a 12-character serial ending in "S" gives
               // "S" and the save goes ahead. A serial shorter than 12 characters makes Substring
               // throw, which ends in the catch's connection message.
               if(txtProductSerial.Text.Substring(11, 1) != "R")
               {
                   // A false result is reported as network unavailable; only a true result leads
                   // to the local save and the active-server flag.
                   if (p.SaveServerSysCode(txtProductSerial.Text, txtSysCode.Text))
                   {
                       Classes.Registration objRegistration = new Classes.Registration();
                       objRegistration.ProductSerial = txtProductSerial.Text;
                       objRegistration.SystemCode = txtSysCode.Text;
                       objRegistration.SaveServer();
                       // The flag is set only after both the remote save and the local SaveServer
                       // have completed without an exception.
                       ZenbeVia.General.IsServerIsActive = true;
                       ZenbeVia.General.ShowMessageBox("System Code Saved as Server Sucessfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                   }
                   else
                   {
                       ZenbeVia.General.ShowMessageBox("Network ERP Not Available.Please Check The Network!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                   }
               }

            }
            catch (Exception )
            {
                // Any exception in the lookup, the serial check or either save shows this same
                // message.
                ZenbeVia.General.ShowMessageBox("Unable To Save System As Server.Connection Problem!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void txtProductSerial_TextChanged(object sender, EventArgs e)
        {
            // The length check runs first, and && stops before Substring(11), so text shorter than
            // 12 characters never reaches it. On exactly 12 characters, Substring(11) returns the
            // last character.
            if (txtProductSerial.Text.Length == 12 && txtProductSerial.Text.Substring(11) == "S")
                {
                        btnSetAsServer.Enabled = true;
                    }
            
            else
            {
                btnSetAsServer.Enabled = false;
            }
        }

        private void lnkShowRegDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (RegisteredProductSerial.Length == 12)
                {
                    // The height is set before the lookup, so the form stays at 550 even when a
                    // message and return follow; btnHide_Click sets it back to 350.
                    Height = 550;
                    System.Data.DataSet dsSerial = new System.Data.DataSet();
                    Classes.Registration objRegistration = new Classes.Registration();
                    dsSerial = objRegistration.GetRegDetailsFromServer(RegisteredProductSerial);
                    // A dataset with no tables is treated as not registered.
                    if (dsSerial.Tables.Count == 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Not Registered!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    // A first cell of "NO" marks an unknown serial. Otherwise table 0 row 0
                    // supplies the summary columns read below and table 1 is bound to the grid.
                    if (dsSerial.Tables[0].Rows[0][0].ToString() == "NO")
                    {
                        ZenbeVia.General.ShowMessageBox("Serial Not Found!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    dgvRegisterdSystems.DataSource = dsSerial.Tables[1];
                    lblSerial.Text = RegisteredProductSerial;
                    lblUsers.Text = dsSerial.Tables[0].Rows[0]["USERS"].ToString();
                    lblActivated.Text = dsSerial.Tables[0].Rows[0]["ACTIVATEDON"].ToString();
                    lblServerSystemCode.Text = dsSerial.Tables[0].Rows[0]["SENDINGSERVERID"].ToString();
                    lblActivatedDate.Text = dsSerial.Tables[0].Rows[0]["SERVERINSTALLATIONDATE"].ToString();
                    lblActivationStatus.Text = dsSerial.Tables[0].Rows[0]["ACTIVATIONSTATUS"].ToString();
                    lblUsers.Text = dsSerial.Tables[0].Rows[0]["USERS"].ToString();
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Not Registered!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            {
                // do nothing
            }
            
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            Height = 350;
        }

        private void iDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }
 
        private void lblTitle_Click(object sender, EventArgs e)
        {
            // Clicking the title shows the unique system details string in a message box.
            ZenbeVia.General.ShowMessageBox(ProductRegistrations.General.GetUniqueSystemDetails(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

		private void frmRegistration_Shown(object sender, EventArgs e)
        {
            // Any product type other than "CLIENT" makes the system code read-only. A client
            // instead gets an enabled, cleared box in which the code is typed.
            if (v_ProductType != "CLIENT")
            {
                txtSysCode.ReadOnly = true;
            }
            else
            {
                txtSysCode.Enabled = true;
                txtSysCode.Text = "";
            }
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void lnkRequestTrialSerial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only billing name, first address line, mobile number and email are required; state,
            // country and the second address line may be blank.
            if (txtBillName.Text.Trim() == "" || txtAddress1.Text.Trim() == "" || txtMobNo.Text.Trim() == "" || txtEmail.Text.Trim() == "")
            {
                ZenbeVia.General.ShowMessageBox("Please Complete All The Fields To Request Trial Serial!", "Serial Details", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                ProductRegistrations.ProductRegistration p = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE);
                string trialInfo = "";
                p.BillingName = txtBillName.Text;
                p.Address1 = txtAddress1.Text;
                // The second address line is sent as the city.
                p.City = txtAddress2.Text;
                p.State = txtState.Text;
                p.Country = txtCountry.Text;
                p.Email = txtEmail.Text;
                p.MobilePhone = txtMobNo.Text;
                // The current trial serial text is sent with the request. UpdateTrialInfo works on
                // the existing trialSerial field, so that field must already be set; the next line
                // then replaces it with a new TrialSerial parsed from the same info.
                trialInfo = p.GetTrialSerialLicense(txtTrialSerial.Text);
                UpdateTrialInfo(trialInfo);
                trialSerial = new Classes.TrialSerial(trialInfo);
                txtTrialSerial.Text = trialSerial.Trial_Serial;
                if (txtTrialSerial.Text.Length > 0)
                {
                    lblTrialExpDate.Text = "Expiry Date :" + trialSerial.ExpireOn.ToString("dd/MM/yyyy");
                    lblTrialExpDate.Visible = true;
                }
                else
                {
                    lblTrialExpDate.Visible = false;
                }
                
                // A null sender suppresses the confirmation, so the handler can be called from
                // code without a message appearing.
                if(sender != null)  ZenbeVia.General.ShowMessageBox("Trial Serial Information Updated!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Passes the info to the current trialSerial object and does nothing else.
        /// </summary>
        private void UpdateTrialInfo(string trialInfo)
        {
            trialSerial.UpdateTrialInfo(trialInfo);
        }

        /// <summary>
        /// The result is always an empty string; the work is setting the trial controls from
        /// trialSerial.
        /// </summary>
        private string GetTrialInfo()
        {
            txtTrialSerial.Text = trialSerial.Trial_Serial;
            if (txtTrialSerial.Text.Length > 0)
            {
                lblTrialExpDate.Text = "Expiry Date :" + trialSerial.ExpireOn.ToString("dd-MM-yyyy");
                lblTrialExpDate.Visible = true;
                lnkRequestTrialSerial.Text = "Reset Trial Serial";
            }
            else
            {
                lblTrialExpDate.Visible = false;
            }

            // An empty serial shows the request link. A non-empty serial shows it only when
            // expired, which leaves an unexpired serial's link in whatever visibility it already
            // had.
            if (txtTrialSerial.Text == "")
            {
                lnkRequestTrialSerial.Visible = true;
            }
            else
            {
                // ExpireOn is compared with today's date, so a trial expiring today is not yet
                // treated as expired.
                if (trialSerial.ExpireOn < DateTime.Today.Date)
                {
                    lnkRequestTrialSerial.Visible = true;
                    lnkRequestTrialSerial.Text = "Reset Trial Serial";
                }
            }

            return "";
        }

        private void frmRegistration_Load(object sender, EventArgs e)
        {
           
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, before the base form
            // releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
