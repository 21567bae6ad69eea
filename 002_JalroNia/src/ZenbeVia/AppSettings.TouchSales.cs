// AppSettings members frmTouchSalesGlobal reads: the folder its print-settlement file
// goes under (the program's folder, where the twin frmTouchSales keeps that file) and the table screen's layout
// (the twin frmTouchSales passes "TouchScreen" to frmTableView).
using System.Collections.Generic;

namespace ZenbeVia
{
    public static partial class AppSettings
    {
        public static readonly Dictionary<string, string> PathVariables = new Dictionary<string, string>
        {
            { "ONLINEHOUSEPATH", System.Windows.Forms.Application.StartupPath + "\\" }
        };

        public const string ScreenLayout = "TouchScreen";
    }
}
