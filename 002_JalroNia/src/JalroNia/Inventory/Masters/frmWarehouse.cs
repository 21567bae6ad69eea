/*
 * Adds or edits one warehouse master record. The constructors pick create or edit mode, and the
 * edit constructor fills the controls from a supplied Warehouse. On Save, the form checks the name
 * and type, then Save() or Edit() copies the control values into a new Warehouse object and calls
 * its persistence method; a zero result counts as failure. isEdit and WarehouseID are the shared
 * state: the edit constructor sets them, a successful create stores the returned id, and
 * ClearControls resets the id. Saving is possible only while MainSettings.MaintainMasterEntry
 * holds and the name is not blank.
 */
using System;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using System.Data.SqlClient;
using IxdeNex.Masters;
using System.Security.AccessControl;
using ZenleTo;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmWarehouse : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses between Edit() and Save() in btnSave_Click; only the constructor taking a
        /// Warehouse sets it true.
        /// </summary>
        private Boolean isEdit = false;
        /// <summary>
        /// Zero means no record yet. The edit constructor sets it from the object, a create stores
        /// Save()'s return value here, and ClearControls puts it back to 0.
        /// </summary>
        private Int64 WarehouseID = 0;
        /// <summary>
        /// Read only to build the user-action log text for edits.
        /// </summary>
        private string PreviousName;
        /// <summary>
        /// When true, a successful create hands the new id to the calling item form and closes this
        /// dialog instead of clearing it for another entry.
        /// </summary>
        private bool isSingleCreation = false;
        /// <summary>
        /// frProd is checked first, so this form receives the new id only when frProd is null.
        /// </summary>
        private frmItemsGlobal frProdGlobal = null;
        private frmItems frProd = null;

        public frmWarehouse()
        {
            InitializeComponent();
            cmbWarehouseType.SelectedIndex = 0;
            // The ledger list must be loaded before any SelectedValue is assigned to the combo.
            cbCashLedger.refreshAccountLedgers();
            isEdit = false;
            // Without master-entry permission Save starts disabled, and txtName_TextChanged_1 will
            // not turn it back on.
            if (!MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
            }
        }

        public frmWarehouse(Boolean SingleCreation,frmItemsGlobal frmProducts)
        {
            InitializeComponent();
            cmbWarehouseType.SelectedIndex = 0;
            cbCashLedger.refreshAccountLedgers();
            isEdit = false;
            frProdGlobal = frmProducts;
            isSingleCreation = SingleCreation;

            if (!MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
            }
        }

        public frmWarehouse(Boolean SingleCreation, frmItems frmProducts)
        {
            InitializeComponent();
            cmbWarehouseType.SelectedIndex = 0;
            cbCashLedger.refreshAccountLedgers();
            isEdit = false;
            frProd = frmProducts;
            isSingleCreation = SingleCreation;

            if (!MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
            }
        }
       

        public frmWarehouse(Warehouse Obj)
        {
            InitializeComponent();
            // Loaded before LoadWarehouseDetails runs, because that method sets
            // cbCashLedger.SelectedValue, which matches against the loaded ledgers.
            cbCashLedger.refreshAccountLedgers();
            WarehouseID = Obj.WarehouseID;
            // Selects the first type item as a default before LoadWarehouseDetails applies the
            // stored type.
            cmbWarehouseType.SelectedIndex = 0;
            isEdit = true;
            LoadWarehouseDetails(Obj);
            if (!MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
            }
        }


        private void LoadWarehouseDetails(Warehouse Obj)
        {
            // Any exception is swallowed, so the form opens with only the fields assigned before
            // the failure.
            try
            {
                txtName.Text = Obj.WarehouseName;
                txtShortName.Text = Obj.ShortName;
                cmbWarehouseType.SelectedItem = Obj.WarehouseType;
                txtRemarks.Text = Obj.Remarks;
                chkIsWarehouse.Checked = Obj.IsStockWarehouse;
                cbCashLedger.SelectedValue = Obj.GetCashLedgerID();
                cbNegativeStock.Text = Obj.NegativeStock;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resets the name, short name, type and remarks, and sets WarehouseID to 0 so the next
        /// save creates a new record. The stock checkbox, cash ledger and negative-stock choice
        /// keep their current values.
        /// </summary>
        private void ClearControls()
        {
            txtName.Text = "";
            txtShortName.Text = "";
            cmbWarehouseType.SelectedIndex = 0;
            txtRemarks.Text = ""; 
            txtName.Focus();

            WarehouseID = 0;
        }

        private bool ValidateContents()
        {
            try
            {
                // The name must be non-blank after trimming, and a type must be selected (index -1
                // means none is selected).
                if (txtName.Text.Trim() == "" || cmbWarehouseType.SelectedIndex==-1)
                    return false;
                return true;
            }
            catch (Exception)
            {
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateContents())
            {
                General.ShowMessageBox("invalid_entry,", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtName.Focus();
                return;
            }

            try
            {
                if (isEdit)
                {
                    // Edit() returns the persistence result. Zero, including the 0 returned when
                    // Edit() catches an exception, takes the error branch. On success, edit
                    // history is recorded against WarehouseID.
                    if (Edit() != 0)
                    {
                        GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.WareHouse, WarehouseID, "", true);
                        Dispose();
                        Close();

                        General.SaveUserActions("Edit Warehouse (" + PreviousName + "->" + txtName.Text, Environment.MachineName,
                FormCode, "");
                    }
                    else
                    {
                        General.ShowErrorMessage("Error", MultiLang.GetLangText(1034), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                        txtName.Focus();

                        General.SaveUserActions("Error While Editing Warehouse (" + PreviousName + "->" + txtName.Text, Environment.MachineName,
                                FormCode, "");
                    }
                }
                else
                {
                    // The assignment inside the test stores Save()'s result even when it is 0, so
                    // a failed create leaves WarehouseID at 0.
                    if ((WarehouseID = Save()) != 0)
                    {
                        General.SaveUserActions("Create Warehouse (" + txtName.Text, Environment.MachineName,
                         FormCode, "");

                        if (isSingleCreation)
                        {
                            // Passes the new id back to whichever item form opened this dialog in
                            // single-creation mode.
                            if (frProd != null)
                                frProd.NewCreatedWarehouseID = WarehouseID;
                            else
                                frProdGlobal.NewCreatedWarehouseID = WarehouseID;

                            Dispose();
                            Close();
                        }
                        ClearControls();
                        txtName.Focus();
                        General.ShowMessageBox("saved_successfully,", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        // Save stays disabled until a new name is typed, which re-enables it
                        // through txtName_TextChanged_1.
                        btnSave.Enabled = false;
                    }
                    else
                    {
                        General.ShowErrorMessage("Error", MultiLang.GetLangText(1034), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));

                        General.SaveUserActions("Error While Creating Warehouse (" + txtName.Text, Environment.MachineName,
                         FormCode, "");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private int Save()
        {
            try
            {
                Warehouse ObjWarehouse = new Warehouse();
                ObjWarehouse.WarehouseName = txtName.Text;
                ObjWarehouse.ShortName = txtShortName.Text;
                ObjWarehouse.Remarks = txtRemarks.Text;
                ObjWarehouse.WarehouseType = cmbWarehouseType.Text;
                ObjWarehouse.isCommon = true;
                ObjWarehouse.IsStockWarehouse = chkIsWarehouse.Checked;
                // Convert.ToInt32 turns a null SelectedValue into 0, so with no ledger chosen the
                // record is sent with ledger id 0.
                ObjWarehouse.CashLedgerID = Convert.ToInt32(cbCashLedger.SelectedValue);
                ObjWarehouse.NegativeStock = cbNegativeStock.Text;
                return ObjWarehouse.Save();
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
                Warehouse ObjWarehouse = new Warehouse();
                ObjWarehouse.WarehouseID = WarehouseID;
                ObjWarehouse.WarehouseName = txtName.Text;
                ObjWarehouse.ShortName = txtShortName.Text;
                ObjWarehouse.Remarks = txtRemarks.Text;
                ObjWarehouse.WarehouseType = cmbWarehouseType.Text;
                ObjWarehouse.isCommon = chkIsWarehouse.Checked;
                ObjWarehouse.IsStockWarehouse= chkIsWarehouse.Checked;
                ObjWarehouse.CashLedgerID = Convert.ToInt32(cbCashLedger.SelectedValue);
                ObjWarehouse.NegativeStock = cbNegativeStock.Text;
                return ObjWarehouse.Edit();
            }
            catch (Exception)
            {
            }
            return 0;
        }

        private void txtName_TextChanged(object sender, EventArgs e)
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

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            btnSave.Enabled = false;
        }

        private void frmWarehouse_Shown(object sender, EventArgs e)
        {
            // The negative-stock label and combo are hidden at start; they are shown only when the
            // database identifier equals this exact value.
            if (General.DBID_VALUE == "438A3B6A57153D")
            {
                lblNegativeStock.Visible = cbNegativeStock.Visible = true;
            }
        }

        private void frmWarehouse_Load(object sender, EventArgs e)
        {
            // Writes an access entry to the user-action log each time the form loads.
            General.SaveUserActions("Acess", Environment.MachineName,
                FormCode, "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions("Close", Environment.MachineName,
                 FormCode, "");
            Close();
        }

        private void txtName_TextChanged_1(object sender, EventArgs e)
        {
            // Save is re-enabled only when master entry is permitted, so typing a name cannot get
            // round the constructors' disabling.
            if (MainSettings.MaintainMasterEntry)
            {
                if (txtName.Text.Trim().Length > 0)
                    btnSave.Enabled = true;
                else
                    btnSave.Enabled = false;
            }
        }
        /// <summary>
        /// Enter on the cash ledger combo moves focus to Save and returns true, which consumes the
        /// key so the combo's own Enter handling never runs. All other keys go to the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && ActiveControl == cbCashLedger)
            {
                btnSave.Focus();
                return true;
            }
           
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
