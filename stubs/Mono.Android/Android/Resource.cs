// Stands in for Android.Resource of Mono.Android: the ids of the framework's own resources (android:id/...,
// android:anim/..., android:layout/...) with their values on the device.
namespace Android
{
	public sealed partial class Resource
	{
		public sealed partial class Animation
		{
			public const int FadeIn = 17432576;
			public const int FadeOut = 17432577;
			public const int SlideInLeft = 17432578;
			public const int SlideOutRight = 17432579;
			public const int AccelerateDecelerateInterpolator = 17432580;
			public const int LinearInterpolator = 17432587;
		}

		public sealed partial class Id
		{
			public const int Background = 16908288;
			public const int Button1 = 16908313;
			public const int Button2 = 16908314;
			public const int Button3 = 16908315;
			public const int Content = 16908290;
			public const int Empty = 16908292;
			public const int Icon = 16908294;
			public const int List = 16908298;
			public const int Message = 16908299;
			public const int Progress = 16908301;
			public const int Text1 = 16908308;
			public const int Title = 16908310;
		}

		public sealed partial class Layout
		{
			public const int SimpleListItem1 = 17367043;
			public const int SimpleSpinnerDropDownItem = 17367049;
			public const int SimpleSpinnerItem = 17367048;
			public const int SelectDialogItem = 17367057;
		}

		public sealed partial class Style
		{
		}

		public sealed partial class Color
		{
			public const int Black = 17170444;
			public const int White = 17170443;
			public const int Transparent = 17170445;
		}

		public sealed partial class Attribute
		{
			public const int TextColor = 16842904;
			public const int TextSize = 16842901;
		}
	}
}
