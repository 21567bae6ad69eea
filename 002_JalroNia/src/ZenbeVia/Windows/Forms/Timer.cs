/*
 * Timer component that only adds a ControlCode string and nothing else.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class Timer : System.Windows.Forms.Timer
    {
        private string controlCode;
        public string ControlCode
        {
            get { return this.controlCode; }
            set { this.controlCode = value; }
        }

        public Timer()
        {
        }
    }
}
