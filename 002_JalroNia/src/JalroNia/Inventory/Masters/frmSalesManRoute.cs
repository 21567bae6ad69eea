/*
 * Lets a user assign a salesman to a sales route on chosen weekdays, either as a new entry or by
 * editing an existing one. The parameterless constructor starts a new entry, while the constructor
 * taking a SalesmanRote fills the controls from it and switches to edit mode under its ID. On
 * Save, the form checks the fields, then copies the controls into a fresh SalesmanRote and passes
 * it to Save or Edit. The days are encoded by getListItem. A successful new entry clears the form
 * for the next one, while a successful edit closes the form.
 */
using System;
using System.Windows.Forms;

using ZenbeVia;
using ZenleTo;

using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmSalesManRoute : ZenbeVia.Windows.Forms.Form
    {
        string[] DayIndex;

        /// <summary>
        /// Chooses the branch in btnSave_Click: true sends the record to Edit, false sends it to
        /// Save.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// Key of the record being edited, copied into the object that Edit sends; it stays 0 for a
        /// new entry.
        /// </summary>
        long SalesManRouteID;

        /// <summary>
        /// Display texts of the salesman and route as loaded, written into the edit log next to the
        /// new choices.
        /// </summary>
        string PreviousSalesMan,PreviousSalesRoute;

        public frmSalesManRoute()
        {
            InitializeComponent();
            InitializeForms();

            isEdit = false;
            SalesManRouteID = 0;
        }
        /// <summary>
        /// InitializeForms runs first because setting SelectedValue in LoadSalesManRoutesDetails
        /// can only match an item once the combo lists have been filled.
        /// </summary>
        public frmSalesManRoute(SalesmanRote obj)
        {
            InitializeComponent();
            InitializeForms();

            LoadSalesManRoutesDetails(obj);
            SalesManRouteID = obj.SalesManRouteID;
            isEdit = true;
        }
     
        /// <summary>
        /// Reloads both combo lists so they can be selected from or matched by value.
        /// </summary>
        private void InitializeForms()
        {
            //Refreshing All Combo
            cbSalesRoute.RefreshSalesRoute();
            cbSalesMan.RefreshEmployees();
        }

        
        void ClearControls()
        {
            
            cbSalesMan.SelectedIndex = -1;
            cbSalesRoute.SelectedIndex = -1;
            txtRemarks.Text = "";
        }
        /// <summary>
        /// Any exception stops the fill at that point and is swallowed, for example a day that is
        /// not a number or an ID missing from a list, which leaves SelectedItem null.
        /// </summary>
        void LoadSalesManRoutesDetails(SalesmanRote obj)
        {
            try
            {
                // SalesDay holds 1-based day numbers separated by commas, in list order from
                // Sunday. For example, "1,3" checks rows 0 and 2, Sunday and Tuesday. Empty parts
                // from a trailing comma are skipped.
                string[] a = obj.SalesDay.Split(',');
                cbSalesMan.SelectedValue = (Int64)obj.SalesManID;
                cbSalesRoute.SelectedValue = (Int64)obj.SalesRouteID;

                // Read after SelectedValue is set so the texts match the loaded record.
                PreviousSalesMan = cbSalesMan.SelectedItem.ToString();
                PreviousSalesRoute = cbSalesRoute.SelectedItem.ToString();

                foreach(string Day in a)
                {
                    if (!String.IsNullOrEmpty(Day))
                        chlSDay.SetItemChecked(Convert.ToInt32(Day) - 1,true);
                }
                txtRemarks.Text =    obj.Remarks;
                
            }
            catch (Exception)
            {
            } 
        }
      
        bool ValidateContents()
        {
            try
            {
                // The check needs both IDs and at least one day, either checked or merely
                // highlighted. A null SelectedValue throws on ToString and so ends in the catch
                // below.
                if ((cbSalesMan.SelectedValue.ToString().Trim() == "" ) || (cbSalesRoute.SelectedValue.ToString().Trim() == "") || (chlSDay.SelectedIndex == -1 && chlSDay.CheckedItems.Count == 0) )
                {
                    return false;
                }
                return true;
            }
            catch (Exception ) { }
            // Any exception during the check means a selection is missing, so the save does not
            // go ahead.
            return false;
        }
        /// <summary>
        /// Encodes the days as the reverse of LoadSalesManRoutesDetails. If Monday and Thursday are
        /// checked, rows 1 and 4 build "2,5,", which is trimmed to "2,5". With nothing checked, the
        /// highlighted row alone is used, so Friday highlighted gives "6".
        /// </summary>
        public string getListItem()
        {
            string Day = "";
            if (chlSDay.CheckedItems.Count > 0)
            {
                for (int i = 0; i < chlSDay.Items.Count ; i++)
                {
                    if(chlSDay.GetItemChecked(i))
                    {
                        Day += (i + 1).ToString() + ",";
                    }
                }
                Day = Day.TrimEnd(',');
            }
            else
            {
                Day = (chlSDay.SelectedIndex + 1).ToString() ;
            }
            return Day;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {

            if (!ValidateContents())
            {
                General.ShowErrorMessage("All * are Compulsory fields", MultiLang.GetLangText(1081), MultiLang.GetLangText(1082) , MultiLang.GetLangText(1081));
                return;
            }
           
            try
            { 
                if (isEdit)//Edit called
                {
                    // A result of zero means nothing was stored, including when Edit caught an
                    // exception.
                    if (Edit() != 0)
                    {
                        // Edit history is written only after the edit has succeeded.
                        GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.SalesManRoute, SalesManRouteID, "", true);

                        Dispose();
                        Close();
                        // The log uses the previous texts against the current combo selections.
                        General.SaveUserActions("Edit in UOM Form. | ori : " + PreviousSalesMan + "| Prev : "+ PreviousSalesRoute + "| Post : " + cbSalesMan.SelectedItem.ToString() + " | " + cbSalesRoute.SelectedItem.ToString(), "Edit",FormCode , ""); 
                    }
                    else
                    {
                        General.ShowErrorMessage("Error in Edit Sales Route", MultiLang.GetLangText(1044), MultiLang.GetLangText(1045), MultiLang.GetLangText(1007));
                        General.SaveUserActions("Error in Edit in UOM Form. | ori : " + PreviousSalesMan + "| Prev : " + PreviousSalesRoute + "| Post : " + cbSalesMan.SelectedItem.ToString() + " | " + cbSalesRoute.SelectedItem.ToString(), "Error",FormCode , ""); 
                    }
                }
                else//save called
                {                    
                    // A zero result means a refused repeat; an exception inside Save is shown there
                    // and skips this report.
                    if (Save() != 0)
                    {

                        General.SaveUserActions("Save in Sales Route Form. | " + cbSalesMan.SelectedItem.ToString() + " | " + cbSalesRoute.SelectedItem.ToString(), "Save",FormCode , "");
                        // The form is cleared before the message box is shown, so the form is
                        // ready for the next entry.
                        ClearControls();
                        General.ShowMessageBox("Data Saved Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        //Move cursor to first element
                        cbSalesMan.Focus();
                       
                    }
                    else
                    {
                        General.ShowErrorMessage("Same Sales Route Can Not Be Added Again", MultiLang.GetLangText(1044), MultiLang.GetLangText(1045), MultiLang.GetLangText(1007));
                        General.SaveUserActions("Error in Save in Sales Route Form. | " + cbSalesMan.SelectedItem.ToString() + " | " + cbSalesRoute.SelectedItem.ToString(), "Error",FormCode , ""); 
                    }
                }
            }
            catch (Exception )
            { 
            }
        }

        /// <summary>
        /// Both IDs come from SelectedValue parsed as Int64, and the result is whatever
        /// SalesmanRote.Save returns.
        /// </summary>
        int Save()
        {
            try
            {
                SalesmanRote obj = new SalesmanRote();
                obj.SalesManID  = Int64.Parse (cbSalesMan.SelectedValue.ToString ());
                obj.SalesRouteID = Int64.Parse(cbSalesRoute.SelectedValue.ToString());
                obj.SalesDay  = getListItem();
                obj.Remarks = txtRemarks.Text;

                return obj.Save();
            }
            catch (Exception ex)
            {
                General.ShowErrorMessage(ex.Message, MultiLang.GetLangText(1044), MultiLang.GetLangText(1045), MultiLang.GetLangText(1007));
                throw;
            }
            // Zero means nothing was stored; an exception is shown above and passed on to the
            // caller.
            return 0;
        }
        /// <summary>
        /// Same fields as Save plus the record key. Any exception, such as a parse failure, is
        /// swallowed and falls through to return 0.
        /// </summary>
        int Edit()
        {
            try
            {
                SalesmanRote obj = new SalesmanRote();
                obj.SalesManRouteID = SalesManRouteID;
                obj.SalesManID = Int64.Parse(cbSalesMan.SelectedValue.ToString());
                obj.SalesRouteID = Int64.Parse(cbSalesRoute.SelectedValue.ToString());
                obj.SalesDay = getListItem();
                obj.Remarks = txtRemarks.Text;

                return obj.Edit ();
            }
            catch (Exception )
            {

            }
            return 0;
         }
        
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }
        /// <summary>
        /// Ctrl+C on the route combo opens the sales route form as a modal dialog.
        /// </summary>
        private void cmbSalRtID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                frmSalesRoute frmsalrtid = new frmSalesRoute();
                frmsalrtid.ShowDialog();
            }
        }
        private void cmbSalMnID_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void frmSalesManRoute_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Save stays enabled only while a salesman is selected.
        /// </summary>
        private void cmbSalMnID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSalesMan.SelectedIndex != -1)
                btnSave.Enabled = true;
            else
                btnSave.Enabled = false;
        }
        /// <summary>
        /// Records in the user action log that the form was opened.
        /// </summary>
        private void frmSalesManRoute_Load(object sender, EventArgs e)
        {
            General.SaveUserActions("Form Sales Man Route Activated", "Form Activated",FormCode , ""); 
        }

        private void btnClose_Click(object sender, EventArgs e)
        { 
            General.SaveUserActions("Form Sales Man Route Closed", "Form Closed",FormCode , ""); 
            Close();
        }

    }
}
