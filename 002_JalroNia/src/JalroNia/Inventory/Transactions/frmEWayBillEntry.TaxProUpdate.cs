/*
 * Asks the e-way bill API for an auth token for EwbSession and calls updateTaxPro only when that
 * request reports success, showing any exception text in a message box.
 */
using TaxProEWB.API;
using System;
using System.Windows.Forms;

using System.Data.Common;
using JalroNia.Inventory.Transactions;
using JalroNia.Inventory.Masters;
using JalroNia.Accounts.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Properties;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
namespace JalroNia.Inventory.Transactions
{
public partial class  frmEWayBillEntry: ZenbeVia.Windows.Forms.Form
{
    /// <summary>
    /// Because the method is async void, the caller cannot await it, so the try/catch here is the
    /// only place its errors are handled.
    /// </summary>
    private async void updateTaxProAsync()
    {
        try
        {
            TxnRespWithObjAndInfo<EWBSession> eWBSession = await  EWBAPI.GetAuthTokenAsync(EwbSession);
            // If the token request fails without throwing, nothing is shown and updateTaxPro is
            // not called.
            if (eWBSession.IsSuccess)
            {
                updateTaxPro();
            }
        }
        catch (Exception ex)
        {
            System.Windows.Forms.MessageBox.Show(ex.Message);
        }
    }
}
}
