/*
 * UI tests for the pump panels of the main window. typePump fills the system, payback and
 * dwell-time inputs. The first test feeds the same case to a Pump and a PumpCalculator. It checks
 * the payback, motor power and CO2 panels against the calculator's rounded totals and against an
 * on/off figure worked out by hand. The other tests cover the energy bar chart, the warning for
 * dwell shares, the add-liquid and add-gas dialogs given a lone separator, and the handling of a
 * half-typed number.
 */
using System.Globalization;
using System.Windows.Forms;
using GalleLio;
using GarmeNix.UserInterface.AppWindow;
using GarmeNix.UserInterface.MainWindow;
using Xunit;

namespace GarmeNix.Tests
{
    public class PumpTests : TestFiles
    {
        internal static void typePump(MainWindow window)
        {
            // Heads are given as 5 static, 20 nominal and 30 maximum, matching the metres set on
            // the Pump below.
            type(find<SystemOverviewPump>(window, "systemOverviewPump"), "pumpNominalFlowTextBox", "0.1", "nominalHeadTextBox", "20", "maximumHeadTextBox", "30",
                "staticHeadTextBox", "5", "ratedPowerOfMotorTextBox", "40", "nominalEfficiencyOfPumpTextBox", "75",
                "nominalEfficiencyOfMotorTextBox", "90", "nominalEfficiencyOfTransmissionTextBox", "98",
                "nominalEfficiencyOfDriveTextBox", "97");
            PaybackPump payback = find<PaybackPump>(window, "paybackPump");
            type(payback, "driveSystemInstallationCostTextBox", "5000", "driveSystemComponentCostTextBox", "3000",
                "throttlingSystemInstallationCostTextBox", "1000", "throttlingSystemComponentCostTextBox", "500",
                "onOffSystemInstallationCostTextBox", "800", "onOffSystemComponentCostTextBox", "400", "energyPriceValueTextBox", "0.1");
            typeDwellTimes(find<DwellTimes>(window, "pumpDwellTimes"));
        }

