/*
 * Validates the GSTIN and PIN text boxes and drives a chain of dependent combo boxes on the e-way
 * bill entry form. Load binds the supply-type list and attaches the handlers. Picking a supply
 * type reloads the sub-supply list and selects its first entry. That selection in turn reloads the
 * document-type list from both chosen values. GetGSTIN enables or disables the GSTIN boxes from
 * supply and sub-supply codes, and Dispose releases the designer components.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraGrid;
using System.Linq;
using DevExpress.XtraPrinting;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmEWayBillEntry : ZenbeVia.Windows.Forms.Form
    {
        #region Fields And Methods

        /// <summary>
        /// Runs when focus leaves the box. The pattern needs exactly 15 characters: two digits,
        /// five letters, four digits, one letter, one digit 1-9 or letter, a literal 'Z', and one
        /// letter or digit. On a mismatch it shows a message and puts focus back, so the user can't
        /// move on with a malformed value.
        /// </summary>
        private void textCompGstin_Leave(object sender, EventArgs e)
        {
            if (!System.Text.RegularExpressions.Regex.IsMatch(textCompGstin.Text, "^[0-9]{2}[A-Za-z]{5}[0-9]{4}[A-Za-z]{1}[1-9A-Za-z]{1}[Z]{1}[0-9a-zA-Z]{1}$"))
            {
                General.ShowMessageBox("Invalid GSTIN Format", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                textCompGstin.Focus();
                return;
            }
        }
        private void textCompPin_KeyPress(object sender, KeyPressEventArgs e)
        {
            char cc = e.KeyChar;
            // The key check only applies once the box already holds text, so the first character
            // typed is never filtered. For example, with "56" in the box, typing 'a' is blocked,
            // the message appears and the box is emptied.
            if (textCompPin.Text != "")
            {
                if ((!Char.IsNumber(cc)) &&
                    cc != (char)Keys.Back &&
                    cc != '.' &&
                    cc != '\r')
                {
                    // Setting Handled stops the rejected character from being inserted. Digits,
                    // backspace, '.' and Enter pass through.
                    e.Handled = true;

                    General.ShowMessageBox("Invalid PIN No", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    textCompPin.Clear();
                }



            }
        }
        private void textCustPIN_KeyPress(object sender, KeyPressEventArgs e)
        {
            char cc = e.KeyChar;
            // Same rule as the company PIN box: once text exists, any key other than a digit,
            // backspace, '.' or Enter is swallowed, a message is shown and the box is cleared.
            if (textCustPIN.Text != "")
            {
                if ((!Char.IsNumber(cc)) &&
                    cc != (char)Keys.Back &&
                    cc != '.' &&
                    cc != '\r')
                {
                    e.Handled = true;

                    General.ShowMessageBox("Invalid PIN No", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    textCustPIN.Clear();
                }



            }
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void comboSupplyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboSupplyType.SelectedItem != null)
            {
                // The old list is detached before any new one is bound, so a supply value other
                // than "I" or "O" leaves the sub-supply box without a data source.
                comboSubSupplyType.DataSource = null;
                var tt = this.comboSupplyType.SelectedItem as JalroNia.Accounts.Transactions.MasterListModel;
                if (tt != null)
                {
                    // Inward ("I") and outward ("O", EwayBill.GetSupplyType's values) each load their list.
                    if (tt.Value == "I")
                    {
                        this.comboSubSupplyType.DataSource = JalroNia.Accounts.Transactions.EwayBill.GetSubSupplyTypeInward();
                    }
                    else if (tt.Value == "O")
                    {
                        this.comboSubSupplyType.DataSource = JalroNia.Accounts.Transactions.EwayBill.GetSubSupplyTypeOutward();
                    }

                    this.comboSubSupplyType.DisplayMember = "Description";
                    this.comboSubSupplyType.ValueMember = "Value";
                    // Selecting index 0 raises comboSubSupplyType_SelectedIndexChanged, which
                    // reloads the document types for the new pair of values.
                    comboSubSupplyType.SelectedIndex = 0;
                }
            }
        }

        private void comboTransactionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboTransactionType.SelectedItem != null)
            {
                var tt = this.comboTransactionType.SelectedItem as JalroNia.Accounts.Transactions.MasterListModel;
                if (tt != null)
                {
                    // Value "3" only triggers a warning; the selection is kept and nothing else on
                    // the form changes.
                    if (tt.Value == "3")
                    {
                        General.ShowMessageBox("For Bill to Dispatch from Another Party - Not Implemented, Contact Support Team", "Note", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
        }

        private void comboSubSupplyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var tta = this.comboSubSupplyType.SelectedItem as JalroNia.Accounts.Transactions.MasterListModel;
            // Both combos must hold a MasterListModel selection, because EwayBill.GetDocTypes is
            // built from the sub-supply value and the supply value, in that argument order.
            if (tta != null && this.comboSupplyType.SelectedItem as JalroNia.Accounts.Transactions.MasterListModel != null)
            {
                var tt = this.comboSupplyType.SelectedItem as JalroNia.Accounts.Transactions.MasterListModel;
                var suppltyyp = tt.Value;
                var substpy = tta.Value;
                // The document-type source is cleared before the new list is bound, so a stale
                // list isn't shown.
                comboDocType.DataSource = null;
                this.comboDocType.DataSource = JalroNia.Accounts.Transactions.EwayBill.GetDocTypes(substpy, suppltyyp);
                this.comboDocType.DisplayMember = "Description";
                this.comboDocType.ValueMember = "Value";
            }
        }

        private void frmEWayBillEntry_Load(object sender, EventArgs e)
        {
            this.comboSupplyType.DataSource = JalroNia.Accounts.Transactions.EwayBill.GetSupplyType();
            this.comboSupplyType.DisplayMember = "Description";
            this.comboSupplyType.ValueMember = "Value";
            // These handlers are attached after the supply list is bound, so binding the
            // DataSource above doesn't fire them through these subscriptions.
            this.comboSupplyType.SelectedIndexChanged += comboSupplyType_SelectedIndexChanged;
            this.comboSubSupplyType.SelectedIndexChanged += comboSubSupplyType_SelectedIndexChanged;
            this.comboDocType.SelectedIndexChanged += comboDocType_SelectedIndexChanged;
            DefaualSelect(stype);
        }

        private void comboDocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var tta = this.comboSubSupplyType.SelectedItem as JalroNia.Accounts.Transactions.MasterListModel;
            if (tta != null && this.comboSupplyType.SelectedItem as JalroNia.Accounts.Transactions.MasterListModel != null && this.comboDocType.SelectedItem as JalroNia.Accounts.Transactions.MasterListModel != null)
            {
                var tt = this.comboSupplyType.SelectedItem as JalroNia.Accounts.Transactions.MasterListModel;
                var suppltyyp = tt.Value;
                var substpy = tta.Value;
                var docty = (this.comboDocType.SelectedItem as JalroNia.Accounts.Transactions.MasterListModel).Value;
            }
        }
        #endregion

        /// <summary>
        /// With supply code "3", the company GSTIN box is disabled. Sub-supply codes 3, 1, 9, 12
        /// and 4 also enable the customer GSTIN box. Codes 2, 10, 5, 6 and 7 keep the company box
        /// disabled, and other codes change nothing more. With supply code "4", only the company
        /// box is enabled. Any other supply code leaves both boxes as they were, and DocType is not
        /// read.
        /// </summary>
        public void GetGSTIN(string supplyType, string subSupplyTypeValue, string DocType)
        {
            if (supplyType == "3")
            {
                textCompGstin.Enabled = false;

                switch (subSupplyTypeValue)
                {
                    case "3":
                    case "1":
                    case "9":
                    case "12":
                    case "4":

                        textCustGSTIN.Enabled = true;
                        break;
                    case "2":
                    case "10":
                    case "5":
                    case "6":
                    case "7":
                        textCompGstin.Enabled = false;
                        break;
                    default:
                        break;
                }
            }
            else if (supplyType == "4")
            {
                textCompGstin.Enabled = true;
            }



        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose call (disposing true) and only
            // if the designer created the container. The base class is always called afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
