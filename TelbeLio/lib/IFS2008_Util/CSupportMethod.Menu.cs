using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IFS2008_DataAccess;
using Npgsql;
using TelbeLio;

namespace IFS2008_Util
{
    /// <summary>
    /// Events written to the LOG table.
    /// </summary>
    public enum EventsForLog
    {
        DangNhap,
        DangXuat
    }

    public static partial class CSupportMethod
    {
        /// <summary>
        /// Builds the menu tree from MENUS: node Name = MA_MENU, Text = TEN_MENU (TEN_MENU_EN in
        /// English when it has one), Tag = { MODULE_PATH (the form or command), SHORTCUT, ICON,
        /// MODULE_PATH }. Items whose MA_LHDV names other unit types are left out.
        /// </summary>
        /// <param name="blCheckBoxes">Show check boxes in the tree.</param>
        /// <param name="blSeparator">Keep the "-" rows, as separators.</param>
        /// <param name="blOnlyEnabled">Leave out the disabled rows.</param>
        public static void createTreeviewMenu(string strLanguage, string strCon, TreeView tv, bool blCheckBoxes,
            bool blSeparator, bool blOnlyEnabled, string strLHDV)
        {
            string strSql = "select \"MA_MENU\", \"PARENT\", \"TEN_MENU\", \"TEN_MENU_EN\", \"MODULE_PATH\", \"SHORTCUT\", \"ICON\", \"MA_LHDV\" from \"MENUS\""
                + (blOnlyEnabled ? " where \"DISABLED\" = 0" : "") + " order by \"SO_TT\", \"MA_MENU\"";
            DataTable dt = new CGetData(strCon).GetDataTableBySql(strSql);
            tv.BeginUpdate();
            tv.Nodes.Clear();
            tv.CheckBoxes = blCheckBoxes;
            addMenuNodes(dt, "", tv.Nodes, strLanguage, blSeparator, strLHDV ?? "");
            tv.EndUpdate();
        }

        private static void addMenuNodes(DataTable dt, string strParent, TreeNodeCollection nodes, string strLanguage, bool blSeparator, string strLHDV)
        {
            foreach (DataRow row in dt.Rows)
            {
                if (row["PARENT"].ToString() != strParent)
                    continue;
                string strText = row["TEN_MENU"].ToString();
                if (strText == "-" && !blSeparator)
                    continue;
                string strLHDVs = row["MA_LHDV"].ToString().Trim();
                if (strLHDVs != "" && Array.IndexOf(strLHDVs.Split(','), strLHDV) < 0)
                    continue;
                if (strLanguage == "en" && row["TEN_MENU_EN"].ToString().Trim() != "")
                    strText = row["TEN_MENU_EN"].ToString();
                TreeNode node = new TreeNode(strText);
                node.Name = row["MA_MENU"].ToString();
                node.Tag = new ArrayList(new object[] { row["MODULE_PATH"].ToString(), row["SHORTCUT"].ToString(), row["ICON"].ToString(), row["MODULE_PATH"].ToString() });
                nodes.Add(node);
                addMenuNodes(dt, node.Name, node.Nodes, strLanguage, blSeparator, strLHDV);
            }
        }

        /// <summary>
        /// Writes a LOG row in the working year's database: the event, this computer, the window
        /// and the details.
        /// </summary>
        public static void insertToLOG(string strFormName, string strNoiDung, EventsForLog eventLog)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(frmParent.m_strCon))
            using (NpgsqlCommand cmd = new NpgsqlCommand("insert into \"LOG\" (\"SU_KIEN\", \"TEN_MAY\", \"FORM_NAME\", \"NOI_DUNG\") values (@sukien, @may, @form, @noidung)", conn))
            {
                cmd.Parameters.AddWithValue("sukien", eventLog.ToString());
                cmd.Parameters.AddWithValue("may", Environment.MachineName);
                cmd.Parameters.AddWithValue("form", strFormName ?? "");
                cmd.Parameters.AddWithValue("noidung", strNoiDung ?? "");
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
