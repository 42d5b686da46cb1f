namespace ElveZo.Utilities.Extensions
{
    /// <summary>
    /// Comparisons of doubles that count values closer than Tolerance as equal.
    /// </summary>
    public static class DoubleExtensions
    {
        public const double Tolerance = 1e-6;

        public static bool IsMoreAndNotEqual(this double value, double other) => value - other > Tolerance;

        public static bool IsMoreOrEqual(this double value, double other) => value - other > -Tolerance;
    }
}
