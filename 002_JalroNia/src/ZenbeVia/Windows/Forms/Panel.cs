/*
 * Panel with a free-form ControlCode string that sets its RightToLeft from MultiLang.LanguageName,
 * turning it on only for "Arabic (UAE)". It also holds a routine that flips each child's
 * RightToLeft setting and mirrors the child's horizontal position.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class Panel : System.Windows.Forms.Panel
    {
        private string controlCode;
        public string ControlCode
        {
            get { return this.controlCode; }
            set { this.controlCode = value; }
        }

        public Panel()
        {
            // This is an exact string match, so any other name, including other Arabic variants,
            // gets left-to-right layout.
            if (MultiLang.LanguageName == "Arabic (UAE)")
            {
                this.RightToLeft = RightToLeft.Yes;
            }
            else
            {
                this.RightToLeft = RightToLeft.No;
            }
        }

        private void Panel_RightToLeftChanged(object sender, EventArgs e)
        {
            Control ctrl;
            try
            {
                foreach (Control ctrl_loopVariable in this.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    try
                    {
                        if (ctrl.RightToLeft == RightToLeft.Yes)
                        {
                            ctrl.RightToLeft = RightToLeft.No;
                        }
                        else
                        {
                            ctrl.RightToLeft = RightToLeft.Yes;
                        }
                        // Mirrors X across the panel width: a child 50 wide at X 30 in a panel 200
                        // wide moves to X 120, keeping its distance from the opposite edge.
                        ctrl.Location = new Point(this.Size.Width - ctrl.Size.Width - ctrl.Location.X, ctrl.Location.Y);
                    }
                    catch
                    { }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
