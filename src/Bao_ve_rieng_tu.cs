/*
 * A WinForms page with four privacy panels. The webcam and microphone toggles save their state to
 * User_settings and run a PowerShell script from a Toogle\Talmeren folder beside the executable.
 * The screen toggle shows or hides a Stop_Screen_Record form, and a button shows a virtual
 * keyboard form. Load restores the saved toggles. Both script handlers reuse one Process and one
 * command string, and each blocks the UI thread until its script exits.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using EvdeRa.Save;

namespace EvdeRa
{
	public class Bao_ve_rieng_tu : UserControl
	{
		/// <summary>
		/// Created once with the control and then only shown or hidden, so the same window instance
		/// follows the toggle.
		/// </summary>
		private Stop_Screen_Record form_anti_screenshot = new Stop_Screen_Record();

		private string powershell_command;

		/// <summary>
		/// Shared by both script handlers; each run overwrites FileName, WindowStyle and Arguments
		/// before Start.
		/// </summary>
		private Process cmd = new Process();

		private Ban_phim_ao.Ban_phim_ao vk = new Ban_phim_ao.Ban_phim_ao();

		private Label label2;

		private Guna.UI2.WinForms.Guna2Panel guna2Panel1;

		private Guna.UI2.WinForms.Guna2Panel guna2Panel2;

		private Guna.UI2.WinForms.Guna2Panel guna2Panel3;

		private Guna.UI2.WinForms.Guna2Panel guna2Panel4;

		private Guna.UI2.WinForms.Guna2PictureBox guna2PictureBox1;

		private Guna.UI2.WinForms.Guna2PictureBox guna2PictureBox2;

		private Guna.UI2.WinForms.Guna2PictureBox guna2PictureBox3;

		private Guna.UI2.WinForms.Guna2PictureBox guna2PictureBox4;

		private Label label6;

		private Label label1;

		private Label label7;

		private Label label3;

		private Label label9;

		private Label label4;

		private Label label8;

		private Label label5;

		private Guna.UI2.WinForms.Guna2ToggleSwitch Toogle_vo_hieu_hoa_webcam;

		private Guna.UI2.WinForms.Guna2ToggleSwitch Toogle_vo_hieu_hoa_micro;

		private Guna.UI2.WinForms.Guna2ToggleSwitch toogle_bao_ve_man_hinh;

		private Guna.UI2.WinForms.Guna2Button btn_osk;

		private Label label_hoi_ngu;

		private IContainer components = null;

		public Bao_ve_rieng_tu()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Setting Checked here raises CheckedChanged for the screen toggle, so its handler shows
		/// the protection again on load; the micro handler is unhooked while it is restored and the
		/// webcam toggle is wired to Click, so restoring them asks nothing and runs no script.
		/// </summary>
		private void Bao_ve_rieng_tu_Load(object sender, EventArgs e)
		{
			if (User_settings.Default.Disable_Webcam)
			{
				Toogle_vo_hieu_hoa_webcam.Checked = true;
			}
			if (User_settings.Default.Disable_Micro)
			{
				Toogle_vo_hieu_hoa_micro.CheckedChanged -= Toogle_vo_hieu_hoa_micro_CheckedChanged;
				Toogle_vo_hieu_hoa_micro.Checked = true;
				Toogle_vo_hieu_hoa_micro.CheckedChanged += Toogle_vo_hieu_hoa_micro_CheckedChanged;
			}
			if (User_settings.Default.Disable_Screen_record)
			{
				toogle_bao_ve_man_hinh.Checked = true;
			}
		}

		private void toogle_bao_ve_man_hinh_CheckedChanged(object sender, EventArgs e)
		{
			if (toogle_bao_ve_man_hinh.Checked)
			{
				User_settings.Default.Disable_Screen_record = true;
				form_anti_screenshot.Show();
			}
			else
			{
				User_settings.Default.Disable_Screen_record = false;
				form_anti_screenshot.Hide();
			}
			// Runs on every change, including the one Load causes, where it writes back the value
			// it just read.
			User_settings.Default.Save();
		}

		private void Toogle_vo_hieu_hoa_micro_CheckedChanged(object sender, EventArgs e)
		{
			if (Toogle_vo_hieu_hoa_micro.Checked)
			{
				MessageBox.Show("Bạn phải khởi động lại máy tính để tắt Micro!");
				User_settings.Default.Disable_Micro = true;
			}
			else
			{
				User_settings.Default.Disable_Micro = false;
			}
			User_settings.Default.Save();
			// Stays disabled until WaitForExit returns and the script has finished.
			Toogle_vo_hieu_hoa_micro.Enabled = false;
			cmd.StartInfo.FileName = "cmd.exe";
			cmd.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
			if (Toogle_vo_hieu_hoa_micro.Checked)
			{
				// Single quotes in the folder path are doubled because the path sits inside a
				// PowerShell single-quoted string, e.g. C:\It's becomes C:\It''s.
				powershell_command = "PowerShell -NoProfile -ExecutionPolicy Bypass -Command \"& '" + System.IO.Path.GetDirectoryName(Application.ExecutablePath).Replace("'", "''") + "\\Toogle\\Talmeren\\Disable_Microphone.ps1'\"";
			}
			else
			{
				powershell_command = "PowerShell -NoProfile -ExecutionPolicy Bypass -Command \"& '" + System.IO.Path.GetDirectoryName(Application.ExecutablePath).Replace("'", "''") + "\\Toogle\\Talmeren\\Enable_Microphone.ps1'\"";
			}
			// With /c, cmd.exe exits when PowerShell returns, which lets WaitForExit complete.
			cmd.StartInfo.Arguments = "/c " + powershell_command;
			cmd.Start();
			cmd.WaitForExit();
			Toogle_vo_hieu_hoa_micro.Enabled = true;
		}

		private void Toogle_vo_hieu_hoa_webcam_Click(object sender, EventArgs e)
		{
			if (Toogle_vo_hieu_hoa_webcam.Checked)
			{
				User_settings.Default.Disable_Webcam = true;
			}
			else
			{
				User_settings.Default.Disable_Webcam = false;
			}
			User_settings.Default.Save();
			Toogle_vo_hieu_hoa_webcam.Enabled = false;
			// The same script runs for both directions; no argument passes the new state, only the
			// saved setting differs.
			powershell_command = "PowerShell -NoProfile -ExecutionPolicy Bypass -Command \"& '" + System.IO.Path.GetDirectoryName(Application.ExecutablePath).Replace("'", "''") + "\\Toogle\\Talmeren\\Disable_Enable_Camera.ps1'\"";
			cmd.StartInfo.FileName = "cmd.exe";
			cmd.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
			cmd.StartInfo.Arguments = "/c " + powershell_command;
			cmd.Start();
			cmd.WaitForExit();
			Toogle_vo_hieu_hoa_webcam.Enabled = true;
		}

		private void btn_osk_Click(object sender, EventArgs e)
		{
			try
			{
				// A visible keyboard is hidden and shown again rather than left as is; any
				// exception from Hide or Show ends in the fixed message.
				if (vk.Visible)
				{
					vk.Hide();
				}
				vk.Show();
			}
			catch
			{
				MessageBox.Show("Bàn phím ảo đã được mở từ trước rồi!", "talmeren");
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is never assigned here, so child controls are released by base.Dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides layout, this wires webcam to Click but micro and screen to CheckedChanged, which
		/// the Load restore relies on.
		/// </summary>
		private void InitializeComponent()
		{
			label2 = new Label();
			guna2Panel1 = new Guna.UI2.WinForms.Guna2Panel();
			Toogle_vo_hieu_hoa_webcam = new Guna.UI2.WinForms.Guna2ToggleSwitch();
			label6 = new Label();
			label1 = new Label();
			guna2PictureBox1 = new Guna.UI2.WinForms.Guna2PictureBox();
			guna2Panel2 = new Guna.UI2.WinForms.Guna2Panel();
			Toogle_vo_hieu_hoa_micro = new Guna.UI2.WinForms.Guna2ToggleSwitch();
			label7 = new Label();
			label3 = new Label();
			guna2PictureBox2 = new Guna.UI2.WinForms.Guna2PictureBox();
			guna2Panel3 = new Guna.UI2.WinForms.Guna2Panel();
			btn_osk = new Guna.UI2.WinForms.Guna2Button();
			label9 = new Label();
			label4 = new Label();
			guna2PictureBox3 = new Guna.UI2.WinForms.Guna2PictureBox();
			guna2Panel4 = new Guna.UI2.WinForms.Guna2Panel();
			toogle_bao_ve_man_hinh = new Guna.UI2.WinForms.Guna2ToggleSwitch();
			label8 = new Label();
			label5 = new Label();
			guna2PictureBox4 = new Guna.UI2.WinForms.Guna2PictureBox();
			label_hoi_ngu = new Label();
			guna2Panel1.SuspendLayout();
			((ISupportInitialize)guna2PictureBox1).BeginInit();
			guna2Panel2.SuspendLayout();
			((ISupportInitialize)guna2PictureBox2).BeginInit();
			guna2Panel3.SuspendLayout();
			((ISupportInitialize)guna2PictureBox3).BeginInit();
			guna2Panel4.SuspendLayout();
			((ISupportInitialize)guna2PictureBox4).BeginInit();
			SuspendLayout();
			// label2
			label2.AutoSize = true;
			label2.Font = new Font("Segoe UI Semibold", 13.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label2.ForeColor = SystemColors.Control;
			label2.Location = new Point(17, 25);
			label2.Name = "label2";
			label2.Size = new Size(679, 31);
			label2.TabIndex = 1;
			label2.Text = "Bảo vệ sự riêng tư của bạn và chống lại các phần mềm gián điệp";
			// guna2Panel1
			guna2Panel1.BackColor = Color.FromArgb(55, 59, 68);
			guna2Panel1.Controls.Add(Toogle_vo_hieu_hoa_webcam);
			guna2Panel1.Controls.Add(label6);
			guna2Panel1.Controls.Add(label1);
			guna2Panel1.Controls.Add(guna2PictureBox1);
			guna2Panel1.CustomBorderThickness = new Padding(-1);
			guna2Panel1.Location = new Point(19, 119);
			guna2Panel1.Margin = new Padding(0);
			guna2Panel1.Name = "guna2Panel1";
			guna2Panel1.Size = new Size(450, 230);
			guna2Panel1.TabIndex = 2;
			// Toogle_vo_hieu_hoa_webcam
			Toogle_vo_hieu_hoa_webcam.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
			Toogle_vo_hieu_hoa_webcam.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
			Toogle_vo_hieu_hoa_webcam.CheckedState.InnerBorderColor = Color.White;
			Toogle_vo_hieu_hoa_webcam.CheckedState.InnerColor = Color.White;
			Toogle_vo_hieu_hoa_webcam.Location = new Point(393, 33);
			Toogle_vo_hieu_hoa_webcam.Name = "Toogle_vo_hieu_hoa_webcam";
			Toogle_vo_hieu_hoa_webcam.Size = new Size(45, 25);
			Toogle_vo_hieu_hoa_webcam.TabIndex = 3;
			Toogle_vo_hieu_hoa_webcam.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
			Toogle_vo_hieu_hoa_webcam.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
			Toogle_vo_hieu_hoa_webcam.UncheckedState.InnerBorderColor = Color.White;
			Toogle_vo_hieu_hoa_webcam.UncheckedState.InnerColor = Color.White;
			Toogle_vo_hieu_hoa_webcam.Click += Toogle_vo_hieu_hoa_webcam_Click;
			// label6
			label6.AutoSize = true;
			label6.Font = new Font("Segoe UI", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label6.ForeColor = SystemColors.Control;
			label6.Location = new Point(46, 120);
			label6.MaximumSize = new Size(350, 0);
			label6.Name = "label6";
			label6.RightToLeft = RightToLeft.No;
			label6.Size = new Size(347, 46);
			label6.TabIndex = 2;
			label6.Text = "Tính năng này sẽ vô hiệu hóa Webcam trên thiết bị của bạn\r\n";
			// label1
			label1.AutoSize = true;
			label1.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label1.ForeColor = SystemColors.Control;
			label1.Location = new Point(90, 30);
			label1.Name = "label1";
			label1.Size = new Size(211, 28);
			label1.TabIndex = 1;
			label1.Text = "Vô hiệu hóa Webcam";
			// guna2PictureBox1
			guna2PictureBox1.Image = Properties.Resources.webcam;
			guna2PictureBox1.ImageRotate = 0f;
			guna2PictureBox1.Location = new Point(4, 3);
			guna2PictureBox1.Name = "guna2PictureBox1";
			guna2PictureBox1.Size = new Size(80, 80);
			guna2PictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
			guna2PictureBox1.TabIndex = 0;
			guna2PictureBox1.TabStop = false;
			// guna2Panel2
			guna2Panel2.BackColor = Color.FromArgb(55, 59, 68);
			guna2Panel2.Controls.Add(Toogle_vo_hieu_hoa_micro);
			guna2Panel2.Controls.Add(label7);
			guna2Panel2.Controls.Add(label3);
			guna2Panel2.Controls.Add(guna2PictureBox2);
			guna2Panel2.CustomBorderThickness = new Padding(-1);
			guna2Panel2.Location = new Point(499, 119);
			guna2Panel2.Name = "guna2Panel2";
			guna2Panel2.Size = new Size(450, 230);
			guna2Panel2.TabIndex = 3;
			// Toogle_vo_hieu_hoa_micro
			Toogle_vo_hieu_hoa_micro.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
			Toogle_vo_hieu_hoa_micro.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
			Toogle_vo_hieu_hoa_micro.CheckedState.InnerBorderColor = Color.White;
			Toogle_vo_hieu_hoa_micro.CheckedState.InnerColor = Color.White;
			Toogle_vo_hieu_hoa_micro.Location = new Point(391, 33);
			Toogle_vo_hieu_hoa_micro.Name = "Toogle_vo_hieu_hoa_micro";
			Toogle_vo_hieu_hoa_micro.Size = new Size(45, 25);
			Toogle_vo_hieu_hoa_micro.TabIndex = 4;
			Toogle_vo_hieu_hoa_micro.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
			Toogle_vo_hieu_hoa_micro.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
			Toogle_vo_hieu_hoa_micro.UncheckedState.InnerBorderColor = Color.White;
			Toogle_vo_hieu_hoa_micro.UncheckedState.InnerColor = Color.White;
			Toogle_vo_hieu_hoa_micro.CheckedChanged += Toogle_vo_hieu_hoa_micro_CheckedChanged;
			// label7
			label7.AutoSize = true;
			label7.Font = new Font("Segoe UI", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label7.ForeColor = SystemColors.Control;
			label7.Location = new Point(42, 120);
			label7.MaximumSize = new Size(350, 0);
			label7.Name = "label7";
			label7.RightToLeft = RightToLeft.No;
			label7.Size = new Size(318, 46);
			label7.TabIndex = 3;
			label7.Text = "Tính năng này sẽ vô hiệu hóa Mico trên thiết bị của bạn\r\n";
			// label3
			label3.AutoSize = true;
			label3.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label3.ForeColor = SystemColors.Control;
			label3.Location = new Point(98, 30);
			label3.Name = "label3";
			label3.Size = new Size(185, 28);
			label3.TabIndex = 2;
			label3.Text = "Vô hiệu hóa Micro";
			// guna2PictureBox2
			guna2PictureBox2.Image = Properties.Resources.mute;
			guna2PictureBox2.ImageRotate = 0f;
			guna2PictureBox2.Location = new Point(3, 3);
			guna2PictureBox2.Name = "guna2PictureBox2";
			guna2PictureBox2.Size = new Size(80, 80);
			guna2PictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
			guna2PictureBox2.TabIndex = 1;
			guna2PictureBox2.TabStop = false;
			// guna2Panel3
			guna2Panel3.BackColor = Color.FromArgb(55, 59, 68);
			guna2Panel3.Controls.Add(btn_osk);
			guna2Panel3.Controls.Add(label9);
			guna2Panel3.Controls.Add(label4);
			guna2Panel3.Controls.Add(guna2PictureBox3);
			guna2Panel3.CustomBorderThickness = new Padding(-1);
			guna2Panel3.Location = new Point(19, 385);
			guna2Panel3.Name = "guna2Panel3";
			guna2Panel3.Size = new Size(450, 230);
			guna2Panel3.TabIndex = 3;
			// btn_osk
			btn_osk.Animated = true;
			btn_osk.DefaultAutoSize = true;
			btn_osk.DisabledState.BorderColor = Color.DarkGray;
			btn_osk.DisabledState.CustomBorderColor = Color.DarkGray;
			btn_osk.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
			btn_osk.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
			btn_osk.Font = new Font("Segoe UI", 9f);
			btn_osk.ForeColor = Color.White;
			btn_osk.Location = new Point(375, 36);
			btn_osk.Name = "btn_osk";
			btn_osk.Size = new Size(54, 31);
			btn_osk.TabIndex = 6;
			btn_osk.Text = "Mở";
			btn_osk.Click += btn_osk_Click;
			// label9
			label9.AutoSize = true;
			label9.Font = new Font("Segoe UI", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label9.ForeColor = SystemColors.Control;
			label9.Location = new Point(46, 86);
			label9.MaximumSize = new Size(370, 0);
			label9.Name = "label9";
			label9.RightToLeft = RightToLeft.No;
			label9.Size = new Size(367, 115);
			label9.TabIndex = 5;
			label9.Text = "Mở ra một bàn phím ảo bảo mật chống lại các chương trình theo dõi bàn phím nhằm ăn cắp thông tin, khuyến nghị bạn nên nhập các thông tin quan trọng thông qua bàn phím ảo này";
			// label4
			label4.AutoSize = true;
			label4.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label4.ForeColor = SystemColors.Control;
			label4.Location = new Point(90, 39);
			label4.Name = "label4";
			label4.Size = new Size(214, 28);
			label4.TabIndex = 3;
			label4.Text = "Sử dụng bàn phím ảo";
			// guna2PictureBox3
			guna2PictureBox3.Image = Properties.Resources.keyboard;
			guna2PictureBox3.ImageRotate = 0f;
			guna2PictureBox3.Location = new Point(3, 3);
			guna2PictureBox3.Name = "guna2PictureBox3";
			guna2PictureBox3.Size = new Size(80, 80);
			guna2PictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
			guna2PictureBox3.TabIndex = 1;
			guna2PictureBox3.TabStop = false;
			// guna2Panel4
			guna2Panel4.BackColor = Color.FromArgb(55, 59, 68);
			guna2Panel4.Controls.Add(toogle_bao_ve_man_hinh);
			guna2Panel4.Controls.Add(label8);
			guna2Panel4.Controls.Add(label5);
			guna2Panel4.Controls.Add(guna2PictureBox4);
			guna2Panel4.CustomBorderThickness = new Padding(-1);
			guna2Panel4.Location = new Point(499, 385);
			guna2Panel4.Name = "guna2Panel4";
			guna2Panel4.Size = new Size(450, 230);
			guna2Panel4.TabIndex = 4;
			// toogle_bao_ve_man_hinh
			toogle_bao_ve_man_hinh.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
			toogle_bao_ve_man_hinh.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
			toogle_bao_ve_man_hinh.CheckedState.InnerBorderColor = Color.White;
			toogle_bao_ve_man_hinh.CheckedState.InnerColor = Color.White;
			toogle_bao_ve_man_hinh.Location = new Point(391, 42);
			toogle_bao_ve_man_hinh.Name = "toogle_bao_ve_man_hinh";
			toogle_bao_ve_man_hinh.Size = new Size(45, 25);
			toogle_bao_ve_man_hinh.TabIndex = 5;
			toogle_bao_ve_man_hinh.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
			toogle_bao_ve_man_hinh.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
			toogle_bao_ve_man_hinh.UncheckedState.InnerBorderColor = Color.White;
			toogle_bao_ve_man_hinh.UncheckedState.InnerColor = Color.White;
			toogle_bao_ve_man_hinh.CheckedChanged += toogle_bao_ve_man_hinh_CheckedChanged;
			// label8
			label8.AutoSize = true;
			label8.Font = new Font("Segoe UI", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label8.ForeColor = SystemColors.Control;
			label8.Location = new Point(42, 109);
			label8.MaximumSize = new Size(370, 0);
			label8.Name = "label8";
			label8.RightToLeft = RightToLeft.No;
			label8.Size = new Size(346, 69);
			label8.TabIndex = 4;
			label8.Text = "Tính năng này sẽ ngăn chặn việc chụp ảnh, quay phim trên thiết bị của bạn\r\n\r\n";
			// label5
			label5.AutoSize = true;
			label5.Font = new Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label5.ForeColor = SystemColors.Control;
			label5.Location = new Point(98, 39);
			label5.Name = "label5";
			label5.Size = new Size(171, 28);
			label5.TabIndex = 4;
			label5.Text = "Bảo vệ màn hình";
			// guna2PictureBox4
			guna2PictureBox4.Image = Properties.Resources.monitoring;
			guna2PictureBox4.ImageRotate = 0f;
			guna2PictureBox4.Location = new Point(3, 3);
			guna2PictureBox4.Name = "guna2PictureBox4";
			guna2PictureBox4.Size = new Size(80, 80);
			guna2PictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
			guna2PictureBox4.TabIndex = 2;
			guna2PictureBox4.TabStop = false;
			// label_hoi_ngu
			label_hoi_ngu.AutoSize = true;
			label_hoi_ngu.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Underline, GraphicsUnit.Point, 0);
			label_hoi_ngu.ForeColor = SystemColors.Control;
			label_hoi_ngu.Location = new Point(16, 633);
			label_hoi_ngu.Name = "label_hoi_ngu";
			label_hoi_ngu.Size = new Size(399, 18);
			label_hoi_ngu.TabIndex = 5;
			label_hoi_ngu.Text = "Phần mềm gián điệp có thể làm những gì với thiết bị của tôi?";
			// Bao_ve_rieng_tu
			AutoScaleDimensions = new SizeF(8f, 16f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(60, 63, 81);
			Controls.Add(label_hoi_ngu);
			Controls.Add(guna2Panel4);
			Controls.Add(guna2Panel3);
			Controls.Add(guna2Panel2);
			Controls.Add(guna2Panel1);
			Controls.Add(label2);
			Name = "Bao_ve_rieng_tu";
			Size = new Size(968, 669);
			Load += Bao_ve_rieng_tu_Load;
			guna2Panel1.ResumeLayout(false);
			guna2Panel1.PerformLayout();
			((ISupportInitialize)guna2PictureBox1).EndInit();
			guna2Panel2.ResumeLayout(false);
			guna2Panel2.PerformLayout();
			((ISupportInitialize)guna2PictureBox2).EndInit();
			guna2Panel3.ResumeLayout(false);
			guna2Panel3.PerformLayout();
			((ISupportInitialize)guna2PictureBox3).EndInit();
			guna2Panel4.ResumeLayout(false);
			guna2Panel4.PerformLayout();
			((ISupportInitialize)guna2PictureBox4).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
