namespace GarmeNix.DataClasses
{
    /// <summary>
    /// Common part of the fan and compressor gases: the name, stored as given.
    /// </summary>
    public abstract class AbstractGas
    {
        protected string m_sGasName;

        public string getName()
        {
            return m_sGasName;
        }
    }
}
