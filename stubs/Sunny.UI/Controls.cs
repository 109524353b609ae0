// Stand-in for the Sunny.UI control library, which is not served: each control is a subclass of the
// plain WinForms one, its cosmetic properties plain properties. Only the members the code calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Gray, Black, DarkBlue }

    public class UIUserControl : UserControl
    {
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public UIStyle Style { get; set; }
    }

    public class UITextBox : TextBox
    {
        public Color FillColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
    }

    /// <summary>A short notice that shows its text without blocking and closes itself after the delay.</summary>
    public static class UIMessageTip
    {
        public static void ShowError(string text, int delay = 1000, bool floating = true, Point? point = null, bool center = false) =>
            Show(text, delay, Color.FromArgb(230, 80, 80));

        private static void Show(string text, int delay, Color color)
        {
            var tip = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                BackColor = color,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Padding = new Padding(12),
            };
            tip.Controls.Add(new Label { Text = text, AutoSize = true, ForeColor = Color.White, Font = new Font("微软雅黑", 11F) });
            Form owner = Form.ActiveForm;
            Rectangle area = owner?.Bounds ?? Screen.PrimaryScreen.WorkingArea;
            tip.Location = new Point(area.Left + area.Width / 3, area.Top + area.Height / 3);
            var timer = new Timer { Interval = Math.Max(delay, 1000) };
            timer.Tick += (s, e) => { timer.Dispose(); tip.Close(); };
            tip.Show();
            timer.Start();
        }
    }
}
