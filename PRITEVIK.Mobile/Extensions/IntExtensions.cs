namespace PRITEVIK.Mobile.Extensions
{
    /// <summary>
    /// Collection of <see cref="int" /> extension methods.
    /// </summary>
    public static class IntExtensions
    {
        /// <summary>
        /// constant representing one mega byte
        /// </summary>
        private const int ONE_MEGA_BYTE = 1048576;

        /// <summary>
        /// Trandforms a <paramref name="sizeInBytes"/> to megabytes
        /// </summary>
        /// <param name="sizeInBytes">size in bytes</param>
        /// <returns>size in megabytes</returns>
        public static float ToMegaBytes(this int sizeInBytes)
        {
            // Uses binary megabytes, 1024 * 1024 bytes: 524288 bytes gives 0.5.
            return sizeInBytes / (float)ONE_MEGA_BYTE;
        }

        /// <summary>
        /// Trandforms a number <paramref name="value"/> to its even number, rounded to the nearest multiple <paramref name="multiple"/>.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="multiple">The multiple.</param>
        /// <returns>number multiples</returns>
        public static int ToEven(this int value, int multiple = 2)
        {
            // Rounds to the nearest multiple, with ties going up. For 7 and 4: the remainder is 3,
            // the base is 4, and since 3 >= 2 the result is 8. A multiple of 0 throws
            // DivideByZeroException. For negative values the C# remainder is negative, so the
            // rounding up never applies.
            var remainder = value % multiple;
            var total = value - remainder;

            if (remainder >= multiple / 2)
            {
                total += multiple;
            }

            return total;
        }
    }
}
