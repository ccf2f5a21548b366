namespace GalleLio.Enums
{
    /// <summary>
    /// Control method whose yearly energy is totalled and priced by the compressor calculator.
    /// </summary>
    public enum CompressorControlType
    {
        Speed,
        Turnvalve,
        Modulation,
        OnOff
    }
}
