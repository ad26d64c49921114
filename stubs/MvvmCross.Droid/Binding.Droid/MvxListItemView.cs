// Stands in for MvvmCross 5's list item views (MvvmCross.Binding.Droid.Views): IMvxListItemView, MvxBaseListItemView and
// MvxListItemView. An item view owns a binding context whose data context is the list item; it inflates the item
// template through that context (so the template's MvxBind attributes bind to the item) and keeps the result as Content,
// whose Tag is the item view itself, so a recycled row finds its item view again. Setting DataContext rebinds the row.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Platform.Core;

namespace MvvmCross.Binding.Droid.Views
{
	public partial interface IMvxListItemView : IMvxDataConsumer
	{
		int TemplateId { get; }

		View Content { get; }
	}

	public abstract partial class MvxBaseListItemView : Java.Lang.Object, IMvxBindingContextOwner, IMvxDataConsumer
	{
		private View _content;

		protected MvxBaseListItemView(Context context, IMvxLayoutInflaterHolder layoutInflaterHolder, object dataContext, ViewGroup parent)
		{
			BindingContext = new MvxAndroidBindingContext(context, layoutInflaterHolder, dataContext);
		}

		protected MvxBaseListItemView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public IMvxBindingContext BindingContext { get; set; }

		protected IMvxAndroidBindingContext AndroidBindingContext
		{
			get { return (IMvxAndroidBindingContext)BindingContext; }
		}

		public object DataContext
		{
			get { return BindingContext.DataContext; }
			set { BindingContext.DataContext = value; }
		}

		public View Content
		{
			get { return _content; }
			set
			{
				_content = value;
				if (_content != null)
				{
					_content.Tag = this;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				BindingContext?.ClearAllBindings();
			}

			base.Dispose(disposing);
		}
	}

	public partial class MvxListItemView : MvxBaseListItemView, IMvxListItemView
	{
		private readonly int _templateId;

		public MvxListItemView(Context context, IMvxLayoutInflaterHolder layoutInflaterHolder, object dataContext, ViewGroup parent, int templateId)
			: base(context, layoutInflaterHolder, dataContext, parent)
		{
			_templateId = templateId;
			Content = AndroidBindingContext.BindingInflate(templateId, parent, false);
		}

		protected MvxListItemView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public int TemplateId
		{
			get { return _templateId; }
		}
	}
}
