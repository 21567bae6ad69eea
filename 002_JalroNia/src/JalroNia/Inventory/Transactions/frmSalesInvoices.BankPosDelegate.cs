/*
 * Gives the sales invoice form an empty product table that all its instances share, and a delegate
 * type that carries a status string.
 */
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using Microsoft.SqlServer.Management.Common;
using ZenbeVia.Windows.Forms;
using Cursor = System.Windows.Forms.Cursor;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
	{
		static frmSalesInvoices()
		{
			// The static constructor runs once, before the type is first used, so this table is
			// created a single time for every form instance.
			dtProductMaster = new DataTable();
		}

		public delegate void BankPOSStatusDelegate(string status);
	}
}
