using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmBranchTransferGlobal : ZenbeVia.Windows.Forms.Form
	{
	}
}
