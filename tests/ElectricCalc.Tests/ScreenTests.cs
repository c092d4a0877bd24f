using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElectricCalc.Tests
{
    public class ScreenTests : GuiTest
    {
        static void Menu(Form screen, string item)
        {
            Gui.Run(() => ((MenuItem)Gui.Get(screen, item)).PerformClick());
        }

        [Fact]
        public void SaveWritesTitleAndValuesToTheChosenFile()
        {
            var screen = Open<MainForm5>("efficiencyMenuItem");
            Click(screen, "calculateButton", "consumerPowerTextBox", "80", "sourcePowerTextBox", "100");
            Menu(screen, "saveMenuItem");
            Assert.Empty(Directory.GetFiles(".", "*.txt"));
            Gui.SavePath = Path.GetFullPath("report.txt");
            Menu(screen, "saveMenuItem");
            Assert.Equal(new[] { "Расчет  КПД, полезной и затраченной мощности", "КПД, %:0.8", "Мощность (Потребителя), Ватт:80", "Мощность (Источника), Ватт:100" },
                File.ReadAllLines(Gui.SavePath));
        }

        [Fact]
        public void ValueThatIsNotANumberIsAnInputError()
        {
            var screen = Open<MainForm2>("singlePhaseApparentPowerMenuItem");
            Assert.Equal(new[] { "Ошибка при вводе данных" }, Click(screen, "calculateButton", "activePowerTextBox", "3..", "reactivePowerTextBox", "4"));
            Assert.Equal("", Text(screen, "apparentPowerTextBox"));
        }

        [Fact]
        public void ResetCloseAndExit()
        {
            var screen = Open<ElectricalCalculatorForm>("voltageCurrentMenuItem");
            Click(screen, "calculateButton", "voltageTextBox", "12", "currentTextBox", "2");
            Click(screen, "resetButton");
            Assert.All(new[] { "voltageTextBox", "currentTextBox", "resistanceTextBox", "powerTextBox" }, box => Assert.Equal("", Text(screen, box)));
            Menu(screen, "closeMenuItem");
            Assert.Empty(Application.OpenForms.OfType<ElectricalCalculatorForm>());
            Assert.True(Main.Visible);
            screen = Open<ElectricalCalculatorForm>("voltageCurrentMenuItem");
            Menu(screen, "exitMenuItem");
            Assert.Empty(Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void ScreenMenuOpensTheChosenScreenAndClosesItself()
        {
            var screen = Open<MainForm5>("efficiencyMenuItem");
            Menu(screen, "conductanceMenuItem");
            Gui.Open<MainForm3>();
            Assert.Empty(Application.OpenForms.OfType<MainForm5>());
            Menu(Gui.Open<MainForm3>(), "parallelCapacitanceMenuItem");
            Menu(Gui.Open<ParallelCapacitanceForm>(), "parallelResistanceMenuItem");
            Gui.Open<ParallelResistanceForm>();
        }
    }
}
