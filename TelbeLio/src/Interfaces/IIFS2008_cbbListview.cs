/*
 * Extends ICbblv with further members for the list-view value control: an attached combo box, the
 * current size, text colour and parent settings, a lookup of a selected index from text, and the
 * getNull and setFocusForDgr events. It has no access modifier, so only code in the same assembly
 * can use it.
 */
using System.Windows.Forms;
using System.Drawing;
using TelbeLio.Delegates;

namespace TelbeLio.Interfaces
{
    /// <summary>
    /// interface sử dụng cho user control list view value 
    /// </summary>
    interface IIFS2008_cbbListview :ICbblv
    {
        bool AlowParentFormBackcolor { get; set; }
        IFS2008_ComboBox CbbCombo { get; set; }
        Color colorOfText { get; set; }
        bool ContainKey(object key);
        int CurrHeight { get; set; }
        int CurrWidth { get; set; }
        bool DRG { get; set; }        
        Form FrmContainerListview { get; }
        event changeIndexHandle getNull;
        int GetSelectedIndex(string text);
        /// <summary>
        /// dùng cho combobox 1 item
        /// </summary>
        bool isStandard { get; set; }
        bool ParentIsForm { get; set; }
        string ParentValue { get; set; }
        int RowDisplayNumber { get; set; }
        event setFocusForDgrHandle setFocusForDgr;
        void setSelectedIndexChang();
        string TextForDgr { get; set; }
    }
}
