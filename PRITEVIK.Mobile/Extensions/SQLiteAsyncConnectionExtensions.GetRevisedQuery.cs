using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace PRITEVIK.Mobile.Extensions
{
    public static partial class SQLiteAsyncConnectionExtensions
    {
        /// <summary>
        /// Rewrites named placeholders (@Name) into positional ones (?) and lists their values in
        /// the order they appear, so a name used twice gives its value twice. Every placeholder must
        /// have a key, including the leading @, in parameters.
        /// </summary>
        /// <example>"where Id = @Id and Name = @Name" gives "where Id = ? and Name = ?" with the
        /// values of @Id and @Name.</example>
        private static Tuple<string, object[]> GetRevisedQuery(string query, Dictionary<string, object> parameters)
        {
            var values = new List<object>();
            var revised = Regex.Replace(query, pattern, match =>
            {
                object value;
                if (parameters == null || !parameters.TryGetValue(match.Value, out value))
                {
                    throw new ArgumentException("No value given for the query parameter " + match.Value, nameof(parameters));
                }

                values.Add(value);
                return "?";
            });

            return Tuple.Create(revised, values.ToArray());
        }
    }
}
