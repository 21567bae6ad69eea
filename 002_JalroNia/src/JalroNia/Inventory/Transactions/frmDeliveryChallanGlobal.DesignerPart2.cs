using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmDeliveryChallanGlobal
    {
        private void InitializeComponentPart2()
        {
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.SetToolTip(this.txtBillDiscount, "b");
        }
    }
}
