/*
 * Handles a party's project sub-records and several other actions on the party master form.
 * Choosing a project row in the grid copies it into the project boxes and sets ProjectID, which
 * the save and delete handlers send to the project record before reloading the grid for PartyID.
 * Clearing resets ProjectID to 0. The other handlers open a stored document, print an address
 * label, copy the selected state code, restrict some boxes to digits, and look up GSTIN details to
 * fill the address and update the party's ledger.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Net.Http;
using System.Threading.Tasks;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.Accounts.Masters
{
    public partial class frmNewParties : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Writes the Document2 bytes under the Documents folder of the startup path, named after
        /// the link text, then starts that file. Any exception, such as a missing Documents folder,
        /// is caught, so nothing happens.
        /// </summary>
        private void lnkDocument2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Runs only when document bytes have been loaded into Document2.
                if (Document2 != null)
                {
                    File.WriteAllBytes(BriterelFunctions.ApplicationStartupPath() + "\\Documents\\" + lnkDocument2.Text, Document2);
                    Process.Start(BriterelFunctions.ApplicationStartupPath() + "\\Documents\\" + lnkDocument2.Text);
                }
            }
            catch (Exception x)
            {
            }
        }
        
        /// <summary>
        /// Copies the current party boxes into a label printer, prints with an argument of 1 and
        /// then ends printing, so each click is a separate print run.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            JalroNia.General.WinAddressLabelPrint AddressLabel = new JalroNia.General.WinAddressLabelPrint();
            AddressLabel.PartyCode = txtCode.Text;
            AddressLabel.PartyName = txtName.Text;
            AddressLabel.DisplayName = txtDisplayName.Text;
            AddressLabel.Address1 = txtAddress1.Text;
            AddressLabel.Address2 = txtAddress2.Text;
            AddressLabel.Address3 = txtAddress3.Text;
            AddressLabel.Address4 = txtIFSC.Text;
            AddressLabel.ContactPhone = txtContactPhone.Text;
            AddressLabel.Email = txtEmail.Text;
            AddressLabel.FaxNumber = cbPartyCare.Text;
            AddressLabel.MobilePhone = txtMobilePhone.Text;
            AddressLabel.OfficePhone = txtOfficePhone.Text;
            AddressLabel.WorkPhone = txtWorkPhone.Text;
            AddressLabel.WebURL = txtWebsite.Text;
            AddressLabel.TaxNumber = txtTAX.Text;
            AddressLabel.ContactPhone = txtContactPhone.Text;

            AddressLabel.PrintLabel(1);
            AddressLabel.EndPrinting();
        }

        private void btnClearProject_Click(object sender, EventArgs e)
        {
            ClearProjDetails();
        }
        /// <summary>
        /// Setting ProjectID to 0 makes the delete handler do nothing until a row is chosen again.
        /// Setting FocusedRowHandle to -1 removes the grid's row focus.
        /// </summary>
        private void ClearProjDetails()
        {
            txtProjectAddress1.Text = txtProjectAddress2.Text = txtProjectAddress3.Text = txtProjectName.Text = txtProjectAddress1.Text = "";
            ProjectID = 0;
            dgvProject.FocusedRowHandle = -1;
        }
        private void btnDeleteProject_Click(object sender, EventArgs e)
        {
            // Only a positive ProjectID, which is set when a grid row loads, leads to a delete.
            // After a clear it is 0 and the click is ignored.
            if (ProjectID > 0)
            {
                CydaVo.Masters.Projects Project = new CydaVo.Masters.Projects();
                Project.ProjectID = ProjectID;
                int result = Project.Delete();

                // A result above zero counts as success: the boxes are cleared and the party's
                // project list is reloaded. Any other result shows a message and keeps the current
                // values.
                if (result > 0)
                {
                    btnClearProject_Click(null, null);
                    LoadProjects(PartyID);
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Could not Delete Project.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        private void btnSaveProject_Click(object sender, EventArgs e)
        {
            // A project needs a parent party, so with PartyID 0 the click returns without saving
            // or showing a message.
            if (PartyID == 0) return;
            CydaVo.Masters.Projects Project = new CydaVo.Masters.Projects();
            Project.ProjectID = ProjectID;
            Project.PartyID = PartyID;
            Project.ProjectName = txtProjectName.Text;
            Project.Address1 = txtProjectAddress1.Text;
            Project.Address2 = txtProjectAddress2.Text;
            Project.Address3 = txtProjectAddress3.Text;
            int result = Project.Upsert();//updates the project details  to the database
           

            // On success the grid is reloaded for the same party and the boxes are emptied,
            // leaving ProjectID at 0 for the next entry.
            if (result > 0)
            {
                btnClearProject_Click(null, null);
                LoadProjects(PartyID);
                ClearProjDetails();
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Could not save Project Details.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }
        //this method is used to  load the project details into controls when the corresponding row is selected from the grid.
        private void LoadProjectDetailsTocontrols()
        {
            try
            {
                // Only the first selected row handle is used. If nothing is selected, indexing the
                // empty array throws, and the inner catch leaves the boxes and ProjectID
                // unchanged.
                int[] SelectedRows = dgvProject.GetSelectedRows();
                bool IsIDfound = false;
                DataRowView drProject = null;

                try
                {
                    // The cast assumes the grid is bound to a DataTable or DataView. A row of any
                    // other kind throws and is skipped the same way.
                    drProject = (DataRowView)dgvProject.GetRow(SelectedRows[0]);
                    // The ID is read through its string form, so a DBNull gives an empty string,
                    // Convert throws, and the later boxes are not filled.
                    ProjectID =  Convert.ToInt64(drProject["ProjectID"].ToString());
                    txtProjectName.Text = drProject["ProjectName"].ToString();
                    txtProjectAddress1.Text = drProject["Address1"].ToString();
                    txtProjectAddress2.Text = drProject["Address2"].ToString();
                    txtProjectAddress3.Text = drProject["Address3"].ToString();
                 
                    // The buttons are enabled only after every field has loaded without error.
                    btnDeleteProject.Enabled = true;
                    btnSaveProject.Enabled = true;
                    IsIDfound = true;
                }
                catch (Exception ex)
                {
                    IsIDfound = false;
                }

               
            }
            catch (Exception ex)
            {
            }

        }

        private void dgvProject_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            LoadProjectDetailsTocontrols();
        }

        /// <summary>
        /// Handling the click as well as the focus change lets a click on the row that already has
        /// focus copy its values back into the boxes.
        /// </summary>
        private void dgvProject_Click(object sender, EventArgs e)
        {
            LoadProjectDetailsTocontrols();
        }

        private void dgvProject_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
        }

        private void tbCustomer_Click(object sender, EventArgs e)
        {
        }

       
        private void cbStates_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null until the combo is bound and has a selection. In that case
                // the state code box keeps its old text. An exception empties it.
                if (cbStates.SelectedValue != null)
                    txtStateCode.Text = cbStates.SelectedValue.ToString();
            }
            catch (Exception ex)
            {
                txtStateCode.Text = "";
            }
        }

        private void chkCTS_CheckedChanged_1(object sender, EventArgs e)
        {
            try
            {
                // The TCS combo is enabled exactly while the checkbox is checked.
                cbTCS.Enabled = chkCTS.Checked ? true : false;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Attaches the digit filter to the seven listed boxes. Each call adds the handler again,
        /// and the repeated handlers give the same result.
        /// </summary>
        private void GetValidate() 
        {
            try
            {
                TextBox[] TextBoxs = { txtAadharNo, txtMobilePhone, txtBankAccNumber1, txtBankAccNumber2, txtOfficePhone , txtWorkPhone,txtContactPhone};

                foreach (TextBox item in TextBoxs)
                {
                    item.KeyPress += new KeyPressEventHandler(NumericOnly_KeyPress);
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Digits and control characters such as Backspace pass through. Any other key is marked
        /// Handled, so the box drops it. Text set in code is not filtered.
        /// </summary>
        private void NumericOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
                {
                    return;
                }
                e.Handled = true;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void cbformType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            // "New Form" in any case becomes "New". Any other text is trimmed, so " C " becomes
            // "C".
            String FormTypeVal = cbformType1.Text.Equals("New Form", StringComparison.OrdinalIgnoreCase) ? "New" : cbformType1.Text.Trim();
            txtFormType.Text = FormTypeVal;
            }
            catch (Exception EX)
            {
            }


        }

        /// <summary>
        /// async void: an exception from the awaited lookup or from the ledger update is caught
        /// below and shown in a message box. Address1 is overwritten with the lookup result before
        /// the ledger is read.
        /// </summary>
        private async void BtnValidateApi_Click(object sender, EventArgs e)
        {
            try
            {
                string gstin = txtTAX.Text;
                string Address1 = await GetGSTDetails(gstin);
                txtAddress1.Text = Address1;

                //General Ledger Code Updation
                Ledgers ldr = new Ledgers();
                var _ledger = ldr.GetByPartyID(PartyID);
                // If the party has no ledger, only the address box changes.
                if (_ledger != null)
                {
                    _ledger.TypeFld31 = txtTAX.Text;
                    _ledger.LedgerAssignment = Getparty.LedgerAssignmentCode;
                    _ledger.LedgerName = Getparty.DisplayName;
                    _ledger.PartyID = PartyID;
                    _ledger.FormTypeCode = cbformType1.Text;
                    _ledger.FormType = txtFormType.Text;
                    _ledger.CreditMax = ZenbeVia.General.ValDecimal(cbformType1.Text);
                    //We are using Creditmax to save this value
                    if (txtFormType.Text.Contains("ForeignCurrency"))
                        _ledger.ForeignCurrency = true;
                    _ledger.TAN = txtTAN.Text;
                    _ledger.CTS = chkCTS.Checked;
                    // allowCreditPeriod always mirrors the checkbox.
                    if (chkCTS.Checked == true)
                        _ledger.allowCreditPeriod = true;
                    else
                        _ledger.allowCreditPeriod = false;
                    _ledger.TCS_CategoryID = ZenbeVia.General.ToInt64(cbTCS.SelectedValue);
                    _ledger.StateCode = ZenbeVia.General.ToInt32(txtStateCode.Text);
                    // An IFSC code already on the ledger is kept. The box value is used only when
                    // the ledger has none.
                    if (_ledger.IFSCode == null)
                        _ledger.IFSCode = txtIFSC.Text;
                    // Reduces IsPartner to 0 or 1: a stored 1 stays 1, and any other value, such
                    // as 2, becomes 0.
                    if (_ledger.IsPartner == 1)
                    {
                        _ledger.IsPartner = 1;
                    }
                    else
                    {
                        _ledger.IsPartner = 0;
                    }
                    if (_ledger.IFSCode == null)
                        _ledger.IFSCode = txtIFSC.Text;
                   

                    int result = _ledger.Upsert();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, not when called
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
