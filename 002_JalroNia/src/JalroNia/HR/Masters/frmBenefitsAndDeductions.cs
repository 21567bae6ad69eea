/*
 * Creates or edits one benefit/deduction record made of a name, an "Earnings" or "Deductions" type
 * and a basic flag. The constructor used sets the mode: the parameterless one starts in create
 * mode with Save disabled, while the one taking a record keeps its ID and name, fills the controls
 * and enables Save. btnSave_Click builds a fresh BenefitsAndDeductions from the controls and calls
 * its Save or Edit, reading a zero result as failure. A successful create clears the form for
 * another entry; a successful edit records edit history and closes.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ValraTo;
using System.Data.SqlClient;
using ValraTo.Masters;

namespace JalroNia.HR.Masters
{
    using General = ZenbeVia.General;
    public partial class frmBenefitsAndDeductions : ZenbeVia.Windows.Forms.Form
    {

        #region variables
        /// <summary>
        /// Set only by the constructors; btnSave_Click uses it to pick Edit or Save.
        /// </summary>
        private bool IsEdit;
        /// <summary>
        /// Assigned only by the edit constructor, so in create mode it keeps its default of 0.
        /// </summary>
        private long BenefitDeductionID;
        /// <summary>
        /// Name as it was when the form opened, so the edit log lines can show the old name next to
        /// the new txtName text.
        /// </summary>
        private string PreviousName = "";
        #endregion
        #region constructors
        public frmBenefitsAndDeductions()
        {
            InitializeComponent();
            InitializeForms();
            btnSave.Enabled = false;
            IsEdit = false;
        }
        /// <summary>
        /// InitializeForms must run before loadDetails, because the combo items have to exist for
        /// the stored type to be selected.
        /// </summary>
        public frmBenefitsAndDeductions(BenefitsAndDeductions obj)
        {
            InitializeComponent();
            InitializeForms();
            BenefitDeductionID = obj.BenefitDeductionID;
            PreviousName = obj.BenefitDeductionName;
            loadDetails(obj);
            IsEdit = true;
            btnSave.Enabled = true;
        }
        #endregion
        #region Functions
        private void loadDetails(BenefitsAndDeductions obj)
        {
            try
            {
                if (obj != null)
                {
                    txtName.Text = obj.BenefitDeductionName;
                    // The stored type string is matched by equality against the two items added in
                    // loadcombotype.
                    cboType.SelectedItem = obj.BenefitDeductType;
                    chkBasic.Checked = obj.IsBasic;
                }
            }
            catch (Exception) { }
        }
        private void InitializeForms()
        {
            loadcombotype();
            // Sends type changes through the same handler as name changes, so the Save-enable rule
            // is checked again when either field changes.
            cboType.SelectedIndexChanged += txtName_TextChanged;
        }

        private void loadcombotype()
        {
            // The order sets the indexes: 0 is "Earnings" and 1 is "Deductions". ClearControls
            // relies on these positions.
            cboType.Items.Add("Earnings");
            cboType.Items.Add("Deductions");
        }
        /// <summary>
        /// Returns 0 on any exception. With no type selected, SelectedItem is null, ToString
        /// throws, and the caller reports "Save Failed".
        /// </summary>
        private int Save()
        {
            try
            {
                BenefitsAndDeductions objBenefitsAndDeductions = new BenefitsAndDeductions();
                objBenefitsAndDeductions.BenefitDeductionName = txtName.Text;
                objBenefitsAndDeductions.BenefitDeductType = cboType.SelectedItem.ToString();
                objBenefitsAndDeductions.IsBasic = chkBasic.Checked;
                return objBenefitsAndDeductions.Save();
            }
            catch (Exception) { }
            return 0;
        }
        /// <summary>
        /// Same as Save, but carries BenefitDeductionID so the existing record is targeted.
        /// </summary>
        private int Edit()
        {
            try
            {
                BenefitsAndDeductions objBenefitsAndDeductions = new BenefitsAndDeductions();
                objBenefitsAndDeductions.BenefitDeductionID = BenefitDeductionID;
                objBenefitsAndDeductions.BenefitDeductionName = txtName.Text;
                objBenefitsAndDeductions.BenefitDeductType = cboType.SelectedItem.ToString();
                objBenefitsAndDeductions.IsBasic = chkBasic.Checked;
                return objBenefitsAndDeductions.Edit();
            }
            catch (Exception) { }
            return 0;
        }

        /// <summary>
        /// Selects index 0 ("Earnings") and leaves chkBasic as it was. Emptying the text fires
        /// TextChanged, which disables Save.
        /// </summary>
        private void ClearControls()
        {
            txtName.Text = "";
            cboType.SelectedIndex = 0;
        }

        #endregion
        #region Events
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsEdit == true)
                {
                    if (Edit() != 0)
                    {
                        // The history entry and the log line are written only after Edit returns
                        // non-zero.
                        GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.BenefitsAndDeduction, BenefitDeductionID, "", true);
                        General.SaveUserActions("Benefit and Deductions edited. Name " + PreviousName + ", Modified to: " + txtName.Text, General.UserAction.Edit, FormCode);
                        Dispose();
                        this.Close();
                    }
                    else
                    {
                        General.SaveUserActions("Benefit and Deductions editing failed. Name " + PreviousName + ".", General.UserAction.Edit, FormCode);
                        General.ShowErrorMessage("Update Failed.", MultiLang.GetLangText(1044), MultiLang.GetLangText(1045), MultiLang.GetLangText(1007));
                        this.txtName.Focus();
                    }
                }
                else
                {
                    // After a successful create the form stays open for the next entry, with Save
                    // disabled until a new name is typed.
                    if (Save() != 0)
                    {
                        General.SaveUserActions("New Benifit and Deductions Created. Name: " + txtName.Text + ".", General.UserAction.Save, FormCode);
                        ClearControls();
                        btnSave.Enabled = false;
                        this.txtName.Focus();
                    }
                    else
                    {
                        General.SaveUserActions("New Benifit and Deductions Creating Failed. Name: " + txtName.Text + ".", General.UserAction.Save, FormCode);
                        General.ShowErrorMessage("Save Failed.", MultiLang.GetLangText(1044), MultiLang.GetLangText(1045), MultiLang.GetLangText(1007));
                    }
                }
            }
            catch (Exception) { }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close is logged before the form closes.
            General.SaveUserActions("Benefits and Deductions form Closed.", General.UserAction.Close, FormCode);
            this.Close();
        }

        /// <summary>
        /// Shared by txtName.TextChanged and cboType.SelectedIndexChanged.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Save is enabled only when the name is non-blank and a type is chosen.
            // Whitespace-only names count as blank.
            if (this.txtName.Text.Trim().Length > 0 && this.cboType.SelectedIndex >= 0)
                this.btnSave.Enabled = true;
            else this.btnSave.Enabled = false;
        }

        private void frmBenefitsAndDeductions_Load(object sender, EventArgs e)
        {
            // The only work done on load is logging the opening; the combo items are already
            // filled by the constructor.
            General.SaveUserActions("Benefits and Deductions form Opened.", General.UserAction.FormOpened, FormCode);


        }
        #endregion
    }
}
