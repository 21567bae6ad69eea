// Stand-in for the registration web service client (Registration.Briterel.com.RegWebService) that
// ProductRegistrations and the program call (registration, AMC plan, add-ons, attachments, OTP and report mail, paid online services). The licence server is not rebuilt: this client refuses every request, as a
// server that grants nothing would. Its address comes from the appSettings key "RegWebServiceUrl" (this
// machine by default); it sends nothing there.
using System;
using System.Configuration;
using System.Data;
using System.Net;

namespace Registration.Briterel.com
{
    public class RegWebService
    {
        public string Url;

        public RegWebService()
        {
            Url = ConfigurationManager.AppSettings["RegWebServiceUrl"] ?? "http://127.0.0.1/RegWebService.asmx";
        }

        /// <summary>
        /// Every web method here throws this exception before anything is sent to Url, void methods
        /// included. It is a WebException with ProtocolError status and a null Response, so callers
        /// that read the exception's Response get null.
        /// </summary>
        private Exception Refused(string request)
        {
            return new WebException("The registration service at " + Url + " refused the request " + request + ".",
                WebExceptionStatus.ProtocolError);
        }

        public string SaveServer(string ProductSerial, string SystemCode) { throw Refused("SaveServer"); }

        public string SaveTrialSerialLicense(string TrialSerial, string BillingName, string Address1, string City, string State,
            string Country, string Email, string MobilePhone, string ProductCode, string Status) { throw Refused("SaveTrialSerialLicense"); }

        public DataTable SelectProductSerialLinkedBranches(string ProductSerial) { throw Refused("SelectProductSerialLinkedBranches"); }

        public string SaveClient_new(string ProductSerial, string SystemCode, string ProductCode, string BillingName, string ContactPerson,
            string Address1, string Address2, string City, string Dist, string State, string Country, string ContactPhone,
            string MobilePhone, string Email, string Fax, string PIN, string RegType, string BusinessCategory, string Website,
            int BranchID, string DemoCode) { throw Refused("SaveClient_new"); }

        public string SaveClient(string ProductSerial, string SystemCode, string ProductCode, string BillingName, string ContactPerson,
            string Address1, string Address2, string City, string Dist, string State, string Country, string ContactPhone,
            string MobilePhone, string Email, string Fax, string PIN, string RegType, string BusinessCategory, string Website,
            string DemoCode) { throw Refused("SaveClient"); }

        public string SaveDemoNew(string SystemCode, string DemoCode, string ProductCode, string BillingName, string ContactPerson,
            string Address1, string Address2, string City, string Dist, string State, string Country, string ContactPhone,
            string MobilePhone, string Email, string Fax, string PIN, string Website, int DemoDays) { throw Refused("SaveDemoNew"); }

        public DataSet GetRegDetails(string ProductSerial) { throw Refused("GetRegDetails"); }

        public bool IsBlockedSystem(string ProductSerial, string SystemCode) { throw Refused("IsBlockedSystem"); }

        public void SetLastOnlineSystemStatus_DBName(string ProductSerial, string SystemCode, string IPAddress, string SystemName,
            string VersionNumber, string DBName, int DBBranchID, string DBServerName) { throw Refused("SetLastOnlineSystemStatus_DBName"); }

        public bool IsWebserviceOk() { throw Refused("IsWebserviceOk"); }

        public string GetLiveTexts(string TextName) { throw Refused("GetLiveTexts"); }

        public DataSet GetAMCExpiryDate(string ProductSerial) { throw Refused("GetAMCExpiryDate"); }

        public DataTable InsertAdddonDemo(string ProductSerial, string TempSerial, string AddonCode, string BillingName) { throw Refused("InsertAdddonDemo"); }

        public DataTable SelectAddonUsingProductserial(string ProductSerial) { throw Refused("SelectAddonUsingProductserial"); }

        public void SendEmailForOTP(string Email, string OTP, string Subject) { throw Refused("SendEmailForOTP"); }

        public bool IsCloudConfiguredForStaticFileStore(string DBID) { throw Refused("IsCloudConfiguredForStaticFileStore"); }

        public void CreateStaticFile(byte[] FileContents, string DBID, string FileName) { throw Refused("CreateStaticFile"); }

        public void DeleteAllStaticFiles(string DBID, string[] FileNames) { throw Refused("DeleteAllStaticFiles"); }

        public byte[] GetFileContents(string DBID, string FileName) { throw Refused("GetFileContents"); }

        public string GetRandomFileName(int Length) { throw Refused("GetRandomFileName"); }

        public void CreateFileAsync(byte[] FileContents, string FileName) { throw Refused("CreateFileAsync"); }

        public string GetZatcaEinvoiceCSR(bool Simulation, string CsrConfig) { throw Refused("GetZatcaEinvoiceCSR"); }

        public bool SaveEinvoiceCertificateInfoForCSR(string Uuid, string RegisteredName, string SystemCode, string CsrConfig, bool Simulation) { throw Refused("SaveEinvoiceCertificateInfoForCSR"); }

        public DataSet SelectinvoiceCertificateInfo(string Uuid) { throw Refused("SelectinvoiceCertificateInfo"); }

        public void SendEmailReportsAsync(string Email, string Subject, string Body) { throw Refused("SendEmailReportsAsync"); }

        public long SaveOnlinePaidServiceDetails(string ClientName, string Remarks, string Address, string Phone, string Email,
            string Version, string ProductSerial, string SystemCode, string GeneratedCode, string EmployeeName) { throw Refused("SaveOnlinePaidServiceDetails"); }

        public DataTable SelectOnlinePaidServicesStatus(string GeneratedCode, string ProductSerial) { throw Refused("SelectOnlinePaidServicesStatus"); }
    }
}
