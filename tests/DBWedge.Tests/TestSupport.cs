using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DBWedge.Util;

namespace DBWedge.Tests
{
    /// <summary>
    /// Shared set-up for the tests: a temporary settings folder (XDG_CONFIG_HOME), a fresh
    /// config.ini and DBWedge.db, and access to the forms' private controls and handlers.
    /// </summary>
    static class TestSupport
    {
        public static readonly string ConfigHome = Path.Combine(Path.GetTempPath(), "dbwedge-tests-" + Guid.NewGuid().ToString("N"));

        static TestSupport()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigHome);
        }

        public static string SettingPath => MyAppSettings.GetSettingPath().Replace('\\', '/');

        public static string IniPath => Path.Combine(SettingPath, "config.ini");

        /// <summary>Empties config.ini and copies the template database in, as a first start does.</summary>
        public static void Reset()
        {
            Directory.CreateDirectory(SettingPath);
            File.Delete(IniPath);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DBWedge.db"), Path.Combine(SettingPath, "DBWedge.db"), true);
            MainForm.isTrial = true;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Raises a control's Click as a press of it does.</summary>
        public static void Click(object owner, string name)
        {
            Control control = Get<Control>(owner, name);
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Calls a private method of a form.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>
        /// Answers every message box that opens while <paramref name="action"/> runs with
        /// <paramref name="answer"/>, and returns their texts.
        /// </summary>
        public static List<string> AnswerMessageBoxes(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                        {
                            texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                            form.DialogResult = answer;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>Runs <paramref name="onShown"/> on the first <typeparamref name="T"/> shown while <paramref name="action"/> runs.</summary>
        public static void OnModal<T>(Action<T> onShown, Action action) where T : Form
        {
            bool done = false;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (!done && form != null)
                    {
                        done = true;
                        onShown(form);
                    }
                };
                timer.Start();
                action();
            }
        }

        /// <summary>Starts the scanner stand-in, a socat pty pair with links at <paramref name="port"/> and <paramref name="scanner"/>.</summary>
        public static Process StartScanner(string port, string scanner)
        {
            Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=" + scanner);
            WaitFor(() => File.Exists(scanner));
            return socat;
        }

        /// <summary>Gives <paramref name="form"/> the X focus, so that it becomes the active window.</summary>
        public static bool Activate(Form form)
        {
            Process.Start("xdotool", "windowfocus --sync " + form.Handle.ToInt64()).WaitForExit();
            return WaitFor(() => Form.ActiveForm == form);
        }

        /// <summary>Pumps the message loop until <paramref name="condition"/> holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }
    }
}
