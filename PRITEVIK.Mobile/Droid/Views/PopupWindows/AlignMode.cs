namespace PRITEVIK.Mobile.Droid.Views.PopupWindows
{
	/// <summary>
	/// Where a PointerPopupWindow is placed against its anchor. The popup is always kept inside
	/// the screen's width.
	/// </summary>
	public enum AlignMode
	{
		/// <summary>
		/// Below the anchor, against the right side of the screen.
		/// </summary>
		RightSide,

		/// <summary>
		/// Below the anchor, its right edge lined up with the anchor's right edge.
		/// </summary>
		Right,

		/// <summary>
		/// Below the anchor, centred on it.
		/// </summary>
		Center,

		/// <summary>
		/// Below the anchor, its left edge at the anchor's centre.
		/// </summary>
		LeftCenter,

		/// <summary>
		/// Above the anchor, centred on it.
		/// </summary>
		Above,

		/// <summary>
		/// Below the anchor, centred on the screen.
		/// </summary>
		BelowCenter
	}
}
