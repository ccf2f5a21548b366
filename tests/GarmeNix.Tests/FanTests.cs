/*
 * UI tests for the fan panels of the main window. typeFan fills the system, payback and dwell-time
 * inputs, with the rated motor power as a parameter. The first test recomputes the yearly energy
 * for speed, damper and vane control step by step through Fan's own formulas. It then compares the
 * sums, cost, payback and CO2 saving with what the panels show. The second test checks pitch
 * control against a closed-form sum, and the last checks how the preset buttons start.
 */
using System;
using System.Globalization;
using GalleLio;
using GarmeNix.UserInterface.AppWindow;
using GarmeNix.UserInterface.MainWindow;
using Xunit;

namespace GarmeNix.Tests
{
    public class FanTests : TestFiles
    {
        /// <summary>
        /// Control efficiencies for each flow step from 0 to 100 percent in tens, indexed like the
        /// dwell curve; damper and vane control both use the second array.
        /// </summary>
        private static readonly double[] s_speedEfficiency = { 1.00, 0.70, 0.95, 1.00, 1.00, 1.00, 1.00, 1.00, 1.00, 1.00, 1.00 };
        private static readonly double[] s_damperEfficiency = { 1.00, 0.25, 0.50, 0.65, 0.82, 0.88, 0.93, 0.96, 0.97, 0.99, 1.00 };

        /// <summary>
        /// Only the rated power varies between callers, because the pitch test needs a smaller
        /// value; every other input is fixed.
        /// </summary>
        internal static void typeFan(MainWindow window, string sRatedPower)
        {
            type(find<SystemOverviewFan>(window, "systemOverviewFan"), "humidityTextBox", "0", "altitudeTextBox", "0",
                "gasTemperatureTextBox", "293.15", "fanNominalFlowTextBox", "10", "fanTotalPressureIncreaseTextBox", "1000",
                "absoluteStaticPressureAtInletOfFanTextBox", "100000", "maximumPressureTextBox", "1500",
                "ratedPowerOfMotorTextBox", sRatedPower, "nominalEfficiencyOfFanTextBox", "80", "nominalEfficiencyOfMotorTextBox", "95",
                "nominalEfficiencyOfTransmissionTextBox", "98", "nominalEfficiencyOfDriveTextBox", "97");
            type(find<PaybackFan>(window, "paybackFan"), "driveSystemInstallationCostTextBox", "6000", "driveSystemComponentCostTextBox", "4000",
                "dampingControlInstallationCostTextBox", "1000", "dampingControlComponentCostTextBox", "500",
                "vaneControlInstallationCostTextBox", "2000", "vaneControlComponentCostTextBox", "800",
                "pitchControlInstallationCostTextBox", "3000", "pitchControlComponentCostTextBox", "900", "energyPriceValueTextBox", "0.1");
            typeDwellTimes(find<DwellTimes>(window, "fanDwellTimes"));
        }

