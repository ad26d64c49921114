// Stands in for Java.Lang.Runtime of Mono.Android: facts about the running machine.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Runtime", DoNotGenerateAcw = true)]
	public partial class Runtime : Object
	{
		static readonly Runtime runtime = new Runtime ();

		Runtime ()
		{
		}

		public static Runtime GetRuntime () => runtime;

		public int AvailableProcessors () => Environment.ProcessorCount;
	}
}
