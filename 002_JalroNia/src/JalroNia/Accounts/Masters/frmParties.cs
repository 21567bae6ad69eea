/*
 * Sets up the data-entry form for one party record, which has address, contact, bank, document,
 * photo, tax-identification and project-site fields. Both constructors run InitializeComponent and
 * then InitializeForms, which fills the lookup combos and proposes a new code. The edit
 * constructor also stores PartyID and LedgerID from the passed object and loads its details. The
 * party type string picks supplier or customer ledgers and a default account group.
 * ValidateControls and Validate_KSA_Einvoice_Field each show a message box and return false when a
 * rule fails. ClearControls resets the entered values and the id fields, then runs InitializeForms
 * again so the form is ready for another new party.
 */
namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    using ZenleTo;
    using ZenbeVia;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Description of frmParty.
    /// </summary>
    public partial class frmParties : ZenbeVia.Windows.Forms.Form
    {
        #region Variables Declaration
        /// <summary>
        /// Becomes true only in the edit constructor, after LoadPartyDetails has run. ClearControls
        /// does not set it back to false.
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// Filled from the edited object before InitializeComponent runs, so it is already set when
        /// LoadPartyDetails and LoadProjects need it. ClearControls sets it back to 0.
        /// </summary>
        private long PartyID = 0;
        private long LedgerID = 0;
        /// <summary>
        /// Compared with texts from LangTextRepository to pick the ledger type, the default groups
        /// and the default sales route. It must therefore be assigned before InitializeForms runs.
        /// </summary>
        private string partyType;
        public string PPhoto = "";
        /// <summary>
        /// Like vprifix and vNum, this is only set to its zero or empty value in ClearControls
        /// within the code shown here.
        /// </summary>
        private long AccTransMasterID = 0;
        private string vprifix = "";
        private long vNum = 0;
        /// <summary>
        /// Comes from the optional constructor argument, which defaults to false. The edit
        /// constructor never sets it.
        /// </summary>
        private bool SinglEntry = false;
        private string PreviousName;
        private long ProjectID = 0;
        /// <summary>
        /// Byte contents for the two document slots. ClearControls sets both to null together with
        /// resetting the two link labels.
        /// </summary>
        private byte[] Document1;
        private byte[] Document2;
        public long NewPartCatID = 0;
        /// <summary>
        /// A new webcam object is created for every form instance, even when lnkWebCam is never
        /// used; IsWebCamStarted keeps its started state.
        /// </summary>
        private ZenbeVia.WebCam webcam = new ZenbeVia.WebCam();
        private bool IsWebCamStarted = false;

        #endregion
        #region Controls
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
        private ZenbeVia.Windows.Forms.TextBox txtFax;
        private ZenbeVia.Windows.Forms.Label lblFax;
        private ZenbeVia.Windows.Forms.TextBox txtContactPhone;
        private ZenbeVia.Windows.Forms.Label lblContactPhone;
        private ZenbeVia.Windows.Forms.TextBox txtAddress4;
        private ZenbeVia.Windows.Forms.Label lblAddress4;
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
        private ZenbeVia.Windows.Forms.Label label11;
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
        private ZenbeVia.Windows.Forms.GroupBox gbCustomerInfo;
        private ZenbeVia.Windows.Forms.ComboBox cbIdType;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenbeVia.Windows.Forms.TextBox txtPostalCode;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenbeVia.Windows.Forms.TextBox txtCitySubDivision;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.TextBox txtBuildingNumber;
        private ZenbeVia.Windows.Forms.TextBox txtPlotIdentification;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.TextBox txtIdNumber;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.GroupBox gbBankInfo;
        private ZenbeVia.Windows.Forms.ComboBox cbCountry;
        private ZenbeVia.Windows.Forms.Label lblCountry;
        private ZenbeVia.Windows.Forms.ComboBox cbCountrySub;
        private ZenbeVia.Windows.Forms.Label lblCostCentre;
        private ZenleTo.costCenterCombo cbCostCenter;

        #endregion
        #region Constructors
        /// <summary>
        /// Opens the form in new-party mode. partyType is stored before InitializeComponent and
        /// InitializeForms, because loadAccountGroups branches on it.
        /// </summary>
        public frmParties(string partyType1, bool isSinglEntry = false)
        {
            partyType = partyType1;
            InitializeComponent();
            InitializeForms();
            // Assigned after InitializeForms, so nothing that InitializeForms calls can see the
            // requested single-entry value.
            SinglEntry = isSinglEntry;
            isEdit = false;
            // In new mode the ledger is not picked by hand; the combo stays disabled but still
            // shows the first ledger that loadAccountGroups selected.
            cbLedger.Enabled = false;
            // The global sales route is applied only when the party type matches the given text
            // and the stored route id is positive. A value of 0 keeps the default selection from
            // InitializeForms.
            if (partyType == ZenbeVia.MultiLang.LangTextRepository.GetText(-952653700 ^ -952678520) && ZenbeVia.General.SELECTEDSALESROUTID > 0)
            {
                cbSalesRoute.SelectedValue = ZenbeVia.General.SELECTEDSALESROUTID;
            }
            // A new party has no id to attach project sites to, so the projects tab is always
            // removed in this mode.
            tabMain.TabPages.Remove(tabProjects);
        }
        /// <summary>
        /// Checks the fields required for every party and returns false after showing the first
        /// failing message. Later checks are then skipped.
        /// </summary>
        private bool ValidateControls()
        {
            // An empty category text fails validation. The check is on the displayed text, not on
            // the selected value.
            if (cbPartyCategory.Text == "")
            {
                General.ShowErrorMessage(MultiLang.LangTextRepository.GetText(1048395396 ^ 1047395640), MultiLang.GetLangText(1041), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                return false;
            }
            // The tax-number format rule applies only when the main settings country id equals 1.
            // For any other country id, any tax text passes.
            if (Settings.MainSettings.CountryID == 1)
            {
                // The trimmed value is written back into the box, so surrounding spaces are
                // removed even when validation later fails.
                txtTAX.Text = txtTAX.Text.Trim();
                // A non-empty tax number fails unless it is exactly 15 characters long and its
                // first and last characters match the two repository texts. An empty value passes.
                // For example, a 14-character entry is rejected at the length test before either
                // character is compared.
                if (txtTAX.Text != "" && ((txtTAX.Text.Length != 15 || txtTAX.Text.Substring(0, 1) != ZenbeVia.MultiLang.LangTextRepository.GetText(1708483368 ^ 1708486810)) || txtTAX.Text.Substring(txtTAX.Text.Length - 1, 1) != ZenbeVia.MultiLang.LangTextRepository.GetText(122046380 >> 4 ^ 7632840)))
                {
                    ZenbeVia.General.ShowMessageBox(MultiLang.LangTextRepository.GetText(286761954 ^ 285696042), ZenbeVia.MultiLang.LangTextRepository.GetText(-1756183266 ^ -1757281948), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Constructor to edit party .
        /// Backes up party id and ledger id
        ///  Disables when edit.
        /// </summary>
        public frmParties(CydaVo.Masters.Parties obj, string partyType1)
        {
            // Opens the form in edit mode for the given party object.
            this.PartyID = obj.PartyID;
            this.LedgerID = obj.LedgerID;
            this.partyType = partyType1;
            InitializeComponent();
            InitializeForms();
            // Runs after InitializeForms, so the loaded details replace the defaults that
            // InitializeForms set: the proposed code, the default group and the default category.
            LoadPartyDetails(obj);
            isEdit = true;
            // In edit mode the opening-balance entry is hidden, together with its label and the Dr
            // combo.
            txtOpeningBalance.Visible = false;
            lblOB.Visible = false;
            cbDr.Visible = false;
            // The projects tab stays only when project sites are maintained. Its grid is then
            // loaded for this PartyID, which was set at the top of the constructor.
            if (Settings.AccountsSettings.MaintainProjectSite)
            {
                LoadProjects(this.PartyID);
                // The handler is called directly with null sender and arguments, so it must not
                // depend on either of them.
                btnClearProject_Click(null, null);
                // Sets the grid's focused row handle to -1 once the rows are bound.
                dgvProject.FocusedRowHandle = -1;

            }
            else
            {
                // When project sites are not maintained, the tab is removed, as it is in new-party
                // mode.
                tabMain.TabPages.Remove(tabProjects);
            }
        }

        /// <summary>
        /// Fills every lookup combo and proposes the next code. The constructors call it, and
        /// ClearControls calls it as its last step.
        /// </summary>
        private void InitializeForms()//also called When reset
        {
            txtName.Focus();
            // The proposed code overwrites whatever txtCode holds. In edit mode, LoadPartyDetails
            // runs afterwards and replaces it.
            getNextPartCode();
            cbPartyCategory.Enabled = true;
            cbSalesRoute.RefreshSalesRoute();
            // Categories must be loaded before loadAccountGroups runs, because that method sets a
            // default category text only when cbPartyCategory already has items.
            loadPartcategoryCombo();
            loadAccountGroups();
            loadCountries();
            LoadCountrySub();
            PbPartyImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // This only turns the cost-centre controls on. When the setting is off, they keep
            // whatever visibility they already had.
            if (Settings.AccountsSettings.MaintainCostCenter)
            {
                lblCostCentre.Visible = cbCostCenter.Visible = true;
            }
            // Any exception from refreshing cost centres is caught and ignored, so the form still
            // opens without them.
            try
            {
                cbCostCenter.RefreshCostCentres();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Applies extra address and identification rules, but only when all three settings hold:
        /// the e-invoice options are on and the country id is 1. Otherwise it returns true without
        /// checking anything.
        /// </summary>
        private bool Validate_KSA_Einvoice_Field()
        {
            // All checks run, even after one fails. Message keeps only the text from the last
            // failing check, so only that one is shown. For example, an empty postal code also
            // fails the length-5 check, and the length message replaces the empty message.
            bool Flag = true;
            string Message = "";
            if (Settings.MainSettings.MaintainKSAEInvoice && Settings.MainSettings.ApplyKSAEInvoiceValidationRules && Settings.MainSettings.CountryID == 1)
            {
                if (cbIdType.Text == "")
                {
                    Flag = false;
                    Message = MultiLang.LangTextRepository.GetText(-2052138431 ^ -2051141821);
                }
                // The message is built by putting the chosen ID type's text in front of a
                // repository text. If the ID type is also empty, the message starts with that
                // repository text.
                if (txtIdNumber.Text == "")
                {
                    Flag = false;
                    Message = cbIdType.Text + MultiLang.LangTextRepository.GetText(202634353 ^ 201531703);
                }
                if (cbCountry.Text == "")
                {
                    Flag = false;
                    Message = MultiLang.LangTextRepository.GetText(838227773 ^ 837190209);
                }
                if (cbCountrySub.Text == "")
                {
                    Flag = false;
                    Message = MultiLang.LangTextRepository.GetText(59820040 ^ 58727882);
                }
                if (txtPostalCode.Text == "")
                {
                    Flag = false;
                    Message = MultiLang.LangTextRepository.GetText(1558262436 ^ 1559356602);
                }
                // The lengths must match exactly: 5 characters for the postal code and 4 each for
                // the plot identification and the building number. The characters themselves are
                // not checked.
                if (txtPostalCode.Text.Length != 5)
                {
                    Flag = false;
                    Message = MultiLang.LangTextRepository.GetText(39388003 ^ 38393151);
                }
                if (txtPlotIdentification.Text.Length != 4)
                {
                    Flag = false;
                    Message = MultiLang.LangTextRepository.GetText(-30113691 << 2 ^ -121448610);
                }

                if (txtBuildingNumber.Text.Length != 4)
                {
                    Flag = false;
                    Message = MultiLang.LangTextRepository.GetText(-400808741 ^ -401804385);
                }
                // A single message box is shown for all failures together, with an empty caption.
                if (Flag == false)
                {
                    ZenbeVia.General.ShowMessageBox(Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);

                }

            }
            // Returns false whenever any check failed and the message box has been shown.
            return Flag;
        }

        /// <summary>
        /// Fills the country combo and selects the country id from the main settings.
        /// </summary>
        private void loadCountries()
        {
            try
            {
                CydaVo.Masters.Currencies CurObj = new CydaVo.Masters.Currencies();
                CurObj.LoadCountriesToDropdown(ref cbCountry);
                // If the first load leaves the combo empty, the load is tried one more time.
                // Exceptions from either attempt are caught and ignored.
                if (cbCountry.Items.Count == 0)
                {

                    CurObj.LoadCountriesToDropdown(ref this.cbCountry);
                }
            }
            catch (Exception ex)
            {
            }
            // Runs outside the try block, so the default country is set even when loading threw an
            // exception.
            cbCountry.SelectedValue = Settings.MainSettings.CountryID;
        }

        /// <summary>
        /// Adds fifteen fixed repository texts as the choices for the country subdivision, but only
        /// when the country id is 1. For other countries the combo gets no items here.
        /// </summary>
        private void LoadCountrySub()
        {
            if (Settings.MainSettings.CountryID == 1)
            {
                cbCountrySub.Items.Add(MultiLang.LangTextRepository.GetText(659049525 ^ 660118415));
                cbCountrySub.Items.Add(MultiLang.LangTextRepository.GetText(~-1956491969 ^ 1955423498));
                cbCountrySub.Items.Add(MultiLang.LangTextRepository.GetText(~-1956491969 ^ 1955423514));
                cbCountrySub.Items.Add(MultiLang.LangTextRepository.GetText(2005064863 ^ 2006059893));
                cbCountrySub.Items.Add(MultiLang.LangTextRepository.GetText(-30113691 << 2 ^ -121448862));
                cbCountrySub.Items.Add(MultiLang.LangTextRepository.GetText(~-1956491969 ^ 1955424964));
                cbCountrySub.Items.Add(MultiLang.LangTextRepository.GetText(1433399309 ^ -1008411330 ^ -1768164059));
                cbCountrySub.Items.Add(MultiLang.LangTextRepository.GetText(-1426562324 << 4 ^ -1349060886));
                cbCountrySub.Items.Add(MultiLang.LangTextRepository.GetText(-808537975 ^ -807507791));
                cbCountrySub.Items.Add(MultiLang.LangTextRepository.GetText(278896136 ^ 277825100));
                cbCountrySub.Items.Add(MultiLang.LangTextRepository.GetText(-1242345974 << 3 ^ -1349867516));
                cbCountrySub.Items.Add(MultiLang.LangTextRepository.GetText(-358080708 ^ -356989096));
                cbCountrySub.Items.Add(MultiLang.LangTextRepository.GetText(1345584910 ^ 1344481144));
                cbCountrySub.Items.Add(MultiLang.LangTextRepository.GetText(-367282090 ^ -882059229 ^ 560445687));
                cbCountrySub.Items.Add(MultiLang.LangTextRepository.GetText(-56279581 >> 5 ^ -659075));
            }
        }

        /// <summary>
        /// Binds the project sites of the given party to the project grid.
        /// </summary>
        private void LoadProjects(Int64 _PartyID)
        {
            CydaVo.Masters.Projects ObjProject = new CydaVo.Masters.Projects();
            DataSet ds = ObjProject.LoadProjects(_PartyID);
            // Only the first table of the returned DataSet is used; the DataSet must contain at
            // least one table.
            gdProject.DataSource = ds.Tables[0];
        }

        /// <summary>
        /// Chooses ledger type, default account group and default party category from partyType.
        /// Any exception is caught and ignored, leaving the combos as far as they got.
        /// </summary>
        private void loadAccountGroups()
        {
            Int64 selectedValue = 0;
            try
            {
                // A partyType matching this repository text takes the supplier path; every other
                // value takes the customer path.
                if (this.partyType == MultiLang.LangTextRepository.GetText(1561635062 ^ 1561341358))
                {
                    // The ledger type is set before refreshAccountLedgers, so the refresh loads
                    // ledgers of that type.
                    cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
                    cbLedger.refreshAccountLedgers();

                    CydaVo.Masters.AccountGroups AccountGroups = new CydaVo.Masters.AccountGroups();
                    AccountGroups.LoadAccGroupsToDropdown(ref cbGroups);
                    if (cbGroups.Items.Count > 0)
                        cbGroups.SelectedIndex = 0;
                    // Setting the text selects the matching category only if one exists. This is
                    // why categories are loaded before this method runs.
                    if (cbPartyCategory.Items.Count > 0)
                        cbPartyCategory.Text = MultiLang.LangTextRepository.GetText(-56279581 >> 5 ^ -1926187);
                    // Looks up a group id by a fixed code. This id overrides the index-based
                    // default selected just above.
                    selectedValue = new CydaVo.Masters.AccountGroups().LoadAccGroupsByIDByCode(MultiLang.LangTextRepository.GetText(-1609426823 ^ -1609032869));
                    cbGroups.SelectedValue = selectedValue;
                }
                else
                {
                    cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
                    cbLedger.refreshAccountLedgers();

                    CydaVo.Masters.AccountGroups AccountGroups = new CydaVo.Masters.AccountGroups();
                    AccountGroups.LoadAccGroupsToDropdown(ref cbGroups);
                    // The customer path starts from the second group. It is then replaced by the
                    // id found by code below, when the group list is not empty.
                    if (cbGroups.Items.Count > 0)
                        cbGroups.SelectedIndex = 1;
                    if (cbPartyCategory.Items.Count > 0)
                        cbPartyCategory.Text = MultiLang.LangTextRepository.GetText(1667425760 ^ 1667376852);
                    // Unlike the supplier path, the looked-up id is applied only in the shared
                    // step below.
                    selectedValue = new CydaVo.Masters.AccountGroups().LoadAccGroupsByIDByCode(MultiLang.LangTextRepository.GetText(-1360328099 ^ -1360266499));
                }

                // Defaults the ledger to the first loaded entry for the chosen type.
                if (cbLedger.Items.Count > 0)
                    cbLedger.SelectedIndex = 0;
                // If the looked-up id matches no entry, the selection is left to the combo's own
                // handling of an unknown value.
                if (cbGroups.Items.Count > 0)
                {
                    cbGroups.SelectedValue = selectedValue;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads party categories into cbPartyCategory. Failures are caught and ignored, which
        /// leaves the combo empty and makes ValidateControls fail on the empty category.
        /// </summary>
        private void loadPartcategoryCombo()
        {
            try
            {
                CydaVo.Masters.PartyCategory PartyCategoryObj = new CydaVo.Masters.PartyCategory();
                PartyCategoryObj.LoadPartyCategoryToDropdown(ref cbPartyCategory);
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Proposes a code that is free in both numbering sequences by taking the larger of the
        /// next party code and the next ledger code.
        /// </summary>
        private void getNextPartCode()
        {
            try
            {
                Int64 ledgercode = 0;
                Int64 partCode = 0;
                CydaVo.Masters.Parties PartyObj = new CydaVo.Masters.Parties();
                partCode = PartyObj.GetNextPartyCode();
                CydaVo.Masters.AccountLedgers AccOBj = new CydaVo.Masters.AccountLedgers();
                ledgercode = AccOBj.GetNextLedgerCode();
                // For example, a next party code of 105 and a next ledger code of 230 gives 230.
                // When the two are equal, the ledger code is used. If either call throws, txtCode
                // is left unchanged.
                if (partCode > ledgercode)
                {
                    txtCode.Text = partCode.ToString();
                }
                else
                {
                    txtCode.Text = ledgercode.ToString();

                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Resets the form for a new entry.
        /// </summary>
        private void ClearControls()
        {
            txtCode.Text = "";
            txtName.Text = "";
            txtMobilePhone.Text = "";
            this.txtAddress1.Text = "";
            this.txtAddress2.Text = "";
            this.txtAddress3.Text = "";
            this.txtAddress4.Text = "";
            this.txtCode.Text = "";
            this.txtContactPhone.Text = "";
            this.txtCreditAmount.Text = "";
            txtCreditDay.Text = "";
            this.txtDisplayName.Text = "";
            this.txtEmail.Text = "";
            txtFax.Text = "";
            // The state ids and voucher fields are reset together with the text boxes, so the next
            // save starts with no party, ledger or transaction ids.
            AccTransMasterID = 0;
            this.chkStopCredit.Checked = false;
            vprifix = "";
            vNum = 0;
            // With PartyID back at 0, later project loads and saves no longer refer to the
            // previously edited party.
            LedgerID = 0;
            PartyID = 0;
            this.txtWorkPhone.Text = "";
            this.txtWebsite.Text = "";
            this.txtOfficePhone.Text = "";
            txtTAX.Text = "";
            this.txtCRNumber.Text = "";
            this.txtOpeningBalance.Text = "";
            PbPartyImg.Image = null;
            // Both document buffers are released, and the link texts below are reset to the
            // repository text, so the buffers and labels stay in step.
            this.Document1 = this.Document2 = null;
            this.txtBankAccNumber1.Text = this.txtbankAccName1.Text = this.txtBankRemarks1.Text = this.txtBankAccNumber2.Text = this.txtbankAccName2.Text = this.txtBankRemarks2.Text = "";
            this.lnkDocument2.Text = this.lnkDocument1.Text = MultiLang.LangTextRepository.GetText(-521263519 << 4 ^ 250782460);
            // The project entry handler runs before the grid is unbound, and it is called with
            // null arguments as in the edit constructor.
            btnClearProject_Click(null, null);
            gdProject.DataSource = null;
            PbPartyImg.Invalidate();
            // Each combo goes back to its first item, but only when it has items, which keeps
            // SelectedIndex from being set on an empty list.
            if (this.cbformType1.Items.Count > 0) this.cbformType1.SelectedIndex = 0;
            if (this.cbLedger.Items.Count > 0) this.cbLedger.SelectedIndex = 0;
            if (this.cbpriceCategory1.Items.Count > 0) this.cbpriceCategory1.SelectedIndex = 0;
            if (this.cbSalesRoute.Items.Count > 0) this.cbSalesRoute.SelectedIndex = 0;
            if (this.cbGroups.Items.Count > 0) this.cbGroups.SelectedIndex = 0;
            // A cleared form defaults to an active party, and saving is enabled again.
            chkActive.Checked = true;
            btnSave.Enabled = true;
            // Runs last, so the code cleared above is refilled with a newly proposed code and the
            // combos are loaded again.
            InitializeForms();
        }
        #endregion
    }
}
