using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The settings file and the DXF settings are shared by the whole program, so tests run one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace calsavan.Tests
{
    /// <summary>
    /// Answers the modal windows that a job opens while a test drives it: each message box is
    /// read and closed, and every window opened after it starts goes once to the test's own answer.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 100 };
        readonly HashSet<Form> answered = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();

        public Dialogs(Action<Form> answer = null)
        {
            answered.UnionWith(Application.OpenForms.Cast<Form>());
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)Get(form, "msgbox_text"));
                        form.Close();
                    }
                    else if (form.Visible && answered.Add(form))
                    {
                        // A window that the test does not answer is closed, so the test fails
                        // rather than waits. The answer runs after this tick, so that a message
                        // box that it opens is closed by the next one.
                        if (answer != null) form.BeginInvoke(answer, form);
                        else form.Close();
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }

        /// <summary>
        /// Types the file name into an open or save dialog and presses its button.
        /// </summary>
        public static void Choose(Form dialog, string fileName)
        {
            object owner = Get(dialog, "owner");
            ((ComboBox)Get(owner, "fileNameComboBox")).Text = fileName;
            Click(owner, "openSaveButton");
        }

        public static void Click(object o, string button)
        {
            ((Button)Get(o, button)).PerformClick();
        }

        public static object Get(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }
    }

    /// <summary>
    /// The program's start, once for all tests: the settings section and the DXF defaults.
    /// </summary>
    internal static class Start
    {
        static bool started;

        public static void Program()
        {
            if (started) return;
            started = true;
            ConfigurationClass.CreateConfigurationFile();
            new DXFModels.DXFutils();
        }

        public static string Folder()
        {
            Program();
            string folder = Path.Combine(Path.GetTempPath(), "calsavan-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string WriteFile(string folder, string name, params string[] lines)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// Reads a CSV made for the test into a new table, as the main window does.
        /// </summary>
        public static DataTable Table(params string[] lines)
        {
            DataTable table = new DataTable();
            new FileFormatter().InputFileintoDataTable(WriteFile(Folder(), "2012Q045.csv", lines), table, true);
            return table;
        }
    }
}
