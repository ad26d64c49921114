// Stands in for MvvmCross 5's MvxViewModel (MvvmCross.Core.ViewModels): the base view model. The life cycle calls
// made by the view model locator end in overridable hooks that do nothing by default.
namespace MvvmCross.Core.ViewModels
{
	public abstract class MvxViewModel : MvxNavigatingObject, IMvxViewModel
	{
		protected MvxViewModel()
		{
		}

		public void Init(IMvxBundle parameters)
		{
			InitFromBundle(parameters);
		}

		public void ReloadState(IMvxBundle state)
		{
			ReloadFromBundle(state);
		}

		public virtual void Start()
		{
		}

		public void SaveState(IMvxBundle state)
		{
			SaveStateToBundle(state);
		}

		protected virtual void InitFromBundle(IMvxBundle parameters)
		{
		}

		protected virtual void ReloadFromBundle(IMvxBundle state)
		{
		}

		protected virtual void SaveStateToBundle(IMvxBundle bundle)
		{
		}
	}
}
