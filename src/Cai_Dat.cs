/*
 * A settings panel that loads saved preferences into its checkboxes and saves each toggle to
 * User_settings at once, also writing the registry for the startup and right-click options. The
 * malware database refresh runs a hidden freshclam process on a BackgroundWorker, which the manual
 * button and the auto-refresh setting both start. During a run the button is disabled, and the
 * completion handler re-enables it and records the time. The constructor also fetches a version
 * string and shows a toast when it differs from the built-in one.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.AccessControl;
using System.Windows.Forms;
using EvdeRa.Save;
using Microsoft.Toolkit.Uwp.Notifications;
using Microsoft.Win32;

namespace EvdeRa
{
    public class Cai_Dat : UserControl
    {
        private GroupBox groupBox1;
        private Label label3;
        private Label label_update_time;
        private GroupBox groupBox2;
        private Label label4;
        private Guna.UI2.WinForms.Guna2GradientButton btn_app_update;
        private Guna.UI2.WinForms.Guna2GradientButton btn_update_database_clam;
        private Guna.UI2.WinForms.Guna2CustomCheckBox checkbox_auto_Start;
        private Label label1;
        private Label label5;
        private Guna.UI2.WinForms.Guna2CustomCheckBox checkbox_OnAcessScan;
        private Label label6;
        private Guna.UI2.WinForms.Guna2ComboBox CBB_LANG;
        private Label label7;
        /// <summary>
        /// The one worker shared by the button and the constructor. RunWorkerAsync throws while the
        /// worker is busy, so every caller disables the button before starting it.
        /// </summary>
        private BackgroundWorker update_background;
        private Label label2;
        private Guna.UI2.WinForms.Guna2CustomCheckBox checkbox_auto_freshClam;
        private IContainer components = null;

        /// <summary>
        /// Compared verbatim with the fetched text and passed to the updater as its argument.
        /// label4 spells out the same version on its own, so the two must change together.
        /// </summary>
        string current_app_ver = "2.4.1";
        public Cai_Dat()
        {
            InitializeComponent();

            // Index 0 is the only item added in InitializeComponent, so this line must come after
            // that call.
            this.CBB_LANG.SelectedIndex = 0; // do chua support da ngon ngu duoc

            label_update_time.Text = "Lần cập nhật cơ sở dữ liệu cuối: " + User_settings.Default.Last_update_time;

            if (User_settings.Default.Auto_Start)
            {
                this.checkbox_auto_Start.Checked = true;
            }
            // Uses the same disable-then-run steps as the button click, so the completion handler
            // restores the button in both cases.
            if (User_settings.Default.Auto_Fresh_clam)
            {
                this.checkbox_auto_freshClam.Checked = true;
                btn_update_database_clam.Enabled = false;
                btn_update_database_clam.Text = "Đang cập nhật! chờ xíu...";
                update_background.RunWorkerAsync();
            }
            if(User_settings.Default.On_Acecss_Scan)
            {
                this.checkbox_OnAcessScan.Checked = true;
            }

            // Runs synchronously during construction. Any exception from the fetch is swallowed,
            // so the panel still loads when offline.
            try
            {
                Get_raw_github get_Raw_Github = new Get_raw_github();
                string return_raw_github_data = get_Raw_Github.Github_get_Raw("https://updates.example/App_Update/New_App_Ver.txt");

                // Exact string equality: a fetched "2.4.2" shows the toast, while a null or empty
                // result shows nothing.
                if (current_app_ver != return_raw_github_data)
                {
                    if (return_raw_github_data != null && return_raw_github_data != "")
                    {
                        show_New_ver_noct();
                    }
                }
            }
            catch { }

        }

        private void btn_app_update_Click(object sender, EventArgs e)
        {
            // Dispose releases only this Process object; the launched updater keeps running.
            Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + @"\update\ValriRel Anti-Malware Update.exe",current_app_ver).Dispose();
        }

        private void btn_update_database_clam_Click(object sender, EventArgs e)
        {
            btn_update_database_clam.Enabled = false;
            btn_update_database_clam.Text = "Đang cập nhật! chờ xíu...";
            update_background.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread and blocks until freshclam exits, so RunWorkerCompleted fires
        /// only after the refresh has finished. The exit code is not read.
        /// </summary>
        private void update_background_DoWork(object sender, DoWorkEventArgs e)
        {
            Process p = new Process();
            p.StartInfo.FileName = Path.GetDirectoryName(Application.ExecutablePath) + @"\Engine\freshclam.exe";
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.Start();

            p.WaitForExit();
            p.Close();
        }

        /// <summary>
        /// The button is restored before the try block, so it comes back even if saving the
        /// timestamp fails. The weekday and month names follow the current culture.
        /// </summary>
        private void update_background_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btn_update_database_clam.Enabled = true;
            btn_update_database_clam.Text = "Cập nhật CSDL Malware";
            try
            {
                GC.Collect();
                User_settings.Default.Last_update_time = System.DateTime.Now.ToString("dddd, dd MMMM yyyy HH:mm:ss");
                User_settings.Default.Save();
                label_update_time.Text = "Lần cập nhật cơ sở dữ liệu cuối: " + User_settings.Default.Last_update_time;
            }
            catch
            {
                // Any exception from collecting or saving ends here as a message box instead of
                // propagating to the worker event.
                MessageBox.Show("Bạn đã nhấn vào nút quá nhanh, hãy thử lại sau nhé!", "Huni cute");
            }
        }

        /// <summary>
        /// Updates the registry first, then the setting, then calls Save. If the registry call
        /// throws, nothing is saved.
        /// </summary>
        private void checkbox_auto_Start_Click(object sender, EventArgs e) // dat khoi dong cung Windows
        {
            if (checkbox_auto_Start.Checked)
            {
                this.RegisterInStartup(true);
                User_settings.Default.Auto_Start = true;
            }
            else
            {
                this.RegisterInStartup(false);
                User_settings.Default.Auto_Start = false;
            }
            User_settings.Default.Save();
        }
        
        /// <summary>
        /// Writes or removes the per-user Run value named "ValriRel Anti-Malware"; Windows runs the
        /// stored path at logon.
        /// </summary>
        private void RegisterInStartup(bool isChecked) // ham bo tro chung cho dat khoi dong voi Windows
        {
            // The key is opened writable under the current user's Run key, which needs no
            // elevation.
            RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            if (isChecked)
            {
                // Stores the path of the running executable. Moving the program leaves this value
                // pointing at the old location.
                registryKey.SetValue("ValriRel Anti-Malware", Application.ExecutablePath);
            }
            else
            {
                try
                {
                    // DeleteValue throws when the value is absent. Swallowing that lets an uncheck
                    // succeed even if the app was never registered.
                    registryKey.DeleteValue("ValriRel Anti-Malware");
                }
                catch { }

            }
            registryKey.Close();
        }

        /// <summary>
        /// Only saves the flag; the refresh itself happens the next time the panel is constructed.
        /// </summary>
        private void checkbox_auto_freshClam_Click(object sender, EventArgs e) 
        {
            if (checkbox_auto_freshClam.Checked)
            {
                User_settings.Default.Auto_Fresh_clam = true;
            }
            else
            {
                User_settings.Default.Auto_Fresh_clam = false;
            }
            User_settings.Default.Save();
        }

        private void checkbox_OnAcessScan_Click(object sender, EventArgs e) 
        {
            if (checkbox_OnAcessScan.Checked)
            {
                User_settings.Default.On_Acecss_Scan = true;
                add_menu_context();
            }
            else
            {
                User_settings.Default.On_Acecss_Scan = false;
                remove_menu_context();
            }
            User_settings.Default.Save();
        }

        private void add_menu_context()
        {
            RegistryKey registryKey;
            // CreateSubKey opens the key if it exists, so checking again overwrites the same
            // values. The "*" branch applies the verb to every file type.
            registryKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"*\shell\Valrirel_AntiMalware");
            registryKey.SetValue("Icon", Application.StartupPath + "\\ValriRel Anti-Malware.exe", RegistryValueKind.String);
            registryKey.Close();
            registryKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"*\shell\Valrirel_AntiMalware");
            registryKey.SetValue("MUIVerb", "Thực thi an toàn với ValriRel Anti-Malware", RegistryValueKind.String);
            registryKey.Close();
            registryKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"*\shell\Valrirel_AntiMalware\Command");
            // The default value of Command is the command line. The quotes around %1 keep a path
            // containing spaces together as one argument.
            registryKey.SetValue("", Application.StartupPath + "\\ValriRel Anti-Malware.exe \"%1\"", RegistryValueKind.String);
            registryKey.Close();
        }

        private void remove_menu_context()
        {
            Microsoft.Win32.RegistryKey HKCR = Microsoft.Win32.Registry.ClassesRoot;
            Microsoft.Win32.RegistryKey key = HKCR.OpenSubKey(@"*\shell", true);
            // Removes the verb key together with its Command child. This throws if the key is
            // absent, for example when it was deleted by hand.
            key.DeleteSubKeyTree("Valrirel_AntiMalware");
            key.Close();
        }

        /// <summary>
        /// The three AddText calls become the toast's title and two body lines.
        /// </summary>
        private void show_New_ver_noct() // hien thi th bao cap nhat
        {
            new ToastContentBuilder()
                .AddText("ValriRel Anti-Malware by devteam")
                .AddText("Phần mềm đã có phiên bản mới!")
                .AddText("Bạn vùi lòng vào cài đặt -> Cập nhật ứng dụng -> [Kiểm tra cập nhật phần mềm]" + Environment.NewLine
                 + "để tải và sử dụng phiên bản mới nhất nhé")
                .Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this method connects every event handler above. The Click and worker
        /// handlers fire only because they are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.btn_update_database_clam = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label3 = new Label();
            this.label_update_time = new Label();
            this.groupBox2 = new GroupBox();
            this.label4 = new Label();
            this.btn_app_update = new Guna.UI2.WinForms.Guna2GradientButton();
            this.checkbox_auto_Start = new Guna.UI2.WinForms.Guna2CustomCheckBox();
            this.label1 = new Label();
            this.label5 = new Label();
            this.checkbox_OnAcessScan = new Guna.UI2.WinForms.Guna2CustomCheckBox();
            this.label6 = new Label();
            this.CBB_LANG = new Guna.UI2.WinForms.Guna2ComboBox();
            this.label7 = new Label();
            this.update_background = new BackgroundWorker();
            this.label2 = new Label();
            this.checkbox_auto_freshClam = new Guna.UI2.WinForms.Guna2CustomCheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_update_database_clam);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label_update_time);
            this.groupBox1.Font = new Font("Segoe UI Semibold", 10.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = SystemColors.Control;
            this.groupBox1.Location = new Point(36, 425);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(447, 215);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cập nhật dữ liệu Malware thủ công";
            // 
            // btn_update_database_clam
            // 
            this.btn_update_database_clam.Animated = true;
            this.btn_update_database_clam.AutoRoundedCorners = true;
            this.btn_update_database_clam.BorderRadius = 21;
            this.btn_update_database_clam.DisabledState.BorderColor = Color.DarkGray;
            this.btn_update_database_clam.DisabledState.CustomBorderColor = Color.DarkGray;
            this.btn_update_database_clam.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.btn_update_database_clam.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.btn_update_database_clam.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.btn_update_database_clam.FillColor = Color.FromArgb(37, 197, 212);
            this.btn_update_database_clam.FillColor2 = Color.FromArgb(123, 245, 210);
            this.btn_update_database_clam.Font = new Font("Segoe UI Semibold", 10.2F, FontStyle.Bold);
            this.btn_update_database_clam.ForeColor = Color.Black;
            this.btn_update_database_clam.Location = new Point(70, 30);
            this.btn_update_database_clam.Name = "btn_update_database_clam";
            this.btn_update_database_clam.Size = new Size(292, 45);
            this.btn_update_database_clam.TabIndex = 5;
            this.btn_update_database_clam.Text = "Cập nhật CSDL Malware";
            this.btn_update_database_clam.Click += new EventHandler(this.btn_update_database_clam_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(7, 78);
            this.label3.MaximumSize = new Size(400, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(398, 69);
            this.label3.TabIndex = 3;
            this.label3.Text = "Hãy thường xuyên cập nhật cơ sở dữ liệu Malware để bảo vệ máy tính của bạn tốt nhất nhé!\r\nKhuyến cáo cập nhật 1 tuần 1 lần";
            // 
            // label_update_time
            // 
            this.label_update_time.AutoSize = true;
            this.label_update_time.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_update_time.Location = new Point(6, 177);
            this.label_update_time.MaximumSize = new Size(400, 0);
            this.label_update_time.Name = "label_update_time";
            this.label_update_time.Size = new Size(190, 17);
            this.label_update_time.TabIndex = 2;
            this.label_update_time.Text = "Lần cập nhật cơ sở dữ liệu cuối";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btn_app_update);
            this.groupBox2.Font = new Font("Segoe UI Semibold", 10.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = SystemColors.Control;
            this.groupBox2.Location = new Point(501, 425);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(447, 215);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cập nhật ứng dụng";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(6, 78);
            this.label4.MaximumSize = new Size(400, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(341, 69);
            this.label4.TabIndex = 4;
            this.label4.Text = "Phần mềm của bạn hiện đã được cập nhật!\r\nPhiên bản hiện tại : 2.4.1\r\nNgày phát hành: 19/06/2023 07:01 PM";
            // 
            // btn_app_update
            // 
            this.btn_app_update.Animated = true;
            this.btn_app_update.AutoRoundedCorners = true;
            this.btn_app_update.BorderRadius = 21;
            this.btn_app_update.DisabledState.BorderColor = Color.DarkGray;
            this.btn_app_update.DisabledState.CustomBorderColor = Color.DarkGray;
            this.btn_app_update.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.btn_app_update.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.btn_app_update.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.btn_app_update.FillColor = Color.FromArgb(37, 197, 212);
            this.btn_app_update.FillColor2 = Color.FromArgb(123, 245, 210);
            this.btn_app_update.Font = new Font("Segoe UI Semibold", 10.2F, FontStyle.Bold);
            this.btn_app_update.ForeColor = Color.Black;
            this.btn_app_update.Location = new Point(92, 30);
            this.btn_app_update.Name = "btn_app_update";
            this.btn_app_update.Size = new Size(292, 45);
            this.btn_app_update.TabIndex = 0;
            this.btn_app_update.Text = "Kiểm tra cập nhật phần mềm";
            this.btn_app_update.Click += new EventHandler(this.btn_app_update_Click);
            // 
            // checkbox_auto_Start
            // 
            this.checkbox_auto_Start.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.checkbox_auto_Start.CheckedState.BorderRadius = 2;
            this.checkbox_auto_Start.CheckedState.BorderThickness = 0;
            this.checkbox_auto_Start.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            this.checkbox_auto_Start.Location = new Point(36, 68);
            this.checkbox_auto_Start.Name = "checkbox_auto_Start";
            this.checkbox_auto_Start.Size = new Size(30, 30);
            this.checkbox_auto_Start.TabIndex = 4;
            this.checkbox_auto_Start.Text = "checkbox_auto_start";
            this.checkbox_auto_Start.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            this.checkbox_auto_Start.UncheckedState.BorderRadius = 2;
            this.checkbox_auto_Start.UncheckedState.BorderThickness = 0;
            this.checkbox_auto_Start.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
            this.checkbox_auto_Start.Click += new EventHandler(this.checkbox_auto_Start_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = SystemColors.Control;
            this.label1.Location = new Point(72, 75);
            this.label1.Name = "label1";
            this.label1.Size = new Size(321, 23);
            this.label1.TabIndex = 5;
            this.label1.Text = "Khởi động phần mềm cùng với Windows";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = SystemColors.Control;
            this.label5.Location = new Point(72, 209);
            this.label5.Name = "label5";
            this.label5.Size = new Size(452, 23);
            this.label5.TabIndex = 9;
            this.label5.Text = "Tự động cập nhật CSDL Malware khi khởi chạy phần mềm";
            // 
            // checkbox_OnAcessScan
            // 
            this.checkbox_OnAcessScan.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.checkbox_OnAcessScan.CheckedState.BorderRadius = 2;
            this.checkbox_OnAcessScan.CheckedState.BorderThickness = 0;
            this.checkbox_OnAcessScan.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            this.checkbox_OnAcessScan.Location = new Point(36, 135);
            this.checkbox_OnAcessScan.Name = "checkbox_OnAcessScan";
            this.checkbox_OnAcessScan.Size = new Size(30, 30);
            this.checkbox_OnAcessScan.TabIndex = 8;
            this.checkbox_OnAcessScan.Text = "guna2CustomCheckBox3";
            this.checkbox_OnAcessScan.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            this.checkbox_OnAcessScan.UncheckedState.BorderRadius = 2;
            this.checkbox_OnAcessScan.UncheckedState.BorderThickness = 0;
            this.checkbox_OnAcessScan.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
            this.checkbox_OnAcessScan.Click += new EventHandler(this.checkbox_OnAcessScan_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = SystemColors.Control;
            this.label6.Location = new Point(32, 295);
            this.label6.Name = "label6";
            this.label6.Size = new Size(239, 23);
            this.label6.TabIndex = 10;
            this.label6.Text = "Ngôn ngữ hiển thị phần mềm";
            // 
            // CBB_LANG
            // 
            this.CBB_LANG.BackColor = Color.Transparent;
            this.CBB_LANG.DrawMode = DrawMode.OwnerDrawFixed;
            this.CBB_LANG.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBB_LANG.FocusedColor = Color.FromArgb(94, 148, 255);
            this.CBB_LANG.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.CBB_LANG.Font = new Font("Segoe UI", 10F);
            this.CBB_LANG.ForeColor = Color.FromArgb(68, 88, 112);
            this.CBB_LANG.ItemHeight = 30;
            this.CBB_LANG.Items.AddRange(new object[] {
            "Vietnamese - Tiếng Việt"});
            this.CBB_LANG.Location = new Point(36, 321);
            this.CBB_LANG.Name = "CBB_LANG";
            this.CBB_LANG.Size = new Size(613, 36);
            this.CBB_LANG.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = SystemColors.Control;
            this.label7.Location = new Point(31, 13);
            this.label7.Name = "label7";
            this.label7.Size = new Size(285, 28);
            this.label7.TabIndex = 12;
            this.label7.Text = "Cài đặt ValriRel Anti-Malware";
            // 
            // update_background
            // 
            this.update_background.DoWork += new DoWorkEventHandler(this.update_background_DoWork);
            this.update_background.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.update_background_RunWorkerCompleted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = SystemColors.Control;
            this.label2.Location = new Point(72, 142);
            this.label2.Name = "label2";
            this.label2.Size = new Size(507, 23);
            this.label2.TabIndex = 14;
            this.label2.Text = "Thêm thực thi an toàn vào menu chuột phải (Sử dụng luật YARA)";
            // 
            // checkbox_auto_freshClam
            // 
            this.checkbox_auto_freshClam.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
            this.checkbox_auto_freshClam.CheckedState.BorderRadius = 2;
            this.checkbox_auto_freshClam.CheckedState.BorderThickness = 0;
            this.checkbox_auto_freshClam.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
            this.checkbox_auto_freshClam.Location = new Point(36, 202);
            this.checkbox_auto_freshClam.Name = "checkbox_auto_freshClam";
            this.checkbox_auto_freshClam.Size = new Size(30, 30);
            this.checkbox_auto_freshClam.TabIndex = 13;
            this.checkbox_auto_freshClam.Text = "guna2CustomCheckBox1";
            this.checkbox_auto_freshClam.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
            this.checkbox_auto_freshClam.UncheckedState.BorderRadius = 2;
            this.checkbox_auto_freshClam.UncheckedState.BorderThickness = 0;
            this.checkbox_auto_freshClam.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
            this.checkbox_auto_freshClam.Click += new EventHandler(this.checkbox_auto_freshClam_Click);
            // 
            // Cai_Dat
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(60, 63, 81);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkbox_auto_freshClam);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.CBB_LANG);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkbox_OnAcessScan);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkbox_auto_Start);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Cai_Dat";
            this.Size = new Size(968, 669);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
