/*
 * Contract for file and folder access by path. It covers streams for reading and writing,
 * whole-file reads as bytes or text, and writes from a string, a byte array or a stream. It also
 * covers existence checks, folder creation, deletion and listing of files and folders. Write
 * overloads come in async and sync forms, with optional cancellation and a skipBackup flag.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.IO;

namespace PRITEVIK.Mobile.IO
{
	public interface IFileStore {

		Stream OpenAsyncRead(string path);
		Stream OpenAsyncWrite(string path);

		Stream OpenRead(string path);
		Stream OpenWrite (string path);

        Task<byte[]> ReadAllBytesAsync(string path);
		Task<byte[]> ReadAllBytesAsync(string path, CancellationToken token);
		
		string ReadAllText (string path);
		Task<string> ReadAllTextAsync(string path);

		Task WriteFileAsync(string path, string contents);
        /// <summary>
        /// Differs from the overload above only by the skipBackup flag; the byte and stream
        /// overloads below follow the same pattern.
        /// </summary>
        Task WriteFileAsync(string path, string contents, bool skipBackup);
        Task WriteFileAsync(string path, byte[] contents);
		Task WriteFileAsync(string path, byte[] contents, CancellationToken token);
        Task WriteFileAsync(string path, byte[] contents, CancellationToken token, bool skipBackup);
		Task WriteFileAsync(string path, Stream contents);
		Task WriteFileAsync(string path, Stream contents, CancellationToken token);
        Task WriteFileAsync(string path, Stream contents, CancellationToken token, bool skipBackup);

		/// <summary>
		/// Synchronous counterparts of the stream writes, without a cancellation token.
		/// </summary>
		void WriteFile(string path, Stream contents);
	    void WriteFile(string path, Stream contents, bool skipBackup);

	    string NativePath(string path);

		bool Exists(string path);
		bool FolderExists(string path);
		void EnsureFolderExists(string path);

		void DeleteFile(string path);
		void DeleteFolder(string path, bool recursive);

		IEnumerable<string> GetFilesIn (string path);
		IEnumerable<string> GetFoldersIn (string path);
	}
}
