using IFS2008_DataAccess;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// Re-lists the source-voucher rows (SLGOC) of the inventory vouchers.
    /// </summary>
    public class BackupSLGocVTHH
    {
        /// <summary>
        /// Rebuilds SLGOC from the inventory vouchers (database function backupSLGocVTHH); false
        /// when it fails.
        /// </summary>
        public bool BackupSLGoc()
        {
            try
            {
                return new CUpdateData(frmParent.m_strCon).UpdateBySql("select backupSLGocVTHH();");
            }
            catch (System.Exception ex)
            {
                IFS.ExceptionHandler.ProcessNotShowMessage(ex);
                return false;
            }
        }
    }
}
