using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ProjectApp.Base;
using ProjectApp.Properties;

namespace ProjectApp.Tests
{
    // A scratch project copied from Template\ beside the exe, made current for each test and
    // removed afterwards.
    public abstract class ScratchProjectTests : IDisposable
    {
        protected readonly string projectName;
        protected readonly string projectDir;

        protected ScratchProjectTests(string prefix)
        {
            projectName = prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
            projectDir = Path.Combine(DsAssembly.CurrentAssemblyFolderPath, "User", projectName);
            Directory.CreateDirectory(projectDir);
            foreach (string file in Directory.GetFiles(Path.Combine(DsAssembly.CurrentAssemblyFolderPath, "Template")))
            {
                File.Copy(file, Path.Combine(projectDir, Path.GetFileName(file)));
            }
            Settings.Default.ExcelDir = projectName;
        }

        public void Dispose()
        {
            Settings.Default.Reset();
            Directory.Delete(projectDir, true);
        }
    }

    // Drives the modal dialogs, Mono's MessageBoxForm among them, that the code under test opens.
    internal static class Dialogs
    {
        // Runs action and, once a form of the given type opens (a modal dialog), runs act on it.
        public static void RunWhileOpen(Action action, string formType, Action<Form> act)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == formType);
                    if (open != null)
                    {
                        timer.Stop();
                        act(open);
                    }
                };
                timer.Start();
                action();
            }
        }

        // The text that a MessageBoxForm shows.
        public static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        // Runs action, closes the MessageBox it shows and returns its text.
        public static string CloseMessageBoxAfter(Action action)
        {
            string text = null;
            RunWhileOpen(action, "MessageBoxForm", box =>
            {
                text = MessageText(box);
                box.Close();
            });
            return text;
        }

        // Runs action, answers the MessageBox it shows with the given button and returns its text.
        public static string AnswerMessageBox(DialogResult answer, Action action)
        {
            string text = null;
            RunWhileOpen(action, "MessageBoxForm", box =>
            {
                text = MessageText(box);
                box.DialogResult = answer;
            });
            return text;
        }
    }
}
