/*
 * Holds one named compressor-system preset as ten text values, each exposed through a read/write
 * property that stores and returns its value unchanged. Nothing here parses, range-checks or
 * converts units. Any caller that needs numbers must convert and validate them itself, and null or
 * empty strings are accepted as they are.
 */
namespace GarmeNix.DataClasses
{
    public class CompressorSystemPreset
    {
        #region Declarations
        /// <summary>
        /// Every field starts as null and stays that way until its setter runs. The fields are
        /// independent, so, for example, inlet and output pressure are never compared.
        /// </summary>
        private string m_sName;
        private string m_sNominalFlow;
        private string m_sOutputPressure;
        private string m_sInletPressure;
        private string m_sRatedPowerOfTheMotor;
        private string m_sSystemVoltage;
        private string m_sNominalEfficiencyOfCompressor;
        private string m_sNominalEfficiencyOfMotor;
        private string m_sNominalEfficiencyOfTransmission;
        private string m_sNominalEfficiencyOfDrive;
        #endregion Declarations

        #region Constructors
        /// <summary>
        /// Creates an empty preset. Callers can fill it through the setters in any order, because
        /// no property depends on another.
        /// </summary>
        public CompressorSystemPreset()
        {
        }
        #endregion Constructors

        #region Properties
        public string Name
        {
            get
            {
                return m_sName;
            }
            set
            {
                m_sName = value;
            }
        }
        /// <summary>
        /// Backs m_sNominalFlow even though the property name adds a "Compressor" prefix the field
        /// lacks, so searching for one name will not find the other.
        /// </summary>
        public string CompressorNominalFlow
        {
            get
            {
                return m_sNominalFlow;
            }
            set
            {
                m_sNominalFlow = value;
            }
        }
        /// <summary>
        /// The properties are declared in a different order from the fields, and the order has no
        /// effect because each property touches only its own field.
        /// </summary>
        public string SystemVoltage
        {
            get
            {
                return m_sSystemVoltage;
            }
            set
            {
                m_sSystemVoltage = value;
            }
        }
        public string RatedPowerOfTheMotor
        {
            get
            {
                return m_sRatedPowerOfTheMotor;
            }
            set
            {
                m_sRatedPowerOfTheMotor = value;
            }
        }
        public string InletPressure
        {
            get
            {
                return m_sInletPressure;
            }
            set
            {
                m_sInletPressure = value;
            }
        }
        public string OutputPressure
        {
            get
            {
                return m_sOutputPressure;
            }
            set
            {
                m_sOutputPressure = value;
            }
        }
        /// <summary>
        /// The four efficiency values are kept as separate texts and no combined efficiency is
        /// computed here. Whatever format is given, fraction or percent, is stored unchanged.
        /// </summary>
        public string NominalEfficiencyOfCompressor
        {
            get
            {
                return m_sNominalEfficiencyOfCompressor;
            }
            set
            {
                m_sNominalEfficiencyOfCompressor = value;
            }
        }
        public string NominalEfficiencyOfMotor
        {
            get
            {
                return m_sNominalEfficiencyOfMotor;
            }
            set
            {
                m_sNominalEfficiencyOfMotor = value;
            }
        }
        public string NominalEfficiencyOfTransmission
        {
            get
            {
                return m_sNominalEfficiencyOfTransmission;
            }
            set
            {
                m_sNominalEfficiencyOfTransmission = value;
            }
        }
        /// <summary>
        /// Like the others, this getter returns exactly what was last assigned, or null if it was
        /// never set.
        /// </summary>
        public string NominalEfficiencyOfDrive
        {
            get
            {
                return m_sNominalEfficiencyOfDrive;
            }
            set
            {
                m_sNominalEfficiencyOfDrive = value;
            }
        }
        #endregion Properties
    }
}
