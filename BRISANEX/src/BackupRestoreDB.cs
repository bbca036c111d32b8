using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BRISANEX
{
    /// <summary>
    /// Backs a database up with PostgreSQL's pg_dump: the connection string gives the server and
    /// the account, the password goes to the pgpass file so pg_dump does not ask for it.
    /// </summary>
    public class BackupRestoreDB
    {
        public string strServer = "";
        public string strPort = "5432";
        public string strUser = "";
        public string strPassword = "";
        public string strDatabaseName = "";
        public string strPathPg_dump = findPg_dump();

        /// <summary>
        /// Reads Server, Port, Uid, Pwd and Database from a connection string.
        /// </summary>
        public void setConfig(string strCon)
        {
            foreach (string part in strCon.Split(';'))
            {
                int i = part.IndexOf('=');
                if (i < 0)
                    continue;
                string value = part.Substring(i + 1).Trim();
                switch (part.Substring(0, i).Trim().ToLower())
                {
                    case "server": strServer = value; break;
                    case "port": strPort = value; break;
                    case "uid": strUser = value; break;
                    case "pwd": strPassword = value; break;
                    case "database": strDatabaseName = value; break;
                }
            }
        }

        /// <summary>
        /// Writes the pgpass line of this server and account (%APPDATA%\postgresql\pgpass.conf on
        /// Windows, ~/.pgpass elsewhere), keeping the other lines of the file.
        /// </summary>
        public void createFileConfig()
        {
            string path = getPgpassPath();
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string prefix = strServer + ":" + strPort + ":*:" + strUser + ":";
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            if (File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    if (!line.StartsWith(prefix))
                        lines.Add(line);
                }
            }
            lines.Add(prefix + strPassword.Replace("\\", "\\\\").Replace(":", "\\:"));
            File.WriteAllLines(path, lines.ToArray());
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                frmBackupDatabase.runCMD("chmod 600 '" + path + "'");
        }

        public static string getPgpassPath()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX)
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".pgpass");
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "postgresql", "pgpass.conf");
        }

        /// <summary>
        /// Runs the program with the arguments; when wait is set, waits for it to end and returns
        /// false when it failed.
        /// </summary>
        public bool createNewProcessCaller(Form caller, string strExe, string strArgs, bool wait)
        {
            ProcessStartInfo info = new ProcessStartInfo(strExe, strArgs);
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardError = true;
            info.EnvironmentVariables["PGPASSFILE"] = getPgpassPath();
            Process p = Process.Start(info);
            if (!wait)
                return true;
            p.StandardError.ReadToEnd();
            p.WaitForExit();
            return p.ExitCode == 0;
        }

        private static string findPg_dump()
        {
            string exe = Environment.OSVersion.Platform == PlatformID.Unix ? "pg_dump" : "pg_dump.exe";
            string[] dirs = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator);
            foreach (string dir in dirs)
            {
                if (dir.Length > 0 && File.Exists(Path.Combine(dir, exe)))
                    return Path.Combine(dir, exe);
            }
            if (Directory.Exists("/usr/lib/postgresql"))
            {
                string[] versions = Directory.GetDirectories("/usr/lib/postgresql");
                Array.Sort(versions);
                for (int i = versions.Length - 1; i >= 0; i--)
                {
                    string path = Path.Combine(Path.Combine(versions[i], "bin"), exe);
                    if (File.Exists(path))
                        return path;
                }
            }
            return Path.Combine(Application.StartupPath, exe);
        }
    }
}
