using System;
using System.Diagnostics;

namespace BRISANEX
{
    /// <summary>
    /// Runs command lines through the system's command interpreter (cmd on Windows, sh elsewhere).
    /// </summary>
    public class frmBackupDatabase
    {
        /// <summary>
        /// Runs the command, waits for it and returns its exit code.
        /// </summary>
        public static int runCMD(string strCmd)
        {
            ProcessStartInfo info;
            if (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX)
                info = new ProcessStartInfo("/bin/sh", "-c \"" + strCmd.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"");
            else
                info = new ProcessStartInfo("cmd.exe", "/c " + strCmd);
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardError = true;
            using (Process p = Process.Start(info))
            {
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }
    }
}
