/*
 * Checks program start-up in three ways. Launching through the WinCeDevice assembly's entry point
 * shows a days-left message and a main window with four top-level menus. Launching the main
 * assembly's entry point directly ends with an error message. A past date written into the mode
 * file locks the calculator menus but leaves Help usable. Each Gui.Run result is compared with the
 * message-box texts expected during its action.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElectricCalc.Tests
{
    public class StartTests : GuiTest
    {
        [Fact]
        public void DeviceStandInShowsMainWindowAndBeginsTrial()
        {
            string[] menus = null;
            var messages = Gui.Run(() =>
            {
                // Ticks every 200 ms and waits while a message box form is open. Once none is
                // open, it stops, opens the main window, records its top-level menu captions and
                // closes it.
                var closer = new System.Windows.Forms.Timer { Interval = 200 };
                closer.Tick += (s, e) =>
                {
                    if (Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")) return;
                    closer.Stop();
                    MainForm main = Gui.Open<MainForm>();
                    menus = main.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray();
                    main.Close();
                };
                closer.Start();
                Assembly.Load("WinCeDevice").EntryPoint.Invoke(null, null);
                closer.Dispose();
            });
            // One start message, "Days left: 10", and the menus File, 1 Phase, 3 Phases and Help.
            Assert.Equal(new[] { "Осталось дней: 10" }, messages);
            Assert.Equal(new[] { "Файл", "1 Фаза", "3 Фазы", "Помощь" }, menus);
            // Start-up leaves exactly one folder under My Documents in the working directory.
            Assert.Single(Directory.GetDirectories("My Documents"));
        }

        [Fact]
        public void OffTheDeviceShowsErrorAndEnds()
        {
            var messages = Gui.Run(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null));
            // The only message is "Error", and no main window stays open.
            Assert.Equal(new[] { "Ошибка" }, messages);
            Assert.Empty(Application.OpenForms.OfType<MainForm>());
        }

        [Fact]
        public void ExpiredTrialLocksCalculatorsButNotHelp()
        {
            // A first window is shown before the write. File.WriteAllText needs the
            // Windows/tabletop597 folder to exist already and replaces the file's whole content
            // with yesterday's date, formatted in the current culture.
            Gui.Run(() => new MainForm().Show());
            File.WriteAllText("Windows/tabletop597/mode.dll", DateTime.Now.AddDays(-1).ToString());
            MainForm main = null;
            var messages = Gui.Run(() => { main = new MainForm(); main.Show(); });
            // The second start shows only "Program locked": both phase menus are disabled, while
            // Help stays enabled.
            Assert.Equal(new[] { "Программа заблокирована" }, messages);
            Assert.False(((MenuItem)Gui.Get(main, "singlePhaseMenuItem")).Enabled);
            Assert.False(((MenuItem)Gui.Get(main, "threePhaseMenuItem")).Enabled);
            Assert.True(((MenuItem)Gui.Get(main, "helpMenuItem")).Enabled);
        }
    }
}
