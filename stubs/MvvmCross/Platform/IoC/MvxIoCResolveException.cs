// Stands in for MvvmCross 5's MvxIoCResolveException (MvvmCross.Platform.IoC): a type the container cannot resolve or
// construct.
using System;

namespace MvvmCross.Platform.IoC
{
	public class MvxIoCResolveException : Exception
	{
		public MvxIoCResolveException(string message) : base(message)
		{
		}

		public MvxIoCResolveException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
