/*
 * Turns dates and numbers into strings using the culture read from the app settings on every call,
 * so a change of user culture applies at once. A null or empty format falls back to the culture's
 * default formatting.
 */
using System;
using System.Globalization;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;

namespace PRITEVIK.Mobile.Infrastructure
{
	[AutoRegister]
	public class Formatter : IFormatter
	{
		private readonly IBaseAppSettings _appSettings;

		public Formatter(IBaseAppSettings appSettings)
		{
			Check.Argument.IsNotNull(appSettings, "appSettings");
			_appSettings = appSettings;
		}

		public CultureInfo CurrentCulture
		{
			get { return _appSettings.UserDefinedCulture; }
		}

		public string Format(DateTime value, string format = null)
		{
			if (!format.IsEmpty()) return value.ToString(format, CurrentCulture);
			// The default date format uses CurrentCulture, like the other
			// overloads.
			return value.ToString("d", CurrentCulture);
		}

		/// <summary>
		/// A null value gives an empty string, not a formatted default date.
		/// </summary>
		public string Format(DateTime? value, string format = null)
		{
			if (value != null) return Format(value.Value, format);

			return string.Empty;
		}

		public string Format(float value, string format = null)
		{
			if (format.IsEmpty()) return value.ToString(CurrentCulture);

			return value.ToString(format, CurrentCulture);
		}

		public string Format(decimal value, string format = null)
		{
			if (format.IsEmpty()) return value.ToString(CurrentCulture);

			return value.ToString(format, CurrentCulture);
		}
	}
}
