/*
 * Builds a modal message box in code from a Label and one or two Buttons, and returns which button
 * closed it. The style decides both the caption, through getCaption, and the layout: asking styles
 * get Yes and No buttons, and all other styles get a single OK button. addButton creates each
 * button and wires its DialogResult, so a click closes the form on its own without a handler.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// The program's message dialog. Question, Alert, YesNo and Confirmation ask Yes/No and
    /// return the answer; every other style shows the message with OK.
    /// </summary>
    public static class alert
    {
        public static DialogResult showDialog(string msg)
        {
            return showDialog(msg, alertStyle.Infomation);
        }

        public static DialogResult showDialog(string msg, alertStyle style)
        {
            // Called from a worker thread (the console's updates), the dialog is shown on the UI
            // thread: Mono's X11 driver serves one UI thread.
            Form main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            // With no open form at all, this check is skipped and the dialog is built on whatever
            // thread made the call.
            if (main != null && main.InvokeRequired)
                return (DialogResult)main.Invoke(new System.Func<DialogResult>(() => showDialog(msg, style)));
            bool ask = style == alertStyle.Question || style == alertStyle.Alert
                || style == alertStyle.YesNo || style == alertStyle.Confirmation;
            using (Form frm = new Form())
            {
                frm.Name = "alert";
                frm.Text = getCaption(style);
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.ShowInTaskbar = false;
                frm.ClientSize = new Size(380, 130);
                Label lbl = new Label();
                lbl.Name = "lblMessage";
                lbl.Text = msg;
                lbl.SetBounds(12, 12, 356, 72);
                frm.Controls.Add(lbl);
                if (ask)
                {
                    // Setting AcceptButton and CancelButton means Enter clicks Yes and Esc clicks
                    // No.
                    frm.AcceptButton = addButton(frm, "&Có", DialogResult.Yes, 206);
                    frm.CancelButton = addButton(frm, "&Không", DialogResult.No, 290);
                }
                else
                {
                    // The single OK button sits at x 290, the same place as the No button in the
                    // asking layout, so it lines up on the right. No CancelButton is set here.
                    frm.AcceptButton = addButton(frm, "&Đồng ý", DialogResult.OK, 290);
                }
                DialogResult result = frm.ShowDialog();
                // Closing an asking dialog with the title-bar button returns Cancel. That is
                // folded into No, so callers of an asking style only ever see Yes or No.
                if (ask && result != DialogResult.Yes)
                    return DialogResult.No;
                // For OK styles the raw result comes back: OK from the button, or Cancel if the
                // window is closed another way.
                return result;
            }
        }

        private static Button addButton(Form frm, string text, DialogResult result, int x)
        {
            Button btn = new Button();
            // The name comes from the enum's name, so the buttons are called btnYes, btnNo or
            // btnOK.
            btn.Name = "btn" + result;
            btn.Text = text;
            btn.DialogResult = result;
            btn.SetBounds(x, 95, 78, 25);
            frm.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// Capitalised and lowercase style names share a caption. Any style not listed, such as
        /// Infomation used by the one-argument overload, falls to the default caption.
        /// </summary>
        private static string getCaption(alertStyle style)
        {
            switch (style)
            {
                case alertStyle.Error:
                case alertStyle.error:
                case alertStyle.Critical:
                case alertStyle.red:
                    return "Lỗi";
                case alertStyle.Warning:
                case alertStyle.warning:
                    return "Chú ý";
                case alertStyle.Question:
                case alertStyle.Alert:
                case alertStyle.YesNo:
                case alertStyle.Confirmation:
                    return "Xác nhận";
                default:
                    return "Thông báo";
            }
        }
    }
}
