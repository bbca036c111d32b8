using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using IFS2008_DataAccess;

namespace TelbeLio
{
    /// <summary>
    /// Base form of the program's windows. Its static fields hold the state of the session, set
    /// at log in (connection strings, report year and month, unit, system variables BIEN_HT,
    /// column headers, separators, language); each window gets its own data access objects on
    /// the connection of the working year.
    /// </summary>
    public class frmParent : Form
    {
        public static string m_strCon;
        public static string m_strConDBSYS;
        public static string m_strNamBC = DateTime.Today.Year.ToString();
        public static string m_strThangBC = DateTime.Today.Month.ToString();
        public static string m_strMaDV = "";
        public static string m_strMaDVthanhvien = "";
        public static string m_strLHDV = "";
        public static string m_strDecimal = ",";
        public static string m_strSepaNumber = ".";
        public static string m_strLanguage = "vi";
        public static string m_strXMLPath = Application.StartupPath + @"\XML\";
        public static string messageThongBaoHetHan = "";
        public static Hashtable m_htBienht = new Hashtable();
        public static Hashtable m_htHeaderDgr_vi = new Hashtable();
        public static Hashtable m_htHeaderDgr_en = new Hashtable();
        public static Hashtable m_htAllForms = new Hashtable();
        public static ArrayList m_arrNhomquyen = new ArrayList();
        public static Font m_Font = new Font("Microsoft Sans Serif", 8.25F);
        public static Size m_MaximunSized = new Size(1000, 600);
        public static Point m_PointMaximunDialog = new Point(0, 75);
        public static eunmRegState eRegState = eunmRegState.None;
        public static bool isValidBackup = true;
        public static DateTime LimitedDate = DateTime.MaxValue;

        public CGetData m_getData;
        public CUpdateData m_updateData;
        public string m_strUser = "";
        public bool AllowReSizeForm = true;
        public bool IsShowPreview = false;
        public bool booIsMaximized = false;
        public bool allowUpdateMASO_DV_SDNS = true;
        public Size m_NormalSize;
        public Point m_NormalPoint;
        /// <summary>
        /// The control (a cbbListview) that opened this catalogue window; the picked code goes
        /// back to it.
        /// </summary>
        public object objOpen;

        public frmParent()
        {
            m_getData = new CGetData(m_strCon);
            m_updateData = new CUpdateData(m_strCon);
            this.Load += new EventHandler(frmParent_Load);
            this.FormClosed += new FormClosedEventHandler(frmParent_FormClosed);
        }

        /// <summary>
        /// Puts the window where it was last closed (CUtil keeps the places in LocationForm.resx).
        /// </summary>
        private void frmParent_Load(object sender, EventArgs e)
        {
            Point pt = this.Location;
            CUtil.ReadLocationOfForm(ref pt, this);
            this.Location = pt;
        }

        private void frmParent_FormClosed(object sender, FormClosedEventArgs e)
        {
            new CUtil().FormClosed(this.Location, this);
        }

        /// <summary>
        /// Moves the window, as frmMain does for its children when the vertical menu moves.
        /// </summary>
        public void ShowLocation(Point pt)
        {
            this.Location = pt;
        }
    }
}
