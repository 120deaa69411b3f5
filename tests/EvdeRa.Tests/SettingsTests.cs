/*
 * Tests the settings page Cai_Dat against the registry, the saved User_settings, the engine's
 * signature files and a local HTTP server. Tick drives the check boxes so the page's Click
 * handlers run, and Restart reloads the saved settings into a new page so a test sees only what
 * was persisted. The update tests delete the engine's daily.ndb, let the page bring it back equal
 * to the mirror copy, and check the saved time and, in one test, a running engine now matching the
 * new signature.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EvdeRa.Save;
using EvdeRa.Scan_Class;
using Guna.UI2.WinForms;
using Microsoft.Win32;
using Xunit;

namespace EvdeRa.Tests
{
    [Collection("ui")]
    public class SettingsTests
    {
        /// <summary>
        /// Key under the current user whose values are started with the system.
        /// </summary>
        const string Run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        /// <summary>
        /// Verb key that applies to every file type ("*").
        /// </summary>
        const string Verb = @"*\shell\Valrirel_AntiMalware";
        /// <summary>
        /// Signature file the engine loads; the tests delete it before an update.
        /// </summary>
        static string Database => Path.Combine(Helpers.Dir, "Engine", "database", "daily.ndb");
        /// <summary>
        /// Source copy that an update must leave the engine's database equal to.
        /// </summary>
        static string Mirror => Path.Combine(Helpers.Dir, "Engine", "mirror", "daily.ndb");

        /// <summary>Clicks a check box as the user does: it toggles, then Click fires.</summary>
        static void Tick(Cai_Dat page, string box, bool on)
        {
            var check_box = Helpers.Get<Guna2CustomCheckBox>(page, box);
            // Setting the opposite state first makes the toggle in OnClick land on the wanted one.
            // For example, on = true sets false, and the click turns it true and raises Click.
            check_box.Checked = !on;
            Helpers.Call(check_box, "OnClick", EventArgs.Empty);
        }

        /// <summary>A new page from the saved settings, as after a restart.</summary>
        static Cai_Dat Restart()
        {
            // Reload drops values held in memory and reads the saved ones, so the new page sees
            // only what was persisted.
            User_settings.Default.Reload();
            return new Cai_Dat();
        }

        /// <summary>Waits for the database update the page runs, then returns the saved time.</summary>
        static string Updated(Cai_Dat page)
        {
            // The button is disabled while an update runs, so its return to enabled marks the end.
            Assert.True(Helpers.WaitFor(() => Helpers.Get<Button>(page, "btn_update_database_clam").Enabled));
            User_settings.Default.Reload();
            string time = User_settings.Default.Last_update_time;
            // The saved time has the full day and month names and must fall within the last
            // minute.
            Assert.InRange(DateTime.ParseExact(time, "dddd, dd MMMM yyyy HH:mm:ss", null), DateTime.Now.AddMinutes(-1), DateTime.Now);
            // The label shows the same saved time at its end.
            Assert.EndsWith(time, Helpers.Get<Label>(page, "label_update_time").Text);
            Assert.Equal(File.ReadAllText(Mirror), File.ReadAllText(Database));
            return time;
        }

        [Fact]
        public void Start_with_the_system_box_writes_and_removes_the_run_value()
        {
            using (var page = new Cai_Dat())
            {
                Tick(page, "checkbox_auto_Start", true);
                // The value holds the executable's path.
                Assert.Equal(Application.ExecutablePath, Registry.CurrentUser.OpenSubKey(Run).GetValue("ValriRel Anti-Malware"));
                using (var again = Restart())
                {
                    Assert.True(Helpers.Get<Guna2CustomCheckBox>(again, "checkbox_auto_Start").Checked);
                }
                // Turning it off twice is harmless (the value is already gone the second time).
                Tick(page, "checkbox_auto_Start", false);
                Tick(page, "checkbox_auto_Start", false);
                Assert.Null(Registry.CurrentUser.OpenSubKey(Run).GetValue("ValriRel Anti-Malware"));
                using (var again = Restart())
                {
                    Assert.False(Helpers.Get<Guna2CustomCheckBox>(again, "checkbox_auto_Start").Checked);
                }
            }
        }

        [Fact]
        public void Right_click_menu_box_adds_and_removes_the_verb()
        {
            using (var page = new Cai_Dat())
            {
                Tick(page, "checkbox_OnAcessScan", true);
                using (RegistryKey verb = Registry.ClassesRoot.OpenSubKey(Verb))
                {
                    Assert.Equal("Thực thi an toàn với ValriRel Anti-Malware", verb.GetValue("MUIVerb"));
                    // The command is the executable followed by the quoted clicked file, which
                    // Main receives as its argument.
                    Assert.Equal(Application.StartupPath + "\\ValriRel Anti-Malware.exe \"%1\"", verb.OpenSubKey("Command").GetValue(""));
                }
                using (var again = Restart())
                {
                    Assert.True(Helpers.Get<Guna2CustomCheckBox>(again, "checkbox_OnAcessScan").Checked);
                }
                Tick(page, "checkbox_OnAcessScan", false);
                Assert.Null(Registry.ClassesRoot.OpenSubKey(Verb));
                User_settings.Default.Reload();
                // Turning the box off also saves the setting as false.
                Assert.False(User_settings.Default.On_Acecss_Scan);
            }
        }

        [Fact]
        public void Update_button_brings_the_mirror_signatures_to_the_engine_and_shows_the_saved_time()
        {
            File.Delete(Database);
            string file = Path.Combine(Helpers.TempFolder(), "new.txt");
            File.WriteAllText(file, "MIRROR-UPDATE-TEST-SIGNATURE");
            // The engine runs as the scan page starts it, with the shipped signatures only.
            Helpers.WaitFor(() => Process.GetProcessesByName("clamd").Length == 0, 3);
            // Starts the engine directly, as the scan page does, with only the shipped signatures
            // loaded.
            var engine = new ClamAV_Scan();
            engine.start_clam_av();
            try
            {
                // The engine answers PONG once it is ready to take files.
                Assert.True(Helpers.WaitFor(() => engine.start_server_ping_test().Contains("PONG"), 30));
                // Before the update the test file matches nothing.
                Assert.EndsWith(": OK", engine.check_file(file));
                using (var page = new Cai_Dat())
                {
                    var button = Helpers.Get<Button>(page, "btn_update_database_clam");
                    button.PerformClick();
                    // The click returns with the button disabled, so the update goes on after the
                    // handler ends.
                    Assert.False(button.Enabled);
                    Updated(page);
                }
                // The running engine has reloaded: the file only the mirror's signature matches is found.
                Assert.True(Helpers.WaitFor(() => engine.check_file(file).EndsWith("FOUND"), 10));
            }
            finally
            {
                // Stopping the engine lets the next test's wait for no clamd process succeed.
                engine.clam_stop();
            }
        }

        [Fact]
        public void Auto_update_box_is_saved_and_updates_as_the_page_opens()
        {
            using (var page = new Cai_Dat())
            {
                try
                {
                    Tick(page, "checkbox_auto_freshClam", true);
                    // The database is removed after the box is saved, so only an update on opening
                    // can bring it back.
                    File.Delete(Database);
                    using (var again = Restart())
                    {
                        Assert.True(Helpers.Get<Guna2CustomCheckBox>(again, "checkbox_auto_freshClam").Checked);
                        // A page built from the saved setting starts its update at once.
                        Assert.False(Helpers.Get<Button>(again, "btn_update_database_clam").Enabled);
                        Updated(again);
                    }
                }
                finally
                {
                    // Turned off again so later pages don't start an update when they open.
                    Tick(page, "checkbox_auto_freshClam", false);
                }
            }
        }

        [Fact]
        public void Update_check_button_starts_the_updater_with_the_version()
        {
            string log = Helpers.StubLog;
            // Lines already in the log are skipped by starting at its present length.
            long start = File.Exists(log) ? new FileInfo(log).Length : 0;
            using (var page = new Cai_Dat())
            {
                Helpers.Get<Button>(page, "btn_app_update").PerformClick();
                // The updater is launched with the version 2.4.1 as its argument.
                Assert.True(Helpers.WaitFor(() => File.Exists(log) && File.ReadAllText(log).Substring((int)start).Contains("ValriRel Anti-Malware Update.exe 2.4.1"), 10));
            }
        }

        [Fact]
        public void Page_shows_the_notice_only_when_the_fetched_version_differs()
        {
            // Port 0 lets the system pick a free port, which is read and released for the HTTP
            // listener.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string local = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            listener.Stop();
            string version = "";
            using (var server = new HttpListener())
            {
                server.Prefixes.Add(local);
                server.Start();
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext context = server.GetContext();
                            // Only the version file's path returns the current version; any other
                            // path gets an empty body.
                            byte[] body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath == "/App_Update/New_App_Ver.txt" ? version : "");
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();

                version = "2.5.0 – bản mới";
                // The fetch returns the body unchanged, including the non-ASCII dash and letters.
                Assert.Equal(version, new Get_raw_github().Github_get_Raw(local + "App_Update/New_App_Ver.txt"));

                // The page's address is sent to the local server.
                WebRequest.RegisterPrefix("https://updates.example/", new Local { Server = local });
                foreach (string latest in new[] { "2.4.1", "2.5.0" })
                {
                    version = latest;
                    new Cai_Dat().Dispose();
                    Form toast = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "ValriRel Anti-Malware by devteam");
                    // The notice window is found by its title. It appears for "2.5.0" but not for
                    // "2.4.1", the version the updater is started with.
                    Assert.Equal(latest != "2.4.1", toast != null);
                    toast?.Close();
                }
            }
        }

        class Local : IWebRequestCreate
        {
            public string Server;
            /// <summary>
            /// Keeps the path and query and joins them to the local server. For example,
            /// "/App_Update/New_App_Ver.txt" becomes Server + "App_Update/New_App_Ver.txt".
            /// </summary>
            public WebRequest Create(Uri uri) => WebRequest.CreateDefault(new Uri(Server + uri.PathAndQuery.TrimStart('/')));
        }
    }
}
