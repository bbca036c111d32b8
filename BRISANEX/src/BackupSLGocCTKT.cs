using IFS2008_DataAccess;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// Re-lists the source-voucher rows (SLGOC) of the accounting vouchers.
    /// </summary>
    public class BackupSLGocCTKT
    {
        /// <summary>
        /// Rebuilds SLGOC from the accounting vouchers (database function backupSLGocCTKT); false
        /// when it fails.
        /// </summary>
        public bool BackupSLGoc()
        {
            try
            {
                return new CUpdateData(frmParent.m_strCon).UpdateBySql("select backupSLGocCTKT();");
            }
            catch (System.Exception ex)
            {
                IFS.ExceptionHandler.ProcessNotShowMessage(ex);
                return false;
            }
        }
    }
}
