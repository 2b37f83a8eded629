// Replaces DevExpress XtraEditors: the editors, their Properties (repository items) and XtraMessageBox, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// 编辑器的属性，改动后由编辑器套用
    /// </summary>
    public class RepositoryItem : ISupportInitialize
    {
        private bool _ReadOnly;
        private readonly AppearanceObject _Appearance = new AppearanceObject();

        internal event EventHandler Changed;

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; OnChanged(); }
        }

        public AppearanceObject Appearance { get { return _Appearance; } }

        internal void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public void BeginInit() { }

        public void EndInit() { OnChanged(); }
    }

    /// <summary>
    /// 改动时通知属性的集合
    /// </summary>
    public class ItemCollection<T> : RangeCollection<T>
    {
        private readonly RepositoryItem _Owner;

        internal ItemCollection(RepositoryItem owner) { _Owner = owner; }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); _Owner.OnChanged(); }

        protected override void RemoveItem(int index) { base.RemoveItem(index); _Owner.OnChanged(); }

        protected override void ClearItems() { base.ClearItems(); _Owner.OnChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private CharacterCasing _CharacterCasing;
        private readonly Mask.MaskProperties _Mask = new Mask.MaskProperties();
        private readonly FormatInfo _DisplayFormat = new FormatInfo();
        private readonly FormatInfo _EditFormat = new FormatInfo();

        public CharacterCasing CharacterCasing
        {
            get { return _CharacterCasing; }
            set { _CharacterCasing = value; OnChanged(); }
        }

        /// <summary>
        /// The mask is stored but never applied in this stub, while DevExpress limits typed input
        /// to EditMask according to MaskType.
        /// </summary>
        public Mask.MaskProperties Mask { get { return _Mask; } }
        public FormatInfo DisplayFormat { get { return _DisplayFormat; } }
        public FormatInfo EditFormat { get { return _EditFormat; } }
        /// <summary>
        /// Ignored here, so EditValueChanged always fires at once, whereas the Buffered mode in
        /// DevExpress delays it until typing pauses.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly ItemCollection<EditorButton> _Buttons;

        public RepositoryItemButtonEdit() { _Buttons = new ItemCollection<EditorButton>(this); }

        public ItemCollection<EditorButton> Buttons { get { return _Buttons; } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ItemCollection<object> _Items;

        public RepositoryItemComboBox() { _Items = new ItemCollection<object>(this); }

        public ItemCollection<object> Items { get { return _Items; } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _Caption;

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; OnChanged(); }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly ItemCollection<RadioGroupItem> _Items;

        public RepositoryItemRadioGroup() { _Items = new ItemCollection<RadioGroupItem>(this); }

        public ItemCollection<RadioGroupItem> Items { get { return _Items; } }
        public int Columns { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    internal static class EditorBinding
    {
        /// <summary>
        /// 编辑器的绑定在值改动时即写回数据源；数据源拒收的值（如超长）留在编辑器中，保存前检查
        /// </summary>
        public static void WriteBackOnChange(Control editor)
        {
            editor.DataBindings.CollectionChanged += delegate(object sender, CollectionChangeEventArgs e)
            {
                Binding binding = e.Element as Binding;
                if (binding == null) return;
                // Writing back on each change is this stub's behaviour; DevExpress editors keep
                // the WinForms Binding default, which writes to the source on validation.
                binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                binding.FormattingEnabled = true;
            };
        }
    }

    /// <summary>
    /// 文本编辑框：EditValue 可绑定，改动即写回数据源
    /// </summary>
    public class TextEdit : TextBox
    {
        private static readonly ErrorProvider _ErrorProvider = new ErrorProvider();
        private readonly RepositoryItemTextEdit _Properties;
        private object _EditValue;
        private bool _Showing;

        public event EventHandler EditValueChanged;

        public TextEdit()
        {
            _Properties = CreateProperties();
            _Properties.Changed += delegate { OnPropertiesChanged(); };
            EditorBinding.WriteBackOnChange(this);
        }

        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get { return _Properties; } }

        public bool EnterMoveNextControl { get; set; }

        /// <summary>
        /// Stored but never applied in this stub, unlike DevExpress, where a StyleController lends
        /// the editor its shared appearance.
        /// </summary>
        public object StyleController { get; set; }

        public string ErrorText
        {
            get { return _ErrorProvider.GetError(this); }
            set { _ErrorProvider.SetError(this, value ?? ""); }
        }

        public object EditValue
        {
            get { return _EditValue; }
            set
            {
                if (Equals(_EditValue, value)) return;
                _EditValue = value;
                _Showing = true;
                Text = FormatEditValue(value);
                _Showing = false;
                OnEditValueChanged();
            }
        }

        protected virtual string FormatEditValue(object value) { return Convert.ToString(value); }

        protected virtual object ParseEditValue(string text) { return text; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_Showing) return;
            ErrorText = "";
            _EditValue = ParseEditValue(Text);
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged()
        {
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }

        protected virtual void OnPropertiesChanged()
        {
            ReadOnly = _Properties.ReadOnly;
            CharacterCasing = _Properties.CharacterCasing;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null)
            {
                Parent.SelectNextControl(this, true, true, true, true);
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>
    /// 带按钮的编辑框：按钮盖在编辑框右端，按下引发 ButtonClick
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Panel _ButtonPanel = new Panel();
        private bool _Shown = true;

        public event ButtonPressedEventHandler ButtonClick;

        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemButtonEdit(); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (_ButtonPanel.Controls.Count == Properties.Buttons.Count) return;
            _ButtonPanel.Controls.Clear();
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                EditorButton pressed = editorButton;
                Button button = new Button();
                button.Text = !string.IsNullOrEmpty(editorButton.Caption) ? editorButton.Caption
                    : editorButton.Kind == ButtonPredefines.Combo ? "▼" : "...";
                button.Dock = DockStyle.Right;
                button.Width = 20;
                button.Visible = editorButton.Visible;
                button.Enabled = editorButton.Enabled;
                button.TabStop = false;
                button.Padding = Padding.Empty;
                button.Font = new Font(FontFamily.GenericSansSerif, 6f);
                button.Click += delegate { OnButtonClick(new ButtonPressedEventArgs(pressed)); };
                _ButtonPanel.Controls.Add(button);
            }
            PlaceButtons();
        }

        /// <summary>
        /// 按钮与编辑框同在父控件中，随编辑框的位置与显示
        /// </summary>
        private void PlaceButtons()
        {
            // DevExpress draws the buttons inside the editor. Here they sit on a panel in the
            // parent over the editor's right end, 20 pixels per visible button: two visible
            // buttons give a 40-pixel panel starting 42 pixels left of Right. Until the editor has
            // a parent, the buttons are not shown.
            int width = 0;
            foreach (EditorButton editorButton in Properties.Buttons) if (editorButton.Visible) width += 20;
            _ButtonPanel.SetBounds(Right - width - 2, Top + 2, width, Height - 4);
            _ButtonPanel.Visible = _Shown && width > 0;
            if (Parent != null && _ButtonPanel.Parent != Parent)
            {
                Parent.Controls.Add(_ButtonPanel);
                _ButtonPanel.BringToFront();
            }
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); PlaceButtons(); }

        protected override void OnLocationChanged(EventArgs e) { base.OnLocationChanged(e); PlaceButtons(); }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceButtons(); }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            _Shown = value;
            PlaceButtons();
        }

        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            if (ButtonClick != null) ButtonClick(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                if (editorButton.Shortcut != null && editorButton.Shortcut.Key == e.KeyData)
                {
                    OnButtonClick(new ButtonPressedEventArgs(editorButton));
                    e.Handled = true;
                    return;
                }
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>
    /// 下拉框：按钮列出 Properties.Items 供选择，也可直接输入
    /// </summary>
    public class ComboBoxEdit : ButtonEdit
    {
        /// <summary>
        /// The DevExpress combo box gets a Combo button by default; this one starts with none. Its
        /// list opens only after a ButtonPredefines.Combo button is added, and then as a context
        /// menu below the box.
        /// </summary>
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemComboBox(); }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            if (Properties.ReadOnly || e.Button.Kind != ButtonPredefines.Combo) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (object item in Properties.Items)
            {
                object value = item;
                menu.Items.Add(Convert.ToString(item)).Click += delegate { EditValue = value; };
            }
            menu.Show(this, new Point(0, Height));
        }
    }

    /// <summary>
    /// 数值编辑框：EditValue 为 decimal
    /// </summary>
    public class SpinEdit : ButtonEdit
    {
        protected override string FormatEditValue(object value)
        {
            // The format string is used whatever FormatType holds and also while editing, whereas
            // DevExpress applies DisplayFormat only when a FormatType is set and uses EditFormat
            // while the box has focus.
            if (value is decimal && !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString))
                return ((decimal)value).ToString(Properties.DisplayFormat.FormatString);
            return base.FormatEditValue(value);
        }

        protected override object ParseEditValue(string text)
        {
            decimal value;
            if (decimal.TryParse(text, out value)) return value;
            return DBNull.Value;
        }

        /// <summary>
        /// No spin buttons are made here, unlike the DevExpress SpinEdit, which shows up and down
        /// buttons by default; only the Up and Down keys step the value, by one.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !Properties.ReadOnly)
            {
                decimal value = EditValue is decimal ? (decimal)EditValue : 0m;
                EditValue = value + (e.KeyCode == Keys.Up ? 1m : -1m);
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>
    /// 多行文本编辑框
    /// </summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>
    /// 复选框：EditValue 为 bool
    /// </summary>
    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit _Properties = new RepositoryItemCheckEdit();

        public event EventHandler EditValueChanged;

        public CheckEdit()
        {
            _Properties.Changed += delegate
            {
                Text = _Properties.Caption;
                AutoCheck = !_Properties.ReadOnly;
            };
            EditorBinding.WriteBackOnChange(this);
        }

        public RepositoryItemCheckEdit Properties { get { return _Properties; } }

        public object StyleController { get; set; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value is bool && (bool)value; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// 单选组：Properties.Items 各为一个单选按钮
    /// </summary>
    public class RadioGroup : Panel
    {
        private readonly RepositoryItemRadioGroup _Properties = new RepositoryItemRadioGroup();
        private int _SelectedIndex = -1;

        public RadioGroup()
        {
            _Properties.Changed += delegate { CreateButtons(); };
        }

        public RepositoryItemRadioGroup Properties { get { return _Properties; } }

        public object StyleController { get; set; }

        public int SelectedIndex
        {
            get { return _SelectedIndex; }
            set
            {
                if (_SelectedIndex == value) return;
                _SelectedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
            }
        }

        private void CreateButtons()
        {
            if (_Properties.Appearance.Options.UseBackColor) BackColor = _Properties.Appearance.BackColor;
            if (_Properties.Appearance.Options.UseForeColor) ForeColor = _Properties.Appearance.ForeColor;
            Controls.Clear();
            int columns = _Properties.Columns > 0 ? _Properties.Columns : _Properties.Items.Count;
            for (int i = 0; i < _Properties.Items.Count; i++)
            {
                RadioButton button = new RadioButton();
                int index = i;
                button.Text = _Properties.Items[i].Description;
                button.AutoCheck = !_Properties.ReadOnly;
                button.Checked = i == _SelectedIndex;
                button.SetBounds(4 + (i % columns) * 80, 4 + (i / columns) * 24, 76, 22);
                button.CheckedChanged += delegate { if (button.Checked) SelectedIndex = index; };
                Controls.Add(button);
            }
        }
    }

    /// <summary>
    /// 按钮
    /// </summary>
    public class SimpleButton : Button
    {
        public object StyleController { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
    }

    /// <summary>
    /// 消息框：模态显示，返回用户按下的按钮
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // YesNoCancel, AbortRetryIgnore and RetryCancel all get a lone OK button, and the icon
            // is never shown in this stub, unlike XtraMessageBox, which shows the requested
            // buttons and icon.
            DialogResult[] results = buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No }
                : buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel } : new[] { DialogResult.OK };
            using (Form form = new Form())
            {
                Label label = new Label();
                label.Text = text;
                label.Dock = DockStyle.Fill;
                label.Padding = new Padding(12);
                FlowLayoutPanel panel = new FlowLayoutPanel();
                panel.Dock = DockStyle.Bottom;
                panel.Height = 36;
                panel.FlowDirection = FlowDirection.RightToLeft;
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    Button button = new Button();
                    button.Text = ButtonText(results[i]);
                    button.DialogResult = results[i];
                    panel.Controls.Add(button);
                    if (i == (defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0) || results.Length == 1) form.AcceptButton = button;
                }
                form.Text = caption;
                form.ClientSize = new Size(320, 120);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Controls.Add(label);
                form.Controls.Add(panel);
                return form.ShowDialog();
            }
        }

        private static string ButtonText(DialogResult result)
        {
            return result == DialogResult.Yes ? "是" : result == DialogResult.No ? "否" : result == DialogResult.OK ? "确定" : "取消";
        }
    }
}
