/*
 * Settings contract for first-run state, current and previous version numbers and a user-chosen
 * culture. Only VersionNumber is read-only.
 */
using MvvmCross.Core.ViewModels;
            using System.Globalization;

namespace PRITEVIK.Mobile.Infrastructure.Contracts
{
		public interface IBaseAppSettings
		{
			bool IsFirstRun { get; set; }
            string VersionNumber { get; }
            string PreviousVersionNumber { get; set; }
            CultureInfo UserDefinedCulture { get; set; }
		}
}
