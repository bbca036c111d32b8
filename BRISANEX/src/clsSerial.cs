using System;
using System.Security.Cryptography;
using System.Text;
using IFS2008_Util;
using Microsoft.Win32;

namespace BRISANEX
{
    /// <summary>
    /// The program's installation ID and serial, kept in HKCU\SOFTWARE\GARMERO. The serial
    /// that goes with an ID is the MD5 of createSerial(ID), a signature only the holder of the
    /// program's key container ("GARMERO") can make; without that container no serial is valid.
    /// </summary>
    public static class clsSerial
    {
        private const string strSubKey = @"SOFTWARE\GARMERO";

        public static string getID()
        {
            return Convert.ToString(CSupportMethod.ReadRegistryKey("CU", strSubKey, "ID"));
        }

        public static string getSerial()
        {
            return Convert.ToString(CSupportMethod.ReadRegistryKey("CU", strSubKey, "Serial"));
        }

        public static void setID(string strID)
        {
            CSupportMethod.WriteRegistryKey("CU", strSubKey, "ID", strID, RegistryValueKind.String);
        }

        public static void setSerial(string strSerial)
        {
            CSupportMethod.WriteRegistryKey("CU", strSubKey, "Serial", strSerial, RegistryValueKind.String);
        }

        /// <summary>
        /// A new ID: 16 hexadecimal digits from this computer's name and a new GUID.
        /// </summary>
        public static string createID()
        {
            return Md5Utils.MD5Str(Environment.MachineName + Guid.NewGuid().ToString()).Substring(0, 16).ToUpper();
        }

        /// <summary>
        /// Signs the ID with the program's key container; throws CryptographicException when
        /// this computer does not hold it.
        /// </summary>
        public static string createSerial(string strID)
        {
            CspParameters csp = new CspParameters();
            csp.KeyContainerName = "GARMERO";
            csp.Flags = CspProviderFlags.UseExistingKey;
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(csp))
            {
                return Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(strID), new SHA1CryptoServiceProvider()));
            }
        }
    }
}
