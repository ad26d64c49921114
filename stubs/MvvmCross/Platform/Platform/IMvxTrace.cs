// Stands in for MvvmCross 5's trace abstraction (MvvmCross.Platform.Platform): IMvxTrace, the writer a platform or
// app registers, and MvxTraceLevel.
using System;

namespace MvvmCross.Platform.Platform
{
	public enum MvxTraceLevel
	{
		Diagnostic,
		Warning,
		Error
	}

	public interface IMvxTrace
	{
		void Trace(MvxTraceLevel level, string tag, Func<string> message);

		void Trace(MvxTraceLevel level, string tag, string message);

		void Trace(MvxTraceLevel level, string tag, string message, params object[] args);
	}
}
