/*
 * Stores an immutable width and height and scales them to fit inside a bounding box while keeping
 * their proportions, rounding the result to whole pixels.
 */
using System;
using PRITEVIK.Mobile.Extensions;

namespace PRITEVIK.Mobile.Graphics
{
	public struct GraphicSize
	{
		readonly float _width;
		readonly float _height;


		public float Width
		{
			get
			{
				return _width;
			}
		}

		public float Height
		{
			get
			{
				return _height;
			}
		}


		public GraphicSize(float width, float height)
		{
			this._width = width;
			this._height = height;
		}

		public GraphicSize GetResizedKeepingAspectRatio(float maxWidth
			, float maxHeight)
		{
			float aspectRatio = this._width / this._height;
			float maximumAspectRatio = maxWidth / maxHeight;

			float computedHeight;
			float computedWidth;

			// Compares shapes to pick the side that fills the box. For example, 300x600 into
			// 200x200 gives 0.5 < 1, so height becomes 200 and width 100. 400x300 gives 1.33, so
			// width becomes 200 and height 150.
			if (aspectRatio < maximumAspectRatio)
			{
				// portrait, resize to height
				computedHeight = maxHeight;

				float ratio = (float)maxHeight / this._height;
				computedWidth = (float)this._width * ratio;
			}
			else
			{
				// landscape, resize to width
				computedWidth = maxWidth;

				float ratio = (float)maxWidth / this._width;
				computedHeight = (float)this._height * ratio;
			}

			// Rounded values are clamped to the truncated maxima so that rounding up cannot exceed
			// the box; both are then passed through ToEven.
			int computedRoundedWidth = Math.Min((int)maxWidth, (int)Math.Round(computedWidth));
			int computedRoundedHeight = Math.Min((int)maxHeight, (int)Math.Round(computedHeight));


			return new GraphicSize(computedRoundedWidth.ToEven(), computedRoundedHeight.ToEven());
		}
	}
}
