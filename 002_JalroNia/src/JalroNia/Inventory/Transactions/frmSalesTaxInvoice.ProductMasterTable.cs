/*
 * Keeps one DataTable shared by every instance of this form, created empty with no columns when
 * the type first initializes.
 */
using System.Data;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmSalesTaxInvoice : global::ZenbeVia.Windows.Forms.Form
	{
		private static global::System.Data.DataTable dtProductMaster;

		static frmSalesTaxInvoice()
		{
			dtProductMaster = new global::System.Data.DataTable();
		}
	}
}
