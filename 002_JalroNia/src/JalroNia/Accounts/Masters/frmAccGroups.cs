/*
 * Lets a user add a new account group or edit an existing one, and writes it through
 * CydaVo.Masters.AccountGroups Save or Edit. The constructor picks the mode: the parameterless one
 * leaves isEdit false for inserts, while the one taking a group loads its fields and sets isEdit
 * true, so btnSave_Click calls Edit and records edit history. The Save button is enabled only
 * while the name has text and a parent group is selected, and the text and combo change events
 * re-check this. A background worker can fill in Arabic names for every group by online
 * translation, one row at a time, and a label shows while it runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;

using DevExpress;
namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmAccGroups : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// isEdit makes btnSave_Click choose Edit over Save. AccountGroupId is the row that Edit
        /// targets.
        /// </summary>
        bool isEdit;
        long AccountGroupId;
        /// <summary>
        /// Holds the name as loaded, so the edit log can show both the old name and the new one.
        /// </summary>
        string PreviousName;
        int RemarksClickCount;

        /// <summary>
        /// Insert mode. The reason-for-edit fields stay hidden, and the ID stays zero because Save
        /// does not use it.
        /// </summary>
        public frmAccGroups()
        {
            isEdit = false;
            AccountGroupId = 0;
            RemarksClickCount = 0;
            InitializeComponent();
            InitializeForms();
            isEdit = false;
            txtResonEdit.Visible = false;
            lblResonEdit.Visible = false;
          
        }

        /// <summary>
        /// Edit mode. The passed group supplies both the target ID and the initial field values.
        /// </summary>
        public frmAccGroups(CydaVo.Masters.AccountGroups obj)
        {
            isEdit = false;
            AccountGroupId = 0;
            RemarksClickCount = 0;
            AccountGroupId = obj.AccountGroupID;
            InitializeComponent();
            InitializeForms();
            // This must run after InitializeForms, which reloads cbGroup, clears its selection and
            // disables Save. Loading afterwards restores the parent group and turns Save back on.
            LoadAccountGroupDetails(obj);
            isEdit = true;
            txtResonEdit.Visible = true;
            lblResonEdit.Visible = true;
            chkShowSummaryTb.Visible = true;
            // When a group is marked not editable, the name and Save are locked. btnUpdateArabic
            // is offered instead, and it writes only the Arabic name.
            if (!obj.Editable)
            {
                txtName.Enabled = false;
                btnSave.Enabled = false;
                btnUpdateArabic.Visible = true;
            }
        }
       
        /// <summary>
        /// The key code is cast to char and passed to the shared focus helper. chkShowSummaryTb
        /// reuses the chkDelete handler in the same way.
        /// </summary>
        private void chkEdit_KeyDown(object sender, KeyEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl((char)e.KeyCode);
        }

        private void chkDelete_KeyDown(object sender, KeyEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl((char)e.KeyCode);
        }


        /// <summary>
        /// Example: with the name "Cash" and no parent selected (SelectedIndex -1), Save stays
        /// disabled. Choosing any group enables it.
        /// </summary>
        private void ValidateButton()
        {
            if (txtName.TextLength > 0 && cbGroup.SelectedIndex > -1)
                btnSave.Enabled = true;
            else
                btnSave.Enabled = false;
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Clearing the name also reaches ValidateButton from here. txtArabicName shares this
            // handler, so typing there also re-checks the name and group.
            ValidateButton();
        }

        /// <summary>
        /// After the parent list is reloaded, the index is set to -1 so no parent is preselected.
        /// This keeps Save disabled until the user picks one.
        /// </summary>
        private void InitializeForms()
        {
            txtName.Focus();
         
           
            cbGroup.RefreshAccGroup();
            cbGroup.SelectedIndex = -1;
            
           
            btnSave.Enabled = false;
        }

        /// <summary>
        /// Unlike InitializeForms, this selects the first parent group when the list has any. After
        /// clearing, typing a name alone is then enough to enable Save. txtName is re-enabled
        /// because a non-editable group may have locked it.
        /// </summary>
        private void ClearControls()
        {
            txtShortName.Text = "";
            txtName.Text = "";
            txtRemarks.Text = "";
            txtArabicName.Text = "";
            txtName.Enabled = true;

            if (cbGroup.Items.Count > 0)
                cbGroup.SelectedIndex = 0;


            txtName.Focus();
          
            btnSave.Enabled = false;
            btnUpdateArabic.Visible = false;
        }

        /// <summary>
        /// Builds a new, unprotected, common group from the form and returns what
        /// AccountGroupsObj.Save returns. Any exception becomes 0, which btnSave_Click treats as
        /// failure.
        /// </summary>
        private int Save()
        {
            try
            {
                CydaVo.Masters.AccountGroups AccountGroupsObj = new CydaVo.Masters.AccountGroups();
                AccountGroupsObj.AccountGroupName = txtName.Text;
                AccountGroupsObj.ShortName = txtShortName.Text;
                AccountGroupsObj.ArabicName = txtArabicName.Text;
                // Convert.ToInt64 turns a null SelectedValue into 0. Normally a group is selected,
                // because Save stays disabled without one.
                AccountGroupsObj.ParentGroupID = Convert.ToInt64(cbGroup.SelectedValue);
                AccountGroupsObj.Remarks = txtRemarks.Text;
                AccountGroupsObj.Editable = Convert.ToBoolean(chkEdit.Checked);
                AccountGroupsObj.Deletable = Convert.ToBoolean(chkDelete.Checked);
                AccountGroupsObj.Isprotected = Convert.ToBoolean(false);
                AccountGroupsObj.Common = true;
                return AccountGroupsObj.Save();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sends the same fields as Save, plus the summary-in-TB flag, the reason for edit and the
        /// stored ID, so the row loaded at construction is updated.
        /// </summary>
        private int Edit()
        {
            try
            {
                CydaVo.Masters.AccountGroups AccountGroupsObj = new CydaVo.Masters.AccountGroups();
                AccountGroupsObj.AccountGroupName = txtName.Text;
                AccountGroupsObj.ShortName = txtShortName.Text;
                AccountGroupsObj.ArabicName = txtArabicName.Text;
                AccountGroupsObj.ParentGroupID = Convert.ToInt64(cbGroup.SelectedValue);
                AccountGroupsObj.Remarks = txtRemarks.Text;
                AccountGroupsObj.Editable = Convert.ToBoolean(chkEdit.Checked);
                AccountGroupsObj.Deletable = Convert.ToBoolean(chkDelete.Checked);
                AccountGroupsObj.Isprotected = Convert.ToBoolean(false);
                AccountGroupsObj.ShowSummaryInTb = Convert.ToBoolean(chkShowSummaryTb.Checked);
                AccountGroupsObj.Common = true;
                AccountGroupsObj.ReasonforModification = txtResonEdit.Text;

                AccountGroupsObj.AccountGroupID = AccountGroupId;

                return AccountGroupsObj.Edit();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Setting txtName.Text raises txtName_TextChanged before cbGroup is set, so ValidateButton
        /// may disable Save. The final line re-enables it. If an exception occurs, the fields not
        /// yet copied keep their previous values.
        /// </summary>
        private void LoadAccountGroupDetails(CydaVo.Masters.AccountGroups obj)
        {
            try
            {
                txtName.Text = obj.AccountGroupName;
                PreviousName = txtName.Text;
                txtShortName.Text = obj.ShortName;
                txtArabicName.Text = obj.ArabicName;
                txtRemarks.Text = obj.Remarks;
                cbGroup.SelectedValue = obj.ParentGroupID;
                chkEdit.Checked = obj.Editable;
                chkDelete.Checked = obj.Deletable;
                chkShowSummaryTb.Checked = obj.ShowSummaryInTb;
                txtResonEdit.Text = obj.ReasonforModification;
                btnSave.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A return of 0 from Save or Edit means failure, and any other value means success.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (isEdit)
                {
                    if (Edit() != 0)
                    {
                      // After a successful edit, the edit history is upserted for this group ID,
                      // the form closes, and the change is logged with the old and new names.
                      GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.AccGroups, AccountGroupId, "", true);

                        this.Dispose();
                        this.Close();

                       ZenbeVia.General.SaveUserActions("Edited Account group details from - " + PreviousName + " - To - " + txtName.Text, "Edit", this.FormCode, "");
                        // The success message appears only when IS_APP_GLOBAL is set; otherwise
                        // success is silent.
                        if (General.IS_APP_GLOBAL)
                        {
                                                ZenbeVia.General.ShowMessageBox("Saved Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);


                        }
                    }
                    else
                    {
                        ZenbeVia.General.SaveUserActions("Edit Account Group details failed - " + PreviousName, "Edit", this.FormCode, "");
                        ZenbeVia.General.ShowErrorMessage("Saving", MultiLang.GetLangText(1001), MultiLang.GetLangText(1002), "");
                    }
                }
                else
                {
                    // After a successful insert the form stays open and is cleared for the next
                    // group.
                    if (Save() != 0)
                    {
                      ZenbeVia.General.SaveUserActions("Account group new details inserted  - " + txtName.Text, "", this.FormCode, "");
                        if (General.IS_APP_GLOBAL)
                        {

                            ZenbeVia.General.ShowMessageBox("Saved Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        ClearControls();
                        txtName.Focus();
                        btnSave.Enabled = false;
                    }
                    else
                    {
                         ZenbeVia.General.SaveUserActions("Account group new details insert failed -  " + txtName.Text, "", this.FormCode, "");
                        ZenbeVia.General.ShowErrorMessage("Saving", MultiLang.GetLangText(1001), MultiLang.GetLangText(1002), "");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Account group window closed", "Close", this.FormCode, "");
            this.Close(); 
        }
      
        /// <summary>
        /// When the text is empty, as after SelectedIndex is set to -1, the Save state is left as
        /// it is.
        /// </summary>
        private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbGroup.Text != "")
                ValidateButton();
        }

        /// <summary>
        /// Ctrl+C opens a fresh insert-mode copy of this form as a modal dialog.
        /// </summary>
        private void cbGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                frmAccGroups frmAccGroups = new frmAccGroups();
                frmAccGroups.ShowDialog();
            }
        }

        /// <summary>
        /// When IS_APP_GLOBAL is set, the Arabic name row is hidden and the name row moves up 10
        /// pixels into the gap.
        /// </summary>
        private void frmAccGroups_Load(object sender, EventArgs e)
        {
        
            ZenbeVia.General.SaveUserActions("Account group window opened", "", this.FormCode, "");
            if (General.IS_APP_GLOBAL)
            {
                txtName.Location = new System.Drawing.Point(129, 48);
                lblName.Location = new System.Drawing.Point(19, 53);
                lblStarName.Location = new System.Drawing.Point(111, 53);
                txtArabicName.Visible = false;
                label1.Visible = false;
                label2.Visible = false;
           
               
            }

        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
           ZenbeVia.General.SaveUserActions("Account group window closed", "Close", this.FormCode, "");

            this.Close();
        }

        private void lblRemarks_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on the worker thread. It reads every AccountGroupName, translates each from "en" to
        /// "ar", and writes non-empty results back to every row with that name. Single quotes are
        /// doubled for the SQL literal, so O'Neil becomes O''Neil. Any exception ends the run
        /// silently and leaves the progress label visible.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {


                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery("select AccountGroupName from acc_groups");


                String translateText = "";

                String engText ="" ;

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int iRow = 0; iRow < ds.Tables[0].Rows.Count; iRow++)
                    {
                      
                        translateText = "";

                        engText = ds.Tables[0].Rows[iRow][0].ToString();
                        
                        translateText = new ZenbeVia.OnlineTranslator().Translate(engText, "en", "ar");

                        if (translateText != "")
                            ZenbeVia.DB.ExecuteNonQuery("update acc_groups set ArabicName=N'" + translateText.Replace("'", "''") + "' where AccountGroupName='" + engText.Replace("'", "''") + "'");

                        // Pauses 200 ms between rows, so 50 groups take at least 10 seconds on top
                        // of the translation calls.
                        System.Threading.Thread.Sleep(200);
                    }
                }

                backgroundWorker1.CancelAsync();
                RemarksClickCount = 0;
                // The label belongs to the UI thread, so it is hidden through BeginInvoke rather
                // than being touched directly from the worker.
                this.BeginInvoke((MethodInvoker)delegate { lblProgressMsg.Visible = false; });

            }
            catch (Exception)
            {

            }


        }

       

        

        

        /// <summary>
        /// lblProgressMsg shares this handler, so clicking it asks again. The IsBusy check stops a
        /// second click from starting another run while one is going, since RunWorkerAsync throws
        /// when the worker is busy.
        /// </summary>
        private void lnkUpdateArabicName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (ZenbeVia.General.ShowMessageBox("Do you want to update database with arabic translation ?", "Continue", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
            {
                lblProgressMsg.Visible = true;
                if (!backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Matches the row by the current name and writes only the Arabic name. An empty Arabic
        /// name does nothing.
        /// </summary>
        private void btnUpdateArabic_Click(object sender, EventArgs e)
        {
            if (txtArabicName.Text !="")
            {
                ZenbeVia.DB.ExecuteNonQuery("update acc_groups set ArabicName=N'" + txtArabicName.Text.Replace("'", "''") + "' where AccountGroupName='" + txtName.Text.Replace("'", "''") + "'");

                ZenbeVia.General.ShowMessageBox("Saved Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Opens the order window without a modal wait, then closes this form.
        /// </summary>
        private void lnkTrialbalanceorder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmAccgroupsOrderArrangements().Show();
            this.Close();
        }
    }
}
