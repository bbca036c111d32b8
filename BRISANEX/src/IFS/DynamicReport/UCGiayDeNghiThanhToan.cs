/*
 * Builds the shared payment-request control behind the three classes at the end of the file; each
 * class passes only a title, a layout file and a report type. OnLoad fills the fields from the
 * unit data, then overwrites them with the row saved earlier for this form code and statement
 * number. btnXem_Click saves the current entries back to CTKT_BX, then opens a preview. The host
 * sets the tables, _getData, _updateData, maCTKT and m_soBangKe before the control loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BRISANEX;
using IFS2008_DataAccess;
using KETOAN;
using TelbeLio;

namespace IFS.DynamicReport
{
    /// <summary>
    /// A payment request on an advance, hosted by frmBX: the data the treasury form needs besides
    /// the statement (unit, account, budget level, funding, receiving unit), filled from the unit
    /// (tbHeThong, DONVI) and from what was entered for this statement before (tbDuLieuCu,
    /// CTKT_BX). "In" keeps the entries in CTKT_BX and previews the form with the request lines
    /// (tbCO), the statement (tbNO) printed with it when cbBangke is ticked. Without request
    /// lines only the statement is printed.
    /// </summary>
    public abstract class UCGiayDeNghiThanhToanBase : UserControl
    {
        /// <summary>
        /// The statement number. It is saved as MA_LOAI_CTU, is the first value of txtSO, and is
        /// printed as SO on the statement.
        /// </summary>
        public string m_soBangKe = "";
        /// <summary>
        /// The form's code in CTKT_BX (Mabangke).
        /// </summary>
        public string maCTKT = "";
        /// <summary>
        /// _updateData rewrites CTKT_BX on each print, and _getData reads the item names from
        /// DM_KMCP.
        /// </summary>
        public CUpdateData _updateData;
        public CGetData _getData;
        /// <summary>
        /// A null table, not an empty one, is what makes btnXem_Click print the statement alone.
        /// </summary>
        public DataTable tbCO;
        public DataTable tbNO;
        /// <summary>
        /// Only row 0 is read, and its column names must match those luuDuLieu writes.
        /// </summary>
        public DataTable tbDuLieuCu;
        public DataTable tbHeThong;
        /// <summary>
        /// The main window, whose child the preview becomes.
        /// </summary>
        public Form frmParentDM;

        public IFS2008_GroupBox ifS2008_GroupBox2 = new IFS2008_GroupBox();
        public IFS2008_GroupBox grbDonvi_nhantien = new IFS2008_GroupBox();
        public IFS2008_DateTextBox dtNGAYCANCUTAMUNG = new IFS2008_DateTextBox();
        public IFS2008_CheckBox cbBangke = new IFS2008_CheckBox();
        public IFS2008_Label lbhelp = new IFS2008_Label();
        public IFS2008_Button btnXem = new IFS2008_Button();
        public IFS2008_Button btnClose = new IFS2008_Button();

        private readonly WELTADOR2008_TextBox txtSO = new WELTADOR2008_TextBox();
        private readonly WELTADOR2008_TextBox txtTEN_DONVI = new WELTADOR2008_TextBox();
        private readonly WELTADOR2008_TextBox txtMA_DVQHNS = new WELTADOR2008_TextBox();
        private readonly WELTADOR2008_TextBox txtTAI_KHOAN = new WELTADOR2008_TextBox();
        private readonly WELTADOR2008_TextBox txtKHO_BAC = new WELTADOR2008_TextBox();
        private readonly IFS2008_RadioButton rdobtTrungUong = new IFS2008_RadioButton();
        private readonly IFS2008_RadioButton rdobtTinhThanhPho = new IFS2008_RadioButton();
        private readonly IFS2008_RadioButton rdobtQuanHuyen = new IFS2008_RadioButton();
        private readonly IFS2008_ComboBox cbTCNKP = new IFS2008_ComboBox();
        private readonly IFS2008_Label lblTONGTIENCHU = new IFS2008_Label();
        private readonly WELTADOR2008_TextBox txtDV_NHANTIEN = new WELTADOR2008_TextBox();
        private readonly WELTADOR2008_TextBox txtTK_NHANTIEN = new WELTADOR2008_TextBox();
        private readonly WELTADOR2008_TextBox txtNOI_MOTK = new WELTADOR2008_TextBox();

        /// <summary>
        /// Set once by the derived constructor and used only when request lines exist.
        /// </summary>
        private readonly string m_strFileRpt;
        private readonly frmPrintPreview.TypeReport m_typeReport;

        /// <param name="strTieuDe">Title of the form's group box.</param>
        /// <param name="strFileRpt">Layout under Rpt\BANGKE.</param>
        protected UCGiayDeNghiThanhToanBase(string strTieuDe, string strFileRpt, frmPrintPreview.TypeReport typeReport)
        {
            m_strFileRpt = strFileRpt;
            m_typeReport = typeReport;
            this.Size = new Size(740, 470);

            ifS2008_GroupBox2.Text = strTieuDe;
            ifS2008_GroupBox2.Location = new Point(5, 5);
            ifS2008_GroupBox2.Size = new Size(730, 290);
            // Rows are 30 pixels apart. Each control sits at x 155, and its label sits at x 10, 3
            // pixels lower.
            addField(ifS2008_GroupBox2, "Số", txtSO, 25, 120);
            addField(ifS2008_GroupBox2, "Đơn vị", txtTEN_DONVI, 55, 560);
            addField(ifS2008_GroupBox2, "Mã ĐVQHNS", txtMA_DVQHNS, 85, 200);
            addField(ifS2008_GroupBox2, "Tài khoản", txtTAI_KHOAN, 115, 200);
            addField(ifS2008_GroupBox2, "Tại KBNN", txtKHO_BAC, 145, 560);
            // The panel makes the three radio buttons one exclusive group of their own inside the
            // group box.
            Panel pnCapNS = new Panel();
            pnCapNS.Size = new Size(560, 24);
            rdobtTrungUong.Text = "Trung ương";
            rdobtTinhThanhPho.Text = "Tỉnh, thành phố";
            rdobtQuanHuyen.Text = "Quận, huyện";
            rdobtTrungUong.Location = new Point(0, 2);
            rdobtTinhThanhPho.Location = new Point(150, 2);
            rdobtQuanHuyen.Location = new Point(300, 2);
            pnCapNS.Controls.AddRange(new Control[] { rdobtTrungUong, rdobtTinhThanhPho, rdobtQuanHuyen });
            addField(ifS2008_GroupBox2, "Cấp ngân sách", pnCapNS, 175, 560);
            cbTCNKP.DropDownStyle = ComboBoxStyle.DropDownList;
            // The item order matters, because luuDuLieu saves SelectedIndex as TCNKP. Index 0
            // means running costs, 1 non-recurring and 2 other.
            cbTCNKP.Items.AddRange(new object[] { "Kinh phí thường xuyên", "Kinh phí không thường xuyên", "Khác" });
            addField(ifS2008_GroupBox2, "Tính chất nguồn KP", cbTCNKP, 205, 250);
            addField(ifS2008_GroupBox2, "Số dư tạm ứng đến ngày", dtNGAYCANCUTAMUNG, 235, 120);
            // With AutoSize off, the label keeps the 560 by 20 size that addField gives it instead
            // of growing with a long total.
            lblTONGTIENCHU.AutoSize = false;
            addField(ifS2008_GroupBox2, "Bằng chữ", lblTONGTIENCHU, 262, 560);

            grbDonvi_nhantien.Text = "Đơn vị nhận tiền";
            grbDonvi_nhantien.Location = new Point(5, 300);
            grbDonvi_nhantien.Size = new Size(730, 110);
            addField(grbDonvi_nhantien, "Tên đơn vị", txtDV_NHANTIEN, 20, 560);
            addField(grbDonvi_nhantien, "Tài khoản", txtTK_NHANTIEN, 50, 200);
            addField(grbDonvi_nhantien, "Tại KBNN/NH", txtNOI_MOTK, 80, 560);

            cbBangke.Text = "In kèm bảng kê";
            cbBangke.Location = new Point(10, 415);
            cbBangke.Size = new Size(150, 20);
            lbhelp.Text = "Nhập các thông tin bổ sung rồi nhấn In; chúng được ghi lại cho lần in sau.";
            lbhelp.AutoSize = true;
            lbhelp.Location = new Point(10, 442);
            btnXem.Name = "btnXem";
            btnXem.Text = "In";
            btnXem.Size = new Size(80, 25);
            btnXem.Location = new Point(560, 435);
            btnXem.Click += new EventHandler(btnXem_Click);
            btnClose.Name = "btnClose";
            btnClose.Text = "Đóng";
            btnClose.Size = new Size(80, 25);
            btnClose.Location = new Point(650, 435);
            btnClose.Click += new EventHandler(btnClose_Click);
            this.Controls.AddRange(new Control[] { ifS2008_GroupBox2, grbDonvi_nhantien, cbBangke, lbhelp, btnXem, btnClose });
        }

        /// <summary>
        /// The total of the statement in words, shown on the form and printed.
        /// </summary>
        public string TONGTIENCHU
        {
            // The label is the only store of the total, and it stays empty until the host or
            // OnLoad sets it.
            get { return lblTONGTIENCHU.Text; }
            set { lblTONGTIENCHU.Text = value; }
        }

        private static void addField(Control parent, string strLabel, Control ctl, int y, int width)
        {
            Label lbl = new Label();
            lbl.Text = strLabel;
            lbl.Location = new Point(10, y + 3);
            lbl.Size = new Size(140, 20);
            ctl.Location = new Point(155, y);
            // Labels are given a height of 20; other controls keep their own height, so only the
            // width is imposed.
            ctl.Size = new Size(width, ctl is Label ? 20 : ctl.Height);
            parent.Controls.Add(lbl);
            parent.Controls.Add(ctl);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Starts as the statement number and is replaced by the saved SO_GIAY when an earlier
            // entry exists.
            txtSO.Text = m_soBangKe;
            GiayDeNghiThanhToan donvi = new GiayDeNghiThanhToan();
            donvi.ganDonVi(tbHeThong);
            txtTEN_DONVI.Text = donvi.TEN_DONVI;
            txtMA_DVQHNS.Text = donvi.MA_DVQHNS;
            txtTAI_KHOAN.Text = donvi.TAI_KHOAN;
            txtKHO_BAC.Text = donvi.KHO_BAC;
            // The budget level of the statement's chapters (DM_CHUONG.CAP_NGANSACH), the first one
            // when they differ.
            string strCapNS = frmBX.GetTKchiNS(tbNO, "");
            // Only the first listed level is used; for example, a result of "2,3" passes "2", and
            // an empty result passes an empty string.
            frmBX.CheckMaNganSach(rdobtTrungUong, rdobtTinhThanhPho, rdobtQuanHuyen, strCapNS.Split(',')[0]);
            frmBX.ChecSelectedTCNKP(cbTCNKP, "0");
            // Saved entries replace the unit defaults field by field. The date and the statement
            // checkbox are not saved, so they keep their defaults.
            if (tbDuLieuCu != null && tbDuLieuCu.Rows.Count > 0)
            {
                DataRow row = tbDuLieuCu.Rows[0];
                txtSO.Text = row["SO_GIAY"].ToString();
                txtTEN_DONVI.Text = row["TEN_DONVI"].ToString();
                txtMA_DVQHNS.Text = row["MA_DVQHNS"].ToString();
                txtTAI_KHOAN.Text = row["TAI_KHOAN"].ToString();
                txtKHO_BAC.Text = row["KHO_BAC"].ToString();
                frmBX.CheckMaNganSach(rdobtTrungUong, rdobtTinhThanhPho, rdobtQuanHuyen, row["MA_CAPNS"].ToString());
                frmBX.ChecSelectedTCNKP(cbTCNKP, row["TCNKP"].ToString());
                txtDV_NHANTIEN.Text = row["DV_NHANTIEN"].ToString();
                txtTK_NHANTIEN.Text = row["TK_NHANTIEN"].ToString();
                txtNOI_MOTK.Text = row["NOI_MOTK"].ToString();
            }
            // frmBX spells the total for the C2-03 and C3-02 forms; the others spell the
            // statement's total here.
            if (TONGTIENCHU.Length == 0 && tbNO != null)
            {
                // An empty total means the host set none before load, so the statement built from
                // tbNO supplies it.
                TONGTIENCHU = taoBangKe().TIEN_CHU;
            }
        }

        private void btnXem_Click(object sender, EventArgs e)
        {
            // Saving comes first, so the entries are stored even if building or opening the
            // preview then fails.
            luuDuLieu();
            object objReport;
            string strFileRpt;
            frmPrintPreview.TypeReport typeReport;
            if (tbCO == null)
            {
                // Uses the same layout and report type that UCBangKeCTThanhToan uses for its own
                // preview.
                Bangkechungtuthanhtoan bangKe = taoBangKe();
                objReport = bangKe;
                strFileRpt = "Bangkechungtuthanhtoan1.rpt";
                typeReport = frmPrintPreview.TypeReport.BangKeChungTuThanhToan;
            }
            else
            {
                GiayDeNghiThanhToan giay = new GiayDeNghiThanhToan();
                giay.SO = txtSO.Text.Trim();
                giay.TEN_DONVI = txtTEN_DONVI.Text.Trim();
                giay.MA_DVQHNS = txtMA_DVQHNS.Text.Trim();
                giay.TAI_KHOAN = txtTAI_KHOAN.Text.Trim();
                giay.KHO_BAC = txtKHO_BAC.Text.Trim();
                // The budget level is read from the radio buttons here for printing, and again in
                // luuDuLieu through GetMaNganSach for storage.
                giay.CAP_NGANSACH = frmBX.GetNganSach(rdobtTrungUong, rdobtTinhThanhPho, rdobtQuanHuyen);
                giay.TINHCHAT_NGUONKP = cbTCNKP.Text;
                // When isTextNull is set, the date prints as an empty string instead of the box's
                // text.
                giay.NGAY_CANCU = dtNGAYCANCUTAMUNG.isTextNull ? "" : dtNGAYCANCUTAMUNG.Text;
                giay.DV_NHANTIEN = txtDV_NHANTIEN.Text.Trim();
                giay.TK_NHANTIEN = txtTK_NHANTIEN.Text.Trim();
                giay.NOI_MOTK = txtNOI_MOTK.Text.Trim();
                giay.ganChiTiet(tbCO);
                // Runs after ganChiTiet, so the item names are added to the CHI_TIET that will be
                // printed.
                themTenMuc(giay.CHI_TIET);
                // The printed total is the one shown on the form; it is not recalculated from
                // tbCO.
                giay.TIEN_CHU = TONGTIENCHU;
                if (cbBangke.Checked)
                {
                    // Only the statement's detail rows are attached, not its header fields.
                    giay.BANG_KE = taoBangKe().CHI_TIET;
                }
                objReport = giay;
                strFileRpt = m_strFileRpt;
                typeReport = m_typeReport;
            }
            frmPrintPreview preview = new frmPrintPreview();
            preview.m_tyreport = typeReport;
            preview.m_ObjectParameter = objReport;
            preview.loadFile(Application.StartupPath + "\\Rpt\\BANGKE\\" + strFileRpt);
            // Without a main window, the preview opens as a separate top-level window.
            if (frmParentDM != null)
            {
                preview.MdiParent = frmParentDM;
            }
            preview.Show();
        }

        private Bangkechungtuthanhtoan taoBangKe()
        {
            // Rebuilt on every call from the current text boxes, so edited unit fields are
            // printed. SO always takes the statement number, even if txtSO was changed.
            Bangkechungtuthanhtoan bangKe = new Bangkechungtuthanhtoan();
            bangKe.SO = m_soBangKe;
            bangKe.TEN_DONVI = txtTEN_DONVI.Text.Trim();
            bangKe.MA_DVQHNS = txtMA_DVQHNS.Text.Trim();
            bangKe.ganChiTiet(tbNO);
            return bangKe;
        }

        /// <summary>
        /// Adds the item names (DM_KMCP) to the request lines.
        /// </summary>
        private void themTenMuc(DataTable tbChiTiet)
        {
            // Without a KMCP_NO column, no lookup runs and no TEN_KMCP column is added.
            if (!tbChiTiet.Columns.Contains("KMCP_NO"))
            {
                return;
            }
            // Reads the whole item catalogue on each print.
            DataTable tbMuc = _getData.GetDataTableBySql("select \"MA_KMCP\", \"TEN_KMCP\" from \"DM_KMCP\"");
            tbChiTiet.Columns.Add("TEN_KMCP", typeof(string));
            // Each row scans the catalogue, and the first matching code wins. For example, a row
            // with KMCP_NO 6501 takes the TEN_KMCP of the catalogue row whose MA_KMCP text is
            // 6501; rows with no match keep DBNull.
            foreach (DataRow row in tbChiTiet.Rows)
            {
                foreach (DataRow muc in tbMuc.Rows)
                {
                    if (muc["MA_KMCP"].ToString() == row["KMCP_NO"].ToString())
                    {
                        row["TEN_KMCP"] = muc["TEN_KMCP"];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the entries kept for this form and statement in CTKT_BX.
        /// </summary>
        private void luuDuLieu()
        {
            // Deleting by form code and statement number before inserting leaves one saved row per
            // pair, and each print overwrites every stored field.
            _updateData.ExcuteNonQuery2("delete from \"CTKT_BX\" where \"MA_CTU\" = @ma and \"MA_LOAI_CTU\" = @so", CommandType.Text,
                new string[] { "ma", "so" }, new object[] { maCTKT, m_soBangKe }, null);
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("MA_CTU", maCTKT);
            ht.Add("MA_LOAI_CTU", m_soBangKe);
            ht.Add("SO_GIAY", txtSO.Text.Trim());
            ht.Add("TEN_DONVI", txtTEN_DONVI.Text.Trim());
            ht.Add("MA_DVQHNS", txtMA_DVQHNS.Text.Trim());
            ht.Add("TAI_KHOAN", txtTAI_KHOAN.Text.Trim());
            ht.Add("KHO_BAC", txtKHO_BAC.Text.Trim());
            // Stored as text, and read back by OnLoad through CheckMaNganSach.
            ht.Add("MA_CAPNS", frmBX.GetMaNganSach(rdobtTrungUong, rdobtTinhThanhPho, rdobtQuanHuyen).ToString());
            // Stored as the position in the combo's item list, which is -1 when nothing is
            // selected.
            ht.Add("TCNKP", cbTCNKP.SelectedIndex.ToString());
            ht.Add("DV_NHANTIEN", txtDV_NHANTIEN.Text.Trim());
            ht.Add("TK_NHANTIEN", txtTK_NHANTIEN.Text.Trim());
            ht.Add("NOI_MOTK", txtNOI_MOTK.Text.Trim());
            _updateData.Insert("CTKT_BX", ht);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the whole hosting form, not just this control.
            this.FindForm().Close();
        }
    }

    /// <summary>
    /// Giấy đề nghị thanh toán tạm ứng (C2-03) of running costs.
    /// </summary>
    public class UC_GiayDeNghiThanhToanTamUngC203 : UCGiayDeNghiThanhToanBase
    {
        /// <summary>
        /// Only the title, layout file and report type differ. The form code maCTKT is not set
        /// here, so the host supplies it.
        /// </summary>
        public UC_GiayDeNghiThanhToanTamUngC203()
            : base("Giấy đề nghị thanh toán tạm ứng (C2-03)", "GiayDeNghiThanhToanTamUngC203.rpt", frmPrintPreview.TypeReport.GiayDenghiThanhtoanTamUngC203)
        {
        }
    }

    /// <summary>
    /// Giấy đề nghị thanh toán tạm ứng vốn đầu tư (C3-02).
    /// </summary>
    public class UC_GiayDeNghiThanhToanTamUngC302 : UCGiayDeNghiThanhToanBase
    {
        public UC_GiayDeNghiThanhToanTamUngC302()
            : base("Giấy đề nghị thanh toán tạm ứng vốn đầu tư (C3-02)", "GiayDeNghiThanhToanTamUngC302.rpt", frmPrintPreview.TypeReport.GiayDenghiThanhtoanTamUngC302)
        {
        }

        /// <summary>
        /// The help line, under the name frmBX gives it for this form.
        /// </summary>
        public IFS2008_Label lbhepl
        {
            // Returns the same label object as lbhelp, so a change through either name affects the
            // one label.
            get { return lbhelp; }
        }
    }

    /// <summary>
    /// Giấy đề nghị thanh toán tạm ứng and similar advances (C2-06).
    /// </summary>
    public class UCGiayDeNghiThanhToanTU : UCGiayDeNghiThanhToanBase
    {
        /// <summary>
        /// Same as the other two forms except for the title, layout file and report type.
        /// </summary>
        public UCGiayDeNghiThanhToanTU()
            : base("Giấy đề nghị thanh toán tạm ứng (C2-06)", "GiayDeNghiThanhToanTU.rpt", frmPrintPreview.TypeReport.GiayDeNghiThanhToanTU)
        {
        }
    }
}
