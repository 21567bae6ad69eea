using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using TaxProEWB.API;

namespace JalroNia.General
{
    using General = ZenbeVia.General;
    using DB = ZenbeVia.DB;

    /// <summary>
    /// Registers the branch's e-way bill API login: the API settings and the portal login details of
    /// an EWBSession, kept as JSON in Branch (EWBPLAPISetting, EWBPLAPILoginDetails), where
    /// EwbServices loads them before each e-way bill call. Saving clears the token fields, so the
    /// next call signs in again with the details entered here.
    /// </summary>
    public partial class frmTaxProEWBAuthRegister : ZenbeVia.Windows.Forms.Form
    {
        private EWBSession EwbSession = new EWBSession(false);

        public frmTaxProEWBAuthRegister(string Caption)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(Caption)) this.Text = Caption;
            LoadTaxProData();
        }

        private void LoadTaxProData()
        {
            object[,] prms = { { "@BranchID", General.BRANCHID } };
            string apiSetting = Convert.ToString(DB.ExecuteScalar("SELECT EWBPLAPISetting FROM Branch WHERE BranchID = @BranchID", prms));
            string loginDetails = Convert.ToString(DB.ExecuteScalar("SELECT EWBPLAPILoginDetails FROM Branch WHERE BranchID = @BranchID", prms));
            if (apiSetting != "") EwbSession.EwbApiSetting = JsonConvert.DeserializeObject<EWBAPISetting>(apiSetting) ?? new EWBAPISetting();
            if (loginDetails != "") EwbSession.EwbApiLoginDetails = JsonConvert.DeserializeObject<EWBAPILoginDetails>(loginDetails) ?? new EWBAPILoginDetails();

            EWBAPISetting setting = EwbSession.EwbApiSetting;
            txtGSPName.Text = setting.GSPName;
            txtAspUserId.Text = setting.AspUserId;
            txtAspPassword.Text = setting.AspPassword;
            txtClientId.Text = setting.EWBClientId;
            txtClientSecret.Text = setting.EWBClientSecret;
            txtBaseUrl.Text = setting.BaseUrl;
            EWBAPILoginDetails login = EwbSession.EwbApiLoginDetails;
            txtGSTIN.Text = login.EwbGstin;
            txtUserName.Text = login.EwbUserID;
            txtPassword.Text = login.EwbPassword;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            EWBAPISetting setting = EwbSession.EwbApiSetting;
            setting.GSPName = txtGSPName.Text.Trim();
            setting.AspUserId = txtAspUserId.Text.Trim();
            setting.AspPassword = txtAspPassword.Text;
            setting.EWBClientId = txtClientId.Text.Trim();
            setting.EWBClientSecret = txtClientSecret.Text;
            setting.BaseUrl = txtBaseUrl.Text.Trim();
            EWBAPILoginDetails login = EwbSession.EwbApiLoginDetails;
            login.EwbGstin = txtGSTIN.Text.Trim();
            login.EwbUserID = txtUserName.Text.Trim();
            login.EwbPassword = txtPassword.Text;
            // No token and a past expiry make the next e-way bill call sign in again.
            login.EwbAppKey = "";
            login.EwbSEK = null;
            login.EwbAuthToken = null;
            login.EwbTokenExp = DateTime.MinValue;

            object[,] prms = { { "@BranchID", General.BRANCHID }, { "@Setting", JsonConvert.SerializeObject(setting) }, { "@Login", JsonConvert.SerializeObject(login) } };
            object result = DB.ExecuteScalar("UPDATE Branch SET EWBPLAPISetting = @Setting, EWBPLAPILoginDetails = @Login WHERE BranchID = @BranchID", prms);
            // DB.ExecuteScalar gives "" when the statement fails.
            if (result as string == "")
            {
                General.ShowMessageBox("Failed to save the e-way bill API login", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            General.ShowMessageBox("E-way bill API login saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
