/*
 * Keeps one privilege card record in m and moves it between the form controls and storage.
 * ShowRecord fills the boxes, the price category combo and the date pickers, btnSave_Click writes
 * them back and calls Save, and btnDelete_Click removes a stored card. The CardNo constructor also
 * keeps the calling text box, so the number of a newly saved card can be written into it.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a privilege (loyalty) card: number, holder, address, contacts, card type, price
    /// category and validity. PrivilageCard.Save inserts or updates by PrivilageCardsID. Opened from a sales
    /// invoice with its card-number box, the new card's number is written back into that box.
    /// </summary>
    public partial class frmPrivilageCard : ZenbeVia.Windows.Forms.Form
    {
        private CydaVo.Masters.PrivilageCard m;
        private ZenbeVia.Windows.Forms.TextBox cardNoBox;

        public frmPrivilageCard()
            : this(new CydaVo.Masters.PrivilageCard())
        {
        }

        public frmPrivilageCard(CydaVo.Masters.PrivilageCard Record)
        {
            InitializeComponent();
            // The combo is filled before ShowRecord sets SelectedValue, because a value set on an
            // empty list selects nothing.
            cbPriceCategory.RefreshPriceCategories();
            m = Record;
            ShowRecord();
        }

        public frmPrivilageCard(ref ZenbeVia.Windows.Forms.TextBox CardNo)
            : this()
        {
            cardNoBox = CardNo;
            // This runs after ShowRecord has shown the blank record, so the number typed by the
            // caller stays in the box as the prefilled card number.
            txtCardNumber.Text = CardNo.Text;
        }

        private void ShowRecord()
        {
            txtCardNumber.Text = m.CardNumber;
            txtCardHolderName.Text = m.CardHolderName;
            txtAddress1.Text = m.Address1;
            txtAddress2.Text = m.Address2;
            txtMobile.Text = m.Mobile;
            txtPhone.Text = m.Phone;
            txtCardType.Text = m.CardType;
            cbPriceCategory.SelectedValue = m.PriceCategoryID;
            // A DateTimePicker rejects values below MinDate, so an unset date such as
            // default(DateTime) is skipped and the picker keeps its current value. After a
            // save-and-reset, the previous dates therefore stay on screen.
            if (m.ActivateDate > dtpActivateDate.MinDate) dtpActivateDate.Value = m.ActivateDate;
            if (m.ExpiryDate > dtpExpiryDate.MinDate) dtpExpiryDate.Value = m.ExpiryDate;
            btnDelete.Enabled = !(m.PrivilageCardsID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtCardNumber.Text.Trim() == "")
            {
                txtCardNumber.Focus();
                return;
            }
            m.CardNumber = txtCardNumber.Text.Trim();
            m.CardHolderName = txtCardHolderName.Text.Trim();
            m.Address1 = txtAddress1.Text.Trim();
            m.Address2 = txtAddress2.Text.Trim();
            m.Mobile = txtMobile.Text.Trim();
            m.Phone = txtPhone.Text.Trim();
            m.CardType = txtCardType.Text.Trim();
            // With nothing selected, SelectedValue is null, so the ID becomes 0.
            m.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue ?? 0);
            // Date drops the time part. For example, 14:30 on a given day is stored as midnight of
            // that day.
            m.ActivateDate = dtpActivateDate.Value.Date;
            m.ExpiryDate = dtpExpiryDate.Value.Date;
            bool isNew = m.PrivilageCardsID <= 0;
            // Both branches call Save. isNew only decides what the form does after a successful
            // save.
            int result = isNew ? m.Save() : m.Save();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                // For a new card opened from a caller's box, the trimmed number is copied back to
                // that box before the form closes.
                if (isNew && cardNoBox != null)
                {
                    cardNoBox.Text = m.CardNumber;
                    this.Close();
                    return;
                }
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                m = new CydaVo.Masters.PrivilageCard();
                ShowRecord();
                txtCardNumber.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The ID check runs first, so an unsaved card never asks for delete confirmation.
            if (m.PrivilageCardsID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
                return;
            if (m.Delete() > 0)
                this.Close();
            else
                General.ShowMessageBox("Not deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The master views take an edit lock (GeneralClass.UpsertEditHistory) before opening a record;
        /// it is released here when the form closes.
        /// </summary>
        private void frmPrivilageCard_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a stored card ID has a lock to release. A fresh unsaved record makes no call.
            if (!(m.PrivilageCardsID <= 0))
                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.PrivilageCard, m.PrivilageCardsID, "", true);
        }
    }
}
