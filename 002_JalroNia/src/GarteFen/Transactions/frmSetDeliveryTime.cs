using System;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Delivery time of the bill on a touch sales screen (frmTouchSales, frmTouchSalesGlobal), written from its callers:
    /// it shows the screen's voucher date picker (dtpDate), whose date the sale saves as its delivery date, and on Set
    /// puts the chosen date and time back into it.
    /// </summary>
    public class frmSetDeliveryTime : ZenbeVia.Windows.Forms.Form
    {
        private readonly DateTimePicker salesDate;
        private readonly DateTimePicker dtpDeliveryTime;
        private readonly ZenbeVia.Windows.Forms.Button btnSet;

        public frmSetDeliveryTime(Form salesForm)
        {
            Control[] found = salesForm.Controls.Find("dtpDate", true);
            salesDate = found.Length > 0 ? found[0] as DateTimePicker : null;

            dtpDeliveryTime = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy hh:mm tt", Left = 12, Top = 12, Width = 220 };
            dtpDeliveryTime.Value = salesDate != null ? salesDate.Value : DateTime.Now;
            btnSet = new ZenbeVia.Windows.Forms.Button { Text = "Set", Left = 240, Top = 10, Width = 70 };
            btnSet.Click += btnSet_Click;

            Text = "Delivery Time";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(322, 46);
            Controls.Add(dtpDeliveryTime);
            Controls.Add(btnSet);
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            if (salesDate != null)
                salesDate.Value = dtpDeliveryTime.Value;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
