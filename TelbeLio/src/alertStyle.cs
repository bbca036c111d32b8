namespace TelbeLio
{
    /// <summary>
    /// Only Error is numbered; the rest follow in order from 1, so reordering members changes their
    /// stored values.
    /// </summary>
    public enum alertStyle
    {
        /// <summary>
        /// thông báo bị lỗi
        /// </summary>
        Error= 0,
        /// <summary>
        /// thông báo chú ý
        /// </summary>
        Warning,
        /// <summary>
        /// thông báo thông tin
        /// </summary>
        Infomation,
        /// <summary>
        /// thông báo cảnh báo
        /// </summary>
        Question,
        /// <summary>
        /// thông báo đang save
        /// </summary>
        Save,
        /// <summary>
        /// thông báo tooltip
        /// </summary>
        ToolTipAlert,
        // The styles below are the other libraries' names, added after the stored ones. The
        // lower-case ones and Critical, red show as an error, warning, or information; Alert,
        // YesNo and Confirmation ask Yes/No like Question.
        warning,
        error,
        information,
        Information,
        Critical,
        Alert,
        Success,
        OK,
        YesNo,
        MessageBox,
        red,
        Confirmation,
        AlertInfo
    }
}
