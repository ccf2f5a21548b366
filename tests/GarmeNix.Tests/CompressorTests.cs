/*
 * UI tests for the compressor panels, both inside the main window and as a stand-alone panel.
 * typeCompressor fills the system, payback and dwell-time inputs of the main window. The first
 * test rebuilds the same case in a Compressor and a CompressorCalculator. It then checks that the
 * payback and CO2 panels show the calculator's results, rounded the way the panels display them.
 * compressorPanel builds a panel tied to a Project the test owns, so the preset and gas tests can
 * inspect that project to see where saved presets and selected gases end up.
 */
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GalleLio;
using GalleLio.Enums;
using GarmeNix.DataClasses;
using GarmeNix.UserInterface.AppWindow;
using GarmeNix.UserInterface.MainWindow;
using Xunit;

namespace GarmeNix.Tests
{
    public class CompressorTests : TestFiles
    {
        /// <summary>
        /// Types the figures that CompressorInputsGivePaybackAndCo2 also feeds to its calculator.
        /// The arguments alternate between text-box name and value, and the dwell shares come from
        /// the shared typeDwellTimes.
        /// </summary>
        internal static void typeCompressor(MainWindow window)
        {
            // An outlet of 800000 against an inlet of 100000 is the pressure ratio of 8 that the
            // calculator below also receives in Pa.
            type(find<SystemOverviewCompressor>(window, "systemOverviewCompressor"), "compressorNominalFlowTextBox", "0.5",
                "compressorOutputPressureTextBox", "800000", "compressorInletPressureTextBox", "100000", "ratedPowerOfMotorTextBox", "200",
                "nominalEfficiencyOfCompressorTextBox", "80", "nominalEfficiencyOfMotorTextBox", "95",
                "nominalEfficiencyOfTransmissionTextBox", "98", "nominalEfficiencyOfDriveTextBox", "97");
            // Cost totals per control type: the drive system is 9000 + 6000 = 15000, turn-valve
            // 1500, modulation 2700 and on/off 1100.
            type(find<PaybackCompressor>(window, "paybackCompressor"), "driveSystemInstallationCostTextBox", "9000",
                "driveSystemComponentCostTextBox", "6000", "turnvalveSystemInstallationCostTextBox", "1000",
                "turnvalveSystemComponentCostTextBox", "500", "modulationSystemInstallationCostTextBox", "2000",
                "modulationSystemComponentCostTextBox", "700", "onOffSystemInstallationCostTextBox", "800",
                "onOffSystemComponentCostTextBox", "300", "energyPriceValueTextBox", "0.1");
            typeDwellTimes(find<DwellTimes>(window, "compressorDwellTimes"));
        }

        [Fact]
        public void CompressorInputsGivePaybackAndCo2()
        {
            using (MainWindow window = new MainWindow())
            {
                typeCompressor(window);

                // Expected values come from a calculator fed the inputs directly. The gas ratio,
                // gas temperature and 8000 operating hours are not typed, so for the assertions to
                // hold they have to equal what the window already uses.
                Compressor compressor = new Compressor();
                compressor.setUnitOfFlow("m³/s");
                compressor.setUnitOfPressure("Pa");
                compressor.setUnitOfPower("kW");
                compressor.setUnitOfTemperature("K");
                compressor.GasHeatCapacityRatio = 1.403;
                compressor.GasTemperature = 273.15;
                compressor.CompressorNominalFlow = 0.5;
                compressor.OutputPressure = 800000;
                compressor.InletPressure = 100000;
                compressor.MotorRatedPower = 200;
                compressor.setNominalEfficiencyOfCompressor(80);
                compressor.setNominalEfficiencyOfMotor(95);
                compressor.setNominalEfficiencyOfTransmission(98);
                compressor.setNominalEfficiencyOfDrive(97);
                compressor.TotalOperatingTimePerYear = 8000;
                // Eleven dwell shares, one per flow step from 0 to 100 percent in tens: none at
                // zero flow and 10 percent at each other step, 100 in total.
                compressor.setDwellTimeCurve(new double[] { 0, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10 });
                compressor.setPriceOfElectricity(0.1);
                compressor.setCostOfDriveSystemInstallation(9000);
                compressor.setCostOfDriveSystemComponents(6000);
                compressor.setCostOfTurnvalveSystemInstallation(1000);
                compressor.setCostOfTurnvalveSystemComponents(500);
                compressor.setCostOfModulationSystemInstallation(2000);
                compressor.setCostOfModulationSystemComponents(700);
                compressor.setCostOfOnOffSystemInstallation(800);
                compressor.setCostOfOnOffSystemComponents(300);
                // The test fills all four efficiency arrays before computing any yearly energy,
                // and reads the totals only after all four energy calculations.
                CompressorCalculator calculator = new CompressorCalculator();
                calculator.setCompressor(compressor);
                calculator.setCompressorEfficiencyUnderSpeedControlArray();
                calculator.setCompressorEfficiencyUnderTurnvalveControlArray();
                calculator.setCompressorEfficiencyUnderModulationControlArray();
                calculator.setCompressorEfficiencyUnderOnOffControlArray();
                calculator.calculateEnergyRequiredOverOneYearForSpeedControl();
                calculator.calculateEnergyRequiredOverOneYearForTurnvalveControl();
                calculator.calculateEnergyRequiredOverOneYearForModulationControl();
                calculator.calculateEnergyRequiredOverOneYearForOnOffControl();

                PaybackCompressor payback = find<PaybackCompressor>(window, "paybackCompressor");
                CultureInfo c = CultureInfo.InvariantCulture;
                double dSpeed = calculator.calculateTotalEnergyRequiredOverOneYearForSpeedControl();
                Assert.True(dSpeed > 0);
                // Energies are compared as whole numbers in the invariant culture, which is the
                // form the payback panel displays; the payback time is compared with two decimals.
                Assert.Equal(dSpeed.ToString("0", c), payback.getEnergyUsedPerYearForDriveSystem());
                Assert.Equal(calculator.calculateTotalEnergyRequiredOverOneYearForTurnvalveControl().ToString("0", c), payback.getEnergyUsedPerYearForTurnvalveControl());
                Assert.Equal(calculator.calculateTotalEnergyRequiredOverOneYearForOnOffControl().ToString("0", c), payback.getEnergyUsedPerYearForOnOffControl());
                Assert.Equal(calculator.calculateTotalEnergyCostPerYearForCompressorControlType(CompressorControlType.Modulation).ToString("0", c), payback.getEnergyCostPerYearForModulationControl());
                Assert.Equal(calculator.calculatePaybackTimeTurnvalveControl().ToString("0.00", c), payback.getPaybackTimeTurnvalve());
                // The expected CO2 saving is rebuilt from the displayed, already rounded energies.
                // Each is multiplied by 502 and divided by 1000, and the modulation figure is
                // subtracted from the drive-system figure.
                Assert.Equal((double.Parse(payback.getEnergyUsedPerYearForDriveSystem()) * 502 / 1000.0
                    - double.Parse(payback.getEnergyUsedPerYearForModulationControl()) * 502 / 1000.0).ToString("0", c),
                    find<CO2EmissionsCompressor>(window, "co2EmissionsCompressor").getCO2SavingsModulation());
            }
        }

