// Stands in for Java.Lang.Boolean of Mono.Android (java.lang.Boolean): a boxed Java boolean, used as a parameter type.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object
	{
		readonly bool value;

		internal Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Boolean (bool value)
		{
			this.value = value;
		}

		public override bool Equals (object obj) => obj is Boolean other && other.value == value;

		public override int GetHashCode () => value ? 1 : 0;

		public override string ToString () => value ? "true" : "false";
	}
}
