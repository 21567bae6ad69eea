using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Base of the application's forms. FormCode names the form for user rights and the user
    /// action log; Escape closes the form unless CloseOnEscape is turned off; a form opened from a
    /// menu can find an open copy of itself first.
    /// </summary>
    public class Form : System.Windows.Forms.Form
    {
        private string formCode;
        public string FormCode
        {
            get { return this.formCode; }
            set { this.formCode = value; }
        }

        private bool closeOnEscape;
        public bool CloseOnEscape
        {
            get { return this.closeOnEscape; }
            set { this.closeOnEscape = value; }
        }

        /// <summary>
        /// Read by report forms when they are built: when set, an open copy of the same report is
        /// closed first.
        /// </summary>
        private bool closeFormIfOpened;
        public bool CloseFormIfOpened
        {
            get { return this.closeFormIfOpened; }
            set { this.closeFormIfOpened = value; }
        }

        /// <summary>
        /// Whether the form takes the application's custom design; the designers set it.
        /// </summary>
        private bool useCustomeFormDesign = true;
        public bool UseCustomeFormDesign
        {
            get { return this.useCustomeFormDesign; }
            set { this.useCustomeFormDesign = value; }
        }

        public Form()
        {
            this.closeOnEscape = true;
            this.closeFormIfOpened = true;
        }

        /// <summary>
        /// A dialog that disposes itself while shown (Dispose(); Close(); after its save) is closed first, as .NET ends
        /// its ShowDialog there: Mono's left the windows under it disabled.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.Modal)
                this.Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs after the focused control had the key, so Escape that cancels a grid edit or
        /// closes a drop-down does not close the form.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape && this.closeOnEscape)
            {
                this.Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Brings an open form of this name (and, when given, this FormCode) to the front and
        /// returns true; returns false when there is none, so the caller shows its new form.
        /// </summary>
        public bool ActivateIfOpened(string FormName, string Form_Code = "")
        {
            foreach (System.Windows.Forms.Form openForm in Application.OpenForms)
            {
                if (openForm == this || openForm.Name != FormName)
                    continue;
                Form appForm = openForm as Form;
                if (!string.IsNullOrEmpty(Form_Code) && (appForm == null || appForm.FormCode != Form_Code))
                    continue;
                if (openForm.WindowState == FormWindowState.Minimized)
                    openForm.WindowState = FormWindowState.Normal;
                openForm.Activate();
                openForm.BringToFront();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Closes every other open form of this name.
        /// </summary>
        public void CloseOpenedForm(string FormName)
        {
            System.Collections.Generic.List<System.Windows.Forms.Form> openCopies = new System.Collections.Generic.List<System.Windows.Forms.Form>();
            foreach (System.Windows.Forms.Form openForm in Application.OpenForms)
            {
                if (openForm != this && openForm.Name == FormName)
                    openCopies.Add(openForm);
            }
            foreach (System.Windows.Forms.Form openForm in openCopies)
                openForm.Close();
        }
    }
}
