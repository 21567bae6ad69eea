// Stands in for DevExpress.XtraEditors.Repository: the settings ("Properties") of each editor, kept as plain values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode { Default, StartsWith, Contains }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings shared by all editors; an editor reads them when they change.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private int initCount;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>Raised when a setting changes, so the owning editor can show it.</summary>
        internal event EventHandler PropertiesChanged;

        public string Name { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        public virtual void BeginInit() { initCount++; }

        public virtual void EndInit()
        {
            if (initCount > 0) initCount--;
            OnPropertiesChanged();
        }

        protected internal bool IsLoading { get { return initCount > 0; } }

        protected internal void OnPropertiesChanged()
        {
            if (!IsLoading) PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The text an editor of these settings shows for a value.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            return editValue == null || editValue is DBNull ? "" : Convert.ToString(editValue);
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public string NullText { get; set; } = "";
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            return DisplayFormat.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; } = DefaultBoolean.Default;
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool AutoComplete { get; set; } = true;
    }

    /// <summary>The items of a combo box editor.</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        internal event EventHandler CollectionChanged;

        public object this[int index] { get { return List[index]; } set { List[index] = value; } }

        public int Add(object item) { return List.Add(item); }

        public void AddRange(object[] items)
        {
            foreach (object item in items) List.Add(item);
        }

        public int IndexOf(object item) { return List.IndexOf(item); }

        public bool Contains(object item) { return List.Contains(item); }

        public void Remove(object item) { List.Remove(item); }

        protected override void OnClearComplete() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) { CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Settings of an editor whose list comes from a data source (value member / display member).</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnPropertiesChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; OnPropertiesChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; OnPropertiesChanged(); }
        }

        /// <summary>The rows of the data source, in list order.</summary>
        internal IList GetRows()
        {
            if (dataSource == null) return new object[0];
            return ListBindingHelper.GetList(dataSource) as IList ?? new object[0];
        }

        internal object GetMember(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : pd.GetValue(row);
        }

        /// <summary>The row whose value member equals the key, or null.</summary>
        internal object FindRowByKey(object key)
        {
            if (key == null || key is DBNull) return null;
            foreach (object row in GetRows())
            {
                if (KeysEqual(GetMember(row, ValueMember), key)) return row;
            }
            return null;
        }

        internal static bool KeysEqual(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull) return false;
            if (Equals(a, b)) return true;
            return string.Equals(Convert.ToString(a), Convert.ToString(b), StringComparison.Ordinal);
        }

        public override string GetDisplayText(object editValue)
        {
            object row = FindRowByKey(editValue);
            if (row == null)
                return editValue == null || editValue is DBNull ? (NullText ?? "") : Convert.ToString(editValue);
            return Convert.ToString(GetMember(row, string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember));
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public DefaultBoolean AcceptEditorTextAsNewValue { get; set; } = DefaultBoolean.Default;
        public bool ImmediatePopup { get; set; }
        public bool HotTrackItems { get; set; } = true;
        public DevExpress.XtraEditors.PopupFilterMode PopupFilterMode { get; set; }
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();

        /// <summary>Makes the settings ready for use before the editor is shown.</summary>
        public void ForceInitialize()
        {
            OnPropertiesChanged();
        }

        /// <summary>Builds one column for each field of the data source.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            if (DataSource == null) return;
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(DataSource))
                Columns.Add(new LookUpColumnInfo(pd.Name, pd.DisplayName));
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemLookUpEditBase
    {
        internal List<object> CheckedValues { get; } = new List<object>();

        /// <summary>
        /// Fixed at a comma here. In DevExpress, SeparatorChar is a settable property that defaults
        /// to a comma, so code that sets it will not compile against this stub.
        /// </summary>
        private const char SeparatorChar = ',';

        /// <summary>The values of the checked items, separated by SeparatorChar and a space.</summary>
        public object GetCheckedItems()
        {
            return string.Join(SeparatorChar + " ", CheckedValues.Select(v => Convert.ToString(v)));
        }

        /// <summary>
        /// The editValue argument is ignored here: the text is always built from CheckedValues,
        /// each looked up by ValueMember and shown by DisplayMember, or shown as the raw value when
        /// no row matches. In DevExpress, the text is built from the value that is passed in.
        /// </summary>
        public override string GetDisplayText(object editValue)
        {
            List<string> texts = new List<string>();
            foreach (object v in CheckedValues)
            {
                object row = FindRowByKey(v);
                texts.Add(row == null ? Convert.ToString(v) : Convert.ToString(GetMember(row, DisplayMember)));
            }
            return string.Join(SeparatorChar + " ", texts);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = "";
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
    }

    public class RepositoryItemZoomTrackBar : RepositoryItem
    {
        public VertAlignment Alignment { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
    }
}
