/*
 * Contract for applying a given culture as the locale.
 */
using System.Globalization;

namespace PRITEVIK.Mobile.L10n.Contracts
{
	public interface ILocaleHandler
	{
		void SetLocale( CultureInfo culture );
	}
}
