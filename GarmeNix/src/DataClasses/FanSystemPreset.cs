/*
 * Holds one named fan-system preset as plain text, with each value kept in a private field and
 * read or replaced through a matching property that never checks, trims or converts it.
 */
namespace GarmeNix.DataClasses
{
    /// <summary>
    /// Nothing here parses these values, so any code that needs numbers must convert the strings
    /// itself and handle empty or malformed text.
    /// </summary>
    public class FanSystemPreset
    {
        private string m_sName;
        private string m_sFanNominalFlow;
        private string m_sFanTotalPressureIncrease;
        private string m_sAbsoluteStaticPressureAtInletFan;
        private string m_sMaximumPressure;
        private string m_sRatedPowerOfTheMotor;
        private string m_sSystemVoltage;
        //dimensionless parameters
        private string m_sNominalEfficiencyOfFan;
        private string m_sNominalEfficiencyOfMotor;
        private string m_sNominalEfficiencyOfTransmission;
        private string m_sNominalEfficiencyOfDrive;

        /// <summary>
        /// The empty constructor leaves every value null, so a preset is filled by setting its
        /// properties afterwards, in any order.
        /// </summary>
        public FanSystemPreset()
        {
        }

        /// <summary>
        /// The name gets no special treatment: empty text, null or a name used by another preset
        /// are all accepted.
        /// </summary>
        public string Name
        {
            get { return m_sName; }
            set { m_sName = value; }
        }

        public string FanNominalFlow
        {
            get { return m_sFanNominalFlow; }
            set { m_sFanNominalFlow = value; }
        }

        public string FanTotalPressureIncrease
        {
            get { return m_sFanTotalPressureIncrease; }
            set { m_sFanTotalPressureIncrease = value; }
        }

        public string AbsoluteStaticPressureAtInletFan
        {
            get { return m_sAbsoluteStaticPressureAtInletFan; }
            set { m_sAbsoluteStaticPressureAtInletFan = value; }
        }

        public string MaximumPressure
        {
            get { return m_sMaximumPressure; }
            set { m_sMaximumPressure = value; }
        }

        /// <summary>
        /// Units and number format for these strings are not fixed by this class.
        /// </summary>
        public string RatedPowerOfTheMotor
        {
            get { return m_sRatedPowerOfTheMotor; }
            set { m_sRatedPowerOfTheMotor = value; }
        }

        public string SystemVoltage
        {
            get { return m_sSystemVoltage; }
            set { m_sSystemVoltage = value; }
        }

        /// <summary>
        /// Any text is accepted, so whether an efficiency is written as a fraction or a percentage
        /// is left to the caller.
        /// </summary>
        public string NominalEfficiencyOfFan
        {
            get { return m_sNominalEfficiencyOfFan; }
            set { m_sNominalEfficiencyOfFan = value; }
        }

        public string NominalEfficiencyOfMotor
        {
            get { return m_sNominalEfficiencyOfMotor; }
            set { m_sNominalEfficiencyOfMotor = value; }
        }

        public string NominalEfficiencyOfTransmission
        {
            get { return m_sNominalEfficiencyOfTransmission; }
            set { m_sNominalEfficiencyOfTransmission = value; }
        }

        /// <summary>
        /// Drive efficiency is stored on its own and is not derived here from the fan, motor and
        /// transmission values.
        /// </summary>
        public string NominalEfficiencyOfDrive
        {
            get { return m_sNominalEfficiencyOfDrive; }
            set { m_sNominalEfficiencyOfDrive = value; }
        }
    }
}
