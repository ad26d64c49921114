// Part of the MvvmCross 5 stand-in's binding engine (standing in for its value conversion between source and target
// types): a value made fit for a property type - null gives the type's default, enums come from names or numbers,
// simple types go through IConvertible, any value becomes text for a string, and otherwise an implicit operator or a
// constructor taking the value is used.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace MvvmCross.Binding.Bindings
{
	public static partial class MvxValueCoercion
	{
		public static object To(object value, Type type)
		{
			if (type == null || type == typeof(object))
			{
				return value;
			}

			if (value == null)
			{
				return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
			}

			if (type.IsInstanceOfType(value))
			{
				return value;
			}

			var underlying = Nullable.GetUnderlyingType(type) ?? type;
			if (underlying == typeof(string))
			{
				return value is IFormattable ? ((IFormattable)value).ToString(null, CultureInfo.CurrentUICulture) : value.ToString();
			}

			if (underlying.IsEnum)
			{
				return value is string ? Enum.Parse(underlying, (string)value, true) : Enum.ToObject(underlying, value);
			}

			if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(underlying))
			{
				return System.Convert.ChangeType(value, underlying, CultureInfo.CurrentUICulture);
			}

			var conversion = FindConversion(underlying, value.GetType(), underlying) ?? FindConversion(value.GetType(), value.GetType(), underlying);
			if (conversion != null)
			{
				return conversion.Invoke(null, new[] { value });
			}

			var constructor = underlying.GetConstructor(new[] { value.GetType() });
			if (constructor != null)
			{
				return constructor.Invoke(new[] { value });
			}

			throw new InvalidCastException("Cannot bind a " + value.GetType().FullName + " to a " + type.FullName);
		}

		private static MethodInfo FindConversion(Type declaringType, Type from, Type to)
		{
			return declaringType.GetMethods(BindingFlags.Public | BindingFlags.Static)
				.FirstOrDefault(m => (m.Name == "op_Implicit" || m.Name == "op_Explicit") && to.IsAssignableFrom(m.ReturnType)
					&& m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsAssignableFrom(from));
		}
	}
}
