/*
 * A borderless, topmost strip that polls the clipboard every 100 ms with a timer and clears it
 * whenever it holds an image. VisibleChanged ties the timer to visibility, so a caller only needs
 * Show or Hide. Load places the strip 10 px in from the top-right corner of the primary screen's
 * working area.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvdeRa
{
    /// <summary>
    /// Small notice at the top right of the screen, shown while screen protection is on. While it
    /// is shown, any picture that reaches the clipboard (Print Screen, snipping and capture tools)
    /// is removed at once, so no screenshot can be pasted anywhere.
    /// </summary>
    public class Stop_Screen_Record : Form
    {
        private Timer timer_xoa_anh;
        private Label label1;
        private IContainer components = null;

        public Stop_Screen_Record()
        {
            InitializeComponent();
        }

        private void Stop_Screen_Record_Load(object sender, EventArgs e)
        {
            Rectangle man_hinh = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(man_hinh.Right - this.Width - 10, man_hinh.Top + 10);
        }

        private void Stop_Screen_Record_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the strip stops the polling, so the clipboard is left untouched while the
            // notice is off.
            this.timer_xoa_anh.Enabled = this.Visible;
        }

        private void timer_xoa_anh_Tick(object sender, EventArgs e)
        {
            if (Clipboard.ContainsImage())
            {
                // Clear empties every clipboard format, so any text or files copied together with
                // the image are removed as well.
                Clipboard.Clear();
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
            this.components = new Container();
            this.timer_xoa_anh = new Timer(this.components);
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // timer_xoa_anh
            // 
            this.timer_xoa_anh.Interval = 100;
            this.timer_xoa_anh.Tick += new EventHandler(this.timer_xoa_anh_Tick);
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = SystemColors.Control;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Đang bảo vệ màn hình: chặn chụp ảnh, quay phim";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Stop_Screen_Record
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(60, 63, 81);
            this.ClientSize = new Size(480, 40);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Stop_Screen_Record";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Bảo vệ màn hình";
            this.TopMost = true;
            this.Load += new EventHandler(this.Stop_Screen_Record_Load);
            this.VisibleChanged += new EventHandler(this.Stop_Screen_Record_VisibleChanged);
            this.ResumeLayout(false);
        }
    }
}
