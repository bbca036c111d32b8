using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KETOAN;
using TelbeLio;

namespace IFS.DynamicReport
{
    /// <summary>
    /// The statement of payment vouchers (bảng kê chứng từ thanh toán), hosted by frmBX: shows the
    /// unit (tbHeThong, DONVI, or the name kept in CTKT_BX, tbDuLieuCu), the approved rows of the
    /// statement (tbNO) and their total in words, and previews the statement.
    /// </summary>
    public class UCBangKeCTThanhToan : UserControl
    {
        /// <summary>
        /// The advances, which frmBX hands to each of its forms; the statement of vouchers lists
        /// the payments (tbNO) only.
        /// </summary>
        public DataTable tbCO;
        public DataTable tbNO;
        public DataTable tbDuLieuCu;
        public DataTable tbHeThong;

        private readonly IFS2008_Label lblDonVi = new IFS2008_Label();
        private readonly DataGridView dgrBangKe = new DataGridView();
        private readonly IFS2008_Label lblTongTien = new IFS2008_Label();
        private readonly IFS2008_Button btnXem = new IFS2008_Button();
        private readonly IFS2008_Button btnClose = new IFS2008_Button();
        private Bangkechungtuthanhtoan m_bangKe;

        public UCBangKeCTThanhToan()
        {
            this.Size = new Size(740, 470);
            lblDonVi.AutoSize = true;
            lblDonVi.Location = new Point(5, 8);
            dgrBangKe.Location = new Point(5, 30);
            dgrBangKe.Size = new Size(730, 350);
            dgrBangKe.ReadOnly = true;
            dgrBangKe.AllowUserToAddRows = false;
            lblTongTien.AutoSize = true;
            lblTongTien.Location = new Point(5, 390);
            btnXem.Text = "In";
            btnXem.Size = new Size(80, 25);
            btnXem.Location = new Point(560, 435);
            btnXem.Click += new EventHandler(btnXem_Click);
            btnClose.Text = "Đóng";
            btnClose.Size = new Size(80, 25);
            btnClose.Location = new Point(650, 435);
            btnClose.Click += delegate { this.FindForm().Close(); };
            this.Controls.AddRange(new Control[] { lblDonVi, dgrBangKe, lblTongTien, btnXem, btnClose });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            GiayDeNghiThanhToan donvi = new GiayDeNghiThanhToan();
            donvi.ganDonVi(tbHeThong);
            m_bangKe = new Bangkechungtuthanhtoan();
            m_bangKe.TEN_DONVI = donvi.TEN_DONVI;
            m_bangKe.MA_DVQHNS = donvi.MA_DVQHNS;
            if (tbDuLieuCu != null && tbDuLieuCu.Rows.Count > 0)
            {
                m_bangKe.TEN_DONVI = tbDuLieuCu.Rows[0]["TEN_DONVI"].ToString();
                m_bangKe.MA_DVQHNS = tbDuLieuCu.Rows[0]["MA_DVQHNS"].ToString();
            }
            m_bangKe.ganChiTiet(tbNO);
            lblDonVi.Text = "Đơn vị: " + m_bangKe.TEN_DONVI + "   Mã ĐVQHNS: " + m_bangKe.MA_DVQHNS;
            dgrBangKe.DataSource = m_bangKe.CHI_TIET;
            lblTongTien.Text = "Tổng cộng: " + m_bangKe.TIEN_CHU;
        }

        private void btnXem_Click(object sender, EventArgs e)
        {
            frmPrintPreview preview = new frmPrintPreview();
            preview.m_tyreport = frmPrintPreview.TypeReport.BangKeChungTuThanhToan;
            preview.m_ObjectParameter = m_bangKe;
            preview.loadFile(Application.StartupPath + "\\Rpt\\BANGKE\\Bangkechungtuthanhtoan1.rpt");
            preview.Show();
        }
    }
}
