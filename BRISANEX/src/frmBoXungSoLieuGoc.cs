using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KETOAN;
using Npgsql;
using TelbeLio;

namespace BRISANEX
{
    /// <summary>
    /// Asks for what the printed form needs besides the statement (date, requester and purpose of
    /// the payment request; the 14-column layout of the statement of vouchers), then fills the
    /// report values m_ObjReport from the statement rows m_tbPrint (the statement of vouchers),
    /// the advance balances per item that frm computed (the request) and the unit. "Đồng ý" lets
    /// frmSLGOC show the preview, as a child of its main window; closing otherwise sets
    /// frm.m_blCancel.
    /// </summary>
    public class frmBoXungSoLieuGoc : frmParent
    {
        /// <summary>
        /// The advances of the filter, as frmSLGOC hands them; the request takes their balances
        /// from frm instead.
        /// </summary>
        public DataTable m_tbCO;
        public DataTable m_tbPrint;
        public frmPrintPreview frmPreview;
        public string m_sobangke = "";
        public bool m_blSuDungPhieuMoi;
        /// <summary>
        /// A GiayDeNghiThanhToan (TypeReport3C105) or a Bangkechungtuthanhtoan (TypeReport3C313).
        /// </summary>
        public object m_ObjReport;
        public frmPrintPreview.TypeReport SetTypeReport = frmPrintPreview.TypeReport.TypeReport3C105;
        public frmSLGOC frm;

        private readonly IFS2008_DateTextBox dtNgay = new IFS2008_DateTextBox();
        private readonly WELTADOR2008_TextBox txtHoTen = new WELTADOR2008_TextBox();
        private readonly WELTADOR2008_TextBox txtNoiDung = new WELTADOR2008_TextBox();
        private readonly IFS2008_CheckBox chk14 = new IFS2008_CheckBox();
        private readonly IFS2008_Button btnDongY = new IFS2008_Button();
        private readonly IFS2008_Button btnHuy = new IFS2008_Button();
        private bool m_blDongY;

        public frmBoXungSoLieuGoc()
        {
            this.Name = "frmBoXungSoLieuGoc";
            this.Text = "Bổ sung số liệu in";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(460, 200);
            addField("Ngày", dtNgay, 15);
            addField("Người đề nghị", txtHoTen, 45);
            addField("Nội dung", txtNoiDung, 75);
            chk14.Name = "chk14";
            chk14.Text = "In bảng kê mẫu 14 cột";
            chk14.Location = new Point(120, 105);
            chk14.Size = new Size(300, 20);
            btnDongY.Name = "btnDongY";
            btnDongY.Text = "Đồng ý";
            btnDongY.Location = new Point(260, 160);
            btnDongY.Click += new EventHandler(btnDongY_Click);
            btnHuy.Name = "btnHuy";
            btnHuy.Text = "Hủy";
            btnHuy.Location = new Point(350, 160);
            btnHuy.Click += delegate { this.Close(); };
            this.Controls.AddRange(new Control[] { chk14, btnDongY, btnHuy });
            this.Load += new EventHandler(frmBoXungSoLieuGoc_Load);
            this.FormClosed += delegate { frm.m_blCancel = !m_blDongY; };
        }

        private void addField(string strLabel, Control ctl, int y)
        {
            Label lbl = new Label();
            lbl.Text = strLabel;
            lbl.Location = new Point(10, y + 3);
            lbl.Size = new Size(105, 20);
            ctl.Location = new Point(120, y);
            ctl.Size = new Size(320, ctl.Height);
            this.Controls.Add(lbl);
            this.Controls.Add(ctl);
        }

        private void frmBoXungSoLieuGoc_Load(object sender, EventArgs e)
        {
            dtNgay.Date_DatabaseType = DateTime.Today;
            bool blBangKe = SetTypeReport == frmPrintPreview.TypeReport.TypeReport3C313;
            txtHoTen.Enabled = !blBangKe;
            chk14.Visible = blBangKe;
            chk14.Checked = Bangkechungtuthanhtoan.blchk14;
        }

        private void btnDongY_Click(object sender, EventArgs e)
        {
            DataTable tbDonVi = getDonVi();
            Bangkechungtuthanhtoan bangKe = m_ObjReport as Bangkechungtuthanhtoan;
            if (bangKe != null)
            {
                Bangkechungtuthanhtoan.blchk14 = chk14.Checked;
                GiayDeNghiThanhToan donvi = new GiayDeNghiThanhToan();
                donvi.ganDonVi(tbDonVi);
                bangKe.TEN_DONVI = donvi.TEN_DONVI;
                bangKe.MA_DVQHNS = donvi.MA_DVQHNS;
                bangKe.NGAY = dtNgay.GetValueDefaul();
                bangKe.NOI_DUNG = txtNoiDung.Text.Trim();
                bangKe.ganChiTiet(m_tbPrint);
            }
            GiayDeNghiThanhToan giay = m_ObjReport as GiayDeNghiThanhToan;
            if (giay != null)
            {
                giay.ganDonVi(tbDonVi);
                giay.SO = m_sobangke;
                giay.NGAY = dtNgay.GetValueDefaul();
                giay.HO_TEN = txtHoTen.Text.Trim();
                giay.NOI_DUNG = txtNoiDung.Text.Trim();
                giay.MAU_MOI = m_blSuDungPhieuMoi;
                giay.ganChiTiet(frm.GetTableGIAYDENGHI());
            }
            frmPreview.MdiParent = frm.MdiParent;
            m_blDongY = true;
            this.Close();
        }

        /// <summary>
        /// The DONVI row of the working unit, from the system database.
        /// </summary>
        private static DataTable getDonVi()
        {
            DataTable tb = new DataTable();
            using (NpgsqlConnection conn = new NpgsqlConnection(m_strConDBSYS))
            using (NpgsqlCommand cmd = new NpgsqlCommand("select \"TEN_DONVI\", \"MASO_DV_SDNS\", \"TK_NGANSACH_KB\", \"TEN_KHOBAC\" from \"DONVI\" where \"MA_DONVI\" = @dv", conn))
            {
                cmd.Parameters.AddWithValue("dv", m_strMaDV);
                new NpgsqlDataAdapter(cmd).Fill(tb);
            }
            return tb;
        }
    }
}
