/*
 * A modal, borderless, topmost question dialog built in code. Both buttons carry a DialogResult,
 * so a click closes the dialog with that result without any handler. AcceptButton and CancelButton
 * map Enter to OK and Esc to Cancel. The static Show builds one instance, shows it, disposes it
 * and returns the answer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvdeRa
{
    /// <summary>
    /// Asks before a detected file is removed: "Tiêu diệt" answers OK, "Bỏ qua" or closing the
    /// window answers Cancel.
    /// </summary>
    public class form_Hoi_truoc_khi_diet : Form
    {
        private Guna.UI2.WinForms.Guna2Elipse guna2Elipse1;
        private Guna.UI2.WinForms.Guna2GradientButton btn_diet;
        private Guna.UI2.WinForms.Guna2GradientButton btn_bo_qua;
        private Guna.UI2.WinForms.Guna2PictureBox guna2PictureBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label_ma_doc;
        private Label label_duong_dan;
        private IContainer components = null;

        public form_Hoi_truoc_khi_diet(string detection, string path)
        {
            InitializeComponent();
            // Both labels are AutoSize with a 500 px maximum width, so a long detection name or
            // path wraps onto further lines instead of widening the window.
            label_ma_doc.Text = detection;
            label_duong_dan.Text = path;
        }

        /// <summary>
        /// Shows the dialog modally and returns the user's answer; only OK means remove.
        /// </summary>
        public static DialogResult Show(string detection, string path)
        {
            // A form shown with ShowDialog is only hidden when it closes, not disposed. The using
            // block frees it once the result has been read.
            using (form_Hoi_truoc_khi_diet frm = new form_Hoi_truoc_khi_diet(detection, path))
            {
                return frm.ShowDialog();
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
            this.guna2Elipse1 = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.btn_diet = new Guna.UI2.WinForms.Guna2GradientButton();
            this.btn_bo_qua = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2PictureBox1 = new Guna.UI2.WinForms.Guna2PictureBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label_ma_doc = new Label();
            this.label_duong_dan = new Label();
            ((ISupportInitialize)(this.guna2PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // guna2Elipse1
            // 
            this.guna2Elipse1.TargetControl = this;
            // 
            // btn_diet
            // 
            this.btn_diet.Animated = true;
            this.btn_diet.DialogResult = DialogResult.OK;
            this.btn_diet.FillColor = Color.FromArgb(221, 94, 137);
            this.btn_diet.FillColor2 = Color.FromArgb(247, 187, 151);
            this.btn_diet.Font = new Font("Segoe UI Semibold", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_diet.ForeColor = Color.Black;
            this.btn_diet.Location = new Point(160, 250);
            this.btn_diet.Name = "btn_diet";
            this.btn_diet.Size = new Size(160, 45);
            this.btn_diet.TabIndex = 0;
            this.btn_diet.Text = "Tiêu diệt";
            // 
            // btn_bo_qua
            // 
            this.btn_bo_qua.Animated = true;
            this.btn_bo_qua.DialogResult = DialogResult.Cancel;
            this.btn_bo_qua.FillColor = Color.FromArgb(116, 235, 213);
            this.btn_bo_qua.FillColor2 = Color.FromArgb(172, 182, 229);
            this.btn_bo_qua.Font = new Font("Segoe UI Semibold", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_bo_qua.ForeColor = Color.Black;
            this.btn_bo_qua.Location = new Point(360, 250);
            this.btn_bo_qua.Name = "btn_bo_qua";
            this.btn_bo_qua.Size = new Size(160, 45);
            this.btn_bo_qua.TabIndex = 1;
            this.btn_bo_qua.Text = "Bỏ qua";
            // 
            // guna2PictureBox1
            // 
            this.guna2PictureBox1.Image = Properties.Resources.Warning_virus;
            this.guna2PictureBox1.ImageRotate = 0F;
            this.guna2PictureBox1.Location = new Point(25, 60);
            this.guna2PictureBox1.Name = "guna2PictureBox1";
            this.guna2PictureBox1.Size = new Size(100, 100);
            this.guna2PictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.guna2PictureBox1.TabIndex = 2;
            this.guna2PictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = SystemColors.Control;
            this.label1.Location = new Point(220, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(240, 28);
            this.label1.TabIndex = 3;
            this.label1.Text = "Phát hiện mã độc!";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = SystemColors.Control;
            this.label2.Location = new Point(145, 60);
            this.label2.Name = "label2";
            this.label2.Size = new Size(120, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "Kết quả quét:";
            // 
            // label_ma_doc
            // 
            this.label_ma_doc.AutoSize = true;
            this.label_ma_doc.ForeColor = Color.FromArgb(247, 187, 151);
            this.label_ma_doc.Location = new Point(145, 85);
            this.label_ma_doc.MaximumSize = new Size(500, 0);
            this.label_ma_doc.Name = "label_ma_doc";
            this.label_ma_doc.Size = new Size(100, 16);
            this.label_ma_doc.TabIndex = 5;
            this.label_ma_doc.Text = "label_ma_doc";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = SystemColors.Control;
            this.label3.Location = new Point(145, 135);
            this.label3.Name = "label3";
            this.label3.Size = new Size(90, 23);
            this.label3.TabIndex = 6;
            this.label3.Text = "Đường dẫn:";
            // 
            // label_duong_dan
            // 
            this.label_duong_dan.AutoSize = true;
            this.label_duong_dan.ForeColor = SystemColors.Control;
            this.label_duong_dan.Location = new Point(145, 160);
            this.label_duong_dan.MaximumSize = new Size(500, 0);
            this.label_duong_dan.Name = "label_duong_dan";
            this.label_duong_dan.Size = new Size(110, 16);
            this.label_duong_dan.TabIndex = 7;
            this.label_duong_dan.Text = "label_duong_dan";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = SystemColors.Control;
            this.label4.Location = new Point(145, 210);
            this.label4.Name = "label4";
            this.label4.Size = new Size(330, 23);
            this.label4.TabIndex = 8;
            this.label4.Text = "Bạn có muốn tiêu diệt tệp này không?";
            // 
            // form_Hoi_truoc_khi_diet
            // 
            this.AcceptButton = this.btn_diet;
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(40, 42, 52);
            this.CancelButton = this.btn_bo_qua;
            this.ClientSize = new Size(680, 320);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label_duong_dan);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_ma_doc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.guna2PictureBox1);
            this.Controls.Add(this.btn_bo_qua);
            this.Controls.Add(this.btn_diet);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "form_Hoi_truoc_khi_diet";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Phát hiện mã độc";
            this.TopMost = true;
            ((ISupportInitialize)(this.guna2PictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
