/*
 * Spells a decimal amount out in Vietnamese words followed by a currency name. DIchso does the
 * work. It splits the number at the current culture's decimal separator and reads the integer part
 * in three-digit groups. It joins the groups with scale words, patches some word forms, and reads
 * a non-zero fraction by calling the string overload of dichso, which recurses into DIchso. The
 * static fields hold shared settings that GetNgonNguMB loads from the database; DIchso calls it on
 * first use, while the dialect flag is still -1. Both dichso overloads pass the result through
 * ReplaceNgonNguBN, so the dialect's words are applied last.
 */
using System;
using IFS2008_DataAccess;

namespace TelbeLio
{
    public class Dichso
    {
        public static int m_blSDungNgonNhuMB = -1; //-1 == chua xac dinh; 1	= mien bac; 2	= mien nam
        /// <summary>
        /// Currency code read from the DEFA_DONVI_TT setting; it selects which DM_TTE row supplies
        /// m_tenvnd.
        /// </summary>
        public static string m_mavnd = "VND";
        /// <summary>
        /// Currency name appended after the spelled amount; it keeps this default until
        /// GetNgonNguMB loads a name.
        /// </summary>
        public static string m_tenvnd = "đồng";

        /// <summary>
        /// The err argument is neither read nor written; the amount is spelled by DIchso and then
        /// adjusted for dialect.
        /// </summary>
        public static string dichso(ref string err, decimal number)
        {
            return ReplaceNgonNguBN(DIchso(number));
        }

        /// <summary>
        /// Reads three settings in order, each in its own try block so one failure does not stop
        /// the others: the dialect flag, the default currency code, then that code's name. The
        /// third query uses m_mavnd as just set, so it must run after the second. A failure shows
        /// an error dialog and leaves the field unchanged, except the dialect flag, which falls
        /// back to 1. Both branches leave the flag at 1 or 2, so DIchso does not reload it.
        /// </summary>
        public static void GetNgonNguMB()
        {
            CGetData clsGetData = new CGetData(frmParent.m_strCon);
            string strGetData = "";
            try
            {
                strGetData = clsGetData.GetDataAsString("SELECT \"GIA_TRI\" FROM \"BIEN_HT\" WHERE \"TEN_BIEN\" = 'SUDUNG_NNMIENBAC'");
                // Convert.ToBoolean accepts text such as "True" or "False"; other text throws and
                // lands in the catch, which picks 1.
                bool bCheck = Convert.ToBoolean(strGetData);
                if (bCheck)
                {
                    m_blSDungNgonNhuMB = 1;
                }
                else
                {
                    m_blSDungNgonNhuMB = 2;
                }
                // The parsed flag is also cached in frmParent.m_htBienht under the setting's own
                // name.
                frmParent.m_htBienht["SUDUNG_NNMIENBAC"] = bCheck.ToString();
            }

            catch
            {
                m_blSDungNgonNhuMB = 1;
                alert.showDialog("Lỗi biến hệ thống", alertStyle.Error);
            }
            strGetData = "";
            try
            {
                strGetData = clsGetData.GetDataAsString("SELECT \"GIA_TRI\" FROM \"BIEN_HT\" WHERE \"TEN_BIEN\" = 'DEFA_DONVI_TT'");
                m_mavnd = strGetData.ToString();
                frmParent.m_htBienht["DEFA_DONVI_TT"] = strGetData;
            }
            catch
            {
                alert.showDialog("Lỗi biến hệ thống", alertStyle.Error);
            }
            strGetData = "";
            try
            {
                // Single quotes in the code are doubled so the value stays one SQL string literal;
                // a null code is sent as empty.
                strGetData = clsGetData.GetDataAsString("SELECT \"TEN_NTE\" FROM \"DM_TTE\" WHERE \"MA_NTE\" = '" + (m_mavnd ?? "").Replace("'", "''") + "'");
                m_tenvnd = strGetData.ToString().Trim();
            }
            catch
            {
                alert.showDialog("Lỗi biến hệ thống", alertStyle.Error);
            }
        }
        /// <summary>
        /// Same result as the decimal overload, but the text is parsed with Convert.ToDecimal under
        /// the current culture. Any exception from parsing or spelling returns a fixed message
        /// instead of propagating. DIchso calls this overload for the fraction digits.
        /// </summary>
        public static string dichso(ref string err, string number)
        {
            try
            {
                return ReplaceNgonNguBN(DIchso(Convert.ToDecimal(number)));
            }
            catch
            {
                return "Không đúng định dạng số";
            }
        }

        /// <summary>
        /// Looks up a currency name by code with the same quoting as GetNgonNguMB; on failure it
        /// shows an error dialog and returns an empty string.
        /// </summary>
        public static string GetTENNGOAITEN(string maNTE)
        {
            CGetData clsGetData = new CGetData(frmParent.m_strCon);
            string strGetData = "";
            try
            {
                strGetData = clsGetData.GetDataAsString("SELECT \"TEN_NTE\" FROM \"DM_TTE\" WHERE \"MA_NTE\" = '" + (maNTE ?? "").Replace("'", "''") + "'").ToString().Trim();
            }
            catch
            {
                alert.showDialog("Lỗi biến hệ thống", alertStyle.Error);
            }

            return strGetData;
        }

