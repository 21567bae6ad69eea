using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturnsGlobal
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private ZenbeVia.Windows.Forms.Button btnCancelEinvoice;
        private TaxProEInvoice.API.eInvoiceSession eInvSession;
        private ZenbeVia.Windows.Forms.Button btnewaybill;
        public TaxProEWB.API.EWBSession EWBSession;
        private ZenbeVia.Windows.Forms.TitleLabel lblewbill;

        private void btnCancelEinvoice_Click(object sender, EventArgs e)
        {
            try
            {
                double hours = 0;

                DataTable dtBefore24 = JalroNia.Accounts.Transactions.EwayBill.GetEInvoiceDetailsByID(this.InvTransMasterID).Tables[0];
                if (dtBefore24.Rows.Count > 0)
                {
                    DateTime Ackdate = Convert.ToDateTime(dtBefore24.Rows[0]["ACKDt"].ToString());
                    DateTime todaydate = ZenbeVia.General.SoftwareDate;
                    hours = (todaydate - Ackdate).TotalHours;

                }


                if (hours < 24)
                {

                    global::AltaTor.Helper.Services.ResultSet rst = new global::AltaTor.Helper.Services.ResultSet();
                    if (ZenbeVia.Settings.InventorySettings.EinvoiceProvider == "VALLEY")

                        rst = JalroNia.Accounts.Transactions.EwayBill.CancelEInvoice(this.InvTransMasterID);
                    else
                        rst = JalroNia.Accounts.Transactions.EwayBill.CancelEInvoice(this.InvTransMasterID, ref this.eInvSession);

                    if (rst.status)
                    {

                        
                        frmCancelReason frmcr = new frmCancelReason(this.InvTransMasterID, rst.status);
                        frmcr.ShowDialog();
                        MessageBox.Show("IRN Cancelled Successfully.");
                        btnCancelEinvoice.Visible = false;



                    }
                    else
                    {
                        MessageBox.Show(rst.msge);
                    }

                }
                else
                {
                    MessageBox.Show("Can't be Cancelled After 24 Hrs.Contact Admin(or) Raise Ticket for Cancelling.");
                    btnCancelEinvoice.Visible = false;
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnewaybill_Click(object sender, EventArgs e)
        {
            try
            {

                double hours = 0;

                DataTable dtBefore24 = JalroNia.Accounts.Transactions.EwayBill.GetEWBDetailsByID(this.InvTransMasterID).Tables[0];
                if (dtBefore24.Rows.Count > 0)
                {
                    DateTime Ackdate = Convert.ToDateTime(dtBefore24.Rows[0]["AckDate"].ToString());
                    DateTime todaydate = ZenbeVia.General.SoftwareDate;
                    hours = (todaydate - Ackdate).TotalHours;



                    if (hours < 24)
                    {
                        global::AltaTor.Helper.Services.ResultSet rst = new global::AltaTor.Helper.Services.ResultSet();
                        rst = JalroNia.Accounts.Transactions.EwayBill.CancelEWB(this.InvTransMasterID, ref this.EWBSession);

                        if (rst.status)
                        {

                            MessageBox.Show("EWB Cancelled Successfully." + rst.msge);
                            btnewaybill.Visible = false;
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                            lblewbill.Visible = true;
                            lblewbill.Text = "EWB Cancelled";
                            lblewbill.BackColor = System.Drawing.Color.LightYellow;
                        }
                        else
                        {
                            MessageBox.Show("EWB Cancelling Failed." + rst.msge);
                            btnewaybill.Visible = true;
                        }

                    }


                }
                else
                {
                    MessageBox.Show("IRN Cancellation Failed.No EWB Details Found (or) Either Unable to Fetch EWB Details");
                    btnewaybill.Visible = false;
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

            }
            catch (Exception)
            {
                MessageBox.Show("EWB Cancelling Failed.");
            }


        }

        protected override void Dispose(bool disposing)
        {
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
