/*
 * GUI tests for the main window's activation, about and licence, and web-link menu items, each run
 * in GuiTest's fresh working folder through the single UI thread. They check the shown trial data,
 * the messages raised, and the files left behind.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ElectricCalc.Tests
{
    public class HelpTests : GuiTest
    {
        [Fact]
        public void ActivationShowsTrialAndRefusesWrongCode()
        {
            ActivationForm activation = Open<ActivationForm>("activationMenuItem");
            // The identifier is read from the trial folder made in the fresh working folder and is
            // compared as text only.
            string id = File.ReadAllText("Windows/tabletop597/dinor.dll");
            Assert.Equal(id, Text(activation, "label7"));
            // A fresh folder starts a new trial, so the remaining-day count is 10.
            Assert.Equal("10", Text(activation, "label11"));
            // A wrong code still asks for a restart, but the identifier file is unchanged and a
            // new main window still reports 10 days, so the code was not accepted.
            var messages = Click(activation, "button1", "textBox1", "0");
            Assert.Equal(new[] { "Для применения настроек, перезапустите программу" }, messages);
            Assert.Equal(id, File.ReadAllText("Windows/tabletop597/dinor.dll"));
            Assert.Equal(new[] { "Осталось дней: 10" }, Gui.Run(() => new MainForm().Show()));
        }

        [Fact]
        public void ActivationClosedWithEmptyCodeChangesNothing()
        {
            ActivationForm activation = Open<ActivationForm>("activationMenuItem");
            string id = File.ReadAllText("Windows/tabletop597/dinor.dll");
            // An empty code closes the form with no message and leaves the identifier file as it
            // was.
            Assert.Empty(Click(activation, "button1"));
            Assert.Empty(Application.OpenForms.OfType<ActivationForm>());
            Assert.Equal(id, File.ReadAllText("Windows/tabletop597/dinor.dll"));
        }

        [Fact]
        public void AboutOpensLicenceAndEachCloses()
        {
            AboutForm about = Open<AboutForm>("aboutMenuItem");
            Click(about, "licenseButton");
            LicenseForm licence = Gui.Open<LicenseForm>();
            Assert.NotEmpty(Text(licence, "licenseTextBox"));
            Click(licence, "closeButton");
            Click(about, "closeButton");
            Assert.Empty(Application.OpenForms.OfType<LicenseForm>());
            Assert.Empty(Application.OpenForms.OfType<AboutForm>());
            Assert.True(Main.Visible);
        }

        [Fact]
        public void HelpPagesAreOpenedInTheBrowser()
        {
            string log = Path.GetFullPath("browser.log");
            // A shell script named IExplore.exe appends its first argument to the log; with the
            // working folder put first on PATH it is what gets launched, so this test needs a
            // Unix-like host with sh and chmod.
            File.WriteAllText("IExplore.exe", "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x IExplore.exe").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", Environment.CurrentDirectory + ":" + path);
            try
            {
                Open<MainForm>("homePageMenuItem");
                Gui.Run(() => ((MenuItem)Gui.Get(Main, "otherProductsMenuItem")).PerformClick());
                Gui.Run(() => ((MenuItem)Gui.Get(Main, "supportMenuItem")).PerformClick());
                // Launches finish asynchronously, so the log is polled up to 100 times at 50 ms
                // (about 5 seconds) until it holds three lines.
                for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < 3); i++) Thread.Sleep(50);
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
            // Lines are sorted ordinally because the three launches can be written in any order.
            Assert.Equal(new[] { "http://www.electric-calc.example", "http://www.electric-calc.example/products/", "http://www.electric-calc.example/support/" },
                File.ReadAllLines(log).OrderBy(l => l, StringComparer.Ordinal));
        }
    }
}
