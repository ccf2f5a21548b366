using System;
using System.Globalization;
using System.Windows.Forms;
using GarmeNix.DataClasses;

namespace GarmeNix.UserInterface.MainWindow
{
    /// <summary>
    /// Hours in use per year and the share of them spent in each of ten flow bands. Band k, from
    /// (k-1)*10 to k*10 %, is slot k of the calculators' dwell-time curve. Every change goes to the
    /// owner's delegate.
    /// </summary>
    public partial class DwellTimes : UserControl
    {
        public Delegate inputChangedPointer;

        private Language m_language = new Language();
        private NumberFormatInfo m_nfi = new NumberFormatInfo();
        private char m_cDecimalSeparator = '.';
        private char m_cOldDecimalSeparator = ',';

        private TextBox[] m_timePercentageTextBoxes;
        private Label[] m_hoursValueLabels;

        /// <summary>
        /// Set while the boxes are rewritten as a whole, so that the owner is told once.
        /// </summary>
        private bool m_bSettingValues = false;

        public DwellTimes()
        {
            InitializeComponent();

            m_timePercentageTextBoxes = new TextBox[] { timePercentage1TextBox, timePercentage2TextBox, timePercentage3TextBox,
                timePercentage4TextBox, timePercentage5TextBox, timePercentage6TextBox, timePercentage7TextBox,
                timePercentage8TextBox, timePercentage9TextBox, timePercentage10TextBox };
            m_hoursValueLabels = new Label[] { hours1ValueLabel, hours2ValueLabel, hours3ValueLabel, hours4ValueLabel,
                hours5ValueLabel, hours6ValueLabel, hours7ValueLabel, hours8ValueLabel, hours9ValueLabel, hours10ValueLabel };

            hoursInUsePerYearTextBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            foreach (TextBox textBox in m_timePercentageTextBoxes)
            {
                textBox.KeyPress += new KeyPressEventHandler(HandleKeyPress);
            }
        }

        public void setLanguage(Language language)
        {
            m_language = language;
            hoursInUsePerYearLabel.Text = language.getHoursInUsePerYearLabel();
            hoursInOneYearLabel.Text = language.getHoursInOneYearLabel();
            dwellTimesSpecifyLabel.Text = language.getDwellTimesSpecifyLabel();
            flowRateLabel.Text = language.getFlowRateLabel();
            timePercentageLabel.Text = language.getTimePercentageLabel();
            hoursLabel.Text = language.getHoursLabel();
            dwellTimesTotalTextLabel.Text = language.getDwellTimesTotalTextLabel();
            updateTotals();
        }

        /// <summary>
        /// Swaps the decimal separator in every box; the values themselves have no unit.
        /// </summary>
        public void changeUnits(NumberFormatInfo nfi)
        {
            m_nfi = nfi;
            m_cDecimalSeparator = Char.Parse(nfi.NumberDecimalSeparator);
            m_cOldDecimalSeparator = m_cDecimalSeparator == ',' ? '.' : ',';

            m_bSettingValues = true;
            hoursInUsePerYearTextBox.Text = hoursInUsePerYearTextBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            foreach (TextBox textBox in m_timePercentageTextBoxes)
            {
                textBox.Text = textBox.Text.Replace(m_cOldDecimalSeparator, m_cDecimalSeparator);
            }
            m_bSettingValues = false;
            valuesChanged();
        }

        public void newProject()
        {
            setValues("", new string[10] { "", "", "", "", "", "", "", "", "", "" });
        }

        /// <summary>
        /// Fills the boxes with the hours and the ten shares, as the project keeps them.
        /// </summary>
        public void setValues(string sHoursInUsePerYear, string[] dwellTimes)
        {
            m_bSettingValues = true;
            hoursInUsePerYearTextBox.Text = sHoursInUsePerYear;
            for (int i = 0; i < 10; i++)
            {
                m_timePercentageTextBoxes[i].Text = dwellTimes[i];
            }
            m_bSettingValues = false;
            valuesChanged();
        }

        /// <summary>
        /// Blank reads as "0", as the panels' input getters do.
        /// </summary>
        public string HoursInUsePerYear
        {
            get
            {
                string sTemp = hoursInUsePerYearTextBox.Text.Trim();
                return sTemp.Equals("") ? "0" : sTemp;
            }
        }

        /// <summary>
        /// The shares in the project's form: 11 entries, entry k for band k and entry 0 unused.
        /// </summary>
        public string[] getDwellTimes()
        {
            string[] dwellTimes = new string[11];
            dwellTimes[0] = "0";
            for (int i = 0; i < 10; i++)
            {
                string sTemp = m_timePercentageTextBoxes[i].Text.Trim();
                dwellTimes[i + 1] = sTemp.Equals("") ? "0" : sTemp;
            }
            return dwellTimes;
        }

        private void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys and a single separator get through.
            if ((!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != m_cDecimalSeparator) ||
                ((sender as TextBox).Text.Contains(m_cDecimalSeparator.ToString()) && e.KeyChar == m_cDecimalSeparator))
            {
                e.Handled = true;
            }
        }

        private void valueTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!m_bSettingValues)
            {
                valuesChanged();
            }
        }

        private void valuesChanged()
        {
            updateTotals();
            Object[] parameters = { null, null };
            inputChangedPointer.DynamicInvoke(parameters);
        }

        /// <summary>
        /// Shows the hours of each band and the totals, and warns when the shares do not add up to
        /// 100 % or a value can't be read.
        /// </summary>
        private void updateTotals()
        {
            bool bAllParsed = true;
            double dHours;
            double dTotalPercentage = 0;

            if (!double.TryParse(HoursInUsePerYear, NumberStyles.Float, m_nfi, out dHours))
            {
                bAllParsed = false;
            }

            string[] dwellTimes = getDwellTimes();
            for (int i = 0; i < 10; i++)
            {
                double dPercentage;
                if (!double.TryParse(dwellTimes[i + 1], NumberStyles.Float, m_nfi, out dPercentage))
                {
                    bAllParsed = false;
                }
                dTotalPercentage += dPercentage;
                m_hoursValueLabels[i].Text = (dPercentage * dHours / 100).ToString("0.#", m_nfi);
            }

            dwellTimesGroupBox.Text = m_language.getDwellTimesGroupBox1() + " " + dHours.ToString("0.#", m_nfi) + " "
                + m_language.getDwellTimesGroupBox2();
            totalTimePercentageValueLabel.Text = dTotalPercentage.ToString("0.#", m_nfi);
            totalHoursValueLabel.Text = (dTotalPercentage * dHours / 100).ToString("0.#", m_nfi);

            if (!bAllParsed)
            {
                sumMustBe100Label.Text = m_language.getNotAllCouldBeParsedText();
                sumMustBe100Label.Visible = true;
            }
            else
            {
                sumMustBe100Label.Text = m_language.getSumMustBe100Label();
                sumMustBe100Label.Visible = Math.Abs(dTotalPercentage - 100) > 1e-9;
            }
        }
    }
}
