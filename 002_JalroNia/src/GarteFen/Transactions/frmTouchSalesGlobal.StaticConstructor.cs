/*
 * Initialises type-wide state once, a zeroed window count and a single second-display window, and
 * adds row predicates that match LevelNo or CATEGORYID against the active button's Tag.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Http;
using System.Transactions;
using System.Windows.Forms;
using WpfSecondDisplay;
using DataTable = System.Data.DataTable;
using Form = System.Windows.Forms.Form;
using Path = System.IO.Path;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        static frmTouchSalesGlobal()
        {
            OpenedWindowCount = 0;
            // Every form instance shares this one display, built from the counter name, logged
            // user, add-on flag and image folder.
            SDWPF = new WindowSecondDisplay(ZenbeVia.General.COUNTERNAME, ZenbeVia.General.LOGGED_USERNAME, new JalroNia.General.Addons().IsAddonInstalled(AddOns.SND.SND), ZenbeVia.Settings.MainSettings.SecondDisplayImagesPath);
        }
        /// <summary>
        /// A null Tag converts to 0, so only rows with LevelNo 0 match.
        /// </summary>
        private bool IsActiveCategory(DataRow x) => x.Field<int>("LevelNo") == System.Convert.ToInt32(this.ActiveButton.Tag);
        private bool IsActiveMenuItem(DataRow x) => x.Field<int>("CATEGORYID") == System.Convert.ToInt32(this.ActiveButton.Tag);

        public delegate void BankPOSStatusDelegate(string status);
    }
}
