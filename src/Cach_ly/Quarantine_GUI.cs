/*
 * Shows the records that Quarantine.them_cach_ly adds to quarantine_list.db beside the executable,
 * one grid row per record. The grid is read-only and takes no user rows, so its content changes
 * only when click_refesh reloads it: from the refresh button, or from other code, since the method
 * is public. Each reload clears the grid, reads the whole table and adds the rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using System.Data.SQLite;

namespace EvdeRa.Cach_ly
{
    /// <summary>
    /// Borderless window listing the quarantine_file table. The scan page keeps one instance and
    /// shows it again each time, so closing it only hides it.
    /// </summary>
    public class Quarantine_GUI : Form
    {
        private Guna.UI2.WinForms.Guna2Elipse guna2Elipse1;
        private Guna.UI2.WinForms.Guna2ControlBox guna2ControlBox1;
        /// <summary>
        /// The three columns hold origin_loc, quarantine_loc and time_add, in the order the SELECT
        /// returns them.
        /// </summary>
        private Guna.UI2.WinForms.Guna2DataGridView list_cach_ly;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private Guna.UI2.WinForms.Guna2GradientButton btn_refesh;
        private Label label1;
        private IContainer components = null;

        public Quarantine_GUI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the grid from quarantine_file: original path, place in quarantine and time.
        /// </summary>
        public void click_refesh()
        {
            // Clearing first means a failed read leaves an empty grid rather than the rows from
            // the last reload.
            list_cach_ly.Rows.Clear();
            // Built the same way as Quarantine.DBname, so both classes use the same file next to
            // the executable.
            string DBname = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "quarantine_list.db");
            string CS = "Data Source = " + DBname + "; Version = 3;";
            try
            {
                using (var conn = new SQLiteConnection(CS))
                {
                    DataTable objDataTable = new DataTable();
                    conn.Open();
                    var sql = conn.CreateCommand();
                    sql.CommandText = "SELECT origin_loc, quarantine_loc, time_add FROM quarantine_file";
                    // DataTable.Load reads every row before the connection closes, so the grid is
                    // filled from memory afterwards.
                    objDataTable.Load(sql.ExecuteReader());
                    conn.Close();
                    foreach (DataRow row in objDataTable.Rows)
                    {
                        // The indexes follow the SELECT order. time_add may be NULL, which shows
                        // as an empty cell.
                        list_cach_ly.Rows.Add(row[0], row[1], row[2]);
                    }
                }
            }
            catch
            {
                // Any failure, such as a missing table, ends here with only a message;
                // click_refesh throws nothing to its caller.
                MessageBox.Show("Có lỗi khi đọc CSDL khu vực cách ly!", "talmeren");
            }
            // After a reload, no row shows as selected until the user picks one.
            list_cach_ly.ClearSelection();
        }

        private void btn_refesh_Click(object sender, EventArgs e)
        {
            click_refesh();
        }

        private void Quarantine_GUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A closed form can't be shown again, so the control box only hides this instance.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling keeps the form and its rows for the next Show. Other close reasons,
                // such as the application exiting, still close it.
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
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.guna2Elipse1 = new Guna.UI2.WinForms.Guna2Elipse(this.components);
            this.guna2ControlBox1 = new Guna.UI2.WinForms.Guna2ControlBox();
            this.list_cach_ly = new Guna.UI2.WinForms.Guna2DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.btn_refesh = new Guna.UI2.WinForms.Guna2GradientButton();
            this.label1 = new Label();
            ((ISupportInitialize)(this.list_cach_ly)).BeginInit();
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
            this.guna2ControlBox1.Location = new Point(897, 12);
            this.guna2ControlBox1.Name = "guna2ControlBox1";
            this.guna2ControlBox1.Size = new Size(45, 29);
            this.guna2ControlBox1.TabIndex = 3;
            // 
            // list_cach_ly
            // 
            this.list_cach_ly.AllowUserToAddRows = false;
            this.list_cach_ly.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(194, 200, 207);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(128, 255, 128);
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            this.list_cach_ly.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.list_cach_ly.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.list_cach_ly.BackgroundColor = Color.White;
            this.list_cach_ly.BorderStyle = BorderStyle.None;
            this.list_cach_ly.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.list_cach_ly.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(52, 73, 94);
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 10.5F);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(52, 73, 94);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.list_cach_ly.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.list_cach_ly.ColumnHeadersHeight = 28;
            this.list_cach_ly.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(214, 218, 223);
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 10.5F);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(128, 255, 128);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.list_cach_ly.DefaultCellStyle = dataGridViewCellStyle3;
            this.list_cach_ly.EnableHeadersVisualStyles = false;
            this.list_cach_ly.GridColor = Color.FromArgb(193, 199, 206);
            this.list_cach_ly.Location = new Point(28, 60);
            this.list_cach_ly.MultiSelect = false;
            this.list_cach_ly.Name = "list_cach_ly";
            this.list_cach_ly.ReadOnly = true;
            this.list_cach_ly.RowHeadersVisible = false;
            this.list_cach_ly.RowHeadersWidth = 51;
            this.list_cach_ly.RowTemplate.Height = 40;
            this.list_cach_ly.ScrollBars = ScrollBars.Vertical;
            this.list_cach_ly.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.list_cach_ly.Size = new Size(898, 380);
            this.list_cach_ly.TabIndex = 1;
            this.list_cach_ly.Theme = Guna.UI2.WinForms.Enums.DataGridViewPresetThemes.WetAsphalt;
            this.list_cach_ly.ThemeStyle.AlternatingRowsStyle.BackColor = Color.FromArgb(194, 200, 207);
            this.list_cach_ly.ThemeStyle.AlternatingRowsStyle.ForeColor = SystemColors.ControlText;
            this.list_cach_ly.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = Color.FromArgb(128, 255, 128);
            this.list_cach_ly.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = Color.Black;
            this.list_cach_ly.ThemeStyle.BackColor = Color.White;
            this.list_cach_ly.ThemeStyle.GridColor = Color.FromArgb(193, 199, 206);
            this.list_cach_ly.ThemeStyle.HeaderStyle.BackColor = Color.FromArgb(52, 73, 94);
            this.list_cach_ly.ThemeStyle.HeaderStyle.BorderStyle = DataGridViewHeaderBorderStyle.None;
            this.list_cach_ly.ThemeStyle.HeaderStyle.Font = new Font("Segoe UI", 10.5F);
            this.list_cach_ly.ThemeStyle.HeaderStyle.ForeColor = Color.White;
            this.list_cach_ly.ThemeStyle.HeaderStyle.HeaightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.list_cach_ly.ThemeStyle.HeaderStyle.Height = 28;
            this.list_cach_ly.ThemeStyle.ReadOnly = true;
            this.list_cach_ly.ThemeStyle.RowsStyle.BackColor = Color.FromArgb(214, 218, 223);
            this.list_cach_ly.ThemeStyle.RowsStyle.BorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.list_cach_ly.ThemeStyle.RowsStyle.Font = new Font("Segoe UI", 10.5F);
            this.list_cach_ly.ThemeStyle.RowsStyle.ForeColor = Color.Black;
            this.list_cach_ly.ThemeStyle.RowsStyle.Height = 40;
            this.list_cach_ly.ThemeStyle.RowsStyle.SelectionBackColor = Color.FromArgb(128, 255, 128);
            this.list_cach_ly.ThemeStyle.RowsStyle.SelectionForeColor = Color.Black;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 40F;
            this.Column1.HeaderText = "Vị trí gốc";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.FillWeight = 40F;
            this.Column2.HeaderText = "Vị trí cách ly";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 20F;
            this.Column3.HeaderText = "Thời gian";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // btn_refesh
            // 
            this.btn_refesh.Animated = true;
            this.btn_refesh.DisabledState.BorderColor = Color.DarkGray;
            this.btn_refesh.DisabledState.CustomBorderColor = Color.DarkGray;
            this.btn_refesh.DisabledState.FillColor = Color.FromArgb(169, 169, 169);
            this.btn_refesh.DisabledState.FillColor2 = Color.FromArgb(169, 169, 169);
            this.btn_refesh.DisabledState.ForeColor = Color.FromArgb(141, 141, 141);
            this.btn_refesh.FillColor = Color.FromArgb(116, 235, 213);
            this.btn_refesh.FillColor2 = Color.FromArgb(172, 182, 229);
            this.btn_refesh.Font = new Font("Segoe UI Semibold", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_refesh.ForeColor = Color.Black;
            this.btn_refesh.Location = new Point(387, 456);
            this.btn_refesh.Name = "btn_refesh";
            this.btn_refesh.Size = new Size(180, 50);
            this.btn_refesh.TabIndex = 2;
            this.btn_refesh.Text = "Làm mới";
            this.btn_refesh.Click += new EventHandler(this.btn_refesh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = SystemColors.Control;
            this.label1.Location = new Point(23, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(170, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Khu vực cách ly";
            // 
            // Quarantine_GUI
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(40, 42, 52);
            this.ClientSize = new Size(954, 520);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.list_cach_ly);
            this.Controls.Add(this.btn_refesh);
            this.Controls.Add(this.guna2ControlBox1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Quarantine_GUI";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Khu vực cách ly";
            this.FormClosing += new FormClosingEventHandler(this.Quarantine_GUI_FormClosing);
            ((ISupportInitialize)(this.list_cach_ly)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
