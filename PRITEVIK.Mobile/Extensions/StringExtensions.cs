namespace PRITEVIK.Mobile.Extensions
{
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;

    public static class StringExtensions
    {
        /// <summary>
        /// Constant representing the string pattern to look for in a url to be identified as a YouTube link
        /// </summary>
        private const string YOUTUBE_CHECK_PATTERN = "youtube.com";

        /// <summary>
        /// Constant representing the string pattern to look for in a url to be identified as a Vimeo link
        /// </summary>
        private const string VIMEO_CHECK_PATTERN = "vimeo.com";

        /// <summary>
        /// Constant representing the string pattern to look for in a url to be identified as a PDF file link
        /// </summary>
        private const string PDF_CHECK_PATTERN = ".pdf";

        /// <summary>
        /// Formats the current <paramref name="target"/> string with <paramref name="args"/> applied using <see cref="CultureInfo.CurrentCulture"/> information
        /// </summary>
        /// <param name="target">The target string.</param>
        /// <param name="args">The args.</param>
        /// <returns>The formatted string</returns>
        public static string FormatWith(this string target, params object[] args)
        {
            // Current culture is used, so numbers and dates in the output follow the device
            // locale.
            return string.Format(CultureInfo.CurrentCulture, target, args);
        }

        /// <summary>
        /// Determines whether the specified target string is empty.
        /// </summary>
        /// <param name="target">The target string.</param>
        /// <returns>true if the specified target string is empty; otherwise, false.</returns>
        public static bool IsEmpty(this string target)
        {
            // Whitespace-only strings count as empty here, not only null and "".
            return string.IsNullOrWhiteSpace(target);
        }

        /// <summary>
        /// Determines whether the specified target string is not empty.
        /// </summary>
        /// <param name="target">The target string.</param>
        /// <returns>true if the specified target string is not empty; otherwise, false.</returns>
        public static bool IsNotEmpty(this string target)
        {
            return !IsEmpty(target);
        }

        /// <summary>
        /// Checks if the provided <paramref name="target" /> is a valid email address
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns>True if it's a valid email</returns>
        public static bool IsValidEmail(this string target)
        {
            if (target == null)
            {
                return false;
            }

            // A new Regex is built on every call. A null target returns false before that point.
            return new Regex(@"^(?("")(""[^""]+?""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-\w]*[0-9a-z]*\.)+[a-z0-9]{2,24}))$", RegexOptions.IgnoreCase).IsMatch(target);
        }

        /// <summary>
        /// Checks if the provided <paramref name="target" /> is a valid zip code
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns>True if it's a valid zip</returns>
        public static bool IsValidZip(this string target)
        {
            if (target == null)
            {
                return false;
            }

            // Any mix of letters, digits and spaces passes; length and country format are not
            // checked.
            return new Regex("^[0-9a-zA-Z ]+$").IsMatch(target);
        }

        /// <summary>
        /// Checks if the provided <paramref name="target" /> is a valid phone number
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns>True if it's a valid phone number</returns>
        public static bool IsValidPhoneNumber(this string target)
        {
            if (target == null)
            {
                return false;
            }

            // An optional leading "+", an optional group in parentheses, and digits with dashes,
            // dots or spaces, ending in a digit. At least two characters are needed.
            return new Regex(@"^\+?(\d[\d-. ]+)?(\([\d-. ]+\))?[\d-. ]+\d$").IsMatch(target);
        }

        /// <summary>
        /// Splits the emails string.
        /// </summary>
        /// <param name="emails">The emails.</param>
        /// <returns>v</returns>
        public static string[] SplitEmails(this string emails)
        {
            // Throws NullReferenceException for null input. Runs of separators produce no empty
            // entries.
            return emails.Split(new [] { ' ', ';', ',' }, System.StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Transforms a string into an Enum member value of <typeparamref name="TEnum"/>
        /// </summary>
        /// <typeparam name="TEnum">The desired enum type</typeparam>
        /// <param name="str">The enum value in string form</param>
        /// <returns>The Enum from the specified string value</returns>
        public static TEnum ToEnum<TEnum>(this string str)
            where TEnum : struct, System.IComparable, System.IFormattable
        {
            // Matching ignores case through ToLower, which uses the current culture. An unknown
            // name makes First throw InvalidOperationException, and a null str throws
            // NullReferenceException.
            return System.Enum.GetValues(typeof(TEnum))
                                .Cast<TEnum>()
                                .First(e => e.ToString().ToLower() == str.ToLower());
        }

        /// <summary>
        /// Renames a string with a specific format if the string held in <paramref name="name"/> is contained in <paramref name="availableNames"/>
        /// </summary>
        /// <param name="name">The actual name</param>
        /// <param name="availableNames">All of the available names</param>
        /// <param name="addSpace">Flag indicating, whether to add space or not.</param>
        /// <returns>
        /// Name without format, if it wasn't already used; otherwise, the format is {name}(counter)
        /// </returns>
        public static string GetUniqueName(this string name, string[] availableNames, bool addSpace = true)
        {
            // If name is not taken, it is returned unchanged.
            var lookupName = name;

            // if the incoming name is in the available list of names, then get a uniqueName for thsi list
            if (availableNames.IsNullOrEmpty() == false && availableNames.Contains(name))
            {
                // Example: with "Doc" taken, the result is "Doc (1)"; if that is also taken, "Doc
                // (2)" is tried next.
                var counter = 0;
                var regex = new Regex(@"\(([0-9]+)\)$");

                var match = regex.Match(name);

                var nameFormat = addSpace ? " " : "";

                // if the name already contains the regex above - i.e. (1) - then we need to replace the captured (INT) with an incremented (INT+1) value in the name
                if (match.Success)
                {
                    // A name ending in "(n)" keeps counting from n with no space added, so "Doc
                    // (1)" becomes "Doc (2)".
                    nameFormat = string.Empty;
                    var capture = match.Groups[1].Captures[0].Value;

                    counter = int.Parse(capture);
                    // Replace removes every "(n)" with the same digits, not only the trailing one.
                    name = name.Replace("(" + capture + ")", "");
                }

                // go through all of the available names until we find one that is not contained in the available names.
                do
                {
                    counter++;
                    lookupName = string.Format("{0}{2}({1})", name, counter, nameFormat);
                }
                while (availableNames.Contains(lookupName));
            }

            return lookupName;
        }

        public static bool IsVideo(this string fileName)
        {
            return fileName.IsYoutubeLink() || fileName.IsVimeoLink();
        }

        public static bool IsYoutubeLink(this string fileName)
        {
            // PDF links are ruled out even when the host matches. Null input throws.
            var trimmedFileName = fileName.Trim().ToLowerInvariant();
            return !trimmedFileName.EndsWith(PDF_CHECK_PATTERN) && trimmedFileName.Contains(YOUTUBE_CHECK_PATTERN);
        }

        public static bool IsVimeoLink(this string fileName)
        {
            var trimmedFileName = fileName.Trim().ToLowerInvariant();
            return !trimmedFileName.EndsWith(PDF_CHECK_PATTERN) && trimmedFileName.Contains(VIMEO_CHECK_PATTERN);
        }
    }
}