        [Fact]
        public void FanInputsGivePaybackAndCo2OfFanFormulas()
        {
            using (MainWindow window = new MainWindow())
            {
                typeFan(window, "20");

                SystemOverviewFan system = find<SystemOverviewFan>(window, "systemOverviewFan");
                Fan fan = new Fan();
                fan.setUnitOfPressure("Pa");
                fan.setUnitOfDensity("kg/m³");
                fan.setUnitOfFlow("m³/s");
                fan.setUnitOfPower("kW");
                fan.setUnitOfTemperature("K");
                fan.setUnitOfLength("m");
                // Density is read from the panel, which derives it from the typed humidity,
                // altitude and temperature, so both sides work with the same value.
                fan.setGasDensity(double.Parse(system.GasDensity, CultureInfo.InvariantCulture));
                fan.setFanNominalFlow(10);
                fan.setFanTotalPressureIncrease(1000);
                fan.setMaximumPressure(1500);
                fan.setRatedPowerOfMotor(20);
                fan.setNominalEfficiencyOfFan(80);
                fan.setNominalEfficiencyOfMotor(95);
                fan.setNominalEfficiencyOfTransmission(98);
                fan.setNominalEfficiencyOfDrive(97);
                fan.setTotalOperatingTimePerYear(8000);
                fan.setDwellTimeCurve(new double[] { 0, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10 });
                // Units are converted to SI and percentages to fractions before any power or
                // energy formula runs.
                fan.convertUnitsToSI();
                fan.convertPercentages();
                double dSpeed = 0, dDamper = 0, dVane = 0;
                // For each of the 11 steps, the flow fraction picks the efficiency, while the
                // curves are evaluated at absolute flow. For i = 3 the fraction is 0.3 and the
                // curves are read at 3 m³/s of the 10 m³/s nominal flow.
                for (int i = 0; i < 11; i++)
                {
                    double dFlow = i / 10.0;
                    double dSystem = fan.calculateSystemCurve(dFlow * 10), dFanCurve = fan.calculateFanCurve(dFlow * 10);
                    // Speed and vane control take their pressure from the system curve and damper
                    // control from the fan curve; each step's power becomes energy through that
                    // step's dwell share.
                    dSpeed += fan.calculateEnergyRequiredOverOneYearForSpeedControl(i, fan.calculatePowerRequiredBySpeedControl(dFlow, s_speedEfficiency[i], dSystem));
                    dDamper += fan.calculateEnergyRequiredOverOneYearForDamperControl(i, fan.calculatePowerRequiredByDampers(dFlow, s_damperEfficiency[i], dFanCurve));
                    dVane += fan.calculateEnergyRequiredOverOneYearForVaneControl(i, fan.calculatePowerRequiredByVaneControl(dFlow, s_damperEfficiency[i], dSystem));
                }

                PaybackFan payback = find<PaybackFan>(window, "paybackFan");
                CultureInfo c = CultureInfo.InvariantCulture;
                Assert.True(dDamper > dSpeed && dSpeed > 0);
                Assert.Equal(dSpeed.ToString("0", c), payback.getEnergyUsedPerYearForDriveSystem());
                Assert.Equal(dDamper.ToString("0", c), payback.getEnergyUsedPerYearForDamperControl());
                Assert.Equal(dVane.ToString("0", c), payback.getEnergyUsedPerYearForVaneControl());
                Assert.Equal((dDamper * 0.1).ToString("0", c), payback.getEnergyCostPerYearForDampingControl());
                // Payback is the extra investment divided by the yearly saving. The drive system's
                // 6000 + 4000 = 10000 minus the damper's 1000 + 500 = 1500 leaves 8500, divided by
                // the difference in yearly cost at a price of 0.1.
                Assert.Equal(((10000 - 1500) / (dDamper * 0.1 - dSpeed * 0.1)).ToString("0.00", c), payback.getPaybackTimeDamping());
                // The CO2 saving is rebuilt from the displayed whole-number energies, each
                // multiplied by 502 and divided by 1000.
                Assert.Equal((double.Parse(payback.getEnergyUsedPerYearForDriveSystem()) * 502 / 1000.0
                    - double.Parse(payback.getEnergyUsedPerYearForDamperControl()) * 502 / 1000.0).ToString("0", c),
                    find<CO2EmissionsFan>(window, "co2EmissionsFan").getCO2SavingsDamper());
            }
        }

        [Fact]
        public void PitchEnergyFollowsFlowPower2Point8AndCheaperMethodPaysBackIn0()
        {
            using (MainWindow window = new MainWindow())
            {
                typeFan(window, "2");

                double dPitch = 0;
                for (int i = 0; i < 11; i++)
                {
                    // Each step adds its dwell share of 0.1, times 8000 hours, times the flow
                    // fraction to the power 2.8, times 2, the rated power given to typeFan. At i =
                    // 5 this is 0.1 · 8000 · 0.1436 · 2 ≈ 230, and at i = 10 it is 1600.
                    dPitch += 0.1 * 8000 * Math.Pow(i / 10.0, 2.8) * 2;
                }
                PaybackFan payback = find<PaybackFan>(window, "paybackFan");
                Assert.Equal(dPitch.ToString("0", CultureInfo.InvariantCulture), payback.getEnergyUsedPerYearForPitchControl());
                // Pitch control uses less energy than the drive and also costs less, 3900 against
                // 10000, and the panel shows a payback of 0.00 for that case.
                Assert.True(double.Parse(payback.getEnergyUsedPerYearForPitchControl()) < double.Parse(payback.getEnergyUsedPerYearForDriveSystem()));
                Assert.Equal("0.00", payback.getPaybackTimePitch());
            }
        }

        [Fact]
        public void PresetButtonsStartDisabledWithNoPresetNamed()
        {
            using (MainWindow window = new MainWindow())
            {
                SystemOverviewFan fan = find<SystemOverviewFan>(window, "systemOverviewFan");
                // With no preset name typed, both the delete and the save button stay disabled.
                Assert.False(find<System.Windows.Forms.Button>(fan, "systemPresetDeleteButton").Enabled);
                Assert.False(find<System.Windows.Forms.Button>(fan, "systemPresetSaveButton").Enabled);
            }
        }
    }
}
