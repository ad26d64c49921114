/*
 * Throws ArgumentNullException carrying the given parameter name when a value is null, and
 * otherwise returns without doing anything.
 */
using System;

namespace PRITEVIK.Mobile.Extensions
{
	/// <summary>
	/// Argument guards: Check.Argument.IsNotNull(value, "name").
	/// </summary>
	public static class Check
	{
		public static class Argument
		{
			public static void IsNotNull(object value, string name)
			{
				if (value == null)
				{
					throw new ArgumentNullException(name);
				}
			}
		}
	}
}
