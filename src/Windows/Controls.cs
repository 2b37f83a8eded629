/*
 * Dorvitec-named subclasses of DevExpress controls. Four of them add nothing. The dictionary combo
 * box adds dictSel, dictType and the IsInited and OnlyInitOneTime flags that Utility.InitCombobox
 * reads to fill a box only once.
 */
using System;
using Dorvitec.Generic;

namespace Dorvitec.Windows
{
    public class LayoutControlDorvitec : DevExpress.XtraLayout.LayoutControl
    {
    }

    public class TextBoxDorvitec : DevExpress.XtraEditors.TextEdit
    {
    }

    public class TabControlDorvitec : DevExpress.XtraTab.XtraTabControl
    {
    }

    public class SpinEditDorvitec : DevExpress.XtraEditors.SpinEdit
    {
    }

    /// <summary>
    /// 字典下拉框
    /// </summary>
    public class ComboBoxEditDorvitec : DevExpress.XtraEditors.ComboBoxEdit
    {
        public bool dictSel { get; set; }
        public WsDorvitecGeneric.DictType dictType { get; set; }
        public bool IsInited { get; set; }
        public bool OnlyInitOneTime { get; set; }
    }
}
