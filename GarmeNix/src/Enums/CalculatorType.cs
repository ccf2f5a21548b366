namespace GarmeNix.Enums
{
    /// <summary>
    /// Chooses which calculator's sections a report holds.
    /// </summary>
    public enum CalculatorType
    {
        Pump,
        Fan,
        Compressor
    }
}
