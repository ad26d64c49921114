// Stands in for MvvmCross 5's MvxConditionalConventionalAttribute (MvvmCross.Platform.IoC): on a class, conventional
// registration (MvxTypeExtensions.CreatableTypes) takes the class only while IsConditionSatisfied is true.
using System;

namespace MvvmCross.Platform.IoC
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public abstract class MvxConditionalConventionalAttribute : Attribute
	{
		public abstract bool IsConditionSatisfied { get; }
	}
}
