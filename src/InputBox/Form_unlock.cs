/*
 * Shows a message and a path chosen by the caller, then compares the typed text with the password
 * passed to the constructor. A match sets DialogResult.OK and closes the dialog; anything else
 * shows an error and waits for another try.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvdeRa.InputBox
{
    /// <summary>
    /// Asks the password of a protected folder and closes with OK only when it equals the stored
    /// one; a wrong password leaves the dialog open.
    /// </summary>
    public class Form_unlock : Form
    {
        private Guna.UI2.WinForms.Guna2Elipse guna2Elipse1;
        private Guna.UI2.WinForms.Guna2ControlBox guna2ControlBox1;
        private Guna.UI2.WinForms.Guna2GradientButton btn_ok;
        private TextBox txt_pass;
        private Label label_message;
        private Label label_path;
        private Label label2;
        private IContainer components = null;
        /// <summary>
        /// Compared with ordinal string equality, so case and spaces must match exactly.
        /// </summary>
        string pass;

        public Form_unlock(string message, string path, string password)
        {
            InitializeComponent();
            label_message.Text = message;
            label_path.Text = path;
            pass = password;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // If the stored password is empty, only an empty box matches.
            if (txt_pass.Text != pass)
            {
                MessageBox.Show("Mật khẩu không đúng, bạn thử lại nhé!");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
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
        /// AcceptButton lets Enter submit the password. The control box closes the dialog without
        /// setting OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.guna2Elipse1 = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.guna2ControlBox1 = new Guna.UI2.WinForms.Guna2ControlBox();
            this.btn_ok = new Guna.UI2.WinForms.Guna2GradientButton();
            this.txt_pass = new TextBox();
            this.label_message = new Label();
            this.label_path = new Label();
            this.label2 = new Label();
            this.SuspendLayout();
            // 
            // guna2Elipse1
            // 
            this.guna2Elipse1.TargetControl = this;
            // 
            // guna2ControlBox1
            // 
            this.guna2ControlBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.guna2ControlBox1.FillColor = Color.FromArgb(139, 152, 166);
            this.guna2ControlBox1.IconColor = Color.White;
            this.guna2ControlBox1.Location = new Point(423, 12);
            this.guna2ControlBox1.Name = "guna2ControlBox1";
            this.guna2ControlBox1.Size = new Size(45, 29);
            this.guna2ControlBox1.TabIndex = 2;
            // 
            // label_message
            // 
            this.label_message.AutoSize = true;
            this.label_message.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_message.ForeColor = SystemColors.Control;
            this.label_message.Location = new Point(18, 12);
            this.label_message.MaximumSize = new Size(390, 0);
            this.label_message.Name = "label_message";
            this.label_message.Size = new Size(150, 28);
            this.label_message.TabIndex = 3;
            this.label_message.Text = "label_message";
            // 
            // label_path
            // 
            this.label_path.Font = new Font("Segoe UI", 9F);
            this.label_path.ForeColor = SystemColors.Control;
            this.label_path.Location = new Point(20, 55);
            this.label_path.Name = "label_path";
            this.label_path.Size = new Size(440, 36);
            this.label_path.TabIndex = 4;
            this.label_path.Text = "label_path";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = SystemColors.Control;
            this.label2.Location = new Point(18, 95);
            this.label2.Name = "label2";
            this.label2.Size = new Size(83, 23);
            this.label2.TabIndex = 5;
            this.label2.Text = "Mật khẩu";
            // 
            // txt_pass
            // 
            this.txt_pass.Font = new Font("Segoe UI", 10.2F);
            this.txt_pass.Location = new Point(22, 121);
            this.txt_pass.Name = "txt_pass";
            this.txt_pass.Size = new Size(436, 30);
            this.txt_pass.TabIndex = 0;
            this.txt_pass.UseSystemPasswordChar = true;
            // 
            // btn_ok
            // 
            this.btn_ok.Animated = true;
            this.btn_ok.DisabledState.BorderColor = Color.DarkGray;
            this.btn_ok.DisabledState.CustomBorderColor = Color.DarkGray;
            this.btn_ok.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.btn_ok.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.btn_ok.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.btn_ok.FillColor = Color.FromArgb(116, 235, 213);
            this.btn_ok.FillColor2 = Color.FromArgb(172, 182, 229);
            this.btn_ok.Font = new Font("Segoe UI Semibold", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_ok.ForeColor = Color.Black;
            this.btn_ok.Location = new Point(150, 173);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(180, 45);
            this.btn_ok.TabIndex = 1;
            this.btn_ok.Text = "Đồng ý";
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // Form_unlock
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(40, 42, 52);
            this.ClientSize = new Size(480, 235);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.txt_pass);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_path);
            this.Controls.Add(this.label_message);
            this.Controls.Add(this.guna2ControlBox1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form_unlock";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form_unlock";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
