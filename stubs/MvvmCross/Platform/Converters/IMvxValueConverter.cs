// Stands in for MvvmCross 5's value converters (MvvmCross.Platform.Converters): IMvxValueConverter, used by bindings,
// and the typed base MvxValueConverter<TFrom, TTo>.
using System;
using System.Globalization;

namespace MvvmCross.Platform.Converters
{
	public interface IMvxValueConverter
	{
		object Convert(object value, Type targetType, object parameter, CultureInfo culture);

		object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
	}

	/// <summary>
	/// The value is cast to TFrom (null for a value of another type becomes default(TFrom)) and handed to the
	/// typed Convert. A converter that does not override ConvertBack cannot convert back.
	/// </summary>
	public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return Convert(value is TFrom ? (TFrom)value : default(TFrom), targetType, parameter, culture);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return ConvertBack(value is TTo ? (TTo)value : default(TTo), targetType, parameter, culture);
		}

		protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException(GetType().Name + " does not convert");
		}

		protected virtual TFrom ConvertBack(TTo value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException(GetType().Name + " does not convert back");
		}
	}
}
