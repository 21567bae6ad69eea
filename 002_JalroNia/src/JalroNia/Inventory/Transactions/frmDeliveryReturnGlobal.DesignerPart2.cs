using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmDeliveryReturnGlobal
    {
        private void InitializeComponentPart2()
        {
        }
    }
}
