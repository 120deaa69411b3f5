using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvdeRa.Save;
using Guna.UI2.WinForms;
using Xunit;

namespace EvdeRa.Tests
{
    /// <summary>
    /// The privacy page: device scripts through the cmd.exe and PowerShell
    /// stand-ins (which report to $HOME/evdera-stubs.log), choices saved and restored by a new
    /// page, screen protection and the on-screen keyboard.
    /// </summary>
    [Collection("ui")]
    public class PrivacyTests : IDisposable
    {
        readonly Form host = new Form();
        readonly List<string> boxes = new List<string>();

        public PrivacyTests()
        {
            File.Delete(Helpers.StubLog);
            Off();
        }

        public void Dispose()
        {
            // The main window of the other tests holds this page too: leave every choice off.
            Off();
            host.Dispose();
        }

        static void Off()
        {
            User_settings.Default.Disable_Webcam = User_settings.Default.Disable_Micro = User_settings.Default.Disable_Screen_record = false;
            User_settings.Default.Save();
        }

        /// <summary>A new page, as at the next start: settings read back from disk, page shown (Load).</summary>
        Bao_ve_rieng_tu Page()
        {
            User_settings.Default.Reload();
            var page = new Bao_ve_rieng_tu();
            Answer(() => { host.Controls.Add(page); host.Show(); Application.DoEvents(); });
            return page;
        }

        /// <summary>A mouse click: the toggle stand-in switches Checked, then Click fires.</summary>
        void Click(Control control)
        {
            Answer(() => Helpers.Call(control, "OnClick", EventArgs.Empty));
        }

        /// <summary>Runs the action, answering each message box with OK and keeping its text.</summary>
        void Answer(Action action)
        {
            boxes.AddRange(Helpers.Answer(action, f => Helpers.Reply(f, DialogResult.OK)));
        }

        static Guna2ToggleSwitch Toggle(Bao_ve_rieng_tu page, string name) => Helpers.Get<Guna2ToggleSwitch>(page, name);

        /// <summary>The scripts PowerShell was asked to run, by file name; each must exist beside the program.</summary>
        static string[] Ran()
        {
            string folder = Path.GetDirectoryName(Application.ExecutablePath) + @"\Toogle\Talmeren\";
            string[] lines = File.Exists(Helpers.StubLog) ? File.ReadAllLines(Helpers.StubLog).Where(l => l.StartsWith("PowerShell")).ToArray() : new string[0];
            Assert.All(lines, l => Assert.StartsWith("PowerShell ran " + folder, l));
            return lines.Select(l => l.Substring(("PowerShell ran " + folder).Length)).ToArray();
        }

        [Fact]
        public void Webcam_toggle_switches_the_camera_and_its_choice_comes_back()
        {
            var toggle = Toggle(Page(), "Toogle_vo_hieu_hoa_webcam");
            Click(toggle);
            Assert.True(toggle.Checked && toggle.Enabled);
            Assert.Equal(new[] { "Disable_Enable_Camera.ps1" }, Ran());

            // Restoring it runs nothing: the one script switches the camera's state.
            toggle = Toggle(Page(), "Toogle_vo_hieu_hoa_webcam");
            Assert.True(toggle.Checked);
            Assert.Single(Ran());
            Click(toggle);
            Assert.Equal(new[] { "Disable_Enable_Camera.ps1", "Disable_Enable_Camera.ps1" }, Ran());
            Assert.False(Toggle(Page(), "Toogle_vo_hieu_hoa_webcam").Checked);
        }

        [Fact]
        public void Micro_toggle_disables_and_enables_the_microphone_and_its_choice_comes_back()
        {
            var toggle = Toggle(Page(), "Toogle_vo_hieu_hoa_micro");
            Click(toggle);
            Assert.Equal("Bạn phải khởi động lại máy tính để tắt Micro!", boxes.Single());
            Assert.Equal(new[] { "Disable_Microphone.ps1" }, Ran());

            // Restoring it asks nothing and runs nothing.
            toggle = Toggle(Page(), "Toogle_vo_hieu_hoa_micro");
            Assert.True(toggle.Checked && toggle.Enabled);
            Assert.Single(boxes);
            Click(toggle);
            Assert.Equal(new[] { "Disable_Microphone.ps1", "Enable_Microphone.ps1" }, Ran());
            Assert.Single(boxes);
            Assert.False(Toggle(Page(), "Toogle_vo_hieu_hoa_micro").Checked);
        }

        [Fact]
        public void Screen_protection_removes_pictures_from_the_clipboard_while_its_window_is_shown()
        {
            var page = Page();
            var window = Helpers.Get<Stop_Screen_Record>(page, "form_anti_screenshot");
            Click(Toggle(page, "toogle_bao_ve_man_hinh"));
            Assert.True(window.Visible);
            Clipboard.SetImage(new Bitmap(20, 20));
            Assert.True(Helpers.WaitFor(() => !Clipboard.ContainsImage(), 2));
            // Text is no picture: it stays.
            Clipboard.SetText("mật khẩu");
            Helpers.WaitFor(() => false, 1);
            Assert.Equal("mật khẩu", Clipboard.GetText());

            var next = Page();
            Assert.True(Helpers.Get<Stop_Screen_Record>(next, "form_anti_screenshot").Visible);
            Click(Toggle(next, "toogle_bao_ve_man_hinh"));
            Click(Toggle(page, "toogle_bao_ve_man_hinh"));
            Assert.False(window.Visible || Helpers.Get<Stop_Screen_Record>(next, "form_anti_screenshot").Visible);
            Assert.False(User_settings.Default.Disable_Screen_record);
            Clipboard.SetImage(new Bitmap(20, 20));
            Helpers.WaitFor(() => false, 1);
            Assert.True(Clipboard.ContainsImage());
        }

        [Fact]
        public void Keyboard_types_into_the_window_the_user_writes_in_and_opens_again_after_closing()
        {
            var page = Page();
            var box = new TextBox { Multiline = true, Size = new Size(200, 60) };
            using (var writer = new Form())
            {
                writer.Controls.Add(box);
                writer.Show();
                // The user opens the keyboard, then clicks into the box and on the keys.
                Helpers.Call(page, "btn_osk_Click");
                box.Focus();
                var vk = Helpers.Get<Ban_phim_ao.Ban_phim_ao>(page, "vk");
                Assert.True(vk.Visible);
                // Shift holds for one key only.
                foreach (string key in new[] { "Shift", "h", "i", "Space", "1", "Backspace", "2", "Enter", "Shift", "Shift", "q" })
                {
                    Click(vk.Controls["phim_" + key]);
                }
                Assert.True(Helpers.WaitFor(() => box.Text.Replace("\r", "") == "Hi 2\nq", 5), box.Text);
                Assert.True(box.Focused);

                // Closing only hides it: the button opens it again, with no "already open" message.
                vk.Close();
                Assert.False(vk.Visible);
                Click(Helpers.Get<Guna2Button>(page, "btn_osk"));
                Assert.True(vk.Visible);
                Assert.Empty(boxes);
                vk.Hide();
            }
        }
    }
}
