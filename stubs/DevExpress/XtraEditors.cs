// Stand-in for the DevExpress WinForms suite, which no registry serves: only the namespaces, types and
// members that the EMS code calls, written from those callers. This file: DevExpress.XtraEditors with
// Controls, Repository and Registrator. Each control stands on its nearest System.Windows.Forms control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Localization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Each editor keeps its settings in a repository item whose OwnerEdit points back at it.
    /// Setting ReadOnly, MaxLength, TextEditStyle, a look-up's data source or the combo and radio
    /// items therefore acts on the underlying WinForms control at once. ChangeList Changed events
    /// rebuild combo items, radio buttons and edit buttons, and each editor raises EditValueChanged
    /// from its WinForms change event.
    /// </summary>
    public class XtraForm : Form { }

    public class XtraMessageBoxForm : XtraForm { }

    public partial class XtraUserControl : UserControl { }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public class PanelControl : Panel { }

    public class GroupControl : GroupBox { }

    public class StyleController : Component { }

    public class SimpleButton : Button { }

    public partial class ListBoxControl : ListBox { }

    public partial class CheckedListBoxControl : CheckedListBox { }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
    }

    /// <summary>
    /// Horizontal means the two panels stand side by side; Panel1 keeps its size when the control resizes.
    /// </summary>
    public class SplitContainerControl : SplitContainer
    {
        private int mPendingPosition = -1;

        public SplitContainerControl() { FixedPanel = FixedPanel.Panel1; }

        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { mPendingPosition = value; ApplyPosition(); }
        }

        /// <summary>
        /// Like SplitterPosition: a distance set before the container has its size (a layout sets it before docking)
        /// waits until it fits, instead of being cut down to the default size.
        /// </summary>
        public new int SplitterDistance
        {
            get { return base.SplitterDistance; }
            set { SplitterPosition = value; }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyPosition();
        }

        private void ApplyPosition()
        {
            int room = Horizontal ? Width : Height;
            if (mPendingPosition < Panel1MinSize || mPendingPosition > room - Panel2MinSize - SplitterWidth) return;
            base.SplitterDistance = mPendingPosition;
            mPendingPosition = -1;
        }
    }

    /// <summary>
    /// A text box whose EditValue is the value last set, or the text the user typed.
    /// </summary>
    public class TextEdit : TextBox
    {
        private object mEditValue;
        private bool mIsSettingText;
        private readonly RepositoryItemTextEdit mProperties;

        public event EventHandler EditValueChanged;

        public TextEdit()
        {
            mProperties = CreateRepositoryItem();
            mProperties.OwnerEdit = this;
        }

        protected virtual RepositoryItemTextEdit CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get { return mProperties; } }

        public virtual object EditValue
        {
            get { return mEditValue; }
            set
            {
                if (Equals(mEditValue, value)) return;
                mEditValue = value;
                string text = value == null ? "" : value.ToString();
                if (Text == text)
                {
                    OnEditValueChanged();
                    return;
                }
                mIsSettingText = true;
                try { Text = text; }
                finally { mIsSettingText = false; }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!mIsSettingText) mEditValue = Text;
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    public class CalcEdit : TextEdit
    {
        public decimal Value
        {
            get { decimal d; return decimal.TryParse(Text, out d) ? d : 0m; }
            set { EditValue = value; }
        }
    }

    /// <summary>
    /// A text edit with a small button at its right for each of Properties.Buttons (one when there is none).
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Button> mButtons = new List<Button>();
        private readonly EditorButton mDefaultButton = new EditorButton();

        public event ButtonPressedEventHandler ButtonClick;

        public ButtonEdit()
        {
            Properties.Buttons.Changed += BuildButtons;
            BuildButtons();
        }

        protected override RepositoryItemTextEdit CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public void PerformClick(EditorButton button) { OnClickButton(button); }

        protected virtual void OnClickButton(EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        private void BuildButtons()
        {
            foreach (Button b in mButtons)
            {
                Controls.Remove(b);
                b.Dispose();
            }
            mButtons.Clear();
            // With Buttons empty, one ellipsis button is shown that is not in Buttons, so
            // Properties.Buttons.Count stays 0. In DevExpress a new button edit already holds its
            // default button in Buttons.
            IList<EditorButton> list = Properties.Buttons.Count > 0 ? (IList<EditorButton>)Properties.Buttons : new[] { mDefaultButton };
            foreach (EditorButton eb in list)
            {
                EditorButton clicked = eb;
                Button b = new Button { Dock = DockStyle.Right, Width = 20, TabStop = false, Cursor = Cursors.Default };
                b.Text = string.IsNullOrEmpty(eb.Caption) ? (eb.Kind == ButtonPredefines.Combo ? "v" : "...") : eb.Caption;
                b.Click += delegate { PerformClick(clicked); };
                mButtons.Add(b);
                Controls.Add(b);
            }
        }
    }

    public class ColorEdit : ButtonEdit
    {
        public Color Color
        {
            get { return EditValue is Color ? (Color)EditValue : Color.Empty; }
            set { EditValue = value; }
        }

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            using (ColorDialog dialog = new ColorDialog { Color = Color })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) Color = dialog.Color;
            }
        }
    }

    /// <summary>
    /// Panel shown under a PopupContainerEdit when its button is pressed; hidden where it is placed.
    /// </summary>
    public class PopupContainerControl : Panel
    {
        public PopupContainerControl() { Visible = false; }

        /// <summary>The edit that shows the popup now.</summary>
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    /// <summary>
    /// Its button shows the popup control as a child of its form, under the edit, and keeps the focus in the edit (a tool
    /// strip drop-down would take the keyboard, so that typing could not go on); Down moves the keyboard into it, and
    /// closing gives the keyboard back to the edit; leaving both, or Escape, closes it.
    /// The repository's QueryPopUp may cancel the showing and QueryCloseUp the closing; on closing QueryResultValue gives
    /// the new EditValue. In a grid cell the column's ColumnEdit is the repository.
    /// </summary>
    public class PopupContainerEdit : ButtonEdit
    {
        internal RepositoryItemPopupContainerEdit InPlaceItem;
        internal event EventHandler PopupClosed;

        protected override RepositoryItemTextEdit CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }

        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        private RepositoryItemPopupContainerEdit Item { get { return InPlaceItem ?? Properties; } }

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            ShowPopup();
        }

        public void ShowPopup()
        {
            PopupContainerControl popup = Item.PopupControl;
            Form form = FindForm();
            if (popup == null || form == null || Item.RaiseQueryPopUp(this)) return;
            popup.OwnerEdit = this;
            if (popup.Parent != form)
            {
                form.Controls.Add(popup);
                popup.Leave += delegate { if (popup.OwnerEdit != null) popup.OwnerEdit.CloseWhenLeft(); };
            }
            // within the form: under the edit, or above it where only there it fits, else as low as it fits; moved left where
            // it would pass the form's right edge
            Rectangle edit = form.RectangleToClient(RectangleToScreen(ClientRectangle));
            int top = edit.Bottom + popup.Height <= form.ClientSize.Height ? edit.Bottom : edit.Top >= popup.Height ? edit.Top - popup.Height : form.ClientSize.Height - popup.Height;
            popup.Location = new Point(Math.Max(0, Math.Min(edit.Left, form.ClientSize.Width - popup.Width)), Math.Max(0, top));
            popup.Visible = true;
            popup.BringToFront();
        }

        public void ClosePopup()
        {
            PopupContainerControl popup = Item.PopupControl;
            if (popup == null || !popup.Visible || popup.OwnerEdit != this || Item.RaiseQueryCloseUp(this)) return;
            bool hadFocus = popup.ContainsFocus;
            popup.Visible = false;
            if (hadFocus) Focus();
            EditValue = Item.RaiseQueryResultValue(this, EditValue);
            PopupClosed?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            CloseWhenLeft();
        }

        /// <summary>A disposed edit's popup closes with it.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Item.PopupControl != null && Item.PopupControl.OwnerEdit == this) Item.PopupControl.Visible = false;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Closes the popup once the focus has gone on to a control that is neither this edit nor in the popup.
        /// </summary>
        private void CloseWhenLeft()
        {
            if (IsHandleCreated) BeginInvoke((MethodInvoker)delegate
            {
                if (!Focused && Item.PopupControl != null && !Item.PopupControl.ContainsFocus) ClosePopup();
            });
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape) ClosePopup();
            else if (e.KeyCode == Keys.Down && !e.Handled)
            {
                // Down shows the popup and takes the keyboard into it (a grid there moves its rows with the arrows)
                ShowPopup();
                PopupContainerControl popup = Item.PopupControl;
                if (popup != null && popup.Visible && popup.OwnerEdit == this) e.Handled = popup.SelectNextControl(null, true, true, true, false);
            }
        }
    }

    /// <summary>
    /// A combo box filled from Properties.Items; EditValue is the selected item, or the typed text.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        private object mLastValue;

        public event EventHandler EditValueChanged;

        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox { OwnerEdit = this };
            Properties.Items.Changed += delegate
            {
                BeginUpdate();
                Items.Clear();
                foreach (object item in Properties.Items) Items.Add(item);
                EndUpdate();
            };
        }

        public RepositoryItemComboBox Properties { get; }

        public object EditValue
        {
            get { return SelectedIndex >= 0 ? SelectedItem : (object)Text; }
            set
            {
                int index = value == null ? -1 : Items.IndexOf(value);
                SelectedIndex = index;
                if (index < 0 && DropDownStyle != ComboBoxStyle.DropDownList) Text = value == null ? "" : value.ToString();
                RaiseIfChanged();
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            RaiseIfChanged();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            RaiseIfChanged();
        }

        private void RaiseIfChanged()
        {
            object value = EditValue;
            if (Equals(value, mLastValue)) return;
            mLastValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A drop-down list over Properties.DataSource; EditValue is the ValueMember of the selected row. A value set before
    /// the list is bound (no binding context yet) is the EditValue until then, and is selected when the list binds.
    /// </summary>
    public class LookUpEdit : ComboBox
    {
        private object mLastValue;

        public event EventHandler EditValueChanged;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit { OwnerEdit = this };
        }

        public RepositoryItemLookUpEdit Properties { get; }

        public object EditValue
        {
            get { return SelectedIndex >= 0 ? SelectedValue : DataManager == null ? mLastValue : null; }
            set
            {
                if (DataManager == null)
                {
                    if (Equals(value, mLastValue)) return;
                    mLastValue = value;
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
                else if (!Holds(value))
                {
                    // the list's position never goes below its first row: showing nothing from there leaves it in place
                    bool binding = mIsBinding;
                    mIsBinding = true;
                    DataManager.Position = 0;
                    mIsBinding = binding;
                    SelectedIndex = -1;
                }
                else if (string.IsNullOrEmpty(ValueMember)) SelectedItem = value;
                else SelectedValue = value;
            }
        }

        /// <summary>
        /// Whether a row of the bound list has the value: set to a value its list doesn't hold, the editor shows nothing.
        /// </summary>
        private bool Holds(object value)
        {
            foreach (object item in DataManager.List)
                if (Equals(FilterItemOnProperty(item, ValueMember), value)) return true;
            return false;
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);
            object value = EditValue;
            if (mIsBinding || Equals(value, mLastValue)) return;
            mLastValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private bool mIsBinding;

        protected override void OnHandleCreated(EventArgs e) { KeepValue(() => base.OnHandleCreated(e)); }

        protected override void OnBindingContextChanged(EventArgs e) { KeepValue(() => base.OnBindingContextChanged(e)); }

        /// <summary>
        /// The list control selects its data source's current row when it binds; the editor keeps its value.
        /// </summary>
        private void KeepValue(Action bind)
        {
            object value = mLastValue;
            mIsBinding = true;
            try
            {
                bind();
                if (!Equals(EditValue, value)) EditValue = value;
            }
            finally { mIsBinding = false; }
        }
    }

    public class DateEdit : DateTimePicker
    {
        public event EventHandler EditValueChanged;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
            Properties = new RepositoryItemDateEdit { OwnerEdit = this };
        }

        public RepositoryItemDateEdit Properties { get; }

        public System.DateTime DateTime
        {
            get { return Value; }
            set { Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value; }
        }

        public object EditValue
        {
            get { return Value; }
            // A null value, or text that does not parse as a date, leaves the date as it is,
            // unlike DevExpress, where a null EditValue clears the date edit.
            set
            {
                System.DateTime d;
                if (value is System.DateTime) DateTime = (System.DateTime)value;
                else if (value != null && System.DateTime.TryParse(value.ToString(), out d)) DateTime = d;
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class CheckEdit : CheckBox
    {
        public event EventHandler EditValueChanged;

        public CheckEdit() { Properties = new RepositoryItemCheckEdit { OwnerEdit = this }; }

        public RepositoryItemCheckEdit Properties { get; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool && (bool)value; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>
    /// One radio button for each of Properties.Items; EditValue is the Value of the checked item.
    /// </summary>
    public class RadioGroup : FlowLayoutPanel
    {
        private int mSelectedIndex = -1;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup { OwnerEdit = this };
            Properties.Items.Changed += BuildButtons;
        }

        public RepositoryItemRadioGroup Properties { get; }

        public int SelectedIndex
        {
            get { return mSelectedIndex; }
            set
            {
                if (value == mSelectedIndex) return;
                mSelectedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return mSelectedIndex >= 0 && mSelectedIndex < Properties.Items.Count ? Properties.Items[mSelectedIndex].Value : null; }
            set
            {
                int index = -1;
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    if (Equals(Properties.Items[i].Value, value)) index = i;
                }
                SelectedIndex = index;
            }
        }

        private void BuildButtons()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                RadioButton b = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true, Checked = i == mSelectedIndex };
                b.CheckedChanged += delegate { if (b.Checked) SelectedIndex = index; };
                Controls.Add(b);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public enum ButtonPredefines { Ellipsis, Combo, Glyph, Search, Close, Delete, OK }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class Localizer : XtraLocalizer<Localizer> { }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// An editor's settings; those of an edit on a form act on that edit (OwnerEdit).
    /// </summary>
    public class RepositoryItem : Component
    {
        private bool mReadOnly;
        internal Control OwnerEdit;

        /// <summary>Keys pressed in a bar edit item that edits with this repository item.</summary>
        public event KeyEventHandler KeyDown;

        public string Name { get; set; }

        public virtual string EditorTypeName { get { return GetType().Name.Replace("RepositoryItem", ""); } }

        public bool ReadOnly
        {
            get { return mReadOnly; }
            set
            {
                // A read-only editor that is not a text box is disabled here, so it greys out and
                // cannot take the focus. DevExpress keeps read-only editors enabled and focusable
                // but not editable.
                mReadOnly = value;
                if (OwnerEdit is TextBoxBase) ((TextBoxBase)OwnerEdit).ReadOnly = value;
                else if (OwnerEdit != null) OwnerEdit.Enabled = !value;
            }
        }

        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int mMaxLength;

        public int MaxLength
        {
            get { return mMaxLength; }
            // MaxLength 0 means no limit in DevExpress; here it falls back to the TextBox default
            // of 32767 characters.
            set { mMaxLength = value; if (OwnerEdit is TextBoxBase) ((TextBoxBase)OwnerEdit).MaxLength = value > 0 ? value : 32767; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles mTextEditStyle;

        public event ButtonPressedEventHandler ButtonClick;

        public ChangeList<EditorButton> Buttons { get; } = new ChangeList<EditorButton>();

        public TextEditStyles TextEditStyle
        {
            get { return mTextEditStyle; }
            set
            {
                // HideTextEditor only makes the text box read-only here, so its text stays
                // visible, while DevExpress hides the text box and shows just the buttons.
                mTextEditStyle = value;
                if (OwnerEdit is ComboBox) ((ComboBox)OwnerEdit).DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                else if (OwnerEdit is TextBoxBase) ((TextBoxBase)OwnerEdit).ReadOnly = value != TextEditStyles.Standard;
            }
        }

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ChangeList<object> Items { get; } = new ChangeList<object>();
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox { }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemPictureEdit : RepositoryItem { }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }

        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event QueryResultValueEventHandler QueryResultValue;

        internal bool RaiseQueryPopUp(object sender) { CancelEventArgs e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return e.Cancel; }

        internal bool RaiseQueryCloseUp(object sender) { CancelEventArgs e = new CancelEventArgs(); QueryCloseUp?.Invoke(sender, e); return e.Cancel; }

        internal object RaiseQueryResultValue(object sender, object value)
        {
            QueryResultValueEventArgs e = new QueryResultValueEventArgs { Value = value };
            QueryResultValue?.Invoke(sender, e);
            return e.Value;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object mDataSource;
        private string mDisplayMember = "";
        private string mValueMember = "";

        public object DataSource { get { return mDataSource; } set { mDataSource = value; Apply(); } }
        public string DisplayMember { get { return mDisplayMember; } set { mDisplayMember = value ?? ""; Apply(); } }
        public string ValueMember { get { return mValueMember; } set { mValueMember = value ?? ""; Apply(); } }

        private void Apply()
        {
            ListControl list = OwnerEdit as ListControl;
            if (list == null) return;
            list.DataSource = mDataSource;
            list.DisplayMember = mDisplayMember;
            list.ValueMember = mValueMember;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption
        {
            get { return OwnerEdit != null ? OwnerEdit.Text : null; }
            set { if (OwnerEdit != null) OwnerEdit.Text = value; }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public ChangeList<RadioGroupItem> Items { get; } = new ChangeList<RadioGroupItem>();
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>
    /// Names the static method that registers a custom repository item.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }

        public string RegisterMethodName { get; }
    }
}

// Added for the BusiWinForms screens (008): the members and controls their code uses.
namespace DevExpress.XtraEditors
{
    public partial class XtraUserControl
    {
        private AppearanceObject mAppearance;

        public AppearanceObject Appearance { get { return mAppearance ?? (mAppearance = new AppearanceObject(this)); } }

        public new BorderStyles BorderStyle
        {
            // Reading back gives only NoBorder or Simple, whatever style was set: Default, Flat
            // and the rest all become a single fixed border. DevExpress returns the style that was
            // set.
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }

    public partial class ListBoxControl
    {
        private AppearanceObject mAppearance;
        private string mToolTip;
        private ToolTipController mToolTipController;

        public AppearanceObject Appearance { get { return mAppearance ?? (mAppearance = new AppearanceObject(this)); } }

        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public string ToolTip
        {
            get { return mToolTip; }
            // The tooltip shows only once a ToolTipController is assigned. DevExpress shows
            // ToolTip through its default controller when none is set.
            set { mToolTip = value; if (mToolTipController != null) mToolTipController.SetToolTip(this, value); }
        }

        public ToolTipController ToolTipController
        {
            get { return mToolTipController; }
            set { mToolTipController = value; if (value != null) value.SetToolTip(this, mToolTip); }
        }
    }

    public partial class CheckedListBoxControl
    {
        public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }

        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }

        public void UnSelectAll() { ClearSelected(); }
    }

    /// <summary>
    /// A button that is pressed in or out.
    /// </summary>
    public class CheckButton : CheckBox
    {
        public CheckButton() { Appearance = System.Windows.Forms.Appearance.Button; }
    }

    public class DropDownButton : SimpleButton { }

    public class ProgressBarControl : ProgressBar
    {
        public int Position
        {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : RepositoryItem { }
}
