namespace EvdeRa
{
    partial class Quet_May_Tinh
    {
        private System.ComponentModel.IContainer components = null;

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
            this.Scan_progress_Bar = new Guna.UI2.WinForms.Guna2ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_quet_nhanh = new Guna.UI2.WinForms.Guna2Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.guna2PictureBox1 = new Guna.UI2.WinForms.Guna2PictureBox();
            this.btn_quet_nhanh = new Guna.UI2.WinForms.Guna2GradientButton();
            this.panel_quet_tuy_chon = new Guna.UI2.WinForms.Guna2Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.guna2PictureBox2 = new Guna.UI2.WinForms.Guna2PictureBox();
            this.btn_quet_tuy_chon = new Guna.UI2.WinForms.Guna2GradientButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkbox_rar_scan = new Guna.UI2.WinForms.Guna2CheckBox();
            this.checkbox_ms_office_scan = new Guna.UI2.WinForms.Guna2CheckBox();
            this.checkbox_pe_scan = new Guna.UI2.WinForms.Guna2CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkbox_cachly = new Guna.UI2.WinForms.Guna2CheckBox();
            this.Checkbox_sutdown_after = new Guna.UI2.WinForms.Guna2CheckBox();
            this.checkbox_del_no_ask = new Guna.UI2.WinForms.Guna2CheckBox();
            this.Label_File_Scan = new System.Windows.Forms.Label();
            this.backgroundWorker_Start_ClamAV = new System.ComponentModel.BackgroundWorker();
            this.BackgroundWorker_quet_thu_muc = new System.ComponentModel.BackgroundWorker();
            this.panel_quet_full = new Guna.UI2.WinForms.Guna2Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.guna2PictureBox3 = new Guna.UI2.WinForms.Guna2PictureBox();
            this.btn_quet_full = new Guna.UI2.WinForms.Guna2GradientButton();
            this.backgroundWorker_quet_toan_bo = new System.ComponentModel.BackgroundWorker();
            this.btn_open_quaratine = new Guna.UI2.WinForms.Guna2GradientButton();
            this.Quarantine_Tet = new System.Windows.Forms.Label();
            this.panel_quet_nhanh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guna2PictureBox1)).BeginInit();
            this.panel_quet_tuy_chon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guna2PictureBox2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel_quet_full.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guna2PictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // Scan_progress_Bar
            // 
            this.Scan_progress_Bar.Location = new System.Drawing.Point(28, 627);
            this.Scan_progress_Bar.Name = "Scan_progress_Bar";
            this.Scan_progress_Bar.ProgressColor = System.Drawing.Color.FromArgb(28, 216, 210);
            this.Scan_progress_Bar.ProgressColor2 = System.Drawing.Color.FromArgb(147, 237, 199);
            this.Scan_progress_Bar.Size = new System.Drawing.Size(905, 30);
            this.Scan_progress_Bar.TabIndex = 0;
            this.Scan_progress_Bar.Text = "guna2ProgressBar1";
            this.Scan_progress_Bar.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(22, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(401, 31);
            this.label1.TabIndex = 1;
            this.label1.Text = "Hãy lựa chọn hình thức quét Malware";
            // 
            // panel_quet_nhanh
            // 
            this.panel_quet_nhanh.BackColor = System.Drawing.Color.FromArgb(60, 63, 81);
            this.panel_quet_nhanh.BorderColor = System.Drawing.Color.White;
            this.panel_quet_nhanh.BorderThickness = 2;
            this.panel_quet_nhanh.Controls.Add(this.label4);
            this.panel_quet_nhanh.Controls.Add(this.label2);
            this.panel_quet_nhanh.Controls.Add(this.guna2PictureBox1);
            this.panel_quet_nhanh.Controls.Add(this.btn_quet_nhanh);
            this.panel_quet_nhanh.Location = new System.Drawing.Point(28, 61);
            this.panel_quet_nhanh.Name = "panel_quet_nhanh";
            this.panel_quet_nhanh.Size = new System.Drawing.Size(270, 350);
            this.panel_quet_nhanh.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AllowDrop = true;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI Black", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.Control;
            this.label4.Location = new System.Drawing.Point(61, 152);
            this.label4.MaximumSize = new System.Drawing.Size(250, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 31);
            this.label4.TabIndex = 3;
            this.label4.Text = "Quét nhanh";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AllowDrop = true;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.Control;
            this.label2.Location = new System.Drawing.Point(15, 201);
            this.label2.MaximumSize = new System.Drawing.Size(240, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(235, 60);
            this.label2.TabIndex = 2;
            this.label2.Text = "Kiểm tra một vài nơi mà Malware thường ẩn náu\r\nKhông áp dụng các cài đặt quét";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // guna2PictureBox1
            // 
            this.guna2PictureBox1.Image = global::EvdeRa.Properties.Resources.virus_scan;
            this.guna2PictureBox1.ImageRotate = 0F;
            this.guna2PictureBox1.Location = new System.Drawing.Point(71, 15);
            this.guna2PictureBox1.Name = "guna2PictureBox1";
            this.guna2PictureBox1.Size = new System.Drawing.Size(125, 125);
            this.guna2PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.guna2PictureBox1.TabIndex = 1;
            this.guna2PictureBox1.TabStop = false;
            // 
            // btn_quet_nhanh
            // 
            this.btn_quet_nhanh.Animated = true;
            this.btn_quet_nhanh.AutoRoundedCorners = true;
            this.btn_quet_nhanh.BorderRadius = 21;
            this.btn_quet_nhanh.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_quet_nhanh.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_quet_nhanh.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_quet_nhanh.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_quet_nhanh.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_quet_nhanh.FillColor = System.Drawing.Color.FromArgb(37, 197, 212);
            this.btn_quet_nhanh.FillColor2 = System.Drawing.Color.FromArgb(123, 245, 210);
            this.btn_quet_nhanh.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold);
            this.btn_quet_nhanh.ForeColor = System.Drawing.Color.Black;
            this.btn_quet_nhanh.Location = new System.Drawing.Point(33, 289);
            this.btn_quet_nhanh.Name = "btn_quet_nhanh";
            this.btn_quet_nhanh.Size = new System.Drawing.Size(200, 45);
            this.btn_quet_nhanh.TabIndex = 0;
            this.btn_quet_nhanh.Text = "Quét nhanh";
            this.btn_quet_nhanh.Click += new System.EventHandler(this.btn_quet_nhanh_Click);
            // 
            // panel_quet_tuy_chon
            // 
            this.panel_quet_tuy_chon.BorderColor = System.Drawing.Color.White;
            this.panel_quet_tuy_chon.BorderThickness = 2;
            this.panel_quet_tuy_chon.Controls.Add(this.label5);
            this.panel_quet_tuy_chon.Controls.Add(this.label3);
            this.panel_quet_tuy_chon.Controls.Add(this.guna2PictureBox2);
            this.panel_quet_tuy_chon.Controls.Add(this.btn_quet_tuy_chon);
            this.panel_quet_tuy_chon.Location = new System.Drawing.Point(662, 61);
            this.panel_quet_tuy_chon.Name = "panel_quet_tuy_chon";
            this.panel_quet_tuy_chon.Size = new System.Drawing.Size(270, 350);
            this.panel_quet_tuy_chon.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AllowDrop = true;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI Black", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.Control;
            this.label5.Location = new System.Drawing.Point(56, 152);
            this.label5.MaximumSize = new System.Drawing.Size(250, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(172, 31);
            this.label5.TabIndex = 4;
            this.label5.Text = "Quét tùy chọn";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AllowDrop = true;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.Control;
            this.label3.Location = new System.Drawing.Point(44, 211);
            this.label3.MaximumSize = new System.Drawing.Size(190, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(172, 40);
            this.label3.TabIndex = 2;
            this.label3.Text = "Tiến hành quét thư mục mà bạn đã lựa chọn";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // guna2PictureBox2
            // 
            this.guna2PictureBox2.Image = global::EvdeRa.Properties.Resources.folder_scan;
            this.guna2PictureBox2.ImageRotate = 0F;
            this.guna2PictureBox2.Location = new System.Drawing.Point(80, 15);
            this.guna2PictureBox2.Name = "guna2PictureBox2";
            this.guna2PictureBox2.Size = new System.Drawing.Size(125, 125);
            this.guna2PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.guna2PictureBox2.TabIndex = 1;
            this.guna2PictureBox2.TabStop = false;
            // 
            // btn_quet_tuy_chon
            // 
            this.btn_quet_tuy_chon.Animated = true;
            this.btn_quet_tuy_chon.AutoRoundedCorners = true;
            this.btn_quet_tuy_chon.BorderRadius = 21;
            this.btn_quet_tuy_chon.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_quet_tuy_chon.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_quet_tuy_chon.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_quet_tuy_chon.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_quet_tuy_chon.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_quet_tuy_chon.FillColor = System.Drawing.Color.FromArgb(37, 197, 212);
            this.btn_quet_tuy_chon.FillColor2 = System.Drawing.Color.FromArgb(123, 245, 210);
            this.btn_quet_tuy_chon.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold);
            this.btn_quet_tuy_chon.ForeColor = System.Drawing.Color.Black;
            this.btn_quet_tuy_chon.Location = new System.Drawing.Point(42, 289);
            this.btn_quet_tuy_chon.Name = "btn_quet_tuy_chon";
            this.btn_quet_tuy_chon.Size = new System.Drawing.Size(200, 45);
            this.btn_quet_tuy_chon.TabIndex = 0;
            this.btn_quet_tuy_chon.Text = "Quét tùy chọn";
            this.btn_quet_tuy_chon.Click += new System.EventHandler(this.btn_quet_tuy_chon_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkbox_rar_scan);
            this.groupBox1.Controls.Add(this.checkbox_ms_office_scan);
            this.groupBox1.Controls.Add(this.checkbox_pe_scan);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Location = new System.Drawing.Point(184, 426);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 139);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cài đặt quét";
            // 
            // checkbox_rar_scan
            // 
            this.checkbox_rar_scan.AutoSize = true;
            this.checkbox_rar_scan.Checked = true;
            this.checkbox_rar_scan.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.checkbox_rar_scan.CheckedState.BorderRadius = 0;
            this.checkbox_rar_scan.CheckedState.BorderThickness = 0;
            this.checkbox_rar_scan.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.checkbox_rar_scan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox_rar_scan.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.checkbox_rar_scan.Location = new System.Drawing.Point(7, 87);
            this.checkbox_rar_scan.Name = "checkbox_rar_scan";
            this.checkbox_rar_scan.Size = new System.Drawing.Size(126, 24);
            this.checkbox_rar_scan.TabIndex = 2;
            this.checkbox_rar_scan.Text = "Quét file nén";
            this.checkbox_rar_scan.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.checkbox_rar_scan.UncheckedState.BorderRadius = 0;
            this.checkbox_rar_scan.UncheckedState.BorderThickness = 0;
            this.checkbox_rar_scan.UncheckedState.FillColor = System.Drawing.Color.FromArgb(125, 137, 149);
            // 
            // checkbox_ms_office_scan
            // 
            this.checkbox_ms_office_scan.AutoSize = true;
            this.checkbox_ms_office_scan.Checked = true;
            this.checkbox_ms_office_scan.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.checkbox_ms_office_scan.CheckedState.BorderRadius = 0;
            this.checkbox_ms_office_scan.CheckedState.BorderThickness = 0;
            this.checkbox_ms_office_scan.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.checkbox_ms_office_scan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox_ms_office_scan.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.checkbox_ms_office_scan.Location = new System.Drawing.Point(7, 57);
            this.checkbox_ms_office_scan.Name = "checkbox_ms_office_scan";
            this.checkbox_ms_office_scan.Size = new System.Drawing.Size(214, 24);
            this.checkbox_ms_office_scan.TabIndex = 1;
            this.checkbox_ms_office_scan.Text = "Quét file Microsoft Ofice";
            this.checkbox_ms_office_scan.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.checkbox_ms_office_scan.UncheckedState.BorderRadius = 0;
            this.checkbox_ms_office_scan.UncheckedState.BorderThickness = 0;
            this.checkbox_ms_office_scan.UncheckedState.FillColor = System.Drawing.Color.FromArgb(125, 137, 149);
            // 
            // checkbox_pe_scan
            // 
            this.checkbox_pe_scan.AutoSize = true;
            this.checkbox_pe_scan.Checked = true;
            this.checkbox_pe_scan.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.checkbox_pe_scan.CheckedState.BorderRadius = 0;
            this.checkbox_pe_scan.CheckedState.BorderThickness = 0;
            this.checkbox_pe_scan.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.checkbox_pe_scan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox_pe_scan.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.checkbox_pe_scan.Location = new System.Drawing.Point(7, 27);
            this.checkbox_pe_scan.Name = "checkbox_pe_scan";
            this.checkbox_pe_scan.Size = new System.Drawing.Size(121, 24);
            this.checkbox_pe_scan.TabIndex = 0;
            this.checkbox_pe_scan.Text = "Quét file PE";
            this.checkbox_pe_scan.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.checkbox_pe_scan.UncheckedState.BorderRadius = 0;
            this.checkbox_pe_scan.UncheckedState.BorderThickness = 0;
            this.checkbox_pe_scan.UncheckedState.FillColor = System.Drawing.Color.FromArgb(125, 137, 149);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkbox_cachly);
            this.groupBox2.Controls.Add(this.Checkbox_sutdown_after);
            this.groupBox2.Controls.Add(this.checkbox_del_no_ask);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Location = new System.Drawing.Point(516, 426);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(270, 139);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Lựa chọn khác";
            // 
            // checkbox_cachly
            // 
            this.checkbox_cachly.AutoSize = true;
            this.checkbox_cachly.Checked = true;
            this.checkbox_cachly.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.checkbox_cachly.CheckedState.BorderRadius = 0;
            this.checkbox_cachly.CheckedState.BorderThickness = 0;
            this.checkbox_cachly.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.checkbox_cachly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox_cachly.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.checkbox_cachly.Location = new System.Drawing.Point(7, 57);
            this.checkbox_cachly.Name = "checkbox_cachly";
            this.checkbox_cachly.Size = new System.Drawing.Size(188, 24);
            this.checkbox_cachly.TabIndex = 3;
            this.checkbox_cachly.Text = "Cách ly trước khi diệt";
            this.checkbox_cachly.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.checkbox_cachly.UncheckedState.BorderRadius = 0;
            this.checkbox_cachly.UncheckedState.BorderThickness = 0;
            this.checkbox_cachly.UncheckedState.FillColor = System.Drawing.Color.FromArgb(125, 137, 149);
            // 
            // Checkbox_sutdown_after
            // 
            this.Checkbox_sutdown_after.AutoSize = true;
            this.Checkbox_sutdown_after.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Checkbox_sutdown_after.CheckedState.BorderRadius = 0;
            this.Checkbox_sutdown_after.CheckedState.BorderThickness = 0;
            this.Checkbox_sutdown_after.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.Checkbox_sutdown_after.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.Checkbox_sutdown_after.Location = new System.Drawing.Point(7, 87);
            this.Checkbox_sutdown_after.Name = "Checkbox_sutdown_after";
            this.Checkbox_sutdown_after.Size = new System.Drawing.Size(205, 24);
            this.Checkbox_sutdown_after.TabIndex = 2;
            this.Checkbox_sutdown_after.Text = "Tự tắt máy sau khi quét";
            this.Checkbox_sutdown_after.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.Checkbox_sutdown_after.UncheckedState.BorderRadius = 0;
            this.Checkbox_sutdown_after.UncheckedState.BorderThickness = 0;
            this.Checkbox_sutdown_after.UncheckedState.FillColor = System.Drawing.Color.FromArgb(125, 137, 149);
            // 
            // checkbox_del_no_ask
            // 
            this.checkbox_del_no_ask.AutoSize = true;
            this.checkbox_del_no_ask.Checked = true;
            this.checkbox_del_no_ask.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.checkbox_del_no_ask.CheckedState.BorderRadius = 0;
            this.checkbox_del_no_ask.CheckedState.BorderThickness = 0;
            this.checkbox_del_no_ask.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            this.checkbox_del_no_ask.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkbox_del_no_ask.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.checkbox_del_no_ask.Location = new System.Drawing.Point(7, 27);
            this.checkbox_del_no_ask.Name = "checkbox_del_no_ask";
            this.checkbox_del_no_ask.Size = new System.Drawing.Size(170, 24);
            this.checkbox_del_no_ask.TabIndex = 0;
            this.checkbox_del_no_ask.Text = "Diệt không cần hỏi";
            this.checkbox_del_no_ask.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            this.checkbox_del_no_ask.UncheckedState.BorderRadius = 0;
            this.checkbox_del_no_ask.UncheckedState.BorderThickness = 0;
            this.checkbox_del_no_ask.UncheckedState.FillColor = System.Drawing.Color.FromArgb(125, 137, 149);
            // 
            // Label_File_Scan
            // 
            this.Label_File_Scan.AllowDrop = true;
            this.Label_File_Scan.AutoSize = true;
            this.Label_File_Scan.BackColor = System.Drawing.Color.Transparent;
            this.Label_File_Scan.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_File_Scan.ForeColor = System.Drawing.SystemColors.Control;
            this.Label_File_Scan.Location = new System.Drawing.Point(24, 573);
            this.Label_File_Scan.MaximumSize = new System.Drawing.Size(900, 0);
            this.Label_File_Scan.Name = "Label_File_Scan";
            this.Label_File_Scan.Size = new System.Drawing.Size(149, 19);
            this.Label_File_Scan.TabIndex = 6;
            this.Label_File_Scan.Text = "Đang đợi lênh quét...";
            // 
            // backgroundWorker_Start_ClamAV
            // 
            this.backgroundWorker_Start_ClamAV.WorkerReportsProgress = true;
            this.backgroundWorker_Start_ClamAV.WorkerSupportsCancellation = true;
            this.backgroundWorker_Start_ClamAV.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Start_ClamAV_DoWork);
            this.backgroundWorker_Start_ClamAV.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Start_ClamAV_RunWorkerCompleted);
            // 
            // BackgroundWorker_quet_thu_muc
            // 
            this.BackgroundWorker_quet_thu_muc.WorkerReportsProgress = true;
            this.BackgroundWorker_quet_thu_muc.WorkerSupportsCancellation = true;
            this.BackgroundWorker_quet_thu_muc.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker_quet_thu_muc_DoWork);
            this.BackgroundWorker_quet_thu_muc.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker_quet_thu_muc_ProgressChanged);
            this.BackgroundWorker_quet_thu_muc.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker_quet_thu_muc_RunWorkerCompleted);
            // 
            // panel_quet_full
            // 
            this.panel_quet_full.BorderColor = System.Drawing.Color.White;
            this.panel_quet_full.BorderThickness = 2;
            this.panel_quet_full.Controls.Add(this.label6);
            this.panel_quet_full.Controls.Add(this.label7);
            this.panel_quet_full.Controls.Add(this.guna2PictureBox3);
            this.panel_quet_full.Controls.Add(this.btn_quet_full);
            this.panel_quet_full.Location = new System.Drawing.Point(345, 61);
            this.panel_quet_full.Name = "panel_quet_full";
            this.panel_quet_full.Size = new System.Drawing.Size(270, 350);
            this.panel_quet_full.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AllowDrop = true;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI Black", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.Control;
            this.label6.Location = new System.Drawing.Point(54, 152);
            this.label6.MaximumSize = new System.Drawing.Size(250, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(163, 31);
            this.label6.TabIndex = 4;
            this.label6.Text = "Quét toàn bộ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AllowDrop = true;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.Control;
            this.label7.Location = new System.Drawing.Point(51, 211);
            this.label7.MaximumSize = new System.Drawing.Size(190, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(169, 40);
            this.label7.TabIndex = 2;
            this.label7.Text = "Tiến hành quét toàn bộ máy tính của bạn";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // guna2PictureBox3
            // 
            this.guna2PictureBox3.Image = global::EvdeRa.Properties.Resources.full_scan;
            this.guna2PictureBox3.ImageRotate = 0F;
            this.guna2PictureBox3.Location = new System.Drawing.Point(73, 15);
            this.guna2PictureBox3.Name = "guna2PictureBox3";
            this.guna2PictureBox3.Size = new System.Drawing.Size(125, 125);
            this.guna2PictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.guna2PictureBox3.TabIndex = 1;
            this.guna2PictureBox3.TabStop = false;
            // 
            // btn_quet_full
            // 
            this.btn_quet_full.Animated = true;
            this.btn_quet_full.AutoRoundedCorners = true;
            this.btn_quet_full.BorderRadius = 21;
            this.btn_quet_full.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_quet_full.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_quet_full.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_quet_full.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_quet_full.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_quet_full.FillColor = System.Drawing.Color.FromArgb(37, 197, 212);
            this.btn_quet_full.FillColor2 = System.Drawing.Color.FromArgb(123, 245, 210);
            this.btn_quet_full.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold);
            this.btn_quet_full.ForeColor = System.Drawing.Color.Black;
            this.btn_quet_full.Location = new System.Drawing.Point(35, 289);
            this.btn_quet_full.Name = "btn_quet_full";
            this.btn_quet_full.Size = new System.Drawing.Size(200, 45);
            this.btn_quet_full.TabIndex = 0;
            this.btn_quet_full.Text = "Quét toàn bộ";
            this.btn_quet_full.Click += new System.EventHandler(this.btn_quet_full_Click);
            // 
            // backgroundWorker_quet_toan_bo
            // 
            this.backgroundWorker_quet_toan_bo.WorkerReportsProgress = true;
            this.backgroundWorker_quet_toan_bo.WorkerSupportsCancellation = true;
            // 
            // btn_open_quaratine
            // 
            this.btn_open_quaratine.Animated = true;
            this.btn_open_quaratine.AutoRoundedCorners = true;
            this.btn_open_quaratine.BorderRadius = 21;
            this.btn_open_quaratine.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_open_quaratine.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_open_quaratine.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_open_quaratine.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_open_quaratine.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_open_quaratine.FillColor = System.Drawing.Color.FromArgb(255, 126, 95);
            this.btn_open_quaratine.Font = new System.Drawing.Font("Segoe UI Semibold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_open_quaratine.ForeColor = System.Drawing.Color.White;
            this.btn_open_quaratine.Image = global::EvdeRa.Properties.Resources.biohazard_svgrepo_com;
            this.btn_open_quaratine.ImageAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_open_quaratine.ImageSize = new System.Drawing.Size(35, 35);
            this.btn_open_quaratine.Location = new System.Drawing.Point(690, 10);
            this.btn_open_quaratine.Name = "btn_open_quaratine";
            this.btn_open_quaratine.Size = new System.Drawing.Size(242, 45);
            this.btn_open_quaratine.TabIndex = 7;
            this.btn_open_quaratine.Text = "Khu vực cách ly";
            this.btn_open_quaratine.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_open_quaratine.Click += new System.EventHandler(this.btn_open_quaratine_Click);
            // 
            // Quarantine_Tet
            // 
            this.Quarantine_Tet.AutoSize = true;
            this.Quarantine_Tet.ForeColor = System.Drawing.SystemColors.Control;
            this.Quarantine_Tet.Location = new System.Drawing.Point(28, 426);
            this.Quarantine_Tet.Name = "Quarantine_Tet";
            this.Quarantine_Tet.Size = new System.Drawing.Size(106, 16);
            this.Quarantine_Tet.TabIndex = 8;
            this.Quarantine_Tet.Text = "Quarantine_Test";
            this.Quarantine_Tet.Visible = false;
            this.Quarantine_Tet.Click += new System.EventHandler(this.Quarantine_Tet_Click);
            // 
            // Quet_May_Tinh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(60, 63, 81);
            this.Controls.Add(this.Quarantine_Tet);
            this.Controls.Add(this.btn_open_quaratine);
            this.Controls.Add(this.panel_quet_full);
            this.Controls.Add(this.Label_File_Scan);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel_quet_tuy_chon);
            this.Controls.Add(this.panel_quet_nhanh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Scan_progress_Bar);
            this.Name = "Quet_May_Tinh";
            this.Size = new System.Drawing.Size(968, 669);
            this.Load += new System.EventHandler(this.Quet_May_Tinh_Load);
            this.panel_quet_nhanh.ResumeLayout(false);
            this.panel_quet_nhanh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guna2PictureBox1)).EndInit();
            this.panel_quet_tuy_chon.ResumeLayout(false);
            this.panel_quet_tuy_chon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guna2PictureBox2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel_quet_full.ResumeLayout(false);
            this.panel_quet_full.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guna2PictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Guna.UI2.WinForms.Guna2ProgressBar Scan_progress_Bar;
        private System.Windows.Forms.Label label1;
        private Guna.UI2.WinForms.Guna2Panel panel_quet_nhanh;
        private Guna.UI2.WinForms.Guna2PictureBox guna2PictureBox1;
        private Guna.UI2.WinForms.Guna2GradientButton btn_quet_nhanh;
        private System.Windows.Forms.Label label2;
        private Guna.UI2.WinForms.Guna2Panel panel_quet_tuy_chon;
        private System.Windows.Forms.Label label3;
        private Guna.UI2.WinForms.Guna2PictureBox guna2PictureBox2;
        private Guna.UI2.WinForms.Guna2GradientButton btn_quet_tuy_chon;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private Guna.UI2.WinForms.Guna2CheckBox checkbox_rar_scan;
        private Guna.UI2.WinForms.Guna2CheckBox checkbox_ms_office_scan;
        private Guna.UI2.WinForms.Guna2CheckBox checkbox_pe_scan;
        private System.Windows.Forms.GroupBox groupBox2;
        private Guna.UI2.WinForms.Guna2CheckBox Checkbox_sutdown_after;
        private Guna.UI2.WinForms.Guna2CheckBox checkbox_del_no_ask;
        private System.Windows.Forms.Label Label_File_Scan;
        private System.ComponentModel.BackgroundWorker backgroundWorker_Start_ClamAV;
        private System.ComponentModel.BackgroundWorker BackgroundWorker_quet_thu_muc;
        private Guna.UI2.WinForms.Guna2Panel panel_quet_full;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Guna.UI2.WinForms.Guna2PictureBox guna2PictureBox3;
        private Guna.UI2.WinForms.Guna2GradientButton btn_quet_full;
        private System.ComponentModel.BackgroundWorker backgroundWorker_quet_toan_bo;
        private Guna.UI2.WinForms.Guna2CheckBox checkbox_cachly;
        private Guna.UI2.WinForms.Guna2GradientButton btn_open_quaratine;
        private System.Windows.Forms.Label Quarantine_Tet;
    }
}