        [Fact]
        public void PumpInputsGivePaybackAndCo2()
        {
            using (MainWindow window = new MainWindow())
            {
                typePump(window);

                Pump pump = new Pump();
                pump.setUnitOfDensity("kg/m³");
                pump.setUnitOfFlow("m³/s");
                pump.setUnitOfLength("m");
                pump.setUnitOfPower("kW");
                // The liquid density of 1000 is not typed, so it has to equal the density the
                // window uses for its liquid for the assertions to hold.
                pump.setLiquidDensity(1000);
                pump.setPumpNominalFlow(0.1);
                pump.setNominalHead(20);
                pump.setMaximumHead(30);
                pump.setStaticHead(5);
                pump.setMotorRatedPower(40);
                pump.setNominalEfficiencyOfPump(75);
                pump.setNominalEfficiencyOfMotor(90);
                pump.setNominalEfficiencyOfTransmission(98);
                pump.setNominalEfficiencyOfDrive(97);
                pump.setTotalOperatingTimePerYear(8000);
                pump.setDwellTimeCurve(new double[] { 0, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10 });
                pump.setPriceOfElectricity(0.1);
                pump.setCostOfDriveSystemInstallation(5000);
                pump.setCostOfDriveSystemComponents(3000);
                pump.setCostOfThrottlingSystemInstallation(1000);
                pump.setCostOfThrottlingSystemComponents(500);
                pump.setCostOfOnOffSystemInstallation(800);
                pump.setCostOfOnOffSystemComponents(400);
                PumpCalculator calculator = new PumpCalculator();
                calculator.setPump(pump);
                // The calculator runs in the order the test keeps: efficiency arrays first, then
                // the system and pump curve lists, then the yearly energies, and only then the
                // totals.
                calculator.setPumpEfficiencyUnderSpeedControlArray();
                calculator.setPumpEfficiencyUnderThrottleControlArray();
                calculator.calculateSystemCurveList();
                calculator.calculatePumpCurveList();
                calculator.calculateEnergyRequiredOverOneYearForSpeedControl();
                calculator.calculateEnergyRequiredOverOneYearForThrottleControl();
                double dSpeed = calculator.calculateTotalEnergyRequiredOverOneYearForSpeedControl();
                double dThrottle = calculator.calculateTotalEnergyRequiredOverOneYearForThrottleControl();

                PaybackPump payback = find<PaybackPump>(window, "paybackPump");
                CultureInfo c = CultureInfo.InvariantCulture;
                // Throttling has to cost more energy than speed control, and speed control has to
                // use some energy at all.
                Assert.True(dThrottle > dSpeed && dSpeed > 0);
                Assert.Equal(dSpeed.ToString("0", c), payback.getEnergyUsedPerYearForDriveSystem());
                Assert.Equal(dThrottle.ToString("0", c), payback.getEnergyUsedPerYearForThrottlingControl());
                // Worked on/off figure: the dwell-weighted flow share is 0.1 · (0.1 + 0.2 + … +
                // 1.0) = 0.55. Dividing 40 kW by 0.75 · 0.9 · 0.98 = 0.6615 gives about 60.47 kW,
                // and 0.55 · 60.47 · 8000 ≈ 266062. The drive efficiency does not enter this
                // figure.
                Assert.Equal(calculator.calculateTotalEnergyRequiredOverOneYearForOnOffControl().ToString("0", c), payback.getEnergyUsedPerYearForOnOffControl());
                // On/off runs at rated power for the dwell-weighted flow share 0.55, drawing more than it delivers.
                Assert.Equal((0.55 * 40 / (0.75 * 0.9 * 0.98) * 8000).ToString("0", c), payback.getEnergyUsedPerYearForOnOffControl());
                Assert.Equal(calculator.calculateTotalEnergyCostPerYearForSpeedControl().ToString("0", c), payback.getEnergyCostPerYearForDrivesystem());
                Assert.Equal(calculator.calculatePaybackTimeThrottleControl().ToString("0.00", c), payback.getPaybackTimeThrottle());
                // The motor power box shows the required shaft power with at most two decimals,
                // because the "0.##" format drops trailing zeros.
                Assert.Equal(calculator.calculateRequiredShaftPower().ToString("0.##", c), find<SystemOverviewPump>(window, "systemOverviewPump").CalculatedPowerOfMotor);
                // The CO2 saving is rebuilt from the displayed whole-number energies, each
                // multiplied by 502 and divided by 1000, with throttling subtracted from the drive
                // system.
                Assert.Equal((double.Parse(payback.getEnergyUsedPerYearForDriveSystem()) * 502 / 1000.0
                    - double.Parse(payback.getEnergyUsedPerYearForThrottlingControl()) * 502 / 1000.0).ToString("0", c),
                    find<CO2EmissionsPump>(window, "co2EmissionsPump").getCO2SavingsThrottle());
            }
        }

        [Fact]
        public void OnOffSelectionFeedsTheBarChartTotals()
        {
            using (MainWindow window = new MainWindow())
            {
                typePump(window);
                EnergyGraphPump graph = find<EnergyGraphPump>(window, "energyGraphPump");
                // Index 1 of the curve type plus both check boxes gives two bars. The first
                // carries the on/off energy and the second the drive-system energy, each compared
                // as a whole number.
                find<ComboBox>(graph, "curveTypeComboBox").SelectedIndex = 1;
                find<CheckBox>(graph, "conventionalCheckBox").Checked = true;
                find<CheckBox>(graph, "driveCheckBox").Checked = true;

                ZedGraph.CurveList bars = find<ZedGraph.ZedGraphControl>(find<MelroTix.EnergyGraphBar>(graph, "energyGraphBar1"), "zedGraphControl1").GraphPane.CurveList;
                PaybackPump payback = find<PaybackPump>(window, "paybackPump");
                Assert.Equal(2, bars.Count);
                Assert.Equal(payback.getEnergyUsedPerYearForOnOffControl(), bars[0].Points[0].Y.ToString("0", CultureInfo.InvariantCulture));
                Assert.Equal(payback.getEnergyUsedPerYearForDriveSystem(), bars[1].Points[0].Y.ToString("0", CultureInfo.InvariantCulture));
            }
        }

