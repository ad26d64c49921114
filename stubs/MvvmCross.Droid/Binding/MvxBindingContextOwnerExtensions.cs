// Stands in for MvvmCross 5's binding context owner extensions (MvvmCross.Binding.BindingContext): CreateBindingContext
// gives an owner a fresh binding context; CreateBindingSet starts a fluent binding set against the owner's context.
namespace MvvmCross.Binding.BindingContext
{
	public static partial class MvxBindingContextOwnerExtensions
	{
		public static void CreateBindingContext(this IMvxBindingContextOwner view)
		{
			view.BindingContext = new MvxBindingContext();
		}

		public static MvxFluentBindingDescriptionSet<TTarget, TSource> CreateBindingSet<TTarget, TSource>(this TTarget target)
			where TTarget : class, IMvxBindingContextOwner
		{
			return new MvxFluentBindingDescriptionSet<TTarget, TSource>(target);
		}
	}
}
