// Replaces DevExpress.Utils and the small DevExpress types the editors, layout and grid take (enums, event arguments, appearances).
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// The enums in this file carry only some members of their DevExpress namesakes: HorzAlignment
    /// lacks Near and Center, FormatType lacks Numeric and DateTime, MaskType lacks Numeric and
    /// DateTime, and ButtonPredefines holds just Ellipsis and Combo.
    /// </summary>
    public enum HorzAlignment { Default, Far }

    public enum Locations { Default, Left }

    public enum FormatType { None, Custom }

    public enum GroupElementLocation { Default, AfterText }

    /// <summary>
    /// 可一次加入多项的集合（设计器代码用 AddRange）
    /// </summary>
    public class RangeCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }

        public Keys Key { get; private set; }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        private readonly AppearanceOptions _Options = new AppearanceOptions();
        private readonly TextOptions _TextOptions = new TextOptions();

        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get { return _Options; } }
        public TextOptions TextOptions { get { return _TextOptions; } }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, RegEx }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo }

    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }

    public enum EditValueChangedFiringMode { Default, Buffered }

    /// <summary>
    /// 编辑框上的按钮
    /// </summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind) : this(kind, "", -1, true, true, false, ImageLocation.MiddleCenter, null) { }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image) : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, null) { }

        /// <summary>
        /// Width, isLeft, imageLocation and image are dropped in this stub, whereas the DevExpress
        /// EditorButton keeps them to size, place and draw the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, DevExpress.Utils.KeyShortcut shortcut)
        {
            Kind = kind;
            Caption = caption;
            Enabled = enabled;
            Visible = visible;
            Shortcut = shortcut;
        }

        public ButtonPredefines Kind { get; private set; }
        public string Caption { get; private set; }
        public bool Enabled { get; private set; }
        public bool Visible { get; private set; }
        public DevExpress.Utils.KeyShortcut Shortcut { get; private set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; private set; }
        public string Description { get; private set; }
    }

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
            Valid = true;
        }

        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
}
