/*
 * Edits or creates one product group record through a fixed dialog. Its constructors pick the
 * mode: the no-argument ones start a new record, while the one taking a ProductGroup fills the
 * controls and switches to editing. On Save, the input is checked, copied into a fresh
 * ProductGroup and sent through its Save or Edit, with each outcome logged as a user action. When
 * opened from an item form for single creation, the new group id is handed back to that caller and
 * the dialog closes. Child dialogs for group categories and sections are given this form, and
 * their new ids are read back through public fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;
namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmProductGroup : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// True only when built from an existing ProductGroup; it decides whether btnSave_Click
        /// calls Edit or Save.
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// Zero for a new record; after a successful Save it holds the id that Save returned.
        /// </summary>
        long ProductGroupID = 0;
        /// <summary>
        /// The name as loaded, kept so the edit log can show the old and new names.
        /// </summary>
        string PreviousName;

        /// <summary>
        /// Set by the constructors that take a calling item form; after a successful save it makes
        /// the dialog pass the new id back and close.
        /// </summary>
        bool isSingleCreation = false;

        frmItemsGlobal frProdGlobal;
        frmItems frProd;

        /// <summary>
        /// Read after the group category or section dialog closes; a nonzero value is selected in
        /// its combo, then reset to zero.
        /// </summary>
        public long newGroupCategoryID = 0, newSectionID = 0;
        
        /// <summary>
        /// For New Creation of ProductGroup
        /// </summary>
        public frmProductGroup()
        {
            InitializeComponent();
            InitializeForms();
            isEdit = false;
        }
        public frmProductGroup(bool SingleCreation, frmItemsGlobal frmProducts)
        {
            InitializeComponent();
            frProdGlobal = frmProducts;
            isSingleCreation = SingleCreation;

            InitializeForms();
            isEdit = false;
        }
        public frmProductGroup(bool SingleCreation, frmItems frmProducts)
        {
            InitializeComponent();
            frProd = frmProducts;
            isSingleCreation = SingleCreation;

            InitializeForms();
            isEdit = false;
        }        
        public frmProductGroup(ProductGroup obj)
        {
            InitializeComponent();

            InitializeForms();

            // InitializeForms may have disabled Save when master entry is off; this line turns it
            // back on for edits.
            ProductGroupID = obj.ProductGroupID;
            isEdit = true;
            btnSave.Enabled = true;
            LoadProductGroupDetails(obj);
        }
        private void InitializeForms()
        {
            // With master entry off, Save stays disabled here, and txtGName_TextChanged does not
            // turn it back on.
            if (MainSettings.MaintainMasterEntry == false)
                btnSave.Enabled = false;

            cmbPRGroup.RefreshProductGroups();
            cmbStatus.SelectedIndex = 0;

            // The kitchen label and combo stay hidden unless the business type is exactly
            // "Restaurants".
            if (MainSettings.BusinessType == "Restaurants")
            {
                lblKitchenName.Visible = cbKitchenName.Visible = true;
            }
        }
        private void ClearControls()
        {
            // Only the text fields, status and id are reset; the parent group, category, section,
            // kitchen and both check boxes keep their values.
            txtGName.Text = "";
            txtSHName.Text = "";
            cmbStatus.SelectedIndex = 0;
            txtRemarks.Text = "";
            txtMargin.Text = "0.00";
            ProductGroupID = 0;
            txtArabic.Text = "";
        }
        private bool ValidateContents()
        {
            try
            {
                // A parent group and a non-blank name are the two required fields, matching the
                // red asterisks beside them.
                if (cmbPRGroup.SelectedIndex == -1 || txtGName.Text.Trim() == "")
                    return false;
                return true;
            }
            catch (Exception) { }
            return true;
        }
        private void LoadProductGroupDetails(ProductGroup obj)
        {
            try
            {
                txtGName.Text = obj.GroupName;
                PreviousName = txtGName.Text;
                txtSHName.Text = obj.ShortName;
                cmbPRGroup.SelectedValue = obj.ParentGroupID;
                // Any stored status other than "Active" is shown as "In Active".
                cmbStatus.Text = obj.GStatus == "Active" ? "Active" : "In Active";
                txtRemarks.Text = obj.Remarks;
                txtMargin.Text = obj.MarginPerc.ToString("0.00");
                chkDelete.Checked = obj.IsDeletable;
                chkEdit.Checked = obj.IsEditable;
                cbGroupCategory.SelectedValue = obj.GroupCategoryID;
                cbSection.SelectedValue = obj.SectionID;
                txtArabic.Text = obj.ArabicName;
                cbKitchenName.SelectedValue = obj.KitchenID;
            }
            catch (Exception) { }
        }
        private static bool GetBoolean(string Str)
        {
            if (Str == "Active")
                return true;
            else
                return false;
        }        
        private int Save()
        {
            try
            {
                ProductGroup obj = new ProductGroup();
                obj.GroupName = txtGName.Text;
                obj.ShortName = txtSHName.Text;
                // Throws when no parent group is selected; the outer catch then makes Save return
                // 0, which the caller reports as a failed save.
                obj.ParentGroupID = long.Parse(cmbPRGroup.SelectedValue.ToString());
                obj.IsEditable = chkEdit.Checked;
                obj.IsDeletable = chkDelete.Checked;
                // Stores the chosen item's text, or "NA" when nothing is selected.
                obj.GStatus = cmbStatus.SelectedIndex != -1 ? cmbStatus.SelectedItem.ToString() : "NA";
                obj.Remarks = txtRemarks.Text;
                obj.GroupCategoryID = Convert.ToInt32(cbGroupCategory.SelectedValue);
                obj.SectionID = Convert.ToInt32(cbSection.SelectedValue);
                // The leading "0" lets an empty box parse as 0; "12.5" becomes "012.5", which is
                // 12.5.
                obj.MarginPerc = Convert.ToDouble("0" + txtMargin.Text);
                obj.ArabicName = txtArabic.Text;
                try
                {
                    // With no kitchen selected, SelectedValue is null and ToString throws; the
                    // inner catch leaves KitchenID at whatever a new ProductGroup holds.
                    obj.KitchenID = Convert.ToInt32(cbKitchenName.SelectedValue.ToString());
                }
                catch (Exception) { }
                // A nonzero result is taken as the new group's id.
                return obj.Save();
            }
            catch (Exception) { }
            return 0;
        }        
        private int Edit()
        {
            try
            {
                ProductGroup obj = new ProductGroup();
                // Carries the loaded id so Edit updates that record and does not insert a new one.
                obj.ProductGroupID = ProductGroupID;
                obj.GroupName = txtGName.Text;
                obj.ShortName = txtSHName.Text;
                obj.ParentGroupID = long.Parse(cmbPRGroup.SelectedValue.ToString());
                obj.IsEditable = chkEdit.Checked;
                obj.IsDeletable = chkDelete.Checked;
                obj.GStatus = cmbStatus.SelectedIndex != -1 ? cmbStatus.SelectedItem.ToString() : "NA";
                obj.Remarks = txtRemarks.Text;
                obj.GroupCategoryID = Convert.ToInt32(cbGroupCategory.SelectedValue);
                obj.MarginPerc = Convert.ToDouble("0" + txtMargin.Text);
                obj.SectionID = Convert.ToInt32(cbSection.SelectedValue);
                obj.ArabicName = txtArabic.Text;
                try
                {
                    obj.KitchenID = Convert.ToInt32(cbKitchenName.SelectedValue.ToString());
                }
                catch (Exception) { }
                // Nonzero means the update succeeded.
                return obj.Edit();
            }
            catch (Exception) { }
            return 0;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidateContents() == false)
            {
                General.ShowErrorMessage("SAVE_FAILED", MultiLang.GetLangText(1039), 
                    MultiLang.GetLangText(1000), MultiLang.GetLangText(1000));
                return;
            }
            try
            {
                if (isEdit)
                {
                    // The edit history entry is written before Edit runs, so it is recorded even
                    // when the edit then fails.
                    GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.ProductGroup, ProductGroupID, "", true);
                    if (Edit() != 0)
                    {
                        Dispose();
                        this.Close();
                        txtGName.Focus();
                        General.SaveUserActions("Edited product group of '" + PreviousName + "' to '" +
                            txtGName.Text, "Product Edited", this.FormCode, "");
                    }
                    else
                    {
                        General.ShowErrorMessage("SAVE_FAILED", MultiLang.GetLangText(1028), 
                            MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                        txtGName.Focus();
                        General.SaveUserActions("Editing product group of '" + PreviousName + "' to '" +
                            txtGName.Text, "Product Editing Problem", this.FormCode, "");
                    }
                }
                else
                {
                    // The id from Save is stored in ProductGroupID, and zero means failure.
                    if ((ProductGroupID = Save()) != 0)
                    {
                        General.SaveUserActions("Saved New product group of '" +
                            txtGName.Text, "Product Saved", this.FormCode, "");
                        if (isSingleCreation)
                        {
                            //Products
                            if (frProd != null)
                            {
                                // frProd is checked first; frProdGlobal is used only when frProd
                                // is null.
                                frProd.NewCreatedProductGpID = ProductGroupID;
                            }
                            else
                            {
                                frProdGlobal.NewCreatedProductGpID = ProductGroupID;
                            }
                            Dispose();
                            this.Close();
                        }
                        // For an ordinary new entry the form stays open and is reset for the next
                        // group, with Save disabled until a name is typed.
                        ClearControls();
                        txtGName.Focus();
                        General.ShowMessageBox("RECORD_SAVED");
                        btnSave.Enabled = false;
                    }
                    else
                    {
                        General.ShowErrorMessage("SAVE_FAILED", MultiLang.GetLangText(1028),
                            MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                        General.SaveUserActions("Saving new product group of '" +
                            txtGName.Text, "Product Save Problem", this.FormCode, "");
                    }
                }
            }
            catch (Exception) { }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            // Save is disabled because the name has just been cleared.
            btnSave.Enabled = false;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The Save button is set from the current input before the form is logged and closed.
            if (ValidateContents() == true)
                btnSave.Enabled = true;
            else
                btnSave.Enabled = false;
            General.SaveUserActions("Formclose", "Form Closed", this.FormCode, "");
            Close();
        }
        private void cmbPRGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                // Ctrl+C opens a separate modal product group dialog for a new group.
                frmProductGroup frmPgp = new frmProductGroup();
                frmPgp.ShowDialog();
            }
        }       
        private void frmProductGroup_Load(object sender, EventArgs e)
        {
            General.SaveUserActions("Formload", "Form Loaded", this.FormCode, "");
            // The handler is attached here, after the constructors have filled the name, and is
            // then called once by hand so the Save button matches the text already present.
            txtGName.TextChanged += new EventHandler(this.txtGName_TextChanged);
            txtGName_TextChanged(null, null);
        }
        private void txtGName_TextChanged(object sender, EventArgs e)
        {
            // Only acts when master entry is on; then Save is enabled exactly when the trimmed
            // name is not empty.
            if (MainSettings.MaintainMasterEntry == true)
                if (txtGName.Text.Trim().Length > 0)
                    btnSave.Enabled = true;
                else
                    btnSave.Enabled = false;
        }

        private void btnGroupCategory_Click(object sender, EventArgs e)
        {
            try
            {
                // The category dialog gets this form, so it can reach newGroupCategoryID.
                frmGroupCategory frmG = new frmGroupCategory(true, this);
                frmG.ShowDialog();
                // The list is reloaded after the dialog closes so a newly created category can be
                // selected.
                cbGroupCategory.RefreshGroupCategory();

                if (newGroupCategoryID != 0)
                {
                    cbGroupCategory.SelectedValue = newGroupCategoryID;
                    // Reset so a later open of the dialog does not select the same category again.
                    newGroupCategoryID = 0;
                }

                cbGroupCategory.Select();
            }
            catch (Exception) { }
        }

        private void btnSection_Click(object sender, EventArgs e)
        {
            try
            {
                // The section dialog gets this form, so it can reach newSectionID.
                frmSections frmS = new frmSections(true, this);
                frmS.ShowDialog();
                // The list is reloaded so a newly added section is present before it is selected.
                cbSection.RefreshSctions();

                if (newSectionID != 0)
                {
                    cbSection.SelectedValue = newSectionID;
                    // Reset so an old section id is not reused the next time this runs.
                    newSectionID = 0;
                }

                cbSection.Select();
            }
            catch (Exception) { }
        }
    }
}
