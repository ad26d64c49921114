// Stands in for Java.Lang.Class of Mono.Android and Java.Lang.Object.Class: the class of a Java object. For a
// managed peer, its name is the managed type's full name (as a component's class name is).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object
	{
		Class (System.Type type)
		{
			ManagedType = type;
		}

		internal System.Type ManagedType { get; }

		public string Name => ManagedType.FullName;

		public static Class FromType (System.Type type) => new Class (type ?? throw new ArgumentNullException (nameof (type)));

		public override string ToString () => "class " + Name;
	}

	public partial class Object
	{
		public Class Class => Class.FromType (GetType ());
	}
}
