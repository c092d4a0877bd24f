/*
 * GUI tests for behaviour shared by the calculation screens: saving values, rejecting bad numbers,
 * reset, close and exit, and switching screens from a screen's own menu. Each test opens its
 * screen from the main window's menu.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElectricCalc.Tests
{
    public class ScreenTests : GuiTest
    {
        /// <summary>
        /// Clicks a menu item found by field name on the UI thread, as a user's menu choice would.
        /// </summary>
        static void Menu(Form screen, string item)
        {
            Gui.Run(() => ((MenuItem)Gui.Get(screen, item)).PerformClick());
        }

        [Fact]
        public void SaveWritesTitleAndValuesToTheChosenFile()
        {
            var screen = Open<EfficiencyForm>("efficiencyMenuItem");
            Click(screen, "calculateButton", "consumerPowerTextBox", "80", "sourcePowerTextBox", "100");
            // SavePath is still null here, so the dialog is cancelled and no text file may appear.
            Menu(screen, "saveMenuItem");
            Assert.Empty(Directory.GetFiles(".", "*.txt"));
            Gui.SavePath = Path.GetFullPath("report.txt");
            Menu(screen, "saveMenuItem");
            // The efficiency line expects 0.8 for 80 of 100, and each value follows its label with
            // no space.
            Assert.Equal(new[] { "Расчет  КПД, полезной и затраченной мощности", "КПД, %:0.8", "Мощность (Потребителя), Ватт:80", "Мощность (Источника), Ватт:100" },
                File.ReadAllLines(Gui.SavePath));
        }

        [Fact]
        public void ValueThatIsNotANumberIsAnInputError()
        {
            var screen = Open<ApparentPowerForm>("singlePhaseApparentPowerMenuItem");
            // "3.." cannot be parsed as a number, so the input-error message is shown once and the
            // result box stays empty.
            Assert.Equal(new[] { "Ошибка при вводе данных" }, Click(screen, "calculateButton", "activePowerTextBox", "3..", "reactivePowerTextBox", "4"));
            Assert.Equal("", Text(screen, "apparentPowerTextBox"));
        }

        [Fact]
        public void ResetCloseAndExit()
        {
            var screen = Open<OhmsLawForm>("voltageCurrentMenuItem");
            Click(screen, "calculateButton", "voltageTextBox", "12", "currentTextBox", "2");
            Click(screen, "resetButton");
            // Reset must clear the computed boxes as well as the typed ones.
            Assert.All(new[] { "voltageTextBox", "currentTextBox", "resistanceTextBox", "powerTextBox" }, box => Assert.Equal("", Text(screen, box)));
            Menu(screen, "closeMenuItem");
            Assert.Empty(Application.OpenForms.OfType<OhmsLawForm>());
            Assert.True(Main.Visible);
            screen = Open<OhmsLawForm>("voltageCurrentMenuItem");
            // Exit from a screen must close every form, the main window included.
            Menu(screen, "exitMenuItem");
            Assert.Empty(Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void ScreenMenuOpensTheChosenScreenAndClosesItself()
        {
            var screen = Open<EfficiencyForm>("efficiencyMenuItem");
            // Choosing another screen opens it and closes the current one, so exactly one
            // ConductanceForm is open and no EfficiencyForm remains.
            Menu(screen, "conductanceMenuItem");
            Gui.Open<ConductanceForm>();
            Assert.Empty(Application.OpenForms.OfType<EfficiencyForm>());
            Menu(Gui.Open<ConductanceForm>(), "parallelCapacitanceMenuItem");
            Menu(Gui.Open<ParallelCapacitanceForm>(), "parallelResistanceMenuItem");
            Gui.Open<ParallelResistanceForm>();
        }
    }
}
