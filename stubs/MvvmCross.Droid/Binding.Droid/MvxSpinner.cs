// Stands in for MvvmCross 5's MvxSpinner (MvvmCross.Binding.Droid.Views): a Spinner whose items come from an MvxAdapter
// over ItemsSource (template from the layout's MvxItemTemplate, or the item's text). Its SelectedItem binding (an item
// of ItemsSource, both ways) is made in MvxAndroidTargetBindings.
using System;
using System.Collections;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using MvvmCross.Binding.Attributes;

namespace MvvmCross.Binding.Droid.Views
{
	public partial class MvxSpinner : Spinner
	{
		public MvxSpinner(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Adapter = new MvxAdapter(context) { ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs) };
		}

		protected MvxSpinner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public new IMvxAdapter Adapter
		{
			get { return base.Adapter as IMvxAdapter; }
			set
			{
				var existing = Adapter;
				if (ReferenceEquals(existing, value))
				{
					return;
				}

				if (existing != null && value != null)
				{
					value.ItemsSource = existing.ItemsSource;
					value.ItemTemplateId = existing.ItemTemplateId;
				}

				base.Adapter = value;
			}
		}

		[MvxSetToNullAfterBinding]
		public IEnumerable ItemsSource
		{
			get { return Adapter.ItemsSource; }
			set { Adapter.ItemsSource = value; }
		}
	}
}
