/*
 * Gives the app file access on Android's file system. Any path that is not rooted is first
 * resolved against the app's private files directory through NativePath, so callers can pass
 * relative or absolute paths. Reads and writes go through OpenReadInternal and OpenWriteInternal,
 * which differ only in whether the FileStream is opened for asynchronous I/O. The async helpers
 * wrap those streams and dispose them once the read or write completes.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using PRITEVIK.Mobile.IO;
using PRITEVIK.Mobile.Attributes;
using Android.App;

namespace PRITEVIK.Mobile.IO
{
    [AutoRegister]
	public class FileStore : IFileStore
	{
		/// <summary>
		/// Used both as the FileStream buffer size and as the chunk size when copying a source
		/// stream into a file.
		/// </summary>
		const int BUFFER_SIZE = 4096;

		public Stream OpenAsyncRead(string path)
		{
			return this.OpenReadInternal(path, true);
		}

		public Stream OpenAsyncWrite(string path)
		{
			return this.OpenWriteInternal(path, true);
		}

		public Stream OpenRead(string path)
		{
			return this.OpenReadInternal(path, false);
		}

		public Stream OpenWrite(string path)
		{
			return this.OpenWriteInternal(path, false);
		}

		public Task<byte[]> ReadAllBytesAsync(string path)
		{
			return ReadAllBytesAsync(path, CancellationToken.None);
		}

		public async Task<byte[]> ReadAllBytesAsync(string path, CancellationToken token)
		{
			using (var stream = OpenAsyncRead(path))
			{
				// The whole file goes into one array sized from the stream length, so an empty
				// file yields an empty array.
				var data = new byte[stream.Length];
				await stream.ReadAsync(data, 0, (int) stream.Length, token).ConfigureAwait(false);
				return data;
			}
		}

		public string ReadAllText(string path)
		{
			if (!Path.IsPathRooted(path))
			{
				path = NativePath(path);
			}

			return File.ReadAllText(path);
		}

		public async Task<string> ReadAllTextAsync(string path)
		{
			// The StreamReader owns the opened stream and disposes it along with itself.
			using (var reader = new StreamReader(OpenAsyncRead(path)))
			{
				return await reader.ReadToEndAsync().ConfigureAwait(false);
			}
		}

		public Task WriteFileAsync(string path, string contents)
		{
			return WriteFileAsync(path, contents, true);
		}

		public async Task WriteFileAsync(string path, string contents, bool skipBackup)
		{
			// Disposing the writer flushes the text and closes the file stream opened for it.
			using (var writer = new StreamWriter(OpenAsyncWrite(path)))
			{
				await writer.WriteAsync(contents).ConfigureAwait(false);
			}
		}

		public Task WriteFileAsync(string path, byte[] contents)
		{
			return WriteFileAsync(path, contents, CancellationToken.None, true);
		}

		public Task WriteFileAsync(string path, byte[] contents, CancellationToken token)
		{
			return WriteFileAsync(path, contents, token, true);
		}

		public async Task WriteFileAsync(string path, byte[] contents, CancellationToken token, bool skipBackup)
		{
			using (var stream = OpenAsyncWrite(path))
			{
				await stream.WriteAsync(contents, 0, contents.Length, token).ConfigureAwait(false);
			}
		}

		public Task WriteFileAsync(string path, Stream contents)
		{
			return WriteFileAsync(path, contents, CancellationToken.None, true);
		}

		public Task WriteFileAsync(string path, Stream contents, CancellationToken token)
		{
			return WriteFileAsync(path, contents, token, true);
		}

		public async Task WriteFileAsync(string path, Stream contents, CancellationToken token, bool skipBackup)
		{
			using (Stream stream = OpenAsyncWrite(path))
			{
				// Copies from the current position of contents to its end; contents stays owned by
				// the caller and is not disposed here.
				await contents.CopyToAsync(stream, BUFFER_SIZE).ConfigureAwait(false);
			}
		}

		public void WriteFile(string path, Stream contents)
		{
			WriteFile(path, contents, true);
		}

		public void WriteFile(string path, Stream contents, bool skipBackup)
		{
			using (Stream stream = OpenWrite(path))
			{
				contents.CopyTo(stream, BUFFER_SIZE);
			}
		}

		public string NativePath(string path)
		{
			// For "cache/data.json" this gives the files directory path followed by
			// /cache/data.json.
			return Path.Combine(Application.Context.ApplicationContext.FilesDir.Path, path);
		}

		public bool Exists(string path)
		{
			if (!Path.IsPathRooted(path))
			{
				path = NativePath(path);
			}

			return File.Exists(path);
		}

		public bool FolderExists(string path)
		{
			if (!Path.IsPathRooted(path))
			{
				path = this.NativePath(path);
			}

			return Directory.Exists(path);
		}

		public void EnsureFolderExists(string path)
		{
			if (!Path.IsPathRooted(path))
			{
				path = NativePath(path);
			}

			// CreateDirectory also creates missing parent folders and does nothing when the folder
			// already exists.
			Directory.CreateDirectory(path);
		}

		public void DeleteFile(string path)
		{

			if (!Path.IsPathRooted(path))
			{
				path = NativePath(path);
			}
			// File.Delete does not throw when the file is absent, but it does throw when its
			// folder is missing.
			File.Delete(path);
		}

		public void DeleteFolder(string path, bool recursive)
		{
			if (!Path.IsPathRooted(path))
			{
				path = NativePath(path);
			}
			// With recursive false, a folder that still has contents makes Directory.Delete throw.
			Directory.Delete(path, recursive);
		}		

		public System.Collections.Generic.IEnumerable<string> GetFilesIn(string path)
		{
			if (!Path.IsPathRooted(path))
			{
				path = NativePath(path);
			}
			// Returns full paths because the path is rooted by now; entries are produced lazily as
			// the caller iterates.
			return Directory.EnumerateFiles(path);
		}

		public System.Collections.Generic.IEnumerable<string> GetFoldersIn(string path)
		{
			if (!Path.IsPathRooted(path))
			{
				path = NativePath(path);
			}
			return Directory.EnumerateDirectories(path);
		}

		private Stream OpenReadInternal(string path, bool asynchronous)
		{
			if (!Path.IsPathRooted(path))
			{
				path = NativePath(path);
			}

			// FileMode.Open throws when the file does not exist; FileShare.Read lets other readers
			// open the file meanwhile but blocks writers.
			return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, BUFFER_SIZE, asynchronous ? FileOptions.Asynchronous : FileOptions.None);
		}

		private Stream OpenWriteInternal(string path, bool asynchronous)
		{
			if (!Path.IsPathRooted(path))
			{
				path = NativePath(path);
			}

			// FileMode.Create makes a new file or truncates an existing one to zero length, and
			// FileShare.None keeps any other handle off the file until this stream is disposed.
			return new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None, BUFFER_SIZE, asynchronous ? FileOptions.Asynchronous : FileOptions.None);
		}
	}
}
