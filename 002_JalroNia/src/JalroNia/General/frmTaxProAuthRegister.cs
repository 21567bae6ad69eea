/*
 * Loads one branch's stored e-invoice settings into text boxes and writes the edited values back.
 * The constructor calls LoadTaxProData, which reads two JSON columns of the branch's
 * EInvoiceSettings row into the eInvSession objects and copies them to the boxes. btnSave_Click
 * copies the boxes back into the same objects, serialises them and upserts the row. Because both
 * methods share the session objects, properties the form does not show keep their loaded values
 * through the save.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using TaxProEInvoice.API;

namespace JalroNia.General
{
    using General = ZenbeVia.General;
    using DB = ZenbeVia.DB;

    /// <summary>
    /// Registers the branch's e-invoice API login: the API settings and the portal login details of
    /// an eInvoiceSession, kept as JSON in EInvoiceSettings (EInvApiSetting, EInvApiLoginDetails) for
    /// the branch, where the e-invoice forms read them back. Saving clears the token fields, so the
    /// next form that loads them signs in again with the details entered here.
    /// </summary>
    public partial class frmTaxProAuthRegister : ZenbeVia.Windows.Forms.Form
    {
        private eInvoiceSession eInvSession = new eInvoiceSession(false, false);

        public frmTaxProAuthRegister(string Caption)
        {
            InitializeComponent();
            // A null or empty caption keeps the form's designed title.
            if (!string.IsNullOrEmpty(Caption)) this.Text = Caption;
            LoadTaxProData();
        }

        private void LoadTaxProData()
        {
            object[,] prms = { { "@BranchID", General.BRANCHID } };
            // A null or DBNull result converts to "", so a branch with no row or an empty column
            // reads as "".
            string apiSetting = Convert.ToString(DB.ExecuteScalar("SELECT EInvApiSetting FROM EInvoiceSettings WHERE BRANCHID = @BranchID", prms));
            string loginDetails = Convert.ToString(DB.ExecuteScalar("SELECT EInvApiLoginDetails FROM EInvoiceSettings WHERE BRANCHID = @BranchID", prms));
            // An empty column leaves the session's own objects in place, and stored JSON "null"
            // deserialises to null, so the ?? fallback keeps the reads below from meeting a null
            // object.
            if (apiSetting != "") eInvSession.eInvApiSetting = JsonConvert.DeserializeObject<eInvoiceAPISetting>(apiSetting) ?? new eInvoiceAPISetting();
            if (loginDetails != "") eInvSession.eInvApiLoginDetails = JsonConvert.DeserializeObject<eInvoiceAPILoginDetails>(loginDetails) ?? new eInvoiceAPILoginDetails();

            eInvoiceAPISetting setting = eInvSession.eInvApiSetting;
            txtGSPName.Text = setting.GSPName;
            txtAspUserId.Text = setting.AspUserId;
            txtAspPassword.Text = setting.AspPassword;
            txtClientId.Text = setting.client_id;
            txtClientSecret.Text = setting.client_secret;
            txtBaseUrl.Text = setting.BaseUrl;
            eInvoiceAPILoginDetails login = eInvSession.eInvApiLoginDetails;
            txtGSTIN.Text = login.GSTIN;
            txtUserName.Text = login.UserName;
            txtPassword.Text = login.Password;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            eInvoiceAPISetting setting = eInvSession.eInvApiSetting;
            // Names and ids are trimmed, but passwords and the client secret are stored exactly as
            // typed, since spaces can be part of them.
            setting.GSPName = txtGSPName.Text.Trim();
            setting.AspUserId = txtAspUserId.Text.Trim();
            setting.AspPassword = txtAspPassword.Text;
            setting.client_id = txtClientId.Text.Trim();
            setting.client_secret = txtClientSecret.Text;
            setting.BaseUrl = txtBaseUrl.Text.Trim();
            eInvoiceAPILoginDetails login = eInvSession.eInvApiLoginDetails;
            login.GSTIN = txtGSTIN.Text.Trim();
            login.UserName = txtUserName.Text.Trim();
            login.Password = txtPassword.Text;
            // Empty AppKey, Sek and AuthToken make the e-invoice forms sign in again on their next load.
            login.AppKey = login.Sek = login.AuthToken = "";
            login.E_InvoiceTokenExp = null;

            // Both branches of the statement use these parameters, but only the insert uses
            // @UserID, as LOGOPID.
            object[,] prms = { { "@BranchID", General.BRANCHID }, { "@Setting", JsonConvert.SerializeObject(setting) }, { "@Login", JsonConvert.SerializeObject(login) }, { "@UserID", General.USERID } };
            // The first save for a branch inserts the row, and each later save updates it, so
            // LoadTaxProData has a row to read afterwards.
            object result = DB.ExecuteScalar(@"IF EXISTS (SELECT 1 FROM EInvoiceSettings WHERE BRANCHID = @BranchID)
    UPDATE EInvoiceSettings SET EInvApiSetting = @Setting, EInvApiLoginDetails = @Login WHERE BRANCHID = @BranchID
ELSE
    INSERT INTO EInvoiceSettings (BRANCHID, EInvApiSetting, EInvApiLoginDetails, LOGOPID) VALUES (@BranchID, @Setting, @Login, @UserID)", prms);
            // DB.ExecuteScalar gives "" when the statement fails.
            if (result as string == "")
            {
                General.ShowMessageBox("Failed to save the e-invoice API login", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The form stays open with the entered values, so the user can try the save again.
                return;
            }
            General.ShowMessageBox("E-invoice API login saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
