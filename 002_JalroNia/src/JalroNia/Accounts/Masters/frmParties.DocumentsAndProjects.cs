/*
 * Backs the party (customer or supplier) form with handlers for its extra panels. On show it picks
 * the default group and title from partyType. It also runs a webcam toggle for the party photo and
 * two attachment slots, whose file bytes stay in Document1 and Document2 and are written to the
 * Windows temp folder to be opened. It prints an address label from the text boxes, and edits a
 * party's projects through dgvProject, sharing ProjectID between the grid, the editors and the
 * save and delete buttons. Two helpers link or delete the ledger's transaction master using
 * LedgerID and AccTransMasterID.
 */
using System;
using System.ComponentModel;
using System.IO;
using ZenleTo;

namespace JalroNia.Accounts.Masters
{
    public partial class frmParties : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Links the ledger identified by LedgerID to the transaction master AccTransMasterID.
        /// Failures are passed on to the caller, so it learns that the link was not stored.
        /// </summary>
        private void updateAccLedgersTransMasterID()
        {
            // The bare throw rethrows the caught exception with its original stack trace intact.
            try
            {
                CydaVo.Masters.AccountLedgers oAccLedgers = new CydaVo.Masters.AccountLedgers();

                oAccLedgers.UpdateAccLedgersTrasMasterID(LedgerID, AccTransMasterID);
            }
            catch (Exception exp)
            {
                throw;
            }
        }

