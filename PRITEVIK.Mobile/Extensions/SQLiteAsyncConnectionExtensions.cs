using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System;
using SQLite.Net.Async;

namespace PRITEVIK.Mobile.Extensions
{
    /// <summary>
    /// Async connection extensions.
    /// </summary>
    public static partial class SQLiteAsyncConnectionExtensions
    {
        /// <summary>
        /// Regex pattern to find queries where values are passed in.
        /// </summary>
        private const string pattern = @"@[A-z0-9]*";

        /// <summary>
        /// Queries the specified command text using named parameters. No prepared statement or cached statements are created.
        /// This method does not cache. To use cached statements, use within a connection lock.
        /// </summary>
        /// <example>SELECT * FROM TableName WHERE IntValue = @Value and Name = @Name</example>
        /// <returns>List of entities query returned.</returns>
        /// <param name="conn">Connection.</param>
        /// <param name="query">Query.</param>
        /// <param name="parameters">Key/value pair of values to put into query. Key should match form @Value with query text.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <typeparam name="T">Type of entity you are viewing.</typeparam>
        public static async Task<List<T>> QueryWithNamesAsync<T>(this SQLiteAsyncConnection conn, string query, Dictionary<string, object> parameters, CancellationToken cancellationToken = default(CancellationToken)) where T : class
        {
            // GetRevisedQuery is expected to turn the @Name placeholders into positional
            // arguments, so the dictionary keys must match the tokens in the query text, including
            // the leading @.
            var revised = GetRevisedQuery(query, parameters);
            // Each call goes through QueryAsync on the async connection, so this method itself
            // keeps no prepared statement between calls.
            return await conn.QueryAsync<T>(cancellationToken, revised.Item1, revised.Item2).ConfigureAwait(false);
        }

        /// <summary>
        /// Executes the specified command text, replacing any values provided in named parameters.
        /// </summary>
        /// <example>INSERT INTO TableName VALUES (@Name, @Value)</example>
        /// <param name="conn">Conn.</param>
        /// <param name="query">Query.</param>
        /// <param name="parameters">Parameters.</param>
        public static async Task ExecuteWithNamesAsync(this SQLiteAsyncConnection conn, string query, Dictionary<string, object> parameters)
        {
            // Uses the same rewrite as QueryWithNamesAsync, so the same rules apply to placeholder
            // names and dictionary keys.
            var revised = GetRevisedQuery(query, parameters);
            await conn.ExecuteAsync(revised.Item1, revised.Item2).ConfigureAwait(false);
        }
}
}
