using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;
using TelbeLio;

namespace IFS2008_Util
{
    /// <summary>
    /// Reads the unit's licence: the file strFileName in the XML folder (frmMain.m_strXMLPath),
    /// or a downloaded .garmero file for GetUnitIdNameFromTemp. The file is Base64 RSA blocks
    /// made with the program's key, and only CEncryptionThread decrypts it; the text inside is
    /// XML with the elements UnitIdNumber (MASO_DV_SDNS), UnitIdName, UnitIdDate (expiry,
    /// dd/MM/yyyy) and UnitIdDateStart. Whenever the file is missing or does not decrypt (a
    /// damaged or foreign file, or a build without the key) every reader returns "", which the
    /// callers take as "not registered": the program runs as demo.
    /// </summary>
    public static class UnitReaderInstance
    {
        /// <summary>
        /// Name of the licence file in the XML folder; frmDangKy sets "Licenseimas" + unit
        /// code + ".dat" when that file exists.
        /// </summary>
        public static string strFileName = "Licenseimas.dat";

        public static string GetUnitIdNumber(string strXmlPath)
        {
            return readField(licencePath(strXmlPath), "UnitIdNumber");
        }

        public static string GetUnitIdName(string strXmlPath)
        {
            return readField(licencePath(strXmlPath), "UnitIdName");
        }

        public static string GetUnitIdDate(string strXmlPath)
        {
            return readField(licencePath(strXmlPath), "UnitIdDate");
        }

        public static string GetUnitIdDateStart(string strXmlPath)
        {
            return readField(licencePath(strXmlPath), "UnitIdDateStart");
        }

        /// <summary>
        /// The unit name from a licence file given by its full path (the copy downloaded to the
        /// temp folder).
        /// </summary>
        public static string GetUnitIdNameFromTemp(string strFilePath)
        {
            return readField(strFilePath, "UnitIdName");
        }

        /// <summary>
        /// strXmlPath is the XML folder, as the callers pass it (ending in a separator);
        /// a path that is itself a file is used as it is.
        /// </summary>
        private static string licencePath(string strXmlPath)
        {
            string folder = strXmlPath ?? "";
            if (folder.Length > 0 && File.Exists(folder))
            {
                return folder;
            }
            string name = strFileName ?? "";
            if (folder.Length > 0 && Directory.Exists(folder) && !endsWithSeparator(folder))
            {
                return Path.Combine(folder, name);
            }
            return folder + name;
        }

        private static bool endsWithSeparator(string path)
        {
            char last = path[path.Length - 1];
            return last == '\\' || last == '/' || last == Path.DirectorySeparatorChar;
        }

        private static string readField(string strPath, string strElement)
        {
            string text = decrypt(strPath);
            if (text.Length == 0)
            {
                return "";
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(text);
                foreach (XmlNode node in doc.GetElementsByTagName("*"))
                {
                    if (string.Equals(node.LocalName, strElement, StringComparison.OrdinalIgnoreCase))
                    {
                        return node.InnerText.Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message, "UnitReaderInstance");
            }
            return "";
        }

        /// <summary>
        /// The decrypted licence text, or "" when there is none. The text is never read
        /// without decrypting it.
        /// </summary>
        private static string decrypt(string strPath)
        {
            try
            {
                if (string.IsNullOrEmpty(strPath) || !File.Exists(strPath))
                {
                    return "";
                }
                StringBuilder blocks = new StringBuilder();
                foreach (char c in File.ReadAllText(strPath))
                {
                    if (!char.IsWhiteSpace(c))
                    {
                        blocks.Append(c);
                    }
                }
                if (blocks.Length == 0)
                {
                    return "";
                }
                // CEncryptionThread's constructor is private; it is called through reflection
                // so that the class stays as it is.
                CEncryptionThread decoder = (CEncryptionThread)Activator.CreateInstance(typeof(CEncryptionThread), true);
                return decoder.DecryptString(blocks.ToString()) ?? "";
            }
            catch (Exception ex)
            {
                // Most often: this build has no key, or the file is not a licence.
                Trace.WriteLine(ex.Message, "UnitReaderInstance");
                return "";
            }
        }
    }
}
