// Stand-in for Mono.Android's JNIEnv call and field entry points (generated shapes; all go through JNIEnv's core).
using System;

namespace Android.Runtime {
	public static partial class JNIEnv {
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { CallCore (jobject, IntPtr.Zero, jmethod, parms, false); }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { CallVoidMethod (jobject, jmethod, p); } }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { CallCore (jobject, jclass, jmethod, parms, true); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { CallNonvirtualVoidMethod (jobject, jclass, jmethod, p); } }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { CallCore (IntPtr.Zero, jclass, jmethod, parms, true); }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { CallStaticVoidMethod (jclass, jmethod, p); } }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return JavaWorld.ToHandle (CallCore (jobject, IntPtr.Zero, jmethod, parms, false)); }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallObjectMethod (jobject, jmethod, p); } }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return JavaWorld.ToHandle (CallCore (jobject, jclass, jmethod, parms, true)); }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualObjectMethod (jobject, jclass, jmethod, p); } }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return JavaWorld.ToHandle (CallCore (IntPtr.Zero, jclass, jmethod, parms, true)); }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticObjectMethod (jclass, jmethod, p); } }
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) { return JavaWorld.ToHandle (GetFieldCore (jobject, IntPtr.Zero, jfieldID)); }
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) { return JavaWorld.ToHandle (GetFieldCore (IntPtr.Zero, jclass, jfieldID)); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, JavaWorld.FromHandle (val)); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) { SetFieldCore (IntPtr.Zero, jclass, jfieldID, JavaWorld.FromHandle (val)); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (bool) Convert.ChangeType (CallCore (jobject, IntPtr.Zero, jmethod, parms, false), typeof (bool)); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallBooleanMethod (jobject, jmethod, p); } }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (bool) Convert.ChangeType (CallCore (jobject, jclass, jmethod, parms, true), typeof (bool)); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualBooleanMethod (jobject, jclass, jmethod, p); } }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (bool) Convert.ChangeType (CallCore (IntPtr.Zero, jclass, jmethod, parms, true), typeof (bool)); }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticBooleanMethod (jclass, jmethod, p); } }
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) { return (bool) Convert.ChangeType (GetFieldCore (jobject, IntPtr.Zero, jfieldID), typeof (bool)); }
		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID) { return (bool) Convert.ChangeType (GetFieldCore (IntPtr.Zero, jclass, jfieldID), typeof (bool)); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val) { SetFieldCore (IntPtr.Zero, jclass, jfieldID, val); }
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (sbyte) Convert.ChangeType (CallCore (jobject, IntPtr.Zero, jmethod, parms, false), typeof (sbyte)); }
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallByteMethod (jobject, jmethod, p); } }
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (sbyte) Convert.ChangeType (CallCore (jobject, jclass, jmethod, parms, true), typeof (sbyte)); }
		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualByteMethod (jobject, jclass, jmethod, p); } }
		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (sbyte) Convert.ChangeType (CallCore (IntPtr.Zero, jclass, jmethod, parms, true), typeof (sbyte)); }
		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticByteMethod (jclass, jmethod, p); } }
		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID) { return (sbyte) Convert.ChangeType (GetFieldCore (jobject, IntPtr.Zero, jfieldID), typeof (sbyte)); }
		public static sbyte GetStaticByteField (IntPtr jclass, IntPtr jfieldID) { return (sbyte) Convert.ChangeType (GetFieldCore (IntPtr.Zero, jclass, jfieldID), typeof (sbyte)); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, sbyte val) { SetFieldCore (IntPtr.Zero, jclass, jfieldID, val); }
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (char) Convert.ChangeType (CallCore (jobject, IntPtr.Zero, jmethod, parms, false), typeof (char)); }
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallCharMethod (jobject, jmethod, p); } }
		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (char) Convert.ChangeType (CallCore (jobject, jclass, jmethod, parms, true), typeof (char)); }
		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualCharMethod (jobject, jclass, jmethod, p); } }
		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (char) Convert.ChangeType (CallCore (IntPtr.Zero, jclass, jmethod, parms, true), typeof (char)); }
		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticCharMethod (jclass, jmethod, p); } }
		public static char GetCharField (IntPtr jobject, IntPtr jfieldID) { return (char) Convert.ChangeType (GetFieldCore (jobject, IntPtr.Zero, jfieldID), typeof (char)); }
		public static char GetStaticCharField (IntPtr jclass, IntPtr jfieldID) { return (char) Convert.ChangeType (GetFieldCore (IntPtr.Zero, jclass, jfieldID), typeof (char)); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, char val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, char val) { SetFieldCore (IntPtr.Zero, jclass, jfieldID, val); }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (short) Convert.ChangeType (CallCore (jobject, IntPtr.Zero, jmethod, parms, false), typeof (short)); }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallShortMethod (jobject, jmethod, p); } }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (short) Convert.ChangeType (CallCore (jobject, jclass, jmethod, parms, true), typeof (short)); }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualShortMethod (jobject, jclass, jmethod, p); } }
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (short) Convert.ChangeType (CallCore (IntPtr.Zero, jclass, jmethod, parms, true), typeof (short)); }
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticShortMethod (jclass, jmethod, p); } }
		public static short GetShortField (IntPtr jobject, IntPtr jfieldID) { return (short) Convert.ChangeType (GetFieldCore (jobject, IntPtr.Zero, jfieldID), typeof (short)); }
		public static short GetStaticShortField (IntPtr jclass, IntPtr jfieldID) { return (short) Convert.ChangeType (GetFieldCore (IntPtr.Zero, jclass, jfieldID), typeof (short)); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, short val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, short val) { SetFieldCore (IntPtr.Zero, jclass, jfieldID, val); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (int) Convert.ChangeType (CallCore (jobject, IntPtr.Zero, jmethod, parms, false), typeof (int)); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallIntMethod (jobject, jmethod, p); } }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (int) Convert.ChangeType (CallCore (jobject, jclass, jmethod, parms, true), typeof (int)); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualIntMethod (jobject, jclass, jmethod, p); } }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (int) Convert.ChangeType (CallCore (IntPtr.Zero, jclass, jmethod, parms, true), typeof (int)); }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticIntMethod (jclass, jmethod, p); } }
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) { return (int) Convert.ChangeType (GetFieldCore (jobject, IntPtr.Zero, jfieldID), typeof (int)); }
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) { return (int) Convert.ChangeType (GetFieldCore (IntPtr.Zero, jclass, jfieldID), typeof (int)); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) { SetFieldCore (IntPtr.Zero, jclass, jfieldID, val); }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (long) Convert.ChangeType (CallCore (jobject, IntPtr.Zero, jmethod, parms, false), typeof (long)); }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallLongMethod (jobject, jmethod, p); } }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (long) Convert.ChangeType (CallCore (jobject, jclass, jmethod, parms, true), typeof (long)); }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualLongMethod (jobject, jclass, jmethod, p); } }
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (long) Convert.ChangeType (CallCore (IntPtr.Zero, jclass, jmethod, parms, true), typeof (long)); }
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticLongMethod (jclass, jmethod, p); } }
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) { return (long) Convert.ChangeType (GetFieldCore (jobject, IntPtr.Zero, jfieldID), typeof (long)); }
		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID) { return (long) Convert.ChangeType (GetFieldCore (IntPtr.Zero, jclass, jfieldID), typeof (long)); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val) { SetFieldCore (IntPtr.Zero, jclass, jfieldID, val); }
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (float) Convert.ChangeType (CallCore (jobject, IntPtr.Zero, jmethod, parms, false), typeof (float)); }
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallFloatMethod (jobject, jmethod, p); } }
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (float) Convert.ChangeType (CallCore (jobject, jclass, jmethod, parms, true), typeof (float)); }
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualFloatMethod (jobject, jclass, jmethod, p); } }
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (float) Convert.ChangeType (CallCore (IntPtr.Zero, jclass, jmethod, parms, true), typeof (float)); }
		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticFloatMethod (jclass, jmethod, p); } }
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) { return (float) Convert.ChangeType (GetFieldCore (jobject, IntPtr.Zero, jfieldID), typeof (float)); }
		public static float GetStaticFloatField (IntPtr jclass, IntPtr jfieldID) { return (float) Convert.ChangeType (GetFieldCore (IntPtr.Zero, jclass, jfieldID), typeof (float)); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, float val) { SetFieldCore (IntPtr.Zero, jclass, jfieldID, val); }
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (double) Convert.ChangeType (CallCore (jobject, IntPtr.Zero, jmethod, parms, false), typeof (double)); }
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallDoubleMethod (jobject, jmethod, p); } }
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (double) Convert.ChangeType (CallCore (jobject, jclass, jmethod, parms, true), typeof (double)); }
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallNonvirtualDoubleMethod (jobject, jclass, jmethod, p); } }
		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (double) Convert.ChangeType (CallCore (IntPtr.Zero, jclass, jmethod, parms, true), typeof (double)); }
		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) { return CallStaticDoubleMethod (jclass, jmethod, p); } }
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) { return (double) Convert.ChangeType (GetFieldCore (jobject, IntPtr.Zero, jfieldID), typeof (double)); }
		public static double GetStaticDoubleField (IntPtr jclass, IntPtr jfieldID) { return (double) Convert.ChangeType (GetFieldCore (IntPtr.Zero, jclass, jfieldID), typeof (double)); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) { SetFieldCore (jobject, IntPtr.Zero, jfieldID, val); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, double val) { SetFieldCore (IntPtr.Zero, jclass, jfieldID, val); }
	}
}
