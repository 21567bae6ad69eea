/*
 * Collects customer details from the local registration record and from an XML lookup on a
 * helpdesk web API, then uses them to request a token and to read products, categories and
 * subcategories and to submit tickets with attachments. The static fields are shared state:
 * CompanyDetails and FetchXML fill them, and PostGenerateToken serializes whatever they hold at
 * that moment. A caller therefore has to await FetchXML before calling PostGenerateToken, or the
 * request carries the initial empty strings. The token is passed to the GET and ticket methods as
 * a plain string, and none of these methods parses a response beyond FetchXML's XML. Failure
 * handling differs by method: some return an empty string, AddTicket returns text starting with
 * "Error: ", and the three GET methods let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Net;
using System.Net.NetworkInformation;
using System.IO;
using Microsoft.Win32;
using System.Management;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;
using System.Data;
using System.Xml.Linq;
using System.IO.Compression;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;

using Microsoft.AspNetCore.StaticFiles;
using DevExpress.XtraReports.UI;
using System.Net.Mail;
using System.Net.Mime;

namespace JalroNia.General
{
    /// <summary>
    /// Holds only static members, so every caller in the process shares one set of customer fields.
    /// Two overlapping FetchXML runs can overwrite each other's values.
    /// </summary>
    class TicketClass
    {
        /// <summary>
        /// Public and filled from CM_AMC_LAST_DATE by FetchXML. It is the only customer detail
        /// besides CITY that code outside the class can read or change.
        /// </summary>
        public static string amcExpiryDate = "";
        private static string customerName = "";
        private static string customerID1 = "";
        private static string email = "";
        private static string purchaseDate = "";
        private static string subscriptionExpiryDate = "";
        private static string mobile = "";
        private static string amc_names = "";
        /// <summary>
        /// Location fields that CompanyDetails sets from the registration row. They stay empty when
        /// that row is missing.
        /// </summary>
        static string STATE = "";
        static string COUNTRY = "";
        public static string CITY = "";

        /// <summary>
        /// Sent as the serial in the organization lookup and again in the token request's
        /// ProductDetailsModel, so both requests name the same product.
        /// </summary>
        public static string PRODUCTSERIAL = "briterel02";

        /// <summary>
        /// Returns true only when every character of text is found somewhere in allowedChars. Each
        /// character is tested as a one-character substring, and the loop stops at the first miss.
        /// Empty text never enters the loop and so returns true.
        /// </summary>
        static bool IsNumber(string text)
        {
            bool is_number = true;
            string allowedChars = "CrashDataNumbers";
            for (int i = 0; i < text.Length; i++)
            {
                if (!allowedChars.Contains(text.Substring(i, 1)))
                {
                    is_number = false;
                    break;
                }
            }

            return is_number;
        }

        
        /// <summary>
        /// Posts the shared static fields as one JSON body with four nested models. It returns the
        /// raw response body on a success status, and an empty string on any other status or on any
        /// exception. Fields that FetchXML set to null are serialized as JSON null instead of "".
        /// </summary>
        public static async Task<string> PostGenerateToken()
        {
            try
            {
                string apiURL = "https://helpdesk.example/api/GenerateToken";

                var param = new
                {
                    AddUserToAccountModel = new
                    {
                        UserName = ZenbeVia.General.LOGGED_USERNAME,
                        email1 = "",
                        password = "",
                        userName = ZenbeVia.General.LOGGED_USERNAME,
                        email2 = "",
                        UserPassword = ZenbeVia.General.LOGGED_PASSWORED
                    },

                    CompanyDetailsModel = new
                    {
                        customerId = customerID1,
                        customerName = customerName,
                        customerAddress = "",
                        customerPin = "",
                        mobile = mobile,
                        email = email,
                        password = ""
                    },

                    ProductDetailsModel = new
                    {
                        productVersion = ZenbeVia.General.PRODUCTVERSION,
                        productSerial = PRODUCTSERIAL,
                        subscriptionFromDate = purchaseDate,
                        amcCoverage = 1,
                        amcAgreement1 = amc_names,
                        amcExpiryDate = amcExpiryDate,
                        subscriptionOption = 2,
                        subscriptionExpiryDate = subscriptionExpiryDate
                    },

                    LocationModel = new
                    {
                        Country = COUNTRY,
                        State = STATE,
                        City = CITY
                    }
                };
                // The property names of the anonymous objects become the JSON keys exactly as
                // written, including the mixed casing, so renaming a property changes what the
                // server receives.
                string json = JsonConvert.SerializeObject(param);
                // Create the content for the POST request
                var content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");

                // Make the POST request with the content
                using (HttpClient client2 = new HttpClient())
                {
                    // The content is used once by this single POST. Disposing the response does
                    // not retry or resend anything.
                    using (HttpResponseMessage response = await client2.PostAsync(apiURL, content))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            string apiResponse = await response.Content.ReadAsStringAsync();
                            return apiResponse;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Handle the exception
                return string.Empty;
            }
        }


        /// <summary>
        /// Sends productSerial as a form-url-encoded field. A non-success status throws inside the
        /// try and is caught straight away, so callers get an empty string both for HTTP errors and
        /// for network failures.
        /// </summary>
        public static async Task<string> PostOrganization(string productSerial)
        {
            try
            {

                string apiURL = "https://helpdesk.example/api/GetOrganization";

                // With the default serial the request body is productSerial=briterel02.
                var dicData = new Dictionary<string, string> { { "productSerial", productSerial } };

                var content = new FormUrlEncodedContent(dicData);


                // Make the POST request with the content
                using (HttpClient client2 = new HttpClient())
                {
                    using (HttpResponseMessage response = await client2.PostAsync(apiURL, content))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            string apiResponse = await response.Content.ReadAsStringAsync();
                            return apiResponse;
                        }
                        else
                        {
                            // This message never reaches the caller, because the catch below
                            // discards it.
                            throw new Exception($"API request failed with status code: {response.StatusCode}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Handle the exception
                return string.Empty;
            }
        }

        /// <summary>
        /// Loads the registration row for the current system code and sets STATE, COUNTRY and CITY.
        /// Nothing changes when the DataSet has no tables or the first table has no rows.
        /// </summary>
        public static void CompanyDetails()
        {
            JalroNia.General.Classes.Registration registration = new JalroNia.General.Classes.Registration();
            DataSet dst = registration.SelectRegDetails(ZenbeVia.General.SYSTEMCODE);
            if (dst.Tables.Count > 0)
            {
                if (dst.Tables[0].Rows.Count > 0)
                {
                    // The decrypted CM_Address5 value is used only as a test. Its result decides
                    // whether the three columns below are decrypted or read as stored.
                    string STATEName = ZenbeVia.General.DecryptNew(dst.Tables[0].Rows[0]["CM_Address5"].ToString());
                    if (IsNumber(STATEName))
                    {
                        // Here STATE comes from CM_Country, COUNTRY from CM_City and CITY from
                        // CM_Address6. These are the same columns the else branch reads.
                        STATE = ZenbeVia.General.DecryptNew(dst.Tables[0].Rows[0]["CM_Country"].ToString());
                        COUNTRY = ZenbeVia.General.DecryptNew(dst.Tables[0].Rows[0]["CM_City"].ToString());
                        CITY = ZenbeVia.General.DecryptNew(dst.Tables[0].Rows[0]["CM_Address6"].ToString());
                    }
                    else
                    {
                        STATE = dst.Tables[0].Rows[0]["CM_Country"].ToString();
                        COUNTRY = dst.Tables[0].Rows[0]["CM_City"].ToString();
                        CITY = dst.Tables[0].Rows[0]["CM_Address6"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Returns a Task, so a caller can await it before PostGenerateToken reads the static fields
        /// it fills.
        /// </summary>
        public static async Task FetchXML()
        {
            // Runs synchronously before the network call, so the location fields are set even when
            // the lookup below fails.
            CompanyDetails();

            // PostOrganization turns every failure into an empty string, so apiResponse is never
            // null here.
            string apiResponse = await PostOrganization(PRODUCTSERIAL);

            {
                // Parse the XML string
                try
                {
                    // XDocument.Parse throws on an empty string. The empty catch below then skips
                    // all assignments, and the fields keep whatever values they had before.
                    XDocument xmlDoc = XDocument.Parse(apiResponse);

                    // Only the first CompanyReg_Detail element anywhere in the document is read.
                    // Any further matches are ignored.
                    XElement attachmentsElement = xmlDoc.Descendants("CompanyReg_Detail").FirstOrDefault();

                    if (attachmentsElement != null)
                    {
                        // The ?. operator stores null when a child element is missing, which
                        // replaces any earlier value of that field. Every assignment here is
                        // independent, so one missing element does not stop the rest.
                        amcExpiryDate = attachmentsElement.Element("CM_AMC_LAST_DATE")?.Value;
                        customerName = attachmentsElement.Element("CM_ADDRESS1")?.Value;
                        customerID1 = attachmentsElement.Element("CM_ADDRESS2")?.Value;
                        email = attachmentsElement.Element("CM_MAIL_ID")?.Value;
                        purchaseDate = attachmentsElement.Element("CM_INSTALLATION_DATE")?.Value;
                        subscriptionExpiryDate = attachmentsElement.Element("CM_SUBSCRIPTION_ENDDATE")?.Value;
                        mobile = attachmentsElement.Element("CM_PHONE")?.Value;
                        amc_names = attachmentsElement.Element("CM_AMC_STATUS_1")?.Value;
                    }

                    else
                    {
                        // Goes to the console only, and the fields keep their earlier values in
                        // this case.
                        Console.WriteLine("No attachments found.");
                    }

                    xmlDoc = null;
                    attachmentsElement = null;
                }
                catch (Exception ex)
                {
                }
            }
        }




        /// <summary>
        /// Reads the body whatever the status code, so an error page with text is returned as if it
        /// were data. Only an empty body leads to the string.Empty result. Network exceptions are
        /// not caught here.
        /// </summary>
        public static async Task<string> GetProduct(string Token)
        {
            string apiURL = "https://helpdesk.example/api/Product";

            using (HttpClient client = new HttpClient())
            {
                // Add the token to the request headers
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Token);

                // Make the GET request
                using (HttpResponseMessage response = await client.GetAsync(apiURL))
                {
                    // Process the response
                    using (HttpContent content = response.Content)
                    {
                        string apiResponse = await content.ReadAsStringAsync();

                        if (!string.IsNullOrEmpty(apiResponse))
                        {
                            return apiResponse;
                        }
                        else
                        {
                            // Only clears the local variable. Control then falls through to return
                            // string.Empty.
                            apiResponse = null;
                        }
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the body only on a success status and an empty string otherwise. Exceptions from
        /// GetAsync or from reading the body propagate to the caller.
        /// </summary>
        public static async Task<string> GetMainCategories(string token)
        {
            string apiURL = "https://helpdesk.example/api/GetMainCategories";


            using (HttpClient httpClient = new HttpClient())
            {
                // Add the Bearer token to the request headers
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

                
                // Make the GET request
                using (HttpResponseMessage response = await httpClient.GetAsync(apiURL))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        // Read and return the response content
                        return await response.Content.ReadAsStringAsync();
                    }
                }
            }

            return string.Empty;
        }

        // Method to call the GetSubCategory API
        public static async Task<string> GetSubCategory(int mainCategoryId, string token)
        {
            // The id is an int, so it needs no escaping. For example, mainCategoryId 5 gives a
            // query string ending in mainCategoryId=5.
            string apiURL = $"https://helpdesk.example/api/GetSubCategories?mainCategoryId={mainCategoryId}";

            using (HttpClient httpClient = new HttpClient())
            {
                // Add the Bearer token to the request headers
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

                // Make the GET request
                using (HttpResponseMessage response = await httpClient.GetAsync(apiURL))
                {
                    // As in GetMainCategories, any non-success status ends in the empty-string
                    // return below.
                    if (response.IsSuccessStatusCode)
                    {
                        // Read and return the response content
                        return await response.Content.ReadAsStringAsync();
                    }
                }
            }

            return string.Empty;
        }

        // Method to call the AddTicket API
        public static async Task<string> AddTicket(object productId, object subCategoryId, string description, string phoneNumber, List<string> filePaths, object preferredTime, object priority, string token)
        {
            // Every exception, including a NullReferenceException from a null object argument or
            // an unreadable file, is caught and returned as "Error: " plus the message. Callers
            // therefore always receive a string.
            try
            {
                string apiURL = "https://helpdesk.example/api/API/TicketAdd";

                using (HttpClient httpClient = new HttpClient())
                {
                    // Add the Bearer token to the request headers
                    httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

                    // Prepare the request content
                    using (var content = new MultipartFormDataContent())
                    {
                        // The object parameters are sent through ToString, so a caller may pass an
                        // int or a string and the server receives the same text.
                        content.Add(new StringContent(productId.ToString()), "ProductId");
                        content.Add(new StringContent(subCategoryId.ToString()), "subCategoryId");
                        // StringContent throws on a null string, so a null description or
                        // phoneNumber ends up in the catch.
                        content.Add(new StringContent(description), "Description");
                        content.Add(new StringContent(phoneNumber), "phone");
                        content.Add(new StringContent(preferredTime.ToString()), "preferredTime");
                        content.Add(new StringContent(priority.ToString()), "priority");

                        // Add file attachments
                        if (filePaths != null && filePaths.Count > 0)
                        {
                            // Create an instance of FileExtensionContentTypeProvider
                            var provider = new FileExtensionContentTypeProvider();

                            // Paths that do not exist are skipped without any notice. The ticket
                            // is still posted with the remaining files, or with none.
                            foreach (string filePath in filePaths)
                            {
                                if (File.Exists(filePath))
                                {
                                    // The whole file is read into memory before it is added, so
                                    // large attachments increase memory use for the length of the
                                    // request.
                                    byte[] fileBytes = File.ReadAllBytes(filePath);

                                    // Default MIME type
                                    string mimeType = "application/octet-stream";

                                    // Try to get the MIME type based on the file extension
                                    if (provider.TryGetContentType(filePath, out string contentType))
                                    {
                                        // The provider maps by extension. For example, report.pdf
                                        // gets application/pdf, while an unknown extension keeps
                                        // application/octet-stream.
                                        mimeType = contentType;
                                    }

                                    // Add the file with the correct MIME type
                                    var fileContent = new ByteArrayContent(fileBytes);
                                    fileContent.Headers.ContentType = new MediaTypeHeaderValue(mimeType);

                                    // Every file is sent under the same form name "attachments"
                                    // with its file name and no directory, so the server receives
                                    // them as one repeated field.
                                    content.Add(fileContent, "attachments", Path.GetFileName(filePath));

                                    // These assignments do not release fileContent, because
                                    // content still holds it until the using block disposes
                                    // content.
                                    fileBytes = null;
                                    mimeType = null;
                                    contentType = null;
                                    fileContent = null;
                                }
                            }
                        }

                        // Make the POST request
                        using (HttpResponseMessage response = await httpClient.PostAsync(apiURL, content))
                        {
                            if (response.IsSuccessStatusCode)
                            {
                                // Read and display the response
                                return await response.Content.ReadAsStringAsync();
                            }
                            else
                            {
                                // Failure text is built from the status code and the server's
                                // body. It starts with "Error: ", as the exception path does.
                                return $"Error: {response.StatusCode}, {await response.Content.ReadAsStringAsync()}";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return $"Error: {ex.Message}";
            }
        }
    }
}
