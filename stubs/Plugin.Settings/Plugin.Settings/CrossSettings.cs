// Stands in for Xam.Plugins.Settings' CrossSettings (Plugin.Settings): the one settings store of the app, a file in
// the app's data folder.
using System;
using System.IO;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings
{
	public static class CrossSettings
	{
		private const string DataDirVariable = "APP_DATA_DIR";

		private static readonly Lazy<ISettings> Implementation = new Lazy<ISettings>(() => new FileSettings(() => SettingsFilePath));

		private static string _dataDirectory;

		public static ISettings Current
		{
			get { return Implementation.Value; }
		}

		/// <summary>
		/// The folder the settings file lives in: set by the host (or a test); else the APP_DATA_DIR environment
		/// variable; else a folder under the user's local application data. Changing it switches the store to the
		/// file in the new folder.
		/// </summary>
		public static string DataDirectory
		{
			get
			{
				if (!string.IsNullOrEmpty(_dataDirectory))
				{
					return _dataDirectory;
				}

				var fromEnvironment = Environment.GetEnvironmentVariable(DataDirVariable);
				return !string.IsNullOrEmpty(fromEnvironment)
					? fromEnvironment
					: Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DocumentApp");
			}
			set { _dataDirectory = value; }
		}

		public static string SettingsFilePath
		{
			get { return Path.Combine(DataDirectory, "settings.json"); }
		}
	}
}
