// Stands in for OkHttp.MediaType: a Content-Type value such as "application/pdf" or "text/html; charset=utf-8".

namespace OkHttp
{
	public sealed class MediaType
	{
		readonly string _mediaType;

		MediaType(string mediaType)
		{
			_mediaType = mediaType;
		}

		/// <summary>
		/// The media type the string names, or null when it is no media type (no type/subtype before any parameters).
		/// </summary>
		public static MediaType Parse(string value)
		{
			if (string.IsNullOrWhiteSpace(value))
				return null;
			var typeAndSubtype = value.Split(';')[0].Trim().Split('/');
			if (typeAndSubtype.Length != 2 || typeAndSubtype[0].Length == 0 || typeAndSubtype[1].Length == 0)
				return null;
			return new MediaType(value.Trim());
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
