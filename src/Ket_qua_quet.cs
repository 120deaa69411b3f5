/*
 * Borderless window that shows three counts passed to its constructor, each under an icon and
 * caption, and closes when its button is clicked. The counting constructor must let
 * InitializeComponent create the labels before writing to them; the parameterless one leaves their
 * placeholder text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvdeRa
{
    public class Ket_qua_quet : Form
    {
        private Guna.UI2.WinForms.Guna2Elipse guna2Elipse1;
        private Guna.UI2.WinForms.Guna2GradientButton btn_close;
        private Guna.UI2.WinForms.Guna2ControlBox guna2ControlBox1;
        private Guna.UI2.WinForms.Guna2PictureBox guna2PictureBox1;
        private Guna.UI2.WinForms.Guna2PictureBox guna2PictureBox3;
        private Guna.UI2.WinForms.Guna2PictureBox guna2PictureBox2;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label_kill;
        private Label label_detech;
        private Label label_total_scan;
        private Label label5;
        private Label label1;
        private IContainer components = null;

        public Ket_qua_quet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each int is shown through ToString, so zero or negative values appear exactly as given.
        /// </summary>
        public Ket_qua_quet(int total_file, int file_detech, int file_kill)
        {
            InitializeComponent();
            label_total_scan.Text = total_file.ToString();
            label_detech.Text = file_detech.ToString();
            label_kill.Text = file_kill.ToString();
        }

        /// <summary>
        /// FormBorderStyle.None removes the title bar, so this button supplies a close action.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The container holds only the rounded-corner component; child controls are disposed by
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The count labels get MaximumSize width 150 and height 0, so long numbers wrap instead of
        /// widening.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Ket_qua_quet));
            this.guna2Elipse1 = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.btn_close = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2ControlBox1 = new Guna.UI2.WinForms.Guna2ControlBox();
            this.guna2PictureBox3 = new Guna.UI2.WinForms.Guna2PictureBox();
            this.guna2PictureBox2 = new Guna.UI2.WinForms.Guna2PictureBox();
            this.guna2PictureBox1 = new Guna.UI2.WinForms.Guna2PictureBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label_total_scan = new Label();
            this.label_detech = new Label();
            this.label_kill = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label1 = new Label();
            ((ISupportInitialize)(this.guna2PictureBox3)).BeginInit();
            ((ISupportInitialize)(this.guna2PictureBox2)).BeginInit();
            ((ISupportInitialize)(this.guna2PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // guna2Elipse1
            // 
            this.guna2Elipse1.TargetControl = this;
            // 
            // btn_close
            // 
            this.btn_close.Animated = true;
            this.btn_close.DisabledState.BorderColor = Color.DarkGray;
            this.btn_close.DisabledState.CustomBorderColor = Color.DarkGray;
            this.btn_close.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.btn_close.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.btn_close.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.btn_close.FillColor = Color.FromArgb(116, 235, 213);
            this.btn_close.FillColor2 = Color.FromArgb(172, 182, 229);
            this.btn_close.Font = new Font("Segoe UI Semibold", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_close.ForeColor = Color.Black;
            this.btn_close.Location = new Point(338, 418);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(180, 50);
            this.btn_close.TabIndex = 0;
            this.btn_close.Text = "Xong";
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // guna2ControlBox1
            // 
            this.guna2ControlBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.guna2ControlBox1.FillColor = Color.FromArgb(139, 152, 166);
            this.guna2ControlBox1.IconColor = Color.White;
            this.guna2ControlBox1.Location = new Point(797, 12);
            this.guna2ControlBox1.Name = "guna2ControlBox1";
            this.guna2ControlBox1.Size = new Size(45, 29);
            this.guna2ControlBox1.TabIndex = 2;
            // 
            // guna2PictureBox3
            // 
            this.guna2PictureBox3.Image = Properties.Resources.anti_virus;
            this.guna2PictureBox3.ImageRotate = 0F;
            this.guna2PictureBox3.Location = new Point(686, 79);
            this.guna2PictureBox3.Name = "guna2PictureBox3";
            this.guna2PictureBox3.Size = new Size(100, 100);
            this.guna2PictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            this.guna2PictureBox3.TabIndex = 5;
            this.guna2PictureBox3.TabStop = false;
            // 
            // guna2PictureBox2
            // 
            this.guna2PictureBox2.Image = Properties.Resources.Warning_virus;
            this.guna2PictureBox2.ImageRotate = 0F;
            this.guna2PictureBox2.Location = new Point(378, 79);
            this.guna2PictureBox2.Name = "guna2PictureBox2";
            this.guna2PictureBox2.Size = new Size(100, 100);
            this.guna2PictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.guna2PictureBox2.TabIndex = 4;
            this.guna2PictureBox2.TabStop = false;
            // 
            // guna2PictureBox1
            // 
            this.guna2PictureBox1.Image = Properties.Resources.computer;
            this.guna2PictureBox1.ImageRotate = 0F;
            this.guna2PictureBox1.Location = new Point(82, 79);
            this.guna2PictureBox1.Name = "guna2PictureBox1";
            this.guna2PictureBox1.Size = new Size(100, 100);
            this.guna2PictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.guna2PictureBox1.TabIndex = 3;
            this.guna2PictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = SystemColors.Control;
            this.label2.Location = new Point(89, 198);
            this.label2.Name = "label2";
            this.label2.Size = new Size(87, 28);
            this.label2.TabIndex = 6;
            this.label2.Text = "Đã quét";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = SystemColors.Control;
            this.label3.Location = new Point(377, 198);
            this.label3.Name = "label3";
            this.label3.Size = new Size(102, 28);
            this.label3.TabIndex = 7;
            this.label3.Text = "Phát hiện";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = SystemColors.Control;
            this.label4.Location = new Point(688, 198);
            this.label4.Name = "label4";
            this.label4.Size = new Size(96, 28);
            this.label4.TabIndex = 8;
            this.label4.Text = "Tiêu diệt";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = SystemColors.Control;
            this.label5.Location = new Point(13, 451);
            this.label5.Name = "label5";
            this.label5.Size = new Size(238, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "Scan By ValriRel Anti-Malware @2023";
            // 
            // label_total_scan
            // 
            this.label_total_scan.AutoSize = true;
            this.label_total_scan.Font = new Font("Segoe UI Semibold", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_total_scan.ForeColor = SystemColors.Control;
            this.label_total_scan.Location = new Point(71, 257);
            this.label_total_scan.MaximumSize = new Size(150, 0);
            this.label_total_scan.Name = "label_total_scan";
            this.label_total_scan.Size = new Size(129, 23);
            this.label_total_scan.TabIndex = 10;
            this.label_total_scan.Text = "label_total_scan";
            // 
            // label_detech
            // 
            this.label_detech.AutoSize = true;
            this.label_detech.Font = new Font("Segoe UI Semibold", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_detech.ForeColor = SystemColors.Control;
            this.label_detech.Location = new Point(378, 257);
            this.label_detech.MaximumSize = new Size(150, 0);
            this.label_detech.Name = "label_detech";
            this.label_detech.Size = new Size(105, 23);
            this.label_detech.TabIndex = 11;
            this.label_detech.Text = "label_detech";
            // 
            // label_kill
            // 
            this.label_kill.AutoSize = true;
            this.label_kill.Font = new Font("Segoe UI Semibold", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_kill.ForeColor = SystemColors.Control;
            this.label_kill.Location = new Point(689, 257);
            this.label_kill.MaximumSize = new Size(150, 0);
            this.label_kill.Name = "label_kill";
            this.label_kill.Size = new Size(74, 23);
            this.label_kill.TabIndex = 12;
            this.label_kill.Text = "label_kill";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.ForeColor = SystemColors.Control;
            this.label6.Location = new Point(70, 311);
            this.label6.Name = "label6";
            this.label6.Size = new Size(124, 28);
            this.label6.TabIndex = 13;
            this.label6.Text = "Tổng số tệp";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label7.ForeColor = SystemColors.Control;
            this.label7.Location = new Point(341, 311);
            this.label7.Name = "label7";
            this.label7.Size = new Size(175, 28);
            this.label7.TabIndex = 14;
            this.label7.Text = "Tệp chứa mã độc";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.ForeColor = SystemColors.Control;
            this.label8.Location = new Point(675, 311);
            this.label8.Name = "label8";
            this.label8.Size = new Size(123, 28);
            this.label8.TabIndex = 15;
            this.label8.Text = "Tệp mã độc";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = SystemColors.Control;
            this.label1.Location = new Point(326, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(210, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "Kết quả quét mã độc";
            // 
            // Ket_qua_quet
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(40, 42, 52);
            this.ClientSize = new Size(854, 480);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label_kill);
            this.Controls.Add(this.label_detech);
            this.Controls.Add(this.label_total_scan);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.guna2PictureBox3);
            this.Controls.Add(this.guna2PictureBox2);
            this.Controls.Add(this.guna2PictureBox1);
            this.Controls.Add(this.guna2ControlBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_close);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Ket_qua_quet";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ket_qua_quet";
            ((ISupportInitialize)(this.guna2PictureBox3)).EndInit();
            ((ISupportInitialize)(this.guna2PictureBox2)).EndInit();
            ((ISupportInitialize)(this.guna2PictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
