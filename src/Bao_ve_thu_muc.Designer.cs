namespace EvdeRa
{
    partial class Bao_ve_thu_muc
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.guna2Separator1 = new Guna.UI2.WinForms.Guna2Separator();
            this.list_folder_lock = new Guna.UI2.WinForms.Guna2DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guna2VSeparator1 = new Guna.UI2.WinForms.Guna2VSeparator();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_list_remove = new Guna.UI2.WinForms.Guna2Button();
            this.btn_unlock = new Guna.UI2.WinForms.Guna2Button();
            this.btn_lock = new Guna.UI2.WinForms.Guna2Button();
            this.btn_Del = new Guna.UI2.WinForms.Guna2Button();
            this.btn_add = new Guna.UI2.WinForms.Guna2Button();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.list_folder_lock)).BeginInit();
            this.SuspendLayout();
            // 
            // guna2Separator1
            // 
            this.guna2Separator1.Location = new System.Drawing.Point(3, 212);
            this.guna2Separator1.Name = "guna2Separator1";
            this.guna2Separator1.Size = new System.Drawing.Size(962, 10);
            this.guna2Separator1.TabIndex = 2;
            // 
            // list_folder_lock
            // 
            this.list_folder_lock.AllowUserToAddRows = false;
            this.list_folder_lock.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(194, 200, 207);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.list_folder_lock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.list_folder_lock.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.list_folder_lock.BackgroundColor = System.Drawing.Color.White;
            this.list_folder_lock.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.list_folder_lock.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.list_folder_lock.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.list_folder_lock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.list_folder_lock.ColumnHeadersHeight = 28;
            this.list_folder_lock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column1,
            this.Column2,
            this.Column4,
            this.Column5});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(214, 218, 223);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.list_folder_lock.DefaultCellStyle = dataGridViewCellStyle3;
            this.list_folder_lock.EnableHeadersVisualStyles = false;
            this.list_folder_lock.GridColor = System.Drawing.Color.FromArgb(193, 199, 206);
            this.list_folder_lock.Location = new System.Drawing.Point(28, 228);
            this.list_folder_lock.MultiSelect = false;
            this.list_folder_lock.Name = "list_folder_lock";
            this.list_folder_lock.ReadOnly = true;
            this.list_folder_lock.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(214, 218, 223);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(214, 218, 223);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.list_folder_lock.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.list_folder_lock.RowHeadersVisible = false;
            this.list_folder_lock.RowHeadersWidth = 51;
            this.list_folder_lock.RowTemplate.Height = 50;
            this.list_folder_lock.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.list_folder_lock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.list_folder_lock.Size = new System.Drawing.Size(917, 427);
            this.list_folder_lock.TabIndex = 3;
            this.list_folder_lock.Theme = Guna.UI2.WinForms.Enums.DataGridViewPresetThemes.WetAsphalt;
            this.list_folder_lock.ThemeStyle.AlternatingRowsStyle.BackColor = System.Drawing.Color.FromArgb(194, 200, 207);
            this.list_folder_lock.ThemeStyle.AlternatingRowsStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.list_folder_lock.ThemeStyle.AlternatingRowsStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.list_folder_lock.ThemeStyle.AlternatingRowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.list_folder_lock.ThemeStyle.AlternatingRowsStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.list_folder_lock.ThemeStyle.BackColor = System.Drawing.Color.White;
            this.list_folder_lock.ThemeStyle.GridColor = System.Drawing.Color.FromArgb(193, 199, 206);
            this.list_folder_lock.ThemeStyle.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.list_folder_lock.ThemeStyle.HeaderStyle.BorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.list_folder_lock.ThemeStyle.HeaderStyle.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.list_folder_lock.ThemeStyle.HeaderStyle.ForeColor = System.Drawing.Color.White;
            this.list_folder_lock.ThemeStyle.HeaderStyle.HeaightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.list_folder_lock.ThemeStyle.HeaderStyle.Height = 28;
            this.list_folder_lock.ThemeStyle.ReadOnly = true;
            this.list_folder_lock.ThemeStyle.RowsStyle.BackColor = System.Drawing.Color.FromArgb(214, 218, 223);
            this.list_folder_lock.ThemeStyle.RowsStyle.BorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.list_folder_lock.ThemeStyle.RowsStyle.Font = new System.Drawing.Font("Segoe UI", 10.5F);
            this.list_folder_lock.ThemeStyle.RowsStyle.ForeColor = System.Drawing.Color.Black;
            this.list_folder_lock.ThemeStyle.RowsStyle.Height = 50;
            this.list_folder_lock.ThemeStyle.RowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.list_folder_lock.ThemeStyle.RowsStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.list_folder_lock.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.list_folder_lock_CellClick);
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Đường dẫn";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.HeaderText = "Trạng thái";
            this.Column1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 93;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "hide_status";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "hide_pass";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "hide_hint";
            this.Column5.MinimumWidth = 6;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Visible = false;
            // 
            // guna2VSeparator1
            // 
            this.guna2VSeparator1.Location = new System.Drawing.Point(385, 9);
            this.guna2VSeparator1.Name = "guna2VSeparator1";
            this.guna2VSeparator1.Size = new System.Drawing.Size(10, 200);
            this.guna2VSeparator1.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(22, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 31);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bảo vệ thư mục";
            // 
            // btn_list_remove
            // 
            this.btn_list_remove.Animated = true;
            this.btn_list_remove.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_list_remove.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_list_remove.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_list_remove.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_list_remove.FillColor = System.Drawing.SystemColors.GrayText;
            this.btn_list_remove.Font = new System.Drawing.Font("Segoe UI Semilight", 10.2F);
            this.btn_list_remove.ForeColor = System.Drawing.Color.White;
            this.btn_list_remove.Image = global::EvdeRa.Properties.Resources.remove_list;
            this.btn_list_remove.ImageOffset = new System.Drawing.Point(0, -20);
            this.btn_list_remove.ImageSize = new System.Drawing.Size(60, 60);
            this.btn_list_remove.Location = new System.Drawing.Point(217, 61);
            this.btn_list_remove.Name = "btn_list_remove";
            this.btn_list_remove.Size = new System.Drawing.Size(140, 135);
            this.btn_list_remove.TabIndex = 19;
            this.btn_list_remove.Text = "Loại khỏi danh sách";
            this.btn_list_remove.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_list_remove.TextOffset = new System.Drawing.Point(0, 30);
            this.btn_list_remove.Click += new System.EventHandler(this.btn_list_remove_Click);
            // 
            // btn_unlock
            // 
            this.btn_unlock.Animated = true;
            this.btn_unlock.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_unlock.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_unlock.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_unlock.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_unlock.FillColor = System.Drawing.SystemColors.GrayText;
            this.btn_unlock.Font = new System.Drawing.Font("Segoe UI Semilight", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_unlock.ForeColor = System.Drawing.Color.White;
            this.btn_unlock.Image = global::EvdeRa.Properties.Resources.unlocked;
            this.btn_unlock.ImageOffset = new System.Drawing.Point(0, -20);
            this.btn_unlock.ImageSize = new System.Drawing.Size(60, 60);
            this.btn_unlock.Location = new System.Drawing.Point(613, 61);
            this.btn_unlock.Name = "btn_unlock";
            this.btn_unlock.Size = new System.Drawing.Size(140, 135);
            this.btn_unlock.TabIndex = 18;
            this.btn_unlock.Text = "Mở khóa thư mục";
            this.btn_unlock.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_unlock.TextOffset = new System.Drawing.Point(0, 30);
            this.btn_unlock.Click += new System.EventHandler(this.btn_unlock_Click);
            // 
            // btn_lock
            // 
            this.btn_lock.Animated = true;
            this.btn_lock.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_lock.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_lock.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_lock.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_lock.FillColor = System.Drawing.SystemColors.GrayText;
            this.btn_lock.Font = new System.Drawing.Font("Segoe UI Semilight", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_lock.ForeColor = System.Drawing.Color.White;
            this.btn_lock.Image = global::EvdeRa.Properties.Resources._lock;
            this.btn_lock.ImageOffset = new System.Drawing.Point(0, -20);
            this.btn_lock.ImageSize = new System.Drawing.Size(60, 60);
            this.btn_lock.Location = new System.Drawing.Point(427, 61);
            this.btn_lock.Name = "btn_lock";
            this.btn_lock.Size = new System.Drawing.Size(140, 135);
            this.btn_lock.TabIndex = 17;
            this.btn_lock.Text = "Khóa thư mục";
            this.btn_lock.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_lock.TextOffset = new System.Drawing.Point(0, 30);
            this.btn_lock.Click += new System.EventHandler(this.btn_lock_Click);
            // 
            // btn_Del
            // 
            this.btn_Del.Animated = true;
            this.btn_Del.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_Del.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_Del.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_Del.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_Del.FillColor = System.Drawing.SystemColors.GrayText;
            this.btn_Del.Font = new System.Drawing.Font("Segoe UI Semilight", 10.2F);
            this.btn_Del.ForeColor = System.Drawing.Color.White;
            this.btn_Del.Image = global::EvdeRa.Properties.Resources.remove;
            this.btn_Del.ImageOffset = new System.Drawing.Point(0, -20);
            this.btn_Del.ImageSize = new System.Drawing.Size(60, 60);
            this.btn_Del.Location = new System.Drawing.Point(805, 61);
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.Size = new System.Drawing.Size(140, 135);
            this.btn_Del.TabIndex = 16;
            this.btn_Del.Text = "Hủy thư mục";
            this.btn_Del.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_Del.TextOffset = new System.Drawing.Point(0, 30);
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // btn_add
            // 
            this.btn_add.Animated = true;
            this.btn_add.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.btn_add.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.btn_add.DisabledState.FillColor = System.Drawing.Color.FromArgb(169, 169, 169);
            this.btn_add.DisabledState.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.btn_add.FillColor = System.Drawing.SystemColors.GrayText;
            this.btn_add.Font = new System.Drawing.Font("Segoe UI Semilight", 10.2F);
            this.btn_add.ForeColor = System.Drawing.Color.White;
            this.btn_add.Image = global::EvdeRa.Properties.Resources.add_folder;
            this.btn_add.ImageOffset = new System.Drawing.Point(0, -20);
            this.btn_add.ImageSize = new System.Drawing.Size(60, 60);
            this.btn_add.Location = new System.Drawing.Point(28, 61);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(140, 135);
            this.btn_add.TabIndex = 15;
            this.btn_add.Text = "Thêm thư mục";
            this.btn_add.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.btn_add.TextOffset = new System.Drawing.Point(0, 30);
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewImageColumn1.HeaderText = "Trạng thái";
            this.dataGridViewImageColumn1.Image = global::EvdeRa.Properties.Resources._lock;
            this.dataGridViewImageColumn1.MinimumWidth = 6;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 125;
            // 
            // Bao_ve_thu_muc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(60, 63, 81);
            this.Controls.Add(this.btn_list_remove);
            this.Controls.Add(this.btn_unlock);
            this.Controls.Add(this.btn_lock);
            this.Controls.Add(this.btn_Del);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.guna2VSeparator1);
            this.Controls.Add(this.list_folder_lock);
            this.Controls.Add(this.guna2Separator1);
            this.Controls.Add(this.label1);
            this.Name = "Bao_ve_thu_muc";
            this.Size = new System.Drawing.Size(968, 669);
            this.Load += new System.EventHandler(this.Bao_ve_thu_muc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.list_folder_lock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Guna.UI2.WinForms.Guna2Separator guna2Separator1;
        private Guna.UI2.WinForms.Guna2DataGridView list_folder_lock;
        private Guna.UI2.WinForms.Guna2VSeparator guna2VSeparator1;
        private Guna.UI2.WinForms.Guna2Button btn_add;
        private System.Windows.Forms.Label label1;
        private Guna.UI2.WinForms.Guna2Button btn_Del;
        private Guna.UI2.WinForms.Guna2Button btn_lock;
        private Guna.UI2.WinForms.Guna2Button btn_unlock;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewImageColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private Guna.UI2.WinForms.Guna2Button btn_list_remove;
    }
}
