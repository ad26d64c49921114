/*
 * Navigation options: stack-handling flags, an extra window, transition style and time, edit mode,
 * and a ShouldReturn flag that IResultViewModel also has.
 */
namespace PRITEVIK.Mobile.ViewModels.Parameters
{
    public interface INavigationParams
    { 
		bool ReplaceLastItemOfStack { get; set; }
		bool ClearStack { get; set; }
		bool Stack { get; set; }
		bool ExtraWindow { get; set; }

		TransitionStyle Transition { get; set; }
		double TransitionTime { get; set; }
		
		bool EditMode { get; set; }
		bool ShouldReturn { get; set; }

	}
}
