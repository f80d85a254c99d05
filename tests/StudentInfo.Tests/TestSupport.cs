using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StudentInfo.Tests
{
    /// <summary>
    /// Reaches the forms' private members, answers their dialogs and starts the stand-ins.
    /// </summary>
    static class TestSupport
    {
        public static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public static readonly string DataDirectory = Path.Combine(Home, "StudentInfo");
        public static readonly string RepoRoot = find_repo_root();

        /// <summary>A note or comment long enough to wrap over several lines.</summary>
        public static readonly string LongText = string.Join(" ", Enumerable.Repeat("Came late to class again and did not bring the reading book; spoke to her about planning the week ahead.", 5));

        static TestSupport()
        {
            PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
        }

        /// <summary>Makes sure the PDF font resolver is set, once for the whole run.</summary>
        public static void UseFonts() { }

        /// <summary>Starts each test with no data file, settings file or registers.</summary>
        public static void ClearData()
        {
            if (Directory.Exists(DataDirectory)) Directory.Delete(DataDirectory, true);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>The handler of the program's own form as a delegate, to hook it to another form's event.</summary>
        public static EventHandler<T> Handler<T>(object target, string name)
        {
            MethodInfo method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
            return (EventHandler<T>)Delegate.CreateDelegate(typeof(EventHandler<T>), target, method);
        }

        /// <summary>
        /// Runs action and answers every modal dialog it opens (message boxes, file dialogs) with answer.
        /// Returns how many dialogs were answered.
        /// </summary>
        public static int AnswerDialogs(DialogResult answer, Action action)
        {
            return OnDialogs(f => f.DialogResult = answer, action);
        }

        /// <summary>
        /// Runs action and answers the save dialog it opens by typing path as the file name and
        /// pressing Save. Opening the saved PDF afterwards has no viewer under Mono and throws.
        /// </summary>
        public static void SaveDialogAs(string path, Action action)
        {
            try
            {
                OnDialogs(f =>
                {
                    var controls = f.Controls.Cast<Control>().ToArray();
                    controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    controls.OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
                }, action);
            }
            catch (System.ComponentModel.Win32Exception) { }
        }

        /// <summary>Runs action and hands every modal dialog it opens to answer; returns how many were handed.</summary>
        private static int OnDialogs(Action<Form> answer, Action action)
        {
            int answered = 0;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        answer(f);
                        answered++;
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }
            return answered;
        }

        /// <summary>The text of a PDF as pdftotext reads it, with each run of white space as one space.</summary>
        public static string PdfText(string path)
        {
            var process = Process.Start(new ProcessStartInfo("pdftotext", "\"" + path + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return System.Text.RegularExpressions.Regex.Replace(text, @"\s+", " ");
        }

        /// <summary>Starts a stand-in server and waits until its port answers.</summary>
        public static Process StartServer(string arguments, int port)
        {
            var process = Process.Start(new ProcessStartInfo("/usr/bin/python3", arguments)
            {
                UseShellExecute = false,
                WorkingDirectory = RepoRoot,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) return process;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            process.Kill();
            throw new Exception("The stand-in did not start: python3 " + arguments);
        }

        public static void Stop(Process process)
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
        }

        private static string find_repo_root()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public static student Student(short grade, string class_name, string last_name, string first_name, params note[] notes)
        {
            return new student
            {
                grade = grade,
                class_name = class_name,
                last_name = last_name,
                first_name = first_name,
                male_female = 'F',
                notes = notes.ToList()
            };
        }

        public static note Note(string title, DateTime date_added, Priority priority = Priority.MEDIUM, bool archived = false)
        {
            return new note { title = title, note_content = title + " content", date_added = date_added, priority = priority, archived = archived };
        }

        /// <summary>Writes students as the main window's data file.</summary>
        public static frmMain MainWith(params student[] students)
        {
            var main = new frmMain();
            Field<List<student>>(main, "students").AddRange(students);
            Call(main, "refreshDataSource", false);
            return main;
        }

        public static List<student> Saved()
        {
            return Field<List<student>>(new frmMain(), "students");
        }
    }
}
