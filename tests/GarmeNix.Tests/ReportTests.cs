/*
 * Checks the PDF export and the print-preview tables for the selected calculator. The export test
 * fills all three calculators, selects one and writes report.pdf. It then extracts the text with
 * the external pdftotext tool and looks for the customer, that calculator's flow, its energy
 * figure as shown on its payback panel, and a dwell-time row. The table test reads the DataTable
 * behind the preview dialog's grid and matches rows against the Language labels rather than
 * literal strings.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using GarmeNix.DataClasses;
using GarmeNix.UserInterface.AppWindow;
using GarmeNix.UserInterface.MainWindow;
using Xunit;

namespace GarmeNix.Tests
{
    public class ReportTests : TestFiles
    {
        [Theory]
        [InlineData("pumpCalculatorRadioButton", "paybackPump", "(Qn) 0.1")]
        [InlineData("fanCalculatorRadioButton", "paybackFan", "(Qn) 10")]
        [InlineData("compressorCalculatorRadioButton", "paybackCompressor", "(Qn) 0.5")]
        public void ExportWritesThePdfOfTheSelectedCalculator(string sRadioButton, string sPayback, string sFlow)
        {
            using (MainWindow window = new MainWindow())
            {
                // All three calculators are filled, so the expected flow (0.1, 10 or 0.5) shows
                // that the PDF takes only the selected calculator's values.
                PumpTests.typePump(window);
                FanTests.typeFan(window, "20");
                CompressorTests.typeCompressor(window);
                type(window, "customerNameTextBox", "Customer Oy");
                find<RadioButton>(window, sRadioButton).Checked = true;

                window.exportPdf("report.pdf");

                // The PDF's own text, as poppler's pdftotext reads it, with the line breaks as spaces.
                Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "-raw report.pdf -") { RedirectStandardOutput = true, UseShellExecute = false });
                string sText = pdftotext.StandardOutput.ReadToEnd().Replace('\n', ' ');
                // Output is read to the end before waiting, so the tool cannot block on a full
                // pipe while the test waits for it to exit.
                pdftotext.WaitForExit();
                // The energy figure comes from the selected calculator's payback panel, so the
                // expected text follows whatever the calculator computed.
                string sEnergy = find<Label>(find<Control>(window, sPayback), "energyUsedDriveSystemValueLabel").Text;
                Assert.Contains("Customer Oy", sText);
                Assert.Contains(sFlow, sText);
                Assert.Contains(sEnergy + " kWh", sText);
                Assert.Contains("90 - 100 % 10 800 h", sText);
            }
            File.Delete("report.pdf");
        }

        [Fact]
        public void ReportTablesHoldPumpInputsAndSavingsUnderTheirHeading()
        {
            using (MainWindow window = new MainWindow())
            {
                PumpTests.typePump(window);
                Language language = new Language();
                // Opens the print preview, takes the grid's data source before closing the dialog,
                // and returns its rows. It is called again after switching calculators, so each
                // call reflects the current selection.
                System.Func<DataRow[]> preview = delegate
                {
                    DataTable table = null;
                    withDialog(menuItem(window, "printPreviewToolStripMenuItem"), delegate (Form form)
                    {
                        table = (DataTable)form.Controls.OfType<DataGridView>().First().DataSource;
                        form.Close();
                    });
                    return table.Rows.Cast<DataRow>().ToArray();
                };
                // The first row under the energy cost savings heading is a saving, not the on/off cost.
                System.Func<DataRow[], object> firstSaving = rows =>
                    rows[System.Array.FindIndex(rows, row => row["header"].Equals(language.getEnergyCostSavingsLabel())) + 1]["header"];

                DataRow[] pumpRows = preview();
                Assert.Contains(pumpRows, row => row["header"].Equals(language.getSystemTypeLabel()) && row["value"].Equals(language.getLiftingSystem()));
                Assert.Contains(pumpRows, row => row["header"].Equals(language.getStaticHeadLabel()) && row["value"].Equals("5"));
                Assert.Equal(language.getDriveCostDifferenceThrottlingControlLabel(), firstSaving(pumpRows));

                CompressorTests.typeCompressor(window);
                // After switching to the compressor, the first saving under the heading must
                // change from the throttling label to the turn-valve label.
                find<RadioButton>(window, "compressorCalculatorRadioButton").Checked = true;
                Assert.Equal(language.getDriveCostDifferenceTurnvalveControlLabel(), firstSaving(preview()));
            }
        }
    }
}
