// Stands in for DevExpress.XtraEditors: the text-based editors (BaseEdit, TextEdit, ButtonEdit, popup editors,
// LookUpEdit, ComboBoxEdit, CheckedComboBoxEdit). They are WinForms text boxes that keep an edit value apart from the
// shown text; the popup editors open their list in a drop-down below the box.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor: holds an edit value and shows it as text.</summary>
    public class BaseEdit : TextBox
    {
        private RepositoryItem properties;
        private object editValue;
        private bool settingText;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }

        public event EventHandler EditValueChanged;

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        [Browsable(false)]
        public RepositoryItem Properties { get { return properties; } }

        /// <summary>Enter moves the focus to the next control.</summary>
        public bool EnterMoveNextControl { get; set; }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                bool changed = !Equals(editValue, value);
                editValue = value;
                UpdateDisplayText();
                if (changed) OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the text of the edit value without treating it as typed input.</summary>
        protected void UpdateDisplayText()
        {
            settingText = true;
            try { base.Text = properties.GetDisplayText(editValue); }
            finally { settingText = false; }
        }

        protected virtual void OnPropertiesChanged()
        {
            ReadOnly = properties.ReadOnly;
            AppearanceObject a = properties.Appearance;
            if (a.Options.UseFont && a.Font != null) Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            // Only opaque colours are applied, because a WinForms TextBox throws on a transparent
            // BackColor. An editor given a transparent back colour therefore keeps its default one
            // here, while DevExpress draws it.
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty && a.BackColor.A == 255) BackColor = a.BackColor;
            if (a.Options.UseTextOptions || a.TextOptions.HAlignment != HorzAlignment.Default)
                TextAlign = a.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                    : a.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            if (properties.BorderStyle == BorderStyles.NoBorder) BorderStyle = System.Windows.Forms.BorderStyle.None;
            else if (properties.BorderStyle == BorderStyles.Simple) BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            UpdateDisplayText();
        }

        /// <summary>Text typed by the user becomes the edit value (editors with a list override this).</summary>
        protected virtual void OnTextTyped()
        {
            editValue = base.Text;
            OnEditValueChanged();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingText) OnTextTyped();
            base.OnTextChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null)
            {
                Parent.SelectNextControl(this, !e.Shift, true, true, true);
                e.Handled = true;
            }
        }
    }

    public class TextEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        [Browsable(false)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
    }

    /// <summary>A text editor with buttons at its right edge.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel();

        public ButtonEdit()
        {
            buttonPanel.Dock = DockStyle.Right;
            buttonPanel.AutoSize = true;
            buttonPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            buttonPanel.FlowDirection = FlowDirection.LeftToRight;
            buttonPanel.WrapContents = false;
            buttonPanel.Margin = Padding.Empty;
            buttonPanel.Padding = Padding.Empty;
            buttonPanel.Cursor = Cursors.Default;
            Controls.Add(buttonPanel);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        [Browsable(false)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            // Any TextEditStyle other than Standard only blocks typing here, and the text box
            // stays visible. DevExpress shows only the buttons for HideTextEditor.
            if (Properties.TextEditStyle != TextEditStyles.Standard) ReadOnly = true;
            buttonPanel.Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                EditorButton eb = b;
                Button btn = new Button();
                // Only Combo, DropDown and Ellipsis get a glyph. Other predefined kinds draw their
                // own image in DevExpress, but here they show the button's Caption, which may be
                // empty.
                btn.Text = eb.Kind == ButtonPredefines.Combo || eb.Kind == ButtonPredefines.DropDown ? "\u25BE"
                    : eb.Kind == ButtonPredefines.Ellipsis ? "\u2026" : eb.Caption;
                btn.Width = 18;
                btn.Height = Math.Max(ClientSize.Height, 16);
                btn.Margin = Padding.Empty;
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                btn.Enabled = eb.Enabled;
                btn.TabStop = false;
                btn.Click += (s, e) => OnButtonClick(eb);
                buttonPanel.Controls.Add(btn);
            }
        }

        /// <summary>
        /// In ButtonEdit itself this is empty, so a click on one of its buttons does nothing in
        /// this stub. DevExpress raises the ButtonClick and ButtonPressed events for it.
        /// </summary>
        protected virtual void OnButtonClick(EditorButton button)
        {
        }
    }

    /// <summary>A button editor whose button (or Alt+Down / F4) opens a drop-down.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private ToolStripDropDown popup;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupBase();
        }

        [Browsable(false)]
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        [Browsable(false)]
        internal bool IsPopupOpen { get { return popup != null && popup.Visible; } }

        /// <summary>The control shown in the drop-down; null when there is nothing to show.</summary>
        protected virtual Control CreatePopupControl()
        {
            return null;
        }

        public void ShowPopup()
        {
            if (IsPopupOpen) return;
            if (Properties.ReadOnly && Properties.AllowDropDownWhenReadOnly != DefaultBoolean.True) return;
            Control content = CreatePopupControl();
            if (content == null) return;
            content.Width = Math.Max(Width, content.Width);
            ToolStripControlHost host = new ToolStripControlHost(content);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            host.Size = content.Size;
            popup = new ToolStripDropDown();
            popup.Padding = Padding.Empty;
            popup.Items.Add(host);
            // Closing only reaches OnPopupClosed. The QueryPopUp, Popup, QueryCloseUp, CloseUp and
            // Closed events that DevExpress raises around the drop-down do not exist in this stub.
            popup.Closed += (s, e) => OnPopupClosed();
            popup.Show(this, new Point(0, Height));
            content.Focus();
        }

        internal void ClosePopup()
        {
            if (popup != null) popup.Close();
        }

        protected virtual void OnPopupClosed()
        {
        }

        protected override void OnButtonClick(EditorButton button)
        {
            if (IsPopupOpen) ClosePopup(); else ShowPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                ShowPopup();
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }
    }

    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEditBase();
        }

        [Browsable(false)]
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }
    }

    /// <summary>Shows the display member of the data-source row whose value member is the edit value; the drop-down
    /// lists the rows.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }

        [Browsable(false)]
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected override Control CreatePopupControl()
        {
            DataGridView list = new DataGridView();
            list.ReadOnly = true;
            list.AllowUserToAddRows = false;
            list.AllowUserToDeleteRows = false;
            list.RowHeadersVisible = false;
            list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            list.MultiSelect = false;
            list.ColumnHeadersVisible = Properties.ShowHeader;
            list.AutoGenerateColumns = Properties.Columns.Count == 0;
            foreach (LookUpColumnInfo c in Properties.Columns)
            {
                if (!c.Visible) continue;
                list.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.FieldName, HeaderText = c.Caption, Name = c.FieldName });
            }
            list.BindingContext = new BindingContext();
            list.DataSource = Properties.GetRows();
            list.Size = new Size(Math.Max(Width, 300), 22 * (Properties.DropDownRows + 1));
            list.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) PickRow(list.Rows[e.RowIndex].DataBoundItem); };
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && list.CurrentRow != null) { PickRow(list.CurrentRow.DataBoundItem); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { ClosePopup(); e.Handled = true; }
            };
            return list;
        }

        private void PickRow(object row)
        {
            EditValue = Properties.GetMember(row, Properties.ValueMember);
            ClosePopup();
            Focus();
        }

        /// <summary>Typed text selects the row whose display text it is; other text stays as typed only when
        /// AcceptEditorTextAsNewValue is set.</summary>
        protected override void OnTextTyped()
        {
            // Only a full display text, compared ignoring case, selects a row here. DevExpress
            // also finds a row from text that is still being typed.
            string text = Text;
            foreach (object row in Properties.GetRows())
            {
                if (string.Equals(Convert.ToString(Properties.GetMember(row, Properties.DisplayMember)), text, StringComparison.CurrentCultureIgnoreCase))
                {
                    SetValueKeepText(Properties.GetMember(row, Properties.ValueMember));
                    return;
                }
            }
            if (Properties.AcceptEditorTextAsNewValue == DefaultBoolean.True) SetValueKeepText(text);
        }

        private void SetValueKeepText(object value)
        {
            if (Equals(base.EditValue, value)) return;
            int pos = SelectionStart;
            base.EditValue = value;
            SelectionStart = Math.Min(pos, Text.Length);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            UpdateDisplayText();
        }
    }

    /// <summary>A text editor with a drop-down list of items; the edit value is the item picked or the text typed.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        [Browsable(false)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        [Browsable(false)]
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        [Browsable(false)]
        public object SelectedItem
        {
            get { return SelectedIndex >= 0 ? EditValue : null; }
            set { EditValue = value; }
        }

        protected override Control CreatePopupControl()
        {
            ListBox list = new ListBox();
            foreach (object item in Properties.Items) list.Items.Add(item);
            list.SelectedIndex = SelectedIndex;
            list.Height = list.ItemHeight * Math.Max(1, Math.Min(Properties.DropDownRows, Properties.Items.Count)) + 4;
            list.Click += (s, e) => { if (list.SelectedIndex >= 0) { EditValue = list.SelectedItem; ClosePopup(); } };
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) { EditValue = list.SelectedItem; ClosePopup(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { ClosePopup(); e.Handled = true; }
            };
            return list;
        }
    }

    /// <summary>A drop-down of check boxes over a data source; the edit value lists the checked values.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public CheckedComboBoxEdit()
        {
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckedComboBoxEdit();
        }

        [Browsable(false)]
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        protected override Control CreatePopupControl()
        {
            CheckedListBox list = new CheckedListBox();
            list.CheckOnClick = true;
            IList rows = Properties.GetRows();
            foreach (object row in rows)
            {
                object key = Properties.GetMember(row, Properties.ValueMember);
                bool isChecked = Properties.CheckedValues.Exists(v => RepositoryItemLookUpEditBase.KeysEqual(v, key));
                list.Items.Add(Convert.ToString(Properties.GetMember(row, Properties.DisplayMember)), isChecked);
            }
            list.Height = 18 * Math.Max(1, Math.Min(Properties.DropDownRows, rows.Count)) + 6;
            list.ItemCheck += (s, e) =>
            {
                object key = Properties.GetMember(rows[e.Index], Properties.ValueMember);
                Properties.CheckedValues.RemoveAll(v => RepositoryItemLookUpEditBase.KeysEqual(v, key));
                if (e.NewValue == CheckState.Checked) Properties.CheckedValues.Add(key);
                EditValue = Properties.GetCheckedItems();
            };
            return list;
        }

        protected override void OnTextTyped()
        {
        }
    }
}