        /// <summary>
        /// Every exception from the delete is caught and discarded, so the caller gets no signal
        /// whether the record identified by AccTransMasterID was removed.
        /// </summary>
        private void deleteAccTransactionMaster()
        {
            try
            {
                CydaVo.Transactions.AccTransactionMaster oAccTransMaster = new CydaVo.Transactions.AccTransactionMaster();
                oAccTransMaster.AccTransactionMasterID = AccTransMasterID;
                oAccTransMaster.Delete();
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// The == test is exact and case-sensitive, so any partyType other than "Customer", null
        /// included, takes the Creditors/Supplier branch.
        /// </summary>
        private void frmParties_Shown(object sender, EventArgs e)
        {
            if (partyType == "Customer")
            {
                cbGroups.SelectedItem = "Debtors";
                this.Text = "Customer";
            }
            else
            {
                cbGroups.SelectedItem = "Creditors";
                this.Text = "Supplier";
            }
            txtName.Focus();
            // The customer info group is only made visible here, when CountryID is 1 and
            // MaintainKSAEInvoice is set; otherwise its visibility is left as it was.
            if (ZenbeVia.Settings.MainSettings.CountryID == 1 && ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                gbCustomerInfo.Visible = true;
            }
        }

        /// <summary>
        /// ShowDialog blocks until the category form closes, and that form receives this form. A
        /// nonzero NewPartCatID found afterwards is selected and then reset to 0, so closing a
        /// later dialog without a new category does not reselect an old one.
        /// </summary>
        private void btnPartCat_Click(object sender, EventArgs e)
        {
            frmPartyCategory oPartCat = new frmPartyCategory(true, this);
            oPartCat.ShowDialog();
            // The DataSource is cleared first so that loadPartcategoryCombo rebinds the combo with
            // the refreshed list.
            cbPartyCategory.DataSource = null;
            loadPartcategoryCombo();
            if (NewPartCatID != 0)
            {
                cbPartyCategory.SelectedValue = NewPartCatID;
                NewPartCatID = 0;
            }
        }

        /// <summary>
        /// The link's own text is the state switch: "Start Web Cam" starts or resumes the camera
        /// and relabels the link "Capture", and any other text stops the camera and restores the
        /// start label.
        /// </summary>
        private void lnkWebCam_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (lnkWebCam.Text == "Start Web Cam")
            {
                // The previous photo is cleared so that the camera output takes over the picture
                // box.
                PbPartyImg.Image = null;
                // The Capture branch below clears IsWebCamStarted, so after a capture the next
                // start initialises the camera again; Continue runs only if the flag is still true
                // while the link reads "Start Web Cam".
                if (!IsWebCamStarted)
                {
                    webcam.InitializeWebCam(ref PbPartyImg);
                    IsWebCamStarted = true;
                    webcam.Start();
                }
                else
                {
                    webcam.Continue();
                }
                lnkWebCam.Text = "Capture";
            }
            else
            {
                webcam.Stop();
                lnkWebCam.Text = "Start Web Cam";
                IsWebCamStarted = false;
            }
        }

        /// <summary>
        /// A running camera is stopped before the form closes; any error from Stop is ignored so it
        /// cannot interrupt the close.
        /// </summary>
        private void frmParties_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                if (IsWebCamStarted)
                {
                    webcam.Stop();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The label text shows only the file name, the Tag keeps the full path, and the bytes go
        /// to Document1. Cancelling blanks the text and Tag but leaves Document1 as it was. A read
        /// error is swallowed after the text and Tag have already been set.
        /// </summary>
        private void btnBrowseDocument1_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    lnkDocument1.Text = Path.GetFileName(openFileDialog1.FileName);
                    lnkDocument1.Tag = openFileDialog1.FileName;
                    Document1 = File.ReadAllBytes(openFileDialog1.FileName);
                }
                else
                {
                    lnkDocument1.Text = "";
                    lnkDocument1.Tag = "";
                }
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Same steps as the first document slot, filling lnkDocument2 and Document2.
        /// </summary>
        private void btnBrowseDocument2_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    lnkDocument2.Text = Path.GetFileName(openFileDialog1.FileName);
                    lnkDocument2.Tag = openFileDialog1.FileName;
                    Document2 = File.ReadAllBytes(openFileDialog1.FileName);
                }
                else
                {
                    lnkDocument2.Text = "";
                    lnkDocument2.Tag = "";
                }
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// The stored bytes are written to C:/Windows/Temp under the displayed file name,
        /// overwriting any file of that name, and then opened through the shell's default handler.
        /// Nothing happens while Document1 is null, and errors are ignored.
        /// </summary>
        private void lnkDocument1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (Document1 != null)
                {
                    File.WriteAllBytes(@"C:/Windows/Temp/" + lnkDocument1.Text, Document1);
                    System.Diagnostics.Process.Start(@"C:/Windows/Temp/" + lnkDocument1.Text);
                }
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Same steps as lnkDocument1_LinkClicked, using Document2 and the name shown on
        /// lnkDocument2.
        /// </summary>
        private void lnkDocument2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (Document2 != null)
                {
                    File.WriteAllBytes(@"C:/Windows/Temp/" + lnkDocument2.Text, Document2);
                    System.Diagnostics.Process.Start(@"C:/Windows/Temp/" + lnkDocument2.Text);
                }
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Copies the party's code, names, addresses, phones, email, fax, website and tax number
        /// from the editors, calls PrintLabel with 1, and then ends printing.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            JalroNia.General.WinAddressLabelPrint oAddressLabelPrint = new JalroNia.General.WinAddressLabelPrint();
            oAddressLabelPrint.PartyCode = txtCode.Text;
            oAddressLabelPrint.PartyName = txtName.Text;
            oAddressLabelPrint.DisplayName = txtDisplayName.Text;
            oAddressLabelPrint.Address1 = txtAddress1.Text;
            oAddressLabelPrint.Address2 = txtAddress2.Text;
            oAddressLabelPrint.Address3 = txtAddress3.Text;
            oAddressLabelPrint.Address4 = txtAddress4.Text;
            oAddressLabelPrint.ContactPhone = txtContactPhone.Text;
            oAddressLabelPrint.Email = txtEmail.Text;
            oAddressLabelPrint.FaxNumber = txtFax.Text;
            oAddressLabelPrint.MobilePhone = txtMobilePhone.Text;
            oAddressLabelPrint.OfficePhone = txtOfficePhone.Text;
            oAddressLabelPrint.WorkPhone = txtWorkPhone.Text;
            oAddressLabelPrint.WebURL = txtWebsite.Text;
            oAddressLabelPrint.TaxNumber = txtTAX.Text;
            oAddressLabelPrint.ContactPhone = txtContactPhone.Text;
            oAddressLabelPrint.PrintLabel(1);
            oAddressLabelPrint.EndPrinting();
        }

        private void btnClearProject_Click(object sender, EventArgs e)
        {
            ClearProjDetails();
        }

        /// <summary>
        /// The chained assignment blanks all four project editors. ProjectID 0 is the value
        /// btnDeleteProject_Click treats as no project selected, and the focused row handle -1
        /// leaves no grid row focused.
        /// </summary>
        private void ClearProjDetails()
        {
            txtProjectName.Text = txtProjectAddress1.Text = txtProjectAddress2.Text = txtProjectAddress3.Text = "";
            ProjectID = 0;
            dgvProject.FocusedRowHandle = -1;
        }

        /// <summary>
        /// Only acts when a project is loaded (ProjectID above 0). A return value above 0 from
        /// Delete counts as success, which clears the editors and reloads the party's projects; any
        /// other value shows "Delete Error".
        /// </summary>
        private void btnDeleteProject_Click(object sender, EventArgs e)
        {
            if (ProjectID > 0)
            {
                CydaVo.Masters.Projects oProject = new CydaVo.Masters.Projects();
                oProject.ProjectID = ProjectID;
                if (oProject.Delete() > 0)
                {
                    btnClearProject_Click(null, null);
                    LoadProjects(PartyID);
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Delete Error", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        /// <summary>
        /// Projects can only be saved once the party has an ID. Upsert receives the current
        /// ProjectID, 0 after a clear, with the editor values, and a result above 0 counts as
        /// success.
        /// </summary>
        private void btnSaveProject_Click(object sender, EventArgs e)
        {
            if (PartyID == 0) return;
            CydaVo.Masters.Projects oProject = new CydaVo.Masters.Projects();
            oProject.ProjectID = ProjectID;
            oProject.PartyID = PartyID;
            oProject.ProjectName = txtProjectName.Text;
            oProject.Address1 = txtProjectAddress1.Text;
            oProject.Address2 = txtProjectAddress2.Text;
            oProject.Address3 = txtProjectAddress3.Text;
            if (oProject.Upsert() > 0)
            {
                btnClearProject_Click(null, null);
                LoadProjects(PartyID);
                // The editors are cleared again after the reload, so they end up empty and
                // ProjectID ends at 0 whatever the reload did to the grid focus.
                ClearProjDetails();
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Save Error", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Only the first selected row is read. With no selection, selRows[0] throws, the inner
        /// catch swallows it, and the editors, ProjectID and buttons keep their earlier values.
        /// </summary>
        private void LoadProjectDetailsTocontrols()
        {
            try
            {
                int[] selRows = dgvProject.GetSelectedRows();
                bool b = false;
                System.Data.DataRowView dr = null;
                try
                {
                    dr = (System.Data.DataRowView)dgvProject.GetRow(selRows[0]);
                    // The cell is turned into a string and then parsed, so a null or non-numeric
                    // ProjectID throws and is swallowed like a missing selection.
                    ProjectID = Convert.ToInt64(dr["ProjectID"].ToString());
                    txtProjectName.Text = dr["ProjectName"].ToString();
                    txtProjectAddress1.Text = dr["Address1"].ToString();
                    txtProjectAddress2.Text = dr["Address2"].ToString();
                    txtProjectAddress3.Text = dr["Address3"].ToString();
                    btnDeleteProject.Enabled = true;
                    btnSaveProject.Enabled = true;
                    b = true;
                }
                catch (Exception exp)
                {
                    b = false;
                }
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Both a focus change and a click reload the editors, so clicking a row that is already
        /// focused still refreshes them from the grid.
        /// </summary>
        private void dgvProject_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            LoadProjectDetailsTocontrols();
        }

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

        /// <summary>
        /// The title becomes the combo's SelectedText, " : ", and its SelectedValue;
        /// Convert.ToString yields an empty string when the value is null.
        /// </summary>
        private void cbCostCentre_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Text = cbCostCenter.SelectedText + " : " + Convert.ToString(cbCostCenter.SelectedValue);
        }

        /// <summary>
        /// The designer's components container is disposed only on an explicit dispose (disposing
        /// true), never from the finalizer path, and the base form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
