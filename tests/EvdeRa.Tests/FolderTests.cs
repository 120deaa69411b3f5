/*
 * UI tests for the folder protection page of the main window. Open shows the main window and
 * switches to the page, and Listed writes an entry straight into the protect_folder table, locking
 * the folder first when its status is 1, then reloads the grid. Click selects that entry's row and
 * presses a page button through Run. Run answers every window the action opens: a message box is
 * recorded by its text and closed with OK, a password dialog is filled in and confirmed, and any
 * other window is answered as the folder dialog. Status and Row then read the result back from the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvdeRa.InputBox;
using Xunit;

namespace EvdeRa.Tests
{
    /// <summary>The folder protection page as the main window holds it.</summary>
    [Collection("ui")]
    public class FolderTests
    {
        const string Pass = "mat-khau-1";
        const string Hint = "goi-y-1";

        /// <summary>
        /// Presses the second control of panel_menu to bring up the folder page; DoEvents runs the
        /// pending messages so the page is shown before the test reaches its members.
        /// </summary>
        static Main_Form Open()
        {
            var main = new Main_Form();
            main.Show();
            ((Button)Helpers.Get<Panel>(main, "panel_menu").Controls[1]).PerformClick();
            Application.DoEvents();
            return main;
        }

        /// <summary>A fresh folder holding a.txt, listed with Pass and Hint in the given status (1: locked).</summary>
        static string Listed(Main_Form main, int status)
        {
            string dir = Helpers.TempFolder();
            File.WriteAllText(Path.Combine(dir, "a.txt"), "du lieu");
            // The relative path resolves against the working folder, which Ui.Host sets to the
            // program's folder, so the test writes to the same database the page reads.
            using (var conn = new SQLiteConnection("Data Source = protect_list.db; Version = 3;"))
            {
                conn.Open();
                var sql = conn.CreateCommand();
                // The four parameters follow the table's column order: password, folder, hint,
                // status.
                sql.CommandText = "INSERT INTO protect_folder VALUES (@p, @o, @h, @s)";
                sql.Parameters.AddWithValue("@p", Pass);
                sql.Parameters.AddWithValue("@o", dir);
                sql.Parameters.AddWithValue("@h", Hint);
                sql.Parameters.AddWithValue("@s", status);
                sql.ExecuteNonQuery();
            }
            // A status of 1 alone would not match the disk, so a locked entry has its folder
            // locked too.
            if (status == 1) new Bao_ve_thu_muc_class.Folder_locker().LockFolder(dir);
            // Reloads the grid from the database so that Row finds the new entry.
            Helpers.Call(main.bao_ve_thu_muc, "loadlist");
            return dir;
        }

        static DataGridViewRow Row(Main_Form main, string dir)
        {
            // Gives null when the folder is not listed, which the removal tests assert on; a
            // folder listed twice makes SingleOrDefault throw.
            return Helpers.Get<DataGridView>(main.bao_ve_thu_muc, "list_folder_lock").Rows
                .Cast<DataGridViewRow>().SingleOrDefault(r => (string)r.Cells[0].Value == dir);
        }

        /// <summary>
        /// Runs the action; the folder dialog picks dir, a password dialog gets pass (and the hint)
        /// and its OK clicked (closed if it refuses), a message box gets OK. Returns what was shown:
        /// the messages, and the type names of the other windows.
        /// </summary>
        internal static List<string> Run(Action action, string dir = null, string pass = Pass)
        {
            var shown = new List<string>();
            Action<Form> answer = null;
            // The lambda refers to itself, so it is declared null first; this lets the nested
            // Answer below also handle the message box that the dialog's OK opens.
            answer = f =>
            {
                // A message box is told apart by its type name, and its message is recorded in
                // place of that name.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    shown.Add(Helpers.Text(f));
                    Helpers.Reply(f, DialogResult.OK);
                    return;
                }
                shown.Add(f.GetType().Name);
                if (f is Form_lock_folder || f is Form_unlock)
                {
                    Helpers.Get<TextBox>(f, "txt_pass").Text = pass;
                    if (f is Form_lock_folder) Helpers.Get<TextBox>(f, "txt_hint").Text = Hint;
                    Helpers.Answer(Helpers.Get<Button>(f, "btn_ok").PerformClick, answer);
                    // A dialog still visible after OK has refused the input, so Cancel closes it
                    // and the modal call can return.
                    if (f.Visible) Helpers.Reply(f, DialogResult.Cancel);
                }
                else Helpers.PickFolder(f, dir);
            };
            Helpers.Answer(action, answer);
            return shown;
        }

        /// <summary>Selects the folder's row as a click does, then clicks the button.</summary>
        static List<string> Click(Main_Form main, string dir, string button, string pass = Pass)
        {
            var grid = Helpers.Get<DataGridView>(main.bao_ve_thu_muc, "list_folder_lock");
            // Setting CurrentCell does not run the page's CellClick handler, so the handler is
            // invoked with the row index, as a mouse click would.
            grid.CurrentCell = Row(main, dir).Cells[0];
            Helpers.Call(main.bao_ve_thu_muc, "list_folder_lock_CellClick", grid, new DataGridViewCellEventArgs(0, grid.CurrentCell.RowIndex));
            return Run(Helpers.Get<Button>(main.bao_ve_thu_muc, button).PerformClick, null, pass);
        }

        static int Status(Main_Form main, string dir) => Convert.ToInt32(Row(main, dir).Cells[2].Value);

        [Fact]
        public void Add_stores_the_password_and_hint_and_locks_the_folder()
        {
            using (var main = Open())
            {
                string dir = Helpers.TempFolder();
                File.WriteAllText(Path.Combine(dir, "a.txt"), "du lieu");
                var shown = Run(() => Helpers.Call(main.bao_ve_thu_muc, "btn_add_Click"), dir);
                // The folder dialog shows as DialogForm, then the lock dialog opens, then the
                // success message.
                Assert.Equal(new[] { "DialogForm", "Form_lock_folder", "Đã thêm thư mục thành công" }, shown);
                Assert.Equal(1, Status(main, dir));
                Assert.Equal(new object[] { Pass, Hint }, new[] { Row(main, dir).Cells[3].Value, Row(main, dir).Cells[4].Value });
                // Once the folder is locked, a.txt is no longer reachable at its path.
                Assert.False(File.Exists(Path.Combine(dir, "a.txt")));
            }
        }

        [Fact]
        public void Add_refuses_an_empty_password_and_a_listed_folder()
        {
            using (var main = Open())
            {
                string dir = Helpers.TempFolder();
                // An empty password is refused, so Run cancels the lock dialog: the folder is
                // neither listed nor locked.
                var shown = Run(() => Helpers.Call(main.bao_ve_thu_muc, "btn_add_Click"), dir, "");
                Assert.Equal(new[] { "DialogForm", "Form_lock_folder", "Bạn chưa nhập mật khẩu!" }, shown);
                Assert.Null(Row(main, dir));
                Assert.True(Directory.Exists(dir));

                string listed = Listed(main, 0);
                shown = Run(() => Helpers.Call(main.bao_ve_thu_muc, "btn_add_Click"), listed);
                // A folder already listed is turned away before the lock dialog opens.
                Assert.Equal(new[] { "DialogForm", "Thư mục này đã nằm trong danh sách bảo vệ rồi, không cần phải thêm lại!" }, shown);
                Assert.Equal(0, Status(main, listed));
                Assert.True(File.Exists(Path.Combine(listed, "a.txt")));
            }
        }

        [Fact]
        public void Lock_asks_no_password()
        {
            using (var main = Open())
            {
                string dir = Listed(main, 0);
                // An empty list means the lock button opened no window at all.
                Assert.Empty(Click(main, dir, "btn_lock"));
                Assert.Equal(1, Status(main, dir));
                Assert.False(File.Exists(Path.Combine(dir, "a.txt")));
            }
        }

        [Fact]
        public void Unlock_refuses_the_hint_and_gives_the_folder_back_for_the_password()
        {
            using (var main = Open())
            {
                string dir = Listed(main, 1);
                var shown = Click(main, dir, "btn_unlock", Hint);
                Assert.Equal(new[] { "Form_unlock", "Mật khẩu không đúng, bạn thử lại nhé!" }, shown);
                Assert.Equal(1, Status(main, dir));
                // While it stays locked, the folder is not present at its path.
                Assert.False(Directory.Exists(dir));

                shown = Click(main, dir, "btn_unlock");
                Assert.Equal(new[] { "Form_unlock", "Đã mở khóa thư mục này thành công!" }, shown);
                Assert.Equal(0, Status(main, dir));
                Assert.Equal("du lieu", File.ReadAllText(Path.Combine(dir, "a.txt")));
            }
        }

        [Fact]
        public void Destroy_deletes_the_locked_folder_and_its_entry()
        {
            using (var main = Open())
            {
                string dir = Listed(main, 1);
                var shown = Click(main, dir, "btn_Del");
                Assert.Equal(new[] { "Form_unlock", "Đã hủy thư mục này thành công!" }, shown);
                Assert.Null(Row(main, dir));
                // No entry in the parent folder has a name starting with the folder's name, so
                // nothing of the locked folder remains.
                Assert.Empty(Directory.GetFileSystemEntries(Path.GetDirectoryName(dir), Path.GetFileName(dir) + "*"));
            }
        }

        [Fact]
        public void Remove_from_list_keeps_the_folder()
        {
            using (var main = Open())
            {
                string dir = Listed(main, 0);
                // Removing an entry opens only the message box and asks for no password.
                Assert.Equal(new[] { "Đã xóa mục này ra khỏi danh sách!" }, Click(main, dir, "btn_list_remove"));
                Assert.Null(Row(main, dir));
                Assert.True(File.Exists(Path.Combine(dir, "a.txt")));
            }
        }
    }
}
