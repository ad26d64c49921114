// Stands in for the Java code behind Java methods that bindings call through Android.Runtime.JNIEnv (part of the
// JNIEnv stand-in). There is no Java VM: the stand-in of an outside Java library (its .jar) gives a Java method
// of one of its classes a managed body here, by class name, method name and JNI signature. A call through a
// method id runs the body found for the receiver's class or the nearest Java superclass that has one, as Java
// dispatches it: a virtual call from the object's own class on, a nonvirtual call from the class named. A method
// with no body keeps giving the default value of its type.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		/// <summary>
		/// The managed body of a Java method: <paramref name="self"/> is the receiving instance (the class for a
		/// static method), <paramref name="args"/> the arguments in the order of the signature.
		/// </summary>
		public delegate JValue JavaMethodBody (IntPtr self, JValue[] args);

		// "class name.method name signature" ("it/x/Y.setAdapter(Landroid/widget/ListAdapter;)V") -> body.
		static readonly Dictionary<string, JavaMethodBody> javaMethods = new Dictionary<string, JavaMethodBody> ();
		// "method name signature" of every method with a body in some class, so other calls are passed by at once.
		static readonly HashSet<string> javaMethodNames = new HashSet<string> ();

		/// <summary>The stand-in's own: gives the Java method <paramref name="name"/><paramref name="signature"/> of a class a body.</summary>
		public static void RegisterJavaMethod (string className, string name, string signature, JavaMethodBody body)
		{
			if (className == null)
				throw new ArgumentNullException (nameof (className));
			if (body == null)
				throw new ArgumentNullException (nameof (body));
			lock (tablesLock) {
				javaMethods [className.Replace ('.', '/') + "." + name + signature] = body;
				javaMethodNames.Add (name + signature);
			}
		}

		static JValue Invoke (IntPtr jobject, IntPtr jmethod, JValue[] parms)
		{
			Invoke (jobject, jmethod);
			return RunJavaMethod (jobject, IntPtr.Zero, jmethod, parms);
		}

		static unsafe JValue Invoke (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Invoke (jobject, jmethod);
			return RunJavaMethod (jobject, IntPtr.Zero, jmethod, parms);
		}

		static JValue InvokeNonvirtual (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms)
		{
			Invoke (jobject, jmethod);
			return RunJavaMethod (jobject, jclass, jmethod, parms);
		}

		static unsafe JValue InvokeNonvirtual (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			Invoke (jobject, jmethod);
			return RunJavaMethod (jobject, jclass, jmethod, parms);
		}

		static unsafe JValue RunJavaMethod (IntPtr self, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var body = FindJavaMethod (self, jclass, jmethod, out string signature);
			if (body == null)
				return default (JValue);
			var args = new JValue [parms == null ? 0 : ParameterCount (signature)];
			for (int i = 0; i < args.Length; i++)
				args [i] = parms [i];
			return body (self, args);
		}

		static JValue RunJavaMethod (IntPtr self, IntPtr jclass, IntPtr jmethod, JValue[] parms)
		{
			var body = FindJavaMethod (self, jclass, jmethod, out _);
			return body == null ? default (JValue) : body (self, parms ?? Array.Empty<JValue> ());
		}

		/// <summary>
		/// The body for a call: the method id names a class and "name(signature)"; the search starts at the class
		/// given (a nonvirtual call) or at the receiver's own class, and goes up the receiver's Java classes (its
		/// managed peer's registered types).
		/// </summary>
		static JavaMethodBody FindJavaMethod (IntPtr self, IntPtr jclass, IntPtr jmethod, out string signature)
		{
			signature = null;
			string key;
			lock (tablesLock) {
				if (javaMethods.Count == 0 || !memberNames.TryGetValue (jmethod, out key))
					return null;
			}
			// key: "method:class.name(signature)"
			int colon = key.IndexOf (':');
			int paren = key.IndexOf ('(');
			int dot = paren < 0 ? -1 : key.LastIndexOf ('.', paren);
			if (colon < 0 || paren < 0 || dot < 0)
				return null;
			string idClass = key.Substring (colon + 1, dot - colon - 1);
			string method = key.Substring (dot + 1);
			lock (tablesLock) {
				if (!javaMethodNames.Contains (method))
					return null;
			}
			signature = key.Substring (paren);
			string start = jclass != IntPtr.Zero ? ClassName (jclass) : null;
			var chain = new List<string> ();
			var peer = key.StartsWith ("static") ? null : Java.Lang.Object.PeekObject (self);
			for (var t = peer?.GetType (); t != null; t = t.BaseType) {
				var name = t.GetCustomAttribute<RegisterAttribute> (false)?.Name;
				if (name != null)
					chain.Add (name.Replace ('.', '/'));
			}
			int from = chain.IndexOf (start ?? (chain.Count > 0 ? chain [0] : idClass));
			if (from < 0) {
				chain = new List<string> { start ?? idClass };
				from = 0;
			}
			lock (tablesLock) {
				for (int i = from; i < chain.Count; i++)
					if (javaMethods.TryGetValue (chain [i] + "." + method, out var body))
						return body;
			}
			return null;
		}

		/// <summary>The argument at an index of a call whose signature has that many parameters, else the default.</summary>
		static unsafe JValue Argument (JValue* parms, string signature, int index)
		{
			return parms != null && signature != null && index < ParameterCount (signature) ? parms [index] : default (JValue);
		}

		/// <summary>The number of parameters a JNI method signature ("(I[ZLjava/lang/String;)V") names.</summary>
		static int ParameterCount (string signature)
		{
			int count = 0;
			for (int i = 1; i < signature.Length && signature [i] != ')'; i++) {
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				count++;
			}
			return count;
		}
	}
}
