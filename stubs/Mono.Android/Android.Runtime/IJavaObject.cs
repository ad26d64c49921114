// Stands in for Android.Runtime.IJavaObject of Mono.Android: a managed value that has a Java peer (its Handle).
using System;

namespace Android.Runtime
{
	public partial interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}
}
