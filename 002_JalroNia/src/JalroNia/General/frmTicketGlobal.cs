using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.General
{
    public partial class frmTicketGlobal : ZenbeVia.Windows.Forms.Form
    {
        // ApiResponses for product and sub category
        public class ApiResponseP<T>
        {
            /// <summary>
            /// Envelope used for the product list, where success is a boolean.
            /// </summary>
            public bool Success { get; set; }
            public string Message { get; set; }
            public T Data { get; set; }
        }

        public class Product
        {
            public int Id { get; set; }
            /// <summary>
            /// Deserialized by name and bound by the string "product_name" in LoadProducts, so
            /// renaming it breaks both.
            /// </summary>
            public string product_name { get; set; }
        }

        public class Category
        {
            [JsonProperty("category_name")]
            public string CategoryName { get; set; }

            [JsonProperty("id")]
            public int Id { get; set; }
        }

        /// <summary>
        /// Envelope used for categories and subcategories, where status is a string.
        /// </summary>
        public class ApiResponse<T>
        {
            [JsonProperty("status")]
            public string Status { get; set; }

            [JsonProperty("data")]
            public T Data { get; set; }
        }

        public class SubCategory
        {
            public int Id { get; set; }
            /// <summary>
            /// Bound by the string "subcategory_name" through the filtered list in
            /// cbMainCategory_SelectedIndexChanged.
            /// </summary>
            public string subcategory_name { get; set; }
            public Category Category { get; set; }  // Represents the main category this subcategory belongs to
        }

        public class TimeSlot
        {
            public int Id { get; set; }
            /// <summary>
            /// LoadPriority reuses this type, so the value holds a priority label there.
            /// </summary>
            public string TimeSlotValue { get; set; }
        }

        public class TicketResponse
        {
            public string Status { get; set; }
            public TicketData Data { get; set; }
        }

        public class TicketData
        {
            public bool Status { get; set; }
            public string Message { get; set; }
            public string TicketId { get; set; }
        }

        private System.Windows.Forms.Button attachFileButton;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.ComboBox fileComboBox;

        /// <summary>
        /// Static, so the tokens are shared by every instance of this form for the life of the
        /// process.
        /// </summary>
        private static string AccessToken = "";
        private static string RefreshToken = "";

        public frmTicketGlobal()
        {
            InitializeComponent();
            InitializeDataTable();
        }

        // To Attach multiple FIles.


        private DataTable fileDataTable;

        /// <summary>
        /// Builds the attachment table once and binds it so the combo box shows the file name while
        /// keeping the full path as its value.
        /// </summary>
        private void InitializeDataTable()
        {
            try
            {
                // Define the DataTable schema
                fileDataTable = new DataTable();
                fileDataTable.Columns.Add("FileName", typeof(string));  // Name of the file
                fileDataTable.Columns.Add("FilePath", typeof(string));  // Full path of the file

                // Verify if the DataTable contains the correct columns before binding
                if (fileDataTable != null && fileDataTable.Columns.Contains("FileName"))
                {
                    cbFileAttach.DataSource = fileDataTable;
                    cbFileAttach.ValueMember = "FilePath";   // Store the full path of the file as value
                    cbFileAttach.DisplayMember = "FileName"; // Display only the file name
                }
            }
            catch (Exception ex) { }

        }

        private void btnAttachFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Initialize fileDataTable if it's null
                if (fileDataTable == null)
                {
                    fileDataTable = new DataTable();
                    fileDataTable.Columns.Add("FileName", typeof(string));  // Name of the file
                    fileDataTable.Columns.Add("FilePath", typeof(string));  // Full path of the file
                }

                // Open file dialog to allow multiple file selection
                OpenFileDialog openFileDlg = new OpenFileDialog
                {
                    Title = "Select Files",
                    Filter = "Image Files (*.jpg;*.jpeg;*.png;*.gif;*.bmp)|*.jpg;*.jpeg;*.png;*.gif;*.bmp|PDF Files (*.pdf)|*.pdf|CSV Files (*.csv)|*.csv|Excel Files (*.xlsx)|*.xlsx|Text Files (*.txt)|*.txt",
                    Multiselect = true
                };

                if (openFileDlg.ShowDialog() == DialogResult.OK)
                {
                    foreach (string fileName in openFileDlg.FileNames)
                    {
                        if (string.IsNullOrEmpty(fileName))
                        {
                            ZenbeVia.General.ShowMessageBox("File path is empty or null.", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            continue;
                        }

                        // Get the file name from the full path
                        var baseFileName = Path.GetFileName(fileName);

                        // Check if file with same name already exists in the DataTable
                        bool fileExists = fileDataTable.AsEnumerable().Any(row => row.Field<string>("FileName") == baseFileName);

                        if (!fileExists)
                        {
                            // Add a row with the file name and its full path
                            fileDataTable.Rows.Add(baseFileName, fileName); // FileName and FilePath
                        }
                        else
                        {
                            ZenbeVia.General.ShowMessageBox($"{baseFileName} already exists in" +
                                $" the list.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }

                    // Now bind the DataTable to the ComboBox
                    cbFileAttach.DataSource = null;
                    cbFileAttach.DataSource = fileDataTable;
                    cbFileAttach.ValueMember = "FilePath";
                    cbFileAttach.DisplayMember = "FileName";
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox($"{ex.Message}", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void ClearFields()
        {
            try
            {
                //Products: Reset combo box selection
                cbFileAttach.DataSource = null;
                // The null-conditional operator makes this a no-op when the table was never
                // created.
                fileDataTable?.Rows.Clear();

                //Category: Reset combo box selection
                cbSubCategory.DataSource = null;


                //Main Category: Reset combo box selection
                cbMainCategory.SelectedIndex = -1;

                //Product: Reset combo box selection
                cbProduct.SelectedIndex = -1;

                //Description: Clear the text box
                txtDescription.Clear();

                //Attachment: Clear the ComboBox (if you are using one for attachment selection)
                cbFileAttach.DataSource = null;

                //preferred Time: Reset combo box selection
                cbPreferredTime.SelectedIndex = -1;

                //Priority: Reset the ComboBox to an empty value or to the default index
                cbPriority.SelectedIndex = -1;
            }
            catch (Exception ex)
            {

            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearFields();
        }


        /// <summary>
        /// The ValueMember "Id" resolves to the product id for SelectedValue in btnAddTicket_Click.
        /// </summary>
        private async void LoadProducts(string token)
        {
            try
            {
                string responseBody = await TicketClass.GetProduct(token);

                // Check if responseBody is not empty
                if (!string.IsNullOrEmpty(responseBody))
                {
                    // Deserialize the response
                    var response = JsonConvert.DeserializeObject<ApiResponseP<List<Product>>>(responseBody);

                    // Check if the response and its data are valid
                    if (response != null && response.Data != null && response.Data.Count > 0)
                    {
                        // Set the ComboBox source to the product list
                        cbProduct.DataSource = null; // Clear previous data source
                        cbProduct.DataSource = response.Data;
                        cbProduct.DisplayMember = "product_name";  // Display the product name
                        cbProduct.ValueMember = "Id";              // Store the product ID
                        cbProduct.SelectedIndex = -1;              // Don't select any data initially

                        cbProduct.Update();
                    }
                    else
                    {
                        // Handle no products found scenario
                        ZenbeVia.General.ShowMessageBox("No products found.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("The response body is empty.", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                // Handle any exceptions that occur during the process
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Selection is cleared after binding so that the user must choose a category before any
        /// subcategories are requested.
        /// </summary>
        private async void LoadMainCategory(string token)
        {
            try
            {
                string responseBody = await TicketClass.GetMainCategories(token);

                // Check if responseBody is not empty
                if (!string.IsNullOrEmpty(responseBody))
                {
                    // Deserialize the response
                    var response = JsonConvert.DeserializeObject<ApiResponse<List<Category>>>(responseBody);

                    // Check if the response and its data are valid
                    if (response != null && response.Data != null && response.Data.Count > 0)
                    {
                        // Set the ComboBox source to the category list
                        cbMainCategory.DataSource = null; // Clear previous data source
                        cbMainCategory.DataSource = response.Data;
                        cbMainCategory.DisplayMember = "CategoryName";  // Display the category name
                        cbMainCategory.ValueMember = "Id";              // Store the category ID
                        // This raises SelectedIndexChanged with no selection, which the handler
                        // ignores.
                        cbMainCategory.SelectedIndex = -1;              // Don't select any data initially

                        cbMainCategory.Update();
                    }
                    else
                    {
                        // Handle no categories found scenario
                        ZenbeVia.General.ShowMessageBox("No Main Category found.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("The response body is empty.", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                // Handle any exceptions that occur during the process
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private async void btnTicketLogin_Click_1(object sender, EventArgs e)
        {
            try
            {
                ClearFields();
                await TicketClass.FetchXML();
                lblDate.Text = TicketClass.amcExpiryDate;
                lblRegion.Text = TicketClass.CITY;
                string responseBodyPost = await TicketClass.PostGenerateToken();
                if (!string.IsNullOrEmpty(responseBodyPost))
                {
                    var responsePost = JObject.Parse(responseBodyPost);
                    if (responsePost["status"]?.ToString() == "success")
                    {
                        var data = responsePost["data"];
                        // The null-conditional operator guards only the token value; a response
                        // without a "data" object throws here, and the catch below reports it in a
                        // message.
                        AccessToken = data["access_token"]?.ToString();
                        RefreshToken = data["refresh_token"]?.ToString();
                        object[,] S =
                        {
                            {"@BranchId",ZenbeVia.General.BRANCHID },
                            {"@access_token",AccessToken },
                            {"@refresh_token",RefreshToken }
                        };
                        // The new tokens are saved per branch before the lists are reloaded, which
                        // is what lets the form's Load handler reuse them on the next opening.
                        ZenbeVia.DB.ExecuteQuery_SP("SPTicket_Credentials", S);
                        LoadProducts(AccessToken);
                        LoadMainCategory(AccessToken);
                        // LoadProducts and LoadMainCategory are async void and are not awaited, so
                        // this message appears before either combo box is filled, and a failure in
                        // them is reported by their own message boxes, not here.
                        MessageBox.Show("Valid", "Ticket Login Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        data = null;
                        S = null;
                    }
                    else
                    {
                        MessageBox.Show($"Login Failed please try again ensure you have active Amc", "Ticket Login Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ticket Login Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmTicketGlobal_Load(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // The query runs before the try block, so an exception from it is not caught by the
            // handlers below and leaves the form's Load handler.
            ds = DB.ExecuteQuery($"Select * from Polo_ScmMaster_Tbl (NOLOCK) where BranchId = {ZenbeVia.General.BRANCHID}");
            try
            {
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // The access token is read from the SLA_ID column and the refresh token from
                    // the AccessToken column; the column names do not match the fields they fill.
                    AccessToken = ds.Tables[0].Rows[0]["SLA_ID"].ToString();
                    RefreshToken = ds.Tables[0].Rows[0]["AccessToken"].ToString();
                }
            }
            catch (Exception ex)
            {

            }
            try
            {
                // Only the access token decides whether the lists are loaded; an empty or missing
                // value shows the login-failed message instead.
                if (!string.IsNullOrEmpty(AccessToken))
                {
                    LoadProducts(AccessToken);
                    LoadMainCategory(AccessToken);
                    TicketClass.FetchXML();
                    lblDate.Text = TicketClass.amcExpiryDate;
                    lblRegion.Text = TicketClass.CITY;
                    // The loads started above have not finished at this point, since they are not
                    // awaited, so both combo boxes are normally still empty here and this warning
                    // shows even when the later loads succeed.
                    if (cbProduct.Items.Count == 0 && cbMainCategory.Items.Count == 0)
                    {
                        MessageBox.Show("The product and main category names not found(Due to login Fail).Please Re-Login.",
                              "No Subcategories",
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Login Failed please try again ensure you have active Amc", "Ticket Login Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {

            }
            // Time slots and priorities are fixed local lists, so they load whatever happened with
            // the token above.
            LoadTimeSlots();
            LoadPriority();
        }

        private async void cbMainCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null value, or "0", means nothing is selected, for example while the list is being
            // rebound or reset to index -1, so no request is made.
            if (cbMainCategory.SelectedValue != null && cbMainCategory.SelectedValue.ToString() != "0")
            {
                try
                {
                    // Get the mainCategoryId from the SelectedValue
                    int mainCategoryId = Convert.ToInt32(cbMainCategory.SelectedValue);

                    // Fetch the subcategories for the selected main category
                    string responseBody = await TicketClass.GetSubCategory(mainCategoryId, AccessToken);

                    if (!string.IsNullOrEmpty(responseBody))
                    {
                        // Deserialize the response (the response contains a list of subcategories)
                        var response = JsonConvert.DeserializeObject<ApiResponse<List<SubCategory>>>(responseBody);

                        // Check if the response and its data are valid
                        if (response != null && response.Data != null && response.Data.Count > 0)
                        {
                            // Filter subcategories by the selected mainCategoryId
                            var filteredSubCategories = response.Data
                                .Where(sc => sc.Category != null && sc.Category.Id == mainCategoryId)
                                .Select(sc => new
                                {
                                    Id = sc.Id,
                                    subcategory_name = sc.subcategory_name
                                })
                                .ToList();

                            // Set the ComboBox source to the filtered subcategory list
                            cbSubCategory.DataSource = filteredSubCategories;
                            cbSubCategory.DisplayMember = "subcategory_name";  // Display the subcategory name
                            cbSubCategory.ValueMember = "Id";                // Store the subcategory ID
                            cbSubCategory.SelectedIndex = -1;                // Don't select any data initially
                        }
                        else
                        {
                            // Handle no subcategories found scenario
                            MessageBox.Show("No subcategories found for this main category. Please select a Main Category Name first.",
                                            "No Subcategories",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            cbSubCategory.DataSource = null; // Clear the ComboBox if no subcategories are found
                        }
                    }
                    else
                    {
                        MessageBox.Show("Failed to retrieve subcategories for the selected category.",
                                        "API Response Empty",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void LoadTimeSlots()
        {
            try
            {
                var timeSlots = new List<TimeSlot>
                {
                    new TimeSlot { Id = 1, TimeSlotValue = "9-12"},
                    new TimeSlot { Id = 2, TimeSlotValue = "9-5"},
                    new TimeSlot { Id = 3, TimeSlotValue = "12-5"},
                    new TimeSlot { Id = 4, TimeSlotValue = "12-7"},
                    new TimeSlot { Id = 5, TimeSlotValue = "2-5"},
                    new TimeSlot { Id = 6, TimeSlotValue = "5-8"},
                    new TimeSlot { Id = 7, TimeSlotValue = "12-8"}
                };

                cbPreferredTime.DataSource = timeSlots;
                cbPreferredTime.DisplayMember = "TimeSlotValue";  // Display the time slot
                cbPreferredTime.ValueMember = "Id";               // Store the ID
            }
            catch (Exception ex)
            {
            }
        }
        private void LoadPriority()
        {
            try
            {
                // The ids 1 to 3 are what is sent as the priority; the labels are shown only.
                var timeSlots = new List<TimeSlot>
                {
                    new TimeSlot { Id = 1, TimeSlotValue = "Shutdown" },
                    new TimeSlot { Id = 2, TimeSlotValue = "Not working" },
                    new TimeSlot { Id = 3, TimeSlotValue = "Low" }
                };

                cbPriority.DataSource = timeSlots;
                cbPriority.DisplayMember = "TimeSlotValue";  // Display the priority
                cbPriority.ValueMember = "Id";               // Store the ID
            }
            catch (Exception ex)
            {
            }
        }


        private async void btnAddTicket_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null for any combo box left at index -1, and nothing here
                // checks for that before the ticket is sent.
                var productId = cbProduct.SelectedValue;        // Get selected product ID
                var subCategoryId = cbSubCategory.SelectedValue; // Get selected category ID
                var description = txtDescription.Text;          // Get the description
                var contactNumber = txtPhoneNumber.Text;        // Get the contact number
                                                                // Collect file paths from the ComboBox
                List<string> base64Files = new List<string>();  // List to store the attached file paths
                // Files are taken from every item in the list, not from the selected one, so all
                // attached files are sent.
                foreach (var item in cbFileAttach.Items)
                {
                    if (item is DataRowView dataRowView)
                    {
                        // Each item is a DataRowView over fileDataTable, and FilePath holds the
                        // full path stored when the file was added.
                        var filePath = dataRowView["FilePath"].ToString();  // Retrieve the full file path you stored

                        if (!string.IsNullOrEmpty(filePath))  // Ensure the file path is not empty
                        {
                            // The list holds file paths, not file contents; whatever reading or
                            // encoding is done happens inside AddTicket.
                            base64Files.Add(filePath);  // Add the file path to the list
                        }
                    }
                }

                // This holds the id of the preferred time slot (1 to 7 from LoadTimeSlots), not an
                // image.
                var image = cbPreferredTime.SelectedValue; // Get selected preferred time
                var priority = cbPriority.SelectedValue;   // Get selected priority

                // Send all the data to the ticket API
                string responseBody = await TicketClass.AddTicket(productId, subCategoryId, description, contactNumber, base64Files, image, priority, AccessToken);

                if (!string.IsNullOrEmpty(responseBody))
                {


                    // Any non-empty response is shown as it stands, whether or not it reports
                    // success.
                    MessageBox.Show($"{responseBody}", "Ticket Login Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                    MessageBox.Show($"Login Failed Please check the details or Ticket Login in and Try again.", "Ticket Login Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                productId = null;
                subCategoryId = null;
                description = null;
                contactNumber = null;
                image = null;
                priority = null;
                base64Files = null;
                responseBody = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error during login: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
