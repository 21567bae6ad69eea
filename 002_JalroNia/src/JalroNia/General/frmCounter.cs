/*
 * Creates or edits a counter record. The parameterless constructor opens an empty form for a new
 * counter, while the ID constructor loads an existing record into the controls and switches the
 * form into edit mode. Clicking Save copies the controls into a JalroNia.General.Classes.Counter,
 * calls its Save or Edit, and logs the result through SaveUserActions. A successful new save
 * clears the form for the next entry, while a successful edit closes it. The voucher prefix
 * controls are shown only when the counter-wise prefix setting is on.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace JalroNia.General
{
    public partial class frmCounter : ZenbeVia.Windows.Forms.Form
    {
        #region Member Variables

        /// <summary>
        /// Name as it was loaded, so the edit log can record the old name and the new one; it stays
        /// empty for a new counter.
        /// </summary>
        String previousName;
        /// <summary>
        /// Chooses between Edit and Save in btnSave_Click.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// Record passed to LoadCounterDetails and Edit; it stays 0 for a new counter.
        /// </summary>
        long CounterID;

        #endregion

        #region Conestructor

        public frmCounter()
        {
        
            previousName = "";
            isEdit = false;
            CounterID = 0;

            InitializeComponent();
            InitializeForms();
            isEdit = false;
        }

        public frmCounter(long CounterID)
        {
            
            previousName = "";
            isEdit = false;
            this.CounterID = 0;

            // Must be assigned before LoadCounterDetails, which queries by this ID.
            this.CounterID = CounterID;

            InitializeComponent();
            InitializeForms();
            // Runs after InitializeComponent because it writes into the controls created there.
            LoadCounterDetails();
            isEdit = true;
        }

        #endregion

        #region Methods

        private void InitializeForms()
        {
            txtName.Focus();
            
            // The ledger list is fetched again each time this runs, including after every Clear.
            cbCashLedger.refreshAccountLedgers();
            if (ZenbeVia.Settings.MainSettings.MaintainCounterWisePrefixForTransaction)
            {
                // These controls are only ever made visible here, so once shown they stay visible.
                txtVrPrefix.Visible = lblVrPrefix.Visible = true;
            }
        }
        private void ClearControls()
        {
            txtName.Text = "";
            txtDescreption.Text = "";
            btnSave.Enabled = false;
            txtVrPrefix.Text = "";

            // The combos and the shift checkbox keep their current values; only the text boxes are
            // reset.
            InitializeForms();
        }

        /// <summary>
        /// Returns the value from Counter.Save, or 0 if anything throws; btnSave_Click treats 0 as
        /// failure. A null SelectedValue converts to 0 rather than throwing.
        /// </summary>
        private Int32 Save()
        {
            try
            {
                JalroNia.General.Classes.Counter objCounter = new
                JalroNia.General.Classes.Counter();
                //---------'RECORD TO BE SAVED'----------------
                objCounter.CounterName = txtName.Text;
                objCounter.Description = txtDescreption.Text;
                objCounter.CashLedgerID = Convert.ToInt32(cbCashLedger.SelectedValue);
                objCounter.WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                objCounter.MaintainShift = chkShiftclose.Checked;
                objCounter.VrPrefix = txtVrPrefix.Text;
                return objCounter.Save();
            }
            catch (Exception) { }
            return 0;
        }

        /// <summary>
        /// Same mapping as Save, but it carries CounterID so the existing record is updated.
        /// </summary>
        private Int32 Edit()
        {
            try
            {
                JalroNia.General.Classes.Counter objCounter = new
               JalroNia.General.Classes.Counter();
                //---------'RECORD TO BE SAVED'----------------
                objCounter.CounterID = CounterID;
                objCounter.CounterName = txtName.Text;
                objCounter.Description = txtDescreption.Text;
                objCounter.CashLedgerID = Convert.ToInt32(cbCashLedger.SelectedValue);
                objCounter.WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                objCounter.MaintainShift = chkShiftclose.Checked;
                objCounter.VrPrefix = txtVrPrefix.Text;
                return objCounter.Edit();
            }
            catch (Exception) { }
            return 0;
        }

        private void LoadCounterDetails()
        {
            try
            {
                System.Data.DataSet dsCounter = new System.Data.DataSet();
                ZenbeVia.Counter objCounter = new ZenbeVia.Counter();
                dsCounter = objCounter.LoadCounterByID(CounterID);
                // If the first table has no rows, Rows[0] throws and control passes to the catch
                // block, which disables Save.
                if (dsCounter.Tables.Count > 0)
                {
                    txtName.Text = dsCounter.Tables[0].Rows[0]["Name"].ToString();
                    // Captured right after the name is set, before the user can change it.
                    previousName = txtName.Text;
                    txtDescreption.Text = dsCounter.Tables[0].Rows[0]["Description"].ToString();
                    cbCashLedger.SelectedValue = dsCounter.Tables[0].Rows[0]["Acc_Lgr_ID"].ToString();
                    cbWarehouse.SelectedValue = dsCounter.Tables[0].Rows[0]["St_WrHouse_ID"].ToString();
                    // The stored value must be text that Convert.ToBoolean accepts, such as "True"
                    // or "False". Otherwise this throws, and the fields set above stay filled.
                    chkShiftclose.Checked = Convert.ToBoolean(dsCounter.Tables[0].Rows[0]["Shift_CloseRqrdYN"].ToString());
                    txtVrPrefix.Text = dsCounter.Tables[0].Rows[0]["VrPrefix"].ToString();
                }
            }
            catch (Exception ex)
            {
                btnSave.Enabled = false;
                System.Windows.Forms.MessageBox.Show("The counter details could not be loaded completely.\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Events

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (isEdit == true)
                {
                    if (Edit() != 0)
                    {
                        // Writes a log entry such as "EDIT|Old  to  New" with the success flag
                        // "Y".
                        ZenbeVia.General.SaveUserActions("EDIT|" + previousName + "  to  " + txtName.Text, "Y", FormCode, "");
                        this.Close();
                    }
                    else
                    {
                        ZenbeVia.General.SaveUserActions("EDIT|" + previousName, "N", FormCode, "");
                        ZenbeVia.General.ShowErrorMessage("1617", ZenbeVia.MultiLang.GetLangText(1014), ZenbeVia.MultiLang.GetLangText(1002), ZenbeVia.MultiLang.GetLangText(1000));
                    }
                }
                else
                {
                    if (Save() != 0)
                    {
                        ZenbeVia.General.SaveUserActions("NEW|" + txtName.Text, "Y", FormCode, "");
                        // After a new record is saved, the form is reset for another entry,
                        // whereas an edit closes the form.
                        ClearControls();
                    }
                    else
                    {
                        ZenbeVia.General.SaveUserActions("NEW|" + txtName.Text, "N", FormCode, "");
                        ZenbeVia.General.ShowErrorMessage("1617", ZenbeVia.MultiLang.GetLangText(1014), ZenbeVia.MultiLang.GetLangText(1002), ZenbeVia.MultiLang.GetLangText(1000));
                    }
                }
            }
            catch (Exception) { }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Keeps Save usable only while a name is present.
            if (txtName.Text.Length > 0)
                btnSave.Enabled = true;
            else
                btnSave.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("CLOSE", "Y", FormCode, "");
            this.Close();
        }


        private void frmCounter_Load(object sender, EventArgs e)
        {
            // The Load event fires after the constructor, so the code below overrides a shift
            // value that was loaded in edit mode.
            ZenbeVia.General.SaveUserActions("FORM LOAD", "Y", FormCode, "");

            //check Demo version
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {

                string SelectVersion = ZenbeVia.General.PRODUCTVERSION;

                // When the global flag is set and the version matches one of these strings, shift
                // close is forced off and locked.
                switch (SelectVersion)
                {
                    case "1810.1":
                    case "1810.1WFM":
                    case "1810.1SWDEMO":
                    case "1810.1WFMSWDEMO":
                    case "1810.1GLOBAL":
                        try
                        {
                            chkShiftclose.Checked = false;
                            chkShiftclose.Enabled = false;
                        }
                        catch (Exception) { }
                        break;
                }
            }
        }
        #endregion
    }
}
