/*
 * Hosts a country selection screen with a title, a country spinner, an optional language spinner
 * and a continue button, all wired to CountrySelectionViewModel through MvvmCross bindings. The
 * country spinner lists the display strings from the view model's Countries dictionary.
 * CountryToStringConverter maps the selected Country to its string and back, using that same
 * dictionary as its parameter. The language spinner's visibility, items and selection follow the
 * view model, and the continue button runs ContinueCommand. OnCreate sets the content view before
 * it looks up and binds any control.
 */
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

using PRITEVIK.Mobile.Droid;

using Mediathek.Droid.Extensions;
using DocumentApp.Core.Converters;
using DocumentApp.Core.Enums;
using DocumentApp.Core.L10n.Resx;
using DocumentApp.Core.ViewModels;

using PRITEVIK.Mobile.Attributes;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Converters;

using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;

using MvvmCross.Binding.BindingContext;
using MvvmCross.Platform.Converters;

namespace DocumentApp.Droid.Views
{
    /// <summary>
    /// Orientation, screen size and keyboard changes are handled by the activity instead of
    /// recreating it, so the bindings built once in OnCreate stay in place across rotation.
    /// </summary>
    [Activity(
    Theme = "@style/DokuAppDefaultTheme",
    ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden,
    HardwareAccelerated  = true,
    WindowSoftInputMode  = SoftInput.AdjustPan)]
    public class CountrySelectionView : ThemedBaseView
    {
        public CountrySelectionView()
        {
        }

        public CountrySelectionView(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public CountrySelectionViewModel ViewModel
        {
            // Null when the base view model is of another type.
            get { return base.ViewModel as CountrySelectionViewModel; }
        }

        MvxSpinner _spinnerSelectLanguage;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Phones are held in portrait, either way up by the sensor; other devices keep the
            // default orientation.
            if (this.IsPhone())
            {
                RequestedOrientation = ScreenOrientation.SensorPortrait;
            }

            this.SetContentView(Resource.Layout.CountrySelectionView);

            var set = this.CreateBindingSet<CountrySelectionView, CountrySelectionViewModel>();

            var title = this.FindControl<TextView>(Resource.Id.selectCountryLabel);
            title.Text = Localization.SelectCountry;
            title.SetFont(Fonts.PageTitleFont.Value, TypefaceStyle.Normal);

            var spinnerSelectCountry = this.FindControl<MvxSpinner>(Resource.Id.selectCountrySpinner);
            spinnerSelectCountry.Prompt = Localization.Select;

            // Items are the dictionary's display strings in its enumeration order; a null
            // dictionary gives a null list.
            set.Bind(spinnerSelectCountry)
               .For(v => v.ItemsSource)
               .To(vm => vm.Countries)
               .WithConversion(new CountriesDictionaryToStringListConverter(), null);

            // The spinner's selected item is a display string: the converter turns the view
            // model's Country into that string and turns a picked string back into a Country.
            // ViewModel.Countries is read once here as the converter parameter, so both directions
            // use the dictionary instance present when the binding is built.
            set.Bind(spinnerSelectCountry)
               .For(v => v.SelectedItem)
               .To(vm => vm.Country)
               .WithConversion(new CountryToStringConverter(), ViewModel.Countries);

            var btnNextScreen = this.FindControl<Button>(Resource.Id.nextScreen);
            btnNextScreen.Text = Localization.Continue;
            btnNextScreen.Click += btnNextScreen_Click;

            _spinnerSelectLanguage = this.FindControl<MvxSpinner>(Resource.Id.selectLanguageSpinner);
            _spinnerSelectLanguage.Prompt = Localization.Select;

            // OneWay, so visibility only flows from ShowLanguage into the spinner.
            set.Bind(_spinnerSelectLanguage)
               .For(v => v.Visibility)
               .To(vm => vm.ShowLanguage)
               .WithConversion(new BoolToVisibilityValueConverter(), null)
               .OneWay();

            set.Bind(_spinnerSelectLanguage)
               .For(v => v.ItemsSource)
               .To(vm => vm.Languages)
               .WithConversion(new BrandToStringValueConverter(), null);

            // No converter here, so the selected item reaches SelectedStringLanguage unchanged.
            set.Bind(_spinnerSelectLanguage)
               .For(v => v.SelectedItem)
               .To(vm => vm.SelectedStringLanguage);

            // None of the bindings above take effect until the set is applied.
            set.Apply();
        }

        private void btnNextScreen_Click(object sender, System.EventArgs e)
        {
            ViewModel.ContinueCommand.Execute(null);
        }
    }

    public class CountryToStringConverter : MvxValueConverter<Country?, string>
    {
        protected override string Convert(Country? value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null country, a missing parameter or a parameter of any other type gives null
            // rather than throwing.
            if (value == null || parameter == null || !(parameter is Dictionary<object, string>))
            {
                return null;
            }

            var dic = parameter as Dictionary<object, string>;
            // The nullable country is boxed to its enum value, so it matches the dictionary's
            // object keys by value; an unknown country gives null.
            if (dic.ContainsKey(value))
            {
                return dic[value];
            }

            return null;
        }

        protected override Country? ConvertBack(string value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null || parameter == null || !(parameter is Dictionary<object, string>))
            {
                return null;
            }

            var dic = parameter as Dictionary<object, string>;
            // Linear search by display string; if two countries share one string, the first in
            // enumeration order wins. The keys must be boxed Country values for the cast to
            // succeed.
            foreach (var pair in dic)
            {
                if (pair.Value == value)
                {
                    return (Country)pair.Key;
                }
            }

            return null;
        }
    }

    public class CountriesDictionaryToStringListConverter : MvxValueConverter<Dictionary<object, string>, List<string>>
    {
        protected override List<string> Convert(Dictionary<object, string> value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }
            // Values keep the dictionary's enumeration order, which is also the order ConvertBack
            // searches.
            return value.Values.ToList();
        }
    }
}
