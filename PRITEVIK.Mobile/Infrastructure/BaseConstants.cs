/*
 * Defines one shared string constant, named for navigation parameters.
 */
namespace PRITEVIK.Mobile.Infrastructure
{
	public class BaseConstants
	{
		public const string NAVIGATION_PARAMS_KEY = "Nav";
	}
}
