namespace DALROTIX
{
    /// <summary>
    /// Rounding directions for DALROTIXConvert.Rounding. Normal is Nearest.
    /// </summary>
    public enum enRoundingType
    {
        Nearest,
        Up,
        Down,
        Normal = Nearest
    }
}
