/*
 * Starts the Windows Forms application. Main sets visual styles, writes fixed number, date and
 * time format values into the "CU" registry hive under Control Panel\International, then calls
 * AppStart. AppStart relaunches the executable through the "runas" verb unless the process is
 * already an administrator or was started with "/elevated", and otherwise runs frmMain. checkDate
 * and checkSerial are trial and licence checks, and checkSerial uses the shared frmReg
 * registration dialog and AppExit.
 */
using System;
using System.ServiceProcess;
using System.Windows.Forms;
using BRISANEX;
using IFS2008_DataAccess;
using TelbeLio;
using Npgsql;
using System.Threading;
using IFS2008_Util;
using IFS;
using Microsoft.Win32;
namespace BRISANEX
{
    static class Program
    {
        /// <summary>
        /// Created on the first failed serial check and then reused, also by the recursive retries
        /// in checkSerial.
        /// </summary>
        static frmRegister frmReg = null;
        /// <summary>
        /// Entry point
        /// </summary>
        [STAThread]
        private static void Main()
        {
           
            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws after that.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            // These date and time values give short dates like 30/11/2008 and times like 3:05:09
            // PM.
            CSupportMethod.WriteRegistryKey("CU", @"Control Panel\International", "sNegativeSign", "-", RegistryValueKind.ExpandString);
            CSupportMethod.WriteRegistryKey("CU", @"Control Panel\International", "sList", ",", RegistryValueKind.ExpandString);
            CSupportMethod.WriteRegistryKey("CU", @"Control Panel\International", "sDate", "/", RegistryValueKind.ExpandString);
            CSupportMethod.WriteRegistryKey("CU", @"Control Panel\International", "sShortDate", "dd/MM/yyyy", RegistryValueKind.ExpandString);
            CSupportMethod.WriteRegistryKey("CU", @"Control Panel\International", "sTime", ":", RegistryValueKind.ExpandString);
            CSupportMethod.WriteRegistryKey("CU", @"Control Panel\International", "sTimeFormat", "h:mm:ss tt", RegistryValueKind.ExpandString);
            // The previous decimal and thousand separators are read before they are overwritten
            // below.
            object a1 = CSupportMethod.ReadRegistryKey("CU", @"Control Panel\International", "sDecimal");
            object a2 = CSupportMethod.ReadRegistryKey("CU", @"Control Panel\International", "sThousand");
            // With a decimal comma and a thousand dot, 1234.5 is written as 1.234,5.
            CSupportMethod.WriteRegistryKey("CU", @"Control Panel\International", "sDecimal", ",", RegistryValueKind.ExpandString);
            CSupportMethod.WriteRegistryKey("CU", @"Control Panel\International", "sThousand", ".", RegistryValueKind.ExpandString);
            AppStart();
        }
        static void AppStart()
        {
             // UseShellExecute must be true, because Verb "runas" is only honoured through the
             // shell.
             System.Diagnostics.ProcessStartInfo p = new System.Diagnostics.ProcessStartInfo();           
               p.UseShellExecute = true;
               p.WorkingDirectory = Environment.CurrentDirectory;
               p.FileName = Application.ExecutablePath;
               p.Verb = "runas";
               // The copy gets this argument and runs as it is, also where elevation did not make
               // it an administrator (UAC off, Mono), so it starts no copy of its own.
               p.Arguments = "/elevated";
               // Example: a non-administrator started without arguments launches an elevated copy
               // and returns. If the elevation prompt is refused, Process.Start throws, the catch
               // swallows it, and frmMain runs without elevation.
               if (Array.IndexOf(Environment.GetCommandLineArgs(), p.Arguments) < 0 && !new System.Security.Principal.WindowsPrincipal(System.Security.Principal.WindowsIdentity.GetCurrent()).IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator))
               {
               try
               {
                   System.Diagnostics.Process.Start(p);
                   // Returning ends Main, so this instance exits and only the copy shows a window.
                   return;
               }
               catch
               {
               }
               }
            // Blocks until the main form closes.
            Application.Run(new frmMain());
        }
        /// <summary>
        /// Hands an unhandled UI-thread exception to the shared handler.
        /// </summary>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e) { ExceptionHandler.Process(e.Exception); }
        static void AppExit()
        {
            try{
                System.Windows.Forms.Application.ExitThread();
                System.Windows.Forms.Application.Exit();
            }
            catch (Exception ex)
            {
                IFS.ExceptionHandler.Process(ex);
            }
        }

        static bool checkDate()
        {
            bool bChk = false;
            // Returns true, after showing a warning, once the current time is past the cutoff.
            DateTime limitDate = new DateTime(2008, 11, 30);
            if (DateTime.Now > limitDate)
            {
                bChk = true;
                alert.showDialog("Phiên bản phầm mềm đã hết thời gian dùng thử.", alertStyle.Warning);              
            }
            return bChk;
        }

        /// <summary>
        /// Kiểm tra tính hợp lệ của seri của ứng dụng.
        /// </summary>
        /// <returns></returns>
        static bool checkSerial()
        {
            bool bChk = false;
            try
            {
                // The serial is valid only when the stored serial equals the MD5 of createSerial
                // applied to the stored ID.
                string strID = clsSerial.getID();
                string strSerial = clsSerial.getSerial();
                if ((!strID.Trim().Equals("")) && (!strSerial.Trim().Equals("")))
                {
                    string strKey = clsSerial.createSerial(strID);
                    strKey = Md5Utils.MD5Str(strKey);
                    if (strSerial.Equals(strKey))
                        bChk = true;
                    else
                        bChk = false;
                }
                else if ((strID.Trim().Equals("")) || (strSerial.Trim().Equals("")))
                {
                    // A missing ID gets a new one, and the serial is cleared so that no old serial
                    // stays paired with it.
                    if (strID.Trim().Equals(""))
                    {
                        strID = clsSerial.createID();
                        clsSerial.setID(strID);
                        clsSerial.setSerial("");
                    }
                    bChk = false;
                }
                // On failure the dialog shows the ID. OK checks again recursively, until the
                // serial is valid or the dialog is cancelled; cancel calls AppExit and returns
                // false.
                if (!bChk)
                {
                    if (frmReg == null)
                    {
                        frmReg = new frmRegister();
                    }
                    frmReg.setContent(strID);
                    frmReg.ShowDialog();
                    if (frmReg.DialogResult == DialogResult.OK)
                    {
                        bChk = checkSerial();
                    }
                    else
                        AppExit();
                }
            }
            catch (Exception ex)
            {
                // Any exception counts as an invalid serial.
                bChk = false;
                IFS.ExceptionHandler.Process(ex);
            }
            return bChk;
        }
    }
}
