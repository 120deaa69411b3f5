/*
 * Runs the scan page's scans end to end against the engine process clamd. Each test builds files
 * on disk, drives a scan through Scan, then checks the dialog texts, the counts in the result
 * window, what happened to the files and the last line of log_scan.txt. Scan builds a fresh page
 * on its own host form and sets its check boxes. It then calls a handler by name and answers each
 * dialog in the callback until the result window or the start-cancelled message appears, gathering
 * what it saw in a Run. The safe-execution test calls Program.Main with a file path instead.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EvdeRa.Tests
{
    [Collection("ui")]
    public class ScanTests
    {
        /// <summary>
        /// The standard antivirus test string. The engine reports a file holding it as
        /// Eicar-Test-Signature.UNOFFICIAL FOUND, which is the text the asserts match.
        /// </summary>
        const string Eicar = @"X5O!P%@AP[4\PZX54(P^)7CC)7}$EICAR-STANDARD-ANTIVIRUS-TEST-FILE!$H+H*";

        /// <summary>
        /// Each finished or cancelled scan ends with a line in this log, which the tests match by
        /// its suffix.
        /// </summary>
        static string LastLog => File.ReadAllLines(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "log_scan.txt")).Last();

        /// <summary>A folder holding the named files; a name with "eicar" gets the test file, others a clean text.</summary>
        static string Folder(params string[] names)
        {
            string folder = Helpers.TempFolder();
            foreach (string name in names)
            {
                // Creates subfolders for names such as "sub/b.dat". For a plain name the folder
                // already exists and the call does nothing.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, name)));
                // The test is a substring check, so "eicar1.com" and "eicar-SETUP.EXE" get the
                // test string, while "a.txt" gets "clean a.txt".
                File.WriteAllText(Path.Combine(folder, name), name.Contains("eicar") ? Eicar : "clean " + name);
            }
            return folder;
        }

        static void Box(Quet_May_Tinh page, string name, bool value)
        {
            // Sets Checked directly, so no Click is raised, unlike Tick in the settings tests.
            Helpers.Get<CheckBox>(page, name).Checked = value;
        }

        /// <summary>
        /// What a scan showed. Counts stays null unless the result window appeared, Texts holds
        /// each dialog's text in order, and FirstFile is only set when cancel_at_first is used.
        /// </summary>
        class Run
        {
            public string Counts;
            public List<string> Texts = new List<string>();
            public string FirstFile;
        }

        /// <summary>
        /// Shows the scan page as the main window holds it ("ask before removing" on, "quarantine
        /// first" off, then set), clicks the scan button and runs the scan to its result dialog
        /// (or to the message that the engine's start was cancelled):
        /// the folder dialog gets folder, the ask dialog gets ask (a cancel click first when
        /// cancel_at_ask), message boxes OK. cancel_at_first clicks the button again once the first
        /// file went to the engine.
        /// </summary>
        static Run Scan(string button, string folder = null, DialogResult ask = DialogResult.OK,
            bool cancel_at_ask = false, bool cancel_at_first = false, Action<Quet_May_Tinh> set = null)
        {
            // The engine stopped by the previous scan is gone before a new one starts.
            Helpers.WaitFor(() => Process.GetProcessesByName("clamd").Length == 0, 3);
            var page = new Quet_May_Tinh();
            // The host is sized to the page so its whole layout fits.
            var host = new Form { ClientSize = page.Size };
            host.Controls.Add(page);
            host.Show();
            Box(page, "checkbox_cachly", false);
            Box(page, "checkbox_del_no_ask", false);
            // Runs after the two defaults so a test can override them.
            set?.Invoke(page);
            var run = new Run();
            Helpers.Answer(() =>
            {
                Helpers.Call(page, button);
                if (cancel_at_first)
                {
                    // so_file_quet rises once the first file has gone to the engine; the label
                    // then still names that file.
                    Assert.True(Helpers.WaitFor(() => Helpers.Get<int>(page, "so_file_quet") > 0, 60));
                    run.FirstFile = Helpers.Get<Label>(page, "Label_File_Scan").Text;
                    // The scan button doubles as its cancel button, so a second call stops the
                    // running scan.
                    Helpers.Call(page, button);
                }
                // The scan ends either with the result window (Counts set) or with the message
                // that the engine's start was cancelled.
                Assert.True(Helpers.WaitFor(() => run.Counts != null || run.Texts.Any(t => t.Contains("Đã hủy tiến trình khởi động")), 150));
            }, form =>
            {
                run.Texts.Add(Helpers.Text(form));
                if (form is Ket_qua_quet)
                {
                    // Joins total, detected and removed. For example, three files with one
                    // detection removed after OK give "3/1/1".
                    run.Counts = string.Join("/", new[] { "label_total_scan", "label_detech", "label_kill" }.Select(l => Helpers.Get<Label>(form, l).Text));
                }
                if (form is form_Hoi_truoc_khi_diet && cancel_at_ask)
                {
                    // Cancels while the ask dialog is still open; the reply below still closes
                    // that dialog.
                    Helpers.Call(page, button);
                }
                // The folder picker is matched by its type name and is handed the test folder.
                if (form.GetType().Name == "DialogForm")
                {
                    Helpers.PickFolder(form, folder);
                }
                else
                {
                    // The ask dialog gets the chosen answer, and every other message box gets OK.
                    Helpers.Reply(form, form is form_Hoi_truoc_khi_diet ? ask : DialogResult.OK);
                }
            });
            host.Dispose();
            return run;
        }

        static void Chmod(string file)
        {
            // The path is quoted so names with spaces stay one argument, and the call waits until
            // the mode change is done.
            Process.Start("chmod", "+x \"" + file + "\"").WaitForExit();
        }

        [Fact]
        public void Safe_execution_starts_a_clean_file_and_refuses_a_detected_one()
        {
            string folder = Helpers.TempFolder();
            string clean = Path.Combine(folder, "clean.sh");
            string infected = Path.Combine(folder, "infected.sh");
            File.WriteAllText(clean, "#!/bin/sh\ntouch '" + clean + ".ran'\n");
            File.WriteAllText(infected, "#!/bin/sh\ntouch '" + infected + ".ran'\n# " + Eicar + "\n");
            Chmod(clean);
            Chmod(infected);
            // Main is private and static. It gets the file path as its only argument, as the
            // right-click verb passes "%1".
            MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);

            var texts = Helpers.Answer(() => main.Invoke(null, new object[] { new[] { infected } }), f => Helpers.Reply(f, DialogResult.OK));
            // The detection message carries the engine's own line for the file.
            Assert.Contains(texts, t => t.Contains("Phát hiện mã độc") && t.Contains(infected + ": Eicar-Test-Signature.UNOFFICIAL FOUND"));
            // The engine started for the file is stopped again.
            Assert.True(Helpers.WaitFor(() => Process.GetProcessesByName("clamd").Length == 0, 10));
            // A clean file opens no dialog at all and is started; its script leaves a .ran marker
            // file.
            Assert.Empty(Helpers.Answer(() => main.Invoke(null, new object[] { new[] { clean } }), f => Helpers.Reply(f, DialogResult.OK)));
            Assert.True(Helpers.WaitFor(() => File.Exists(clean + ".ran"), 10));
            // The detected script was never started, so it left no marker.
            Assert.False(File.Exists(infected + ".ran"));
        }

        [Fact]
        public void Custom_scan_asks_removes_on_OK_and_logs_the_counts()
        {
            string folder = Folder("eicar.com", "a.txt", "sub/b.dat");
            Run run = Scan("btn_quet_tuy_chon_Click", folder);

            // Single also proves that only one ask dialog appeared, listing the one detection.
            string asked = run.Texts.Single(t => t.Contains("Bạn có muốn tiêu diệt"));
            Assert.Contains(Path.Combine(folder, "eicar.com") + ": Eicar-Test-Signature.UNOFFICIAL FOUND", asked);
            Assert.Equal("3/1/1", run.Counts);
            Assert.False(File.Exists(Path.Combine(folder, "eicar.com")));
            Assert.True(File.Exists(Path.Combine(folder, "a.txt")) && File.Exists(Path.Combine(folder, "sub/b.dat")));
            // The log line ends with the scan kind, the folder, the outcome and the three counts.
            Assert.EndsWith("| Quét tùy chọn : " + folder + " | Hoàn thành lệnh quét | Đã quét: 3 | Phát hiện: 1 | Tiêu diệt: 1", LastLog);
        }

        /// <summary>The quick and full scans walk "/": run them in the README's mount namespace.</summary>
        static void Root_walk_ends()
        {
            // Checks the setup before the walk so that a wrong environment fails with this
            // message.
            Assert.True(Directory.GetDirectories("/sys").Length == 0, "/sys must be hidden (README's test command)");
        }

        [Fact]
        public void Quick_scan_sends_the_smart_types_under_the_system_root()
        {
            Root_walk_ends();
            // Any detection is answered Cancel, so nothing is removed, and the scan is cancelled
            // at the first file.
            Run run = Scan("btn_quet_nhanh_Click", ask: DialogResult.Cancel, cancel_at_first: true);

            Assert.StartsWith("Đang quét: /", run.FirstFile);
            // The first file sent has one of the types the quick scan picks.
            Assert.Contains(Path.GetExtension(run.FirstFile).ToLowerInvariant(), new[] { ".exe", ".cpl", ".reg", ".ini", ".bat", ".com", ".dll", ".pif", ".lnk", ".scr", ".vbs", ".ocx", ".drv", ".sys" });
            Assert.Contains(run.Texts, t => t.Contains("Đã hủy tiến trình quét Malware"));
            string[] counts = run.Counts.Split('/');
            Assert.True(int.Parse(counts[0]) >= 1);
            // The quick scan's log line carries "Quét đầy đủ", and its removed count is 0 because
            // each ask got Cancel.
            Assert.EndsWith("| Quét đầy đủ | Đã hủy lệnh quét | Đã quét: " + counts[0] + " | Phát hiện: " + counts[1] + " | Tiêu diệt: 0", LastLog);
        }

        [Fact]
        public void Full_scan_sends_the_files_of_every_drive()
        {
            Root_walk_ends();
            Run run = Scan("btn_quet_full_Click", ask: DialogResult.Cancel, cancel_at_first: true);

            Assert.StartsWith("Đang quét: /", run.FirstFile);
            string[] counts = run.Counts.Split('/');
            Assert.True(int.Parse(counts[0]) >= 1);
            Assert.EndsWith("| Quét toàn bộ máy | Đã hủy lệnh quét | Đã quét: " + counts[0] + " | Phát hiện: " + counts[1] + " | Tiêu diệt: 0", LastLog);
        }

        [Fact]
        public void Cancel_stops_the_walk_and_shows_the_counts_so_far()
        {
            // Two infected files. The walk stops during the first ask, so the second is never
            // sent.
            string folder = Folder("eicar1.com", "eicar2.com");
            // The scan is cancelled while the first detection is asked about, and the answer keeps it.
            Run run = Scan("btn_quet_tuy_chon_Click", folder, DialogResult.Cancel, cancel_at_ask: true);

            Assert.Single(run.Texts, t => t.Contains("Bạn có muốn tiêu diệt"));
            Assert.Contains(run.Texts, t => t.Contains("Đã hủy tiến trình quét Malware"));
            // One file scanned and detected, none removed, and both files stay in the folder.
            Assert.Equal("1/1/0", run.Counts);
            Assert.Equal(2, Directory.GetFiles(folder).Length);
            Assert.EndsWith("| Đã hủy lệnh quét | Đã quét: 1 | Phát hiện: 1 | Tiêu diệt: 0", LastLog);
        }

        [Fact]
        public void An_engine_that_never_answers_ends_the_start_cancelled_and_scans_nothing()
        {
            // Something else holds the engine's port and closes each connection unanswered.
            var listener = new TcpListener(IPAddress.Loopback, 3310);
            listener.Start();
            // A background accept loop closes each client at once. Stop makes AcceptTcpClient
            // throw, which ends the loop, and the thread doesn't keep the test process alive.
            new Thread(() => { try { while (true) listener.AcceptTcpClient().Close(); } catch { } }) { IsBackground = true }.Start();
            Quet_May_Tinh page = null;
            try
            {
                // set keeps a reference to the page so its fields can be read after Scan disposes
                // the host.
                Run run = Scan("btn_quet_tuy_chon_Click", Folder("a.txt"), set: p => page = p);

                Assert.Contains(run.Texts, t => t.Contains("Có lỗi xảy ra trong quá trình truyền dữ liệu dịch vụ"));
                Assert.Null(run.Counts);
                Assert.Equal(0, Helpers.Get<int>(page, "so_file_quet"));
                // With no result window and nothing scanned, the button shows its idle caption
                // again.
                Assert.Equal("Quét tùy chọn", Helpers.Get<Control>(page, "btn_quet_tuy_chon").Text);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void Shut_down_after_the_scan_asks_the_host_to()
        {
            // Cleared so the file holds only the command written by this scan.
            File.Delete(Helpers.StubLog);
            Scan("btn_quet_tuy_chon_Click", Folder("a.txt"), set: page => Box(page, "Checkbox_sutdown_after", true));

            Assert.True(Helpers.WaitFor(() => File.Exists(Helpers.StubLog), 10));
            // The shutdown request is the one line written, with a delay of 60.
            Assert.Equal(new[] { "shutdown /s /t 60" }, File.ReadAllLines(Helpers.StubLog));
        }

        [Fact]
        public void Type_boxes_and_bypass_lists_skip_their_files_and_the_rest_is_removed_unasked()
        {
            // Four of the five files are skipped, each by an unticked type box or a bypass rule
            // such as a path under a Cach_ly folder. Only eicar.dat is scanned.
            string folder = Folder("eicar-SETUP.EXE", "eicar.docx", "eicar.zip", "Cach_ly/eicar.dat", "eicar.dat");
            Run run = Scan("btn_quet_tuy_chon_Click", folder, set: page =>
            {
                foreach (string box in new[] { "checkbox_pe_scan", "checkbox_ms_office_scan", "checkbox_rar_scan" })
                {
                    Box(page, box, false);
                }
                Box(page, "checkbox_del_no_ask", true);
            });

            Assert.DoesNotContain(run.Texts, t => t.Contains("Bạn có muốn tiêu diệt"));
            // One scan, one detection, one removal without any ask dialog, leaving four files in
            // the tree.
            Assert.Equal("1/1/1", run.Counts);
            Assert.False(File.Exists(Path.Combine(folder, "eicar.dat")));
            Assert.Equal(4, Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Length);
        }
    }
}
