/*
 * Drives the single-phase calculator windows through their menu items and checks each formula with
 * small numbers that are easy to verify by hand. Each test opens a form with Open, fills named
 * text boxes and presses a named button with Click, then reads results back. Text gives the exact
 * string, and Number gives a value compared to a stated number of decimal places. Click's result
 * is compared with the texts of the messages expected from that press, so an empty result means
 * none were shown. Fields keep their contents between presses, and several tests rely on this to
 * run a formula backwards by clearing one field.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace ElectricCalc.Tests
{
    public class SinglePhaseTests : GuiTest
    {
        [Fact]
        public void OhmsLawComputesTheTwoEmptyValues()
        {
            var screen = Open<OhmsLawForm>("voltageCurrentMenuItem");
            // 12 V and 2 A give R = 12 / 2 = 6 and P = 12 × 2 = 24, with no message.
            Assert.Empty(Click(screen, "calculateButton", "voltageTextBox", "12", "currentTextBox", "2"));
            Assert.Equal(new[] { "6", "24" }, new[] { Text(screen, "resistanceTextBox"), Text(screen, "powerTextBox") });
            // With voltage and current cleared and R = 6, P = 24 given, the expected values match
            // U = √(P·R) = √144 = 12 and I = √(P/R) = √4 = 2.
            Click(screen, "calculateButton", "voltageTextBox", "", "currentTextBox", "", "resistanceTextBox", "6", "powerTextBox", "24");
            Assert.Equal(new[] { "12", "2" }, new[] { Text(screen, "voltageTextBox"), Text(screen, "currentTextBox") });
        }

        [Fact]
        public void OhmsLawChecksHowManyValuesAreGiven()
        {
            var screen = Open<OhmsLawForm>("voltageCurrentMenuItem");
            // One filled value is too few, so the form answers with the message "not enough values
            // for the calculation" instead of a result.
            Assert.Equal(new[] { "Недостаточно величин для расчета." }, Click(screen, "calculateButton", "voltageTextBox", "12"));
            // Voltage 12 stays from the press above, so three of the four fields are filled. This
            // is also rejected with "leave empty the value to be calculated", while the first test
            // shows that two given values work.
            Assert.Equal(new[] { "Оставьте пустое значение напротив той величины, которую требуется рассчитать" },
                Click(screen, "calculateButton", "currentTextBox", "2", "resistanceTextBox", "6"));
        }

        [Fact]
        public void ConductanceIsTheReciprocalOfResistance()
        {
            var screen = Open<ConductanceForm>("conductanceMenuItem");
            Click(screen, "calcButton", "resistanceTextBox", "4");
            // 1 / 4 = 0.25.
            Assert.Equal("0.25", Text(screen, "conductanceTextBox"));
        }

        [Fact]
        public void EfficiencyIsUsefulOverSpentPower()
        {
            var screen = Open<EfficiencyForm>("efficiencyMenuItem");
            // 80 / 100 = 0.8.
            Click(screen, "calculateButton", "consumerPowerTextBox", "80", "sourcePowerTextBox", "100");
            Assert.Equal("0.8", Text(screen, "efficiencyTextBox"));
        }

        [Fact]
        public void HeatComputesTheEmptyValue()
        {
            var screen = Open<HeatForm>("heatMenuItem");
            // Q = I²·R·t = 2² × 10 × 5 = 200.
            Click(screen, "calculateButton", "currentTextBox", "2", "resistanceTextBox", "10", "timeTextBox", "5");
            Assert.Equal("200", Text(screen, "heatTextBox"));
            // Only current is cleared, so resistance 10, time 5 and heat 200 remain, and the form
            // gives I = √(200 / (10 × 5)) = 2.
            Click(screen, "calculateButton", "currentTextBox", "");
            Assert.Equal("2", Text(screen, "currentTextBox"));
        }

        [Fact]
        public void CrossSectionFromDiameter()
        {
            var screen = Open<CrossSectionForm>("crossSectionMenuItem");
            // Area from diameter 2 is π·d²/4 = π·4/4 = π, checked to ten decimal places.
            Click(screen, "calculateButton", "diameterTextBox", "2");
            Assert.Equal(Math.PI, Number(screen, "areaTextBox"), 10);
        }

        [Fact]
        public void SeriesResistanceSumsTheList()
        {
            var screen = Open<SeriesResistanceForm>("seriesResistanceMenuItem");
            // Each add press appends the typed value to the list, and calculate totals it: 10 + 5
            // = 15.
            Click(screen, "addButton", "resistanceTextBox", "10");
            Click(screen, "addButton", "resistanceTextBox", "5");
            Click(screen, "calculateButton");
            Assert.Equal("15", Text(screen, "totalResistanceValueLabel"));
        }

        [Fact]
        public void ParallelResistanceIsReciprocalOfReciprocalSum()
        {
            var screen = Open<ParallelResistanceForm>("parallelResistanceMenuItem");
            // A single 10 gives 1 / (1/10) = 10.
            Click(screen, "addButton", "resistanceTextBox", "10");
            Click(screen, "calculateButton");
            Assert.Equal("10", Text(screen, "totalResistanceValueLabel"));
            // The list still holds the first 10 after calculating, so two more adds make three
            // parts: 1 / (3/10) = 10/3 ≈ 3.333.
            Click(screen, "addButton", "resistanceTextBox", "10");
            Click(screen, "addButton", "resistanceTextBox", "10");
            Click(screen, "calculateButton");
            Assert.Equal(10.0 / 3, Number(screen, "totalResistanceValueLabel"), 10);
        }

        [Fact]
        public void CapacitanceChargeIsCapacitanceTimesVoltage()
        {
            var screen = Open<CapacitanceForm>("capacitanceMenuItem");
            Click(screen, "calculateButton", "capacitanceTextBox", "2", "potentialTextBox", "3");
            Assert.Equal("6", Text(screen, "chargeTextBox"));
        }

        [Fact]
        public void SeriesCapacitanceIsReciprocalOfReciprocalSum()
        {
            var screen = Open<SeriesCapacitanceForm>("seriesCapacitanceMenuItem");
            // With nothing added, calculate returns the "not enough values" message.
            Assert.Equal(new[] { "Недостаточно величин для расчета." }, Click(screen, "calculateButton"));
            // 1 / (1/3 + 1/6 + 1/6) = 1 / (2/3) = 1.5.
            foreach (string value in new[] { "3", "6", "6" }) Click(screen, "addButton", "capacitanceTextBox", value);
            Click(screen, "calculateButton");
            Assert.Equal("1.5", Text(screen, "resultLabel"));
        }

        [Fact]
        public void ParallelCapacitanceAddsOnlyTypedValues()
        {
            var screen = Open<ParallelCapacitanceForm>("parallelCapacitanceMenuItem");
            // The add button is fetched directly so its Enabled state can be checked around the
            // presses.
            var add = (Button)Gui.Get(screen, "addButton");
            // The button is disabled while the text box is empty, and it is disabled again after
            // an add.
            Assert.False(add.Enabled);
            Click(screen, "addButton", "capacitanceTextBox", "2");
            Assert.False(add.Enabled);
            Click(screen, "addButton", "capacitanceTextBox", "3");
            // Parallel capacitances add: 2 + 3 = 5.
            Click(screen, "calculateButton");
            Assert.Equal("5", Text(screen, "resultLabel"));
        }

        [Fact]
        public void InducedEmfComputesTheEmptyValue()
        {
            var screen = Open<InducedEmfForm>("inductionEmfMenuItem");
            // The expected 222 equals 4.44 × f × N × B × S = 4.44 × 50 × 100 × 1 × 0.01.
            Click(screen, "calculateButton", "inductionTextBox", "1", "turnsTextBox", "100", "frequencyTextBox", "50", "areaTextBox", "0.01");
            Assert.Equal(222, Number(screen, "emfTextBox"), 10);
            // Clearing frequency solves it back: 222 / (4.44 × 100 × 1 × 0.01) = 50.
            Click(screen, "calculateButton", "frequencyTextBox", "");
            Assert.Equal(50, Number(screen, "frequencyTextBox"), 10);
        }

        [Fact]
        public void ApparentPowerFromActiveAndReactive()
        {
            var screen = Open<ApparentPowerForm>("singlePhaseApparentPowerMenuItem");
            // S = √(3² + 4²) = 5; clearing reactive power then gives √(5² − 3²) = 4.
            Click(screen, "calculateButton", "activePowerTextBox", "3", "reactivePowerTextBox", "4");
            Assert.Equal("5", Text(screen, "apparentPowerTextBox"));
            Click(screen, "calculateButton", "reactivePowerTextBox", "");
            Assert.Equal("4", Text(screen, "reactivePowerTextBox"));
        }

        [Fact]
        public void ActivePowerUsesTheGivenCosPhi()
        {
            var screen = Open<ActivePowerForm>("singlePhaseActivePowerMenuItem");
            // P = U·I·cos φ = 230 × 10 × 0.8 = 1840.
            Click(screen, "calculateButton", "voltageTextBox", "230", "currentTextBox", "10", "cosPhiTextBox", "0.8");
            Assert.Equal(1840, Number(screen, "activePowerTextBox"), 10);
        }

        [Fact]
        public void ReactivePowerUsesTheGivenSinPhi()
        {
            var screen = Open<ReactivePowerForm>("singlePhaseReactivePowerMenuItem");
            // Q = U·I·sin φ = 230 × 10 × 0.6 = 1380.
            Click(screen, "calculateButton", "voltageTextBox", "230", "currentTextBox", "10", "sinPhiTextBox", "0.6");
            Assert.Equal(1380, Number(screen, "reactivePowerTextBox"), 10);
        }
    }
}
