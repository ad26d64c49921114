// Stands in for MvvmCross 5's "Swiss" binding text parser (MvvmCross.Binding.Parse): the MvxBind attribute of a layout
// element, e.g. "Text Title; Visibility IsBusy, Converter=BoolToVisibility, ConverterParameter=true; Click SaveCommand",
// read into binding descriptions: target property, source path ("." or nothing for the data context itself), and the
// optional Converter (by registered name), ConverterParameter, FallbackValue and Mode. Values may be quoted ('..' or "..");
// unquoted true/false and numbers are read as such.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace MvvmCross.Binding.Bindings
{
	public static partial class MvxBindingTextParser
	{
		public static IEnumerable<MvxBindingDescription> Parse(string text)
		{
			foreach (var part in Split(text ?? string.Empty, ';'))
			{
				var trimmed = part.Trim();
				if (trimmed.Length == 0)
				{
					continue;
				}

				var space = trimmed.IndexOfAny(new[] { ' ', '\t', '\r', '\n' });
				var description = new MvxBindingDescription
				{
					TargetName = space < 0 ? trimmed : trimmed.Substring(0, space)
				};
				var rest = space < 0 ? string.Empty : trimmed.Substring(space + 1);
				var pieces = Split(rest, ',');
				description.SourcePath = pieces.Count == 0 ? "." : pieces[0].Trim();
				if (description.SourcePath.Length == 0)
				{
					description.SourcePath = ".";
				}

				string converterName = null;
				foreach (var option in pieces.Skip(1))
				{
					var equals = option.IndexOf('=');
					if (equals < 0)
					{
						throw new FormatException("Expected Key=Value in binding '" + trimmed + "'");
					}

					var key = option.Substring(0, equals).Trim();
					var value = option.Substring(equals + 1).Trim();
					switch (key)
					{
						case "Converter":
							converterName = Unquote(value);
							break;
						case "ConverterParameter":
							description.ConverterParameter = Literal(value);
							break;
						case "FallbackValue":
							description.FallbackValue = Literal(value);
							break;
						case "Mode":
							description.Mode = (MvxBindingMode)Enum.Parse(typeof(MvxBindingMode), Unquote(value), true);
							break;
						default:
							throw new FormatException("Unknown binding option " + key + " in '" + trimmed + "'");
					}
				}

				if (converterName != null)
				{
					description.Converter = MvxValueConverterRegistry.Find(converterName);
				}

				yield return description;
			}
		}

		/// <summary>
		/// The text split at the separator, except inside quotes or brackets.
		/// </summary>
		private static List<string> Split(string text, char separator)
		{
			var parts = new List<string>();
			var current = new StringBuilder();
			char quote = '\0';
			var depth = 0;
			foreach (var c in text)
			{
				if (quote != '\0')
				{
					if (c == quote)
					{
						quote = '\0';
					}
				}
				else if (c == '\'' || c == '"')
				{
					quote = c;
				}
				else if (c == '(' || c == '[')
				{
					depth++;
				}
				else if (c == ')' || c == ']')
				{
					depth--;
				}
				else if (c == separator && depth == 0)
				{
					parts.Add(current.ToString());
					current.Clear();
					continue;
				}

				current.Append(c);
			}

			if (current.ToString().Trim().Length > 0 || parts.Count > 0)
			{
				parts.Add(current.ToString());
			}

			return parts;
		}

		private static string Unquote(string value)
		{
			if (value.Length >= 2 && (value[0] == '\'' || value[0] == '"') && value[value.Length - 1] == value[0])
			{
				return value.Substring(1, value.Length - 2);
			}

			return value;
		}

		private static object Literal(string value)
		{
			if (value.Length >= 2 && (value[0] == '\'' || value[0] == '"'))
			{
				return Unquote(value);
			}

			bool flag;
			if (bool.TryParse(value, out flag))
			{
				return flag;
			}

			long integer;
			if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out integer))
			{
				return integer >= int.MinValue && integer <= int.MaxValue ? (object)(int)integer : integer;
			}

			double number;
			if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
			{
				return number;
			}

			return value == "null" ? null : value;
		}
	}
}
