/*
 * Handles the manual registration button. It checks the branch and login state, then requires the
 * customer name, first address line, mobile, email, a key and a system code before it compares the
 * typed key with a series of expected keys. A demo-key comparison runs first. Otherwise a
 * 12-character product serial feeds thirteen attempts in a fixed order. Each attempt builds up to
 * three candidate keys from the serial (and, for offline devices, the system code), each offset by
 * the square of the demo code shown on the form. The first attempt whose key matches and whose
 * save succeeds registers, reports and returns. If none does, a failure message is shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ProductRegistrations;

namespace JalroNia.General
{
    public partial class frmRegistration : ZenbeVia.Windows.Forms.Form
    {       
        /// <summary>
        /// All checks and registration happen in this one handler, and each successful save ends it
        /// with an early return. The form members v_ProductType, v_ValidYears and IsLogged are read
        /// here but set elsewhere. The order of the attempts below decides which ProdVersion is
        /// stored when a key would match more than one of them, so reordering the blocks changes
        /// the outcome.
        /// </summary>
        private void btnManualReg_Click(object sender, EventArgs e)
        {
            // A BRANCHID of zero while IsLogged is true stops here with a message. When IsLogged
            // is false, branch zero goes on to registration, and any nonzero branch always does.
            // The same BRANCHID is later put into the branch-scoped UPDATE statements.
            if (ZenbeVia.General.BRANCHID == 0 && IsLogged)
            {
                // Nothing else runs in this case: no fields are checked and nothing is saved.
                ZenbeVia.General.ShowMessageBox("Default license mode is for Head Office", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // This one string is passed by ref to every SaveRegistration call below, on the
                // demo path and in every serial attempt, so all of them share it.
                string v_RegMessage = "";

                // Only these four customer fields are trimmed and required. A field holding only
                // spaces counts as missing. Address2, place, state, country, contact person and
                // phone number may be empty and are copied as typed.
                if (txtBillName.Text.Trim() == "" ||
                    txtAddress1.Text.Trim() == "" ||
                    txtMobNo.Text.Trim() == "" ||
                    txtEmail.Text.Trim() == "")                  
                {
                    // The key and system code are checked only after the customer fields, so a
                    // form missing both sees this message first.
                    ZenbeVia.General.ShowMessageBox("Mandatory field missing from Customer details", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                }
                else if (txtKey.Text == "")
                {
                    // Unlike the customer fields, the key is compared without trimming. A key made
                    // only of spaces passes this check and goes on to the comparisons below.
                    ZenbeVia.General.ShowMessageBox("Please enter key", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else if (txtSysCode.Text == "")
                {
                    // The system code is required for both paths. It feeds the demo key when the
                    // serial box holds the placeholder, feeds every offline-device key, and is
                    // stored as SystemCode on any registration.
                    ZenbeVia.General.ShowMessageBox("Please enter system code!", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                  
                    // v_Key is reused throughout. It first holds the demo key, and then in each
                    // serial attempt the base key that candidate v_Key1 is built from and that is
                    // stored on the registration.
                    string v_Key = "";

                    // When the serial box already holds the exact placeholder text "<Demo Key>",
                    // the demo key is derived from the product code together with the system code.
                    // Otherwise it is derived from the product code alone. A successful demo
                    // registration writes this same placeholder back into the box.
                    if (txtProductSerial.Text == "<Demo Key>")
                    {
                        v_Key = ProductRegistrations.General.GetSystemDemoKey(ZenbeVia.General.PRODUCTCODE, txtSysCode.Text);

                    }
                    else
                    {
                        v_Key = ProductRegistrations.General.GetSystemDemoKey(ZenbeVia.General.PRODUCTCODE);
                    }


                    // The typed key is split into a prefix and a four-character tail, and the
                    // prefix must equal the demo key exactly. The length guard keeps Substring
                    // from throwing on keys shorter than four characters. For example, a typed key
                    // "ABCDEF4213" gives the prefix "ABCDEF" and the tail "4213". A four-character
                    // key gives an empty prefix.
                    if (txtKey.Text.Length >= 4 && v_Key == txtKey.Text.Substring(0, txtKey.Text.Length - 4))
                    {
                        // Takes the first two characters of the four-character tail ("42" in the
                        // example above) and passes them through ReverseString. The last two
                        // characters of the tail are not read anywhere on this path.
                        string v_Hex = ReverseString(txtKey.Text.Substring(txtKey.Text.Length - 4, 2));
                        // Convert.ToInt32(string) parses base-10 text, whatever the variable name
                        // suggests, and throws FormatException on non-digit characters. If the two
                        // characters come back as "24", v_VerLimit is 24 / 2 = 12. Integer
                        // division drops the remainder, so "25" also gives 12.
                        int v_VerLimit = Convert.ToInt32(v_Hex) / 2;


                        // Every registration, demo or serial, is built with the same two
                        // constructor arguments: the product code and the local system folder.
                        ProductRegistration v_Reg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                        // The placeholder is written before saving. If the save below returns
                        // false, control falls through to the serial checks. There the
                        // 10-character "<Demo Key>" fails the 12-character test and the user sees
                        // the 12-digit alert instead of a registration failure.
                        txtProductSerial.Text = "<Demo Key>";
                        v_Reg.SystemCode = txtSysCode.Text;
                        v_Reg.BillingName = txtBillName.Text;
                        v_Reg.Address1 = txtAddress1.Text;
                        v_Reg.Address2 = txtAddress2.Text;
                        v_Reg.City = txtPlace.Text;
                        v_Reg.State = txtState.Text;
                        v_Reg.Country = txtCountry.Text;
                        v_Reg.ContactPerson = txtContactPerson.Text;
                        v_Reg.ContactPhone = txtPhoneNo.Text;
                        v_Reg.MobilePhone = txtMobNo.Text;
                        v_Reg.Email = txtEmail.Text;
                        // DemoCode stores the label text as shown. The serial attempts square this
                        // same label value to offset their candidate keys.
                        v_Reg.DemoCode = lblDemoCode.Text;
                        // The demo path stores the trimmed typed key itself. The serial attempts
                        // store only their base key, without the demo-code offset.
                        v_Reg.Key = txtKey.Text.Trim();
                        // On the demo path the version comes from the combo box. Each serial
                        // attempt sets a fixed literal instead.
                        v_Reg.ProdVersion = cbVersion.Text;

                        // The demo save differs from every serial save in two arguments: it passes
                        // true as the second argument and the derived v_VerLimit as the limit,
                        // where the serial attempts pass false and 99999. All saves pass true and
                        // v_ValidYears as the last two arguments.
                        if (v_Reg.SaveRegistration(ref v_RegMessage, true, v_VerLimit, true, v_ValidYears))
                        {
                            // SaveRegDetails runs only after SaveRegistration returns true, and
                            // before the success message.
                            SaveRegDetails();

                            ZenbeVia.General.ShowMessageBox("Product registered successfully. Please restart BriterelERP to update new registration details", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                             
                            // Only an exact "VAT" in the combo box makes the demo path copy
                            // Service_From into VAT_FROM for the current branch. The statement is
                            // built by appending BRANCHID's decimal text, and it runs only after
                            // the success message box is closed.
                            if (cbVersion.Text == "VAT")
                                ZenbeVia.DB.ExecuteNonQuery("Update Setup_CompanyInfo set VAT_FROM=Service_From  where Branch_ID=" + ZenbeVia.General.BRANCHID.ToString());

                            // A successful demo save ends the handler. A failed one, or a prefix
                            // mismatch, drops to the serial checks below.
                            return;
                        }
                    }


                    // Serial attempts need exactly 12 characters. Only the length is checked here,
                    // so the content passes to the key functions as typed.
                    if (txtProductSerial.Text.Length != 12)
                    {
                        // Shown both for a wrong-length serial and for a failed demo save, since
                        // the placeholder written on that path is 10 characters long.
                        ZenbeVia.General.ShowMessageBox("Please enter 12 digit provided by Briterel.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    }
                    else
                    {

                        // v_Key2 and v_Key3 hold extra candidate base keys. Which variant each
                        // holds changes from attempt to attempt, so their names do not map to
                        // fixed variants.
                        string v_Key2 = "";
                        string v_Key3 = "";

                        // Attempt one registers as "VAT". Online products derive their candidates
                        // from the serial alone: the plain key plus the "Ent2.0" and "VAT"
                        // variants. Offline devices use the serial and the system code, computing
                        // the "VAT" variant for both v_Key and v_Key2 and "Ent3.0" for v_Key3.
                        if (v_ProductType != "OfflineDevice")
                        {
                            v_Key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();
                          
                            v_Key3 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "Ent2.0").ToString();
                            v_Key2 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "VAT").ToString();

                        }
                        else
                        {

                            // For offline devices the system code is part of every candidate key,
                            // so a key issued for one machine's system code is compared against
                            // keys derived for the code typed here.
                            v_Key = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "VAT").ToString();
                            v_Key2 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "VAT").ToString();
                            v_Key3 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent3.0").ToString();

                        }

                        // Each candidate is its base key parsed as Int64 plus the square of the
                        // demo code. For example, a base key of 5000000 and a demo code of 30 give
                        // 5000000 + 900 = 5000900, so the typed key must be the text "5000900".
                        // The square is formed in int before being added. A non-numeric label or
                        // base key makes Convert throw FormatException.
                        Int64 v_Key1 = Convert.ToInt64(v_Key) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        Int64 v_Key22 = Convert.ToInt64(v_Key2) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        Int64 v_Key21 = Convert.ToInt64(v_Key3) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));


                        // This is ordinal string equality against the decimal text of each
                        // candidate. Leading zeros, a plus sign or surrounding spaces in the typed
                        // key never match.
                        if (txtKey.Text == v_Key1.ToString() || txtKey.Text == v_Key22.ToString() || txtKey.Text == v_Key21.ToString())
                        {
                            // Every attempt fills the same customer fields from the form. The
                            // attempts differ only in the stored key, ProdVersion, the offline
                            // flag and what happens after the save.
                            ProductRegistration v_Reg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                            v_Reg.SystemCode = txtSysCode.Text;
                            v_Reg.BillingName = txtBillName.Text;
                            v_Reg.Address1 = txtAddress1.Text;
                            v_Reg.Address2 = txtAddress2.Text;
                            v_Reg.City = txtPlace.Text;
                            v_Reg.State = txtState.Text;
                            v_Reg.Country = txtCountry.Text;
                            v_Reg.ContactPerson = txtContactPerson.Text;
                            v_Reg.ContactPhone = txtPhoneNo.Text;
                            v_Reg.MobilePhone = txtMobNo.Text;
                            v_Reg.Email = txtEmail.Text;
                            v_Reg.DemoCode = lblDemoCode.Text;
                            // The stored key is the base key for this attempt, not the typed key,
                            // which also contains the demo-code offset.
                            v_Reg.Key = v_Key;
                            v_Reg.ProdVersion = "VAT";
                            // Unlike the demo path, serial registrations also store the
                            // 12-character product serial.
                            v_Reg.ProductSerial = txtProductSerial.Text;

                            // IsOfflineDevice is set only when v_ProductType is exactly
                            // "OfflineDevice". Among the thirteen attempts, this assignment
                            // appears in the first, second and ninth through thirteenth.
                            if (v_ProductType == "OfflineDevice") v_Reg.IsOfflineDevice = true;

                          

                            // When SaveRegistration returns false, the handler does not return.
                            // The next attempt then recomputes its keys and may match and save the
                            // same typed key under a different ProdVersion.
                            if (v_Reg.SaveRegistration(ref v_RegMessage, false, 99999, true, v_ValidYears))
                            {
                                SaveRegDetails();

                                // A v_ProductType of "APK" gets the short message and skips both
                                // the branch update and the settings change. Any other type gets
                                // the full message, followed by the update and the settings
                                // change.
                                if (v_ProductType != "APK")
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully. Please restart BriterelERP to update new registration details.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);


                                    // For a VAT registration, Service_From is copied into VAT_FROM
                                    // for the current branch. The statement runs only after the
                                    // message box is dismissed, followed by the MaintainProducton
                                    // reset.
                                    ZenbeVia.DB.ExecuteNonQuery("Update Setup_CompanyInfo set VAT_FROM=Service_From  where Branch_ID=" + ZenbeVia.General.BRANCHID.ToString());
                                    ZenbeVia.Settings.MainSettings.MaintainProducton = false;
                                }
                                else                           
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                                                        
                                }

                                // The first attempt whose key matches and whose save succeeds ends
                                // the handler. Later attempts are never evaluated.
                                return;
                            }



                        }


                        // Attempt two registers as "Ent". Online candidates are the plain key,
                        // "Ent2.0" and "HO". Offline candidates are "Ent", "Ent3.0" and "HO" with
                        // the system code. All three base keys are overwritten, so nothing from
                        // attempt one is compared here.
                        if (v_ProductType != "OfflineDevice")
                        {
                            v_Key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();

                            v_Key3 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "Ent2.0").ToString();
                            v_Key2 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "HO").ToString();                           
                        }
                        else
                        {
                            v_Key = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent").ToString();
                            v_Key3 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent3.0").ToString();
                            v_Key2 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "HO").ToString();                        
                        }

                        // The offset is recomputed the same way in every attempt, so the typed key
                        // must equal one base key plus the demo code squared.
                        v_Key1 = Convert.ToInt64(v_Key) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        v_Key21 = Convert.ToInt64(v_Key3) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        v_Key22 = Convert.ToInt64(v_Key2) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));


                        if (txtKey.Text == v_Key1.ToString() || txtKey.Text == v_Key21.ToString() || txtKey.Text == v_Key22.ToString())
                        {
                            ProductRegistration v_Reg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                            v_Reg.SystemCode = txtSysCode.Text;
                            v_Reg.BillingName = txtBillName.Text;
                            v_Reg.Address1 = txtAddress1.Text;
                            v_Reg.Address2 = txtAddress2.Text;
                            v_Reg.City = txtPlace.Text;
                            v_Reg.State = txtState.Text;
                            v_Reg.Country = txtCountry.Text;
                            v_Reg.ContactPerson = txtContactPerson.Text;
                            v_Reg.ContactPhone = txtPhoneNo.Text;
                            v_Reg.MobilePhone = txtMobNo.Text;
                            v_Reg.Email = txtEmail.Text;
                            v_Reg.DemoCode = lblDemoCode.Text;
                            v_Reg.Key = v_Key;
                            v_Reg.ProductSerial = txtProductSerial.Text;
                            // ProdVersion is set after ProductSerial here, while attempt one sets
                            // it before. Both are plain property assignments made before the save.
                            v_Reg.ProdVersion = "Ent";

                            if (v_ProductType == "OfflineDevice") v_Reg.IsOfflineDevice = true;

                            if (v_Reg.SaveRegistration(ref v_RegMessage, false, 99999, true, v_ValidYears))
                            {
                                SaveRegDetails();

                                if (v_ProductType != "APK")
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully. Please restart BriterelERP to update new registration details.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    // An Ent registration clears VAT_FROM to NULL for the current
                                    // branch, whereas a VAT registration in attempt one copies
                                    // Service_From into it. Only these first two attempts touch
                                    // the table at all.
                                    ZenbeVia.DB.ExecuteNonQuery("Update Setup_CompanyInfo set VAT_FROM=NULL  where Branch_ID=" + ZenbeVia.General.BRANCHID.ToString());
                                    ZenbeVia.Settings.MainSettings.MaintainProducton = false;
                                }
                                else                                
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                                // After this return, no later attempt runs for a key that matched
                                // here.
                                return;
                            }
                        }


                        // Attempt three registers as "VAT". Its calls are the same ones made in
                        // attempt one, so with the same results it only matches where attempt one
                        // matched but its save returned false. It runs no table update, no
                        // settings change, and does not set IsOfflineDevice.
                        if (v_ProductType != "OfflineDevice")
                        {
                            v_Key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();

                            v_Key2 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "VAT").ToString();
                            v_Key3 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "Ent2.0").ToString();

                        }
                        else
                        {
                            v_Key = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "VAT").ToString();
                            v_Key2 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "VAT").ToString();
                            v_Key3 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent3.0").ToString();

                        }

                        // The three candidates are recomputed from this attempt's base keys, so
                        // the comparison below uses only values produced in this attempt.
                        v_Key1 = Convert.ToInt64(v_Key) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        v_Key22 = Convert.ToInt64(v_Key2) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        v_Key21 = Convert.ToInt64(v_Key3) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));


                        if (txtKey.Text == v_Key1.ToString() || txtKey.Text == v_Key21.ToString() || txtKey.Text == v_Key22.ToString())
                        {
                            ProductRegistration v_Reg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                            v_Reg.SystemCode = txtSysCode.Text;
                            v_Reg.BillingName = txtBillName.Text;
                            v_Reg.Address1 = txtAddress1.Text;
                            v_Reg.Address2 = txtAddress2.Text;
                            v_Reg.City = txtPlace.Text;
                            v_Reg.State = txtState.Text;
                            v_Reg.Country = txtCountry.Text;
                            v_Reg.ContactPerson = txtContactPerson.Text;
                            v_Reg.ContactPhone = txtPhoneNo.Text;
                            v_Reg.MobilePhone = txtMobNo.Text;
                            v_Reg.Email = txtEmail.Text;
                            v_Reg.DemoCode = lblDemoCode.Text;
                            v_Reg.Key = v_Key;
                            v_Reg.ProductSerial = txtProductSerial.Text;
                            v_Reg.ProdVersion = "VAT";
                            // From this attempt on, a success only saves, calls SaveRegDetails and
                            // shows a message. The VAT_FROM update and the MaintainProducton reset
                            // happen only in the first two attempts.
                            if (v_Reg.SaveRegistration(ref v_RegMessage, false, 99999, true, v_ValidYears))
                            {
                                SaveRegDetails();

                                if (v_ProductType != "APK")
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully. Please restart BriterelERP to update new registration details.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                                else                                
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                                return;
                            }
                        }


                        // Attempt four registers as "Ent" without the offline flag. Online
                        // candidates repeat attempt two's calls: the plain key, "HO" and "Ent2.0".
                        // Offline devices compute "Ent" for both v_Key and v_Key2 and "Ent3.0" for
                        // v_Key3.
                        if (v_ProductType != "OfflineDevice")
                        {
                            v_Key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();

                            v_Key2 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "HO").ToString();                         
                            v_Key3 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "Ent2.0").ToString();


                        }
                        else
                        {
                            v_Key = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent").ToString();
                            v_Key3 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent3.0").ToString();
                            v_Key2 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent").ToString();
                        }

                        v_Key1 = Convert.ToInt64(v_Key) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        v_Key21 = Convert.ToInt64(v_Key3) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        v_Key22 = Convert.ToInt64(v_Key2) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));

                        // The typed key is tested against v_Key1, then v_Key21, then v_Key22. The
                        // first equality short-circuits the rest.
                        if (txtKey.Text == v_Key1.ToString() || txtKey.Text == v_Key21.ToString() || txtKey.Text == v_Key22.ToString())
                        {
                            ProductRegistration v_Reg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                            v_Reg.SystemCode = txtSysCode.Text;
                            v_Reg.BillingName = txtBillName.Text;
                            v_Reg.Address1 = txtAddress1.Text;
                            v_Reg.Address2 = txtAddress2.Text;
                            v_Reg.City = txtPlace.Text;
                            v_Reg.State = txtState.Text;
                            v_Reg.Country = txtCountry.Text;
                            v_Reg.ContactPerson = txtContactPerson.Text;
                            v_Reg.ContactPhone = txtPhoneNo.Text;
                            v_Reg.MobilePhone = txtMobNo.Text;
                            v_Reg.Email = txtEmail.Text;
                            v_Reg.DemoCode = lblDemoCode.Text;
                            v_Reg.Key = v_Key;
                            v_Reg.ProductSerial = txtProductSerial.Text;
                            v_Reg.ProdVersion = "Ent";

                            if (v_Reg.SaveRegistration(ref v_RegMessage, false, 99999, true, v_ValidYears))
                            {
                                SaveRegDetails();

                                if (v_ProductType != "APK")
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully. Please restart BriterelERP to update new registration details.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);                                   
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                                return;
                            }
                        }


                        // Attempt five registers as "Ent". All three base keys come from the same
                        // call: the plain serial key online, or the "Ent" variant offline. It
                        // therefore compares against what is in effect a single candidate.
                        if (v_ProductType != "OfflineDevice")
                        {
                            v_Key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();
                            v_Key3 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();
                            v_Key2 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();
                        }
                        else
                        {
                            v_Key = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent").ToString();
                            v_Key3 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent").ToString();
                            v_Key2 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent").ToString();
                        }

                        v_Key1 = Convert.ToInt64(v_Key) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        v_Key22 = Convert.ToInt64(v_Key2) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        v_Key21 = Convert.ToInt64(v_Key3) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));

                        // Since all three candidates are built the same way, this check is
                        // equivalent to comparing against v_Key1 alone.
                        if (txtKey.Text == v_Key1.ToString() || txtKey.Text == v_Key22.ToString() || txtKey.Text == v_Key21.ToString())
                        {
                            ProductRegistration v_Reg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                            v_Reg.SystemCode = txtSysCode.Text;
                            v_Reg.BillingName = txtBillName.Text;
                            v_Reg.Address1 = txtAddress1.Text;
                            v_Reg.Address2 = txtAddress2.Text;
                            v_Reg.City = txtPlace.Text;
                            v_Reg.State = txtState.Text;
                            v_Reg.Country = txtCountry.Text;
                            v_Reg.ContactPerson = txtContactPerson.Text;
                            v_Reg.ContactPhone = txtPhoneNo.Text;
                            v_Reg.MobilePhone = txtMobNo.Text;
                            v_Reg.Email = txtEmail.Text;
                            v_Reg.DemoCode = lblDemoCode.Text;
                            v_Reg.Key = v_Key;
                            v_Reg.ProductSerial = txtProductSerial.Text;
                            v_Reg.ProdVersion = "Ent";

                            if (v_Reg.SaveRegistration(ref v_RegMessage, false, 99999, true, v_ValidYears))
                            {
                                SaveRegDetails();

                                if (v_ProductType != "APK")
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully. Please restart BriterelERP to update new registration details.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                                return;
                            }
                        }


                        v_Key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();

                        // Attempt six registers as "Ent". Online candidates are the plain key and
                        // the "VAT" and "HO" variants. Offline candidates are "Ent", "VAT" and
                        // "HO" with the system code.
                        if (v_ProductType != "OfflineDevice")
                        {
                            v_Key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();

                            v_Key2 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "VAT").ToString();
                            v_Key3 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "HO").ToString();
                        }
                        else
                        {
                            v_Key = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent").ToString();
                            v_Key2 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "VAT").ToString();
                            v_Key3 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "HO").ToString();

                        }

                        // v_Key22 is built from the "VAT" variant and v_Key21 from the "HO"
                        // variant in this attempt.
                        v_Key1 = Convert.ToInt64(v_Key) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        v_Key22 = Convert.ToInt64(v_Key2) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        v_Key21 = Convert.ToInt64(v_Key3) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));

                        // The typed key matches if it equals the "Ent"/plain candidate or either
                        // variant candidate. Repeating the same operand in an OR does not change
                        // the result.
                        if (txtKey.Text == v_Key1.ToString() || txtKey.Text == v_Key21.ToString() || txtKey.Text == v_Key21.ToString() || txtKey.Text == v_Key22.ToString())
                        {

                            ProductRegistration v_Reg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                            v_Reg.SystemCode = txtSysCode.Text;
                            v_Reg.BillingName = txtBillName.Text;
                            v_Reg.Address1 = txtAddress1.Text;
                            v_Reg.Address2 = txtAddress2.Text;
                            v_Reg.City = txtPlace.Text;
                            v_Reg.State = txtState.Text;
                            v_Reg.Country = txtCountry.Text;
                            v_Reg.ContactPerson = txtContactPerson.Text;
                            v_Reg.ContactPhone = txtPhoneNo.Text;
                            v_Reg.MobilePhone = txtMobNo.Text;
                            v_Reg.Email = txtEmail.Text;
                            v_Reg.DemoCode = lblDemoCode.Text;
                            v_Reg.Key = v_Key;
                            v_Reg.ProductSerial = txtProductSerial.Text;
                            v_Reg.ProdVersion = "Ent";
                            if (v_Reg.SaveRegistration(ref v_RegMessage, false, 99999, true, v_ValidYears))
                            {
                                SaveRegDetails();

                                if (v_ProductType != "APK")
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully. Please restart BriterelERP to update new registration details.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                                return;
                            }
                        }


                        // Attempt seven registers as "STANDALONE". It makes the same calls as
                        // attempt six in both branches, only assigning the offline results in a
                        // different order. A key reaching here with a match therefore also matched
                        // attempt six, whose save returned false.
                        if (v_ProductType != "OfflineDevice")
                        {
                            v_Key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();
                            v_Key2 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "VAT").ToString();
                            v_Key3 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "HO").ToString();
                        }
                        else
                        {
                            v_Key = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent").ToString();
                            v_Key3 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "HO").ToString();
                            v_Key2 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "VAT").ToString();
                        }

                        v_Key1 = Convert.ToInt64(v_Key) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        v_Key22 = Convert.ToInt64(v_Key2) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        v_Key21 = Convert.ToInt64(v_Key3) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));

                        if (txtKey.Text == v_Key1.ToString() || txtKey.Text == v_Key22.ToString() || txtKey.Text == v_Key21.ToString())
                        {
                            ProductRegistration v_Reg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                            v_Reg.SystemCode = txtSysCode.Text;
                            v_Reg.BillingName = txtBillName.Text;
                            v_Reg.Address1 = txtAddress1.Text;
                            v_Reg.Address2 = txtAddress2.Text;
                            v_Reg.City = txtPlace.Text;
                            v_Reg.State = txtState.Text;
                            v_Reg.Country = txtCountry.Text;
                            v_Reg.ContactPerson = txtContactPerson.Text;
                            v_Reg.ContactPhone = txtPhoneNo.Text;
                            v_Reg.MobilePhone = txtMobNo.Text;
                            v_Reg.Email = txtEmail.Text;
                            v_Reg.DemoCode = lblDemoCode.Text;
                            v_Reg.Key = v_Key;
                            v_Reg.ProductSerial = txtProductSerial.Text;
                            // The version literal is the only field that differs from attempt six.
                            // Like attempts three to eight, this attempt does not set
                            // IsOfflineDevice.
                            v_Reg.ProdVersion = "STANDALONE";
                            if (v_Reg.SaveRegistration(ref v_RegMessage, false, 99999, true, v_ValidYears))
                            {
                                SaveRegDetails();

                                if (v_ProductType != "APK")
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully. Please restart BriterelERP to update new registration details.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                                return;
                            }
                        }


                        v_Key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();

                        // Attempt eight registers as "RESELLER". Online products use the plain
                        // key, and offline devices use the "VAT" variant for v_Key, which becomes
                        // v_Key1.
                        if (v_ProductType != "OfflineDevice")
                        {
                            v_Key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();

                            v_Key2 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();
                        }
                        else
                        {
                            v_Key = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "VAT").ToString();
                            v_Key2 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "HO").ToString();
                        }

                        // Only v_Key1 is rebuilt here from this attempt's base key.
                        v_Key1 = Convert.ToInt64(v_Key) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));

                        if (txtKey.Text == v_Key1.ToString() || txtKey.Text == v_Key22.ToString())
                        {
                            ProductRegistration v_Reg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                            v_Reg.SystemCode = txtSysCode.Text;
                            v_Reg.BillingName = txtBillName.Text;
                            v_Reg.Address1 = txtAddress1.Text;
                            v_Reg.Address2 = txtAddress2.Text;
                            v_Reg.City = txtPlace.Text;
                            v_Reg.State = txtState.Text;
                            v_Reg.Country = txtCountry.Text;
                            v_Reg.ContactPerson = txtContactPerson.Text;
                            v_Reg.ContactPhone = txtPhoneNo.Text;
                            v_Reg.MobilePhone = txtMobNo.Text;
                            v_Reg.Email = txtEmail.Text;
                            v_Reg.DemoCode = lblDemoCode.Text;
                            v_Reg.Key = v_Key;
                            v_Reg.ProductSerial = txtProductSerial.Text;
                            // This is the only attempt that stores "RESELLER" as the product
                            // version.
                            v_Reg.ProdVersion = "RESELLER";
                            if (v_Reg.SaveRegistration(ref v_RegMessage, false, 99999, true, v_ValidYears))
                            {
                                SaveRegDetails();

                                if (v_ProductType != "APK")
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully. Please restart BriterelERP to update new registration details.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                                }
                                else                                
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                                return;
                            }
                        }


                        // Attempt nine registers as "STANDALONE" and sets the offline flag. Only
                        // v_Key1 decides the match: the plain key online, or the "Ent" variant
                        // with the system code offline. Both of these were already tried by
                        // earlier attempts.
                        if (v_ProductType != "OfflineDevice")
                        {
                            v_Key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();

                            v_Key2 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "Ent3.0").ToString();                          
                        }
                        else
                        {
                            v_Key = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent").ToString();
                            v_Key2 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent3.0").ToString();                                                    
                        }

                        v_Key1 = Convert.ToInt64(v_Key) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));                        
                        v_Key22 = Convert.ToInt64(v_Key2) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                       
                        // From here to the end, each attempt compares the typed key with v_Key1
                        // only.
                        if (txtKey.Text == v_Key1.ToString())
                        {
                            ProductRegistration v_Reg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                            v_Reg.SystemCode = txtSysCode.Text;
                            v_Reg.BillingName = txtBillName.Text;
                            v_Reg.Address1 = txtAddress1.Text;
                            v_Reg.Address2 = txtAddress2.Text;
                            v_Reg.City = txtPlace.Text;
                            v_Reg.State = txtState.Text;
                            v_Reg.Country = txtCountry.Text;
                            v_Reg.ContactPerson = txtContactPerson.Text;
                            v_Reg.ContactPhone = txtPhoneNo.Text;
                            v_Reg.MobilePhone = txtMobNo.Text;
                            v_Reg.Email = txtEmail.Text;
                            v_Reg.DemoCode = lblDemoCode.Text;
                            v_Reg.Key = v_Key;
                            v_Reg.ProductSerial = txtProductSerial.Text;
                            v_Reg.ProdVersion = "STANDALONE";

                            // Attempts nine to thirteen set the offline flag again for
                            // "OfflineDevice" products.
                            if (v_ProductType == "OfflineDevice") v_Reg.IsOfflineDevice = true;

                            if (v_Reg.SaveRegistration(ref v_RegMessage, false, 99999, true, v_ValidYears))
                            {
                                SaveRegDetails();

                                if (v_ProductType != "APK")
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully. Please restart BriterelERP to update new registration details.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);                                   
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                                return;
                            }
                        }


                        // Attempt ten also registers as "STANDALONE". Its v_Key1 comes from the
                        // plain key online, or from the "VAT" variant with the system code
                        // offline.
                        if (v_ProductType != "OfflineDevice")
                        {
                            v_Key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();                            
                            v_Key2 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "Ent3.0").ToString();
                        }
                        else
                        {
                            v_Key = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "VAT").ToString();                            
                            v_Key2 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent3.0").ToString();
                        }

                        v_Key1 = Convert.ToInt64(v_Key) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                      
                        v_Key22 = Convert.ToInt64(v_Key2) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));

                        // A match here for an offline device means the "VAT" variant matched.
                        // Attempt one already compared that value, so its save must have returned
                        // false.
                        if (txtKey.Text == v_Key1.ToString())
                        {
                            ProductRegistration v_Reg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                            v_Reg.SystemCode = txtSysCode.Text;
                            v_Reg.BillingName = txtBillName.Text;
                            v_Reg.Address1 = txtAddress1.Text;
                            v_Reg.Address2 = txtAddress2.Text;
                            v_Reg.City = txtPlace.Text;
                            v_Reg.State = txtState.Text;
                            v_Reg.Country = txtCountry.Text;
                            v_Reg.ContactPerson = txtContactPerson.Text;
                            v_Reg.ContactPhone = txtPhoneNo.Text;
                            v_Reg.MobilePhone = txtMobNo.Text;
                            v_Reg.Email = txtEmail.Text;
                            v_Reg.DemoCode = lblDemoCode.Text;
                            v_Reg.Key = v_Key;
                            v_Reg.ProductSerial = txtProductSerial.Text;
                            v_Reg.ProdVersion = "STANDALONE";
                            if (v_ProductType == "OfflineDevice") v_Reg.IsOfflineDevice = true;
                            if (v_Reg.SaveRegistration(ref v_RegMessage, false, 99999, true, v_ValidYears))
                            {
                                SaveRegDetails();

                                if (v_ProductType != "APK")
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully. Please restart BriterelERP to update new registration details.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                                else                                
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                                return;
                            }
                        }


                        // Attempt eleven registers as "SUBSCRIPTION". v_Key1 comes from the plain
                        // key online, or from the "VAT" variant offline.
                        if (v_ProductType != "OfflineDevice")
                        {
                            v_Key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();
                            v_Key2 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "SUBSCRIPTION").ToString();
                        }
                        else
                        {
                            v_Key = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "VAT").ToString();
                            v_Key2 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent").ToString();
                        }

                        v_Key1 = Convert.ToInt64(v_Key) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        v_Key22 = Convert.ToInt64(v_Key2) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));

                        // As in the previous attempts, only v_Key1 is compared.
                        if (txtKey.Text == v_Key1.ToString())
                        {
                            ProductRegistration v_Reg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                            v_Reg.SystemCode = txtSysCode.Text;
                            v_Reg.BillingName = txtBillName.Text;
                            v_Reg.Address1 = txtAddress1.Text;
                            v_Reg.Address2 = txtAddress2.Text;
                            v_Reg.City = txtPlace.Text;
                            v_Reg.State = txtState.Text;
                            v_Reg.Country = txtCountry.Text;
                            v_Reg.ContactPerson = txtContactPerson.Text;
                            v_Reg.ContactPhone = txtPhoneNo.Text;
                            v_Reg.MobilePhone = txtMobNo.Text;
                            v_Reg.Email = txtEmail.Text;
                            v_Reg.DemoCode = lblDemoCode.Text;
                            v_Reg.Key = v_Key;
                            v_Reg.ProductSerial = txtProductSerial.Text;
                            // "SUBSCRIPTION" is stored by both this attempt and the next. They
                            // differ only in the offline base variant ("VAT" here, "Ent" next).
                            v_Reg.ProdVersion = "SUBSCRIPTION";
                            if (v_ProductType == "OfflineDevice") v_Reg.IsOfflineDevice = true;
                            if (v_Reg.SaveRegistration(ref v_RegMessage, false, 99999, true, v_ValidYears))
                            {
                                SaveRegDetails();

                                if (v_ProductType != "APK")
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully. Please restart BriterelERP to update new registration details.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                                else                                
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                                return;
                            }
                        }


                        // Attempt twelve registers as "SUBSCRIPTION". v_Key1 comes from the plain
                        // key online, or from the "Ent" variant offline.
                        if (v_ProductType != "OfflineDevice")
                        {
                            v_Key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();
                            v_Key2 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, "SUBSCRIPTION").ToString();
                        }
                        else
                        {
                            v_Key = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Ent").ToString();
                            v_Key2 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "VAT").ToString();
                        }

                        v_Key1 = Convert.ToInt64(v_Key) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        v_Key22 = Convert.ToInt64(v_Key2) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));

                        if (txtKey.Text == v_Key1.ToString())
                        {
                            ProductRegistration v_Reg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                            v_Reg.SystemCode = txtSysCode.Text;
                            v_Reg.BillingName = txtBillName.Text;
                            v_Reg.Address1 = txtAddress1.Text;
                            v_Reg.Address2 = txtAddress2.Text;
                            v_Reg.City = txtPlace.Text;
                            v_Reg.State = txtState.Text;
                            v_Reg.Country = txtCountry.Text;
                            v_Reg.ContactPerson = txtContactPerson.Text;
                            v_Reg.ContactPhone = txtPhoneNo.Text;
                            v_Reg.MobilePhone = txtMobNo.Text;
                            v_Reg.Email = txtEmail.Text;
                            v_Reg.DemoCode = lblDemoCode.Text;
                            v_Reg.Key = v_Key;
                            v_Reg.ProductSerial = txtProductSerial.Text;
                            v_Reg.ProdVersion = "SUBSCRIPTION";
                            if (v_ProductType == "OfflineDevice") v_Reg.IsOfflineDevice = true;
                            if (v_Reg.SaveRegistration(ref v_RegMessage, false, 99999, true, v_ValidYears))
                            {
                                SaveRegDetails();

                                if (v_ProductType != "APK")
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully. Please restart BriterelERP to update new registration details.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                                else                                 
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                                return;
                            }
                        }


                        // Attempt thirteen registers as "DEVICE". Offline devices use the "Device"
                        // variant with the system code, which no earlier attempt computes. Online
                        // products use the plain key once more.
                        if (v_ProductType != "OfflineDevice")
                        {
                            v_Key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();
                            v_Key2 = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text).ToString();
                        }
                        else
                        {
                            v_Key = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Device").ToString();
                            v_Key2 = ProductRegistrations.General.GetOfflineDeviceKey(txtProductSerial.Text, txtSysCode.Text, "Device").ToString();
                        }

                        v_Key1 = Convert.ToInt64(v_Key) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));
                        v_Key22 = Convert.ToInt64(v_Key2) + (Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text));

                        // For an offline device, this is the only attempt that can accept a key
                        // built from the "Device" variant.
                        if (txtKey.Text == v_Key1.ToString())
                        {
                            ProductRegistration v_Reg = new ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                            v_Reg.SystemCode = txtSysCode.Text;
                            v_Reg.BillingName = txtBillName.Text;
                            v_Reg.Address1 = txtAddress1.Text;
                            v_Reg.Address2 = txtAddress2.Text;
                            v_Reg.City = txtPlace.Text;
                            v_Reg.State = txtState.Text;
                            v_Reg.Country = txtCountry.Text;
                            v_Reg.ContactPerson = txtContactPerson.Text;
                            v_Reg.ContactPhone = txtPhoneNo.Text;
                            v_Reg.MobilePhone = txtMobNo.Text;
                            v_Reg.Email = txtEmail.Text;
                            v_Reg.DemoCode = lblDemoCode.Text;
                            v_Reg.Key = v_Key;
                            v_Reg.ProductSerial = txtProductSerial.Text;
                            // "DEVICE" is stored only by this last attempt.
                            v_Reg.ProdVersion = "DEVICE";
                            if (v_ProductType == "OfflineDevice") v_Reg.IsOfflineDevice = true;

                            if (v_Reg.SaveRegistration(ref v_RegMessage, false, 99999, true, v_ValidYears))
                            {
                                SaveRegDetails();

                                if (v_ProductType != "APK")
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully. Please restart BriterelERP to update new registration details.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                                else                                 
                                {
                                    ZenbeVia.General.ShowMessageBox("Product registered successfully.", "Registration Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                                return;
                            }
                        }




                        // Reached when no attempt both matched and saved. The same message appears
                        // whether no candidate matched or every matching save returned false.
                        ZenbeVia.General.ShowMessageBox("Registration failed. Please verify the serial no. and registration code", "Serial No", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
        }
    }
}
