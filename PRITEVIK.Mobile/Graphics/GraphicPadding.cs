/*
 * Holds four immutable edge insets and sums opposite pairs, so layout code can subtract one total
 * per axis from a size.
 */
namespace PRITEVIK.Mobile.Graphics
{
	public struct GraphicPadding
	{
		readonly float _top;
		readonly float _bottom;
		readonly float _left;
		readonly float _right;

		public float Top
		{
			get
			{
				return _top;
			}
		}

		public float Bottom
		{
			get
			{
				return _bottom;
			}
		}

		public float Left
		{
			get
			{
				return _left;
			}
		}

		public float Right
		{
			get
			{
				return _right;
			}
		}

		public float HorizontalPadding
		{
			get
			{
				return _left + _right;
			}
		}

		public float VerticalPadding
		{
			get
			{
				return _top + _bottom;
			}
		}

		/// <summary>
		/// Arguments go top, bottom, left, right, which is not clockwise order. For example, Left 8
		/// and Right 12 give a HorizontalPadding of 20.
		/// </summary>
		public GraphicPadding(float top, float bottom, float left, float right)
		{
			this._top = top;
			this._bottom = bottom;
			this._left = left;
			this._right = right;
		}
	}
}
