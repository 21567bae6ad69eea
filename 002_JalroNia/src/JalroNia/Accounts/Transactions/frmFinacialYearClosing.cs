/*
 * A form that closes or processes the session's current financial year. Its two date pickers start
 * with the session's financial period. Two confirmed buttons pass a status letter to
 * ChangeFinacialYear, which writes the picked dates back to the current year through
 * FinancialYear.Edit. When the checkbox is ticked, that method also saves a following year of the
 * same length. A third button stretches the current year instead, and the form closes only after a
 * write completes.
 */
using CydaVo.Masters;
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public class frmFinacialYearClosing : ZenbeVia.Windows.Forms.Form
    {
        private IContainer components;

        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;

        private ZenbeVia.Windows.Forms.Label lblDate;

        private ZenbeVia.Windows.Forms.Label label1;

        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;

        private ZenbeVia.Windows.Forms.Button btnYearClose;

        private ZenbeVia.Windows.Forms.Button btnYearProcess;

        private ZenbeVia.Windows.Forms.CheckBox chkNewFianacialYear;

        private ZenbeVia.Windows.Forms.Button btnContinue;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Adds a class style bit to the base parameters, which take effect when the window
                // handle is created.
                createParams.ClassStyle |= 512;
                return createParams;
            }
        }

        public frmFinacialYearClosing()
        {
            this.components = null;
            InitializeComponent();
            // Runs after InitializeComponent because the pickers must already exist before their
            // values are set.
            InitializeForm();
        }

        private void InitializeForm()
        {
            dtpFrom.Value = General.FINANCIALPERIODFROM;
            dtpTo.Value = General.FINANCIALPERIODTO;
        }

        /// <summary>
        /// Returns true only when every write succeeds. Any exception is shown in a message box and
        /// turns into false, so the callers keep the form open. The new year is saved only after
        /// Edit succeeds, but an Edit that went through stays in place even if Save then fails.
        /// </summary>
        private bool ChangeFinacialYear(string Status)
        {
            try
            {
                FinancialYear financialYear = new FinancialYear();
                financialYear.FinancialYearID = General.FINANCIALYEARID;
                financialYear.DateFrom = dtpFrom.Value.Date;
                financialYear.DateTo = dtpTo.Value.Date;
                financialYear.FStatus = Status;
                financialYear.Remarks = "";
                financialYear.VisibleOnStartUp = true;
                financialYear.Edit();
                if (chkNewFianacialYear.Checked)
                {
                    DateTime periodFrom = dtpFrom.Value.Date;
                    DateTime periodTo = dtpTo.Value.Date;
                    // Counts the months the period spans, both ends included. For example, April
                    // through March of the next year gives 1*12 + 3 - 4 + 1 = 12.
                    int num = (periodTo.Year - periodFrom.Year) * 12 + periodTo.Month - periodFrom.Month + 1;
                    // Reuses the same object, so the next year starts the day after the old end.
                    // It ends num months after the old end, using the picker value with its time
                    // part kept.
                    financialYear.DateFrom = dtpTo.Value.Date.AddDays(1.0);
                    financialYear.DateTo = dtpTo.Value.AddMonths(num);
                    financialYear.FStatus = "Y";
                    financialYear.Remarks = "";
                    financialYear.VisibleOnStartUp = true;
                    financialYear.Save();
                }
                return true;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
        }

        private void btnYearProcess_Click(object sender, EventArgs e)
        {
            if (General.ShowMessageBox("Are you sure to process the year?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                // Status "F" is written to the current year. Status "C" is used by the other
                // button.
                if (ChangeFinacialYear("F"))
                    Close();
            }
        }

        private void btnYearClose_Click(object sender, EventArgs e)
        {
            if (General.ShowMessageBox("Are you sure to process the year?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                if (ChangeFinacialYear("C"))
                    Close();
            }
        }

        /// <summary>
        /// Pushes the current year's end two months past the picked end date. It sets status "F",
        /// asks for no confirmation, creates no new year and catches no exceptions here.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            FinancialYear financialYear = new FinancialYear();
            financialYear.FinancialYearID = General.FINANCIALYEARID;
            financialYear.DateFrom = dtpFrom.Value.Date;
            financialYear.DateTo = dtpTo.Value.Date.AddMonths(2);
            financialYear.FStatus = "F";
            financialYear.Remarks = "";
            financialYear.VisibleOnStartUp = true;
            financialYear.Edit();
            Close();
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
        /// The checkbox starts ticked, so a following year is created by default. Text and layout
        /// come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmFinacialYearClosing));
            chkNewFianacialYear = new ZenbeVia.Windows.Forms.CheckBox();
            btnYearProcess = new ZenbeVia.Windows.Forms.Button();
            btnYearClose = new ZenbeVia.Windows.Forms.Button();
            label1 = new ZenbeVia.Windows.Forms.Label();
            dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            lblDate = new ZenbeVia.Windows.Forms.Label();
            dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            btnContinue = new ZenbeVia.Windows.Forms.Button();
            SuspendLayout();
            chkNewFianacialYear.AutoFoucsToNextControl = true;
            componentResourceManager.ApplyResources(chkNewFianacialYear, "chkNewFianacialYear");
            chkNewFianacialYear.Checked = true;
            chkNewFianacialYear.CheckState = CheckState.Checked;
            chkNewFianacialYear.ControlCode = null;
            chkNewFianacialYear.ControlValue = null;
            chkNewFianacialYear.Name = "chkNewFianacialYear";
            chkNewFianacialYear.UseVisualStyleBackColor = true;
            btnYearProcess.ButtonValue = null;
            btnYearProcess.ControlCode = null;
            componentResourceManager.ApplyResources(btnYearProcess, "btnYearProcess");
            btnYearProcess.Name = "btnYearProcess";
            btnYearProcess.UseVisualStyleBackColor = true;
            btnYearProcess.Click += new EventHandler(btnYearProcess_Click);
            btnYearClose.ButtonValue = null;
            btnYearClose.ControlCode = null;
            componentResourceManager.ApplyResources(btnYearClose, "btnYearClose");
            btnYearClose.Name = "btnYearClose";
            btnYearClose.UseVisualStyleBackColor = true;
            btnYearClose.Click += new EventHandler(btnYearClose_Click);
            componentResourceManager.ApplyResources(label1, "label1");
            label1.ControlCode = null;
            label1.Name = "label1";
            dtpTo.AutoFoucsToNextControl = true;
            dtpTo.ControlCode = null;
            componentResourceManager.ApplyResources(dtpTo, "dtpTo");
            dtpTo.Format = DateTimePickerFormat.Custom;
            dtpTo.Name = "dtpTo";
            componentResourceManager.ApplyResources(lblDate, "lblDate");
            lblDate.ControlCode = null;
            lblDate.Name = "lblDate";
            dtpFrom.AutoFoucsToNextControl = true;
            dtpFrom.ControlCode = null;
            componentResourceManager.ApplyResources(dtpFrom, "dtpFrom");
            dtpFrom.Format = DateTimePickerFormat.Custom;
            dtpFrom.Name = "dtpFrom";
            btnContinue.ButtonValue = null;
            btnContinue.ControlCode = null;
            componentResourceManager.ApplyResources(btnContinue, "btnContinue");
            btnContinue.Name = "btnContinue";
            btnContinue.UseVisualStyleBackColor = true;
            btnContinue.Click += new EventHandler(btnContinue_Click);
            componentResourceManager.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CloseFormIfOpened = false;
            base.Controls.Add(btnContinue);
            base.Controls.Add(chkNewFianacialYear);
            base.Controls.Add(btnYearProcess);
            base.Controls.Add(btnYearClose);
            base.Controls.Add(label1);
            base.Controls.Add(dtpTo);
            base.Controls.Add(lblDate);
            base.Controls.Add(dtpFrom);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            Name = "frmFinacialYearClosing";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
