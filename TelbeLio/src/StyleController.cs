using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TelbeLio
{
    /// <summary>
    /// Paints the library's default background of a user control: a light vertical gradient.
    /// </summary>
    public class StyleController
    {
        public void setDefaultStyleUserControl(UserControl uc, PaintEventArgs e)
        {
            Rectangle rect = uc.ClientRectangle;
            if (rect.Width <= 0 || rect.Height <= 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.White, Color.FromArgb(216, 228, 248), LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
        }
    }
}
