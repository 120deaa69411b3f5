// Stand-in for Microsoft.Toolkit.Uwp.Notifications.ToastContentBuilder: Windows' notification
// centre is a host that can't be had here, so Show() puts the texts in a small window at the
// bottom right of the screen, as a toast would, and on the console.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Toolkit.Uwp.Notifications
{
    public class ToastContentBuilder
    {
        readonly List<string> texts = new List<string>();

        public ToastContentBuilder AddText(string text)
        {
            texts.Add(text);
            return this;
        }

        public void Show()
        {
            string message = string.Join(Environment.NewLine, texts);
            Console.WriteLine(message);
            Form toast = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                BackColor = Color.FromArgb(40, 42, 52),
                Size = new Size(360, 120),
                Text = texts.Count > 0 ? texts[0] : ""
            };
            toast.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, ForeColor = Color.White, Padding = new Padding(8) });
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            toast.Location = new Point(area.Right - toast.Width - 10, area.Bottom - toast.Height - 10);
            Timer timer = new Timer { Interval = 7000 };
            timer.Tick += (s, e) => { timer.Dispose(); toast.Close(); };
            timer.Start();
            toast.Show();
        }
    }
}
