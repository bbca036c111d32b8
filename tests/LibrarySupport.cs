using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GARMERO.Tests
{
    /// <summary>
    /// Types on a control as the keyboard does: each key goes as WM_KEYDOWN, WM_CHAR and WM_KEYUP
    /// through the control's message pre-processing (ProcessCmdKey, dialog keys) and window
    /// procedure, as the message loop hands them on.
    /// </summary>
    public static class Keyboard
    {
        private const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_CHAR = 0x102;
        internal static readonly MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>Types the text, one character at a time.</summary>
        public static void Type(Control c, string text)
        {
            foreach (char ch in text)
            {
                Keys key = char.IsDigit(ch) ? Keys.D0 + (ch - '0') : char.IsLetter(ch) ? (Keys)char.ToUpper(ch) : Keys.None;
                Send(c, WM_KEYDOWN, (int)key);
                Send(c, WM_CHAR, ch);
                Send(c, WM_KEYUP, (int)key);
            }
        }

        /// <summary>
        /// Presses one key on the focused control inside c; modifier bits (Keys.Control, Shift, Alt)
        /// go with the key code, as the pre-processing reads them. Only Enter, Escape and Tab give a
        /// character.
        /// </summary>
        public static void Press(Control c, Keys key)
        {
            Control target = c.ContainsFocus && !c.Focused ? Focused(c) : c;
            if (!Send(target, WM_KEYDOWN, (int)key) && (key == Keys.Enter || key == Keys.Escape || key == Keys.Tab))
                Send(target, WM_CHAR, key == Keys.Tab ? 9 : (int)key);
            Send(target, WM_KEYUP, (int)key);
        }

        private static Control Focused(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child.Focused)
                    return child;
                if (child.ContainsFocus)
                    return Focused(child);
            }
            return c;
        }

        /// <summary>Returns true when the pre-processing took the key.</summary>
        private static bool Send(Control c, int msg, int wParam)
        {
            Message m = Message.Create(c.Handle, msg, (IntPtr)wParam, IntPtr.Zero);
            if (c.PreProcessMessage(ref m))
                return true;
            object[] args = { m };
            wndProc.Invoke(c, args);
            return false;
        }
    }

    /// <summary>
    /// Clicks as the mouse does: the left button goes down and up at a point of the control,
    /// through its window procedure.
    /// </summary>
    public static class Mouse
    {
        public static void Click(Control c, System.Drawing.Point p)
        {
            IntPtr at = (IntPtr)((p.Y << 16) | (p.X & 0xFFFF));
            foreach (int msg in new[] { 0x201, 0x202 })
                Keyboard.wndProc.Invoke(c, new object[] { Message.Create(c.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), at) });
        }
    }

    /// <summary>
    /// Answers Mono's common dialogs while in use, as a user would: Save As gets SavePath typed
    /// in its file name box and Save pressed; Print is cancelled, keeping the name of the
    /// document it was asked to print; Mono's own message boxes (a preview with no printer
    /// installed) get OK.
    /// </summary>
    public sealed class CommonDialogs : IDisposable
    {
        public string SavePath;
        public readonly List<string> Printed = new List<string>();
        private readonly Timer timer = new Timer();

        public CommonDialogs(string savePath)
        {
            SavePath = savePath;
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.OfType<Form>().ToList())
                {
                    if (f.Visible && f.GetType().Name == "MessageBoxForm")
                        f.DialogResult = DialogResult.OK;
                    if (!f.Visible || f.GetType().Name != "DialogForm")
                        continue;
                    object owner = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    if (owner is FileDialog)
                    {
                        foreach (Control c in f.Controls)
                        {
                            if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                                c.Text = SavePath;
                        }
                        foreach (Control c in f.Controls)
                        {
                            if (c is Button && (c.Text == "Save" || c.Text == "Open"))
                                ((Button)c).PerformClick();
                        }
                    }
                    else if (owner is PrintDialog)
                    {
                        Printed.Add(((PrintDialog)owner).Document.DocumentName);
                        f.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// Acts once on the next shown form of type T (a modal dialog), from the message loop, as a
    /// user acts on it; a failure of the step closes the form and is thrown on Dispose.
    /// </summary>
    public sealed class WhenShown<T> : IDisposable where T : Form
    {
        private readonly Timer timer = new Timer();
        private Exception error;

        public WhenShown(Action<T> step)
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (T f in Application.OpenForms.OfType<Form>().ToList().OfType<T>())
                {
                    if (!f.Visible)
                        continue;
                    timer.Stop();
                    try
                    {
                        step(f);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        f.Close();
                    }
                    return;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            if (error != null)
                throw new Exception("In " + typeof(T).Name + ": " + error.Message, error);
        }
    }
}
