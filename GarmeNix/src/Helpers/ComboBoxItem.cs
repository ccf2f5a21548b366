namespace GarmeNix.Helpers
{
    /// <summary>
    /// A combo box entry with a display text and a value. It shows, and equals, its text, so an
    /// item can be selected by assigning its text to SelectedItem.
    /// </summary>
    public class ComboBoxItem
    {
        private string m_sText;
        private int m_iValue;

        public ComboBoxItem(string sText, int iValue)
        {
            m_sText = sText;
            m_iValue = iValue;
        }

        public int Value
        {
            get { return m_iValue; }
        }

        public override string ToString()
        {
            return m_sText;
        }

        public override bool Equals(object obj)
        {
            return obj != null && m_sText.Equals(obj.ToString());
        }

        public override int GetHashCode()
        {
            return m_sText.GetHashCode();
        }
    }
}
