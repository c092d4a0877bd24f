using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElectricCalc.Tests
{
    /// <summary>
    /// Runs the program's forms on one UI thread and answers the modal windows they open: each
    /// message box is closed and its text kept; a save dialog is given SavePath (or cancelled).
    /// </summary>
    static class Gui
    {
        static readonly Thread thread;
        static readonly Queue<Action> work = new Queue<Action>();
        public static string SavePath;

        static Gui()
        {
            thread = new Thread(Loop) { IsBackground = true, CurrentCulture = CultureInfo.InvariantCulture };
            thread.Start();
        }

        static void Loop()
        {
            while (true)
            {
                Action next;
                lock (work)
                {
                    while (work.Count == 0) Monitor.Wait(work);
                    next = work.Dequeue();
                }
                next();
            }
        }

        /// <summary>Runs the action on the UI thread and returns the texts of the message boxes it showed.</summary>
        public static List<string> Run(Action action)
        {
            List<string> messages = new List<string>();
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            Action step = () =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => Answer(messages);
                timer.Start();
                try { action(); Application.DoEvents(); }
                catch (Exception ex) { error = ex; }
                timer.Dispose();
                done.Set();
            };
            lock (work) { work.Enqueue(step); Monitor.Pulse(work); }
            Assert.True(done.WaitOne(30000), "the UI thread did not finish");
            if (error != null) throw new Exception("UI action failed", error);
            return messages;
        }

        static void Answer(List<string> messages)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    messages.Add((string)Get(form, "msgbox_text"));
                    form.Close();
                }
                else if (form.GetType().Name == "DialogForm" && Get(form, "owner") is FileDialog dialog)
                {
                    if (SavePath == null) { ((Button)Get(dialog, "cancelButton")).PerformClick(); continue; }
                    ((ComboBox)Get(dialog, "fileNameComboBox")).Text = SavePath;
                    ((Button)Get(dialog, "openSaveButton")).PerformClick();
                }
            }
        }

        public static object Get(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null) return info.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }
    }

    /// <summary>
    /// Each test starts in a fresh working folder, where the trial and document folders are made,
    /// and ends with every form closed.
    /// </summary>
    public abstract class GuiTest : IDisposable
    {
        protected GuiTest()
        {
            string folder = Path.Combine(Path.GetTempPath(), "electriccalc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            Gui.SavePath = null;
        }

        protected MainForm Main;

        /// <summary>Starts the main window (the trial begins) and opens a screen from its menu, as a user does.</summary>
        protected T Open<T>(string menuItem) where T : Form
        {
            Gui.Run(() => { Main = new MainForm(); Main.Show(); });
            Gui.Run(() => ((MenuItem)Gui.Get(Main, menuItem)).PerformClick());
            return Gui.Open<T>();
        }

        /// <summary>Types into the boxes, given as field name and text pairs, then clicks the button.</summary>
        protected static List<string> Click(Form screen, string button, params string[] boxesAndTexts)
        {
            return Gui.Run(() =>
            {
                for (int i = 0; i < boxesAndTexts.Length; i += 2)
                    ((Control)Gui.Get(screen, boxesAndTexts[i])).Text = boxesAndTexts[i + 1];
                ((Button)Gui.Get(screen, button)).PerformClick();
            });
        }

        protected static string Text(Form screen, string control)
        {
            return ((Control)Gui.Get(screen, control)).Text;
        }

        protected static double Number(Form screen, string control)
        {
            return double.Parse(Text(screen, control), CultureInfo.InvariantCulture);
        }

        public void Dispose()
        {
            Gui.Run(() => { foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close(); });
        }
    }
}
