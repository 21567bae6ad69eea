// Members of ZenbeVia.General that the General/HR/production forms read.
// Strings named only by their constant take their name as value.
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ZenbeVia
{
    public static partial class General
    {
        // ActionName of frmSettings' SaveUserActions entries.
        public const string LogDescription = "LogDescription";

        // This PC's LAN address (first IPv4 of its host name; "" when it has none), logged as @LanID by
        // frmPrintAuthorisation.
        public static string SenderLanId
        {
            get
            {
                try
                {
                    IPAddress ip = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
                    return ip == null ? "" : ip.ToString();
                }
                catch { return ""; }
            }
        }

        // The two-argument form frmBillManagement calls: the message alone under Title (the product name when "").
        public static DialogResult ShowErrorMessage(string Message, string Title)
        {
            try
            {
                return MessageBox.Show(Message, Title == "" ? Application.ProductName : Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Exception)
            {
                return DialogResult.OK;
            }
        }
    }
}