        [Fact]
        public void DwellSharesNotAddingUpTo100ShowTheWarning()
        {
            using (MainWindow window = new MainWindow())
            {
                DwellTimes dwellTimes = find<DwellTimes>(window, "pumpDwellTimes");
                // The window is shown and the dwell tab selected because a WinForms control
                // reports Visible as false while any parent is hidden; without this, the warning
                // label could never read as visible.
                window.Show();
                find<TabControl>(window, "pumpTabControl").SelectedIndex = 1;
                typeDwellTimes(dwellTimes);
                Assert.False(find<Label>(dwellTimes, "sumMustBe100Label").Visible);

                // Raising one share from 10 to 15 makes the total 105, which shows the warning,
                // and that step's hours become 15 percent of 8000 = 1200.
                type(dwellTimes, "timePercentage3TextBox", "15");
                Assert.True(find<Label>(dwellTimes, "sumMustBe100Label").Visible);
                Assert.Equal("105", find<Label>(dwellTimes, "totalTimePercentageValueLabel").Text);
                Assert.Equal("1200", find<Label>(dwellTimes, "hours3ValueLabel").Text);
            }
        }

        [Fact]
        public void AddDialogsKeepAddDisabledForALoneSeparator()
        {
            using (MainWindow window = new MainWindow())
            {
                window.Show();
                // Entries come in groups of four: the panel, its add button, the dialog's name
                // box, and the value box that receives the lone separator. radios[i / 4] switches
                // to the matching calculator first.
                string[] dialogs = { "systemOverviewPump", "selectLiquidAddNewButton", "liquidNameTextBox", "liquidDensityTextBox",
                    "systemOverviewFan", "selectGasAddNewButton", "gasNameTextBox", "gasDensityTextBox",
                    "systemOverviewCompressor", "selectGasAddNewButton", "gasNameTextBox", "gasHeatCapacityRatioTextBox" };
                string[] radios = { "pumpCalculatorRadioButton", "fanCalculatorRadioButton", "compressorCalculatorRadioButton" };
                for (int i = 0; i < dialogs.Length; i += 4)
                {
                    find<RadioButton>(window, radios[i / 4]).Checked = true;
                    bool bAddEnabled = true;
                    withDialog(find<Button>(window.Controls.Find(dialogs[i], true)[0], dialogs[i + 1]).PerformClick, form =>
                    {
                        // Any gas temperature box gets a valid 40, so only the lone "." in the
                        // checked box can keep Add disabled.
                        foreach (Control box in form.Controls.Find("gasTemperatureTextBox", true))
                        {
                            box.Text = "40";
                        }
                        type(form, dialogs[i + 2], "Oil", dialogs[i + 3], ".");
                        bAddEnabled = find<Button>(form, "addButton").Enabled;
                        form.Close();
                    });
                    // The name of the value box is the failure message, so a failure shows which
                    // dialog left Add enabled.
                    Assert.False(bAddEnabled, dialogs[i + 3]);
                }
            }
        }

        [Fact]
        public void HalfTypedValueSkipsTheCalculationWithoutError()
        {
            using (MainWindow window = new MainWindow())
            {
                typePump(window);
                string sPower = find<SystemOverviewPump>(window, "systemOverviewPump").CalculatedPowerOfMotor;

                // A lone separator cannot be parsed, so the last calculated motor power stays and
                // the status strip shows the not-all-parsed text.
                type(find<SystemOverviewPump>(window, "systemOverviewPump"), "pumpNominalFlowTextBox", ".");

                Assert.Equal(sPower, find<SystemOverviewPump>(window, "systemOverviewPump").CalculatedPowerOfMotor);
                Assert.Equal(new DataClasses.Language().getNotAllCouldBeParsedText(), find<StatusStrip>(window, "statusStrip").Items[0].Text);

                // A lone separator in a percentage box, where the clamp to 100 parses the text.
                string[] boxes = { "systemOverviewPump", "nominalEfficiencyOfPumpTextBox", "systemOverviewFan", "nominalEfficiencyOfFanTextBox",
                    "systemOverviewFan", "humidityTextBox", "systemOverviewCompressor", "nominalEfficiencyOfCompressorTextBox",
                    "co2EmissionsFan", "efficiencyOfPowerPlantTextBox", "co2EmissionsCompressor", "efficiencyOfPowerPlantTextBox" };
                // Each percentage box has to keep the "." as typed rather than have it replaced or
                // cleared by the clamp.
                for (int i = 0; i < boxes.Length; i += 2)
                {
                    type(window.Controls.Find(boxes[i], true)[0], boxes[i + 1], ".");
                    Assert.Equal(".", find<TextBox>(window.Controls.Find(boxes[i], true)[0], boxes[i + 1]).Text);
                }
            }
        }
    }
}
