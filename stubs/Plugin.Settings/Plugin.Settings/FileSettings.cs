// Stands in for the platform implementation of Xam.Plugins.Settings: the values are kept as invariant text in a
// JSON object in one file, read when first needed (or when the file path changes) and written on every change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings
{
	internal class FileSettings : ISettings
	{
		private readonly object _lock = new object();
		private readonly Func<string> _filePath;
		private Dictionary<string, string> _values;
		private string _loadedPath;

		public FileSettings(Func<string> filePath)
		{
			_filePath = filePath;
		}

		public T GetValueOrDefault<T>(string key, T defaultValue = default(T))
		{
			lock (_lock)
			{
				string text;
				if (!Values().TryGetValue(key, out text) || text == null)
				{
					return defaultValue;
				}

				return (T)FromText(text, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
			}
		}

		public bool AddOrUpdateValue<T>(string key, T value)
		{
			lock (_lock)
			{
				var values = Values();
				string old;
				var had = values.TryGetValue(key, out old);
				if (value == null)
				{
					if (!had)
					{
						return false;
					}

					values.Remove(key);
				}
				else
				{
					var text = ToText(value);
					if (had && old == text)
					{
						return false;
					}

					values[key] = text;
				}

				Save(values);
				return true;
			}
		}

		private Dictionary<string, string> Values()
		{
			var path = _filePath();
			if (_values == null || _loadedPath != path)
			{
				_values = File.Exists(path)
					? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>()
					: new Dictionary<string, string>();
				_loadedPath = path;
			}

			return _values;
		}

		private void Save(Dictionary<string, string> values)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(_loadedPath));
			// Written next to the file and moved over it, so a crash leaves the old or the new file, never half.
			var temp = _loadedPath + ".tmp";
			File.WriteAllText(temp, JsonSerializer.Serialize(values));
			File.Move(temp, _loadedPath, true);
		}

		private static string ToText(object value)
		{
			if (value is DateTime)
			{
				return ((DateTime)value).ToString("O", CultureInfo.InvariantCulture);
			}

			var formattable = value as IFormattable;
			return formattable != null && !(value is Enum)
				? formattable.ToString(null, CultureInfo.InvariantCulture)
				: value.ToString();
		}

		private static object FromText(string text, Type type)
		{
			if (type == typeof(string))
			{
				return text;
			}

			if (type.IsEnum)
			{
				return Enum.Parse(type, text);
			}

			if (type == typeof(DateTime))
			{
				return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
			}

			if (type == typeof(Guid))
			{
				return Guid.Parse(text);
			}

			return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
		}
	}
}
