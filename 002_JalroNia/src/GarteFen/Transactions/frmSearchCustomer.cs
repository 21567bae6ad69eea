/*
 * Lets a user search stored delivery locations by name, phone or mobile, create or change one, and
 * then copy the chosen details into whichever calling form opened it. Every constructor except the
 * parameterless one loads all locations into DsLocations through LoadCustomers; the two search
 * boxes then filter that in-memory table instead of querying again. Clicking a grid row copies it
 * into the edit fields and the id fields, which Save, Edit and delete then read. IsEdit, PartyID
 * and LocationID are shared state reset by ClearControl, so any filter change drops the current
 * selection. At most one caller reference is set per constructor, and btnSelectAndContinue_Click
 * writes to the first non-null one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;

namespace GarteFen.Transactions
{
    public partial class frmSearchCustomer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses between Edit (update of LocationID) and Save (new row) when btnSave is pressed;
        /// set by btnModifyLocation_Click and cleared by ClearControl and btnAddLocation_Click.
        /// </summary>
        bool IsEdit;
        /// <summary>
        /// Kept as text and turned into an int with Convert.ToInt32 at save time; LoadDetails fills
        /// it from the grid's PartyID column, and ClearControl sets it to "0".
        /// </summary>
        string PartyID;
        int LedgerID;
        string LocationID;
        /// <summary>
        /// Held as dynamic, so the members that btnSelectAndContinue_Click sets on it are resolved
        /// only at run time.
        /// </summary>
        dynamic objfrmSales;
        frmEditVoucher objfrmEditVhr;
        frmEditVoucherGlobal objfrmeditvhrGlobal;
        DataSet DsLocations;
        /// <summary>
        /// Copied into the sales form's delivery amount box; starts as "0.00" and may be replaced
        /// by the caller's value or by the last charge looked up for the mobile number.
        /// </summary>
        string Delivery_Charge;

        public frmSearchCustomer()
        {
            InitializeComponent();
            IsEdit = false;
            PartyID = "";
            LedgerID = 0;
            LocationID = "";
            DsLocations = new DataSet();
            Delivery_Charge = "0.00";
        }
        public frmSearchCustomer(dynamic frmSale, string _DeliveryCharge)
        {
            InitializeComponent();
            IsEdit = false;
            PartyID = "";
            LedgerID = 0;
            LocationID = "";
            DsLocations = new DataSet();
            Delivery_Charge = "0.00";

            Delivery_Charge = _DeliveryCharge;
            objfrmSales = frmSale;
            LoadCustomers();
        }

        /// <summary>
        /// The calling number is assigned only after LoadCustomers, because setting the text raises
        /// txtSearchMobile_TextChanged, which reads DsLocations.Tables[0] and so needs the loaded
        /// data to filter the grid straight away.
        /// </summary>
        public frmSearchCustomer(dynamic frmSale,string CallingNumber, string _DeliveryCharge)
        {
            InitializeComponent();
            IsEdit = false;
            PartyID = "";
            LedgerID = 0;
            LocationID = "";
            DsLocations = new DataSet();
            Delivery_Charge = "0.00";

            Delivery_Charge = _DeliveryCharge;
            objfrmSales = frmSale;
            LoadCustomers();

            txtSearchMobile.Text = CallingNumber;
        }
        public frmSearchCustomer(frmEditVoucher frmedvchr)
        {
            InitializeComponent();
            IsEdit = false;
            PartyID = "";
            LedgerID = 0;
            LocationID = "";
            DsLocations = new DataSet();
            Delivery_Charge = "0.00";

            objfrmEditVhr = frmedvchr;
            LoadCustomers();
        }
        public frmSearchCustomer(frmEditVoucherGlobal frmedvchr)
        {
            InitializeComponent();
            IsEdit = false;
            PartyID = "";
            LedgerID = 0;
            LocationID = "";
            DsLocations = new DataSet();
            Delivery_Charge = "0.00";

            objfrmeditvhrGlobal = frmedvchr;
            LoadCustomers();
        }
        /// <summary>
        /// An empty or all-blank name stops here before any database call; a successful save or
        /// update goes on into select-and-continue, which fills the calling form and closes this
        /// one.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtCustomerName.Text.Trim() == "")
                return;
            bool saved = false;
            if (IsEdit) { 
                saved = Edit(); 
            }
            else { 
                saved = Save(); 
            }
            if (saved)
                btnSelectAndContinue_Click(null, null);
        }

        /// <summary>
        /// Inserts a new location for the current PartyID from the edit fields; a result above zero
        /// counts as success, and anything else shows an error and returns false.
        /// </summary>
        private bool Save()
        {
            bool IsSaved = false;
            DeliveryLocations objCustomer = new DeliveryLocations();
            objCustomer.PartyID = Convert.ToInt32(PartyID);
            objCustomer.CustomerName = txtCustomerName.Text;
            objCustomer.HouseNo = txtAddress.Text;
            objCustomer.BuildingNo = txtAddress2.Text;
            objCustomer.street = txtAddress3.Text;
            objCustomer.LandMark = txtAddress4.Text;
            objCustomer.Phone = txtPhone.Text;
            objCustomer.Mobile = txtMobile.Text;
            objCustomer.Remarks = txtRemarks.Text;
            objCustomer.isActive = chkIsActive.Checked;
            int iResult = objCustomer.Save();
            if (iResult > 0) { IsSaved = true; }
            else { General.ShowMessageBox("Error while saving Delivery Location. Please Retry.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); }
            return IsSaved;
        }
        /// <summary>
        /// Same field mapping as Save, plus LocationID, so the row chosen in LoadDetails is updated
        /// instead of a new one being added.
        /// </summary>
        private bool Edit()
        {
            bool IsSaved = false;
            DeliveryLocations objCustomer = new DeliveryLocations();
            objCustomer.LocationID = Convert.ToInt32(LocationID);
            objCustomer.PartyID = Convert.ToInt32(PartyID);
            objCustomer.CustomerName = txtCustomerName.Text;
            objCustomer.HouseNo = txtAddress.Text;
            objCustomer.BuildingNo = txtAddress2.Text;
            objCustomer.street = txtAddress3.Text;
            objCustomer.LandMark = txtAddress4.Text;
            objCustomer.Phone = txtPhone.Text;
            objCustomer.Mobile = txtMobile.Text;
            objCustomer.Remarks = txtRemarks.Text;
            objCustomer.isActive = chkIsActive.Checked;
            int iResult = objCustomer.Edit();
            if (iResult > 0) { IsSaved = true; }
            else { General.ShowMessageBox("Error while saving Delivery Location. Please Retry.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); }
            return IsSaved;
        }
        /// <summary>
        /// The first table of the result is both bound to the grid and kept in DsLocations, so the
        /// text filters can rebuild the grid from it without another query.
        /// </summary>
        private void LoadCustomers()
        {
            DeliveryLocations objCustomer = new DeliveryLocations();
            DataSet dsCustomer = objCustomer.SelectDeliveryLocations();
            dgvSearchCustomer.DataSource = dsCustomer.Tables[0];
            DsLocations = dsCustomer;
            // Called after every change of DataSource, here and in both filter handlers, because a
            // new binding builds new columns.
            dgvSearchCustomer.LoadGridViewDesignSettings();
        }
        /// <summary>
        /// After the dialog closes the list is reloaded and the name filter applied again, so a
        /// newly created customer shows under the current search text.
        /// </summary>
        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            new frmCreateCustomer(this).ShowDialog();
            LoadCustomers();
            txtSearch_TextChanged(null, null);
        }

        /// <summary>
        /// ClearControl runs before the save button is enabled, because ClearControl itself
        /// disables it and relabels it; the search texts are then copied in as a starting name and
        /// mobile.
        /// </summary>
        private void btnAddLocation_Click(object sender, EventArgs e)
        {
            IsEdit = false;
            LocationID = "";
            ClearControl();
            btnSave.Enabled = true;
            btnSave.Text = "&Save";
            txtCustomerName.Text = txtSearch.Text;
            txtMobile.Text = txtSearchMobile.Text;
            txtMobile.Focus();
        }

        /// <summary>
        /// Resets the edit state as well as the fields: both ids become "0", IsEdit is false and
        /// the save button is disabled until Add or Modify enables it again.
        /// </summary>
        private void ClearControl()
        {
            txtCustomerName.Text = txtAddress.Text = txtAddress2.Text = txtAddress3.Text = txtAddress4.Text = txtPhone.Text = txtMobile.Text = txtRemarks.Text = "";
            chkIsActive.Checked = true;
            LocationID = PartyID = "0";
            btnSave.Enabled = false;
            btnSave.Text = "&Edit";
            IsEdit = false;
        }

        /// <summary>
        /// Only switches to update mode; the fields keep whatever LoadDetails last put in them.
        /// </summary>
        private void btnModifyLocation_Click(object sender, EventArgs e)
        {
            IsEdit = true;
            txtCustomerName.Focus();
            btnSave.Enabled = true;
            btnSave.Text = "&Update";
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadCustomers();
        }
        
        private void dgvSearchCustomer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            LoadDetails();
        }

        /// <summary>
        /// Reads the grid's current row by column name, so those column names must exist in the
        /// table returned by SelectDeliveryLocations. Status is converted from its text form, such
        /// as "True", to a bool.
        /// </summary>
        private void LoadDetails()
        {
            LedgerID = Convert.ToInt32(dgvSearchCustomer.CurrentRow.Cells["PartyID"].Value.ToString());
            PartyID = LedgerID.ToString();
            LocationID = dgvSearchCustomer.CurrentRow.Cells["LocationID"].Value.ToString();
            txtCustomerName.Text = dgvSearchCustomer.CurrentRow.Cells["Customer Name"].Value.ToString();
            txtAddress.Text = dgvSearchCustomer.CurrentRow.Cells["Address_Bldg"].Value.ToString();
            txtAddress2.Text = dgvSearchCustomer.CurrentRow.Cells["Address_Street"].Value.ToString();
            txtAddress3.Text = dgvSearchCustomer.CurrentRow.Cells["Address_Locality"].Value.ToString();
            txtAddress4.Text = dgvSearchCustomer.CurrentRow.Cells["Address_LandMark"].Value.ToString();
            txtRemarks.Text = dgvSearchCustomer.CurrentRow.Cells["Notes"].Value.ToString();
            txtPhone.Text = dgvSearchCustomer.CurrentRow.Cells["Landline"].Value.ToString();
            txtMobile.Text = dgvSearchCustomer.CurrentRow.Cells["Mobile"].Value.ToString();
            chkIsActive.Checked = Convert.ToBoolean(dgvSearchCustomer.CurrentRow.Cells["Status"].Value.ToString());
        }

        /// <summary>
        /// Nothing happens while LocationID is empty; a zero result from Delete counts as failure,
        /// and on success the form is cleared and the list reloaded.
        /// </summary>
        private void btnDeleteLocation_Click(object sender, EventArgs e)
        {
            if (LocationID == "")
                return;
            if (General.ShowDeleteMessage() == DialogResult.Yes)
            {
                DeliveryLocations objLocation = new DeliveryLocations();
                objLocation.LocationID = Convert.ToInt32(LocationID);
                int iResult = objLocation.Delete();
                if (iResult == 0) { General.ShowMessageBox("Error While Deleting Location, Please Retry.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); }
                else
                {
                    General.ShowMessageBox("Delivery Location Deleted Successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    ClearControl();
                    LoadCustomers();
                }
            }
        }

        /// <summary>
        /// Doubling single quotes keeps the RowFilter literal valid: O'Neil becomes O''Neil inside
        /// '%O''Neil%'. The filter is set on the shared DefaultView, so it replaces any mobile
        /// filter. ToTable copies the matching rows, and the grid is bound to that copy.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            DataView dv = new DataView();
            dv = DsLocations.Tables[0].DefaultView;
            string searchText = txtSearch.Text.Replace("'", "''");
            dv.RowFilter = "[Customer Name] like '%" + searchText + "%' OR [Phone] like '%" + searchText + "%'";
            dgvSearchCustomer.DataSource = dv.ToTable();
            dgvSearchCustomer.LoadGridViewDesignSettings();
            ClearControl();
        }

        /// <summary>
        /// For the Altavo branch code, a positive last charge for the mobile number replaces
        /// Delivery_Charge. A name and a mobile number are required before anything is copied to
        /// the caller.
        /// </summary>
        private void btnSelectAndContinue_Click(object sender, EventArgs e)
        {
            if (General.DBID_VALUE == General.BranchERP_Codes.Altavo)
            {
                double lastCharge = General.GetLastChargedDeliveryCharge(txtMobile.Text);
                if (lastCharge > 0)
                    Delivery_Charge = lastCharge.ToString();
            }

            if (txtCustomerName.Text == "" || txtMobile.Text == "")
            {
                General.ShowMessageBox("Please enter Delivery Location details to Continue", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // Callers are tried in a fixed order and only one is filled. Phone, street,
                // landmark and remarks are joined with single spaces, so "555", "Main", "" and ""
                // give "555 Main  ". Only the sales form receives the delivery charge.
                if (objfrmSales != null)
                {
                    objfrmSales.txtNameTbBill.Text = txtCustomerName.Text;
                    objfrmSales.txtAddress.Text = txtAddress.Text;
                    objfrmSales.Address2 = txtAddress2.Text;
                    objfrmSales.Address3 = txtPhone.Text + " " + txtAddress3.Text + " " + txtAddress4.Text + " " + txtRemarks.Text;
                    objfrmSales.Address4 = objfrmSales.txtMobileNo.Text = txtMobile.Text;
                    objfrmSales.txtAdAmt1TbBill.Text = Delivery_Charge;

                }
                else if (objfrmEditVhr != null)
                {
                    objfrmEditVhr.txtNameTbBill.Text = txtCustomerName.Text;
                    objfrmEditVhr.txtAddress.Text = txtAddress.Text;
                    objfrmEditVhr.Address2 = txtAddress2.Text;
                    objfrmEditVhr.Address3 = txtPhone.Text + " " + txtAddress3.Text + " " + txtAddress4.Text + " " + txtRemarks.Text;
                    objfrmEditVhr.Address4 = objfrmEditVhr.txtMobileNo.Text = txtMobile.Text;
                }
                else if (objfrmeditvhrGlobal != null)
                {
                    objfrmeditvhrGlobal.txtNameTbBill.Text = txtCustomerName.Text;
                    objfrmeditvhrGlobal.txtAddress.Text = txtAddress.Text;
                    objfrmeditvhrGlobal.Address2 = txtAddress2.Text;
                    objfrmeditvhrGlobal.Address3 = txtPhone.Text + " " + txtAddress3.Text + " " + txtAddress4.Text + " " + txtRemarks.Text;
                    objfrmeditvhrGlobal.Address4 = objfrmeditvhrGlobal.txtMobileNo.Text = txtMobile.Text;
                }
                this.Close();
            }
        }

        private void frmSearchCustomer_Shown(object sender, EventArgs e)
        {
            txtSearch.Focus();
        }

        private void dgvSearchCustomer_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Matches the text against the Phone and Mobile columns in the same way as the name
        /// search, and like it replaces the current RowFilter and clears the edit fields.
        /// </summary>
        private void txtSearchMobile_TextChanged(object sender, EventArgs e)
        {
            DataView dv = new DataView();
            dv = DsLocations.Tables[0].DefaultView;
            string searchMobile = txtSearchMobile.Text.Replace("'", "''");
            dv.RowFilter = "[Phone] like '%" + searchMobile + "%' OR [Mobile] like '%" + searchMobile + "%'";
            dgvSearchCustomer.DataSource = dv.ToTable();
            dgvSearchCustomer.LoadGridViewDesignSettings();
            ClearControl();
            
        }

        /// <summary>
        /// Enter moves focus from the mobile search box to the name box; txtSearch_KeyDown moves it
        /// the other way.
        /// </summary>
        private void txtSearchMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtSearch.Focus();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtSearchMobile.Focus();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys work whichever control has focus. F1 starts
        /// a new location, and F5 saves only while the save button is enabled.
        /// </summary>
        private void frmSearchCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                btnAddLocation_Click(null,null);
            if (e.KeyCode == Keys.F5 && btnSave.Enabled)
                btnSave_Click(null, null);
        }

        /// <summary>
        /// Opens the order list without blocking this form, passing the sales caller and the mobile
        /// search text.
        /// </summary>
        private void btnPreviousOrders_Click(object sender, EventArgs e)
        {
            new frmPreviousOrders(objfrmSales, txtSearchMobile.Text).Show();
        }
    }
}
