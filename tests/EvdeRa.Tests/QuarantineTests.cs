/*
 * Checks that the scan page Quet_May_Tinh moves removed files into the Cach_ly folder beside the
 * executable and lists them in the Quarantine_GUI window it keeps in its frm field. Each test
 * shows the page on a host form, calls its private handlers by name through Helpers, and reads the
 * grid rows as plain strings. Closing that window only hides it, so each test disposes frm itself
 * in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvdeRa.Cach_ly;
using Xunit;

namespace EvdeRa.Tests
{
    /// <summary>
    /// xUnit runs the classes of the "ui" collection one after another, not in parallel. These
    /// tests need that because they share the executable's folder, its files and the open windows.
    /// </summary>
    [Collection("ui")]
    public class QuarantineTests
    {
        /// <summary>
        /// Folder of the running executable, which holds the quarantine database and the Cach_ly
        /// folder.
        /// </summary>
        static string ExeDir => Path.GetDirectoryName(Application.ExecutablePath);

        /// <summary>The scan page on a window of its own, shown so that its Load runs.</summary>
        static Quet_May_Tinh ShowPage(Form host)
        {
            var page = new Quet_May_Tinh();
            host.Controls.Add(page);
            host.Show();
            // Pumps pending messages so the page's Load has run before the test reads its fields.
            Application.DoEvents();
            return page;
        }

        static string[][] Rows(Quarantine_GUI frm)
        {
            // Each row becomes its cells' texts in column order. Convert.ToString turns an empty
            // cell into "", so a missing value fails the NotEqual check on the third column.
            return Helpers.Get<DataGridView>(frm, "list_cach_ly").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
        }

        [Fact]
        public void Removed_files_go_to_quarantine_and_the_window_lists_them()
        {
            // Starting without the database leaves the list empty, so Assert.Single sees only this
            // test's file.
            File.Delete(Path.Combine(ExeDir, "quarantine_list.db"));
            string folder = Helpers.TempFolder();
            string first = Path.Combine(folder, "eicar.com");
            // A quote in the name: the path reaches the table as a parameter.
            string second = Path.Combine(folder, "bạn's tool.exe");
            File.WriteAllText(first, "first bytes");
            File.WriteAllText(second, "second bytes");
            using (var host = new Form())
            {
                Quet_May_Tinh page = ShowPage(host);
                var frm = Helpers.Get<Quarantine_GUI>(page, "frm");
                try
                {
                    Helpers.Call(page, "kill_malware", first);
                    Helpers.Call(page, "btn_open_quaratine_Click");
                    Assert.True(frm.Visible);
                    string[] row = Assert.Single(Rows(frm));
                    Assert.Equal(first, row[0]);
                    Assert.False(File.Exists(first));
                    // The copy lies directly in Cach_ly, under a name with no extension, and keeps
                    // the original bytes.
                    Assert.Equal(Path.Combine(ExeDir, "Cach_ly"), Path.GetDirectoryName(row[1]));
                    Assert.Equal("", Path.GetExtension(row[1]));
                    Assert.Equal("first bytes", File.ReadAllText(row[1]));
                    Assert.NotEqual("", row[2]);

                    // The open window keeps its list until refreshed.
                    Helpers.Call(page, "kill_malware", second);
                    Assert.Single(Rows(frm));
                    // The refresh reloads the list, with entries in the order they were
                    // quarantined: first, then second.
                    Helpers.Get<Button>(frm, "btn_refesh").PerformClick();
                    string[][] rows = Rows(frm);
                    Assert.Equal(new[] { first, second }, rows.Select(r => r[0]));
                    Assert.False(File.Exists(second));
                    Assert.Equal("second bytes", File.ReadAllText(rows[1][1]));
                }
                finally
                {
                    frm.Dispose();
                }
            }
        }

        [Fact]
        public void Closing_the_quarantine_window_only_hides_it_so_it_opens_again()
        {
            using (var host = new Form())
            {
                Quet_May_Tinh page = ShowPage(host);
                var frm = Helpers.Get<Quarantine_GUI>(page, "frm");
                try
                {
                    Helpers.Call(page, "btn_open_quaratine_Click");
                    // Clicks the window's own close box, then lets the close messages run.
                    Helpers.Get<Button>(frm, "guna2ControlBox1").PerformClick();
                    Application.DoEvents();
                    // A disposed window can't be shown again (Windows throws; the page then says
                    // it is open already).
                    Assert.False(frm.IsDisposed);
                    Assert.False(frm.Visible);
                    Helpers.Call(page, "btn_open_quaratine_Click");
                    Assert.True(frm.Visible);
                }
                finally
                {
                    frm.Dispose();
                }
            }
        }

        [Fact]
        public void A_file_that_cannot_be_quarantined_is_deleted()
        {
            // A file in the place of the quarantine folder makes them_cach_ly fail.
            string cach_ly = Path.Combine(ExeDir, "Cach_ly");
            // Any leftover quarantine folder is removed first, since the file can't be written
            // over a directory.
            if (Directory.Exists(cach_ly)) Directory.Delete(cach_ly, true);
            File.WriteAllText(cach_ly, "");
            string file = Path.Combine(Helpers.TempFolder(), "virus.exe");
            File.WriteAllText(file, "bytes");
            try
            {
                using (var host = new Form())
                {
                    Quet_May_Tinh page = ShowPage(host);
                    Helpers.Call(page, "kill_malware", file);
                    Assert.False(File.Exists(file));
                    // The deleted file still counts once in so_file_tieu_diet, as a quarantined
                    // one would.
                    Assert.Equal(1, Helpers.Get<int>(page, "so_file_tieu_diet"));
                    Helpers.Get<Quarantine_GUI>(page, "frm").Dispose();
                }
            }
            finally
            {
                // Removing this file lets later tests create the Cach_ly folder again.
                File.Delete(cach_ly);
            }
        }
    }
}
