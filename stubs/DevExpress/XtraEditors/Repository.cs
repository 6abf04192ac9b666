// Stand-in for DevExpress XtraEditors.Repository (not served by any registry): the settings (Properties) of each editor, kept and read by the editors built on Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor, or of a grid column's in-place editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public RepositoryItem()
        {
            Appearance = new DevExpress.Utils.AppearanceObject();
            AppearanceReadOnly = new DevExpress.Utils.AppearanceObject();
            AppearanceDisabled = new DevExpress.Utils.AppearanceObject();
            AppearanceFocused = new DevExpress.Utils.AppearanceObject();
            DisplayFormat = new DevExpress.Utils.FormatInfo();
            EditFormat = new DevExpress.Utils.FormatInfo();
            AutoHeight = true;
            AllowFocused = true;
            UseReadOnlyAppearance = true;
        }

        internal BaseEdit OwnerEdit { get; set; }

        public string Name { get; set; }
        public object Tag { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }
        public DevExpress.Utils.AppearanceObject AppearanceReadOnly { get; private set; }
        public DevExpress.Utils.AppearanceObject AppearanceDisabled { get; private set; }
        public DevExpress.Utils.AppearanceObject AppearanceFocused { get; private set; }
        public DevExpress.Utils.FormatInfo DisplayFormat { get; private set; }
        public DevExpress.Utils.FormatInfo EditFormat { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        public bool AutoHeight { get; set; }
        public bool AllowFocused { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
        public bool UseReadOnlyAppearance { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowHtmlDraw { get; set; }
        public string NullText { get; set; } = "";

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                if (OwnerEdit != null)
                    OwnerEdit.OnPropertiesChanged();
            }
        }

        public event KeyEventHandler KeyDown;

        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }

        /// <summary>The text shown for a value, by the display format.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            return FormatText(editValue);
        }

        internal string FormatText(object value)
        {
            try
            {
                return DisplayFormat.GetDisplayText(value);
            }
            catch (FormatException)
            {
                // A format for another type of value (a date format on a number) leaves the value as it is.
                return Convert.ToString(value);
            }
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, so each change to ReadOnly, the
        /// buttons, the items or the data members still calls the owner's OnPropertiesChanged at
        /// once, unlike DevExpress, which holds those notifications until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool useSystemPasswordChar;

        public RepositoryItemTextEdit()
        {
            Mask = new DevExpress.XtraEditors.Mask.MaskProperties();
            MaskSettings = new DevExpress.XtraEditors.Mask.MaskSettings();
        }

        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; private set; }
        public DevExpress.XtraEditors.Mask.MaskSettings MaskSettings { get; private set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }

        public bool UseSystemPasswordChar
        {
            get { return useSystemPasswordChar; }
            set { useSystemPasswordChar = value; if (OwnerEdit != null) OwnerEdit.OnPropertiesChanged(); }
        }
        public DevExpress.Utils.HorzAlignment HorzAlignment { get; set; }
        public DevExpress.Utils.DefaultBoolean UseAdvancedMode { get; set; }

        /// <summary>Numeric masks give decimal values, date masks DateTime values; other text stays a string.</summary>
        internal virtual object ParseText(string text)
        {
            bool numeric = MaskSettings.IsNumeric || Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.Numeric;
            bool date = Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.DateTime || Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            if (numeric || date)
            {
                if (string.IsNullOrWhiteSpace(text))
                    return null;
                decimal number;
                DateTime moment;
                if (numeric && decimal.TryParse(text, out number))
                    return number;
                if (date && DateTime.TryParse(text, out moment))
                    return moment;
            }
            return text;
        }

        /// <summary>The text a value is edited in.</summary>
        internal virtual string GetEditText(object value)
        {
            return Convert.ToString(value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Changed += (s, e) => { if (OwnerEdit != null) OwnerEdit.OnPropertiesChanged(); };
        }

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }

    public enum ShowDefaultButtonsMode { Default, Always, AutoChangeSearchMode, AutoShowClear, Panel }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; }
        public DevExpress.Utils.KeyShortcut CloseUpKey { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceDropDown { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDropDownHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public ShowDefaultButtonsMode ShowDefaultButtonsMode { get; set; }

        public event EventHandler Popup;

        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
    }

    /// <summary>Lookup settings: the rows of DataSource, the member shown and the member that is the value.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnDataChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; OnDataChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; OnDataChanged(); }
        }

        public PopupFilterMode PopupFilterMode { get; set; }
        public int DropDownRows { get; set; } = 7;
        public DevExpress.XtraEditors.Controls.SearchMode SearchMode { get; set; }
        public bool ShowFooter { get; set; } = true;

        private void OnDataChanged()
        {
            if (OwnerEdit != null)
                OwnerEdit.OnPropertiesChanged();
        }

        /// <summary>The rows of the data source, in order.</summary>
        internal IList<object> GetRows()
        {
            var rows = new List<object>();
            object source = dataSource;
            var listSource = source as IListSource;
            if (listSource != null)
                source = listSource.GetList();
            var enumerable = source as IEnumerable;
            if (enumerable == null || source is string)
                return rows;
            foreach (object row in enumerable)
                rows.Add(row);
            return rows;
        }

        internal static object GetMemberValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
                return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property != null ? property.GetValue(row) : null;
        }

        internal static bool SameKey(object a, object b)
        {
            if (a == null || a == DBNull.Value)
                return b == null || b == DBNull.Value;
            if (b == null || b == DBNull.Value)
                return false;
            if (a.Equals(b))
                return true;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); }
                catch (Exception) { return false; }
            }
            return false;
        }

        internal object GetKeyValue(object row)
        {
            return GetMemberValue(row, ValueMember);
        }

        internal object GetDataSourceRowByKeyValue(object keyValue)
        {
            foreach (object row in GetRows())
                if (SameKey(GetKeyValue(row), keyValue))
                    return row;
            return null;
        }

        internal object GetKeyValueByDisplayText(string displayText)
        {
            foreach (object row in GetRows())
                if (FormatText(GetMemberValue(row, DisplayMember)) == displayText)
                    return GetKeyValue(row);
            return null;
        }

        public override string GetDisplayText(object editValue)
        {
            object row = GetDataSourceRowByKeyValue(editValue);
            return FormatText(row == null ? null : GetMemberValue(row, DisplayMember));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
        }

        public LookUpColumnInfoCollection Columns { get; private set; }
        public DevExpress.XtraEditors.Controls.BestFitMode BestFitMode { get; set; }
        public DevExpress.Utils.HorzAlignment TextAlignment { get; set; }
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        private DevExpress.XtraGrid.Views.Grid.GridView popupView;

        public DevExpress.XtraGrid.Views.Grid.GridView PopupView
        {
            get
            {
                if (popupView == null)
                    popupView = new DevExpress.XtraGrid.Views.Grid.GridView();
                return popupView;
            }
            set { popupView = value; }
        }

        public DevExpress.XtraGrid.Views.Grid.GridView View
        {
            get { return PopupView; }
        }

        public bool ShowClearButton { get; set; } = true;
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private DateTime minValue = DateTime.MinValue;
        private DateTime maxValue = DateTime.MinValue;

        public RepositoryItemDateEdit()
        {
            CalendarTimeProperties = new RepositoryItemTimeEdit();
            NullDate = DateTime.MinValue;
        }

        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public object NullDate { get; set; }

        /// <summary>The first date that can be chosen; DateTime.MinValue for no limit.</summary>
        public DateTime MinValue
        {
            get { return minValue; }
            set { minValue = value; if (OwnerEdit != null) OwnerEdit.OnPropertiesChanged(); }
        }

        /// <summary>The last date that can be chosen; DateTime.MinValue for no limit.</summary>
        public DateTime MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; if (OwnerEdit != null) OwnerEdit.OnPropertiesChanged(); }
        }

        /// <summary>True when the day lies within MinValue and MaxValue; their times are not compared.</summary>
        internal bool InRange(DateTime date)
        {
            return (MinValue == DateTime.MinValue || date.Date >= MinValue.Date) && (MaxValue == DateTime.MinValue || date.Date <= MaxValue.Date);
        }

        /// <summary>
        /// A whole date typed as the short date shows it (dd/MM/yyyy in the program), with or without separators and
        /// within the limits, is the value; empty text is no date; a date still being typed leaves the value as it is.
        /// </summary>
        internal override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            string pattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            DateTime date;
            if (DateTime.TryParseExact(text.Trim(), new[] { pattern, pattern.Replace("/", "") }, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) && InRange(date))
                return date;
            return OwnerEdit == null ? null : OwnerEdit.EditValue;
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue == DBNull.Value || Equals(editValue, NullDate))
                return "";
            if (editValue is DateTime && string.IsNullOrEmpty(DisplayFormat.FormatString))
                return ((DateTime)editValue).ToShortDateString();
            return base.GetDisplayText(editValue);
        }

        internal override string GetEditText(object value)
        {
            return GetDisplayText(value);
        }
    }


    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            Items.Changed += (s, e) => { if (OwnerEdit != null) OwnerEdit.OnPropertiesChanged(); };
        }

        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                if (OwnerEdit != null)
                    OwnerEdit.OnPropertiesChanged();
            }
        }

        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        public RepositoryItemCheckEdit()
        {
            CheckBoxOptions = new CheckBoxOptions();
        }

        public StyleIndeterminate NullStyle { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; private set; }
    }

    public class RepositoryItemToggleSwitch : BaseRepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public double ZoomPercent { get; set; } = 100;
        public ZoomingOperationMode ZoomingOperationMode { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowZoom { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowScrollOnMouseWheel { get; set; }
        public Size SvgImageSize { get; set; }
        public DevExpress.Utils.SvgImageColorizationMode SvgImageColorizationMode { get; set; }
    }

    public enum ZoomingOperationMode { Default, MouseWheel, ControlMouseWheel }

    public class RepositoryItemColorPickEdit : RepositoryItemPopupBase
    {
        public Color AutomaticColor { get; set; }
    }

    public class RepositoryItemSearchControl : RepositoryItemComboBox
    {
        public bool ShowSearchButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
    }

    public class SearchButton : EditorButton
    {
        public SearchButton() : base(ButtonPredefines.Search) { }
    }

    public class ClearButton : EditorButton
    {
        public ClearButton() : base(ButtonPredefines.Clear) { }
    }

    /// <summary>The view a grid lookup's popup shows.</summary>
    public class RepositoryItemGridLookUpEditView : DevExpress.XtraGrid.Views.Grid.GridView { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
}
