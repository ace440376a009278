// Stand-in for Mono.Android's JNIEnv: classes, ids, construction, strings, arrays and references over JavaWorld.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime {
	public static partial class JNIEnv {
		// ---- classes ----

		public static IntPtr FindClass (string classname)
		{
			var c = JavaWorld.ClassNamed (classname) ?? throw new Java.Lang.ClassNotFoundException (classname);
			return JavaWorld.ToHandle (c);
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr FindClass (Type type) => JavaWorld.ToHandle (JavaWorld.ClassOfType (type));

		public static string GetJniName (Type type) => JavaWorld.JniNameOf (type);

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaWorld.ToHandle (JavaWorld.ClassOf (jobject));

		/// <summary>
		/// A zero handle gives false here, whereas JNI's IsInstanceOf treats a null object as an
		/// instance of every class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
			=> obj != IntPtr.Zero && JavaWorld.ClassOf (obj).IsAssignableTo ((JavaClass) JavaWorld.FromHandle (clazz));

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaWorld.ClassOf (jobject).Name.Replace ('/', '.');

		// ---- ids ----

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaWorld.MemberId (name, signature);
		/// <summary>
		/// Like GetMethodID, these ignore the class and never check that the member exists, unlike
		/// JNI, which throws NoSuchMethodError or NoSuchFieldError at lookup.
		/// </summary>
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => JavaWorld.MemberId (name, signature);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => JavaWorld.MemberId (name, signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => JavaWorld.MemberId (name, signature);

		// ---- references ----

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		/// <summary>
		/// Deleting references does nothing, since handles here are not JNI references, whereas the
		/// real calls release the reference.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		// ---- calls ----

		static unsafe object CallCore (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms, bool nonvirtual)
		{
			var (name, sig) = JavaWorld.Member (jmethod);
			var args = JavaWorld.FromJValues (JavaWorld.ParseParameters (sig, out _), parms);
			var cls = jclass == IntPtr.Zero ? null : (JavaClass) JavaWorld.FromHandle (jclass);
			return JavaWorld.Invoke (jobject, cls, name, sig, args, nonvirtual);
		}

		static MemberInfo FieldMember (Type type, string name, bool isStatic)
		{
			var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			for (var t = type; t != null; t = t.BaseType) {
				var m = (MemberInfo) t.GetField (name, flags) ?? t.GetProperty (name, flags);
				if (m != null)
					return m;
			}
			throw new MissingFieldException (type + "." + name);
		}

		static object GetFieldCore (IntPtr jobject, IntPtr jclass, IntPtr jfieldID)
		{
			var name = JavaWorld.Member (jfieldID).name;
			var target = jobject == IntPtr.Zero ? null : JavaWorld.FromHandle (jobject);
			var type = target?.GetType () ?? ((JavaClass) JavaWorld.FromHandle (jclass)).JavaType;
			var m = FieldMember (type, name, target == null);
			return m is FieldInfo f ? f.GetValue (target) : ((PropertyInfo) m).GetValue (target);
		}

		static void SetFieldCore (IntPtr jobject, IntPtr jclass, IntPtr jfieldID, object value)
		{
			var name = JavaWorld.Member (jfieldID).name;
			var target = jobject == IntPtr.Zero ? null : JavaWorld.FromHandle (jobject);
			var type = target?.GetType () ?? ((JavaClass) JavaWorld.FromHandle (jclass)).JavaType;
			var m = FieldMember (type, name, target == null);
			if (m is FieldInfo f)
				f.SetValue (target, JavaWorld.FitValue (value, f.FieldType));
			else
				((PropertyInfo) m).SetValue (target, JavaWorld.FitValue (value, ((PropertyInfo) m).PropertyType));
		}

		// ---- construction ----

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var sig = JavaWorld.Member (constructorId).sig;
			var args = JavaWorld.FromJValues (JavaWorld.ParseParameters (sig, out _), constructorParameters);
			return JavaWorld.Construct ((JavaClass) JavaWorld.FromHandle (jclass), sig, args);
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (jclass, constructorId, p);
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
			=> JavaWorld.ConstructHalf (type, jniCtorSignature, JavaWorld.FromJValues (JavaWorld.ParseParameters (jniCtorSignature, out _), constructorParameters));

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (type, jniCtorSignature, p);
		}

		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters)
			=> JavaWorld.ConstructHalf (jniClassName, jniCtorSignature, JavaWorld.FromJValues (JavaWorld.ParseParameters (jniCtorSignature, out _), constructorParameters));

		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (jniClassName, jniCtorSignature, p);
		}

		/// <summary>
		/// Finishing does nothing because StartCreateInstance already builds the whole object,
		/// while in Mono.Android FinishCreateInstance runs the Java constructor.
		/// </summary>
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { }

		// ---- strings ----

		public static IntPtr NewString (string text) => JavaWorld.ToHandle (text);

		/// <summary>
		/// The ownership argument is ignored, whereas Mono.Android's GetString releases a
		/// transferred reference.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) JavaWorld.FromHandle (value);

		// ---- arrays ----

		internal static object ToJava (object value) => value is IJavaObject jo ? JavaWorld.FromHandle (jo.Handle) : value;

		internal static object FromJava (object value, Type type)
		{
			if (value == null)
				return null;
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return JavaWorld.Wrap (JavaWorld.ToHandle (value), JniHandleOwnership.DoNotTransfer, type);
			return JavaWorld.FitValue (value, type);
		}

		public static IntPtr NewArray<T> (T [] array)
		{
			if (array == null)
				return IntPtr.Zero;
			if (array is byte [] bytes)
				return JavaWorld.ToHandle (JavaWorld.Reinterpret (bytes, typeof (sbyte)));
			if (typeof (T).IsPrimitive || typeof (T) == typeof (string))
				return JavaWorld.ToHandle (array.Clone ());
			return JavaWorld.ToHandle (array.Select (x => ToJava (x)).ToArray ());
		}

		/// <summary>
		/// The ownership argument is ignored here, while Mono.Android's GetArray releases a
		/// transferred handle.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var source = (Array) JavaWorld.FromHandle (array_ptr);
			if (source == null)
				return null;
			if (source is sbyte [] signed && element_type == typeof (byte))
				return JavaWorld.Reinterpret (signed, typeof (byte));
			var result = Array.CreateInstance (element_type, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (FromJava (source.GetValue (i), element_type), i);
			return result;
		}

		public static void CopyArray (IntPtr src, Array dest)
		{
			var source = (Array) JavaWorld.FromHandle (src);
			if (source is sbyte [] && dest is byte []) {
				Buffer.BlockCopy (source, 0, dest, 0, Math.Min (source.Length, dest.Length));
				return;
			}
			var element = dest.GetType ().GetElementType ();
			for (int i = 0; i < dest.Length && i < source.Length; i++)
				dest.SetValue (FromJava (source.GetValue (i), element), i);
		}

		public static void CopyArray (Array src, IntPtr dest)
		{
			var target = (Array) JavaWorld.FromHandle (dest);
			for (int i = 0; i < src.Length && i < target.Length; i++)
				target.SetValue (JavaWorld.FitValue (ToJava (src.GetValue (i)), target.GetType ().GetElementType ()), i);
		}
	}
}
