/*
 * Builds the main window in code: a left menu panel holding four buttons, and a right panel
 * holding four page controls stacked at the same origin. menu_button creates each button and wires
 * its Click to bring its page to the front. Switching pages therefore only changes z-order, and
 * all four pages stay alive the whole time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvdeRa
{
    /// <summary>
    /// The main window: a menu on the left and the four pages stacked on the right; a menu
    /// button brings its page to the front.
    /// </summary>
    public class Main_Form : Form
    {
        private Panel panel_menu;
        private Panel panel_page;
        private Guna.UI2.WinForms.Guna2Button btn_quet;
        private Guna.UI2.WinForms.Guna2Button btn_thu_muc;
        private Guna.UI2.WinForms.Guna2Button btn_rieng_tu;
        private Guna.UI2.WinForms.Guna2Button btn_cai_dat;
        internal Quet_May_Tinh quet_May_Tinh;
        internal Bao_ve_thu_muc bao_ve_thu_muc;
        internal Bao_ve_rieng_tu bao_ve_rieng_tu;
        internal Cai_Dat cai_Dat;

        public Main_Form()
        {
            InitializeComponent();
            // quet_May_Tinh is added to panel_page last, which leaves it at the back of the
            // z-order. Without this call, cai_Dat (added first) would be the page shown at start.
            quet_May_Tinh.BringToFront();
        }

        /// <summary>
        /// Callers pass tops of 60, 120, 180 and 240 for 50 px tall buttons, which leaves a 10 px
        /// gap between buttons. The page must already exist, because the lambda captures it;
        /// InitializeComponent creates all four pages before calling this.
        /// </summary>
        private Guna.UI2.WinForms.Guna2Button menu_button(string text, int top, UserControl page)
        {
            Guna.UI2.WinForms.Guna2Button button = new Guna.UI2.WinForms.Guna2Button();
            button.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            button.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            button.FillColor = Color.FromArgb(55, 59, 68);
            button.Font = new Font("Segoe UI Semibold", 10.2F, FontStyle.Bold);
            button.ForeColor = Color.White;
            button.Location = new Point(10, top);
            button.Size = new Size(200, 50);
            button.Text = text;
            button.Click += (sender, e) => page.BringToFront();
            this.panel_menu.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.panel_menu = new Panel();
            this.panel_page = new Panel();
            this.quet_May_Tinh = new Quet_May_Tinh();
            this.bao_ve_thu_muc = new Bao_ve_thu_muc();
            this.bao_ve_rieng_tu = new Bao_ve_rieng_tu();
            this.cai_Dat = new Cai_Dat();
            this.SuspendLayout();
            // 
            // panel_menu
            // 
            this.panel_menu.BackColor = Color.FromArgb(40, 42, 52);
            this.panel_menu.Dock = DockStyle.Left;
            this.panel_menu.Name = "panel_menu";
            this.panel_menu.Size = new Size(220, 669);
            this.btn_quet = menu_button("Quét máy tính", 60, this.quet_May_Tinh);
            this.btn_thu_muc = menu_button("Bảo vệ thư mục", 120, this.bao_ve_thu_muc);
            this.btn_rieng_tu = menu_button("Bảo vệ riêng tư", 180, this.bao_ve_rieng_tu);
            this.btn_cai_dat = menu_button("Cài đặt", 240, this.cai_Dat);
            // 
            // panel_page
            // 
            this.panel_page.Dock = DockStyle.Fill;
            this.panel_page.Name = "panel_page";
            this.panel_page.Controls.Add(this.cai_Dat);
            this.panel_page.Controls.Add(this.bao_ve_rieng_tu);
            this.panel_page.Controls.Add(this.bao_ve_thu_muc);
            this.panel_page.Controls.Add(this.quet_May_Tinh);
            this.quet_May_Tinh.Location = new Point(0, 0);
            this.bao_ve_thu_muc.Location = new Point(0, 0);
            this.bao_ve_rieng_tu.Location = new Point(0, 0);
            this.cai_Dat.Location = new Point(0, 0);
            // 
            // Main_Form
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(60, 63, 81);
            this.ClientSize = new Size(1188, 669);
            this.Controls.Add(this.panel_page);
            this.Controls.Add(this.panel_menu);
            this.Name = "Main_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ValriRel Anti-Malware";
            this.ResumeLayout(false);
        }
    }
}
