using System;
using PRITEVIK.Mobile.L10n;

namespace PRITEVIK.Mobile.Helpers
{
	public static class EnumHelper
	{
		/// <summary>
		/// The localized text of an enum value, looked up under "{EnumType}__{Value}", e.g.
		/// "Country__DE". Without a text the value's own name is returned.
		/// </summary>
		public static string ToLocalizedString(this Enum value, ILocalizationService localizationService)
		{
			var text = localizationService.Get(value.GetType().Name + "__" + value);
			return string.IsNullOrEmpty(text) ? value.ToString() : text;
		}
	}
}