        /// <summary>
        /// Dialect 2 keeps the words as DIchso built them; 1 and every other value, -1 included,
        /// swap "ngàn" for "nghìn" and "lẻ" for "linh".
        /// </summary>
        private static string ReplaceNgonNguBN(string sotienchu)
        {
            switch (m_blSDungNgonNhuMB)
            {
                case 1:
                    sotienchu = sotienchu.Replace("ngàn", "nghìn").Replace("lẻ", "linh");
                    break;
                case 2:
                    break;
                default:
                    sotienchu = sotienchu.Replace("ngàn", "nghìn").Replace("lẻ", "linh");
                    break;

            }
            return sotienchu;
        }

        /// <summary>
        /// Cuts the value's text at its first comma and parses the part before it, so text "12,7"
        /// yields 12; with no comma, or a comma at index 0, the whole text is parsed.
        /// </summary>
        static double Round1(double value)
        {
            string roundpart;
            string decimalpart;
            roundpart = "";
            {
                decimalpart = Convert.ToString(value).Trim();
                int i = decimalpart.IndexOf(",", 0);
                if (i > 0)
                    roundpart = decimalpart.Substring(0, i);
                else
                    roundpart = Convert.ToString(value);
            }
            {
                return Convert.ToDouble(roundpart);
            }
        }
        /// <summary>
        /// Returns the last numb characters of the value's text as a number, so 12345 with numb 2
        /// gives 45; shorter text is parsed whole.
        /// </summary>
        public static double right(double value1, int numb)
        {
            string svalue1 = Convert.ToString(value1);
            if (svalue1.Length < numb)
                return Convert.ToDouble(svalue1);
            else
                return Convert.ToDouble(svalue1.Substring(svalue1.Length - numb));
        }
        /// <summary>
        /// Both outcomes are ordinary arguments, so the caller evaluates both before the choice is
        /// made.
        /// </summary>
        public static object IIF(bool x1, object x2, object x3)
        {
            if (x1)
                return x2;
            else
                return x3;
        }

