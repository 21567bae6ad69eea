/*
 * Copies a looked-up order into the touch-sales form held in objTouchSales when Add Items is
 * clicked, then closes this lookup form. Unless General.AddItems_Clicked_FromEditVouhcer is set,
 * ValidateTrans runs first, and a failure leaves the form open after clearing and reloading the
 * lookup. Take Away and Delivery orders copy the order number, type, party, address and token.
 * Other types also copy the table and seat. Both paths reset EditMode and TokenNo and log the
 * action through SaveUserActions before copying.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenbeVia;
using Label = System.Windows.Forms.Label;
using ComboBox = System.Windows.Forms.ComboBox;
using Control = System.Windows.Controls;
using Microsoft.CSharp;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookup2 : ZenbeVia.Windows.Forms.Form
    {
        private void btnAddItems_Click(object sender, EventArgs e)
        {
            // An empty total label means no order is loaded, so the click does nothing.
            if (lblTotal.Text == "")
                return;
            // When the flag is set, validation is skipped and the order is copied even if it has
            // no items.
            if (!General.AddItems_Clicked_FromEditVouhcer)
            {
                // On failure the form stays open with cleared details and a reloaded lookup, so
                // another order can be picked.
                if (ValidateTrans() == false)
                {
                    General.ShowMessageBox("There are no items in this list", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    ClearDetails();
                    ReloadOrderLookup();
                    return;
                }
            }

            // POS_isedit and EditMode take the string "false", not a boolean.
            objTouchSales.POS_isedit = "false";
            // Take Away and Delivery orders have no table or seat to copy, and every other type
            // goes to the else branch.
            if (lblType.Text == "Take Away" | lblType.Text == "Delivery")
            {
                objTouchSales.EditMode = "false";
                objTouchSales.TokenNo = "";
                // For these types the log line records the name, the first address line and the
                // token.
                General.SaveUserActions("Editing: " + lblType.Text + ", " + lblName.Text + ", " + Address1 + ", Token: " + lblToken.Text, "1", FormCode, "");
                try
                {
                    objTouchSales.txtOrders.Text = "Order No : " + lblOrderNo.Text;
                    objTouchSales.txtOrderType.Text = lblType.Text;
                    objTouchSales.cmbParty.EditValue = PartyLedgerID;
                    objTouchSales.txtPartyName.Text = lblName.Text;
                    // Address1 and Address4 go both to text boxes and to properties, while
                    // Address2 and Address3 are set only as properties.
                    objTouchSales.Address1 = objTouchSales.txtAddress1.Text = Address1;
                    objTouchSales.Address4 = objTouchSales.txtAddress4.Text = Address4;
                    objTouchSales.Address2 = Address2;
                    objTouchSales.Address3 = Address3;
                    // Disabling the party and address controls keeps the copied party fixed on the
                    // touch-sales form.
                    objTouchSales.cmbParty.Enabled = false;
                    objTouchSales.txtPartyName.Enabled = false;
                    objTouchSales.txtAddress1.Enabled = false;
                    objTouchSales.txtAddress4.Enabled = false;
                    objTouchSales.btnParty.Enabled = false;
                    objTouchSales.txtTokenNo.Text = lblToken.Text;
                }
                catch (Exception ex)
                {
                }

                // The form closes whether or not an exception was thrown during copying.
                this.Close();
            }
            else
            {
                objTouchSales.EditMode = "false";
                objTouchSales.TokenNo = "";
                // For table orders the log line records the table and seat instead of the name and
                // address.
                General.SaveUserActions("Editing: " + lblType.Text + ", " + lblTableNo.Text + ", " + lblSeatNo.Text, "1", FormCode, "");
                try
                {
                    objTouchSales.txtOrders.Text = "Order No : " + lblOrderNo.Text;
                    objTouchSales.txtOrderType.Text = lblType.Text;
                    objTouchSales.lblTableNo.Text = lblTableNo.Text;
                    objTouchSales.lblTableNo.Tag = lblTableNo.Tag;
                    // TableID is built from the label's Tag; a label with no Tag gives an empty ID.
                    objTouchSales.lblTableNo.TableID = Convert.ToString(lblTableNo.Tag);
                    objTouchSales.cmbParty.EditValue = PartyLedgerID;
                    objTouchSales.txtPartyName.Text = lblName.Text;
                    objTouchSales.Address1 = objTouchSales.txtAddress1.Text = Address1;
                    objTouchSales.Address4 = objTouchSales.txtAddress4.Text = Address4;
                    objTouchSales.Address2 = Address2;
                    objTouchSales.Address3 = Address3;
                    objTouchSales.txtSeatNo.Text = lblSeatNo.Text;
                    objTouchSales.txtTokenNo.Text = lblToken.Text;
                    objTouchSales.cmbParty.Enabled = false;
                    objTouchSales.txtPartyName.Enabled = false;
                    objTouchSales.txtAddress1.Enabled = false;
                    objTouchSales.txtAddress4.Enabled = false;
                    objTouchSales.btnParty.Enabled = false;
                }
                catch (Exception ex)
                {
                    // A copy error is shown, and the return leaves this lookup form open.
                    General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                // The form closes only once copying has completed.
                this.Close();
            }
        }
    }
}
