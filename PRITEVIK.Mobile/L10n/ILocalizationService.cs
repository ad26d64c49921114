/*
 * Contract for looking up strings by key across resource managers. Managers can be added directly
 * or as type infos, or registered from app resources. Languages can be restricted, and a culture
 * can be forced by ISO code.
 */
using System.Reflection;
using System.Resources;
using System.Globalization;

namespace PRITEVIK.Mobile.L10n
{
    public interface ILocalizationService
    {
        void RegisterExtraResourceManager(ResourceManager manager);

		void RegisterExtraResourceManager(TypeInfo typeInfo);

		void RegisterAppResources();

        string Get(string key);

        /// <summary>
        /// Takes any number of language codes, including none.
        /// </summary>
        void AddRestrictedLanguages(params string[] languageCodes);

        void TryForceCulture( string isoCode );

        CultureInfo ReallyUsedCulture { get; }
    }
}
