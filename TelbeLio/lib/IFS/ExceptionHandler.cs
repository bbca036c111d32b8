using System;
using System.Diagnostics;

namespace IFS
{
    /// <summary>
    /// Handler of OnThrowException (frmMain.ExceptionHandler_OnThrowException).
    /// </summary>
    public delegate void ThrowException(Exception ex);

    /// <summary>
    /// The program's one place for caught exceptions: every exception goes to Trace; Process
    /// also has it shown, by whoever listens on OnThrowException (the main window) or else by
    /// an error message of its own.
    /// </summary>
    public static class ExceptionHandler
    {
        public static event ThrowException OnThrowException;

        public static void Process(Exception ex)
        {
            if (ex == null)
                return;
            Trace.WriteLine(ex.ToString(), "ExceptionHandler");
            ThrowException handler = OnThrowException;
            if (handler != null)
            {
                handler(ex);
                return;
            }
            try
            {
                TelbeLio.alert.showDialog(ex.Message, TelbeLio.alertStyle.Error);
            }
            catch (Exception showEx)
            {
                // No window can be shown (no desktop, closing); the trace keeps the error.
                Trace.WriteLine(showEx.ToString(), "ExceptionHandler");
            }
        }

        /// <summary>
        /// Only writes the exception to Trace.
        /// </summary>
        public static void ProcessNotShowMessage(Exception ex)
        {
            if (ex != null)
                Trace.WriteLine(ex.ToString(), "ExceptionHandler");
        }
    }
}
