/*
 * Saves, loads and edits a party record through the form's controls. In edit mode, btnSave_Click
 * calls Edit, which opens a database transaction, creates an account ledger if the typed ledger
 * name is new, and copies every control into a Parties object; the click handler then commits or
 * rolls back that transaction based on Edit's return value. LoadPartyDetails does the reverse
 * mapping, so the two must stay in step field by field. Further helpers post an opening-balance
 * journal against a suspense ledger and attach a photo, a webcam capture or two documents, which
 * the form keeps as byte arrays until saving.
 */
using DevExpress.XtraEditors;
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmNewParties : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Returns 1 when the party row was updated and 0 otherwise. It leaves the transaction it
        /// opens for btnSave_Click to commit or roll back, so it must only be called from a path
        /// that ends the transaction.
        /// </summary>
        private int Edit()
        {
            // Everything below, including any new ledger, belongs to this one transaction, so a
            // rollback in the caller also removes a ledger created here.
            DB.BeginTrans("");
            try
            {
                long SalesRouteID = 0;
                long PriceCategoryID = 0;
                long FormTypeID = 0;
                long PartyCategoryID = 0;
                long OrderTypeID = 0;
                // A selected ledger is reused as is. If nothing is selected, the typed text is
                // treated as a new ledger name.
                if (cbLedger.SelectedIndex >= 0) LedgerID = long.Parse(cbLedger.SelectedValue.ToString());
                else
                {
                    // An unselected name that already exists as a ledger is rejected with 0 rather
                    // than creating a duplicate. If checkLedgerNameExist itself fails, it reports
                    // false, so a new ledger is still created.
                    if (!checkLedgerNameExist())
                    {
                        AccountLedgers ac = new AccountLedgers();
                        ac.AccGroupID = long.Parse(cbGroups.SelectedValue.ToString());
                        ac.LedgerCode = ac.GetNextLedgerCode().ToString();
                        ac.AliasName = txtDisplayName.Text;
                        ac.Editable = false;
                        ac.Deletable = false;
                        ac.IsBillwiseApplicable = chkBillwiseApplicable.Checked;
                        ac.remarks = "";
                        ac.IsIncomeLedger = false;
                        ac.IsActive = chkActive.Checked;
                        ac.Isprotected = false;
                        ac.IsCommon = false;
                        ac.AccTransactionID = 0;
                        ac.LedgerName = cbLedger.Text.ToString();
                        ac.ArabicName = txtArabicName.Text;
                        ac.LedgerID = LedgerID;

                        // LedgerID is replaced by the ID returned from Save, so the party row
                        // below points at the new ledger.
                        LedgerID = ac.Save();
                    }
                    else
                    {
                        return 0;
                    }
                }
                // Index 0 is skipped by these checks, so the first entry of each list gives 0. The
                // party fields further down are filled from SelectedValue directly, not from these
                // locals.
                if (cbformType1.SelectedIndex > 0) FormTypeID = long.Parse(cbformType1.SelectedValue.ToString());
                if (cbpriceCategory1.SelectedIndex > 0) PriceCategoryID = long.Parse(cbpriceCategory1.SelectedValue.ToString());
                if (cbSalesRoute.SelectedIndex > 0) SalesRouteID = long.Parse(cbSalesRoute.SelectedValue.ToString());
                // Blank boxes are written back with defaults before conversion so the Convert
                // calls succeed. An empty credit amount becomes -1.0 and empty credit days become
                // 0.
                if (txtCreditAmount.Text == "") txtCreditAmount.Text = "-1";
                if (txtCreditDay.Text == "") txtCreditDay.Text = "0";
                Parties pr = new Parties();
                pr.PartyID = PartyID;
                pr.PartyName = txtName.Text;
                pr.LedgerID = LedgerID;
                pr.PartyCode = txtCode.Text;
                pr.DisplayName = txtDisplayName.Text;
                pr.Address1 = txtAddress1.Text;
                pr.Address2 = txtAddress2.Text;
                pr.Address3 = txtAddress3.Text;
                // Several fields are reused: the IFSC box goes to Address4, the party-care box to
                // FaxNumber, txtFormType to CitySub, and the TCS check to CountrySub.
                // LoadPartyDetails reads them back from the same places.
                pr.Address4 = txtIFSC.Text;
                pr.OfficePhone = txtOfficePhone.Text;
                pr.WorkPhone = txtWorkPhone.Text;
                pr.MobilePhone = txtMobilePhone.Text;
                pr.ContactPhone = txtContactPhone.Text;
                pr.FaxNumber = cbPartyCare.Text;
                pr.WebURL = txtWebsite.Text;
                pr.Email = txtEmail.Text;
                pr.BillwiseBillApplicable = chkBillwiseApplicable.Checked;
                pr.CreditDays = Convert.ToInt32(txtCreditDay.Text);
                pr.CreditAmount = Convert.ToDouble(txtCreditAmount.Text);
                pr.PriceCategoryID = Convert.ToInt64(cbpriceCategory1.SelectedValue);
                pr.FormTypeID = Convert.ToInt64(cbformType1.SelectedValue);
                // The TCS category is stored only while the TCS box is checked. Otherwise it is 0.
                pr.TCSCategoryID = chkCTS.Checked ? Convert.ToInt64(cbTCS.SelectedValue) : 0;
                pr.PartyPhoto = getImage(PbPartyImg);
                // getImage returns null when there is no image, and a one-byte array of 0x20 is
                // stored instead of null.
                if (pr.PartyPhoto == null)
                {
                    byte[] temp = { 0x20 };
                    pr.PartyPhoto = temp;
                }
                pr.StartDate = dtpStartDate.Value;
                pr.ExpiryDate = dtpExpiryDate.Value;
                pr.IsActive = chkActive.Checked;
                pr.IsCommon = chkIsCommon.Checked;
                pr.TaxNumber = txtTAX.Text;
                pr.CSTNumber = txtCRNumber.Text;
                pr.PartyCategoryID = Convert.ToInt64(cbPartyCategory.SelectedValue.ToString());
                // Prefixing "0" gives 0 when SelectedValue is null, and a value such as 12 becomes
                // "012", which is still 12.
                pr.SalesRouteID = Convert.ToInt64("0" + cbSalesRoute.SelectedValue);
                pr.Stopcredit = chkStopCredit.Checked;
                pr.BankAcNumber1 = txtBankAccNumber1.Text;
                pr.BankAcName1 = txtbankAccName1.Text;
                pr.BankDetails1 = txtBankRemarks1.Text;

                pr.BankAcNumber2 = txtBankAccNumber2.Text;
                pr.BankAcName2 = txtbankAccName2.Text;
                pr.BankDetails2 = txtBankRemarks2.Text;

                pr.DocumentName1 = lnkDocument1.Text;
                pr.DocumentName2 = lnkDocument2.Text;

                pr.ArabicName = txtArabicName.Text;
                pr.AadharNo = txtAadharNo.Text;
                pr.PANNo = txtPANNo.Text;
                pr.tradeName = txttradename.Text;
                pr.legalName = txtlegalName.Text;
                pr.StateName = cbStates.Text;
                pr.StateCode = txtStateCode.Text;
                pr.RegistrationType = cbRegistrationType.Text;
                pr.CitySub = txtFormType.Text;
                // This text is the only record of the TCS check. LoadPartyDetails ticks chkCTS
                // again only on an exact match with "Tax Collection Source".
                pr.CountrySub = chkCTS.Checked ? "Tax Collection Source" : "Tax";
                pr.PostalCode = txtPostalCode.Text;
                // Documents not picked in this session keep what LoadPartyDetails loaded. A null
                // document is saved as the same one-byte array used for the photo.
                if (Document1 != null)
                {
                    pr.Document1 = Document1;
                }
                else
                {
                    var temp = new byte[] { 0x20 };
                    pr.Document1 = temp;
                }
                if (Document2 != null)
                {
                    pr.Document2 = Document2;
                }
                else
                {
                    var temp = new byte[] { 0x20 };
                    pr.Document2 = temp;
                }
                // A zero result from Parties.Edit shows a localized message and returns 0, which
                // makes the caller roll back.
                if (pr.Edit() == 0)
                {
                    ZenbeVia.General.ShowMessageBox(ZenbeVia.MultiLang.GetLangText(3695L), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return 0;
                }
                return 1;

            }
            catch (Exception ex)
            {
            }
            // Any exception ends here with 0, and the caller then rolls back the open transaction.
            return 0;
        }

        /// <summary>
        /// Fills the controls from a loaded party, the mirror of Edit.
        /// </summary>
        private void LoadPartyDetails(Parties Obj)
        {
            try
            {
                txtCode.Text = Obj.PartyCode;
                txtName.Text = Obj.PartyName;
                // PreviousName keeps the name as loaded, for the rename entry that btnSave_Click
                // logs.
                PreviousName = txtName.Text;
                txtDisplayName.Text = Obj.DisplayName;
                txtAddress1.Text = Obj.Address1;
                txtAddress2.Text = Obj.Address2;
                txtAddress3.Text = Obj.Address3;
                txtIFSC.Text = Obj.Address4;
                txtOfficePhone.Text = Obj.OfficePhone;
                txtWorkPhone.Text = Obj.WorkPhone;
                txtMobilePhone.Text = Obj.MobilePhone;
                txtContactPhone.Text = Obj.ContactPhone;
                chkIsCommon.Checked = Obj.IsCommon;
                cbPartyCare.Text = Obj.FaxNumber;
                txtWebsite.Text = Obj.WebURL;
                txtEmail.Text = Obj.Email;
                chkBillwiseApplicable.Checked = Obj.BillwiseBillApplicable;
                cbSalesRoute.SelectedValue = Obj.SalesRouteID;
                cbLedger.SelectedValue = Obj.LedgerID;
                cbPartyCategory.SelectedValue = Obj.PartyCategoryID;
                cbGroups.SelectedValue = Obj.AccGroupID;
                cbLedger.SelectedValue = Obj.LedgerID;
                txtCreditDay.Text = Obj.CreditDays.ToString();
                txtCreditAmount.Text = Obj.CreditAmount.ToString();
                cbpriceCategory1.SelectedValue = Obj.PriceCategoryID;
                cbformType1.SelectedValue = Obj.FormTypeID;
                dtpStartDate.Value = Obj.StartDate;
                dtpExpiryDate.Value = Obj.ExpiryDate;
                chkActive.Checked = Obj.IsActive;
                txtTAX.Text = Obj.TaxNumber;
                txtCRNumber.Text = Obj.CSTNumber;
                chkStopCredit.Checked = Obj.Stopcredit;
                lnkDocument1.Text = Obj.DocumentName1;
                lnkDocument2.Text = Obj.DocumentName2;
                txtBankAccNumber1.Text = Obj.BankAcNumber1;
                txtBankAccNumber2.Text = Obj.BankAcNumber2;
                txtbankAccName1.Text = Obj.BankAcName1;
                txtbankAccName2.Text = Obj.BankAcName2;
                txtBankRemarks1.Text = Obj.BankDetails1;
                txtBankRemarks2.Text = Obj.BankDetails2;
                // The stored document bytes are kept in the fields, so saving without browsing
                // again writes them back unchanged.
                Document1 = Obj.Document1;
                Document2 = Obj.Document2;
                txtArabicName.Text = Obj.ArabicName;
                txtAadharNo.Text = Obj.AadharNo;
                txtPANNo.Text = Obj.PANNo;
                txttradename.Text = Obj.tradeName;
                txtlegalName.Text = Obj.legalName;
                cbStates.Text = Obj.StateName;
                txtStateCode.Text = Obj.StateCode;
                cbRegistrationType.Text = Obj.RegistrationType;
                cbTCS.SelectedValue = Obj.TCSCategoryID;
                txtFormType.Text = Obj.CitySub;
                txtPostalCode.Text = Obj.PostalCode;
                // The TCS check is rebuilt from the CountrySub text that Edit wrote.
                chkCTS.Checked = Obj.CountrySub == "Tax Collection Source" ? true : false;
                // The photo is decoded last, so if it is null or cannot be read as an image, the
                // exception is swallowed after every other control has been filled.
                MemoryStream stream = new MemoryStream(Obj.PartyPhoto);
                PbPartyImg.Image = Image.FromStream(stream);
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Validates the form, then runs Edit or Save and finishes the database transaction for
        /// that path.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // This flag records a finished commit. Exceptions thrown afterwards by logging,
            // message boxes or closing then neither roll back nor show the error message.
            bool committed = false;
            try
            {
                if (ValidateControls())
                {
                    if (isEdit)
                    {
                        if (Edit() != 0)
                        {
                            // Edit history is written before CommitTrans, so it is committed or
                            // lost together with the party update.
                            GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.Parties, PartyID, "", true);
                            DB.CommitTrans();
                            committed = true;
                            // The log text uses PreviousName from LoadPartyDetails and the current
                            // name, even when the name did not change.
                            General.SaveUserActions("Party Name Changed from " + PreviousName + " To " + txtName.Text, Assembly.GetExecutingAssembly().GetName().Name, FormCode, "");

                            if (General.IS_APP_GLOBAL) ZenbeVia.General.ShowMessageBox(MultiLang.GetLangText(3640L), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            Close();
                        }
                        else
                        {
                            DB.RollbackTrans();
                            General.ShowErrorMessage(MultiLang.GetLangText(603L), MultiLang.GetLangText(1006L), MultiLang.GetLangText(1002L), "");
                            General.SaveUserActions("Edit Failed - Party Name : " + PreviousName, Assembly.GetExecutingAssembly().GetName().Name, FormCode, "");
                        }
                    }
                    else
                    {
                        // A zero PartyID from Save means failure and leads to a rollback below.
                        this.PartyID = Save();
                        if (this.PartyID != 0)
                        {
                            // A journal already posted for this party (AccTransMasterID above 0)
                            // is linked to the ledger inside the same transaction before the
                            // commit.
                            if (AccTransMasterID > 0) updateAccLedgersTransMasterID();
                            DB.CommitTrans();
                            committed = true;
                            // For a single entry the form closes, but the code after this still
                            // runs, so the action is logged and the controls are cleared as well.
                            if (SinglEntry)
                            {
                                Close();
                            }
                            General.SaveUserActions("New Party Created - " + txtName.Text, Assembly.GetExecutingAssembly().GetName().Name, FormCode, "");
                            if (General.IS_APP_GLOBAL) ZenbeVia.General.ShowMessageBox(MultiLang.GetLangText(3640L), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            ClearControls();
                        }
                        else
                        {
                            DB.RollbackTrans();
                            General.ShowErrorMessage(MultiLang.GetLangText(603L), MultiLang.GetLangText(1006L), MultiLang.GetLangText(1002L), "");
                            General.SaveUserActions("New Party Creation Failed - " + txtName.Text, Assembly.GetExecutingAssembly().GetName().Name, FormCode, "");
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Rollback is tried only before the commit. Its own failure is ignored so that the
                // error message still appears.
                if (!committed)
                {
                    try { DB.RollbackTrans(); } catch (Exception) { }
                    General.ShowErrorMessage(MultiLang.GetLangText(603L), MultiLang.GetLangText(1006L), MultiLang.GetLangText(1002L), "");
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }


        /// <summary>
        /// The Save button is enabled only while both the code and the name boxes have text. An
        /// exception leaves the button as it was.
        /// </summary>
        private void validate()
        {
            try
            {
                if (txtCode.Text.Length > 0 && txtName.Text.Length > 0) btnSave.Enabled = true;
                else btnSave.Enabled = false;
            }
            catch (Exception Ex)
            {
            }
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            validate();
        }

        /// <summary>
        /// Typing a name also fills the ledger and display-name boxes, so a new party gets a ledger
        /// and display name matching its name by default.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            cbLedger.Text = txtName.Text;
            txtDisplayName.Text = txtName.Text;
            validate();
        }

        #region Image Controls
        /// <summary>
        /// Encodes the picture box image as JPEG bytes. It returns null when encoding fails, which
        /// includes a box with no image.
        /// </summary>
        public Byte[] getImage(ZenbeVia.Windows.Forms.PictureBox pb)
        {
            try
            {
                Byte[] imgBytes;
                MemoryStream mStream = new MemoryStream();
                pb.Image.Save(mStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                imgBytes = mStream.ToArray();
                return imgBytes;
            }
            catch (Exception Ex)
            {
                return null;
            }
        }


        /// <summary>
        /// Loads the chosen file into the picture box by path and keeps the path in PPhoto. Edit
        /// reads the photo back from the picture box through getImage.
        /// </summary>
        private void lblUploadPhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                openFileDialog1.Filter = "Image file|*.bmp;*.gif;*.jpeg;*.jpg;*.png;";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    PbPartyImg.ImageLocation = openFileDialog1.FileName;
                    PbPartyImg.SizeMode = PictureBoxSizeMode.StretchImage;
                    string ImageLocation = openFileDialog1.FileName;
                    Parties pt = new Parties();
                    PPhoto = ImageLocation;
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        /// <summary>
        /// Ctrl+C opens the ledger form, and the account groups are reloaded only when that dialog
        /// returns OK.
        /// </summary>
        private void cbLedger_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                frmAccLedgers frm = new frmAccLedgers();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    loadAccountGroups();
                }
            }
        }
        /// <summary>
        /// Returns true when a ledger with the typed name exists. On any exception it returns
        /// false, the same as "not found".
        /// </summary>
        private bool checkLedgerNameExist()
        {
            try
            {
                AccountLedgers ac = new AccountLedgers();
                if (ac.IsLedgerNameExist(cbLedger.Text)) return true;
                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when a ledger with the typed code exists. On any exception it returns
        /// false.
        /// </summary>
        private bool checkLedgeCodeExist()
        {
            try
            {
                AccountLedgers ac = new AccountLedgers();
                if (ac.IsLedgerCodeExist(txtCode.Text)) return true;
                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Ctrl+C opens the ledger form without reloading any list afterwards.
        /// </summary>
        private void cbLedger_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                frmAccLedgers frm = new frmAccLedgers();
                frm.ShowDialog();
            }
        }

        private void cbCostCenter_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cbCostCenter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any text change in the ledger box clears its selection. Edit then treats the text as a
        /// new ledger name unless an item is selected again.
        /// </summary>
        private void cbLedger_TextChanged(object sender, EventArgs e)
        {
            cbLedger.SelectedIndex = -1;
        }
        /// <summary>
        /// Ctrl+C opens the account group form without refreshing the group list.
        /// </summary>
        private void cbGroups_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                frmAccGroups frm = new frmAccGroups();
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Ctrl+C opens the party category form without refreshing the category list.
        /// </summary>
        private void cbPartyCategory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                frmPartyCategory frm = new frmPartyCategory();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Ctrl+C opens the sales route form without refreshing the route list.
        /// </summary>
        private void cbSalesRoute_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                frmSalesManRoute frm = new frmSalesManRoute();
                frm.ShowDialog();
            }
        }

        private void cbPriceCategory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                frmSalesManRoute frm = new frmSalesManRoute();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Logs the opening, sets the GST validation button from the accounts setting, and in new
        /// mode presets the state list and fills the party-care list.
        /// </summary>
        private void frmNewParties_Load(object sender, EventArgs e)
        {
            General.SaveUserActions("New Parties Opened", Assembly.GetExecutingAssembly().GetName().Name, FormCode, "");
            txtName.Focus();
            BtnValidateApi.Enabled = Settings.AccountsSettings.EnableGSTValidation;
            try
            {
                if(!isEdit)
                {
                    // SelectedIndex throws when the list has fewer entries than this index. The
                    // catch below then also skips GetSuppAndParties.
                    cbStates.SelectedIndex = 31;
                    GetSuppAndParties();
                }
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Fills the party-care list with ledgers from the sundry creditors and sundry debtors
        /// groups, passed as one comma-joined string, and leaves nothing selected.
        /// </summary>
        public void GetSuppAndParties()
        {
            try
            {
                AccountLedgers ac = new AccountLedgers();
                ac.LoadAccLedgersToDropdown(ref cbPartyCare, AccountLedgers.AccGroupType.SUNDRY_CREDITORS + "," + AccountLedgers.AccGroupType.SUNDRY_DEBTORS, 0);
                cbPartyCare.SelectedIndex = -1;
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// Only logs the close. Unlike btnClose_Click_1, it does not close the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions("New Parties Closed", Assembly.GetExecutingAssembly().GetName().Name, FormCode, "");
        }

        private void lblTitle_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Logs the action, then closes the form, which also runs frmNewParties_FormClosing.
        /// </summary>
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            General.SaveUserActions("New Party Dialog Closed", Assembly.GetExecutingAssembly().GetName().Name, FormCode, "");
            this.Close();
        }

        /// <summary>
        /// Posts the opening balance as a journal voucher, then adds its detail line. Returns 1
        /// only when both the master and the detail were saved, and 0 otherwise.
        /// </summary>
        private long insertAccTransactionMaster()
        {
            try
            {

                double DebitAmount = 0;
                double CreditAmount = 0;

                // Entry 0 of cbDr means a debit balance, and any other entry means a credit. For
                // 500 with entry 0, TotalDebit is 500 and TotalCredit is 0. An empty or
                // non-numeric balance makes double.Parse throw, and the method returns 0.
                if (cbDr.SelectedIndex == 0)
                    DebitAmount = double.Parse(txtOpeningBalance.Text);
                else
                    CreditAmount = double.Parse(txtOpeningBalance.Text);
                // A new voucher number is fetched only for the first post. Once AccTransMasterID
                // is set, the same master ID and the vprifix/vNum values held in the fields are
                // reused.
                if (AccTransMasterID == 0)
                    new Vouchers().getLastVoucherNumber("", "JV", "", false, ref vprifix, ref vNum);
                AccTransactionMaster objATM = new AccTransactionMaster();
                objATM.AccTransactionMasterID = AccTransMasterID;
                objATM.DepartmentID = 1;
                objATM.CostCentreID = 1;
                objATM.EmployeeID = 1;
                objATM.TransactionDate = System.DateTime.Now;
                objATM.BankDate = System.DateTime.Now;
                objATM.VoucherPrefix = vprifix;
                objATM.VoucherNumber = vNum;
                objATM.ReferenceNumber = vNum.ToString();
                objATM.ReferenceDate = System.DateTime.Now;
                objATM.DueDate = System.DateTime.Now;
                objATM.Particulars = "";
                objATM.TotalDebit = DebitAmount;
                objATM.TotalCredit = CreditAmount;
                objATM.TotDiscount = 0;
                objATM.EmpIncentive = 0;
                objATM.CommonNarration = "";
                objATM.Remarks = "";
                objATM.VoucherType = "JV";
                objATM.FormType = "";
                objATM.CurrencyID = General.LOCALCURRENCYID;
                objATM.CurrencyRate = 0;
                objATM.CheckStatus = "New";
                objATM.CheckBouncedDate = System.DateTime.Now;
                objATM.InvTransactionID = 0;
                objATM.CreditNoteTransID = 0;
                objATM.DebitNoteTransID = 0;
                objATM.OnlineTrans = false.ToString();
                objATM.IsPosted = true;
                objATM.isEdit = false;
                objATM.DrCr = cbDr.SelectedItem.ToString();
                objATM.UUID = Guid.NewGuid().ToString();
                // The returned ID is kept in AccTransMasterID, where the detail line, the ledger
                // link in btnSave_Click and deleteAccTransactionMaster read it.
                AccTransMasterID = objATM.Save();

                if (AccTransMasterID > 0)
                    return insertAccTransactionDetails();
            }
            catch (Exception Ex)
            {
            }
            return 0;
        }

        /// <summary>
        /// Writes the single detail line for the journal in AccTransMasterID. Returns 1 after Save
        /// and 0 if anything throws.
        /// </summary>
        private long insertAccTransactionDetails()
        {
            try
            {
                AccTransactionDetails objATD = new AccTransactionDetails();
                objATD.AccTransactionMasterID = AccTransMasterID;
                objATD.AdjAmount = 0;
                objATD.Amount = General.Val(txtOpeningBalance.Text);
                objATD.BankDate = Convert.ToDateTime("01/01/1900 12:00");
                objATD.CheckStatus = "";
                objATD.ChequeNumber = "";
                objATD.CurrencyID = 1;
                objATD.Discount = 0;
                objATD.ExchangeRate = 1;
                objATD.Incentives = 0;
                objATD.isDisplay = true;
                // isDr is always true. The debit or credit side is chosen instead by which of
                // LedgerID and RelatedLedgerID gets the party ledger.
                objATD.isDr = true;
                objATD.Narration = "Opening Balance";
                objATD.ProjectSiteID = 0;
                // For a debit balance, the party ledger is LedgerID and the default suspense
                // ledger is the related one. For a credit balance, the two are swapped.
                // ParticularsLedgerID always copies RelatedLedgerID.
                if (cbDr.SelectedIndex == 0)
                {
                    objATD.LedgerID = LedgerID;
                    objATD.RelatedLedgerID = Settings.AccountsSettings.DefaultSuspenseLedgerID;
                    objATD.ParticularsLedgerID = objATD.RelatedLedgerID;
                }
                else
                {
                    objATD.RelatedLedgerID = LedgerID;
                    objATD.LedgerID = Settings.AccountsSettings.DefaultSuspenseLedgerID;
                    objATD.ParticularsLedgerID = objATD.RelatedLedgerID;
                }


                objATD.Save();
                return 1;
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Records AccTransMasterID on the party's ledger so the ledger points at its
        /// opening-balance journal. Failures are swallowed.
        /// </summary>
        private void updateAccLedgersTransMasterID()
        {
            try
            {
                AccountLedgers ac = new AccountLedgers();
                ac.UpdateAccLedgersTrasMasterID(LedgerID, AccTransMasterID);
            }
            catch (Exception Ex)
            {
            }
        }
        /// <summary>
        /// Deletes the journal master whose ID is in AccTransMasterID. Failures are swallowed.
        /// </summary>
        private void deleteAccTransactionMaster()
        {
            try
            {
                AccTransactionMaster objATM = new AccTransactionMaster();
                objATM.AccTransactionMasterID = AccTransMasterID;
                objATM.Delete();
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// A partyType of "1" selects the sundry debtors group and the matching title. Any other
        /// value, including null, selects sundry creditors.
        /// </summary>
        private void frmNewParties_Shown(object sender, EventArgs e)
        {
            if (partyType == "1")
            {
                cbGroups.SelectedItem = "SUNDRY DEBTORS";
                this.Text = MultiLang.GetLangText(1287L);
            }
            else
            {
                cbGroups.SelectedItem = "SUNDRY CREDITORS";
                this.Text = MultiLang.GetLangText(616L);
            }
            txtName.Focus();
        }


        /// <summary>
        /// Clearing DataSource first lets loadPartcategoryCombo rebind the list, including any
        /// category added in the dialog.
        /// </summary>
        private void btnPartCat_Click(object sender, EventArgs e)
        {
            frmPartyCategory frm = new frmPartyCategory(true, this);
            frm.ShowDialog();
            cbPartyCategory.DataSource = null;
            loadPartcategoryCombo();
            // A nonzero NewPartCatID after the dialog is selected, then reset to 0 so a later
            // dialog that adds nothing does not select it again.
            if (NewPartCatID != 0)
            {
                cbPartyCategory.SelectedValue = NewPartCatID;
                NewPartCatID = 0;
            }
        }

        /// <summary>
        /// The link text serves as the state. With the start text, it clears the picture and starts
        /// or resumes the camera into the picture box. With any other text, it stops the camera and
        /// clears IsWebCamStarted.
        /// </summary>
        private void lnkWebCam_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           if (lnkWebCam.Text == MultiLang.GetLangText(1180L))
            {
                PbPartyImg.Image = null;
                if (!IsWebCamStarted)
                {
                    // The camera is set up on the picture box only when it is not marked as
                    // started. After a stop, the next start goes through initialization again.
                    webcam.InitializeWebCam(ref PbPartyImg);
                    IsWebCamStarted = true;
                    webcam.Start();
                }
                else
                { 
                    webcam.Continue();   
                }
                lnkWebCam.Text = MultiLang.GetLangText(822L);
            }
            else
            {
                webcam.Stop();
                lnkWebCam.Text = MultiLang.GetLangText(2380L);
                IsWebCamStarted = false;
            }
        }

        /// <summary>
        /// Stops a running camera before the form closes. Errors from stopping are ignored.
        /// </summary>
        private void frmNewParties_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (IsWebCamStarted)
                {
                    webcam.Stop();
                }
            }
            catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// A chosen file's name is shown, its full path is kept in Tag and its bytes are read into
        /// Document1. Cancelling the dialog clears all three, so Edit saves the one-byte array
        /// instead.
        /// </summary>
        private void btnBrowseDocument1_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    lnkDocument1.Text = Path.GetFileName(openFileDialog1.FileName);
                    lnkDocument1.Tag = openFileDialog1.FileName;
                    Document1 = File.ReadAllBytes(openFileDialog1.FileName);
                }
                else
                {
                    lnkDocument1.Text = "";
                    lnkDocument1.Tag = "";
                    Document1 = null;
                }
            }
            catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// Works the same way as the first document button, but for Document2 and lnkDocument2.
        /// </summary>
        private void btnBrowseDocument2_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    lnkDocument2.Text = Path.GetFileName(openFileDialog1.FileName);
                    lnkDocument2.Tag = openFileDialog1.FileName;
                    Document2 = File.ReadAllBytes(openFileDialog1.FileName);
                }
                else
                {
                    lnkDocument2.Text = "";
                    lnkDocument2.Tag = "";
                    Document2 = null;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Writes the document bytes to a file named after the link text in the current working
        /// directory, replacing any existing file, then opens it with the program associated with
        /// its type.
        /// </summary>
        private void lnkDocument1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (Document1 != null)
                {
                    File.WriteAllBytes(@".\" + lnkDocument1.Text, Document1);
                    System.Diagnostics.Process.Start(@".\" + lnkDocument1.Text);
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
