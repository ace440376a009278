/*
 * Exposes a Java response class and its nested Builder to C# through JNI. Each property or method
 * looks up and caches a Java method ID, calls the Java object that Handle refers to, and converts
 * the JNI result into a managed string, bool, int, list, array or wrapper. Calls also run the
 * other way: when Java calls one of these methods on the Java counterpart of a managed subclass
 * that overrides it, the runtime gets a delegate from the handler named in the Register attribute.
 * The matching n_ method then finds the managed object and turns its result back into a JNI value.
 * A PubNubHistoryResponse comes from the four-argument constructor, from Parse on a string, or
 * from Builder.Build after chained Builder setters. The only shared state is static caches of
 * class references, method IDs and delegates, filled lazily on first use and shared by every
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse']"
	[global::Android.Runtime.Register("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse", DoNotGenerateAcw = true)]
	public partial class PubNubHistoryResponse : global::Java.Lang.Object
	{
		/// <summary>
		/// Global reference to the Java class. It stays IntPtr.Zero until class_ref is first read,
		/// when JNIEnv.FindClass fills it in; later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each id_ field caches one JNI method or constructor ID. It starts as IntPtr.Zero, is
		/// looked up on first use by the member that needs it, and is then shared by all instances.
		/// </summary>
		static IntPtr id_ctor_JJZLjava_util_List_;
		/// <summary>
		/// Each cb_ field holds the delegate built by the matching Get...Handler method, so the
		/// JNINativeWrapper delegate is created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getEndTimeTokenAsString;
		static IntPtr id_getEndTimeTokenAsString;
		static Delegate cb_isValid;
		static IntPtr id_isValid;
		static Delegate cb_getMessageCount;
		static IntPtr id_getMessageCount;
		static Delegate cb_getMessages;
		static IntPtr id_getMessages;
		static Delegate cb_getStartTimeTokenAsString;
		static IntPtr id_getStartTimeTokenAsString;
		static Delegate cb_getMessagesAsArray;
		static IntPtr id_getMessagesAsArray;
		static Delegate cb_getTimeTokensAsArray;
		static IntPtr id_getTimeTokensAsArray;
		/// <summary>
		/// Used by the static Parse, so it is resolved with GetStaticMethodID rather than
		/// GetMethodID.
		/// </summary>
		static IntPtr id_parse_Ljava_lang_String_;

		/// <summary>
		/// Resolves the class by its JNI name, which uses slashes as package separators. FindClass
		/// stores the reference in java_class_handle, so repeated reads do not search again.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each member below uses this class reference for its non-virtual call when the runtime
		/// type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// Because ThresholdType is exactly this class, GetType() == ThresholdType holds only for
		/// plain PubNubHistoryResponse instances, and any managed subclass takes the non-virtual
		/// branch, which runs the Java implementation directly. A virtual call from a managed
		/// override that calls base would reach Java, which would dispatch back to the override
		/// through the registered handler and recurse.
		/// </summary>
		protected override global::System.Type ThresholdType
		{
			get { return typeof(PubNubHistoryResponse); }
		}

		/// <summary>
		/// Wraps an existing Java object. javaReference is its JNI reference, and transfer tells
		/// the base class how to treat that reference. The runtime needs this constructor to build
		/// wrappers for Java objects it receives, such as the results of Parse or Build.
		/// </summary>
		protected PubNubHistoryResponse(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Connector named in the Register attribute of EndTimeTokenAsString. The runtime calls it
		/// when it registers native methods for a managed subclass's Java counterpart, and the
		/// returned delegate routes Java's getEndTimeTokenAsString to n_GetEndTimeTokenAsString.
		/// </summary>
		static Delegate GetGetEndTimeTokenAsStringHandler()
		{
			if (cb_getEndTimeTokenAsString == null)
				cb_getEndTimeTokenAsString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetEndTimeTokenAsString);
			return cb_getEndTimeTokenAsString;
		}

		/// <summary>
		/// Entry point from Java, given the JNI environment and the Java this. GetObject with
		/// DoNotTransfer finds the managed peer without taking over the caller's reference.
		/// NewString returns a new local reference holding the managed property's value, and Java
		/// receives it as the method result.
		/// </summary>
		static IntPtr n_GetEndTimeTokenAsString(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.EndTimeTokenAsString);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse']/method[@name='getEndTimeTokenAsString' and count(parameter)=0]"
		public virtual unsafe string EndTimeTokenAsString
		{
			// In the JNI signature "()Ljava/lang/String;", the empty parentheses mean no
			// parameters and the part after them is the return type. The third argument names the
			// connector above.
			[global::Android.Runtime.Register("getEndTimeTokenAsString", "()Ljava/lang/String;", "GetGetEndTimeTokenAsStringHandler")]
			get
			{
				// The cached ID belongs to class_ref; the else branch looks up an ID on
				// ThresholdClass on each call. TransferLocalRef lets GetString release the
				// returned local reference once it has made the managed string.
				if (id_getEndTimeTokenAsString == IntPtr.Zero)
					id_getEndTimeTokenAsString = JNIEnv.GetMethodID(class_ref, "getEndTimeTokenAsString", "()Ljava/lang/String;");
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getEndTimeTokenAsString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEndTimeTokenAsString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same connector pattern as for EndTimeTokenAsString, here for isValid.
		/// </summary>
		static Delegate GetIsValidHandler()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// A JNI boolean needs no reference handling, so the managed property value is returned as
		/// is.
		/// </summary>
		static bool n_IsValid(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse']/method[@name='isValid' and count(parameter)=0]"
		public virtual unsafe bool IsValid
		{
			// Z is the JNI code for boolean, so "()Z" means no parameters and a boolean result.
			[global::Android.Runtime.Register("isValid", "()Z", "GetIsValidHandler")]
			get
			{
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID(class_ref, "isValid", "()Z");
				// Exact instances call isValid virtually; subclasses call Java's own isValid
				// through CallNonvirtualBooleanMethod, for the reason given at ThresholdType.
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_isValid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isValid", "()Z"));
			}
		}

		/// <summary>
		/// Connector for getMessageCount. The int result crosses JNI unchanged, so
		/// n_GetMessageCount needs no conversion.
		/// </summary>
		static Delegate GetGetMessageCountHandler()
		{
			if (cb_getMessageCount == null)
				cb_getMessageCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMessageCount);
			return cb_getMessageCount;
		}

		static int n_GetMessageCount(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MessageCount;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse']/method[@name='getMessageCount' and count(parameter)=0]"
		public virtual unsafe int MessageCount
		{
			[global::Android.Runtime.Register("getMessageCount", "()I", "GetGetMessageCountHandler")]
			get
			{
				if (id_getMessageCount == IntPtr.Zero)
					id_getMessageCount = JNIEnv.GetMethodID(class_ref, "getMessageCount", "()I");
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getMessageCount);
				else
					return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMessageCount", "()I"));
			}
		}

		/// <summary>
		/// Connector for getMessages. Its n_ method must return a Java reference, not a managed
		/// list.
		/// </summary>
		static Delegate GetGetMessagesHandler()
		{
			if (cb_getMessages == null)
				cb_getMessages = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMessages);
			return cb_getMessages;
		}

		static IntPtr n_GetMessages(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the managed IList into a local java.util.List
			// reference that Java can receive.
			return global::Android.Runtime.JavaList<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubMessage>.ToLocalJniHandle(__this.Messages);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse']/method[@name='getMessages' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubMessage> Messages
		{
			// The JNI signature only says java.util.List, because Java generics are erased. The
			// PubNubMessage element type comes from the managed wrapper alone.
			[global::Android.Runtime.Register("getMessages", "()Ljava/util/List;", "GetGetMessagesHandler")]
			get
			{
				if (id_getMessages == IntPtr.Zero)
					id_getMessages = JNIEnv.GetMethodID(class_ref, "getMessages", "()Ljava/util/List;");
				// FromJniHandle presents the returned list reference as IList<PubNubMessage>.
				// TransferLocalRef hands over ownership of the local reference that
				// CallObjectMethod returned.
				if (GetType() == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubMessage>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getMessages), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubMessage>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMessages", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for getStartTimeTokenAsString; it follows the same path as the end-token
		/// handler.
		/// </summary>
		static Delegate GetGetStartTimeTokenAsStringHandler()
		{
			if (cb_getStartTimeTokenAsString == null)
				cb_getStartTimeTokenAsString = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetStartTimeTokenAsString);
			return cb_getStartTimeTokenAsString;
		}

		static IntPtr n_GetStartTimeTokenAsString(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string goes back to Java as a new local string reference.
			return JNIEnv.NewString(__this.StartTimeTokenAsString);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse']/method[@name='getStartTimeTokenAsString' and count(parameter)=0]"
		public virtual unsafe string StartTimeTokenAsString
		{
			// Same signature shape as getEndTimeTokenAsString: no parameters, returns
			// java.lang.String.
			[global::Android.Runtime.Register("getStartTimeTokenAsString", "()Ljava/lang/String;", "GetGetStartTimeTokenAsStringHandler")]
			get
			{
				if (id_getStartTimeTokenAsString == IntPtr.Zero)
					id_getStartTimeTokenAsString = JNIEnv.GetMethodID(class_ref, "getStartTimeTokenAsString", "()Ljava/lang/String;");
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getStartTimeTokenAsString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getStartTimeTokenAsString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for getMessagesAsArray. The n_ method has to build a Java array from the
		/// managed result.
		/// </summary>
		static Delegate GetGetMessagesAsArrayHandler()
		{
			if (cb_getMessagesAsArray == null)
				cb_getMessagesAsArray = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMessagesAsArray);
			return cb_getMessagesAsArray;
		}

		static IntPtr n_GetMessagesAsArray(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray turns the managed string[] into a Java String[] reference for the
			// Java caller.
			return JNIEnv.NewArray(__this.GetMessagesAsArray());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse']/method[@name='getMessagesAsArray' and count(parameter)=0]"
		[global::Android.Runtime.Register("getMessagesAsArray", "()[Ljava/lang/String;", "GetGetMessagesAsArrayHandler")]
		public virtual unsafe string[] GetMessagesAsArray()
		{
			// "()[Ljava/lang/String;" means no parameters, and the leading [ marks an array of
			// java.lang.String.
			if (id_getMessagesAsArray == IntPtr.Zero)
				id_getMessagesAsArray = JNIEnv.GetMethodID(class_ref, "getMessagesAsArray", "()[Ljava/lang/String;");
			// GetArray with typeof(string) reads the Java String[] element by element into managed
			// strings. The result is typed as Array, so it needs the cast to string[].
			if (GetType() == ThresholdType)
				return (string[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getMessagesAsArray), JniHandleOwnership.TransferLocalRef, typeof(string));
			else
				return (string[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMessagesAsArray", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof(string));
		}

		/// <summary>
		/// Connector for getTimeTokensAsArray, built in the same way as the messages-array handler.
		/// </summary>
		static Delegate GetGetTimeTokensAsArrayHandler()
		{
			if (cb_getTimeTokensAsArray == null)
				cb_getTimeTokensAsArray = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTimeTokensAsArray);
			return cb_getTimeTokensAsArray;
		}

		static IntPtr n_GetTimeTokensAsArray(IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string[] becomes a Java String[] local reference through NewArray.
			return JNIEnv.NewArray(__this.GetTimeTokensAsArray());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse']/method[@name='getTimeTokensAsArray' and count(parameter)=0]"
		[global::Android.Runtime.Register("getTimeTokensAsArray", "()[Ljava/lang/String;", "GetGetTimeTokensAsArrayHandler")]
		public virtual unsafe string[] GetTimeTokensAsArray()
		{
			// Uses the same signature as getMessagesAsArray but a separate cached method ID.
			if (id_getTimeTokensAsArray == IntPtr.Zero)
				id_getTimeTokensAsArray = JNIEnv.GetMethodID(class_ref, "getTimeTokensAsArray", "()[Ljava/lang/String;");
			// The returned Java array is converted and its local reference released, as in
			// GetMessagesAsArray.
			if (GetType() == ThresholdType)
				return (string[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getTimeTokensAsArray), JniHandleOwnership.TransferLocalRef, typeof(string));
			else
				return (string[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTimeTokensAsArray", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof(string));
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse']/constructor[@name='PubNubHistoryResponse' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='boolean'] and parameter[4][@type='java.util.List&lt;com.galvalia.android.rtc.internal.service.pubnub.PubNubMessage&gt;']]"
		[global::Android.Runtime.Register(".ctor", "(JJZLjava/util/List;)V", "")]
		public unsafe PubNubHistoryResponse(long p0, long p1, bool p2, global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubMessage> p3)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle can already be set by the time the base constructor returns, when the runtime
			// builds this managed object for a Java instance that already exists. Returning here
			// means no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list becomes a local java.util.List reference before the call. The
			// finally block deletes that local reference whether construction succeeds or throws.
			IntPtr native_p3 = global::Android.Runtime.JavaList<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubMessage>.ToLocalJniHandle(p3);
			try
			{
				// The four stack slots follow "(JJZLjava/util/List;)V": p0 and p1 as longs (J), p2
				// as a boolean (Z), then the list reference. Swapping entries would pass values to
				// the wrong Java parameters.
				JValue* __args = stackalloc JValue[4];
				__args[0] = new JValue(p0);
				__args[1] = new JValue(p1);
				__args[2] = new JValue(p2);
				__args[3] = new JValue(native_p3);
				// A managed subclass needs an instance of its own Java counterpart class, so the
				// class is resolved from GetType() with the same constructor signature.
				if (GetType() != typeof(PubNubHistoryResponse))
				{
					// Creation takes two steps. StartCreateInstance yields the new object
					// reference, and SetHandle binds it to this wrapper and takes over the local
					// reference. Only then does FinishCreateInstance run the Java constructor, so
					// the wrapper already holds the handle while that constructor runs.
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "(JJZLjava/util/List;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(JJZLjava/util/List;)V", __args);
					return;
				}

				// "<init>" is the JNI name for a constructor. The exact-class path caches its ID,
				// unlike the subclass path above.
				if (id_ctor_JJZLjava_util_List_ == IntPtr.Zero)
					id_ctor_JJZLjava_util_List_ = JNIEnv.GetMethodID(class_ref, "<init>", "(JJZLjava/util/List;)V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_JJZLjava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_JJZLjava_util_List_, __args);
			}
			finally
			{
				// Runs on both the subclass and exact-class paths, including the early return at
				// the subclass branch.
				JNIEnv.DeleteLocalRef(native_p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register("parse", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse;", "")]
		public static unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse Parse(string p0)
		{
			// The lookup uses GetStaticMethodID because parse is static, and the call below
			// targets class_ref instead of an instance Handle.
			if (id_parse_Ljava_lang_String_ == IntPtr.Zero)
				id_parse_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "parse", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse;");
			// p0 becomes a Java string local reference, which the finally block deletes after the
			// call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				// GetObject wraps the returned reference as a PubNubHistoryResponse and takes over
				// the local reference. A null Java result gives a null wrapper.
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse>(JNIEnv.CallStaticObjectMethod(class_ref, id_parse_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse.Builder']"
		[global::Android.Runtime.Register("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// The Builder keeps its own class reference, separate from the outer class's
			/// java_class_handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Caches the ID of the only constructor bound here, which takes a
			/// PubNubHistoryResponse.
			/// </summary>
			static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryResponse_;
			/// <summary>
			/// The cb_ and id_ pairs for addMessage, build, setEnd, setIsValid and setStart are
			/// filled lazily, like those in the outer class.
			/// </summary>
			static Delegate cb_addMessage_Ljava_lang_String_Ljava_lang_Long_;
			static IntPtr id_addMessage_Ljava_lang_String_Ljava_lang_Long_;
			static Delegate cb_build;
			static IntPtr id_build;
			static Delegate cb_setEnd_Ljava_lang_Long_;
			static IntPtr id_setEnd_Ljava_lang_Long_;
			static Delegate cb_setIsValid_Z;
			static IntPtr id_setIsValid_Z;
			static Delegate cb_setStart_Ljava_lang_Long_;
			static IntPtr id_setStart_Ljava_lang_Long_;

			/// <summary>
			/// In a nested class's JNI name, '$' separates the outer and inner class names.
			/// </summary>
			internal static IntPtr class_ref
			{
				get
				{
					return JNIEnv.FindClass("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			/// <summary>
			/// Only exact Builder instances use virtual calls; managed subclasses of Builder take
			/// the non-virtual branches below.
			/// </summary>
			protected override global::System.Type ThresholdType
			{
				get { return typeof(Builder); }
			}

			/// <summary>
			/// Wraps an existing Java Builder. The runtime uses it when Java methods such as
			/// addMessage or setEnd return a builder that needs a managed wrapper.
			/// </summary>
			protected Builder(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse.Builder']/constructor[@name='PubNubHistoryResponse.Builder' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.service.pubnub.PubNubHistoryResponse']]"
			[global::Android.Runtime.Register(".ctor", "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse;)V", "")]
			public unsafe Builder(global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse __self)
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when one is already bound, as in the outer
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				// The single constructor argument is the PubNubHistoryResponse wrapper, which
				// JValue passes as its Java object reference.
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(__self);
				// For a subclass, the signature is built at run time from the JNI name of
				// GetType().DeclaringType, the type that encloses the runtime type. If that type's
				// JNI name were "a/b/C", the signature would be "(La/b/C;)V".
				if (GetType() != typeof(Builder))
				{
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";)V", __args);
					return;
				}

				// The exact Builder uses the fixed signature naming PubNubHistoryResponse and
				// caches its constructor ID.
				if (id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryResponse_ == IntPtr.Zero)
					id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryResponse_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse;)V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryResponse_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_pubnub_PubNubHistoryResponse_, __args);
			}

			/// <summary>
			/// Connector for addMessage. The delegate takes the environment, this, the String and
			/// the Long, and returns a Builder reference.
			/// </summary>
			static Delegate GetAddMessage_Ljava_lang_String_Ljava_lang_Long_Handler()
			{
				if (cb_addMessage_Ljava_lang_String_Ljava_lang_Long_ == null)
					cb_addMessage_Ljava_lang_String_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_AddMessage_Ljava_lang_String_Ljava_lang_Long_);
				return cb_addMessage_Ljava_lang_String_Ljava_lang_Long_;
			}

			/// <summary>
			/// Both arguments are read with DoNotTransfer because their references belong to the
			/// Java caller. The Builder that the managed AddMessage returns goes back as a new
			/// local reference.
			/// </summary>
			static IntPtr n_AddMessage_Ljava_lang_String_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Long p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.AddMessage(p0, p1));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse.Builder']/method[@name='addMessage' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Long']]"
			[global::Android.Runtime.Register("addMessage", "(Ljava/lang/String;Ljava/lang/Long;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse$Builder;", "GetAddMessage_Ljava_lang_String_Ljava_lang_Long_Handler")]
			public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder AddMessage(string p0, global::Java.Lang.Long p1)
			{
				// The signature takes a String and a Long and returns
				// PubNubHistoryResponse$Builder.
				if (id_addMessage_Ljava_lang_String_Ljava_lang_Long_ == IntPtr.Zero)
					id_addMessage_Ljava_lang_String_Ljava_lang_Long_ = JNIEnv.GetMethodID(class_ref, "addMessage", "(Ljava/lang/String;Ljava/lang/Long;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse$Builder;");
				// Only the string needs a new local reference. p1 is already a Java object and
				// goes into JValue directly.
				IntPtr native_p0 = JNIEnv.NewString(p0);
				try
				{
					// The arguments are in Java parameter order: the String reference first, then
					// the Long object.
					JValue* __args = stackalloc JValue[2];
					__args[0] = new JValue(native_p0);
					__args[1] = new JValue(p1);
					global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder __ret;
					// The result is wrapped as a Builder, taking over the returned local
					// reference. Because the return type is Builder, calls can be chained.
					if (GetType() == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder>(JNIEnv.CallObjectMethod(Handle, id_addMessage_Ljava_lang_String_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addMessage", "(Ljava/lang/String;Ljava/lang/Long;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				}
				finally
				{
					// Releases only the string reference made above; p1's reference belongs to its
					// own wrapper.
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}

			/// <summary>
			/// Connector for build. Its n_ method returns the built object's reference to Java.
			/// </summary>
			static Delegate GetBuildHandler()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Build);
				return cb_build;
			}

			/// <summary>
			/// The managed Build result is converted to a local JNI reference with
			/// ToLocalJniHandle.
			/// </summary>
			static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.Build());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register("build", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse;", "GetBuildHandler")]
			public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse Build()
			{
				// Returns a PubNubHistoryResponse wrapper for the object the Java build method
				// produces, taking over the returned local reference.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID(class_ref, "build", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse;");
				if (GetType() == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse>(JNIEnv.CallObjectMethod(Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "build", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Connector for setEnd. The Java caller passes a java.lang.Long reference.
			/// </summary>
			static Delegate GetSetEnd_Ljava_lang_Long_Handler()
			{
				if (cb_setEnd_Ljava_lang_Long_ == null)
					cb_setEnd_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetEnd_Ljava_lang_Long_);
				return cb_setEnd_Ljava_lang_Long_;
			}

			/// <summary>
			/// The Long is wrapped with DoNotTransfer, and the Builder result goes back as a new
			/// local reference.
			/// </summary>
			static IntPtr n_SetEnd_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetEnd(p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse.Builder']/method[@name='setEnd' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[global::Android.Runtime.Register("setEnd", "(Ljava/lang/Long;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse$Builder;", "GetSetEnd_Ljava_lang_Long_Handler")]
			public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder SetEnd(global::Java.Lang.Long p0)
			{
				// p0 is a Java Long object passed as its existing reference. Unlike AddMessage's
				// string, no extra local reference is made here, so no finally block is needed.
				if (id_setEnd_Ljava_lang_Long_ == IntPtr.Zero)
					id_setEnd_Ljava_lang_Long_ = JNIEnv.GetMethodID(class_ref, "setEnd", "(Ljava/lang/Long;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse$Builder;");
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(p0);
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder __ret;
				if (GetType() == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder>(JNIEnv.CallObjectMethod(Handle, id_setEnd_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setEnd", "(Ljava/lang/Long;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Connector for setIsValid. The boolean argument arrives as a plain bool, not a
			/// reference.
			/// </summary>
			static Delegate GetSetIsValid_ZHandler()
			{
				if (cb_setIsValid_Z == null)
					cb_setIsValid_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetIsValid_Z);
				return cb_setIsValid_Z;
			}

			/// <summary>
			/// Only this and the returned Builder need reference handling; p0 passes straight
			/// through.
			/// </summary>
			static IntPtr n_SetIsValid_Z(IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.SetIsValid(p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse.Builder']/method[@name='setIsValid' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register("setIsValid", "(Z)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse$Builder;", "GetSetIsValid_ZHandler")]
			public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder SetIsValid(bool p0)
			{
				// "(Z)" marks a single boolean parameter in the JNI signature.
				if (id_setIsValid_Z == IntPtr.Zero)
					id_setIsValid_Z = JNIEnv.GetMethodID(class_ref, "setIsValid", "(Z)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse$Builder;");
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(p0);
				if (GetType() == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder>(JNIEnv.CallObjectMethod(Handle, id_setIsValid_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setIsValid", "(Z)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Connector for setStart; it has the same shape as the setEnd handler.
			/// </summary>
			static Delegate GetSetStart_Ljava_lang_Long_Handler()
			{
				if (cb_setStart_Ljava_lang_Long_ == null)
					cb_setStart_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetStart_Ljava_lang_Long_);
				return cb_setStart_Ljava_lang_Long_;
			}

			/// <summary>
			/// Reads the Long argument with DoNotTransfer and returns the managed SetStart result
			/// as a local reference.
			/// </summary>
			static IntPtr n_SetStart_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SetStart(p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubHistoryResponse.Builder']/method[@name='setStart' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[global::Android.Runtime.Register("setStart", "(Ljava/lang/Long;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse$Builder;", "GetSetStart_Ljava_lang_Long_Handler")]
			public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder SetStart(global::Java.Lang.Long p0)
			{
				// Same argument handling as SetEnd: the Long object reference goes straight into
				// the single JValue slot.
				if (id_setStart_Ljava_lang_Long_ == IntPtr.Zero)
					id_setStart_Ljava_lang_Long_ = JNIEnv.GetMethodID(class_ref, "setStart", "(Ljava/lang/Long;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse$Builder;");
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(p0);
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder __ret;
				if (GetType() == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder>(JNIEnv.CallObjectMethod(Handle, id_setStart_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubHistoryResponse.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setStart", "(Ljava/lang/Long;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryResponse$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}
	}
}
