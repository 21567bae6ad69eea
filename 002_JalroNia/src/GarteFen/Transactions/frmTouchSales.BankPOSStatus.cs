/*
 * Adds to the frmTouchSales partial form a nested delegate type for methods that take one status
 * string and return nothing.
 */
using System.Windows.Forms;
using ZenbeVia;
using DB = ZenbeVia.DB;
using General = ZenbeVia.General;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;
using ZenbeVia.Windows.Forms;
using System.Security.Cryptography;
using System.Data.SqlTypes;
using JalroNia.General;
using DevExpress.Utils.Menu;
using Newtonsoft.Json;
using System.Security.AccessControl;
using System.Diagnostics.Eventing.Reader;
using WpfSecondDisplay;
namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Being public and nested, it is named outside as frmTouchSales.BankPOSStatusDelegate; any
        /// void method taking one string fits it.
        /// </summary>
        public delegate void BankPOSStatusDelegate(string status);
    }
}
