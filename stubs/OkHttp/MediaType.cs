// Stands in for OkHttp.MediaType: a Content-Type value such as "application/pdf" or "text/html; charset=utf-8".
using System;
using System.Text;

namespace OkHttp
{
	public sealed class MediaType
	{
		readonly string _mediaType;
		readonly string _type;
		readonly string _subtype;
		readonly string _charset;

		MediaType(string mediaType, string type, string subtype, string charset)
		{
			_mediaType = mediaType;
			_type = type;
			_subtype = subtype;
			_charset = charset;
		}

		/// <summary>
		/// The media type the string names, or null when it is no media type.
		/// </summary>
		public static MediaType Parse(string value)
		{
			if (string.IsNullOrWhiteSpace(value))
				return null;
			var parts = value.Split(';');
			var typeAndSubtype = parts[0].Trim().Split('/');
			if (typeAndSubtype.Length != 2 || typeAndSubtype[0].Length == 0 || typeAndSubtype[1].Length == 0)
				return null;
			string charset = null;
			for (int i = 1; i < parts.Length; i++)
			{
				var parameter = parts[i].Split(new[] { '=' }, 2);
				if (parameter.Length == 2 && parameter[0].Trim().Equals("charset", StringComparison.OrdinalIgnoreCase))
					charset = parameter[1].Trim().Trim('"');
			}
			return new MediaType(value.Trim(), typeAndSubtype[0].Trim().ToLowerInvariant(),
				typeAndSubtype[1].Trim().ToLowerInvariant(), charset);
		}

		public string Type()
		{
			return _type;
		}

		/// <summary>
		/// The encoding the charset parameter names, or null when there is none or it is unknown.
		/// </summary>
		public Encoding Charset()
		{
			if (_charset == null)
				return null;
			try
			{
				return Encoding.GetEncoding(_charset);
			}
			catch (ArgumentException)
			{
				return null;
			}
		}

		public override string ToString()
		{
			return _mediaType;
		}

		public override bool Equals(object obj)
		{
			return obj is MediaType other && other._mediaType == _mediaType;
		}

		public override int GetHashCode()
		{
			return _mediaType.GetHashCode();
		}
	}
}
