/*
 * Binds the Java class whose methods build a DefaultDispatcher, a DefaultHttpService, a
 * DefaultPersistenceService and a Java Thread, so C# can call them and subclasses can override
 * them. Each method resolves and caches its JNI method ID on first use, then calls into Java and
 * wraps the returned local reference as a managed object that owns it. Each method also has a
 * delegate getter and an n_ marshaller, named in its Register attribute, that let Java calls reach
 * a C# override. The ThresholdType check in every method decides between a virtual and a
 * nonvirtual JNI call.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='ServiceFactory']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/ServiceFactory", DoNotGenerateAcw=true)]
	public class ServiceFactory : Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass through the ref argument on first lookup, so later reads of
		/// class_ref reuse the cached class handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/ServiceFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each factory method compares the runtime type with ThresholdType and uses this class
		/// handle for the nonvirtual call when they differ.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ServiceFactory); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that handle or leaves it with the caller.
		/// </summary>
		protected ServiceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate, built once and then reused by the getter below.
		/// </summary>
		static Delegate cb_createDefaultDispatcher;
		#pragma warning disable 169
		/// <summary>
		/// Lazily wraps n_CreateDefaultDispatcher in a delegate that JNINativeWrapper can register,
		/// so Java calls on a managed subclass reach its C# override.
		/// </summary>
		static Delegate GetCreateDefaultDispatcherHandler ()
		{
			if (cb_createDefaultDispatcher == null)
				cb_createDefaultDispatcher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateDefaultDispatcher);
			return cb_createDefaultDispatcher;
		}

		/// <summary>
		/// Runs when Java calls into managed code: it finds the managed wrapper for the Java object
		/// without taking ownership, calls the virtual C# method, and returns the result as a new
		/// local JNI handle for Java.
		/// </summary>
		static IntPtr n_CreateDefaultDispatcher (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galvalia.Android.Rtc.Internal.Client.ServiceFactory __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.ServiceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateDefaultDispatcher ());
		}
#pragma warning restore 169

		/// <summary>
		/// Zero until the first call resolves the method ID against class_ref.
		/// </summary>
		static IntPtr id_createDefaultDispatcher;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='ServiceFactory']/method[@name='createDefaultDispatcher' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createDefaultDispatcher", "()Lcom/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher;", "GetCreateDefaultDispatcherHandler")]
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher CreateDefaultDispatcher ()
		{
			if (id_createDefaultDispatcher == IntPtr.Zero)
				id_createDefaultDispatcher = JNIEnv.GetMethodID (class_ref, "createDefaultDispatcher", "()Lcom/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher;");

			// When the object is exactly ServiceFactory, a virtual JNI call lets Java pick the
			// implementation; for a C# subclass, a virtual call would route back through
			// n_CreateDefaultDispatcher into the managed override, so the nonvirtual call runs the
			// Java implementation on ThresholdClass instead.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher> (JNIEnv.CallObjectMethod  (Handle, id_createDefaultDispatcher), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createDefaultDispatcher", "()Lcom/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the HTTP service callback, created on first request.
		/// </summary>
		static Delegate cb_createDefaultHttpService;
		#pragma warning disable 169
		static Delegate GetCreateDefaultHttpServiceHandler ()
		{
			if (cb_createDefaultHttpService == null)
				cb_createDefaultHttpService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateDefaultHttpService);
			return cb_createDefaultHttpService;
		}

		/// <summary>
		/// Same marshalling as for the dispatcher: borrow the Java this, call the possibly
		/// overridden C# method, and hand back a local handle.
		/// </summary>
		static IntPtr n_CreateDefaultHttpService (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galvalia.Android.Rtc.Internal.Client.ServiceFactory __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.ServiceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateDefaultHttpService ());
		}
#pragma warning restore 169

		static IntPtr id_createDefaultHttpService;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='ServiceFactory']/method[@name='createDefaultHttpService' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createDefaultHttpService", "()Lcom/galvalia/android/rtc/internal/service/http/DefaultHttpService;", "GetCreateDefaultHttpServiceHandler")]
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService CreateDefaultHttpService ()
		{
			// The method ID is looked up once and then reused for every virtual call.
			if (id_createDefaultHttpService == IntPtr.Zero)
				id_createDefaultHttpService = JNIEnv.GetMethodID (class_ref, "createDefaultHttpService", "()Lcom/galvalia/android/rtc/internal/service/http/DefaultHttpService;");

			// Same virtual versus nonvirtual choice as CreateDefaultDispatcher, so an override
			// calling the base does not recurse.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService> (JNIEnv.CallObjectMethod  (Handle, id_createDefaultHttpService), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createDefaultHttpService", "()Lcom/galvalia/android/rtc/internal/service/http/DefaultHttpService;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the two-argument callback; its Func has two extra IntPtr parameters
		/// for the Context and the String.
		/// </summary>
		static Delegate cb_createDefaultPersistenceService_Landroid_content_Context_Ljava_lang_String_;
		#pragma warning disable 169
		static Delegate GetCreateDefaultPersistenceService_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_createDefaultPersistenceService_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_createDefaultPersistenceService_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateDefaultPersistenceService_Landroid_content_Context_Ljava_lang_String_);
			return cb_createDefaultPersistenceService_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java arguments without taking ownership, because Java still owns those
		/// references during the call.
		/// </summary>
		static IntPtr n_CreateDefaultPersistenceService_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Galvalia.Android.Rtc.Internal.Client.ServiceFactory __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.ServiceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateDefaultPersistenceService (p0, p1));
			return __ret;
		}
#pragma warning restore 169

		static IntPtr id_createDefaultPersistenceService_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='ServiceFactory']/method[@name='createDefaultPersistenceService' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createDefaultPersistenceService", "(Landroid/content/Context;Ljava/lang/String;)Lcom/galvalia/android/rtc/internal/service/persistence/DefaultPersistenceService;", "GetCreateDefaultPersistenceService_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.DefaultPersistenceService CreateDefaultPersistenceService (global::Android.Content.Context p0, string p1)
		{
			// Resolved once; the signature string must match the Java method exactly or the lookup
			// fails.
			if (id_createDefaultPersistenceService_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_createDefaultPersistenceService_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createDefaultPersistenceService", "(Landroid/content/Context;Ljava/lang/String;)Lcom/galvalia/android/rtc/internal/service/persistence/DefaultPersistenceService;");
			// Creates a Java string from p1 as a local reference, which the finally block
			// releases.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments go into a stack array of two JValues in the order of the Java
				// signature: Context first, then the String.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.DefaultPersistenceService __ret;
				// Same dispatch rule as the other factory methods, passing the argument array in
				// both branches.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Service.Persistence.DefaultPersistenceService> (JNIEnv.CallObjectMethod  (Handle, id_createDefaultPersistenceService_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Service.Persistence.DefaultPersistenceService> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createDefaultPersistenceService", "(Landroid/content/Context;Ljava/lang/String;)Lcom/galvalia/android/rtc/internal/service/persistence/DefaultPersistenceService;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs whether the Java call returns or throws, so the local string reference is
				// freed in both cases.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the worker thread callback.
		/// </summary>
		static Delegate cb_createWorkerThread;
		#pragma warning disable 169
		static Delegate GetCreateWorkerThreadHandler ()
		{
			if (cb_createWorkerThread == null)
				cb_createWorkerThread = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateWorkerThread);
			return cb_createWorkerThread;
		}

		/// <summary>
		/// Converts the Thread returned by the C# method into a local JNI handle for the Java
		/// caller.
		/// </summary>
		static IntPtr n_CreateWorkerThread (IntPtr jnienv, IntPtr native__this)
		{
			Com.Galvalia.Android.Rtc.Internal.Client.ServiceFactory __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Client.ServiceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateWorkerThread ());
		}
#pragma warning restore 169

		static IntPtr id_createWorkerThread;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client']/class[@name='ServiceFactory']/method[@name='createWorkerThread' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createWorkerThread", "()Ljava/lang/Thread;", "GetCreateWorkerThreadHandler")]
		public virtual unsafe global::Java.Lang.Thread CreateWorkerThread ()
		{
			// Resolves the ID of the no-argument method returning java.lang.Thread on first use.
			if (id_createWorkerThread == IntPtr.Zero)
				id_createWorkerThread = JNIEnv.GetMethodID (class_ref, "createWorkerThread", "()Ljava/lang/Thread;");

			// Virtual call for an exact ServiceFactory, nonvirtual Java call for a C# subclass;
			// either way the returned local reference is owned by the new wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Java.Lang.Thread> (JNIEnv.CallObjectMethod  (Handle, id_createWorkerThread), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Java.Lang.Thread> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createWorkerThread", "()Ljava/lang/Thread;")), JniHandleOwnership.TransferLocalRef);
		}
	}
}
