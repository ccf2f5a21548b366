namespace GarmeNix.DataClasses
{
	/// <summary>
	/// Holds a named set of pump system values as raw strings; nothing here parses, checks or
	/// converts them, so number format and units are up to the code that fills and reads it.
	/// </summary>
	public class PumpSystemPreset
	{
		/// <summary>
		/// Each field stays null until its property is set, and each setter stores whatever string
		/// it gets, null or empty included.
		/// </summary>
		private string				m_sName;
		private string				m_sPumpNominalFlow;
		private string				m_sNominalHead;
		private string				m_sMaximumHead;
		private string				m_sStaticHead;
		private string				m_sRatedPowerOfTheMotor;
		private string				m_sSystemVoltage;
		private string				m_sNominalEfficiencyOfPump;
		private string				m_sNominalEfficiencyOfMotor;
		private string				m_sNominalEfficiencyOfTransmission;
		private string				m_sNominalEfficiencyOfDrive;

		#region setters & getters.
		/// <summary>
		/// No check is made for empty or duplicate names.
		/// </summary>
		public string Name
		{
			get { return m_sName; }
			set { m_sName = value; }
		}
		public string PumpNominalFlow
		{
			get { return m_sPumpNominalFlow;}
			set { m_sPumpNominalFlow = value;}
		}
		public string NominalHead
		{
			get { return m_sNominalHead;}
			set { m_sNominalHead = value;}
		}
		public string MaximumHead
		{
			get { return m_sMaximumHead;}
			set { m_sMaximumHead = value;}
		}
		public string StaticHead
		{
			get { return m_sStaticHead; }
			set { m_sStaticHead = value; }
		}	
		/// <summary>
		/// Power and voltage are text too, so callers must parse before calculating.
		/// </summary>
		public string RatedPowerOfTheMotor
		{
			get { return m_sRatedPowerOfTheMotor;}
			set { m_sRatedPowerOfTheMotor = value;}
		}	
		public string SystemVoltage
		{
			get { return m_sSystemVoltage;}
			set { m_sSystemVoltage = value;}
		}
		/// <summary>
		/// The four efficiencies are independent strings with no range limit.
		/// </summary>
		public string NominalEfficiencyOfPump
		{
			get { return m_sNominalEfficiencyOfPump;}
			set { m_sNominalEfficiencyOfPump = value;}
		}
		public string NominalEfficiencyOfMotor
		{
			get { return m_sNominalEfficiencyOfMotor;}
			set { m_sNominalEfficiencyOfMotor = value;}
		}
		public string NominalEfficiencyOfTransmission
		{
			get { return m_sNominalEfficiencyOfTransmission;}
			set { m_sNominalEfficiencyOfTransmission = value;}
		}
		public string NominalEfficiencyOfDrive
		{
			get { return m_sNominalEfficiencyOfDrive;}
			set { m_sNominalEfficiencyOfDrive = value;}
		}
	
		#endregion
	}
}
