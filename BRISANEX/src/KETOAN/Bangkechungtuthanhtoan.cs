using System;
using System.Data;
using TelbeLio;

namespace KETOAN
{
    /// <summary>
    /// The values of the "Bảng kê chứng từ thanh toán" report (Rpt\BANGKE\Bangkechungtuthanhtoan*.rpt):
    /// frmPrintPreview.loadFile passes each public field on as a parameter, CHI_TIET as its rows.
    /// </summary>
    public class Bangkechungtuthanhtoan
    {
        /// <summary>
        /// The layout with the 14 columns (Bangkechungtuthanhtoan114.rpt); the check box chk14 of
        /// frmBoXungSoLieuGoc sets it.
        /// </summary>
        public static bool blchk14 = false;

        /// <summary>
        /// Columns of the statement rows that go into the report, as far as the rows have them.
        /// </summary>
        private static readonly string[] s_cotChiTiet = { "SO_CTU", "NGAY_CTU", "SO_HDON", "NGAY_HDON", "DIEN_GIAI", "TK_NO", "KMCP_NO", "CHUONG_NO", "LOAIKHOAN_NO", "NVON_NO" };

        public string SO = "";
        public DateTime NGAY = DateTime.Today;
        public string TEN_DONVI = "";
        public string MA_DVQHNS = "";
        public string NOI_DUNG = "";
        public decimal TONG_TIEN;
        public string TIEN_CHU = "";
        public DataTable CHI_TIET;

        /// <summary>
        /// The approved rows (DUYET_TTKB ticked) of the statement with their amounts, the total and
        /// the total in words; SO becomes the statement number of the rows when it is empty.
        /// </summary>
        public void ganChiTiet(DataTable tbBangKe)
        {
            CHI_TIET = new DataTable("CHI_TIET");
            foreach (string col in s_cotChiTiet)
            {
                if (tbBangKe.Columns.Contains(col))
                {
                    CHI_TIET.Columns.Add(col, tbBangKe.Columns[col].DataType);
                }
            }
            CHI_TIET.Columns.Add("SO_TIEN", typeof(decimal));
            TONG_TIEN = 0;
            foreach (DataRow row in tbBangKe.Rows)
            {
                if (row.RowState == DataRowState.Deleted
                    || (tbBangKe.Columns.Contains("DUYET_TTKB") && !(row["DUYET_TTKB"] is bool && (bool)row["DUYET_TTKB"])))
                {
                    continue;
                }
                DataRow dr = CHI_TIET.NewRow();
                foreach (DataColumn col in CHI_TIET.Columns)
                {
                    dr[col.ColumnName] = col.ColumnName == "SO_TIEN" ? BKchungTu.SoTien(row["SO_TIEN"]) : row[col.ColumnName];
                }
                TONG_TIEN += (decimal)dr["SO_TIEN"];
                CHI_TIET.Rows.Add(dr);
                if (SO.Length == 0 && tbBangKe.Columns.Contains("SO_BKKB"))
                {
                    SO = row["SO_BKKB"].ToString().Trim();
                }
            }
            string err = "";
            TIEN_CHU = Dichso.dichso(ref err, Math.Round(TONG_TIEN));
        }
    }
}
