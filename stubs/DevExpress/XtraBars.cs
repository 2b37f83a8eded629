// Replaces DevExpress XtraBars: a toolbar (Bar) of items that raise ItemClick, and the form's context menu component.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }

        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// 工具栏按钮：按下时引发 ItemClick，禁用时不能按
    /// </summary>
    public class BarItem
    {
        private readonly ToolStripButton _Button = new ToolStripButton();

        public event ItemClickEventHandler ItemClick;

        public BarItem(string caption, Image glyph)
        {
            _Button.Text = caption;
            _Button.Image = glyph;
            _Button.TextImageRelation = TextImageRelation.ImageBeforeText;
            _Button.Click += delegate { if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this)); };
        }

        internal ToolStripButton Button { get { return _Button; } }

        public bool Enabled
        {
            get { return _Button.Enabled; }
            set { _Button.Enabled = value; }
        }
    }

    /// <summary>
    /// 工具栏
    /// </summary>
    public class Bar : ToolStrip
    {
        public void AddItem(BarItem item) { Items.Add(item.Button); }
    }

    /// <summary>
    /// 右键菜单
    /// </summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        /// <summary>
        /// This PopupMenu holds no items and shows nothing, unlike the XtraBars one, which keeps
        /// item links and pops them up on request.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }
    }
}
