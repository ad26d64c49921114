// Stands in for MvvmCross 5's Android binding context (MvvmCross.Binding.Droid.BindingContext): IMvxAndroidBindingContext,
// MvxAndroidBindingContext and MvxAndroidBindingContextHelpers. BindingInflate inflates a layout while the context is the
// current one (MvxBindingContextStackRegistration), so the layout's MvxBind attributes become bindings of this context
// and the Mvx adapters built for its lists take this context; Current() is that context during an inflation.
using Android.Content;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.Views;

namespace MvvmCross.Binding.Droid.BindingContext
{
	public partial interface IMvxAndroidBindingContext : IMvxBindingContext, IMvxLayoutInflaterHolder
	{
		IMvxLayoutInflaterHolder LayoutInflaterHolder { get; set; }

		View BindingInflate(int resourceId, ViewGroup viewGroup);

		View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot);
	}

	public partial class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
	{
		private readonly Context _droidContext;

		public MvxAndroidBindingContext(Context droidContext, IMvxLayoutInflaterHolder layoutInflaterHolder, object source = null)
			: base(source)
		{
			_droidContext = droidContext;
			LayoutInflaterHolder = layoutInflaterHolder;
		}

		public IMvxLayoutInflaterHolder LayoutInflaterHolder { get; set; }

		public LayoutInflater LayoutInflater
		{
			get { return LayoutInflaterHolder?.LayoutInflater ?? LayoutInflater.From(_droidContext); }
		}

		public View BindingInflate(int resourceId, ViewGroup viewGroup)
		{
			return BindingInflate(resourceId, viewGroup, viewGroup != null);
		}

		public View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
		{
			using (new MvxBindingContextStackRegistration<IMvxAndroidBindingContext>(this))
			{
				return MvxLayoutInflaterFactory.Inflate(LayoutInflater, resourceId, viewGroup, attachToRoot);
			}
		}
	}

	public static partial class MvxAndroidBindingContextHelpers
	{
		/// <summary>
		/// The binding context a layout is being inflated for on this thread, or null.
		/// </summary>
		public static IMvxAndroidBindingContext Current()
		{
			return MvxBindingContextStackRegistration<IMvxAndroidBindingContext>.Current;
		}
	}
}
