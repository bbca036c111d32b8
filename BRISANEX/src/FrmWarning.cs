using System.Windows.Forms;
using TelbeLio;

namespace Client
{
    /// <summary>
    /// Warning before an automatic backup. Only the backup user may cancel it
    /// (booIsAllowCancel); for the others it only informs.
    /// </summary>
    public class FrmWarning
    {
        public static bool booIsAllowCancel = false;

        /// <summary>
        /// True when the backup is to go ahead.
        /// </summary>
        public static bool confirm()
        {
            if (booIsAllowCancel)
                return alert.showDialog("Đến giờ sao lưu dữ liệu tự động. Bạn có muốn sao lưu bây giờ không?", alertStyle.Question) == DialogResult.Yes;
            alert.showDialog("Chương trình sẽ sao lưu dữ liệu tự động.", alertStyle.Infomation);
            return true;
        }
    }
}
