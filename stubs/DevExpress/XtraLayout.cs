// Replaces DevExpress XtraLayout and XtraTab: a layout control that keeps each control where the designer put it and shows
// each visible item's caption beside its control; tabbed groups show only the controls of their selected group.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) : this()
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; private set; }
        public int Right { get; private set; }
        public int Top { get; private set; }
        public int Bottom { get; private set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }

    /// <summary>
    /// 布局项
    /// </summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject _AppearanceItemCaption = new AppearanceObject();

        public BaseLayoutItem() { TextVisible = true; }

        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        /// <summary>
        /// Location, Size and the size constraints are only stored here and controls keep their own
        /// bounds, whereas XtraLayout sizes and places each control from its item.
        /// </summary>
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size TextSize { get; set; }
        /// <summary>
        /// TextLocation is ignored: LayoutControl always puts the caption to the left of the
        /// control, while XtraLayout can place it at other sides.
        /// </summary>
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; }
        public bool TextVisible { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public AppearanceObject AppearanceItemCaption { get { return _AppearanceItemCaption; } }

        /// <summary>
        /// 本项及所含各项的控件
        /// </summary>
        internal virtual IEnumerable<LayoutControlItem> ControlItems()
        {
            yield break;
        }

        internal virtual void SetVisible(bool visible) { }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// 放一个控件的布局项，标题在控件左边
    /// </summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        internal Label CaptionLabel;

        public Control Control { get; set; }

        internal override IEnumerable<LayoutControlItem> ControlItems()
        {
            if (Control != null) yield return this;
        }

        internal override void SetVisible(bool visible)
        {
            if (Control != null) Control.Visible = visible;
            if (CaptionLabel != null) CaptionLabel.Visible = visible;
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    /// <summary>
    /// 布局组
    /// </summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        private readonly RangeCollection<BaseLayoutItem> _Items = new RangeCollection<BaseLayoutItem>();

        public RangeCollection<BaseLayoutItem> Items { get { return _Items; } }
        public GroupElementLocation ExpandButtonLocation { get; set; }

        internal override IEnumerable<LayoutControlItem> ControlItems()
        {
            foreach (BaseLayoutItem item in _Items)
                foreach (LayoutControlItem controlItem in item.ControlItems()) yield return controlItem;
        }

        internal override void SetVisible(bool visible)
        {
            foreach (BaseLayoutItem item in _Items) item.SetVisible(visible);
        }
    }

    /// <summary>
    /// 分页的布局组：只显示选中组的控件，用页头切换
    /// </summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        private readonly RangeCollection<BaseLayoutItem> _TabPages = new RangeCollection<BaseLayoutItem>();
        private int _SelectedTabPageIndex;
        internal TabControl Header;

        public RangeCollection<BaseLayoutItem> TabPages { get { return _TabPages; } }

        public int SelectedTabPageIndex
        {
            get { return _SelectedTabPageIndex; }
            set
            {
                _SelectedTabPageIndex = value;
                for (int i = 0; i < _TabPages.Count; i++)
                    if (i != value) _TabPages[i].SetVisible(false);
                if (value >= 0 && value < _TabPages.Count) _TabPages[value].SetVisible(true);
                if (Header != null && Header.SelectedIndex != value) Header.SelectedIndex = value;
            }
        }

        internal override IEnumerable<LayoutControlItem> ControlItems()
        {
            foreach (BaseLayoutItem page in _TabPages)
                foreach (LayoutControlItem controlItem in page.ControlItems()) yield return controlItem;
        }
    }

    public class LayoutAppearance
    {
        private readonly AppearanceObject _DisabledLayoutGroupCaption = new AppearanceObject();
        private readonly AppearanceObject _DisabledLayoutItem = new AppearanceObject();

        public AppearanceObject DisabledLayoutGroupCaption { get { return _DisabledLayoutGroupCaption; } }
        public AppearanceObject DisabledLayoutItem { get { return _DisabledLayoutItem; } }
    }

    /// <summary>
    /// 布局控件：控件放在设计位置，显示时为各项加上标题和分页头
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private readonly LayoutAppearance _Appearance = new LayoutAppearance();

        public LayoutControlGroup Root { get; set; }

        public LayoutAppearance Appearance { get { return _Appearance; } }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Root == null) return;
            foreach (LayoutControlItem item in Root.ControlItems())
            {
                if (!item.TextVisible || item.TextSize.Width <= 0 || item.Control.Parent != this || item.CaptionLabel != null) continue;
                Label label = new Label();
                label.Text = item.Text;
                label.AutoSize = false;
                label.TextAlign = item.AppearanceItemCaption.TextOptions.HAlignment == HorzAlignment.Far
                    ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                if (item.AppearanceItemCaption.Options.UseFont) label.Font = item.AppearanceItemCaption.Font;
                label.SetBounds(item.Control.Left - item.TextSize.Width - 8, item.Control.Top, item.TextSize.Width + 6, item.Control.Height);
                label.Visible = item.Control.Visible;
                item.CaptionLabel = label;
                Controls.Add(label);
            }
            foreach (BaseLayoutItem item in Root.Items)
            {
                TabbedControlGroup tabbed = item as TabbedControlGroup;
                if (tabbed == null || tabbed.Header != null) continue;
                TabControl header = new TabControl();
                foreach (BaseLayoutItem page in tabbed.TabPages) header.TabPages.Add(page.Text);
                header.SetBounds(tabbed.Location.X + 2, tabbed.Location.Y + 2, tabbed.Size.Width - 4, 26);
                header.SelectedIndex = tabbed.SelectedTabPageIndex;
                header.SelectedIndexChanged += delegate { tabbed.SelectedTabPageIndex = header.SelectedIndex; };
                tabbed.Header = header;
                Controls.Add(header);
            }
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    /// <summary>
    /// 分页控件
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
