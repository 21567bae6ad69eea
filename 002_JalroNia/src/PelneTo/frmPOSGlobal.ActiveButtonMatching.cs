/*
 * Row predicates that match a DataRow's ButtonID or ProcTypeID column against the active button's
 * Tag, converted to an integer.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using ZenbeVia;
using JalroNia.General;
using JalroNia.Inventory.Transactions.Class;
using System;
using System.Data;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Controls;
using System.Windows.Forms;
using WpfSecondDisplay;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        public delegate void BankPOSStatusDelegate(string status);

        private bool MatchesActiveButton(DataRow x)
        {
            // A Tag of "5" matches ButtonID 5, and a null Tag converts to 0.
            return x.Field<int>("ButtonID") == Convert.ToInt32(ActiveButton.Tag);
        }

        private bool MatchesActiveProcType(DataRow x)
        {
            // Same Tag conversion as above, compared against ProcTypeID instead.
            return x.Field<int>("ProcTypeID") == Convert.ToInt32(ActiveButton.Tag);
        }
    }
}
