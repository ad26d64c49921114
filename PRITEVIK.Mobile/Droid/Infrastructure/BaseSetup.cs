/*
 * Base MvvmCross Android setup that fills the IoC container in a fixed order. It registers
 * MvvmCross's own services, then two framework helpers, then app-specific registrations, then
 * every AutoRegister type found by scanning, and finally localization when UseL10n is set. Types
 * registered by hand are recorded in TypesRegistered so that the scan is given them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Helpers;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure.Contracts;
using PRITEVIK.Mobile.L10n;
using PRITEVIK.Mobile.L10n.Contracts;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.Platform;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;

namespace PRITEVIK.Mobile.Droid.Infrastructure
{
	public abstract class BaseSetup : MvxAndroidSetup
	{
		protected BaseSetup(Context context) : base(context)
		{
			TypesRegisteredInternal = new List<Type>();
			RestrictedLanguageCodes = new LanguageCodes();
		}

		protected bool UseL10n { get; set; }

		protected LanguageCodes RestrictedLanguageCodes { get; private set; }

		protected List<Type> TypesRegisteredInternal { get; private set; }

		public IReadOnlyList<Type> TypesRegistered => TypesRegisteredInternal.AsReadOnly();

		protected void LazyRegister<TInterface, TClass>()
			where TInterface : class
			where TClass : class, TInterface
		{
			Mvx.LazyConstructAndRegisterSingleton<TInterface, TClass>();
			TypesRegisteredInternal.Add(typeof(TInterface));
		}

		protected void MultipleInterfacesLazyRegister<TInterface, TInterface2, TClass>()
			where TInterface : class
			where TInterface2 : class
			where TClass : class, TInterface, TInterface2
		{
			Mvx.LazyConstructAndRegisterSingleton<TInterface, TClass>();
			// The second interface resolves the first and casts it, so both interfaces return the
			// same single TClass instance.
			Mvx.LazyConstructAndRegisterSingleton(() => (TInterface2)(object)Mvx.Resolve<TInterface>());

			TypesRegisteredInternal.Add(typeof(TInterface));
			TypesRegisteredInternal.Add(typeof(TInterface2));
		}

		protected void LazyRegister<TInterface, TClass>(Func<TClass> createInstance)
			where TInterface : class
			where TClass : class, TInterface
		{
			// createInstance is wrapped in a lambda here rather than called.
			Mvx.RegisterSingleton<TInterface>(() => createInstance());
			TypesRegisteredInternal.Add(typeof(TInterface));
		}

		protected sealed override void InitializeIoC()
		{
			// The order matters. IMobileFrameworkHelper must be registered before
			// RegisterDependencies resolves it. Localization runs last, so ILocalizationService
			// and ILocaleHandler must already be registered by the earlier steps.
			base.InitializeIoC();

			LazyRegister<IMobileFrameworkHelper, MobileFrameworkHelper>();
			LazyRegister<IPlatformConstant, PlatformConstant>();

			ExtraInitializeIoC();
			RegisterDependencies();

			if (UseL10n)
			{
				RegisterAppL10n();
			}
		}

		protected virtual void ExtraInitializeIoC()
		{
			//override to implement
		}

		private void RegisterAppL10n()
		{
			var localizationService = Mvx.Resolve<ILocalizationService>();
			localizationService.RegisterAppResources();
			if (RestrictedLanguageCodes != null && RestrictedLanguageCodes.Any())
				localizationService.AddRestrictedLanguages(RestrictedLanguageCodes.ToArray());

			Mvx.Resolve<ILocaleHandler>().SetLocale(localizationService.ReallyUsedCulture);
		}

		protected virtual bool HardcodedRegistration()
		{
			return false;
		}

		private void RegisterDependencies()
		{
			if (HardcodedRegistration())
			{
				//Already done manually
				return;
			}

			var helper = Mvx.Resolve<IMobileFrameworkHelper>();

			// Union drops types found in both the app assemblies and the framework assemblies, so
			// each is considered once.
			var registrableTypes = GetAppAssemblies().SelectMany(a => CreatableTypes(a))
				.Union(helper.GetMobileFrameworkAssemblies().SelectMany(a => CreatableTypes(a))).ToList();

			var autoRegisteredTypes = new List<Type>();

			foreach (var registrableType in registrableTypes)
			{
				// Only attributes placed on the type itself, and of exactly this attribute type,
				// count.
				if (registrableType.CustomAttributes.Any(a => a.AttributeType == typeof(AutoRegisterAttribute)))
				{
					autoRegisteredTypes.Add(registrableType);
				}
			}

			autoRegisteredTypes
				.AsInterfaces()
				.ExcludeInterfacesSharingInstance(TypesRegistered)
				.RegisterAsLazySingleton();
		}

		protected abstract IEnumerable<Assembly> GetAppAssemblies();
	}
}
