// Stands in for Android.Runtime.ResourceIdManager of Mono.Android: before the first Resource field is read, the
// ids of library Resource classes are brought in line with the application's Resource designer (the one a
// ResourceDesigner attribute marks as the application's). No such designer is part of this build; every Resource
// class here carries its final ids, so there is nothing to renumber and the call only marks the work as done.
namespace Android.Runtime
{
	public static partial class ResourceIdManager
	{
		static bool id_initialized;

		public static void UpdateIdValues ()
		{
			if (id_initialized)
				return;
			id_initialized = true;
		}
	}
}
