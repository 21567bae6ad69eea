/*
 * Adds to the main form class a private delegate type for methods that take a Windows Forms
 * control and a string.
 */
#region Includes Libraries Files
using Newtonsoft.Json;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Net.Http;
using System.Security.Cryptography;
using System.Web.Services;
using System.Windows;
using System.Windows.Forms;

#endregion

namespace JalroNia
{
    public partial class frmMainGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The delegate is nested and private, so only frmMainGlobal and its other partial files
        /// can use it.
        /// </summary>
        private delegate void ChangeMyTextDelegate(System.Windows.Forms.Control ctrl, string text);
    }
}
