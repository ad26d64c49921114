// Stands in for Android.Runtime.ResourceDesignerAttribute of Mono.Android: names an assembly's generated Resource
// class (IsApplication for the app's own).
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed partial class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute (string fullName)
		{
			FullName = fullName;
		}

		public string FullName { get; }

		public bool IsApplication { get; set; }
	}
}
