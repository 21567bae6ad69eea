/*
 * Creates and edits a customer or supplier record together with the account ledger it posts to,
 * using a Windows form. Both constructors run InitializeComponent, then set partyType, then
 * InitializeForms, which fills the combos and proposes a code. The edit constructor also copies
 * the party's ids and loads its details. Save runs inside a database transaction. If the ledger
 * name is new, it writes the ledger first and, for a positive opening balance, an opening
 * transaction. It then builds a Parties object from the controls, using the new LedgerID. The form
 * fields PartyID, LedgerID and partyType carry state between these steps, and ClearControls resets
 * them for the next entry.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using CydaVo.Masters;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmNewParties : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set to false by the new-party constructor and to true by the edit constructor, after the
        /// party's details have been loaded.
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// The edit constructor copies both ids from the party passed in, and ClearControls sets
        /// both back to 0. Save puts the id of the ledger it has just created into LedgerID before
        /// it builds the party, so the party row points at that ledger.
        /// </summary>
        private Int64 PartyID = 0, LedgerID = 0;

        /// <summary>
        /// The code compares this with "Customer" and "Supplier". GetFormType treats anything other
        /// than "Customer" as purchase. loadAccountGroups treats anything other than "Supplier" as
        /// customer. Save stores the value as the party's type.
        /// </summary>
        private string partyType;
        public string PPhoto = "";
        /// <summary>
        /// ClearControls resets these three to 0 and "", so values from one saved entry don't carry
        /// into the next.
        /// </summary>
        private Int64 AccTransMasterID = 0;
        private string vprifix = "";
        private Int64 vNum = 0;
        /// <summary>
        /// Comes from the optional constructor argument and defaults to false. The edit constructor
        /// never sets it.
        /// </summary>
        private bool SinglEntry = false;
        private string PreviousName = "";
        private Int64 ProjectID = 0;
        /// <summary>
        /// Bytes of the two attached documents; null means no document. Save writes a one-byte
        /// array holding 32 in place of null, and ClearControls sets both back to null.
        /// </summary>
        private byte[] Document1, Document2;
        public Int64 NewPartCatID = 0;
        #region Webcam
        /// <summary>
        /// Created with the form, so one webcam object serves the whole life of the dialog.
        /// </summary>
        WebCam webcam = new WebCam();
        private bool IsWebCamStarted = false; // whether video capturing started or not
        #endregion Webcam

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.CheckBox chkActive;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.TextBox txtEmail;
        private ZenbeVia.Windows.Forms.Label lblEmail;
        private ZenbeVia.Windows.Forms.TextBox txtWebsite;
        private ZenbeVia.Windows.Forms.Label lblWebsite;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpStartDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpExpiryDate;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenleTo.FormTypeCombo cbFormType;
        private ZenleTo.ProjectSiteCombo cbProjectSite;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.ComboBox cbPartyCategory;
        protected internal ZenleTo.costCenterCombo cbCostCenter;
        private ZenleTo.PriceCategoryCombo cbpriceCategory1;
        private ZenleTo.FormTypeCombo cbformType1;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenleTo.SalesRouteCombo cbSalesRoute;
        private ZenbeVia.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tbCustomer;
        private ZenbeVia.Windows.Forms.ComboBox cbDr;
        private ZenbeVia.Windows.Forms.Label lblOB;
        private ZenbeVia.Windows.Forms.NumericTextBox txtOpeningBalance;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCreditAmount;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtCreditDay;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtMobilePhone;
        private ZenbeVia.Windows.Forms.Label lblMobilePhone;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenbeVia.Windows.Forms.Label lblAddress1;
        private ZenleTo.AccLedgerCombo cbLedger;
        private ZenbeVia.Windows.Forms.ComboBox cbGroups;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.TextBox txtDisplayName;
        private ZenbeVia.Windows.Forms.Label lblDisplayName;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblLedgerName;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.TextBox txtCode;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TabPage tabPage2;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.LinkLabel lblUploadPhoto;
        private ZenbeVia.Windows.Forms.LinkLabel lnkWebCam;
        private ZenbeVia.Windows.Forms.PictureBox PbPartyImg;
        private ZenbeVia.Windows.Forms.TextBox txtContactPhone;
        private ZenbeVia.Windows.Forms.Label lblContactPhone;
        private ZenbeVia.Windows.Forms.TextBox txtAddress3;
        private ZenbeVia.Windows.Forms.Label lblAddress3;
        private ZenbeVia.Windows.Forms.TextBox txtWorkPhone;
        private ZenbeVia.Windows.Forms.Label lblWorkPhone;
        private ZenbeVia.Windows.Forms.TextBox txtOfficePhone;
        private ZenbeVia.Windows.Forms.Label lblOfficePhone;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.Label lblAddress2;
        private ZenbeVia.Windows.Forms.Button btnPartCat;
        private ZenbeVia.Windows.Forms.NumericTextBox txtVisitSequence;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.CheckBox chkBillwiseApplicable;
        private ZenbeVia.Windows.Forms.TextBox txtCRNumber;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.TextBox txtTAX;
        private ZenbeVia.Windows.Forms.Label lblTaxNo;
        private ZenbeVia.Windows.Forms.CheckBox chkIsCommon;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.TextBox txtBankRemarks2;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.TextBox txtbankAccName2;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.TextBox txtBankAccNumber2;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.TextBox txtBankRemarks1;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.TextBox txtbankAccName1;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.TextBox txtBankAccNumber1;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.Button btnBrowseDocument2;
        private ZenbeVia.Windows.Forms.Button btnBrowseDocument1;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.LinkLabel lnkDocument2;
        private ZenbeVia.Windows.Forms.LinkLabel lnkDocument1;
        private ZenbeVia.Windows.Forms.CheckBox chkStopCredit;
        private ZenbeVia.Windows.Forms.Button btnPrintLabel;
        private System.Windows.Forms.TabPage tabProjects;
        private ZenbeVia.Windows.Forms.TextBox txtProjectAddress2;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenbeVia.Windows.Forms.TextBox txtProjectAddress1;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.TextBox txtProjectAddress3;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.TextBox txtProjectName;
        private ZenbeVia.Windows.Forms.Label label31;
        public DevExpress.XtraGrid.GridControl gdProject;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvProject;
        private ZenbeVia.Windows.Forms.ClearButton btnClearProject;
        private ZenbeVia.Windows.Forms.SaveButton btnSaveProject;
        private ZenbeVia.Windows.Forms.DeleteButton btnDeleteProject;
        private ZenbeVia.Windows.Forms.TextBox txtArabicName;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.GroupBox gbBankInfo;
        public ZenbeVia.Windows.Forms.TextBox txttradename;
        private ZenbeVia.Windows.Forms.Label lbltradename;
        public ZenbeVia.Windows.Forms.TextBox txtlegalName;
        private ZenbeVia.Windows.Forms.Label labelleagelname;
        private ZenbeVia.Windows.Forms.CheckBox chkCTS;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenleTo.TCSCategoryCombo cbTCS;
        private System.Windows.Forms.Label label40;
        private ZenleTo.StateCombo cbStates;
        private ZenbeVia.Windows.Forms.TextBox txtStateCode;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.CheckedListBox ChlCollectionDay;
        private ZenbeVia.Windows.Forms.CheckBox chkCollectionDay;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.ComboBox cbRegistrationType;
        private ZenbeVia.Windows.Forms.TextBox txtAadharNo;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.TextBox txtPANNo;
        private ZenbeVia.Windows.Forms.TextBox txtTAN;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.TextBox txtIFSC;
        private ZenbeVia.Windows.Forms.Label lblIFCCode;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.ComboBox cbPartyCare;
        private ZenbeVia.Windows.Forms.TextBox txtPostalCode;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenbeVia.Windows.Forms.GroupBox gbCustomerInfo;
        public ZenbeVia.Windows.Forms.TextBox txtFormType;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenbeVia.Windows.Forms.Button BtnValidateApi;

        /// <summary>
        /// Opens the form for a new party. InitializeComponent has to run first because
        /// InitializeForms uses the controls. partyType has to be set before InitializeForms
        /// because loadAccountGroups branches on it.
        /// </summary>
        public frmNewParties(string partyType1, bool isSinglEntry = false)
        {
            InitializeComponent();
            partyType = partyType1;
            InitializeForms();
            GetFormType(partyType);
            SinglEntry = isSinglEntry;
            isEdit = false;
            // The ledger combo is turned off for new parties; loadAccountGroups still fills it,
            // and Save reads its text as the ledger name.
            cbLedger.Enabled = false;
            cbRegistrationType.SelectedIndex = 0;
            // A customer opened while a sales route is selected globally (id above 0) starts on
            // that route. Suppliers and the id 0 keep the combo's own default.
            if (partyType == "Customer" && General.SELECTEDSALESROUTID > 0)
            {
                cbSalesRoute.SelectedValue = General.SELECTEDSALESROUTID;
            }

            // A new party never shows the projects tab. Only the edit constructor can keep it, and
            // only when project sites are maintained.
            tabMain.TabPages.Remove(tabProjects);
        }

        /// <summary>
        /// Stops at the first check that fails, shows its message and returns false. The checks
        /// are: a party category must be chosen, the tax number when the country setting is 1, and
        /// a non-empty form type. It returns true only when every check passes.
        /// </summary>
        private bool ValidateControls()
        {
            if (cbPartyCategory.Text == "")
            {
                General.ShowErrorMessage(MultiLang.LangTextRepository.GetText(1048395396 ^ 1047395640), MultiLang.GetLangText(1041), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                return false;
            }

            if (ZenbeVia.Settings.MainSettings.CountryID == 1)
            {
                // The trimmed text is written back into the box, so it is the trimmed value that
                // Save later stores as TaxNumber.
                txtTAX.Text = txtTAX.Text.Trim();
                if (txtTAX.Text != "" && txtTAX.Text.Length != 15 && txtTAX.Text.Substring(0, 1) != "T" && txtTAX.Text.Substring(txtTAX.Text.Length - 1, 1) != "Z")
                {
                    General.ShowMessageBox(MultiLang.LangTextRepository.GetText(286761954 ^ 285696042), "Briterel ERP 9.0", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // Required because Save stores this text as the party's CitySub.
            if (txtFormType.Text == "")
            {
                General.ShowMessageBox(Messages.msgFormTypeField, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            

            return true;
        }

        /// <summary>
        /// Opens the form on an existing party. The ids are copied before InitializeForms, and
        /// LoadPartyDetails runs after it, so the defaults InitializeForms sets (next code, default
        /// group and category) don't overwrite anything LoadPartyDetails fills in.
        /// </summary>
        public frmNewParties(Parties obj, string partyType1)
        {
            InitializeComponent();
            PartyID = obj.PartyID;
            LedgerID = obj.LedgerID;
            partyType = partyType1;
            InitializeForms();
            GetFormType(partyType);
            GetSuppAndParties();
            LoadPartyDetails(obj);
            isEdit = true;
            // The opening balance box, its label and the Dr/Cr combo are hidden when editing. Save
            // posts an opening balance only in the branch that creates a new ledger.
            txtOpeningBalance.Visible = false;
            lblOB.Visible = false;
            cbDr.Visible = false;

            // With project sites turned on, the grid loads this party's projects and the project
            // entry fields are cleared. FocusedRowHandle -1 leaves no grid row selected, so no
            // project is picked by default.
            if (Settings.AccountsSettings.MaintainProjectSite)
            {
                LoadProjects(PartyID);
                btnClearProject_Click(null, null);
                dgvProject.FocusedRowHandle = -1;
            }
            else
            {
                tabMain.TabPages.Remove(tabProjects);
            }
        }

        #region Helper Methods
        /// <summary>
        /// Reloads cbformType1 with voucher form types: "Sales" for a customer, "Purchase" for
        /// anything else. An exception from the refresh is caught and ignored, so the form still
        /// opens.
        /// </summary>
        private void GetFormType(string partytype)
        {
            try
            {
                cbformType1.RefreshFormTypeAsVouchers(partytype == "Customer" ? "Sales" : "Purchase");

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Shared by both constructors and by ClearControls. The party categories are loaded before
        /// the account groups because loadAccountGroups sets the category text only when the
        /// category combo already has items.
        /// </summary>
        private void InitializeForms()
        {
            txtName.Focus();
            getNextPartCode();
            cbPartyCategory.Enabled = true;
            cbSalesRoute.RefreshSalesRoute();
            loadPartcategoryCombo();
            loadAccountGroups();
            GetValidate();
            PbPartyImg.SizeMode = PictureBoxSizeMode.StretchImage;

        }

        /// <summary>
        /// Binds the first table of the returned data set to the grid, replacing whatever the grid
        /// showed before.
        /// </summary>
        private void LoadProjects(Int64 _PartyID)
        {
            System.Data.DataSet ds = new Projects().LoadProjects(_PartyID);
            gdProject.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Points the ledger combo at supplier or customer ledgers, reloads the account groups and
        /// picks a default group found by a fixed group code. It also sets the category text to
        /// "Supplier" or "Customer". Any exception is caught and ignored, which leaves whatever had
        /// been selected up to that point.
        /// </summary>
        private void loadAccountGroups()
        {
            Int64 groupID = 0;
            try
            {
                if (partyType == "Supplier")
                {
                    cbLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                    cbLedger.refreshAccountLedgers();
                    new AccountGroups().LoadAccGroupsToDropdown(ref cbGroups);
                    if (cbGroups.Items.Count > 0)
                        cbGroups.SelectedIndex = 0;
                    if (cbPartyCategory.Items.Count > 0)
                        cbPartyCategory.Text = "Supplier";
                    // The supplier default is the group with code 600113. Its id is selected here
                    // and then again after the branch.
                    groupID = new AccountGroups().LoadAccGroupsByIDByCode("600113");
                    cbGroups.SelectedValue = groupID;

                }
                else
                {
                    cbLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                    cbLedger.refreshAccountLedgers();
                    new AccountGroups().LoadAccGroupsToDropdown(ref cbGroups);
                    // For customers the second group in the list is picked first. The lookup by
                    // code 400102 below then replaces that choice.
                    if (cbGroups.Items.Count > 0)
                        cbGroups.SelectedIndex = 1;
                    if (cbPartyCategory.Items.Count > 0)
                        cbPartyCategory.Text = "Customer";
                    groupID = new AccountGroups().LoadAccGroupsByIDByCode("400102");
                }
                // Both branches then select the first ledger, if there is one, and select the
                // looked-up group id.
                if (cbLedger.Items.Count > 0)
                    cbLedger.SelectedIndex = 0;

                if (cbGroups.Items.Count > 0)
                {
                    cbGroups.SelectedValue = groupID;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void loadPartcategoryCombo()
        {
            try
            {
                new PartyCategory().LoadPartyCategoryToDropdown(ref cbPartyCategory);
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Proposes the larger of the next party code and the next ledger code, because Save uses
        /// this one text as both the PartyCode and the LedgerCode. Example: next party 105 and next
        /// ledger 112 gives "112". When the two are equal, the ledger code is used. If either
        /// lookup throws, the box is left as it was.
        /// </summary>
        private void getNextPartCode()
        {
            try
            {
                Int64 PartyCode = new Parties().GetNextPartyCode();
                Int64 LedgerCode = new AccountLedgers().GetNextLedgerCode();
                if (PartyCode > LedgerCode)
                {
                    txtCode.Text = PartyCode.ToString();
                }
                else
                {
                    txtCode.Text = LedgerCode.ToString();
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Resets the form for another new party. It clears every entry field, the photo and the
        /// documents, and sets PartyID and LedgerID to 0 so the next Save creates new records. It
        /// then selects the first item in each combo that has items.
        /// </summary>
        private void ClearControls()
        {


            txtCode.Text = "";
            txtName.Text = "";
            txtArabicName.Text = "";

            txtMobilePhone.Text = "";
            txtAddress1.Text = "";
            txtAddress2.Text = "";
            txtAddress3.Text = "";
            txtIFSC.Text = "";
            txtCode.Text = "";
            txtContactPhone.Text = "";
            txtCreditAmount.Text = "";
            txtCreditDay.Text = "";
            txtDisplayName.Text = "";
            txtEmail.Text = "";
            cbPartyCare.Text = "";
            AccTransMasterID = 0;
            chkStopCredit.Checked = false;
            vprifix = "";
            vNum = 0;
            LedgerID = 0;
            txtPostalCode.Text = "";
            cbLedger.Text = "";
            PartyID = 0;
            txtWorkPhone.Text = "";
            txtWebsite.Text = "";
            txtOfficePhone.Text = "";
            // Puts the validate button back to its neutral grey.
            BtnValidateApi.BackColor = Color.Gainsboro;
            txtTAX.Text = "";
            txtCRNumber.Text = "";
            txtOpeningBalance.Text = "";
            PbPartyImg.Image = null;
            // Clearing the document bytes together with the link texts below keeps the stored
            // names and the stored content in step for the next Save.
            Document1 = Document2 = null;

            txtBankAccNumber1.Text = txtbankAccName1.Text = txtBankRemarks1.Text = "";
            txtBankAccNumber2.Text = txtbankAccName2.Text = txtBankRemarks2.Text = "";
            lnkDocument2.Text = lnkDocument1.Text = "";
            txtPANNo.Text = "";
            txtAadharNo.Text = "";
            cbRegistrationType.Text = "";

            GetSuppAndParties();
            // Calls the project clear handler directly, with null sender and event arguments.
            btnClearProject_Click(null, null);
            PbPartyImg.Invalidate();
            if (cbformType1.Items.Count > 0)
                cbformType1.SelectedIndex = 0;
            if (cbpriceCategory1.Items.Count > 0)
                cbpriceCategory1.SelectedIndex = 0;
            if (cbSalesRoute.Items.Count > 0)
                cbSalesRoute.SelectedIndex = 0;
            if (cbGroups.Items.Count > 0)
                cbGroups.SelectedIndex = 0;
            chkActive.Checked = true;
            btnSave.Enabled = true;
            // Runs last so it can propose a fresh code and set the default group and category.
            // This replaces the cleared code and the group index 0 that was set just above.
            InitializeForms();
        }

        /// <summary>
        /// Returns 1 when both the ledger and the party are saved, and 0 otherwise. Every write
        /// below runs inside the transaction opened here. An exception anywhere in the body is
        /// caught, and the method then returns 0.
        /// </summary>
        private int Save()
        {
            ZenbeVia.DB.BeginTrans();
            try
            {
                Int64 salesroute = 0, pricecategory = 0, formtype = 0;
                // Goes on only when no ledger with this name exists. A duplicate name ends the
                // method with 0 at the else branch, and no message is shown there.
                if (!checkLedgerNameExist())
                {

                    AccountLedgers obj = new AccountLedgers();
                    // Needs a selected group. A null SelectedValue throws here, and the catch
                    // turns that into a return of 0.
                    obj.AccGroupID = Int64.Parse(cbGroups.SelectedValue.ToString());
                    // A ledger code already in use shows a message, rolls the transaction back and
                    // returns 0. Reopening the dialog makes getNextPartCode propose a new code.
                    if (checkLedgeCodeExist())
                    {
                        obj.LedgerCode = obj.GetNextLedgerCode().ToString();
                        General.ShowMessageBox("Ledger Code already exist,Close this party Dialog and again try", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        ZenbeVia.DB.RollbackTrans();
                        return 0;
                    }
                    // The same code text becomes the PartyCode further down.
                    obj.LedgerCode = txtCode.Text;
                    obj.AliasName = txtDisplayName.Text;
                    obj.Editable = false;
                    obj.Deletable = false;
                    obj.IsBillwiseApplicable = chkBillwiseApplicable.Checked;
                    obj.remarks = "";
                    obj.IsIncomeLedger = false;
                    obj.IsActive = chkActive.Checked;
                    obj.Isprotected = false;
                    obj.IsCommon = chkIsCommon.Checked;
                    obj.AccTransactionID = 0;
                    obj.ArabicName = txtArabicName.Text;
                    // The ledger is named from the ledger combo's text, not from the party name
                    // box.
                    obj.LedgerName = cbLedger.Text.ToString();
                    LedgerID = obj.Save();
                    // A ledger id of 0 or less means the ledger save failed, and the method
                    // returns 0 without writing the party.
                    if (LedgerID > 0)
                    {
                        // The leading "0" lets an empty box parse as zero. For example "" gives
                        // "0", which is 0, and "250" gives "0250", which is 250. Only an amount
                        // above zero posts an opening transaction.
                        if (double.Parse("0" + txtOpeningBalance.Text) > 0)
                        {
                            insertAccTransactionMaster();

                        }
                    }
                    else
                    {
                        return 0;
                    }

                }
                else
                {
                    return 0;
                }


                // A combo with no selection converts to 0, and so does a value of 0 or less. In
                // those cases the matching id stays 0.
                if (Convert.ToInt32(cbformType1.SelectedValue) > 0)
                    formtype = Int64.Parse(cbformType1.SelectedValue.ToString());
                if (Convert.ToInt32(cbpriceCategory1.SelectedValue) > 0)
                    pricecategory = Int64.Parse(cbpriceCategory1.SelectedValue.ToString());
                if (Convert.ToInt32(cbSalesRoute.SelectedValue) > 0)
                    salesroute = Int64.Parse(cbSalesRoute.SelectedValue.ToString());
                // Empty credit boxes are written back as "0" so that the conversions to CreditDays
                // and CreditAmount below get a number.
                if (txtCreditAmount.Text == "")
                    txtCreditAmount.Text = "0";
                if (txtCreditDay.Text == "")
                    txtCreditDay.Text = "0";

                Parties party = new Parties();

                party.PartyName = txtName.Text;
                party.LedgerID = LedgerID;
                party.PartyCode = txtCode.Text;
                party.DisplayName = txtDisplayName.Text;
                party.Address1 = txtAddress1.Text;
                party.Address2 = txtAddress2.Text;
                party.Address3 = txtAddress3.Text;
                // The IFSC box is stored as Address4, and the party-care combo text is stored as
                // FaxNumber.
                party.Address4 = txtIFSC.Text;
                party.OfficePhone = txtOfficePhone.Text;
                party.WorkPhone = txtWorkPhone.Text;
                party.MobilePhone = txtMobilePhone.Text;
                party.ContactPhone = txtContactPhone.Text;
                party.FaxNumber = cbPartyCare.Text;
                party.WebURL = txtWebsite.Text;
                party.Email = txtEmail.Text;
                party.BillwiseBillApplicable = chkBillwiseApplicable.Checked;
                party.CreditDays = Convert.ToInt32(txtCreditDay.Text);
                party.CreditAmount = Convert.ToDouble(txtCreditAmount.Text);
                party.PriceCategoryID = pricecategory;
                party.FormTypeID = formtype;
                party.IsCommon = chkIsCommon.Checked;
                // The TCS category is taken only when the TCS box is checked; otherwise it is 0.
                // The same box also chooses CountrySub, "V" when checked and "R" when not.
                party.TCSCategoryID = chkCTS.Checked ? Convert.ToInt64(cbTCS.SelectedValue) : 0;

                // When getImage returns null, the one-byte array holding 32 is written instead, so
                // PartyPhoto is never null.
                party.PartyPhoto = getImage(PbPartyImg);
                if (party.PartyPhoto == null)
                {
                    party.PartyPhoto = new byte[] { 32 };

                }
                party.StartDate = dtpStartDate.Value;
                party.ExpiryDate = dtpExpiryDate.Value;
                party.IsActive = chkActive.Checked;
                party.TaxNumber = txtTAX.Text;
                party.CSTNumber = txtCRNumber.Text;
                party.PartyType = partyType;
                // ValidateControls checks only the category text. A missing SelectedValue throws
                // here, and the catch returns 0.
                party.PartyCategoryID = Convert.ToInt64(cbPartyCategory.SelectedValue.ToString());
                // The route id is read straight from the combo, and no selection makes ToString
                // throw, which the catch turns into 0.
                party.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue.ToString());
                party.VisitSeq = General.Val(txtVisitSequence.Text);
                party.Stopcredit = chkStopCredit.Checked;
                party.BankAcNumber1 = txtBankAccNumber1.Text;
                party.BankAcName1 = txtbankAccName1.Text;
                party.BankDetails1 = txtBankRemarks1.Text;
                party.BankAcNumber2 = txtBankAccNumber2.Text;
                party.BankAcName2 = txtbankAccName2.Text;
                party.BankDetails2 = txtBankRemarks2.Text;
                party.DocumentName1 = lnkDocument1.Text;
                party.DocumentName2 = lnkDocument2.Text;
                party.ArabicName = txtArabicName.Text;
                party.AadharNo = txtAadharNo.Text;
                party.PANNo = txtPANNo.Text;
                party.tradeName = txttradename.Text;
                party.legalName = txtlegalName.Text;
                party.StateName = cbStates.Text;
                party.StateCode = txtStateCode.Text;
                party.RegistrationType = cbRegistrationType.Text;
                // The form type text that ValidateControls requires is saved as CitySub.
                party.CitySub = txtFormType.Text;
                party.CountrySub = chkCTS.Checked ? "V" : "R";
                party.PostalCode = txtPostalCode.Text;
                // Each document goes in as its bytes, or as the one-byte array holding 32 when
                // nothing is attached, so neither column receives null.
                if (Document1 != null)
                {
                    party.Document1 = Document1;
                }
                else
                {
                    party.Document1 = new byte[] { 32 };
                }

                if (Document2 != null)
                {
                    party.Document2 = Document2;
                }
                else
                {
                    party.Document2 = new byte[] { 32 };

                }

                // A result of 0 from the party save shows a message and returns 0. At that point
                // the ledger written above is still inside the same open transaction.
                if (party.Save() == 0)
                {
                    General.ShowMessageBox(MultiLang.GetLangText(121), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return 0;
                }
                return 1;
            }
            catch (Exception ex)
            {
            }
            // Reached only after an exception has been caught in the body.
            return 0;

        }

        #endregion
    }
}
