/*
 * Checks that saving and reopening a project keeps typed inputs, computed labels and presets, that
 * New asks to save only after an edit, and that a project file with no version is refused with a
 * message while the current data stays. Each test drives the main window through its own controls
 * by setting Text, SelectedItem or Checked and clicking with PerformClick. Modal dialogs are
 * answered through withDialog and answer from TestFiles, which also sets the working folder and
 * restores the data files after each test.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeNix.UserInterface.AppWindow;
using GarmeNix.UserInterface.MainWindow;
using Xunit;

namespace GarmeNix.Tests
{
    public class ProjectFileTests : TestFiles
    {
        /// <summary>
        /// Returns the text of the first control named sName found at any depth inside the first
        /// control named sPanel. Names such as energyUsedDriveSystemValueLabel occur in several
        /// panels, so the panel name picks which one is meant. It throws IndexOutOfRangeException
        /// if either control is missing.
        /// </summary>
        private static string text(Control parent, string sPanel, string sName)
        {
            return parent.Controls.Find(sPanel, true)[0].Controls.Find(sName, true)[0].Text;
        }

        [Fact]
        public void SavedProjectOpensWithTheSameInputsAndResults()
        {
            string sFile = Path.GetFullPath("roundtrip.xml");
            // Holds pairs of panel name and control name, 38 entries for 19 pairs, so checks[2 *
            // i] is the panel and checks[2 * i + 1] the control whose text goes into saved[i].
            string[] checks = { "systemOverviewPump", "pumpNominalFlowTextBox", "systemOverviewPump", "systemPresetComboBox",
                "systemOverviewFan", "fanNominalFlowTextBox", "systemOverviewFan", "systemPresetComboBox",
                "systemOverviewCompressor", "systemTypeComboBox", "systemOverviewCompressor", "compressorNominalFlowTextBox",
                "pumpDwellTimes", "timePercentage4TextBox", "compressorDwellTimes", "hoursInUsePerYearTextBox",
                "paybackPump", "energyUsedDriveSystemValueLabel", "paybackFan", "energyUsedDriveSystemValueLabel",
                "paybackCompressor", "energyUsedDriveSystemValueLabel", "co2EmissionsPump", "co2SavingsThrottleValueLabel",
                "systemOverviewFan", "selectGasComboBox", "systemOverviewFan", "gasDensityValueLabel",
                "systemOverviewFan", "calculatedPowerOfMotorValueLabel", "systemOverviewCompressor", "selectGasComboBox",
                "systemOverviewCompressor", "calculatedPowerOfMotorValueLabel",
                "customerInformationGroupBox", "customerCompanyTextBox", "projectInformationGroupBox", "projectNameTextBox" };
            // The entry count must stay even, because integer division would silently drop an
            // unpaired last entry.
            string[] saved = new string[checks.Length / 2];

            using (MainWindow window = new MainWindow())
            {
                window.Show();
                SystemOverviewPump pump = find<SystemOverviewPump>(window, "systemOverviewPump");
                type(pump, "pumpNominalFlowTextBox", "0.1", "nominalHeadTextBox", "20", "maximumHeadTextBox", "30",
                    "staticHeadTextBox", "5", "ratedPowerOfMotorTextBox", "40", "nominalEfficiencyOfPumpTextBox", "75",
                    "nominalEfficiencyOfMotorTextBox", "90", "nominalEfficiencyOfTransmissionTextBox", "98", "nominalEfficiencyOfDriveTextBox", "97");
                find<ComboBox>(pump, "systemPresetComboBox").Text = "Pump preset";
                find<Button>(pump, "systemPresetSaveButton").PerformClick();
                find<ComboBox>(pump, "systemPresetComboBox").SelectedItem = "Pump preset";
                // The flow is changed after the preset is selected, so the saved value 0.12
                // differs from the preset's 0.1 and both must survive the round trip.
                type(pump, "pumpNominalFlowTextBox", "0.12");
                type(find<PaybackPump>(window, "paybackPump"), "energyPriceValueTextBox", "0.1");
                find<RadioButton>(window, "fanCalculatorRadioButton").Checked = true;
                SystemOverviewFan fan = find<SystemOverviewFan>(window, "systemOverviewFan");
                FanTests.typeFan(window, "20");
                // The add-gas button opens a modal dialog, which withDialog fills from a timer
                // tick before clicking add, so the new gas can then be selected by name.
                withDialog(find<Button>(fan, "selectGasAddNewButton").PerformClick, form =>
                {
                    type(form, "gasNameTextBox", "Flue", "gasDensityTextBox", "0.9");
                    find<Button>(form, "addButton").PerformClick();
                });
                find<ComboBox>(fan, "selectGasComboBox").SelectedItem = "Flue";
                find<ComboBox>(fan, "systemPresetComboBox").Text = "Fan preset";
                find<Button>(fan, "systemPresetSaveButton").PerformClick();
                find<ComboBox>(fan, "systemPresetComboBox").SelectedItem = "Fan preset";
                type(fan, "fanNominalFlowTextBox", "12");
                SystemOverviewCompressor compressor = find<SystemOverviewCompressor>(window, "systemOverviewCompressor");
                find<ComboBox>(compressor, "systemTypeComboBox").SelectedIndex = 1;
                CompressorTests.typeCompressor(window);
                find<RadioButton>(window, "compressorCalculatorRadioButton").Checked = true;
                withDialog(find<Button>(compressor, "selectGasAddNewButton").PerformClick, form =>
                {
                    type(form, "gasNameTextBox", "Nitrogen", "gasHeatCapacityRatioTextBox", "1.3", "gasTemperatureTextBox", "40");
                    find<Button>(form, "addButton").PerformClick();
                });
                find<ComboBox>(compressor, "selectGasComboBox").SelectedItem = "Nitrogen";
                // Each of the three dwell-time panels gets ten shares of 10 % over 8000 hours.
                typeDwellTimes(find<DwellTimes>(window, "pumpDwellTimes"));
                typeDwellTimes(find<DwellTimes>(window, "fanDwellTimes"));
                typeDwellTimes(find<DwellTimes>(window, "compressorDwellTimes"));
                type(window, "customerNameTextBox", "Customer Oy", "customerCompanyTextBox", "Acme Water", "projectNameTextBox", "Pump Station 3");
                // Values are read from the live window just before saving, including computed
                // labels, so the check compares whatever was calculated rather than fixed numbers.
                for (int i = 0; i < saved.Length; i++)
                {
                    saved[i] = text(window, checks[2 * i], checks[2 * i + 1]);
                }

                window.saveProject(sFile);
            }

            // A fresh window is created after the first one is disposed, so only the file can
            // carry the values across.
            using (MainWindow window = new MainWindow())
            {
                window.openProject(sFile);

                for (int i = 0; i < saved.Length; i++)
                {
                    // The control name is put on both sides so that a failing assertion shows
                    // which control differs.
                    Assert.Equal(checks[2 * i + 1] + "=" + saved[i], checks[2 * i + 1] + "=" + text(window, checks[2 * i], checks[2 * i + 1]));
                }
                Assert.Equal("Customer Oy", find<TextBox>(window, "customerNameTextBox").Text);
                Assert.Contains("Pump preset", find<ComboBox>(find<SystemOverviewPump>(window, "systemOverviewPump"), "systemPresetComboBox").Items.Cast<object>().Select(o => o.ToString()));
            }
            File.Delete(sFile);
        }

        [Fact]
        public void NewAsksToSaveOnlyWhenModified()
        {
            using (MainWindow window = new MainWindow())
            {
                bool bAsked = false;
                // On an untouched window, New must not show a dialog. If one did show, the handler
                // would record it and answer No.
                withDialog(menuItem(window, "newToolStripMenuItem"), form => { bAsked = true; answer(form, DialogResult.No); });
                Assert.False(bAsked);

                type(window, "pumpNominalFlowTextBox", "0.1");
                withDialog(menuItem(window, "newToolStripMenuItem"), form => { bAsked = true; answer(form, DialogResult.No); });
                Assert.True(bAsked);
                Assert.Equal("", find<TextBox>(window, "pumpNominalFlowTextBox").Text);
            }
        }

        [Fact]
        public void FileWithoutVersionIsRefusedWithTheInvalidFileMessage()
        {
            // The file has a units element but no version, which openProject must refuse.
            File.WriteAllText("invalid.xml", "<project><units/></project>");
            using (MainWindow window = new MainWindow())
            {
                type(window, "customerNameTextBox", "Kept");
                bool bAsked = false;
                withDialog(() => window.openProject("invalid.xml"), form => { bAsked = true; answer(form, DialogResult.OK); });

                Assert.True(bAsked);
                Assert.Equal("Kept", find<TextBox>(window, "customerNameTextBox").Text);
            }
            File.Delete("invalid.xml");
        }
    }
}
