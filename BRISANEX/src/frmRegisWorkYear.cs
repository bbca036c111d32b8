/*
 * Lets the user pick a working year, plus a hidden month, and registers that choice. The year list
 * is a fixed pair of values. The month is preloaded from defaultUser.xml. On save the four-digit
 * year is checked, and carry-forward rules and hidden-report rows from the calendar year before
 * today are copied into the chosen year. A REGIS_YEAR row is inserted if that year is not yet
 * registered. The month and year are then written to the User element of defaultUser.xml before
 * the MDI parent is notified and the form closes. The static copy helpers build fresh data objects
 * from m_strCon on each call, so they need no form instance.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Xml;
using IFS;
using TelbeLio;
using IFS2008_DataAccess;
using KETOAN;

namespace BRISANEX
{
    public partial class frmRegisWorkYear : TelbeLio.frmParent
    {
        public frmRegisWorkYear()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared with WriteXML: it holds the last User child found under the root, which is the
        /// node that gets replaced with the new month and year.
        /// </summary>
        XmlNode currentNode;
        private void frmRegisWorkYear_Load(object sender, EventArgs e)
        {
            LoadDataToControl();
        }
        private void WriteXML(string Month, string Year)
        {

            // The file name is appended directly, so m_strXMLPath is expected to end with a path
            // separator.
            string strFile = frmMain.m_strXMLPath + "defaultUser.xml";

            try
            {
                XmlDocument doc = new XmlDocument();


                try
                {
                    doc.Load(strFile);
                    bool isUser = false;
                    for (int i = 0; i < doc.DocumentElement.ChildNodes.Count; i++)
                    {
                        if (doc.DocumentElement.ChildNodes[i].Name == "User")
                        {
                            isUser = true;
                        }
                    }
                    // First save into an existing file with no User element: a User element is
                    // added so that the DataSet read and the replace step below have a User table
                    // and node to work on.
                    if (!isUser)
                    {
                        doc.Load(strFile);
                        XmlElement root = doc.DocumentElement;
                        XmlElement newUser = doc.CreateElement("User");
                        root.AppendChild(newUser);
                        newUser.SetAttribute("Thang", Month);
                        newUser.SetAttribute("Nam", Year);
                        doc.Save(strFile);
                    }
                    DataSet ds = new DataSet();
                    ds.ReadXml(strFile);
                    ds.Tables["User"].Select();
                    try
                    {
                        // The document is reloaded so it includes any User element just saved.
                        doc.Load(strFile);
                        XmlNode cn = doc.DocumentElement;

                        for (int i = 0; i < doc.DocumentElement.ChildNodes.Count; i++)
                        {
                            if (doc.DocumentElement.ChildNodes[i].Name == "User")
                            {
                                currentNode = doc.DocumentElement.ChildNodes[i];
                            }
                        }
                        XmlElement xe = doc.CreateElement("User");
                        cn.AppendChild(xe);
                        xe.SetAttribute("Thang", Month);
                        xe.SetAttribute("Nam", Year);
                        // xe was appended a line earlier; ReplaceChild removes a node that is
                        // already in the tree before inserting it, so the net result is that the
                        // last User element is swapped for xe and no extra element remains.
                        doc.DocumentElement.ReplaceChild(xe, currentNode);
                        doc.Save(strFile);
                    }
                    catch (Exception ex) { }



                }
                catch (System.IO.FileNotFoundException ex)
                {
                    // A missing file is created with an empty Root element, then reloaded so a
                    // single User element can be added.
                    XmlTextWriter xmltext = new XmlTextWriter(strFile, System.Text.Encoding.UTF8);
                    xmltext.Formatting = Formatting.Indented;
                    xmltext.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                    xmltext.WriteStartElement("Root");
                    xmltext.Close();

                    doc.Load(strFile);
                    XmlElement root1 = doc.DocumentElement;
                    XmlElement newUser1 = doc.CreateElement("User");
                    root1.AppendChild(newUser1);
                    newUser1.SetAttribute("Thang", Month);
                    newUser1.SetAttribute("Nam", Year);
                    doc.Save(strFile);
                }
            }
            catch (Exception ex)
            {
            }

        }
        private void LoadDataToControl()
        {
            cbbLASTYEAR.KeyPress += new KeyPressEventHandler(cbbLASTYEAR_KeyPress);
            // The designer sets Sorted to true, which would order the month texts as strings,
            // putting "Tháng 10" before "Tháng 2"; turning it off keeps the order 1 to 12, so that
            // index i - 1 is month i.
            cbbMonth.Sorted = false;
            DataSet ds = new DataSet();
            int index = 0;
            for (int i = 1; i < 13; i++)
            {
                cbbMonth.Items.Add("Tháng " + i);
                try
                {
                    // The file is read on every pass. If it is missing or unreadable the exception
                    // is swallowed and index stays 0, which selects "Tháng 1".
                    ds.ReadXml(frmMain.m_strXMLPath + "defaultUser.xml");
                    DataTable dt = ds.Tables["User"];
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        // Blank Thang values are skipped. A stored "03" converts to 3, so on pass
                        // i = 3 the index becomes 2, which is "Tháng 3". If several rows match,
                        // the last match wins.
                        if (dt.Rows[j]["Thang"].ToString().Trim() != "" && Convert.ToInt32(dt.Rows[j]["Thang"].ToString()) == i)
                        {
                            index = i - 1;
                        }

                    }
                }
                catch { }

            }
            cbbMonth.SelectedIndex = index;
            // Turned off for the same reason as the month list, so that position i in listyear
            // equals the item index.
            cbbLASTYEAR.Sorted = false;
            int selectedIndexNam = 0;
            string[] listyear = new string[] { "2018", "2019" };
            for (int i = 0; i < listyear.Length; i++)
            {
                cbbLASTYEAR.Items.Add((listyear[i]));
                // The comparison is by exact string. If m_strNamBC matches neither entry, the
                // first year, "2018", stays selected.
                if (listyear[i] == m_strNamBC)
                {
                    selectedIndexNam = i;
                }
            }
            if (cbbLASTYEAR.Items.Count > 0) cbbLASTYEAR.SelectedIndex = selectedIndexNam;
        }

        /// <summary>
        /// Marking every key press as handled drops typed characters, so the year text normally
        /// comes from the list.
        /// </summary>
        private void cbbLASTYEAR_KeyPress(object sender, KeyPressEventArgs e)
        {
            // bo qua phim nhap
            e.Handled = true;
        }
        private void InsertData()
        {
            if (cbbLASTYEAR.Text != "")
            {
                // The year is converted to an int before it is built into the SQL, so only digits
                // reach the query.
                int check = m_getData.GetDataAsInt("select count('') from \"REGIS_YEAR\" where \"LASTYEAR\" = " + Convert.ToInt32(cbbLASTYEAR.Text) + "");
                // These two copies run before the registration check, so they also run for an
                // already registered year; each one skips rows the target year already has.
                AddReportToHideDMBC(cbbLASTYEAR.Text); // Thêm mới các mẫu ẩn bỏ theo năm làm việc
                AddQuyTacKC(cbbLASTYEAR.Text); // Thêm mới các quy tắc kết chuyển theo năm làm việc

                if (check == 0)
                {
                    Hashtable htbColValues = new Hashtable();
                    // The column name comes from the control name minus its three-letter prefix:
                    // "cbbLASTYEAR" gives "LASTYEAR".
                    if (!htbColValues.ContainsKey(cbbLASTYEAR.Name.Substring(3)))
                        htbColValues.Add(cbbLASTYEAR.Name.Substring(3), Convert.ToInt32(cbbLASTYEAR.Text));
                    else
                        htbColValues[cbbLASTYEAR.Name.Substring(3)] = Convert.ToInt32(cbbLASTYEAR.Text);

                    Hashtable hasPro = new Hashtable();
                    hasPro.Add("$2", "REGIS_YEAR");
                    hasPro.Add("$1", "ID");
                    // The "getprkey" stored procedure is given the table name as $2 and the key
                    // column as $1, and returns the number used as ID.
                    int prkey = m_getData.GetDataAsIntBySP("getprkey", hasPro);

                    if (!htbColValues.ContainsKey("ID"))
                        htbColValues.Add("ID", prkey);
                    else
                        htbColValues["ID"] = prkey;

                    try
                    {
                        m_updateData.Insert("REGIS_YEAR", htbColValues);
                    }
                    catch (Exception ex)
                    {
                        // There is one retry with a freshly fetched key. A second failure
                        // propagates to btnSave_Click's handler, and the form stays open.
                        prkey = m_getData.GetDataAsIntBySP("getprkey", hasPro);
                        htbColValues["ID"] = prkey;
                        m_updateData.Insert("REGIS_YEAR", htbColValues);
                    }
                }
                string month = "";
                try
                {
                    // The month number is the text after the first space. "Tháng 3" gives "3",
                    // which is padded to "03"; "Tháng 12" stays "12". If parsing fails, month
                    // stays "" and is still written.
                    if (Convert.ToInt32(cbbMonth.Text.Substring(cbbMonth.Text.IndexOf(" ") + 1)) <= 9)
                    {
                        month = "0" + cbbMonth.Text.Substring(cbbMonth.Text.IndexOf(" ") + 1);
                    }
                    else
                    {
                        month = cbbMonth.Text.Substring(cbbMonth.Text.IndexOf(" ") + 1);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHandler.Process(ex);
                }

                // After saving, the MDI parent's tuanDelegate is called with the current user, and
                // then the form closes.
                WriteXML(month, cbbLASTYEAR.Text.Trim());
                ((frmMain)(MdiParent)).tuanDelegate(frmMain.m_strUser);

                base.Close();
            }
            else
            {
                alert.showDialog("Hãy nhập năm báo cáo");
            }
        }
        /// <summary>
        /// Both objects are built on each use, on the m_strCon of the session that is logged in.
        /// </summary>
        static CGetData getData { get { return new CGetData(m_strCon); } }
        static CUpdateData updateData { get { return new CUpdateData(m_strCon); } }
        /// <summary>
        /// The source rows are those whose NAM is the year of the database's current date minus
        /// one, not lastYear minus one. For example, if today falls in 2019 and lastYear is "2019",
        /// the 2018 rules are copied. Any error is shown to the user.
        /// </summary>
        static public void AddQuyTacKC(string lastYear)
        {
            if (Convert.ToInt16(lastYear) <= 2017) { return; } //Các khiếm khuyết về bảng năm 2017 trở về trước
            try
            {
                DataTable dtNamTruoc = getData.GetDataTableBySql("select * from \"QUYTAC_KC\" where \"NAM\" = (date_part('year', CURRENT_DATE)-1);");
                DataTable dtNamHienTai = getData.GetDataTableBySql("select * from \"QUYTAC_KC\" where \"NAM\" = '" + lastYear + "';");

                for (int i = 0; i < dtNamTruoc.Rows.Count; i++)
                {
                    // Single quotes are doubled so the value stays a valid literal in both the
                    // DataTable.Select filter and the INSERT statement.
                    string tkNguon = dtNamTruoc.Rows[i]["TK_NGUON"].ToString().Replace("'", "''");
                    string tkDich = dtNamTruoc.Rows[i]["TK_DICH"].ToString().Replace("'", "''");
                    if (dtNamHienTai.Select("TK_NGUON = '" + tkNguon + "' and TK_DICH = '" + tkDich + "' and NAM = '" + lastYear + "'").Length == 0)
                    {
                        // Values are given by position, in the order year, source account, target
                        // account, with no column list.
                        string insertSQL = "insert into \"QUYTAC_KC\" values ('" + lastYear + "','" + tkNguon + "' , '" + tkDich + "' );";
                        updateData.ExcuteNonQuery2(insertSQL, CommandType.Text, null, null, null);
                    }
                }

            }
            catch(Exception ex)
            {
                alert.showDialog("Lỗi:" + ex.ToString());
            }
        }
        static public void AddReportToHideDMBC(string lastYear)
        {
            if (Convert.ToInt16(lastYear) <= 2017)
            {
                return;
            } //Các khiếm khuyết về bảng năm 2017 trở về trước
            try
            {
                // Rows with a null KEY are excluded from both reads, so only keyed rows are
                // copied. The source year is again the current date's year minus one.
                DataTable dtNamTruoc = getData.GetDataTableBySql("select * from \"HIDE_DMBC\" where \"KEY\" is not null and \"NAM\" = (date_part('year', CURRENT_DATE)-1);");
                DataTable dtNamHienTai = getData.GetDataTableBySql("select * from \"HIDE_DMBC\" where \"KEY\" is not null and \"NAM\" = '" + lastYear + "';");

                for (int i = 0; i < dtNamTruoc.Rows.Count; i++)
                {
                    string key = dtNamTruoc.Rows[i]["KEY"].ToString().Replace("'", "''");
                    if (dtNamHienTai.Select("KEY = '" + key + "' and NAM = '" + lastYear + "'").Length == 0)
                    {
                        // Values are given by position, in the order key then year. Failures are
                        // only written to the console, and the loop stops at the first one.
                        string insertSQL = "insert into \"HIDE_DMBC\" values ('" + key + "' , '" + lastYear + "');";
                            updateData.InsertBySql(insertSQL);
                    }
                }
            }
            catch
            {
                Console.WriteLine("Loi bo qua");
            }

        }
         /// <summary>
         /// Drives the copy on a frmBUTTOAN that is never shown. Its load handler is called by hand
         /// with null arguments. Then a context-menu click is simulated by passing
         /// ContextItem_Click an item named "CopyAllNAM".
         /// </summary>
         static public void SaoChepKetChuyenChiPhi()
        {
            frmBUTTOAN frmButoanTemp = new frmBUTTOAN();
            frmButoanTemp.frmBUTTOAN_Load(null, null);
            ContextMenuStrip menuStrip= new ContextMenuStrip();
            ToolStripItem item = menuStrip.Items.Add("");
            item.Name = "CopyAllNAM";
            frmButoanTemp.m_KhaiBaoButtoan.ContextItem_Click(item, null);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Exactly four digits with nothing around them: "2018" passes, while "18" or "
                // 2018" is rejected and focus returns to the year box.
                Regex Year = new Regex(@"^\d{4}$");
                if (!Year.Match(cbbLASTYEAR.Text).Success)
                {
                    alert.showDialog("Năm báo cáo không hợp lệ");
                    cbbLASTYEAR.Focus();
                    return;
                }
                else
                {
                    InsertData();
                }

            }
            catch (Exception ex)
            {
                ExceptionHandler.Process(ex);
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
