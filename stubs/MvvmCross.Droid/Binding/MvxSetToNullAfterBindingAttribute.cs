// Stands in for MvvmCross 5's MvxSetToNullAfterBindingAttribute (MvvmCross.Binding.Attributes): a target property that
// is set to null when its binding is cleared, so the view lets go of the view model's objects (e.g. ItemsSource).
using System;

namespace MvvmCross.Binding.Attributes
{
	[AttributeUsage(AttributeTargets.Property)]
	public partial class MvxSetToNullAfterBindingAttribute : Attribute
	{
	}
}
