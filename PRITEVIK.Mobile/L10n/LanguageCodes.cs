using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PRITEVIK.Mobile.L10n
{
    /// <summary>
    /// The language codes an app restricts itself to (e.g. "De", "Fr"). Codes may be given as a
    /// delegate that is only called when the codes are read, for codes that depend on services
    /// registered later.
    /// </summary>
    public class LanguageCodes : IEnumerable<string>
    {
        private readonly List<Func<IEnumerable<string>>> _sources = new List<Func<IEnumerable<string>>>();

        public void AddRangeLazy(Func<IEnumerable<string>> codes)
        {
            _sources.Add(codes);
        }

        /// <summary>
        /// Calls the delegates on every enumeration; a code given twice is listed once.
        /// </summary>
        public IEnumerator<string> GetEnumerator()
        {
            return _sources.SelectMany(source => source() ?? Enumerable.Empty<string>())
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
