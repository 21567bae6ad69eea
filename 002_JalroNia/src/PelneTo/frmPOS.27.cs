using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Microsoft.Win32;
using Newtonsoft.Json;
using BriterelDatabase.Sales;
using ZenbeVia;
using ZenbeVia.Data;
using ZenbeVia.Report;
using PelneTo.Reports;
using BriterelPrint;
using JalroNia;
using JalroNia.Partners;
using PPR;
using System.Data.SqlClient;
using System.Windows.Forms;
using WpfSecondDisplay;
using static ZenbeVia.Printing.ThermalRecieptPrint;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the gift offer check for the current bill; the work is done entirely inside
        /// checkGiftOnBilling.
        /// </summary>
        private void RunGiftCheck()
        {
            checkGiftOnBilling();
        }

		/// <summary>
		/// Callback signature used to report the bank card terminal status as text.
		/// </summary>
		public delegate void BankPOSStatusDelegate(string status);
    }
}
