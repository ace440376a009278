// Stand-in for Mono.Android's JNIEnv call and field entry points that the bindings use; all go through JNIEnv's core.
using System;

namespace Android.Runtime {
	public static partial class JNIEnv {
		/// <summary>
		/// Each call here reaches the target by reflection through JavaWorld, using the name and
		/// signature stored behind the method id, rather than through a JVM. Nonvirtual calls pass
		/// the class and a true flag to CallCore, and virtual ones pass no class.
		/// </summary>
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { CallCore (jobject, IntPtr.Zero, jmethod, parms, false); }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { CallVoidMethod (jobject, jmethod, p); } }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { CallCore (jobject, jclass, jmethod, parms, true); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { CallNonvirtualVoidMethod (jobject, jclass, jmethod, p); } }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return JavaWorld.ToHandle (CallCore (jobject, IntPtr.Zero, jmethod, parms, false)); }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallObjectMethod (jobject, jmethod, p); } }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return JavaWorld.ToHandle (CallCore (jobject, jclass, jmethod, parms, true)); }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualObjectMethod (jobject, jclass, jmethod, p); } }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return JavaWorld.ToHandle (CallCore (IntPtr.Zero, jclass, jmethod, parms, true)); }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticObjectMethod (jclass, jmethod, p); } }
		/// <summary>
		/// A field id carries only a name. The field is found by reflection on the target's .NET
		/// type, with a property of that name as the fallback, rather than by a JVM field lookup.
		/// </summary>
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) { return JavaWorld.ToHandle (GetFieldCore (jobject, IntPtr.Zero, jfieldID)); }
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) { return JavaWorld.ToHandle (GetFieldCore (IntPtr.Zero, jclass, jfieldID)); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, JavaWorld.FromHandle (val)); }
		/// <summary>
		/// Results are turned into the return type with Convert.ChangeType, so a mismatched numeric
		/// or boolean result is converted or throws a .NET exception. Real JNI expects the call
		/// variant to match the method's return type.
		/// </summary>
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (bool) Convert.ChangeType (CallCore (jobject, IntPtr.Zero, jmethod, parms, false), typeof (bool)); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallBooleanMethod (jobject, jmethod, p); } }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (bool) Convert.ChangeType (CallCore (jobject, jclass, jmethod, parms, true), typeof (bool)); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualBooleanMethod (jobject, jclass, jmethod, p); } }
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) { return (bool) Convert.ChangeType (GetFieldCore (jobject, IntPtr.Zero, jfieldID), typeof (bool)); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, char val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (short) Convert.ChangeType (CallCore (jobject, IntPtr.Zero, jmethod, parms, false), typeof (short)); }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallShortMethod (jobject, jmethod, p); } }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (short) Convert.ChangeType (CallCore (jobject, jclass, jmethod, parms, true), typeof (short)); }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualShortMethod (jobject, jclass, jmethod, p); } }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, short val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (int) Convert.ChangeType (CallCore (jobject, IntPtr.Zero, jmethod, parms, false), typeof (int)); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallIntMethod (jobject, jmethod, p); } }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (int) Convert.ChangeType (CallCore (jobject, jclass, jmethod, parms, true), typeof (int)); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualIntMethod (jobject, jclass, jmethod, p); } }
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) { return (int) Convert.ChangeType (GetFieldCore (jobject, IntPtr.Zero, jfieldID), typeof (int)); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (long) Convert.ChangeType (CallCore (jobject, IntPtr.Zero, jmethod, parms, false), typeof (long)); }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallLongMethod (jobject, jmethod, p); } }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (long) Convert.ChangeType (CallCore (jobject, jclass, jmethod, parms, true), typeof (long)); }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualLongMethod (jobject, jclass, jmethod, p); } }
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) { return (long) Convert.ChangeType (GetFieldCore (jobject, IntPtr.Zero, jfieldID), typeof (long)); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
	}
}
