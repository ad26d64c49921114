/*
 * Disposable contract for a PDF document. It loads a document from a path, reports the page count
 * and page sizes, renders thumbnails as a caller-chosen reference type, and closes the document.
 */
using System;

namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
    public interface IPdfManager : IDisposable
    {
        int PageCount{ get; }

        void Close();

        /// <summary>
        /// The page number defaults to 1, here and in both thumbnail calls.
        /// </summary>
        Tuple<int, int> GetPageSize(int pageNumber = 1);

        T GetThumbImage<T>(string path, int width, int height, int pageNumber = 1) where T : class;

        T GetThumbImage<T>(int width, int height, int pageNumber = 1) where T : class;

        bool Load(string path);
    }
}
