using System;
using System.Data;

namespace ProductRegistrations
{
    /// <summary>
    /// A paid online customer-care service request (frmOnlinePaidService): the request is sent to the registration
    /// service, which records it and later reports whether it has been paid. A request the service does not take
    /// gives 0, and a status it does not give is an empty table, so nothing counts as paid.
    /// </summary>
    public class OnlinePaidServices
    {
        public string ClientName = "";
        public string remarks = "";
        public string Address = "";
        public string Phone = "";
        public string Email = "";
        public string Version = "";
        public string ProductSerial = "";
        public string systemCode = "";
        public string GeneratedCode = "";
        public string Employeename = "";

        /// <summary>
        /// Sends the request; returns the service's ID for it, or 0 when it was not saved.
        /// </summary>
        public Int64 SaveOnlinePaidServiceDetails()
        {
            Int64 ServiceID = 0;
            try
            {
                System.Net.ServicePointManager.Expect100Continue = false;
                Registration.Briterel.com.RegWebService webService = new Registration.Briterel.com.RegWebService();
                ServiceID = webService.SaveOnlinePaidServiceDetails(ClientName, remarks, Address, Phone, Email, Version, ProductSerial, systemCode, GeneratedCode, Employeename);
            }
            catch (Exception)
            {

            }
            return ServiceID;
        }

        /// <summary>
        /// The service's status row of one request (@IsPaidService, @Remarks, @Key, @LastUpdatedDate, @EmployeeName);
        /// an empty table when the service gives none.
        /// </summary>
        public DataTable SelectOnlinePaidServicesStatus(string _GeneratedCode, string _ProductSerial)
        {
            DataTable dt = new DataTable();
            try
            {
                System.Net.ServicePointManager.Expect100Continue = false;
                Registration.Briterel.com.RegWebService webService = new Registration.Briterel.com.RegWebService();
                dt = webService.SelectOnlinePaidServicesStatus(_GeneratedCode, _ProductSerial);
            }
            catch (Exception)
            {

            }
            return dt;
        }
    }
}
