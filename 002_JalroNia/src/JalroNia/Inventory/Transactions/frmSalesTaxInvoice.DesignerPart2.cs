using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmSalesTaxInvoice
    {
        private void InitializeComponentPart2()
        {
        }
    }
}
