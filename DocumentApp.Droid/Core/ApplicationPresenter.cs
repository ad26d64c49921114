/*
 * Presents MvvmCross view model requests as Android activities, working on whichever activity is
 * on top. Show turns a request into an intent through the registered translator, sets back-stack
 * flags from its clearStack argument and the request's navigation parameters, starts the activity,
 * applies a slide animation and may finish the caller. Close acts only when the top activity is
 * the given view model's view. Past that check it may first show the first view, then finishes the
 * activity and applies the transition even if that step throws. ChangePresentation sends close
 * hints to Close.
 */
using Android.App;
using Android.Content;
using PRITEVIK.Mobile.Droid.Views;
using PRITEVIK.Mobile.Droid.Extensions;
using PRITEVIK.Mobile.Droid.Extensions.MvvmCross;
using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.ViewModels.Parameters;
using MvvmCross.Core.Views;
using MvvmCross.Core.ViewModels;
using MvvmCross.Droid.FullFragging.Views;
using MvvmCross.Droid.Views;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid.Platform;
using MvvmCross.Platform.Platform;

namespace DocumentApp.Droid.Core
{
    public abstract class ApplicationPresenter : IMvxAndroidViewPresenter
    {
        /// <summary>
        /// Resolved on each access, so it is the top activity at that moment and may be null; Close
        /// then fails its view check and only warns.
        /// </summary>
        protected Activity Activity => Mvx.Resolve<IMvxAndroidCurrentTopActivity>().Activity;

        protected abstract System.Type GetDefaultViewModelType();

        public virtual async void Close(IMvxViewModel viewModel)
        {
            var activity = Activity;

            if (!(activity is IMvxView))
            {
                Mvx.Warning("Ignoring close for viewmodel - rootframe has no current page");
                return;
            }

            var page = (IMvxView) activity;
            // Matched by view model identity, so closing a view model that is not on screen
            // finishes nothing.
            if (page.ViewModel != viewModel)
            {
                Mvx.Warning(
                    "Ignoring close for viewmodel - rootframe's current page is not the view for the requested viewmodel");
                return;
            }
            var baseViewModel = page.ViewModel as PRITEVIK.Mobile.ViewModels.BaseViewModel;

            try
            {
                // The finally block still runs, so the activity is finished without any
                // transition.
                if (baseViewModel?.NavigationParameters == null)
                {
                    return;
                }

                // A view model that is neither stacked nor replacing the last screen gets the
                // first view shown before it is finished.
                if (!baseViewModel.NavigationParameters.Stack &&
                    !baseViewModel.NavigationParameters.ReplaceLastItemOfStack)
                {
                    await DocumentApp.Core.Extensions.ViewModelHelperExtensions.ShowFirstView();
                }
            }
            finally
            {
                // Finish comes before the transition override because OverridePendingTransition
                // applies to the transition just requested.
                activity.Finish();
                if (baseViewModel?.NavigationParameters != null)
                {
                    HandleTransitionType(Activity, baseViewModel.NavigationParameters.Transition,
                        baseViewModel.GetType());
                }
            }
        }

        /// <summary>
        /// The resulting flags work like this: clearStack and ClearStack both false give
        /// NewTask|ClearTop; ClearStack true gives ClearTop|ClearTask without NewTask; clearStack
        /// true with ClearStack false gives all three.
        /// </summary>
        public void Show(MvxViewModelRequest request, bool clearStack)
        {
            var intent = CreateIntentForRequest(request);
            var parameters = request.GetNavigationParameter();
            var activity = Activity;
            if (activity == null)
            {
                MvxTrace.Warning("Cannot Resolve current top activity");
                return;
            }

            if (clearStack || parameters.ClearStack)
            {
                intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.ClearTask);
            }

            // TopDocumentsViewModel opened from a BaseView gets a fresh intent for the same
            // component with NewTask|ClearTop|ClearTask, so it becomes the root of a new task
            // whatever clearStack says. Flags set on the translated intent are not carried over.
            if (request.ViewModelType == typeof(DocumentApp.Core.ViewModels.TopDocumentsViewModel) &&
                activity is BaseView)
            {
                var newIntent =
                    new Intent(activity as BaseView,
                        intent.Class);
                newIntent.SetComponent(intent.Component);
                newIntent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop | ActivityFlags.ClearTask);
                activity.StartActivity(newIntent);
            }
            else
            {
                if (!parameters.ClearStack)
                {
                    intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
                }

                activity.StartActivity(intent);
            }

            HandleTransitionType(activity, parameters.Transition, request.ViewModelType);

            // Finishing the caller after starting the new activity lets the new screen take its
            // place.
            if (parameters.ReplaceLastItemOfStack)
            {
                activity.Finish();
            }
        }

        public virtual void ChangePresentation(MvxPresentationHint hint)
        {
            if (hint is MvxClosePresentationHint)
            {
                Close((hint as MvxClosePresentationHint).ViewModelToClose);
            }
            else
            {
                MvxTrace.Warning("Hint ignored {0}", hint.GetType().Name);
            }
        }

        public void AddPresentationHintHandler<THint>(System.Func<THint, bool> action)
            where THint : MvxPresentationHint
        {
        }


        public virtual void Show(MvxViewModelRequest request)
        {
            Show(request, false);
        }

        protected virtual Intent CreateIntentForRequest(MvxViewModelRequest request)
        {
            return Mvx.Resolve<IMvxAndroidViewModelRequestTranslator>().GetIntentFor(request);
        }

        /// <summary>
        /// SlideUp plays slideUp/slideDown except for DocumentsGridViewModel, which gets it only
        /// when the current BaseView shows TopDocumentsViewModel; otherwise the system default
        /// remains. SlideLeft always plays slideLeft/slideRight, and any other style leaves the
        /// default.
        /// </summary>
        private static void HandleTransitionType(Activity activity, TransitionStyle transition,
            System.Type viewModelType = null)
        {
            var currentActivity = activity as BaseView;
            if (transition == TransitionStyle.SlideUp)
            {
                if (viewModelType != typeof(DocumentApp.Core.ViewModels.DocumentsGridViewModel))
                {
                    activity.OverridePendingTransition(Resource.Animation.slideUp, Resource.Animation.slideDown);
                }
                else if (viewModelType == typeof(DocumentApp.Core.ViewModels.DocumentsGridViewModel) &&
                         currentActivity != null &&
                         currentActivity.ViewModel.GetType() ==
                         typeof(DocumentApp.Core.ViewModels.TopDocumentsViewModel))
                {
                    activity.OverridePendingTransition(Resource.Animation.slideUp, Resource.Animation.slideDown);
                }
            }
            else if (transition == TransitionStyle.SlideLeft)
            {
                activity.OverridePendingTransition(Resource.Animation.slideLeft, Resource.Animation.slideRight);
            }
        }
    }
}
