/*
 * UI tests for the options dialog opened from the main window's menu. Each test drives the dialog
 * through withDialog. It then checks the labels, values and stored options the main window is left
 * with after OK or Cancel. This includes a stored unit that matches no list item and a language
 * file written to disk beforehand.
 */
using System.IO;
using System.Windows.Forms;
using GarmeNix.UserInterface.AppWindow;
using Xunit;

namespace GarmeNix.Tests
{
    public class OptionsTests : TestFiles
    {
        [Fact]
        public void OptionsConvertValuesAndSeparator()
        {
            using (MainWindow window = new MainWindow())
            {
                find<TextBox>(window, "pumpNominalFlowTextBox").Text = "0.0001";

                withDialog(menuItem(window, "optionsToolStripMenuItem"), delegate (Form options)
                {
                    // 0.0001 m³/s times 3600 is 0.36 m³/h, and with "," as the separator the box
                    // shows "0,36".
                    find<ComboBox>(options, "unitOfFlowComboBox").SelectedItem = "m³/h";
                    find<ComboBox>(options, "decimalSeparatorComboBox").SelectedItem = ",";
                    find<Button>(options, "okButton").PerformClick();
                });

                Assert.Equal("m³/h", find<Label>(window, "pumpNominalFlowUnitLabel").Text);
                Assert.Equal("0,36", find<TextBox>(window, "pumpNominalFlowTextBox").Text);
            }
        }

        [Fact]
        public void OkKeepsAStoredUnitThatMatchesNoItem()
        {
            // MW is stored before the window opens, so the dialog starts with a unit its list does
            // not contain; pressing OK without changes has to write it back unchanged.
            setOption("unitOfPower", "MW");
            using (MainWindow window = new MainWindow())
            {
                withDialog(menuItem(window, "optionsToolStripMenuItem"), options => find<Button>(options, "okButton").PerformClick());

                Assert.Contains("<unitOfPower>MW</unitOfPower>", File.ReadAllText("Options/Options.xml"));
            }
        }

        [Fact]
        public void CancelChangesNothing()
        {
            using (MainWindow window = new MainWindow())
            {
                find<TextBox>(window, "pumpNominalFlowTextBox").Text = "0.0001";

                withDialog(menuItem(window, "optionsToolStripMenuItem"), delegate (Form options)
                {
                    find<ComboBox>(options, "unitOfFlowComboBox").SelectedItem = "m³/h";
                    // Cancel discards the unit picked in the dialog, so both the label and the
                    // typed value keep their m³/s form.
                    find<Button>(options, "cancelButton").PerformClick();
                });

                Assert.Equal("m³/s", find<Label>(window, "pumpNominalFlowUnitLabel").Text);
                Assert.Equal("0.0001", find<TextBox>(window, "pumpNominalFlowTextBox").Text);
            }
        }

        [Fact]
        public void LanguageSwitchRelabelsWindowAndPanels()
        {
            // The language file is written before the window is created so the dialog can offer it
            // as "Test"; it holds only the title and one label text.
            File.WriteAllText("Options/LanguageTest.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?><texts>"
                + "<mainTitle>Testi</mainTitle><pumpNominalFlowLabel>Virtaus</pumpNominalFlowLabel></texts>");

            using (MainWindow window = new MainWindow())
            {
                withDialog(menuItem(window, "optionsToolStripMenuItem"), delegate (Form options)
                {
                    find<ComboBox>(options, "languageComboBox").SelectedItem = "Test";
                    find<Button>(options, "okButton").PerformClick();
                });

                Assert.Equal("Testi", window.Text);
                Assert.Equal("Virtaus", find<Label>(window, "pumpNominalFlowLabel").Text);
            }
        }
    }
}
