using IFS2008_DataAccess;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// Re-lists the source-voucher rows (SLGOC) of the fixed-asset vouchers.
    /// </summary>
    public class BackupSLGocTSCD
    {
        /// <summary>
        /// Rebuilds SLGOC from the fixed assets' depreciation (database function backupSLGocTSCD);
        /// false when it fails.
        /// </summary>
        public bool BackupSLGocHM()
        {
            try
            {
                return new CUpdateData(frmParent.m_strCon).UpdateBySql("select backupSLGocTSCD();");
            }
            catch (System.Exception ex)
            {
                IFS.ExceptionHandler.ProcessNotShowMessage(ex);
                return false;
            }
        }
    }
}
