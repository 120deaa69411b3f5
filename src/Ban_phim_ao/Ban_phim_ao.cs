using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EvdeRa.Ban_phim_ao
{
    /// <summary>
    /// On-screen keyboard. The window never becomes active (WS_EX_NOACTIVATE) and its keys are
    /// labels, which take no focus, so the window the user is writing in keeps the focus and
    /// gets the keystrokes (SendKeys) as if typed, with no physical key pressed.
    /// </summary>
    public class Ban_phim_ao : Form
    {
        private const int WS_EX_NOACTIVATE = 0x08000000;

        // The keys, row by row: the text on the key, and after '|' what it sends when that differs.
        private static readonly string[][] hang_phim =
        {
            new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0", "Backspace|{BACKSPACE}" },
            new[] { "q", "w", "e", "r", "t", "y", "u", "i", "o", "p" },
            new[] { "a", "s", "d", "f", "g", "h", "j", "k", "l", "Enter|{ENTER}" },
            new[] { "Shift|", "z", "x", "c", "v", "b", "n", "m" },
            new[] { "Space| " },
        };

        private bool shift;
        private Label phim_shift;
        private IContainer components = null;

        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr display_name);

        [DllImport("libX11")]
        private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revert_to, IntPtr time);

        [DllImport("libX11")]
        private static extern int XCloseDisplay(IntPtr display);

        public Ban_phim_ao()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_NOACTIVATE;
                return cp;
            }
        }

        private void phim_Click(object sender, EventArgs e)
        {
            Label phim = (Label)sender;
            if (phim == this.phim_shift)
            {
                dat_shift(!shift);
                return;
            }
            // Mono (X11) sends the keys to the window holding the X input focus, which nobody sets
            // when there is no window manager: give it to the window holding the text cursor.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Form dang_viet = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != this && f.ContainsFocus);
                if (dang_viet != null)
                {
                    IntPtr display = XOpenDisplay(IntPtr.Zero);
                    XSetInputFocus(display, dang_viet.Handle, 2, IntPtr.Zero);
                    XCloseDisplay(display);
                }
            }
            string phim_gui = (string)phim.Tag;
            SendKeys.Send(shift ? phim_gui.ToUpper() : phim_gui);
            dat_shift(false);
        }

        /// <summary>Shift holds for the next key only, as on the system's on-screen keyboard.</summary>
        private void dat_shift(bool bat)
        {
            shift = bat;
            this.phim_shift.BackColor = bat ? Color.FromArgb(94, 148, 255) : Color.FromArgb(55, 59, 68);
        }

        private void Ban_phim_ao_Load(object sender, EventArgs e)
        {
            Rectangle man_hinh = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(man_hinh.Left + (man_hinh.Width - this.Width) / 2, man_hinh.Bottom - this.Height);
        }

        private void Ban_phim_ao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The page keeps one keyboard and shows it again, so closing it only hides it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // the keys: 50 x 45, wider for the named ones, each row shifted right a little
            // 
            for (int hang = 0; hang < hang_phim.Length; hang++)
            {
                int x = 10 + hang * 20;
                foreach (string phim_text in hang_phim[hang])
                {
                    string[] phan = phim_text.Split('|');
                    Label phim = new Label();
                    phim.BackColor = Color.FromArgb(55, 59, 68);
                    phim.BorderStyle = BorderStyle.FixedSingle;
                    phim.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
                    phim.ForeColor = SystemColors.Control;
                    phim.Location = new Point(hang == 4 ? 170 : x, 10 + hang * 50);
                    phim.Name = "phim_" + phan[0];
                    phim.Size = new Size(phan.Length > 1 ? (hang == 4 ? 300 : 100) : 50, 45);
                    phim.Tag = phan[phan.Length - 1];
                    phim.Text = phan[0];
                    phim.TextAlign = ContentAlignment.MiddleCenter;
                    phim.Click += new EventHandler(this.phim_Click);
                    this.Controls.Add(phim);
                    x += phim.Width + 5;
                }
            }
            this.phim_shift = (Label)this.Controls["phim_Shift"];
            // 
            // Ban_phim_ao
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(60, 63, 81);
            this.ClientSize = new Size(680, 260);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Ban_phim_ao";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Bàn phím ảo";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.Ban_phim_ao_FormClosing);
            this.Load += new EventHandler(this.Ban_phim_ao_Load);
            this.ResumeLayout(false);
        }
    }
}
