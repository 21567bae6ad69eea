/*
 * Data-entry combo box that autocompletes from its list items, shades itself light blue while
 * focused, and passes key codes to General.SetFocustoNextControl. On leave it pulls focus back
 * when the text matches no list item, unless AllowNonListItem is set. Otherwise it restores white
 * and records itself in General.PreviousActiveControl, which the Left key uses to step back. An
 * Enter key press stores the current text in TempText, and the following SelectionChangeCommitted
 * puts that text back; a mouse press clears it so that mouse picks stand. SelectedValue converts
 * values to the ValueMember type, and GetComboTexByID maps an id to its item text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public partial class ComboBox : System.Windows.Forms.ComboBox
    {
        private string controlCode;
        public string ControlCode
        {
            get { return this.controlCode; }
            set { this.controlCode = value; }
        }

        private string controlValue;
        public string ControlValue
        {
            get { return this.controlValue; }
            set { this.controlValue = value; }
        }

        /// <summary>
        /// When false, leaving with non-empty text that selects no item (SelectedIndex -1) sends
        /// focus back to the box.
        /// </summary>
        private Boolean allowNonListItem;
        public Boolean AllowNonListItem
        {
            get { return this.allowNonListItem; }
            set { this.allowNonListItem = value; }
        }

        private bool isValueChanged;
        public bool IsValueChanged
        {
            get { return this.isValueChanged; }
            set { this.isValueChanged = value; }
        }

        /// <summary>
        /// Set true on KeyDown and false on KeyUp only when Control is the sole modifier, so
        /// Ctrl+Shift leaves it unchanged.
        /// </summary>
        private bool isControlKeyPressed;
        public bool HasControlKeyPressed
        {
            get { return this.isControlKeyPressed; }
            set { this.isControlKeyPressed = value; }
        }

        /// <summary>
        /// Text captured when Enter was pressed; an empty string means no capture is pending.
        /// </summary>
        String TempText;
        public ComboBox()
        {
            this.allowNonListItem = false;
            this.isValueChanged = false;
            this.isControlKeyPressed = false;
            this.TempText = "";
            // Empty text is allowed by default, so every key code goes to the focus helper until
            // AllowEmptyString is set to false.
            this.AllowEmptyValue = true;
            this.autoFocusToNextControl = true;
            this.autoFocusToPreviousControl = true;


            this.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.AllowDrop = true;
            this.DoubleBuffered = true;
            this.Enter += ComboBox_Enter;
            this.Leave += ComboBox_Leave;
            this.KeyDown += ComboBox_KeyDown;
            this.KeyUp += ComboBox_KeyUp;
            base.PreviewKeyDown += ComboBox_PreviewKeyDown;
            base.SelectionChangeCommitted += ComboBox_SelectionChangeCommitted;
            base.MouseDown += ComboBox_MouseDown;
        }

        private void ComboBox_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // A mouse press drops any text captured by Enter, so a selection picked from the
                // list with the mouse is not overwritten.
                this.TempText = "";
            }
            catch (Exception)
            { }
        }

        private void ComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // When Enter committed the selection, the text present at that key press overrides
                // whatever the committed item put into Text.
                if (this.TempText != "")
                    this.Text = this.TempText;


                // Cleared after each commit so that a later commit made by mouse or arrow keys is
                // not affected.
                this.TempText = "";
            }
            catch (Exception)
            { }
        }

        private void ComboBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // PreviewKeyDown fires before KeyDown, so the text is captured before the KeyDown
                // handler can move focus away.
                if (e.KeyCode == Keys.Enter)
                {
                    this.TempText = this.Text;
                }
            }
            catch (Exception)
            { }
        }

        private void ComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control)
                this.HasControlKeyPressed = false;
        }

        private void ComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            ComboBox theSender;
            theSender = (ComboBox)sender;

            // With empty values allowed, every key code goes to the helper; otherwise it goes only
            // when text is present. For example, with AllowEmptyString false and Text "", the
            // helper is not called and focus stays.
            if (this.AllowEmptyValue == true && this.autoFocusToNextControl == true)
                General.SetFocustoNextControl(e.KeyCode);
            else if (theSender.Text != "" && this.autoFocusToNextControl == true)
                General.SetFocustoNextControl(e.KeyCode);

            if (e.Modifiers == Keys.Control)
                this.HasControlKeyPressed = true;

            // Left with the caret at position 0 jumps to General.PreviousActiveControl, which
            // ComboBox_Leave sets.
            if (e.KeyCode == Keys.Left && this.SelectionStart == 0 && this.autoFocusToPreviousControl == true)
                General.PreviousActiveControl.Focus();
        }

        private void ComboBox_Leave(object sender, EventArgs e)
        {
            // Focus is requeued with BeginInvoke so it runs after the current focus change
            // finishes. The early return keeps the focus shade and skips recording this box as the
            // previous control.
            if (this.SelectedIndex == -1 && this.allowNonListItem == false && this.Text.Length != 0)
            {
                this.BeginInvoke(new MethodInvoker(delegate { this.Focus(); }));
                return;
            }

            this.BackColor = Color.White;

            // Recorded only after an accepted leave, so a Left-key jump from another combo lands
            // here.
            General.PreviousActiveControl = this;
        }

        private void ComboBox_Enter(object sender, EventArgs e)
        {
            this.isValueChanged = true;
            // IsValueChanged turns true on every entry, marking the box as visited rather than
            // edited; the shade is undone in ComboBox_Leave.
            this.BackColor = Color.FromArgb(238, 244, 255);
        }

        /// <summary>
        /// Backing field for AllowEmptyString; it decides which branch of ComboBox_KeyDown passes
        /// the key code on.
        /// </summary>
        private bool AllowEmptyValue;
        public bool AllowEmptyString
        {
            get { return this.AllowEmptyValue; }
            set { this.AllowEmptyValue = value; }
        }

        private bool autoFocusToNextControl;
        public bool AutoFoucsToNextControl
        {
            get { return this.autoFocusToNextControl; }
            set { this.autoFocusToNextControl = value; }
        }

        private bool autoFocusToPreviousControl;
        public bool AutoFocusToPreviousControl
        {
            get { return this.autoFocusToPreviousControl; }
            set { this.autoFocusToPreviousControl = value; }
        }

        private void ComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Called by derived combos from their constructors; the base combo has no designed
        /// parts, so it only frames a layout pass.
        /// </summary>
        protected void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Selects the item whose ValueMember value equals the given value once converted to that member's type, as
        /// .NET's ListControl does (Mono's compares with Equals alone: a long or a string never found an Int32 column).
        /// </summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set
            {
                // ValueMember is looked up ignoring case. With a null value or no data binding, no
                // conversion is tried.
                PropertyDescriptor member = (value == null || this.DataManager == null) ? null : this.DataManager.GetItemProperties().Find(this.ValueMember, true);
                if (member != null && value is IConvertible && !member.PropertyType.IsInstanceOfType(value))
                {
                    // For an Int32 ValueMember column, 5L becomes int 5 and "7" becomes 7. A
                    // string like "x" fails to convert; the error is swallowed and the value is
                    // passed on unchanged.
                    try { value = Convert.ChangeType(value, member.PropertyType); }
                    catch (Exception) { }
                }
                base.SelectedValue = value;
            }
        }

        /// <summary>
        /// Changes objcb's selection while searching: it steps SelectedIndex through each item and
        /// compares SelectedValue.ToString() with ID.ToString(), so 20L matches an Int32 value 20.
        /// With no match it returns an empty string and leaves the last item selected; with no
        /// items, the text stays cleared. A null SelectedValue or ID also ends in an empty string
        /// through the catch.
        /// </summary>
        public String GetComboTexByID(ref ComboBox objcb, object ID)
        {
            try
            {
                objcb.Text = "";
                objcb.SelectedIndex = -1;

                for (int i = 0; i <= objcb.Items.Count - 1; i++)
                {
                    objcb.SelectedIndex = i;
                    if (objcb.SelectedValue.ToString() == ID.ToString())
                    {
                        // The first matching item wins, and that item remains selected.
                        return objcb.Text;
                    }
                }
            }
            catch (Exception)
            {

            }

            return "";
        }
    }
}
