// The stand-in's own: where the device finds the app's resource files. Two sources, searched in this order:
//   1. the folders named in DeviceOptions.ResourceFolders (each holding layout/, values/, anim/ ... as in an
//      Android project's Resources folder);
//   2. resources embedded in the loaded assemblies whose logical name is "Resources/<folder>/<file>" (the app
//      project embeds Mediathek.Droid/Resources/** that way), e.g. "Resources/layout/DocumentsGridView.xml".
// A resource "layout/DocumentsGridView" is the file DocumentsGridView.xml (or .axml) in a folder "layout" or a
// qualified one ("layout-land", "layout-sw600dp", "layout-large", "values-de" ...); file names match without
// regard to case. Of the qualified folders that fit the device (orientation, smallest width, screen size,
// language), the one with the most qualifiers wins; the plain folder is the fallback.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Android.Content.Res
{
	internal static class ResourceFiles
	{
		/// <summary>"folder/file" (lower case) -> how to open it, for every resource file found.</summary>
		static Dictionary<string, Func<Stream>> files;
		static int assembliesSeen = -1;
		static readonly object gate = new object ();

		static Dictionary<string, Func<Stream>> Files {
			get {
				lock (gate) {
					var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
					if (files != null && assembliesSeen == assemblies.Length)
						return files;
					assembliesSeen = assemblies.Length;
					var found = new Dictionary<string, Func<Stream>> ();
					var device = Android.App.Device.Current;
					if (device != null) {
						foreach (var root in device.Options.ResourceFolders) {
							if (!Directory.Exists (root))
								continue;
							foreach (var path in Directory.EnumerateFiles (root, "*", SearchOption.AllDirectories)) {
								var rel = Path.GetRelativePath (root, path).Replace ('\\', '/');
								if (rel.Count (c => c == '/') != 1)
									continue;
								var p = path;
								found.TryAdd (rel.ToLowerInvariant (), () => File.OpenRead (p));
							}
						}
					}
					foreach (var assembly in assemblies) {
						if (assembly.IsDynamic)
							continue;
						string[] names;
						try {
							names = assembly.GetManifestResourceNames ();
						} catch (Exception) {
							continue;
						}
						foreach (var name in names) {
							var n = name.Replace ('\\', '/');
							if (!n.StartsWith ("Resources/", StringComparison.OrdinalIgnoreCase))
								continue;
							var rel = n.Substring ("Resources/".Length);
							if (rel.Count (c => c == '/') != 1)
								continue;
							var a = assembly;
							found.TryAdd (rel.ToLowerInvariant (), () => a.GetManifestResourceStream (name));
						}
					}
					files = found;
					return files;
				}
			}
		}

		/// <summary>Opens the best fitting file for a resource of that folder type and name, or null.</summary>
		public static Stream Open (string folderType, string name)
		{
			var best = Find (folderType, name);
			return best == null ? null : Files [best] ();
		}

		public static string Find (string folderType, string name)
		{
			var n = name.ToLowerInvariant ();
			string best = null;
			int bestScore = -1;
			foreach (var key in Files.Keys) {
				int slash = key.IndexOf ('/');
				var folder = key.Substring (0, slash);
				var file = key.Substring (slash + 1);
				int dot = file.LastIndexOf ('.');
				if ((dot < 0 ? file : file.Substring (0, dot)) != n)
					continue;
				int score = Score (folder, folderType);
				if (score > bestScore) {
					best = key;
					bestScore = score;
				}
			}
			return best;
		}

		/// <summary>Every file of a folder type (e.g. all values/*.xml), least fitting first.</summary>
		public static IEnumerable<(string Key, Stream Stream)> All (string folderType)
		{
			foreach (var pair in Files.Select (p => (p.Key, Score: Score (p.Key.Substring (0, p.Key.IndexOf ('/')), folderType), p.Value))
				.Where (p => p.Score >= 0).OrderBy (p => p.Score).ToList ())
				yield return (pair.Key, pair.Value ());
		}

		/// <summary>How well a folder fits the device: -1 not at all, else the number of qualifiers that fit.</summary>
		static int Score (string folder, string folderType)
		{
			var parts = folder.Split ('-');
			if (parts [0] != folderType)
				return -1;
			var resources = Android.App.Device.Current?.Resources;
			var config = resources?.Configuration;
			int score = 0;
			foreach (var q in parts.Skip (1)) {
				if (config == null)
					return -1;
				if (q == "land" || q == "port") {
					if ((q == "land") != resources.IsLandscape)
						return -1;
				} else if (q.StartsWith ("sw") && q.EndsWith ("dp") && int.TryParse (q.Substring (2, q.Length - 4), out var sw)) {
					if (config.SmallestScreenWidthDp < sw)
						return -1;
				} else if (q.StartsWith ("w") && q.EndsWith ("dp") && int.TryParse (q.Substring (1, q.Length - 3), out var w)) {
					if (config.ScreenWidthDp < w)
						return -1;
				} else if (q == "small" || q == "normal" || q == "large" || q == "xlarge") {
					int size = Array.IndexOf (new[] { "", "small", "normal", "large", "xlarge" }, q);
					if ((int) (config.ScreenLayout & ScreenLayout.SizeMask) < size)
						return -1;
				} else if (q.EndsWith ("dpi") || q.StartsWith ("v") && q.Skip (1).All (char.IsDigit)) {
					// Density and API level folders fit any device here.
				} else if (q.Length == 2 && q.All (char.IsLetter)) {
					if (!string.Equals (config.Culture?.TwoLetterISOLanguageName, q, StringComparison.OrdinalIgnoreCase))
						return -1;
				} else if (q.StartsWith ("r") && q.Length == 3) {
					var region = config.Culture?.Name;
					if (region == null || !region.EndsWith (q.Substring (1), StringComparison.OrdinalIgnoreCase))
						return -1;
				} else {
					return -1;
				}
				score++;
			}
			return score;
		}
	}
}
