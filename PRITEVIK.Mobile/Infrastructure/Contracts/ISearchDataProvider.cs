/*
 * Search contract with autocomplete suggestions and untyped results, both built from the entered
 * text and returned as tasks.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
    public interface ISearchDataProvider
    {
        Task<IList<string>> GetAutocompleteSuggestionsAsync(string enteredText);

        Task<IEnumerable<object>> GetResultsAsync(string enteredText);
    }
}
