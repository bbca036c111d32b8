using System;
using System.Data;
using TelbeLio;

namespace KETOAN
{
    /// <summary>
    /// The values of a "Giấy đề nghị thanh toán tạm ứng" report (Rpt\BANGKE\GIAYDENGHITHANHTOAN*.rpt
    /// and the forms of frmBX): frmPrintPreview.loadFile passes each public field on as a
    /// parameter, CHI_TIET and BANG_KE as its rows.
    /// </summary>
    public class GiayDeNghiThanhToan
    {
        /// <summary>
        /// Columns of the request lines that go into the report, as far as the rows have them.
        /// </summary>
        private static readonly string[] s_cotChiTiet = { "KMCP_NO", "CHUONG_NO", "LOAIKHOAN_NO", "NVON_NO" };

        public string SO = "";
        public DateTime NGAY = DateTime.Today;
        public string TEN_DONVI = "";
        public string MA_DVQHNS = "";
        public string TAI_KHOAN = "";
        public string KHO_BAC = "";
        public string CAP_NGANSACH = "";
        public string TINHCHAT_NGUONKP = "";
        public string NGAY_CANCU = "";
        public string HO_TEN = "";
        public string NOI_DUNG = "";
        public string DV_NHANTIEN = "";
        public string TK_NHANTIEN = "";
        public string NOI_MOTK = "";
        public decimal SO_TAMUNG;
        public decimal SO_THANHTOAN;
        public decimal CHENH_LECH;
        public string TIEN_CHU = "";
        /// <summary>
        /// The layout of the new voucher forms (BIEN_HT SUDUNG_MAUCT_MOI).
        /// </summary>
        public bool MAU_MOI;
        public DataTable CHI_TIET;
        /// <summary>
        /// The statement printed with the request, or null.
        /// </summary>
        public DataTable BANG_KE;

        /// <summary>
        /// The unit's name, budget code, treasury account and treasury from its DONVI row.
        /// </summary>
        public void ganDonVi(DataTable tbDonVi)
        {
            if (tbDonVi == null || tbDonVi.Rows.Count == 0)
            {
                return;
            }
            DataRow row = tbDonVi.Rows[0];
            TEN_DONVI = row["TEN_DONVI"].ToString();
            MA_DVQHNS = row["MASO_DV_SDNS"].ToString();
            TAI_KHOAN = row["TK_NGANSACH_KB"].ToString();
            KHO_BAC = row["TEN_KHOBAC"].ToString();
        }

        /// <summary>
        /// The request lines (item, chapter, kind, source, advance balance SODUTAMUNG, amount
        /// requested SO_TIEN) and their totals. The advances are the SODUTAMUNG of the lines, the
        /// balances frmSLGOC computed per item (GetTableGIAYDENGHI); CHENH_LECH is advances less
        /// payments and TIEN_CHU the payments in words.
        /// </summary>
        public void ganChiTiet(DataTable tbDeNghi)
        {
            CHI_TIET = new DataTable("CHI_TIET");
            foreach (string col in s_cotChiTiet)
            {
                if (tbDeNghi.Columns.Contains(col))
                {
                    CHI_TIET.Columns.Add(col, typeof(string));
                }
            }
            CHI_TIET.Columns.Add("SODUTAMUNG", typeof(decimal));
            CHI_TIET.Columns.Add("SO_TIEN", typeof(decimal));
            SO_TAMUNG = 0;
            SO_THANHTOAN = 0;
            foreach (DataRow row in tbDeNghi.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                DataRow dr = CHI_TIET.NewRow();
                foreach (string col in s_cotChiTiet)
                {
                    if (CHI_TIET.Columns.Contains(col))
                    {
                        dr[col] = row[col].ToString();
                    }
                }
                dr["SODUTAMUNG"] = tbDeNghi.Columns.Contains("SODUTAMUNG") ? BKchungTu.SoTien(row["SODUTAMUNG"]) : 0m;
                dr["SO_TIEN"] = BKchungTu.SoTien(row["SO_TIEN"]);
                SO_TAMUNG += (decimal)dr["SODUTAMUNG"];
                SO_THANHTOAN += (decimal)dr["SO_TIEN"];
                CHI_TIET.Rows.Add(dr);
            }
            CHENH_LECH = SO_TAMUNG - SO_THANHTOAN;
            string err = "";
            TIEN_CHU = Dichso.dichso(ref err, Math.Round(SO_THANHTOAN));
        }
    }
}
