/*
 * Shows an electronic invoice as XML and can load the same invoice repeatedly to time it.
 * LoadEInvoice loads the certificate configuration if needed and reads the stored invoice details.
 * When no previous hash or order number exists, it generates a new invoice, shows the XML and
 * writes it to a file. Otherwise, if the QR, XML and PDF flags are all false, it sends the stored
 * values to the server. The Test button calls LoadEInvoice on a hidden second instance as many
 * times as the count box says, then reports the success and failure counts and the elapsed time.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.EInvoice;
using JalroNia.EInvoice.KSA;

namespace JalroNia.General
{
    public class frmShowEInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Backing store for InvTransactionMasterID. It is hidden from the debugger's variable
        /// views.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long did;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TextBox textBox1;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private System.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.TextBox txtResult;
        private ZenbeVia.Windows.Forms.NumericTextBox numericTextBox1;
        private ZenbeVia.Windows.Forms.Button btnShowReport;
        public long InvTransactionMasterID
        {
            get
            {
                return did;
            }
            set
            {
                did = value;
            }
        }
        public frmShowEInvoice()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The parameterless constructor leaves the ID at zero. button1_Click then skips every
        /// iteration, because it needs an ID above zero.
        /// </summary>
        public frmShowEInvoice(long InvMasterID)
        {
            InvTransactionMasterID = InvMasterID;
            InitializeComponent();
        }


        /// <summary>
        /// Any exception is caught and m is returned as it stood when the exception was thrown. If
        /// the send at the end throws, m still has IsSuccess set to true.
        /// </summary>
        public EInvoiceResponseModel LoadEInvoice(long InvMasterID)
        {

            EInvoiceResponseModel m = new EInvoiceResponseModel();
            try
            {
                // The configuration is loaded only when no private key is present. The second
                // check catches a load that still left the key empty and returns error APEINV012.
                if (EGSCertifiacate.PrivateKey == null)
                {
                    EGSCertifiacate.GetConfigData(ZenbeVia.General.SYSTEMCODE, false);
                }
                if (EGSCertifiacate.PrivateKey == null)
                {
                    m.IsSuccess = false;
                    m.ErrorCode = "APEINV012";
                    m.ErrorMessage = "Configuration file is not loaded proplerly, please Contact supplier";
                    return m;
                }
                EInvoice.KSA.EInvoice EI = new EInvoice.KSA.EInvoice();
                EI.InvTransactionMasterID = InvMasterID;
                EI.BranchID = ZenbeVia.General.BRANCHID;                

                // A fresh uppercase GUID is made on every call, so each run in the Test loop gets
                // its own UUID.
                EI.UUID = Guid.NewGuid().ToString().ToUpper();

                System.Data.DataSet DS = EI.SelectEInvoiceDetails();
                string PreviousInvHash = "";
                string ICV = "";
                // With no table or no row, both values stay empty and the generation branch below
                // is taken.
                if (DS.Tables.Count > 0)
                {
                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        PreviousInvHash = DS.Tables[0].Rows[0]["PrevInvHash"].ToString();
                        ICV = DS.Tables[0].Rows[0]["InvOrderNo"].ToString();
                    }
                }

                if (ICV == "" || PreviousInvHash == "")
                {
                    // This waits synchronously for the async call, which blocks the calling UI
                    // thread until it finishes.
                    m = EI.GenerateEInvoice(InvMasterID, "", "", true).GetAwaiter().GetResult();
                    if (m.IsSuccess)
                    {
                        // The signed invoice replaces the cleared one whenever its text is
                        // non-empty.
                        System.Xml.Linq.XDocument Xdoco = System.Xml.Linq.XDocument.Parse(m.ClearedInvoice.ToString());
                        if (m.SignedInvoice.ToString() != "")
                        {
                            Xdoco = System.Xml.Linq.XDocument.Parse(m.SignedInvoice.ToString());
                        }
                        textBox1.Text = Xdoco.ToString();
                        // The path is relative to the working directory, so ID 42 writes
                        // Inv42.xml. Each call overwrites that file.
                        System.IO.StreamWriter objSW = new System.IO.StreamWriter("Inv" + InvMasterID.ToString() + ".xml");
                        objSW.Write(textBox1.Text);
                        objSW.Close();
                        return m;

                    }
                    else
                    {
                        return m;
                    }
                }           

                



                // Success is set before the flag check. If any flag is true, the method returns
                // success without sending anything.
                m.IsSuccess = true;




                // Convert.ToBoolean accepts "True" or "False" text. Any other value throws, which
                // the catch below absorbs.
                if(
                    !Convert.ToBoolean(DS.Tables[0].Rows[0]["IsQRGenerated_KSA"].ToString()) &&
                    !Convert.ToBoolean(DS.Tables[0].Rows[0]["IsXMLGenerated_KSA"].ToString()) &&
                    !Convert.ToBoolean(DS.Tables[0].Rows[0]["IsPDFGenerated_KSA"].ToString()) 
                    
                    )

                {
                    m = EI.SendToZatcaServer(EI.InvTransactionMasterID, DS.Tables[0].Rows[0]["EInv_QRCode"].ToString(),
                        DS.Tables[0].Rows[0]["EInv_UUID"].ToString(), DS.Tables[0].Rows[0]["EINVOICE_HASH"].ToString(),
                        PreviousInvHash,
                        DS.Tables[0].Rows[0]["EInv_Signature"].ToString(), true).GetAwaiter().GetResult();

                    // Lets the form repaint and handle pending messages between repeated runs.
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(100);

                }


            }
            catch (Exception)
            {
            }
            return m;
        }



        private void btnSave_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.ShowMessageBox("Invoice Saved Success Status " + false, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);

        }

        private void button1_Click(object sender, EventArgs e)
        {

            int Success = 0;
            int Failed = 0;
            DateTime dtst = DateTime.Now;
            DateTime dten = DateTime.Now;
            txtResult.Text = "";
            // This instance is never shown. Its own textBox1 receives the XML, not this form's
            // textBox1.
            frmShowEInvoice frmLoad = new frmShowEInvoice(InvTransactionMasterID);
            // The count is read once before the loop. Zero or a negative value runs nothing and
            // leaves the result box empty.
            int count;
            int.TryParse(numericTextBox1.Text, out count);
            for (int i = 0; i < count; i++)
            {
                try
                {
                    if (InvTransactionMasterID > 0)
                    {
                        EInvoice.KSA.EInvoiceResponseModel m = frmLoad.LoadEInvoice(InvTransactionMasterID);

                        if (m.IsSuccess)
                        {
                            Success = Success + 1;
                        }
                        else
                        {
                            Failed = Failed + 1;
                        }
                    }
                }
                catch (Exception)
                {

                }
                dten = DateTime.Now;
                // The display is rewritten after each iteration, so it shows running totals. For
                // example, 3 runs over 1500 ms show 500 ms per request. The last two lines carry
                // the success and failure counts.
                txtResult.Text = "Total Mili Seconds " + (dten - dtst).TotalMilliseconds.ToString()+ Environment.NewLine;
                txtResult.Text = txtResult.Text + "Total Mili Seconds Per Request " + ((dten - dtst).TotalMilliseconds / (i+1)).ToString() + Environment.NewLine;
                txtResult.Text = txtResult.Text + "Total Mili Seconds Per Request " + Success.ToString() + Environment.NewLine;
                txtResult.Text = txtResult.Text + "Total Mili Seconds Per Request " + Failed.ToString() + Environment.NewLine;
            }
        }

        private void btnShowReport_Click(object sender, EventArgs e)
        {
            // Opens the reports as an MDI child of the main form.
            frmKSAEInvoiceReports frm = new frmKSAEInvoiceReports();
            frm.MdiParent = ZenbeVia.General.objFrmMain;
            frm.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the layout. The count box starts at "1" and the Save button is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowEInvoice));
            this.textBox1 = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.button1 = new System.Windows.Forms.Button();
            this.txtResult = new ZenbeVia.Windows.Forms.TextBox();
            this.numericTextBox1 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnShowReport = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.AllowEmptyString = true;
            this.textBox1.AutoFocusToPreviousControl = true;
            this.textBox1.AutoFoucsToNextControl = true;
            this.textBox1.ControlCode = null;
            this.textBox1.ControlValue = null;
            this.textBox1.EnableSpecialChar = true;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.HideSelection = false;
            this.textBox1.IsValueChanged = false;
            this.textBox1.Location = new System.Drawing.Point(2, 44);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(519, 448);
            this.textBox1.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(352, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 1;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(475, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(170, 28);
            this.button1.TabIndex = 2;
            this.button1.Text = "Test";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtResult
            // 
            this.txtResult.AllowEmptyString = true;
            this.txtResult.AutoFocusToPreviousControl = true;
            this.txtResult.AutoFoucsToNextControl = true;
            this.txtResult.ControlCode = null;
            this.txtResult.ControlValue = null;
            this.txtResult.EnableSpecialChar = true;
            this.txtResult.HideSelection = false;
            this.txtResult.IsValueChanged = false;
            this.txtResult.Location = new System.Drawing.Point(527, 44);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(220, 448);
            this.txtResult.TabIndex = 3;
            // 
            // numericTextBox1
            // 
            this.numericTextBox1.AllowEmptyString = true;
            this.numericTextBox1.AutoFocusToPreviousControl = true;
            this.numericTextBox1.AutoFoucsToNextControl = true;
            this.numericTextBox1.ControlCode = null;
            this.numericTextBox1.ControlValue = null;
            this.numericTextBox1.EnableSpecialChar = true;
            this.numericTextBox1.HideSelection = false;
            this.numericTextBox1.IsValueChanged = false;
            this.numericTextBox1.Location = new System.Drawing.Point(651, 15);
            this.numericTextBox1.Name = "numericTextBox1";
            this.numericTextBox1.Size = new System.Drawing.Size(76, 20);
            this.numericTextBox1.TabIndex = 4;
            this.numericTextBox1.Text = "1";
            this.numericTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnShowReport
            // 
            this.btnShowReport.ButtonValue = null;
            this.btnShowReport.ControlCode = null;
            this.btnShowReport.Location = new System.Drawing.Point(2, 10);
            this.btnShowReport.Name = "btnShowReport";
            this.btnShowReport.Size = new System.Drawing.Size(159, 28);
            this.btnShowReport.TabIndex = 5;
            this.btnShowReport.Text = "Show Report";
            this.btnShowReport.UseVisualStyleBackColor = true;
            this.btnShowReport.Click += new System.EventHandler(this.btnShowReport_Click);
            // 
            // frmShowEInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 493);
            this.Controls.Add(this.btnShowReport);
            this.Controls.Add(this.numericTextBox1);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.textBox1);
            this.KeyPreview = true;
            this.Name = "frmShowEInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Show EInvoice";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
