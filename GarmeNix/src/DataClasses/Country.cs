namespace GarmeNix.DataClasses
{
    /// <summary>
    /// A region and its emission factor in g/kWh, as read from the emissions file. The combo boxes
    /// show and save its name.
    /// </summary>
    public class Country
    {
        private string m_sName;
        private string m_sValue;

        public Country(string sName, string sValue)
        {
            m_sName = sName;
            m_sValue = sValue;
        }

        public string getName()
        {
            return m_sName;
        }

        public string getValue()
        {
            return m_sValue;
        }

        public override string ToString()
        {
            return m_sName;
        }
    }
}
