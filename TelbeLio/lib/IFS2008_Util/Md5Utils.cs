using System.Security.Cryptography;
using System.Text;

namespace IFS2008_Util
{
    public static class Md5Utils
    {
        /// <summary>
        /// MD5 of the UTF-8 text as 32 lower-case hex digits, the form the stored keys have
        /// (frmDangKy compares with "446937f4...").
        /// </summary>
        public static string MD5Str(string strInput)
        {
            byte[] hash;
            using (MD5 md5 = MD5.Create())
            {
                hash = md5.ComputeHash(Encoding.UTF8.GetBytes(strInput ?? ""));
            }
            StringBuilder sb = new StringBuilder(hash.Length * 2);
            foreach (byte b in hash)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
