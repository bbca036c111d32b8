using TelbeLio.Delegates;
using System.Drawing;

namespace TelbeLio.Interfaces
{
    /// <summary>
    /// interface sử dụng cho user control list view lookup, dùng label làm textbox
    /// </summary>
    interface IIFS2008_cbbListview_Label : ICbblv
    {
        /// <summary>
        /// cho phép validate p/pds hay không chạy sự kiện này không đổi tên hay xem chi tiết
        /// </summary>
        bool AlowValidate { get; set; }
        /// <summary>
        /// phương thức gán dữ liệu
        /// </summary>
        void BindDataWELTADOR();
        /// <summary>
        /// cho phép thay đổi kích thước textbox
        /// </summary>
        bool ChangeSizeOfTextbox { get; set; }
        /// <summary>
        /// màu chữ
        /// </summary>
        Color colorOfLabel { get; set; }
        Font fontOfLabel { get; set; }
        /// <summary>
        /// Returns a DataTable; the label control pulls its data through this.
        /// </summary>
        event BindDataDelegate GetDataTable;
        bool isLine { get; set; }
        /// <summary>
        /// The name suggests it turns off handlers; its effect rests with the implementer.
        /// </summary>
        bool KillHandle { get; set; }
        string SelectedContent { get; set; }
        /// <summary>
        /// Given as a float, in keeping with Font sizes.
        /// </summary>
        float SizeOfLabel { get; set; }
        /// <summary>
        /// sắp sếp
        /// </summary>
        /// <param name="standardSort">kiểu dữ liệu true =integer</param>
        void Sort(bool standardSort);
        /// <summary>
        /// Separate from Sort(bool), which sorts on request.
        /// </summary>
        bool Sorted { get; set; }
        /// <summary>
        /// A false return from the handler is meant to stop the form from opening.
        /// </summary>
        event validateBeforOpenFormDMHandle ValidateBeforOpenFormDM;
        /// <summary>
        /// chiều rộng của lable
        /// </summary>
        int widthTextbox { get; set; }
    }
}