        /// <summary>
        /// The compressor panel as the main window joins it, on a project of the test's own.
        /// </summary>
        private static SystemOverviewCompressor compressorPanel(Project project)
        {
            SystemOverviewCompressor panel = new SystemOverviewCompressor();
            // An empty handler is set for the input-changed callback, so edits in this lone panel
            // trigger nothing further.
            panel.inputChangedPointer = new System.EventHandler(delegate { });
            panel.setProject(project);
            // Units and a "." decimal separator are passed explicitly, so typed values such as "2"
            // parse the same way under any current culture.
            NumberFormatInfo nfi = new NumberFormatInfo();
            nfi.NumberDecimalSeparator = ".";
            panel.changeUnits("m³/s", "kW", "K", "Pa", nfi, "");
            panel.setLanguage(new Language());
            return panel;
        }

        [Fact]
        public void DeletingAPresetRemovesItFromItsType()
        {
            Project project = new Project();
            using (SystemOverviewCompressor panel = compressorPanel(project))
            {
                // Index 1 of the system type selects the type whose presets
                // getCompressorRotarySystemPresetNames lists, as the assertion below shows.
                find<ComboBox>(panel, "systemTypeComboBox").SelectedIndex = 1;
                find<ComboBox>(panel, "systemPresetComboBox").Text = "P1";
                find<Button>(panel, "systemPresetSaveButton").PerformClick();
                Assert.Contains("P1", project.getCompressorRotarySystemPresetNames());
                type(panel, "compressorNominalFlowTextBox", "2");
                find<ComboBox>(panel, "systemPresetComboBox").Text = "P2";
                find<Button>(panel, "systemPresetSaveButton").PerformClick();

                // Selecting P1 loads it. The flow read right afterwards is what the deletion has
                // to leave in place, so deleting removes the preset but not the panel's field
                // values.
                find<ComboBox>(panel, "systemPresetComboBox").SelectedItem = "P1";
                string sFlow = panel.CompressorNominalFlow;
                // The delete button asks for confirmation, and the dialog is answered Yes so the
                // deletion goes ahead.
                withDialog(find<Button>(panel, "systemPresetDeleteButton").PerformClick, form => answer(form, DialogResult.Yes));

                Assert.DoesNotContain("P1", project.getCompressorRotarySystemPresetNames());
                Assert.Equal(sFlow, panel.CompressorNominalFlow);
            }
        }

        [Fact]
        public void CompressorGasIsKeptApartFromTheFanGas()
        {
            Project project = new Project();
            // The fan and the compressor each keep their own selected gas in the project. Picking
            // Argon in the compressor panel has to leave the fan's Air untouched and load Argon's
            // ratio string "1.667" into the panel.
            project.setFanSelectedGas("Air");
            project.addGas(new CompressorGas("Argon", "1.667", "293.15"));
            using (SystemOverviewCompressor panel = compressorPanel(project))
            {
                panel.setSelectedGas("Argon");

                Assert.Equal("Argon", project.getCompressorSelectedGas());
                Assert.Equal("Air", project.getFanSelectedGas());
                Assert.Equal("1.667", panel.GasHeatCapacityRatio);
            }
        }
    }
}
