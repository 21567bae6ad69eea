/*
 * Lets the user view and change the punch-device database name stored for the current branch. On
 * load, the form queries the saved name for ZenbeVia.General.BRANCHID and shows it in the text
 * box. Save sends the branch and the typed name to a stored procedure, clears the box and closes
 * the form.
 */
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.HR.Masters
{
    // Token: 0x0200014D RID: 333
    public class frmPunchDBConfigure : Form
    {
        private IContainer components;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel tlblPaymentReport;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtDBName;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;

        // Token: 0x06000CA1 RID: 3233 RVA: 0x00049EFD File Offset: 0x000480FD
        public frmPunchDBConfigure()
        {
            InitializeComponent();
        }

        // Token: 0x06000CA2 RID: 3234 RVA: 0x00049F0C File Offset: 0x0004810C
        private void btnSave_Click(object sender, EventArgs e)
        {
            object[,] param = new object[2, 2] {
                {
                    "BRANCHID",
                    ZenbeVia.General.BRANCHID
                },
                {
                    "PUNCHDBNAME",
                    txtDBName.Text
                }
            };

            // There is no try block here, so a database failure propagates out of the Click
            // handler and the form stays open.
            DB.ExecuteQuery_SP("PRO_T_MODEL_DB_INSERT_UPDATE_DELETE", param);
            // The box is cleared before Close; the saved value appears again only when the form
            // next loads.
            txtDBName.Text = "";
            Close();
        }

        // Token: 0x06000CA3 RID: 3235 RVA: 0x0004A068 File Offset: 0x00048268
        private void frmPunchDBConfigure_Load(object sender, EventArgs e)
        {
            // Any failure, including a missing first table, is swallowed and leaves the box empty.
            try
            {
                object[,] param = new object[1, 2] {
                    {
                        "BRANCHID",
                        ZenbeVia.General.BRANCHID
                    }
                };
                var result = DB.ExecuteQuery_SP("SELECT_PUNCH_DEVICE_DB_NAME", param);
                // With no row the box stays empty; only the first row's DB_NAME is used.
                if (result.Tables[0].Rows.Count > 0)
                {
                    txtDBName.Text = result.Tables[0].Rows[0]["DB_NAME"].ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, then the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; it also wires btnSave_Click and the Load handler, so neither runs
        /// unless this is called, as the constructor does.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmPunchDBConfigure));
            lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            tlblPaymentReport = new ZenbeVia.Windows.Forms.TitleLabel();
            label1 = new ZenbeVia.Windows.Forms.Label();
            txtDBName = new ZenbeVia.Windows.Forms.TextBox();
            btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            SuspendLayout();
            // 
            // lineSeprator2
            // 
            lineSeprator2.Location = new Point(-150, 121);
            lineSeprator2.Name = "";
            lineSeprator2.Size = new Size(510, 11);
            lineSeprator2.TabIndex = 118;
            lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            lineSeprator1.Location = new Point(-150, 34);
            lineSeprator1.Name = "";
            lineSeprator1.Size = new Size(531, 11);
            lineSeprator1.TabIndex = 117;
            lineSeprator1.TabStop = false;
            // 
            // tlblPaymentReport
            // 
            tlblPaymentReport.AutoSize = true;
            tlblPaymentReport.ControlCode = null;
            tlblPaymentReport.Font = new Font("", 16f, FontStyle.Bold);
            tlblPaymentReport.ForeColor = Color.Blue;
            tlblPaymentReport.Location = new Point(35, 9);
            tlblPaymentReport.Name = "";
            tlblPaymentReport.Size = new Size(222, 26);
            tlblPaymentReport.TabIndex = 116;
            tlblPaymentReport.Text = "";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ControlCode = null;
            label1.Location = new Point(13, 65);
            label1.Name = "";
            label1.Size = new Size(53, 13);
            label1.TabIndex = 119;
            label1.Text = "";
            // 
            // txtDBName
            // 
            txtDBName.AllowEmptyString = true;
            txtDBName.AutoFocusToPreviousControl = true;
            txtDBName.AutoFoucsToNextControl = true;
            txtDBName.ControlCode = null;
            txtDBName.ControlValue = null;
            txtDBName.HideSelection = false;
            txtDBName.Location = new Point(72, 65);
            txtDBName.Name = "";
            txtDBName.Size = new Size(185, 20);
            txtDBName.TabIndex = 120;
            // 
            // btnSave
            // 
            btnSave.ButtonValue = null;
            btnSave.ControlCode = null;
            btnSave.Image = (Image)resources.GetObject("");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(177, 91);
            btnSave.Name = "";
            btnSave.Size = new Size(80, 28);
            btnSave.TabIndex = 121;
            btnSave.Tag = "";
            btnSave.Text = "";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // frmPunchDBConfigure
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 135);
            Controls.Add(btnSave);
            Controls.Add(txtDBName);
            Controls.Add(label1);
            Controls.Add(lineSeprator2);
            Controls.Add(lineSeprator1);
            Controls.Add(tlblPaymentReport);
            Icon = (Icon)resources.GetObject("");
            Name = "";
            StartPosition = FormStartPosition.CenterParent;
            Text = "";
            Load += new EventHandler(frmPunchDBConfigure_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
