using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DocumentApp.Core.Contracts;
using DocumentApp.Core.Repositories.Contracts;
using DocumentApp.Core.Services.Contracts;
using PRITEVIK.Mobile.Attributes;

namespace DocumentApp.Core.Services
{
    /// <summary>
    /// The search without the server: the database for titles, descriptions and project numbers,
    /// and the texts saved with downloaded documents (Texts/{id}.txt, stored lower-cased).
    /// </summary>
    [AutoRegister]
    public class LocalSearchService : ILocalSearchService
    {
        private const string TEXT_FILE_EXTENSION = ".txt";

        private readonly IDocumentRepository _documentRepository;
        private readonly IDokuAppSpecialFolders _specialFolders;

        public LocalSearchService(IDocumentRepository documentRepository, IDokuAppSpecialFolders specialFolders)
        {
            _documentRepository = documentRepository;
            _specialFolders = specialFolders;
        }

        public Task<FTSAnalyzeResult> DoDatabaseAnalyzeAsync(string text)
        {
            return _documentRepository.AnalyzeForFullTextSearch(text);
        }

        /// <summary>
        /// Ids of the documents whose saved text contains the text, whatever its case. Without
        /// idList every saved text is searched; documents without a saved text are left out.
        /// Cancelling throws TaskCanceledException.
        /// </summary>
        public Task<List<int>> SearchFilesAsync(string text, List<int> idList = null, CancellationToken? cancelToken = null)
        {
            var token = cancelToken ?? CancellationToken.None;
            return Task.Run(() =>
            {
                var found = new List<int>();
                var folder = _specialFolders.TextsSubfolder;
                if (string.IsNullOrEmpty(text) || !Directory.Exists(folder))
                {
                    return found;
                }

                // The texts were saved with ToLower, so the term is lowered the same way.
                var term = text.ToLower();
                foreach (var id in idList ?? SavedTextIds(folder))
                {
                    if (token.IsCancellationRequested)
                    {
                        throw new TaskCanceledException();
                    }

                    var path = Path.Combine(folder, id + TEXT_FILE_EXTENSION);
                    if (File.Exists(path) && File.ReadAllText(path).Contains(term))
                    {
                        found.Add(id);
                    }
                }

                return found;
            }, token);
        }

        private static IEnumerable<int> SavedTextIds(string folder)
        {
            foreach (var file in Directory.EnumerateFiles(folder, "*" + TEXT_FILE_EXTENSION))
            {
                int id;
                if (int.TryParse(Path.GetFileNameWithoutExtension(file), out id))
                {
                    yield return id;
                }
            }
        }
    }
}
