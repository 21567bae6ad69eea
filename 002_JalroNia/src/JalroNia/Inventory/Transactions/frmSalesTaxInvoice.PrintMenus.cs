/*
 * Print menu handlers pass the current InvTransMasterID, a true flag and a format name to
 * PrintVoucher, so each menu item differs only by that name. Dispose frees the form's component
 * container before the base form tears itself down.
 */
using System;
using System.Data.SqlClient;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;
using DevExpress.XtraReports.UI;
using System.Xml.Serialization;
using JalroNia.Accounts;
using System.ServiceProcess;
using System.Management;
using ClosedXML.Excel;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region Print

        /// <summary>
        /// Any exception from PrintVoucher is caught and discarded, so the form stays usable.
        /// </summary>
        private void printInvoice2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.PrintVoucher(InvTransMasterID, true, "PrintFormat2");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow as the format 2 handler, but with "PrintFormat3".
        /// </summary>
        private void printInvoice3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.PrintVoucher(InvTransMasterID, true, "PrintFormat3");
            }
            catch (Exception)
            {
            }
        }

        #endregion Print

        private void cbPriceCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Components are disposed only on an explicit Dispose call, not from a finalizer;
        /// exceptions during teardown are caught.
        /// </summary>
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
