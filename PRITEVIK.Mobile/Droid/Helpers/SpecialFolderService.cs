using System.IO;
using Android.App;
using Android.Content;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace PRITEVIK.Mobile.Droid.Helpers
{
	/// <summary>
	/// The app's folders, all inside its private data folder: personal data (databases,
	/// settings) in the files folder, downloads in a subfolder of it. Not registered itself: an app
	/// derives its own folder service from it.
	/// </summary>
	public class SpecialFolderService : ISpecialFolderService
	{
		private const string DOWNLOADS_FOLDER_NAME = "Downloads";

		private readonly Context _context;

		public SpecialFolderService()
		{
			_context = Application.Context;
		}

		/// <summary>
		/// The app's private files folder, as Environment.SpecialFolder.Personal is on Android.
		/// </summary>
		public string PersonalFolderPath
		{
			get { return _context.FilesDir.Path; }
		}

		/// <summary>
		/// Kept apart from the personal folder, so that clearing the downloads leaves the
		/// databases alone.
		/// </summary>
		public string DownloadsFolderPath
		{
			get { return Path.Combine(PersonalFolderPath, DOWNLOADS_FOLDER_NAME); }
		}

		/// <summary>
		/// The app's own data folder, which holds the files folder.
		/// </summary>
		public string BundlePath
		{
			get { return Path.GetDirectoryName(PersonalFolderPath); }
		}
	}
}
