// Stands in for MvvmCross 5's IMvxBundle and MvxBundle (MvvmCross.Core.ViewModels): named string values passed to a
// view model (request parameters, saved state).
using System.Collections.Generic;

namespace MvvmCross.Core.ViewModels
{
	public interface IMvxBundle
	{
		IDictionary<string, string> Data { get; }
	}

	public class MvxBundle : IMvxBundle
	{
		public MvxBundle() : this(null)
		{
		}

		public MvxBundle(IDictionary<string, string> data)
		{
			Data = data ?? new Dictionary<string, string>();
		}

		public IDictionary<string, string> Data { get; private set; }
	}
}
