namespace AVREmulator
{
    /// <summary>
    /// Profiles of color and font tables, as well as screen buffers.
    /// </summary>
    class Buffers
    {
    }
}
