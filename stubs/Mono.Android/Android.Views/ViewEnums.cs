// Stands in for enums of Android.Views in Mono.Android: ViewStates, MeasureSpecMode, GravityFlags, SoftInput,
// WindowFeatures, WindowManagerFlags.
using System;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648,
	}

	[Flags]
	public enum GravityFlags
	{
		NoGravity = 0,
		AxisSpecified = 1,
		CenterHorizontal = 1,
		Left = 3,
		Right = 5,
		ClipHorizontal = 8,
		HorizontalGravityMask = 7,
		CenterVertical = 16,
		Top = 48,
		Bottom = 80,
		VerticalGravityMask = 112,
		ClipVertical = 128,
		FillHorizontal = 7,
		FillVertical = 112,
		Center = 17,
		Fill = 119,
		RelativeLayoutDirection = 8388608,
		Start = 8388611,
		End = 8388613,
	}

	[Flags]
	public enum SoftInput
	{
		StateUnspecified = 0,
		StateUnchanged = 1,
		StateHidden = 2,
		StateAlwaysHidden = 3,
		StateVisible = 4,
		StateAlwaysVisible = 5,
		AdjustUnspecified = 0,
		AdjustResize = 16,
		AdjustPan = 32,
		AdjustNothing = 48,
		MaskState = 15,
		MaskAdjust = 240,
	}

	public enum WindowFeatures
	{
		OptionsPanel = 0,
		NoTitle = 1,
		Progress = 2,
		LeftIcon = 3,
		RightIcon = 4,
		IndeterminateProgress = 5,
		ContextMenu = 6,
		CustomTitle = 7,
		ActionBar = 8,
		ActionBarOverlay = 9,
		ActionModeOverlay = 10,
		ContentTransitions = 12,
	}

	[Flags]
	public enum WindowManagerFlags
	{
		AllowLockWhileScreenOn = 1,
		DimBehind = 2,
		BlurBehind = 4,
		NotFocusable = 8,
		NotTouchable = 16,
		NotTouchModal = 32,
		KeepScreenOn = 128,
		LayoutInScreen = 256,
		LayoutNoLimits = 512,
		Fullscreen = 1024,
		ForceNotFullscreen = 2048,
		Secure = 8192,
		ShowWhenLocked = 524288,
		TurnScreenOn = 2097152,
		TranslucentStatus = 67108864,
		TranslucentNavigation = 134217728,
		HardwareAccelerated = 16777216,
		DrawsSystemBarBackgrounds = -2147483648,
	}
}
