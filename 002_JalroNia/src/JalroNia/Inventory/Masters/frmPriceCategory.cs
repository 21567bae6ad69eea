/*
 * Lets the user add or edit one price category: name, short name, remarks, discount % and margin
 * %. The parameterless constructor opens the form in add mode. The constructor that takes a
 * PriceCategory fills the fields and keeps its ID for edit mode. On Save, the form checks that the
 * name is not blank and calls Save or Edit. Each builds a new PriceCategory from the text boxes
 * and returns its result, where 0 means failure. Whether btnSave is enabled depends on
 * MainSettings.MaintainMasterEntry and on the name text. User actions are logged on load, on close
 * and after each Save or Edit result.
 */
using System;
using System.Windows.Forms;
using IxdeNex.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Masters
{
    public partial class frmPriceCategory : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Picks Edit over Save in btnSave_Click; only the constructor taking a PriceCategory sets
        /// it to true.
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// Stays 0 in add mode; in edit mode it is copied into the object passed to Edit and into
        /// the edit history entry.
        /// </summary>
        long PriceCategoryID = 0;
        /// <summary>
        /// Name as first loaded, so the edit log can show both the old name and the new one.
        /// </summary>
        string PreviousName;

        #region Contructor

        public frmPriceCategory()
        {

            InitializeComponent();
            isEdit = false;
            if (!MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
            }
        }
        /// <summary>
        /// The fields are filled after InitializeComponent so the controls exist. Loading a
        /// non-blank name enables btnSave through txtName_TextChanged_1, but only when master entry
        /// is allowed.
        /// </summary>
        public frmPriceCategory(PriceCategory obj)
        {

            InitializeComponent();
            PriceCategoryID = obj.PriceCategoryID;
            isEdit = true;
            LoadPriceCategoryDetails(obj);
            if (!MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// PreviousName is read back from txtName after it is set. If an exception is thrown
        /// partway, it is swallowed and the later fields keep their designer defaults.
        /// </summary>
        private void LoadPriceCategoryDetails(PriceCategory obj)
        {
            try
            {
                txtName.Text =obj.PriceCategoryName;
                PreviousName = txtName.Text;
                txtShortName.Text =obj.ShortName;
                txtRemarks.Text =obj.Remarks;
                txtDiscountPerc.Text = obj.DiscountPerc.ToString();
                txtMarginPerc.Text = obj.MarginPerc.ToString();

            }
            catch (Exception)
            {

            }
        }

        private void ClearControls()
        {
            txtShortName.Text = "";
            txtName.Text = "";
            txtRemarks.Text = "";
            txtMarginPerc.Text = "0.00";
            txtDiscountPerc.Text = "0.00";
            txtName.Focus();
        }

        /// <summary>
        /// Name is the only required field. A name like "   " becomes empty after Trim and fails
        /// the check. Any exception counts as valid.
        /// </summary>
        private Boolean ValidateContents()
        {
            try
            {
                if (txtName.Text.Trim() == "")
                    return false;
                else
                    return true;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// The object carries no ID, so obj.Save() handles it as a new record. The text is parsed
        /// with the current culture; for example, "12.50" gives 12.5. A parse error returns 0, the
        /// same value as a failed save.
        /// </summary>
        private int Save()
        {
            PriceCategory obj;
            try
            {
                obj = new PriceCategory();

                obj.PriceCategoryName = txtName.Text;
                obj.ShortName = txtShortName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.DiscountPerc = Convert.ToDouble(txtDiscountPerc.Text);
                obj.MarginPerc = Convert.ToDouble(txtMarginPerc.Text.Trim());
                return obj.Save();
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Works like Save, but carries PriceCategoryID so that obj.Edit() updates the existing
        /// record.
        /// </summary>
        private int Edit()
        {
            PriceCategory obj;

            try
            {
                obj = new PriceCategory();

                obj.PriceCategoryID = PriceCategoryID;
                obj.PriceCategoryName = txtName.Text;
                obj.ShortName = txtShortName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.DiscountPerc = Convert.ToDouble(txtDiscountPerc.Text);
                obj.MarginPerc = Convert.ToDouble(txtMarginPerc.Text.Trim());
                return obj.Edit();
            }
            catch (Exception)
            {
                return 0;
            }
        }
        private void txtName_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region Events

        /// <summary>
        /// btnSave stays disabled until a non-blank name is typed again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            btnSave.Enabled = false;
        }

        /// <summary>
        /// On a successful edit, the edit history is written and the form closes. On a successful
        /// add, the form stays open and is cleared for the next entry. A failure in either mode
        /// shows an error and logs the attempt, and the entered values are kept.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateContents())
            {
                ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(1028), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            try
            {
                if (isEdit)
                {
                    if (Edit() != 0)
                    {
                        GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.PriceCategory,PriceCategoryID, "", true);
                        this.Dispose();
                        this.Close();
                        ZenbeVia.General.SaveUserActions(ZenbeVia.MultiLang.GetLangText(2487) + PreviousName + ZenbeVia.MultiLang.GetLangText(2482) + txtName.Text, ZenbeVia.MultiLang.GetLangText(2485), this.FormCode, "");
                    }
                    else
                    {
                        ZenbeVia.General.ShowErrorMessage(ZenbeVia.MultiLang.GetLangText(1043), ZenbeVia.MultiLang.GetLangText(1032), ZenbeVia.MultiLang.GetLangText(1029), ZenbeVia.MultiLang.GetLangText(1000));
                        txtName.Focus();
                        ZenbeVia.General.SaveUserActions(ZenbeVia.MultiLang.GetLangText(2488) + PreviousName + ZenbeVia.MultiLang.GetLangText(2482) + txtName.Text, ZenbeVia.MultiLang.GetLangText(2486), this.FormCode, "");
                    }
                }
                else
                {
                    if (Save() != 0)
                    {
                        ZenbeVia.General.SaveUserActions(ZenbeVia.MultiLang.GetLangText(4118) + txtName.Text, ZenbeVia.MultiLang.GetLangText(4126), this.FormCode, "");
                        ClearControls();

                        txtName.Focus();
                        ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(179), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        btnSave.Enabled = false;

                    }
                    else
                    {
                        ZenbeVia.General.ShowErrorMessage(ZenbeVia.MultiLang.GetLangText(1042), ZenbeVia.MultiLang.GetLangText(1032), ZenbeVia.MultiLang.GetLangText(1029), ZenbeVia.MultiLang.GetLangText(1000));
                        ZenbeVia.General.SaveUserActions(ZenbeVia.MultiLang.GetLangText(4119) + txtName.Text, ZenbeVia.MultiLang.GetLangText(2487), this.FormCode, "");
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        /// <summary>
        /// Logs that the form was opened.
        /// </summary>
        private void frmPriceCategory_Load(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions(ZenbeVia.MultiLang.GetLangText(4111), ZenbeVia.MultiLang.GetLangText(4112), this.FormCode, "");
        }

        /// <summary>
        /// Logs that the form was closed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions(ZenbeVia.MultiLang.GetLangText(4115), FormCode, this.FormCode, "");
            this.Close();
        }

        /// <summary>
        /// When master entry is off, this handler does nothing, so btnSave stays disabled as the
        /// constructor left it. Otherwise, any non-whitespace name enables btnSave, and a name such
        /// as "  " disables it.
        /// </summary>
        private void txtName_TextChanged_1(object sender, EventArgs e)
        {
            if (MainSettings.MaintainMasterEntry)
            {
                if (txtName.Text.Trim() != "")
                {

                    btnSave.Enabled = true;
                }
                else
                {
                    btnSave.Enabled = false;
                }
            }
        }
    }
}
