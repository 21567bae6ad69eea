// Sign-in check of the e-way bill service that frmEWayBillEntry runs before it uploads.
// It reads the branch's saved service settings and login (M_TaxPro, as the form's LoadTaxProData does) and signs in.
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using TaxProEWB.API;
using ZenbeVia;

namespace JalroNia.AltaTor.Helper.Services
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Outcome of EwayWeb.Authentication: Status 1 when the service accepted the branch's login, 0 when it did not,
    /// with the service's answer (or the failure) in ParsedString.
    /// </summary>
    public class EwayAuthResult
    {
        public int Status { get; set; }
        public object ParsedString { get; set; }
    }

    public class EwayWeb
    {
        /// <summary>
        /// Signs in to the e-way bill service with the settings and login saved for this branch. A branch with no
        /// saved settings, or a failed call, gives Status 0.
        /// </summary>
        public async Task<EwayAuthResult> Authentication()
        {
            var result = new EwayAuthResult { Status = 0, ParsedString = "" };
            try
            {
                object[,] prms = new object[,] { { "@BranchID", General.BRANCHID } };
                string setting = Convert.ToString(DB.ExecuteScalar("SELECT TOP 1 ActiveAuthSetting FROM M_TaxPro WHERE FK_BranchID = @BranchID ORDER BY PK_ID DESC", prms));
                string login = Convert.ToString(DB.ExecuteScalar("SELECT TOP 1 ActiveAuthToken FROM M_TaxPro WHERE FK_BranchID = @BranchID ORDER BY PK_ID DESC", prms));
                if (setting == "" || login == "")
                {
                    result.ParsedString = "No e-way bill login is saved for this branch.";
                    return result;
                }
                var session = new EWBSession(false);
                session.EwbApiSetting = JsonConvert.DeserializeObject<EWBAPISetting>(setting);
                session.EwbApiLoginDetails = JsonConvert.DeserializeObject<EWBAPILoginDetails>(login);
                TxnRespWithObjAndInfo<EWBSession> answer = await EWBAPI.GetAuthTokenAsync(session);
                result.Status = answer.IsSuccess ? 1 : 0;
                result.ParsedString = answer.TxnOutcome ?? "";
            }
            catch (Exception ex)
            {
                result.Status = 0;
                result.ParsedString = ex.Message;
            }
            return result;
        }
    }
}
