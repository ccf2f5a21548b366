/*
 * UI tests for what the main window shows right after it is created: the title and units taken
 * from stored options, the fan panel's air density, and the region chosen in the CO2 panels.
 * Option and data files are written before the window is constructed, because the tests expect
 * them to be read at start-up.
 */
using System.Windows.Forms;
using GarmeNix.DataClasses;
using GarmeNix.UserInterface.AppWindow;
using GarmeNix.UserInterface.MainWindow;
using Xunit;

namespace GarmeNix.Tests
{
    public class StartTests : TestFiles
    {
        [Fact]
        public void StartShowsTitleAndUnitsOfOptions()
        {
            setOption("unitOfFlow", "m³/h");
            setOption("unitOfTemperature", "°C");

            using (MainWindow window = new MainWindow())
            {
                // The title is compared with the default Language text, so no language option is
                // in effect here.
                Assert.Equal(new Language().getMainTitle(), window.Text);
                Assert.Equal("m³/h", find<Label>(window, "pumpNominalFlowUnitLabel").Text);
                Assert.Equal("°C", find<Label>(window, "gasTemperatureUnitLabel").Text);
            }
        }

        [Fact]
        public void FanPanelCalculatesDensityOfHumidAir()
        {
            setOption("unitOfTemperature", "°C");

            using (MainWindow window = new MainWindow())
            {
                find<TextBox>(window, "humidityTextBox").Text = "50";
                find<TextBox>(window, "altitudeTextBox").Text = "0";
                find<TextBox>(window, "gasTemperatureTextBox").Text = "20";

                // Air at 50 percent humidity, zero altitude and 20 °C is expected at about 1.2128,
                // compared to 3 decimal places.
                Assert.Equal(1.2128, double.Parse(find<SystemOverviewFan>(window, "systemOverviewFan").GasDensity, System.Globalization.CultureInfo.InvariantCulture), 3);
            }
        }

        [Fact]
        public void Co2PanelKeepsRegionByName()
        {
            // Two regions are given. All three panels start on World, and choosing North has to
            // keep that name and show its value of 100.
            System.IO.File.WriteAllText("Data/Emissions.xml", "<emissions><country><name>North</name><value>100</value></country>"
                + "<country><name>World</name><value>502</value></country></emissions>");

            using (MainWindow window = new MainWindow())
            {
                CO2EmissionsPump co2 = find<CO2EmissionsPump>(window, "co2EmissionsPump");
                Assert.Equal("World", co2.getCountryRegionComboBox());
                Assert.Equal("World", find<CO2EmissionsFan>(window, "co2EmissionsFan").getCountryRegionComboBox());
                Assert.Equal("World", find<CO2EmissionsCompressor>(window, "co2EmissionsCompressor").getCountryRegionComboBox());
                co2.setCountryRegionComboBox("North");

                Assert.Equal("North", co2.getCountryRegionComboBox());
                Assert.Equal("100", co2.getEmissions());
            }
        }
    }
}
