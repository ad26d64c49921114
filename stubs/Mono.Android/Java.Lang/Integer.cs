// Stands in for Java.Lang.Integer and Java.Lang.Boolean of Mono.Android: boxed Java values, used as parameter
// types and tags.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Object
	{
		readonly int value;

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Integer (int value)
		{
			this.value = value;
		}

		public int IntValue () => value;

		public override bool Equals (object obj) => obj is Integer other && other.value == value;

		public override int GetHashCode () => value;

		public override string ToString () => value.ToString ();
	}
}
