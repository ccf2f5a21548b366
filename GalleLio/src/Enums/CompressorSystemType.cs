namespace GalleLio.Enums
{
    /// <summary>
    /// Compressor system types. The names are written to project files and parsed back, so they
    /// must stay exactly these.
    /// </summary>
    public enum CompressorSystemType
    {
        Reciprocating,
        Rotary,
        Centrifugal
    }
}
