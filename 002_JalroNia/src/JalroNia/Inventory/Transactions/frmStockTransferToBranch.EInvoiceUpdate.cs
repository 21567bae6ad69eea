/*
 * Requests an e-invoice auth token for the form's session and goes on to updateTaxPro only when
 * that request reports success; exceptions are shown in a message box.
 */
using System.ServiceProcess;
using ZenbeVia;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using TaxProEInvoice.API;
using ZenbeVia.Windows;
using DevExpress.XtraGrid.Views.Grid;
using TaxProEWB.API;
using Microsoft.Reporting.WinForms;
using System;
using System.Web.Services.Protocols;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
	{
        /// <summary>
        /// Callers can regain control before the token request completes, so code after the call
        /// cannot assume the update has run.
        /// </summary>
        private async void updEInvoice()
        {
            try
            {
                var AuthTokenResp = await eInvoiceAPI.GetAuthTokenAsync(eInvSession, false);
                // A failed response that throws nothing ends the method silently, with no message.
                if (AuthTokenResp.IsSuccess)
                    updateTaxPro();
            }
            catch (Exception ex)
            {
                // The failure is reported here, since an async void method cannot pass it to the caller.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
