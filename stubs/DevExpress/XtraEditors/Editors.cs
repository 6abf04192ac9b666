// Stand-in for DevExpress XtraEditors (not served by any registry): the editors, each a Windows Forms control hosting the
// Windows Forms control that does the editing (TextBox, ComboBox, NumericUpDown, CheckBox, PictureBox; a MonthCalendar
// drops down for dates), so that they share one BaseEdit with its EditValue as the callers need.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode { Default, StartsWith, Contains }

    /// <summary>An editor: its value is EditValue; each change raises EditValueChanged.</summary>
    public class BaseEdit : BaseControl
    {
        private readonly RepositoryItem properties;
        private object editValue;
        private Control inner;
        private int updating;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(this);
            SetStyle(ControlStyles.Selectable, true);
            Size = new Size(100, 20);
            DataBindings.CollectionChanged += OnDataBindingsChanged;
        }

        /// <summary>Bindings start with the handle, as the editors' values are read by handlers that the constructor wires first.</summary>
        public override BindingContext BindingContext
        {
            get { return IsHandleCreated ? base.BindingContext : null; }
            set { base.BindingContext = value; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            OnBindingContextChanged(EventArgs.Empty);
        }

        private readonly Dictionary<Binding, PropertyChangedEventHandler> watchers = new Dictionary<Binding, PropertyChangedEventHandler>();

        /// <summary>A change of the bound object's property (INotifyPropertyChanged) is read into the editor.</summary>
        private void OnDataBindingsChanged(object sender, CollectionChangeEventArgs e)
        {
            var binding = e.Element as Binding;
            var source = binding == null ? null : binding.DataSource as INotifyPropertyChanged;
            if (source == null)
                return;
            PropertyChangedEventHandler watcher;
            if (e.Action == CollectionChangeAction.Add && !watchers.ContainsKey(binding))
            {
                watcher = (s, a) =>
                {
                    if (binding.IsBinding && (string.IsNullOrEmpty(a.PropertyName) || a.PropertyName == binding.BindingMemberInfo.BindingField))
                        binding.ReadValue();
                };
                watchers[binding] = watcher;
                source.PropertyChanged += watcher;
            }
            else if (e.Action == CollectionChangeAction.Remove && watchers.TryGetValue(binding, out watcher))
            {
                source.PropertyChanged -= watcher;
                watchers.Remove(binding);
            }
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties
        {
            get { return properties; }
        }

        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// This stub only stores the manager and nothing here reads it. DevExpress editors use it
        /// to show their popup menus.
        /// </summary>
        public object MenuManager { get; set; }

        public bool ReadOnly
        {
            get { return properties.ReadOnly; }
            set { properties.ReadOnly = value; }
        }

        protected void Host(Control control)
        {
            inner = control;
            control.Dock = DockStyle.Fill;
            control.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl && Parent != null)
                    Parent.SelectNextControl(this, true, true, true, true);
            };
            control.KeyUp += (s, e) => OnKeyUp(e);
            control.KeyPress += (s, e) => OnKeyPress(e);
            control.Click += (s, e) => OnClick(e);
            control.DoubleClick += (s, e) => OnDoubleClick(e);
            control.MouseDown += (s, e) => OnMouseDown(e);
            control.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(control);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            properties.RaiseKeyDown(this, e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && inner.CanFocus)
                inner.Focus();
        }

        private bool entered;

        /// <summary>Enter is raised once: Mono raises it again as the focus passes on to the hosted control.</summary>
        protected override void OnEnter(EventArgs e)
        {
            if (entered)
                return;
            entered = true;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            entered = false;
            base.OnLeave(e);
        }

        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>Sets the value; updateEditor is false when the hosted control already shows it.</summary>
        internal void SetEditValue(object value, bool updateEditor)
        {
            if (!Equals(editValue, value))
            {
                editValue = value;
                if (updateEditor)
                    RefreshEditor();
                OnEditValueChanged();
            }
            else if (updateEditor)
            {
                RefreshEditor();
            }
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            base.OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Shows EditValue in the hosted control.</summary>
        protected void RefreshEditor()
        {
            updating++;
            try { UpdateEditor(); }
            finally { updating--; }
        }

        /// <summary>True while the hosted control is being set from EditValue.</summary>
        protected bool Updating
        {
            get { return updating > 0; }
        }

        protected virtual void UpdateEditor() { }

        /// <summary>Called when Properties change (read-only state, data source, buttons, items).</summary>
        internal virtual void OnPropertiesChanged()
        {
            RefreshEditor();
        }

        public override string Text
        {
            get { return properties.GetDisplayText(editValue); }
            set { EditValue = value; }
        }

        public void RefreshEditValue()
        {
            RefreshEditor();
        }

        public virtual void SelectAll() { }
    }

    /// <summary>A text editor on a TextBox; numeric and date masks make EditValue a decimal or DateTime.</summary>
    public class TextEdit : BaseEdit
    {
        private readonly TextBox textBox;

        public TextEdit()
        {
            textBox = CreateTextBox();
            Host(textBox);
            textBox.TextChanged += (s, e) =>
            {
                if (!Updating)
                    SetEditValue(Properties.ParseText(textBox.Text), false);
            };
        }

        protected virtual TextBox CreateTextBox()
        {
            return new TextBox();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        protected TextBox TextBox
        {
            get { return textBox; }
        }

        protected override void UpdateEditor()
        {
            textBox.ReadOnly = Properties.ReadOnly;
            textBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            textBox.CharacterCasing = Properties.CharacterCasing;
            textBox.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            string text = Focused || textBox.Focused ? Properties.GetEditText(EditValue) : Properties.GetDisplayText(EditValue);
            if (textBox.Text != text)
                textBox.Text = text;
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value ?? ""; }
        }

        public override void SelectAll()
        {
            textBox.SelectAll();
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override TextBox CreateTextBox()
        {
            return new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        protected override void UpdateEditor()
        {
            TextBox.ScrollBars = Properties.ScrollBars;
            TextBox.WordWrap = Properties.WordWrap;
            base.UpdateEditor();
        }
    }

    /// <summary>A text editor with buttons beside it; pressing one raises Properties.ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel;

        public ButtonEdit()
        {
            // The buttons here are plain Windows Forms buttons in a panel docked right, captioned
            // with a letter or sign for their kind. DevExpress draws the buttons and their glyphs
            // inside the editor's own frame.
            buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(buttonPanel);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        /// <summary>Presses a button as a click on it does.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button != null && button.Enabled && button.Visible)
                OnButtonPressed(button);
        }

        protected virtual void OnButtonPressed(EditorButton button)
        {
            Properties.RaiseButtonClick(this, button);
        }

        internal override void OnPropertiesChanged()
        {
            if (buttonPanel != null)
            {
                buttonPanel.Controls.Clear();
                foreach (EditorButton button in Properties.Buttons)
                {
                    if (!button.Visible || !ShowsButton(button.Kind))
                        continue;
                    var shown = new Button
                    {
                        Text = string.IsNullOrEmpty(button.Caption) ? ButtonText(button.Kind) : button.Caption,
                        Width = button.Width > 0 ? button.Width : 22,
                        Height = 20,
                        Margin = Padding.Empty,
                        Enabled = button.Enabled,
                        TabStop = false,
                        Tag = button
                    };
                    shown.Click += (s, e) => PerformClick((EditorButton)((Control)s).Tag);
                    buttonPanel.Controls.Add(shown);
                }
            }
            base.OnPropertiesChanged();
        }

        /// <summary>False for the buttons the hosted control already shows (its own drop-down or spin arrows).</summary>
        protected virtual bool ShowsButton(ButtonPredefines kind)
        {
            return true;
        }

        private static string ButtonText(ButtonPredefines kind)
        {
            switch (kind)
            {
                case ButtonPredefines.Combo:
                case ButtonPredefines.DropDown:
                case ButtonPredefines.Down: return "v";
                case ButtonPredefines.Up: return "^";
                case ButtonPredefines.Left: return "<";
                case ButtonPredefines.Right: return ">";
                case ButtonPredefines.Plus:
                case ButtonPredefines.PlusFull: return "+";
                case ButtonPredefines.Minus:
                case ButtonPredefines.MinusFull: return "-";
                case ButtonPredefines.Delete:
                case ButtonPredefines.Close:
                case ButtonPredefines.Clear:
                case ButtonPredefines.ClearFilter: return "x";
                case ButtonPredefines.OK: return "ok";
                default: return "...";
            }
        }
    }

    /// <summary>An editor with a drop-down: its Combo (or DropDown) button opens the popup.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupBase();
        }

        public new RepositoryItemPopupBase Properties
        {
            get { return (RepositoryItemPopupBase)base.Properties; }
        }

        protected bool IsPopupOpen { get; private set; }

        /// <summary>The hosted control shows its own drop-down arrow, so Combo and DropDown buttons are not added beside it.</summary>
        protected override bool ShowsButton(ButtonPredefines kind)
        {
            return kind != ButtonPredefines.Combo && kind != ButtonPredefines.DropDown;
        }

        protected override void OnButtonPressed(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
                ShowPopup();
            base.OnButtonPressed(button);
        }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly)
                return;
            IsPopupOpen = true;
            Properties.RaisePopup(this);
            OpenDropDown();
        }

        protected virtual void OpenDropDown() { }

        public virtual void ClosePopup()
        {
            if (!IsPopupOpen)
                return;
            IsPopupOpen = false;
            CloseDropDown();
        }

        protected virtual void CloseDropDown() { }
    }

    /// <summary>A lookup: a ComboBox listing the rows of Properties.DataSource by DisplayMember; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        private readonly ComboBox combo;
        private List<object> rows = new List<object>();

        public LookUpEditBase()
        {
            TextBox.Visible = false;
            // This ComboBox lists only the DisplayMember text of each row. A DevExpress lookup
            // drops down a grid that shows the columns its Properties name.
            combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill, FormattingEnabled = false };
            Host(combo);
            combo.BringToFront();
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (!Updating && combo.SelectedIndex >= 0 && combo.SelectedIndex < rows.Count)
                    SetEditValue(Properties.GetKeyValue(rows[combo.SelectedIndex]), false);
            };
            combo.DropDown += (s, e) => { FillList(); ShowPopup(); };
            combo.DropDownClosed += (s, e) => ClosePopup();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEditBase();
        }

        public new RepositoryItemLookUpEditBase Properties
        {
            get { return (RepositoryItemLookUpEditBase)base.Properties; }
        }

        private void FillList()
        {
            int wanted = -1;
            rows = Properties.GetRows().ToList();
            combo.BeginUpdate();
            combo.Items.Clear();
            for (int i = 0; i < rows.Count; i++)
            {
                combo.Items.Add(Properties.FormatText(RepositoryItemLookUpEditBase.GetMemberValue(rows[i], Properties.DisplayMember)));
                if (wanted < 0 && EditValue != null && RepositoryItemLookUpEditBase.SameKey(Properties.GetKeyValue(rows[i]), EditValue))
                    wanted = i;
            }
            combo.EndUpdate();
            combo.SelectedIndex = wanted;
        }

        protected override void UpdateEditor()
        {
            if (combo == null)
                return;
            combo.Enabled = !Properties.ReadOnly;
            FillList();
        }

        public override string Text
        {
            get { return Properties.GetDisplayText(EditValue); }
            set { EditValue = Properties.GetKeyValueByDisplayText(value); }
        }

        protected override void OpenDropDown()
        {
            if (!combo.DroppedDown && combo.IsHandleCreated)
                combo.DroppedDown = true;
        }

        protected override void CloseDropDown()
        {
            if (combo.DroppedDown)
                combo.DroppedDown = false;
        }
    }

    /// <summary>
    /// A lookup. With SearchMode AutoSuggest it takes typed text instead: a list under it suggests the rows whose shown
    /// text matches the text by PopupFilterMode, and EditValue changes only when one of them is picked.
    /// </summary>
    public class LookUpEdit : LookUpEditBase
    {
        private readonly TextBox typed = new TextBox();
        private readonly ListBox suggested = new ListBox { IntegralHeight = false, Visible = false };
        private List<object> matches = new List<object>();

        public LookUpEdit()
        {
            typed.TextChanged += (s, e) =>
            {
                if (!Updating)
                    Suggest(typed.Text);
            };
            // Handled before the editor's own keys: Enter on a suggestion picks it and goes no further.
            typed.KeyDown += (s, e) =>
            {
                if (!suggested.Visible)
                    return;
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                    suggested.SelectedIndex = Math.Max(0, Math.Min(matches.Count - 1, suggested.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1)));
                else if (e.KeyCode == Keys.Enter && suggested.SelectedIndex >= 0)
                    Pick(suggested.SelectedIndex);
                else if (e.KeyCode == Keys.Escape)
                    ClosePopup();
                else
                    return;
                e.Handled = true;
            };
            suggested.MouseClick += (s, e) => Pick(suggested.IndexFromPoint(e.Location));
            EventHandler left = (s, e) => BeginInvoke((Action)(() =>
            {
                if (!typed.Focused && !suggested.Focused)
                    ClosePopup();
            }));
            typed.Leave += left;
            suggested.Leave += left;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }

        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        private bool Suggests
        {
            get { return Properties.SearchMode == SearchMode.AutoSuggest; }
        }

        /// <summary>What was typed; a value set or picked shows its text.</summary>
        public override string Text
        {
            get { return Suggests ? typed.Text : base.Text; }
            set { base.Text = value; }
        }

        protected override void UpdateEditor()
        {
            base.UpdateEditor();
            if (!Suggests)
                return;
            if (typed.Parent == null)
            {
                // The text box stands where the lookup's list was.
                foreach (ComboBox combo in Controls.OfType<ComboBox>())
                    combo.Visible = false;
                Host(typed);
                typed.BringToFront();
            }
            typed.ReadOnly = Properties.ReadOnly;
            if (EditValue != null)
            {
                typed.Text = base.Text;
                typed.SelectAll();
            }
        }

        /// <summary>A key that the suggestions took is not the editor's.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!e.Handled)
                base.OnKeyDown(e);
        }

        /// <summary>The text box has no arrow of its own: the Combo button opens the whole list.</summary>
        protected override bool ShowsButton(ButtonPredefines kind)
        {
            return Suggests || base.ShowsButton(kind);
        }

        protected override void OnButtonPressed(EditorButton button)
        {
            if (Suggests && (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown))
            {
                typed.Focus();
                Suggest("");
            }
            base.OnButtonPressed(button);
        }

        private void Suggest(string text)
        {
            Func<object, string> shown = r => Properties.FormatText(RepositoryItemLookUpEditBase.GetMemberValue(r, Properties.DisplayMember));
            bool contains = Properties.PopupFilterMode == PopupFilterMode.Contains;
            matches = Properties.GetRows().Where(r => contains
                ? shown(r).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0
                : shown(r).StartsWith(text, StringComparison.CurrentCultureIgnoreCase)).ToList();
            suggested.BeginUpdate();
            suggested.Items.Clear();
            suggested.Items.AddRange(matches.Select(shown).ToArray());
            suggested.EndUpdate();
            if (matches.Count == 0)
                ClosePopup();
            else if (IsPopupOpen)
                OpenDropDown();
            else
                ShowPopup();
        }

        private void Pick(int index)
        {
            ClosePopup();
            typed.Focus();
            if (index >= 0 && index < matches.Count)
                SetEditValue(Properties.GetKeyValue(matches[index]), true);
        }

        protected override void OpenDropDown()
        {
            if (!Suggests)
            {
                base.OpenDropDown();
                return;
            }
            var form = FindForm();
            if (form == null)
                return;
            suggested.Parent = form;
            var at = form.PointToClient(PointToScreen(new Point(0, Height)));
            suggested.Bounds = new Rectangle(at.X, at.Y, Math.Max(Width, 150), suggested.ItemHeight * Math.Max(1, Math.Min(matches.Count, Properties.DropDownRows)) + 4);
            suggested.Visible = true;
            suggested.BringToFront();
        }

        protected override void CloseDropDown()
        {
            if (Suggests)
                suggested.Visible = false;
            else
                base.CloseDropDown();
        }
    }

    /// <summary>
    /// The popup here is the same ComboBox of display texts that every lookup in this stub uses.
    /// DevExpress drops down a grid view for this editor.
    /// </summary>
    public class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemGridLookUpEdit();
        }

        public new RepositoryItemGridLookUpEdit Properties
        {
            get { return (RepositoryItemGridLookUpEdit)base.Properties; }
        }
    }

    /// <summary>A lookup searched by the text typed: a list under it keeps the rows whose shown columns contain the text.</summary>
    public class SearchLookUpEdit : LookUpEditBase
    {
        private readonly TextBox search = new TextBox();
        /// <summary>
        /// This plain ListBox of display texts stands for the popup, and the search box is the
        /// editor itself. DevExpress drops down a grid view with a find panel above it.
        /// </summary>
        private readonly ListBox list = new ListBox { IntegralHeight = false, Visible = false };
        private List<object> found = new List<object>();

        public SearchLookUpEdit()
        {
            // The search box stands where the lookup's list was.
            foreach (ComboBox combo in Controls.OfType<ComboBox>())
                combo.Visible = false;
            search.TextChanged += (s, e) =>
            {
                if (!Updating)
                    ShowFound(search.Text);
            };
            // Handled before the editor's own keys, so Enter picks the row instead of moving on.
            search.KeyDown += (s, e) =>
            {
                if (!list.Visible)
                    return;
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                    list.SelectedIndex = Math.Max(0, Math.Min(found.Count - 1, list.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1)));
                else if (e.KeyCode == Keys.Enter)
                    Pick(list.SelectedIndex);
                else if (e.KeyCode == Keys.Escape)
                    ClosePopup();
                else
                    return;
                e.Handled = true;
            };
            Host(search);
            search.BringToFront();
            list.MouseClick += (s, e) => Pick(list.IndexFromPoint(e.Location));
            // Leaving the editor for anything but its list closes the list; text that chose no row gives way to the value's.
            EventHandler left = (s, e) => BeginInvoke((Action)(() =>
            {
                if (!search.Focused && !list.Focused)
                    ClosePopup();
            }));
            search.Leave += left;
            list.Leave += left;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSearchLookUpEdit();
        }

        public new RepositoryItemSearchLookUpEdit Properties
        {
            get { return (RepositoryItemSearchLookUpEdit)base.Properties; }
        }

        /// <summary>The hosted box has no arrow of its own: the Combo button opens the whole list.</summary>
        protected override bool ShowsButton(ButtonPredefines kind)
        {
            return true;
        }

        protected override void OnButtonPressed(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                search.Focus();
                ShowFound("");
            }
            base.OnButtonPressed(button);
        }

        protected override void UpdateEditor()
        {
            base.UpdateEditor();
            search.ReadOnly = Properties.ReadOnly;
            search.Text = Text;
        }

        private void ShowFound(string text)
        {
            var columns = Properties.View.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.Visible).Select(c => c.FieldName)
                .Concat(new[] { Properties.DisplayMember }).ToList();
            found = Properties.GetRows().Where(r => columns.Any(c =>
                Properties.FormatText(RepositoryItemLookUpEditBase.GetMemberValue(r, c)).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)).ToList();
            list.BeginUpdate();
            list.Items.Clear();
            list.Items.AddRange(found.Select(r => (object)Properties.FormatText(RepositoryItemLookUpEditBase.GetMemberValue(r, Properties.DisplayMember))).ToArray());
            list.EndUpdate();
            list.SelectedIndex = found.Count > 0 ? 0 : -1;
            if (IsPopupOpen)
                OpenDropDown();
            else
                ShowPopup();
        }

        private void Pick(int index)
        {
            if (index >= 0 && index < found.Count)
                SetEditValue(Properties.GetKeyValue(found[index]), true);
            ClosePopup();
            search.Focus();
        }

        protected override void OpenDropDown()
        {
            var form = FindForm();
            if (form == null)
                return;
            list.Parent = form;
            var at = form.PointToClient(PointToScreen(new Point(0, search.Bottom)));
            list.Bounds = new Rectangle(at.X, at.Y, Math.Max(Width, 150), list.ItemHeight * Math.Max(1, Math.Min(found.Count, Properties.DropDownRows)) + 4);
            list.Visible = true;
            list.BringToFront();
        }

        protected override void CloseDropDown()
        {
            list.Visible = false;
            RefreshEditor();
        }
    }

    /// <summary>A combo box: EditValue is the chosen item of Properties.Items, or the text typed.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private readonly ComboBox combo;

        public ComboBoxEdit()
        {
            TextBox.Visible = false;
            combo = new ComboBox { Dock = DockStyle.Fill };
            Host(combo);
            combo.BringToFront();
            combo.SelectedIndexChanged += (s, e) =>
            {
                if (!Updating && combo.SelectedIndex >= 0)
                    SetEditValue(combo.SelectedItem, false);
            };
            combo.TextUpdate += (s, e) =>
            {
                if (!Updating)
                    SetEditValue(combo.Text, false);
            };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        protected override void UpdateEditor()
        {
            if (combo == null)
                return;
            combo.Enabled = !Properties.ReadOnly;
            combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            combo.BeginUpdate();
            combo.Items.Clear();
            combo.Items.AddRange(Properties.Items.ToArray());
            combo.EndUpdate();
            int index = Properties.Items.IndexOf(EditValue);
            combo.SelectedIndex = index;
            if (index < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown)
                combo.Text = Properties.GetDisplayText(EditValue);
        }

        public override string Text
        {
            get { return Properties.GetDisplayText(EditValue); }
            set { EditValue = value; }
        }

        protected override void OpenDropDown()
        {
            if (combo.IsHandleCreated)
                combo.DroppedDown = true;
        }

        protected override void CloseDropDown()
        {
            if (combo.DroppedDown)
                combo.DroppedDown = false;
        }
    }

    /// <summary>
    /// A date editor: the date is typed into the text box as the short date shows it, or picked from a calendar that
    /// its button drops down; empty text is no date.
    /// </summary>
    public class DateEdit : PopupBaseEdit
    {
        private readonly Button dropButton;
        private ToolStripDropDown dropDown;
        private MonthCalendar calendar;

        public DateEdit()
        {
            dropButton = new Button { Text = "v", Dock = DockStyle.Right, Width = 22, TabStop = false };
            dropButton.Click += (s, e) => ShowPopup();
            Controls.Add(dropButton);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        public event EventHandler DateTimeChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The date of EditValue; Properties.NullDate (DateTime.MinValue) when empty.</summary>
        public DateTime DateTime
        {
            get
            {
                if (EditValue is DateTime)
                    return (DateTime)EditValue;
                DateTime parsed;
                if (EditValue is string && DateTime.TryParse((string)EditValue, out parsed))
                    return parsed;
                return Properties.NullDate is DateTime ? (DateTime)Properties.NullDate : DateTime.MinValue;
            }
            set { EditValue = value; }
        }

        /// <summary>The date is selected on entering, so that a date typed replaces it.</summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            SelectAll();
        }

        /// <summary>A date left half typed gives way to the value's.</summary>
        protected override void OnLeave(EventArgs e)
        {
            RefreshEditor();
            base.OnLeave(e);
        }

        protected override void OpenDropDown()
        {
            if (calendar == null)
            {
                // A Windows Forms MonthCalendar hosted in a ToolStripDropDown stands for the
                // calendar that DevExpress draws itself.
                calendar = new MonthCalendar { MaxSelectionCount = 1 };
                calendar.DateSelected += (s, e) => { EditValue = e.Start.Date; dropDown.Close(); };
                dropDown = new ToolStripDropDown();
                dropDown.Items.Add(new ToolStripControlHost(calendar));
                dropDown.Closed += (s, e) => ClosePopup();
            }
            calendar.MinDate = DateTimePicker.MinimumDateTime;
            calendar.MaxDate = DateTimePicker.MaximumDateTime;
            if (Properties.MinValue > calendar.MinDate)
                calendar.MinDate = Properties.MinValue.Date;
            if (Properties.MaxValue >= calendar.MinDate)
                calendar.MaxDate = Properties.MaxValue.Date;
            if (EditValue is DateTime && Properties.InRange(DateTime))
                calendar.SetDate(DateTime.Date);
            dropDown.Show(this, new Point(0, Height));
        }

        protected override void CloseDropDown()
        {
            if (dropDown != null && dropDown.Visible)
                dropDown.Close();
        }

        public override string Text
        {
            get { return Properties.GetDisplayText(EditValue); }
            set
            {
                DateTime date;
                EditValue = DateTime.TryParse(value, out date) ? (object)date : null;
            }
        }
    }

    /// <summary>A number editor on a NumericUpDown; EditValue and Value are decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        /// <summary>A NumericUpDown that shows no number for an empty value.</summary>
        private sealed class Spinner : NumericUpDown
        {
            internal void Show(decimal? value)
            {
                if (value.HasValue)
                {
                    Value = Math.Min(Maximum, Math.Max(Minimum, value.Value));
                    UpdateEditText();
                }
                else
                {
                    Text = "";
                }
            }

            /// <summary>An empty text is no number: it is left as it is when the control validates or loses the focus.</summary>
            protected override void OnTextChanged(EventArgs e)
            {
                if (Text.Length == 0)
                    UserEdit = false;
                base.OnTextChanged(e);
            }
        }

        private readonly Spinner spinner;

        public SpinEdit()
        {
            TextBox.Visible = false;
            spinner = new Spinner { Dock = DockStyle.Fill, Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 2 };
            Host(spinner);
            spinner.BringToFront();
            spinner.ValueChanged += (s, e) =>
            {
                if (!Updating)
                    SetEditValue(spinner.Value, false);
            };
            // NumericUpDown takes what is typed only when it validates; the value follows the keys at once.
            spinner.TextChanged += (s, e) =>
            {
                decimal typed;
                if (Updating || !spinner.ContainsFocus)
                    return;
                if (spinner.Text.Trim().Length == 0)
                    SetEditValue(null, false);
                else if (decimal.TryParse(spinner.Text, out typed))
                    SetEditValue(typed, false);
            };
            EditValue = 0m;
        }

        /// <summary>The NumericUpDown shows its own arrows: the designer's Combo button is not added beside it.</summary>
        protected override bool ShowsButton(ButtonPredefines kind)
        {
            return kind != ButtonPredefines.Combo;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        public decimal Value
        {
            get
            {
                if (EditValue == null || EditValue == DBNull.Value)
                    return 0m;
                decimal value;
                return decimal.TryParse(Convert.ToString(EditValue), out value) ? value : 0m;
            }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value != null && value != DBNull.Value && !(value is decimal))
                {
                    decimal number;
                    if (decimal.TryParse(Convert.ToString(value), out number))
                        value = number;
                }
                base.EditValue = value;
            }
        }

        protected override void UpdateEditor()
        {
            if (spinner == null)
                return;
            spinner.ReadOnly = Properties.ReadOnly;
            spinner.Increment = Properties.Increment;
            spinner.DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
            bool limited = Properties.MinValue != 0m || Properties.MaxValue != 0m;
            spinner.Minimum = limited ? Properties.MinValue : decimal.MinValue;
            spinner.Maximum = limited ? Properties.MaxValue : decimal.MaxValue;
            spinner.Show(EditValue == null || EditValue == DBNull.Value ? (decimal?)null : Value);
        }

        public override string Text
        {
            get { return Properties.GetDisplayText(EditValue); }
            set { EditValue = value; }
        }

        /// <summary>The number is selected on entering, so that a number typed replaces it.</summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            SelectAll();
        }

        public override void SelectAll()
        {
            spinner.Select(0, spinner.Text.Length);
        }
    }

    /// <summary>A check box: EditValue is true or false.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box;

        public CheckEdit()
        {
            box = new CheckBox();
            Host(box);
            box.CheckedChanged += (s, e) =>
            {
                if (!Updating)
                    SetEditValue(box.Checked, false);
            };
            EditValue = false;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        public bool Checked
        {
            // Only a boxed true counts as checked here. DevExpress compares EditValue with
            // Properties.ValueChecked, so other values can stand for the checked state there.
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }

        public event EventHandler CheckedChanged
        {
            add { EditValueChanged += value; }
            remove { EditValueChanged -= value; }
        }

        protected override void UpdateEditor()
        {
            if (box == null)
                return;
            box.AutoCheck = !Properties.ReadOnly;
            box.Text = Properties.Caption;
            box.Checked = Checked;
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }
    }

    /// <summary>An on/off switch on a CheckBox; IsOn is its value.</summary>
    public class ToggleSwitch : BaseEdit
    {
        private readonly CheckBox box;

        public ToggleSwitch()
        {
            // A push-button style CheckBox captioned with OnText or OffText stands for the switch
            // that DevExpress draws.
            box = new CheckBox { Appearance = Appearance.Button };
            Host(box);
            box.CheckedChanged += (s, e) =>
            {
                if (!Updating)
                    SetEditValue(box.Checked, false);
            };
            EditValue = false;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemToggleSwitch();
        }

        public new RepositoryItemToggleSwitch Properties
        {
            get { return (RepositoryItemToggleSwitch)base.Properties; }
        }

        public bool IsOn
        {
            get { return EditValue is bool && (bool)EditValue; }
            set { EditValue = value; }
        }

        protected override void UpdateEditor()
        {
            if (box == null)
                return;
            box.AutoCheck = !Properties.ReadOnly;
            box.Checked = IsOn;
            box.Text = IsOn ? Properties.OnText : Properties.OffText;
        }
    }

    /// <summary>A picture editor on a PictureBox; EditValue is an Image or its bytes.</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox box;

        public PictureEdit()
        {
            // This stub only shows the image and offers no menu to load, copy, paste or clear it.
            // DevExpress PictureEdit offers such a menu.
            box = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
            Host(box);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPictureEdit();
        }

        public new RepositoryItemPictureEdit Properties
        {
            get { return (RepositoryItemPictureEdit)base.Properties; }
        }

        public Image Image
        {
            get { return box.Image; }
            set { EditValue = value; }
        }

        /// <summary>
        /// This stub only stores the SVG image and never draws it in the PictureBox. DevExpress
        /// PictureEdit shows it.
        /// </summary>
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }

        protected override void UpdateEditor()
        {
            if (box == null)
                return;
            object value = EditValue;
            var bytes = value as byte[];
            if (bytes != null && bytes.Length > 0)
            {
                try
                {
                    using (var stream = new System.IO.MemoryStream(bytes))
                        box.Image = new Bitmap(Image.FromStream(stream));
                }
                catch (ArgumentException)
                {
                    box.Image = null;
                }
            }
            else
            {
                box.Image = value as Image;
            }
        }

        public override string Text
        {
            get { return ""; }
            set { }
        }
    }
}
