/*
 * Edits ten header lines and ten footer lines that live as static members of HeaderFooter. On
 * load, the form calls HeaderFooter.refreshHeadersAndFooters and copies each HeaderN or FooterN
 * value into the matching text box. Save does the reverse copy, then calls saveHeadersAndFooters,
 * whose boolean result chooses which message is shown and which action is logged. Clear changes
 * only the text boxes, so HeaderFooter is not touched until Save runs. Load, Save and Close each
 * record a user action tagged with the form's FormCode.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.General
{
    /// <summary>
    /// Each slot N pairs lblHeaderN or lblFooterN with txtHeaderN or txtFooterN, and the box index
    /// must match the HeaderFooter property index in both Load and Save, or values land in the
    /// wrong slot.
    /// </summary>
    public class frmHeaderFooter : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblHeader1;
        private ZenbeVia.Windows.Forms.Label lblHeader2;
        private ZenbeVia.Windows.Forms.Label lblHeader3;
        private ZenbeVia.Windows.Forms.Label lblHeader4;
        private ZenbeVia.Windows.Forms.Label lblHeader5;
        private ZenbeVia.Windows.Forms.Label lblHeader6;
        private ZenbeVia.Windows.Forms.Label lblHeader7;
        private ZenbeVia.Windows.Forms.Label lblHeader8;
        private ZenbeVia.Windows.Forms.Label lblHeader9;
        private ZenbeVia.Windows.Forms.Label lblHeader10;
        private ZenbeVia.Windows.Forms.Label lblFooter1;
        private ZenbeVia.Windows.Forms.Label lblFooter2;
        private ZenbeVia.Windows.Forms.Label lblFooter3;
        private ZenbeVia.Windows.Forms.Label lblFooter4;
        private ZenbeVia.Windows.Forms.Label lblFooter5;
        private ZenbeVia.Windows.Forms.Label lblFooter6;
        private ZenbeVia.Windows.Forms.Label lblFooter7;
        private ZenbeVia.Windows.Forms.Label lblFooter8;
        private ZenbeVia.Windows.Forms.Label lblFooter9;
        private ZenbeVia.Windows.Forms.Label lblFooter10;
        /// <summary>
        /// Each text box accepts at most 150 characters. Tab order runs through headers 1–10
        /// (TabIndex 1–10), then footers (11–20), then Save, Clear and Close (21–23).
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtHeader1;
        private ZenbeVia.Windows.Forms.TextBox txtHeader2;
        private ZenbeVia.Windows.Forms.TextBox txtHeader3;
        private ZenbeVia.Windows.Forms.TextBox txtHeader4;
        private ZenbeVia.Windows.Forms.TextBox txtHeader5;
        private ZenbeVia.Windows.Forms.TextBox txtHeader6;
        private ZenbeVia.Windows.Forms.TextBox txtHeader7;
        private ZenbeVia.Windows.Forms.TextBox txtHeader8;
        private ZenbeVia.Windows.Forms.TextBox txtHeader9;
        private ZenbeVia.Windows.Forms.TextBox txtHeader10;
        private ZenbeVia.Windows.Forms.TextBox txtFooter1;
        private ZenbeVia.Windows.Forms.TextBox txtFooter2;
        private ZenbeVia.Windows.Forms.TextBox txtFooter3;
        private ZenbeVia.Windows.Forms.TextBox txtFooter4;
        private ZenbeVia.Windows.Forms.TextBox txtFooter5;
        private ZenbeVia.Windows.Forms.TextBox txtFooter6;
        private ZenbeVia.Windows.Forms.TextBox txtFooter7;
        private ZenbeVia.Windows.Forms.TextBox txtFooter8;
        private ZenbeVia.Windows.Forms.TextBox txtFooter9;
        private ZenbeVia.Windows.Forms.TextBox txtFooter10;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;

        public frmHeaderFooter()
        {
            // InitializeComponent also attaches frmHeaderFooter_Load and the three button Click
            // handlers.
            InitializeComponent();
        }
        private void frmHeaderFooter_Load(object sender, System.EventArgs e)
        {

            // FormCode is set in InitializeComponent, so it is already available when this handler
            // runs.
            ZenbeVia.General.SaveUserActions("", "", FormCode, "");

            // This call must stay before the reads below, because the boxes show whatever values
            // HeaderFooter holds once it returns.
            HeaderFooter.refreshHeadersAndFooters();

            txtHeader1.Text = HeaderFooter.Header1;
            txtHeader2.Text = HeaderFooter.Header2;
            txtHeader3.Text = HeaderFooter.Header3;
            txtHeader4.Text = HeaderFooter.Header4;
            txtHeader5.Text = HeaderFooter.Header5;
            txtHeader6.Text = HeaderFooter.Header6;
            txtHeader7.Text = HeaderFooter.Header7;
            txtHeader8.Text = HeaderFooter.Header8;
            txtHeader9.Text = HeaderFooter.Header9;
            txtHeader10.Text = HeaderFooter.Header10;

            txtFooter1.Text = HeaderFooter.Footer1;
            txtFooter2.Text = HeaderFooter.Footer2;
            txtFooter3.Text = HeaderFooter.Footer3;
            txtFooter4.Text = HeaderFooter.Footer4;
            txtFooter5.Text = HeaderFooter.Footer5;
            txtFooter6.Text = HeaderFooter.Footer6;
            txtFooter7.Text = HeaderFooter.Footer7;
            txtFooter8.Text = HeaderFooter.Footer8;
            txtFooter9.Text = HeaderFooter.Footer9;
            txtFooter10.Text = HeaderFooter.Footer10;

            // Starts the cursor in the first header box, which is also TabIndex 1.
            this.txtHeader1.Focus();

        }

        /// <summary>
        /// All twenty properties are overwritten before the save call, including empty or unchanged
        /// boxes. The save therefore always sees the full set exactly as the form shows it.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            HeaderFooter.Header1 = txtHeader1.Text;
            HeaderFooter.Header2 = txtHeader2.Text;
            HeaderFooter.Header3 = txtHeader3.Text;
            HeaderFooter.Header4 = txtHeader4.Text;
            HeaderFooter.Header5 = txtHeader5.Text;
            HeaderFooter.Header6 = txtHeader6.Text;
            HeaderFooter.Header7 = txtHeader7.Text;
            HeaderFooter.Header8 = txtHeader8.Text;
            HeaderFooter.Header9 = txtHeader9.Text;
            HeaderFooter.Header10 = txtHeader10.Text;

            HeaderFooter.Footer1 = txtFooter1.Text;
            HeaderFooter.Footer2 = txtFooter2.Text;
            HeaderFooter.Footer3 = txtFooter3.Text;
            HeaderFooter.Footer4 = txtFooter4.Text;
            HeaderFooter.Footer5 = txtFooter5.Text;
            HeaderFooter.Footer6 = txtFooter6.Text;
            HeaderFooter.Footer7 = txtFooter7.Text;
            HeaderFooter.Footer8 = txtFooter8.Text;
            HeaderFooter.Footer9 = txtFooter9.Text;
            HeaderFooter.Footer10 = txtFooter10.Text;

            // On true, the message is shown first and the action logged after. On false, the log
            // comes first and Messages.Show is used instead of ZenbeVia.General.ShowMessageBox.
            if (HeaderFooter.saveHeadersAndFooters())
            {

                ZenbeVia.General.ShowMessageBox("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                ZenbeVia.General.SaveUserActions("", "", FormCode, "");
            }
            else
            {
                ZenbeVia.General.SaveUserActions("", "", FormCode, "");

                Messages.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Only the boxes are emptied. Closing without Save leaves HeaderFooter and its saved
        /// values as they were.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            txtHeader1.Text = "";
            txtHeader2.Text = "";
            txtHeader3.Text = "";
            txtHeader4.Text = "";
            txtHeader5.Text = "";
            txtHeader6.Text = "";
            txtHeader7.Text = "";
            txtHeader8.Text = "";
            txtHeader9.Text = "";
            txtHeader10.Text = "";
            txtFooter1.Text = "";
            txtFooter2.Text = "";
            txtFooter3.Text = "";
            txtFooter4.Text = "";
            txtFooter5.Text = "";
            txtFooter6.Text = "";
            txtFooter7.Text = "";
            txtFooter8.Text = "";
            txtFooter9.Text = "";
            txtFooter10.Text = "";
        }

        /// <summary>
        /// Logs the action and closes without saving, so any edits not yet saved are dropped.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("", "", FormCode, "");

            this.Close();
        }

        /// <summary>
        /// Frees the container's components when disposing is true, then always defers to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows sit 18 px apart: headers from y 22 to 184, footers from 232 to 394, with
        /// lineSeprator3 at 211 between the two groups. The buttons are in a row at y 441, below
        /// lineSeprator2.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHeaderFooter));
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.txtFooter10 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtHeader10 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtFooter9 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtHeader9 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtFooter8 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtHeader8 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtFooter7 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtHeader7 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtFooter6 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtHeader6 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtFooter5 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtHeader5 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtFooter4 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtHeader4 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtFooter3 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtHeader3 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtFooter2 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtHeader2 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtFooter1 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtHeader1 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFooter10 = new ZenbeVia.Windows.Forms.Label();
            this.lblHeader10 = new ZenbeVia.Windows.Forms.Label();
            this.lblFooter9 = new ZenbeVia.Windows.Forms.Label();
            this.lblHeader9 = new ZenbeVia.Windows.Forms.Label();
            this.lblFooter8 = new ZenbeVia.Windows.Forms.Label();
            this.lblHeader8 = new ZenbeVia.Windows.Forms.Label();
            this.lblFooter7 = new ZenbeVia.Windows.Forms.Label();
            this.lblHeader7 = new ZenbeVia.Windows.Forms.Label();
            this.lblFooter6 = new ZenbeVia.Windows.Forms.Label();
            this.lblHeader6 = new ZenbeVia.Windows.Forms.Label();
            this.lblFooter5 = new ZenbeVia.Windows.Forms.Label();
            this.lblHeader5 = new ZenbeVia.Windows.Forms.Label();
            this.lblFooter4 = new ZenbeVia.Windows.Forms.Label();
            this.lblHeader4 = new ZenbeVia.Windows.Forms.Label();
            this.lblFooter3 = new ZenbeVia.Windows.Forms.Label();
            this.lblHeader3 = new ZenbeVia.Windows.Forms.Label();
            this.lblFooter2 = new ZenbeVia.Windows.Forms.Label();
            this.lblHeader2 = new ZenbeVia.Windows.Forms.Label();
            this.lblFooter1 = new ZenbeVia.Windows.Forms.Label();
            this.lblHeader1 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.SuspendLayout();
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-11, 422);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(712, 11);
            this.lineSeprator2.TabIndex = 118;
            this.lineSeprator2.TabStop = false;
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(12, 442);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 117;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(362, 441);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 23;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(276, 441);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 22;
            this.btnClear.Tag = "";
            this.btnClear.Text = "";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(190, 441);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 21;
            this.btnSave.Tag = "";
            this.btnSave.Text = "";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtFooter10
            // 
            this.txtFooter10.AllowEmptyString = true;
            this.txtFooter10.AutoFocusToPreviousControl = true;
            this.txtFooter10.AutoFoucsToNextControl = true;
            this.txtFooter10.ControlCode = null;
            this.txtFooter10.ControlValue = null;
            this.txtFooter10.HideSelection = false;
            this.txtFooter10.Location = new System.Drawing.Point(140, 394);
            this.txtFooter10.MaxLength = 150;
            this.txtFooter10.Name = "txtFooter10";
            this.txtFooter10.Size = new System.Drawing.Size(489, 20);
            this.txtFooter10.TabIndex = 20;
            // 
            // txtHeader10
            // 
            this.txtHeader10.AllowEmptyString = true;
            this.txtHeader10.AutoFocusToPreviousControl = true;
            this.txtHeader10.AutoFoucsToNextControl = true;
            this.txtHeader10.ControlCode = null;
            this.txtHeader10.ControlValue = null;
            this.txtHeader10.HideSelection = false;
            this.txtHeader10.Location = new System.Drawing.Point(140, 184);
            this.txtHeader10.MaxLength = 150;
            this.txtHeader10.Name = "txtHeader10";
            this.txtHeader10.Size = new System.Drawing.Size(489, 20);
            this.txtHeader10.TabIndex = 10;
            // 
            // txtFooter9
            // 
            this.txtFooter9.AllowEmptyString = true;
            this.txtFooter9.AutoFocusToPreviousControl = true;
            this.txtFooter9.AutoFoucsToNextControl = true;
            this.txtFooter9.ControlCode = null;
            this.txtFooter9.ControlValue = null;
            this.txtFooter9.HideSelection = false;
            this.txtFooter9.Location = new System.Drawing.Point(140, 376);
            this.txtFooter9.MaxLength = 150;
            this.txtFooter9.Name = "txtFooter9";
            this.txtFooter9.Size = new System.Drawing.Size(489, 20);
            this.txtFooter9.TabIndex = 19;
            // 
            // txtHeader9
            // 
            this.txtHeader9.AllowEmptyString = true;
            this.txtHeader9.AutoFocusToPreviousControl = true;
            this.txtHeader9.AutoFoucsToNextControl = true;
            this.txtHeader9.ControlCode = null;
            this.txtHeader9.ControlValue = null;
            this.txtHeader9.HideSelection = false;
            this.txtHeader9.Location = new System.Drawing.Point(140, 166);
            this.txtHeader9.MaxLength = 150;
            this.txtHeader9.Name = "txtHeader9";
            this.txtHeader9.Size = new System.Drawing.Size(489, 20);
            this.txtHeader9.TabIndex = 9;
            // 
            // txtFooter8
            // 
            this.txtFooter8.AllowEmptyString = true;
            this.txtFooter8.AutoFocusToPreviousControl = true;
            this.txtFooter8.AutoFoucsToNextControl = true;
            this.txtFooter8.ControlCode = null;
            this.txtFooter8.ControlValue = null;
            this.txtFooter8.HideSelection = false;
            this.txtFooter8.Location = new System.Drawing.Point(140, 358);
            this.txtFooter8.MaxLength = 150;
            this.txtFooter8.Name = "txtFooter8";
            this.txtFooter8.Size = new System.Drawing.Size(489, 20);
            this.txtFooter8.TabIndex = 18;
            // 
            // txtHeader8
            // 
            this.txtHeader8.AllowEmptyString = true;
            this.txtHeader8.AutoFocusToPreviousControl = true;
            this.txtHeader8.AutoFoucsToNextControl = true;
            this.txtHeader8.ControlCode = null;
            this.txtHeader8.ControlValue = null;
            this.txtHeader8.HideSelection = false;
            this.txtHeader8.Location = new System.Drawing.Point(140, 148);
            this.txtHeader8.MaxLength = 150;
            this.txtHeader8.Name = "txtHeader8";
            this.txtHeader8.Size = new System.Drawing.Size(489, 20);
            this.txtHeader8.TabIndex = 8;
            // 
            // txtFooter7
            // 
            this.txtFooter7.AllowEmptyString = true;
            this.txtFooter7.AutoFocusToPreviousControl = true;
            this.txtFooter7.AutoFoucsToNextControl = true;
            this.txtFooter7.ControlCode = null;
            this.txtFooter7.ControlValue = null;
            this.txtFooter7.HideSelection = false;
            this.txtFooter7.Location = new System.Drawing.Point(140, 340);
            this.txtFooter7.MaxLength = 150;
            this.txtFooter7.Name = "txtFooter7";
            this.txtFooter7.Size = new System.Drawing.Size(489, 20);
            this.txtFooter7.TabIndex = 17;
            // 
            // txtHeader7
            // 
            this.txtHeader7.AllowEmptyString = true;
            this.txtHeader7.AutoFocusToPreviousControl = true;
            this.txtHeader7.AutoFoucsToNextControl = true;
            this.txtHeader7.ControlCode = null;
            this.txtHeader7.ControlValue = null;
            this.txtHeader7.HideSelection = false;
            this.txtHeader7.Location = new System.Drawing.Point(140, 130);
            this.txtHeader7.MaxLength = 150;
            this.txtHeader7.Name = "txtHeader7";
            this.txtHeader7.Size = new System.Drawing.Size(489, 20);
            this.txtHeader7.TabIndex = 7;
            // 
            // txtFooter6
            // 
            this.txtFooter6.AllowEmptyString = true;
            this.txtFooter6.AutoFocusToPreviousControl = true;
            this.txtFooter6.AutoFoucsToNextControl = true;
            this.txtFooter6.ControlCode = null;
            this.txtFooter6.ControlValue = null;
            this.txtFooter6.HideSelection = false;
            this.txtFooter6.Location = new System.Drawing.Point(140, 322);
            this.txtFooter6.MaxLength = 150;
            this.txtFooter6.Name = "txtFooter6";
            this.txtFooter6.Size = new System.Drawing.Size(489, 20);
            this.txtFooter6.TabIndex = 16;
            // 
            // txtHeader6
            // 
            this.txtHeader6.AllowEmptyString = true;
            this.txtHeader6.AutoFocusToPreviousControl = true;
            this.txtHeader6.AutoFoucsToNextControl = true;
            this.txtHeader6.ControlCode = null;
            this.txtHeader6.ControlValue = null;
            this.txtHeader6.HideSelection = false;
            this.txtHeader6.Location = new System.Drawing.Point(140, 112);
            this.txtHeader6.MaxLength = 150;
            this.txtHeader6.Name = "txtHeader6";
            this.txtHeader6.Size = new System.Drawing.Size(489, 20);
            this.txtHeader6.TabIndex = 6;
            // 
            // txtFooter5
            // 
            this.txtFooter5.AllowEmptyString = true;
            this.txtFooter5.AutoFocusToPreviousControl = true;
            this.txtFooter5.AutoFoucsToNextControl = true;
            this.txtFooter5.ControlCode = null;
            this.txtFooter5.ControlValue = null;
            this.txtFooter5.HideSelection = false;
            this.txtFooter5.Location = new System.Drawing.Point(140, 304);
            this.txtFooter5.MaxLength = 150;
            this.txtFooter5.Name = "txtFooter5";
            this.txtFooter5.Size = new System.Drawing.Size(489, 20);
            this.txtFooter5.TabIndex = 15;
            // 
            // txtHeader5
            // 
            this.txtHeader5.AllowEmptyString = true;
            this.txtHeader5.AutoFocusToPreviousControl = true;
            this.txtHeader5.AutoFoucsToNextControl = true;
            this.txtHeader5.ControlCode = null;
            this.txtHeader5.ControlValue = null;
            this.txtHeader5.HideSelection = false;
            this.txtHeader5.Location = new System.Drawing.Point(140, 94);
            this.txtHeader5.MaxLength = 150;
            this.txtHeader5.Name = "txtHeader5";
            this.txtHeader5.Size = new System.Drawing.Size(489, 20);
            this.txtHeader5.TabIndex = 5;
            // 
            // txtFooter4
            // 
            this.txtFooter4.AllowEmptyString = true;
            this.txtFooter4.AutoFocusToPreviousControl = true;
            this.txtFooter4.AutoFoucsToNextControl = true;
            this.txtFooter4.ControlCode = null;
            this.txtFooter4.ControlValue = null;
            this.txtFooter4.HideSelection = false;
            this.txtFooter4.Location = new System.Drawing.Point(140, 286);
            this.txtFooter4.MaxLength = 150;
            this.txtFooter4.Name = "txtFooter4";
            this.txtFooter4.Size = new System.Drawing.Size(489, 20);
            this.txtFooter4.TabIndex = 14;
            // 
            // txtHeader4
            // 
            this.txtHeader4.AllowEmptyString = true;
            this.txtHeader4.AutoFocusToPreviousControl = true;
            this.txtHeader4.AutoFoucsToNextControl = true;
            this.txtHeader4.ControlCode = null;
            this.txtHeader4.ControlValue = null;
            this.txtHeader4.HideSelection = false;
            this.txtHeader4.Location = new System.Drawing.Point(140, 76);
            this.txtHeader4.MaxLength = 150;
            this.txtHeader4.Name = "txtHeader4";
            this.txtHeader4.Size = new System.Drawing.Size(489, 20);
            this.txtHeader4.TabIndex = 4;
            // 
            // txtFooter3
            // 
            this.txtFooter3.AllowEmptyString = true;
            this.txtFooter3.AutoFocusToPreviousControl = true;
            this.txtFooter3.AutoFoucsToNextControl = true;
            this.txtFooter3.ControlCode = null;
            this.txtFooter3.ControlValue = null;
            this.txtFooter3.HideSelection = false;
            this.txtFooter3.Location = new System.Drawing.Point(140, 268);
            this.txtFooter3.MaxLength = 150;
            this.txtFooter3.Name = "txtFooter3";
            this.txtFooter3.Size = new System.Drawing.Size(489, 20);
            this.txtFooter3.TabIndex = 13;
            // 
            // txtHeader3
            // 
            this.txtHeader3.AllowEmptyString = true;
            this.txtHeader3.AutoFocusToPreviousControl = true;
            this.txtHeader3.AutoFoucsToNextControl = true;
            this.txtHeader3.ControlCode = null;
            this.txtHeader3.ControlValue = null;
            this.txtHeader3.HideSelection = false;
            this.txtHeader3.Location = new System.Drawing.Point(140, 58);
            this.txtHeader3.MaxLength = 150;
            this.txtHeader3.Name = "txtHeader3";
            this.txtHeader3.Size = new System.Drawing.Size(489, 20);
            this.txtHeader3.TabIndex = 3;
            // 
            // txtFooter2
            // 
            this.txtFooter2.AllowEmptyString = true;
            this.txtFooter2.AutoFocusToPreviousControl = true;
            this.txtFooter2.AutoFoucsToNextControl = true;
            this.txtFooter2.ControlCode = null;
            this.txtFooter2.ControlValue = null;
            this.txtFooter2.HideSelection = false;
            this.txtFooter2.Location = new System.Drawing.Point(140, 250);
            this.txtFooter2.MaxLength = 150;
            this.txtFooter2.Name = "txtFooter2";
            this.txtFooter2.Size = new System.Drawing.Size(489, 20);
            this.txtFooter2.TabIndex = 12;
            // 
            // txtHeader2
            // 
            this.txtHeader2.AllowEmptyString = true;
            this.txtHeader2.AutoFocusToPreviousControl = true;
            this.txtHeader2.AutoFoucsToNextControl = true;
            this.txtHeader2.ControlCode = null;
            this.txtHeader2.ControlValue = null;
            this.txtHeader2.HideSelection = false;
            this.txtHeader2.Location = new System.Drawing.Point(140, 40);
            this.txtHeader2.MaxLength = 150;
            this.txtHeader2.Name = "txtHeader2";
            this.txtHeader2.Size = new System.Drawing.Size(489, 20);
            this.txtHeader2.TabIndex = 2;
            // 
            // txtFooter1
            // 
            this.txtFooter1.AllowEmptyString = true;
            this.txtFooter1.AutoFocusToPreviousControl = true;
            this.txtFooter1.AutoFoucsToNextControl = true;
            this.txtFooter1.ControlCode = null;
            this.txtFooter1.ControlValue = null;
            this.txtFooter1.HideSelection = false;
            this.txtFooter1.Location = new System.Drawing.Point(140, 232);
            this.txtFooter1.MaxLength = 150;
            this.txtFooter1.Name = "txtFooter1";
            this.txtFooter1.Size = new System.Drawing.Size(489, 20);
            this.txtFooter1.TabIndex = 11;
            // 
            // txtHeader1
            // 
            this.txtHeader1.AllowEmptyString = true;
            this.txtHeader1.AutoFocusToPreviousControl = true;
            this.txtHeader1.AutoFoucsToNextControl = true;
            this.txtHeader1.ControlCode = null;
            this.txtHeader1.ControlValue = null;
            this.txtHeader1.HideSelection = false;
            this.txtHeader1.Location = new System.Drawing.Point(140, 22);
            this.txtHeader1.MaxLength = 150;
            this.txtHeader1.Name = "txtHeader1";
            this.txtHeader1.Size = new System.Drawing.Size(489, 20);
            this.txtHeader1.TabIndex = 1;
            // 
            // lblFooter10
            // 
            this.lblFooter10.AutoSize = true;
            this.lblFooter10.ControlCode = null;
            this.lblFooter10.Location = new System.Drawing.Point(84, 397);
            this.lblFooter10.Name = "lblFooter10";
            this.lblFooter10.Size = new System.Drawing.Size(52, 13);
            this.lblFooter10.TabIndex = 0;
            this.lblFooter10.Text = "";
            this.lblFooter10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeader10
            // 
            this.lblHeader10.AutoSize = true;
            this.lblHeader10.ControlCode = null;
            this.lblHeader10.Location = new System.Drawing.Point(11, 187);
            this.lblHeader10.Name = "lblHeader10";
            this.lblHeader10.Size = new System.Drawing.Size(125, 13);
            this.lblHeader10.TabIndex = 0;
            this.lblHeader10.Text = "";
            this.lblHeader10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFooter9
            // 
            this.lblFooter9.AutoSize = true;
            this.lblFooter9.ControlCode = null;
            this.lblFooter9.Location = new System.Drawing.Point(90, 379);
            this.lblFooter9.Name = "lblFooter9";
            this.lblFooter9.Size = new System.Drawing.Size(46, 13);
            this.lblFooter9.TabIndex = 0;
            this.lblFooter9.Text = "";
            this.lblFooter9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeader9
            // 
            this.lblHeader9.AutoSize = true;
            this.lblHeader9.ControlCode = null;
            this.lblHeader9.Location = new System.Drawing.Point(39, 169);
            this.lblHeader9.Name = "lblHeader9";
            this.lblHeader9.Size = new System.Drawing.Size(97, 13);
            this.lblHeader9.TabIndex = 0;
            this.lblHeader9.Text = "";
            this.lblHeader9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFooter8
            // 
            this.lblFooter8.AutoSize = true;
            this.lblFooter8.ControlCode = null;
            this.lblFooter8.Location = new System.Drawing.Point(90, 361);
            this.lblFooter8.Name = "lblFooter8";
            this.lblFooter8.Size = new System.Drawing.Size(46, 13);
            this.lblFooter8.TabIndex = 0;
            this.lblFooter8.Text = "";
            this.lblFooter8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeader8
            // 
            this.lblHeader8.AutoSize = true;
            this.lblHeader8.ControlCode = null;
            this.lblHeader8.Location = new System.Drawing.Point(39, 151);
            this.lblHeader8.Name = "lblHeader8";
            this.lblHeader8.Size = new System.Drawing.Size(97, 13);
            this.lblHeader8.TabIndex = 0;
            this.lblHeader8.Text = "";
            this.lblHeader8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFooter7
            // 
            this.lblFooter7.AutoSize = true;
            this.lblFooter7.ControlCode = null;
            this.lblFooter7.Location = new System.Drawing.Point(90, 343);
            this.lblFooter7.Name = "lblFooter7";
            this.lblFooter7.Size = new System.Drawing.Size(46, 13);
            this.lblFooter7.TabIndex = 0;
            this.lblFooter7.Text = "";
            this.lblFooter7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeader7
            // 
            this.lblHeader7.AutoSize = true;
            this.lblHeader7.ControlCode = null;
            this.lblHeader7.Location = new System.Drawing.Point(40, 133);
            this.lblHeader7.Name = "lblHeader7";
            this.lblHeader7.Size = new System.Drawing.Size(97, 13);
            this.lblHeader7.TabIndex = 0;
            this.lblHeader7.Text = "";
            this.lblHeader7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFooter6
            // 
            this.lblFooter6.AutoSize = true;
            this.lblFooter6.ControlCode = null;
            this.lblFooter6.Location = new System.Drawing.Point(90, 325);
            this.lblFooter6.Name = "lblFooter6";
            this.lblFooter6.Size = new System.Drawing.Size(46, 13);
            this.lblFooter6.TabIndex = 0;
            this.lblFooter6.Text = "";
            this.lblFooter6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeader6
            // 
            this.lblHeader6.AutoSize = true;
            this.lblHeader6.ControlCode = null;
            this.lblHeader6.Location = new System.Drawing.Point(85, 115);
            this.lblHeader6.Name = "lblHeader6";
            this.lblHeader6.Size = new System.Drawing.Size(51, 13);
            this.lblHeader6.TabIndex = 0;
            this.lblHeader6.Text = "";
            this.lblHeader6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFooter5
            // 
            this.lblFooter5.AutoSize = true;
            this.lblFooter5.ControlCode = null;
            this.lblFooter5.Location = new System.Drawing.Point(90, 307);
            this.lblFooter5.Name = "lblFooter5";
            this.lblFooter5.Size = new System.Drawing.Size(46, 13);
            this.lblFooter5.TabIndex = 0;
            this.lblFooter5.Text = "";
            this.lblFooter5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeader5
            // 
            this.lblHeader5.AutoSize = true;
            this.lblHeader5.ControlCode = null;
            this.lblHeader5.Location = new System.Drawing.Point(85, 97);
            this.lblHeader5.Name = "lblHeader5";
            this.lblHeader5.Size = new System.Drawing.Size(51, 13);
            this.lblHeader5.TabIndex = 0;
            this.lblHeader5.Text = "";
            this.lblHeader5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFooter4
            // 
            this.lblFooter4.AutoSize = true;
            this.lblFooter4.ControlCode = null;
            this.lblFooter4.Location = new System.Drawing.Point(90, 289);
            this.lblFooter4.Name = "lblFooter4";
            this.lblFooter4.Size = new System.Drawing.Size(46, 13);
            this.lblFooter4.TabIndex = 0;
            this.lblFooter4.Text = "";
            this.lblFooter4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeader4
            // 
            this.lblHeader4.AutoSize = true;
            this.lblHeader4.ControlCode = null;
            this.lblHeader4.Location = new System.Drawing.Point(85, 79);
            this.lblHeader4.Name = "lblHeader4";
            this.lblHeader4.Size = new System.Drawing.Size(51, 13);
            this.lblHeader4.TabIndex = 0;
            this.lblHeader4.Text = "";
            this.lblHeader4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFooter3
            // 
            this.lblFooter3.AutoSize = true;
            this.lblFooter3.ControlCode = null;
            this.lblFooter3.Location = new System.Drawing.Point(90, 271);
            this.lblFooter3.Name = "lblFooter3";
            this.lblFooter3.Size = new System.Drawing.Size(46, 13);
            this.lblFooter3.TabIndex = 0;
            this.lblFooter3.Text = "";
            this.lblFooter3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeader3
            // 
            this.lblHeader3.AutoSize = true;
            this.lblHeader3.ControlCode = null;
            this.lblHeader3.Location = new System.Drawing.Point(85, 61);
            this.lblHeader3.Name = "lblHeader3";
            this.lblHeader3.Size = new System.Drawing.Size(51, 13);
            this.lblHeader3.TabIndex = 0;
            this.lblHeader3.Text = "";
            this.lblHeader3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFooter2
            // 
            this.lblFooter2.AutoSize = true;
            this.lblFooter2.ControlCode = null;
            this.lblFooter2.Location = new System.Drawing.Point(90, 253);
            this.lblFooter2.Name = "lblFooter2";
            this.lblFooter2.Size = new System.Drawing.Size(46, 13);
            this.lblFooter2.TabIndex = 0;
            this.lblFooter2.Text = "";
            this.lblFooter2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeader2
            // 
            this.lblHeader2.AutoSize = true;
            this.lblHeader2.ControlCode = null;
            this.lblHeader2.Location = new System.Drawing.Point(85, 43);
            this.lblHeader2.Name = "lblHeader2";
            this.lblHeader2.Size = new System.Drawing.Size(51, 13);
            this.lblHeader2.TabIndex = 0;
            this.lblHeader2.Text = "";
            this.lblHeader2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFooter1
            // 
            this.lblFooter1.AutoSize = true;
            this.lblFooter1.ControlCode = null;
            this.lblFooter1.Location = new System.Drawing.Point(90, 235);
            this.lblFooter1.Name = "lblFooter1";
            this.lblFooter1.Size = new System.Drawing.Size(46, 13);
            this.lblFooter1.TabIndex = 0;
            this.lblFooter1.Text = "";
            this.lblFooter1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeader1
            // 
            this.lblHeader1.AutoSize = true;
            this.lblHeader1.ControlCode = null;
            this.lblHeader1.Location = new System.Drawing.Point(85, 25);
            this.lblHeader1.Name = "lblHeader1";
            this.lblHeader1.Size = new System.Drawing.Size(51, 13);
            this.lblHeader1.TabIndex = 0;
            this.lblHeader1.Text = "";
            this.lblHeader1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Location = new System.Drawing.Point(43, 211);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new System.Drawing.Size(549, 11);
            this.lineSeprator3.TabIndex = 118;
            this.lineSeprator3.TabStop = false;
            // 
            // frmHeaderFooter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 484);
            this.Controls.Add(this.lineSeprator3);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtFooter10);
            this.Controls.Add(this.txtHeader10);
            this.Controls.Add(this.txtFooter9);
            this.Controls.Add(this.txtHeader9);
            this.Controls.Add(this.txtFooter8);
            this.Controls.Add(this.txtHeader8);
            this.Controls.Add(this.txtFooter7);
            this.Controls.Add(this.txtHeader7);
            this.Controls.Add(this.txtFooter6);
            this.Controls.Add(this.txtHeader6);
            this.Controls.Add(this.txtFooter5);
            this.Controls.Add(this.txtHeader5);
            this.Controls.Add(this.txtFooter4);
            this.Controls.Add(this.txtHeader4);
            this.Controls.Add(this.txtFooter3);
            this.Controls.Add(this.txtHeader3);
            this.Controls.Add(this.txtFooter2);
            this.Controls.Add(this.txtHeader2);
            this.Controls.Add(this.txtFooter1);
            this.Controls.Add(this.txtHeader1);
            this.Controls.Add(this.lblFooter10);
            this.Controls.Add(this.lblHeader10);
            this.Controls.Add(this.lblFooter9);
            this.Controls.Add(this.lblHeader9);
            this.Controls.Add(this.lblFooter8);
            this.Controls.Add(this.lblHeader8);
            this.Controls.Add(this.lblFooter7);
            this.Controls.Add(this.lblHeader7);
            this.Controls.Add(this.lblFooter6);
            this.Controls.Add(this.lblHeader6);
            this.Controls.Add(this.lblFooter5);
            this.Controls.Add(this.lblHeader5);
            this.Controls.Add(this.lblFooter4);
            this.Controls.Add(this.lblHeader4);
            this.Controls.Add(this.lblFooter3);
            this.Controls.Add(this.lblHeader3);
            this.Controls.Add(this.lblFooter2);
            this.Controls.Add(this.lblHeader2);
            this.Controls.Add(this.lblFooter1);
            this.Controls.Add(this.lblHeader1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "";
            this.KeyPreview = true;
            this.Name = "frmHeaderFooter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmHeaderFooter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
