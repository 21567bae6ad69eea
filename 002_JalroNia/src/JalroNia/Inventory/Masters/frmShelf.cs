/*
 * Creates a new shelf record or edits an existing one. The parameterless constructor starts in add
 * mode, and the constructor taking a Shelf loads that record into the controls in edit mode. On
 * Save the contents are checked first: a warehouse must be selected and the name must not be
 * blank. Then Edit or Save builds a Shelf from the controls, and any nonzero result counts as
 * success. Opening, saving and closing are written to the user-action log with this form's
 * FormCode.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmShelf : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses between Edit and Save in btnSave_Click; it is true only when the form was built
        /// from an existing Shelf.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// ShelfID is copied into the object passed to Edit so the existing record is the one
        /// updated; it stays 0 in add mode.
        /// </summary>
        long ShelfID = 0, WarehouseID = 0;
        /// <summary>
        /// Keeps the name as loaded so the edit log can show both the old and the new name after
        /// txtName changes.
        /// </summary>
        string PreviousName;

        public frmShelf()
        {
            InitializeComponent();
            InitializeForms();
            isEdit = false;
        }

        public frmShelf(IxdeNex.Masters.Shelf obj)
        {
            InitializeComponent();
            // InitializeForms runs before LoadShelfDetails so the warehouse list is refreshed
            // before obj.WarehouseID is selected in it.
            InitializeForms();
            ShelfID = obj.ShelfID;
            isEdit = true;
            LoadShelfDetails(obj);
            // Enabled explicitly so an unchanged existing record can be saved again straight away.
            btnSave.Enabled = true;
        }

        private void InitializeForms()
        {
            cmb_Warehouse.RefreshWarehouse(true);
        }

        private void LoadShelfDetails(IxdeNex.Masters.Shelf obj)
        {
            try
            {
                // Setting the name raises txtName_TextChanged, which checks the warehouse
                // selection before the next lines set it.
                txtName.Text = obj.ShelfName;
                PreviousName = txtName.Text;
                cmb_Warehouse.SelectedValue = obj.WarehouseID;
                txtShortName.Text = obj.ShortName;
                txtRemarks.Text = obj.Remarks;
                
            }
            catch (Exception)
            {
            }
        }
        private void ClearControls()
        {
            txtShortName.Text = "";
            txtName.Text = "";
            WarehouseID = 0;
            txtRemarks.Text = "";
            txtName.Focus();
        }
        private bool ValidateContents()
        {
            try
            {
                // A missing warehouse (index -1) or a name that is only spaces, e.g. "  ", fails
                // once trimmed.
                if (cmb_Warehouse.SelectedIndex == -1 || txtName.Text.Trim() == "")
                    return false;
                return true;

            }
            catch (Exception)
            {
            }

            return true;
        }
        private int Save()
        {
            try
            {
                // The new Shelf carries no ID; the result of obj.Save is returned as is, and 0 is
                // returned if anything throws, such as Int64.Parse on the selected value.
                IxdeNex.Masters.Shelf obj = new Shelf();
                obj.ShelfName = txtName.Text;
                obj.ShortName = txtShortName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.WarehouseID = Int64.Parse(cmb_Warehouse.SelectedValue.ToString());

               int iRes= obj.Save();

               return iRes;
                
            }
            catch (Exception)
            {
            }

            return 0;
        }

        private int Edit()
        {
            try
            {
                IxdeNex.Masters.Shelf obj = new Shelf();
                // Same steps as Save except that ShelfID is carried over; any exception also gives
                // 0, which btnSave_Click reads as failure.
                obj.ShelfID = ShelfID;
                obj.ShelfName = txtName.Text;
                obj.ShortName = txtShortName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.WarehouseID = Int64.Parse(cmb_Warehouse.SelectedValue.ToString());
               int iRes= obj.Edit();

               return iRes;
            }
            catch (Exception)
            {
            }

            return 0;
        }
       
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Only edits to the name re-check whether Save is enabled.
            if (ValidateContents())
                btnSave.Enabled = true;
            else
                btnSave.Enabled = false;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            btnSave.Enabled = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateContents())
                General.ShowErrorMessage(IxdeNex.Validations.lblInvalidContents, MultiLang.GetLangText(1002), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
            else
            {
                try
                {
                    if (isEdit)
                    { 
                        if (Edit() != 0) //edit form
                        {
                            // A nonzero result from Edit is success: the form is disposed and
                            // closed before the edit is logged.
                            this.Dispose();
                            this.Close();
                            General.SaveUserActions(IxdeNex.Validations.UALogForEdit + PreviousName + IxdeNex.Validations.UALogToName + txtName.Text, IxdeNex.Validations.MasterShelf, FormCode);
                        }
                        else
                        {
                            General.ShowErrorMessage(IxdeNex.Validations.lblRecordSaveErr, MultiLang.GetLangText(1050), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                            txtName.Focus();
                            General.SaveUserActions(IxdeNex.Validations.UALogForEdit + PreviousName + IxdeNex.Validations.UALogToName + txtName.Text, IxdeNex.Validations.MasterShelf, FormCode);
                        }
                    }

                    else
                    {
                        // On success in add mode the fields are cleared and Save is disabled for
                        // the next entry; ClearControls leaves the warehouse selection as it was.
                        if (Save() != 0)    //save form
                        {
                            General.SaveUserActions(IxdeNex.Validations.UALogForAdd + txtName.Text, IxdeNex.Validations.MasterShelf, FormCode);
                            ClearControls();
                            txtName.Focus();
                            btnSave.Enabled = false;
                        }

                        else
                        {
                            General.ShowErrorMessage(IxdeNex.Validations.lblRecordSaveErr, MultiLang.GetLangText(1050), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                            General.SaveUserActions(IxdeNex.Validations.UALogForAddErr + txtName.Text, IxdeNex.Validations.MasterShelf, FormCode);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void cmb_Warehouse_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C opens frmWarehouse as a modal dialog.
            if(e.KeyCode==Keys.C && e.Modifiers==Keys.Control)
            {
                frmWarehouse obj = new frmWarehouse();
                obj.ShowDialog();
            }
        }

        private void frmShelf_Load(object sender, EventArgs e)
        {
            General.SaveUserActions(IxdeNex.Validations.UALgOpenForm + this.Text + IxdeNex.Validations.UALgFormext, this.Text, FormCode);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // This handler only writes the close entry to the user-action log.
            General.SaveUserActions(IxdeNex.Validations.UALogCloseForm + this.Text + IxdeNex.Validations.UALgFormext, this.Text, FormCode);
        }
    }
}
