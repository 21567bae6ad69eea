namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class JobTrackDisplayReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpAssigned = new ZenbeVia.Windows.Forms.GroupBox();
            this.dgvAssigned = new ZenbeVia.Windows.Forms.DataGridView();
            this.grpFinished = new ZenbeVia.Windows.Forms.GroupBox();
            this.dgvFinished = new ZenbeVia.Windows.Forms.DataGridView();
            this.tmrJobTrack = new ZenbeVia.Windows.Forms.Timer();
            this.grpAssigned.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssigned)).BeginInit();
            this.grpFinished.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinished)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAssigned
            // 
            this.grpAssigned.ControlCode = null;
            this.grpAssigned.Controls.Add(this.dgvAssigned);
            this.grpAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAssigned.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpAssigned.Location = new System.Drawing.Point(8, 8);
            this.grpAssigned.Name = "grpAssigned";
            this.grpAssigned.Size = new System.Drawing.Size(597, 405);
            this.grpAssigned.TabIndex = 0;
            this.grpAssigned.TabStop = false;
            this.grpAssigned.Text = "Maintenance Jobs Assigned";
            // 
            // dgvAssigned
            // 
            this.dgvAssigned.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvAssigned.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAssigned.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAssigned.ControlCode = null;
            this.dgvAssigned.CustomeErrorText = "";
            this.dgvAssigned.FirstVisibleWritableColumnIndex = 0;
            this.dgvAssigned.GridViewCode = "8016212010123";
            this.dgvAssigned.LastKey = System.Windows.Forms.Keys.None;
            this.dgvAssigned.Location = new System.Drawing.Point(6, 26);
            this.dgvAssigned.MoveToNextOnEnterKey = true;
            this.dgvAssigned.Name = "dgvAssigned";
            this.dgvAssigned.RequiredColumnIndex = 0;
            this.dgvAssigned.ShowAutoSummary = false;
            this.dgvAssigned.ShowSummaryRow = false;
            this.dgvAssigned.Size = new System.Drawing.Size(585, 375);
            this.dgvAssigned.TabIndex = 2;
            this.dgvAssigned.UserNavigation = false;
            // 
            // grpFinished
            // 
            this.grpFinished.ControlCode = null;
            this.grpFinished.Controls.Add(this.dgvFinished);
            this.grpFinished.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFinished.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpFinished.Location = new System.Drawing.Point(611, 8);
            this.grpFinished.Name = "grpFinished";
            this.grpFinished.Size = new System.Drawing.Size(597, 405);
            this.grpFinished.TabIndex = 1;
            this.grpFinished.TabStop = false;
            this.grpFinished.Text = "Jobs Finished";
            // 
            // dgvFinished
            // 
            this.dgvFinished.AllowUserToAddRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvFinished.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFinished.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFinished.ControlCode = null;
            this.dgvFinished.CustomeErrorText = "";
            this.dgvFinished.FirstVisibleWritableColumnIndex = 0;
            this.dgvFinished.GridViewCode = "82616203102123";
            this.dgvFinished.LastKey = System.Windows.Forms.Keys.None;
            this.dgvFinished.Location = new System.Drawing.Point(7, 26);
            this.dgvFinished.MoveToNextOnEnterKey = true;
            this.dgvFinished.Name = "dgvFinished";
            this.dgvFinished.RequiredColumnIndex = 0;
            this.dgvFinished.ShowAutoSummary = false;
            this.dgvFinished.ShowSummaryRow = false;
            this.dgvFinished.Size = new System.Drawing.Size(585, 375);
            this.dgvFinished.TabIndex = 1;
            this.dgvFinished.UserNavigation = false;
            // 
            // tmrJobTrack
            // 
            this.tmrJobTrack.ControlCode = null;
            this.tmrJobTrack.Enabled = true;
            this.tmrJobTrack.Interval = 60000;
            this.tmrJobTrack.Tick += new System.EventHandler(this.tmrJobTrack_Tick);
            // 
            // JobTrackDisplayReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1216, 415);
            this.Controls.Add(this.grpFinished);
            this.Controls.Add(this.grpAssigned);
            this.FormCode = "8012319161313";
            this.KeyPreview = true;
            this.Name = "JobTrackDisplayReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Job Track Display Screen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Resize += new System.EventHandler(this.JobTrackDisplayReport_Resize);
            this.grpAssigned.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssigned)).EndInit();
            this.grpFinished.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinished)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZenbeVia.Windows.Forms.GroupBox grpAssigned;
        private ZenbeVia.Windows.Forms.GroupBox grpFinished;
        private ZenbeVia.Windows.Forms.DataGridView dgvAssigned;
        private ZenbeVia.Windows.Forms.DataGridView dgvFinished;
        private ZenbeVia.Windows.Forms.Timer tmrJobTrack;


    }
}
