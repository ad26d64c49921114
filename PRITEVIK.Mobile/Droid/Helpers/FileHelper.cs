/*
 * Gives file dates using the file store's native paths, and builds paths inside the app's private
 * files directory. The Android application context is fetched from MvvmCross on first use and
 * cached.
 */
using System;
using System.IO;
using Android.Content;
using PRITEVIK.Mobile.Helpers;
using PRITEVIK.Mobile.IO;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid;

namespace PRITEVIK.Mobile.Droid.Helpers
{
	public class FileHelper : IFileHelper
	{
		private readonly IFileStore _fileStore;
		private Context _context;

		public FileHelper(IFileStore fileStore)
		{
			_fileStore = fileStore;
		}

		private Context Context
		{
			get { return _context ?? (_context = Mvx.Resolve<IMvxAndroidGlobals>().ApplicationContext); }
		}

		public DateTime GetFileDate(string filePath)
		{
			// Returns whichever of the UTC creation time and last-write time is later, so a file
			// rewritten after creation reports its write time.
			string nativePath = _fileStore.NativePath(filePath);
			DateTime creationDate = File.GetCreationTimeUtc(nativePath);
			DateTime updateDate = File.GetLastWriteTimeUtc(nativePath);
			if (updateDate > creationDate)
			{
				return updateDate;
			}
			return creationDate;
		}

		protected string FullPath(string path)
		{
			return Path.Combine(Context.FilesDir.Path, path);
		}
	}
}
