/*
 * Shows and edits the completion details of one job-tracking record: invoice number, invoice
 * amount and the completing employee. The two-argument constructor loads the record for the given
 * ID and the current branch into the three inputs, and keeps a reference to the report form. Save
 * converts the inputs and runs an update. When the update returns true, the dialog clears its
 * fields, asks the report form to regenerate, and disposes itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public class frmEditJobTrack : ZenbeVia.Windows.Forms.Form
    {      
        /// <summary>
        /// Record key sent with both the load and the update; it stays 0 when the parameterless
        /// constructor is used.
        /// </summary>
        long JobTrackID;
        /// <summary>
        /// Report form whose generateReport is called after a successful update.
        /// </summary>
        JalroNia.Inventory.Reports.GridviewReports.frmJobTrackingReports frmjrprt;

        private System.ComponentModel.IContainer components = null;
        private ZenleTo.EmployeeCombo cbEmployee_complete;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.TextBox txtInvoiceAmount_complete;
        private ZenbeVia.Windows.Forms.Button btnSave_complete;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.TextBox txtInvoiceNumber_complete;
        private ZenbeVia.Windows.Forms.Button btnCancel;

        public frmEditJobTrack()
        {
            InitializeComponent();
            JobTrackID = 0;
        }

        public frmEditJobTrack(long JID, JalroNia.Inventory.Reports.GridviewReports.frmJobTrackingReports frmrprt)
        {
            InitializeComponent();
            // Employees are refreshed before GetDetails, which sets this combo's SelectedValue
            // from the loaded record.
            cbEmployee_complete.RefreshEmployees();
            JobTrackID = JID;
            GetDetails();
            frmjrprt = frmrprt;
        }

        /// <summary>
        /// Copies values from the first row of the first result table into the inputs; with no rows
        /// the inputs keep their current contents, and any exception is ignored so the dialog still
        /// opens.
        /// </summary>
        void GetDetails()
        {
            try
            {
                object[,] Params = { { ZenbeVia.lc.vmn("\u0001JobTrackID"), JobTrackID }, 
                                       { ZenbeVia.lc.vmn("\u0001BranchID"), ZenbeVia.General.BRANCHID } };
                DataSet dsJobTrack = new DataSet();
                dsJobTrack = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.lc.vmn("\u0001sprptJobTrackByID"), Params);
                if (dsJobTrack.Tables[0].Rows.Count > 0)
                {
                    txtInvoiceAmount_complete.Text = dsJobTrack.Tables[0].Rows[0]["InvoiceAmount"].ToString();
                    txtInvoiceNumber_complete.Text = dsJobTrack.Tables[0].Rows[0]["InvoiceNumber"].ToString();
                    cbEmployee_complete.SelectedValue = dsJobTrack.Tables[0].Rows[0]["CompletedByEmployee"].ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Each input is converted for its parameter: employee to Int32, invoice number to Int64,
        /// amount to Double. Text such as "12a" makes Convert throw, and the catch shows the
        /// message. If the update returns false, nothing changes and the dialog stays open.
        /// </summary>
        void UpdateJobTrack()
        {
            try
            {
                object[,] Params = { { ZenbeVia.lc.vmn("\u0001JobTrackID"), JobTrackID }, 
                                       { ZenbeVia.lc.vmn("\u0001BranchID"), ZenbeVia.General.BRANCHID },
                                          { ZenbeVia.lc.vmn("\u0001CompletedByEmployee"), Convert.ToInt32(cbEmployee_complete.SelectedValue) },
                                          { ZenbeVia.lc.vmn("\u0001InvoiceNumber"), Convert.ToInt64(txtInvoiceNumber_complete.Text) },
                                          { ZenbeVia.lc.vmn("\u0001InvoiceAmount"), Convert.ToDouble(txtInvoiceAmount_complete.Text) } };
                DataSet dsJobTrack = new DataSet();
                if (ZenbeVia.DB.ExecuteNonQuery_SP(ZenbeVia.lc.vmn("\u0001spupdJobTrackCompleteby"), Params))
                {
                    txtInvoiceAmount_complete.Text = "";
                    txtInvoiceNumber_complete.Text = "";
                    // An index of -1 clears the combo's selection.
                    cbEmployee_complete.SelectedIndex = -1;

                    // The report is regenerated before the dialog disposes itself.
                    frmjrprt.generateReport();
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(this, ex.Message);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_complete_Click(object sender, EventArgs e)
        {
            // Both text boxes must be non-empty before saving; the employee combo is not checked
            // here, and any conversion failure in UpdateJobTrack is reported, leaving the dialog
            // open.
            if (txtInvoiceAmount_complete.Text != "" && txtInvoiceNumber_complete.Text != "")
            {
                UpdateJobTrack();
            }
        }

        /// <summary>
        /// Disposes components only when disposing is true and components exists, then lets the
        /// base form release its own resources.
        /// </summary>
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
            this.cbEmployee_complete = new ZenleTo.EmployeeCombo();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.txtInvoiceAmount_complete = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave_complete = new ZenbeVia.Windows.Forms.Button();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.txtInvoiceNumber_complete = new ZenbeVia.Windows.Forms.TextBox();
            this.btnCancel = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbEmployee_complete
            // 
            this.cbEmployee_complete.AllowDrop = true;
            this.cbEmployee_complete.AllowEmptyString = true;
            this.cbEmployee_complete.AllowNonListItem = false;
            this.cbEmployee_complete.AutoFocusToPreviousControl = false;
            this.cbEmployee_complete.AutoFoucsToNextControl = true;
            this.cbEmployee_complete.ControlCode = null;
            this.cbEmployee_complete.ControlValue = null;
            this.cbEmployee_complete.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Reciept;
            this.cbEmployee_complete.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEmployee_complete.FormattingEnabled = true;
            this.cbEmployee_complete.HasControlKeyPressed = false;
            this.cbEmployee_complete.Location = new System.Drawing.Point(193, 84);
            this.cbEmployee_complete.Name = "cbEmployee_complete";
            this.cbEmployee_complete.RefreshOnFocus = true;
            this.cbEmployee_complete.Size = new System.Drawing.Size(316, 32);
            this.cbEmployee_complete.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(16, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 25);
            this.label9.TabIndex = 13;
            this.label9.Text = "";
            // 
            // txtInvoiceAmount_complete
            // 
            this.txtInvoiceAmount_complete.AllowEmptyString = true;
            this.txtInvoiceAmount_complete.AutoFocusToPreviousControl = true;
            this.txtInvoiceAmount_complete.AutoFoucsToNextControl = false;
            this.txtInvoiceAmount_complete.ControlCode = null;
            this.txtInvoiceAmount_complete.ControlValue = null;
            this.txtInvoiceAmount_complete.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvoiceAmount_complete.ForeColor = System.Drawing.Color.Red;
            this.txtInvoiceAmount_complete.HideSelection = false;
            this.txtInvoiceAmount_complete.Location = new System.Drawing.Point(193, 48);
            this.txtInvoiceAmount_complete.Name = "txtInvoiceAmount_complete";
            this.txtInvoiceAmount_complete.Size = new System.Drawing.Size(215, 30);
            this.txtInvoiceAmount_complete.TabIndex = 9;
            // 
            // btnSave_complete
            // 
            this.btnSave_complete.ButtonValue = null;
            this.btnSave_complete.ControlCode = null;
            this.btnSave_complete.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave_complete.Location = new System.Drawing.Point(193, 120);
            this.btnSave_complete.Name = "btnSave_complete";
            this.btnSave_complete.Size = new System.Drawing.Size(155, 48);
            this.btnSave_complete.TabIndex = 11;
            this.btnSave_complete.Text = "";
            this.btnSave_complete.UseVisualStyleBackColor = true;
            this.btnSave_complete.Click += new System.EventHandler(this.btnSave_complete_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(16, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(99, 25);
            this.label12.TabIndex = 12;
            this.label12.Text = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(16, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(148, 25);
            this.label13.TabIndex = 14;
            this.label13.Text = "";
            // 
            // txtInvoiceNumber_complete
            // 
            this.txtInvoiceNumber_complete.AllowEmptyString = true;
            this.txtInvoiceNumber_complete.AutoFocusToPreviousControl = true;
            this.txtInvoiceNumber_complete.AutoFoucsToNextControl = false;
            this.txtInvoiceNumber_complete.ControlCode = null;
            this.txtInvoiceNumber_complete.ControlValue = null;
            this.txtInvoiceNumber_complete.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvoiceNumber_complete.HideSelection = false;
            this.txtInvoiceNumber_complete.Location = new System.Drawing.Point(193, 12);
            this.txtInvoiceNumber_complete.Name = "txtInvoiceNumber_complete";
            this.txtInvoiceNumber_complete.Size = new System.Drawing.Size(215, 30);
            this.txtInvoiceNumber_complete.TabIndex = 8;
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonValue = null;
            this.btnCancel.ControlCode = null;
            this.btnCancel.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(354, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(155, 48);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmEditJobTrack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(521, 180);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cbEmployee_complete);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtInvoiceAmount_complete);
            this.Controls.Add(this.btnSave_complete);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtInvoiceNumber_complete);
            this.KeyPreview = true;
            this.Name = "frmEditJobTrack";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