        public static string DIchso(decimal num)
        {
            // The sign is stripped here and restored as a leading "âm" once the words are built.
            bool am = false;
            if (num < 0)
            {
                am = true;
                num = -num;
            }
            // Because the settings load here, the first call needs the database reachable through
            // frmParent.m_strCon.
            if (m_blSDungNgonNhuMB == -1)
            {
                GetNgonNguMB();
            }
            string temp;
            // decimal.ToString keeps the value's scale, so 2.50m gives fraction digits "50", which
            // are read as the whole number fifty.
            string somue = num.ToString();
            string sthap_phan = "";
            if (somue.Contains(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))
            {
                sthap_phan = somue.Substring(somue.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + 1);
                somue = somue.Substring(0, somue.IndexOf(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
            }
            string strTen = m_tenvnd;
            string KetQua = "", block = "", dv_tram;
            // Suffixes for the units, tens and hundreds places, indexed by the position counter i.
            string[] hh = { "", "mươi ", "trăm " };
            int i;
            // Scale word for each group index, lowest group first.
            string[] TC = { "", "ngàn ", "triệu ", "tỉ ", "ngàn ", "triệu ", "tỉ ", "triệu ", "tỉ ", "tỉ " };
            string[] mang_block = new string[3];
            string[] Arr = new string[12];
            int k = 0;
            k = 0;
            temp = "";

            // Pads with leading zeros to a multiple of three digits, so every pass can take
            // exactly three characters.
            switch (somue.Length % 3)
            {
                case 1:
                    somue = "00" + somue;
                    break;
                case 2:
                    somue = "0" + somue;
                    break;
            }
            // Groups are taken from the right, so Arr[0] holds the lowest group and k ends as the
            // group count.
            while (somue.Length > 0)                            //Xu ly tung block 3 chu so
            {
                block = somue.Substring(somue.Length - 3);
                {
                    i = 0;
                    // j walks the units, tens and hundreds digits in that order, while i counts
                    // the same positions upward from 0 to index hh.
                    for (int j = 2; j >= 0; j--)
                    {
                        switch (block[j])                           //xac dinh hang tram
                        {
                            case '1':
                                // A units 1 reads "mốt" after a tens digit from 2 to 9; a 1 in the
                                // tens place becomes "mười" instead.
                                if (block[1] != '0' && j != 0 && block[1] != '1')
                                    dv_tram = "mốt " + hh[i];
                                else
                                    dv_tram = "một " + hh[i];
                                if (i == 1)
                                    dv_tram = "mười ";
                                break;
                            case '2':
                                dv_tram = "hai " + hh[i];
                                break;
                            case '3':
                                dv_tram = "ba " + hh[i];
                                break;
                            case '4':
                                dv_tram = "bốn " + hh[i];
                                break;
                            case '5':
                                dv_tram = "năm " + hh[i];
                                break;
                            case '6':
                                dv_tram = "sáu " + hh[i];
                                break;
                            case '7':
                                dv_tram = "bảy " + hh[i];
                                break;
                            case '8':
                                dv_tram = "tám " + hh[i];
                                break;
                            case '9':
                                dv_tram = "chín " + hh[i];
                                break;
                            default:
                                dv_tram = "";
                                break;
                        }
                        // Inside a non-zero group, a zero hundreds digit reads "không trăm", and a
                        // zero tens digit before a non-zero unit reads "lẻ". For 15, the group
                        // "015" becomes "không trăm mười năm ".
                        if (j == 0 && block[j] == '0' && int.Parse(block) > 0)
                            dv_tram = "không trăm ";
                        else
                            if (j == 1 && block[j] == '0' && int.Parse(block) > 0 && block[2] != '0')
                            dv_tram = "lẻ ";
                        i = i + 1;
                        mang_block[j] = dv_tram;
                        dv_tram = "";
                    }
                }
                // Words are joined hundreds first, then tens, then units.
                Arr[k] = mang_block[0] + mang_block[1] + mang_block[2];
                k = k + 1;
                somue = somue.Substring(0, somue.Length - 3);
            }
            k = k - 1;
            // Groups are emitted from the highest down, each followed by its scale word. An empty
            // group above the lowest adds only its own scale word, and only when the group above
            // it is non-empty and has a scale word.
            for (int loop = k; loop >= 0; loop--)
            {
                if (Arr[loop] != null)
                {
                    if (Arr[loop] == "")
                    {
                        if (loop >= 1)
                        {
                            if (loop + 1 < Arr.Length)
                            {
                                if (Arr[loop + 1] != "" && TC[loop + 1] != "")
                                {
                                    KetQua = KetQua + TC[loop];
                                }
                            }
                        }
                    }
                    else
                    {
                        KetQua = KetQua + Arr[loop] + TC[loop];
                    }
                }
            }
            KetQua = KetQua.Replace("mươi năm", "mươi lăm");
            // For 1,000,000, group 2 gives "không trăm lẻ một triệu " and empty group 1 adds "ngàn
            // ". This replacement drops the extra scale word.
            KetQua = KetQua.Replace("triệu ngàn", "triệu");
            KetQua = KetQua.Replace("tỉ triệu", "tỉ");
            KetQua = KetQua.Replace("mười năm", "mười lăm");
            // Strips the filler from the highest group, so the 1,000,000 example becomes " một
            // triệu " once 13 characters are removed.
            if (KetQua.StartsWith("không trăm lẻ"))
                KetQua = KetQua.Substring(13);
            else if (KetQua.StartsWith("không trăm linh"))
                KetQua = KetQua.Substring(15);
            // An all-zero integer part leaves KetQua empty here.
            if (KetQua == "")
                KetQua = "Không";
            // For 15, "không trăm mười lăm " loses its first ten characters.
            if (KetQua.StartsWith("không trăm"))
                KetQua = KetQua.Substring(10);
            if (am)
            {
                KetQua = "âm " + KetQua.Trim();
            }
            // KetQua cannot be empty here because of the "Không" fallback, so taking the first
            // character is fine; only that letter is upper-cased.
            string strtmp2 = KetQua.Trim().Substring(0, 1);
            string strtmp1 = KetQua.Trim().Substring(1, KetQua.Trim().Length - 1);
            KetQua = strtmp2.Trim().ToUpper() + strtmp1;
            // A zero integer part returns an empty string before the fraction is read, so 0.5 also
            // returns "".
            if (KetQua.Trim() == "Không")
            {
                return "";
            }
            KetQua = KetQua + " " + strTen + "./.";
            string conver_tp = "";
            try
            {
                // With no separator the fraction text is empty, and int.Parse throws, as it also
                // does for more digits than an int holds. The empty catch leaves conver_tp empty,
                // so only the integer part is returned.
                if (int.Parse(sthap_phan) > 0)
                {
                    string error = "";
                    conver_tp = Dichso.dichso(ref error, sthap_phan);
                }
            }
            catch
            {

            }
            if (conver_tp != "")
            {
                // The recursive result already ends with the currency name and marker, so removing
                // them here leaves them once, at the very end.
                KetQua = KetQua.Replace(strTen + "./.", "");
                conver_tp = conver_tp.Trim().Substring(0, 1).ToLower() + conver_tp.Trim().Substring(1);
                // The fraction's leading zeros are spoken too, so 1.05 reads một phẩy không năm.
                for (int z = sthap_phan.Length - sthap_phan.TrimStart('0').Length; z > 0; z--)
                    conver_tp = "không " + conver_tp;
                KetQua = KetQua + " phẩy " + conver_tp;
            }
            return KetQua;
        }

    }
}
