namespace PRITEVIK.Mobile.ViewModels.Parameters
{
	/// <summary>
	/// The navigation flags a view model is shown with. They travel to the shown view model
	/// serialized as JSON, so subclasses keep to plain settable properties.
	/// </summary>
	public class NavigationParams : INavigationParams
	{
		public bool ReplaceLastItemOfStack { get; set; }
		public bool ClearStack { get; set; }
		public bool Stack { get; set; }
		public bool ExtraWindow { get; set; }

		public TransitionStyle Transition { get; set; }
		public double TransitionTime { get; set; }

		public bool EditMode { get; set; }
		public bool ShouldReturn { get; set; }
	}
}
