// Stands in for Android.Runtime.GeneratedEnumAttribute of Mono.Android: marks a parameter or return value whose
// int was turned into an enum by the binding generator.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
	public sealed partial class GeneratedEnumAttribute : Attribute
	{
	}
}
