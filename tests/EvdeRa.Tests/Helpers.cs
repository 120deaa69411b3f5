using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace EvdeRa.Tests
{
    /// <summary>The UI tests run one after another, from the program's own folder.</summary>
    [CollectionDefinition("ui")]
    public class Ui : ICollectionFixture<Ui.Host>
    {
        public class Host
        {
            public Host()
            {
                // Application.ExecutablePath is the test host here: its folder gets the data
                // folders of the program's build and serves as the program's folder, the working
                // folder too, as the program is started. The host has the per-user Run key.
                string exe_dir = Path.GetDirectoryName(Application.ExecutablePath);
                foreach (string name in new[] { "Bypass", "Toogle", "Engine", "update" })
                {
                    Process.Start("ln", "-sfn \"" + Path.Combine(Helpers.Dir, name) + "\" \"" + Path.Combine(exe_dir, name) + "\"").WaitForExit();
                }
                Environment.CurrentDirectory = exe_dir;
                Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run").Close();
            }
        }
    }

    /// <summary>
    /// What the tests share: the program's working folder, private members of the pages, and
    /// answers to the modal windows the pages open.
    /// </summary>
    static class Helpers
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static string Dir => AppDomain.CurrentDomain.BaseDirectory;

        public static string TempFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "evdera-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        /// <summary>Calls a private method; an event handler gets (null, EventArgs.Empty).</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, All);
            if (args.Length == 0 && m.GetParameters().Length == 2)
            {
                args = new object[] { null, EventArgs.Empty };
            }
            return m.Invoke(target, args);
        }

        /// <summary>Pumps the UI thread until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Runs the action while every window it opens is passed to answer (with its visible
        /// text) once shown; answer closes it, e.g. with Reply. Returns the texts of those windows.
        /// </summary>
        public static List<string> Answer(Action action, Action<Form> answer)
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || !seen.Add(form)) continue;
                    texts.Add(Text(form));
                    answer(form);
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>
        /// The texts of a window and all its controls, one line each; a message box's message
        /// (Mono draws it from msgbox_text, held by no control).
        /// </summary>
        public static string Text(Control control)
        {
            if (control.GetType().Name == "MessageBoxForm") return Get<string>(control, "msgbox_text");
            return control.Text + "\n" + string.Join("\n", control.Controls.Cast<Control>().Select(Text));
        }

        /// <summary>Where the host stand-ins of stubs/ report what they were asked.</summary>
        public static string StubLog => Path.Combine(Environment.GetEnvironmentVariable("HOME"), "evdera-stubs.log");

        /// <summary>Closes a modal window with the given result.</summary>
        public static void Reply(Form form, DialogResult result)
        {
            form.DialogResult = result;
            form.Close();
        }

        /// <summary>Answers a folder dialog (Mono's) with the given folder and OK.</summary>
        public static void PickFolder(Form form, string path)
        {
            var dialog = (FolderBrowserDialog)form.GetType().GetField("owner", All).GetValue(form);
            typeof(FolderBrowserDialog).GetField("selectedPath", All).SetValue(dialog, path);
            Reply(form, DialogResult.OK);
        }
    }
}
