using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mida_ceneged_Mida;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mida_Ceneged_Mida.Tests
{
    /// <summary>
    /// Starts the program's forms the way a user meets them: each test gets a fresh working
    /// directory for the settings files, and every message box or dialog that opens is answered
    /// with OK, its text kept for the test.
    /// </summary>
    static class Harness
    {
        public static string NewWorkingDirectory()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mida-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            return dir;
        }

        /// <summary>Creates and shows MainForm as Program does; Show runs MainForm_Load.</summary>
        public static MainForm Start()
        {
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        public static bool StoredAutoConvert()
        {
            using (BinaryReader br = new BinaryReader(File.OpenRead("autoConvert.bin")))
                return br.ReadBoolean();
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>Calls a private event handler that no public member reaches.</summary>
        public static void Invoke(object target, string method)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { target, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action and answers each modal window it opens (Mono's message box, a common
        /// dialog) with OK. Returns the texts of the message boxes in the order they were shown.
        /// </summary>
        public static List<string> Messages(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form open in new List<Form>(EachOpenForm()))
                {
                    if (open.Modal == false || open.Visible == false)
                        continue;
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                        texts.Add((string)text.GetValue(open));
                    open.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        public static IEnumerable<Form> EachOpenForm()
        {
            foreach (Form open in Application.OpenForms)
                yield return open;
        }

        /// <summary>The open window of type T, or null.</summary>
        public static T OpenWindow<T>() where T : Form
        {
            foreach (Form open in EachOpenForm())
                if (open is T)
                    return (T)open;
            return null;
        }

        public static void CloseAll()
        {
            foreach (Form open in new List<Form>(EachOpenForm()))
                open.Dispose();
        }
    }
}
