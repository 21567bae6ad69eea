/*
 * Extends the POS form with a parameterless wrapper that runs the billing gift check, and a
 * delegate type for passing status text.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Microsoft.Win32;
using Newtonsoft.Json;
using ZenbeVia;
using JalroNia;
using System.Data.SqlClient;
using System.Windows.Forms;
using WpfSecondDisplay;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        private void RunGiftCheck()
        {
            checkGiftOnBilling();
        }

		/// <summary>
		/// Any void method taking one string fits this delegate.
		/// </summary>
		public delegate void BankPOSStatusDelegate(string status);
    }
}
