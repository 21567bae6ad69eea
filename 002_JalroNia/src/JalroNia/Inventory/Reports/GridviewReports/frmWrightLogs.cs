using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>Shows the log an import left (for example the rows whose items were not found).</summary>
    public class frmWrightLogs : ZenbeVia.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox txtLog;

        public frmWrightLogs(string LogMessage)
        {
            InitializeComponent();
            // The callers build the log with "\n"; the box breaks lines only on "\r\n".
            txtLog.Text = (LogMessage ?? "").Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            txtLog.SelectionStart = 0;
        }

        private void InitializeComponent()
        {
            this.txtLog = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtLog
            // 
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLog.WordWrap = false;
            this.txtLog.TabIndex = 0;
            // 
            // frmWrightLogs
            // 
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.txtLog);
            this.Name = "frmWrightLogs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logs";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
