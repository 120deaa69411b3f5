/*
 * Runs the main window in tests. One test clicks the four menu buttons in turn and checks that the
 * matching page becomes the first child of the shared page area. The other test opens the window
 * twice with the working folder set elsewhere. On the first start it adds a protected folder and
 * quarantines a file, and on the second start it expects both to reappear.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvdeRa.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, so these window tests don't overlap
    /// other "ui" tests.
    /// </summary>
    [Collection("ui")]
    public class StartTests
    {
        [Fact]
        public void Main_window_holds_the_four_pages_and_switches_between_them()
        {
            using (var main = new Main_Form())
            {
                // Showing the form and pumping messages lets its load handlers run before any
                // control is inspected.
                main.Show();
                Application.DoEvents();
                // All pages share one parent, and the page at index 0 is the one taken as brought
                // forward.
                Control page_area = main.quet_May_Tinh.Parent;
                Assert.Same(main.quet_May_Tinh, page_area.Controls[0]);
                // The four menu buttons, in order, bring up the four pages.
                Control[] pages = { main.quet_May_Tinh, main.bao_ve_thu_muc, main.bao_ve_rieng_tu, main.cai_Dat };
                for (int i = 0; i < 4; i++)
                {
                    ((Button)Helpers.Get<Panel>(main, "panel_menu").Controls[i]).PerformClick();
                    Assert.Same(pages[i], page_area.Controls[0]);
                }
            }
        }

        /// <summary>As the start at logon does: its working folder is not the program's.</summary>
        [Fact]
        public void Started_from_another_folder_it_keeps_its_lists_beside_itself()
        {
            string dir = Helpers.TempFolder();
            // The file to quarantine sits in a temp folder apart from the protected folder.
            string file = Path.Combine(Helpers.TempFolder(), "virus.exe");
            File.WriteAllText(file, "bytes");
            Environment.CurrentDirectory = Helpers.TempFolder();
            try
            {
                // Pass 0 only saves data; pass 1 builds a fresh form that can see it only if it
                // was stored.
                for (int start = 0; start < 2; start++)
                {
                    using (var main = new Main_Form())
                    {
                        main.Show();
                        Application.DoEvents();
                        // The quarantine form is disposed by hand at the end of each pass.
                        var quarantine = Helpers.Get<Form>(main.quet_May_Tinh, "frm");
                        if (start == 0)
                        {
                            Assert.Contains("Đã thêm thư mục thành công", FolderTests.Run(() => Helpers.Call(main.bao_ve_thu_muc, "btn_add_Click"), dir));
                            Helpers.Call(main.quet_May_Tinh, "kill_malware", file);
                        }
                        else
                        {
                            var folders = Helpers.Get<DataGridView>(main.bao_ve_thu_muc, "list_folder_lock").Rows.Cast<DataGridViewRow>();
                            Assert.Contains(dir, folders.Select(r => (string)r.Cells[0].Value));
                            // The quarantine dialog is answered with OK, and Answer must return
                            // nothing.
                            Assert.Empty(Helpers.Answer(() => Helpers.Call(main.quet_May_Tinh, "btn_open_quaratine_Click"), f => Helpers.Reply(f, DialogResult.OK)));
                            var quarantined = Helpers.Get<DataGridView>(quarantine, "list_cach_ly").Rows.Cast<DataGridViewRow>();
                            Assert.Contains(file, quarantined.Select(r => (string)r.Cells[0].Value));
                        }
                        quarantine.Dispose();
                    }
                }
            }
            finally
            {
                // Restores the working folder so later tests start from the runner's folder.
                Environment.CurrentDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            }
        }
    }
}
