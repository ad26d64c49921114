using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.L10n.Contracts;
using PRITEVIK.Mobile.L10n.Resx;

namespace PRITEVIK.Mobile.L10n
{
    /// <summary>
    /// Looks texts up in the app's resource tables first (in the order they were registered) and
    /// then in the framework's own (FrameworkLocalization), in the culture the app really uses.
    /// </summary>
    [AutoRegister]
    public class LocalizationService : ILocalizationService
    {
        private readonly IAppResources _appResources;
        private readonly IBaseAppSettings _appSettings;
        private readonly List<ResourceManager> _resourceManagers = new List<ResourceManager>();
        private readonly List<string> _restrictedLanguages = new List<string>();
        private CultureInfo _forcedCulture;

        public LocalizationService(IAppResources appResources, IBaseAppSettings appSettings)
        {
            _appResources = appResources;
            _appSettings = appSettings;
        }

        /// <summary>
        /// The language the user chose, else the device's; when the app is restricted to languages
        /// and that one is not among them, the first of the restricted languages.
        /// </summary>
        public CultureInfo ReallyUsedCulture
        {
            get
            {
                var culture = _forcedCulture ?? _appSettings.UserDefinedCulture ?? CultureInfo.CurrentUICulture;
                if (IsAllowed(culture))
                {
                    return culture;
                }

                return new CultureInfo(_restrictedLanguages[0].ToLowerInvariant());
            }
        }

        public void RegisterExtraResourceManager(ResourceManager manager)
        {
            if (manager != null && !_resourceManagers.Contains(manager))
            {
                _resourceManagers.Add(manager);
            }
        }

        /// <summary>
        /// typeInfo is a resx designer class; its static ResourceManager property is registered.
        /// </summary>
        public void RegisterExtraResourceManager(TypeInfo typeInfo)
        {
            var property = typeInfo.GetDeclaredProperty("ResourceManager");
            RegisterExtraResourceManager(property?.GetValue(null) as ResourceManager);
        }

        public void RegisterAppResources()
        {
            foreach (var typeInfo in _appResources.GetResourcesTypeInfos())
            {
                RegisterExtraResourceManager(typeInfo);
            }
        }

        /// <summary>
        /// Null when no table has the key.
        /// </summary>
        public string Get(string key)
        {
            var culture = ReallyUsedCulture;
            foreach (var manager in _resourceManagers.Concat(new[] { FrameworkLocalization.ResourceManager }))
            {
                var text = manager.GetString(key, culture);
                if (text != null)
                {
                    return text;
                }
            }

            return null;
        }

        public void AddRestrictedLanguages(params string[] languageCodes)
        {
            foreach (var code in languageCodes.Where(c => c.IsNotEmpty()))
            {
                if (!_restrictedLanguages.Contains(code, StringComparer.OrdinalIgnoreCase))
                {
                    _restrictedLanguages.Add(code);
                }
            }
        }

        /// <summary>
        /// An unknown code, or a language the app is restricted against, leaves the culture as it
        /// was.
        /// </summary>
        public void TryForceCulture(string isoCode)
        {
            try
            {
                var culture = new CultureInfo(isoCode);
                if (IsAllowed(culture))
                {
                    _forcedCulture = culture;
                }
            }
            catch (Exception ex) when (ex is CultureNotFoundException || ex is ArgumentNullException)
            {
                this.Warning("No culture {0}".FormatWith(isoCode), ex);
            }
        }

        private bool IsAllowed(CultureInfo culture)
        {
            return _restrictedLanguages.Count == 0
                   || _restrictedLanguages.Contains(culture.TwoLetterISOLanguageName, StringComparer.OrdinalIgnoreCase);
        }
    }
}
