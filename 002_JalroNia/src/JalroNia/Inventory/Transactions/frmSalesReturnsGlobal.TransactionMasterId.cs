/*
 * Holds the transaction ID that the IRN and e-way bill cancel handlers pass to each of their
 * detail lookups and cancel calls.
 */
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using System.Data.Common;
using ZenbeVia;
using JalroNia.General;
using AltaTor.Helper.Services;
using TaxProEInvoice.API;
using TaxProEWB.API;
using Newtonsoft.Json;
using JalroNia.Accounts.Transactions;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using SpanapiWrapper;
using JalroNia.Inventory.Reports;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Starts at 0. If the lookup for this ID finds no details row, hours stays 0, so the IRN
        /// cancel still goes ahead while the EWB cancel stops.
        /// </summary>
        private long InvTransMasterID = 0;
    }
}
