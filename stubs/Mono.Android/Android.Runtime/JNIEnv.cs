// Stands in for Android.Runtime.JNIEnv of Mono.Android: the managed side of the Java Native Interface that
// bindings call. There is no Java VM on this device: classes, method and field ids, instances, strings and
// arrays are numbered handles kept in tables here, so what a binding stores (a field, a string, an array, a new
// instance) it can read back; a call into a Java method runs the managed body an outside library's stand-in gave
// it (JNIEnv.JavaMethods.cs), else there is no Java code to run and it gives the type's default value.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		static readonly object tablesLock = new object ();
		static long lastHandle = 0x10000;

		// Class name ("java/lang/Object") <-> class handle.
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<IntPtr, string> classNames = new Dictionary<IntPtr, string> ();
		// "class name.member name signature" -> method or field id, and back.
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<IntPtr, string> memberNames = new Dictionary<IntPtr, string> ();
		// Instance handle -> its class handle.
		static readonly Dictionary<IntPtr, IntPtr> instanceClasses = new Dictionary<IntPtr, IntPtr> ();
		// Strings and arrays made through NewString/NewArray.
		static readonly Dictionary<IntPtr, object> values = new Dictionary<IntPtr, object> ();
		// (instance or class, field id) -> value.
		static readonly Dictionary<(IntPtr, IntPtr), JValue> fields = new Dictionary<(IntPtr, IntPtr), JValue> ();

		/// <summary>A fresh handle, never handed out before.</summary>
		internal static IntPtr NewHandle ()
		{
			return new IntPtr (System.Threading.Interlocked.Increment (ref lastHandle));
		}

		// Classes

		public static IntPtr FindClass (string classname)
		{
			if (classname == null)
				throw new ArgumentNullException (nameof (classname));
			// Any name gets a handle here, even one that no class has; in Mono.Android, FindClass
			// throws a Java exception when the class cannot be found.
			classname = classname.Replace ('.', '/');
			lock (tablesLock) {
				if (!classes.TryGetValue (classname, out var handle)) {
					handle = NewHandle ();
					classes.Add (classname, handle);
					classNames.Add (handle, classname);
				}
				return handle;
			}
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle != IntPtr.Zero)
				return cachedJniClassHandle;
			cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		static string ClassName (IntPtr jclass)
		{
			lock (tablesLock)
				return classNames.TryGetValue (jclass, out var name) ? name : null;
		}

		/// <summary>The Java class name a managed type is registered under (its Register attribute).</summary>
		public static string GetJniName (Type type)
		{
			if (type == null)
				throw new ArgumentNullException (nameof (type));
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null)
				return register.Name.Replace ('.', '/');
			if (type.DeclaringType != null)
				return GetJniName (type.DeclaringType) + "_" + type.Name;
			// A type without a Register attribute gets its lowercased namespace as its package
			// here; Mono.Android by default builds that package name from a crc64 hash instead.
			string ns = type.Namespace == null ? "" : type.Namespace.ToLowerInvariant ().Replace ('.', '/') + "/";
			return ns + type.Name;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				throw new ArgumentException ("'jobject' must not be IntPtr.Zero.", nameof (jobject));
			lock (tablesLock) {
				if (instanceClasses.TryGetValue (jobject, out var jclass))
					return jclass;
			}
			var peer = Java.Lang.Object.PeekObject (jobject);
			if (peer != null)
				return FindClass (GetJniName (peer.GetType ()));
			lock (tablesLock) {
				if (values.TryGetValue (jobject, out var value))
					return FindClass (value is string ? "java/lang/String" : "java/lang/Object");
			}
			return FindClass ("java/lang/Object");
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return ClassName (GetObjectClass (jobject)).Replace ('/', '.');
		}

		/// <summary>
		/// True when the object's class is <paramref name="jclass"/>, or, for an object with a managed peer, when
		/// the peer's type or one of its bases or interfaces is registered under that class name.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr jclass)
		{
			if (obj == IntPtr.Zero)
				return false;
			string name = ClassName (jclass);
			if (name == null)
				return false;
			if (name == "java/lang/Object" || GetObjectClass (obj) == jclass)
				return true;
			var peer = Java.Lang.Object.PeekObject (obj);
			if (peer == null)
				return false;
			for (var t = peer.GetType (); t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false)?.Name == name)
					return true;
			foreach (var i in peer.GetType ().GetInterfaces ())
				if (i.GetCustomAttribute<RegisterAttribute> (false)?.Name == name)
					return true;
			return false;
		}

		// Method and field ids

		static IntPtr MemberId (string kind, IntPtr jclass, string name, string signature)
		{
			if (name == null)
				throw new ArgumentNullException (nameof (name));
			if (signature == null)
				throw new ArgumentNullException (nameof (signature));
			// Every name and signature gets an id here, whether or not the class has such a
			// member. In Mono.Android, GetMethodID and GetFieldID throw
			// Java.Lang.NoSuchMethodError or NoSuchFieldError for a member the class lacks.
			string key = kind + ":" + (ClassName (jclass) ?? jclass.ToString ()) + "." + name + signature;
			lock (tablesLock) {
				if (!memberIds.TryGetValue (key, out var id)) {
					id = NewHandle ();
					memberIds.Add (key, id);
					memberNames.Add (id, key);
				}
				return id;
			}
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return MemberId ("method", kls, name, signature);
		}

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature)
		{
			return MemberId ("static method", jclass, name, signature);
		}

		public static IntPtr GetFieldID (IntPtr jclass, string name, string signature)
		{
			return MemberId ("field", jclass, name, signature);
		}

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string signature)
		{
			return MemberId ("static field", jclass, name, signature);
		}

		// Instances

		static IntPtr NewInstance (IntPtr jclass)
		{
			var handle = NewHandle ();
			lock (tablesLock)
				instanceClasses [handle] = jclass;
			return handle;
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] parms)
		{
			// The constructor signature and arguments are ignored and no Java object exists: only
			// a fresh handle tied to the class is made, where Mono.Android creates the Java
			// instance.
			return NewInstance (FindClass (GetJniName (type)));
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* parms)
		{
			return NewInstance (FindClass (GetJniName (type)));
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] parms)
		{
			return NewInstance (FindClass (jniClassName));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return NewInstance (jclass);
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return NewInstance (jclass);
		}

		// The Java constructor runs here. There is no Java code; what a constructor of the device's own classes
		// keeps is kept: a view remembers the context it was made with and reads the attributes it was made with.

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] parms)
		{
			RunJavaConstructor (instance, jniCtorSignature, parms != null && parms.Length > 0 ? parms [0] : default (JValue), parms != null && parms.Length > 1 ? parms [1] : default (JValue));
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* parms)
		{
			RunJavaConstructor (instance, jniCtorSignature, Argument (parms, jniCtorSignature, 0), Argument (parms, jniCtorSignature, 1));
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			RunJavaConstructor (instance, MemberSignature (constructorId), constructorParameters != null && constructorParameters.Length > 0 ? constructorParameters [0] : default (JValue),
				constructorParameters != null && constructorParameters.Length > 1 ? constructorParameters [1] : default (JValue));
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			string signature = MemberSignature (constructorId);
			RunJavaConstructor (instance, signature, Argument (constructorParameters, signature, 0), Argument (constructorParameters, signature, 1));
		}

		static string MemberSignature (IntPtr memberId)
		{
			string key;
			lock (tablesLock)
				memberNames.TryGetValue (memberId, out key);
			int paren = key == null ? -1 : key.IndexOf ('(');
			return paren < 0 ? null : key.Substring (paren);
		}

		static void RunJavaConstructor (IntPtr instance, string signature, JValue first, JValue second)
		{
			if (signature == null || !signature.StartsWith ("(Landroid/content/Context;"))
				return;
			if (Java.Lang.Object.PeekObject (instance) is Android.Views.View view && Java.Lang.Object.PeekObject (first.L) is Android.Content.Context context) {
				view.Context = context;
				if (signature.StartsWith ("(Landroid/content/Context;Landroid/util/AttributeSet;") && Java.Lang.Object.PeekObject (second.L) is Android.Util.XmlAttributeSet attrs)
					view.ReadAllAttributes (attrs);
			}
		}

		// References: a reference is the object's handle itself.

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return jobject;
		}

		/// <summary>
		/// This does nothing in this stub, so the handle stays usable afterwards; in Mono.Android,
		/// DeleteGlobalRef frees the global reference and the handle becomes invalid.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		/// <summary>A local reference to a string or array made here ends that value.</summary>
		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return;
			// Here a string or array and its only handle are one entry, so deleting a reference
			// loses the value for every holder. In JNI, deleting one local reference leaves the
			// object alive while other references to it exist.
			lock (tablesLock)
				values.Remove (jobject);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			// Mono.Android makes a new local reference here for the caller to delete; this stub
			// hands back the object's own handle, which DeleteLocalRef leaves untouched unless it
			// names a string or array in the table.
			return value == null ? IntPtr.Zero : value.Handle;
		}

		// Method calls. A method id names a Java method; the call runs the body given to it (JNIEnv.JavaMethods.cs),
		// or, with no Java code behind it, returns the default value of its type.

		static void Invoke (IntPtr jobject, IntPtr jmethod)
		{
			if (jmethod == IntPtr.Zero)
				throw new ArgumentException ("'jmethod' must not be IntPtr.Zero.", nameof (jmethod));
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { Invoke (jobject, jmethod, (JValue[]) null); }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { Invoke (jobject, jmethod, parms); }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { Invoke (jobject, jmethod, parms); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { InvokeNonvirtual (jobject, jclass, jmethod, (JValue[]) null); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { InvokeNonvirtual (jobject, jclass, jmethod, parms); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { InvokeNonvirtual (jobject, jclass, jmethod, parms); }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) { Invoke (jclass, jmethod, (JValue[]) null); }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { Invoke (jclass, jmethod, parms); }

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) { return Invoke (jobject, jmethod, (JValue[]) null).Z; }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Invoke (jobject, jmethod, parms).Z; }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Invoke (jobject, jmethod, parms).Z; }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return InvokeNonvirtual (jobject, jclass, jmethod, (JValue[]) null).Z; }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return InvokeNonvirtual (jobject, jclass, jmethod, parms).Z; }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return InvokeNonvirtual (jobject, jclass, jmethod, parms).Z; }
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) { return Invoke (jclass, jmethod, (JValue[]) null).Z; }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return Invoke (jclass, jmethod, parms).Z; }

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) { return Invoke (jobject, jmethod, (JValue[]) null).I; }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Invoke (jobject, jmethod, parms).I; }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Invoke (jobject, jmethod, parms).I; }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return InvokeNonvirtual (jobject, jclass, jmethod, (JValue[]) null).I; }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return InvokeNonvirtual (jobject, jclass, jmethod, parms).I; }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return InvokeNonvirtual (jobject, jclass, jmethod, parms).I; }
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Invoke (jclass, jmethod, parms).I; }

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) { return Invoke (jobject, jmethod, (JValue[]) null).J; }
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Invoke (jobject, jmethod, parms).J; }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Invoke (jobject, jmethod, parms).J; }
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return InvokeNonvirtual (jobject, jclass, jmethod, (JValue[]) null).J; }
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return InvokeNonvirtual (jobject, jclass, jmethod, parms).J; }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return InvokeNonvirtual (jobject, jclass, jmethod, parms).J; }
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Invoke (jclass, jmethod, parms).J; }

		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) { return Invoke (jobject, jmethod, (JValue[]) null).F; }
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return InvokeNonvirtual (jobject, jclass, jmethod, (JValue[]) null).F; }

		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) { return Invoke (jobject, jmethod, (JValue[]) null).D; }
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Invoke (jobject, jmethod, parms).D; }
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return InvokeNonvirtual (jobject, jclass, jmethod, (JValue[]) null).D; }
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return InvokeNonvirtual (jobject, jclass, jmethod, parms).D; }

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) { return Invoke (jobject, jmethod, (JValue[]) null).L; }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Invoke (jobject, jmethod, parms).L; }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Invoke (jobject, jmethod, parms).L; }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return InvokeNonvirtual (jobject, jclass, jmethod, (JValue[]) null).L; }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return InvokeNonvirtual (jobject, jclass, jmethod, parms).L; }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return InvokeNonvirtual (jobject, jclass, jmethod, parms).L; }
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) { return Invoke (jclass, jmethod, (JValue[]) null).L; }
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Invoke (jclass, jmethod, parms).L; }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return Invoke (jclass, jmethod, parms).L; }

		// Fields

		static JValue GetFieldValue (IntPtr owner, IntPtr jfieldID)
		{
			lock (tablesLock)
				return fields.TryGetValue ((owner, jfieldID), out var value) ? value : default (JValue);
		}

		static void SetFieldValue (IntPtr owner, IntPtr jfieldID, JValue value)
		{
			lock (tablesLock)
				fields [(owner, jfieldID)] = value;
		}

		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => GetFieldValue (jobject, jfieldID).Z;

		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => GetFieldValue (jobject, jfieldID).I;

		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => GetFieldValue (jobject, jfieldID).J;

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => GetFieldValue (jobject, jfieldID).L;

		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => GetFieldValue (jclass, jfieldID).I;

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => GetFieldValue (jclass, jfieldID).L;

		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool value) => SetFieldValue (jobject, jfieldID, new JValue (value));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, int value) => SetFieldValue (jobject, jfieldID, new JValue (value));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, long value) => SetFieldValue (jobject, jfieldID, new JValue (value));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr value) => SetFieldValue (jobject, jfieldID, new JValue (value));

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int value) => SetFieldValue (jclass, jfieldID, new JValue (value));

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr value) => SetFieldValue (jclass, jfieldID, new JValue (value));

		// Strings

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			var handle = NewHandle ();
			lock (tablesLock)
				values [handle] = text;
			return handle;
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			object text;
			// Mono.Android reads any Java string reference; here only handles made by NewString
			// hold text, so any other handle gives null.
			lock (tablesLock)
				values.TryGetValue (value, out text);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return text as string;
		}

		// Arrays: a Java array is a copy of the managed one, kept under its handle.

		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var handle = NewHandle ();
			lock (tablesLock)
				values [handle] = array.Clone ();
			return handle;
		}

		static Array JavaArray (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (tablesLock)
				return values.TryGetValue (handle, out var value) ? value as Array : null;
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var source = JavaArray (array_ptr);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			if (source == null)
				return null;
			var result = Array.CreateInstance (element_type ?? source.GetType ().GetElementType (), source.Length);
			Array.Copy (source, result, source.Length);
			return result;
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			if (src == null)
				throw new ArgumentNullException (nameof (src));
			var target = JavaArray (dest);
			if (target == null)
				return;
			Array.Copy (src, target, Math.Min (src.Length, target.Length));
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			if (dest == null)
				throw new ArgumentNullException (nameof (dest));
			var source = JavaArray (src);
			if (source == null)
				return;
			Array.Copy (source, dest, Math.Min (source.Length, dest.Length));
		}
	}
}
