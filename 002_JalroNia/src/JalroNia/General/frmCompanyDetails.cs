/*
 * Edits the single top-level company record: the row in the company table with the highest id
 * among rows whose ParentID is null. Both constructors build the controls and then call
 * InitializeForms, which reloads the state list and fills the form through LoadCompanyDetails.
 * btnSave_Click looks up that id again and runs ValidateControls. It then either updates the row
 * through Edit or inserts one through Save, and both pass the same positional list of field texts
 * to CompanyDetails. Choosing a state in cbStates copies its value into the read-only state code
 * box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ZenbeVia;
using ZenleTo;

namespace JalroNia.General
{
    /// <summary>
    /// Form to maintain company details
    /// </summary>
    public partial class frmCompanyDetails : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses update (true) or insert (false) in btnSave_Click; LoadCompanyDetails and
        /// btnSave_Click set it true whenever a top-level row exists.
        /// </summary>
        private bool isEdit;
        private long companyID;
        /// <summary>
        /// Highest id among top-level company rows, or 0 when there is none; both
        /// LoadCompanyDetails and btnSave_Click refresh it from the database.
        /// </summary>
        private int id;//Company table id field

        /// <summary>
        /// Constructor
        /// </summary>
        public frmCompanyDetails()
        {
            isEdit = false;
            companyID = 0;
            id = 0;
            // InitializeComponent must run first, because InitializeForms reads and writes the
            // controls it creates.
            InitializeComponent();
            InitializeForms();
            // Runs after the load, so this form starts in insert mode even when LoadCompanyDetails
            // found a row; btnSave_Click later recomputes the mode from the table.
            this.isEdit = false;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="companyID1"></param>
        public frmCompanyDetails(long companyID1)
        {
            isEdit = false;
            companyID = 0;
            id = 0;
            // LoadCompanyDetails does not read this value; the record it shows is chosen by its
            // own max(id) query.
            companyID = companyID1;
            InitializeComponent();
            InitializeForms();
            // Runs after the load, so it also replaces the false that LoadCompanyDetails sets when
            // loading fails.
            this.isEdit = true;
        }

        /// <summary>
        /// Method to initialize forms with basic configuration
        /// </summary>
        private void InitializeForms()
        {
            txtCompanyName.Focus();
            cbStates.RefreshStates();
            // Clears the selection, so no state shows until the load sets cbStates.Text. If this
            // changes the index, cbStates_SelectedIndexChanged empties the state code box.
            cbStates.SelectedIndex = -1;
            LoadCompanyDetails();
        }

        /// <summary>
        /// Method to refresh fields in form
        /// </summary>
        private void ClearControls()
        {
            // InitializeForms, called at the end of this method, refreshes the state list again.
            cbStates.RefreshStates();
            txtCompanyName.Text = "";
            txtRegistrationName.Text = "";
            txtAddress1.Text = "";
            txtAddress2.Text = "";
            txtAddress3.Text = "";
            txtAddress4.Text = ""; 
            txtCity.Text = "";
            txtDistrict.Text = "";
            txtCountry.Text = "";
            txtPin.Text = "";
            txtWorkPhone.Text = "";
            txtOfficePhone.Text = "";
            txtContactPhone.Text = "";
            txtTaxRegNo1.Text = "";
            txtTaxRegNo2.Text = "";
            txtTaxRegNo3.Text = "";
            txtTaxRegNo4.Text = "";
            txtFssai.Text = "";
            txtRemarks.Text = "";

            txtLeagelName.Text = "";
            txtTradename.Text = "";
            txtEmail.Text = "";
            txtFax.Text = "";                                 
            txtAccntNo.Text = "";
            txtBankName.Text = "";
            txtBranchName.Text = "";
            txtIfsc.Text = "";

            btnSave.Enabled = false;
            // Reloads the stored record. When a top-level row exists, the fields emptied above are
            // filled again from the database.
            InitializeForms();
        }

        /// <summary>
        /// Method to save company details
        /// </summary>
        /// <returns></returns>
        private int Save()
        {
            CompanyDetails companyDetails;
            try
            {
                companyDetails = new CompanyDetails();
                // Arguments are matched by position to CompanyDetails.Save, so their order must
                // follow its parameter list. txtWorkPhone.Text and txtFssai.Text each appear twice
                // in this list.
                return companyDetails.Save(txtCompanyName.Text, txtRegistrationName.Text, txtAddress1.Text, txtAddress2.Text, txtAddress3.Text, txtAddress4.Text, txtCity.Text, txtCountry.Text, 
                                            txtPin.Text, txtWorkPhone.Text, txtTaxRegNo1.Text, txtTaxRegNo2.Text, txtTaxRegNo3.Text, txtTaxRegNo4.Text, txtWorkPhone.Text, 
                                            txtOfficePhone.Text, txtContactPhone.Text, txtFssai.Text, txtRemarks.Text, txtStateCode.Text, cbStates.Text, txtDistrict.Text,
                                            txtEmail.Text, txtLeagelName.Text, txtTradename.Text, txtFssai.Text, txtAccntNo.Text, txtBankName.Text, txtBranchName.Text, txtIfsc.Text);
            }
            catch (Exception exc)
            {
                // Any exception becomes 0, which btnSave_Click reports as a failed save; the
                // exception itself is dropped.
                return 0;
            }
        }

        /// <summary>
        /// Method to edit company details
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        private int Edit(int ID)
        {
            // The int key is widened into the long field before it is passed on as the record key.
            companyID = ID;
            CompanyDetails companyDetails;
            try
            {
                companyDetails = new CompanyDetails();
                // Same positional list as Save, with the record key first. A nonzero return is
                // treated as success by btnSave_Click.
                return companyDetails.Edit(companyID, txtCompanyName.Text, txtRegistrationName.Text, txtAddress1.Text, txtAddress2.Text, txtAddress3.Text, txtAddress4.Text, txtCity.Text, txtCountry.Text,
                                            txtPin.Text, txtWorkPhone.Text, txtTaxRegNo1.Text, txtTaxRegNo2.Text, txtTaxRegNo3.Text, txtTaxRegNo4.Text, txtWorkPhone.Text,
                                            txtOfficePhone.Text, txtContactPhone.Text, txtFssai.Text, txtRemarks.Text, txtStateCode.Text, cbStates.Text, txtDistrict.Text,
                                            txtEmail.Text, txtLeagelName.Text, txtTradename.Text, txtFssai.Text, txtAccntNo.Text, txtBankName.Text, txtBranchName.Text, txtIfsc.Text);
            }
            catch (Exception exc)
            {
                return 0;
            }
        }

        /// <summary>
        /// Method to search and load company details from database to form.
        /// </summary>
        private void LoadCompanyDetails()
        {
            CompanyDetails companyDetails = new CompanyDetails();
            DataSet ds = new DataSet();
            // isnull(max(id),0) always yields exactly one row, holding 0 when no top-level company
            // row exists.
            ds = DB.ExecuteQuery("select isnull(max(id),0) from company where ParentID is null");
            id= Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()); //fetching value of id field from table

            // When id is 0, isEdit is left unchanged rather than set false.
            if (id > 0)
                isEdit = true;
            // The query above runs outside this try, so a failure there reaches the caller instead
            // of the message box below.
            try
            {                
                ds = companyDetails.LoadCompanyDetailsByID(id);

                // Only the table count is checked. If the table has no rows, Rows[0] throws and
                // control goes to the catch, which shows the connection message.
                if (ds.Tables.Count > 0)
                {

                    txtCompanyName.Text = ds.Tables[0].Rows[0]["CompanyName"].ToString();
                    txtRegistrationName.Text = ds.Tables[0].Rows[0]["RegistrationName"].ToString();
                    txtAddress1.Text = ds.Tables[0].Rows[0]["Address1"].ToString();
                    txtAddress2.Text = ds.Tables[0].Rows[0]["Address2"].ToString();
                    txtAddress3.Text = ds.Tables[0].Rows[0]["Address3"].ToString();
                    txtAddress4.Text = ds.Tables[0].Rows[0]["Address4"].ToString();
                    txtCity.Text = ds.Tables[0].Rows[0]["City"].ToString();
                    txtDistrict.Text = ds.Tables[0].Rows[0]["District"].ToString();
                    // Setting the text can select a matching item and fire
                    // cbStates_SelectedIndexChanged. The next line runs afterwards, so the stored
                    // StateCode wins.
                    cbStates.Text = ds.Tables[0].Rows[0]["State"].ToString();
                    txtStateCode.Text = ds.Tables[0].Rows[0]["StateCode"].ToString();
                    txtCountry.Text = ds.Tables[0].Rows[0]["CountryName"].ToString();
                    txtPin.Text = ds.Tables[0].Rows[0]["PIN"].ToString();
                    txtWorkPhone.Text = ds.Tables[0].Rows[0]["WorkPhone"].ToString();
                    txtOfficePhone.Text = ds.Tables[0].Rows[0]["OfficePhone"].ToString();
                    txtContactPhone.Text = ds.Tables[0].Rows[0]["ContactPhone"].ToString();
                    txtTaxRegNo1.Text = ds.Tables[0].Rows[0]["TaxRegNo1"].ToString();
                    txtTaxRegNo2.Text = ds.Tables[0].Rows[0]["TaxRegNo2"].ToString();
                    txtTaxRegNo3.Text = ds.Tables[0].Rows[0]["TaxRegNo3"].ToString();
                    txtTaxRegNo4.Text = ds.Tables[0].Rows[0]["TaxRegNo4"].ToString();                    
                    txtFssai.Text = ds.Tables[0].Rows[0]["FssaiNo"].ToString();
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();

                    txtLeagelName.Text = ds.Tables[0].Rows[0]["LeagelName"].ToString();
                    txtTradename.Text = ds.Tables[0].Rows[0]["Tradename"].ToString();
                    txtEmail.Text = ds.Tables[0].Rows[0]["Email"].ToString();
                    txtFax.Text = ds.Tables[0].Rows[0]["Fax"].ToString();
                    txtAccntNo.Text = ds.Tables[0].Rows[0]["AccntNumber"].ToString();                    
                    txtBankName.Text = ds.Tables[0].Rows[0]["BankName"].ToString();
                    txtBranchName.Text = ds.Tables[0].Rows[0]["Branch"].ToString();
                    txtIfsc.Text = ds.Tables[0].Rows[0]["IFSCCode"].ToString();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Cannot connect to database !","", MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                // Switches to insert mode after a failed load.
                this.isEdit = false;
            }
        }

        #region General controls events
        /// <summary>
        /// Event to save company details
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // Queried again so the update-or-insert choice reflects the table as it is now, not as
            // it was when the form opened.
            ds = DB.ExecuteQuery("select isnull(max(id),0) from company where ParentID is null"); //fetching value of id field
            id = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());

            // With id 0, isEdit keeps its earlier value. For example, after the second constructor
            // it is still true, and Edit(0) runs.
            if (id > 0)
                isEdit = true;

            // The empty catch below ends the click with no message if validation, saving or a
            // message box throws.
            try
            {
                if(ValidateControls())//Form validation
                {
                    if (isEdit)
                    {
                        if (Edit(id) != 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Company details updated successfully !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            // The form is disposed and closed only after a successful update.
                            this.Dispose();
                            this.Close();
                        }
                        else
                        {
                            ZenbeVia.General.ShowErrorMessage("Cannot update !", MultiLang.GetLangText(1012), MultiLang.GetLangText(1013), MultiLang.GetLangText(1007));
                            
                        }
                    }
                    else
                    {
                        if (Save() != 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Company details saved successfully !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            // After an insert, ClearControls reloads the form, which now shows the
                            // row just inserted, and disables btnSave.
                            ClearControls();

                        }
                        else
                        {
                            ZenbeVia.General.ShowErrorMessage("Cannot save !",MultiLang.GetLangText(1012), MultiLang.GetLangText(1013), MultiLang.GetLangText(1007));                            
                        }
                    }
                }
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Event to clear all input fields in form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        /// Event to close form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Event to change state code of selected state
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbStates_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // No selection (index -1) or a selected item with no value both leave the state
                // code empty.
                if (-1 == cbStates.SelectedIndex || cbStates.SelectedValue == null)
                {
                    txtStateCode.Text = "";
                }
                else
                    txtStateCode.Text = cbStates.SelectedValue.ToString();
            }
            catch (Exception)
            {
                // Any failure while reading the selected value also empties the code.
                txtStateCode.Text = "";
            }
        }

        #endregion

        #region Validation
        /// <summary>
        /// Method to check whether state is empty when a company name is given.
        /// </summary>
        /// <returns></returns>
        private bool ValidateControls()
        {
            // A state is required only when a company name is typed. For example, name "" with no
            // state passes, while name "A" with no state is stopped here.
            if (txtCompanyName.Text != "" && cbStates.SelectedValue == null)
            {
                //State is required field and cannot be empty
                ZenbeVia.General.ShowMessageBox("Select a state !", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1,MessageBoxOptions.DefaultDesktopOnly,false);
                return false;
            }
            // Only the state rule is checked here. Every other field, the company name included,
            // may be empty.
            return true;
        }
        #endregion

       
    }
}
