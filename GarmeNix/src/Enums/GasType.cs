namespace GarmeNix.Enums
{
    /// <summary>
    /// Picks the fan gas list or the compressor gas list in the project.
    /// </summary>
    public enum GasType
    {
        FanGas,
        CompressorGas
    }
}
