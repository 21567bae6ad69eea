namespace GarteFen.Transactions
{
    partial class frmWaiterList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlWaiters = new ZenbeVia.Windows.Forms.Panel();
            this.btnWaiter = new ZenbeVia.Windows.Forms.Button();
            this.pnlWaiters.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWaiters
            // 
            this.pnlWaiters.ControlCode = null;
            this.pnlWaiters.Controls.Add(this.btnWaiter);
            this.pnlWaiters.Location = new System.Drawing.Point(0, 0);
            this.pnlWaiters.Name = "pnlWaiters";
            this.pnlWaiters.Size = new System.Drawing.Size(613, 390);
            this.pnlWaiters.TabIndex = 26;
            // 
            // btnWaiter
            // 
            this.btnWaiter.ButtonValue = null;
            this.btnWaiter.ControlCode = null;
            this.btnWaiter.Location = new System.Drawing.Point(12, 12);
            this.btnWaiter.Name = "btnWaiter";
            this.btnWaiter.Size = new System.Drawing.Size(149, 60);
            this.btnWaiter.TabIndex = 1;
            this.btnWaiter.Text = "Waiter";
            this.btnWaiter.UseVisualStyleBackColor = true;
            this.btnWaiter.Visible = false;
            this.btnWaiter.Click += new System.EventHandler(this.btnWaiter_Click_1);
            // 
            // frmWaiterList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 395);
            this.ControlBox = false;
            this.Controls.Add(this.pnlWaiters);
            this.Name = "frmWaiterList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Waiter List";
            this.pnlWaiters.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ZenbeVia.Windows.Forms.Panel pnlWaiters;
        private ZenbeVia.Windows.Forms.Button btnWaiter;
    }
}
