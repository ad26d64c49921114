/*
 * Navigation transition styles: the default, or a slide in one of four directions.
 */
namespace PRITEVIK.Mobile.ViewModels.Parameters
{
	public enum TransitionStyle
	{
		Default,
		SlideUp,
		SlideLeft,
		SlideDown,
		SlideRight
	}
}
