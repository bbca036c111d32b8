using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IFS;
using IFS2008_DataAccess;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// Database update: each module has a folder Update\&lt;module&gt; beside the program holding SQL
    /// files named by version (12.0.2.8.sql); they bring the working year's database up to the
    /// program's version.
    /// </summary>
    public partial class frmLogin
    {
        /// <summary>
        /// The database's VERSION as updateCSDL found it before writing the program's: the modules
        /// updated after it compare with it. Null until updateCSDL runs after log in.
        /// </summary>
        private static string m_strVersionBeforeUpdate;

        /// <summary>
        /// Runs the database's update files, then records the program's version (without its
        /// "@date") as the database's VERSION.
        /// </summary>
        public static bool updateCSDL(string strVersionCompare)
        {
            m_strVersionBeforeUpdate = getDbVersion();
            if (!runUpdateFiles("CSDL", strVersionCompare))
                return false;
            string strVersion = frmMain.m_strVersion;
            int i = strVersion.IndexOf('@');
            try
            {
                new CUpdateData(frmParent.m_strCon).ExcuteNonQuery2("update \"BIEN_HT\" set \"GIA_TRI\" = @version where \"TEN_BIEN\" = 'VERSION'",
                    CommandType.Text, new string[] { "version" }, new object[] { i < 0 ? strVersion : strVersion.Substring(0, i) }, null);
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.ProcessNotShowMessage(ex);
                return false;
            }
        }

        public static bool updateVTHH(string strVersionCompare)
        {
            return runUpdateFiles("VTHH", strVersionCompare);
        }

        public static bool updateCCDC(string strVersionCompare)
        {
            return runUpdateFiles("CCDC", strVersionCompare);
        }

        public static bool updateTSCD(string strVersionCompare)
        {
            return runUpdateFiles("TSCD", strVersionCompare);
        }

        public static bool updateByExcel(string strVersionCompare)
        {
            return runUpdateFiles("Excel", strVersionCompare);
        }

        public static bool updateCTBC(string strVersionCompare)
        {
            return runUpdateFiles("CTBC", strVersionCompare);
        }

        /// <summary>
        /// Gives the Admin and DEV groups every menu item they lack; with isOverride, their
        /// existing rights on every item are set back to full.
        /// </summary>
        public static bool updateQuyenBCAdmin(bool isOverride)
        {
            try
            {
                CUpdateData cud = new CUpdateData(frmParent.m_strCon);
                string strGroups = "select \"POSGROUP_ID\" from \"POS_GROUP\" where \"POSGROUP_NAME\" in ('Admin', 'DEV')";
                if (isOverride && !cud.UpdateBySql("update \"POSONFORM\" set \"POS_VIEW\" = 1, \"POS_ADD\" = 1, \"POS_EDIT\" = 1, \"POS_DEL\" = 1, "
                        + "\"POS_P1\" = 1, \"POS_P2\" = 1, \"POS_P3\" = 1, \"POS_P4\" = 1, \"POS_P5\" = 1 where \"POSGROUP_ID\" in (" + strGroups + ")"))
                {
                    return false;
                }
                return cud.UpdateBySql("insert into \"POSONFORM\" (\"POSGROUP_ID\", \"FORMNAME\") select g.\"POSGROUP_ID\", m.\"MODULE_PATH\" "
                    + "from (" + strGroups + ") g, \"MENUS\" m where m.\"MODULE_PATH\" is not null and m.\"MODULE_PATH\" <> '' and not exists "
                    + "(select 1 from \"POSONFORM\" p where p.\"POSGROUP_ID\" = g.\"POSGROUP_ID\" and p.\"FORMNAME\" = m.\"MODULE_PATH\") "
                    + "group by g.\"POSGROUP_ID\", m.\"MODULE_PATH\"");
            }
            catch (Exception ex)
            {
                ExceptionHandler.ProcessNotShowMessage(ex);
                return false;
            }
        }

        /// <summary>
        /// Runs the module's update files in version order. With "&gt;=" only the files of the
        /// database's VERSION before the update and later run; with "" all of them. False when a
        /// file fails.
        /// </summary>
        private static bool runUpdateFiles(string strModule, string strVersionCompare)
        {
            string strDir = Path.Combine(Path.Combine(Application.StartupPath, "Update"), strModule);
            if (!Directory.Exists(strDir))
                return true;
            Version dbVersion = null;
            if (strVersionCompare == ">=")
            {
                Version.TryParse((m_strVersionBeforeUpdate ?? getDbVersion()).Trim(), out dbVersion);
            }
            string[] files = Directory.GetFiles(strDir, "*.sql");
            Version[] versions = new Version[files.Length];
            for (int i = 0; i < files.Length; i++)
            {
                if (!Version.TryParse(Path.GetFileNameWithoutExtension(files[i]), out versions[i]))
                    versions[i] = new Version(0, 0);
            }
            Array.Sort(versions, files);
            CUpdateData cud = new CUpdateData(frmParent.m_strCon);
            try
            {
                for (int i = 0; i < files.Length; i++)
                {
                    if ((dbVersion == null || versions[i] >= dbVersion) && !cud.UpdateBySql(File.ReadAllText(files[i])))
                        return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHandler.ProcessNotShowMessage(ex);
                return false;
            }
        }

        private static string getDbVersion()
        {
            return new CGetData(frmParent.m_strCon).GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'VERSION'");
        }
    }
}
