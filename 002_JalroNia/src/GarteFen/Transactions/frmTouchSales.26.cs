using System.Windows.Forms;
using ZenbeVia;
using DB = ZenbeVia.DB;
using General = ZenbeVia.General;
using Dapper;
using TaxProEInvoice.API.Authentication;
using TaxProEInvoice.API.GST;
using System.Data.SqlClient;
using MessageBox = ZenbeVia.MessageBox;
using ZenbeVia.Reports;
using DevExpress.XtraEditors;
using TaxProEWB.API.Authentication.Request;
using Newtonsoft.Json;
using DevExpress.XtraReports.UI;
using BriterelPrint;
using System.Security.Cryptography.X509Certificates;
using SocialExplorer.IO.FastDBF;
using System.Net.Sockets;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.DataModels;
using TaxProEInvoice.API.Common;
using ClosedXML.Excel;
using System.Security.Cryptography;
using System.Data.SqlTypes;
using JalroNia.General;
using DevExpress.Utils.Menu;
using static DevExpress.XtraReports.Expressions.CustomFunctions;
using JalroNia.Utilitys;
using Newtonsoft.Json;
using System.Security.AccessControl;
using System.Diagnostics.Eventing.Reader;
using WpfSecondDisplay;
using static JalroNia.Transactions.frmKOD;
namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Signature for handlers that receive a bank POS status as text. It is nested in the form,
        /// so other code names it frmTouchSales.BankPOSStatusDelegate.
        /// </summary>
        public delegate void BankPOSStatusDelegate(string status);
    }
}
