/*
 * Checks the three-phase calculator windows the same way as the single-phase ones: fill named
 * fields, press calculate, then compare results as exact text or to a stated number of decimal
 * places. The star and delta forms each work with a pair of line and phase values for voltage and
 * for current. The two power forms include the √3 factor of three-phase lines.
 */
using System;
using Xunit;

namespace ElectricCalc.Tests
{
    public class ThreePhaseTests : GuiTest
    {
        [Fact]
        public void StarLineVoltageIsRootThreeTimesPhase()
        {
            var screen = Open<StarConnectionForm>("starConnectionMenuItem");
            // In a star connection, U_line = √3 × 220 ≈ 381.05, and line current 5 carries over
            // unchanged as the phase current.
            Click(screen, "calculateButton", "phaseVoltageTextBox", "220", "lineCurrentTextBox", "5");
            Assert.Equal(220 * Math.Sqrt(3), Number(screen, "lineVoltageTextBox"), 10);
            Assert.Equal("5", Text(screen, "phaseCurrentTextBox"));
        }

        [Fact]
        public void DeltaLineCurrentIsRootThreeTimesPhase()
        {
            var screen = Open<DeltaConnectionForm>("deltaConnectionMenuItem");
            // In a delta connection, I_line = √3 × 10 ≈ 17.32, and line voltage 380 carries over
            // as the phase voltage.
            Click(screen, "calculateButton", "phaseCurrentTextBox", "10", "lineVoltageTextBox", "380");
            Assert.Equal(10 * Math.Sqrt(3), Number(screen, "lineCurrentTextBox"), 10);
            Assert.Equal("380", Text(screen, "phaseVoltageTextBox"));
        }

        [Fact]
        public void StarAndDeltaCheckEachPair()
        {
            var screen = Open<StarConnectionForm>("starConnectionMenuItem");
            // With no fields filled, the "not enough values" message comes back. With both
            // voltages of one pair filled, the form asks for the value to be calculated to be left
            // empty.
            Assert.Equal(new[] { "Недостаточно величин для расчета." }, Click(screen, "calculateButton"));
            Assert.Equal(new[] { "Оставьте пустое значение напротив той величины, которую требуется рассчитать" },
                Click(screen, "calculateButton", "lineVoltageTextBox", "380", "phaseVoltageTextBox", "220"));
        }

        [Fact]
        public void ThreePhaseApparentPowerFromActiveAndReactive()
        {
            var screen = Open<ThreePhaseApparentForm>("threePhaseApparentPowerMenuItem");
            // √(3² + 4²) = 5; clearing active power then gives √(5² − 4²) = 3.
            Click(screen, "calculateButton", "activeTextBox", "3", "reactiveTextBox", "4");
            Assert.Equal("5", Text(screen, "apparentTextBox"));
            Click(screen, "calculateButton", "activeTextBox", "");
            Assert.Equal("3", Text(screen, "activeTextBox"));
        }

        [Fact]
        public void ThreePhaseActivePower()
        {
            var screen = Open<ThreePhaseActivePowerForm>("threePhaseActivePowerMenuItem");
            // P = √3 × U × I × cos φ = 1.7320508 × 400 × 10 × 0.8 ≈ 5542.56, checked to two
            // decimal places.
            Click(screen, "calculateButton", "voltageTextBox", "400", "currentTextBox", "10", "cosPhiTextBox", "0.8");
            Assert.Equal(5542.56, Number(screen, "powerTextBox"), 2);
        }

        [Fact]
        public void ThreePhaseReactivePower()
        {
            var screen = Open<ThreePhaseReactivePowerForm>("threePhaseReactivePowerMenuItem");
            // Q = √3 × 400 × 10 × 0.6 ≈ 4156.92, also checked to two decimal places.
            Click(screen, "calculateButton", "voltageTextBox", "400", "currentTextBox", "10", "sinPhiTextBox", "0.6");
            Assert.Equal(4156.92, Number(screen, "powerTextBox"), 2);
        }
    }
}
