using ZenbeVia.Windows.Forms;
using System;
using System.Drawing;
namespace ZenbeVia.Windows
{
    partial class test
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Button Export;
        private ZenbeVia.Windows.Forms.DataGridView testgridview;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.testgridview = new ZenbeVia.Windows.Forms.DataGridView();
            this.Export = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.testgridview)).BeginInit();
            this.SuspendLayout();
            // 
            // testgridview
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.testgridview.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.testgridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.testgridview.ControlCode = null;
            this.testgridview.GridViewCode = null;
            this.testgridview.LastKey = System.Windows.Forms.Keys.None;
            this.testgridview.Location = new System.Drawing.Point(12, 83);
            this.testgridview.Name = "testgridview";
            this.testgridview.Size = new System.Drawing.Size(438, 265);
            this.testgridview.TabIndex = 1;
            // 
            // Export
            // 
            this.Export.ControlCode = null;
            this.Export.Location = new System.Drawing.Point(12, 29);
            this.Export.Name = "Export";
            this.Export.Size = new System.Drawing.Size(75, 23);
            this.Export.TabIndex = 0;
            this.Export.Text = "button1";
            this.Export.UseVisualStyleBackColor = true;
            // 
            // test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 376);
            this.Controls.Add(this.testgridview);
            this.Controls.Add(this.Export);
            this.Name = "test";
            this.Text = "test";
            this.Load += new System.EventHandler(this.test_Load);
            ((System.ComponentModel.ISupportInitialize)(this.testgridview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
