/*
 * Keeps a list of protected folders in a SQLite file named protect_list.db beside the executable
 * and shows it in a grid with a lock or unlock icon per row. On load it creates the file and the
 * protect_folder table if the file is missing, then reloads the grid from the whole table. A row
 * click reads the row's status and enables only the buttons that fit it. Each action button takes
 * the path from the selected row, calls the matching Folder_locker method, then runs one
 * parameterised statement through update_sql, which reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;

using System.Data.SQLite;
using EvdeRa.InputBox;
using EvdeRa.Bao_ve_thu_muc_class;

namespace EvdeRa
{
    public partial class Bao_ve_thu_muc : UserControl
    {
        /// <summary>
        /// Receives every folder operation; each handler passes it the path read from grid cell 0.
        /// </summary>
        Folder_locker _Locker = new Folder_locker();
        /// <summary>
        /// Path of the row the current action works on; each handler overwrites it from the
        /// selected row before use, so no earlier value reaches a new action.
        /// </summary>
        string del_cur_val = String.Empty;
        /// <summary>
        /// Written only by the cell click handler, from grid cell 2 of the clicked row.
        /// </summary>
        int status_btn_unlock = 0;

        public Bao_ve_thu_muc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disables the four row actions but not btn_add; called on every reload and every cell
        /// click, so a row action is enabled only after a row's status has been read.
        /// </summary>
        private void lock_button()
        {
            btn_Del.Enabled = false;
            btn_lock.Enabled = false;
            btn_unlock.Enabled = false;
            btn_list_remove.Enabled = false;
        }

        private void loadlist()
        {
            lock_button();
            // show_list only appends, so rows must be cleared first or a reload would duplicate
            // every entry.
            list_folder_lock.Rows.Clear();
            list_folder_lock.DataSource = null;
            // The same path and connection string are rebuilt in Load, btn_add_Click and
            // update_sql; moving the database means changing all four places.
            string DBname = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "protect_list.db");
            string CS = "Data Source = " + DBname + "; Version = 3;";
            // Any exception while opening, reading or filling stops the reload with no message,
            // leaving only the rows added before the failure.
            try
            {
                using (var conn = new SQLiteConnection(CS))
                {
                    DataTable objDataTable = new DataTable();
                    conn.Open();
                    //Gọi câu lệnh cần truy vấn
                    var sql = conn.CreateCommand();
                    sql.CommandText = "SELECT * FROM protect_folder";
                    var rd = sql.ExecuteReader();
                    // Loads every row and column of the table, so show_list indexes columns by
                    // their position in CREATE TABLE.
                    objDataTable.Load(rd);
                    conn.Close();
                    show_list(objDataTable);
                }
            }
            catch
            {
            }
            // No row is left selected, which matches the buttons disabled by lock_button.
            list_folder_lock.ClearSelection();
        }

        /// <summary>
        /// Maps each table row by position. Grid cells 0 to 4 receive origin_loc, the status icon,
        /// status, column 0 and column 2. The handlers read the path from cell 0, the status from
        /// cell 2 and the password passed to Form_unlock from cell 3 (the hidden column hide_pass).
        /// </summary>
        private void show_list(DataTable dataTable)
        {
            if (dataTable == null) return;
            Image status;
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // Index 3 is status because the table columns are pass, origin_loc, hint_text,
                // status; status 0 gives the unlocked icon, any other number such as 1 gives the
                // lock icon.
                if (Convert.ToInt32(dataTable.Rows[i][3]) == 0)
                {
                    status = EvdeRa.Properties.Resources.unlocked;
                }
                else
                {
                    status = EvdeRa.Properties.Resources._lock;
                }
                list_folder_lock.Rows.Add(dataTable.Rows[i][1], status, dataTable.Rows[i][3], dataTable.Rows[i][0], dataTable.Rows[i][2]);
            }
        }

        private void Bao_ve_thu_muc_Load(object sender, EventArgs e)
        {
            string DBname = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "protect_list.db");
            string CS = "Data Source = " + DBname + "; Version = 3;";
            //Khởi tạo file data lưu List các folder cần bảo vệ đã bị khóa ở thư mục file exe.
            if (!File.Exists(DBname))
            {
                // The table is created only when the file itself is missing; an existing file
                // without the table makes loadlist's query fail into its silent catch.
                SQLiteConnection.CreateFile(DBname);
                try
                {
                    //Trỏ DB và tạo bảng db nếu chưa có
                    using (var con = new SQLiteConnection(CS))
                    {
                        con.Open();
                        var sql = con.CreateCommand();
                        // Column order here fixes the indexes used by show_list and, through it,
                        // the grid cell indexes read by the handlers.
                        sql.CommandText = @"CREATE TABLE protect_folder(
	pass text NULL,
	origin_loc ntext NOT NULL,
	hint_text ntext NULL,
    status int NULL
)";
                        sql.ExecuteNonQuery();
                        con.Close();
                    }
                }
                catch
                {
                    // On failure loadlist still runs below and simply finds nothing to show.
                    MessageBox.Show("Có lỗi khi khởi tạo Bảng CSDL thư mục cần bảo vệ!", "_devhandle 12 error");
                }
            }
            loadlist();
            list_folder_lock.ClearSelection();
            lock_button();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderDlg = new FolderBrowserDialog())
            {
                DialogResult result = folderDlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string DBname = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "protect_list.db");
                    string CS = "Data Source = " + DBname + "; Version = 3;";
                    string id = string.Empty;
                    try
                    {
                        using (var conn = new SQLiteConnection(CS))
                        {
                            conn.Open();
                            //Gọi câu lệnh cần truy vấn
                            var sql = conn.CreateCommand();
                            // The chosen path is bound as a parameter, so quotes or other
                            // characters in folder names cannot change the query.
                            sql.CommandText = "SELECT origin_loc FROM protect_folder WHERE origin_loc = @origin_loc";
                            sql.Parameters.AddWithValue("@origin_loc", folderDlg.SelectedPath);
                            // ExecuteScalar gives null when no row matches and Convert.ToString
                            // turns that into an empty string, so id stays empty for a new folder.
                            id = Convert.ToString(sql.ExecuteScalar());
                            conn.Close();
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Không thể kiểm tra dữ liệu từ DB!");
                        return;
                    }
                    // For example, picking a folder already listed returns its path, length above
                    // 0, and the add stops here.
                    if (id.Length > 0)
                    {
                        MessageBox.Show("Thư mục này đã nằm trong danh sách bảo vệ rồi, không cần phải thêm lại!");
                        return;
                    }
                    // This method writes no table row itself; it locks and reloads only when
                    // Form_lock_folder returns OK, and any other result leaves the folder and list
                    // unchanged.
                    using (Form_lock_folder f = new Form_lock_folder(folderDlg.SelectedPath))
                    {
                        DialogResult res = f.ShowDialog();
                        if(res == DialogResult.OK)
                        {
                            MessageBox.Show("Đã thêm thư mục thành công");
                            _Locker.LockFolder(folderDlg.SelectedPath);
                            loadlist();
                        }
                    }
                }
            }
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            string Get_pass;
            if (list_folder_lock.SelectedRows != null && list_folder_lock.SelectedRows.Count > 0)
            {
                // With MultiSelect off and full row selection, the first selected cell always
                // belongs to the single selected row.
                int r = list_folder_lock.SelectedCells[0].RowIndex;
                DataGridViewRow obj = list_folder_lock.Rows[r];
                string file_path = Convert.ToString(obj.Cells[0].Value);
                // Cell 3 holds the stored pass column, handed to Form_unlock together with the
                // path.
                Get_pass = Convert.ToString(obj.Cells[3].Value);
                del_cur_val = file_path;
            }
            else
            {
                MessageBox.Show("Thao tác lỗi, bạn thử lại nhé!");
                return;
            }
            using (Form_unlock f = new Form_unlock("hãy nhập mật khẩu để hủy thư mục", del_cur_val, Get_pass))
            {
                DialogResult res = f.ShowDialog();
                if (res == DialogResult.OK)
                {
                    // The folder is destroyed before its row is deleted; update_sql then reloads
                    // the grid.
                    _Locker.destroy_folder(del_cur_val);
                    string sqlDel = "DELETE FROM protect_folder WHERE origin_loc = @origin_loc";
                    update_sql(sqlDel, del_cur_val);
                    MessageBox.Show("Đã hủy thư mục này thành công!");
                }
            }

        }


        private void update_sql(string sql, string origin_loc)
        {
            string DBname = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "protect_list.db");
            string CS = "Data Source = " + DBname + "; Version = 3;";
            try
            {
                using (var conn = new SQLiteConnection(CS))
                {
                    conn.Open();
                    //Gọi câu lệnh cần truy vấn
                    var _sql = conn.CreateCommand();
                    _sql.CommandText = sql;
                    _sql.Parameters.AddWithValue("@origin_loc", origin_loc);
                    _sql.ExecuteNonQuery();
                    conn.Close();
                }
                // Inside the try, so a failed statement skips the reload and the grid keeps its
                // old rows.
                loadlist();
            }
            catch
            {
                MessageBox.Show("Có lỗi khi truy vấn hoặc cập nhật CSDL thư mục cách li", "_devhandle aka cbdc error");
            }
        }

        private void list_folder_lock_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Buttons are disabled first, so if reading the status fails they all stay disabled.
            lock_button();
            try
            {
                // Clicking a column header gives RowIndex -1, which throws here and is caught,
                // leaving every row action off.
                status_btn_unlock = Convert.ToInt32(list_folder_lock.Rows[e.RowIndex].Cells[2].FormattedValue);
                // Status 0 means unlocked: only lock and remove-from-list are enabled; any other
                // value enables only delete and unlock.
                if (status_btn_unlock == 0)
                {
                    btn_Del.Enabled = false;
                    btn_lock.Enabled = true;
                    btn_unlock.Enabled = false;
                    btn_list_remove.Enabled = true;
                }
                else
                {
                    btn_Del.Enabled = true;
                    btn_lock.Enabled = false;
                    btn_unlock.Enabled = true;
                    btn_list_remove.Enabled = false;
                }
            }
            catch
            {

            }
        }

        private void btn_lock_Click(object sender, EventArgs e)
        {
            if (list_folder_lock.SelectedRows != null && list_folder_lock.SelectedRows.Count > 0)
            {
                int r = list_folder_lock.SelectedCells[0].RowIndex;
                DataGridViewRow obj = list_folder_lock.Rows[r];
                string file_path = Convert.ToString(obj.Cells[0].Value);
                del_cur_val = file_path;
            }
            else
            {
                MessageBox.Show("Thao tác lỗi, bạn thử lại nhé!");
                return;
            }
            // Locking asks for no password, unlike unlock and delete; the row's status then
            // becomes 1.
            _Locker.LockFolder(del_cur_val);
            string sqlLock = "UPDATE protect_folder SET status = 1 WHERE origin_loc = @origin_loc";
            update_sql(sqlLock, del_cur_val);
        }

        private void btn_unlock_Click(object sender, EventArgs e)
        {
            string Get_pass;
            if (list_folder_lock.SelectedRows != null && list_folder_lock.SelectedRows.Count > 0)
            {
                int r = list_folder_lock.SelectedCells[0].RowIndex;
                DataGridViewRow obj = list_folder_lock.Rows[r];
                string file_path = Convert.ToString(obj.Cells[0].Value);
                Get_pass = Convert.ToString(obj.Cells[3].Value);
                del_cur_val = file_path;
            }
            else
            {
                MessageBox.Show("Thao tác lỗi, bạn thử lại nhé!");
                return;
            }
            using (Form_unlock f = new Form_unlock("hãy nhập mật khẩu để mở khóa thư mục", del_cur_val, Get_pass))
            {
                DialogResult res = f.ShowDialog();
                if (res == DialogResult.OK)
                {
                    // The folder is unlocked before status is set to 0, and the reload shows the
                    // unlocked icon.
                    _Locker.unlockFolder(del_cur_val);
                    string sqlLock = "UPDATE protect_folder SET status = 0 WHERE origin_loc = @origin_loc";
                    update_sql(sqlLock, del_cur_val);
                    MessageBox.Show("Đã mở khóa thư mục này thành công!");
                }
            }
        }

        private void btn_list_remove_Click(object sender, EventArgs e)
        {
            if (list_folder_lock.SelectedRows != null && list_folder_lock.SelectedRows.Count > 0)
            {
                int r = list_folder_lock.SelectedCells[0].RowIndex;
                DataGridViewRow obj = list_folder_lock.Rows[r];
                string file_path = Convert.ToString(obj.Cells[0].Value);
                del_cur_val = file_path;
            }
            else
            {
                MessageBox.Show("Thao tác lỗi, bạn thử lại nhé!");
                return;
            }
            // Only the list entry is deleted; this handler calls no Folder_locker method on the
            // folder itself.
            string sqlDel = "DELETE FROM protect_folder WHERE origin_loc = @origin_loc";
            update_sql(sqlDel, del_cur_val);
            MessageBox.Show("Đã xóa mục này ra khỏi danh sách!");
        }
    }
}
