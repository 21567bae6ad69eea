/*
 * Cancels the e-way bill recorded for the current invoice when its button is clicked, then updates
 * the invoice's buttons and status label from the result; it also handles form disposal.
 * Cancellation reads the stored e-way bill for InvTransMasterID and cancels only within 24 hours
 * of its date. It shares the form's EWBSession with the cancel call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using Microsoft.VisualBasic;
using TaxProEWB.API;
using Newtonsoft.Json;
using JalroNia.Accounts.Transactions;
using CsvHelper;



namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void btnewaybill_Click(object sender, EventArgs e)
        {
            try
            {
                double hoursDifference = 0;
                // Details are looked up by InvTransMasterID; an empty first table means no e-way
                // bill is recorded for this invoice.
                DataTable ewbDetails = global::JalroNia.Accounts.Transactions.EwayBill.GetEWBDetailsByID(InvTransMasterID).Tables[0];
                if (ewbDetails.Rows.Count > 0)
                {
                    DateTime date = Convert.ToDateTime(ewbDetails.Rows[0]["Date"].ToString());
                    DateTime softwareDate = ZenbeVia.General.SoftwareDate;
                    // Age is measured against the software date, not the system clock: a bill
                    // dated 10:00 checked at 09:00 next day gives 23 hours and is cancelled, while
                    // 25 hours skips everything with no message.
                    hoursDifference = (softwareDate - date).TotalHours;
                    if (hoursDifference < 24)
                    {
                        global::AltaTor.Helper.Services.ResultSet ewbr = new global::AltaTor.Helper.Services.ResultSet();
                        // EWBSession is passed by ref, so the cancel call can replace the session
                        // the form keeps.
                        ewbr = JalroNia.Accounts.Transactions.EwayBill.CancelEWB(InvTransMasterID,ref EWBSession);
                        if (ewbr.status == true)
                        {
                            MessageBox.Show("Result Message : "+ewbr.msge);
                            // After a successful cancel the button is hidden and save, edit and
                            // delete are disabled.
                            btnewaybill.Visible = false;
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                            lblewbill.Visible = true;
                            lblewbill.Text = "E-Way bill Cancelled successfully.";
                            lblewbill.BackColor = System.Drawing.Color.LightYellow;
                        }
                        else
                        {
                            MessageBox.Show("Result Message : " + ewbr.msge);
                            btnewaybill.Visible = true;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("this invoice is not generated");
                    btnewaybill.Visible = false;
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                // Any failure, including a bad date value, only shows this generic message.
                MessageBox.Show("Cancel Eway Bill Failed");
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Errors raised while disposing, including from the base class, are swallowed.
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }
    }
}
