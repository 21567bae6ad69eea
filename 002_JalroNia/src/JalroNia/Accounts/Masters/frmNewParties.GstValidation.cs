/*
 * Looks up the registration details for the tax number typed into the party form and copies them
 * into its fields. The button handler checks that a network is available, then calls GetGSTDetails
 * on a pool thread. GetGSTDetails reads one setting from tblEInvoiceSettings, sends an HTTP GET
 * with key headers to a search service and returns the response body. The handler turns that text
 * into a GSTDetails object. After the user confirms, it fills the name, address, state and active
 * fields and colours the button green.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;
using JalroNia.Inventory.Transactions;
using JalroNia.Inventory.Transactions.Class;

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Xml.Serialization;
using TaxProEInvoice.API;
using static JalroNia.Inventory.Transactions.Class.GstValidate;



namespace JalroNia.Accounts.Masters
{
    public partial class frmNewParties : ZenbeVia.Windows.Forms.Form
    {
     
        /// <summary>
        /// Handler on a background continuation. Every control update after the await goes through
        /// Invoke, and failures turn the button red.
        /// </summary>
        async void BtnValidateApi_ClickAsync(object sender, EventArgs e)
        {
            try
            {
                // Only checks whether any network interface is up. A lost connection to the
                // service is only seen later, in the catch block.
                if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
                {
                    ZenbeVia.General.ShowMessageBox("No Internet Connection", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }
                else if (!string.IsNullOrEmpty(txtTAX.Text))
                {
                    // ConfigureAwait(false) lets the code after this await run off the UI thread.
                    // So the form is only changed inside Invoke below.
                    var response = await Task.Run(() => GetGSTDetails(txtTAX.Text)).ConfigureAwait(false);
                    if (response != null)
                        Invoke(new Action(() =>
                        {
                            // Unknown JSON fields are ignored. Text that is not valid JSON throws
                            // here, on the UI thread, so Invoke passes the error back to the catch
                            // block.
                            var deserialize = Newtonsoft.Json.JsonConvert.DeserializeObject<GSTDetails>(response);
                             
                      
                            if (ZenbeVia.General.ShowMessageBox("Do you want to add address to current date!", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // With bno "12", st "Main Rd", loc "Fort", dst "Pune", stcd
                                // "Maharashtra" and pncd "411001", this gives "12, Main Rd,
                                // Fort,Pune, Maharashtra - 411001". There is no space after the
                                // locality comma.
                                string masterAddress = deserialize.pradr.addr.bno + ", "
                                + deserialize.pradr.addr.st + ", "
                                + deserialize.pradr.addr.loc + "," +
                                deserialize.pradr.addr.dst + ", "
                                + deserialize.pradr.addr.stcd + " - "
                                + deserialize.pradr.addr.pncd;
                                txtName.Text = deserialize.tradeNam;
                                txtlegalName.Text = deserialize.lgnm;
                                txtTAX.Text = deserialize.gstin;                              
                                txtAddress1.Text = masterAddress;
                                txtAddress2.Text = deserialize.pradr.addr.loc + " " + deserialize.pradr.addr.dst;
                                txtAddress3.Text = deserialize.pradr.addr.bno;
                                txttradename.Text = deserialize.tradeNam;
                                // The state is picked by its display text, so the stcd string must
                                // match the combo's item text.
                                cbStates.Text = deserialize.pradr.addr.stcd;

                                // The comparison is exact and case-sensitive. Any status other
                                // than "Active" clears the checkbox.
                                chkActive.Checked = deserialize.sts == "Active"? true : false;
                                BtnValidateApi.BackColor = System.Drawing.Color.Green;
                            }
                            else
                            {
                                

                                // When the user declines, only the tax number is replaced with the
                                // returned value.
                                txtTAX.Text = deserialize.gstin;
                                BtnValidateApi.BackColor = System.Drawing.Color.Green;                          
                            }

                        }));
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Text box is empty...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }
            }
            catch (Exception ex)
            {
                // The exception may be caught on a pool thread, so the message box and colour
                // change are marshalled to the UI thread.
                Invoke(new Action(() =>
                {
                    ZenbeVia.General.ShowMessageBox("Api failed :" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    BtnValidateApi.BackColor = System.Drawing.Color.Red;
                }));
            }
        }

        /// <summary>
        /// Builds the query, sends one GET and returns the body on success. HTTP failures and
        /// request exceptions come back as text starting with "Error:" or "Exception:" instead of
        /// being thrown.
        /// </summary>
        public static async Task<string> GetGSTDetails(string gstin)
        {
            const string EmailAddress = "<API_KEY>";
            const string PasswordAddress = "<API_SECRET>";
            string gstApiForValidation = "";
            DataSet dbConstr = new DataSet();
            try
            {
                // Only the first row of the settings table is read. Any database failure is
                // swallowed, which leaves the value empty.
                dbConstr = ZenbeVia.DB.ExecuteQuery("select * from tblEInvoiceSettings");
                if (dbConstr.Tables.Count > 0 && dbConstr.Tables[0].Rows.Count > 0)
                {
                    gstApiForValidation = dbConstr.Tables[0].Rows[0]["GSTApiForValidation"].ToString();
                }
            }
            catch (Exception)
            {
            }
            string ApiUrlvalidateGst = "https://api.sandbox.co.in/gsp/search";
            // The stored setting goes in the gstin parameter and the argument goes in panno. For
            // example, setting "S1" and input "P1" give
            // "...?x-accept-cache=true&gstin=S1&panno=P1", with neither value URL-encoded.
            string URl = ApiUrlvalidateGst + "?x-accept-cache=true&gstin=" + gstApiForValidation + "&panno=" + gstin;


            // A new client is created for each call and disposed when the method returns.
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("x-api-key", EmailAddress);
                client.DefaultRequestHeaders.Add("x-api-secret", PasswordAddress);

                try
                {
                    var response = await client.GetAsync(URl);
                    if (response.IsSuccessStatusCode)
                    {
                        return await response.Content.ReadAsStringAsync();
                    }
                    else
                    {
                        // For example, a 404 with body "x" returns "Error: NotFound - x".
                        return $"Error: {response.StatusCode} - {await response.Content.ReadAsStringAsync()}";
                    }
                }
                catch (Exception ex)
                {
                    return $"Exception: {ex.Message}";
                }
            }
        }
    }
}
