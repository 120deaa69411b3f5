/*
 * Takes the folder path from its constructor and a password and hint from the user, then inserts
 * one protect_folder row. Only a successful insert sets DialogResult.OK and closes the dialog. An
 * empty password or a database error shows a message and leaves the dialog open to retry. Closing
 * it with the control box does not set OK. The table is not created here, so protect_list.db must
 * already contain protect_folder, or the insert fails into the error message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;

namespace EvdeRa.InputBox
{
    /// <summary>
    /// Asks the password and hint of a folder to protect and stores them in protect_list.db; the
    /// caller locks the folder only when this closes with OK.
    /// </summary>
    public class Form_lock_folder : Form
    {
        private Guna.UI2.WinForms.Guna2Elipse guna2Elipse1;
        private Guna.UI2.WinForms.Guna2ControlBox guna2ControlBox1;
        private Guna.UI2.WinForms.Guna2GradientButton btn_ok;
        private TextBox txt_pass;
        private TextBox txt_hint;
        private Label label1;
        private Label label_path;
        private Label label2;
        private Label label3;
        private IContainer components = null;
        /// <summary>
        /// Stored exactly as given, without the locked suffix, to match how Folder_locker derives
        /// the locked name from the path.
        /// </summary>
        string origin_loc;

        public Form_lock_folder(string path)
        {
            InitializeComponent();
            origin_loc = path;
            label_path.Text = path;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Only an empty password is refused; a single space passes, and the hint may be empty.
            if (txt_pass.Text.Length == 0)
            {
                MessageBox.Show("Bạn chưa nhập mật khẩu!");
                return;
            }
            string DBname = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "protect_list.db");
            string CS = "Data Source = " + DBname + "; Version = 3;";
            try
            {
                using (var conn = new SQLiteConnection(CS))
                {
                    conn.Open();
                    var sql = conn.CreateCommand();
                    // status 1: the folder is locked as soon as this dialog returns OK.
                    sql.CommandText = "INSERT INTO protect_folder(pass, origin_loc, hint_text, status) VALUES (@pass, @origin_loc, @hint_text, 1)";
                    sql.Parameters.AddWithValue("@pass", txt_pass.Text);
                    sql.Parameters.AddWithValue("@origin_loc", origin_loc);
                    sql.Parameters.AddWithValue("@hint_text", txt_hint.Text);
                    // Each OK inserts a new row with no check for the path, so protecting the same
                    // path twice leaves two rows.
                    sql.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch
            {
                // With no row saved and no OK returned, the caller does not lock the folder.
                MessageBox.Show("Không thể lưu thư mục vào CSDL!");
                return;
            }
            // ShowDialog then returns OK, the caller's signal that the row exists and the folder
            // can be locked.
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
        /// AcceptButton makes Enter in either text box run btn_ok_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.guna2Elipse1 = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.guna2ControlBox1 = new Guna.UI2.WinForms.Guna2ControlBox();
            this.btn_ok = new Guna.UI2.WinForms.Guna2GradientButton();
            this.txt_pass = new TextBox();
            this.txt_hint = new TextBox();
            this.label1 = new Label();
            this.label_path = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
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
            this.guna2ControlBox1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = SystemColors.Control;
            this.label1.Location = new Point(18, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(235, 28);
            this.label1.TabIndex = 5;
            this.label1.Text = "Đặt mật khẩu cho thư mục";
            // 
            // label_path
            // 
            this.label_path.Font = new Font("Segoe UI", 9F);
            this.label_path.ForeColor = SystemColors.Control;
            this.label_path.Location = new Point(20, 55);
            this.label_path.Name = "label_path";
            this.label_path.Size = new Size(440, 36);
            this.label_path.TabIndex = 6;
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
            this.label2.TabIndex = 7;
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = SystemColors.Control;
            this.label3.Location = new Point(18, 160);
            this.label3.Name = "label3";
            this.label3.Size = new Size(131, 23);
            this.label3.TabIndex = 8;
            this.label3.Text = "Gợi ý mật khẩu";
            // 
            // txt_hint
            // 
            this.txt_hint.Font = new Font("Segoe UI", 10.2F);
            this.txt_hint.Location = new Point(22, 186);
            this.txt_hint.Name = "txt_hint";
            this.txt_hint.Size = new Size(436, 30);
            this.txt_hint.TabIndex = 1;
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
            this.btn_ok.Location = new Point(150, 238);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(180, 45);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "Khóa thư mục";
            this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
            // 
            // Form_lock_folder
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(40, 42, 52);
            this.ClientSize = new Size(480, 300);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.txt_hint);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_pass);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_path);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.guna2ControlBox1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form_lock_folder";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form_lock_folder";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
