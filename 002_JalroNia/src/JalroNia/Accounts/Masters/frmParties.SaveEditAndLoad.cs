/*
 * Turns the party form into database rows and back: Save and Edit read the controls into a new
 * Parties object, and LoadPartyDetails fills the controls from a stored one. Save and Edit both
 * start a transaction with DB.BeginTrans but do not commit it; btnSave_Click commits or rolls back
 * depending on their 0 or nonzero result. Save also creates the party's account ledger and, when
 * an opening balance is entered, an opening voucher through insertAccTransactionMaster and
 * insertAccTransactionDetails, which share the LedgerID and AccTransMasterID fields. The other
 * handlers enable Save only while code and name are filled, copy the name into the ledger and
 * display-name boxes, upload a photo, and open related master forms on Ctrl+C.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;
using CydaVo.Masters;
using ZenbeVia.Windows.Forms;
using System.IO;
using CydaVo.Transactions;
using JalroNia;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmParties : ZenbeVia.Windows.Forms.Form
    {
        #region SaveAction
        /// <summary>
        /// Creates a new ledger and party together and returns 1 when both are stored, 0 otherwise;
        /// btnSave_Click assigns the result to PartyID and commits only when it is nonzero. A
        /// ledger name already in use, checked against cbLedger.Text, ends the method with 0 before
        /// any row is written. Any exception on the way, such as a missing group selection reaching
        /// long.Parse, is caught and also yields 0, leaving the rollback to the caller.
        /// </summary>
        private int Save()
        {
            // The transaction opened here is finished by btnSave_Click, except in the
            // duplicate-code branch below, which rolls back itself.
            DB.BeginTrans();

            long statusID = 0, priceCategoryID = 0, formTypeId = 0, voucherTransactionID = 0, voucherMasterID = 0;
            Parties objeRow = null;
            AccountLedgers ObjAccLedger;
            int res;
            int ret;
            try
            {
                if (!checkLedgerNameExist())
                {
                    ObjAccLedger = new AccountLedgers();
                    ObjAccLedger.AccGroupID = long.Parse(cbGroups.SelectedValue.ToString());
                    // A ledger code equal to txtCode that is already in use stops the save: the
                    // user is told to close the dialog and retry, and the transaction is rolled
                    // back here before 0 is returned.
                    if (checkLedgeCodeExist())
                    {
                        ObjAccLedger.LedgerCode = ObjAccLedger.GetNextLedgerCode().ToString();
                        ZenbeVia.General.ShowMessageBox("Ledger Code already exist,Close this party Dialog and again try", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                        DB.RollbackTrans(); return 0;
                    }
                    // The ledger takes the code typed in txtCode, so party and ledger share one
                    // code.
                    ObjAccLedger.LedgerCode = txtCode.Text;

                    ObjAccLedger.AliasName = txtDisplayName.Text;
                    // The new ledger is marked neither editable nor deletable, while its active
                    // and common flags follow the party's checkboxes.
                    ObjAccLedger.Editable = false;
                    ObjAccLedger.Deletable = false;
                    ObjAccLedger.IsBillwiseApplicable = chkBillwiseApplicable.Checked;
                    ObjAccLedger.remarks = "";
                    ObjAccLedger.IsIncomeLedger = false;
                    ObjAccLedger.IsActive = chkActive.Checked;
                    ObjAccLedger.Isprotected = false;
                    ObjAccLedger.IsCommon = chkIsCommon.Checked;
                    ObjAccLedger.AccTransactionID = 0L;
                    ObjAccLedger.ArabicName = txtArabicName.Text;
                    ObjAccLedger.LedgerName = cbLedger.Text.ToString();

                    // LedgerID is a form field, not a local: insertAccTransactionDetails and the
                    // Parties row below both read it, so it must be set before either runs. A
                    // result of 0 or less means the ledger was not stored.
                    LedgerID = ObjAccLedger.Save();
                    if (LedgerID > 0)
                    {
                        // The "0" prefix makes an empty box parse as 0, so no opening voucher is
                        // written; "250" becomes "0250", which is still 250. A leading minus, as
                        // in "0-5", fails to parse, and the outer catch turns that into 0.
                        if (double.Parse("0" + txtOpeningBalance.Text) > 0)
                            res = Convert.ToInt32(insertAccTransactionMaster());
                        else
                            res = Convert.ToInt32(LedgerID);
                        // res is 1 from the voucher path or the new ledger id otherwise, so only 0
                        // counts as failure; a ledger id above int.MaxValue makes Convert.ToInt32
                        // throw, which the outer catch also turns into 0.
                        if (res == 0) return 0;
                    }
                    else { return 0; }
                }
                else
                { return 0; }
                // Convert.ToInt32 of a null SelectedValue gives 0, so an unselected combo leaves
                // the id at 0 and never reaches long.Parse.
                if (Convert.ToInt32(cbformType1.SelectedValue) > 0) formTypeId = long.Parse(cbformType1.SelectedValue.ToString());
                if (Convert.ToInt32(cbpriceCategory1.SelectedValue) > 0) priceCategoryID = long.Parse(cbpriceCategory1.SelectedValue.ToString());
                if (Convert.ToInt32(cbSalesRoute.SelectedValue) > 0) statusID = long.Parse(cbSalesRoute.SelectedValue.ToString());
                // Blank credit fields are written back into the text boxes as "0", so the Convert
                // calls below always receive a number; the boxes themselves change, not only the
                // values read.
                if (txtCreditAmount.Text == "") txtCreditAmount.Text = "0";
                if (txtCreditDay.Text == "") txtCreditDay.Text = "0";
                objeRow = new Parties();
                objeRow.IsCommon = chkIsCommon.Checked;
                objeRow.PartyName = txtName.Text;
                objeRow.LedgerID = LedgerID;
                objeRow.PartyCode = txtCode.Text;
                objeRow.DisplayName = txtDisplayName.Text;
                objeRow.Address1 = txtAddress1.Text;
                objeRow.Address2 = txtAddress2.Text;
                objeRow.Address3 = txtAddress3.Text;
                objeRow.Address4 = txtAddress4.Text;
                objeRow.OfficePhone = txtOfficePhone.Text;
                objeRow.WorkPhone = txtWorkPhone.Text;
                objeRow.MobilePhone = txtMobilePhone.Text;
                objeRow.ContactPhone = txtContactPhone.Text;
                objeRow.FaxNumber = txtFax.Text;
                objeRow.WebURL = txtWebsite.Text;
                objeRow.Email = txtEmail.Text;
                objeRow.BillwiseBillApplicable = chkBillwiseApplicable.Checked;
                objeRow.CreditDays = Convert.ToInt32(txtCreditDay.Text);
                objeRow.CreditAmount = Convert.ToDouble(txtCreditAmount.Text);
                objeRow.PriceCategoryID = priceCategoryID;
                objeRow.FormTypeID = formTypeId;

                #region SaveImage


                // getImage returns null when the picture box has no image or it cannot be encoded;
                // a one-byte array is stored in that case so PartyPhoto is never null when saved.
                objeRow.PartyPhoto = getImage(PbPartyImg);
                if (objeRow.PartyPhoto == null)
                {
                    byte[] bytes = { 32 };
                    objeRow.PartyPhoto = bytes;
                }
                #endregion
                objeRow.StartDate = dtpStartDate.Value;
                objeRow.ExpiryDate = dtpExpiryDate.Value;
                objeRow.IsActive = chkActive.Checked;
                objeRow.TaxNumber = txtTAX.Text;
                objeRow.CSTNumber = txtCRNumber.Text;
                objeRow.PartyType = this.partyType;
                // The "0" prefix maps a null selection to "0" and a value of 7 to "07", which
                // still converts to 7.
                objeRow.PartyCategoryID = Convert.ToInt64("0" + cbPartyCategory.SelectedValue?.ToString());
                objeRow.SalesRouteID = Convert.ToInt64("0" + cbSalesRoute.SelectedValue?.ToString());
                objeRow.VisitSeq = General.Val(txtVisitSequence.Text);
                objeRow.Stopcredit = chkStopCredit.Checked;
                objeRow.BankAcNumber1 = txtBankAccNumber1.Text;
                objeRow.BankAcName1 = txtbankAccName1.Text;
                objeRow.BankDetails1 = txtBankRemarks1.Text;
                objeRow.BankAcNumber2 = txtBankAccNumber2.Text;
                objeRow.BankAcName2 = txtbankAccName2.Text;
                objeRow.BankDetails2 = txtBankRemarks2.Text;
                objeRow.DocumentName1 = lnkDocument1.Text;
                objeRow.DocumentName2 = lnkDocument2.Text;
                objeRow.ArabicName = txtArabicName.Text;
                objeRow.PartyIdType = cbIdType.Text;
                objeRow.IDNumber = txtIdNumber.Text;
                objeRow.PlotId = txtPlotIdentification.Text;
                objeRow.BuildinNo = txtBuildingNumber.Text;
                objeRow.CitySub = txtCitySubDivision.Text;
                objeRow.Country = cbCountry.Text;
                objeRow.CountrySub = cbCountrySub.Text;
                objeRow.PostalCode = txtPostalCode.Text;


                #region saveDocuments

                // Document1 and Document2 are form fields that LoadPartyDetails fills from a
                // stored party; when one is null the same one-byte array used for the photo is
                // stored instead.
                if (Document1 != null)
                {
                    objeRow.Document1 = Document1;
                }
                else
                {
                    byte[] bytes = { 32 };
                    objeRow.Document1 = bytes;
                }
                if (Document2 != null)
                {
                    objeRow.Document2 = Document2;
                }
                else
                {
                    byte[] bytes = { 32 };
                    objeRow.Document2 = bytes;
                }


                #endregion
                // A cost centre value that does not convert to int is ignored, and the save
                // continues with whatever CostCentreId the new Parties object already held.
                try
                {
                    objeRow.CostCentreId = Convert.ToInt32(cbCostCenter.SelectedValue);
                }
                catch (Exception)
                {
                }
                // Parties.Save returning 0 is treated as failure: a localized message is shown and
                // 0 goes back to btnSave_Click, which rolls the transaction back.
                if (objeRow.Save() == 0)
                {
                    General.ShowMessageBox(MultiLang.GetLangText(121), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return 0;
                }


                ret = 1;
            }
            catch (Exception)
            {
                // Every exception ends here with 0; this catch shows nothing, and the open
                // transaction is left for btnSave_Click to roll back.
                return 0;
            }
            return ret;
        }
        #endregion

        #region EditAction


        /// <summary>
        /// Updates the party identified by the PartyID field, returning 1 on success and 0
        /// otherwise; like Save it starts a transaction and leaves commit or rollback to
        /// btnSave_Click. When cbLedger has an item selected, that ledger is used; when its text
        /// was typed, a new ledger is created under cbGroups with the next ledger code, and the
        /// party row is saved with the new ledger's id.
        /// </summary>
        private int Edit()
        {
            DB.BeginTrans();
            long statusID = 0, priceCategoryID = 0, formTypeId = 0, voucherTransactionID = 0, voucherMasterID = 0;
            Parties objeRow = null;
            AccountLedgers ObjAccLedger;

            int ret;
            try
            {
                if (cbLedger.SelectedIndex >= 0)
                {
                    // An existing ledger chosen in the combo becomes the party's ledger directly,
                    // and no ledger row is written.
                    LedgerID = long.Parse(cbLedger.SelectedValue.ToString());
                }
                else
                {
                    // A typed name that matches an existing ledger cannot be used to create
                    // another, so the edit stops with 0.
                    if (!(checkLedgerNameExist()))
                    {
                        ObjAccLedger = new AccountLedgers();
                        ObjAccLedger.AccGroupID = long.Parse(cbGroups.SelectedValue.ToString());
                        // Unlike Save, the code comes from GetNextLedgerCode rather than txtCode,
                        // and IsCommon is always false for a ledger made here.
                        ObjAccLedger.LedgerCode = ObjAccLedger.GetNextLedgerCode().ToString();
                        ObjAccLedger.AliasName = txtDisplayName.Text;
                        ObjAccLedger.Editable = false;
                        ObjAccLedger.Deletable = false;
                        ObjAccLedger.IsBillwiseApplicable = chkBillwiseApplicable.Checked;
                        ObjAccLedger.remarks = "";
                        ObjAccLedger.IsIncomeLedger = false;
                        ObjAccLedger.IsActive = chkActive.Checked;
                        ObjAccLedger.Isprotected = false;
                        ObjAccLedger.IsCommon = false;
                        ObjAccLedger.AccTransactionID = 0L;
                        ObjAccLedger.LedgerName = cbLedger.Text.ToString();
                        ObjAccLedger.ArabicName = txtArabicName.Text;
                        // LedgerID still holds the party's current ledger id when it is copied
                        // here; the result of Save then replaces it.
                        ObjAccLedger.LedgerID = LedgerID;
                        LedgerID = Convert.ToInt64(ObjAccLedger.Save());
                    }
                    else
                    {
                        return 0;
                    }
                }

                if (cbformType1.SelectedIndex > 0) formTypeId = long.Parse(cbformType1.SelectedValue.ToString());
                if (cbpriceCategory1.SelectedIndex > 0) priceCategoryID = long.Parse(cbpriceCategory1.SelectedValue.ToString());
                if (cbSalesRoute.SelectedIndex > 0) statusID = long.Parse(cbSalesRoute.SelectedValue.ToString());
                if (txtCreditAmount.Text == "") txtCreditAmount.Text = "0";
                if (txtCreditDay.Text == "") txtCreditDay.Text = "0";
                objeRow = new Parties();
                objeRow.PartyID = this.PartyID;
                objeRow.LedgerID = this.LedgerID;
                objeRow.PartyName = txtName.Text;
                objeRow.PartyCode = txtCode.Text;
                objeRow.DisplayName = txtDisplayName.Text;
                objeRow.Address1 = txtAddress1.Text;
                objeRow.Address2 = txtAddress2.Text;
                objeRow.Address3 = txtAddress3.Text;
                objeRow.Address4 = txtAddress4.Text;
                objeRow.OfficePhone = txtOfficePhone.Text;
                objeRow.WorkPhone = txtWorkPhone.Text;
                objeRow.MobilePhone = txtMobilePhone.Text;
                objeRow.ContactPhone = txtContactPhone.Text;
                objeRow.FaxNumber = txtFax.Text;
                objeRow.WebURL = txtWebsite.Text;
                objeRow.Email = txtEmail.Text;
                objeRow.BillwiseBillApplicable = chkBillwiseApplicable.Checked;
                objeRow.CreditDays = Convert.ToInt32(txtCreditDay.Text);
                objeRow.CreditAmount = Convert.ToDouble(txtCreditAmount.Text);
                // Convert.ToInt64 of a null SelectedValue gives 0, so an empty price category or
                // form type is saved as 0.
                objeRow.PriceCategoryID = Convert.ToInt64(cbpriceCategory1.SelectedValue);
                objeRow.FormTypeID = Convert.ToInt64(cbformType1.SelectedValue);
                objeRow.PartyPhoto = getImage(PbPartyImg);
                if (objeRow.PartyPhoto == null)
                {
                    byte[] bytes = { 32 };
                    objeRow.PartyPhoto = bytes;
                }
                objeRow.StartDate = dtpStartDate.Value;
                objeRow.ExpiryDate = dtpExpiryDate.Value;
                objeRow.IsActive = chkActive.Checked;
                objeRow.IsCommon = chkIsCommon.Checked;
                objeRow.TaxNumber = txtTAX.Text;
                objeRow.CSTNumber = txtCRNumber.Text;
                objeRow.PartyCategoryID = Convert.ToInt64("0" + cbPartyCategory.SelectedValue?.ToString());
                // The null-conditional turns a missing selection into "0", as for PartyCategoryID
                // on the line above.
                objeRow.SalesRouteID = Convert.ToInt64("0" + cbSalesRoute.SelectedValue?.ToString());
                objeRow.Stopcredit = chkStopCredit.Checked;
                objeRow.BankAcNumber1 = txtBankAccNumber1.Text;
                objeRow.BankAcName1 = txtbankAccName1.Text;
                objeRow.BankDetails1 = txtBankRemarks1.Text;
                objeRow.BankAcNumber2 = txtBankAccNumber2.Text;
                objeRow.BankAcName2 = txtbankAccName2.Text;
                objeRow.BankDetails2 = txtBankRemarks2.Text;
                objeRow.DocumentName1 = lnkDocument1.Text;
                objeRow.DocumentName2 = lnkDocument2.Text;
                objeRow.ArabicName = txtArabicName.Text;
                objeRow.PartyIdType = cbIdType.Text;
                objeRow.IDNumber = txtIdNumber.Text;
                objeRow.PlotId = txtPlotIdentification.Text;
                objeRow.BuildinNo = txtBuildingNumber.Text;
                objeRow.CitySub = txtCitySubDivision.Text;
                objeRow.Country = cbCountry.Text;
                objeRow.CountrySub = cbCountrySub.Text;
                objeRow.PostalCode = txtPostalCode.Text;
                // A cost centre that cannot be converted is skipped, leaving the rest of the
                // update unaffected.
                try
                {
                    objeRow.CostCentreId = Convert.ToInt32(cbCostCenter.SelectedValue);
                }
                catch (Exception)
                { }
                #region saveDocuments

                if (Document1 != null)
                {
                    objeRow.Document1 = Document1;
                }
                else
                {
                    byte[] bytes = { 32 };
                    objeRow.Document1 = bytes;
                }
                if (Document2 != null)
                {
                    objeRow.Document2 = Document2;
                }
                else
                {
                    byte[] bytes = { 32 };
                    objeRow.Document2 = bytes;
                }

                #endregion
                // Parties.Edit returning 0 counts as failure; a localized message is shown and 0
                // makes btnSave_Click roll back.
                if (objeRow.Edit() == 0)
                {
                    General.ShowMessageBox(MultiLang.GetLangText(96), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return 0;
                }
                ret = 1;

                return ret;
            }
            catch (System.Exception)
            {
            }
            // Exceptions in Edit are swallowed and reported as 0, which makes btnSave_Click roll
            // back and show its own error.
            return 0;
        }
        #endregion

        #region FormLoad
        /// <summary>
        /// Copies a stored party into the controls for editing and keeps the loaded name in
        /// PreviousName, so the edit log in btnSave_Click can report the old and new names.
        /// Everything runs in one try block: an exception stops the copy at that point and is
        /// swallowed, leaving the later controls as they were.
        /// </summary>
        private void LoadPartyDetails(Parties obj)
        {
            try
            {
                txtCode.Text = obj.PartyCode;
                txtName.Text = obj.PartyName;
                PreviousName = txtName.Text;
                // This comes after txtName is set because txtName_TextChanged copies the name into
                // txtDisplayName; the stored display name is put back here.
                txtDisplayName.Text = obj.DisplayName;
                txtAddress1.Text = obj.Address1;
                txtAddress2.Text = obj.Address2;
                txtAddress3.Text = obj.Address3;
                txtAddress4.Text = obj.Address4;
                txtOfficePhone.Text = obj.OfficePhone;
                txtWorkPhone.Text = obj.WorkPhone;
                txtMobilePhone.Text = obj.MobilePhone;
                txtContactPhone.Text = obj.ContactPhone;
                chkIsCommon.Checked = obj.IsCommon;
                txtFax.Text = obj.FaxNumber;
                txtWebsite.Text = obj.WebURL;
                txtEmail.Text = obj.Email;
                chkBillwiseApplicable.Checked = obj.BillwiseBillApplicable;
                cbSalesRoute.SelectedValue = obj.SalesRouteID;
                // Selecting the party's ledger in cbLedger is what lets Edit reuse it, since Edit
                // checks SelectedIndex before deciding to create a ledger.
                cbLedger.SelectedValue = obj.LedgerID;
                cbPartyCategory.SelectedValue = obj.PartyCategoryID;
                cbGroups.SelectedValue = obj.AccGroupID;
                cbLedger.SelectedValue = obj.LedgerID;
                txtCreditDay.Text = obj.CreditDays.ToString();
                txtCreditAmount.Text = obj.CreditAmount.ToString();
                cbpriceCategory1.SelectedValue = obj.PriceCategoryID;
                cbformType1.SelectedValue = obj.FormTypeID;
                dtpStartDate.Value = obj.StartDate;
                dtpExpiryDate.Value = obj.ExpiryDate;
                chkActive.Checked = obj.IsActive;

                txtTAX.Text = obj.TaxNumber;
                txtCRNumber.Text = obj.CSTNumber;
                chkStopCredit.Checked = obj.Stopcredit;
                lnkDocument1.Text = obj.DocumentName1;
                lnkDocument2.Text = obj.DocumentName2;
                txtBankAccNumber1.Text = obj.BankAcNumber1;
                txtBankAccNumber2.Text = obj.BankAcNumber2;
                txtbankAccName1.Text = obj.BankAcName1;
                txtbankAccName2.Text = obj.BankAcName2;
                txtBankRemarks1.Text = obj.BankDetails1;
                txtBankRemarks2.Text = obj.BankDetails2;

                // The raw document bytes are kept in fields so that Edit writes them back with the
                // row.
                Document1 = obj.Document1;
                Document2 = obj.Document2;
                txtArabicName.Text = obj.ArabicName;

                txtBuildingNumber.Text = obj.BuildinNo;
                txtPlotIdentification.Text = obj.PlotId;

                cbIdType.Text = obj.PartyIdType;
                txtIdNumber.Text = obj.IDNumber;
                txtCitySubDivision.Text = obj.CitySub;
                cbCountry.Text = obj.Country;
                cbCountrySub.Text = obj.CountrySub;
                txtPostalCode.Text = obj.PostalCode;
                try
                {
                    // A cost centre id the combo cannot take is ignored here so that the photo
                    // below still loads.
                    cbCostCenter.SelectedValue = obj.CostCentreId;
                }
                catch (Exception)
                { }
                // MemoryStream throws on a null PartyPhoto, and Image.FromStream throws on bytes
                // that are not an image, such as the one-byte array Save stores when there was no
                // photo; the outer catch swallows either, and because the photo is handled last,
                // every other control is already filled.
                var ms = new MemoryStream(obj.PartyPhoto);
                PbPartyImg.Image = Image.FromStream(ms);
            }
            catch (Exception) { }
        }
        #endregion

        #region Button_Action

        /// <summary>
        /// Runs Save or Edit, chosen by isEdit, once ValidateControls passes, then commits the
        /// transaction they opened or rolls it back and shows an error. The commit comes after the
        /// writes that must share that transaction: the edit history in edit mode, and
        /// updateAccLedgersTransMasterID after a save that stored an opening voucher.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // committed tells the catch below whether the transaction is already finished; an
            // exception raised after the commit, for example by logging or Close, must not trigger
            // a rollback.
            bool committed = false;
            try
            {
                if (ValidateControls())
                {
                    if (isEdit)
                    {
                        if (Edit() > 0)
                        {
                            // The edit history is written before the commit, so it lands in the
                            // same transaction as the party update.
                            GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Parties, this.PartyID, "", true);
                            DB.CommitTrans();
                            committed = true;
                            // PreviousName holds the name as it was loaded, so the log records
                            // both the old and the new name.
                            General.SaveUserActions(MultiLang.GetLangText(103) + PreviousName + "to" + txtName.Text, MultiLang.GetLangText(411), this.FormCode, "");
                            Close();
                        }
                        else
                        {
                            DB.RollbackTrans();
                            General.ShowErrorMessage(MultiLang.GetLangText(185), MultiLang.GetLangText(1006), MultiLang.GetLangText(1002), "");
                            General.SaveUserActions(MultiLang.GetLangText(108) + PreviousName, MultiLang.GetLangText(310), this.FormCode, "");
                        }
                    }
                    else
                    {
                        // PartyID takes Save's result, 1 or 0, and only a nonzero value counts as
                        // success.
                        if ((this.PartyID = Save()) != 0)
                        {
                            // AccTransMasterID is set by insertAccTransactionMaster when Save
                            // stores an opening voucher; this update runs before the commit so it
                            // joins the same transaction.
                            if (AccTransMasterID > 0) updateAccLedgersTransMasterID();
                            DB.CommitTrans();
                            committed = true;
                            // With SinglEntry the form closes after one party, but the log entry
                            // and ClearControls below still run afterwards.
                            if (SinglEntry)
                            {
                                Close();
                            }
                            General.SaveUserActions(MultiLang.GetLangText(110) + txtName.Text, MultiLang.GetLangText(421), this.FormCode, "");
                            ClearControls();
                        }
                        else
                        {
                            DB.RollbackTrans();
                            General.ShowErrorMessage(MultiLang.GetLangText(186), MultiLang.GetLangText(1006), MultiLang.GetLangText(1002), MultiLang.GetLangText(1000));
                            General.SaveUserActions(MultiLang.GetLangText(103) + txtName.Text, MultiLang.GetLangText(305), this.FormCode, "");
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // A failure before the commit, such as the ledger link failing, undoes the save.
                if (!committed)
                {
                    try { DB.RollbackTrans(); } catch (System.Exception) { }
                    General.ShowErrorMessage(MultiLang.GetLangText(isEdit ? 185 : 186), MultiLang.GetLangText(1006), MultiLang.GetLangText(1002), "");
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        #endregion

        #region Validation and Text Change Event
        /// <summary>
        /// Enables Save only while both txtCode and txtName are non-empty; the TextChanged handlers
        /// of those two boxes call it after every change.
        /// </summary>
        private void validate()
        {
            try
            {
                if (txtCode.Text.Length > 0 && txtName.Text.Length > 0)
                    btnSave.Enabled = true;
                else
                    btnSave.Enabled = false;
            }
            catch (Exception)
            { }
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            validate();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Copying the name into cbLedger fires cbLedger_TextChanged, which clears the ledger
            // selection. In edit mode the name is not copied, so the existing ledger is kept.
            if (!isEdit)
                cbLedger.Text = txtName.Text;
            // The display name always follows the name as it is typed, so a different display name
            // must be entered after the name.
            txtDisplayName.Text = txtName.Text;
            validate();
        }
        #endregion

        #region ReadImage
        /// <summary>
        /// Encodes the picture box image as JPEG, whatever format it was loaded from, and returns
        /// the bytes. With no image, pb.Image is null and the Save call throws, so the method
        /// returns null; Save and Edit replace that null with a one-byte array.
        /// </summary>
        public Byte[] getImage(ZenbeVia.Windows.Forms.PictureBox pb)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                pb.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                Byte[] mybytearray = ms.ToArray();
                return mybytearray;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region Uploadphoto
        /// <summary>
        /// Lets the user choose a picture file; the picture box loads it from the chosen path and
        /// stretches it, and the path is kept in PPhoto. The database is written later, when Save
        /// or Edit runs getImage on the image shown.
        /// </summary>
        private void lblUploadPhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The filter offers JPG, bitmap and all files; whichever is chosen, getImage
                // re-encodes it as JPEG on save.
                openFileDialog1.Filter = "JPG Files|*.jpg|Bitmaps|*.bmp|All Files|*.*";
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    PbPartyImg.ImageLocation = openFileDialog1.FileName;
                    PbPartyImg.SizeMode = PictureBoxSizeMode.StretchImage;
                    string imageLoc = openFileDialog1.FileName;
                    Parties objAcc = new Parties();
                    PPhoto = imageLoc;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Ctrl+C opens the ledger master form; the account groups are reloaded only when that form
        /// closes with OK.
        /// </summary>
        private void cbLedger_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                frmAccLedgers frmAL = new frmAccLedgers();
                if (frmAL.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    loadAccountGroups();
                }
            }
        }
        /// <summary>
        /// Answers whether the text in cbLedger already names a ledger. A failing lookup is
        /// reported as false, so Save and Edit then go on to create the ledger.
        /// </summary>
        private Boolean checkLedgerNameExist()
        {
            try
            {
                if (new AccountLedgers().IsLedgerNameExist(cbLedger.Text))
                    return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Answers whether txtCode is already a ledger code, with the same pattern: a failing
        /// lookup returns false and Save continues.
        /// </summary>
        private Boolean checkLedgeCodeExist()
        {
            try
            {
                if (new AccountLedgers().IsLedgerCodeExist(txtCode.Text))
                    return true;
                return false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Ctrl+C here opens the ledger master form without reloading any list afterwards, unlike
        /// cbLedger_KeyDown.
        /// </summary>
        private void cbLedger_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                frmAccLedgers frmaccl = new frmAccLedgers();
                frmaccl.ShowDialog();
            }
        }

        private void cbCostCenter_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cbCostCenter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbLedger_TextChanged(object sender, EventArgs e)
        {
            // Any change to the ledger text resets SelectedIndex to -1; Edit reads -1 as a typed
            // name and creates a new ledger rather than reusing a selected one.
            cbLedger.SelectedIndex = -1;
        }

        /// <summary>
        /// Ctrl+C opens the account group master form modally; cbGroups is not reloaded when it
        /// closes.
        /// </summary>
        private void cbGroups_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                frmAccGroups frmaccg = new frmAccGroups();
                frmaccg.ShowDialog();
            }
        }

        /// <summary>
        /// Ctrl+C opens the party category master form modally, without reloading cbPartyCategory
        /// afterwards.
        /// </summary>
        private void cbPartyCategory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                frmPartyCategory frmcat = new frmPartyCategory();
                frmcat.ShowDialog();
            }
        }

        /// <summary>
        /// Ctrl+C opens the sales route master form modally, without reloading cbSalesRoute
        /// afterwards.
        /// </summary>
        private void cbSalesRoute_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                JalroNia.Inventory.Masters.frmSalesManRoute frmSRoute = new JalroNia.Inventory.Masters.frmSalesManRoute();
                frmSRoute.ShowDialog();
            }
        }

        private void cbPriceCategory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {

                JalroNia.Inventory.Masters.frmSalesManRoute frmPcategory = new JalroNia.Inventory.Masters.frmSalesManRoute();
                frmPcategory.ShowDialog();
            }
        }

        /// <summary>
        /// Logs the opening of the form and puts the cursor in the name box, where typing also
        /// fills the ledger and display names.
        /// </summary>
        private void frmParties_Load(object sender, EventArgs e)
        {
            General.SaveUserActions(MultiLang.GetLangText(245), MultiLang.GetLangText(403), this.FormCode, "");

            txtName.Focus();

        }

        /// <summary>
        /// Only records the close in the user log; it does not close the form, unlike
        /// btnClose_Click_1.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions(MultiLang.GetLangText(110), MultiLang.GetLangText(407), FormCode, "");
        }

        private void lblTitle_Click(object sender, EventArgs e)
        {

        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            General.SaveUserActions(MultiLang.GetLangText("Party Entry Close"), MultiLang.GetLangText(212), FormCode, "");
            this.Close();
        }

        /// <summary>
        /// Stores the opening-balance voucher header for the new ledger and, if that succeeds, its
        /// single detail line; returns 1 when both are saved and 0 on any failure, which Save
        /// treats as a failed save. cbDr decides the side: index 0 puts the amount in TotalDebit,
        /// any other index in TotalCredit. For example, 500 with index 0 gives TotalDebit 500 and
        /// TotalCredit 0.
        /// </summary>
        private long insertAccTransactionMaster()
        {
            try
            {
                double dr = 0.0;
                double cr = 0.0;
                if (cbDr.SelectedIndex == 0)
                {
                    // No "0" prefix is needed here, because Save calls this only after the
                    // prefixed text has parsed to a value above 0.
                    dr = double.Parse(txtOpeningBalance.Text);
                }
                else
                {
                    cr = double.Parse(txtOpeningBalance.Text);
                }
                // A voucher prefix and number are fetched into the vprifix and vNum fields only
                // while no master id is held; otherwise the values already in those fields are
                // reused along with the existing AccTransMasterID.
                if (AccTransMasterID == 0)
                new CydaVo.Masters.Vouchers().getLastVoucherNumber("", "Opening", "", false, ref vprifix, ref vNum);
                AccTransactionMaster objAccTransMast = new AccTransactionMaster();
                objAccTransMast.AccTransactionMasterID = this.AccTransMasterID;
                objAccTransMast.DepartmentID = 1L;
                objAccTransMast.CostCentreID = 1L;
                objAccTransMast.EmployeeID = 1L;
                objAccTransMast.TransactionDate = DateTime.Now;
                objAccTransMast.BankDate = DateTime.Now;
                objAccTransMast.VoucherPrefix = vprifix;
                objAccTransMast.VoucherNumber = vNum;
                objAccTransMast.ReferenceNumber = "Accounts Opening";
                objAccTransMast.ReferenceDate = DateTime.Now;
                objAccTransMast.DueDate = DateTime.Now;
                objAccTransMast.Particulars = "";
                objAccTransMast.TotalDebit = dr;
                objAccTransMast.TotalCredit = cr;
                objAccTransMast.TotDiscount = 0.00;
                objAccTransMast.EmpIncentive = 0.00;
                objAccTransMast.CommonNarration = "";
                objAccTransMast.Remarks = "";
                objAccTransMast.VoucherType = "Opening";
                objAccTransMast.FormType = "";
                objAccTransMast.CurrencyID = ZenbeVia.General.LOCALCURRENCYID;
                objAccTransMast.CurrencyRate = 0.00;
                objAccTransMast.CheckStatus = "New";
                objAccTransMast.CheckBouncedDate = DateTime.Now;
                objAccTransMast.InvTransactionID = 0L;
                objAccTransMast.CreditNoteTransID = 0L;
                objAccTransMast.DebitNoteTransID = 0L;
                objAccTransMast.OnlineTrans = "N";
                objAccTransMast.IsPosted = true;
                objAccTransMast.isEdit = false;
                // With no item selected, SelectedItem is null and ToString throws, so the catch
                // returns 0; index -1 has already fallen into the credit branch above.
                objAccTransMast.DrCr = cbDr.SelectedItem.ToString();
                objAccTransMast.UUID = System.Guid.NewGuid().ToString();
                // The saved id is kept in AccTransMasterID, where insertAccTransactionDetails and
                // btnSave_Click read it.
                this.AccTransMasterID = objAccTransMast.Save();
                if (this.AccTransMasterID > 0)
                {

                    long val = insertAccTransactionDetails();
                    return val;
                }
            }
            catch (Exception)
            { }
            return 0;
        }

        /// <summary>
        /// Writes the one detail line of the opening voucher, pairing the party ledger with the
        /// default suspense ledger from AccountsSettings. isDr stays true on both sides; the
        /// direction is carried by which ledger sits in LedgerID. With cbDr at index 0 the party
        /// ledger is LedgerID and the suspense ledger is RelatedLedgerID; otherwise the two swap,
        /// and ParticularsLedgerID always copies RelatedLedgerID. Returns 1 once Save returns and 0
        /// if anything throws.
        /// </summary>
        private long insertAccTransactionDetails()
        {
            try
            {
                AccTransactionDetails objTransDetails = new AccTransactionDetails();
                objTransDetails.AccTransactionMasterID = this.AccTransMasterID;
                objTransDetails.AdjAmount = 0.00;
                // Amount is the opening balance as typed, the same on either side; the side is set
                // by the ledger assignment below.
                objTransDetails.Amount = ZenbeVia.General.Val(txtOpeningBalance.Text);
                // Day and month are both 01 here, so the culture's date order does not change the
                // parsed date.
                objTransDetails.BankDate = Convert.ToDateTime("01/01/2000");
                objTransDetails.CheckStatus = "New";
                objTransDetails.ChequeNumber = "";
                objTransDetails.CurrencyID = 1;
                objTransDetails.Discount = 0.00;
                objTransDetails.ExchangeRate = 1.00;
                objTransDetails.Incentives = 0.00;
                objTransDetails.isDisplay = true;
                objTransDetails.isDr = true;
                objTransDetails.Narration = "Accounts Opening Balance";
                objTransDetails.ProjectSiteID = 0L;
                if (cbDr.SelectedIndex == 0)
                {
                    objTransDetails.LedgerID = LedgerID;
                    objTransDetails.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                    objTransDetails.ParticularsLedgerID = objTransDetails.RelatedLedgerID;
                }
                else
                {
                    objTransDetails.RelatedLedgerID = LedgerID;
                    objTransDetails.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                    objTransDetails.ParticularsLedgerID = objTransDetails.RelatedLedgerID;
                }
                objTransDetails.Save();
                return 1;
            }
            catch (Exception)
            { }

            return 0;
        }
    }
}
